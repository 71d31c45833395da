/*
 * Runs the main ribbon window of the editor. The constructor sets up the splash label, the user
 * spell-check dictionary, hidden ribbon groups and event handlers. MainView_Shown then creates the
 * four context controls, wires their editor-change events, restores saved settings and may open a
 * project or exercise given as the start argument. SetContext switches between splash, project,
 * exercise, worksheet and editor contexts by showing the matching control and pointing
 * MyVars.CurrentEditors at its editors. Nearly every ribbon popup and dialog launcher acts on
 * MyVars.CurrentEditors.SelectedEditor, so they all depend on the shared state that SetContext
 * keeps in MyVars.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using System.Drawing;
using System.IO;
using AlleTec.System2.Math2;

using AlleTec.WindowsForms2;
using System.Drawing.Text;
using TXTextControl;
using TXTextControl.Proofing;
using System.Xml.XPath;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TortaVo.Properties;
using TortaVo.UserControls;
using TortaVo.Core;
using System.Drawing.Printing;

namespace TortaVo
{
    public partial class MainView
    {
        /// <summary>
        /// value selects the context to show. previousContextType is used only to decide whether
        /// the worksheet must be saved first. The context controls used here are created in
        /// MainView_Shown, so this method relies on that having run.
        /// </summary>
        public void SetContext(MyVars.eContextType value, MyVars.eContextType previousContextType)
        {
            // Dokument speichern, falls zuletzt im Worksheet-Editor
            if ((previousContextType == MyVars.eContextType.Worksheet))
            {
                // When leaving the worksheet, CurrentElement must implement IFileHandler or this
                // cast throws. The save runs before CurrentEditors is reassigned below, so it
                // still uses the worksheet editors.
                IFileHandler worksheet = (IFileHandler)MyVars.CurrentElement;
                MyVars.CurrentEditors.SaveAllEditors(worksheet);
            }
            
            // contextbezogene Ribbonregisterkarten anzeigen
            ProjectContext.Visible = (value == MyVars.eContextType.Project);
            // Each context control is visible only when its type matches value. For Splash all
            // four are hidden, which leaves the splash label showing.
            ExerciseContext.Visible = (value == MyVars.eContextType.Exercise);
            WorksheetContext.Visible = (value == MyVars.eContextType.Worksheet);
            EditorContext.Visible = (value == MyVars.eContextType.Editor);

            switch (value)
            {
                case MyVars.eContextType.Splash:
                    // Splash clears the editors, the current element and the property grid tag.
                    // With CurrentEditors null, the focus step after the switch has to be skipped
                    // for Splash.
                    MyVars.CurrentEditors = null;
                    MyVars.CurrentElement = null;
                    spgProject.Tag = null;
                    break;

                case MyVars.eContextType.Project:
                    MyVars.CurrentEditors = ProjectContext.Editors;
                    // The project is loaded into the editors only when it is not already the
                    // current element. Returning to the project context with the same project does
                    // not reload it.
                    if (MyVars.CurrentElement != MyVars.CurrentProject)
                    {
                        MyVars.CurrentEditors.LoadAllEditors(MyVars.CurrentProject);
                        MyVars.CurrentElement = MyVars.CurrentProject;
                    }

                    ribbonMain.SelectFirstVisibleRibbonTab();

                    break;

                case MyVars.eContextType.Exercise:
                    MyVars.CurrentEditors = ExerciseContext.Editors;
                    // Unlike the other contexts, Exercise selects a fixed ribbon tab rather than
                    // the first visible one.
                    ribbonMain.SelectedRibbonTabItem = rtabExerciseEditor;
                    break;

                case MyVars.eContextType.Worksheet:
                    MyVars.CurrentEditors = WorksheetContext.Editors;
                    ribbonMain.SelectFirstVisibleRibbonTab();
                    break;

                case MyVars.eContextType.Editor:
                    MyVars.CurrentEditors = EditorContext.Editors;
                    ribbonMain.SelectFirstVisibleRibbonTab();
                    break;
            }

            // wenn es nicht der Splash-Redakteur ist, setze den Fokus auf den Redakteur
            if (value != MyVars.eContextType.Splash)
            {
                // Every context other than Splash must have a selected editor at this point, or
                // this call throws.
                MyVars.CurrentEditors.SelectedEditor.Focus();
            }

            // The project editors' tab handler is called directly with null sender and arguments,
            // whatever the context is. That handler must therefore tolerate nulls.
            ProjectContext.Editors.TabsEditors_SelectedTabChanged(null, null);
            UpdateGUI();

        }

    }

    /// <summary>
    /// Diese Klasse bietet alle benötigten Methoden für das Hauptfenster an. Neben den Ereignishandlern sind hier die Methoden
    /// für den Programmstart, das Öffnen der verschiedenen Dateitypen und die Behandlung der Kontextwechsel definiert.
    /// </summary>
    public partial class MainView : Office2007RibbonForm
    {
        /// <summary>
        /// InitializeComponent runs first because every step below uses designer-created controls,
        /// and MyVars.Initialize follows once they exist.
        /// </summary>
        public MainView()
        {
            InitializeComponent();

            MyVars.Initialize();

            // letzte Zahl in Title holen (Version)
            String version = Regex.Match(MyGlobals.Title, @"\d+$").Value;
            // The regex takes the run of digits at the end of the title. A title ending in "12"
            // gives "12", and one ending in "1.2" gives only "2". If the title has no trailing
            // digits, Value is empty and the label shows the name alone.
            splashLabel.Text = "<div align=\"center\"><font size=\"80\" color=\"#1E6DAD\"><b>TortaVo </b></font><font size=\"80\" color=\"white\">" + version + "</font></div>";

            // Benutzerwörterbuch öffnen
            string userdicFile = MyGlobals.GetSpecialFile(MyGlobals.eSpecialFile.FileUserDictionary);
            // ud is a local variable captured by the Disposed handler below, which saves it back
            // to the same userdicFile path.
            UserDictionary ud = new UserDictionary(userdicFile);
            ud.Name = "Benutzerwörterbuch";
			ud.DictionaryEncoding = System.Text.Encoding.UTF8;
			ud.Language = MyVars.Culture;
            this.SpellChecker.Dictionaries.Add(ud);

            splashLabel.Dock = DockStyle.Fill;
            splashLabel.Visible = true;
            splashLabel.Refresh();

            containerEditorGroup.Dock = DockStyle.Fill;
            containerEditorGroup.Refresh();

            // Ribbonregisterkartengruppen unsichtbar schalten
            rtabGroupTable.Visible = false;
            rtabGroupHeaderFooter.Visible = false;
            rtabGroupFrame.Visible = false;
            rtabGroupExercise.Visible = false;
            expandProject.Visible = false;
            splitProject.Visible = false;

			// 'Start Dialog'-Events definieren
			defineLaunchDialogEvents();

            // einige Ribbon-Items Ereignisse definieren
            defineRibbonItemsEvents();

            // Saving control settings on closing pairs with UserSettings.ReadControlSettings in
            // MainView_Shown.
            FormClosing += (a, c) =>
            {
                UserSettings.SaveControlSettings();
            };

			btnShowInsertSymbolDialog.Click += (a, c) =>
			{
				// The null-conditional check makes the symbol button do nothing while no editors
				// are current, for example in the splash context.
				if (MyVars.CurrentEditors?.SelectedEditor != null)
				MyVars.CurrentEditors.SelectedEditor.AddSymbolDialog();
			};

            Disposed += (a, c) =>
            {
                // Any exception from saving the dictionary is caught and ignored, so disposal of
                // the form goes on.
                try {
                    ud.Save(userdicFile);
                } catch(Exception) {
                }
            };

            ribbonMain.SelectFirstVisibleRibbonTab();
            // The label shows the version and adds a develop-mode marker when that mode is active.
            lblInfo.Text = "Version " + MyGlobals.Version + (MyGlobals.IsDevelopMode ? " (Developmode)" : string.Empty);
        }

		/// <summary>
		/// Builds the editor contexts once the form is first shown. Project, worksheet and editor
		/// share one control type, told apart by the context type passed in, while the exercise
		/// context has its own type.
		/// </summary>
		void MainView_Shown(object sender, EventArgs e)
		{
            ExerciseContext = new ExerciseContextControl();
            containerEditorGroup.Controls.Add(ExerciseContext);

            ProjectContext = new WorkSheetContextControl(MyVars.eContextType.Project);
            containerEditorGroup.Controls.Add(ProjectContext);

            WorksheetContext = new WorkSheetContextControl(MyVars.eContextType.Worksheet);
            containerEditorGroup.Controls.Add(WorksheetContext);

            EditorContext = new WorkSheetContextControl(MyVars.eContextType.Editor);
            containerEditorGroup.Controls.Add(EditorContext);

            // All four editor groups report editor changes to the same handler, so the ribbon is
            // refreshed whichever context is active.
            ProjectContext.Editors.CurrentEditorChanged += editorGroupTools_CurrentEditorChanged;
            WorksheetContext.Editors.CurrentEditorChanged += editorGroupTools_CurrentEditorChanged;
            ExerciseContext.Editors.CurrentEditorChanged += editorGroupTools_CurrentEditorChanged;
            EditorContext.Editors.CurrentEditorChanged += editorGroupTools_CurrentEditorChanged;

            ControlTools.PropertyGrid2.InitializePropertyGrid(spgProject);
            rbarDevelopment.Visible = MyGlobals.IsDevelopMode;
            // Starts in the splash context with no current element. The start argument below may
            // move it on to the project context.
            MyVars.CurrentContextType = MyVars.eContextType.Splash;
            MyVars.CurrentElement = null;
            MyVars.IsStartingProcess = false;

			Visible = true;

            // Einstellungen aus vorheriger Sitzung einlesen
            UserSettings.ReadControlSettings();

            // Develop mode makes extra size, style, template and export controls visible.
            // rbarDevelopment was already set from the same flag above.
            if(MyGlobals.IsDevelopMode) {
                btnMainSize.Visible = true;
                btnMainStyle.Visible = true;
                rtabExerciseTemplates.Visible = true;
                rbarDevelopment.Visible = true;
                ExerciseContext.btnExportVariable.Visible = true;
            }

            // Sets the same 1600x960 size as the setSize option of that name, but without the
            // centring that setSize applies.
            MyVars.MainGUI.Size = new Size(1600, 960);
               
            // InitBuildInShapes
            MainControler.InsertHandler.InitShapesButton();

            // Programmstartargument auswerten
            if (String.IsNullOrWhiteSpace(MyVars.StartArg)) return;

            // Projektdatei
            Project project = null;
            // Only the file extension decides how the start argument is read. A file that fails to
            // load as a project leaves the window in the splash context.
            if (Path.GetExtension(MyVars.StartArg).IsLike(Project.FileExtension))
            {
                project = (BasicExercise.Load(MyVars.StartArg, "Project") as Project);
                if (project == null) return;
            }
            // Übungsdatei
            else if (Path.GetExtension(MyVars.StartArg).IsLike(Exercise.FileExtension))
            {
                // A single exercise is wrapped in a new project, so both paths end with a Project
                // to open.
                project = new Project();
                Exercise exercise = BasicExercise.Load(MyVars.StartArg, "Exercise") as Exercise;
                if (exercise == null) return;
                project.AddExercise(exercise, false, false);
            }
            else return;

            // Switches to the project context and makes the project current before loading it.
            // LoadAllEditors below uses MyVars.CurrentEditors, which this method does not set
            // itself.
            MyVars.CurrentContextType = MyVars.eContextType.Project;
            MyVars.CurrentProject = project;
            MyVars.CurrentElement = MyVars.CurrentProject;
            ControlTools.PropertyGrid2.AddProject(MyVars.MainGUI.spgProject, MyVars.CurrentProject);
            MyVars.CurrentEditors.LoadAllEditors(MyVars.CurrentProject);
            // Wie beim Öffnen über das Ribbon bekommt eine Aufgabe die Projektausgabe (Aufgaben und Lösungen)
            if (Path.GetExtension(MyVars.StartArg).IsLike(Exercise.FileExtension)) MainControler.MainHandler.refreshOutput(project);
		}

		/// <summary>
		/// Switches context according to the name of the ribbon item that was clicked. Only the
		/// splash and project cases also set CurrentElement. Any other name is reported as not
		/// implemented.
		/// </summary>
		private void COMMAND_Styletest_Executed(object sender, EventArgs e)
		{
			switch (((BaseItem)(sender)).Name)
			{
			case "btn_Splash":
				MyVars.CurrentContextType = MyVars.eContextType.Splash;
				MyVars.CurrentElement = null;
				break;
			case "btn_Project":
				MyVars.CurrentContextType = MyVars.eContextType.Project;
				MyVars.CurrentElement = MyVars.CurrentProject;
				break;
			case "btn_Exercise":
				MyVars.CurrentContextType = MyVars.eContextType.Exercise;
				break;
			case "btn_Workshheet":
				MyVars.CurrentContextType = MyVars.eContextType.Worksheet;
				break;
			case "btn_Editor":
				MyVars.CurrentContextType = MyVars.eContextType.Editor;
				break;
			default:
				ShowMessage.NotImplemented(((BaseItem)(sender)).Name);
				break;
			}
		}

		/// <summary>
		/// Wires ribbon items whose handlers need closures or shared handlers. It is called once
		/// from the constructor.
		/// </summary>
		private void defineRibbonItemsEvents()
		{
            // Hovering the table-dialog button unchecks every cell in the table grid and restores
            // its title, so no earlier grid selection stays highlighted.
            btnInsertTableDialog.MouseEnter += (object sender, EventArgs e) => {
                foreach(ButtonItem item in itemsTableCells.SubItems) {
                    item.Checked = false;
                }

                itemsTableCells.TitleText = "Tabelle einfügen";
                itemsTableCells.Refresh();
            };

            // The view checkboxes only trigger UpdateGUI, which is expected to apply their states
            // to the editor.
            chkViewLinealHorizontal.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewLinealVertical.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewLinealStatus.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewCharObjectAnchor.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewCharForcedLineBreak.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewCharForcedPageBreak.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewCharNonBreakingSpace.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewCharTab.CheckedChanged += (obj, e) => { UpdateGUI(); };
            chkViewCharTablesGridLines.CheckedChanged += (obj, e) => { UpdateGUI(); };

			// Each pair of header/footer and frame-size inputs shares one MainControler handler,
			// which has to tell the pair apart by sender.
			chkHeaderFooterOptionsExtraPage1.CheckedChanged += MainControler.HeaderFooterOptions_Clicked;
			chkHeaderFooterOptionsEvenOddDifferent.CheckedChanged += MainControler.HeaderFooterOptions_Clicked;

			dblHeaderFooterPositionHeader.ValueChanged += MainControler.HeaderFooterPosition_ValueChanged;
			dblHeaderFooterPositionFooter.ValueChanged += MainControler.HeaderFooterPosition_ValueChanged;

			dblFrameSizeWidth.ValueChanged += MainControler.DoubleInputFrameSize_ValueChanged;
			dblFrameSizeHeight.ValueChanged += MainControler.DoubleInputFrameSize_ValueChanged;


            // One date popup handler serves both the header/footer date button and the text date
            // button.
            btnHeaderFooterInsertDate.PopupOpen += btnInsertDate_PopupOpen;

            btnInsertTable.PopupOpen += btnInsertTable_PopupOpen;
            btnInsertTextDate.PopupOpen += btnInsertDate_PopupOpen;


            // The link entries are enabled each time the menu opens. A document link also needs at
            // least one document target. Delete is enabled when the selection is on either a
            // hypertext link or a document link. SelectedEditor is used here without a null check.
            btnInsertHypertextLink.PopupOpen += (object sender, PopupOpenEventArgs e) =>
            {
                btnInsertHypertextLinkEmail.Enabled = MyVars.CurrentEditors.SelectedEditor.HypertextLinks.CanAdd;
                btnInsertHypertextLinkInternet.Enabled = MyVars.CurrentEditors.SelectedEditor.HypertextLinks.CanAdd;
                btnInsertHypertextLinkDocument.Enabled = MyVars.CurrentEditors.SelectedEditor.DocumentLinks.CanAdd && MyVars.CurrentEditors.SelectedEditor.DocumentTargets.Count > 0;
                btnInsertHypertextLinkDelete.Enabled = MyVars.CurrentEditors.SelectedEditor.HypertextLinks.GetItem() != null || MyVars.CurrentEditors.SelectedEditor.DocumentLinks.GetItem() != null;
            };

            btnInsertDocumentTarget.PopupOpen += (object sender, PopupOpenEventArgs e) =>
            {
                btnInsertDocumentTargetDelete.Enabled = MyVars.CurrentEditors.SelectedEditor.DocumentTargets.GetItem() != null;
            };
            


            btnPageSettingsSize.PopupOpen += btnPageSettingsSize_PopupOpen;

            btnViewZoom.PopupOpen += (object sender, PopupOpenEventArgs e) =>
            {
                foreach (ButtonItem i in (sender as ButtonItem).SubItems)
                {
                    // The zoom entry is checked when the strings match, so a CommandParameter of
                    // "100" matches a ZoomFactor of 100.
                    i.Checked = i.CommandParameter.ToString() == MyVars.CurrentEditors.SelectedEditor.ZoomFactor.ToString();
                }
            };
        }

	    /// <summary>
	    /// Wires the small launcher buttons of ribbon bars to the editor's dialogs. Each handler
	    /// returns early when there is no selected editor.
	    /// </summary>
	    private void defineLaunchDialogEvents()
	    {
		    // 'Start Dialog'-Events definieren
		    rbarStartFont.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
				MyVars.CurrentEditors.SelectedEditor.FontDialog();
		    };

		    rbarStartParagraph.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
			    MyVars.CurrentEditors.SelectedEditor.ParagraphFormatDialog();
		    };

			rbarInsertHeaderFooter.LaunchDialog += (object sender, EventArgs e) =>
			{
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
				// The integer argument picks the tab the section dialog opens on. The
				// header/footer, page settings, break and frame bars pass 1, 0, 2 and 3.
				MyVars.CurrentEditors.SelectedEditor.SectionFormatDialog(1);
			};

		    rbarPageLayoutSettings.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
			    MyVars.CurrentEditors.SelectedEditor.SectionFormatDialog(0);
		    };

		    rbarPageLayoutBreak.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
			    MyVars.CurrentEditors.SelectedEditor.SectionFormatDialog(2);
		    };

		    rbarPageLayoutFrame.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
			    MyVars.CurrentEditors.SelectedEditor.SectionFormatDialog(3);
		    };

		    rbarToolsTableResize.LaunchDialog += (object sender, EventArgs e) =>
		    {
				// The table dialogs open only when the selection is inside a table. The
				// null-conditionals also cover a missing editor.
				if (MyVars.CurrentEditors.SelectedEditor?.Tables?.GetItem() == null) return;
			    MyVars.CurrentEditors.SelectedEditor.TableFormatDialog(1);
		    };

		    rbarToolsTableFrame.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor?.Tables?.GetItem() == null) return;
			    MyVars.CurrentEditors.SelectedEditor.TableFormatDialog(0);
		    };

		    rbarToolsFrameLayout.LaunchDialog += (object sender, EventArgs e) =>
		    {
				if (MyVars.CurrentEditors.SelectedEditor == null) return;
			    // The frame layout dialog opens only for text frames. Frames of other types get no
			    // dialog from this bar.
			    if (MyVars.CurrentEditors.SelectedEditor.Frames.GetItem().GetFrameType() != eFrameType.Text) return;
			    MyVars.CurrentEditors.SelectedEditor.TextFrameAttributesDialog(2);
		    };

		    rbarToolsFrameArrange.LaunchDialog += showFrameLaunchDialogs;
		    rbarToolsFrameSize.LaunchDialog += showFrameLaunchDialogs;
	    }

		/// <summary>
		/// Serves both the arrange and size launchers. The arrange bar opens tab 0 and the size bar
		/// tab 1, in the dialog that matches the selected frame's type. Frame types not listed in
		/// the switch open nothing.
		/// </summary>
		private void showFrameLaunchDialogs(object sender, EventArgs e)
		{
			TXTextControl.TextControl editor = MyVars.CurrentEditors.SelectedEditor;
			if (editor == null) return;
			int dialogTab = (sender == rbarToolsFrameArrange) ? 0 : 1;

			switch (editor.Frames.GetItem().GetFrameType())
			{
				case eFrameType.Text:
					editor.TextFrameAttributesDialog(dialogTab);
					break;

				case eFrameType.Image:
					editor.ImageAttributesDialog(dialogTab);
					break;

				case eFrameType.Chart:
					editor.ChartLayoutDialog(dialogTab);
					break;

				case eFrameType.Drawing:
					editor.DrawingLayoutDialog(dialogTab);
					break;

				case eFrameType.Barcode:
					editor.BarcodeLayoutDialog(dialogTab);
					break;
			}
		}

        /// <summary>
        /// Does nothing while no editors are current. Otherwise it passes the selected editor to
        /// the table handler, which fills the popup.
        /// </summary>
        private void btnInsertTable_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (MyVars.CurrentEditors == null) return;
            TXTextControl.TextControl editor = MyVars.CurrentEditors.SelectedEditor;
            MainControler.TableHandler.InsertTable_PopupOpen(editor);
        }

        /// <summary>
        /// The menu is rebuilt each time it opens, so the entries carry the current date. It offers
        /// short, day-month-name-year and long forms in the program culture, plus the
        /// culture-independent "r" form.
        /// </summary>
        private void btnInsertDate_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (MyVars.CurrentEditors == null) return;

            ButtonItem btn = sender as ButtonItem;

            btn.SubItems.Clear();

            List<string> datestr = new List<string>() { 
                DateTime.Now.ToString("d", MyGlobals.Culture.DateTimeFormat),
                DateTime.Now.ToString("d. MMMM yyyy", MyGlobals.Culture.DateTimeFormat),
                DateTime.Now.ToString("D", MyGlobals.Culture.DateTimeFormat),
                DateTime.Now.ToString("r")
            };

            foreach (string dateitem in datestr)
            {
                ButtonItem sub = new ButtonItem() { Text = dateitem.ReplaceSpaceByNBS() };
                btn.SubItems.Add(sub);
                // The count is checked after the Add, so the fourth entry, the "r" form, starts a
                // new group.
                sub.BeginGroup = btn.SubItems.Count == 4 || btn.SubItems.Count == 6;
                sub.Click += (sender2, e2) =>
                {
                    // The editor is read when the entry is clicked, not when the menu opened. The
                    // displayed Text, with its spaces already replaced, is what goes into the
                    // selection.
                    TXTextControl.TextControl editor = MyVars.CurrentEditors.SelectedEditor;
                    editor.Selection.Text = (sender2 as ButtonItem).Text;
                };
            }
        }

        /// <summary>
        /// Rebuilds the paper size menu from the sizes the selected editor supports. Each entry
        /// shows the name in bold and its width and height converted from twips to millimetres.
        /// </summary>
        private void btnPageSettingsSize_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (MyVars.CurrentEditors == null) return;
            ButtonItem btn = sender as ButtonItem;

            btn.SubItems.Clear();

            TXTextControl.TextControl editor = MyVars.CurrentEditors.SelectedEditor;
            TXTextControl.PaperSize[] sizes = editor.GetSupportedPaperSizes();

            foreach (TXTextControl.PaperSize size in sizes)
            {
                ButtonItem subItem = new ButtonItem()
                {
                    Text = "<b>" + size.Name + "</b><br/>" +
                        String.Format($"{size.Width.Twips2Millimeter()}mm x ") + 
                        String.Format($"{size.Height.Twips2Millimeter()}mm"),
                    Checked = (size.Name == editor.GetPaperSize()?.PaperName),
                    CommandParameter = new TXTextControl.PageSize(size.Width, size.Height)
                };
                btn.SubItems.Add(subItem);


                // The handler captures the editor that was current when the menu opened.
                subItem.Click += (sender2, e2) =>
                {
                    try
                    {
                        // PageUnit is set to twips before PageSize is assigned, because the stored
                        // PageSize was built from twip values. Errors are shown to the user
                        // instead of propagating.
                        editor.PageUnit = TXTextControl.MeasuringUnit.Twips;
                        editor.PageSize = (sender2 as ButtonItem).CommandParameter as TXTextControl.PageSize;
                    }
                    catch (Exception ex)
                    {
                        ShowMessage.Error(ex);
                    }
                };
            }

            ButtonItem moreFormatsItem = new ButtonItem() {
                Text = "<div padding=\"0,0,3,3\"><b>Weitere Papierformate...</b></div>",
                BeginGroup = true
            };

            // This handler is subscribed only to btnPageSettingsSize, so this is the same button
            // that btn refers to above.
            btnPageSettingsSize.SubItems.Add(moreFormatsItem);

            moreFormatsItem.Click += (senderSub, eSub) =>
            {
                editor.SectionFormatDialog(0);
            };
        }

        /// <summary>
        /// The ribbon bindings are refreshed for the newly selected editor before the rest of the
        /// GUI is updated.
        /// </summary>
        private void editorGroupTools_CurrentEditorChanged(EditorTools sender, MyVars.eEditorType editor)
        {
            updateDataBindings(MyVars.CurrentEditors.SelectedEditor);
            UpdateGUI();
        }

		/// <summary>
		/// The project split area is enabled only while the expandable panel is expanded.
		/// </summary>
		private void expandProject_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            splitProject.Enabled = expandProject.Expanded;
            expandProject.Focus();
		}

        /// <summary>
        /// Maps the item name to a DotNetBar style and refreshes the window. Unknown names return
        /// NotImplemented without changing or refreshing anything.
        /// </summary>
        private MyGlobals.eFunctionResult setStyle(BaseItem sender)
        {
            switch (sender.Name)
            {
                case "btnMainStyleOffice2016":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2016;
                    break;
                case "btnMainStyleOffice2013":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2013;
                    break;
                case "btnMainStyleOffice2010blue":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
                    break;

                case "btnMainStyleOffice2010silver":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Silver;
                    break;
                case "btnMainStyleOffice2010black":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
                    break;
                case "btnMainStyleWindows7":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
                    break;
                case "btnMainStyleVisualStudioLight":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Light;
                    break;
                case "btnMainStyleVisualStudioDark":
                    styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Dark;
                    break;
                default:
                    return MyGlobals.eFunctionResult.NotImplemented;
            }

            MyVars.MainGUI.Refresh();

            return MyGlobals.eFunctionResult.Successful;
        }

        /// <summary>
        /// Maximized and Normal only change the window state and return at once. The fixed sizes
        /// are centred on the primary screen's working area.
        /// </summary>
        private MyGlobals.eFunctionResult setSize(BaseItem sender)
        {
            switch (sender.Name)
            {
                case "btnMainSizeMaximized":
                    MyVars.MainGUI.WindowState = FormWindowState.Maximized;
                    return MyGlobals.eFunctionResult.Successful;
                case "btnMainSizeNormal":
                    MyVars.MainGUI.WindowState = FormWindowState.Normal;
                    return MyGlobals.eFunctionResult.Successful;
                case "btnMainSize1000x800":
                    MyVars.MainGUI.Size = new Size(1000, 800);
                    break;
                case "btnMainSize1280x720":
                    MyVars.MainGUI.Size = new Size(1280, 720);
                    break;
                case "btnMainSize1140x460":
                    MyVars.MainGUI.Size = new Size(1140, 460);
                    break;
                case "btnMainSize1600x960":
                    MyVars.MainGUI.Size = new Size(1600, 960);
                    break;
                case "btnMainSize1920x1080":
                    MyVars.MainGUI.Size = new Size(1920, 1080);
                    break;
                    
                default:
                    return MyGlobals.eFunctionResult.NotImplemented;
            }

            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            // Centring uses integer division with this form's Width and Height. A 1280x720 window
            // on a 1920x1040 working area lands at (320, 160), and a 1920x1080 window there gets y
            // = -20.
            MyVars.MainGUI.Location = new Point((screenWidth - this.Width) / 2, (screenHeight - Height) / 2);
            MyVars.MainGUI.Refresh();
            return MyGlobals.eFunctionResult.Successful;
        }
    }
}
