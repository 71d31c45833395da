// Stand-in (stubs/) für TX Text Control: Auswahl, Eingabeformat, Absatz-, Listen- und Abschnittsformat;
// geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace TXTextControl
{
	public class Selection
	{
		public enum Attribute { Font, FontName, FontFamily, FontSize, Bold, Italic, Underline, Strikeout, Baseline, ForeColor, TextBackColor, BackColor, Culture, FormattingStyle }

		internal readonly Part P;
		internal Selection(Part p) { P = p; }
		TextControl TC { get { return P.Owner; } }
		void Moved() { if (TC != null && TC.Active == P) TC.SelectionMoved(); }

		public int Start
		{
			get { return P.SelStart; }
			set { P.Multi = null; P.SelStart = Math.Max(0, Math.Min(value, P.Len)); P.SelLength = Math.Min(P.SelLength, P.Len - P.SelStart); Moved(); }
		}
		public int Length
		{
			get { return P.SelLength; }
			set { P.Multi = null; P.SelLength = Math.Max(0, Math.Min(value, P.Len - P.SelStart)); Moved(); }
		}
		public string Text
		{
			get { return P.T.ToString(P.SelStart, P.SelLength); }
			set
			{
				var cf = P.SelLength > 0 ? P.CF[P.SelStart] : P.InCF;
				string s = Part.Norm(value);
				P.Replace(P.SelStart, P.SelLength, s, cf);
				P.SelStart += s.Length; P.SelLength = 0; P.InCF = cf;
				Moved();
			}
		}

		// ---- Zeichenformat ----
		internal object CharValue(string k) { return P.SelLength == 0 ? P.InCF[k] : P.Values(k, false, P.SelStart, P.SelLength).FirstOrDefault(); }
		internal void SetChar(string k, object v) { ApplyChar(b => b.With(k, v)); }
		internal void ApplyChar(Func<Bag, Bag> f)
		{
			if (P.Multi == null) P.SetCF(P.SelStart, P.SelLength, f); else foreach (var r in P.Multi) P.SetCF(r.Item1, r.Item2, f);
		}
		internal void ApplyPara(Func<Bag, Bag> f)
		{
			if (P.Multi == null) P.SetPF(P.SelStart, P.SelLength, f); else foreach (var r in P.Multi) P.SetPF(r.Item1, Math.Max(0, r.Item2 - 1), f);
		}
		T Get<T>(string k, T def) { var o = CharValue(k); return o is T ? (T)o : def; }
		public string FontName { get { return Get("FontName", "Arial"); } set { SetChar("FontName", value); } }
		public int FontSize { get { return Get("FontSize", 240); } set { SetChar("FontSize", value); } }
		public bool Bold { get { return Get("Bold", false); } set { SetChar("Bold", value); } }
		public bool Italic { get { return Get("Italic", false); } set { SetChar("Italic", value); } }
		public bool Strikeout { get { return Get("Strikeout", false); } set { SetChar("Strikeout", value); } }
		public FontUnderlineStyle Underline { get { return Get("Underline", FontUnderlineStyle.None); } set { SetChar("Underline", value); } }
		public int Baseline { get { return Get("Baseline", 0); } set { SetChar("Baseline", value); } }
		public Color ForeColor { get { return Get("ForeColor", Color.Black); } set { SetChar("ForeColor", value); } }
		public Color TextBackColor { get { return Get("TextBackColor", Color.Transparent); } set { SetChar("TextBackColor", value); } }
		public CultureInfo Culture
		{
			get { var n = Get<string>("Culture", null); return n == null ? CultureInfo.CurrentCulture : new CultureInfo(n); }
			set { SetChar("Culture", value?.Name); }
		}
		public string FormattingStyle
		{
			get { return Get("FormattingStyle", "[Normal]"); }
			set
			{
				if (TC != null && value != "Normal" && !TC.StyleNames.Contains(value)) throw new ArgumentException("Unbekannte Formatvorlage: " + value);
				var st = TC?.StyleBag(value) ?? Bag.Empty;
				// die Vorlage bringt ihre eigenen Attribute mit (auf der Grundschrift), nicht die bisherigen; die Sprache bleibt
				var basis = TC?.DefaultCF() ?? Bag.Empty;
				ApplyChar(b => basis.With("Culture", b["Culture"]).WithAll(new Bag(st.V.Where(kv => !kv.Key.StartsWith("#")).ToDictionary(kv => kv.Key, kv => kv.Value))).With("FormattingStyle", value == "Normal" ? "[Normal]" : value));
			}
		}
		public void GrowFont() { ApplyChar(b => b.With("FontSize", b.Get("FontSize", 240) + 40)); }
		public void ShrinkFont() { ApplyChar(b => b.With("FontSize", Math.Max(40, b.Get("FontSize", 240) - 40))); }

		internal static string Key(Attribute a)
		{
			switch (a)
			{
				case Attribute.Font: return "Baseline";
				case Attribute.FontFamily: return "FontName";
				case Attribute.BackColor: return "TextBackColor";
				default: return a.ToString();
			}
		}
		internal bool Common(string k, bool para)
		{
			if (!para && P.SelLength == 0) return true;
			var vals = P.Values(k, para, P.SelStart, P.SelLength).ToList();
			return vals.Count == 0 || vals.All(v => Bag.Same(v, vals[0]));
		}
		public bool IsCommonValueSelected(Attribute a)
		{
			if (a == Attribute.Font) return Common("FontName", false) && Common("FontSize", false) && Common("Baseline", false);
			return Common(Key(a), false);
		}
		public bool IsCommonValueSelected(ParagraphFormat.Attribute a)
		{
			if (a == TXTextControl.ParagraphFormat.Attribute.FrameLine) return Common("Frame", true) && Common("InnerH", true) && Common("InnerV", true);
			return Common(a.ToString(), true);
		}
		public bool IsCommonValueSelected(ListFormat.Attribute a)
		{
			return Common(a == TXTextControl.ListFormat.Attribute.List ? "L.Type" : "L." + a, true);
		}

		// ---- Absatz-, Listen-, Abschnittsformat ----
		public ParagraphFormat ParagraphFormat
		{
			get { return new ParagraphFormat(this); }
			set { if (value != null) { var v = value.Set; ApplyPara(b => b.WithAll(v)); } }
		}
		public ListFormat ListFormat
		{
			get { return new ListFormat(this); }
			set { if (value != null) { var v = value.Set; ApplyPara(b => b.WithAll(v)); } }
		}
		/// <summary>
		/// In this stub the format always belongs to the control's single section, whatever the
		/// selection covers. In TX Text Control it describes the sections that contain the
		/// selection.
		/// </summary>
		public SectionFormat SectionFormat { get { return new SectionFormat(P.Owner); } }

		// ---- Ausschnitt laden / speichern ----
		public void Save(out byte[] data, BinaryStreamType type, SaveSettings settings)
		{
			// die Absatzmarke am Ende der Auswahl schließt den letzten Absatz ab: sie wird keine weitere, leere Zeile
			var part = P.Extract(P.SelStart, P.SelLength);
			if (part.Len > 0 && part.T[part.Len - 1] == '\n') { part.Replace(part.Len - 1, 1, "", null); part.EndPF = part.PfAt(part.Len); }
			// The type argument is ignored in this stub, so the bytes are always written in its
			// own store format. TX Text Control instead writes the selection in the binary format
			// that type names.
			data = Store.Save(TC, part, settings);
		}
		public void Save(string path, StreamType type, SaveSettings settings)
		{
			File.WriteAllBytes(path, Exporter.Bytes(TC, P.Extract(P.SelStart, P.SelLength), type, settings, true));
		}
		public void Load(byte[] data, BinaryStreamType type, LoadSettings settings)
		{
			// The type argument is ignored here. The stub's own format is recognized from the data
			// itself, and any other data is read as RTF. TX Text Control reads the data in the
			// format that type names.
			var src = Store.IsInternal(data) ? Store.Load(TC, data, false, settings?.UserDefinedDocumentProperties) : Importer.Read(TC, data, StreamType.RichTextFormat);
			Insert(src);
		}
		public void Load(string path, StreamType type, LoadSettings settings)
		{
			var data = File.ReadAllBytes(path);
			Insert(type == StreamType.InternalUnicodeFormat ? Store.Load(TC, data, false, settings?.UserDefinedDocumentProperties) : Importer.Read(TC, data, type));
		}
		internal void Load(string text, StringStreamType type)
		{
			Insert(Importer.Read(TC, Encoding.UTF8.GetBytes(text ?? ""), Importer.Map(type)));
		}
		void Insert(Part src)
		{
			int at = P.SelStart;
			TC.AddStyles(src);
			TC.Busy(() =>
			{
				if (P.SelLength > 0) P.Replace(P.SelStart, P.SelLength, "", null);
				P.Insert(at, src);
			});
			P.SelStart = at + src.Len; P.SelLength = 0;
			Moved();
		}
	}

	/// <summary>Format an der Eingabeposition; meldet Änderungen für die Datenbindung.</summary>
	public class InputFormat : INotifyPropertyChanged
	{
		readonly TextControl tc;
		Dictionary<string, object> last = new Dictionary<string, object>();
		// Mono schreibt jeden an ein Steuerelement gemeldeten Wert zurück (auch über ältere Bindungen anderer Editoren):
		// solange gemeldet wird, wirkt kein Setzen
		static bool echo;
		static readonly System.Reflection.PropertyInfo[] Props = typeof(InputFormat).GetProperties();
		internal InputFormat(TextControl tc) { this.tc = tc; }
		public event PropertyChangedEventHandler PropertyChanged;
		// Mono bindet über die Ereignisse <Name>Changed (nicht über INotifyPropertyChanged)
		public event EventHandler FontSizeChanged, FontFamilyChanged, BoldChanged, ItalicChanged, UnderlineChanged, StrikeoutChanged, SubscriptChanged, SuperscriptChanged,
			NumberedListChanged, BulletedListChanged, StructuredListChanged, LeftToRightChanged, RightToLeftChanged, LeftAlignedChanged, CenteredChanged, RightAlignedChanged, JustifiedChanged,
			TopFrameLineChanged, LeftFrameLineChanged, BottomFrameLineChanged, RightFrameLineChanged, BoxFrameChanged, AllFrameLinesChanged, InnerHorizontalFrameLinesChanged, InnerVerticalFrameLinesChanged;
		Selection S { get { return tc.Selection; } }

		internal void Refresh()
		{
			foreach (var p in Props)
			{
				var ev = typeof(InputFormat).GetField(p.Name + "Changed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as EventHandler;
				if (PropertyChanged == null && ev == null) continue;
				object v; try { v = p.GetValue(this); } catch { v = null; }
				object o;
				if (!last.TryGetValue(p.Name, out o) || !Bag.Same(o, v))
				{
					last[p.Name] = v;
					bool was = echo; echo = true;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p.Name));
					ev?.Invoke(this, EventArgs.Empty);
					echo = was;
				}
			}
		}
		T? C<T>(string k, T def) where T : struct
		{
			if (!S.Common(k, false)) return null;
			var o = S.CharValue(k); return o is T ? (T)o : def;
		}
		T? PV<T>(string k, T def) where T : struct
		{
			if (!S.Common(k, true)) return null;
			var o = S.P.PfAt(S.Start)[k]; return o is T ? (T)o : def;
		}
		void SC(string k, object v) { if (echo) return; S.SetChar(k, v); Refresh(); }
		void SP(string k, object v) { if (echo) return; S.ApplyPara(b => b.With(k, v)); Refresh(); }

		public bool? Bold { get { return C("Bold", false); } set { if (value.HasValue) SC("Bold", value.Value); } }
		public bool? Italic { get { return C("Italic", false); } set { if (value.HasValue) SC("Italic", value.Value); } }
		public bool? Strikeout { get { return C("Strikeout", false); } set { if (value.HasValue) SC("Strikeout", value.Value); } }
		public bool? Underline
		{
			get { var u = C("Underline", FontUnderlineStyle.None); return u.HasValue ? u.Value != FontUnderlineStyle.None : (bool?)null; }
			set { if (value.HasValue) SC("Underline", value.Value ? FontUnderlineStyle.Single : FontUnderlineStyle.None); }
		}
		public FontUnderlineStyle UnderlineStyle { get { return C("Underline", FontUnderlineStyle.None) ?? FontUnderlineStyle.None; } set { SC("Underline", value); } }
		public bool? Superscript
		{
			get { var b = C("Baseline", 0); return b.HasValue ? b.Value > 0 : (bool?)null; }
			set { if (value.HasValue && !echo) { S.ApplyChar(b => value.Value ? b.With("Baseline", 60) : b.Get("Baseline", 0) > 0 ? b.With("Baseline", null) : b); Refresh(); } }
		}
		public bool? Subscript
		{
			get { var b = C("Baseline", 0); return b.HasValue ? b.Value < 0 : (bool?)null; }
			set { if (value.HasValue && !echo) { S.ApplyChar(b => value.Value ? b.With("Baseline", -60) : b.Get("Baseline", 0) < 0 ? b.With("Baseline", null) : b); Refresh(); } }
		}
		public string FontFamily
		{
			get { return S.Common("FontName", false) ? S.FontName : null; }
			set { if (!string.IsNullOrEmpty(value)) SC("FontName", value); }
		}
		// gemischt: die Größe am Anfang der Auswahl (das Schriftgrößenfeld formatiert null nicht)
		public int? FontSize { get { return C("FontSize", 240) ?? S.FontSize; } set { if (value.HasValue) SC("FontSize", value.Value); } }
		public Color? TextColor { get { return C("ForeColor", Color.Black); } set { if (value.HasValue) SC("ForeColor", value.Value); } }
		public Color? TextBackColor { get { return C("TextBackColor", Color.Transparent); } set { if (value.HasValue) SC("TextBackColor", value.Value); } }
		public object[] GetFontSizes() { return new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" }; }

		bool? Align(HorizontalAlignment a) { var v = PV("Alignment", HorizontalAlignment.Left); return v.HasValue ? v.Value == a : (bool?)null; }
		void SetAlign(bool? v, HorizontalAlignment a) { if (v == true) SP("Alignment", a); }
		public bool? LeftAligned { get { return Align(HorizontalAlignment.Left); } set { SetAlign(value, HorizontalAlignment.Left); } }
		public bool? Centered { get { return Align(HorizontalAlignment.Center); } set { SetAlign(value, HorizontalAlignment.Center); } }
		public bool? RightAligned { get { return Align(HorizontalAlignment.Right); } set { SetAlign(value, HorizontalAlignment.Right); } }
		public bool? Justified { get { return Align(HorizontalAlignment.Justify); } set { SetAlign(value, HorizontalAlignment.Justify); } }
		public bool? LeftToRight { get { var d = PV("Direction", Direction.LeftToRight); return d.HasValue ? d == Direction.LeftToRight : (bool?)null; } set { if (value == true) SP("Direction", Direction.LeftToRight); } }
		public bool? RightToLeft { get { var d = PV("Direction", Direction.LeftToRight); return d.HasValue ? d == Direction.RightToLeft : (bool?)null; } set { if (value == true) SP("Direction", Direction.RightToLeft); } }

		public int? LeftIndent { get { return PV("LeftIndent", 0); } set { if (value.HasValue) SP("LeftIndent", value.Value); } }
		public int? RightIndent { get { return PV("RightIndent", 0); } set { if (value.HasValue) SP("RightIndent", value.Value); } }
		public int? HangingIndent { get { return PV("HangingIndent", 0); } set { if (value.HasValue) SP("HangingIndent", value.Value); } }
		public int? TopDistance { get { return PV("TopDistance", 0); } set { if (value.HasValue) SP("TopDistance", value.Value); } }
		public int? BottomDistance { get { return PV("BottomDistance", 0); } set { if (value.HasValue) SP("BottomDistance", value.Value); } }
		public int? LineSpacing { get { return PV("LineSpacing", 100); } set { if (value.HasValue) SP("LineSpacing", value.Value); } }

		bool? FL(Frame f) { var v = PV("Frame", Frame.None); return v.HasValue ? (v.Value & f) == f : (bool?)null; }
		void SetFL(bool? on, Frame f)
		{
			if (!on.HasValue || echo) return;
			S.ApplyPara(b => { var cur = b.Get("Frame", Frame.None); return b.With("Frame", on.Value ? cur | f : cur & ~f); });
			Refresh();
		}
		public bool? LeftFrameLine { get { return FL(Frame.LeftLine); } set { SetFL(value, Frame.LeftLine); } }
		public bool? RightFrameLine { get { return FL(Frame.RightLine); } set { SetFL(value, Frame.RightLine); } }
		public bool? TopFrameLine { get { return FL(Frame.TopLine); } set { SetFL(value, Frame.TopLine); } }
		public bool? BottomFrameLine { get { return FL(Frame.BottomLine); } set { SetFL(value, Frame.BottomLine); } }
		public bool? BoxFrame { get { return FL(Frame.BoxFrame); } set { SetFL(value, Frame.BoxFrame); } }
		public bool? InnerHorizontalFrameLines { get { return PV("InnerH", false); } set { if (value.HasValue) SP("InnerH", value.Value); } }
		public bool? InnerVerticalFrameLines { get { return PV("InnerV", false); } set { if (value.HasValue) SP("InnerV", value.Value); } }
		public bool? AllFrameLines
		{
			get { return BoxFrame == true && InnerHorizontalFrameLines == true && InnerVerticalFrameLines == true; }
			set { BoxFrame = value; InnerHorizontalFrameLines = value; InnerVerticalFrameLines = value; }
		}

		bool? LT(ListType t) { var v = PV("L.Type", ListType.None); return v.HasValue ? v.Value == t : (bool?)null; }
		void SetLT(bool? on, ListType t)
		{
			if (!on.HasValue || echo) return;
			S.ApplyPara(b => on.Value ? b.With("L.Type", t) : b.Get("L.Type", ListType.None) == t ? b.With("L.Type", null) : b);
			Refresh();
		}
		public bool? NumberedList { get { return LT(ListType.Numbered); } set { SetLT(value, ListType.Numbered); } }
		public bool? BulletedList { get { return LT(ListType.Bulleted); } set { SetLT(value, ListType.Bulleted); } }
		public bool? StructuredList { get { return LT(ListType.Structured); } set { SetLT(value, ListType.Structured); } }
		public NumberFormat NumberedListFormat { get { return PV("L.NumberFormat", NumberFormat.ArabicNumbers) ?? NumberFormat.ArabicNumbers; } }
		public NumberFormat StructuredListFormat { get { return NumberedListFormat; } }
		public char? BulletCharacter { get { return PV("L.BulletCharacter", '•'); } set { if (value.HasValue) SP("L.BulletCharacter", value.Value); } }

		TableCell Cell { get { return tc.Tables.GetItem()?.Cells.GetItem(); } }
		bool? VA(VerticalAlignment a) { var c = Cell; return c == null ? (bool?)null : c.Fmt.Get("VerticalAlignment", VerticalAlignment.Top) == a; }
		public bool? TopAligned { get { return VA(VerticalAlignment.Top); } }
		public bool? BottomAligned { get { return VA(VerticalAlignment.Bottom); } }
		public bool? VerticallyCentered
		{
			get { return VA(VerticalAlignment.Center); }
			set { var c = Cell; if (c != null && value == true) c.Fmt = c.Fmt.With("VerticalAlignment", VerticalAlignment.Center); }
		}
	}

	/// <summary>Gemeinsame Grundlage: frei (Werte werden gesammelt) oder an eine Auswahl gebunden.</summary>
	public abstract class FormatBase
	{
		internal readonly Selection Sel;
		internal Bag Set = Bag.Empty;
		internal readonly string Prefix;
		internal FormatBase(Selection sel, string prefix) { Sel = sel; Prefix = prefix; }
		protected T G<T>(string name, T def)
		{
			string k = Prefix + name;
			if (Sel == null) return Set.Get(k, def);
			var o = Sel.P.PfAt(Sel.Start)[k]; return o is T ? (T)o : def;
		}
		protected void S(string name, object v)
		{
			string k = Prefix + name;
			if (Sel == null) Set = Set.With(k, v);
			else Sel.ApplyPara(b => b.With(k, v));
		}
	}

	public class ParagraphFormat : FormatBase
	{
		public enum Attribute { AbsoluteLineSpacing, Alignment, BackColor, BottomDistance, Direction, Frame, FrameDistance, FrameLine, FrameLineColor, FrameLineWidth, FrameStyle, HangingIndent, Justification, KeepLinesTogether, KeepWithNext, LeftIndent, LineSpacing, PageBreakBefore, RightIndent, TabPositions, TabTypes, TopDistance, WidowOrphanLines }
		public ParagraphFormat() : base(null, "") { }
		internal ParagraphFormat(Selection s) : base(s, "") { }
		public HorizontalAlignment Alignment { get { return G("Alignment", HorizontalAlignment.Left); } set { S("Alignment", value); } }
		public int? AbsoluteLineSpacing { get { return G<int?>("AbsoluteLineSpacing", null); } set { S("AbsoluteLineSpacing", value); } }
		public Color? BackColor { get { return G<Color?>("BackColor", null); } set { S("BackColor", value); } }
		public int BottomDistance { get { return G("BottomDistance", 0); } set { S("BottomDistance", value); } }
		public int TopDistance { get { return G("TopDistance", 0); } set { S("TopDistance", value); } }
		public Direction? Direction { get { return G<Direction?>("Direction", TXTextControl.Direction.LeftToRight); } set { S("Direction", value); } }
		public Frame Frame { get { return G("Frame", Frame.None); } set { S("Frame", value); } }
		public int? FrameDistance { get { return G<int?>("FrameDistance", 0); } set { S("FrameDistance", value); } }
		public Color? FrameLineColor { get { return G<Color?>("FrameLineColor", Color.Black); } set { S("FrameLineColor", value); } }
		public int? FrameLineWidth { get { return G<int?>("FrameLineWidth", 20); } set { S("FrameLineWidth", value); } }
		public FrameStyle? FrameStyle { get { return G<FrameStyle?>("FrameStyle", TXTextControl.FrameStyle.Single); } set { S("FrameStyle", value); } }
		public int? HangingIndent { get { return G<int?>("HangingIndent", 0); } set { S("HangingIndent", value); } }
		public Justification? Justification { get { return G<Justification?>("Justification", TXTextControl.Justification.Left); } set { S("Justification", value); } }
		public bool? KeepLinesTogether { get { return G<bool?>("KeepLinesTogether", false); } set { S("KeepLinesTogether", value); } }
		public bool? KeepWithNext { get { return G<bool?>("KeepWithNext", false); } set { S("KeepWithNext", value); } }
		public bool? ColumnBreakBefore { get { return G<bool?>("ColumnBreakBefore", false); } set { S("ColumnBreakBefore", value); } }
		public bool? PageBreakBefore { get { return G<bool?>("PageBreakBefore", false); } set { S("PageBreakBefore", value); } }
		public int LeftIndent { get { return G("LeftIndent", 0); } set { S("LeftIndent", value); } }
		public int RightIndent { get { return G("RightIndent", 0); } set { S("RightIndent", value); } }
		public int LineSpacing { get { return G("LineSpacing", 100); } set { S("LineSpacing", value); } }
		public int[] TabPositions { get { return G<int[]>("TabPositions", new int[0]); } set { S("TabPositions", value); } }
		public TabType[] TabTypes { get { return G<TabType[]>("TabTypes", new TabType[0]); } set { S("TabTypes", value); } }
		public int? WidowOrphanLines { get { return G<int?>("WidowOrphanLines", 2); } set { S("WidowOrphanLines", value); } }
	}

	public class ListFormat : FormatBase
	{
		public enum Attribute { List, Type, BulletCharacter, BulletSize, FirstNumber, FormatCharacter, HangingIndent, LeftIndent, Level, NumberFormat, RestartNumbering, TextAfterNumber, TextBeforeNumber }
		public ListFormat() : base(null, "L.") { }
		internal ListFormat(Selection s) : base(s, "L.") { }
		public ListType Type { get { return G("Type", ListType.None); } set { S("Type", value); } }
		public char BulletCharacter { get { return G("BulletCharacter", '•'); } set { S("BulletCharacter", value); } }
		public int BulletSize { get { return G("BulletSize", 100); } set { S("BulletSize", value); } }
		public int FirstNumber { get { return G("FirstNumber", 1); } set { S("FirstNumber", value); } }
		public ListFormatCharacter FormatCharacter { get { return G("FormatCharacter", ListFormatCharacter.Tab); } set { S("FormatCharacter", value); } }
		public int HangingIndent { get { return G("HangingIndent", 360); } set { S("HangingIndent", value); } }
		public int LeftIndent { get { return G("LeftIndent", 360); } set { S("LeftIndent", value); } }
		public int Level { get { return G("Level", 1); } set { S("Level", value); } }
		public NumberFormat NumberFormat { get { return G("NumberFormat", NumberFormat.ArabicNumbers); } set { S("NumberFormat", value); } }
		public bool RestartNumbering { get { return G("RestartNumbering", false); } set { S("RestartNumbering", value); } }
		public string TextAfterNumber { get { return G("TextAfterNumber", "."); } set { S("TextAfterNumber", value); } }
		public string TextBeforeNumber { get { return G("TextBeforeNumber", ""); } set { S("TextBeforeNumber", value); } }
	}

	public class SectionFormat
	{
		readonly TextControl tc;
		internal SectionFormat(TextControl tc) { this.tc = tc; }
		SecFmt F { get { return tc.SectionFmt; } }
		public PageSize PageSize
		{
			get { double f = tc.Fac; return new PageSize(F.W / f, F.H / f) { OnChange = p => { F.W = p.Width * tc.Fac; F.H = p.Height * tc.Fac; } }; }
		}
		public PageMargins PageMargins
		{
			get { double f = tc.Fac; return new PageMargins(F.ML / f, F.MT / f, F.MR / f, F.MB / f) { OnChange = m => { double g = tc.Fac; F.ML = m.Left * g; F.MT = m.Top * g; F.MR = m.Right * g; F.MB = m.Bottom * g; } }; }
		}
		public Frame PageFrame { get { return F.X.Get("PageFrame", Frame.None); } set { F.X = F.X.With("PageFrame", value); } }
		public int PageFrameLineWidth { get { return F.X.Get("PageFrameLineWidth", 20); } set { F.X = F.X.With("PageFrameLineWidth", value); } }
		public int Columns { get { return F.X.Get("Columns", 1); } set { F.X = F.X.With("Columns", Math.Max(1, value)); } }
		public bool Landscape
		{
			get { return F.Landscape; }
			set { if (value != F.Landscape) { F.Landscape = value; var w = F.W; F.W = F.H; F.H = w; } }
		}
	}

	public class PageSize
	{
		double w, h;
		internal Action<PageSize> OnChange;
		public PageSize() { }
		public PageSize(double width, double height) { w = width; h = height; }
		public double Width { get { return w; } set { w = value; OnChange?.Invoke(this); } }
		public double Height { get { return h; } set { h = value; OnChange?.Invoke(this); } }
	}

	public class PageMargins
	{
		double l, t, r, b;
		internal Action<PageMargins> OnChange;
		public PageMargins(double left, double top, double right, double bottom) { l = left; t = top; r = right; b = bottom; }
		public double Left { get { return l; } set { l = value; OnChange?.Invoke(this); } }
		public double Top { get { return t; } set { t = value; OnChange?.Invoke(this); } }
		public double Right { get { return r; } set { r = value; OnChange?.Invoke(this); } }
		public double Bottom { get { return b; } set { b = value; OnChange?.Invoke(this); } }
	}

	public class PaperSize
	{
		internal PaperSize(string name, int w, int h) { Name = name; Width = w; Height = h; }
		public string Name { get; }
		public int Width { get; }
		public int Height { get; }
	}

	public class InputPosition
	{
		internal readonly int TextPosition;
		readonly TextControl tc;
		/// <summary>
		/// The fieldPosition argument is ignored, and no control is stored, so Page gives 1 and
		/// Location gives Point.Empty. In TX Text Control the argument decides on which side of a
		/// text field boundary the position lies.
		/// </summary>
		public InputPosition(int textPosition, TextFieldPosition fieldPosition) { TextPosition = textPosition; }
		internal InputPosition(TextControl tc, int pos) { this.tc = tc; TextPosition = pos; }
		public int Page { get { return tc == null ? 1 : Layout.PageOf(tc.SectionFmt, tc.Main, tc.Active == tc.Main ? TextPosition : 0); } }
		public Point Location
		{
			get { if (tc == null) return Point.Empty; var b = Layout.CharBounds(tc.Active, TextPosition); return new Point(b.X, b.Y); }
		}
	}
}
