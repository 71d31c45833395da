// Stand-in (stubs/) für TX Text Control: das Steuerelement TextControl mit Dokumentmodell, Auswahl, Laden/Speichern,
// Rückgängig und einer RichTextBox als Ansicht; geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
	/// <summary>
	/// Imitates TX Text Control's TextControl as a Windows Forms control that holds its document in
	/// internal Part objects and shows it through an embedded RichTextBox. Changes made through the
	/// API call BeforeChange, which pushes a snapshot of the whole main part onto a capped undo
	/// list. They then call AfterChange, which raises Changed and defers a rebuild of the
	/// RichTextBox from exported RTF until the next Application.Idle. Typing in the RichTextBox
	/// flows the other way: the view text is diffed against the active part and only the differing
	/// span is replaced. Loading and saving go through Store for the internal format and through
	/// Importer or Exporter for other formats.
	/// </summary>
	public delegate void FrameEventHandler(object sender, FrameEventArgs e);
	public delegate void HeaderFooterEventHandler(object sender, HeaderFooterEventArgs e);
	public delegate void DocumentLinkEventHandler(object sender, DocumentLinkEventArgs e);
	public delegate void HypertextLinkEventHandler(object sender, HypertextLinkEventArgs e);
	public class FrameEventArgs : EventArgs { public FrameBase Frame { get; internal set; } }
	public class HeaderFooterEventArgs : EventArgs { public HeaderFooter HeaderFooter { get; internal set; } }
	public class DocumentLinkEventArgs : EventArgs { public DocumentLink DocumentLink { get; internal set; } }
	public class HypertextLinkEventArgs : EventArgs { public HypertextLink HypertextLink { get; internal set; } }

	/// <summary>Seitenformat des (einzigen) Abschnitts, intern in Twips.</summary>
	internal class SecFmt
	{
		internal double W = 11906, H = 16838, ML = 1417, MT = 1417, MR = 1417, MB = 1134;
		internal bool Landscape;
		internal Bag X = Bag.Empty;
	}

	public class TextControl : Control, INotifyPropertyChanged
	{
		internal Part Main;
		internal Part Active;
		internal readonly SecFmt SectionFmt = new SecFmt();
		internal readonly List<HeaderFooter> HFList = new List<HeaderFooter>();
		internal readonly UserDefinedPropertyDictionary DocProps = new UserDefinedPropertyDictionary();
		internal readonly List<string> StyleNames = new List<string> { "[Normal]" };
		readonly Dictionary<string, Bag> styleBags = new Dictionary<string, Bag>();
		internal Bag StyleBag(string name) { Bag b; return styleBags.TryGetValue(name ?? "", out b) ? b : Bag.Empty; }
		internal void AddStyles(Part p)
		{
			bool added = false;
			foreach (var n in p.Styles) { if (!StyleNames.Contains(n.Key)) { StyleNames.Add(n.Key); added = true; } styleBags[n.Key] = n.Value; }
			if (added) FormattingStyleListChanged?.Invoke(this, EventArgs.Empty);
		}
		readonly RichTextBox view;
		bool syncing;
		int undoDepth, busy;
		readonly List<byte[]> undo = new List<byte[]>(), redo = new List<byte[]>();
		MeasuringUnit pageUnit = MeasuringUnit.BaseUnit;
		bool controlChars;
		EditMode editMode = EditMode.ReadWrite;
		readonly InputFormat inputFormat;
		readonly Section section;

		public TextControl()
		{
			Main = Active = new Part(this, null);
			Main.InCF = DefaultCF();
			inputFormat = new InputFormat(this);
			section = new Section(this);
			view = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, HideSelection = false, AcceptsTab = true, DetectUrls = false };
			view.TextChanged += View_TextChanged;
			view.SelectionChanged += View_SelectionChanged;
			view.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) ViewKey(e); else e.SuppressKeyPress = true; };
			view.KeyUp += (s, e) => { View_SelectionChanged(s, e); OnKeyUp(e); };
			view.MouseUp += (s, e) => { View_SelectionChanged(s, e); OnMouseUp(e); };
			view.MouseClick += View_MouseClick;
			view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
			view.LostFocus += (s, e) => OnLostFocus(e);
			Controls.Add(view);
			Size = new Size(400, 300);
		}

		internal Bag DefaultCF()
		{
			return fontSet ? Bag.Empty.With("FontName", Font.Name).With("FontSize", (int)Math.Round(Font.SizeInPoints * 20)) : Bag.Empty.With("FontName", "Arial").With("FontSize", 240);
		}
		bool fontSet;
		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			if (Main == null) return;
			fontSet = true;
			if (Main.Len == 0) Main.InCF = Main.InCF.WithAll(DefaultCF());
		}

		// ---------------- Änderungsverwaltung ----------------
		internal void BeforeChange()
		{
			if (busy > 0 || undoDepth > 0 || !AllowUndo || syncingUndo) return;
			PushUndo();
		}
		bool syncingUndo;
		void PushUndo()
		{
			undo.Add(Snapshot());
			while (undo.Count > 50 || (undo.Count > 1 && undo.Sum(u => (long)u.Length) > 64 << 20)) undo.RemoveAt(0);
			redo.Clear();
			UndoState();
		}
		byte[] Snapshot() { var b = Store.Save(this, Main, null); return b; }
		void Restore(byte[] b)
		{
			syncingUndo = true;
			int s = Active.SelStart, l = Active.SelLength;
			var p = Store.Load(this, b, true, null);
			ReplaceMain(p);
			syncingUndo = false;
			Main.SelStart = Math.Min(s, Main.Len); Main.SelLength = Math.Min(l, Main.Len - Main.SelStart);
			AfterChange(Main); SelectionMoved();
		}
		public void Undo()
		{
			if (undo.Count == 0) return;
			redo.Add(Snapshot()); var b = undo[undo.Count - 1]; undo.RemoveAt(undo.Count - 1); Restore(b);
			UndoState();
		}
		public void Redo()
		{
			if (redo.Count == 0) return;
			undo.Add(Snapshot()); var b = redo[redo.Count - 1]; redo.RemoveAt(redo.Count - 1); Restore(b);
			UndoState();
		}
		bool canUndo, canRedo;
		/// <summary>Meldet CanUndo/CanRedo nur, wenn sich der Wert ändert.</summary>
		void UndoState()
		{
			if (canUndo != undo.Count > 0) { canUndo = !canUndo; RaisePC("CanUndo"); }
			if (canRedo != redo.Count > 0) { canRedo = !canRedo; RaisePC("CanRedo"); }
		}
		internal void AfterChange(Part p, bool text = true)
		{
			if (busy > 0) return;
			if (text) Changed?.Invoke(this, EventArgs.Empty);
			if (!fromView) SyncView();
			inputFormat.Refresh();
			StatusBar?.Show(this);
		}
		internal void Busy(Action a)
		{
			BeforeChange(); busy++;
			try { a(); } finally { busy--; }
			AfterChange(Active);
		}
		bool lastCanCopy, lastCanAdd = true;
		internal void SelectionMoved()
		{
			var p = Active;
			if (p.SelLength == 0 && (p.SelStart != p.LastS || p.LastL != 0)) p.InCF = p.CfAt(p.SelStart);
			p.LastS = p.SelStart; p.LastL = p.SelLength;
			if (CanCopy != lastCanCopy) { lastCanCopy = CanCopy; RaisePC("CanCopy"); }
			StatusBar?.Show(this);
			bool canAdd = Tables.CanAdd;
			if (canAdd != lastCanAdd) { lastCanAdd = canAdd; RaisePC("CanAdd"); }
			if (!fromView && view.IsHandleCreated && !syncing && !viewDirty && FindForm() != null)
			{
				syncing = true;
				try { view.Select(Math.Min(p.SelStart, view.TextLength), p.SelLength); } finally { syncing = false; }
			}
			InputPositionChanged?.Invoke(this, EventArgs.Empty);
			inputFormat.Refresh();
		}
		void ReplaceMain(Part p)
		{
			Main.Clear();
			Main.T.Append(p.T.ToString()); Main.CF.AddRange(p.CF); Main.PF.AddRange(p.PF); Main.EndPF = p.EndPF; Main.InCF = p.InCF;
			foreach (var o in p.Objs) { Main.Attach(o); Main.Objs.Add(o); }
			foreach (var o in Main.Objs.OfType<DocumentLink>().Where(d => d.PendingTarget != null))
			{ o.DocumentTarget = Main.Objs.OfType<DocumentTarget>().FirstOrDefault(t => t.TargetName == o.PendingTarget); o.PendingTarget = null; }
			foreach (var hf in HFList) foreach (var o in hf.Part.Objs) hf.Part.Attach(o);
			Active = Main;
		}

		// ---------------- Ansicht (RichTextBox) ----------------
		bool fromView;
		bool viewDirty;
		internal bool ViewLive { get { return view.IsHandleCreated && FindForm() != null && !viewDirty; } }
		internal int CharAt(Point pt) { var v = view.PointToClient(PointToScreen(pt)); return Math.Min(view.GetCharIndexFromPosition(v), Active.Len - 1); }
		internal void SyncView()
		{
			if (!view.IsHandleCreated || syncing || FindForm() == null) return;
			if (!viewDirty) { viewDirty = true; Application.Idle += IdleSync; }
		}
		void IdleSync(object sender, EventArgs e)
		{
			Application.Idle -= IdleSync; viewDirty = false;
			if (IsDisposed || !view.IsHandleCreated || syncing) return;
			syncing = true;
			try
			{
				try { view.Rtf = Exporter.Rtf(this, Active, true, true); }
				catch { view.Text = Active.T.ToString(); }
				view.ReadOnly = editMode == EditMode.ReadOnly;
				view.Select(Math.Min(Active.SelStart, view.TextLength), Active.SelLength);
			}
			catch { }
			finally { syncing = false; }
		}
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncView(); }
		protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (view != null) view.BackColor = BackColor; }
		protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); SyncView(); }
		protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); SyncView(); }
		void View_TextChanged(object sender, EventArgs e)
		{
			if (syncing) return;
			string now = view.Text.Replace("\r\n", "\n"), old = Active.T.ToString().Replace('\v', '\n');
			int a = 0; while (a < now.Length && a < old.Length && now[a] == old[a]) a++;
			int b = 0; while (b < now.Length - a && b < old.Length - a && now[now.Length - 1 - b] == old[old.Length - 1 - b]) b++;
			int de = old.Length - b;
			// Felder, die nicht bearbeitet oder nicht gelöscht werden dürfen, schützen: Änderung verwerfen
			if (Active.Objs.OfType<TextField>().Any(f => (!f.Editable && f.S < de && a < f.S + f.L) || (!f.Deleteable && a <= f.S && f.S + f.L <= de && f.L > 0)))
			{ viewDirty = false; SyncView(); return; }
			var cf = Active.InCF; bool differs = now.Length - a - b > 0 && cf != Active.CfAt(a);
			fromView = true;
			try { Active.Replace(a, old.Length - a - b, now.Substring(a, now.Length - a - b), cf); Active.SelStart = view.SelectionStart; Active.SelLength = 0; Active.LastS = Active.SelStart; SelectionMoved(); Active.InCF = cf; }
			finally { fromView = false; }
			if (differs) SyncView();
		}
		void View_SelectionChanged(object sender, EventArgs e)
		{
			if (syncing || viewDirty) return;
			if (Active.SelStart == view.SelectionStart && Active.SelLength == view.SelectionLength) return;
			Active.SelStart = Math.Min(view.SelectionStart, Active.Len); Active.SelLength = Math.Min(view.SelectionLength, Active.Len - Active.SelStart);
			fromView = true;
			try { SelectionMoved(); } finally { fromView = false; }
		}
		void View_MouseClick(object sender, MouseEventArgs e)
		{
			OnMouseClick(e);
			View_SelectionChanged(sender, e);   // Mono meldet MouseClick vor MouseUp: den Cursor des Klicks übernehmen
			var f = Active.Of<TextField>().FirstOrDefault(x => x.S <= Active.SelStart && Active.SelStart < x.S + x.L);
			if (f is HypertextLink h) HypertextLinkClicked?.Invoke(this, new HypertextLinkEventArgs { HypertextLink = h });
			else if (f is DocumentLink d) DocumentLinkClicked?.Invoke(this, new DocumentLinkEventArgs { DocumentLink = d });
		}
		void ViewKey(KeyEventArgs e)
		{
			if (!e.Control || e.Alt) return;
			switch (e.KeyCode)
			{
				case Keys.Z: Undo(); e.Handled = true; break;
				case Keys.Y: Redo(); e.Handled = true; break;
				case Keys.C: Copy(); e.Handled = true; break;
				case Keys.X: Cut(); e.Handled = true; break;
				case Keys.V: Paste(); e.Handled = true; break;
			}
			if (e.Handled) e.SuppressKeyPress = true;
		}

		// ---------------- Ereignisse ----------------
		public event EventHandler Changed;
		public event EventHandler DocumentLoaded;
		public event EventHandler InputPositionChanged;
		public event EventHandler FormattingStyleListChanged;
		public event PropertyChangedEventHandler PropertyChanged;
		public event FrameEventHandler FrameSelected;
		public event FrameEventHandler FrameSized;
		public event HeaderFooterEventHandler HeaderFooterActivated;
		public event HeaderFooterEventHandler HeaderFooterDeactivated;
		public event DocumentLinkEventHandler DocumentLinkClicked;
		public event HypertextLinkEventHandler HypertextLinkClicked;
		public event DataVisualization.DrawingEventHandler DrawingSelected;
		public event DataVisualization.DrawingEventHandler DrawingDeleted;
		public event DataVisualization.DrawingEventHandler DrawingDoubleClicked;
		public event EventHandler ControlCharsChanged, IsSpellCheckingEnabledChanged, IsHyphenationEnabledChanged, IsLanguageDetectionEnabledChanged;
		internal void RaisePC(string n)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(n));
			(typeof(TextControl).GetField(n + "Changed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as EventHandler)?.Invoke(this, EventArgs.Empty);
		}
		internal void RaiseFrameSelected(FrameBase f) { FrameSelected?.Invoke(this, new FrameEventArgs { Frame = f }); }
		internal void RaiseFrameSized(FrameBase f) { FrameSized?.Invoke(this, new FrameEventArgs { Frame = f }); }
		internal void RaiseDrawingSelected(FrameBase f) { DrawingSelected?.Invoke(this, new DataVisualization.DrawingEventArgs()); }
		internal void RaiseHF(HeaderFooter hf, bool act)
		{
			(act ? HeaderFooterActivated : HeaderFooterDeactivated)?.Invoke(this, new HeaderFooterEventArgs { HeaderFooter = hf });
		}
		internal void SetActive(Part p)
		{
			if (Active == p) return;
			var old = Active; Active = p;
			busy++;
			try { foreach (var f in p.Of<PageNumberField>()) p.SetRangeText(f, PageNumberFieldCollection.Number(this, f.ShowNumberOfPages)); } finally { busy--; }
			if (old.HF != null) RaiseHF(old.HF, false);
			if (p.HF != null) RaiseHF(p.HF, true);
			SyncView(); SelectionMoved();
		}

		// ---------------- Eigenschaften ----------------
		public Selection Selection { get { return Active.Sel; } }
		public InputFormat InputFormat { get { return inputFormat; } }
		public ApplicationFieldCollection ApplicationFields { get { return new ApplicationFieldCollection(Active); } }
		public TextFieldCollection TextFields { get { return new TextFieldCollection(Active); } }
		public DocumentLinkCollection DocumentLinks { get { return new DocumentLinkCollection(Active); } }
		public HypertextLinkCollection HypertextLinks { get { return new HypertextLinkCollection(Active); } }
		public DocumentTargetCollection DocumentTargets { get { return new DocumentTargetCollection(Main); } }
		public TableCollection Tables { get { return new TableCollection(Active); } }
		public ImageCollection Images { get { return new ImageCollection(Active); } }
		public FrameCollection Frames { get { return new FrameCollection(Active); } }
		public DrawingCollection Drawings { get { return new DrawingCollection(Active); } }
		public DataVisualization.ChartCollection Charts { get { return new DataVisualization.ChartCollection(Active); } }
		public SubTextPartCollection SubTextParts { get { return new SubTextPartCollection(Main); } }
		public HeaderFooterCollection HeadersAndFooters { get { return section.HeadersAndFooters; } }
		public SectionCollection Sections { get { return new SectionCollection(section); } }
		public TextPartCollection TextParts { get { return new TextPartCollection(this); } }
		public ParagraphCollection Paragraphs { get { return new ParagraphCollection(Active); } }
		public LineCollection Lines { get { return new LineCollection(Active); } }
		public TextCharCollection TextChars { get { return new TextCharCollection(Active); } }
		public ParagraphFormat ParagraphFormat { get { return Selection.ParagraphFormat; } set { Selection.ParagraphFormat = value; } }
		public ListFormat ListFormat { get { return Selection.ListFormat; } set { Selection.ListFormat = value; } }

		public override string Text
		{
			get { return Active == null ? "" : Active.T.ToString().Replace("\n", "\r\n"); }
			set { if (Main != null) { Main.Replace(0, Main.Len, value, null); Select(0, 0); } }
		}

		public bool AllowUndo { get; set; } = true;
		public bool CanCopy { get { return Selection.Length > 0; } }
		public bool CanPaste { get { try { return Clipboard.ContainsText() || Clipboard.ContainsData(ClipFormat); } catch { return false; } } }
		public bool ControlChars { get { return controlChars; } set { controlChars = value; RaisePC("ControlChars"); } }
		bool spell, hyph, lang;
		public bool IsSpellCheckingEnabled { get { return spell; } set { spell = value; RaisePC("IsSpellCheckingEnabled"); } }
		public bool IsHyphenationEnabled { get { return hyph; } set { hyph = value; RaisePC("IsHyphenationEnabled"); } }
		public bool IsLanguageDetectionEnabled { get { return lang; } set { lang = value; RaisePC("IsLanguageDetectionEnabled"); } }
		/// <summary>
		/// This value is only stored and nothing in this stub reads it, so no changes are recorded.
		/// In TX Text Control, setting it to true records insertions and deletions as tracked
		/// changes.
		/// </summary>
		public bool IsTrackChangesEnabled { get; set; }
		public bool DocumentTargetMarkers { get; set; }
		public bool TableGridLines { get; set; } = true;
		public TextFrameCollection TextFrames { get { return new TextFrameCollection(Active); } }
		public bool DrawingMarkerLines { get; set; }
		public bool HideSelection { get { return view.HideSelection; } set { view.HideSelection = value; } }
		public Cursor FieldCursor { get; set; }
		public HeaderFooterActivationStyle HeaderFooterActivationStyle { get; set; }
		public HeaderFooterFrameStyle HeaderFooterFrameStyle { get; set; }
		public SelectionViewMode SelectionViewMode { get; set; }
		public BackgroundStyle BackgroundStyle { get; set; }
		public ViewMode ViewMode { get; set; }
		public InsertionMode InsertionMode { get; set; }
		public object UserNames { get; set; }
		public Point ScrollLocation { get; set; }
		public Proofing.TXSpellChecker SpellChecker { get; set; }
		public RulerBar RulerBar { get; set; }
		public RulerBar VerticalRulerBar { get; set; }
		public StatusBar StatusBar { get; set; }
		public ButtonBar ButtonBar { get; set; }
		int zoom = 100;
		public int ZoomFactor
		{
			get { return zoom; }
			set { zoom = Math.Max(10, Math.Min(400, value)); try { if (view.IsHandleCreated) view.ZoomFactor = zoom / 100f; } catch { } }
		}
		public EditMode EditMode
		{
			get { return editMode; }
			set { editMode = value; view.ReadOnly = value == EditMode.ReadOnly; }
		}
		public MeasuringUnit PageUnit { get { return pageUnit; } set { pageUnit = value; } }
		internal double Fac { get { return Units.Factor(pageUnit); } }
		public PageSize PageSize
		{
			get { return section.Format.PageSize; }
			set { SectionFmt.W = value.Width * Fac; SectionFmt.H = value.Height * Fac; }
		}
		public PageMargins PageMargins
		{
			get { return section.Format.PageMargins; }
			set { SectionFmt.ML = value.Left * Fac; SectionFmt.MT = value.Top * Fac; SectionFmt.MR = value.Right * Fac; SectionFmt.MB = value.Bottom * Fac; }
		}
		public InputPosition InputPosition
		{
			get { return new InputPosition(this, Selection.Start); }
			set { Select(value.TextPosition, 0); }
		}

		// ---------------- Auswahl ----------------
		public void Select(int start, int length)
		{
			var p = Active; p.Multi = null;
			p.SelStart = Math.Max(0, Math.Min(start, p.Len));
			p.SelLength = Math.Max(0, Math.Min(length, p.Len - p.SelStart));
			SelectionMoved();
		}
		public void SelectAll() { Select(0, Active.Len); }
		public void SelectWord()
		{
			var p = Active; int a = p.SelStart, e = p.SelStart;
			while (a > 0 && char.IsLetterOrDigit(p.T[a - 1])) a--;
			while (e < p.Len && char.IsLetterOrDigit(p.T[e])) e++;
			Select(a, e - a);
		}
		public int Find(string text, int start, FindOptions options) { return Find(Active, text, start, options); }
		internal int Find(Part p, string text, int start, FindOptions options)
		{
			var cmp = (options & FindOptions.MatchCase) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			int i = start < p.Len ? p.T.ToString().IndexOf(Part.Norm(text), Math.Max(0, start), cmp) : -1;
			if (i >= 0) { p.SelStart = i; p.SelLength = text.Length; if (p == Active) SelectionMoved(); }
			else if ((options & FindOptions.NoMessageBox) == 0) MessageBox.Show("\"" + text + "\" nicht gefunden.");
			return i;
		}
		/// <summary>Kleiner Dialog mit Eingabefeldern; liefert die Eingaben oder null.</summary>
		string[] Ask(string title, params string[] labels)
		{
			using (var f = new Form { Text = title, Size = new Size(380, 70 + 30 * labels.Length), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
			{
				var boxes = labels.Select((l, i) => new TextBox { Left = 100, Top = 10 + 30 * i, Width = 150, Text = i == 0 ? Selection.Text : "" }).ToArray();
				for (int i = 0; i < labels.Length; i++) f.Controls.Add(new Label { Text = labels[i], Left = 10, Top = 13 + 30 * i, Width = 90 });
				f.Controls.AddRange(boxes);
				var ok = new Button { Text = "OK", Left = 260, Top = 8, Width = 90, DialogResult = DialogResult.OK };
				f.Controls.Add(ok); f.AcceptButton = ok;
				return f.ShowDialog(this) == DialogResult.OK ? boxes.Select(x => x.Text).ToArray() : null;
			}
		}
		public void Find()
		{
			var r = Ask("Suchen", "Suchen nach:");
			if (r != null && r[0] != "") Find(r[0], Selection.Start + Selection.Length, FindOptions.None);
		}
		public void Replace()
		{
			var r = Ask("Ersetzen", "Suchen nach:", "Ersetzen durch:");
			if (r == null || r[0] == "") return;
			BeginUndoAction("Ersetzen");
			int pos = 0;
			while ((pos = Find(r[0], pos, FindOptions.NoMessageBox)) >= 0) { Selection.Text = r[1]; pos += r[1].Length; }
			EndUndoAction();
		}
		public void Goto()
		{
			var r = Ask("Gehe zu", "Zeile:");
			int line;
			if (r != null && int.TryParse(r[0], out line))
			{
				int pos = 0;
				for (int n = 1; n < line && pos < Active.Len; n++) pos = Active.ParaEnd(pos) + 1;
				Select(Math.Min(pos, Active.Len), 0);
			}
		}

		// ---------------- Zwischenablage ----------------
		const string ClipFormat = "TXTextControl.StandIn";
		public void Cut()
		{
			var img = CopyToClipboard();
			if (img != null) { BeforeChange(); Active.Objs.Remove(img); AfterChange(Active); }
			if (Selection.Length > 0) Selection.Text = "";
		}
		public void Copy() { CopyToClipboard(); }
		Image CopyToClipboard()
		{
			var img = Images.GetItem() as Image;
			var dobj = new DataObject();
			if (Selection.Length > 0)
			{
				var part = Active.Extract(Selection.Start, Selection.Length);
				dobj.SetText(Selection.Text.Replace("\n", "\r\n"));
				dobj.SetData(DataFormats.Rtf, Exporter.Rtf(this, part, true));
				dobj.SetData(ClipFormat, Convert.ToBase64String(Store.Save(this, part, null)));
			}
			if (img != null && img.Picture != null) dobj.SetData(DataFormats.Bitmap, img.Picture);
			try { Clipboard.SetDataObject(dobj, true); } catch { }
			RaisePC("CanPaste");
			return img;
		}
		public void Paste()
		{
			try
			{
				if (Clipboard.ContainsData(ClipFormat)) Selection.Load(Convert.FromBase64String((string)Clipboard.GetData(ClipFormat)), BinaryStreamType.InternalUnicodeFormat, null);
				else if (Clipboard.ContainsData(DataFormats.Rtf)) Selection.Load((string)Clipboard.GetData(DataFormats.Rtf), StringStreamType.RichTextFormat);
				else if (Clipboard.ContainsText()) Selection.Text = Clipboard.GetText();
			}
			catch { }
		}

		// ---------------- Rückgängig ----------------
		public void BeginUndoAction(string name) { if (undoDepth == 0 && AllowUndo) PushUndo(); undoDepth++; }
		public void EndUndoAction() { if (undoDepth > 0) undoDepth--; }
		public void ClearUndo() { undo.Clear(); redo.Clear(); UndoState(); }

		// ---------------- Zurücksetzen ----------------
		public void ResetContents()
		{
			BeforeChange();
			Main.Clear(); Main.InCF = DefaultCF(); HFList.Clear(); DocProps.D.Clear(); Active = Main;
			AfterChange(Main); SelectionMoved();
		}
		public void ResetFontSettings() { Active.SetCF(0, Active.Len, b => DefaultCF().WithAll(Keep(b, "ForeColor", "TextBackColor"))); }
		public void ResetTextBackColor() { Active.SetCF(0, Active.Len, b => b.With("TextBackColor", null)); }
		public void ResetParagraphFormat() { Active.SetPF(0, Active.Len, b => Keep(b, "L.")); }
		public void ResetListFormat() { Active.SetPF(0, Active.Len, b => new Bag(b.V.Where(kv => !kv.Key.StartsWith("L.")).ToDictionary(kv => kv.Key, kv => kv.Value))); }
		static Bag Keep(Bag b, params string[] prefixes)
		{
			return new Bag(b.V.Where(kv => prefixes.Any(p => kv.Key.StartsWith(p))).ToDictionary(kv => kv.Key, kv => kv.Value));
		}

		// ---------------- Laden / Speichern ----------------
		public void Load(string path, StreamType type, LoadSettings settings)
		{
			if (type == StreamType.InternalUnicodeFormat) { Load(File.ReadAllBytes(path), BinaryStreamType.InternalUnicodeFormat, settings); return; }
			var p = Importer.Read(this, File.ReadAllBytes(path), type);
			LoadPart(p, true);
		}
		/// <summary>
		/// The type argument is ignored here. Data in the internal format is detected and loaded as
		/// such, and anything else is read as RTF, whereas TX Text Control reads the format that
		/// the type names.
		/// </summary>
		public void Load(byte[] data, BinaryStreamType type, LoadSettings settings)
		{
			var p = Store.IsInternal(data) ? Store.Load(this, data, true, settings?.UserDefinedDocumentProperties) : Importer.Read(this, data, StreamType.RichTextFormat);
			LoadPart(p, false);
		}
		void LoadPart(Part p, bool clearRest)
		{
			BeforeChange(); busy++;
			try
			{
				if (clearRest) { HFList.Clear(); }
				foreach (var h in p.HFs)
				{
					var hf = new HeaderFooter(this, h.Item1); HFList.Add(hf);
					hf.Part.T.Append(h.Item2.T.ToString()); hf.Part.CF.AddRange(h.Item2.CF); hf.Part.PF.AddRange(h.Item2.PF); hf.Part.EndPF = h.Item2.EndPF;
					foreach (var o in h.Item2.Objs) { hf.Part.Attach(o); hf.Part.Objs.Add(o); }
				}
				AddStyles(p);
				ReplaceMain(p);
				Main.SelStart = Main.SelLength = 0;
			}
			finally { busy--; }
			AfterChange(Main, false); SelectionMoved();
			DocumentLoaded?.Invoke(this, EventArgs.Empty);
		}
		public void Save(string path, StreamType type, SaveSettings settings)
		{
			File.WriteAllBytes(path, Exporter.Bytes(this, Active, type, settings, false));
		}
		/// <summary>
		/// The type argument is ignored and the internal store format is always written. TX Text
		/// Control writes the requested binary format, such as a Word or PDF document.
		/// </summary>
		public void Save(out byte[] data, BinaryStreamType type, SaveSettings settings)
		{
			data = Store.Save(this, Active, settings);
		}
		public void Save(out string text, StringStreamType type)
		{
			text = Exporter.String(this, Active, type, false);
		}

		// ---------------- Dialoge, Drucken ----------------
		/// <summary>Formatdialog; bei Abbruch wird die Änderung zurückgenommen.</summary>
		bool Dialog(string title, object obj)
		{
			var top = undo.LastOrDefault();
			BeginUndoAction(title);
			bool ok = FormatDialog.Show(this, title, obj);
			EndUndoAction();
			if (!ok && undo.LastOrDefault() != top) { Undo(); redo.Clear(); }
			else SyncView();
			return ok;
		}
		public void FontDialog() { Dialog("Zeichen", new FontProps(this)); }
		public void ParagraphFormatDialog() { Dialog("Absatz", Selection.ParagraphFormat); }
		public void SectionFormatDialog(int page) { Dialog("Abschnitt", page == 2 ? new ColumnProps(this) : page == 3 ? new PageFrameProps(this) : (object)new SectionProps(this)); }
		public void TableFormatDialog(int page) { var t = Tables.GetItem(); if (t != null) { var c = t.Cells.GetItem() ?? t.Cells.GetItem(1, 1); if (page == 1) { Dialog("Tabelle", new ColumnWidthProps(t.ColList[c.Column - 1])); return; } var f = c.CellFormat; if (Dialog("Tabelle", f)) c.CellFormat = f; } }
		public void ImageAttributesDialog(int page) { var f = Frames.GetItem(); if (f != null) Dialog("Bild", f); }
		public void TextFrameAttributesDialog(int page) { var f = Frames.GetItem(); if (f != null) Dialog("Textrahmen", f); }
		public void ChartLayoutDialog(int page) { var f = Frames.GetItem(); if (f != null) Dialog("Diagramm", f); }
		public void DrawingLayoutDialog(int page) { var f = Frames.GetItem(); if (f != null) Dialog("Zeichnung", f); }
		public void BarcodeLayoutDialog(int page) { var f = Frames.GetItem(); if (f != null) Dialog("Barcode", f); }
		public PaperSize[] GetSupportedPaperSizes()
		{
			return new[] { new PaperSize("A3", 16838, 23811), new PaperSize("A4", 11906, 16838), new PaperSize("A5", 8391, 11906),
				new PaperSize("Letter", 12240, 15840), new PaperSize("Legal", 12240, 20160) };
		}
		/// <summary>
		/// Each paragraph is printed as plain black text, using only its font name, size, bold and
		/// italic at the paragraph start plus a list label. Images, tables, frames, headers and
		/// footers are left out, unlike TX Text Control, which prints the laid-out pages.
		/// </summary>
		PrintDocument PrintDoc(string name)
		{
			var doc = new PrintDocument { DocumentName = name };
			var starts = new List<int>(); for (int i = 0; i <= Main.Len; i = Main.ParaEnd(i) + 1) starts.Add(i);
			int li = 0;
			doc.PrintPage += (s, e) =>
			{
				float y = (float)(SectionFmt.MT / 14.4), x = (float)(SectionFmt.ML / 14.4), w = (float)((SectionFmt.W - SectionFmt.ML - SectionFmt.MR) / 14.4);
				while (li < starts.Count)
				{
					int a = starts[li], b = Main.ParaEnd(a); var cf = Main.CfAt(a + 1);
					using (var font = new Font(cf.Get("FontName", "Arial"), cf.Get("FontSize", 240) / 20f, (cf.Get("Bold", false) ? FontStyle.Bold : 0) | (cf.Get("Italic", false) ? FontStyle.Italic : 0)))
					{
						string t = (Exporter.ListLabel(Main, a) is string lb ? lb + " " : "") + Main.T.ToString(a, b - a).Replace('\v', '\n');
						float h = Math.Max(font.GetHeight(e.Graphics), e.Graphics.MeasureString(t, font, (int)w).Height);
						if (y + h > e.PageBounds.Height - SectionFmt.MB / 14.4 && y > SectionFmt.MT / 14.4 + 1) break;
						e.Graphics.DrawString(t, font, Brushes.Black, new RectangleF(x, y, w, h));
						y += h; li++;
					}
				}
				e.HasMorePages = li < starts.Count;
			};
			return doc;
		}
		public void Print(string name)
		{
			var doc = PrintDoc(name);
			try { using (var d = new PrintDialog { Document = doc }) if (d.ShowDialog(this) == DialogResult.OK) doc.Print(); }
			catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message, name); }
		}
		public void PrintPreview(string name)
		{
			try { using (var d = new PrintPreviewDialog { Document = PrintDoc(name) }) d.ShowDialog(this); }
			catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message, name); }
		}
	}

	internal static class Units
	{
		internal static double Factor(MeasuringUnit u)
		{
			switch (u)
			{
				case MeasuringUnit.Millimeter: return 1440 / 25.4;
				case MeasuringUnit.Centimeter: return 14400 / 25.4;
				case MeasuringUnit.BaseUnit: return 14.4;
				case MeasuringUnit.Line: return 20;
				default: return 1;
			}
		}
	}
}
