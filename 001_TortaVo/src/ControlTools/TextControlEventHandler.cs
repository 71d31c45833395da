/*
 * Connects a TX TextControl editor's events to the main window and the shared state in MyVars;
 * DefineTextControlEvents must run for an editor before any of the private handlers fire. Key
 * presses are dropped while UI updates are suspended. Holding Ctrl switches the field cursor. In
 * project context, content-changing keys are answered with an information message instead of
 * reaching KeyDownHandler. Property and input-position changes enable or disable ribbon buttons
 * and then call UpdateGUI. Edits set dirty flags on the current project and element, and
 * Ctrl+click on a link scrolls to its target or opens it through the shell.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TortaVo.Core;
using AlleTec;
using AlleTec.Extensions;
using TXTextControl;
using VisualHint.SmartPropertyGrid;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using TortaVo.ControlTools;
using static TortaVo.MyVars;
using static TortaVo.Core.XMLFiles;
using static AlleTec.TXTextControl2.TextControl2;

namespace TortaVo.ControlTools
{
    public class TextControlEventHandler
    {
        /// <summary>
        /// The order matters: the suspend check comes first so nothing else runs, then cursor
        /// handling, then the project-mode gate; only keys that pass all of these reach
        /// KeyDownHandler.
        /// </summary>
        private static void currentEditor_KeyDown(object sender, KeyEventArgs e)
        {
            TextControl editor = sender as TextControl;

            if (MyVars.SuspendUpdateUI)
            {
                // SuppressKeyPress keeps the key from reaching the editor and also suppresses the
                // matching KeyPress.
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.ControlKey)
            {
                editor.FieldCursor = System.Windows.Forms.Cursors.Hand;
                // Nudging the pointer one pixel and back produces mouse-move input, which lets the
                // editor show the changed field cursor without the user moving the mouse.
                Cursor.Position = new System.Drawing.Point(Cursor.Position.X + 1, Cursor.Position.Y);
                Cursor.Position = new System.Drawing.Point(Cursor.Position.X - 1, Cursor.Position.Y);
            }

            // The gate applies only to the Project context and only when the editor is not in
            // ReadAndSelect mode.
            if (MyVars.CurrentContextType == MyVars.eContextType.Project & editor.EditMode != EditMode.ReadAndSelect)
            {
                bool pressed = false;
                // KeyCode names for letter keys are single letters, such as "A", so this pattern
                // matches exactly those. The next pattern catches digits: Keys.D5 gives "D5" and
                // matches, while Keys.F5 gives "F5" and matches neither.
                pressed = Regex.IsMatch(e.KeyCode.ToString(), @"^\p{L}$") ? true : pressed;
                pressed = Regex.IsMatch(e.KeyCode.ToString(), @"^(D|NumPad)[0-9]$") ? true : pressed;
                // The ternaries only ever turn pressed to true, so a match from the earlier regex
                // checks is kept.
                pressed = (e.KeyCode == Keys.Delete
                    || e.KeyCode == Keys.Return
                    || e.KeyCode == Keys.Print
                    || e.KeyCode == Keys.Space
                    || e.KeyCode == Keys.Add
                    || e.KeyCode == Keys.Subtract
                    || e.KeyCode == Keys.Multiply
                    || e.KeyCode == Keys.Divide
                    ? true : pressed);
                // Returning here means the key is never passed to KeyDownHandler; the user gets
                // the information message instead.
                if (pressed)
                {
                    string txt = "Aus Konsistenzgründen wird der Inhalt im Projektmodus nur als Vorschau gezeigt.".AddLF()
                        + "Um Änderungen am Inhalt vorzunehmen gibt es 2 Möglichkeiten:".AddLF()
                        + "Projektmanager -> Projekt -> Aufgabenblatt erstellen.".AddLF()
                        + "Projektmanager -> Aufgabe -> Editieren (Aufgabe in Projektübersicht vorher anklicken)".AddLF()
                        + "Im Aufgabeneditor bleiben Veränderungen beim Erstellen eines Aufgabenblatts erhalten.";
                    ShowMessage.Information(txt);
                    return;
                }
            }
            KeyDownHandler(sender as TextControl, e);
        }

        /// <summary>
        /// UpdateGUI runs after the switch for every property name, including CanUndo, CanRedo and
        /// any name not listed.
        /// </summary>
        private static void currentEditor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TextControl editor = sender as TextControl;

            switch (e.PropertyName)
            {
                case "CanUndo":
                    break;

                case "CanRedo":
                    break;

                case "CanCopy":
                    MyVars.MainGUI.itemsClipBoardAction.Enabled = editor.CanCopy;
                    break;

                case "CanPaste":
                    MyVars.MainGUI.btnStartClipboardPaste.Enabled = editor.CanPaste;
                    break;

                // The column and row insert buttons are updated only while the input position is
                // inside a table; otherwise they keep their previous state.
                case "CanAdd":
                    MyVars.MainGUI.btnInsertTable.Enabled = editor.Tables.CanAdd;
                    MyVars.MainGUI.btnInsertTableTemplate.Enabled = editor.Tables.CanAdd;
                    if (editor.Tables.GetItem() != null)
                    {
                        MyVars.MainGUI.btnTableInsertColumnLeft.Enabled = editor.Tables.GetItem().Columns.CanAdd;
                        MyVars.MainGUI.btnTableInsertColumnRight.Enabled = editor.Tables.GetItem().Columns.CanAdd;
                        MyVars.MainGUI.btnTableInsertRowAbove.Enabled = editor.Tables.GetItem().Rows.CanAdd;
                        MyVars.MainGUI.btnTableInsertRowBelow.Enabled = editor.Tables.GetItem().Rows.CanAdd;
                    }
                    MyVars.MainGUI.btnInsertHypertextLink.Enabled = editor.HypertextLinks.CanAdd;
                    MyVars.MainGUI.btnInsertDocumentTarget.Enabled = editor.DocumentLinks.CanAdd;
                    break;
            }
            MyVars.MainGUI.UpdateGUI();
        }


        /// <summary>
        /// The table ribbon group is visible only while the input position lies in a table, and the
        /// cell alignment buttons are refreshed only in that case.
        /// </summary>
        private static void currentEditor_InputPositionChanged(object sender, EventArgs e)
        {
            if (MyVars.SuspendUpdateUI) return;
            TextControl editor = sender as TextControl;
            MyVars.MainGUI.rtabGroupTable.Visible = editor.Tables.GetItem() != null;
            if (editor.Tables.GetItem() != null && MyVars.MainGUI.rtabGroupTable.Visible)
            {
                MainControler.TableHandler.UpdateTableCellAlignmentButtons(editor);
            }
            MyVars.MainGUI.UpdateGUI();
        }

        /// <summary>
        /// Each call adds another full set of handlers, so it should run once per editor.
        /// </summary>
        public static void DefineTextControlEvents(TextControl editor)
        {
            editor.KeyDown += new System.Windows.Forms.KeyEventHandler(currentEditor_KeyDown);

            // Mirrors the KeyDown handling: releasing Ctrl restores the IBeam field cursor and
            // nudges the pointer so the change shows at once.
            editor.KeyUp += new KeyEventHandler((sender, e) =>
            {
                if (e.KeyCode == Keys.ControlKey)
                {
                    editor.FieldCursor = System.Windows.Forms.Cursors.IBeam;
                    Cursor.Position = new System.Drawing.Point(Cursor.Position.X + 1, Cursor.Position.Y);
                    Cursor.Position = new System.Drawing.Point(Cursor.Position.X - 1, Cursor.Position.Y);
                }
            });

            editor.PropertyChanged += new PropertyChangedEventHandler(currentEditor_PropertyChanged);

            editor.InputPositionChanged += new EventHandler(currentEditor_InputPositionChanged);

            // Selecting and resizing a frame are both routed to the same MainControler handler.
            editor.FrameSelected += new FrameEventHandler(MainControler.Editor_FrameSelectedAndSized);
            editor.FrameSized += new FrameEventHandler(MainControler.Editor_FrameSelectedAndSized);

            editor.HeaderFooterActivated += new HeaderFooterEventHandler(MainControler.Editor_HeaderFooterActivated);
            editor.HeaderFooterDeactivated += new HeaderFooterEventHandler(MainControler.Editor_HeaderFooterDeactivated);

            editor.DocumentLoaded += new EventHandler((sender, e) =>
            {
            });

            editor.DrawingDeleted += new TXTextControl.DataVisualization.DrawingEventHandler((sender, e) =>
            {
                MyVars.MainGUI.UpdateGUI();
            });

            editor.DrawingSelected += new TXTextControl.DataVisualization.DrawingEventHandler((sender, e) =>
            {
                MyVars.MainGUI.UpdateGUI();
            });

            editor.DrawingDoubleClicked += new TXTextControl.DataVisualization.DrawingEventHandler((sender, e) =>
            {
                MyVars.MainGUI.UpdateGUI();
            });

            // Links react only when Ctrl is the sole modifier held: Ctrl+Shift fails the !=
            // comparison, and so does a plain click.
            editor.DocumentLinkClicked += new DocumentLinkEventHandler((sender, e) =>
            {
                if (System.Windows.Forms.Control.ModifierKeys != Keys.Control)
                    return;
                e.DocumentLink.DocumentTarget.ScrollTo();
            });

            editor.HypertextLinkClicked += new HypertextLinkEventHandler((sender, e) =>
            {
                if (System.Windows.Forms.Control.ModifierKeys != Keys.Control)
                    return;
                // Shows a desktop alert with just the file name of the target, then opens the full
                // target path through the shell.
                AlleTec.ShowMessage.DesktopAlert(Path.GetFileName(e.HypertextLink.Target), "Datei öffnen ...");
                AlleTec.System2.IO2.FileSystem.OpenWithShell(e.HypertextLink.Target);
            });

            editor.FormattingStyleListChanged += new EventHandler((sender, e) =>
            {
            });

            // In Project context only the project is marked dirty. In Exercise or Worksheet
            // context, the project is marked and so is the current element if one is set. Any
            // other context leaves both flags unchanged.
            editor.Changed += new EventHandler((object sender, EventArgs e) =>
            {
                switch (CurrentContextType)
                {
                    case eContextType.Project:
                        MyVars.CurrentProject.DirtyFlag = true;
                        break;
                    case eContextType.Exercise:
                    case eContextType.Worksheet:
                        MyVars.CurrentProject.DirtyFlag = true;
                        if (MyVars.CurrentElement != null)
                            MyVars.CurrentElement.DirtyFlag = true;
                        break;
                }
            });

            editor.LostFocus += (s, e) =>
            {
            };
        }

    }
}
