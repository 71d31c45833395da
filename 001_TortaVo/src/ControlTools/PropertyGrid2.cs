/*
 * Builds SmartPropertyGrid trees for projects, worksheets, exercises, variables, text contents and
 * equations, and turns edits in those grids into changes on the model objects.
 * InitializePropertyGrid styles a grid and attaches the static handlers. AddProject or AddExercise
 * then clear the grid and rebuild it through addRootCategory, addSubCategory and addProperty,
 * which read labels and comments from Localization and put each model object into its category's
 * Tag. The handlers find those objects again through the Tag-based lookups (GetBasic, GetVariable,
 * GetExercise and so on): PropertyChanging writes some variable values before commit,
 * PropertyChanged shows or hides dependent rows and converts unit-related values, and
 * PropertySelected updates MyVars' current context and editor. The tip providers are static, so
 * every grid wired here shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TortaVo;
using TortaVo.Core;
using TortaVo.UserControls;
using AlleTec;
using Skybound.VisualTips;
using AlleTec.Extensions;
using AlleTec.System2.Math2;
using static AlleTec.System2.Math2.UnitsOfMeasurement;
using VisualHint.SmartPropertyGrid;
using PropertyGrid = VisualHint.SmartPropertyGrid.PropertyGrid;

namespace TortaVo.ControlTools
{
    class PropertyGrid2
    {
        /// <summary>
        /// Shared by every grid. grid_ValueValidation hides it while it is showing, so the error
        /// tip does not appear on top of it.
        /// </summary>
        private static readonly VisualTipProvider helpTip = new VisualTipProvider();

        /// <summary>
        /// Shows the validation error tip. Its IsTipDisplayed state stops the same error tip from
        /// being shown a second time while it is already visible.
        /// </summary>
        private static readonly VisualTipProvider errorProvider = new VisualTipProvider();

        /// <summary>
        /// A single tip object reused for every validation error. Its text, footer and title are
        /// overwritten each time an error is shown.
        /// </summary>
        private static readonly VisualTip errorTip = new VisualTip();

        /// <summary>
        /// Draw manager that draws subcategory labels itself, so that they can use a bold font when
        /// UseBoldFontForSubCategories is set.
        /// </summary>
        private class MyLightColorDrawManager : LightColorDrawManager
        {
            public bool UseBoldFontForSubCategories;

            public override void DrawSubCategoryLabelText(Graphics graphics, Rectangle itemRect, Rectangle labelRect,
                Color textColor, PropertyEnumerator enumSelf)
            {
                // A bold font is created only when the flag is set. Otherwise the grid's own font
                // is used, which is why disposal at the end depends on the same flag.
                Font font = UseBoldFontForSubCategories ? new Font(Grid.Font, FontStyle.Bold): Grid.Font;

                // Mirrors the label rectangle for right-to-left layouts before drawing.
                labelRect = Grid.TransformRectIfRTL(labelRect);
                // Draws the label on a single line, vertically centred, with '&' printed as
                // itself. An end ellipsis is added only when the grid's EllipsisMode includes
                // labels, and right-to-left reading with right alignment only when the grid is
                // RightToLeft.
                Win32Calls.DrawText(graphics, enumSelf.Property.DisplayName, ref labelRect, font, textColor,
                    (uint) (Win32Calls.DT_SINGLELINE | Win32Calls.DT_NOPREFIX | Win32Calls.DT_VCENTER |
                            (Grid.EllipsisMode.HasFlag(PropertyGrid.EllipsisModes.EllipsisOnLabels) ? Win32Calls.DT_END_ELLIPSIS : 0) |
                            (Grid.RightToLeft == RightToLeft.Yes ? (Win32Calls.DT_RTLREADING | Win32Calls.DT_RIGHT) : 0)));

                // Disposes only the bold font created above. Disposing Grid.Font would take the
                // font away from the grid's own drawing.
                if (UseBoldFontForSubCategories) font.Dispose();
            }
        }

        /// <summary>
        /// Values stored in Property.Id on the two managed unit rows that addVariable creates. The
        /// second switch in grid_PropertyChanged reads them back to recognise those rows. None has
        /// the value 0.
        /// </summary>
        private enum eID
        {
            None,
            VariableUnitPhysicalQuantityType,
            VariableUnitSymbol
        }

        /// <summary>
        /// Range validator for decimal property values with inclusive bounds. It can also clamp an
        /// out-of-range value to the bound it passed.
        /// </summary>
        private class PropertyValidatorDecimal : PropertyValidatorBase
        {
            private readonly decimal _min;
            private readonly decimal _max;

            public PropertyValidatorDecimal(decimal min, decimal max)
            {
                _min = min;
                _max = max;
            }

            /// <summary>
            /// Check needs an Enumerator on the property, and this overload passes one to the base
            /// class.
            /// </summary>
            public PropertyValidatorDecimal(PropertyEnumerator propEnum, decimal min, decimal max)
                : base(propEnum)
            {
                _min = min;
                _max = max;
            }

            /// <summary>
            /// A null value passes. If the value is outside the range and modify is true, the
            /// property is set to the bound that was crossed. For example, with min 0, max 10 and
            /// value 12, the property becomes 10 and false is returned with a message.
            /// </summary>
            public override bool Check(object value, bool modify)
            {
                // Should the value be null, there is no problem
                if (value == null)
                    return true;

                // Make sure the property was passed
                if (Enumerator == null)
                    throw new NullReferenceException("The constructor of the validator should have been passed an " +
                                                     "enumerator on the corresponding property.");

                // Test the given value
                bool valid = true;
                // Convert.ToDecimal is applied to the value separately for each comparison. A
                // value that cannot be converted to decimal raises an exception here instead of
                // producing a message.
                if (Convert.ToDecimal(value) < _min)
                {
                    if (modify)
                        Enumerator.Property.Value.SetValue(_min);
                    valid = false;
                }
                else
                if (Convert.ToDecimal(value) > _max)
                {
                    if (modify)
                        Enumerator.Property.Value.SetValue(_max);
                    valid = false;
                }

                if (!valid)
                {
                    string fmtMin = "G";
                    string fmtMax = "G";
                    // A bound whose magnitude is above 100000 or at most 0.001 is shown in
                    // scientific notation with one decimal. For example, a max of 250000 prints as
                    // 2.5E+005. A bound of 0 also falls into this case (Abs 0 <= 0.001) and prints
                    // as 0.0E+000; MyVars.Culture decides the decimal separator.
                    if (Math.Abs(_min) > 100000 || Math.Abs(_min) <= 0.001m) fmtMin = "E1";
                    if (Math.Abs(_max) > 100000 || Math.Abs(_max) <= 0.001m) fmtMax = "E1";
                    // The German message reads "The value must lie between min and max".
                    Message =
                        string.Format(
                            "Der Wert muss zwischen " + _min.ToString(fmtMin, MyVars.Culture) + " und " + _max.ToString(fmtMax, MyVars.Culture) + " liegen.");
                    return false;
                }

                // Clears any earlier error text, so a value that now passes shows no stale
                // message.
                Message = string.Empty;
                return true;
            }

            /// <summary>
            /// Combines the same two fields that Equals compares, so validators that are equal also
            /// have equal hash codes.
            /// </summary>
            public override int GetHashCode()
            {
                return _min.GetHashCode() ^ _max.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                var other = obj as PropertyValidatorDecimal;
                if (other == null)
                    return false;
                return _min.Equals(other._min) && _max.Equals(other._max);
            }
        }

        /// <summary>
        /// Passes the string form of the clicked row's Tag to Process.Start, which opens it with
        /// the handler the operating system has registered for it.
        /// </summary>
        private static void grid_HyperLinkPropertyClicked(object sender, PropertyHyperLinkClickedEventArgs e)
        {
            Process.Start(e.PropertyEnum.Property.Tag.ToString());
        }

        private static void grid_InPlaceCtrlCreated(object sender, InPlaceCtrlCreatedEventArgs e)
        {
        }

        /// <summary>
        /// F2 renames and Delete removes the model element behind the selected row.
        /// PropertySelected is detached while this runs, so that selection changes caused by
        /// renaming, deleting or Refresh do not start grid_PropertySelected part-way through. The
        /// finally block re-attaches it on every exit, including the early returns inside the
        /// switch.
        /// </summary>
        private static void grid_KeyDown(object sender, KeyEventArgs e)
        {
            PropertyGrid grid = sender as PropertyGrid;
            PropertyVisibleDeepEnumerator enu = grid?.SelectedPropertyEnumerator;
            // Rows with no model element behind them are ignored for every key; this return
            // happens before the handler is detached.
            Basic basicElement = grid.SelectedPropertyEnumerator.GetBasic();
            if (basicElement == null) return;
            string msg = string.Empty;
            grid.PropertySelected -= grid_PropertySelected;
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        // Equations cannot be renamed; the user gets an information message saying
                        // so instead.
                        if (basicElement is Equation)
                        {
                            msg = "Gleichungen können nicht umbenannt werden.";
                            ShowMessage.Information(msg);
                            return;
                        }
                        // The old name is captured before CheckDisplayName runs, and the exercise
                        // context receives it together with the element. If CheckDisplayName
                        // returns false, nothing is renamed and the key is passed on.
                        string oldName = basicElement.DisplayName;
                        if (!basicElement.CheckDisplayName()) return;
                        MyVars.MainGUI.ExerciseContext.HandleAction(ExerciseContextControl.eAction.RenameElement, basicElement, oldName);
                        // Copies the new name onto the row label, so the grid matches the model
                        // without being rebuilt.
                        enu.Property.DisplayName = basicElement.DisplayName;
                        e.SuppressKeyPress = true; // Eventweiterleitung an Parent unterdrücken
                        break;
                    case Keys.Delete:
                        // Asks for confirmation with the element's name in bold. Any answer other
                        // than Yes cancels the deletion.
                        msg = "Soll " + enu.GetBasic().DisplayName.AddHtmlTag("b") + " gelöscht werden?";
                        if (ShowMessage.QuestionYesNo2(msg) != DialogResult.Yes) return;
                        // What deleting means depends on the current context. In the project and
                        // worksheet contexts the main window's delete button is clicked for the
                        // user. In the exercise context a single variable, text content or
                        // equation is removed.
                        switch (MyVars.CurrentContextType)
                        {
                            case MyVars.eContextType.Project:
                                MyVars.MainGUI.btnProjectExerciseDelete.RaiseClick();
                                e.SuppressKeyPress = true; // Eventweiterleitung an Parent unterdrücken
                                break;
                            case MyVars.eContextType.Worksheet:
                                MyVars.MainGUI.btnWorksheetDelete.RaiseClick();
                                e.SuppressKeyPress = true; // Eventweiterleitung an Parent unterdrücken
                                // Once the last worksheet is gone there is no worksheet left to
                                // stay in, so the context falls back to the current project.
                                if (MyVars.CurrentProject.Worksheets.Count == 0)
                                {
                                    MyVars.CurrentContextType = MyVars.eContextType.Project;
                                    MyVars.CurrentElement = MyVars.CurrentProject;
                                }
                                break;
                            case MyVars.eContextType.Exercise:
                                var variable = grid.SelectedPropertyEnumerator.GetVariable();
                                var textcontent = grid.SelectedPropertyEnumerator.GetTextContent();
                                var equation = grid.SelectedPropertyEnumerator.GetEquation();
                                // Only variables, text contents and equations can be deleted from
                                // this grid. Any other row, such as the exercise category, is left
                                // alone.
                                if (variable== null && textcontent == null && equation == null) return;
                                // The row is removed only when the exercise context reports that
                                // the model deletion succeeded, so the grid and the model stay in
                                // step.
                                if (MyVars.MainGUI.ExerciseContext.DeleteElement(basicElement)) grid.DeleteProperty(grid.SelectedPropertyEnumerator);
                                break;
                        }
                        break;
                }
                // Also runs for keys other than F2 and Delete, since the switch lets them fall
                // through to this point.
                grid.Refresh();
            }
            finally
            {
                grid.PropertySelected += grid_PropertySelected;
            }
        }

        private static void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PropertyGrid grid = sender as PropertyGrid;
            PropertyVisibleDeepEnumerator enu = grid?.SelectedPropertyEnumerator;
            if (enu == null) return;
        }

        /// <summary>
        /// Handles the button on the Values, ValueTexts and Corpora rows. These rows sit directly
        /// under their variable or text-content category, so the owning object is looked up on the
        /// parent enumerator.
        /// </summary>
        private static void grid_PropertyButtonClicked(object sender, PropertyButtonClickedEventArgs e)
        {
            Variable variable = e.PropertyEnum.Parent.GetVariable();
            TextContent textcontent = e.PropertyEnum.Parent.GetTextContent();

            switch (e.PropertyEnum.Property.Name)
            {
                case "Values":
                    // No action is taken for Values besides this check that a variable owns the
                    // row.
                    if (variable == null) return;
                    break;
                case "ValueTexts":
                    // Asks the variable to fill its text lists (FillCorpora).
                    if (variable != null) variable.FillCorpora();
                    break;
                case "Corpora":
                    if (textcontent == null) return;

                    // Keine Vornamen-Texte füllen
                    switch (textcontent.TextContentType)
                    {
                        case (TextContent.eTextContentType.FirstnameFeminin):
                        case (TextContent.eTextContentType.FirstnameMasculin):
                            return;
                    }
                    textcontent.FillCorpora();
                    break;
            }
        }

        private static void grid_DisplayedValuesNeeded(object sender, DisplayedValuesNeededEventArgs e)
        {
        }

        /// <summary>
        /// Runs before the grid commits a new value and writes some values straight onto the owning
        /// Variable. Rows whose parent is not a variable category are ignored.
        /// </summary>
        private static void grid_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            Variable variable = e.PropertyEnum.Parent.GetVariable();
            if (variable == null) return;
            switch (e.PropertyEnum.Property.Name)
            {
                case "ContentType":
                    // The cast works because the ContentType row's displayed values come from
                    // getVariableContentTypes, whose values are eContentType members.
                    variable.ContentType = (Variable.eContentType)e.NewValue;
                    break;
                case "Minimum":
                case "Maximum":
                    decimal value;
                    // Parses the string form of the new value with the current culture. If parsing
                    // fails, nothing is checked or cancelled here.
                    if (decimal.TryParse(e.NewValue.ToString(), out value))
                    {
                        if (value.IsBetween(decimal.MinValue, decimal.MaxValue)) return;
                        // The German warning reads "The value must lie between {min}...{max}",
                        // filled with decimal's full range.
                        string msg = string.Format("Der Wert muss zwischen {0}...{1} liegen.", decimal.MinValue, decimal.MaxValue);
                        ShowMessage.Warning(msg);
                        // Cancelling rejects the edit, so the row keeps its previous value.
                        e.Cancel = true;
                    }
                    break;
                case "ValueIncrement":
                    variable.ValueIncrement = Convert.ToDecimal(e.NewValue);
                    break;
                case "DecimalPlaces":
                    variable.DecimalPlaces = Convert.ToInt32(e.NewValue);
                    break;
                case "MaxRoundTolerance":
                    variable.MaxRoundTolerance = Convert.ToDecimal(e.NewValue);
                    break;
                case "DefaultValue":
                    variable.DefaultValue = e.NewValue.ToDecimalValue();
                    break;
            }
        }

        /// <summary>
        /// Runs after a value has been committed. The first switch keys on the property name and
        /// shows or hides dependent rows or adjusts values. The second switch keys on Property.Id
        /// and handles the unit rows. Update and Refresh then redraw the grid once.
        /// </summary>
        private static void grid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var grid = e.PropertyEnum.Property.ParentGrid;
            Variable variable = e.PropertyEnum.Parent.GetVariable();
            PropertyEnumerator enuCurrent;

            switch (e.PropertyEnum.Property.Name)
            {
                case "UseDefaultValues":
                    // UseDefaultValues belongs to the exercise in the first root category, so the
                    // exercise is taken from FirstProperty. Then every DefaultValue row in the
                    // grid is shown or hidden.
                    Exercise exercise = grid.FirstProperty.GetExercise();
                    showVariableDefaultValues(grid, exercise.UseDefaultValues);
                    break;
                case "IsRangeChecked":
                    // Selects the range rows by content type, in the same way addVariable created
                    // them: MinimumDateTime and MaximumDateTime for DateTime variables, Minimum
                    // and Maximum for all others.
                    enuCurrent = variable.ContentType == Variable.eContentType.DateTime
                        ? e.PropertyEnum.FindEnumeratorByProperty("MinimumDateTime")
                        : e.PropertyEnum.FindEnumeratorByProperty("Minimum");
                    grid.ShowProperty(enuCurrent, variable.IsRangeChecked);
                    enuCurrent = variable.ContentType == Variable.eContentType.DateTime
                        ? e.PropertyEnum.FindEnumeratorByProperty("MaximumDateTime")
                        : e.PropertyEnum.FindEnumeratorByProperty("Maximum");
                    grid.ShowProperty(enuCurrent, variable.IsRangeChecked);
                    break;
                case "IsIncremented":
                    enuCurrent = e.PropertyEnum.FindEnumeratorByProperty("ValueIncrement");
                    grid.ShowProperty(enuCurrent, variable.IsIncremented);
                    // When incrementing is switched on, both bounds are passed through
                    // RoundToIncrement with the current ValueIncrement.
                    if (variable.IsIncremented)
                    {
                        variable.Minimum = variable.Minimum.RoundToIncrement(variable.ValueIncrement);
                        variable.Maximum = variable.Maximum.RoundToIncrement(variable.ValueIncrement);
                    }
                    // Rebuilds the variable category's comment, because it shows the value and the
                    // range.
                    setVariableComment(e.PropertyEnum.Parent, variable);
                    break;
                case "IsRounded":
                    enuCurrent = e.PropertyEnum.FindEnumeratorByProperty("DecimalPlaces");
                    grid.ShowProperty(enuCurrent, variable.IsRounded);
                    enuCurrent = e.PropertyEnum.FindEnumeratorByProperty("IsRoundTolerable");
                    grid.ShowProperty(enuCurrent, variable.IsRounded);
                    enuCurrent = e.PropertyEnum.FindEnumeratorByProperty("MaxRoundTolerance");
                    // MaxRoundTolerance is visible only while both IsRounded and IsRoundTolerable
                    // are true.
                    grid.ShowProperty(enuCurrent, variable.IsRounded && variable.IsRoundTolerable);
                    break;
                case "IsRoundTolerable":
                    PropertyEnumerator enuMaxRoundTolerance = e.PropertyEnum.FindEnumeratorByProperty("MaxRoundTolerance");
                    // Unlike the IsRounded case above, only IsRoundTolerable decides visibility
                    // here.
                    grid.ShowProperty(enuMaxRoundTolerance, variable.IsRoundTolerable);
                    break;
                case "Minimum":
                case "Maximum":
                    // Re-run after either bound changes, so that Value is brought in line with the
                    // new Minimum and then the new Maximum.
                    variable.Value = variable.Value.GetMaximum(variable.Minimum);
                    variable.Value = variable.Value.GetMinimum(variable.Maximum);
                    break;
            }

            // In or from PhysicalQuantity
            switch ((eID)e.PropertyEnum.Property.Id)
            {
                case eID.VariableUnitSymbol:
                    // For Number variables, values are rescaled by oldFactor / newFactor so that
                    // they keep their size across the unit change. For example, a change from
                    // factor 1 to factor 1000 turns Minimum 5000 into 5000 * 1 / 1000 = 5.
                    decimal oldFactor = variable.Unit.Factor;
                    string newSymbol = e.PropertyEnum.Property.Value.DisplayString;
                    // The new unit is looked up by the chosen symbol within the variable's current
                    // physical quantity.
                    variable.Unit = variable.Unit.PhysicalQuantity().GetUnit(newSymbol);
                    if (variable.ContentType == Variable.eContentType.Number)
                    {
                        variable.Minimum *= oldFactor / variable.Unit.Factor;
                        variable.Maximum *= oldFactor / variable.Unit.Factor;
                        variable.Value *= oldFactor / variable.Unit.Factor;
                    }
                    break;
                case eID.VariableUnitPhysicalQuantityType:
                    // The chosen quantity's name is taken from the value's MetaValue and not from
                    // its display string.
                    string pqName = e.PropertyEnum.Property.Value.MetaValue.Value.ToString();

                    PhysicalQuantity quantity = PhysicalQuantity.GetPhysicalQuantityByName(pqName);
                    // When switching between Time and TimeSpan, the unit with the same factor is
                    // kept, so the stored values remain valid without conversion. First throws if
                    // the target quantity has no unit with that factor.
                    if ((variable.Unit.PhysicalQuantityType == ePhysicalQuantityType.TimeSpan && quantity.Type == ePhysicalQuantityType.Time) ||
                        (variable.Unit.PhysicalQuantityType == ePhysicalQuantityType.Time && quantity.Type == ePhysicalQuantityType.TimeSpan))
                    {
                        // Change within Time-Category (Secunds, Minutes, Hours)
                        variable.Unit = quantity.Units.First(u => u.Factor == variable.Unit.Factor);
                        // When the new unit is a TimeSpan unit, the increment is reset to 1.
                        if (variable.Unit.PhysicalQuantityType == ePhysicalQuantityType.TimeSpan) variable.ValueIncrement = 1;
                    }
                    else
                    {
                        // Any other change: use the default unit of the new quantity
                        variable.Unit = quantity.DefaultUnit;
                    }
                    // Re-Create Exercise
                    AddExercise(grid, (Exercise) grid.Tag, null);

                    // Selects the rebuilt row for the same variable, looked up by its Tag.
                    grid.FindEnumeratorByTagObjekt(variable, true, true);
                    break;
            }
            grid.Update();
            grid.Refresh();
        }

        private static void grid_PropertySelected(object sender, PropertySelectedEventArgs e)
        {
            // Returns early when no property is selected, and further down when the grid is
            // disabled.
            if (e.PropertyEnum?.Property == null) return;
            PropertyGrid grid = e.PropertyEnum.Property.ParentGrid;
            if (!grid.Enabled) return;
            grid.AdjustComments();

            // Get objects
            Basic basic = grid.SelectedPropertyEnumerator.GetBasic();

            Exercise exercise = grid.SelectedPropertyEnumerator.GetExercise();

            Project project = grid.SelectedPropertyEnumerator.GetProject() ??
                              grid.SelectedPropertyEnumerator.Parent.GetProject() ?? exercise?.Parent;

            Worksheet worksheet = grid.SelectedPropertyEnumerator.GetWorksheet() ??
                                  grid.SelectedPropertyEnumerator.Parent.GetWorksheet();

            // Detached because the reselection and focus change below can select rows again. It is
            // re-attached at the end of this method.
            grid.PropertySelected -= grid_PropertySelected;

            // Only the main window's project grid changes the current context and the editor. Any
            // other grid only reselects and takes focus.
            if (grid == MyVars.MainGUI.spgProject)
            {
                if (project != null)
                {
                    MyVars.CurrentContextType = MyVars.eContextType.Project;
                    MyVars.CurrentElement = project;
                }
                else
                {
                    // A worksheet's editors are reloaded only when a different worksheet is
                    // selected, so clicking again inside the same worksheet does not reload them.
                    if (worksheet != null && MyVars.CurrentElement != worksheet)
                    {
                        MyVars.CurrentContextType = MyVars.eContextType.Worksheet;
                        MyVars.CurrentElement = worksheet;
                        MyVars.CurrentEditors.LoadAllEditors(worksheet);
                        MyVars.CurrentElement = worksheet;
                    }
                    else if (worksheet == null)
                    {
                        // Rows that belong to neither a project nor a worksheet, such as the list
                        // categories, clear the current element.
                        MyVars.CurrentElement = null;
                    }
                }

                // When an exercise row is selected in the project tree, the editor scrolls to the
                // document target named after the exercise; otherwise it scrolls to the top.
                if (exercise != null)
                {
                    var target = MyVars.CurrentEditors.SelectedEditor.DocumentTargets.GetItem(exercise.Name);
                    target?.ScrollTo();
                }
                else
                {
                    MyVars.CurrentEditors.SelectedEditor.ScrollLocation = new Point(0, 0);
                }
            }

            // Moves the selection to the row found for the selected model element and gives the
            // grid focus before the handler is re-attached.
            grid.FindEnumeratorByTagObjekt(basic, true);
            grid.Focus();
            grid.PropertySelected += grid_PropertySelected;
            // Refreshes the main window only after the context and the current element have been
            // set.
            MyVars.MainGUI.UpdateGUI();
        }

        private static void grid_PropertyExpanding(object sender, PropertyExpandingEventArgs e)
        {
            var grid = (PropertyGrid)sender;
            grid.PropertyExpanding -= grid_PropertyExpanding;

            grid.PropertyExpanding += grid_PropertyExpanding;
        }

        private static void grid_ValueValidation(object sender, ValueValidationEventArgs e)
        {
            PropertyGrid grid = e.PropertyEnum.Property.ParentGrid;
            // Acts only when the validation result has any of the bits in the mask 0x7C set and
            // the grid keeps focus on invalid values, the mode that InitializePropertyGrid sets.
            if (((int)e.ValueValidationResult & 0x7C) != 0 &&
                grid.ValueNotValidBehaviorMode == PropertyGrid.ValueNotValidBehaviorModes.KeepFocus)
            {
                // If the error tip is already showing, nothing is shown again; repeated validation
                // while it is open changes nothing.
                if (!errorProvider.IsTipDisplayed)
                {
                    if (helpTip.IsTipDisplayed) helpTip.HideTip();

                    var inPlaceControl = grid.InPlaceControl as IInPlaceControl;
                    // Without an in-place editor that exposes a text box there is nothing to
                    // anchor the tip to, so no tip is shown.
                    if (inPlaceControl == null) return;
                    Control txtBox = inPlaceControl.TextBox;
                    if (txtBox == null) return;

                    errorTip.Text = e.Message;
                    // The German footer tells the user to press ESC to go back.
                    errorTip.FooterText = "Zurück mit ESC-Taste";
                    errorTip.Title = e.PropertyEnum.Property.DisplayName;
                    errorProvider.SetVisualTip(e.PropertyEnum, errorTip);

                    // The in-place control's client area is converted to screen coordinates
                    // through the text box, so the tip is placed over the editor.
                    Rectangle errorArea = txtBox.RectangleToScreen(grid.InPlaceControl.ClientRectangle);
                    errorProvider.ShowTip(errorTip, errorArea, txtBox, (VisualTipDisplayOptions)1008);
                }
            }
        }

        /// <summary>
        /// Walks every row of the grid in depth order and shows or hides each one named
        /// DefaultValue, so the setting applies to all variables at once. The walk advances before
        /// reading, so the first row (the exercise's root category) is not tested. Rows without a
        /// Property are skipped.
        /// </summary>
        private static void showVariableDefaultValues(PropertyGrid grid, bool show)
        {
            PropertyEnumerator scan = grid.FirstProperty.GetDeepEnumerator().MoveFirst();
            while (scan != scan.RightBound)
            {
                scan.MoveNext();
                if (scan.Property == null)
                {
                    continue;
                }
                if (scan.Property.Name == "DefaultValue") grid.ShowProperty(scan, show);
            }
        }

        /// <summary>
        /// Must run on a grid before AddProject or AddExercise fills it. Handlers are attached with
        /// +=, so calling this twice on the same grid would run each handler twice.
        /// </summary>
        public static void InitializePropertyGrid(PropertyGrid grid)
        {
            var drawManager = new MyLightColorDrawManager();

            grid.AdjustComments();
            grid.BorderStyle = BorderStyle.None;
            grid.CommentsBackColor = SystemColors.Info;
            grid.CommentsForeColor = SystemColors.InfoText;
            grid.CommentsVisibility = true;
            grid.DisableMode = PropertyGrid.DisableModes.DontDisable;
            grid.DoubleClickCycleMode = PropertyGrid.DoubleClickCycleModes.CycleCustomValues;
            grid.DrawManager = drawManager;
            grid.EllipsisMode = PropertyGrid.EllipsisModes.EllipsisOnLabels;
            grid.ExpandAllMaxLevels = 1;
            grid.ExpandAllProperties();
            // Keeps the grid's font family and sets it to 9 points.
            grid.Font = new Font(grid.Font.FontFamily, 9f, FontStyle.Regular, GraphicsUnit.Point);
            // The label column takes 60 percent of the grid's width.
            grid.LabelColumnWidthRatio = 0.6;
            grid.LazyLoading = false;
            grid.PropertyVerticalMargin = 6;
            grid.ToolbarVisibility = false;
            grid.ToolTipMode = PropertyGrid.ToolTipModes.ToolTipsOnLabelsAndValues;
            // This mode turns on the error-tip path in grid_ValueValidation.
            grid.ValueNotValidBehaviorMode = PropertyGrid.ValueNotValidBehaviorModes.KeepFocus;

            // The same colour is passed to both setters, once in the first position and once in
            // the second, with white in the other position.
            Color colorCategory = Color.FromArgb(0xff, 0xc7, 0xda, 0xff);
            drawManager.SetCategoryBackgroundColors(colorCategory, Color.White);
            drawManager.SetSubCategoryBackgroundColors(Color.White, colorCategory);
            drawManager.UseBoldFontForCategories =true;
            drawManager.UseBoldFontForSubCategories = true;

            grid.DisplayedValuesNeeded += grid_DisplayedValuesNeeded;
            grid.HyperLinkPropertyClicked += grid_HyperLinkPropertyClicked;
            grid.InPlaceCtrlCreated += grid_InPlaceCtrlCreated;
            grid.KeyDown += grid_KeyDown;
            grid.MouseDoubleClick += grid_MouseDoubleClick;
            grid.PropertyButtonClicked += grid_PropertyButtonClicked;
            grid.PropertyChanged += grid_PropertyChanged;
            grid.PropertyChanging += grid_PropertyChanging;
            grid.PropertyExpanding += grid_PropertyExpanding;
            grid.PropertySelected += grid_PropertySelected;
            grid.ValueValidation += grid_ValueValidation;
        }

        private static IEnumerable<string> getDisplayedTargetGroup()
        {
            // Gives one label per eLevel value, in ascending value order, for the Level row's
            // displayed values.
            foreach (BasicExercise.eLevel item in Enum.GetValues(typeof(BasicExercise.eLevel)))
            {
                // An unset level is shown as "-" so that it has a neutral label.
                yield return item == BasicExercise.eLevel.None ? "-" : item.ToString();
            }
        }

        private static object[] getVariableContentTypes()
        {
            // Alternates each content type value with its German label: number with unit, number
            // as text, time format, index for text list. addVariable passes this array to
            // ResetDisplayedValues with true.
            var result = new ArrayList
            {
                Variable.eContentType.Number, 
                "Zahl (mit Einheit)", 
                Variable.eContentType.NumberAsText, 
                "Zahl als Text", 
                Variable.eContentType.DateTime, 
                "Zeitformat", 
                Variable.eContentType.ValueAsTextsIndex, 
                "Index für Textliste"
            };
            return result.ToArray();
        }

        /// <summary>
        /// Add a RootCategory to a PropertyGrid and read its comment from the localization.
        /// </summary>
        /// <typeparam name="T">Type whose localization entries are read</typeparam>
        /// <param name="grid">PropertyGrid</param>
        /// <param name="element">Element as Tag</param>
        /// <param name="propertyName">Name of the localized entry</param>
        /// <param name="categoryName">Name of Category</param>
        /// <param name="expanded">Expanded or collapsed</param>
        /// <returns>The added Category</returns>
        private static PropertyEnumerator addRootCategory<T>(PropertyGrid grid, Basic element, string propertyName,
            string categoryName=null, bool expanded = true)
        {
            try
            {
                // An empty or whitespace category name falls back to the localization key.
                if (string.IsNullOrWhiteSpace(categoryName)) categoryName = propertyName;
                string displayName = string.Empty;
                string comment = string.Empty;
                Localization.ReadCategory<T>(propertyName, ref displayName, ref comment);
                // Root categories are added with id 0. The Tag lets the handlers find the model
                // object behind the row. List categories such as the variables or exercises lists
                // are passed a null element.
                PropertyEnumerator enu = grid.AppendRootCategory(0, categoryName);
                enu.Property.Tag = element;
                enu.Property.Comment = comment;
                grid.ExpandProperty(enu, expanded);
                return enu;
            }
            catch (Exception e)
            {
                // On failure the error is shown and null is returned, so the caller gets no
                // category.
                ShowMessage.Error(e.Message, MethodBase.GetCurrentMethod());
                return null;
            }
        }

        /// <summary>
        /// Add a SubCategory below a category and read its comment from the localization.
        /// </summary>
        /// <typeparam name="T">Type whose localization entries are read</typeparam>
        /// <param name="parentEnu">Parent category</param>
        /// <param name="element">Element as Tag</param>
        /// <param name="propertyName">Name of the localized entry</param>
        /// <param name="categoryName">Name of Category</param>
        /// <param name="expanded">Expanded or collapsed</param>
        /// <returns>The added Category</returns>
        private static PropertyEnumerator addSubCategory<T>(PropertyEnumerator parentEnu, Basic element, string propertyName,
            string categoryName = null, bool expanded = false)
        {
            try
            {
                // If Categoryname is empty, use the property name
                if (string.IsNullOrWhiteSpace(categoryName)) categoryName = propertyName;

                // Read custom name and tooltip
                PropertyGrid grid = parentEnu.Property.ParentGrid;
                string displayName = string.Empty;
                string comment = string.Empty;
                Localization.ReadCategory<T>(propertyName, ref displayName, ref comment);

                // Adds the subcategory under the given parent with id 0, then sets its comment and
                // Tag.
                PropertyEnumerator enu = grid.AppendSubCategory(parentEnu, 0, categoryName);
                enu.Property.Comment = comment;
                enu.Property.Tag = element;
                grid.ExpandProperty(enu, expanded);
                return enu;
            }
            catch (Exception e)
            {
                // As in addRootCategory, the error is shown and null is returned.
                ShowMessage.Error(e.Message, MethodBase.GetCurrentMethod());
                return null;
            }
        }

        /// <summary>
        /// Add a Property below a category and get the appropriate DisplayName and Comment from the localization.
        /// </summary>
        /// <typeparam name="T">Type whose localization entries are read</typeparam>
        /// <param name="parentEnu">Parent category</param>
        /// <param name="container">Element</param>
        /// <param name="propertyName"></param>
        /// <param name="enabled"></param>
        /// <returns>The added Property</returns>
        private static PropertyEnumerator addProperty<T>(PropertyEnumerator parentEnu, Basic container, string propertyName, bool enabled = true)
        {
            try
            {
                PropertyGrid grid = parentEnu.Property.ParentGrid;
                string displayName = string.Empty;
                string comment = string.Empty;
                string categoryName = string.Empty;
                // Localization fills the label and the comment, plus the name passed to
                // AppendProperty as the fifth argument together with the container object.
                Localization.ReadProperty<T>(propertyName, ref categoryName, ref displayName, ref comment);
                var enuChild = grid.AppendProperty(parentEnu, 0, displayName, container, categoryName, comment);
                // Passing false keeps the row visible but disables it; callers use this for
                // counters and other values the user should not edit.
                grid.EnableProperty(enuChild, enabled);
                return enuChild;
            }
            catch (Exception e)
            {
                // As in the category helpers, the error is shown and null is returned.
                ShowMessage.Error(e.Message, MethodBase.GetCurrentMethod());
                return null;
            }
        }

        /// <summary>
        /// Adds the rows shared by projects, worksheets and exercises under the given category,
        /// with extra rows depending on the runtime type of the object.
        /// </summary>
        private static void addMetaDatas(PropertyEnumerator enuParent, BasicExercise basicExercise )
        {
            // MetaDatas and Mappings
            var grid = enuParent.Property.ParentGrid;

            var isProject = (basicExercise is Project);
            var isWorksheet = (basicExercise is Worksheet);
            var isExercise = (basicExercise is Exercise);

            addProperty<BasicExercise>(enuParent, basicExercise, "Title");
            addProperty<BasicExercise>(enuParent, basicExercise, "TitleSolution");
            addProperty<BasicExercise>(enuParent, basicExercise, "Instructions");
            addProperty<BasicExercise>(enuParent, basicExercise, "Remarks");
            var enu = addProperty<BasicExercise>(enuParent, basicExercise, "Subject");
            // Subject, SubSubject and Level get lists of suggested values. The SubSubject list is
            // built from the element's current SubSubject.
            enu.Property.Value.ResetDisplayedValues(false, BasicExercise.GetSubjects().ToArray());
            enu = addProperty<BasicExercise>(enuParent, basicExercise, "SubSubject");
            enu.Property.Value.ResetDisplayedValues(false, BasicExercise.GetSubSubjects(basicExercise.SubSubject).ToArray());
            addProperty<BasicExercise>(enuParent, basicExercise, "Topic");
            enu = addProperty<BasicExercise>(enuParent, basicExercise, "Level");
            enu.Property.Value.ResetDisplayedValues(false, getDisplayedTargetGroup().ToArray());
            // Author, institute and student group rows appear only for projects and worksheets.
            if (isProject | isWorksheet)
            {
                addProperty<BasicExercise>(enuParent, basicExercise, "Author");
                addProperty<BasicExercise>(enuParent, basicExercise, "Institute");
                addProperty<BasicExercise>(enuParent, basicExercise, "StudentGroup");
                addProperty<BasicExercise>(enuParent, basicExercise, "StudentGroupID");
            }
            // PointsMax is disabled for projects and editable otherwise.
            addProperty<BasicExercise>(enuParent, basicExercise, "PointsMax", !isProject);
            if (isExercise)
            {
                // Only exercises get the collapsed calculation-parameters subcategory
                // ("Berechnungsparameter"). Its running counters (CalcCount, CalcDurationCumulate)
                // are added disabled.
                PropertyEnumerator enuParameters = grid.AppendSubCategory(enuParent, 0, "Berechnungsparameter");
                grid.ExpandProperty(enuParameters, false);
                addProperty<Exercise>(enuParameters, basicExercise, "CalcCount", false);
                addProperty<Exercise>(enuParameters, basicExercise, "CalcCountMax");
                addProperty<Exercise>(enuParameters, basicExercise, "CalcDurationCumulate", false);
                addProperty<Exercise>(enuParameters, basicExercise, "CalcDurationMax");
                addProperty<Exercise>(enuParameters, basicExercise, "IsRandomReset");
                addProperty<Exercise>(enuParameters, basicExercise, "IgnoreBoundaryCheck");
                addProperty<Exercise>(enuParameters, basicExercise, "UseDefaultValues");
            }
        }

        /// <summary>
        /// Builds the category comment for a variable from its content type. Number variables list
        /// the formatted variable, the SI value, the raw value and the range "min...max", one per
        /// line. DateTime variables list the date value and the date range instead.
        /// </summary>
        private static void setVariableComment(PropertyEnumerator enu, Variable variable)
        {
            // Comment
            switch (variable.ContentType)
            {
                case Variable.eContentType.Number:
                    enu.Property.Comment =
                        variable.ToString(Basic.eDisplayFormats.None).AddLF(1) +
                        variable.SIValue.ToString() + " (SI-Value)".AddLF(1) +
                        variable.Value.ToString().AddLF(1) +
                        variable.Minimum + "..." + variable.Maximum;
                    break;
                case Variable.eContentType.DateTime:
                    enu.Property.Comment =
                        variable.ToString(Basic.eDisplayFormats.None).AddLF(1) +
                        variable.ValueDateTime.ToString().AddLF(1) +
                        variable.MinimumDateTime + "..." + variable.MaximumDateTime;
                    break;
                case Variable.eContentType.ValueAsTextsIndex:
                    // Text-index variables show only the formatted variable and its value.
                    enu.Property.Comment =
                        variable.ToString(Basic.eDisplayFormats.None).AddLF(1) +
                        variable.Value.ToString();
                    break;
                default:
                    enu.Property.Comment = variable.ToString(Basic.eDisplayFormats.None);
                    break;
            }
        }

        private static void setTextContentComment(PropertyEnumerator enu, TextContent textcontent)
        {
            // The comment is the currently selected text followed by a line feed.
            enu.Property.Comment = textcontent.SelectedText.AddLF(1);
        }

        /// <summary>
        /// Adds a variable as a root category when parent is the grid, or as a subcategory when
        /// parent is a category enumerator. It then adds the variable's rows and returns its
        /// category.
        /// </summary>
        private static PropertyEnumerator addVariable(object parent, Variable variable)
        {
            PropertyGrid grid = null;
            PropertyEnumerator enuParent = null;
            PropertyEnumerator enuResult = null;
            PropertyEnumerator enuCurrent = null;
            string displayName = string.Empty;
            string comment = string.Empty;
            string categoryName = string.Empty;

            // Add Variable to Grid and set enumerator
            if (parent is PropertyGrid)
            {
                grid = parent as PropertyGrid;
                enuResult = grid.AppendRootCategory(0, variable.DisplayName);
            }
            else if (parent as PropertyEnumerator != null)
            {
                enuParent = parent as PropertyEnumerator;
                grid = enuParent.Property.ParentGrid;
                enuResult = addSubCategory<Variable>(enuParent, variable, "DisplayName", variable.DisplayName);
            }
            enuResult.Property.Tag = variable;

            // The colour and label suffix are chosen in this order: a constant input is shown
            // green with "(=value (fix))"; an input with a default value in use is shown dark
            // green with the default; a result is shown blue with "= (Result)"; a text-index
            // result is shown dark green with the count of its texts.
            if (!variable.IsResult() && variable.IsConstant())
            {
                enuResult.Property.ForeColor = Color.Green;
                enuResult.Property.DisplayName += " " +
                    ("=" + variable.ToString(Basic.eDisplayFormats.None) + " (fix)").AddRoundBrackets();
            }
            else if (!variable.IsResult() && (variable.Parent.UseDefaultValues && variable.DefaultValue.HasValue))
            {
                enuResult.Property.ForeColor = Color.DarkGreen;
                enuResult.Property.DisplayName += " " +
                    ("=" + variable.DefaultValue + " (default)").AddRoundBrackets();
            }
            else if (variable.IsResult() && variable.ContentType != Variable.eContentType.ValueAsTextsIndex)
            {
                enuResult.Property.ForeColor = Color.Blue;
                enuResult.Property.DisplayName += " = (Result)";
            }
            else if (variable.IsResult() && variable.ContentType == Variable.eContentType.ValueAsTextsIndex)
            {
                enuResult.Property.ForeColor = Color.DarkGreen;
                enuResult.Property.DisplayName += " (Variable für Textindex)";
                enuResult.Property.Comment =
                    string.Format("Variable ist für einen Wertebereich von 1...{0} definiert", variable.ValueTexts.Count) + Environment.NewLine +
                    string.Join(Environment.NewLine, variable.ValueTexts.ToArray()).Shorten(100);
            }

            // Text-index variables get only the ValueTexts row. They return before the common
            // comment and the other rows are added.
            if (variable.ContentType == Variable.eContentType.ValueAsTextsIndex)
            {
                enuCurrent = addProperty<Variable>(enuResult, variable, "ValueTexts");
                return enuResult;
            }
            setVariableComment(enuResult, variable);

            // Contentype
            enuCurrent = addProperty<Variable>(enuResult, variable, "ContentType");
            enuCurrent.Property.Value.ResetDisplayedValues(true, getVariableContentTypes());
            // The content type can be changed only in develop mode.
            grid.ShowProperty(enuCurrent, AlleTec.MyGlobals.IsDevelopMode);

            // IsRangeChecked
            enuCurrent = addProperty<Variable>(enuResult, variable, "IsRangeChecked");
            // Only result variables offer IsRangeChecked. Inputs always show their range rows,
            // because the condition below is true whenever the variable is not a result.
            grid.ShowProperty(enuCurrent, variable.IsResult());

            switch (variable.ContentType)
            {
                case Variable.eContentType.DateTime:
                    enuCurrent = addProperty<Variable>(enuResult, variable, "MinimumDateTime");
                    grid.ShowProperty(enuCurrent, (!variable.IsResult() || variable.IsRangeChecked));
                    enuCurrent = addProperty<Variable>(enuResult, variable, "MaximumDateTime");
                    grid.ShowProperty(enuCurrent, (!variable.IsResult() || variable.IsRangeChecked));
                    break;
                case Variable.eContentType.ValueAsTextsIndex:
                // Index-type and complex-number variables get no range rows and no DefaultValue
                // row.
                case Variable.eContentType.ValueAsValuesIndex:
                case Variable.eContentType.ComplexNumber:
                    break;
                default:
                    // Number limits
                    enuCurrent = addProperty<Variable>(enuResult, variable, "Minimum");
                    grid.ShowProperty(enuCurrent, (!variable.IsResult() || variable.IsRangeChecked));
                    enuCurrent = addProperty<Variable>(enuResult, variable, "Maximum");
                    grid.ShowProperty(enuCurrent, (!variable.IsResult() || variable.IsRangeChecked));

                    // DefaultValues
                    enuCurrent = addProperty<Variable>(enuResult, variable, "DefaultValue");
                    // The DefaultValue row follows the exercise's UseDefaultValues setting, which
                    // showVariableDefaultValues later toggles for all variables.
                    grid.ShowProperty(enuCurrent, variable.Parent.UseDefaultValues);
                    break;
            }

            // Number with Unit
            // Get all Items for Combobox lists
            var phNames = (PhysicalQuantity.GetPhysicalQuantityDisplayNames(true, true)).ToArray();
            PhysicalQuantity physicalQuantity = PhysicalQuantity.GetPhysicalQuantityByName(variable.Unit.PhysicalQuantity().Name);
            string[] symbols = (physicalQuantity.GetAllSymbols(true)).ToArray();

            // PhysicalQuantity
            Localization.ReadProperty<Unit>("PhysicalQuantityType", ref categoryName, ref displayName, ref comment);
            // The quantity row is a managed string property rather than a bound member, so changes
            // reach only grid_PropertyChanged, which recognises the row by its Id.
            enuCurrent = grid.AppendManagedProperty(enuResult, 0, displayName, typeof(string), string.Empty, comment); 
            // The Id is read back as eID in grid_PropertyChanged.
            enuCurrent.Property.Id = (int)eID.VariableUnitPhysicalQuantityType;
            enuCurrent.Property.Tag = variable.Unit;
            enuCurrent.Property.Feel = grid.GetRegisteredFeel("list");
            enuCurrent.Property.Value.ResetDisplayedValues(true, phNames);
            enuCurrent.Property.Value.SetValue(variable.Unit.PhysicalQuantity().DisplayName);

            // Symbol
            Localization.ReadProperty<Unit>("Symbol", ref categoryName, ref displayName, ref comment);
            enuCurrent = grid.AppendManagedProperty(enuResult, 0, displayName, typeof(string), string.Empty, comment); 
            // The Id is read back as eID in grid_PropertyChanged.
            enuCurrent.Property.Id = (int)eID.VariableUnitSymbol;
            enuCurrent.Property.Tag = variable.Unit;
            enuCurrent.Property.Feel = grid.GetRegisteredFeel("list");
            enuCurrent.Property.Value.ResetDisplayedValues(true, symbols);
            enuCurrent.Property.Value.SetValue(variable.Unit.Symbol);
            // The symbol row is hidden when the quantity has only one unit, since there is nothing
            // to choose from.
            grid.ShowProperty(enuCurrent, (variable.Unit.PhysicalQuantity().Units.Count >1 ));

            // IsIncremented
            enuCurrent = addProperty<Variable>(enuResult, variable, "IsIncremented");

            // ValueIncrement
            enuCurrent = addProperty<Variable>(enuResult, variable, "ValueIncrement");
            grid.ShowProperty(enuCurrent, variable.IsIncremented);
            // Duration quantities offer time increments. DurationInMinutes rounds the increment to
            // 12 decimal places before setting it. All other quantities offer the numeric
            // increments in ascending order as strings.
            switch (variable.Unit.PhysicalQuantity().Type)
            {
                case(ePhysicalQuantityType.Duration):
                    enuCurrent.Property.Value.ResetDisplayedValues(true, TimeValue.GetDisplayedTimeIncrements());
                    enuCurrent.Property.Value.SetValue(variable.ValueIncrement);
                    break;
                case(ePhysicalQuantityType.DurationInMinutes):
                    enuCurrent.Property.Value.ResetDisplayedValues(true, TimeValue.GetDisplayedTimeIncrements());
                    enuCurrent.Property.Value.SetValue((Math.Round(variable.ValueIncrement,12)));
                    break;
                default:
                    string[] incs = NumberExtensions.Increments.OrderBy(i => i).Select(i => i.ToString()).ToArray();
                    enuCurrent.Property.Value.ResetDisplayedValues(false, incs);
                    enuCurrent.Property.Value.SetValue(variable.ValueIncrement);
                    break;
            }

            // IsRounded / IsRoundTolerable 
            enuCurrent = addProperty<Variable>(enuResult, variable, "IsRounded");
            enuCurrent = addProperty<Variable>(enuResult, variable, "DecimalPlaces");
            grid.ShowProperty(enuCurrent, variable.IsRounded);
            enuCurrent = addProperty<Variable>(enuResult, variable, "IsRoundTolerable");
            grid.ShowProperty(enuCurrent, variable.IsRounded);
            enuCurrent = addProperty<Variable>(enuResult, variable, "MaxRoundTolerance");
            // MaxRoundTolerance offers a fixed list of tolerances. Its visibility depends only on
            // IsRoundTolerable when it is built, whereas a later change to IsRounded also takes
            // IsRounded into account.
            enuCurrent.Property.Value.ResetDisplayedValues(false, NumberExtensions.MaxRoundTolerances);
            enuCurrent.Property.Value.SetValue(variable.MaxRoundTolerance);
            grid.ShowProperty(enuCurrent, variable.IsRoundTolerable);

            // Value
            enuCurrent = addProperty<Variable>(enuResult, variable, "Value");
            // Value, Values, ValueTexts and DisplayFormat are visible only in develop mode, and
            // the list rows only when their list is not empty.
            grid.ShowProperty(enuCurrent, (variable.Values != null && AlleTec.MyGlobals.IsDevelopMode));

            enuCurrent = addProperty<Variable>(enuResult, variable, "Values");
            grid.ShowProperty(enuCurrent, (variable.Values.Count > 0 && AlleTec.MyGlobals.IsDevelopMode));

            enuCurrent = addProperty<Variable>(enuResult, variable, "ValueTexts");
            grid.ShowProperty(enuCurrent, (variable.ValueTexts.Count > 0 && AlleTec.MyGlobals.IsDevelopMode));

            // DisplayFormat
            enuCurrent = addProperty<Variable>(enuResult, variable, "DisplayFormat");
            grid.ShowProperty(enuCurrent, AlleTec.MyGlobals.IsDevelopMode);


            // UserDisplayFormat
            enuCurrent = addProperty<Variable>(enuResult, variable, "UserDisplayFormat");
            return enuResult;
        }

        /// <summary>
        /// Adds a collapsed subcategory for a text content. Its German comment gives the number of
        /// entries. On failure it returns null after showing the error.
        /// </summary>
        private static PropertyEnumerator addTextContent(PropertyEnumerator enuParent, TextContent textContent)
        {
            try
            {
                // MetaData
                PropertyGrid grid = enuParent.Property.ParentGrid;
                PropertyEnumerator enu = addSubCategory<TextContent>(enuParent, textContent, "DisplayName", textContent.DisplayName);
                enu.Property.Comment = string.Format("Diese Liste beinhaltet {0} Einträge", textContent.Corpora.Count);
                grid.ExpandProperty(enu,false);

                // Mappings
                PropertyEnumerator enuCurrent = addProperty<TextContent>(enu, textContent, "TextContentType");
                enuCurrent.Property.Value.ResetDisplayedValues(true, TextContent.GetTextContentType());
                enuCurrent.Property.Value.SetValue(textContent.TextContentType);

                // Only user-defined text contents get an editable Corpora row; the other types
                // have fixed texts.
                if (textContent.TextContentType == TextContent.eTextContentType.UserDefined)
                {
                    addProperty<TextContent>(enu, textContent, "Corpora");
                }
                return enu;
            }
            catch (Exception e)
            {
                ShowMessage.Error(e, MethodBase.GetCurrentMethod());
                return null;
            }
        }

        /// <summary>
        /// Adds a collapsed subcategory for an equation. Its comment shows the ID, then the user's
        /// equation text "= result", or "(not defined)" when there is no result variable.
        /// </summary>
        private static PropertyEnumerator addEquation(PropertyEnumerator enuParent, Equation equation)
        {
            try
            {
                // MetaData
                PropertyGrid grid = enuParent.Property.ParentGrid;
                PropertyEnumerator enu = addSubCategory<Equation>(enuParent, equation, "DisplayName", equation.DisplayName);
                enu.Property.Comment = 
                    equation.ID.ToString().AddLF(1) +
                    equation.EquationTextUserInput + 
                    " = " + (equation.Result?.DisplayName ?? "(not defined)");
                grid.ExpandProperty(enu, false);

                // Mappings
                addProperty<Equation>(enu, equation, "Note");
                // CalcDegree is offered only when the parser text contains sin, cos or tan not
                // followed by an h, ignoring case. For example, "sin(x)" adds the row but
                // "tanh(x)" does not.
                if (Regex.IsMatch(equation.EquationTextForParser, @"(sin|cos|tan)(?!H)", RegexOptions.IgnoreCase))
                    addProperty<Equation>(enu, equation, "CalcDegree");
                addProperty<Equation>(enu, equation, "CalcCountMax");
                // The counters and the ID are added disabled because they are not meant to be
                // edited.
                addProperty<Equation>(enu, equation, "CalcCount", false);
                addProperty<Equation>(enu, equation, "CalcCountCumulate", false);
                addProperty<Equation>(enu, equation, "ID", false);
                return enu;
            }
            catch (Exception e)
            {
                ShowMessage.Error(e, MethodBase.GetCurrentMethod());
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the grid for a project: its metadata, an exercise list with read-only points,
        /// and a disabled worksheet list. grid.Tag holds the project. EndUpdate is outside the try,
        /// so the grid leaves update mode even when building fails part-way.
        /// </summary>
        public static void AddProject(PropertyGrid grid, Project projekt)
        {
            grid.BeginUpdate();
            grid.Clear();
            grid.Tag = projekt;
            try
            {
                var enuProject = addRootCategory<Project>(grid, projekt, "DisplayName", projekt.DisplayName);
                addMetaDatas(enuProject, projekt);
                var enuExercises = addRootCategory<Project>(grid, null, "Exercises", "Einzelaufgaben");
                foreach (Exercise e in projekt.Exercises)
                {
                    var enu = addSubCategory<Exercise>(enuExercises, e, "DisplayName", e.DisplayName);
                    // Ties the exercise row's disabled state to the exercise's Enabled member.
                    grid.SetManuallyDisabled(enu, e, "Enabled");
                    addProperty<Exercise>(enu, e, "PointsMax", false);
                }
                var enuWorksheets = addRootCategory<Project>(grid, null, "Worksheets", "Editierbare Aufgabenblätter");
                grid.EnableProperty(enuWorksheets, false);
                foreach (Worksheet w in projekt.Worksheets)
                {
                    var enu = addSubCategory<Project>(enuWorksheets, w, "DisplayName", w.DisplayName);
                    // Exercises inside a worksheet are numbered from 1, for example "  1. Name",
                    // in the order of w.Exercises.
                    int n = 0;
                    foreach (Exercise e in w.Exercises)
                    {
                        n++;
                        addSubCategory<Exercise>(enu, e, "DisplayName", string.Format("  {0}. {1}", n, e.DisplayName));
                    }
                    addProperty<BasicExercise>(enu, w, "PointsMax", false);
                }
            }
            catch (Exception e)
            {
                ShowMessage.Error(e, MethodBase.GetCurrentMethod());
            }
            grid.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the grid for one exercise and returns its root category, or null if building
        /// failed at that point. grid.Tag holds the exercise, which grid_PropertyChanged uses to
        /// rebuild the grid after a change of quantity.
        /// </summary>
        public static PropertyEnumerator AddExercise(PropertyGrid grid, Exercise exercise, string selectName = null)
        {
            grid.BeginUpdate();
            grid.Clear();
            PropertyEnumerator enuExercise = null;
            grid.Tag = exercise;
            try
            {
                // Exercisename
                enuExercise = addRootCategory<Exercise>(grid, exercise, "DisplayName", exercise.DisplayName);

                addMetaDatas(enuExercise, exercise);
                var enuVariables = addRootCategory<Exercise>(grid, null, "Variables", "Variablen");

                // Orders the variables so that non-text-index variables come first, inputs before
                // results (false sorts before true), then by name. For example, input "b", result
                // "a" and text index "c" end up as b, a, c.
                IOrderedEnumerable<Variable> variables =
                    exercise.Variables.OrderBy(v => v.ContentType == Variable.eContentType.ValueAsTextsIndex)
                    .ThenBy(v=>v.IsResult())
                    .ThenBy(v => v.DisplayName);

                foreach (Variable v in variables)
                {
                    var enuVar = addVariable(enuVariables, v);
                    // Every variable category starts collapsed.
                    grid.ExpandProperty(enuVar, false);
                }

                var enuTextContents = addRootCategory<Exercise>(grid, null, "TextContents", "Zufallstexte");
                // The random-texts category ("Zufallstexte") is hidden when the exercise has no
                // text contents.
                grid.ShowProperty(enuTextContents, (exercise.TextContents.Count > 0));
                foreach (TextContent t in exercise.TextContents)
                {
                    addTextContent(enuTextContents, t);
                }

                var enuEquations = addRootCategory<Exercise>(grid, null, "Equations", "Gleichungen");
                foreach (Equation v in exercise.Equations)
                {
                    var enu = addEquation(enuEquations, v);
                    // Ties each equation row's disabled state to the equation's Enabled member.
                    grid.SetManuallyDisabled(enu, v,"Enabled");
                }
            }
            catch (Exception e)
            {
                ShowMessage.Error(e, MethodBase.GetCurrentMethod());
            }

            // After the rebuild, the row with the given property name is looked up by name when a
            // name is passed.
            if (!string.IsNullOrWhiteSpace(selectName))
            {
                grid.FindEnumeratorByPropertyName(selectName, true, true);
            }
            grid.EndUpdate();
            return enuExercise;
        }
    }
}
