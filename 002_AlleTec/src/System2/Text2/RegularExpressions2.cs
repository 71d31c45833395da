/*
 * Builds and caches regular expressions for German text: numbers, dates, times, number words,
 * tokens, sentences, e-mail, URLs and HTML. It also holds UTF-8 and superscript-digit helpers.
 * Pattern.GetPattern returns a pattern string for each eType, usually wrapped in a group named
 * after the type, and hands number words to GetNumberAsTextPattern. GetRegex adds a leading word
 * boundary and a trailing lookahead, compiles the result once per type and options pair, and
 * serves it from a static dictionary afterwards. IsEmail and IsUrl skip that cache and require the
 * pattern to span the whole input.
 */
using AlleTec.System2.Text2.Linguistic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using AlleTec.System2.Data2;
using System.Security.Policy;
using AlleTec.Extensions;
using System.CodeDom;

namespace AlleTec.System2.Text2
{
    public static class RegularExpressions2
    {
        /// <summary>
        /// Shared by all callers for the process lifetime. Entries are added on first use and never
        /// removed.
        /// </summary>
        private static readonly Dictionary<string, Regex> regExpressions = new Dictionary<string, Regex>();

        /// <summary>
        /// \A and \Z make the whole string the address, with \Z allowing one trailing newline. An
        /// address embedded in other text returns false.
        /// </summary>
        public static bool IsEmail(string text)
        {
            string pattern = RegularExpressions2.Pattern.GetPattern(Pattern.eType.StringEmail);
            return Regex.IsMatch(text, @"\A" + pattern + @"\Z", RegexOptions.Singleline);
        }

        public static bool IsUrl(string text)
        {
            string pattern = RegularExpressions2.Pattern.GetPattern(Pattern.eType.StringUrl);
            return Regex.IsMatch(text, @"\A" + pattern + @"\Z", RegexOptions.Singleline);
        }

        public static Regex GetRegex(
            Pattern.eType patternType, 
            RegexOptions options = RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace)
        {
            // The key joins the type name and the options text, so the same type requested with
            // different options compiles and caches a separate Regex.
            string key = patternType.ToString().AddLF() + options.ToString();

            if (!regExpressions.ContainsKey(key))
            {
                // The lookahead requires a non-word character or the absolute end right after a
                // match, so "12" inside "12abc" is rejected. The four listed types drop it because
                // the word goes on after the match, as in "dreifach" or "zwanzigstel", and their
                // patterns carry their own suffix lookahead.
                string lookAhead = @"(?=(\W|\z))";

                if (
                    patternType == RegularExpressions2.Pattern.eType.NumberFactor || 
                    patternType == RegularExpressions2.Pattern.eType.TextFactor || 
                    patternType == RegularExpressions2.Pattern.eType.TextOrdinal || 
                    patternType == RegularExpressions2.Pattern.eType.TextQuotient) lookAhead = string.Empty;

                string pattern = RegularExpressions2.Pattern.GetPattern(patternType);
                // The leading \b anchors every cached pattern at a word start, except a paragraph,
                // which may begin with a quotation mark. Patterns are
                // combined with IgnorePatternWhitespace by default, so literal spaces inside a
                // pattern are ignored unless written as \s or escaped.
                Regex regex = new Regex((patternType == RegularExpressions2.Pattern.eType.StringParapgraph ? "" : @"\b") + pattern + lookAhead, options);
                regExpressions.Add(key, regex);
            }
            return regExpressions[key];
        }

        public static class Pattern
        {
            /// <summary>
            /// Spaces covers the ordinary space, no-break space and narrow no-break space.
            /// AllSpaces adds further Unicode space characters, including zero-width space.
            /// </summary>
            public static readonly string Spaces = "( |\u00A0|\u202F)";
            public static readonly string AllSpaces = @"(\u0020|\u00a0|\u2002|\u2009|\u200a|\u200b|\u202f|\u205f)";

            public enum eType
            {
                None,

                NumberInteger,
                NumberDecimal,
                NumberUnit,
                NumberDecimalUnit,

                NumberDate,
                NumberTime,
                NumberDuration,

                NumberDateCultureChanged,
                NumberTimeCultureChanged,

                NumberFactor,
                NumberQuotient,
                NumberOrdinal,

                NumberPrefixCurrency,

                TextNumber,
                TextNumberDuration,

                TextFactor,
                TextQuotient,
                TextOrdinal,

                StringToken,
                StringSentence,
                StringParapgraph,
                StringTextWithNumber,

                StringEmail,
                StringUrl,
                StringIP,

                StringHtml
            }

            /// <summary>
            /// Words are collected from 2 up to, but not including, maximum. The step is 1 below
            /// 20, 5 from 20 and 50 from 100. The step changes only after the current word is
            /// added. With maximum 50: 2..19, then 20, 25, 30, 35, 40, 45, and at 50 the loop
            /// stops. One is never included because i starts at 2.
            /// </summary>
            public static string GetNumberAsTextPattern(Pattern.eType patternType, int maximum = 20)
            {
                int increase = 1;
                int i = 2;

                List<string> texts = new List<string>();

                while (i < maximum)
                {
                    string text = Math2.Converter.NumberToWord(i);

                    // Fraction and ordinal stems differ from the cardinal word: "drei" becomes "drit" and
                    // "sieben" becomes "sieb" (Drittel, Siebtel), and words ending in "ig" take an
                    // "s" (zwanzigstel).
                    if (patternType == Pattern.eType.TextQuotient || patternType == Pattern.eType.TextOrdinal)
                    {
                        if (i == 3)
                            text = "drit";
                        else if (i == 7)
                            text = "sieb";
                        else if (text.EndsWith("ig"))
                            text += "s";
                    }

                    texts.Add(text);

                    if (i >= 100)
                        increase = 50;
                    else if (i >= 20)
                        increase = 5;
                    i += increase;
                }

                // Longest first, so where one word is a prefix of another, "vierzehn" is tried
                // before "vier". OrderBy is stable, so words of equal length keep numeric order.
                var q = from word in texts orderby word.Length descending select word;

                string numberPart = @"(?<NumberPart>" + StringExtensions.AddRoundBrackets(string.Join(@"|", q)) + @")";

                // Types other than the four text types return an empty string. Each suffix sits in
                // a lookahead and stays outside the match, so "dreimal" captures only "drei" and
                // "zwanzigstel" captures "zwanzigs".
                switch (patternType)
                {
                    case Pattern.eType.TextNumber:
                        return string.Format(@"(?<{0}>{1})", patternType.ToString(), numberPart);

                    case Pattern.eType.TextFactor:
                        string lookAheadFactor = @"(?=((fach(e|er|en|em|es)?)|mal)\b)";
                        return string.Format(@"(?<{0}>{1}{2})", patternType.ToString(), numberPart, lookAheadFactor);

                    case Pattern.eType.TextQuotient:
                        string lookAheadQuotient = @"(?=(tel)\b)";
                        return string.Format(@"(?<{0}>{1}{2})", patternType.ToString(), numberPart, lookAheadQuotient);

                    case Pattern.eType.TextOrdinal:
                        string lookAhead = @"(?=(te(n|m|r|s)?)\b)";
                        return string.Format(@"(?<{0}>{1}{2})", patternType.ToString(), numberPart, lookAhead);
                }
                return string.Empty;
            }

            /// <summary>
            /// Most cases name their group after the type, so a match exposes its value under
            /// Groups["NumberInteger"] and similar. NumberPrefixCurrency instead uses the groups
            /// NumberUnit and NumberDecimal, which NumberDecimalUnit also produces. Unlisted types,
            /// None included, fall back to ".*". maximum only reaches the number-word patterns.
            /// </summary>
            public static string GetPattern(Pattern.eType type, int maximum = 50)
            {
                string key = type.ToString();
                switch (type)
                {
                    case Pattern.eType.NumberInteger:
                        return @"(?<" + key + @">[+-]?\d+)";

                    case Pattern.eType.NumberDecimal:
                        // Digit groups may be joined by dot, comma or whitespace, and an exponent
                        // may follow e, E or ^. So "1.234,5" matches as 1, .234, ,5, and "3e-4"
                        // matches as 3 with exponent e-4.
                        return @"(?<" + key + @">[+-]?\d+([.,\s]\d+)*([eE^][+-]?\d+)?)";

                    case Pattern.eType.NumberUnit:
                        return @"(?<" + key + @">" + Math2.UnitsOfMeasurement.GetAllSymbolPattern() + ")";

                    case Pattern.eType.NumberDecimalUnit:
                        string numberDecimal = GetPattern(Pattern.eType.NumberDecimal);
                        string numberUnit = GetPattern(Pattern.eType.NumberUnit);
                        // The unit group is optional and may follow one whitespace character, so a
                        // bare number still matches NumberDecimalUnit.
                        return numberDecimal + @"(\s?" + numberUnit + ")?";

                    case Pattern.eType.NumberPrefixCurrency:
                        return @"(?<NumberUnit>[$])\s?(?<NumberDecimal>[+-]?\d+([., ]\d+)*([eE][+-]?\d+)?)";

                    case Pattern.eType.NumberDate:
                        string weekDay = @"((Mo|Di|Mi|Do|Fr|Sa|So)\p{Ll}+\,\s?(den\s?)?)?";
                        string month = @"(Ja|Fe|Mä|Ap|Ma|Ju|Au|Se|Ok|No|De)\p{Ll}+\.?\s?";
                        // {0} is the group name, {1} an optional weekday such as "Montag, den ",
                        // and {2} a month word recognized by its first two letters plus lowercase
                        // letters. Doubled braces become literal quantifier braces. The all-digit
                        // form needs a dot before a two- or four-digit year.
                        return string.Format(@" (?<{0}>(\d{{1,2}})[./-](\d{{1,2}})\.(([12][019])?[0-9]{{2}}))|(?<{0}>{1}(\d{{1,2}})[./-]\s?{2}(([12][019])?[0-9]){{2}})", type, weekDay, month);

                    case Pattern.eType.NumberTime:
                        // The hour alternatives allow 0–19 or 20–23, with ':' or '.' before the
                        // minutes, so "7:05" and "23.59" match. Seconds are optional.
                        return @"(?<" + key + @">(1?[0-9]|2[0-3])[:.][0-5][0-9](:[0-5][0-9])?)";

                    case Pattern.eType.NumberDuration:
                        // Minutes are required, and hours and seconds are optional. "2h 30min 15s"
                        // yields hour 2, minute 30 and second 15.
                        return @"(?<" + key + @">\b((?<hour>\d+)h)?(\s?(?<minute>[0-5]?\d)min)(\s?(?<second>[0-5]?\d)(s|sek))?)";

                    case Pattern.eType.NumberDateCultureChanged:
                        // Three forms share one group name: day, month, year in digits with any of
                        // . / -; a four-digit first field; and a day followed by a month word and
                        // year separated by whitespace.
                        return @"(?<" + key + @">(\d{1,2})[./-](\d{1,2})[./-](([12][019])?[0-9]{2}))|(?<" + key + @">(\d{4})[./-](\d{2})[./-](([12][019])?[0-9]{2}))|(?<" + key + @">(\d{1,2})\s+(Ja|Fe|Ma|Ap|Ma|Ju|Au|Se|Oc|No|De)\p{Ll}+\.?\s+(([12][019])?[0-9]{2}))";

                    case Pattern.eType.NumberTimeCultureChanged:
                        // Hours 0–19 with an optional am/pm marker in either letter case.
                        return @"(?<" + key + @">(1?[0-9])[:.][0-5][0-9](:[0-5][0-9])?(\s?[aApP][mM])?)";

                    case Pattern.eType.NumberFactor:
                        // Value holds the digits, and the lookahead needs fach, optionally after a
                        // hyphen and with an ending, or mal. "3-fach" gives Value 3.
                        return @"(?<" + key + @">(?<Value>\d+)(?=((\-)?(fach)(e|es|er|en|em)?|mal)))";

                    case Pattern.eType.NumberQuotient:
                        // Whitespace is allowed around the slash, so "3 / 4" gives Value1 3 and
                        // Value2 4.
                        return @"(?<" + key + @">(?<Value1>\d+)(\s?/\s?)(?<Value2>\d+))";

                    case Pattern.eType.NumberOrdinal:
                        // The dot is only looked at, not consumed, so "5." matches "5".
                        return @"(?<" + key + @">(?<Value>(\d+)(?=\.)))";

                    case Pattern.eType.TextNumber:
                    case Pattern.eType.TextFactor:
                    case Pattern.eType.TextQuotient:
                    case Pattern.eType.TextOrdinal:
                        return GetNumberAsTextPattern(type, maximum);


                    case Pattern.eType.TextNumberDuration:
                        // A fixed list, unlike TextNumber. Where words share a prefix, the longer
                        // comes first (siebzehn before sieben). Unit takes Sekunde, Minute, Stunde
                        // or Tag with an optional ending.
                        return @"(?<TextNumber>(sechszehn|dreizehn|vierzehn|fünfzehn|siebzehn|achtzehn|neunzehn|sieben|sechs|zwölf|zwei|drei|vier|fünf|acht|neun|zehn|elf))\s+(?<Unit>(Sekunde|Minute|Stunde|Tag)(n|e|en)?)";

                    case Pattern.eType.StringParapgraph:
                        // With the default Multiline option, ^ and $ match at line bounds, so each
                        // line is one paragraph. In \r\n text the \r remains inside the match.
                        return @"^.*$";

                    case Pattern.eType.StringSentence:
                        // An optional opening quote or bracket, then text from a word character,
                        // lazily up to the first ., !, ?, : or ; (with an optional closing quote),
                        // a line break, or the end of the line. The lookbehind can match empty, so
                        // it restricts nothing.
                        return @"(?<=[\^\s]*)([\|«»„'""([{])?(\w.*?)(([\.\!\?\:\;][\|«»“'""\)\]\}]?)| (?=\r ?\n)|$)";

                    case Pattern.eType.StringToken:
                        // \w already includes digits, so "42" matches the first branch as one run.
                        // Hyphenated words such as "E-Mail" stay whole. Any other punctuation,
                        // symbol or mark is a one-character token.
                        return @"(\w[\-\w\d]*)|([\p{P}\p{S}\p{M}\d+])";

                    case Pattern.eType.StringEmail:
                        // Only ASCII letters and digits are accepted. Separators -, ., _ and +
                        // must sit between alphanumerics in the local part. The address ends in a
                        // dot and a 2–6 letter top label.
                        return @"(?<" + Pattern.eType.StringEmail.ToString() + @">[0-9a-zA-Z]+([0-9a-zA-Z]*[-._+])*[0-9a-zA-Z]+@[0-9a-zA-Z]+([-.][0-9a-zA-Z]+)*([0-9a-zA-Z]*[.])[a-zA-Z]{2,6})";

                    case Pattern.eType.StringUrl:
                        // The last character may not be . , ( ) or whitespace, so trailing
                        // sentence punctuation stays outside the URL.
                        return @"(http|https|ftp|)\://[a-zA-Z0-9\-\.]+\.[a-zA-Z](:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*[^\.\,\)\(\s]";

                    case Pattern.eType.StringHtml:
                        // \1 requires the closing tag to repeat the lowercase opening name. The
                        // greedy (.*) runs to the last matching closing tag on the line.
                        return @"<([a-z]+)([^<]*)(?:>(.*)<\/\1>|\s+\/>)";

                    default:
                        return ".*";
                }
            }
        }
    }

    public class String2
    {
        public static byte[] StringToBytes(string text)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(text);
        }

        /// <summary>
        /// The default UTF8Encoding replaces invalid byte sequences with U+FFFD instead of
        /// throwing.
        /// </summary>
        public static string BytesToString(byte[] buffer)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(buffer);
        }
        
        /// <summary>
        /// Values whose text fails IsNumeric are returned unchanged. Otherwise each digit of
        /// ToString() maps to its superscript, and any other character, such as '-' or '.', is
        /// dropped, so -12 would give ¹².
        /// </summary>
        public static string GetExponentAsSuperScript<T>(T number)
        {
            if (!number.ToString().IsNumeric()) return number.ToString();

            string exponent = "";

            for (int i = 0; i <= number.ToString().Length - 1; i++)
            {
                switch (number.ToString()[i])
                {
                    case '0':
                        exponent += '⁰';
                        break;

                    case '1':
                        exponent += '¹';
                        break;

                    case '2':
                        exponent += '²';
                        break;

                    case '3':
                        exponent += '³';
                        break;

                    case '4':
                        exponent += '⁴';
                        break;

                    case '5':
                        exponent += '⁵';
                        break;

                    case '6':
                        exponent += '⁶';
                        break;

                    case '7':
                        exponent += '⁷';
                        break;

                    case '8':
                        exponent += '⁸';
                        break;

                    case '9':
                        exponent += '⁹';
                        break;

                    default:
                        break;
                }
            }
            return exponent;
        }

        /// <summary>
        /// Superscript digits become ASCII digits and everything else is dropped. "x²" gives "2",
        /// and text without superscripts gives an empty string.
        /// </summary>
        public static string GetExponentAsSuffix(string exponent)
        {
            string number = "";

            for (int i = 0; i <= exponent.Length - 1; i++)
            {
                switch (exponent[i])
                {
                    case '⁰':
                        number += '0';
                        break;

                    case '¹':
                        number += '1';
                        break;

                    case '²':
                        number += '2';
                        break;

                    case '³':
                        number += '3';
                        break;

                    case '⁴':
                        number += '4';
                        break;

                    case '⁵':
                        number += '5';
                        break;

                    case '⁶':
                        number += '6';
                        break;

                    case '⁷':
                        number += '7';
                        break;

                    case '⁸':
                        number += '8';
                        break;

                    case '⁹':
                        number += '9';
                        break;

                    default:
                        break;
                }
            }
            return number;
        }

        /// <summary>
        /// Skips the first two characters and parses the rest as hex into a short, so "U+00E9"
        /// gives 0xE9. BitConverter returns those bytes in machine order, and Encoding.Unicode
        /// reads them as UTF-16 little-endian, giving "é". More than four hex digits overflow
        /// short.
        /// </summary>
        public static string UnicodeHexToString(string text)
        {
            return System.Text.Encoding.Unicode.GetString(BitConverter.GetBytes(short.Parse(text.Substring(2),
                    System.Globalization.NumberStyles.HexNumber)));
        }
    }
}
