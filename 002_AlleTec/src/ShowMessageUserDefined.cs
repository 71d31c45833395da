/*
 * Shows a DotNetBar MessageBoxEx question whose Yes, No and optional Cancel captions are chosen by
 * the caller. QuestionYesNoOptionCancel stores the captions in static fields and replaces
 * DotNetBar2.LocalizeString with userString on the LocalizationKeys.LocalizeString event for the
 * duration of the dialog. It then puts the original handler back. Because the captions and the
 * handler swap are shared static state, two dialogs must not be open through this class at the
 * same time.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using AlleTec.DevComponents2;

namespace AlleTec
{
    public sealed class ShowMessageUserDefined
    {
        private static string yes = "Ja";
        private static string no = "Nein";
        private static string cancel = "Abbrechen";

        private static void userString(object sender, LocalizeEventArgs e)
        {
            e.LocalizedValue = getUserString(e);
            // Marking the event handled makes DotNetBar use this text for every localization key
            // asked for while the dialog is open.
            e.Handled = true;
        }

        private static string getUserString(LocalizeEventArgs e)
        {
            if (e.Key == LocalizationKeys.MessageBoxYesButton)
            {
                return yes;
            }
            else if (e.Key == LocalizationKeys.MessageBoxNoButton)
            {
                return no;
            }
            else if (e.Key == LocalizationKeys.MessageBoxCancelButton)
            {
                return cancel;
            }
            else
            {
                // Keys other than the three button captions show this fixed marker text.
                return "-???-";
            }
        }

        /// <summary>
        /// Frage mit Ja und Nein
        /// </summary>
        /// <param name="text"></param>
        /// <param name="yesText"></param>
        /// <param name="noText"></param>
        /// <param name="cancelText">leer = Abbrechen-Button wird ausgeblendet</param>
        /// <param name="defaultButton"></param>
        /// <returns></returns>
        public static DialogResult QuestionYesNoOptionCancel(string text, string yesText, string noText, string cancelText = null, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            text = Regex.Replace(text, @"\r?\n", "<br/>");

            yes = yesText;
            no = noText;
            cancel = cancelText;

            DialogResult result;

            Font font = new Font(@"Verdana", 10.0f, FontStyle.Regular);

            text = DevComponents2.DotNetBar2.ApplyMarkup(text, font);

            LocalizationKeys.LocalizeString -= new DotNetBarManager.LocalizeStringEventHandler(DotNetBar2.LocalizeString);
            LocalizationKeys.LocalizeString += new DotNetBarManager.LocalizeStringEventHandler(userString);

            // A null, empty or whitespace cancelText selects YesNo, so the blank cancel caption is
            // never displayed.
            var messageBoxButtons = string.IsNullOrWhiteSpace(cancelText) ? MessageBoxButtons.YesNo : MessageBoxButtons.YesNoCancel;
            result = MessageBoxEx.Show(text, MyGlobals.Name, messageBoxButtons, MessageBoxIcon.Question, defaultButton);

            // Undoes the swap in reverse order. Removal with a new delegate works because
            // delegates to the same static method compare equal.
            LocalizationKeys.LocalizeString -= new DotNetBarManager.LocalizeStringEventHandler(userString);
            LocalizationKeys.LocalizeString += new DotNetBarManager.LocalizeStringEventHandler(DotNetBar2.LocalizeString);

            return result;
        }
    }
}
