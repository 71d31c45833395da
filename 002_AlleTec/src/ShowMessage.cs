using System;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using AlleTec.DevComponents2;
using AlleTec.Extensions;

namespace AlleTec
{
    /// <summary>
    /// Static wrappers around DotNetBar's MessageBoxEx. Every dialog goes through showDialog, which
    /// applies the markup font, converts line breaks and chooses the owner.
    /// </summary>
    public sealed class ShowMessage
    {
        /// <summary>
        /// These fields are not readonly and can be reassigned, for example for another language.
        /// Error and NotImplemented read them on every call.
        /// </summary>
        public static string MessageNotImplemented = "Diese Funktion ist noch nicht implementiert.".AddHtmlTag("b").AddLF(1).AddLF(1);
        public static string MessageError = "Es ist ein Fehler aufgetreten.".AddHtmlTag("b").AddLF(1).AddLF(1);
        private static DialogResult showDialog(IWin32Window ownerForm, string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            Font font = new Font(@"Verdana", 10.0f, FontStyle.Regular);

            text = DevComponents2.DotNetBar2.ApplyMarkup(text, font);

            // The event is static. Removing before adding keeps exactly one subscription however
            // many dialogs have been shown, so a link click starts one process and not one per
            // earlier call.
            MessageBoxEx.MarkupLinkClick -= markupLinkClick;
            MessageBoxEx.MarkupLinkClick += markupLinkClick;

            // Both \r\n and \n become <br/>, so callers may build text with either line ending.
            text = Regex.Replace(text, @"\r?\n", "<br/>");


            // A null owner falls back to MyGlobals.MainForm. Only when that is also null is the
            // box shown without an owner.
            var owner = ownerForm ?? MyGlobals.MainForm;
            if (owner == null)
                return MessageBoxEx.Show(text, MyGlobals.Name, buttons, icon, defaultButton);
            else
                return MessageBoxEx.Show(owner, text, MyGlobals.Name, buttons, icon, defaultButton);
        }

        private static void markupLinkClick(object sender, MarkupLinkClickEventArgs e)
        {
            // The href is percent-escaped before Process.Start hands it to the shell; for example,
            // "a b" becomes "a%20b".
            string properLink = Uri.EscapeUriString(e.HRef);

            System.Diagnostics.Process.Start(properLink);
        }

        /// <summary>
        /// zeigt einen Informationsdialog an
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult Information(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// zeigt einen Alarmdialog im Stil von "Information" an
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult Stop(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// zeigt einen Warndialog an
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult Warning(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// zeigt einen Warndialog mit Ok und Cancel an. default = Ok
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult WarningCancel(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// zeigt einen Dialog mit Ok und Cancel an. default = Cancel
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult WarningCancel2(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// zeigt einen Fragedialog mit Ok und Cancel an. default = Ok
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult QuestionOkCancel(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// zeigt einen Fragedialog mit Ok und Cancel an. default = Cancel
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult QuestionOkCancel2(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// zeigt einen Fragedialog mit Ja und Nein an. default = Ja
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult QuestionYesNo(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// zeigt einen Fragedialog mit Ja und Nein an. default = Nein
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult QuestionYesNo2(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// zeigt einen Fragedialog mit Ja und Nein und Abbrechen an. default = Ja
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult QuestionYesNoCancel(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// zeigt einen Fragedialog mit Wiederholen und Abbrechen an. default = Wiederholen
        /// </summary>
        /// <param name="text"></param>
        /// <param name="form">
        /// null = der Dialog erhält keine Eigentümerform 
        /// </param>
        /// <returns></returns>
        public static DialogResult QuestionRetryCancel(string text, IWin32Window form = null)
        {
            return showDialog(form, text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// zeigt einen Fehlerdialog an, wenn die aktuelle Funktion mit Fehlern beim Ablauf abgebrochen wurde
        /// </summary>
        /// <param name="text"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DialogResult Error(string text, MethodBase source = null)
        {
            // AddLF applies to source.Name only, so the break follows the method name. For
            // example, module "AlleTec.dll" and method "Save" give "AlleTec.dll.Save", then a
            // break, then text. Module.Name is the file name including its extension.
            text = source == null ? text : source.Module.Name + "." + source.Name.AddLF(1) + text;
            return showDialog(null, MessageError + text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// zeigt einen Fehlerdialog an, wenn die aktuelle Funktion mit Fehlern beim Ablauf abgebrochen wurde
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DialogResult Error(Exception ex, MethodBase source = null)
        {
            // Only ex.Message is shown; the stack trace and inner exceptions are dropped.
            return Error(ex.Message, source);
        }

        /// <summary>
        /// Benutzt, wenn eine Prozedur noch nicht implementiert wurde
        /// </summary>
        /// <param name="text"></param>
        /// <param name="source"></param>
        /// <param name="form"></param>
        /// <returns></returns>
        public static DialogResult NotImplemented(string text, MethodBase source = null, IWin32Window form = null)
        {
            string msg = MessageNotImplemented;
            msg += source == null ? text : source.Module.Name + "." + source.Name.AddLF(1) + text;
            return showDialog(form, msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void DesktopAlert(string title, string text)
        {
            DevComponents.DotNetBar.Controls.DesktopAlert.TextMarkupEnabled = true;
            // These DesktopAlert settings are static, so every alert shown afterwards uses them
            // too. 5000 ms closes the alert after 5 seconds.
            DevComponents.DotNetBar.Controls.DesktopAlert.AutoCloseTimeOut = 5000;
            DevComponents.DotNetBar.Controls.DesktopAlert.PlaySound = true;

            title = title.AddHtmlTag("b") + "<br/>";
            // Unlike showDialog, this does not convert line breaks in text to <br/>.
            DevComponents.DotNetBar.Controls.DesktopAlert.Show(title + text);
        }
    }
}
