/*
 * Captures editor formatting as nullable values, where null means "leave this attribute as it is",
 * and writes them back to a TX Text Control editor. Static factories build preset formats: a full
 * default, paragraph presets layered on that default by overriding a few values, and sparse
 * character presets. ReadCurrentSelection fills an instance only with attributes that have one
 * common value across the editor's selection. Apply optionally selects the whole main text, header
 * or footer, then writes only the set values, then the list format, and finally applies a
 * Selection2 that was built before any reselection. NumberedList and StructuredList clear each
 * other whenever one of them gets a value.
 */
using System;
using System.CodeDom;
using System.Drawing;
using AlleTec.Extensions;
using AlleTec.System2.Math2;
using TXTextControl;

namespace AlleTec.TXTextControl2
{
    /// <summary>
    /// A partial formatting set: every property starts unset, so an instance describes only the
    /// attributes that a caller chose to change.
    /// </summary>
    [Serializable()]
    public class InputFormat2
    {
        #region Fields

        /// <summary>
        /// Null means unknown or unchanged; the setters keep this and _structuredList from both
        /// holding a value at once.
        /// </summary>
        private bool? _numberedList = new bool?();
        private bool? _structuredList = new bool?();

        #endregion Fields

        #region Properties

        /// <summary>
        /// Setting a value clears StructuredList, while setting null leaves it alone; for example
        /// NumberedList = true followed by StructuredList = false leaves NumberedList null and
        /// StructuredList false.
        /// </summary>
        public bool? NumberedList
        {
            get
            {
                return _numberedList;
            }
            set
            {
                _numberedList = value;
                if (_numberedList.HasValue)
                    _structuredList = new bool?();
            }
        }

        /// <summary>
        /// Mirror of NumberedList: a non-null value discards the numbered list state, so the order
        /// in which the two are assigned decides which one survives.
        /// </summary>
        public bool? StructuredList
        {
            get
            {
                return this._structuredList;
            }
            set
            {
                this._structuredList = value;
                if (_structuredList.HasValue)
                    _numberedList = new bool?();
            }
        }

        /// <summary>
        /// The remaining nullable properties are written by Apply only when they have a value, so
        /// leaving one null keeps the editor's current setting for it.
        /// </summary>
        public bool? AllFrameLines { get; set; } = new bool?();

        public bool? Bold { get; set; } = new bool?();

        public bool? BottomAligned { get; set; } = new bool?();

        public bool? BottomFrameLine { get; set; } = new bool?();

        public bool? BoxFrame { get; set; } = new bool?();

        public bool? BulletedList { get; set; } = new bool?();

        public bool? Centered { get; set; } = new bool?();

        public bool? InnerHorizontalFrameLines { get; set; } = new bool?();

        public bool? InnerVerticalFrameLines { get; set; } = new bool?();

        public bool? Italic { get; set; } = new bool?();

        public bool? Justified { get; set; } = new bool?();

        public bool? LeftAligned { get; set; } = new bool?();

        public bool? LeftFrameLine { get; set; } = new bool?();

        public bool? LeftToRight { get; set; } = new bool?();

        public bool? RightAligned { get; set; } = new bool?();

        public bool? RightFrameLine { get; set; } = new bool?();

        public bool? RightToLeft { get; set; } = new bool?();

        public bool? Strikeout { get; set; } = new bool?();

        public bool? Subscript { get; set; } = new bool?();

        public bool? Superscript { get; set; } = new bool?();

        public bool? TopAligned { get; set; } = new bool?();

        public bool? TopFrameLine { get; set; } = new bool?();

        public bool? Underline { get; set; } = new bool?();

        public bool? VerticallyCentered { get; set; } = new bool?();

        public char? BulletCharacter { get; set; } = new char?();
        
        public int? BottomDistance { get; set; } = new int?();
        
        public int? FontSize { get; set; } = new int?();
        
        /// <summary>
        /// These have no initializer but still start as null, the same as the explicitly
        /// initialized ones.
        /// </summary>
        public int? FrameLineWidth { get; set; }
        
        public int? HangingIndent { get; set; }
        
        public int? LeftIndent { get; set; }
        
        public int? LineSpacing { get; set; }
        
        public int? RightIndent { get; set; }
        
        public int? TopDistance { get; set; } = new int?();

        public Color? FrameFillColor { get; set; } = new Color?();

        public Color? FrameLineColor { get; set; } = new Color?();

        public Color? TextBackColor { get; set; } = new Color?();

        public Color? TextColor { get; set; } = new Color?();

        public FontUnderlineStyle? UnderlineStyle { get; set; } = new FontUnderlineStyle?();

        /// <summary>
        /// When null, Apply skips list formatting entirely; when set, it is applied after all
        /// paragraph attributes.
        /// </summary>
        public ListFormat2 ListFormat { get; set; } = null;
        
        /// <summary>
        /// ReadCurrentSelection fills this and StructuredListFormat, but Apply does not write
        /// either of them back.
        /// </summary>
        public NumberFormat NumberedListFormat { get; set; }
        
        public NumberFormat StructuredListFormat { get; set; }
        
        public string FontFamily { get; set; } = null;

        public string StyleName { get; set; } = null;

        #endregion Properties

        #region Methods
        public InputFormat2()
        {
        }

        /// <summary>
        /// Builds the complete base format that every paragraph preset starts from. It reads
        /// BasicFontFamily and BasicSize on each call, so changing those statics affects all
        /// formats created afterwards. The font size is BasicSize times 20, so the default 12 gives
        /// 240.
        /// </summary>
        public static InputFormat2 GetDefaultInputFormat()
        {
            var style = new InputFormat2
            {
                // Basic settings
                AllFrameLines = false,
                Bold = false,
                BottomDistance = Converter.Millimeter2Twips(3f),
                BoxFrame = false,
                FontFamily = BasicFontFamily,
                FontSize = (int)(BasicSize * 20f),
                HangingIndent = 0,
                Italic = false,
                LeftAligned = true,
                LeftIndent = 0,
                LineSpacing = 130,
                Strikeout = false,
                TextBackColor = SystemColors.Window,
                TextColor = SystemColors.WindowText,
                TopDistance = 0,
                Underline = false,

                // Lists
                ListFormat = null
            };
            
            return style;
        }

        /// <summary>
        /// Each preset except None and ExerciseBasic starts from a fresh Standard (or Exercise)
        /// format and changes a few values, so presets never share one instance and editing a
        /// returned format is local to the caller.
        /// </summary>
        public static InputFormat2 GetFormat(eParagraphType templateStyle)
        {
            switch (templateStyle)
            {
                case eParagraphType.Title:
                    // Standard has no case of its own, so this call falls through to the default
                    // branch and yields GetDefaultInputFormat, which ends the recursion.
                    var style1 = GetFormat(eParagraphType.Standard);
                    
                    style1.Bold = true;
                    
                    // Title paragraphs become a first-level numbered list with lower-case numbers
                    // followed by a period.
                    ListFormat2 lf1 = new ListFormat2()
                    {
                        Type = TXTextControl.ListType.Numbers,
                        NumberFormat = NumberFormat.NumberLowerCase,
                        Level = 1,
                        TextAfterNumber = "."
                    };

                    style1.ListFormat = lf1;
                    
                    return style1;
                case eParagraphType.Instructions:
                    var style2 = GetFormat(eParagraphType.Standard);

                    // Scales the Standard size by 0.9 and truncates: 240 becomes 216.
                    // FontSize.Value is safe here only because the Standard format always sets
                    // FontSize.
                    style2.FontSize = (int)(style2.FontSize.Value * 0.9);
                    
                    return style2;
                case eParagraphType.Exercise:
                    var style3 = GetFormat(eParagraphType.Standard);

                    style3.LineSpacing = 150;

                    return style3;
                case eParagraphType.ExerciseBasic:
                    // Takes the Exercise values (line spacing 150) but copies just family, size
                    // and spacing into an otherwise empty format, so applying it leaves bold,
                    // colors, indents and the rest of the editor's formatting unchanged.
                    var style3a = GetFormat(eParagraphType.Exercise);

                    var style3b = new InputFormat2();
                    style3b.FontFamily = style3a.FontFamily;
                    style3b.FontSize = style3a.FontSize;
                    style3b.LineSpacing = style3a.LineSpacing;

                    return style3b;
                case eParagraphType.ExerciseSerif:
                    var style3c = GetFormat(eParagraphType.Exercise);

                    style3c.FontFamily = "Times New Roman";

                    return style3c;
                // Remarks currently use the Standard format unchanged.
                case eParagraphType.Remarks:
                    var style4 = GetFormat(eParagraphType.Standard);

                    return style4;
                case eParagraphType.Points:
                    var style5 = GetFormat(eParagraphType.Standard);

                    // Same 0.9 size reduction as Instructions, plus italic right-aligned text with
                    // 7 mm above and 15 mm below. RightAligned is added without clearing the
                    // inherited LeftAligned = true, so both are set and Apply writes left before
                    // right.
                    style5.FontSize = (int)(style5.FontSize.Value * 0.9);
                    style5.Italic = true;
                    style5.RightAligned = true;

                    style5.TopDistance = Converter.Millimeter2Twips(7f);
                    style5.BottomDistance = Converter.Millimeter2Twips(15f);

                    return style5;
                case eParagraphType.None:
                    // None yields a format with nothing set, so Apply changes no attribute.
                    return new InputFormat2();
                default:
                    return GetDefaultInputFormat();
            }
        }

        /// <summary>
        /// Character presets start empty and set only colors, underline or font family, so applying
        /// them keeps the paragraph formatting. Unknown text types instead return the full Standard
        /// paragraph format.
        /// </summary>
        public static InputFormat2 GetFormat(eTextType textType)
        {
            var style = new InputFormat2();
            
            switch (textType)
            {
                case eTextType.Highlight:
                    style.TextColor = System.Drawing.SystemColors.WindowText;
                    style.TextBackColor = System.Drawing.Color.Yellow;

                    return style;
                case eTextType.Warning:
                    style.TextColor = System.Drawing.Color.White;
                    style.TextBackColor = System.Drawing.Color.Red;

                    return style;
                case eTextType.Link:
                    style.TextColor = System.Drawing.Color.Blue;
                    style.TextBackColor = System.Drawing.SystemColors.Window;

                    style.Underline = true;
                    // The value from ExtendedUnderlineStyle is cast into FontUnderlineStyle so it
                    // can be stored in the nullable property.
                    style.UnderlineStyle = (FontUnderlineStyle)ExtendedUnderlineStyle.SingleFine;

                    return style;
                case eTextType.Monospace:
                    style.FontFamily = "Courier New";
                    return style;
                case eTextType.Reset:
                    style.TextColor = System.Drawing.SystemColors.WindowText;
                    style.TextBackColor = System.Drawing.SystemColors.Window;

                    style.Underline = false;
                    // Apply skips UnderlineStyle when it equals Normal, so for Reset only
                    // Underline = false and the two colors reach the editor.
                    style.UnderlineStyle = FontUnderlineStyle.Normal;

                    return style;
                default:
                    return GetFormat(eParagraphType.Standard);
            }
        }

        /// <summary>
        /// Reads the editor's InputFormat into a new instance, copying an attribute group only when
        /// IsCommonValueSelected reports a single value for the whole selection; mixed attributes
        /// stay null, so applying the result later does not flatten them. If any read throws, the
        /// error is shown and the partly filled instance is still returned.
        /// </summary>
        public static InputFormat2 ReadCurrentSelection(TXTextControl.TextControl editor)
        {
            var selection1 = editor.Selection;
            var iff = new InputFormat2();
            
            try
            {
                // The vertical alignment values are copied without a common-value check, unlike
                // every other group below.
                iff.BottomAligned = editor.InputFormat.BottomAligned;
                iff.VerticallyCentered = editor.InputFormat.VerticallyCentered;
                iff.TopAligned = editor.InputFormat.TopAligned;
                
                // Subscript and superscript are guarded by the font attribute rather than an
                // attribute of their own.
                if (selection1.IsCommonValueSelected(Selection.Attribute.Font))
                {
                    iff.Subscript = editor.InputFormat.Subscript;
                    iff.Superscript = editor.InputFormat.Superscript;
                }

                if (selection1.IsCommonValueSelected(Selection.Attribute.Bold))
                    iff.Bold = editor.InputFormat.Bold;

                if (selection1.IsCommonValueSelected(Selection.Attribute.FontFamily))
                    iff.FontFamily = editor.InputFormat.FontFamily;

                if (selection1.IsCommonValueSelected(Selection.Attribute.FontSize))
                    iff.FontSize = editor.InputFormat.FontSize;

                if (selection1.IsCommonValueSelected(Selection.Attribute.ForeColor))
                    iff.TextColor = editor.InputFormat.TextColor;

                if (selection1.IsCommonValueSelected(Selection.Attribute.Italic))
                    iff.Italic = editor.InputFormat.Italic;

                if (selection1.IsCommonValueSelected(Selection.Attribute.Strikeout))
                    iff.Strikeout = editor.InputFormat.Strikeout;

                if (selection1.IsCommonValueSelected(Selection.Attribute.BackColor))
                    iff.TextBackColor = editor.InputFormat.TextBackColor;

                if (selection1.IsCommonValueSelected(Selection.Attribute.Underline))
                {
                    iff.Underline = editor.InputFormat.Underline;
                    iff.UnderlineStyle = editor.InputFormat.UnderlineStyle;
                }

                // One alignment check copies all four alignment flags together, so they stay
                // consistent with each other.
                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.Alignment))
                {
                    iff.Centered = editor.InputFormat.Centered;
                    iff.Justified = editor.InputFormat.Justified;
                    iff.LeftAligned = editor.InputFormat.LeftAligned;
                    iff.RightAligned = editor.InputFormat.RightAligned;
                }

                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.BottomDistance))
                    iff.BottomDistance = editor.InputFormat.BottomDistance;

                // All frame line flags share the single FrameLine check and are copied as a group.
                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.FrameLine))
                {
                    iff.AllFrameLines = editor.InputFormat.AllFrameLines;
                    iff.BoxFrame = editor.InputFormat.BoxFrame;
                    iff.BottomFrameLine = editor.InputFormat.BottomFrameLine;
                    iff.LeftFrameLine = editor.InputFormat.LeftFrameLine;
                    iff.TopFrameLine = editor.InputFormat.TopFrameLine;
                    iff.RightFrameLine = editor.InputFormat.RightFrameLine;
                    iff.InnerHorizontalFrameLines = editor.InputFormat.InnerHorizontalFrameLines;
                    iff.InnerVerticalFrameLines = editor.InputFormat.InnerVerticalFrameLines;
                }

                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.HangingIndent))
                    iff.HangingIndent = editor.InputFormat.HangingIndent;

                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.LeftIndent))
                    iff.LeftIndent = editor.InputFormat.LeftIndent;

                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.LineSpacing))
                    iff.LineSpacing = editor.InputFormat.LineSpacing;

                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.RightIndent))
                    iff.RightIndent = editor.InputFormat.RightIndent;

                if (selection1.IsCommonValueSelected(ParagraphFormat.Attribute.TopDistance))
                    iff.TopDistance = editor.InputFormat.TopDistance;

                // Because of the mutual reset, StructuredList is copied only when it is on, so that
                // it does not discard the numbered list state just read.
                if (selection1.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.List))
                {
                    // Assigning NumberedList here clears StructuredList in this instance when the
                    // editor reports a value.
                    iff.NumberedList = editor.InputFormat.NumberedList;
                    iff.NumberedListFormat = editor.InputFormat.NumberedListFormat;
                    
                    if (editor.InputFormat.StructuredList == true) iff.StructuredList = editor.InputFormat.StructuredList;
                    iff.StructuredListFormat = editor.InputFormat.StructuredListFormat;
                    
                    // Bullet settings are read under the same list check; BulletedList is not
                    // mutually exclusive with the other two lists in this class.
                    iff.BulletCharacter = editor.InputFormat.BulletCharacter;
                    iff.BulletedList = editor.InputFormat.BulletedList;
                }
            }
            catch (Exception ex)
            {
                ShowMessage.Error(ex);
            }

            return iff;
        }


        /// <summary>
        /// With the default eTextRange.None the current selection is formatted as it is; the other
        /// ranges first activate that part of the document and select all of it. A missing header
        /// or footer ends the call before any attribute is written.
        /// </summary>
        public void Apply(TXTextControl.TextControl editor, eTextRange textRange = eTextRange.None)
        {
            // Created before the switch changes the active part and selection, so it is based on
            // the editor's state at entry.
            var s = new Selection2(editor);

            switch (textRange)
            {
                case eTextRange.MainText:
                    editor.ActivateMainText();
                    editor.SelectAll();
                    break;
                case eTextRange.Footer:
                    var r = editor.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                    if (r == null) return;
                    r.Activate();
                    editor.SelectAll();
                    break;
                case eTextRange.Header:
                    var h = editor.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                    if (h == null) return;
                    h.Activate();
                    editor.SelectAll();
                    break;
            }

            // Only attributes with a value are written; null ones keep whatever the editor
            // currently has.
            if (Bold.HasValue) editor.InputFormat.Bold = Bold;
            if(FontFamily != null) editor.InputFormat.FontFamily = FontFamily;
            if(FontSize.HasValue) editor.InputFormat.FontSize = FontSize;
            if(Italic.HasValue) editor.InputFormat.Italic = Italic;
            if(Strikeout.HasValue) editor.InputFormat.Strikeout = Strikeout;
            if(Subscript.HasValue) editor.InputFormat.Subscript = Subscript;
            if(Superscript.HasValue) editor.InputFormat.Superscript = Superscript;
            if (TextBackColor.HasValue) editor.InputFormat.TextBackColor = TextBackColor;
            if (TextColor.HasValue) editor.InputFormat.TextColor = TextColor;
            if(Underline.HasValue) editor.InputFormat.Underline = Underline;
            // Normal is never written, so a format cannot reset an existing underline style
            // through this property.
            if(UnderlineStyle.HasValue && UnderlineStyle != FontUnderlineStyle.Normal) editor.InputFormat.UnderlineStyle = UnderlineStyle.Value;
            if(VerticallyCentered.HasValue) editor.InputFormat.VerticallyCentered = VerticallyCentered;
            
            // The frame line flags are passed as plain bool values, the other attributes as
            // nullable values.
            if(AllFrameLines.HasValue) editor.InputFormat.AllFrameLines = AllFrameLines.Value;
            if(BottomDistance.HasValue) editor.InputFormat.BottomDistance = BottomDistance;
            if(BottomFrameLine.HasValue) editor.InputFormat.BottomFrameLine = BottomFrameLine.Value;
            if(BoxFrame.HasValue) editor.InputFormat.BoxFrame = BoxFrame.Value;
            if(BulletCharacter.HasValue) editor.InputFormat.BulletCharacter = BulletCharacter;
            if(BulletedList.HasValue) editor.InputFormat.BulletedList = BulletedList;
            if(Centered.HasValue) editor.InputFormat.Centered = Centered;
            if(HangingIndent.HasValue) editor.InputFormat.HangingIndent = HangingIndent;
            if(InnerHorizontalFrameLines.HasValue) editor.InputFormat.InnerHorizontalFrameLines = InnerHorizontalFrameLines.Value;
            if(InnerVerticalFrameLines.HasValue) editor.InputFormat.InnerVerticalFrameLines = InnerVerticalFrameLines.Value;
            if(Justified.HasValue) editor.InputFormat.Justified = Justified;
            if(LeftAligned.HasValue) editor.InputFormat.LeftAligned = LeftAligned;
            if(LeftFrameLine.HasValue) editor.InputFormat.LeftFrameLine = LeftFrameLine.Value;
            if(LeftIndent.HasValue) editor.InputFormat.LeftIndent = LeftIndent;
            if(LineSpacing.HasValue) editor.InputFormat.LineSpacing = LineSpacing;
            if(RightAligned.HasValue) editor.InputFormat.RightAligned = RightAligned;
            if(RightFrameLine.HasValue) editor.InputFormat.RightFrameLine = RightFrameLine.Value;
            if(RightIndent.HasValue) editor.InputFormat.RightIndent = RightIndent;
            if(TopDistance.HasValue) editor.InputFormat.TopDistance = TopDistance;
            if(TopFrameLine.HasValue) editor.InputFormat.TopFrameLine = TopFrameLine.Value;

            // Runs after the indents and spacing above, so list formatting is applied on top of
            // them.
            if (ListFormat != null) ListFormat.Apply(editor);

            // Runs last, after every attribute and the list format have been written to the
            // editor.
            s.Apply(editor);
        }
        
        #endregion Methods

        /// <summary>
        /// Shared, mutable defaults read by GetDefaultInputFormat; changes apply to every later
        /// call in the process.
        /// </summary>
        public static string BasicFontFamily = "Verdana";
        public static float BasicSize = 12f;
    }
}
