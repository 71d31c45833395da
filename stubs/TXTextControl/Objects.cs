// Stand-in (stubs/) für TX Text Control: Textfelder, Verweise, Sprungmarken, Kopf-/Fußzeilen, Abschnitte, Tabellen,
// Rahmen und ihre Auflistungen; geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace TXTextControl
{
	// ====================== Textfelder ======================
	public class TextField : IRange
	{
		internal Part Part;
		internal Dictionary<string, object> Props = new Dictionary<string, object>();
		internal int S, L;
		string pending = "";
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return L; } set { L = value; } }
		bool IRange.Grow { get { return false; } }
		public TextField() { }
		public TextField(string text) { pending = text ?? ""; }
		internal T P<T>(string k, T def) { object o; return Props.TryGetValue(k, out o) && o is T ? (T)o : def; }

		public string Text
		{
			get { return Part == null ? pending : Part.T.ToString(S, L); }
			set { if (Part == null) pending = value ?? ""; else Part.SetRangeText(this, value); }
		}
		public int Start { get { return S + 1; } }
		public int Length { get { return L; } }
		public string Name { get { return P<string>("Name", ""); } set { Props["Name"] = value; } }
		public bool Editable { get { return P("Editable", true); } set { Props["Editable"] = value; } }
		public bool Deleteable { get { return P("Deleteable", true); } set { Props["Deleteable"] = value; } }
		public bool DoubleClickEvent { get { return P("DoubleClickEvent", false); } set { Props["DoubleClickEvent"] = value; } }
		public bool DoubledInputPosition { get { return P("DoubledInputPosition", false); } set { Props["DoubledInputPosition"] = value; } }
		public bool IsSpellCheckingEnabled { get { return P("IsSpellCheckingEnabled", true); } set { Props["IsSpellCheckingEnabled"] = value; } }
		public HighlightMode HighlightMode { get { return P("HighlightMode", HighlightMode.Activated); } set { Props["HighlightMode"] = value; Part?.Owner?.SyncView(); } }
		public Color HighlightColor { get { return P("HighlightColor", Color.LightGray); } set { Props["HighlightColor"] = value; Part?.Owner?.SyncView(); } }
		public void ScrollTo() { if (Part?.Owner != null && Part.Owner.Active == Part) Part.Owner.Select(S, 0); }

		/// <summary>Fügt das Feld mit seinem Text an der Eingabeposition des Textteils ein.</summary>
		internal void InsertInto(Part p)
		{
			int at = p.SelStart; string t = Part.Norm(pending);
			p.Owner?.BeforeChange();
			p.Replace(at, 0, t, p.InCF);
			S = at; L = t.Length; Part = p; p.Objs.Add(this);
			p.SelStart = at + L; p.SelLength = 0;
			p.Owner?.AfterChange(p); if (p.Owner?.Active == p) p.Owner.SelectionMoved();
		}
		internal void RemoveFrom(bool keepText)
		{
			var p = Part; if (p == null) return;
			p.Objs.Remove(this);
			if (!keepText) p.Replace(S, L, "", null); else p.Owner?.AfterChange(p, false);
			pending = p.T.ToString(Math.Min(S, p.Len), Math.Min(L, p.Len - Math.Min(S, p.Len))); Part = null;
		}
	}

	public class ApplicationField : TextField
	{
		public ApplicationField(ApplicationFieldFormat format, string typeName, string text, string[] parameters) : base(text)
		{
			Props["Format"] = format; TypeName = typeName; Parameters = parameters;
		}
		public string TypeName { get { return P<string>("TypeName", ""); } set { Props["TypeName"] = value; } }
		public string[] Parameters { get { return P<string[]>("Parameters", null); } set { Props["Parameters"] = value; } }
	}

	public class DocumentLink : TextField
	{
		internal string PendingTarget;
		DocumentTarget target;
		public DocumentLink(string text, DocumentTarget documentTarget) : base(text) { target = documentTarget; }
		public DocumentTarget DocumentTarget { get { return target; } set { target = value; } }
	}

	public class HypertextLink : DocumentLink
	{
		public HypertextLink(string text, string target) : base(text, null) { Target = target; }
		public string Target { get { return P<string>("Target", ""); } set { Props["Target"] = value; } }
	}

	public class PageNumberField : IRange
	{
		internal Part Part;
		internal int S, L;
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return L; } set { L = value; } }
		bool IRange.Grow { get { return false; } }
		public PageNumberField() { }
		public bool ShowNumberOfPages { get; set; }
		public int Start { get { return S + 1; } }
	}

	public class DocumentTarget : IRange
	{
		internal Part Part;
		internal int S;
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return 0; } set { } }
		bool IRange.Grow { get { return false; } }
		public DocumentTarget(string targetName) { TargetName = targetName; }
		public string TargetName { get; internal set; }
		public string Name { get { return TargetName; } }
		public int Start { get { return S + 1; } }
		public void ScrollTo() { Part?.Owner?.Select(S, 0); }
	}

	public class SubTextPart : IRange
	{
		internal Part Part;
		internal int S, L;
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return L; } set { L = value; } }
		bool IRange.Grow { get { return false; } }
		public SubTextPart(string name, int id, int textPosition, int length) { Name = name; ID = id; S = Math.Max(0, textPosition - 1); L = length; }
		internal string Name;
		internal int ID;
		public HighlightMode HighlightMode { get; set; }
		public int Start { get { return S + 1; } }
	}

	// ====================== Auflistungen der Felder ======================
	public class TextFieldCollectionBase : IEnumerable
	{
		internal readonly Part P;
		internal TextFieldCollectionBase(Part p) { P = p; }
		internal virtual bool Match(TextField f) { return true; }
		internal IEnumerable<TextField> All { get { return P.Of<TextField>().Where(Match); } }
		public IEnumerator GetEnumerator() { return All.ToList().GetEnumerator(); }
		internal TextField At()
		{
			int c = P.SelStart;
			return All.FirstOrDefault(f => f.S <= c && (c < f.S + f.L || (f.L == 0 && c == f.S)));
		}
		public bool CanAdd
		{
			get { int c = P.SelStart; return !P.Of<TextField>().Any(f => f.S < c && c < f.S + f.L); }
		}
		internal void AddField(TextField f) { f.InsertInto(P); }
		internal bool RemoveField(TextField f, bool keepText) { if (f == null || f.Part != P) return false; f.RemoveFrom(keepText); return true; }
	}
	public class TextFieldCollection : TextFieldCollectionBase
	{
		internal TextFieldCollection(Part p) : base(p) { }
		public void Add(TextField f) { AddField(f); }
		public bool Remove(TextField f, bool keepText) { return RemoveField(f, keepText); }
		public TextField GetItem() { return At(); }
	}
	public class ApplicationFieldCollection : TextFieldCollectionBase
	{
		internal ApplicationFieldCollection(Part p) : base(p) { }
		internal override bool Match(TextField f) { return f is ApplicationField; }
		public void Add(ApplicationField f) { AddField(f); }
		public bool Remove(ApplicationField f, bool keepText) { return RemoveField(f, keepText); }
		public ApplicationField GetItem() { return (ApplicationField)At(); }
		public void Clear(bool keepText)
		{
			P.Owner?.BeforeChange();
			foreach (var f in All.OrderByDescending(x => x.S).ToList()) f.RemoveFrom(keepText);
			P.Owner?.AfterChange(P);
		}
	}
	public class DocumentLinkCollection : TextFieldCollectionBase
	{
		internal DocumentLinkCollection(Part p) : base(p) { }
		internal override bool Match(TextField f) { return f.GetType() == typeof(DocumentLink); }
		public void Add(DocumentLink f) { AddField(f); }
		public bool Remove(DocumentLink f, bool keepText) { return RemoveField(f, keepText); }
		public DocumentLink GetItem() { return (DocumentLink)At(); }
	}
	public class HypertextLinkCollection : TextFieldCollectionBase
	{
		internal HypertextLinkCollection(Part p) : base(p) { }
		internal override bool Match(TextField f) { return f is HypertextLink; }
		public void Add(HypertextLink f) { AddField(f); }
		public bool Remove(HypertextLink f, bool keepText) { return RemoveField(f, keepText); }
		public HypertextLink GetItem() { return (HypertextLink)At(); }
	}
	public class PageNumberFieldCollection : IEnumerable
	{
		readonly Part p;
		internal PageNumberFieldCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<PageNumberField>().ToList().GetEnumerator(); }
		public int Count { get { return p.Objs.OfType<PageNumberField>().Count(); } }
		public void Add(PageNumberField f)
		{
			// The number is worked out once, when the field is inserted, from the estimated page
			// of the caret in the main text (or the estimated page count when ShowNumberOfPages is
			// set). The result is stored as plain text and is not recalculated later. In TX Text
			// Control, a page number field shows the right number on every page it appears on,
			// such as each page of a header or footer.
			int at = p.SelStart; string t = Number(p.Owner, f.ShowNumberOfPages);
			p.Replace(at, 0, t, p.InCF);
			f.S = at; f.L = t.Length; f.Part = p; p.Objs.Add(f);
			p.SelStart = at + t.Length; p.SelLength = 0;
		}
		/// <summary>Seite der Eingabeposition im Haupttext bzw. Seitenzahl des Dokuments.</summary>
		internal static string Number(TextControl tc, bool pages) { return tc == null ? "1" : Layout.PageOf(tc.SectionFmt, tc.Main, pages ? tc.Main.Len : tc.Main.SelStart).ToString(); }
		public void Remove(PageNumberField f) { if (p.Objs.Remove(f)) p.Replace(f.S, f.L, "", null); }
	}
	public class DocumentTargetCollection : IEnumerable
	{
		readonly Part p;
		internal DocumentTargetCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<DocumentTarget>().ToList().GetEnumerator(); }
		public int Count { get { return p.Objs.OfType<DocumentTarget>().Count(); } }
		public bool CanAdd { get { return true; } }
		public void Add(DocumentTarget t) { p.Owner?.BeforeChange(); t.S = p.SelStart; t.Part = p; p.Objs.Add(t); p.Owner?.AfterChange(p); }
		public void Remove(DocumentTarget t) { p.Owner?.BeforeChange(); p.Objs.Remove(t); t.Part = null; p.Owner?.AfterChange(p); }
		public DocumentTarget GetItem() { return p.Of<DocumentTarget>().FirstOrDefault(t => t.S == p.SelStart); }
		public DocumentTarget GetItem(string name) { return p.Of<DocumentTarget>().FirstOrDefault(t => t.TargetName == name); }
	}
	public class SubTextPartCollection : IEnumerable
	{
		readonly Part p;
		internal SubTextPartCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<SubTextPart>().ToList().GetEnumerator(); }
		public int Count { get { return p.Objs.OfType<SubTextPart>().Count(); } }
		public void Add(SubTextPart s) { s.Part = p; p.Objs.Add(s); }
		/// <summary>
		/// keepNested is ignored in this stub: only this entry leaves Objs, and its text is cut
		/// when keepText is false. In TX Text Control, that argument decides whether subtext parts
		/// nested inside the removed one are kept.
		/// </summary>
		public void Remove(SubTextPart s, bool keepText, bool keepNested) { p.Objs.Remove(s); if (!keepText) p.Replace(s.S, s.L, "", null); }
	}

	// ====================== Textteile, Kopf-/Fußzeilen, Abschnitte ======================
	public interface IFormattedText
	{
		ApplicationFieldCollection ApplicationFields { get; }
	}

	public class MainText : IFormattedText
	{
		readonly Part p;
		internal MainText(Part p) { this.p = p; }
		public ApplicationFieldCollection ApplicationFields { get { return new ApplicationFieldCollection(p); } }
		public TextFrameCollection TextFrames { get { return new TextFrameCollection(p); } }
	}

	public class HeaderFooter : IFormattedText
	{
		internal readonly Part Part;
		readonly TextControl tc;
		internal HeaderFooter(TextControl tc, HeaderFooterType type) { this.tc = tc; Type = type; Part = new Part(tc, this); Part.InCF = tc.DefaultCF(); }
		public HeaderFooterType Type { get; }
		public int Distance { get; set; } = 567;
		public Selection Selection { get { return Part.Sel; } }
		public ApplicationFieldCollection ApplicationFields { get { return new ApplicationFieldCollection(Part); } }
		public PageNumberFieldCollection PageNumberFields { get { return new PageNumberFieldCollection(Part); } }
		public bool Activate() { tc.SetActive(Part); return true; }
		public void Deactivate() { if (tc.Active == Part) tc.SetActive(tc.Main); }
		public int Find(string text, int start, FindOptions options) { return tc.Find(Part, text, start, options); }
	}

	public class HeaderFooterCollection : IEnumerable
	{
		readonly TextControl tc;
		internal HeaderFooterCollection(TextControl tc) { this.tc = tc; }
		public IEnumerator GetEnumerator() { return tc.HFList.ToList().GetEnumerator(); }
		public bool Add(HeaderFooterType type)
		{
			foreach (HeaderFooterType t in Enum.GetValues(typeof(HeaderFooterType)))
				if (t != HeaderFooterType.All && (type & t) == t && GetItem(t) == null) tc.HFList.Add(new HeaderFooter(tc, t));
			tc.AfterChange(tc.Main, true);
			return true;
		}
		public HeaderFooter GetItem(HeaderFooterType type) { return tc.HFList.FirstOrDefault(h => h.Type == type); }
		public void Remove(HeaderFooterType type)
		{
			foreach (var h in tc.HFList.Where(h => (type & h.Type) == h.Type).ToList()) { h.Deactivate(); tc.HFList.Remove(h); }
			tc.AfterChange(tc.Main, true);
		}
	}

	public class Section
	{
		readonly TextControl tc;
		internal TextControl Owner { get { return tc; } }
		internal Section(TextControl tc) { this.tc = tc; HeadersAndFooters = new HeaderFooterCollection(tc); }
		public SectionFormat Format { get { return new SectionFormat(tc); } }
		public HeaderFooterCollection HeadersAndFooters { get; }
	}

	public class SectionCollection : IEnumerable
	{
		readonly Section s;
		internal SectionCollection(Section s) { this.s = s; }
		/// <summary>
		/// The enumeration yields the same Section instance once per section counted by
		/// Layout.SectionOf, so every item has the same format and headers/footers. In TX Text
		/// Control, each section is its own object with its own format and headers/footers.
		/// </summary>
		public IEnumerator GetEnumerator() { return Enumerable.Repeat(s, Layout.SectionOf(s.Owner.Main, s.Owner.Main.Len)).GetEnumerator(); }
		public Section GetItem() { return s; }
		/// <summary>Ein Abschnitt beginnt mit einem Absatz, der den Abschnittswechsel trägt; alle Abschnitte teilen Seitenformat und Kopf-/Fußzeilen.</summary>
		public bool Add(SectionBreakKind kind)
		{
			var sel = s.Owner.Main.Sel;
			sel.Text = "\n";
			sel.ApplyPara(b => b.With("#Section", kind).With("PageBreakBefore", kind == SectionBreakKind.BeginAtNewPage ? (object)true : null));
			return true;
		}
	}

	public class TextPartCollection : IEnumerable
	{
		readonly TextControl tc;
		internal TextPartCollection(TextControl tc) { this.tc = tc; }
		public IEnumerator GetEnumerator() { return new IFormattedText[] { GetMainText() }.Concat(tc.HFList).ToList().GetEnumerator(); }
		public MainText GetMainText() { return new MainText(tc.Main); }
	}

	// ====================== Absätze, Zeilen, Zeichen ======================
	public class Paragraph
	{
		internal Paragraph(int s, int l, string t) { Start = s + 1; Length = l; Text = t; }
		public int Start { get; }
		public int Length { get; }
		public string Text { get; }
	}
	public class ParagraphCollection : IEnumerable
	{
		readonly Part p;
		internal ParagraphCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator()
		{
			var list = new List<Paragraph>(); int i = 0;
			while (true)
			{
				int e = p.ParaEnd(i); int l = Math.Min(e + 1, p.Len) - i;
				list.Add(new Paragraph(i, l, p.T.ToString(i, l)));
				if (e >= p.Len) break;
				i = e + 1;
			}
			return list.GetEnumerator();
		}
	}
	public class Line
	{
		internal Line(Rectangle r) { TextBounds = r; }
		public Rectangle TextBounds { get; }
	}
	public class LineCollection
	{
		readonly Part p;
		internal LineCollection(Part p) { this.p = p; }
		/// <summary>
		/// Each paragraph counts as exactly one line here, so Count is the paragraph count. Long
		/// paragraphs never wrap into more lines. In TX Text Control, the collection holds the
		/// formatted lines, so a wrapped paragraph adds one line per wrap.
		/// </summary>
		public int Count { get { return p.ParagraphCount; } }
		public Line this[int number] { get { return new Line(Layout.LineBounds(p, number - 1)); } }
		public Line GetItem(int textPosition) { return this[Layout.LineOf(p, textPosition) + 1]; }
	}
	public class TextChar
	{
		internal TextChar(int n, Rectangle b) { Number = n; Bounds = b; }
		public int Number { get; }
		public Rectangle Bounds { get; }
	}
	public class TextCharCollection
	{
		readonly Part p;
		internal TextCharCollection(Part p) { this.p = p; }
		public int Count { get { return p.Len; } }
		public TextChar this[int number] { get { return new TextChar(number, Layout.CharBounds(p, number - 1)); } }
		public TextChar GetItem(Point location, bool nearest)
		{
			int pos = p.Owner != null && p.Owner.Active == p && p.Owner.ViewLive ? p.Owner.CharAt(location) : Layout.PosAt(p, location);
			if (pos < 0) throw new ArgumentException("Kein Zeichen an dieser Stelle");
			return this[pos + 1];
		}
	}

	/// <summary>Einfache Geometrie: jeder Absatz ist eine Zeile; Maße in Twips.</summary>
	internal static class Layout
	{
		static readonly Graphics g = Graphics.FromImage(new Bitmap(1, 1));
		internal static int LineOf(Part p, int pos) { pos = Math.Max(0, Math.Min(pos, p.Len)); int n = 0; for (int i = 0; i < pos; i++) if (p.T[i] == '\n') n++; return n; }
		static int LineStart(Part p, int line) { int i = 0; for (int n = 0; n < line && i < p.Len; i = p.ParaEnd(i) + 1) n++; return Math.Min(i, p.Len); }
		static int Height(Part p, int start) { return (int)(p.CfAt(start + 1).Get("FontSize", 240) * 1.2); }
		static int Width(Part p, int start, int len)
		{
			if (len <= 0) return 0;
			var cf = p.CfAt(start + 1);
			try { using (var f = new Font(cf.Get("FontName", "Arial"), cf.Get("FontSize", 240) / 20f)) return (int)(g.MeasureString(p.T.ToString(start, len), f).Width * 1440 / g.DpiX); }
			catch { return len * cf.Get("FontSize", 240) / 2; }
		}
		internal static Rectangle LineBounds(Part p, int line)
		{
			int y = 0, s = 0;
			for (int n = 0; n < line && s < p.Len; n++) { y += Height(p, s); s = p.ParaEnd(s) + 1; }
			s = Math.Min(s, p.Len);
			int e = p.ParaEnd(s);
			return new Rectangle(0, y, Width(p, s, e - s), Height(p, s));
		}
		internal static Rectangle CharBounds(Part p, int pos)
		{
			int line = LineOf(p, pos), s = LineStart(p, line);
			var lb = LineBounds(p, line);
			return new Rectangle(Width(p, s, pos - s), lb.Y, Math.Max(1, Width(p, pos, 1)), lb.Height);
		}
		/// <summary>Geschätzte Seite einer Textposition (Absätze umbrechen nach der nutzbaren Breite).</summary>
		internal static int PageOf(SecFmt f, Part p, int pos)
		{
			double w = Math.Max(1, f.W - f.ML - f.MR), h = Math.Max(1, f.H - f.MT - f.MB), y = 0; int page = 1;
			for (int s = 0; s <= p.Len; s = p.ParaEnd(s) + 1)
			{
				int e = p.ParaEnd(s);
				double ph = Height(p, s) * Math.Max(1, Math.Ceiling(Width(p, s, e - s) / w));
				if (y > 0 && (y + ph > h || p.PfAt(s).Get("PageBreakBefore", false))) { page++; y = 0; }
				if (pos <= e) break;
				y += ph;
			}
			return page;
		}
		/// <summary>Abschnitt einer Textposition: jeder Absatz mit Abschnittswechsel bis zur Position beginnt einen neuen.</summary>
		internal static int SectionOf(Part p, int pos)
		{
			int n = 1;
			for (int i = 0; i < Math.Min(pos, p.Len); i++) if (p.T[i] == '\n' && p.PfAt(i + 1).V.ContainsKey("#Section")) n++;
			return n;
		}
		internal static int PosAt(Part p, Point pt)
		{
			int y = 0, s = 0;
			while (s <= p.Len)
			{
				int h = Height(p, s), e = p.ParaEnd(s);
				if (pt.Y < y + h || e >= p.Len)
				{
					for (int i = s; i < e; i++) if (Width(p, s, i - s + 1) > pt.X) return i;
					return e < p.Len || e > s ? Math.Max(s, e - 1) : -1;
				}
				y += h; s = e + 1;
			}
			return -1;
		}
	}

	// ====================== Laden/Speichern-Einstellungen ======================
	public class UserDefinedPropertyDictionary
	{
		internal readonly Dictionary<string, object> D = new Dictionary<string, object>();
		public void Add(string name, object value) { D[name] = value; }
		public bool Contains(string name) { return D.ContainsKey(name); }
		public object this[string name] { get { return D[name]; } set { D[name] = value; } }
	}
	public class LoadSettings
	{
		public ApplicationFieldFormat ApplicationFieldFormat { get; set; }
		public string[] ApplicationFieldTypeNames { get; set; }
		public string DocumentPartName { get; set; }
		public bool LoadDocumentBackColor { get; set; }
		public bool LoadHypertextLinks { get; set; }
		public bool LoadImages { get; set; }
		public bool LoadSubTextParts { get; set; }
		public bool ValidateFormat { get; set; }
		public UserDefinedPropertyDictionary UserDefinedDocumentProperties { get; } = new UserDefinedPropertyDictionary();
	}
	public class SaveSettings
	{
		public ImageSaveMode ImageSaveMode { get; set; }
		public int ImageCompressionQuality { get; set; }
		public PageSize PageSize { get; set; }
		public PageMargins PageMargins { get; set; }
		public bool SaveDocumentBackColor { get; set; }
		public DateTime LastModificationDate { get; set; }
		public UserDefinedPropertyDictionary UserDefinedDocumentProperties { get; set; }
	}
}
