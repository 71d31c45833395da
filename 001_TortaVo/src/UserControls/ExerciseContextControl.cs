/*
 * Edits one exercise through three rich-text editors (exercise, solution, note) wrapped by
 * EditorTools, a property grid listing the exercise's elements, and an equation grid in which each
 * filled row carries its Equation in Tag. All work happens on currentExercise, a copy made by
 * setExercise, while originalExercise keeps the source so that accepting can replace it in the
 * project or add a new exercise. Typing in the grid flows through the editor Leave handlers into
 * readEquationGridInput, which creates or updates the Equation and may create variables.
 * writeEquationGrid rebuilds the rows from currentExercise.Equations and ends with one empty input
 * row. Ribbon commands arrive through HandleAction, and almost every handler reads
 * currentExercise, so setExercise or the open action must have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using VisualHint.SmartPropertyGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using TXTextControl;
using AlleTec.Extensions;
using System.Drawing;
using Point = System.Drawing.Point;
using Padding = DevComponents.DotNetBar.SuperGrid.Style.Padding;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;
using TortaVo.ControlTools;
using TortaVo.Core;
using AlleTec;
using System.ComponentModel;
using AlleTec.Forms;
using AlleTec.System2.Math2;
using AlleTec.System2;
using System.Collections;
using AlleTec.TXTextControl2;
using static TortaVo.MyVars;
namespace TortaVo.UserControls
{
	public partial class ExerciseContextControl : UserControl, IEditorGroup
	{
		/// <summary>
		/// These indices must match the order in which createStructureEquationGrid adds the
		/// columns. colCount is the fifth column ("Zähler"), not the number of columns.
		/// </summary>
		private const int colEquationText = 0;
		private const int colResultDisplayName = 1;
		private const int colResultSIValue = 2;
		private const int colResultValue = 3;
		/// <summary>
		/// writeEquationGrid fills this column with CalcCountCumulate as text; the user cannot edit
		/// it.
		/// </summary>
		private const int colCount = 4;

		/// <summary>
		/// Null means the exercise being edited is new, so the closing accept adds it to the
		/// project instead of replacing one. Only setExercise sets it; the open action leaves its
		/// previous value in place.
		/// </summary>
		private TortaVo.Core.Exercise originalExercise { get; set; }
		/// <summary>
		/// Working copy that every handler reads and changes; setExercise and the open action
		/// replace it.
		/// </summary>
		private TortaVo.Core.Exercise currentExercise { get; set; }

		/// <summary>
		/// Returns the edit control of the active cell's column, or null through the
		/// null-conditional chain when no cell is active. The menu handlers use it to write into
		/// the cell being edited.
		/// </summary>
		private DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl getCurrentGridEditor()
		{
			GridColumn column = gridEquations.PrimaryGrid.ActiveCell?.GridColumn;
			return (GridTextBoxXEditControl)column?.EditControl;
		}

		/// <summary>Context für die Controls mit der Aufgabenstellung </summary>
		public EditorTools Editors { get; set; }

		/// <summary>
		/// Hooks handlers onto buttons of MyVars.MainGUI, so the main window must exist before this
		/// control is built, and each instance adds its own handlers to those buttons.
		/// </summary>
		public ExerciseContextControl()
		{
			// This call is required by the designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.
			Dock = DockStyle.Fill;
			// Editors receives the three editors, the tab control and the three tab items in
			// exercise, solution, note order.
			Editors = new EditorTools(TortaVo.MyVars.eContextType.Exercise, 
				editorExercise, editorSolution, editorNote,
				tabsEditors, tabExercise, tabSolution, tabNote);
			// Panel sizes are recomputed each time the control becomes visible, so they follow the
			// current main window size.
			this.VisibleChanged += (sender, e) =>
			{
				if (this.Visible)
				{
					// Starts from 30 percent of the main window width and passes it through
					// GetMinimum with 280; a 1200 pixel wide window gives a raw value of 360.
					expandExersice.Width = ((int)(MyVars.MainGUI.Width * 0.3)).GetMinimum(280);
					// Starts from a quarter of the splash label's height and passes it through
					// GetMaximum with 150; a height of 800 gives a raw value of 200.
					expandEquation.Height = ((int)(MyVars.MainGUI.splashLabel.Height * 0.25)).GetMaximum(150);
					// Reruns the tab-change logic with null arguments so the selected editor
					// matches the visible tab again.
					Editors.TabsEditors_SelectedTabChanged(null, null);
				}
			};

			//Einfügen von Kontext-Schnipsel
			MyVars.MainGUI.btnInsertRandomText.PopupOpen += (a, c) =>
			{
				// The submenu is only shown when the exercise has at least one text content, and
				// it is rebuilt on every opening so it lists the current entries.
				MyVars.MainGUI.btnInsertTextContents.Visible = currentExercise.TextContents.Count() > 0;
				MyVars.MainGUI.btnInsertTextContents.SubItems.Clear();

				foreach (var textContent in currentExercise.TextContents)
				{
					// Each button captures its own textContent; the click inserts the field into
					// whatever editor is selected at click time.
					var button = new ButtonItem("", textContent.DisplayName);
					MyVars.MainGUI.btnInsertTextContents.SubItems.Add(button);
					button.Click += (f, l) =>
					{
						var editor = MyVars.CurrentEditors.SelectedEditor;
						FieldObject.CreateTextContentField(editor, textContent);
					};
				}
			};

			//Einfügen von Variablen 
			MyVars.MainGUI.btnInsertExerciseVariable.PopupOpen += (a, c) =>
			{
				// addVariableButtons picks its variable list and click action from the parent
				// button's Name, so one method serves this menu and the next three.
				addVariableButtons(MyVars.MainGUI.btnInsertExerciseVariable);
			};


			//Einfügen von Gleichungen
			MyVars.MainGUI.btnInsertExerciseCalcText.PopupOpen += (a, c) =>
			{
				addVariableButtons(MyVars.MainGUI.btnInsertExerciseCalcText);
			};

			//Einfügen von Variablen und Funktionen in die Gleichungstabelle
			btnInsertEquationGridVariables.PopupOpen += (a, c) =>
			{
				addVariableButtons(btnInsertEquationGridVariables);
			};
			btnInsertEquationGridFunctions.PopupOpen += (a, c) =>
			{
				// The function list is rebuilt on every opening, like the variable menus.
				addParserFunctionButtons(btnInsertEquationGridFunctions);
			};

			//Variablenbezeichnungen
			MyVars.MainGUI.btnShowDisplayName.CheckedChanged += (a, c) =>
			{
				// Either toggle rewrites all fields in all work editors, setting or clearing the
				// DisplayName flag according to its own checked state.
				showDisplayNames(currentExercise, MyVars.MainGUI.btnShowDisplayName.Checked);
			};
			MyVars.MainGUI.btnShowDisplayNameValue.CheckedChanged += (a, c) =>
			{
				showDisplayNames(currentExercise, MyVars.MainGUI.btnShowDisplayNameValue.Checked);
			};
			//Aufruf von Funktionen
			btnRefreshGrid.Click += (a, c) =>
			{
				// Rebuilds the whole property grid from currentExercise.
				PropertyGrid2.AddExercise(spgExercise, currentExercise);
			};
			expandEquation.ExpandedChanged += (sender, e) =>
			{
				// A disabled splitter cannot be dragged, so the collapsed panel can only be
				// reopened through its title.
				splitterEquation.Enabled = expandEquation.Expanded;
			};
			expandExersice.ExpandedChanged += (sender, e) =>
			{
				splitterExercise.Enabled = expandExersice.Expanded;
			};
			gridEquations.PreRenderCell += AlleTec.DevComponents2.DotNetBar2.SuperGrid_PreRenderCell;
			gridEquations.PreRenderRow += AlleTec.DevComponents2.DotNetBar2.SuperGrid_PreRenderRow;


			// Builds the columns and the first empty row; writeEquationGrid with init true repeats
			// this later.
			createStructureEquationGrid();
			PropertyGrid2.InitializePropertyGrid(spgExercise);
		}

		/// <summary>
		/// Clears rows and columns, sets panel behaviour, adds the five columns in index order and
		/// one empty input row. The order of the addColumn calls must match the col* constants,
		/// because every other method reads cells by those indices.
		/// </summary>
		private void createStructureEquationGrid()
		{
			GridPanel panel = gridEquations.PrimaryGrid;
			panel.Rows.Clear();
			panel.Columns.Clear();

			// Cell padding is 6 on left and right by default; the two text columns later get 6 on
			// the left only.
			var padding = new Padding(6, 0, 6, 0);
			var font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point);

			panel.AllowRowResize = true;
			panel.AutoSelectNewBoundRows = true;
			panel.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;
			panel.DefaultVisualStyles.CellStyles.Default.Font = font;
			panel.DefaultVisualStyles.CellStyles.Default.Padding = padding;
			panel.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = font.SetBold();

			// Editing starts on a key press or a single click, which fires the column editor's
			// Enter handler.
			panel.KeyboardEditMode = KeyboardEditMode.EditOnKeyPress;
			panel.MouseEditMode = MouseEditMode.SingleClick;
			panel.RowDragBehavior = RowDragBehavior.GroupMove;
			panel.RowFocusMode = RowFocusMode.LastRow;
			// Whole rows are selected; the delete and optimise actions work on ActiveRow.
			panel.SelectionGranularity = SelectionGranularity.RowWithCellHighlight;

			panel.DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleLeft;
			padding = new Padding(6, 0, 0, 0);
			var column = addColumn(colEquationText);
			column.CellStyles.Default.Padding = padding;
			column = addColumn(colResultDisplayName);
			column.CellStyles.Default.Padding = padding;
			addColumn(colResultSIValue);
			addColumn(colResultValue);
			addColumn(colCount);

			// readEquationGridInput parses RowHeaderText into the equation ID, so headers of input
			// rows must be plain numbers such as "1".
			GridRow row = panel.NewRow();
			row.RowHeaderText = "1";
			panel.Rows.Add(row);
		}

		/// <summary>
		/// Creates one column named after its index, for example "2", and configures it for its
		/// role. Both text columns hook handlers on their single edit control, which belongs to the
		/// column, so the handlers find the edited row through EditorCell.
		/// </summary>
		private GridColumn addColumn(int column)
		{
			GridPanel panel = gridEquations.PrimaryGrid;
			GridColumn gridcolumn = new GridColumn(column.ToString());
			panel.Columns.Add(gridcolumn);
			// Sorting is off because row order carries the equation IDs, which
			// gridEquations_RowMoved derives from row positions.
			gridcolumn.ColumnSortMode = ColumnSortMode.None;
			// Values written by code do not mark the row dirty; readEquationGridInput also clears
			// RowDirty after its own writes.
			gridcolumn.MarkRowDirtyOnCellValueChange = false;

			switch (column)
			{
				case colEquationText:
					gridcolumn.HeaderText = "Gleichungstext";
					gridcolumn.ToolTip = "Zur Berechnung werden Variablen in SI-Basiseinheiten umgerechnet. " +
						"Das Ergebnis wird in der SI-Basiseinheit zurückgegeben und dann umgerechnet.";
					gridcolumn.EditorType = typeof(GridTextBoxXEditControl);
					gridcolumn.RenderType = typeof(GridTextBoxXEditControl);
					gridcolumn.CellStyles.Default.AllowWrap = Tbool.True;
					gridcolumn.AutoSizeMode = ColumnAutoSizeMode.AllCells;
					// One edit control serves every cell of this column, so these handlers fire
					// for whichever row is being edited.
					var editor = (GridTextBoxXEditControl)gridcolumn.EditControl;
					editor.Leave += (a, c) =>
					{
						// An emptied cell gets back the text saved in Tag on Enter; for example
						// entering "a*b", clearing it and leaving restores "a*b", so an equation
						// text cannot be wiped this way.
						if (string.IsNullOrWhiteSpace(editor.Text)) editor.Text = editor.Tag?.ToString().Trim();
						// Reverses the button states set on Enter: calculating and optimising are
						// allowed again, inserting variables or functions is not.
						btnOptimzeEquation.Enabled = true;
						btnInsertEquationGridVariables.Enabled = false;
						btnInsertEquationGridFunctions.Enabled = false;
						btnCalcEquationsGrid.Enabled = true;
						// The trimmed text must reach the cell before checkLastEmptyRow and
						// readEquationGridInput, because both read the cell values, not the
						// editor.
						panel.ActiveCell.Value = editor.Text.Trim();
						MyVars.MainGUI.rpanExerciseEditor.Enabled = true;
						checkLastEmptyRow(panel);
						readEquationGridInput(editor.EditorCell.GridRow);
					};
					// While an equation is typed, only the insert menus are usable; Tag keeps the
					// text as it was on entry for the restore in Leave.
					editor.Enter += (a, c) =>
					{
						btnOptimzeEquation.Enabled = false;
						btnInsertEquationGridVariables.Enabled = true;
						btnInsertEquationGridFunctions.Enabled = true;
						btnCalcEquationsGrid.Enabled = false;
						editor.Tag = editor.Text;
					};
					editor.KeyDown += (sender, e) =>
					{
					};
					// Right-clicking the editor opens the variable context menu, whose entries are
					// rebuilt on each opening.
					barContextEquationText.SetContextMenuEx(editor, btnContextEquationGridVariables);
					barContextEquationText.PopupOpen += (a, c) =>
					{
						addVariableButtons(btnContextEquationGridVariables);
					};
					break;
				case colResultDisplayName:
					gridcolumn.HeaderText = "Ergebnisvariable";
					gridcolumn.ToolTip = "Name der Variable, die das Ergebnis enthält.";
					gridcolumn.EditorType = typeof(GridTextBoxXEditControl);
					gridcolumn.RenderType = typeof(GridTextBoxXEditControl);
					editor = gridcolumn.EditControl as GridTextBoxXEditControl;
					// The ribbon and property grid are disabled while a result name is typed and
					// enabled again on Leave.
					editor.Enter += (a, c) =>
					{
						MyVars.MainGUI.ribbonMain.Enabled = false;
						spgExercise.Enabled = false;
					};
					editor.Leave += (a, c) =>
					{
						// Same order as the text column: write the trimmed value, add an input row
						// if needed, then parse the row.
						panel.ActiveCell.Value = editor.Text.Trim();

						MyVars.MainGUI.ribbonMain.Enabled = true;
						spgExercise.Enabled = true;
						checkLastEmptyRow(panel);
						readEquationGridInput(editor.EditorCell.GridRow);
					};
					barContextEquationResult.SetContextMenuEx(editor, btnContextEquationGridResults);
					barContextEquationResult.PopupOpen += (a, c) =>
					{
						addVariableButtons(btnContextEquationGridResults);
					};
					break;

				// Read-only; only writeEquationGrid fills it, with the result's SIValue.
				case colResultSIValue:
					gridcolumn.HeaderText = "Ergebnis in SI";
					gridcolumn.ToolTip = "Gleichungsergebnis im SI-Einheitensystem (kg m s)";
					gridcolumn.AllowEdit = false;
					gridcolumn.CellStyles.Default.Alignment = Alignment.MiddleRight;
					gridcolumn.MarkRowDirtyOnCellValueChange = false;
					break;
				case colResultValue:
					gridcolumn.HeaderText = "Ergebnis";
					gridcolumn.ToolTip = "Gleichungsergebnis in der festgelegten Einheit.";
					gridcolumn.AllowEdit = false;
					gridcolumn.CellStyles.Default.Alignment = Alignment.MiddleRight;
					gridcolumn.MarkRowDirtyOnCellValueChange = false;
					break;
				// Read-only count column; despite the constant's name it holds a count value, not
				// the number of columns.
				case colCount:
					gridcolumn.HeaderText = "Zähler";
					gridcolumn.ToolTip = " Durchschnittliche Anzahl der Berechnungen ";
					gridcolumn.AllowEdit = false;
					gridcolumn.CellStyles.Default.Alignment = Alignment.MiddleRight;
					gridcolumn.MarkRowDirtyOnCellValueChange = false;
					break;
				default:
					break;
			}
			return gridcolumn;
		}

		/// <summary>An der letzten Zeile wird auf Eingabe geprüft und ggfls. eine neue Zeile erstellt</summary>
		/// <param name="grid"></param>
		private void checkLastEmptyRow(GridPanel grid)
		{
			// Expects at least one row, which createStructureEquationGrid and writeEquationGrid
			// always leave. If the last row is still empty in both text and result name it remains
			// the input row; otherwise a new row is added, for example a fourth row headed "4"
			// after three filled rows.
			GridRow lastRow = (GridRow)grid.Rows.Last();
			if (string.IsNullOrEmpty(lastRow.Cells[colEquationText].Value?.ToString()) && string.IsNullOrEmpty(lastRow.Cells[colResultDisplayName].Value?.ToString())) return;

			GridRow newRow = grid.NewRow();
			newRow.RowHeaderText = (grid.Rows.Count + 1).ToString();
			grid.Rows.Add(newRow);
		}

		/// <summary>Mit der Entf-Taste wird die ausgewählte Gleichung gelöscht</summary>
		private void gridEquations_KeyDown(object sender, KeyEventArgs e)
		{
			// Input rows have no Tag and are ignored. Delete removes the equation unless its
			// result variable is shown in a text field or Parent.RemoveEquation refuses; the grid
			// rows are then rebuilt without recreating the columns.
			var equation = (TortaVo.Core.Equation)gridEquations.ActiveRow.Tag;
			if (equation == null) return;
			if (e.KeyCode != Keys.Delete) return;
			if (isResultVariableUsedInField(equation)) return;
			if (!equation.Parent.RemoveEquation(equation)) return;
			writeEquationGrid(false);
			PropertyGrid2.AddExercise(spgExercise, equation.Parent);
		}

		private void gridEquations_RowMoving(object sender, GridRowMovingEventArgs e)
		{
			// The trailing input row has no Tag and must stay last, so moving it is cancelled.
			if (e.GridRow.Tag == null)
			{
				//das Ende der Tabelle soll sich nicht verschieben lassen 
				e.Cancel = true;
			}
			else
			{
				TortaVo.Core.Equation eq = (TortaVo.Core.Equation)e.GridRow.Tag;
				// DestIndex is zero-based while equation IDs start at 1; dropping a row at index 2
				// asks IsReorderable(3).
				int id = e.DestIndex + 1;
				if (!(eq.IsReorderable(id))) e.Cancel = true;
			}
		}

		private void gridEquations_RowMoved(object sender, GridRowMovedEventArgs e)
		{
			// Renumbers every row header 1 to n in display order and sets each equation's ID to
			// its new position; the input row gets a header but has no equation.
			int count = 0;
			foreach (GridRow grid in e.GridPanel.Rows)
			{
				count++;
				grid.RowHeaderText = count.ToString();
				TortaVo.Core.Equation eq = (TortaVo.Core.Equation)grid.Tag;
				if (eq != null) eq.ID = count;
			}
			// Display names are refreshed after the IDs change, then the property grid is rebuilt.
			currentExercise.RefreshDisplayNames();
			PropertyGrid2.AddExercise(spgExercise, currentExercise);
		}

		/// <summary>Hebt die Felder des ausgewählten Elements in den Editoren hervor</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void spgExercise_PropertySelected(object sender, PropertySelectedEventArgs e)
		{
			// When the selected entry yields no element, every editor gets
			// SetFieldHighlightMode(true); otherwise each editor gets false together with only the
			// fields bound to that element.
			var bas = e.PropertyEnum.GetBasic();
			foreach (var editor in Editors.WorkEditors.Values)
			{
				if (bas == null)
				{
					editor.SetFieldHighlightMode(true);
				}
				else
				{
					var fields = FieldObject.GetAllFieldObjects(editor, null, bas);
					editor.SetFieldHighlightMode(false, fields.Select(f => f.Field));
				}
			}
		}

		/// <summary> Click in der Schaltfläche von SuperGrid oder PropertyGrid </summary>
		/// <param name="sender">Code 
		/// </param><param name="e"></param>
		private void buttonsEquation_Click(object sender, EventArgs e)
		{
			// Dispatches on the item's Name rather than its reference, so HandleAction can forward
			// the ribbon buttons btnExerciseCalc and btnExerciseRandomize here. The equation is
			// null for the input row or when no row is active.
			var grid = gridEquations.PrimaryGrid;
			var equation = (TortaVo.Core.Equation)grid.ActiveRow?.Tag;
			BaseItem button = (BaseItem)sender;
			switch (button.Name)
			{
				case "btnDeleteEquationSelected":
				case "btnDeleteEquationAll":
					// Deleting all needs confirmation and clears the list without checking text
					// fields; the grid is rebuilt even when the user cancels.
					if (sender == btnDeleteEquationAll)
					{
						string message = "Sollen alle Gleichungen endgültig gelöscht werden? "
							+ "Textfelder mit Ergebnisvariablen ändern sich dann nicht mehr.";
						if (ShowMessage.QuestionOkCancel2(message) == DialogResult.OK) currentExercise.Equations.Clear();
					}
					else
					{
						// Same guards as the Delete key: an input row, a result variable shown in
						// a text field, or a refused removal stop the action.
						if (equation == null) return;
						if (isResultVariableUsedInField(equation)) return;
						if (!currentExercise.RemoveEquation(equation)) return;
					}
					// init true recreates the columns as well as the rows.
					writeEquationGrid(true);
					PropertyGrid2.AddExercise(spgExercise, currentExercise);
					break;
				case "btnExerciseCalc":
				case "btnCalcEquationsGrid":
					// The default is a full calculation. The grid button limits it to variables,
					// and the main button drops the flag of each unchecked box.
					var calcMode = TortaVo.Core.Exercise.eCalcModes.ALL;
					if (sender == btnCalcEquationsGrid) calcMode = TortaVo.Core.Exercise.eCalcModes.Variables;
					else if (sender == MyVars.MainGUI.btnExerciseCalc && !MyVars.MainGUI.chkExerciseVariablesCalc.Checked)
						calcMode = calcMode.ResetFlag(TortaVo.Core.Exercise.eCalcModes.Variables);
					if (sender == MyVars.MainGUI.btnExerciseCalc && !MyVars.MainGUI.chkExerciseTextContentsCalc.Checked)
						calcMode = calcMode.ResetFlag(TortaVo.Core.Exercise.eCalcModes.TextContents);

					// The wait cursor spans the calculation and the field refresh; Close ends it.
					var wait = new ShowWaitCursor();
					currentExercise.Calculate(calcMode);
					// The grid is only rewritten when the Variables flag survived; for example the
					// main button with its variables box unchecked calculates text contents only
					// and leaves the grid as it is.
					if (calcMode.HasFlag(TortaVo.Core.Exercise.eCalcModes.Variables)) writeEquationGrid(false);
					Editors.RefreshFields(currentExercise, false);
					wait.Close();
					break;
				case "btnOptimzeEquationSelected":
				case "btnOptimzeEquationAll":
					// Optimising all first computes result ranges for the whole exercise, then
					// caps each used equation's calculation count at 1000; the selected variant
					// does the same for one equation and does nothing on the input row. The grid
					// is not rewritten here.
					if (sender == btnOptimzeEquationAll)
					{
						currentExercise.CalculateResultsRange();
						var eqList = currentExercise.GetUsedEquations();
						foreach (var eq in eqList)
						{
							eq.OptimizeCalcCountMax(1000);
						}
					}
					else
					{
						if (equation == null) return;
						currentExercise.CalculateResultsRange(equation);
						equation.OptimizeCalcCountMax(1000);
					}
					break;
				case "btnExerciseRandomize":
					// Every variable and text content is released from its fixed value and given a
					// new random one; LastCalculationsOK is cleared and the text fields refreshed,
					// while the equation grid keeps its old results.
					foreach (var var in currentExercise.Variables)
					{
						var.IsValueFixed = false;
						var.Randomize();
					}
					foreach (var var in currentExercise.TextContents)
					{
						var.IsValueFixed = false;
						var.Randomize();
					}

					currentExercise.LastCalculationsOK = false;
					Editors.RefreshFields(currentExercise, false);
					break;
				default:
					break;
			}
		}

		/// <summary> Click in der Schaltfläche von SuperGrid oder PropertyGrid </summary>
		/// <param name="sender">Code 
		/// </param><param name="e"></param>
		private void buttonsPropertyGrid_Click(object sender, EventArgs e)
		{
			// Handles the variable menu of the property grid by item Name.
			TortaVo.Core.Variable variable;
			switch ((sender as BaseItem).Name)
			{
				case "btnCreateVariable":
					// After adding the variable the grid is rebuilt so its enumerator exists; if
					// it still cannot be found and selected, the user is told and the hint about
					// checking properties is skipped.
					variable = currentExercise.AddNewVariable();
					PropertyGrid2.AddExercise(spgExercise, currentExercise);
					PropertyEnumerator enumVariable = spgExercise.FindEnumeratorByTagObjekt(variable, select: true, expand: true);
					if (enumVariable == null)
					{
						string message = "Es ist ein Problem beim Anlegen der Variablen " + variable.DisplayName + " aufgetreten.";
						ShowMessage.Information(message);
						return;
					}
					ShowMessage.Information("Bitte die Eigenschaften der Variablen " + variable.DisplayName + " überprüfen und ggfls. anpassen.");
					break;
				case "btnImportVariable":
					break;
				case "btnExportVariable":
					variable = spgExercise.SelectedPropertyEnumerator.GetVariable();
					if (variable == null) return;
					break;
				case "btnCopyVariableProperty":
					variable = spgExercise.SelectedPropertyEnumerator.GetVariable();
					// Tag acts as the clipboard and is overwritten even with null, so a failed
					// copy also discards the previously copied variable.
					btnCopyVariableProperty.Tag = variable;
					if (variable == null)
					{
						string message = "Es muss eine Variable ausgewählt werden (Name selektieren).";
						ShowMessage.Information(message);
					}
					else
					{
						// The paste item is only enabled after a variable was copied; its tooltip
						// names that variable.
						btnPasteVariableProperty.Enabled = true;
						btnPasteVariableProperty.Tooltip = "Im Moment befindet sich die Variable " + variable.DisplayName + " zum Kopieren in der Zwischenablage";

						string message = "Die Eigenschaften dieser Variablen befindet sich in der Zwischenablage.";
						spgExercise.SelectedPropertyEnumerator.Property.Comment = message;
					}
					break;
				case "btnPasteVariableProperty":
					// A paste without a copied variable, or a CopyProperties returning false, ends
					// silently without refreshing the grid.
					var copyVariable = btnCopyVariableProperty.Tag as TortaVo.Core.Variable;
					if (copyVariable == null) return;
					var destVariable = spgExercise.SelectedPropertyEnumerator.GetVariable();
					if (destVariable == null)
					{
						string message = "Es muss eine Zielvariable ausgewählt werden (auf den Namen klicken).";
						ShowMessage.Information(message);
						return;
					}
					if (!copyVariable.CopyProperties(destVariable)) return;
					PropertyGrid2.AddExercise(spgExercise, currentExercise);
					// The target is reselected by Name after the rebuild, because rebuilding
					// replaces the enumerators.
					spgExercise.FindEnumeratorByPropertyName(destVariable.Name, select: true, expand: true);
					break;
				case "btnDuplicateVariable":
					variable = spgExercise.SelectedPropertyEnumerator.GetVariable();
					if (variable == null) return;
					// AddNewVariable is given the source's DisplayName; the message reports the
					// name the new variable actually carries.
					TortaVo.Core.Variable newVariable = currentExercise.AddNewVariable(variable.DisplayName);
					variable.CopyProperties(newVariable);
					newVariable.Parent = variable.Parent;
					ShowMessage.Information("Die Variable wurde und dem Namen " + newVariable.DisplayName.AddHtmlTag("b") + " neu angelegt");
					PropertyGrid2.AddExercise(spgExercise, currentExercise);
					spgExercise.FindEnumeratorByPropertyName(newVariable.Name, select: true, expand: true);
					break;
				default:
					break;
			}
		}

		/// <summary> Klick auf eine beliebige Schaltfläche wurde gedrückt.</summary>
		/// <param name="sender"></param>
		public MyGlobals.eFunctionResult HandleAction(DevComponents.DotNetBar.BaseItem sender)
		{
			// Dispatches ribbon commands by Name and returns NotImplemented for unknown names. The
			// field under the selected editor's input position is read before the switch. Cases
			// that return early skip the common tail, which refreshes the selected editor and
			// rebuilds the property grid.
			bool btnVisible = true; string message = string.Empty;
			var editor = Editors.SelectedEditor;
			var field = editor.ApplicationFields.GetItem();
			switch (sender.Name)
			{
				case "btnStartExerciseNew":
					setExercise(null);
					break;
				case "btnExerciseClosingAccept":
				case "btnExerciseClosingCancel":
					// On accept, fields are refreshed with display names off before the editors
					// are saved into the exercise, which is then added to the project or replaces
					// originalExercise.
					if (sender == MyVars.MainGUI.btnExerciseClosingAccept)
					{
						MyVars.MainGUI.btnShowDisplayName.Checked = false;
						Editors.RefreshFields(currentExercise, false);

						if (originalExercise == null)
						{
							MyVars.CurrentProject.AddExercise(currentExercise);
						}
						else if (originalExercise != null)
						{
							MyVars.CurrentProject.ReplaceExercise(originalExercise, currentExercise);
						}
						Editors.SaveAllEditors(currentExercise);
						Editors.SelectedEditorType = MyVars.eEditorType.Exercise;
					}
					// Accept and cancel both clear the editors, the property grid and all grid
					// rows, and switch the context back to Project.
					expandEquation.Expanded = true;
					Editors.ResetAllEditorContents();
					spgExercise.Clear();
					gridEquations.PrimaryGrid.Rows.Clear();
					MyVars.CurrentContextType = MyVars.eContextType.Project;
					// Both accept and cancel reach this block, so the project grid and project
					// output are rebuilt either way.
					if (btnVisible | sender.Name == "btnExerciseClosingAccept")
					{
						PropertyGrid2.AddProject(MyVars.MainGUI.spgProject, MyVars.CurrentProject);
						MyVars.CurrentProject.RefreshProjectOutput(MyVars.CurrentEditors);
					}

					MyVars.CurrentEditors.SelectedEditorType = MyVars.eEditorType.Exercise;
					break;
				case "btnApplicationProjektOpen":
				case "btnMainElementOpen":
					// A null result from BasicExercise.Load ends the action with Nothing.
					// originalExercise keeps whatever value it had.
					Exercise exercise = BasicExercise.Load(string.Empty, "Exercise") as Exercise;
					if (exercise == null) return MyGlobals.eFunctionResult.Nothing;
					currentExercise = exercise;
					Editors.LoadAllEditors(currentExercise);
					Editors.SelectedEditorType = MyVars.eEditorType.Exercise;

					Editors.SelectedEditor.Select(int.MaxValue, 0);
					MyVars.MainGUI.btnShowDisplayName.Checked = false;
					writeEquationGrid();
					break;
				case "btnMainProjectSave":
				case "btnApplicationProjektSave":
				case "btnApplicationProjektSaveAs":
					Editors.SaveAllEditors(currentExercise);
					// Only the SaveAs button passes true; the editors are saved into the exercise
					// first so the saved file holds their current contents.
					currentExercise.Save(sender == MyVars.MainGUI.btnApplicationProjektSaveAs);
					break;
				case "btnExerciseToHTML":
					Editors.SaveAllEditors(currentExercise);
					MainControler.MainHandler.ExportElementToHTML(currentExercise);
					break;
				case "btnExerciseTextCleaner":
					// The cleaner runs as one undo action; returning Proceed here skips the common
					// refresh at the end.
					using (var frm = new frmTextCleaner(TextCleaner.eCleanUpTypes.All))
					{
						frm.ShowDialog(MyVars.MainGUI);
						if (frm.DialogResult == DialogResult.Cancel) return MyGlobals.eFunctionResult.Cancel;

						editor.BeginUndoAction("Clean");

						TextCleaner.CleanUpEditor(editor, frm.CleanUpTypes);
						editor.EndUndoAction();
						return MyGlobals.eFunctionResult.Proceed;
					}
				case "btnExerciseFormatStandard":
				case "btnExerciseFormatVerdana12":
				case "btnExerciseFormatTimesRoman12":
				case "btnExerciseFormatCalibri12":
				case "btnExerciseFormatCalibri14":
					// Everything is selected so the paragraph format applies to the whole text.
					// Standard keeps the default format; the other buttons set the font, with 240
					// and 280 matching the 12 and 14 of their names at 20 units per point.
					editor.BeginUndoAction("Format");
					editor.SelectAll();
					var format = InputFormat2.GetFormat(eParagraphType.Paragraph);
					if (sender == MyVars.MainGUI.btnExerciseFormatTimesRoman12)
					{
						format.FontFamily = "Times New Roman";
						format.FontSize = 240;
					}
					else if (sender == MyVars.MainGUI.btnExerciseFormatVerdana12)
					{
						format.FontFamily = "Verdana";
						format.FontSize = 240;
					}
					else if (sender == MyVars.MainGUI.btnExerciseFormatCalibri12)
					{
						format.FontFamily = "Calibri";
						format.FontSize = 240;
					}
					else if (sender == MyVars.MainGUI.btnExerciseFormatCalibri14)
					{
						format.FontFamily = "Calibri";
						format.FontSize = 280;
					}
					format.Apply(editor);
					// Page layout is copied from the project's exercise editor, then margins are
					// set and the input position returns to the start.
					var projektEdit = MyVars.MainGUI.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise, false);
					TextControl2.CopyLayout(projektEdit, editor);
					editor.SetPageMargins(null, 10, null, 10);
					editor.Select(0, 0);
					editor.EndUndoAction();
					return MyGlobals.eFunctionResult.Proceed;
				case "btnSearchVariables":
					// The editor contents are saved into the exercise before the search creates
					// fields.
					Editors.SaveAllEditors(currentExercise);
					searchVariablesAndCreateFields();
					break;
				case "btnInsertRandomTextNameFem":
				case "btnInsertRandomTextNameMasc":
				case "btnInsertRandomTextNameFam":
				case "btnInsertRandomTextNameUser":
					searchTextContentAndCreateFields(sender);
					break;
				case "btnDeleteSelectedField":
				case "btnDeleteAllVariableFields":
				case "btnDeleteAllTextFields":
					// Display names are switched off and fields refreshed before any deletion.
					// Deleting all variable or all text fields needs confirmation; deleting the
					// selected field needs a field at the input position.
					MyVars.MainGUI.btnShowDisplayName.Checked = false;
					Editors.RefreshFields(currentExercise, false);

					switch (sender.Name)
					{
						case "btnDeleteAllVariableFields":
						case "btnDeleteAllTextFields":
							message = sender.Text + " wirklich löschen?";
							{
								if (ShowMessage.QuestionOkCancel2(message) == DialogResult.Cancel) return MyGlobals.eFunctionResult.Cancel;
							}
							break;
						case "btnDeleteSelectedField":
							field = Editors.SelectedEditor.ApplicationFields.GetItem();
							if (field == null) return MyGlobals.eFunctionResult.Nothing;
							break;
					}
					if (sender == MyVars.MainGUI.btnDeleteAllVariableFields) removeAllFields("Variable");
					if (sender == MyVars.MainGUI.btnDeleteAllTextFields) removeAllFields("TextContent");
					if (sender.Name != "btnDeleteSelectedField") break;
					Editors.SelectedEditor.ApplicationFields.Remove(field, true);
					break;
				case "btnCreateGapField":
				case "btnResetToStandardField":
					// Gaps can only be made in the exercise editor and add the FULLGAP flag to the
					// field's format; reset takes the element's own DisplayFormat. In both cases
					// the DisplayName flag then follows the ribbon toggle.
					field = editor.ApplicationFields.GetItem();
					var fieldObject = FieldObject.GetFieldObject(field);
					if (fieldObject == null) return MyGlobals.eFunctionResult.Nothing;
					var elem = currentExercise.GetElementByName(fieldObject.ElementName);
					var enum2 = fieldObject.DisplayFormat;
					switch (sender.Name)
					{
						case "btnCreateGapField":
							if (CurrentEditors.SelectedEditorType != MyVars.eEditorType.Exercise)
							{
								message = "Eine Lücke kann nur im Aufgabenblatt erstellt werden.";
								ShowMessage.Information(message);
								return MyGlobals.eFunctionResult.Cancel;
							}
							enum2 = enum2.SetFlag(Basic.eDisplayFormats.FULLGAP);
							break;
						case "btnResetToStandardField":
							enum2 = elem.DisplayFormat;
							break;
					}
					if (MyVars.MainGUI.btnShowDisplayName.Checked) enum2 = enum2.SetFlag(Basic.eDisplayFormats.DisplayName); else enum2 = enum2.ResetFlag(Basic.eDisplayFormats.DisplayName);
					FieldObject.Refresh(field, elem, enum2);
					break;
				case "btnResetToStandardFieldAll":
					MyVars.MainGUI.btnShowDisplayName.Checked = false;
					// Clears the GAP flag on every variable field in all work editors.
					resetFieldObjectGaps(currentExercise);
					break;
				case "btnExerciseReset":
					// After confirmation, all fields are removed and the three element lists
					// replaced by new empty lists, so the grid is left with only its input row.
					message = "Dies löscht alle Felder, Variablen und Gleichungen und kann nicht rückgängig gemacht werden.";
					if (ShowMessage.QuestionYesNo2(message) == DialogResult.No) return MyGlobals.eFunctionResult.Cancel;
					MyVars.MainGUI.btnShowDisplayName.Checked = false;
					resetFieldObjectGaps(currentExercise);

					removeAllFields();
					currentExercise.Variables = new List<TortaVo.Core.Variable>();
					currentExercise.TextContents = new List<TortaVo.Core.TextContent>();
					currentExercise.Equations = new List<TortaVo.Core.Equation>();
					writeEquationGrid();
					break;
				case "btnExerciseSetAllFieldWithPoints":
					// Writes the points from the ribbon text box into every gap field and then
					// reads them back as maximum points.
					setFieldMaxPoints(currentExercise, MyVars.MainGUI.txtPointsMaxPerField.Text);
					break;
				case "btnExerciseWriteFieldPoints":
					setFieldPoints(currentExercise);
					break;
				case "btnExerciseReadFieldPoints":
					getFieldPoints(currentExercise);
					break;
				case "btnExerciseCalc":
					// Forwarded with the same sender, so buttonsEquation_Click matches it by its
					// Name.
					buttonsEquation_Click(sender, null);
					break;
				case "btnExerciseRandomize":
					buttonsEquation_Click(sender, null);
					break;
				default:
					return MyGlobals.eFunctionResult.NotImplemented;
			}
			Editors.SelectedEditor.Refresh();
			PropertyGrid2.AddExercise(spgExercise, currentExercise);
			return MyGlobals.eFunctionResult.Proceed;
		}

		/// <summary>Führt eine Aktion im Aufgabenkontext aus (Umbenennen eines Elements, Bearbeiten einer Aufgabe).</summary>
		public MyGlobals.eFunctionResult HandleAction(eAction action, object para1 = null, object para2 = null)
		{
			// Types are matched by their Name string. A renamed variable has its equations
			// rewritten from para2's text to the element's current DisplayName and the grid
			// refreshed; variables and text contents both get their fields refreshed. ExerciseEdit
			// with a null or non-Exercise para1 starts a new exercise. Other actions show a
			// message and still return Proceed.
			switch (action)
			{
				case eAction.RenameElement:
					if (para1.GetType().Name == "Variable")
					{
						currentExercise.RenameEquationVariables(para2.ToString(), (para1 as Core.Basic).DisplayName);
						writeEquationGrid();
					}
					if (para1.GetType().Name == "Variable" || para1.GetType().Name == "TextContent")
					{
						Editors.RefreshFields(currentExercise, MyVars.MainGUI.btnShowDisplayName.Checked);
					}
					break;
				case eAction.ExerciseEdit:
					setExercise(para1 as Exercise);
					break;
				default:
					ShowMessage.NotImplemented("HandleExerciseAction " + action);
					break;
			}

			return MyGlobals.eFunctionResult.Proceed;
		}

		/// <summary>Formel auswerten und die Equations-Ergebnisklasse aktualisieren  </summary>
		/// <param name="row">Reihe der Tabelle, in der die Formel enthalten ist</param>
		private void readEquationGridInput(GridRow row)
		{
			// Returns at once when text and result name are both blank. A row without Tag gets a
			// new Equation whose ID comes from the row header and whose result is looked up by
			// display name, possibly null. For an existing equation, a blank name clears the
			// result and an unknown name creates that variable.
			var isGridRowRefresh = false;
			var eq = (TortaVo.Core.Equation)row.Tag;

			var eqText = row[colEquationText].Value?.ToString() ?? string.Empty;
			var resultName = row[colResultDisplayName].Value?.ToString() ?? string.Empty;
			if (string.IsNullOrWhiteSpace(eqText + resultName)) return;

			if (eq == null)
			{
				eq = currentExercise.AddNewEquation(eqText);
				eq.Result = currentExercise.GetVariableByDisplayName(resultName);
				eq.OptimizeCalcCountMax(1000);
				eq.ID = int.Parse(row.RowHeaderText);
				row.Tag = eq;
			}
			else
			{
				if (string.IsNullOrWhiteSpace(resultName)) //Fall: Variable war vorhanden, und wird aktuell gelöscht 
					eq.Result = null;
				else if (currentExercise.GetVariableByDisplayName(resultName) == null)
				{
					eq.Result = currentExercise.AddNewVariable(resultName);
					string message = "Bitte die Eigenschaften der neuen Variablen " + eq.Result.DisplayName.AddHtmlTag("b")
						+ " überprüfen und ggfls. anpassen.";
					ShowMessage.Information(message);
				}
				else if (currentExercise.GetVariableByDisplayName(resultName) != null)
					eq.Result = currentExercise.GetVariableByDisplayName(resultName);
			}

			//Syntax überprüfen
			if (!MathParser.IsValidEquationSyntax(eqText))
			{
				// A syntax error is only reported; the text is stored and processing continues.
				string message = "Fehlerhafte Gleichungssyntax".AddLF() + eqText;
				ShowMessage.Information(message);
			}

			eq.EquationTextUserInput = eqText;
			row[colEquationText].Value = eq.EquationTextUserInput;
			// checkForNewVariables may create variables, so the result lookup is repeated
			// afterwards. Example: a new row with text "m*a" and result "F" where nothing exists
			// starts with Result null; if the user agrees to create m, a and F, the repeated
			// lookup finds F.
			checkForNewVariables(row, eq, eqText);
			if (eq.Result == null) eq.Result = currentExercise.GetVariableByDisplayName(resultName);
			// The result cell shows the variable's DisplayName, or becomes empty when no variable
			// was found or created.
			row[colResultDisplayName].Value = eq.Result?.DisplayName ?? string.Empty;
			row.RowDirty = false;
			if (isGridRowRefresh) writeEquationGrid	();

			PropertyGrid2.AddExercise(spgExercise, currentExercise);
		}

		/// <summary>Prüfung ob die Variablen der Gleichung als Variablenlisten angelegt sind.
		/// <para></para>Wird dabei eine nicht vorhandene Variable gefunden, dann wird gefragt, ob sie angelegt werden soll,
		/// sonst wird die Formel in der Tabelle aktualisiert.
		/// </summary>
		/// <param name="row">Reihe der Tabelle, in der die Formel enthalten ist</param>
		/// <param name="equationText">Gleichungstext</param>
		private void checkForNewVariables(GridRow row, TortaVo.Core.Equation equation, string equationText)
		{
			// Collects the variable names the parser finds in the text, plus the result name when
			// one is given. Each unknown name triggers a Yes/No question; Yes creates the variable
			// and selects it in the property grid. For each known name the equation's display
			// names are normalised and the cell text rewritten, so this runs once per known
			// variable.
			List<string> variableNameList = MathParser.Parser.GetVariables(equationText).ToList();
			var isResultVariable = !string.IsNullOrWhiteSpace(row[colResultDisplayName].Value?.ToString());
			if (isResultVariable) variableNameList.Add(row[colResultDisplayName].Value?.ToString());
			foreach (string varName in variableNameList)
			{
				//Variable der aktuellen Gleichung
				var variable = currentExercise.GetVariableByDisplayName(varName);
				if (variable == null)
				{
					string message = "Die Variable " + varName.AddHtmlTag("b") + " ist nicht definiert, soll sie angelegt werden?";
					bool ret = ShowMessage.QuestionYesNo(message) == DialogResult.Yes;
					if (ret)
					{
						variable = currentExercise.AddNewVariable(varName);
						PropertyGrid2.AddExercise(spgExercise, currentExercise);
						spgExercise.FindEnumeratorByTagObjekt(variable, select: true, expand: true);
					}
				}
				else
				{
					equation.NormaliseVariableDisplayNames();
					row[colEquationText].Value = equation.EquationTextUserInput;
				}
			}
		}

		/// <summary>Übergibt die Gleichungen vom Exercise-Dokument in die Tabelle</summary>
		/// <param name="init">Bei true wird die Tabellenstruktur neu aufgebaut</param>
		private void writeEquationGrid(bool init = true)
		{
			// With init the columns are recreated too; the row added by
			// createStructureEquationGrid is cleared at once below.
			if (init) createStructureEquationGrid();
			GridPanel panel = gridEquations.PrimaryGrid;
			panel.Rows.Clear();

			foreach (TortaVo.Core.Equation eq in currentExercise.Equations)
			{
				GridRow row = panel.NewRow();
				panel.Rows.Add(row);
				// Headers show the stored eq.ID rather than the row position.
				row.RowHeaderText = eq.ID.ToString();
				row.Tag = eq;
				var cell = row.Cells[colEquationText];
				cell.Value = eq.EquationTextUserInput.Trim();
				cell.InfoText = "Gleichungstext: " + eq.ToString(Basic.eDisplayFormats.None);
				cell.InfoImage = Properties.Resources.s016_Information;
				// An equation without a result shows only its text; the other four cells stay
				// empty.
				if (eq.Result == null) continue;

				cell = row.Cells[colResultDisplayName];
				// Names longer than 10 characters get four trailing spaces, so a 12-character name
				// is shown with 16 characters.
				string separator = eq.Result.DisplayName.Length > 10 ? "    " : string.Empty;
				cell.Value = eq.Result.DisplayName + separator;
				cell.InfoText = eq.Error.GetErrorSummary();
				// Green when the Counter error count is zero; red when CalcCountCumulate equals
				// CalcCountMax times the exercise's CalcCountMax, for example 1000 times 5 equals
				// 5000; yellow otherwise.
				if (eq.Error.ErrorCount[TortaVo.Core.Equation.ResultError.eType.Counter] == 0)
					cell.InfoImage = Properties.Resources.s16_Circle_Green;
				else if (eq.CalcCountCumulate == eq.CalcCountMax * eq.Parent.CalcCountMax)
					cell.InfoImage = Properties.Resources.s16_Circle_Red;
				else cell.InfoImage = Properties.Resources.s16_Circle_Yellow;

				cell = row.Cells[colResultSIValue];
				// G9 keeps up to nine significant digits, so one third is shown as 0.333333333.
				cell.Value = (eq.Result?.SIValue.ToString("G9") ?? "?");

				cell = row.Cells[colResultValue];
				cell.Value = eq.Result?.ToString(Basic.eDisplayFormats.None);

				cell = row.Cells[colCount];
				cell.Value = eq.CalcCountCumulate.ToString();
			}
			//Zusätzliche Gleichung zur Eingabe anhängen
			GridRow newRow = panel.NewRow();
			panel.Rows.Add(newRow);
			// Headed with the row count after it is added, so three equations give an input row
			// headed "4".
			newRow.RowHeaderText = panel.Rows.Count.ToString();
		}

		/// <summary>Erstellt eine neue oder öffnet eine vorhandene Exercise</summary>
		/// <param name="exercise"></param>
		private void setExercise(TortaVo.Core.Exercise exercise)
		{
			// Null starts a new exercise on the current project with no original. Otherwise
			// Filename is emptied on the source object itself, the control works on GetCopy(true)
			// with the source's Parent, and the source is kept as originalExercise. The steps
			// after that load the editors, fields, grid and both property grids from the working
			// copy.
			if (exercise == null)
			{
				currentExercise = new Exercise(MyVars.CurrentProject);
				originalExercise = null;
			}
			else
			{
				exercise.Filename = string.Empty;
				currentExercise = exercise.GetCopy(true) as Exercise;
				currentExercise.Parent = exercise.Parent;
				originalExercise = exercise;
			}
			PropertyGrid2.AddProject(MyVars.MainGUI.spgProject, MyVars.CurrentProject);
			Editors.LoadAllEditors(currentExercise);
			Editors.RefreshFields(currentExercise, false);
			writeEquationGrid();
			PropertyGrid2.AddExercise(spgExercise, currentExercise);
		}

		/// <summary>Durchsucht die Texte von Aufgabe und Lösung nach Variablen, die noch nicht als Felder gelegt sind, und legt diese
		/// als Variablenfeld ab.
		/// </summary>
		private void searchVariablesAndCreateFields()
		{
			// Gathers variable fields of the exercise and solution editors. When any exist, Yes
			// ("Alle") clears all variables, equations and variable fields and restores the
			// selected editor type afterwards; Cancel returns; the third answer keeps everything.
			var answer = DialogResult.Cancel;
			TextControl editor = Editors.GetEditor(MyVars.eEditorType.Exercise, false);
			var fieldList = FieldObject.GetAllFieldObjects(editor, "Variable");
			editor = Editors.GetEditor(MyVars.eEditorType.Solution, false);
			fieldList = fieldList.Union(FieldObject.GetAllFieldObjects(editor, "Variable"));
			var hasFields = fieldList.Count() > 0;
			if (hasFields)
			{
				answer = ShowMessageUserDefined.QuestionYesNoOptionCancel
					("Diese Aufgabe beinhaltet bereits Variablenfelder. Welche Variablen sollen gesucht werden?", "Alle", "Hinzugefügte", "Abbrechen");
				if (answer == DialogResult.Yes)
				{
					currentExercise.Variables.Clear();
					currentExercise.Equations.Clear();
					var actType = MyVars.CurrentEditors.SelectedEditorType;
					removeAllFields("Variable");
					MyVars.CurrentEditors.SelectedEditorType = actType;
				}
				else if (answer == DialogResult.Cancel) return;
			}
			foreach (var worker in Editors.WorkEditors)
			{
				// The note editor is never searched.
				if (worker.Key == eEditorType.Note) continue;
				if (answer == DialogResult.Yes)
				{
					worker.Value.ApplicationFields.Clear(true);
				}
				else
				{
					// Existing field text is masked with '#' of the same length, so a field
					// showing "speed" reads "#####" during the search.
					foreach (ApplicationField appField in worker.Value.ApplicationFields)
						appField.Text = new string('#', appField.Text.Length);
				}
				var search = new VariablenSearch(worker.Value, currentExercise);

				// Fields are refreshed after each editor so the new fields show current values.
				search.CreateFields(worker.Value, currentExercise);
				Editors.RefreshFields(currentExercise, false);
			}
		}

		private void searchTextContentAndCreateFields(object sender)
		{
			TextControl editor = MyVars.CurrentEditors.SelectedEditor;
			// SelectWordGroup sets the selection whose text becomes the search pattern below.
			editor.SelectWordGroup();
			TextContent textContent;
			switch ((sender as ButtonItem).Name)
			{
				case "btnInsertRandomTextNameFem":
					textContent = currentExercise.AddNewTextContent(TextContent.eTextContentType.FirstnameFeminin);
					textContent.CheckDisplayName("Vorname", true);
					break;
				case "btnInsertRandomTextNameMasc":
					textContent = currentExercise.AddNewTextContent(TextContent.eTextContentType.FirstnameMasculin);
					textContent.CheckDisplayName("Vorname", true);
					break;
				case "btnInsertRandomTextNameFam":
					textContent = currentExercise.AddNewTextContent(TextContent.eTextContentType.Lastname);
					textContent.CheckDisplayName("Nachname", true);
					break;
				case "btnInsertRandomTextNameUser":

					textContent = currentExercise.AddNewTextContent(TextContent.eTextContentType.UserDefined);
					// A user-defined text content is dropped again when FillCorpora fails, and
					// nothing is inserted.
					if (!textContent.FillCorpora())
					{
						currentExercise.RemoveTextContent(textContent);
						return;
					}
					break;
				default:
					string message = (sender as ButtonItem).Name + " noch nicht implementiert";
					ShowMessage.NotImplemented(message);
					return;
			}
			var selecttext = editor.Selection.Length == 0 ? string.Empty : editor.Selection.Text;
			// The selection is escaped and wrapped in word boundaries, so selecting "Anna" matches
			// "Anna" but not "Annabel".
			var text = @"\b" + Regex.Escape(selecttext) + @"\b";
			textContent.SelectedText = selecttext;
			foreach (var worker in Editors.WorkEditors)
			{
				// With no selection, a single field is created in the selected editor and the loop stops.
				if (string.IsNullOrWhiteSpace(selecttext))
				{
					var textObj = FieldObject.CreateTextContentField(editor, textContent);
					textObj.Text = textContent.ToString(Basic.eDisplayFormats.None);
					break;
				}

				// Every match in every work editor, the note editor included, is selected and
				// turned into a field bound to the same text content.
				var match = Regex.Matches(worker.Value.Text, text);
				foreach (Match item in match)
				{
					worker.Value.SelectMatch(item);
					FieldObject.CreateTextContentField(worker.Value, textContent);
				}
			}
			editor.SetInputPositionOutsideField();
		}

		/// <summary>Löschung eines Elements (Variable, TextContent oder Equation)</summary>
		/// <param name="deleteElement">Element, das gelöscht werden soll</param>
		/// <returns>false, falls die Aktion abgebrochen wurde</returns>
		public bool DeleteElement(TortaVo.Core.Basic deleteElement)
		{
			// Returns false when the deletion is refused or the user says No. A variable used by
			// any equation cannot be deleted; when it appears in text fields the user is asked per
			// editor, and No returns before the property grid is rebuilt. Otherwise its fields are
			// removed from all editors, then the variable itself.
			bool retVal = true;
			switch (deleteElement.GetType().Name)
			{
				case "Variable":
					TortaVo.Core.Variable variable = (TortaVo.Core.Variable)deleteElement;
					if (currentExercise.Equations.Any(e => e.GetVariables(true).Contains(variable)))
					{
						string message = "Die Variable " + deleteElement.DisplayName.AddHtmlTag("b")
							+ " wird noch in einer Gleichung verwendet und kann deshalb nicht gelöscht werden.";
						ShowMessage.Warning(message);
						retVal = false;
						break;
					}
					//Prüfung, ob die Variable irgendwo in einem Textfeld verwendet wird
					foreach (var textEditor in Editors.WorkEditors.Values)
					{
						var fields = FieldObject.GetAllFieldObjects(textEditor);
						if (fields.Any(fo => fo.ElementName == deleteElement.Name))
						{
							string message = deleteElement.DisplayName.AddHtmlTag("b") + " " +
								"wird noch in Textfeld(ern) verwendet.".AddLF() + "Diese Felder trotzdem löschen?";
							if (ShowMessage.QuestionYesNo(message) == System.Windows.Forms.DialogResult.No)
							{
								return false;
							}
						}
					}
					//Löschen der Felder aus dem Editor
					foreach (var textEditor in Editors.WorkEditors.Values)
					{
						var fields = FieldObject.GetAllFieldObjects(textEditor, null, deleteElement);
						foreach (ApplicationField field in textEditor.ApplicationFields) if (fields.Select(f => f.Field).Contains(field)) textEditor.ApplicationFields.Remove(field, true);
					}
					retVal = currentExercise.RemoveVariable(variable);
					break;
				case "TextContent":
					// Text contents are removed without touching their fields in the editors.
					retVal = currentExercise.RemoveTextContent(deleteElement as TextContent);
					break;
				case "Equation":
					TortaVo.Core.Equation equation = deleteElement as Core.Equation;
					Exercise exercise = equation.Parent;

					// Only equations with a higher ID block the deletion: if equation 2 yields v
					// and equation 3 uses v, equation 2 cannot be deleted, while equation 1 using
					// v does not block.
					if (exercise.Equations.Any(e => e.ID > equation.ID && e.GetVariables(false).Contains(equation.Result)))
					{
						string message = "Die Ergebnisvariable " + equation.Result.DisplayName + " der "
							+ ("Gleichung " + equation.DisplayName).AddLF()
							+ "wird in nachfolgenden Gleichungen noch verwendet".AddLF()
							+ "Die Gleichung kann deshalb nicht gelöscht werden.";
						ShowMessage.Warning(message);
						retVal = false;
						break;
					}
					retVal = currentExercise.RemoveEquation(equation);
					// The grid is rebuilt only when the removal succeeded.
					if (retVal) writeEquationGrid(true);
					break;
			}
			PropertyGrid2.AddExercise(spgExercise, currentExercise);
			return retVal;
		}

		/// <summary>Fügt in den übergebenen ButtonItem die Funktionen des MathParsers ein</summary>
		/// <param name="parentButton">Parent-Button</param>
		private void addParserFunctionButtons(ButtonItem parentButton)
		{
			// Rebuilds three letter groups and files each parser function by its first letter,
			// ignoring case; a name starting with any other character gets a button but lands in
			// no group.
			parentButton.SubItems.Clear();
			var itemAtoJ = new ButtonItem("AtoJ", "A bis J");
			var itemKtoR = new ButtonItem("KtoR", "K bis R");
			var itemStoZ = new ButtonItem("StoZ", "S bis T");
			parentButton.SubItems.Add(itemAtoJ);
			parentButton.SubItems.Add(itemKtoR);
			parentButton.SubItems.Add(itemStoZ);
			IEnumerable<string> functionsList = MathParser.GetParser().GetFunctions();
			foreach (string function in functionsList)
			{
				var button = new ButtonItem(function, function);
				if (Regex.IsMatch(function, @"\A[a-j]", RegexOptions.IgnoreCase)) itemAtoJ.SubItems.Add(button);
				else if (Regex.IsMatch(function, @"\A[k-r]", RegexOptions.IgnoreCase)) itemKtoR.SubItems.Add(button);
				else if (Regex.IsMatch(function, @"\A[s-z]", RegexOptions.IgnoreCase)) itemStoZ.SubItems.Add(button);
				button.Click += (a, c) =>
				{
					var grid = getCurrentGridEditor();
					// Only inserts while an equation text cell is being edited.
					if (grid != null && grid.EditorCell.ColumnIndex == colEquationText)
					{
						grid.SelectedText = button.Text + "(  ) ";
						// After the insert the caret sits after "sin(  ) ", eight characters;
						// stepping back three places it between the two spaces inside the
						// parentheses.
						grid.SelectionStart -= 3;
					}
				};
			}
		}

		/// <summary>Fügt in den übergebenen ButtonItem die Variablen des Kontextes ein.</summary>
		/// <param name="parentButton">Parent-Button</param>
		private void addVariableButtons(ButtonItem parentButton)
		{
			GridPanel grid = gridEquations.PrimaryGrid;
			GridColumn column = grid.ActiveCell?.GridColumn;
			// Without an active cell the first row is used.
			int rowIndex = gridEquations.PrimaryGrid.ActiveCell?.RowIndex ?? 0;
			GridElement row = grid.Rows[rowIndex];
			IEnumerable<TortaVo.Core.Variable> list = new List<TortaVo.Core.Variable>();

			switch (parentButton.Name)
			{
				case "btnInsertExerciseVariable":
				case "btnContextEquationGridVariables":
				case "btnInsertEquationGridVariables":
					// The text and grid variable menus list all variables of the exercise.
					list = currentExercise.Variables;
					break;
				case "btnInsertExerciseCalcText":
					// Calculated text accepts only result variables whose unit is a count with an
					// empty symbol.
					list = currentExercise.Variables.Where(v => v.IsResult() && v.Unit.PhysicalQuantityType == UnitsOfMeasurement.ePhysicalQuantityType.Count
						&& string.IsNullOrWhiteSpace(v.Unit.Symbol)).ToList();
					break;
				case "btnContextEquationGridResults":
					// On an equation row the equation decides which results are usable; on the
					// input row every variable that is not yet a result is offered.
					if (row.Tag is Core.Equation eq) list = eq.GetUsableResultVariables();
					else list = currentExercise.Variables.Where(v => !v.IsResult()).ToList();
					break;

				default:
					break;
			}

			//Alte Liste ggfls. löschen
			parentButton.SubItems.Clear();
			// An empty list still gets a placeholder entry, so the submenu can open.
			if (list.Count() == 0)
			{
				var button = new ButtonItem("btnNoVariables", "(Keine Variablen vorhanden)");
				parentButton.SubItems.Add(button);
			}
			// Buttons are sorted by DisplayName and keep their variable in Tag.
			foreach (TortaVo.Core.Variable variable in list.OrderBy(v => v.DisplayName))
			{
				var button = new ButtonItem(variable.Name, variable.DisplayName);
				parentButton.SubItems.Add(button);
				button.Tag = variable;
				button.Click += (sender, e) =>
				{
					switch (parentButton.Name)
					{
						case "btnInsertExerciseVariable":
							FieldObject.CreateVariableField(Editors.SelectedEditor, variable,
									variable.DisplayFormat);
							break;
						case "btnInsertExerciseCalcText":
							TortaVo.Core.Variable newVariable = (TortaVo.Core.Variable)button.Tag;
							// The variable is switched to ValueAsTextsIndex and its corpora filled
							// before the field is inserted without a display format.
							newVariable.ContentType = TortaVo.Core.Variable.eContentType.ValueAsTextsIndex;
							newVariable.FillCorpora();
							if (FieldObject.CreateVariableField(Editors.SelectedEditor, newVariable,
								Basic.eDisplayFormats.None))
							{
								PropertyGrid2.AddExercise(spgExercise, currentExercise, newVariable.Name);
							}
							else
							{
								string message = "Es gab Probleme beim Einfügen des Feldes.";
								ShowMessage.Information(message);
							}
							break;
						case "btnContextEquationGridVariables":
						case "btnInsertEquationGridVariables":
							var editorX = getCurrentGridEditor();
							// Variable menus insert the name plus a space at the caret; the result
							// menu replaces the whole cell text.
							editorX.SelectedText = button.Text + " ";
							break;
						case "btnContextEquationGridResults":
							var edit = getCurrentGridEditor();
							edit.Text = button.Text;
							break;
						default:
							break;
					}
				};
			}
			switch (parentButton.Name)
			{
				case "btnInsertExerciseVariable":
				case "btnContextEquationGridVariables":
				case "btnInsertEquationGridVariables":
				case "btnContextEquationGridResults":
					// Every menu except calculated text ends with a separated item that creates a
					// variable, named from the base "Result" in the result menu and "NewVar"
					// otherwise, inserts it the same way as an existing one and selects it in the
					// property grid.
					var btnNew = new ButtonItem("btnNewVariable", "Neue Variable einfügen");
					parentButton.SubItems.Add(btnNew);
					btnNew.BeginGroup = true;
					btnNew.Click += (sender, e) =>
					{
						var message = string.Empty;
						var resultName = parentButton == btnContextEquationGridResults ? "Result" : "NewVar";
						var variable = currentExercise.AddNewVariable(resultName);
						switch (parentButton.Name)
						{
							case "btnInsertExerciseVariable":
								if (FieldObject.CreateVariableField(Editors.SelectedEditor, variable, Basic.eDisplayFormats.None))
								{
									PropertyGrid2.AddExercise(spgExercise, currentExercise, variable.Name);
								}
								else
								{
									message = "Es gab Probleme beim Einfügen des Feldes von " + variable.DisplayName + ".";
									ShowMessage.Information(message);
								}
								break;
							case "btnContextEquationGridVariables":
							case "btnInsertEquationGridVariables":
							case "btnContextEquationGridResults":
								var edit = getCurrentGridEditor();
								if (parentButton != btnContextEquationGridResults)
								{
									edit.SelectedText = variable.DisplayName + " ";
								}
								else
								{
									edit.Text = variable.DisplayName;
								}
								break;
							default:
								break;
						}
						message = "Bitte die Eigenschaften der neuen Variablen ".AddLF()
							+ resultName.AddHtmlTag("b") + " überprüfen und ggfls. anpassen.";
						ShowMessage.Information(message);
						PropertyGrid2.AddExercise(spgExercise, currentExercise);
						spgExercise.FindEnumeratorByTagObjekt(variable, select: true, expand: true);
					};
					break;
			}
		}

		private void btnVariable_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// For every variable field, or only the given field, the field is redrawn with its
		/// variable's own DisplayFormat minus the GAP flag. Undo is switched off during the changes
		/// and back on afterwards.
		/// </summary>
		private void resetFieldObjectGaps(TortaVo.Core.Exercise exercise, ApplicationField field = null)
		{
			foreach (var edit in MyVars.CurrentEditors.WorkEditors.Values)
			{
				edit.AllowUndo = false;
				var fields = FieldObject.GetAllFieldObjects(edit, "Variable");
				foreach (var fObj in fields)
				{
					if (field != null && field != fObj.Field) continue;
					TortaVo.Core.Variable variable = exercise.GetVariableByName(fObj.ElementName);
					Basic.eDisplayFormats enum2 = variable.DisplayFormat.ResetFlag(Basic.eDisplayFormats.GAP);
					FieldObject.Refresh(fObj.Field, variable, enum2);
				}
				edit.AllowUndo = true;
			}
		}

		/// <summary>
		/// Unlike the gap reset, this starts from each field's own format and only sets or clears
		/// DisplayName; fields whose element is no longer found are skipped.
		/// </summary>
		private void showDisplayNames(TortaVo.Core.Exercise exercise, bool showDisplayName)
		{
			foreach (var edit in MyVars.CurrentEditors.WorkEditors.Values)
			{
				if (edit == null) continue;
				edit.AllowUndo = false;
				var fields = FieldObject.GetAllFieldObjects(edit);
				foreach (var fObj in fields)
				{
					var basic= exercise.GetElementByName(fObj.ElementName);
					if(basic == null) continue;
					Basic.eDisplayFormats Enum2;
					if (showDisplayName) Enum2 = fObj.DisplayFormat.SetFlag(Basic.eDisplayFormats.DisplayName);
					else Enum2 = fObj.DisplayFormat.ResetFlag(Basic.eDisplayFormats.DisplayName);
					FieldObject.Refresh(fObj.Field, basic, Enum2);
				}
				edit.AllowUndo = true;
			}
		}

		/// <summary>
		/// A null or blank contentType removes every field; otherwise only fields whose ElementType
		/// equals it, such as "Variable" or "TextContent".
		/// </summary>
		private void removeAllFields(string contentType = null)
		{
			foreach (var edit in MyVars.CurrentEditors.WorkEditors.Values)
			{
				if (edit == null) continue;
				edit.AllowUndo = false;
				var fields = FieldObject.GetAllFieldObjects(edit);
				foreach (var fObj in fields)
				{
					if (string.IsNullOrWhiteSpace(contentType) || fObj.ElementType == contentType)
						edit.ApplicationFields.Remove(fObj.Field, true);
				}
				edit.AllowUndo = true;
			}
		}

		/// <summary>
		/// Works only in the exercise editor and needs a number parsed with the current culture.
		/// The number is written into the text of every gap field, then setFieldPoints reads those
		/// texts back; with "2" and three gaps each field gets 2 and the total is 6.
		/// </summary>
		private void setFieldMaxPoints(TortaVo.Core.Exercise exercise, string txtPoints)
		{
			if (MyVars.CurrentEditors.SelectedEditorType != eEditorType.Exercise)
				ShowMessage.Information("Diese Funktion steht nur im Aufgabenblatt zur Verfügung.");
			else if (!float.TryParse(txtPoints.Trim(), out float pointsIncrement))
				ShowMessage.Warning("Im Eingabefeld steht keine Zahl " + txtPoints);
			else
			{
				TextControl editor = MyVars.CurrentEditors.SelectedEditor;
				var countIncrement = 0;
				foreach (ApplicationField field in editor.ApplicationFields.Cast<ApplicationField>())
				{
					var fieldObj = FieldObject.GetFieldObject(field, "Variable");
					var variable = FieldObject.GetVariable(field, exercise);
					if (fieldObj?.IsGapField == true)
					{
						field.Text = pointsIncrement.ToString();
						countIncrement++;
					}
				}
				if (countIncrement > 0) setFieldPoints(currentExercise);
			}
		}

		/// <summary>
		/// Works only in the exercise editor. Non-gap variable fields get zero points. Gap field
		/// text loses curly brackets and underscores, so "_3_" gives 3, stored as an absolute value
		/// and added to the total. Unreadable text keeps the old PointsMax, which still counts, and
		/// non-empty unreadable text is reported. Each field's text is then restored from
		/// FieldText.
		/// </summary>
		private void setFieldPoints(TortaVo.Core.Exercise exercise)
		{
			var points = 0f;
			if (MyVars.CurrentEditors.SelectedEditorType != eEditorType.Exercise)
			{
				ShowMessage.Information("Diese Funktion steht nur im Aufgabenblatt zur Verfügung.");
			}
			else
			{
				TextControl editor = MyVars.CurrentEditors.SelectedEditor;
				var countWriting = 0;
				foreach (ApplicationField field in editor.ApplicationFields.Cast<ApplicationField>())
				{
					var fieldObj = FieldObject.GetFieldObject(field, "Variable");
					var variable = FieldObject.GetVariable(field, exercise);
					if (fieldObj == null) continue;
					if (!fieldObj.IsGapField)
					{
						variable.PointsMax = 0;
						continue;
					}

					string fieldText = field.Text.Trim().RemoveCurlyBrackets().Replace("_", "");

					if (float.TryParse(fieldText, out float incPoints))
					{
						variable.PointsMax = Math.Abs(incPoints);
						points += variable.PointsMax;
						countWriting++;
					}
					else
					{
						points += variable.PointsMax;
						if (!string.IsNullOrWhiteSpace(fieldText))
						{
							var message = "Der Feldinhalt bei " + variable.DisplayName + " mit '" + fieldText + "' ist keine Punktzahlzahl";
							ShowMessage.Information(message);
						}
					}
					field.Text = fieldObj.FieldText;
				}
				var message2 = $"Bei {countWriting} Feld(ern) ist die Punktzahl festgelegt: "
					+ ($"{points}").AddLF().AddLF();
				// A total at or above the exercise's maximum replaces it; for fields of 2 and 3 a
				// maximum of 4 becomes 5, while a maximum of 8 leads to a question before it is
				// lowered.
				if (exercise.PointsMax <= points)
				{
					exercise.PointsMax = points;
					ShowMessage.Information(message2 + $"Für diese Aufgabe gibt es insgesamt {exercise.PointsMax} Punkte.");
				}
				else if (exercise.PointsMax > points)
				{
					var answer = ShowMessage.QuestionYesNo($"{message2}Für diese Aufgabe gibt es insgesamt {exercise.PointsMax} Punkte, ".AddLF()
						+ $"davon entfallen auf die Eingabefelder insgesamt {points} Punkte.".AddLF()
						+ "Soll die Gesamtpunktzahl der Aufgabe angepaßt werden?");
					if (answer == DialogResult.Yes) exercise.PointsMax = points;
				}
			}
		}

		/// <summary>
		/// Shows each gap field's PointsMax inside curly brackets so the user can edit it;
		/// setFieldPoints later strips the brackets again.
		/// </summary>
		private void getFieldPoints(TortaVo.Core.Exercise exercise)
		{
			if (MyVars.CurrentEditors.SelectedEditorType != eEditorType.Exercise)
			{
				ShowMessage.Warning("Diese Funktion ist nur im Aufgabenblatt möglich.");
				return;
			}
			TextControl editor = MyVars.CurrentEditors.GetEditor(eEditorType.Exercise, true);
			foreach (ApplicationField field in editor.ApplicationFields.Cast<ApplicationField>())
			{
				var fieldObj = FieldObject.GetFieldObject(field, "Variable");
				if (fieldObj?.IsGapField != true) continue;

				TortaVo.Core.Variable variable = FieldObject.GetVariable(field, exercise);
				field.Text = variable.PointsMax.ToString().AddCurlyBrackets();
			}
		}

		/// <summary>
		/// Returns false at once when the equation has no result. Otherwise it compares the
		/// result's Name with the variable behind each variable field of every editor, warns and
		/// returns true on the first match.
		/// </summary>
		private Boolean isResultVariableUsedInField(TortaVo.Core.Equation equation)
		{
			var workEditors = MyVars.CurrentEditors.WorkEditors;
			foreach (var wEdit in workEditors.Values)
			{
				if (wEdit == null) continue;
				var fieldObjects = FieldObject.GetAllFieldObjects(wEdit, "Variable");
				if (equation.Result == null) return false;
				foreach (var fieldObj in fieldObjects)
				{
					var variable = FieldObject.GetVariable(fieldObj.Field, equation.Parent);
					if (variable.Name == equation.Result.Name)
					{
						var message = $"Die Gleichung kann nicht gelöscht werden, da die Ergebnisvariable".AddLF()
							+ $"noch in einem der Texte verwendet wird.";
						ShowMessage.Warning(message);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Only the exercise editor counts: true when some field is bound to the variable's Name
		/// and is a gap.
		/// </summary>
		public bool IsVariableGaped(Core.Variable variable)
		{
			TextControl editor = MyVars.CurrentEditors.GetEditor(eEditorType.Exercise, false);
			var fieldObjects = FieldObject.GetAllFieldObjects(editor);
			return fieldObjects.Any(f => f.ElementName == variable.Name & f.IsGapField);
		}

		/// <summary>
		/// HandleAction(eAction) handles only RenameElement and ExerciseEdit; every other value
		/// produces a not-implemented message.
		/// </summary>
		public enum eAction
		{
			ExerciseNew,
			ExerciseEdit,
			ExerciseOpen,
			ExerciseReset,
			ExerciseSave,
			ExerciseDelete,
			ExerciseVariablesRange,
			PropertyGridSelectionChanged,
			RenameElement,
			TextFieldFocusChanged,
		}
	}
}
