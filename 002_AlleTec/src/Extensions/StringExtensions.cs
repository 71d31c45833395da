using AlleTec.System2;
using AlleTec.System2.Text2;
using static AlleTec.System2.Text2.RegularExpressions2;
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace AlleTec.Extensions
{
    /// <summary>
    /// String Extensions Class
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Gets a String with frame 
        /// </summary>
        /// <param name="text">Original String</param>
        /// <param name="frameText">Frame String</param>
        /// <returns>String with frame</returns>
        public static string Frames(this String text, String frameText)
        {
            return frameText + text + frameText;
        }

        #region AddBrackets
        /// <summary>
        /// Gets a String with round Brackets
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with brackets</returns>
        public static string AddRoundBrackets(this String text)
        {
            return "(" + text + ")";
        }

        /// <summary>
        /// Gets a String with curly Brackets
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with brackets</returns>
        public static string AddCurlyBrackets(this String text)
        {
            return "{" + text + "}";
        }

        /// <summary>
        /// Gets a String without curly '{xxx}' Brackets
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String without brackets</returns>
        public static string RemoveCurlyBrackets(this String text)
        {
            return Regex.Replace(text, @"[\{\}]", string.Empty);
        }

        /// <summary>
        /// Gets a String with squared Brackets
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with brackets</returns>
        public static string AddSquareBrackets(this String text)
        {
            return "[" + text + "]";
        }

        /// <summary>
        /// Gets a String with angle Brackets
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with brackets</returns>
        public static string AddAngleBrackets(this String text)
        {
            return "<" + text + ">";
        }
        #endregion AddBrackets

        #region QuotationMarks
        /// <summary>
        /// Gets a String with quotation marks
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with quotation marks</returns>
        public static string AddQuotationMarks(this String text)
        {
            return '"' + text + '"';
        }

        /// <summary>
        /// Gets a String with quotation marks “» «
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with quotation marks</returns>
        public static string AddDoubleQuotationMarks(this String text)
        {
            // The opening and closing marks differ here: an opening “ pairs with a closing ».
            return '“' + text + '»';
        }

        /// <summary>
        /// Gets a String with quotation marks «»
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with quotation marks</returns>
        public static string AddDoubleAngleQuotationMarks(this String text)
        {
            return '«' + text + '»';
        }

        /// <summary>
        /// Gets a String with quotation marks »«
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with quotation marks</returns>
        public static string AddDoubleAngleQuotationMarksInvers(this String text)
        {
            return '»' + text + '«';
        }
        #endregion QuotationMarks

        #region Apostroph

        /// <summary>
        /// Gets a String with Apostrophes
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with apostrophes</returns>
        public static string AddApostrophs(this String text)
        {
            return "'" + text + "'";
        }
        #endregion Apostroph

        /// <summary>
        /// Gets a String with Narrow No-Break Space 
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String with Narrow No-Break Spaces</returns>
        public static string AddNNBSs(this String text)
        {
            // Both ends use U+202F so the text stays joined to its neighbours without a line
            // break.
            return MyStrings.NNBSP + text + MyStrings.NNBSP;
        }

        #region AddOthers

        /// <summary>
        /// Gets a HTML String
        /// </summary>
        /// <param name="text">Original Text</param>
        /// <param name="tag">HTML tag parameter</param>
        /// <returns>String with the HTML tag</returns>
        public static string AddHtmlTag(this String text, string tag)
        {
            return "<" + tag + ">" + text + "</" + tag + ">";
        }

        /// <summary>
        /// Gets a String with one or more LineFeeds
        /// </summary>
        /// <param name="text">Original String</param>
        /// <param name="count">Optional number of LFs</param>
        /// <returns>String with one or more LineFeeds</returns>
        public static string AddLF(this String text, int count = 1)
        {
            // A count of zero or below leaves the text unchanged.
            for (var i = 0; i < count; i++)
                text += Environment.NewLine;
            return text;
        }
        #endregion

        #region RemoveSpaces
        /// <summary>
        /// Gets a String with removed spaces.
        /// </summary>
        /// <param name="text">Original String</param>
        /// <returns>String without spaces</returns>
        public static string RemoveSpaces(this String text)
        {
            return (Regex.Replace(text, Pattern.Spaces, string.Empty));
        }

        /// <summary>
        /// Replaces all Spaces with No Break Spaces (NBS)
        /// </summary>
        /// <param name="text">Original text</param>
        /// <returns>Text with NBSs instead of Spaces</returns>
        public static string ReplaceSpaceByNBS(this String text)
        {
            return (Regex.Replace(text, MyStrings.Space, MyStrings.NBS));
        }

        /// <summary>
        /// Replaces all Spaces with Narrow No Break Spaces (NNBS)
        /// </summary>
        /// <param name="text">Original text</param>
        /// <returns>Text with NNBSs instead of Spaces</returns>
        public static string ReplaceSpaceByNNBS(this String text)
        {
            return (Regex.Replace(text, MyStrings.Space, MyStrings.NNBSP));
        }

        /// <summary>
        /// Replaces all Spaces with Underscores ("_")
        /// </summary>
        /// <param name="text">Original text</param>
        /// <returns>Text with Underscores instead of Spaces</returns>
        public static string ReplaceSpaceByUnderscore(this String text)
        {
            return (Regex.Replace(text, Pattern.AllSpaces, "_"));
        }

        #endregion RemoveSpaces

        /// <summary>
        /// Gets a String shortend by the given length.
        /// </summary>
        /// <param name="text">Original String</param>
        /// <param name="length">Length of returned string</param>
        /// <returns>Shortend String</returns>
        public static string Shorten(this String text, int length)
        {
            // Returns the text unchanged when it already fits or when length is below 2, so
            // "Hallo".Shorten(3) gives "Hal" plus the ellipsis, while Shorten(1) and Shorten(5)
            // both give "Hallo". The ellipsis is appended after the cut, so the result is one
            // character longer than length.
            if (length >= text.Length || length < 2)
                return text;
            else
                return text.Substring(0, length) + MyStrings.Ellipsis;
        }

        /// <summary>
        /// Gets a Duplicate String for the given count.
        /// </summary>
        /// <param name="text">Original String</param>
        /// <param name="count">Count in the return string</param>
        /// <returns>String with duplicates</returns>
        public static string Duplicate(this String text, int count)
        {
            // A count below 1 shows a German warning and returns the text once instead of
            // throwing, so callers never get an empty string from here.
            if (count < 1)
            {
                var message = "Der String muss mindestens 1-fach wiederholt werden.".AddLF(1);
                message = message + "Gewählt wurde " + count;
                ShowMessage.Warning(message);
                return (text);
            }
            // The capacity is preset to the final length to avoid reallocations; "ab" with count 3
            // reserves 6 characters and yields "ababab".
            var repeat = new StringBuilder(text.Length*count);
            for (var i = 0; i < count; i++)
            {
                repeat.Append(text);
            }
            return repeat.ToString();
        }

        /// <summary>
        /// Returns a value indicating whether two strings are equal under a culture-aware comparison ignoring the case.
        /// </summary>
        /// <param name="text">Original String</param>
        /// <param name="compareText">String to compare</param>
        /// <returns>true if the strings are equal under the specified comparison rules; otherwise, false.</returns>
        public static bool IsLike(this String text, string compareText)
        {
            return String.Equals(text, compareText, StringComparison.CurrentCultureIgnoreCase);
        }

        #region To Numeric Values

        /// <summary>
        /// Returns a value indicating whether given object contains a numeric value.
        /// </summary>
        /// <param name="value">Original value</param>
        /// <returns>true if the object contains a numeric value; otherwise, false.</returns>
        public static bool IsNumeric(this object value)
        {
            return ToDoubleValue(value).HasValue;
        }

        /// <summary>
        /// Returns a value indicating whether given object contains a numeric value.
        /// Other cultures than the current one are used for parsing.
        /// </summary>
        /// <param name="value">Original value</param>
        /// <returns>true if the object contains a numeric value; otherwise, false.</returns>
        public static bool IsNumericCultureChanged(this object value)
        {
            return ToDoubleValueCultureChanged(value).HasValue;
        }

        /// <summary>
        /// Returns a Long if possible; otherwise a null value.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a Long or null</returns>
        public static long? ToLongValue(this object value)
        {
            if (value == null)
                return null;
            var style = NumberStyles.Integer;
            // NumberStyles.Integer permits only surrounding whitespace and a leading sign, so a
            // string with a decimal or thousands separator returns null here.
            bool canConvert = long.TryParse(value.ToString(), style, CultureInfo.CurrentCulture, out long result);
            return canConvert ? result : (long?)null;
        }

        /// <summary>
        /// Gets a Long value.
        /// </summary>
        /// <param name="value">Original String value</param>
        /// <returns>Long value</returns>
        public static long ToLongValue(this String value)
        {
            // Parses through the decimal path rather than long.TryParse, so "1.234,9" in de-DE
            // gives 1234 because the cast truncates toward zero. Throws InvalidOperationException
            // when the text is not numeric, because Value is read on a null result.
            return (long)((object)value).ToDecimalValue().Value;
        }

        /// <summary>
        /// Returns a double if possible; otherwise a null value.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a double or null</returns>
        public static double? ToDoubleValue(this object value)
        {
            if (value == null)
                return null;
            if (string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            // Allows thousands separators and trailing signs, so with de-DE "1.234,5" parses to
            // 1234.5 and "5-" parses to -5.
            var style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
            var canConvert = double.TryParse(value.ToString().Trim(), style, CultureInfo.CurrentCulture, out var result);
            return canConvert ? result : (double?)null;
        }

        /// <summary>
        /// Gets a double value.
        /// </summary>
        /// <param name="value">Original String value</param>
        /// <returns>double value</returns>
        public static double ToDoubleValue(this String value)
        {
            // Throws InvalidOperationException for null, blank or non-numeric text, because Value
            // is read on a null result.
            return ((object)value).ToDoubleValue().Value;
        }

        /// <summary>
        /// Returns a double if possible; otherwise a null value.
        /// Other cultures than the current one are used for parsing.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a double or null</returns>
        public static double? ToDoubleValueCultureChanged(this object value)
        {
            if (value == null)
                return null;
            if (string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            var style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
            // The order decides ambiguous input: "1,5" is tried as de-DE first and gives 1.5
            // before en-US could read it as 15.
            string[] cultureNames = { "de-DE", "en-US", "en-GB", "fr-FR" };

            foreach (var cultureName in cultureNames)
            {
                var culture = CultureInfo.GetCultureInfo(cultureName);
                // The current culture is skipped, because the plain overload already covers it;
                // this method only supplies the fallback cultures.
                if (CultureInfo.CurrentCulture.Name == culture.Name)
                    continue;
                if (double.TryParse(value.ToString().Trim(), style, culture, out var result))
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a Decimal if possible; otherwise a null value.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a Decimal or null</returns>
        public static decimal? ToDecimalValue(this object value)
        {
            if (value == null)
                return null;
            if (string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            var style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
            bool canConvert = decimal.TryParse(value.ToString().Trim(), style, CultureInfo.CurrentCulture, out var result);
            return canConvert ? result : (decimal?)null;
        }

        /// <summary>
        /// Gets a Decimal value.
        /// </summary>
        /// <param name="value">Original String value</param>
        /// <returns>Decimal value</returns>
        public static decimal ToDecimalValue(this String value)
        {
            // Throws InvalidOperationException when the text cannot be parsed, unlike the object
            // overload, which returns null.
            return ((object)value).ToDecimalValue().Value;
        }

        /// <summary>
        /// Returns a Decimal if possible; otherwise a null value.
        /// Other cultures than the current one are used for parsing.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a Decimal or null</returns>
        public static decimal? ToDecimalValueCultureChanged(this object value)
        {
            if (value == null)
                return null;
            if (string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            var style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
            // The same culture order as the double variant, so both interpret an ambiguous
            // separator the same way.
            string[] cultureNames = { "de-DE", "en-US", "en-GB", "fr-FR" };

            foreach (var cultureName in cultureNames)
            {
                CultureInfo culture = CultureInfo.GetCultureInfo(cultureName);
                if (CultureInfo.CurrentCulture.Name == culture.Name)
                    continue;
                if (decimal.TryParse(value.ToString().Trim(), style, culture, out decimal result))
                {
                    return result;
                }
            }
            return null;
        }

        #endregion To Numeric Values

        #region To DateTime
        /// <summary>
        /// Returns a value indicating whether given object contains a DateTime value.
        /// </summary>
        /// <param name="value">Original value</param>
        /// <returns>true if the object contains a DateTime value; otherwise, false.</returns>
        public static bool IsDateTime(this object value)
        {
            return ToDateTime(value).HasValue;
        }

        /// <summary>
        /// Returns a DateTime if possible; otherwise a null value.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a DateTime or null</returns>
        public static DateTime? ToDateTime(this object value)
        {
            if (value == null)
                return null;
            if (string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            // NoCurrentDateDefault makes a time-only string such as "14:30" get the date
            // 0001-01-01 instead of today's date.
            var style = DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.NoCurrentDateDefault;
            bool canConvert = DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, style, out var result);
            return canConvert ? result : (DateTime?)null;
        }

        /// <summary>
        /// Returns a DateTime if possible; otherwise a null value.
        /// Cultures with another language than the current one are used for parsing.
        /// </summary>
        /// <param name="value">object to check</param>
        /// <returns>a DateTime or null</returns>
        public static DateTime? ToDateTimeCultureChanged(this object value)
        {
            if (value == null)
                return null;
            if (string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            var style = DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.NoCurrentDateDefault;
            // Cultures are compared by language, not by full name, so with de-DE current no German
            // culture is tried at all; among the rest the first to parse wins, so en-US reads
            // "03/04" before en-GB could.
            string[] cultureNames = { "de-DE", "en-US", "en-GB", "fr-FR", "es-ES", "it-IT" };

            foreach (var cultureName in cultureNames)
            {
                var culture = CultureInfo.GetCultureInfo(cultureName);
                if (CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName == culture.ThreeLetterWindowsLanguageName)
                    continue;
                if (DateTime.TryParse(value.ToString(), culture, style, out var result))
                {
                    return result;
                }
            }
            return null;
        }
        #endregion To DateTime

        /// <summary>
        /// Returns the enum value defined by the specified string. 
        /// </summary>
        /// <typeparam name="TEnum">Enumerate type</typeparam>
        /// <param name="value">Enumerate value as string</param>
        /// <param name="defaultValue">Returned if the string could not be parsed.</param>
        /// <returns>an instance of the enum</returns>
        public static TEnum ToEnumValue<TEnum>(this string value, TEnum defaultValue)
        {
            try
            {
                // Parsing ignores case, and numeric strings such as "5" are accepted even when no
                // member has that value. Any failure, including null, returns defaultValue.
                return (TEnum)Enum.Parse(typeof(TEnum), value, true);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        #region Split
        /// <summary>
        /// Splits a string into substrings using the passed ignore pattern whitespace regexOptions and returns these as an array of strings.
        /// </summary>
        /// <param name="text">text</param>
        /// <param name="delimiter">delimiter string</param>
        /// <param name="options">ignore pattern whitespace regexOptions</param>
        /// <returns>an array of strings</returns>
        public static string[] SplitExtended(this string text, string delimiter, RegexOptions options = RegexOptions.IgnorePatternWhitespace)
        {
            try
            {
                // When the delimiter does not match, the whole text comes back as a single
                // element. An invalid pattern or null text is caught and handled the same way.
                if (Regex.IsMatch(text, delimiter, options) == false)
                    return new[] { text };
                return Regex.Split(text, delimiter, options);
            }
            catch (Exception)
            {
                return new[] { text };
            }
        }

        #endregion Split

        /// <summary>
        /// Returns the current string with the first character changed to uppercase; all other characters are changed to lowercase.
        /// </summary>
        /// <param name="text">Original text</param>
        /// <returns>Current instance with the first character changed to uppercase</returns>
        public static string ToUpperOnlyFirstChar(this string text)
        {
            // Null and whitespace-only input both return an empty string, not the original text.
            if (string.IsNullOrWhiteSpace(text))
                return string.Empty;
            // The pattern starts at the first letter, so leading digits or symbols are kept:
            // "12abc DEF" becomes "12Abc def". The dot does not cross a newline, so later lines
            // after the first letter's line are left untouched.
            return Regex.Replace(text, @"(\p{L})(.*)", match =>
            {
                if (!match.Groups[1].Success)
                    return text;
                var rest = match.Groups[1].Value.ToUpper();
                if (match.Groups[2].Success)
                    rest += match.Groups[2].Value.ToLower();
                return rest;
            });

        }

        /// <summary>
        /// Returns the reverse string of the current string.
        /// </summary>
        /// <param name="text">Original text</param>
        /// <returns>Current instance with the reverse order</returns>
        public static string Reverse(this string text)
        {
            // Reverses UTF-16 code units one by one, so surrogate pairs and combining marks come
            // out split or reordered.
            var sb = new StringBuilder(text.Length);
            for (int i = text.Length - 1; i >= 0; i--)
            {
                sb.Append(text[i]);
            }
            return sb.ToString();
        }

    } // End StringExtensions
}
