/*
 * Captures the character formatting of a TX Text Control selection as a serialisable style with
 * nullable attributes, and writes it back. GetStyle reads each attribute only where the whole
 * selection shares one common value and leaves the rest null. Apply copies only the non-null
 * attributes onto a selection, so attributes left unset keep their existing formatting.
 */
namespace AlleTec.TXTextControl2
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Character formatting style
    /// </summary>
    [Serializable]
    public sealed class InlineStyle2 : FormattingStyle2
    {
        public new InlineStyle2 BasedOn
        {
            // The as cast yields null when the stored base style is not an InlineStyle2, for
            // example a paragraph style.
            get { return base.BasedOn as InlineStyle2; }
            // Stores the result of Serialisierer.GetCopy(value) rather than value directly.
            set { base.BasedOn = Serialisierer.GetCopy(value); }
        }


        public InlineStyle2(string name)
            : base(name)
        {
            base.Name = name;
        }


        public InlineStyle2(string name, ParagraphFormat2 basedOn)
            : base(name, basedOn)
        {
            Name = name;
            base.BasedOn = basedOn;
        }


        public static new InlineStyle2 GetStyle(TXTextControl.TextControl editor, string styleName)
        {
            

            var sel = editor.Selection;


            // Null marks a mixed value. If only half the selected text is bold,
            // IsCommonValueSelected(Bold) is false, so Bold stays null and Apply will later leave
            // boldness untouched.
            InlineStyle2 inlineStyle = new InlineStyle2(styleName)
            {
                FormattingStyle = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.FormattingStyle) ? sel.FormattingStyle : null,
                Baseline = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.Baseline) ? (int?)sel.Baseline : null,
                Bold = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.Bold) ? (bool?)sel.Bold : null,
                Culture = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.Culture) ? sel.Culture : null,
                FontName = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontName) ? sel.FontName : null,
                FontSize = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontSize) ? (int?)sel.FontSize : null,
                ForeColor = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.ForeColor) ? (Color?)sel.ForeColor : null,
                Italic = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.Italic) ? (bool?)sel.Italic : null,
                Strikeout = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.Strikeout) ? (bool?)sel.Strikeout : null,
                TextBackColor = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.TextBackColor) ? (Color?)sel.TextBackColor : null,
                Underline = sel.IsCommonValueSelected(TXTextControl.Selection.Attribute.Underline) ? (TXTextControl.FontUnderlineStyle?)sel.Underline : null,
            };



            return inlineStyle;
        }


        /// <summary>
        /// Works on the editor's current selection, which the caller must set first.
        /// FormattingStyle is captured by GetStyle but is not written here.
        /// </summary>
        public void Apply(TXTextControl.TextControl editor)
        {
            // Each check skips null, meaning mixed or unspecified, so the matching selection
            // attribute keeps its present value.
            if (Baseline.HasValue) editor.Selection.Baseline = (int)Baseline;
            if (Bold.HasValue) editor.Selection.Bold = (bool)Bold;
            if (FontName != null) editor.Selection.FontName = FontName;
            if (FontSize.HasValue) editor.Selection.FontSize = (int)FontSize;
            if (ForeColor.HasValue) editor.Selection.ForeColor = (Color)ForeColor;
            if (Italic.HasValue) editor.Selection.Italic = (bool)Italic;
            if (Strikeout.HasValue) editor.Selection.Strikeout = (bool)Strikeout;
            if (TextBackColor.HasValue) editor.Selection.TextBackColor = (Color)TextBackColor;
            if (Underline.HasValue) editor.Selection.Underline = (TXTextControl.FontUnderlineStyle)Underline;

            if (Culture != null) editor.Selection.Culture = Culture;
        }
    }
}
