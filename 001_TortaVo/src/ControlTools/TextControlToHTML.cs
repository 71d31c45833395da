/*
 * Turns an exercise or a whole project into one standalone HTML page and saves it through a file
 * dialog. ExportToHTML stores the container in the static Container field, fills the resource
 * template through getHTML, and then inserts the body built by getBody, which calls
 * getExerciseFull for each enabled exercise. getExercisePart loads each exercise or solution
 * stream into the shared TempEditor and replaces known application fields with marker text. It
 * then exports the editor as HTML and strips it down, and getVariableToHtml swaps the markers for
 * text inputs or value spans. The static option properties are read throughout and keep their
 * values between exports, so they must be set before ExportToHTML is called.
 */
using HtmlAgilityPack;
using TortaVo.Core;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using AlleTec;
using AlleTec.Extensions;
using static AlleTec.MyGlobals;
using static AlleTec.ShowFileDialog;
using TXTextControl;
using AlleTec.TXTextControl2;
using TortaVo.Properties;

namespace TortaVo.ControlTools
{
    /// <summary>
    /// Exportiert den Inhalt eines Texte Formatierten Textes in das HTML-Format und ersetzt Variable
    /// durch Eingabefelder, was das Arbeiten online ermöglicht
    /// </summary>
    public static class TextControlToHTML
    {
        /// <summary>
        /// Exercise or project being exported. ExportToHTML sets it, and getHTML, getBody and
        /// getExerciseFull read it, so none of them may run before it is assigned.
        /// </summary>
        public static BasicExercise Container;
        /// <summary>
        /// When true, each exercise gets a hidden solution block with a reveal link, and the crypto
        /// script is included.
        /// </summary>
        public static bool ShowSolution { private get; set; } = false;
        /// <summary>
        /// Written Base64-encoded into the data-p attribute of the password field. When it is
        /// blank, the password field is rendered with the hidden style.
        /// </summary>
        public static string SolutionPassword { private get; set; } = string.Empty;
        /// <summary>
        /// When true, gap inputs carry the encoded variable value in data-ve, the template's
        /// [FEEDBACK] becomes 1, and the crypto script is included.
        /// </summary>
        public static bool ShowFeedback { private get; set; } = false;
        /// <summary>
        /// When true, gap inputs get a placeholder showing the digit pattern of the expected value.
        /// </summary>
        public static bool ShowInputformat { private get; set; } = false;

        /// <summary>
        /// Selects whether getExercisePart loads the exercise stream or the solution stream.
        /// </summary>
        private enum eOutput { Exercise, Solution }

        private static int guidLength = 0;      //00 = 36 Zeichen, 16 = 20 Zeichen, 32 = 04 Zeichen
        /// <summary>
        /// First guidLength characters of a GUID in "N" format, computed once per process. It
        /// frames the encoded values in data-ve, and the same length is written to the template as
        /// [GUIDLENGTH].
        /// </summary>
        private static string guidPart = Guid.NewGuid().ToString("N").ToLower().Substring(0, guidLength);

        /// <summary>
        /// Marker texts that getExercisePart writes into application fields and getVariableToHtml
        /// searches for. The gap marker yields an input, and the plain marker yields the variable's
        /// value.
        /// </summary>
        private static string markerVariable = "###";
        private static string markerVariableGap = "@@@";

        public enum eSendMode { None, Local, Email, Server }
        /// <summary>
        /// Chooses what getSendButton and the form's [ACTION] produce. Only Email adds a mailto
        /// action and a submit button.
        /// </summary>
        public static eSendMode Sendmode = eSendMode.None;
        public static string Email { private get; set; } = string.Empty;

        /// <summary>
        /// Inline style for elements that are emitted but hidden: the solution block, a blank
        /// password field and a short exercise list.
        /// </summary>
        private static string cssHidden = " style=\"display:none\" ";

        /// <summary>
        /// Builds a hidden input. datas is inserted as extra attributes as given, and id switches
        /// the key attribute from name to id.
        /// </summary>
        private static string getHiddenInput(string name, string value, string datas = "", bool id = false)
        {
            if (!id)
                return "<input type=\"hidden\" name=\"" + name + "\" " + datas + (@" value=""" + value + @""">").AddLF();
            else
                return "<input type=\"hidden\" id=\"" + name + "\" " + datas + (@" value=""" + value + @""">").AddLF();
        }

        private static string getTargetLink(string name)
        {
            return
                @"<p class=""gotoTop"">".AddLF() +
                   @" <a href=""#" + name + @""">Nach oben</a>".AddLF() +
                @"</p>".AddLF();
        }

        /// <summary>
        /// Reduces a value to its digit pattern for the input placeholder, and a value without
        /// digits gives an empty string. For example, "12.50 m" becomes "00.00 m", the leading run
        /// "00" before the dot collapses to give "0.00 m", and removing whitespace gives "0.00m".
        /// </summary>
        private static string getDisplayFormatPlaceholder(string value)
        {
            if (!Regex.Match(value, @"\d").Success)
            {
                return string.Empty;
            }
            else
            {
                string strIn = Regex.Replace(value, @"\d", "0");      //alle Ziffern durch "0" ersetzen
                // The lookahead needs a non-digit after the leading run, so a value made only of
                // digits keeps one 0 per digit: "1234" stays "0000".
                strIn = Regex.Replace(strIn, @"^\d+(?=\D)", "0");       //führige Ziffern in eine "0" wandel
                string strOut = Regex.Replace(strIn, @"\s+", "");       //alle übrigen Leerzeichen löschen
                return strOut;
            }
        }

        /// <summary>
        /// Unwraps every span so that formatting spans from the editor export disappear before
        /// getVariableToHtml adds its own variable spans. It then returns the body's inner HTML
        /// with attributes stripped from p tags and a line feed after each closing p.
        /// </summary>
        private static string cleanHtmlBody(HtmlDocument htmlDocument)
        {
            var nodes = htmlDocument.DocumentNode.SelectNodes("//span");
            if (nodes != null)
            {
                foreach (var node in nodes)
                {
                    // Passing true keeps the span's child nodes in the parent instead of removing
                    // them with it.
                    node.ParentNode.RemoveChild(node, true);
                }
            }

            //und jetzt der "body"-Teil nachdem HTML virtuell überarbeitet worden ist
            string rawBody = htmlDocument.DocumentNode.SelectSingleNode("//body").InnerHtml;
            rawBody = Regex.Replace(rawBody, "<p.*?>", "<p>");          //überflüssige Attribute in <p>-Tags entfernen
            rawBody = Regex.Replace(rawBody, "</p>", "</p>".AddLF());   //</p> mit LF auffüllen

            return rawBody;
        }

        /// <summary>
        /// Replaces the markers of each exercise variable in rawBody. The gap marker is checked
        /// first, and when it is present the plain marker of the same variable is not replaced in
        /// that pass. A variable with neither marker leaves rawBody unchanged.
        /// </summary>
        private static string getVariableToHtml(Exercise exercise, eOutput output, string rawBody)
        {
            foreach (Variable var in exercise.Variables)
            {
                string strVariableGap = markerVariableGap.Frames(var.Name);
                string strVariable = markerVariable.Frames(var.Name);

                if (Regex.IsMatch(rawBody, strVariableGap))       //wenn Variable gefunden wird (gap), dann ersetze sie
                {
                    // With feedback on, the expected value is Base64-encoded and framed by
                    // guidPart. Otherwise data-ve stays empty.
                    string strExercise = ShowFeedback ? guidPart + var.ToString(Core.Basic.eDisplayFormats.None).EncodeBase64() + guidPart : string.Empty;

                    string tipDisplayFormat = ShowInputformat ? getDisplayFormatPlaceholder(var.ToString(Core.Basic.eDisplayFormats.None)).AddRoundBrackets() : string.Empty;

                    // The size attribute is 80 % of the value's length, truncated, plus 3. A value
                    // "12.50" (5 characters) gives 4 + 3 = size 7.
                    string strInput =
                        @"<input type=""text"" class=""inputVariable""" +
                        @" size=""" + String.Format("{0}", (int)(var.ToString(Core.Basic.eDisplayFormats.None).Length * 0.8) + 3) + @"""" +
                        @" name=""" + var.Name + @"""" +
                        @" data-dn=""" + var.DisplayName + @"""" +
                        @" data-ve=""" + strExercise + @"""" +
                        @" placeholder=""" + tipDisplayFormat + @""">";
                    rawBody = Regex.Replace(rawBody, strVariableGap, strInput);
                }
                else if (Regex.IsMatch(rawBody, strVariable))    //wenn Variable gefunden wird, dann ersetze sie
                {
                    string strOut = @"<span class=""variable"">" + var.ToString(Core.Basic.eDisplayFormats.None) + @"</span>";
                    rawBody = Regex.Replace(rawBody, strVariable, strOut);
                }
            }
            return rawBody;
        }

        /// <summary>
        /// Returns nothing for Local, a submit button for Email, and a plain text notice for None
        /// and Server. getHTML only calls it when the mode is not Local.
        /// </summary>
        private static string getSendButton()
        {
            if (Sendmode == eSendMode.Local)
            {
                return string.Empty;
            }
            else if (Sendmode == eSendMode.Email)
            {
                return "<br><input type=\"submit\" id=\"submit\" value=\"Lösung(en) senden\"><br>";
            }
            else
            {
                return "Noch nicht implementiert";
            }
        }

        /// <summary>
        /// Loads the exercise or solution stream into the shared TempEditor, overwriting its
        /// content. It then replaces the text of every application field that names an exercise
        /// variable with that variable's marker. The editor's HTML export is cleaned and the
        /// markers are turned into inputs or values. The exercise view gets the instructions before
        /// the body and the remarks after it in italics, and the solution view gets neither.
        /// </summary>
        private static string getExercisePart(Exercise exercise, eOutput output)
        {
            TextControl tc = MyVars.MainGUI.TempEditor;
            if (output == eOutput.Exercise)
            {
                tc.Load(exercise.StreamExercise, eTextRange.All, BinaryStreamType.InternalUnicodeFormat);
            }
            else if (output == eOutput.Solution)
            {
                tc.Load(exercise.StreamSolution, eTextRange.All, BinaryStreamType.InternalUnicodeFormat);
            }

            string rawInstructions = string.Empty;

            foreach (ApplicationField field in tc.ApplicationFields)
            {
                FieldObject myField = FieldObject.GetFieldObject(field);

                Variable var = exercise.GetVariableByName(myField.ElementName);
                if (var == null) continue;    //wenn eine anderes Applikationsfeld benutzt wird, dann dieses ignorieren

                // Gap fields later become inputs, and all other variable fields become their
                // displayed value.
                if (myField.IsGapField)
                {
                    field.Text = markerVariableGap.Frames(var.Name);
                }
                else
                {
                    field.Text = markerVariable.Frames(var.Name);
                }
            }

            //und jetzt den Rest der Aufgabe in HTML umwandeln
            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(tc.GetHTML());

            string rawBody = cleanHtmlBody(htmlDocument);

            string strExercise = string.Empty;
            if (output == eOutput.Exercise)
            {
                //Unterüberschrift (Instructions) auswerten
                if (!string.IsNullOrWhiteSpace(exercise.InstructionsForHTML))
                {
                    strExercise +=
                        @"<p class=""instructions"">" + exercise.InstructionsForHTML + @"</p>".AddLF();
                }
                strExercise += rawInstructions;
            }

            strExercise += getVariableToHtml(exercise, output, rawBody).AddLF();

            if (output == eOutput.Exercise && !string.IsNullOrWhiteSpace(exercise.Remarks))
            {
                strExercise += exercise.Remarks.AddHtmlTag("i").AddHtmlTag("p");
            }

            return strExercise;
        }

        /// <summary>
        /// Wraps one exercise in a div whose data attributes give the type, display name and
        /// maximum points. It adds a numbered heading and the exercise part, plus the
        /// password-guarded solution block when ShowSolution is set. An id of 0 means no number
        /// prefix, while id 2 gives "2. Title".
        /// </summary>
        private static string getExerciseFull(Exercise exercise, int id = 0)
        {
            //datatype
            var datatype = Container is Project ? "1" : "0";     //wird vom Js ausgelesen und Projekt(1) von Übung(0) unterschieden
            string dataparam = $"data-type=\"{datatype}\" data-dn=\"{ exercise.DisplayName}\" data-pm=\"{exercise.PointsMax}\"";

            string strExercise = "<div class=\"exercise\" name=\"" + exercise.Name + "\" " + dataparam + ">".AddLF();

            //Ausgabe der Einzelaufgabe (Aufgabe + Kommentar + Lösung zeigen + Lösung)
            string tempId = id == 0 ? string.Empty : id.ToString() + ". ";
            // A blank title falls back to the display name.
            var title = string.IsNullOrWhiteSpace(exercise.Title) ? exercise.DisplayName : exercise.Title;
            strExercise += "<h2>" + tempId + title + "</h2>".AddLF();

            //Aufgabenteil
            strExercise += "<!-- Ausgabe der Einzelaufgabe (Aufgabe + Kommentar + Lösung zeigen + Lösung) -->".AddLF();
            strExercise += "<!-- Aufgabenteil -->".AddLF();
            strExercise += getExercisePart(exercise, eOutput.Exercise).AddLF();

            //Lösungsteil
            if (ShowSolution)
            {
                strExercise += "<!-- Lösungsteil -->".AddLF();
                // The password is only Base64-encoded into data-p. With a blank password the field
                // is emitted with the hidden style.
                string strSolutionPassword = SolutionPassword.EncodeBase64();
                string displayPassword = string.IsNullOrWhiteSpace(SolutionPassword) ? cssHidden : string.Empty;

                string strPassword =
                    @"<input type=""password"" class=""inputPassword"" " + displayPassword + " " +
                    (@"size=""8"" data-p=""" + strSolutionPassword + @""" placeholder=""(Passwort)"">").AddLF();

                strExercise += @"<div class=""showSolution"">".AddLF();
                strExercise +=
                    @"   <p><a href=""#"" class=""clickShowSolution"">Lösung einblenden</a> " + strPassword + @"</p>".AddLF() +
                @"</div>".AddLF(2);

                var strHeader = @"<h3>Lösung(en)</h3>".AddLF();
                var solutions = getExercisePart(exercise, eOutput.Solution);
                // The solution div starts hidden through cssHidden.
                strExercise += @"<div name=""solution"" " + cssHidden + ">" + strHeader + solutions + @"</div>".AddLF();
            }

            strExercise += @"</div></div>".AddLF(2);

            return strExercise;
        }

        /// <summary>
        /// Builds the page body from Container. It starts with hidden inputs for a fresh page id,
        /// the container's name and points, the e-mail recipient and the subject. It then adds
        /// either the project with its table of contents and all enabled exercises, or the single
        /// exercise. A container that is neither gets only the hidden inputs.
        /// </summary>
        private static string getBody()
        {
            string strBody = string.Empty;
            BasicExercise bsExercise = Container;

            //HiddenInput für die erzeugte ID (interner Vorgang)
            string htmlID = "html_" + Guid.NewGuid().ToString("N").ToLower();
            strBody += getHiddenInput("htmlID", htmlID);

            //HiddenInput für Exercise.Name (wird für die Websiten-Kommunikation verwendet)
            string datas = $"data-points=\"{bsExercise.PointsMax}\"";
            datas = "data-dn=\"" + bsExercise.DisplayName + "\" " + datas;
            strBody += getHiddenInput("name", bsExercise.Name, datas);

            //HiddenInput für E-Mail-Empfänger
            strBody += getHiddenInput("email", Email);

            //HiddenInput für E-Mail-Betreff
            var strSubject = "Lösung(en) für " + bsExercise.DisplayName + " - (Name des Schülers)";
            strBody += getHiddenInput("email-subject", strSubject).AddLF();

            //*** TortaVo - Projektexport ***
            if (Container is Project project)
            {
                //Projekttitel ausgeben
                strBody += "<h1>" + project.DisplayName + "</h1>".AddLF();

                //TortaVo - Ausgabe der Überschriftsliste für Projektexport
                //Liste nur ausgeben, wenn Übungen in der Liste vorhanden sind
                int MIN_EXERCISE = 3;   //ab drei Übungen eine Auflistung ausgeben
                // The list is always written but hidden when fewer than three exercises are
                // enabled, so two exercises give an ol with the hidden style.
                bool showList = project.Exercises.Where(e => e.Enabled).Count() >= MIN_EXERCISE;
                strBody += "<ol " + (showList ? string.Empty : cssHidden) + ">".AddLF();
                foreach (var e in project.Exercises.Where(e => e.Enabled))
                {
                    strBody += "  <li>" + "<a href=\"#" + e.Name + "\">" + e.DisplayName + "</a></li>";
                }
                //Ende: Ausgabe der Überschriftsliste
                strBody += "</ol>".AddLF() + "</div>".AddLF() + "<hr>".AddLF();

                //Ausgabe einzelne Übungen/Aufgaben
                int id = 0;
                foreach (Exercise exercise in project.Exercises.Where(e => e.Enabled))
                {
                    // With three enabled exercises the headings read 1., 2. and 3. A single
                    // enabled exercise keeps id 0 and gets no number.
                    if (project.Exercises.Where(e => e.Enabled).Count() > 1) id++;   //ID zählt nur bei mehr als einer Übung
                    strBody += getExerciseFull(exercise, id);
                    // Every exercise except the first is followed by a link to the project's name
                    // anchor. The last one ends with a line feed, and the others end with a rule.
                    if (exercise != project.Exercises.Where(e => e.Enabled).First()) strBody += getTargetLink(project.Name);
                    if (exercise == project.Exercises.Where(e => e.Enabled).Last()) strBody = strBody.AddLF();
                    else strBody += "<hr>".AddLF();
                }
            }
            else if (Container is Exercise exercise)
            {
                //*** TortaVo - Übungsexport ***
                strBody += getExerciseFull(exercise);
            }
            return strBody;
        }

        /// <summary>
        /// Fills the template resource's placeholders with the container name, date, software name
        /// and version, GUID length and feedback flag. It also fills the form action, send button,
        /// footer and crypto script. [BODY] is left for ExportToHTML to fill afterwards.
        /// </summary>
        private static string getHTML()
        {
            string strHTML = Resources.Template_Html;
            strHTML = strHTML.Replace("[HEAD_TITLE]", Container.DisplayName);    //Platzhalter mit Inhalt überschreiben/einfügen
            strHTML = strHTML.Replace("[CONTAINER_NAME]", Container.Name);
            strHTML = strHTML.Replace("[HEAD_DATE]", DateTime.Now.ToShortDateString());
            strHTML = strHTML.Replace("[HEAD_SOFTWARE]", MyGlobals.Name);
            strHTML = strHTML.Replace("[HEAD_VERSION]", MyGlobals.Version);
            strHTML = strHTML.Replace("[GUIDLENGTH]", guidLength.ToString());
            strHTML = strHTML.Replace("[FEEDBACK]", (ShowFeedback) ? "1" : "0");

            string paraFooter = "<hr style=\"margin:30px 0 0 0\">";
            paraFooter += "<div id=\"footnote\">" + @"Diese Übung wurde mit <strong><a href=""https://www.exercise-tool.example"" target=""_blank"">TortaVo</a></strong> erstellt." + @"</div>";
            // Only Email mode sets a mailto action to the Email address. Other modes leave
            // [ACTION] empty.
            string action = Sendmode == eSendMode.Email ? "action=\"mailto:" + Email + "\"" : "";

            strHTML = strHTML.Replace("[ACTION]", (action == string.Empty) ? string.Empty : action);
            strHTML = strHTML.Replace("[SENDBUTTON]", (Sendmode != eSendMode.Local) ? getSendButton() : string.Empty);
            strHTML = strHTML.Replace("[FOOTER]", paraFooter);

            //Crypto-Skript einbinden, wenn (vielleicht) verschlüsselte Inhalte ausgeliefert werden
            var cryptoScript = ShowFeedback || ShowSolution ? Resources.CryptoJS : string.Empty;
            strHTML = strHTML.Replace("[CRYPTOSCRIPT]", cryptoScript);

            //größere Schriftgröße für Website-Export
            if (MyVars.MainGUI.btnTemplateDefault16.Checked)
                strHTML = strHTML.Replace("font-size: 1em; /*REPLACE*/", "font-size: 1.0em;");
            else if (MyVars.MainGUI.btnTemplateDefault12.Checked)
                strHTML = strHTML.Replace("font-size: 1em; /*REPLACE*/", "font-size: 1.0em;");

            return strHTML;
        }

        /// <summary>
        /// Sets Container, builds the template and then the body, and asks for a target file,
        /// suggesting one in the Documents folder. The suggested name is Container.Filename without
        /// its extension, or DisplayName if that is blank. A blank result from the dialog ends the
        /// method without writing. Otherwise the file is written and opened with the shell.
        /// </summary>
        public static void ExportToHTML(BasicExercise _Container)
        {
            Container = _Container;     //Container muss gesetzt sein, bevor das HTML geschrieben wird

            //HTML-Template als Stringliste kommt aus den Ressourcen
            string out_html = getHTML();

            //Body befüllen (und dabei die Aufgabendatei temporär verändern
            out_html = out_html.Replace("[BODY]", getBody());

            string strInitFolder = GetSpecialFolder(eSpecialFolder.Dokumente);
            string filename = System.IO.Path.GetFileNameWithoutExtension(Container.Filename);
            if (!string.IsNullOrWhiteSpace(filename))
            {
                filename = System.IO.Path.Combine(strInitFolder, filename + ".html");
            }
            else
            {
                filename = System.IO.Path.Combine(strInitFolder, Container.DisplayName + ".html");
            }

            filename = SaveFileDialog2(eFileNameFilter.Html, filename, true);
            if (string.IsNullOrWhiteSpace(filename)) return;

            System.IO.File.WriteAllText(filename, out_html);    //HTML-Datei mit gesetztem Filter exportieren

            AlleTec.System2.IO2.FileSystem.OpenWithShell(filename);   //Standardbrowser öffnen und Formular anzeigen
        }
    }
}
