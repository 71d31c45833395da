using System;
using System.Collections.Generic;
using System.Linq;

namespace AlleTec.System2.Math2
{
    /// <summary>
    /// Zeitwerte als Bruchteile eines Tages (OLE-Datum), wie sie DateTime-Variablen speichern.
    /// </summary>
    public static class TimeValue
    {
        public static readonly decimal Second = 1m / 86400;
        public static readonly decimal Minute = 1m / 1440;

        /// <summary>Nachkommastellen, auf die Tageswerte gerundet werden.</summary>
        public static readonly int TimeRoundings = 10;

        private static readonly (decimal Value, string Text)[] increments =
        {
            (1m / 86400, "1 Sekunde"), (5m / 86400, "5 Sekunden"), (10m / 86400, "10 Sekunden"), (15m / 86400, "15 Sekunden"), (30m / 86400, "30 Sekunden"),
            (1m / 1440, "1 Minute"), (5m / 1440, "5 Minuten"), (10m / 1440, "10 Minuten"), (15m / 1440, "15 Minuten"), (30m / 1440, "30 Minuten"),
            (1m / 24, "1 Stunde"), (1m, "1 Tag")
        };

        public static IEnumerable<decimal> IncrementsDateTime
        {
            get { return increments.Select(i => i.Value); }
        }

        /// <summary>Paare aus Wert (auf 12 Stellen gerundet) und Anzeigetext für die Auswahlliste.</summary>
        public static object[] GetDisplayedTimeIncrements()
        {
            return increments.SelectMany(i => new object[] { Math.Round(i.Value, 12), i.Text }).ToArray();
        }
    }
}
