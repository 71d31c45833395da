// Stand-in (stubs/) für TX Text Control: Aufzählungen, Leisten (Lineal, Statusleiste, Knopfleiste), Formatdialoge,
// Datumsfeld und Rechtschreibprüfung; geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
	public enum ApplicationFieldFormat { MergeFieldMSWord }
	public enum BackgroundStyle { Color }
	public enum BinaryStreamType { InternalUnicodeFormat }
	public enum Direction { LeftToRight, RightToLeft }
	public enum EditMode { ReadWrite, ReadAndSelect, ReadOnly, Edit }
	[Flags] public enum FindOptions { None = 0, MatchCase = 1, NoMessageBox = 2 }
	[Flags] public enum FontUnderlineStyle { None = 0, Single = 1, Normal = 2, Dotted = 4, DottedBold = 8, SingleBold = 16, DoubleWave = 32, DashHeavyWave = 64, Doubled = 128, SingleWordsOnly = 256, DoubledWordsOnly = 512 }
	[Flags] public enum Frame { None = 0, LeftLine = 1, RightLine = 2, Right = 2, TopLine = 4, BottomLine = 8, BoxFrame = 15 }
	public enum FrameInsertionMode { AsCharacter, DisplaceCompleteLines, DisplaceText, AboveTheText, BelowTheText, FixedOnPage }
	public enum TableAddPosition { Before, After }
	public enum FrameStyle { Single }
	[Flags] public enum HeaderFooterActivationStyle { DblClick = 1, MouseClick = 2 }
	public enum HeaderFooterFrameStyle { FrameAsNeeded }
	[Flags] public enum HeaderFooterType { Header = 1, FirstPageHeader = 2, EvenPageHeader = 4, Footer = 8, FirstPageFooter = 16, EvenPageFooter = 32, All = 63 }
	public enum HighlightMode { Activated, Always, AlwaysOn, IfActive, IfSelected }
	public enum HorizontalAlignment { Left, Center, Right, Justify }
	[Flags] public enum ImageInsertionMode { AsCharacter = 1, DisplaceCompleteLines = 2, DisplaceText = 4, AboveTheText = 8, BelowTheText = 16, FixedOnPage = 32, MoveWithText = 64 }
	public enum ImageSaveMode { JPEGCompression }
	public enum InsertionMode { InsertMode, OverwriteMode }
	public enum Justification { Left }
	public enum ListFormatCharacter { Tab }
	public enum ListType { None, Bulleted, Numbered, Numbers, Structured }
	public enum MeasuringUnit { BaseUnit, Twips, Centimeter, Millimeter, Line }
	public enum NumberFormat { ArabicNumbers, Arabic, CapitalLetters, CapitalRomanNumbers, Letters, NumberLowerCase, RomanNumbers, UpperCaseLetter }
	public enum RulerBarAlignment { Left }
	public enum SelectionViewMode { Standard }
	public enum StreamType { InternalUnicodeFormat, RichTextFormat, HTMLFormat, PlainText, MSWord, WordprocessingML, AdobePDF }
	public enum StringStreamType { RichTextFormat, HTMLFormat, PlainText }
	public enum TabType { BulletDownLeft }
	public enum TextFieldPosition { OutsideTextField }
	public enum VerticalAlignment { Top, Center, Bottom }
	public enum ViewMode { Normal, WPF, PageView, FloatingText }
	public enum SectionBreakKind { BeginAtNewPage, BeginAtNewLine }

	public class RulerBar : Control
	{
		public RulerBarAlignment Alignment { get; set; }
		/// <summary>
		/// The RulerBar of TX Text Control draws a ruler with tab and indent markers for a
		/// connected TextControl. This stub only sets a height and a background colour and paints
		/// nothing of its own.
		/// </summary>
		public RulerBar() { Height = 25; BackColor = SystemColors.Control; }
	}

	public class StatusBar : Control
	{
		public StatusBar() { Height = 22; BackColor = SystemColors.Control; }
		public string ColumnText { get; set; }
		public string LineText { get; set; }
		public string PageText { get; set; }
		public string PageCounterText { get; set; }
		public string SectionText { get; set; }
		public string SectionCounterText { get; set; }
		public bool ShowColumn { get; set; }
		public bool ShowLine { get; set; }
		public bool ShowPage { get; set; }
		public bool ShowPageCounter { get; set; }
		public bool ShowSection { get; set; }
		public bool ShowSectionCounter { get; set; }
		public bool ShowLanguage { get; set; }
		TextControl tc;
		internal void Show(TextControl owner) { tc = owner; Invalidate(); }
		/// <summary>Zeile und Spalte der Eingabeposition, Seite und Abschnitt im Haupttext; erst beim Lesen bzw. Zeichnen bestimmt.</summary>
		public override string Text
		{
			get
			{
				if (tc == null) return base.Text;
				Part p = tc.Active, m = tc.Main;
				return (ShowPage ? PageText + TXTextControl.Layout.PageOf(tc.SectionFmt, m, m.SelStart) + (ShowPageCounter ? PageCounterText + TXTextControl.Layout.PageOf(tc.SectionFmt, m, m.Len) : "") + "   " : "")
					+ (ShowSection ? SectionText + TXTextControl.Layout.SectionOf(m, m.SelStart) + (ShowSectionCounter ? SectionCounterText + TXTextControl.Layout.SectionOf(m, m.Len) : "") + "   " : "")
					+ (ShowLine ? LineText + (TXTextControl.Layout.LineOf(p, p.SelStart) + 1) + "   " : "") + (ShowColumn ? ColumnText + (p.SelStart - p.ParaStart(p.SelStart) + 1) : "");
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
	}

	/// <summary>
	/// The ButtonBar of TX Text Control gives buttons for the font and paragraph formatting of a
	/// connected TextControl. This stub has an empty body, so it is a bare Control that shows no
	/// buttons.
	/// </summary>
	public class ButtonBar : Control { }

	/// <summary>Kleiner Dialog, der ein Formatobjekt in einem PropertyGrid zeigt (gemeinsam für alle Formatdialoge).</summary>
	internal static class FormatDialog
	{
		internal static bool Show(IWin32Window owner, string title, object obj)
		{
			using (var f = new Form { Text = title, Size = new Size(420, 480), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
			{
				var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = obj };
				var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
				f.Controls.Add(grid); f.Controls.Add(ok); f.AcceptButton = ok;
				return f.ShowDialog(owner) == DialogResult.OK;
			}
		}
	}

	/// <summary>Zeichenformat der Auswahl für den Schriftdialog.</summary>
	internal class FontProps
	{
		readonly Selection s;
		internal FontProps(TextControl tc) { s = tc.Selection; }
		public string FontName { get { return s.FontName; } set { s.FontName = value; } }
		public int FontSizePoints { get { return s.FontSize / 20; } set { s.FontSize = value * 20; } }
		public bool Bold { get { return s.Bold; } set { s.Bold = value; } }
		public bool Italic { get { return s.Italic; } set { s.Italic = value; } }
		public FontUnderlineStyle Underline { get { return s.Underline; } set { s.Underline = value; } }
		public bool Strikeout { get { return s.Strikeout; } set { s.Strikeout = value; } }
		public int Baseline { get { return s.Baseline; } set { s.Baseline = value; } }
		public Color ForeColor { get { return s.ForeColor; } set { s.ForeColor = value; } }
		public Color TextBackColor { get { return s.TextBackColor; } set { s.TextBackColor = value; } }
	}

	/// <summary>Seitenformat für den Abschnittsdialog (in der aktuellen Maßeinheit).</summary>
	internal class SectionProps
	{
		readonly TextControl tc;
		internal SectionProps(TextControl tc) { this.tc = tc; }
		SectionFormat F { get { return tc.Selection.SectionFormat; } }
		public double PageWidth { get { return F.PageSize.Width; } set { F.PageSize.Width = value; } }
		public double PageHeight { get { return F.PageSize.Height; } set { F.PageSize.Height = value; } }
		public double MarginLeft { get { return F.PageMargins.Left; } set { F.PageMargins.Left = value; } }
		public double MarginTop { get { return F.PageMargins.Top; } set { F.PageMargins.Top = value; } }
		public double MarginRight { get { return F.PageMargins.Right; } set { F.PageMargins.Right = value; } }
		public double MarginBottom { get { return F.PageMargins.Bottom; } set { F.PageMargins.Bottom = value; } }
		public bool Landscape { get { return F.Landscape; } set { F.Landscape = value; } }
		public MeasuringUnit Unit { get { return tc.PageUnit; } }
	}

	/// <summary>Spalten des Abschnitts (Seite 2 des Abschnittsdialogs).</summary>
	internal class ColumnProps
	{
		readonly SectionFormat f;
		internal ColumnProps(TextControl tc) { f = tc.Selection.SectionFormat; }
		public int Columns { get { return f.Columns; } set { f.Columns = value; } }
	}

	/// <summary>Seitenrahmen und Hintergrund (Seite 3 des Abschnittsdialogs).</summary>
	internal class PageFrameProps
	{
		readonly TextControl tc;
		internal PageFrameProps(TextControl tc) { this.tc = tc; }
		SectionFormat F { get { return tc.Selection.SectionFormat; } }
		public Frame PageFrame { get { return F.PageFrame; } set { F.PageFrame = value; } }
		public int PageFrameLineWidth { get { return F.PageFrameLineWidth; } set { F.PageFrameLineWidth = value; } }
		public Color PageFrameColor { get { return tc.SectionFmt.X.Get("PageFrameColor", Color.Black); } set { tc.SectionFmt.X = tc.SectionFmt.X.With("PageFrameColor", value); } }
		public Color BackColor { get { return tc.SectionFmt.X.Get("BackColor", Color.White); } set { tc.SectionFmt.X = tc.SectionFmt.X.With("BackColor", value); } }
	}

	/// <summary>Breite der Tabellenspalte an der Eingabeposition (Seite 1 des Tabellendialogs).</summary>
	internal class ColumnWidthProps
	{
		readonly TableColumn c;
		internal ColumnWidthProps(TableColumn c) { this.c = c; }
		[DisplayName("Spaltenbreite (mm)")]
		public double Width { get { return Math.Round(c.Width * 25.4 / 1440, 1); } set { c.Width = (int)Math.Round(value * 1440 / 25.4); } }
	}
}

namespace TXTextControl.DocumentServer.Fields
{
	public class DateField
	{
		string format = "dd.MM.yyyy";
		public DateField() { ApplicationField = new ApplicationField(ApplicationFieldFormat.MergeFieldMSWord, "DATE", "", new string[0]); Update(); }
		public ApplicationField ApplicationField { get; }
		DateTime date = DateTime.Now;
		public DateTime Date { get { return date; } set { date = value; Update(); } }
		public string Format { get { return format; } set { format = value; Update(); } }
		void Update()
		{
			ApplicationField.Text = date.ToString(format);
			ApplicationField.Parameters = new[] { "\\@", format };
		}
	}
}

namespace TXTextControl.Proofing
{
	public class UserDictionary
	{
		internal readonly HashSet<string> Words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		public UserDictionary(string fileName)
		{
			FileName = fileName;
			if (File.Exists(fileName)) foreach (var w in File.ReadAllLines(fileName, DictionaryEncoding)) if (w.Trim() != "") Words.Add(w.Trim());
		}
		internal string FileName;
		public string Name { get; set; }
		public Encoding DictionaryEncoding { get; set; } = Encoding.UTF8;
		public IFormatProvider Language { get; set; }
		public void Save(string fileName) { File.WriteAllLines(fileName, Words.OrderBy(w => w), DictionaryEncoding); }
		public void AddWord(string word) { if (!string.IsNullOrWhiteSpace(word)) Words.Add(word.Trim()); }
	}

	public class DictionaryCollection : IEnumerable<UserDictionary>
	{
		readonly List<UserDictionary> list = new List<UserDictionary>();
		public void Add(UserDictionary dictionary) { list.Add(dictionary); }
		public IEnumerator<UserDictionary> GetEnumerator() { return list.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>Prüft Wörter mit dem Hunspell-Wörterbuch der Sprache (Paket WeCantSpell.Hunspell, Wörterbücher aus Debians hunspell-*) und den hinzugefügten Wörterbüchern.</summary>
	public class TXSpellChecker : Component
	{
		public TXSpellChecker() { }
		/// <summary>
		/// In this stub the scopes are only stored and nothing in the class reads them, so IsKnown,
		/// Suggestions and Misspelled check only against the language passed in. The real
		/// TXSpellChecker uses these scopes for its automatic language detection.
		/// </summary>
		public CultureInfo[] DetectableLanguageScopes { get; set; }
		public DictionaryCollection Dictionaries { get; } = new DictionaryCollection();
		const string hunspellFolder = "/usr/share/hunspell";
		static readonly Dictionary<string, WeCantSpell.Hunspell.WordList> wordLists = new Dictionary<string, WeCantSpell.Hunspell.WordList>();
		/// <summary>Hunspell-Wörterbuch der Sprache (z. B. de_DE.dic für "de-DE" oder "de"), null ohne eines.</summary>
		static WeCantSpell.Hunspell.WordList WordList(CultureInfo language)
		{
			string name = language.TwoLetterISOLanguageName;
			if (!wordLists.TryGetValue(name, out var list))
			{
				string dic = Directory.Exists(hunspellFolder) ? Directory.GetFiles(hunspellFolder, name + "*.dic").OrderBy(f => f).FirstOrDefault() : null;
				wordLists[name] = list = dic == null ? null : WeCantSpell.Hunspell.WordList.CreateFromFiles(dic);
			}
			return list;
		}
		internal bool IsKnown(string word, CultureInfo language) { return Dictionaries.Any(d => d.Words.Contains(word)) || WordList(language)?.Check(word) == true; }
		public string[] Suggestions(string word, CultureInfo language)
		{
			var all = Dictionaries.SelectMany(d => d.Words).Distinct(StringComparer.OrdinalIgnoreCase);
			return (WordList(language)?.Suggest(word) ?? Enumerable.Empty<string>()).Concat(all.Select(w => new { w, d = Distance(w.ToLowerInvariant(), word.ToLowerInvariant()) }).Where(x => x.d <= Math.Max(1, word.Length / 3))
				.OrderBy(x => x.d).ThenBy(x => x.w).Select(x => x.w)).Distinct().Take(8).ToArray();
		}
		static int Distance(string a, string b)
		{
			var d = new int[a.Length + 1, b.Length + 1];
			for (int i = 0; i <= a.Length; i++) d[i, 0] = i;
			for (int j = 0; j <= b.Length; j++) d[0, j] = j;
			for (int i = 1; i <= a.Length; i++)
				for (int j = 1; j <= b.Length; j++)
					d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
			return d[a.Length, b.Length];
		}
		public IEnumerable<string> Misspelled(string text, CultureInfo language)
		{
			if (WordList(language) == null && !Dictionaries.Any(d => d.Words.Count > 0)) return Enumerable.Empty<string>();
			return System.Text.RegularExpressions.Regex.Matches(text, @"\p{L}+").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).Where(w => !IsKnown(w, language)).Distinct();
		}
	}
}
