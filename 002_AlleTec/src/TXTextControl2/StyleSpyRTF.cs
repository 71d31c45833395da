namespace AlleTec.TXTextControl2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using TXTextControl;

    /// <summary>
    /// Tool to analyse the formatting styles in a document
    /// </summary>
    public class StyleSpyRTF
    {
        public class RtfStyle
        {


            /// <summary>
            /// The internal numeric id of this style
            /// </summary>
            public string Stylenumber { get; set; }


            /// <summary>
            /// The displayed name of this style
            /// </summary>
            public string DisplayName { get; set; }


            /// <summary>
            /// The internal numeric id of the basestyle, can be empty
            /// </summary>
            public string BasedOnNumber { get; set; }


            /// <summary>
            /// The internal numeric id of the following style after this one.
            /// </summary>
            public string FollowedByNumber { get; set; }


            /// <summary>
            /// Some special tags
            /// </summary>
            public string SpecialTag { get; set; }


            /// <summary>
            /// The character style part
            /// </summary>
            public InlineStyle2 InlineStyle { get; set; } = null;


            /// <summary>
            /// The paragraph style part (some attributes are common to inline and paragraph)
            /// </summary>
            public ParagraphStyle2 ParagraphStyle { get; set; } = null;
        }


        /// <summary>
        /// All formatting styles in this document
        /// </summary>
        public List<RtfStyle> Styles { get; set; }


        /// <summary>
        /// Current TextControl for this tool
        /// </summary>
        private TextControl Editor { get; set; }

        /// <summary>
        /// Dirty flag to track changes on styles
        /// </summary>
        private bool DirtyFlag { get; set; } = true;

        /// <summary>
        /// Constructor for this style spy tool
        /// </summary>
        /// <param name="editor">The textcontrol this tool is attached to</param>
        public StyleSpyRTF(TextControl editor)
        {
            Editor = editor;
            Editor.Changed += (sender, e) => DirtyFlag = true;
        }





        private void analyseDocument()
        {
            // Works on a shared hidden editor so that selecting styles and saving RTF never touch
            // the user's editor or selection.
            TextControl hiddenEditor = MyGlobals.HiddenEditor;
            Styles = new List<RtfStyle>();


            hiddenEditor.ViewMode = ViewMode.Normal;
            TextControl2.CopyTextControl(Editor, hiddenEditor);


            hiddenEditor.Save(out var rtfText, StringStreamType.RichTextFormat);

            // Takes everything after "{\stylesheet" up to the "}" just before the closing brace of
            // the stylesheet group; the lazy quantifier stops at the first such "}}".
            var matchStylesheet = Regex.Match(rtfText, @"(?<=({\\stylesheet)).*?\}(?=})");
            // With no stylesheet, Styles stays an empty list and DirtyFlag stays true, so the next
            // call parses again.
            if (!matchStylesheet.Success)
            {
                return;
            }


            // Splits the stylesheet into one match per style group; the balancing group "Stack"
            // pushes on a "{" whose closing "}" is followed by ";" and pops on that "}", and the
            // final conditional fails any match left with an open group.
            var collection = Regex.Matches(matchStylesheet.Value, @"([^{}]+|\{(?=[^}]*(?<Stack>}(?=;)))|\k<Stack>(?<-Stack>))+(?(Stack)(?!))");
            // "\s" marks a paragraph style and "\cs" a character style; the digits after it become
            // Stylenumber.
            var regexStyleIds = @"(\\((?<Paragraph>s)|(?<Inline>cs)))(?<Stylenumber>\d+)";
            // Both keywords must appear, \sbasedon directly followed by \snext, or no numbers are
            // captured; either number may be absent, and the group value is then "".
            var regexStyleNumbers = @"(\\sbasedon(?<BasedOn>\d+)?)(\\snext(?<FollowedBy>\d+)?)";
            // The display name is the text after the last control word and its space, up to the
            // ";" that ends the style entry.
            var regexStyleNames = @"(\\(?<SpecialTag>\w+)\s)(?<DisplayName>.*?)(?=;)";

            foreach (Match match in collection)
            {
                Match matchStylenumber = Regex.Match(match.Value, regexStyleIds);
                Match matchStyleNumbers = Regex.Match(match.Value, regexStyleNumbers);
                Match matchStyleNames = Regex.Match(match.Value, regexStyleNames);


                if (!matchStylenumber.Success)
                {
                    // Throw away internal styles
                    continue;
                }


                if (!matchStyleNames.Success)
                {
                    // This style has no name?!?!.
                    continue;
                }


                    var rs = new RtfStyle {
                    Stylenumber = matchStylenumber.Groups["Stylenumber"].Value,
                    BasedOnNumber = matchStyleNumbers.Groups["BasedOn"].Value,
                    FollowedByNumber = matchStyleNumbers.Groups["FollowedBy"].Value,
                    SpecialTag = matchStyleNames.Groups["SpecialTag"].Value,
                    DisplayName = matchStyleNames.Groups["DisplayName"].Value
                    };


                // Setting the style on the hidden editor also fails for names the control does not
                // know, which drops them here.
                try
                {
                    hiddenEditor.Selection.FormattingStyle = rs.DisplayName;
                }
                catch (Exception)
                {
                    // Throw away styles that are likely to be internal windows styles - but dont know why they are in RTF
                    continue;
                }



                    // Style data is read from the hidden editor's selection after the style was
                    // applied above, so this must follow that assignment.
                    if (matchStylenumber.Groups["Inline"].Success)
                    {
                        // Create an inline style
                        rs.InlineStyle = InlineStyle2.GetStyle(hiddenEditor, rs.DisplayName);
                    }
                    else if (matchStylenumber.Groups["Paragraph"].Success)
                    {
                        // Create a paragraph style
                        rs.ParagraphStyle = ParagraphStyle2.GetStyle(hiddenEditor, rs.DisplayName);
                    }


                Styles.Add(rs);
            }


            // Sorting those styles by "character styles" then "paragraph styles" and alphabetically
            Styles = Styles.OrderBy(s => s.InlineStyle != null ? "a" : "b").ThenBy(s => s.DisplayName).ToList();
            // Only a full pass clears the flag; a change in the editor sets it back, until then
            // later calls return this cached list.
            DirtyFlag = false;

            
        }






        /// <summary>
        /// UserFriendly display of those RTF styles
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("<b>Styles in this document:</b><br/><br/>");
            if (Styles == null) return sb.ToString();


            foreach (var style in Styles)
            {
                string basedOnStyleName = "";
                if (style.BasedOnNumber != "")
                {
                    // Looks the number up only among kept styles, so a base that was dropped above
                    // yields no "BasedOn" text.
                    var based = Styles.Where(item => style.BasedOnNumber == item.Stylenumber);
                    if (based.Count() > 0)
                    {
                        basedOnStyleName = " (BasedOn:" + based.First().DisplayName + ")";
                    }
                }

                var followedByStyleName = "";
                if (style.FollowedByNumber != "")
                {
                    var followed = Styles.Where(item => style.FollowedByNumber == item.Stylenumber);
                    if (followed.Count() > 0)
                    {
                        followedByStyleName = " (FollowedBy:" + followed.First().DisplayName + ")";
                    }
                }





                // A style whose InlineStyle is null is labelled Paragraph, including one whose
                // ParagraphStyle is also null.
                var msg = string.Format(@"<b>" + style.DisplayName + "</b>" + basedOnStyleName + followedByStyleName) + (style.InlineStyle != null ? " (Character)" : " (Paragraph)");

                sb.Append(msg + "<br/>");
            }


            return sb.ToString();
        }



        /// <summary>
        /// Read those styles on-demand
        /// </summary>
        public List<RtfStyle> GetFormattingStyles()
        {
            // Returns the cached list while not dirty, that is until the editor reports a change.
            if (!DirtyFlag) return Styles;
            analyseDocument();
            return Styles;
        }

        /// <summary>
        /// Get those styles that affects the text (character styles)
        /// </summary>
        public List<InlineStyle2> GetInlineStyles()
        {
            if (DirtyFlag) GetFormattingStyles();
            // Reads Styles after the refresh; if parsing found no stylesheet this returns an empty
            // list.
            return Styles.Where(s => s.InlineStyle != null).OrderBy(s1 => s1.DisplayName).Select(s2 => s2.InlineStyle).ToList();
        }

        /// <summary>
        /// Get those styles that affects the paragraph (paragraph styles)
        /// </summary>
        public List<ParagraphStyle2> GetParagraphStyle()
        {
            if (DirtyFlag) GetFormattingStyles();
            return Styles.Where(s => s.ParagraphStyle != null).OrderBy(s1 => s1.DisplayName).Select(s2 => s2.ParagraphStyle).ToList();
        }
    }
}
