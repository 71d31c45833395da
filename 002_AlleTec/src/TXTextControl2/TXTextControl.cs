/*
 * Wraps text formatting from a TX Text Control editor in serializable classes whose nullable
 * properties mean "leave this attribute unchanged". ReadFormat and GetStyle(editor, name) take a
 * snapshot of the current selection: an attribute is null when the selection holds mixed values.
 * GetListFormat and GetStyle(eParagraphStyleType) build preset formats instead. Each Apply then
 * writes only the non-null values back to the editor's selection: ParagraphStyle2.Apply sets
 * character attributes first, then delegates to the paragraph and list formats. FormattingStyle2
 * also maps paragraph types to named template styles and tests whether the document accepts each
 * of them.
 */
using AlleTec.System2;
using AlleTec.System2.Math2;
using AlleTec.TXTextControl2;
using System;
using System.Globalization;

namespace AlleTec.TXTextControl2
{
	#region ListFormat

	/// <summary>
	/// List formatting held as nullable values. The initializers give a new instance a preset (Tab
	/// after the number, hanging indent 397, level 1, first number 1, list type None), which
	/// ReadFormat replaces wholesale.
	/// </summary>
	[Serializable]
	public class ListFormat2
	{

		/// <summary>
		/// Builds a fresh library ListFormat and copies over only the properties that are set.
		/// Anything left null keeps the value a new TXTextControl.ListFormat starts with, not the
		/// selection's current value.
		/// </summary>
		public void Apply(TXTextControl.TextControl editor)
		{
			// A new object is filled on each call, so no state is shared between this instance and
			// the editor after assignment.
			TXTextControl.ListFormat lstFormat = new TXTextControl.ListFormat();

			if (this.BulletCharacter.HasValue)
				lstFormat.BulletCharacter = this.BulletCharacter.Value;
			if (this.BulletSize.HasValue)
				lstFormat.BulletSize = this.BulletSize.Value;
			if (this.FirstNumber.HasValue)
				lstFormat.FirstNumber = this.FirstNumber.Value;
			if (this.FormatCharacter.HasValue)
				lstFormat.FormatCharacter = this.FormatCharacter.Value;
			if (this.HangingIndent.HasValue)
				lstFormat.HangingIndent = this.HangingIndent.Value;
			if (this.LeftIndent.HasValue)
				lstFormat.LeftIndent = this.LeftIndent.Value;
			if (this.Level.HasValue)
				lstFormat.Level = this.Level.Value;
			if (this.NumberFormat.HasValue)
				lstFormat.NumberFormat = this.NumberFormat.Value;
			if (this.RestartNumbering.HasValue)
				lstFormat.RestartNumbering = this.RestartNumbering.Value;
			if (this.TextAfterNumber != null)
				lstFormat.TextAfterNumber = this.TextAfterNumber;
			if (this.TextBeforeNumber != null)
				lstFormat.TextBeforeNumber = this.TextBeforeNumber;
			if (this.Type.HasValue)
				lstFormat.Type = this.Type.Value;

			// The whole list format is assigned in one step at the end, after all properties are
			// filled. If the editor has no selection, nothing is written.
			if (editor.Selection != null)
				editor.Selection.ListFormat = lstFormat;
		}

		/// <summary>
		/// bullet character
		/// </summary>
		public char? BulletCharacter
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt die Größe des Aufzählungszeichens.
		/// </summary>
		public int? BulletSize
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt den Startwert, der automatisch erzeugt wird.
		/// </summary>
		public int? FirstNumber
		{
			get;
			set;
		} = 1;

		/// <summary>
		/// Liest/setzt das Zeichen, das der Nummer oder der Aufzählung folgt.
		/// </summary>
		public TXTextControl.ListFormatCharacter? FormatCharacter
		{
			get;
			set;
		} = TXTextControl.ListFormatCharacter.Tab;

		/// <summary>
		/// Liest/setzt den hängenden Einzug für den Listeneintrag
		/// </summary>
		public int? HangingIndent
		{
			get;
			set;
		} = 397;

		/// <summary>
		/// Liest/setzt den Einzug, den der Listeneintrag vom linken Rand des Dokuments hat.
		/// </summary>
		public int? LeftIndent
		{
			get;
			set;
		} = 0;

		/// <summary>
		/// Liest/setzt die Ebene des Listeneintrags.
		/// </summary>
		public int? Level
		{
			get;
			set;
		} = 1;

		/// <summary>
		/// nummer formatieren. 
		/// </summary>
		public TXTextControl.NumberFormat? NumberFormat
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt einen Wert, der zeigt, ob eine Folge von Listeneinträgen im TextControl wieder bei 1 beginnen
		/// soll, wenn eine Rangliste ebenfalls auf der Liste steht.
		/// </summary>
		public bool? RestartNumbering
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt den Text nach der Nummer des Listeneintrags.
		/// </summary>
		public string TextAfterNumber
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt den Text vor der Nummer des Listeneintrags.
		/// </summary>
		public string TextBeforeNumber
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt den Listeneinträge Listentyp.
		/// </summary>
		public TXTextControl.ListType? Type
		{
			get;
			set;
		} = TXTextControl.ListType.None;

		/// <summary>
		/// Reads the list format of the current selection one attribute at a time.
		/// IsCommonValueSelected decides whether the value is uniform across the selection; if not,
		/// the property becomes null, so a later Apply leaves that attribute alone.
		/// </summary>
		public static ListFormat2 ReadFormat(TXTextControl.TextControl editor)
		{
			var sel = editor.Selection;

			#region Formattierung einlesen

			// The object initializer overwrites every default from the property initializers, so a
			// mixed selection yields null even for FirstNumber or Level, which otherwise start at
			// 1.
			var lstFormat = new ListFormat2
			{
				BulletCharacter = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.BulletCharacter)
				? sel.ListFormat.BulletCharacter : default(char?),

				BulletSize = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.BulletSize)
			   ? (int?)sel.ListFormat.BulletSize : null,

				FirstNumber = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.FirstNumber)
				? (int?)sel.ListFormat.FirstNumber : null,

				FormatCharacter = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.FormatCharacter)
				? (TXTextControl.ListFormatCharacter?)sel.ListFormat.FormatCharacter : null,

				HangingIndent = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.HangingIndent)
				? (int?)sel.ListFormat.HangingIndent : null,

				LeftIndent = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.LeftIndent)
				? (int?)sel.ListFormat.LeftIndent : null,

				Level = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.Level)
				? (int?)sel.ListFormat.Level : null,

				Type = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.Type)
				? (TXTextControl.ListType?)sel.ListFormat.Type : null,

				NumberFormat = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.NumberFormat)
				? (TXTextControl.NumberFormat?)sel.ListFormat.NumberFormat : null,

				RestartNumbering = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.RestartNumbering)
				? (bool?)sel.ListFormat.RestartNumbering : null,

				TextAfterNumber = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.TextAfterNumber)
				? sel.ListFormat.TextAfterNumber : null,

				TextBeforeNumber = sel.IsCommonValueSelected(TXTextControl.ListFormat.Attribute.TextBeforeNumber)
				? sel.ListFormat.TextBeforeNumber : null
			};
			#endregion Formattierung einlesen

			return lstFormat;
		}

		/// <summary>
		/// Derives a preset from the name of the enum member, by prefix. Example:
		/// NumberedArabicPoint starts with "Numbered", giving Type Numbered; it starts with
		/// "NumberedArabic", giving NumberFormat Arabic; and the switch adds TextAfterNumber ".".
		/// All other properties keep their initializer defaults.
		/// </summary>
		public static ListFormat2 GetListFormat(eListFormatType type)
		{
			var style = new ListFormat2();

			// None returns early so that none of the prefix tests or bullet settings apply.
			if (type == eListFormatType.None)
			{
				style.Type = TXTextControl.ListType.None;
				return style;
			}

			// A member matching none of the three prefixes keeps the default Type None.
			if (type.ToString().StartsWith("Bulleted")) style.Type = TXTextControl.ListType.Bulleted;
			else if (type.ToString().StartsWith("Numbered")) style.Type = TXTextControl.ListType.Numbered;
			else if (type.ToString().StartsWith("Structured")) style.Type = TXTextControl.ListType.Structured;

			// Only numbered names set a NumberFormat; bulleted and structured presets leave it
			// null, so Apply does not touch it.
			if (type.ToString().StartsWith("NumberedArabic")) style.NumberFormat = TXTextControl.NumberFormat.Arabic;
			else if (type.ToString().StartsWith("NumberedLetter")) style.NumberFormat = TXTextControl.NumberFormat.UpperCaseLetter;

			// The four bulleted members each get their own bullet character. Letter and Arabic
			// variants share the text placed after the number: "." for the Point variants and ")"
			// for the Bracket variants.
			switch (type)
			{
				case eListFormatType.BulletedPoint: style.BulletCharacter = '·'; break;
				case eListFormatType.BulletedPointSmall: style.BulletCharacter = '×'; break;
				case eListFormatType.BulletedRhombus: style.BulletCharacter = '¨'; break;
				case eListFormatType.BulletedArrow: style.BulletCharacter = '®'; break;
				case eListFormatType.NumberedLetterPoint:
				case eListFormatType.NumberedArabicPoint: style.TextAfterNumber = "."; break;
				case eListFormatType.NumberedLetterBracket:
				case eListFormatType.NumberedArabicBracket: style.TextAfterNumber = ")"; break;
			}
			return style;
		}
	}

	#endregion ListFormat

	#region ParagraphStyle
	/// <summary>
	/// Formatvorlage für Absätze: beinhaltet Formatattribute (Paragraphformat) und Textformatierung (FormattingStyle)
	/// </summary>
	[Serializable]
	public sealed class ParagraphStyle2 : FormattingStyle2
	{
		/// <summary>
		/// Starts with an empty ParagraphFormat2 and a default ListFormat2, so GetStyle can set
		/// paragraph values on Paragraphformat without a null check.
		/// </summary>
		public ParagraphStyle2(string name) : base(name)
		{
			this.Name = name;
			this.Paragraphformat = new ParagraphFormat2();
			this.ListFormat = new ListFormat2();
		}

		/// <summary>
		/// This overload creates neither Paragraphformat nor ListFormat, so they stay null and
		/// Apply skips both. It also sets base.BasedOn directly, bypassing the
		/// Serialisierer.GetCopy call in the BasedOn setter below.
		/// </summary>
		public ParagraphStyle2(string name, ParagraphStyle2 basedOn) : base(name, basedOn)
		{
			this.Name = name;
			base.BasedOn = basedOn;
		}

		private ParagraphStyle2 _followingStyle = null;


		/// <summary>
		/// Hides the base object-typed BasedOn with a typed view over the same storage.
		/// </summary>
		public new ParagraphStyle2 BasedOn
		{
			get
			{
				// Returns null when the stored base value is not a ParagraphStyle2, for example an
				// object set through the base class.
				return base.BasedOn as ParagraphStyle2;
			}
			set
			{
				// Stores whatever Serialisierer.GetCopy returns for the value, not the argument
				// itself.
				base.BasedOn = Serialisierer.GetCopy(value);
			}
		}


		public ParagraphStyle2 FollowingStyle
		{
			get
			{
				return _followingStyle;
			}
			set
			{
				// Like BasedOn, the field holds the result of Serialisierer.GetCopy, not the
				// object passed in.
				this._followingStyle = Serialisierer.GetCopy(value);
			}
		}
		public eParagraphStyleType? FollowingStyleType = null;

		public ListFormat2 ListFormat
		{
			get;
			set;
		} = null;

		public ParagraphFormat2 Paragraphformat
		{
			get;
			set;
		} = null;

		public enum eParagraphStyleType
		{
			None = 0, Default = 1, Title = 2, Instructions = 3, TextDefault = 4, TextMedium = 5,
			TextLarge = 6, Remark = 7, Comment = 8, Point = 9
		}


		/// <summary>
		/// Builds one of the app's preset paragraph styles. Default yields only the name plus the
		/// constructor's empty paragraph format and default list format. Every other type first
		/// receives the inline defaults and is then adjusted per case; None, TextMedium and
		/// TextLarge match no case and keep only those defaults.
		/// </summary>
		public static ParagraphStyle2 GetStyle(eParagraphStyleType styleType)
		{
			if (styleType == eParagraphStyleType.Default)
			{
				ParagraphStyle2 defaultStyle = new ParagraphStyle2(styleType.ToString());
				return defaultStyle;
			}

			ParagraphStyle2 style = new ParagraphStyle2((styleType.ToString()));
			// Runs before the switch so that the per-case settings, such as Bold on Title,
			// override the inline defaults and are not overwritten by them.
			style.SetDefaultInlineValues();

			switch (styleType)
			{
				// Title is bold, gets 3 mm above and below, is kept with the next paragraph, and
				// receives a fresh numbered list format in place of the constructor's default one.
				case eParagraphStyleType.Title:
					{
						style.Bold = true;
						style.Paragraphformat.TopDistance = Converter.Millimeter2Twips(3);
						style.Paragraphformat.BottomDistance = Converter.Millimeter2Twips(3);

						style.ListFormat = new ListFormat2();
						style.ListFormat.Type = TXTextControl.ListType.Numbered;

						style.Paragraphformat.KeepWithNext = true;

						break;
					}

				case eParagraphStyleType.Instructions:
					{
						style.Paragraphformat.KeepWithNext = true;
						style.Paragraphformat.BottomDistance = Converter.Millimeter2Twips(2);
						style.Paragraphformat.LineSpacing = 120;
						break;
					}

				case eParagraphStyleType.TextDefault:
					{
						style.Bold = false;
						style.Paragraphformat.BottomDistance = Converter.Millimeter2Twips(2);
						style.Paragraphformat.LineSpacing = 125;
						break;
					}

				case eParagraphStyleType.Remark:
					{
						style.Paragraphformat.BottomDistance = Converter.Millimeter2Twips(2);
						style.Paragraphformat.LineSpacing = 120;
						break;
					}
				case eParagraphStyleType.Comment:
					{
						style.Paragraphformat.BottomDistance = Converter.Millimeter2Twips(2);
						style.Paragraphformat.LineSpacing = 120;
						break;
					}

				// Point centres the paragraph and leaves 4 mm below it, twice the 2 mm used by the
				// text styles above.
				case eParagraphStyleType.Point:
					{
						style.Paragraphformat.BottomDistance = Converter.Millimeter2Twips(4);
						style.Paragraphformat.Alignment = TXTextControl.HorizontalAlignment.Center;
						break;
					}
			}
			return style;
		}

		/// <summary>
		/// Takes a snapshot of the selection's character attributes under the given name. Each
		/// attribute is null when the selection mixes values. Paragraph and list formats come from
		/// their own ReadFormat methods, so one call reads all three layers.
		/// </summary>
		public static ParagraphStyle2 GetStyle(TXTextControl.TextControl editor, string styleName)
		{
			var style = new ParagraphStyle2(styleName)
			{
				Baseline = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.Baseline)
				? (int?)editor.Selection.Baseline : null,

				Bold = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.Bold)
				? (bool?)editor.Selection.Bold : null,

				Culture = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.Culture)
				? editor.Selection.Culture : null,

				FontName = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontName)
				? editor.Selection.FontName : null,

				FontSize = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontSize)
				? (int?)editor.Selection.FontSize : null,

				ForeColor = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.ForeColor)
				? (System.Drawing.Color?)editor.Selection.ForeColor : null,

				Italic = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.Italic)
				? (bool?)editor.Selection.Italic : null,

				Strikeout = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.Strikeout)
				? (bool?)editor.Selection.Strikeout : null,

				TextBackColor = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.TextBackColor)
				? (System.Drawing.Color?)editor.Selection.TextBackColor : null,

				Underline = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.Underline)
				? (TXTextControl.FontUnderlineStyle?)editor.Selection.Underline : null,

				FormattingStyle = editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.FormattingStyle)
				? editor.Selection.FormattingStyle : null,
				Paragraphformat = ParagraphFormat2.ReadFormat(editor),
				ListFormat = ListFormat2.ReadFormat(editor)
			};

			return style;
		}

		/// <summary>
		/// Writes every set character attribute to the selection, then the paragraph format, then
		/// the list format. FormattingStyle and the textRange argument are not used here.
		/// </summary>
		public void Apply(TXTextControl.TextControl editor, eTextRange textRange = eTextRange.Selection)
		{
			// A Selection2 is built from the editor before any attribute is changed and applied
			// again at the end, after all three layers are written.
			Selection2 selOrg = new Selection2(editor);

			if (this.Baseline.HasValue)
				editor.Selection.Baseline = this.Baseline.Value;
			if (this.Bold.HasValue)
				editor.Selection.Bold = this.Bold.Value;
			if (Culture != null)
				editor.Selection.Culture = this.Culture;
			if (FontName != null)
				editor.Selection.FontName = this.FontName;
			if (this.FontSize.HasValue)
				editor.Selection.FontSize = this.FontSize.Value;
			if (this.ForeColor.HasValue)
				editor.Selection.ForeColor = this.ForeColor.Value;
			if (this.Italic.HasValue)
				editor.Selection.Italic = this.Italic.Value;
			if (this.Strikeout.HasValue)
				editor.Selection.Strikeout = this.Strikeout.Value;
			if (this.TextBackColor.HasValue)
				editor.Selection.TextBackColor = this.TextBackColor.Value;
			if (this.Underline.HasValue)
				editor.Selection.Underline = this.Underline.Value;
			// Null on styles built with the two-argument constructor, in which case paragraph
			// attributes are left as they are.
			if (this.Paragraphformat != null)
				Paragraphformat.Apply(editor);
			if (this.ListFormat != null)
				ListFormat.Apply(editor);

			selOrg.Apply(editor);
		}
	}
	#endregion ParagraphStyle

	#region FormattingStyle
	/// <summary>
	/// Base for styles: a name, an optional base style and character attributes. Null for any
	/// attribute means it is not part of the style.
	/// </summary>
	[Serializable]
	public abstract class FormattingStyle2
	{
		/// <summary>
		/// Fills every character attribute so a preset style overrides the selection completely
		/// rather than only in part.
		/// </summary>
		protected void SetDefaultInlineValues()
		{
			this.FontName = "Verdana";
			// FontSize is in twentieths of a point (see FontSizePoint), so 220 means 11 pt.
			this.FontSize = 220;

			this.Bold = false;
			this.Italic = false;
			this.Strikeout = false;
			this.Baseline = 0;
			// Underline is set to a single FontUnderlineStyle member, so the stored value is
			// no underline.
			this.Underline = TXTextControl.FontUnderlineStyle.None;
			this.Culture = MyGlobals.Culture;
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextBackColor = System.Drawing.SystemColors.Window;
		}

		public FormattingStyle2(string name)
		{
			this.Name = name;
		}

		/// <summary>
		/// BasedOn is typed object here; ParagraphStyle2 narrows it to its own type.
		/// </summary>
		public FormattingStyle2(string name, object basedOn)
		{
			this.Name = name;
			this.BasedOn = basedOn;
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get; set;
		} = null;

		#region TextProperties autogeneriert

		/// <summary>
		/// Liest/setzt die Vorlage, auf der diese Formatvorlage basiert.
		/// </summary>
		public object BasedOn
		{
			get; set;
		} = null;

		/// <summary>
		/// bold
		/// </summary>
		public bool? Bold
		{
			get;
			set;
		} = null;

		/// <summary>
		/// baseline
		/// </summary>
		public int? Baseline
		{
			get;
			set;
		} = null;

		/// <summary>
		/// culture
		/// </summary>
		public CultureInfo Culture
		{
			get;
			set;
		} = null;

		/// <summary>
		/// fontname
		/// </summary>
		public string FontName
		{
			get;
			set;
		} = null;

		/// <summary>
		/// fontsize
		/// </summary>
		public int? FontSize
		{
			get;
			set;
		} = null;

		/// <summary>
		/// fontsize in point
		/// </summary>
		public float? FontSizePoint
		{
			// Converts the stored twentieths of a point to points: 220 / 20 = 11. A null FontSize
			// stays null.
			get
			{
				if (FontSize == null)
					return null;
				else
					return System.Convert.ToSingle(FontSize / 20f);
			}
			set
			{
				// Setting points stores the value times 20, rounded to an integer: 10.5 pt becomes
				// 210.
				if (value == null)
					this.FontSize = null;
				else
					this.FontSize = System.Convert.ToInt32(value * 20);
			}
		}

		/// <summary>
		/// forecolor
		/// </summary>
		public System.Drawing.Color? ForeColor
		{
			get;
			set;
		} = null;

		/// <summary>
		/// Liest/setzt den Namen des auf die Selektion angewendeten Formatvorlagen. Gibt null zurück, wenn Verwendung unterschiedlicher Formatvorlagen in selektiertem Bereich.
		/// </summary>
		public string FormattingStyle
		{
			get;
			set;
		} = null;

		/// <summary>
		/// italic
		/// </summary>
		public bool? Italic
		{
			get;
			set;
		} = null;

		/// <summary>
		/// strikeout
		/// </summary>
		public bool? Strikeout
		{
			get;
			set;
		} = null;

		/// <summary>
		/// texbackcolor
		/// </summary>
		public System.Drawing.Color? TextBackColor
		{
			get;
			set;
		} = null;

		/// <summary>
		/// underline
		/// </summary>
		public TXTextControl.FontUnderlineStyle? Underline
		{
			get;
			set;
		} = null;

		#endregion TextProperties

		public void Save()
		{
		}

		public void Load()
		{
		}

		/// <summary>
		/// Übergibt dem TextControl die Formatvorlage und formatiert den aktuellen Absatz anhand der Vorlagen
		/// </summary>
		public static bool SetStyle(TXTextControl.TextControl editor, eParagraphType format)
		{
			// Any exception, whether from a format missing in TemplateStyles or from assigning the
			// style name to the selection, is turned into false. This is what HasAllTemplateStyles
			// relies on.
			try
			{
				string name = FormattingStyle2.TemplateStyles[format];
				editor.Selection.FormattingStyle = name;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Maps each paragraph type to the name of a formatting style expected in the document.
		/// SetStyle and HasAllTemplateStyles read from it, and the check iterates over all of its
		/// keys.
		/// </summary>
		public static System.Collections.Generic.Dictionary<eParagraphType, string> TemplateStyles = new System.Collections.Generic.Dictionary<eParagraphType, string>()
		{
			{ eParagraphType.None, "[Normal]" }, { eParagraphType.Standard, "Standard" }, { eParagraphType.Title, "Titel" },
			{ eParagraphType.Instructions,"Anweisung"}, { eParagraphType.Exercise, "Aufgabe"}, { eParagraphType.Remarks, "Anmerkung"}, {eParagraphType.Points, "Punkte" }
		};

		/// <summary>
		/// Prüft die Vorhandensein der defaultmäßig in der App gültigen Vorlagen
		/// </summary>
		/// <returns>Liefert true, wenn alle Vorlagen im Dokument vorhanden sind</returns>
		public static bool HasAllTemplateStyles(TXTextControl.TextControl editor)
		{
			// Probes each template style by assigning it to the selection, then puts the selection
			// back. The result is false if any assignment fails.
			Selection2 selOrg = new Selection2(editor);
			// The selection is collapsed before the current style name is read, so orgValue is the
			// style at the caret, and that is what is restored after the probing.
			editor.Selection.Length = 0;
			string orgValue = editor.Selection.FormattingStyle;

			bool returnValue = true;

			foreach (eParagraphType parType in TemplateStyles.Keys)
			{
				// Probing does not stop at the first failure, so every style in TemplateStyles is
				// assigned once per call.
				if (!SetStyle(editor, parType)) returnValue = false;
			}

			// The original style is restored before the saved Selection2 is applied, undoing the
			// last probe's style change.
			editor.Selection.FormattingStyle = orgValue;

			selOrg.Apply(editor);

			return returnValue;
		}
	}
	#endregion FormattingStyle
}
