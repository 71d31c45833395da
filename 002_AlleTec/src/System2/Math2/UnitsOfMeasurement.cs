using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace AlleTec.System2.Math2
{
    /// <summary>
    /// Physikalische Größen mit ihren Maßeinheiten. Jede Einheit rechnet über Faktor/Teiler in die
    /// Basiseinheit ihrer Größe um (SI; bei Winkeln Grad, passend zu MathParser.CalcDegree).
    /// Uhrzeit und Dauer sind DateTime-Werte in Tagen (Standardeinheit d) und werden nicht über
    /// Symbole im Text gesucht.
    /// </summary>
    public static class UnitsOfMeasurement
    {
        public enum ePhysicalQuantityType
        {
            Count,
            Length,
            Area,
            Volume,
            Weight,
            TimeSpan,
            Time,
            Duration,
            DurationInMinutes,
            Angle,
            Speed,
            Currency
        }

        private static readonly (string, decimal, decimal)[] timeUnits = { ("s", 1, 1), ("min", 60, 1), ("h", 3600, 1), ("d", 86400, 1) };

        public static readonly Dictionary<ePhysicalQuantityType, PhysicalQuantity> PhysicalQuantitys = new[]
        {
            new PhysicalQuantity(ePhysicalQuantityType.Count, "Anzahl", "n", "", false, ("", 1, 1), ("Stück", 1, 1)),
            new PhysicalQuantity(ePhysicalQuantityType.Length, "Länge", "s", "m", false,
                ("mm", 0.001m, 1), ("cm", 0.01m, 1), ("dm", 0.1m, 1), ("m", 1, 1), ("km", 1000, 1)),
            new PhysicalQuantity(ePhysicalQuantityType.Area, "Fläche", "A", "m²", false,
                ("mm²", 0.000001m, 1), ("cm²", 0.0001m, 1), ("dm²", 0.01m, 1), ("m²", 1, 1), ("ha", 10000, 1), ("km²", 1000000, 1)),
            new PhysicalQuantity(ePhysicalQuantityType.Volume, "Volumen", "V", "m³", false,
                ("ml", 0.000001m, 1), ("cm³", 0.000001m, 1), ("l", 0.001m, 1), ("dm³", 0.001m, 1), ("hl", 0.1m, 1), ("m³", 1, 1)),
            new PhysicalQuantity(ePhysicalQuantityType.Weight, "Gewicht", "m", "kg", false,
                ("mg", 0.000001m, 1), ("g", 0.001m, 1), ("kg", 1, 1), ("t", 1000, 1)),
            new PhysicalQuantity(ePhysicalQuantityType.TimeSpan, "Zeitspanne", "t", "s", false, timeUnits),
            new PhysicalQuantity(ePhysicalQuantityType.Time, "Uhrzeit", "Zeit", "d", true, timeUnits),
            new PhysicalQuantity(ePhysicalQuantityType.Duration, "Dauer", "Dauer", "d", true, timeUnits),
            new PhysicalQuantity(ePhysicalQuantityType.DurationInMinutes, "Dauer (Minuten)", "Dauer", "d", true, timeUnits),
            new PhysicalQuantity(ePhysicalQuantityType.Angle, "Winkel", "Winkel", "°", false,
                ("°", 1, 1), ("rad", 180, (decimal)Math.PI), ("gon", 0.9m, 1)),
            new PhysicalQuantity(ePhysicalQuantityType.Speed, "Geschwindigkeit", "v", "m/s", false, ("m/s", 1, 1), ("km/h", 1000, 3600)),
            new PhysicalQuantity(ePhysicalQuantityType.Currency, "Geld", "Betrag", "€", false, ("€", 1, 1), ("ct", 0.01m, 1)),
        }.ToDictionary(q => q.Type);

        /// <summary>Einheiten mit diesem Symbol (ohne Uhrzeit und Dauer).</summary>
        public static IEnumerable<Unit> GetUnitsBySymbol(this string symbol)
        {
            symbol = symbol?.Trim();
            return PhysicalQuantitys.Values.Where(q => !q.IsDateTime).SelectMany(q => q.Units).Where(u => u.Symbol == symbol).ToList();
        }

        /// <summary>Regex-Alternative aller Symbole, längste zuerst, nicht gefolgt von Buchstabe oder Ziffer.</summary>
        public static string GetAllSymbolPattern()
        {
            var symbols = PhysicalQuantitys.Values.Where(q => !q.IsDateTime).SelectMany(q => q.Units).Select(u => u.Symbol)
                .Where(s => s.Length > 0).Distinct().OrderByDescending(s => s.Length).Select(Regex.Escape);
            return "(" + string.Join("|", symbols) + @")(?![\p{L}\p{Nd}_])";
        }

        [Serializable]
        public class Unit
        {
            private readonly decimal factor;
            private readonly decimal divisor;

            internal Unit(ePhysicalQuantityType type, string symbol, decimal factor, decimal divisor)
            {
                PhysicalQuantityType = type;
                Symbol = symbol;
                this.factor = factor;
                this.divisor = divisor;
            }

            [DisplayName("Einheit"), Description("Symbol der Maßeinheit")]
            public string Symbol { get; }

            [DisplayName("Physikalische Größe"), Description("Physikalische Größe, zu der die Maßeinheit gehört")]
            public ePhysicalQuantityType PhysicalQuantityType { get; }

            /// <summary>Wert einer Einheit in der Basiseinheit, z.B. km: 1000.</summary>
            public decimal Factor
            {
                get { return factor / divisor; }
            }

            public PhysicalQuantity PhysicalQuantity()
            {
                return PhysicalQuantitys[PhysicalQuantityType];
            }

            /// <summary>Wert in dieser Einheit → Wert in der Basiseinheit (36 km/h → 10 m/s).</summary>
            public decimal ToSI(decimal value)
            {
                return value * factor / divisor;
            }

            /// <summary>Wert in der Basiseinheit → Wert in dieser Einheit (10 m/s → 36 km/h).</summary>
            public decimal FromSI(decimal siValue)
            {
                return siValue * divisor / factor;
            }
        }

        public class PhysicalQuantity
        {
            internal PhysicalQuantity(ePhysicalQuantityType type, string displayName, string variablePrefix, string defaultSymbol, bool isDateTime,
                params (string Symbol, decimal Factor, decimal Divisor)[] units)
            {
                Type = type;
                DisplayName = displayName;
                VariablePrefix = variablePrefix;
                IsDateTime = isDateTime;
                Units = units.Select(u => new Unit(type, u.Symbol, u.Factor, u.Divisor)).ToList();
                DefaultUnit = GetUnit(defaultSymbol);
            }

            public ePhysicalQuantityType Type { get; }

            /// <summary>Schlüssel (Name des Enum-Werts).</summary>
            public string Name
            {
                get { return Type.ToString(); }
            }

            public string DisplayName { get; }

            public string VariablePrefix { get; }

            public List<Unit> Units { get; }

            public Unit DefaultUnit { get; }

            internal bool IsDateTime { get; }

            public Unit GetUnit(string symbol)
            {
                return Units.FirstOrDefault(u => u.Symbol == symbol);
            }

            /// <summary>Symbole; mit valueDisplayPairs als Paare Wert, Anzeigetext.</summary>
            public IEnumerable<string> GetAllSymbols(bool valueDisplayPairs)
            {
                return Units.SelectMany(u => valueDisplayPairs ? new[] { u.Symbol, u.Symbol } : new[] { u.Symbol });
            }

            /// <summary>Anzeigenamen aller Größen; mit valueDisplayPairs als Paare Name, Anzeigename.</summary>
            public static IEnumerable<string> GetPhysicalQuantityDisplayNames(bool valueDisplayPairs, bool sorted)
            {
                var quantities = sorted ? PhysicalQuantitys.Values.OrderBy(q => q.DisplayName) : PhysicalQuantitys.Values.AsEnumerable();
                return quantities.SelectMany(q => valueDisplayPairs ? new[] { q.Name, q.DisplayName } : new[] { q.DisplayName });
            }

            /// <summary>Größe nach Name oder Anzeigename.</summary>
            public static PhysicalQuantity GetPhysicalQuantityByName(string name)
            {
                return PhysicalQuantitys.Values.FirstOrDefault(q => q.Name == name || q.DisplayName == name);
            }
        }
    }
}
