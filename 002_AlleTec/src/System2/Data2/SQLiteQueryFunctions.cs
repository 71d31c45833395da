/*
 * Registers custom scalar SQL functions with System.Data.SQLite, each a private nested
 * SQLiteFunction subclass whose attribute gives its SQL name and argument count, and holds the
 * static state some of them share. Regex tests, Levenshtein distance, case checks, token
 * classification and calls into Cryptor work on each value alone. IsMatchC and MatchValueC instead
 * read patterns stored by SetIsMatchRegex and SetMatchValueRegex, which must be set before a query
 * uses them. Numbering takes two passes: PreNumbering collects ids into NumberingStarts during one
 * query, CalculateNumbering turns them into ranks, and Numbering returns those ranks in a later
 * query.
 */
using System.Collections.Generic;
using AlleTec.System2.Data2;
using System;
using System.Linq;
using System.Reflection;
using System.Data.Common;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using AlleTec.DocumentTemplates;

namespace AlleTec.System2.Data2
{
    public static class SQLiteQueryFunctions
    {
        #region Properties (5) 

        /// <summary>
        /// Must be assigned a list before a query calls PreNumbering, which only adds to it;
        /// nothing here clears it between runs.
        /// </summary>
        public static List<int> NumberingStarts;
        /// <summary>
        /// Maps each collected id to its 1-based rank in ascending order; rebuilt by
        /// CalculateNumbering and read by Numbering.
        /// </summary>
        public static Dictionary<int, int> NumberingStartsSorted;
        /// <summary>
        /// One generator shared by all calls of the Random SQL function.
        /// </summary>
        static Random random = new Random();
        private static Regex isMatchRegex = null;
        public static Regex matchValueRegex = null;
        /// <summary>
        /// True when the first character is an uppercase letter in any script, e.g. Äpfel.
        /// </summary>
        private static readonly Regex regexIsUpper = new Regex(@"^\p{Lu}", RegexOptions.Compiled);
        /// <summary>
        /// True only when every character is an uppercase letter, e.g. ABC, but not AB1 or an empty
        /// string.
        /// </summary>
        private static readonly Regex regexIsMajuskel = new Regex(@"^\p{Lu}+$", RegexOptions.Compiled);
        readonly static RegexOptions optionsTokenAttribut = RegexOptions.Compiled | RegexOptions.Singleline;
        /// <summary>
        /// This pattern and the next four each match exactly one whole character: sentence end,
        /// other punctuation, opening brackets, closing brackets and quote marks.
        /// </summary>
        readonly static Regex punctuationsEnd = new Regex(@"^[\.!?:]$", optionsTokenAttribut);
        readonly static Regex punctuationsRest = new Regex(@"^[,;¡¿]$", optionsTokenAttribut);
        readonly static Regex openBrackets = new Regex(@"^[\(\[\{\<\«]$", optionsTokenAttribut);
        readonly static Regex closeBrackets = new Regex(@"^[\)\]\}\>\»]$", optionsTokenAttribut);
        readonly static Regex apostrophs = new Regex(@"^[\""\'\´\`]$", optionsTokenAttribut);
        /// <summary>
        /// Digit groups joined by single dots or commas, e.g. 1.234,56, but not 1. or ,5.
        /// </summary>
        readonly static Regex numbers = new Regex(@"^\d+([\.\,]\d+)*$", optionsTokenAttribut);
        /// <summary>
        /// Letters with single inner hyphens, e.g. well-known, but not -abc or a--b.
        /// </summary>
        readonly static Regex wordsOnly = new Regex(@"^\p{L}+(\-\p{L}+)*$", optionsTokenAttribut);

        #endregion Properties 

        /// <summary>
        /// System.Data.SQLite finds the functions by itself only when this assembly is loaded before its
        /// first connection; they are therefore registered here once, before SQLiteHandler opens one.
        /// </summary>
        static SQLiteQueryFunctions()
        {
            // GetNestedTypes with NonPublic returns the private nested classes; only those
            // deriving from SQLiteFunction are registered, each under the name in its attribute.
            foreach (Type function in typeof(SQLiteQueryFunctions).GetNestedTypes(BindingFlags.NonPublic).Where(t => t.IsSubclassOf(typeof(SQLiteFunction))))
                SQLiteFunction.RegisterFunction(function);
        }

        /// <summary>
        /// Ensures the registration in the static constructor has run.
        /// </summary>
        public static void Register() { }

        #region Classes (14) 

        [SQLiteFunction(Name = "Random", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class RandomGenerator : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                // Both bounds arrive as SQL values and are parsed from their text; non-integer
                // text throws a FormatException.
                int intLow = Int32.Parse(args[0].ToString());
                int intHigh = Int32.Parse(args[1].ToString());

                // Next excludes its upper bound, so adding 1 makes intHigh inclusive: Random(1, 6)
                // yields 1 to 6.
                return random.Next(intLow, 1 + intHigh);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "IsMatchC", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsMatchC : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                // isMatchRegex is null until SetIsMatchRegex runs, so the pattern must be set
                // before the query.
                return isMatchRegex.IsMatch(stringInput);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "MatchValueC", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class MatchValueC : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                // Returns the text of the first match, or an empty string when nothing matches.
                return matchValueRegex.Match(stringInput).Value;
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "IsMatch", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class IsMatch : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                string regex = args[1].ToString();

                // The pattern comes with each call, so every row may use its own; the static Regex
                // methods cache recently used patterns.
                return Regex.IsMatch(stringInput, regex);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "MatchValue", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class MatchValue : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                string regex = args[1].ToString();

                // An empty string when nothing matches, as in MatchValueC.
                return Regex.Match(stringInput, regex).Value;
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "Levenshtein", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class Levenshtein : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string s = args[0].ToString();
                string t = args[1].ToString();

                int n = s.Length;
                int m = t.Length;
                // d[i, j] holds the edit distance between the first i characters of s and the
                // first j characters of t.
                int[,] d = new int[n + 1, m + 1];

                // With one side empty the distance is the other side's length, e.g. "" and "abc"
                // give 3.
                if (n == 0) return m;
                if (m == 0) return n;

                // Row and column zero count pure deletions and insertions: d[i, 0] = i and d[0, j]
                // = j.
                for (int i = 0; i <= n; d[i, 0] = i++) ;
                for (int j = 0; j <= m; d[0, j] = j++) ;

                for (int i = 1; i <= n; i++)
                    for (int j = 1; j <= m; j++)
                    {
                        int cost = (t[j - 1] == s[i - 1]) ? 0 : 1;
                        // Each cell takes the cheapest of deletion, insertion or substitution, the
                        // last one free when the characters agree. Example: kitten and sitting end
                        // with d[6, 7] = 3.
                        d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                    }

                return d[n, m];
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "IsUpper", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsUpper : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                return regexIsUpper.IsMatch(stringInput);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "IsMajuskel", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsMajuskel : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                return regexIsMajuskel.IsMatch(stringInput);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "PreNumbering", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class PreNumbering : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                // Both arguments must be integer text, or parsing throws.
                int startId = Int32.Parse(args[0].ToString());
                int number = Int32.Parse(args[1].ToString());


                // Records the id for CalculateNumbering and returns it unchanged, so the first
                // query's results are unaffected.
                NumberingStarts.Add(startId);

                return startId;
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "Numbering", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Numbering : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                int id = Int32.Parse(args[0].ToString());
                
                // Looks up the rank built by CalculateNumbering; an id that PreNumbering never
                // collected throws a KeyNotFoundException.
                return NumberingStartsSorted[id];
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "Encrypt", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class Encrypt : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                string key = args[1].ToString();

                // Delegates to Cryptor with the key passed in by the query for each call.
                return Cryptor.Encrypt(stringInput, key);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "Decrypt", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class Decrypt : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                string key = args[1].ToString();

                return Cryptor.Decrypt(stringInput, key);
            }

            #endregion Methods 
        }

        [SQLiteFunction(Name = "XorCrypted", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class XorCrypted : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();
                return Cryptor.GetXOR(stringInput);
            }


            #endregion Methods 
        }

        [SQLiteFunction(Name = "GetTokenAttribut", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class GetTokenAttribut : SQLiteFunction
        {
            #region Methods (1) 

            // Public Methods (1) 

            public override object Invoke(object[] args)
            {
                string stringInput = args[0].ToString();

                // Checks run from single punctuation characters to numbers to words, and the first
                // match wins: ? is PUNCTUATION_END, 3,5 is NUMBER, Haus-Tür is WORD. Anything
                // else, such as an empty string or abc1, is UNKNOWN.
                if (punctuationsEnd.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.PUNCTUATION_END;
                }
                else if (punctuationsRest.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.PUNCTUATION_REST;
                }
                else if (openBrackets.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.PUNCTUATION_OPENBRACKETS;
                }
                else if (closeBrackets.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.PUNCTUATION_CLOSEBRACKETS;
                }
                else if (apostrophs.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.PUNCTUATION_APOSTROPH;
                }
                else if (numbers.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.NUMBER;
                }
                else if (wordsOnly.IsMatch(stringInput))
                {
                    return (int)SQLRenderer.WordTokenAttribute.WORD;
                }
                else
                {
                    return (int)SQLRenderer.WordTokenAttribute.UNKNOWN;
                }
            }

            #endregion Methods 
        }

        #endregion Classes 

        #region Methods (3) 

        // Public Methods (3) 

        public static void SetIsMatchRegex(string pattern, RegexOptions options = RegexOptions.Compiled)
        {
            // Replaces the pattern that IsMatchC uses in every later call; Compiled is the default
            // option.
            isMatchRegex = new Regex(pattern, options);
        }

        public static void SetMatchValueRegex(string pattern, RegexOptions options = RegexOptions.Compiled)
        {
            // Replaces the pattern that MatchValueC uses in every later call.
            matchValueRegex = new Regex(pattern, options);
        }

        public static void CalculateNumbering()
        {
            // Example: starts 30, 10, 20 are sorted to 10, 20, 30 and mapped to ranks 1, 2, 3; a
            // duplicate id makes Dictionary.Add throw an ArgumentException.
            NumberingStarts.Sort();
            NumberingStartsSorted = new Dictionary<int, int>();

            foreach (int number in NumberingStarts)
            {
                // Count + 1, read before the add, is the next 1-based rank.
                NumberingStartsSorted.Add(number, NumberingStartsSorted.Count + 1);
            }
        }

        public static void TestSQLiteFunction(SQLiteConnection connection, string sql)
        {
            using (SQLiteCommand command = new SQLiteCommand(connection))
            {
                command.CommandText = sql;
                // Runs the statement and shows the number that ExecuteNonQuery returns in front of
                // the SQL text.
                ShowMessage.Information(command.ExecuteNonQuery() + " Treffer durch\n" + sql);
            }
        }

        #endregion Methods 
    }
}
