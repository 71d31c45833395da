using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AlleTec.System2.Math2
{
    public static class Converter
    {
        /// <summary>
        /// 1440 twips per inch over 25.4 mm per inch, about 56.69; 10 mm gives 567 twips, and 567
        /// twips read back as 10.00 mm.
        /// </summary>
        private const double twipsPerMillimeter = 1440 / 25.4;

        private static readonly string[] ones = { "null", "eins", "zwei", "drei", "vier", "fünf", "sechs", "sieben", "acht", "neun",
            "zehn", "elf", "zwölf", "dreizehn", "vierzehn", "fünfzehn", "sechzehn", "siebzehn", "achtzehn", "neunzehn" };
        private static readonly string[] tens = { "", "", "zwanzig", "dreißig", "vierzig", "fünfzig", "sechzig", "siebzig", "achtzig", "neunzig" };

        private static Dictionary<string, int> wordNumbers = null;

        public static int Millimeter2Twips(this float millimeter)
        {
            return (int)Math.Round(millimeter * twipsPerMillimeter);
        }

        public static int Millimeter2Twips(double millimeter)
        {
            return (int)Math.Round(millimeter * twipsPerMillimeter);
        }

        public static double Twips2Millimeter(this int twips, int decimals = 2)
        {
            return Twips2Millimeter((double)twips, decimals);
        }

        public static double Twips2Millimeter(this double twips, int decimals = 2)
        {
            return Math.Round(twips / twipsPerMillimeter, decimals);
        }

        /// <summary>Deutsches Zahlwort, z.B. 25 → "fünfundzwanzig", 1000 → "tausend".</summary>
        public static string NumberToWord(int number)
        {
            if (number < 0) return "minus " + NumberToWord(-number);
            if (number < 20) return ones[number];
            if (number < 100)
                return number % 10 == 0 ? tens[number / 10] : prefix(number % 10) + "und" + tens[number / 10];
            if (number < 1000)
                return (number / 100 == 1 ? "" : prefix(number / 100)) + "hundert" + rest(number % 100, "");
            if (number < 1000000)
                return (number / 1000 == 1 ? "" : prefix(number / 1000)) + "tausend" + rest(number % 1000, "");
            if (number < 1000000000)
                return (number / 1000000 == 1 ? "eine Million" : NumberToWord(number / 1000000) + " Millionen") + rest(number % 1000000, " ");
            return (number / 1000000000 == 1 ? "eine Milliarde" : NumberToWord(number / 1000000000) + " Milliarden") + rest(number % 1000000000, " ");
        }

        private static string prefix(int number)
        {
            string word = NumberToWord(number);
            // Before "und", "hundert" or "tausend" the final s of "eins" is dropped, so 21 gives
            // "einundzwanzig" and 21000 "einundzwanzigtausend".
            return word.EndsWith("eins") ? word.Substring(0, word.Length - 1) : word;
        }

        private static string rest(int number, string separator)
        {
            return number == 0 ? "" : separator + NumberToWord(number);
        }

        /// <summary>
        /// Liest ein deutsches Zahlwort ("dreiundzwanzig", "zweitausendfünf"). Die Gruppen vor
        /// Milliarde/Million/tausend und der Rest werden unter den Wörtern von 0 bis groupLimit-1
        /// gesucht. Null, wenn der Text kein Zahlwort ist oder die Zahl maximum übersteigt.
        /// </summary>
        public static int? WordToNumber(this string text, int maximum = int.MaxValue, int groupLimit = 1000)
        {
            // The lookup of group words is rebuilt whenever groupLimit differs from the one it was
            // built for.
            if (wordNumbers == null || wordNumbers.Count != groupLimit)
            {
                var words = new Dictionary<string, int>();
                for (int i = 0; i < groupLimit; i++) words[NumberToWord(i)] = i;
                wordNumbers = words;
            }

            // Whitespace is removed and case folded, so "eine Million" is matched as
            // "einemillion".
            string remaining = Regex.Replace(text ?? "", @"\s+", "").ToLower();
            if (remaining.Length == 0) return null;
            long total = 0;
            // Scales go from largest down; each match strips its prefix, otherwise the text before
            // "tausend" would still hold the millions.
            foreach (var scale in new[] { ("milliarden?", 1000000000L), ("million(en)?", 1000000L), ("tausend", 1000L) })
            {
                Match m = Regex.Match(remaining, "^(.*?)" + scale.Item1);
                if (!m.Success) continue;
                // An empty group means a bare scale word: "tausendfünf" gives 1005.
                int? group = m.Groups[1].Value.Length == 0 ? 1 : groupValue(m.Groups[1].Value);
                if (group == null) return null;
                // Summed as long so a group times its scale cannot overflow before the maximum
                // check; "zweitausendfünf" gives 2000 + 5.
                total += group.Value * scale.Item2;
                remaining = remaining.Substring(m.Length);
            }
            if (remaining.Length > 0)
            {
                int? group = groupValue(remaining);
                if (group == null) return null;
                total += group.Value;
            }
            return total <= maximum ? (int?)total : null;
        }

        private static int? groupValue(string word)
        {
            if (word == "ein" || word == "eine") return 1;
            // "einhundert" and "einshundert" lose their leading one to match "hundert", the word
            // NumberToWord gives for 100.
            word = Regex.Replace(word, "^eins?(?=hundert)", "");
            return wordNumbers.TryGetValue(word, out int value) ? value : (int?)null;
        }
    }
}
