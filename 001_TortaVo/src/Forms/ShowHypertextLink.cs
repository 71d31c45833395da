/*
 * Lets the user create or edit a hyperlink in a TX Text Control editor, with four kinds of target:
 * a web address, an email address, a named target inside the document, or a local file. The
 * constructor asks the editor for a link field at the current position. If one is found, the form
 * is in edit mode and readHypertextLink fills in that link's tab; otherwise it is in new mode,
 * with any selected text as the default display text. The selected tab sets hypertextLinkType,
 * which getDisplayText, getTargetText and both check methods read. On OK both checks run first;
 * then the field is changed in place, or the selection is cleared and a new link is inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.System2.Text2;
using AlleTec.TXTextControl2;
using TXTextControl;

namespace TortaVo.Forms
{
    /// <summary>
    /// Dialog built around the editor whose link is inserted or edited; it closes itself after a
    /// successful OK or after Cancel.
    /// </summary>
    public class ShowHypertextLink : OfficeForm
    {
        /// <summary>
        /// Stays None only until the constructor chooses New or Edit, depending on whether a link
        /// field was found.
        /// </summary>
        private eWorkMode workMode { get; set; } = eWorkMode.None;

        private TextControl editor { get; set; }
        /// <summary>
        /// The link kind the whole form works on. In edit mode it is filled by ref in the
        /// constructor; otherwise it comes from the selected tab. Every get and check method reads
        /// it.
        /// </summary>
        private eHypertextLinkType hypertextLinkType;
        /// <summary>
        /// The existing link under the cursor in Edit mode; null in New mode, and button_Click only
        /// touches it in Edit mode.
        /// </summary>
        private TextField linkField = null;

        public ShowHypertextLink(TextControl editor, eHypertextLinkType type = eHypertextLinkType.Url)
        {
            InitializeComponent();

            this.editor = editor;

            // Passing the type by ref lets the lookup report the kind of the field it found; a
            // null result means there is no link to edit.
            linkField = editor.GetLinkTypeOfField(ref hypertextLinkType);

            workMode = linkField == null ? eWorkMode.New : eWorkMode.Edit;
            btnDelete.Visible = false;

            // Wenn neu gearbeitet wird und Text markiert ist, muss es diesen als Vorgabe ausweisen: 📌📌
            if (workMode == eWorkMode.New && editor.Selection.Length > 0)
            {
                // Searches for the trimmed selection text case-sensitively, starting at the
                // selection start, so the text copied into the four display boxes below is read
                // after that search.
                editor.Find(editor.GetSelectionText().Trim(), editor.Selection.Start, FindOptions.MatchCase);

                txtEmailDisplayText.Text = editor.GetSelectionText();
                txtInternetDisplayText.Text = editor.GetSelectionText();
                txtDocumentLinkDisplayText.Text = editor.GetSelectionText();
                txtFileDisplayText.Text = editor.GetSelectionText();
            }

            // The target list is needed for any new link and when editing a document link. The
            // document-link tab is shown only if the editor has at least one target; with zero
            // targets it is hidden.
            if (workMode == eWorkMode.New || hypertextLinkType == eHypertextLinkType.DocumentLink)
            {
                lstDocumentTargets.DataSource = editor.DocumentTargets.Cast<DocumentTarget>().Select(s => s.TargetName).ToList();
                tabDocumentLink.Visible = editor.DocumentTargets.Count > 0;
            }

            if (workMode == eWorkMode.Edit)
            {
                readHypertextLink();
            }
            else
            {
                // Maps the requested type to a tab. A document-link request falls back to the
                // internet tab when that tab was hidden for lack of targets, and Url or any other
                // type also lands on the internet tab.
                tabTargets.SelectedTab = type == eHypertextLinkType.Email ? tabEmail : type == eHypertextLinkType.File ? tabFile
                                       : type == eHypertextLinkType.DocumentLink && tabDocumentLink.Visible ? tabDocumentLink : tabInternet;
                // the preselected tab raises no SelectedTabChanged, so the link type is taken from it here
                tabTargets_SelectedTabChanged(null, null);
            }
        }

        /// <summary>
        /// Wenn sich der Mauszeiger über einer existierenden Textmarke befindet, wird diese hier eingelesen.
        /// </summary>
        private void readHypertextLink()
        {
            // Each case shows the tab of the link's kind, hides some of the other tabs so the kind
            // is not switched, and copies the field's text and target into that tab's boxes.
            switch (hypertextLinkType)
            {
                case eHypertextLinkType.Url:
                    tabTargets.SelectedTab = tabInternet;
                    tabDocumentLink.Visible = false;
                    tabEmail.Visible = false;

                    txtInternetDisplayText.Text = linkField.Text;
                    txtInternetTarget.Text = ((HypertextLink)linkField).Target;
                    break;

                case eHypertextLinkType.Email:
                    tabTargets.SelectedTab = tabEmail;
                    tabInternet.Visible = false;
                    tabDocumentLink.Visible = false;

                    txtEmailDisplayText.Text = linkField.Text;

                    // Annahme: Das Email ist im Format von Outlook z.B. "mailto:name@mail.example?subject=Hallo"
                    //      und darf mehr als einmal "?subject==" nicht enthalten!

                    string[] z = ((HypertextLink)linkField).Target.ToLower().SplitExtended(@"\?subject=", RegexOptions.IgnorePatternWhitespace);
                    // The "mailto:" prefix is removed from the first part, since getTargetText
                    // adds it again when the link is saved.
                    txtEmailTarget.Text = Regex.Replace(z[0], "^mailto:", "");
                    if (z.Length == 2)
                    {
                        txtEmailSubject.Text = z[1];
                    }
                    break;

                case eHypertextLinkType.DocumentLink:
                    tabTargets.SelectedTab = tabDocumentLink;
                    tabInternet.Visible = false;
                    tabFile.Visible = false;
                    tabEmail.Visible = false;

                    txtDocumentLinkDisplayText.Text = linkField.Text;
                    // Cast with as, so a field reported as a document link must really be a
                    // DocumentLink; setting the list box text to the target's name shows that
                    // target.
                    lstDocumentTargets.Text = (linkField as DocumentLink).DocumentTarget.TargetName;
                    break;
                default:
                    break;
            }
        }

        private void lstDocumentTargets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables delete only while a target is selected; SelectedIndex is -1 when none is.
            btnDelete.Enabled = lstDocumentTargets.SelectedIndex >= 0;
        }

        private void tabTargets_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The indexes follow the order in which InitializeComponent adds the tabs: 0 internet,
            // 1 email, 2 document link, 3 file. Changing the order of the Tabs.Add calls requires
            // changing these cases too.
            switch (tabTargets.SelectedTabIndex)
            {
                case 0:
                    hypertextLinkType = eHypertextLinkType.Url;
                    // Focus goes to the display text while it is empty, otherwise to the target,
                    // so text preselected in the editor leads straight to the address field.
                    if (txtInternetDisplayText.Text.Length == 0) txtInternetDisplayText.Focus(); else txtInternetTarget.Focus();
                    break;
                case 1:
                    hypertextLinkType = eHypertextLinkType.Email;
                    if (txtEmailDisplayText.Text.Length == 0) txtEmailDisplayText.Focus(); else txtEmailTarget.Focus();
                    break;
                case 2:
                    hypertextLinkType = eHypertextLinkType.DocumentLink;
                    if (txtDocumentLinkDisplayText.Text.Length == 0) txtDocumentLinkDisplayText.Focus(); else lstDocumentTargets.Focus();
                    break;
                case 3:
                    hypertextLinkType = eHypertextLinkType.File;
                    if (txtFileDisplayText.Text.Length == 0) txtFileDisplayText.Focus(); else txtFileTarget.Focus();
                    break;
            }
        }

        private void txtInternetTarget_Leave(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(txtInternetTarget.Text, @"(?:(?:https?|ftps?)://)"))
            {
                txtInternetTarget.Text = "http://" + txtInternetTarget.Text.Trim();
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Every button of the form is wired to this handler, so the cast holds for all of
            // them, and the case is picked by the button's name.
            ButtonX button = (ButtonX)sender;

            switch (button.Name)
            {
                case "btnFileSelect":

                    using (var o = new System.Windows.Forms.OpenFileDialog())
                    {
                        // The chosen path only fills the target box; returning keeps the dialog
                        // open.
                        if (o.ShowDialog(this) == DialogResult.OK)
                        {
                            txtFileTarget.Text = o.FileName;
                        }

                        return;
                    }

                case "btnTest":

                    return;

                case "btnOK":

                    // Both checks show their own warning and set focus before returning false, so
                    // OK just stops here and the dialog stays open.
                    if (!checkDisplayText()) return;
                    if (!checkTargets()) return;

                    if (workMode == eWorkMode.Edit)
                    {
                        // In Edit mode the field object is changed in place: first its text, then
                        // its target, according to the kind.
                        linkField.Text = getDisplayText();

                        switch (hypertextLinkType)
                        {
                            case eHypertextLinkType.Email:
                            case eHypertextLinkType.Url:
                            case eHypertextLinkType.File:

                                ((HypertextLink)linkField).Target = getTargetText();
                                break;

                            // Document links hold a DocumentTarget object rather than a target
                            // string, so the selected name is turned back into that object.
                            case eHypertextLinkType.DocumentLink:

                                ((DocumentLink)linkField).DocumentTarget = editor.GetDocumentTargetByName(lstDocumentTargets.SelectedItem.ToString());
                                break;
                        }
                    }
                    else
                    {
                        // Nur bei "neu" ist der Text auch enthalten, da dieser markiert ist und bei "edit" nur der Focus auf den Link gesetzt war, 
                        //            aber der markierte Text ergo unberührt geblieben ist Verhalten vom Word ist: wird der Inhalt ersetzt, ansonsten eingefügt.
                        editor.Selection.Text = "";

                        switch (hypertextLinkType)
                        {
                            case eHypertextLinkType.Email:
                            case eHypertextLinkType.Url:
                            case eHypertextLinkType.File:

                                // Email, URL and file links share one insert call, which receives
                                // the kind along with the display text and the target string.
                                editor.AddHypertextLink(getDisplayText(), getTargetText(), hypertextLinkType);
                                break;

                            case eHypertextLinkType.DocumentLink:

                                DocumentTarget target = editor.GetDocumentTargetByName(lstDocumentTargets.SelectedItem.ToString());
                                editor.AddDocumentLink(getDisplayText(), target);
                                break;
                        }
                    }
                    // Only this OK path and buttons without a case of their own, such as
                    // btnCancel, reach Close below.
                    break;
            }

            Close();
        }

        /// <summary>
        /// Returns the trimmed display text from the box that belongs to the current kind; an unset
        /// kind gives an empty string.
        /// </summary>
        private string getDisplayText()
        {
            switch (hypertextLinkType)
            {
                case eHypertextLinkType.DocumentLink: return txtDocumentLinkDisplayText.Text.Trim();
                case eHypertextLinkType.Email: return txtEmailDisplayText.Text.Trim();
                case eHypertextLinkType.Url: return txtInternetDisplayText.Text.Trim();
                case eHypertextLinkType.File: return txtFileDisplayText.Text.Trim();

                default: return "";
            }
        }

        private string getTargetText()
        {
            switch (hypertextLinkType)
            {
                case eHypertextLinkType.Email:

                    string subject = "?subject=" + txtEmailSubject.Text.Trim();
                    return "mailto:" + txtEmailTarget.Text + subject;

                case eHypertextLinkType.Url: return txtInternetTarget.Text.Trim();
                case eHypertextLinkType.File: return txtFileTarget.Text.Trim();

                default: return "";
            }
        }

        /// <summary>
        /// Focus is set on the checked box whatever the result, so after the warning the user is
        /// already in the empty field; a kind outside the four cases leaves ok true.
        /// </summary>
        private bool checkDisplayText()
        {
            bool ok = true;

            switch (hypertextLinkType)
            {
                case eHypertextLinkType.DocumentLink:

                    ok = txtDocumentLinkDisplayText.Text.Trim().Length > 0;
                    txtDocumentLinkDisplayText.Focus();
                    break;

                case eHypertextLinkType.Email:

                    ok = txtEmailDisplayText.Text.Trim().Length > 0;
                    txtEmailDisplayText.Focus();
                    break;

                case eHypertextLinkType.Url:

                    ok = txtInternetDisplayText.Text.Trim().Length > 0;
                    txtInternetDisplayText.Focus();
                    break;

                case eHypertextLinkType.File:

                    ok = txtFileDisplayText.Text.Trim().Length > 0;
                    txtFileDisplayText.Focus();
                    break;
            }

            if (!ok)
            {
                ShowMessage.Warning("Der anzuzeigende Text darf nicht leer sein.");
            }

            return ok;
        }

        /// <summary>
        /// Document links pass without a check because their target comes from the editor's own
        /// list. Email and URL use the helper checks on the untrimmed box text, and file targets
        /// are looked up on disk.
        /// </summary>
        private bool checkTargets()
        {
            bool ok;

            switch (hypertextLinkType)
            {
                case eHypertextLinkType.DocumentLink: return true;

                case eHypertextLinkType.Email:

                    ok = RegularExpressions2.IsEmail(txtEmailTarget.Text);
                    if (!ok)
                    {
                        ShowMessage.Warning("Ungültige Adresse<br/>" + txtEmailTarget.Text);
                        txtEmailTarget.Focus();
                    }

                    break;

                case eHypertextLinkType.Url:

                    ok = RegularExpressions2.IsUrl(txtInternetTarget.Text);
                    if (!ok)
                    {
                        ShowMessage.Warning("Ungültige Adresse<br/>" + txtInternetTarget.Text);
                        txtInternetTarget.Focus();
                    }

                    break;

                case eHypertextLinkType.File:

                    ok = System.IO.File.Exists(txtFileTarget.Text);
                    if (!ok)
                    {
                        // A missing file can still be accepted: Yes returns true at once, and any
                        // other answer puts focus on the path and returns false.
                        if (ShowMessage.QuestionYesNo2("Die Datei ist nicht vorhanden, trotzdem übernehmen?") == DialogResult.Yes)
                        {
                            return true;
                        }

                        txtFileTarget.Focus();
                        return ok;
                    }
                    break;

                // An unset kind is rejected, so no link is written.
                default: return false;
            }

            return ok;
        }

        /// <summary>
        /// None marks a form whose constructor has not yet chosen; the rest of the code compares
        /// only against Edit and New.
        /// </summary>
        private enum eWorkMode
        {
            None,
            Edit,
            New
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container that holds the tab items, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The order of the Tabs.Add calls fixes the indexes used in
        /// tabTargets_SelectedTabChanged, and the SelectedTabIndex set here is overridden whenever
        /// the constructor or readHypertextLink selects a tab. All four buttons share button_Click,
        /// and the internet target box gets its prefix in txtInternetTarget_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowHypertextLink));
            this.tabTargets = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.layoutInternet = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.txtInternetTarget = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInternetDisplayText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.layInternetDisplayText = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layInternetTarget = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layInternetSpacerItem = new DevComponents.DotNetBar.Layout.LayoutSpacerItem();
            this.layInternetTestButton = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.tabInternet = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.layoutControl1 = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.btnFileSelect = new DevComponents.DotNetBar.ButtonX();
            this.txtFileTarget = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFileDisplayText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.layFileDisplayText = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layFileTarget = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layFileButton = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.tabFile = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.layoutDocumentLink = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.lstDocumentTargets = new DevComponents.DotNetBar.ListBoxAdv();
            this.txtDocumentLinkDisplayText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.layDocumentLinkDisplayText = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layDocumentLinksTarget = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.tabDocumentLink = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.layoutEmail = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.txtEmailSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEmailTarget = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEmailDisplayText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.layEmailDisplayText = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layEmailTarget = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layEmailSubject = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.tabEmail = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.tabTargets)).BeginInit();
            this.tabTargets.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.layoutInternet.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.layoutDocumentLink.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.layoutEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTargets
            // 
            this.tabTargets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTargets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabTargets.CanReorderTabs = true;
            this.tabTargets.Controls.Add(this.tabControlPanel4);
            this.tabTargets.Controls.Add(this.tabControlPanel3);
            this.tabTargets.Controls.Add(this.tabControlPanel2);
            this.tabTargets.Controls.Add(this.tabControlPanel1);
            this.tabTargets.Location = new System.Drawing.Point(9, 9);
            this.tabTargets.Margin = new System.Windows.Forms.Padding(0);
            this.tabTargets.Name = "tabTargets";
            this.tabTargets.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabTargets.SelectedTabIndex = 2;
            this.tabTargets.Size = new System.Drawing.Size(396, 185);
            this.tabTargets.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010BackstageBlue;
            this.tabTargets.TabIndex = 0;
            this.tabTargets.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabTargets.Tabs.Add(this.tabInternet);
            this.tabTargets.Tabs.Add(this.tabEmail);
            this.tabTargets.Tabs.Add(this.tabDocumentLink);
            this.tabTargets.Tabs.Add(this.tabFile);
            this.tabTargets.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabTargets_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.layoutInternet);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(396, 160);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabInternet;
            // 
            // layoutInternet
            // 
            this.layoutInternet.Controls.Add(this.btnTest);
            this.layoutInternet.Controls.Add(this.txtInternetTarget);
            this.layoutInternet.Controls.Add(this.txtInternetDisplayText);
            this.layoutInternet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutInternet.Location = new System.Drawing.Point(1, 1);
            this.layoutInternet.Name = "layoutInternet";
            this.layoutInternet.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layInternetDisplayText,
            this.layInternetTarget,
            this.layInternetSpacerItem,
            this.layInternetTestButton});
            this.layoutInternet.Size = new System.Drawing.Size(394, 158);
            this.layoutInternet.TabIndex = 0;
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTest.Location = new System.Drawing.Point(315, 94);
            this.btnTest.Margin = new System.Windows.Forms.Padding(0);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 24);
            this.btnTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "Testen";
            this.btnTest.Click += new System.EventHandler(this.button_Click);
            // 
            // txtInternetTarget
            // 
            this.txtInternetTarget.Border.Class = "TextBoxBorder";
            this.txtInternetTarget.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInternetTarget.FocusHighlightEnabled = true;
            this.txtInternetTarget.Location = new System.Drawing.Point(4, 66);
            this.txtInternetTarget.Margin = new System.Windows.Forms.Padding(0);
            this.txtInternetTarget.Name = "txtInternetTarget";
            this.txtInternetTarget.PreventEnterBeep = true;
            this.txtInternetTarget.Size = new System.Drawing.Size(386, 22);
            this.txtInternetTarget.TabIndex = 1;
            this.txtInternetTarget.Leave += new System.EventHandler(this.txtInternetTarget_Leave);
            // 
            // txtInternetDisplayText
            // 
            this.txtInternetDisplayText.Border.Class = "TextBoxBorder";
            this.txtInternetDisplayText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInternetDisplayText.FocusHighlightEnabled = true;
            this.txtInternetDisplayText.Location = new System.Drawing.Point(4, 21);
            this.txtInternetDisplayText.Margin = new System.Windows.Forms.Padding(0);
            this.txtInternetDisplayText.Name = "txtInternetDisplayText";
            this.txtInternetDisplayText.PreventEnterBeep = true;
            this.txtInternetDisplayText.Size = new System.Drawing.Size(386, 22);
            this.txtInternetDisplayText.TabIndex = 0;
            // 
            // layInternetDisplayText
            // 
            this.layInternetDisplayText.Control = this.txtInternetDisplayText;
            this.layInternetDisplayText.Height = 45;
            this.layInternetDisplayText.MinSize = new System.Drawing.Size(120, 0);
            this.layInternetDisplayText.Name = "layInternetDisplayText";
            this.layInternetDisplayText.Text = "Anzuzeigender Text";
            this.layInternetDisplayText.TextControlSpacing = 0;
            this.layInternetDisplayText.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layInternetDisplayText.Width = 100;
            this.layInternetDisplayText.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layInternetTarget
            // 
            this.layInternetTarget.Control = this.txtInternetTarget;
            this.layInternetTarget.Height = 45;
            this.layInternetTarget.MinSize = new System.Drawing.Size(120, 0);
            this.layInternetTarget.Name = "layInternetTarget";
            this.layInternetTarget.Text = "Internetlink";
            this.layInternetTarget.TextControlSpacing = 0;
            this.layInternetTarget.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layInternetTarget.Width = 100;
            this.layInternetTarget.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layInternetSpacerItem
            // 
            this.layInternetSpacerItem.Height = 32;
            this.layInternetSpacerItem.Name = "layInternetSpacerItem";
            this.layInternetSpacerItem.Width = 99;
            this.layInternetSpacerItem.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layInternetTestButton
            // 
            this.layInternetTestButton.Control = this.btnTest;
            this.layInternetTestButton.Height = 31;
            this.layInternetTestButton.MinSize = new System.Drawing.Size(32, 20);
            this.layInternetTestButton.Name = "layInternetTestButton";
            this.layInternetTestButton.Width = 83;
            // 
            // tabInternet
            // 
            this.tabInternet.AttachedControl = this.tabControlPanel1;
            this.tabInternet.Image = ((System.Drawing.Image)(resources.GetObject("tabInternet.Image")));
            this.tabInternet.Name = "tabInternet";
            this.tabInternet.Text = "Internetadresse";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.layoutControl1);
            this.tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(396, 160);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 16;
            this.tabControlPanel4.TabItem = this.tabFile;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnFileSelect);
            this.layoutControl1.Controls.Add(this.txtFileTarget);
            this.layoutControl1.Controls.Add(this.txtFileDisplayText);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(1, 1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layFileDisplayText,
            this.layFileTarget,
            this.layFileButton});
            this.layoutControl1.Size = new System.Drawing.Size(394, 158);
            this.layoutControl1.TabIndex = 0;
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFileSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFileSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnFileSelect.Image")));
            this.btnFileSelect.Location = new System.Drawing.Point(362, 66);
            this.btnFileSelect.Margin = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.btnFileSelect.Name = "btnFileSelect";
            this.btnFileSelect.Size = new System.Drawing.Size(28, 22);
            this.btnFileSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnFileSelect.TabIndex = 2;
            this.btnFileSelect.Click += new System.EventHandler(this.button_Click);
            // 
            // txtFileTarget
            // 
            this.txtFileTarget.Border.Class = "TextBoxBorder";
            this.txtFileTarget.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFileTarget.Location = new System.Drawing.Point(4, 66);
            this.txtFileTarget.Margin = new System.Windows.Forms.Padding(0);
            this.txtFileTarget.Name = "txtFileTarget";
            this.txtFileTarget.PreventEnterBeep = true;
            this.txtFileTarget.Size = new System.Drawing.Size(358, 22);
            this.txtFileTarget.TabIndex = 1;
            // 
            // txtFileDisplayText
            // 
            this.txtFileDisplayText.Border.Class = "TextBoxBorder";
            this.txtFileDisplayText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFileDisplayText.Location = new System.Drawing.Point(4, 21);
            this.txtFileDisplayText.Margin = new System.Windows.Forms.Padding(0);
            this.txtFileDisplayText.Name = "txtFileDisplayText";
            this.txtFileDisplayText.PreventEnterBeep = true;
            this.txtFileDisplayText.Size = new System.Drawing.Size(386, 22);
            this.txtFileDisplayText.TabIndex = 0;
            // 
            // layFileDisplayText
            // 
            this.layFileDisplayText.Control = this.txtFileDisplayText;
            this.layFileDisplayText.Height = 45;
            this.layFileDisplayText.MinSize = new System.Drawing.Size(120, 0);
            this.layFileDisplayText.Name = "layFileDisplayText";
            this.layFileDisplayText.Text = "Anzuzeigender Text";
            this.layFileDisplayText.TextControlSpacing = 0;
            this.layFileDisplayText.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layFileDisplayText.Width = 100;
            this.layFileDisplayText.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layFileTarget
            // 
            this.layFileTarget.Control = this.txtFileTarget;
            this.layFileTarget.Height = 45;
            this.layFileTarget.MinSize = new System.Drawing.Size(120, 0);
            this.layFileTarget.Name = "layFileTarget";
            this.layFileTarget.Padding = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.layFileTarget.Text = "Ausgewählte Datei";
            this.layFileTarget.TextControlSpacing = 0;
            this.layFileTarget.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layFileTarget.Width = 99;
            this.layFileTarget.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layFileButton
            // 
            this.layFileButton.Control = this.btnFileSelect;
            this.layFileButton.Height = 45;
            this.layFileButton.MinSize = new System.Drawing.Size(32, 20);
            this.layFileButton.Name = "layFileButton";
            this.layFileButton.Padding = new System.Windows.Forms.Padding(0, 5, 4, 2);
            this.layFileButton.Width = 23;
            // 
            // tabFile
            // 
            this.tabFile.AttachedControl = this.tabControlPanel4;
            this.tabFile.Image = ((System.Drawing.Image)(resources.GetObject("tabFile.Image")));
            this.tabFile.Name = "tabFile";
            this.tabFile.Text = "Lokale Datei";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.layoutDocumentLink);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(396, 160);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 9;
            this.tabControlPanel3.TabItem = this.tabDocumentLink;
            // 
            // layoutDocumentLink
            // 
            this.layoutDocumentLink.Controls.Add(this.lstDocumentTargets);
            this.layoutDocumentLink.Controls.Add(this.txtDocumentLinkDisplayText);
            this.layoutDocumentLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutDocumentLink.Location = new System.Drawing.Point(1, 1);
            this.layoutDocumentLink.Name = "layoutDocumentLink";
            this.layoutDocumentLink.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layDocumentLinkDisplayText,
            this.layDocumentLinksTarget});
            this.layoutDocumentLink.Size = new System.Drawing.Size(394, 158);
            this.layoutDocumentLink.TabIndex = 0;
            // 
            // lstDocumentTargets
            // 
            this.lstDocumentTargets.AutoScroll = true;
            this.lstDocumentTargets.BackgroundStyle.Class = "ListBoxAdv";
            this.lstDocumentTargets.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstDocumentTargets.ContainerControlProcessDialogKey = true;
            this.lstDocumentTargets.DragDropSupport = true;
            this.lstDocumentTargets.LicenseKey = "YOUR_DOTNETBAR_LICENSE_KEY";
            this.lstDocumentTargets.Location = new System.Drawing.Point(4, 66);
            this.lstDocumentTargets.Margin = new System.Windows.Forms.Padding(0);
            this.lstDocumentTargets.Name = "lstDocumentTargets";
            this.lstDocumentTargets.Size = new System.Drawing.Size(386, 86);
            this.lstDocumentTargets.TabIndex = 1;
            this.lstDocumentTargets.Text = "listBoxAdv1";
            this.lstDocumentTargets.SelectedIndexChanged += new System.EventHandler(this.lstDocumentTargets_SelectedIndexChanged);
            // 
            // txtDocumentLinkDisplayText
            // 
            this.txtDocumentLinkDisplayText.Border.Class = "TextBoxBorder";
            this.txtDocumentLinkDisplayText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocumentLinkDisplayText.FocusHighlightEnabled = true;
            this.txtDocumentLinkDisplayText.Location = new System.Drawing.Point(4, 21);
            this.txtDocumentLinkDisplayText.Margin = new System.Windows.Forms.Padding(0);
            this.txtDocumentLinkDisplayText.Name = "txtDocumentLinkDisplayText";
            this.txtDocumentLinkDisplayText.PreventEnterBeep = true;
            this.txtDocumentLinkDisplayText.Size = new System.Drawing.Size(386, 22);
            this.txtDocumentLinkDisplayText.TabIndex = 0;
            // 
            // layDocumentLinkDisplayText
            // 
            this.layDocumentLinkDisplayText.Control = this.txtDocumentLinkDisplayText;
            this.layDocumentLinkDisplayText.Height = 45;
            this.layDocumentLinkDisplayText.MinSize = new System.Drawing.Size(120, 0);
            this.layDocumentLinkDisplayText.Name = "layDocumentLinkDisplayText";
            this.layDocumentLinkDisplayText.Text = "Anzuzeigender Text";
            this.layDocumentLinkDisplayText.TextControlSpacing = 0;
            this.layDocumentLinkDisplayText.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layDocumentLinkDisplayText.Width = 100;
            this.layDocumentLinkDisplayText.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layDocumentLinksTarget
            // 
            this.layDocumentLinksTarget.Control = this.lstDocumentTargets;
            this.layDocumentLinksTarget.Height = 99;
            this.layDocumentLinksTarget.HeightType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            this.layDocumentLinksTarget.MinSize = new System.Drawing.Size(64, 18);
            this.layDocumentLinksTarget.Name = "layDocumentLinksTarget";
            this.layDocumentLinksTarget.Text = "Vorhandene Textmarken";
            this.layDocumentLinksTarget.TextControlSpacing = 0;
            this.layDocumentLinksTarget.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layDocumentLinksTarget.Width = 100;
            this.layDocumentLinksTarget.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // tabDocumentLink
            // 
            this.tabDocumentLink.AttachedControl = this.tabControlPanel3;
            this.tabDocumentLink.Image = ((System.Drawing.Image)(resources.GetObject("tabDocumentLink.Image")));
            this.tabDocumentLink.Name = "tabDocumentLink";
            this.tabDocumentLink.Text = "Dokumentlink";
            this.tabDocumentLink.Tooltip = "Verlinkung zu einer Textmarke im Dokument";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.layoutEmail);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(396, 160);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 5;
            this.tabControlPanel2.TabItem = this.tabEmail;
            // 
            // layoutEmail
            // 
            this.layoutEmail.Controls.Add(this.txtEmailSubject);
            this.layoutEmail.Controls.Add(this.txtEmailTarget);
            this.layoutEmail.Controls.Add(this.txtEmailDisplayText);
            this.layoutEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutEmail.Location = new System.Drawing.Point(1, 1);
            this.layoutEmail.Name = "layoutEmail";
            this.layoutEmail.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layEmailDisplayText,
            this.layEmailTarget,
            this.layEmailSubject});
            this.layoutEmail.Size = new System.Drawing.Size(394, 158);
            this.layoutEmail.TabIndex = 0;
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.Border.Class = "TextBoxBorder";
            this.txtEmailSubject.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmailSubject.FocusHighlightEnabled = true;
            this.txtEmailSubject.Location = new System.Drawing.Point(4, 111);
            this.txtEmailSubject.Margin = new System.Windows.Forms.Padding(0);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.PreventEnterBeep = true;
            this.txtEmailSubject.Size = new System.Drawing.Size(386, 22);
            this.txtEmailSubject.TabIndex = 2;
            // 
            // txtEmailTarget
            // 
            this.txtEmailTarget.Border.Class = "TextBoxBorder";
            this.txtEmailTarget.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmailTarget.FocusHighlightEnabled = true;
            this.txtEmailTarget.Location = new System.Drawing.Point(4, 66);
            this.txtEmailTarget.Margin = new System.Windows.Forms.Padding(0);
            this.txtEmailTarget.Name = "txtEmailTarget";
            this.txtEmailTarget.PreventEnterBeep = true;
            this.txtEmailTarget.Size = new System.Drawing.Size(386, 22);
            this.txtEmailTarget.TabIndex = 1;
            // 
            // txtEmailDisplayText
            // 
            this.txtEmailDisplayText.Border.Class = "TextBoxBorder";
            this.txtEmailDisplayText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmailDisplayText.FocusHighlightEnabled = true;
            this.txtEmailDisplayText.Location = new System.Drawing.Point(4, 21);
            this.txtEmailDisplayText.Margin = new System.Windows.Forms.Padding(0);
            this.txtEmailDisplayText.Name = "txtEmailDisplayText";
            this.txtEmailDisplayText.PreventEnterBeep = true;
            this.txtEmailDisplayText.Size = new System.Drawing.Size(386, 22);
            this.txtEmailDisplayText.TabIndex = 0;
            // 
            // layEmailDisplayText
            // 
            this.layEmailDisplayText.Control = this.txtEmailDisplayText;
            this.layEmailDisplayText.Height = 45;
            this.layEmailDisplayText.MinSize = new System.Drawing.Size(120, 0);
            this.layEmailDisplayText.Name = "layEmailDisplayText";
            this.layEmailDisplayText.Text = "Anzuzeigender Text";
            this.layEmailDisplayText.TextControlSpacing = 0;
            this.layEmailDisplayText.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layEmailDisplayText.Width = 100;
            this.layEmailDisplayText.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layEmailTarget
            // 
            this.layEmailTarget.Control = this.txtEmailTarget;
            this.layEmailTarget.Height = 45;
            this.layEmailTarget.MinSize = new System.Drawing.Size(120, 0);
            this.layEmailTarget.Name = "layEmailTarget";
            this.layEmailTarget.Text = "Emailadresse";
            this.layEmailTarget.TextControlSpacing = 0;
            this.layEmailTarget.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layEmailTarget.Width = 100;
            this.layEmailTarget.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layEmailSubject
            // 
            this.layEmailSubject.Control = this.txtEmailSubject;
            this.layEmailSubject.Height = 45;
            this.layEmailSubject.MinSize = new System.Drawing.Size(120, 0);
            this.layEmailSubject.Name = "layEmailSubject";
            this.layEmailSubject.Text = "Betreff (optional)";
            this.layEmailSubject.TextControlSpacing = 0;
            this.layEmailSubject.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layEmailSubject.Width = 100;
            this.layEmailSubject.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // tabEmail
            // 
            this.tabEmail.AttachedControl = this.tabControlPanel2;
            this.tabEmail.Image = ((System.Drawing.Image)(resources.GetObject("tabEmail.Image")));
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Text = "Emailadresse";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(330, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.button_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(249, 206);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Übernehmen";
            this.btnOK.Click += new System.EventHandler(this.button_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(9, 206);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.button_Click);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.FocusHighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Blue;
            this.highlighter1.LicenseKey = "YOUR_DOTNETBAR_LICENSE_KEY";
            // 
            // ShowHypertextLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 241);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabTargets);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(430, 280);
            this.Name = "ShowHypertextLink";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Link einfügen";
            ((System.ComponentModel.ISupportInitialize)(this.tabTargets)).EndInit();
            this.tabTargets.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.layoutInternet.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.layoutDocumentLink.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.layoutEmail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Tab strip whose selected index decides the link kind.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabTargets;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabInternet;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabEmail;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabDocumentLink;
        private DevComponents.DotNetBar.Layout.LayoutControl layoutInternet;
        private DevComponents.DotNetBar.ButtonX btnTest;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInternetTarget;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInternetDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layInternetDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layInternetTarget;
        private DevComponents.DotNetBar.Layout.LayoutSpacerItem layInternetSpacerItem;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layInternetTestButton;
        private DevComponents.DotNetBar.Layout.LayoutControl layoutEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmailTarget;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmailDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layEmailDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layEmailTarget;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmailSubject;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layEmailSubject;
        private DevComponents.DotNetBar.Layout.LayoutControl layoutDocumentLink;
        /// <summary>
        /// Its data source is a list of target name strings, so SelectedItem.ToString() yields a
        /// name that GetDocumentTargetByName can look up.
        /// </summary>
        private DevComponents.DotNetBar.ListBoxAdv lstDocumentTargets;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDocumentLinkDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layDocumentLinkDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layDocumentLinksTarget;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabFile;
        private DevComponents.DotNetBar.Layout.LayoutControl layoutControl1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileDisplayText;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layFileDisplayText;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileTarget;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layFileTarget;
        /// <summary>
        /// Opens a file dialog whose result only fills txtFileTarget.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnFileSelect;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layFileButton;
    }
}
