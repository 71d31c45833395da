/*
 * Turns numbers, number words, times and durations in an exercise text into Variables of the
 * exercise, and later replaces their text with fields. The constructor copies the caller's editor
 * into the shared TempEditor, runs the search there and then copies TempEditor back into the
 * caller's editor. searchForVariables runs the pattern types in a fixed order over a working copy
 * of the text. It masks each pattern's hits with '#' so that later patterns cannot match them, and
 * hands each hit to an analyse method that creates a Variable holding the Match in its Tag.
 * CreateFields must run afterwards, because it reads those Tags to place fields and merge
 * variables whose text is equal apart from spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using TXTextControl;
using Pattern = AlleTec.System2.Text2.RegularExpressions2.Pattern;
using AlleTec.System2.Math2;
using Unit = AlleTec.System2.Math2.UnitsOfMeasurement.Unit;
using AlleTec.Extensions;
using System.Windows.Forms;
using TortaVo.ControlTools;

namespace TortaVo.Core
{
    class VariablenSearch
    {
        /// <summary>
        /// Pairs the hits of one regex run with the pattern type that produced them, so later steps
        /// can tell the kind of each hit.
        /// </summary>
        private class searchResult
        {
            public MatchCollection Matches { get; set; }
            public Pattern.eType PatternType { get; set; }

            public searchResult(MatchCollection matches, Pattern.eType type)
            {
                Matches = matches;
                PatternType = type;
            }

        }

        /// <summary>
        /// After construction this is the shared TempEditor, not the caller's editor, so the
        /// selection and scrolling in checkAmbigousUnits act on TempEditor.
        /// </summary>
        private readonly TextControl editor;

        public Exercise exersice;

        /// <summary>
        /// Holds one entry per pattern type that found at least one hit, in the order the patterns
        /// ran.
        /// </summary>
        List<searchResult> searchResults = null;

        /// <summary>
        /// The order is required: the copy must happen before the search so the edits land in
        /// TempEditor, and the copy back afterwards carries them into _editor.
        /// </summary>
        public VariablenSearch(TextControl _editor, Exercise _exercise)
        {
            AlleTec.TXTextControl2.TextControl2.CopyTextControl(_editor, MyVars.MainGUI.TempEditor);
            editor = MyVars.MainGUI.TempEditor;
            exersice = _exercise;
            searchForVariables();
            AlleTec.TXTextControl2.TextControl2.CopyTextControl(MyVars.MainGUI.TempEditor, _editor);
        }

        /// <summary>
        /// Puts a space on each side of an operator standing between two digits. For example "3+4"
        /// becomes "3 + 4", and "2-3-4" becomes "2 - 3 - 4" because the lookarounds do not consume
        /// the middle digit.
        /// </summary>
        private void prepareText(TextControl editor)
        {
            string patternMathOp = @"(?<=\d)[\=\+\-\*\/](?=\d)";
            var matchesMathOp = Regex.Matches(editor.Text, patternMathOp).Cast<Match>();
            // Replacing from the last match to the first keeps the indices of the earlier matches
            // valid, since each replacement makes the text two characters longer.
            foreach (Match item in matchesMathOp.OrderByDescending(m => m.Index))
            {
                editor.SelectMatch(item);
                editor.Selection.Text = " " + item.Value + " ";
            }
        }

        private void searchForVariables()
        {
            prepareText(editor);
            // Taken after prepareText, so indices in this copy line up with editor.Text; the
            // masking keeps every length unchanged, so they stay aligned.
            string dummyText = editor.Text;
            searchResults = new List<searchResult>();
            // Order matters: patterns earlier in the list take their text first, so number words
            // win over the plain number patterns that follow. Units are found with their number.
            var ptList = new List<Pattern.eType>()
            {
                Pattern.eType.TextFactor, Pattern.eType.TextOrdinal
                ,Pattern.eType.TextQuotient, Pattern.eType.TextNumber, Pattern.eType.NumberDuration
                , Pattern.eType.NumberTime, Pattern.eType.NumberDecimalUnit, Pattern.eType.NumberQuotient
            };

            foreach (var pt in ptList)
            {
                var r = getSearchResults(ref dummyText, pt);
                // A pattern with no hits adds nothing and calls no analyse method.
                if (r == null || r.Matches.Count == 0) continue;

                searchResults.Add(r);

                switch (pt)
                {
                    case Pattern.eType.NumberTime:
                    case Pattern.eType.NumberDate:
                        analyseTimeMatches(r, pt);
                        break;
                    case Pattern.eType.NumberDecimalUnit:
                    case Pattern.eType.NumberDuration:
                    case Pattern.eType.NumberDecimal:
                    case Pattern.eType.NumberQuotient:
                    case Pattern.eType.NumberUnit:
                    case Pattern.eType.NumberInteger:
                        analyseNumberMatches(r, pt);
                        break;
                    case Pattern.eType.TextOrdinal:
                    case Pattern.eType.TextFactor:
                    case Pattern.eType.TextQuotient:
                    case Pattern.eType.TextNumber:
                        analyseTextMatches(r, pt);
                        break;
                    // Pattern types with no analyse method are only reported; no variables are
                    // created for them.
                    default:
                        string msg = "Fehlender Pattern bei der Regex-Suchen".AddLF() + pt.ToString();
                        AlleTec.ShowMessage.NotImplemented(msg);
                        break;
                }
            }

            // Variablen Name (Key)
            string patternKey = @"(?<Name>\p{L}+\d*)\s?(=|beträgt)\s?";
            // Runs on the masked text. In "a = 5" the key match "a = " starts at 0 with length 4
            // and ends at index 4, where the number's match begins, so the variable is named "a".
            IEnumerable<Match> matchesKey = Regex.Matches(dummyText, patternKey).Cast<Match>();
            var variablesWithMatchKey = exersice.Variables.Where(v => v.Tag is Match);
            foreach (var variable in variablesWithMatchKey)
            {
                int index = (variable.Tag as Match).Index;
                // The key must end exactly where the value starts; any other character in between,
                // such as a second space, prevents the match.
                Match matchedKey = matchesKey.FirstOrDefault(n => n.Index + n.Length == index);
                if (matchedKey == null) continue;
                variable.CheckDisplayName(matchedKey.Groups["Name"].Value.Trim(), true);
            }

        }

        /// <summary>
        /// Returns null when the pattern finds nothing; otherwise the matches are taken from the
        /// text before masking, and their indices remain valid because masking keeps lengths.
        /// </summary>
        private searchResult getSearchResults(ref string dummyText, Pattern.eType patternType)
        {
            Regex regEx = AlleTec.System2.Text2.RegularExpressions2.GetRegex(patternType, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            MatchCollection responseMatches = regEx.Matches(dummyText);
            if (responseMatches.Count == 0) return null;
            // Each hit is overwritten with '#' of the same length, so patterns later in the list
            // cannot claim the same characters.
            dummyText = regEx.Replace(dummyText, m => new string('#', m.Value.Length));
            return new searchResult(responseMatches, patternType);
        }

        /// <summary>
        /// Creates one Variable per hit, in text order, and stores the Match in Tag so CreateFields
        /// can find the text again.
        /// </summary>
        private void analyseNumberMatches(searchResult searchResult, Pattern.eType patternType)
        {
            foreach (Match m in searchResult.Matches.Cast<Match>().OrderBy(m => m.Index))
            {
                Variable variable = exersice.AddNewVariable();
                variable.Tag = m;

                switch (patternType)
                {
                    case Pattern.eType.NumberDecimalUnit:
                    case Pattern.eType.NumberDecimal:

                        string groupName = "NumberDecimal";
                        decimal? ld = m.Groups[groupName].Value.ToDecimalValue();
                        // If parsing with the current culture fails, the value is parsed once more
                        // with the culture changed; only if both fail is the hit dropped.
                        if (ld == null) ld = m.Groups[groupName].Value.ToDecimalValueCultureChanged();
                        if (ld == null)
                        {
                            // The variable is removed again and SetFirstProperties is skipped for
                            // this hit.
                            exersice.Variables.Remove(variable);
                            continue;
                        }
                        variable.Value = ld.Value;

                        variable.ContentType = Variable.eContentType.Number;
                        variable.DisplayFormat = Basic.eDisplayFormats.VALUE_UNIT;

                        groupName = "NumberUnit";
                        if (m.Groups[groupName].Success)
                        {
                            // A unit symbol can belong to several physical quantities;
                            // checkAmbigousUnits picks one of them.
                            var allMatchingUnits = m.Groups[groupName].Value.GetUnitsBySymbol();
                            checkAmbigousUnits(variable, allMatchingUnits);
                            // With a blank unit symbol, id stays null; otherwise the quantity's
                            // variable prefix is passed on to GetNextDisplayName.
                            string id = string.IsNullOrWhiteSpace(variable.Unit.Symbol) ? null : variable.Unit.PhysicalQuantity().VariablePrefix;
                            variable.DisplayName = variable.GetNextDisplayName(id);
                        }

                        break;
                    case Pattern.eType.NumberDuration:
                        variable.Unit = UnitsOfMeasurement.PhysicalQuantitys[UnitsOfMeasurement.ePhysicalQuantityType.Duration].DefaultUnit;
                        // Absent groups stay 0. For example, "1 h 30 min" gives hour 1 and minute
                        // 30.
                        int hour = 0, minute = 0, second = 0, msecond = 0;
                        if (m.Groups["hour"].Success) hour = Convert.ToInt32(m.Groups["hour"].Value);
                        if (m.Groups["minute"].Success) minute = Convert.ToInt32(m.Groups["minute"].Value);
                        if (m.Groups["second"].Success) second = Convert.ToInt32(m.Groups["second"].Value);
                        if (m.Groups["millisecond"].Success) msecond = Convert.ToInt32(m.Groups["millisecond"].Value);
                        variable.DisplayName = variable.GetNextDisplayName("Dauer");
                        variable.ContentType = Variable.eContentType.DateTime;
                        variable.DisplayFormat = Basic.eDisplayFormats.Value;
                        // The duration is added to a fixed base date, so e.g. 1
                        // h 30 min becomes 30.12.1899 01:30:00.
                        DateTime dt = new DateTime(1899, 12, 30).Add(new TimeSpan(0, hour, minute, second, msecond));
                        variable.ValueDateTime = dt;
                        break;
                    // An unhandled type removes the new variable and returns, so no further hits
                    // of this result are processed.
                    default:
                        exersice.Variables.Remove(variable);
                        AlleTec.ShowMessage.NotImplemented("analyseNumberMatches");
                        return;
                }

                variable.SetFirstProperties();
            }
        }

        /// <summary>
        /// The regex group read here has the same name as the pattern type, for example
        /// "NumberTime".
        /// </summary>
        private void analyseTimeMatches(searchResult searchResult, Pattern.eType patternType)
        {
            string groupname = patternType.ToString();
            foreach (Match m in searchResult.Matches.Cast<Match>().OrderBy(m => m.Index))
            {
                Variable variable = exersice.AddNewVariable("Zeit");
                variable.Tag = m;

                switch (patternType)
                {
                    case Pattern.eType.NumberTime:
                    case Pattern.eType.NumberDate:
                        // A time may be written with a dot ("8.15 Uhr"), which DateTime parsing takes for a date.
                        DateTime? ldt = (patternType == Pattern.eType.NumberTime ? m.Groups[groupname].Value.Replace('.', ':') : m.Groups[groupname].Value).ToDateTime();
                        if (ldt == null)
                        {
                            // The fallback parses the unchanged group text, without the
                            // dot-to-colon replacement.
                            ldt = m.Groups[groupname].Value.ToDateTimeCultureChanged();
                            if (ldt == null)
                            {
                                exersice.Variables.Remove(variable);
                                continue;
                            }
                        }
                        variable.ContentType = Variable.eContentType.DateTime;
                        variable.Unit = UnitsOfMeasurement.PhysicalQuantitys[UnitsOfMeasurement.ePhysicalQuantityType.Time].DefaultUnit;
                        variable.DisplayFormat = Basic.eDisplayFormats.Value;
                        variable.ValueDateTime = ldt.Value;
                        variable.SetFirstProperties();
                        break;
                }
            }
        }

        private void analyseTextMatches(searchResult searchResult, Pattern.eType patternType)
        {
            foreach (Match m in searchResult.Matches.Cast<Match>().OrderBy(m => m.Index))
            {
                // Hits without a NumberPart group are skipped before any variable is created.
                if (!m.Groups["NumberPart"].Success) continue;
                var number = m.Groups["NumberPart"].Value.WordToNumber(1000000000, 1000);
                // A value of one, or any value above twenty, is skipped, so for example "ein" or
                // "hundert" does not become a variable.
                if (number == null || number == 1 || number > 20) continue;
                Variable variable = exersice.AddNewVariable(patternType.ToString());
                variable.Tag = m;
                switch (patternType)
                {
                    case Pattern.eType.TextNumber:
                    case Pattern.eType.TextOrdinal:
                    case Pattern.eType.TextFactor:
                    case Pattern.eType.TextQuotient:
                    case Pattern.eType.TextNumberDuration:
                        variable.Value = number.Value;
                        // The variable may range from 2 up to GetMaximum(20) in steps of 1, and it
                        // is shown as a number word.
                        variable.Minimum = 2;
                        variable.Maximum = variable.Value.GetMaximum(20);
                        variable.IsIncremented = true;
                        variable.ValueIncrement = 1;
                        variable.IsRounded = false;
                        variable.DisplayFormat = Basic.eDisplayFormats.VALUE_UNIT;
                        variable.ContentType = Variable.eContentType.NumberAsText;
                        break;
                }
                // Only the number word with a unit (TextNumberDuration) sets a unit; its display name is the quantity
                // name with spaces and brackets removed.
                if (patternType == Pattern.eType.TextNumberDuration)
                {
                    variable.Unit = m.Groups["Unit"].Value.GetUnitsBySymbol().FirstOrDefault();
                    variable.CheckDisplayName(Regex.Replace(variable.Unit.PhysicalQuantity().DisplayName, @"[\s()]", string.Empty), true);
                }
            }
        }

        /// <summary>
        /// Chooses the unit for a variable whose symbol fits several quantities. Units must hold at
        /// least one entry, because First throws on an empty sequence.
        /// </summary>
        private void checkAmbigousUnits(Variable variable, IEnumerable<Unit> units)
        {
            if (units.Count() == 1){
                variable.Unit = units.First();
            }
            else if (units.Any(t => t.PhysicalQuantity().Type == UnitsOfMeasurement.ePhysicalQuantityType.Angle) && units.Any(t => t.PhysicalQuantity().Type == UnitsOfMeasurement.ePhysicalQuantityType.Weight)){
                if (variable.Value < 2){
                    variable.Unit = units.First(u => u.PhysicalQuantity().Type == UnitsOfMeasurement.ePhysicalQuantityType.Angle);
                }
                else{
                    variable.Unit = units.First(u => u.PhysicalQuantity().Type == UnitsOfMeasurement.ePhysicalQuantityType.Weight);
                }
            }
            else{
                // Any other clash takes the first candidate and sets the display name from its
                // prefix, then asks the user to check the choice.
                variable.Unit = units.First();
                // Nearly identische Code im letzten Schleife bei analyseTextMatches(..)
                variable.CheckDisplayName(variable.Unit.PhysicalQuantity().VariablePrefix, true);

                string msg = "Die Masseinheit bei der Variablen " + variable.DisplayName.AddCurlyBrackets()
                + " ist mehrdeutig.".AddLF();

                msg += "Gewählt wurde die physikalische Größe " + variable.Unit.PhysicalQuantity().DisplayName.AddHtmlTag("b").AddLF();
                msg += "Mögliche physikalische Größen für die Einheit " + variable.Unit.Symbol.AddCurlyBrackets() + " sind:".AddLF();

                foreach (var unit in units)
                {
                    msg += " - " + unit.PhysicalQuantity().DisplayName.AddLF();
                }

                msg += Environment.NewLine + "Bitte die Richtigkeit dieser Zuordnung prüfen und ggfls. ändern.";
                Match m = variable.Tag as Match;
                // Setting the selection start about 80 characters before the hit, clamped at 0,
                // and scrolling there shows some context before the hit is selected.
                editor.Selection.Start = Math.Max(0, m.Index - 80);
                editor.ScrollToVisible();
                editor.Select(m.Index, m.Length);
                AlleTec.ShowMessage.Information(msg);
            }
        }

        /// <summary>
        /// Replaces each tagged match in the editor with a field for its variable and merges
        /// variables whose text is equal apart from spaces.
        /// </summary>
        public void CreateFields(TextControl editor, Exercise currentExercise)
        {
            // OrderByDescending buffers the sequence, so the removals inside the loop do not
            // disturb the iteration. Working from the end keeps earlier match indices valid while
            // fields are inserted.
            var vml = currentExercise.Variables.Select(variable => new { variable, m = variable.Tag as Match }).
                Where(a => a.m != null).OrderByDescending(a => a.m.Index).Select(item => new { match = item.m, variable = item.variable });
            foreach (var item in vml)
            {
                editor.SelectMatch(item.match);
                // Text equal after removing spaces maps to one variable; the first such variable
                // gets the field and removeDuplicateVariables removes the others.
                var rvbl = currentExercise.Variables.Where(v => v.Tag != null && (v.Tag as Match).Value.RemoveSpaces() == item.match.Value.RemoveSpaces()).First();
                FieldObject.CreateVariableField(editor, rvbl, rvbl.DisplayFormat);
                removeDuplicateVariables(rvbl, currentExercise);
                // Clearing Tag marks this hit as done, so later lookups and duplicate checks no
                // longer see it.
                item.variable.Tag = null;
            }
        }

        /// <summary>
        /// Removes every other variable whose match text equals the reference's text after removing
        /// spaces, and it returns true in every case.
        /// </summary>
        private static bool removeDuplicateVariables(Variable referenz, Exercise currentExercise)
        {
            // ToArray takes a snapshot first, because RemoveVariable changes the list being
            // searched.
            var rList = currentExercise.Variables.Where(v => v != referenz
                && v.Tag is Match && (v.Tag as Match).Value.RemoveSpaces() == (referenz.Tag as Match).Value.RemoveSpaces()).ToArray();

            foreach (var item in rList)
                currentExercise.RemoveVariable(item);

            return true;
        }

    }

}
