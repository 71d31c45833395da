/*
 * Exercises MathParser, the unit lookup and the German number-word converter. User text goes
 * through ConvertToTextForParser before GetParser, as the parser helper does. The test then sets
 * variables and reads ValueAsDecimal. Reading it again after changing variables or CalcDegree
 * gives the new result, and errors surface as exceptions on that read.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using AlleTec.System2.Math2;
using Xunit;

namespace AlleTec.Tests
{
    public class Math2Tests
    {
        private static MathParser.Parser parser(string userText)
        {
            return MathParser.GetParser(MathParser.ConvertToTextForParser(userText));
        }

        [Fact]
        public void Parser_EvaluatesNormalisedEquationWithVariables()
        {
            // so wie Equation.EquationTextUserInput den Text ablegt
            var p = parser("- a · b + (c - 1,5) : 2 ^ 2 + if(a <= b; 1; 0)");
            // "B" is set in upper case, but the expression uses b, so variable names match
            // regardless of case.
            p.SetVariable("a", 3);
            p.SetVariable("B", 4);
            p.SetVariable("c", 5.5m);

            // With a=3, b=4, c=5.5: -a·b = -12. Then (5.5-1.5) : 2^2 = 4/4 = 1, because ^ binds
            // before :. Finally if(3<=4;1;0) = 1, so the total is -10.
            Assert.Equal(-12m + 1m + 1m, p.ValueAsDecimal);
            Assert.Equal(new[] { "a", "b", "c" }, MathParser.Parser.GetVariables("- a · b + (c - 1,5) : 2 ^ 2 + if(a <= b; 1; 0)"));
        }

        [Fact]
        public void Parser_AngleFunctionsUseDegreesOrRadians()
        {
            // Degrees are the default, so sin 30 + cos 60 = 0.5 + 0.5, exactly 1. In radian mode
            // the double conversion of π only allows a 12-digit comparison.
            var p = parser("sin(x) + cos(y)");
            p.SetVariable("x", 30);
            p.SetVariable("y", 60);
            Assert.Equal(1m, p.ValueAsDecimal);

            p.CalcDegree = false;
            p.SetVariable("x", (decimal)(Math.PI / 6));
            p.SetVariable("y", (decimal)(Math.PI / 3));
            Assert.Equal(1.0, (double)p.ValueAsDecimal, 12);
        }

        [Fact]
        public void Parser_ThrowsWhatEquationCalculateCatches()
        {
            var division = parser("a / (b - 2)");
            division.SetVariable("a", 1);
            division.SetVariable("b", 2);
            Assert.Throws<DivideByZeroException>(() => division.ValueAsDecimal);

            // 10^30 is larger than decimal.MaxValue (about 7.9·10^28), so evaluation overflows.
            var overflow = parser("a ^ 30");
            overflow.SetVariable("a", 10);
            Assert.Throws<OverflowException>(() => overflow.ValueAsDecimal);

            Assert.False(MathParser.IsValidEquationSyntax("a · (b +"));
            Assert.Throws<MathParser.ParserException>(() => parser("a · (b +").ValueAsDecimal);

            // An expression without variables throws a plain Exception whose message is "CnstVal".
            Assert.Equal("CnstVal", Assert.Throws<Exception>(() => parser("2 · 3").ValueAsDecimal).Message);
        }

        [Fact]
        public void Unit_FoundBySymbolConvertsToSIAndBack()
        {
            // GetAllSymbolPattern returns an alternation that can be embedded in a larger regex
            // group.
            Assert.Matches(new Regex(@"\d+\s?(?<u>" + UnitsOfMeasurement.GetAllSymbolPattern() + ")"), "Er fährt 36 km/h schnell.");

            var kmh = "km/h".GetUnitsBySymbol().Single();
            Assert.Equal(UnitsOfMeasurement.ePhysicalQuantityType.Speed, kmh.PhysicalQuantity().Type);
            // 36 km/h is 10 m/s, and FromSI reverses the conversion.
            Assert.Equal(10m, kmh.ToSI(36));
            Assert.Equal(36m, kmh.FromSI(10));
        }

        [Fact]
        public void Converter_GermanNumberWordsBothWays()
        {
            Assert.Equal("zweitausenddreihundertvierundvierzig", Converter.NumberToWord(2344));
            Assert.Equal(2344, "zweitausenddreihundertvierundvierzig".WordToNumber(1000000000, 1000));
            // With 19 as the first argument, "zwanzig" (20) gives null, while 1000000000 lets 2344
            // through.
            Assert.Null("zwanzig".WordToNumber(19, 1000));
        }
    }
}
