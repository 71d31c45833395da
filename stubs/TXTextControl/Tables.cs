// Stand-in (stubs/) für TX Text Control: Tabellen (Zellen als Textbereiche mit Endzeichen) und Rahmen/Bilder;
// geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace TXTextControl
{
	public class Table : IRange
	{
		internal Part Part;
		internal List<TableCell> CellList = new List<TableCell>();
		internal List<TableColumn> ColList = new List<TableColumn>();
		internal List<TableRow> RowList = new List<TableRow>();
		int IRange.S { get { return Start0; } set { int d = value - Start0; foreach (var c in CellList) c.S += d; } }
		int IRange.L { get { return Span; } set { } }
		bool IRange.Grow { get { return true; } }
		internal int Span { get { return CellList.Count == 0 ? 0 : CellList[CellList.Count - 1].S + CellList[CellList.Count - 1].L - CellList[0].S; } }
		internal int Start0 { get { return CellList.Count > 0 ? CellList[0].S : 0; } }
		internal Table() { }
		public int ID { get; set; }
		public TableCellCollection Cells { get { return new TableCellCollection(this); } }
		public TableColumnCollection Columns { get { return new TableColumnCollection(this); } }
		public TableRowCollection Rows { get { return new TableRowCollection(this); } }
		public void Select() { Part.Owner?.Select(Start0, Span); }
		public void Select(int startRow, int startColumn, int endRow, int endColumn)
		{
			var a = Cells.GetItem(startRow, startColumn); var b = Cells.GetItem(endRow, endColumn);
			if (a != null && b != null) Part.Owner?.Select(a.S, b.S + b.L - a.S);
		}
		public bool MergeCells() { return TableOps.Merge(this); }
		public bool SplitCells() { return TableOps.SplitCell(this); }
		public bool Split(TableAddPosition position) { return TableOps.Split(this, position); }
		internal TableCell Cell(int r, int c) { return CellList.FirstOrDefault(x => x.Row == r && x.Column == c); }
	}

	public class TableCell : IRange
	{
		internal readonly Table T;
		internal int S, L;
		internal Bag Fmt = Bag.Empty;
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return L; } set { L = value; } }
		bool IRange.Grow { get { return true; } }
		internal TableCell(Table t) { T = t; }
		public int Row { get; internal set; }
		public int Column { get; internal set; }
		public int Start { get { return S + 1; } }
		public int Length { get { return L; } }
		public string Text
		{
			get { return T.Part.T.ToString(S, Math.Max(0, L - 1)); }
			set { T.Part.SetRangeText(this, value, 1); }
		}
		public TableCellFormat CellFormat { get { return new TableCellFormat(Fmt); } set { if (value != null) { Fmt = Fmt.WithAll(value.B); T.Part.Owner?.AfterChange(T.Part, true); } } }
		public void Select() { T.Part.Owner?.Select(S, L); }
	}

	public class TableColumn
	{
		internal readonly Table T;
		internal int W = 2000;
		internal Bag Fmt = Bag.Empty;
		internal TableColumn(Table t) { T = t; }
		public int Column { get { return T.ColList.IndexOf(this) + 1; } }
		public int Width { get { return W; } set { W = Math.Max(0, value); } }
		public TableCellFormat CellFormat { get { var c = T.Cell(1, Column); return new TableCellFormat(c != null ? c.Fmt : Fmt); } }
		public void Select()
		{
			var cells = T.CellList.Where(c => c.Column == Column).ToList();
			if (cells.Count == 0) return;
			T.Part.Owner?.Select(cells[0].S, cells.Last().S + cells.Last().L - cells[0].S);
			T.Part.Multi = cells.Select(c => Tuple.Create(c.S, c.L)).ToList();
		}
	}

	public class TableRow
	{
		internal readonly Table T;
		internal int H;
		internal bool Header;
		internal TableRow(Table t) { T = t; }
		public int Row { get { return T.RowList.IndexOf(this) + 1; } }
		public int MinimumHeight { get { return H; } set { H = Math.Max(0, value); } }
		public bool IsHeader { get { return Header; } }
		public TableCellFormat CellFormat { set { foreach (var c in T.CellList.Where(c => c.Row == Row)) c.Fmt = c.Fmt.WithAll(value.B); } }
		public void Select()
		{
			var cells = T.CellList.Where(c => c.Row == Row).ToList();
			if (cells.Count > 0) T.Part.Owner?.Select(cells[0].S, cells.Last().S + cells.Last().L - cells[0].S);
		}
	}

	public class TableCellFormat
	{
		internal Bag B = Bag.Empty;
		public TableCellFormat() { }
		internal TableCellFormat(Bag b) { B = b; }
		int I(string k, int d) { return B.Get(k, d); }
		void Set(string k, object v) { B = B.With(k, v); }
		public int LeftBorderWidth { get { return I("LeftBorderWidth", 1); } set { Set("LeftBorderWidth", value); } }
		public int RightBorderWidth { get { return I("RightBorderWidth", 1); } set { Set("RightBorderWidth", value); } }
		public int TopBorderWidth { get { return I("TopBorderWidth", 1); } set { Set("TopBorderWidth", value); } }
		public int BottomBorderWidth { get { return I("BottomBorderWidth", 1); } set { Set("BottomBorderWidth", value); } }
		public Color? LeftBorderColor { get { return B.Get<Color?>("LeftBorderColor", Color.Black); } set { Set("LeftBorderColor", value); } }
		public Color? RightBorderColor { get { return B.Get<Color?>("RightBorderColor", Color.Black); } set { Set("RightBorderColor", value); } }
		public Color? TopBorderColor { get { return B.Get<Color?>("TopBorderColor", Color.Black); } set { Set("TopBorderColor", value); } }
		public Color? BottomBorderColor { get { return B.Get<Color?>("BottomBorderColor", Color.Black); } set { Set("BottomBorderColor", value); } }
		public int LeftTextDistance { get { return I("LeftTextDistance", 100); } set { Set("LeftTextDistance", value); } }
		public int RightTextDistance { get { return I("RightTextDistance", 100); } set { Set("RightTextDistance", value); } }
		public int TopTextDistance { get { return I("TopTextDistance", 0); } set { Set("TopTextDistance", value); } }
		public int BottomTextDistance { get { return I("BottomTextDistance", 0); } set { Set("BottomTextDistance", value); } }
		public VerticalAlignment VerticalAlignment { get { return B.Get("VerticalAlignment", VerticalAlignment.Top); } set { Set("VerticalAlignment", value); } }
	}

	public class TableCollection : IEnumerable
	{
		readonly Part p;
		internal TableCollection(Part p) { this.p = p; }
		IEnumerable<Table> All { get { return p.Objs.OfType<Table>().OrderBy(t => t.Start0); } }
		public IEnumerator GetEnumerator() { return All.ToList().GetEnumerator(); }
		public bool CanAdd { get { return GetItem() == null && !p.Of<TextField>().Any(f => f.S < p.SelStart && p.SelStart < f.S + f.L); } }
		public Table GetItem() { int c = p.SelStart; return All.FirstOrDefault(t => t.Start0 <= c && c < t.Start0 + t.Span); }
		public Table GetItem(int id) { return All.FirstOrDefault(t => t.ID == id); }
		public bool Remove() { var t = GetItem(); if (t == null) return false; p.Owner?.BeforeChange(); return TableOps.RemoveTable(t); }
		public void Add(int rows, int columns, int id)
		{
			if (rows < 1 || columns < 1) return;
			var tc = p.Owner;
			tc?.Busy(() =>
			{
				int at = p.SelStart;
				if (at > 0 && p.T[at - 1] != '\n') { p.Replace(at, 0, "\n", null); at++; }
				var sb = new System.Text.StringBuilder();
				for (int r = 0; r < rows; r++) sb.Append(new string('\t', columns - 1)).Append('\n');
				p.Replace(at, 0, sb.ToString(), null);
				var t = new Table { ID = id, Part = p };
				double width = tc == null ? 9000 : tc.SectionFmt.W - tc.SectionFmt.ML - tc.SectionFmt.MR;
				for (int c = 0; c < columns; c++) t.ColList.Add(new TableColumn(t) { W = (int)(width / columns) });
				for (int r = 0; r < rows; r++)
				{
					t.RowList.Add(new TableRow(t));
					for (int c = 0; c < columns; c++) t.CellList.Add(new TableCell(t) { S = at + r * columns + c, L = 1, Row = r + 1, Column = c + 1 });
				}
				p.Objs.Add(t);
				p.SelStart = at; p.SelLength = 0;
			});
			tc?.SelectionMoved();
		}
	}
	public class TableCellCollection : IEnumerable
	{
		readonly Table t;
		internal TableCellCollection(Table t) { this.t = t; }
		public IEnumerator GetEnumerator() { return t.CellList.OrderBy(c => c.Row).ThenBy(c => c.Column).ToList().GetEnumerator(); }
		public int Count { get { return t.CellList.Count; } }
		public TableCell GetItem(int row, int column) { return t.Cell(row, column); }
		public TableCell GetItem() { int c = t.Part.SelStart; return t.CellList.FirstOrDefault(x => x.S <= c && c < x.S + x.L); }
	}
	public class TableColumnCollection : IEnumerable
	{
		readonly Table t;
		internal TableColumnCollection(Table t) { this.t = t; }
		public IEnumerator GetEnumerator() { return t.ColList.ToList().GetEnumerator(); }
		public int Count { get { return t.ColList.Count; } }
		/// <summary>
		/// CanAdd is fixed at true in this stub. In TX Text Control it reports whether another
		/// column can be added, and it can be false.
		/// </summary>
		public bool CanAdd { get { return true; } }
		public bool Add(TableAddPosition position, int count) { return TableOps.AddColumns(t, position, count); }
		public bool Remove() { return TableOps.RemoveColumn(t); }
	}
	public class TableRowCollection : IEnumerable
	{
		readonly Table t;
		internal TableRowCollection(Table t) { this.t = t; }
		public IEnumerator GetEnumerator() { return t.RowList.ToList().GetEnumerator(); }
		public int Count { get { return t.RowList.Count; } }
		/// <summary>
		/// As with columns, CanAdd is always true here. In TX Text Control it can be false when no
		/// further row can be added.
		/// </summary>
		public bool CanAdd { get { return true; } }
		public TableRow GetItem(int row) { return row >= 1 && row <= t.RowList.Count ? t.RowList[row - 1] : null; }
		public bool Add(TableAddPosition position, int count) { return TableOps.AddRows(t, position, count); }
		public bool Remove() { return TableOps.RemoveRow(t); }
	}

	/// <summary>Bearbeitung der Tabellenstruktur im linearen Modell (Zellen mit Endzeichen '\t', letzte Zelle der Zeile '\n').</summary>
	internal static class TableOps
	{
		/// <summary>Fügt Text an pos ein, ohne dass die Zelle, die an pos beginnt, ihn aufnimmt.</summary>
		internal static void Insert(Table t, int pos, string text)
		{
			var c = t.CellList.FirstOrDefault(x => x.S == pos);
			t.Part.Replace(pos, 0, text, null);
			if (c != null) { c.S += text.Length; c.L -= text.Length; }
		}
		/// <summary>Zeilen- und Spaltennummern aus der Reihenfolge und den Endzeichen neu bestimmen.</summary>
		internal static void Renumber(Table t)
		{
			t.CellList.RemoveAll(c => c.L <= 0);
			t.CellList.Sort((a, b) => a.S.CompareTo(b.S));
			int r = 1, col = 1;
			foreach (var c in t.CellList)
			{
				c.Row = r; c.Column = col++;
				if (t.Part.T[c.S + c.L - 1] == '\n') { r++; col = 1; }
			}
			while (t.RowList.Count < r - 1) t.RowList.Add(new TableRow(t));
			while (t.RowList.Count > r - 1) t.RowList.RemoveAt(t.RowList.Count - 1);
			int cols = t.CellList.Count == 0 ? 0 : t.CellList.Max(c => c.Column);
			while (t.ColList.Count < cols) t.ColList.Add(new TableColumn(t) { W = t.ColList.LastOrDefault()?.W ?? 2000 });
			while (t.ColList.Count > cols) t.ColList.RemoveAt(t.ColList.Count - 1);
			t.Part.Owner?.AfterChange(t.Part);
		}
		static TableCell Current(Table t) { return t.Cells.GetItem() ?? t.CellList.FirstOrDefault(); }
		internal static bool Run(Table t, Action a)
		{
			if (t?.Part == null || t.CellList.Count == 0) return false;
			var tc = t.Part.Owner;
			if (tc != null) tc.Busy(a); else a();
			Renumber(t);
			return true;
		}
		internal static bool AddRows(Table t, TableAddPosition where, int count)
		{
			var cur = Current(t);
			return Run(t, () =>
			{
				var row = t.CellList.Where(c => c.Row == cur.Row).ToList();
				int pos = where == TableAddPosition.Before ? row[0].S : row.Last().S + row.Last().L;
				string text = string.Concat(Enumerable.Repeat(new string('\t', t.ColList.Count - 1) + "\n", count));
				Insert(t, pos, text);
				for (int i = 0; i < text.Length; i++) t.CellList.Add(new TableCell(t) { S = pos + i, L = 1, Fmt = row[Math.Min(i % t.ColList.Count, row.Count - 1)].Fmt });
			});
		}
		internal static bool AddColumns(Table t, TableAddPosition where, int count)
		{
			var cur = Current(t); int col = cur.Column;
			return Run(t, () =>
			{
				foreach (var r in t.CellList.Select(c => c.Row).Distinct().OrderByDescending(x => x).ToList())
				{
					var c = t.CellList.FirstOrDefault(x => x.Row == r && x.Column == col) ?? t.CellList.Last(x => x.Row == r);
					for (int k = 0; k < count; k++)
					{
						if (where == TableAddPosition.Before) { int pos = c.S; Insert(t, pos, "\t"); t.CellList.Add(new TableCell(t) { S = pos, L = 1, Fmt = c.Fmt }); }
						else { int pos = c.S + c.L - 1; t.Part.Replace(pos, 0, "\t", null); c.L -= 1; t.CellList.Add(new TableCell(t) { S = c.S + c.L, L = 1, Fmt = c.Fmt }); }
					}
				}
				var w = t.ColList[col - 1].W;
				for (int k = 0; k < count; k++) t.ColList.Insert(where == TableAddPosition.Before ? col - 1 : col, new TableColumn(t) { W = w });
			});
		}
		internal static bool RemoveRow(Table t)
		{
			var cur = Current(t);
			if (t.RowList.Count <= 1) return RemoveTable(t);
			return Run(t, () =>
			{
				var row = t.CellList.Where(c => c.Row == cur.Row).ToList();
				t.Part.Replace(row[0].S, row.Last().S + row.Last().L - row[0].S, "", null);
			});
		}
		internal static bool RemoveColumn(Table t)
		{
			var cur = Current(t); int col = cur.Column;
			if (t.ColList.Count <= 1) return RemoveTable(t);
			return Run(t, () =>
			{
				foreach (var r in t.CellList.Select(c => c.Row).Distinct().OrderByDescending(x => x).ToList())
				{
					var c = t.CellList.FirstOrDefault(x => x.Row == r && x.Column == col);
					if (c == null) continue;
					var prev = t.CellList.FirstOrDefault(x => x.S + x.L == c.S && x.Row == r);
					if (prev != null && t.Part.T[c.S + c.L - 1] == '\n') { t.Part.Replace(c.S - 1, c.L, "", null); prev.L = c.S + 1 - prev.S; c.L = 0; }
					else t.Part.Replace(c.S, c.L, "", null);
				}
				t.ColList.RemoveAt(col - 1);
			});
		}
		internal static bool RemoveTable(Table t)
		{
			if (t?.Part == null) return false;
			int s = t.Start0, l = t.Span;
			t.Part.Objs.Remove(t);
			t.Part.Replace(s, l, "", null);
			if (t.Part.Owner?.Active == t.Part) t.Part.Owner.SelectionMoved();
			return true;
		}
		/// <summary>Verbindet die ausgewählten Zellen je Zeile; Trennzeichen werden zu Leerzeichen.</summary>
		internal static bool Merge(Table t)
		{
			var p = t.Part; int a = p.SelStart, e = p.SelStart + Math.Max(0, p.SelLength - 1);
			var sel = t.CellList.Where(c => c.S + c.L > a && c.S <= e).ToList();
			if (sel.Select(c => c.Row).Distinct().All(r => sel.Count(c => c.Row == r) < 2)) return false;
			return Run(t, () =>
			{
				foreach (var g in sel.GroupBy(c => c.Row).Where(g => g.Count() > 1))
				{
					var cells = g.OrderBy(c => c.S).ToList(); var first = cells[0]; int span = cells.Sum(c => c.Fmt.Get("#span", 1));
					for (int k = 0; k < cells.Count - 1; k++) p.Replace(cells[k].S + cells[k].L - 1, 1, " ", null);
					int end = cells.Last().S + cells.Last().L;
					foreach (var c in cells.Skip(1)) c.L = 0;
					first.L = end - first.S; first.Fmt = first.Fmt.With("#span", span);
				}
			});
		}
		/// <summary>Teilt die aktuelle Zelle in zwei Zellen.</summary>
		internal static bool SplitCell(Table t)
		{
			var c = Current(t);
			return Run(t, () =>
			{
				int pos = c.S + c.L - 1; t.Part.Replace(pos, 0, "\t", null); c.L -= 1;
				int span = c.Fmt.Get("#span", 1);
				t.CellList.Add(new TableCell(t) { S = c.S + c.L, L = 1, Fmt = c.Fmt.With("#span", span > 2 ? (object)(span - 1) : null) });
				c.Fmt = c.Fmt.With("#span", null);
				if (span < 2) t.ColList.Insert(c.Column, new TableColumn(t) { W = t.ColList[c.Column - 1].W / 2 });
			});
		}
		/// <summary>Teilt die Tabelle vor bzw. nach der aktuellen Zeile; dazwischen entsteht ein leerer Absatz.</summary>
		internal static bool Split(Table t, TableAddPosition where)
		{
			var cur = Current(t);
			int row = where == TableAddPosition.Before ? cur.Row : cur.Row + 1;
			if (row <= 1 || row > t.RowList.Count) return false;
			var p = t.Part;
			var tc = p.Owner;
			Action a = () =>
			{
				int pos = t.CellList.First(c => c.Row == row).S;
				Insert(t, pos, "\n");
				var nt = new Table { ID = p.Objs.OfType<Table>().Max(x => x.ID) + 1, Part = p };
				foreach (var c in t.CellList.Where(c => c.Row >= row).ToList()) { t.CellList.Remove(c); nt.CellList.Add(new TableCell(nt) { S = c.S, L = c.L, Fmt = c.Fmt }); }
				foreach (var col in t.ColList) nt.ColList.Add(new TableColumn(nt) { W = col.W, Fmt = col.Fmt });
				p.Objs.Add(nt);
				Renumber(nt);
			};
			if (tc != null) tc.Busy(a); else a();
			Renumber(t);
			return true;
		}
	}

	// ====================== Rahmen ======================
	public class FrameBase : IRange
	{
		internal Part Part;
		internal int S;
		internal Dictionary<string, object> Props = new Dictionary<string, object>();
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return 0; } set { } }
		// der Rahmen bleibt an seiner Stelle im Absatz, Text an seiner Position wird dahinter eingefügt
		bool IRange.Grow { get { return true; } }
		internal T P<T>(string k, T def) { object o; return Props.TryGetValue(k, out o) && o is T ? (T)o : def; }
		public Size Size
		{
			get { return new Size(P("W", 2835), P("H", 2835)); }
			set { Props["W"] = value.Width; Props["H"] = value.Height; Part?.Owner?.RaiseFrameSized(this); }
		}
		public int ZOrder { get { return P("Z", 0); } set { Props["Z"] = value; } }
		public Color BackColor { get { return Color.FromArgb(P("Back", Color.White.ToArgb())); } set { Props["Back"] = value.ToArgb(); } }
		public int BorderWidth { get { return P("Border", 0); } set { Props["Border"] = value; } }
		public FrameInsertionMode InsertionMode { get { return P("Mode", FrameInsertionMode.DisplaceText); } set { Props["Mode"] = value; } }
		public Point Location { get { return new Point(P("X", 0), P("Y", 0)); } set { Props["X"] = value.X; Props["Y"] = value.Y; } }
		internal void AddTo(Part p, int pos, object mode)
		{
			p.Owner?.BeforeChange();
			S = pos < 0 ? p.SelStart : Math.Min(pos, p.Len); Part = p;
			FrameInsertionMode m;
			if (mode is FrameInsertionMode fm) InsertionMode = fm;
			else if (Enum.TryParse(mode.ToString().Split(',').Select(x => x.Trim()).FirstOrDefault(x => x != "FixedOnPage" && x != "MoveWithText") ?? "FixedOnPage", out m)) InsertionMode = m;
			p.Objs.Add(this); p.SelFrame = this;
			p.Owner?.AfterChange(p);
			p.Owner?.RaiseFrameSelected(this);
		}
	}

	public class Image : FrameBase
	{
		public Image(string fileName, int filterIndex) : this(File.ReadAllBytes(fileName)) { }
		internal Image(byte[] data)
		{
			Props["Data"] = data;
			using (var bmp = new Bitmap(new MemoryStream(data)))
				Size = new Size((int)(bmp.Width * 1440 / Math.Max(1f, bmp.HorizontalResolution)), (int)(bmp.Height * 1440 / Math.Max(1f, bmp.VerticalResolution)));
			Props["W0"] = Size.Width; Props["H0"] = Size.Height;
		}
		internal byte[] Data { get { return P<byte[]>("Data", null); } }
		internal System.Drawing.Image Picture { get { return Data == null ? null : System.Drawing.Image.FromStream(new MemoryStream(Data)); } }
		public int HorizontalScaling { get { return P("SX", 100); } set { Props["SX"] = value; Props["W"] = P("W0", 0) * value / 100; } }
		public int VerticalScaling { get { return P("SY", 100); } set { Props["SY"] = value; Props["H"] = P("H0", 0) * value / 100; } }
	}

	public class TextFrame : FrameBase
	{
		public TextFrame(Size size) { Size = size; }
		public int ID { get { return P("ID", 0); } set { Props["ID"] = value; } }
		public int TextPosition { get { return S; } }
	}

	public class ImageCollection : IEnumerable
	{
		readonly Part p;
		internal ImageCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<Image>().ToList().GetEnumerator(); }
		public void Add(Image image, int textPosition) { image.AddTo(p, textPosition, ImageInsertionMode.AsCharacter); }
		public void Add(Image image, Point location, int textPosition, ImageInsertionMode mode) { image.Location = location; image.AddTo(p, textPosition, mode); }
		public void Add(Image image, Point location, ImageInsertionMode mode) { image.Location = location; image.AddTo(p, -1, mode); }
		public FrameBase GetItem() { return p.SelectedFrame as Image; }
	}
	public class FrameCollection : IEnumerable
	{
		readonly Part p;
		internal FrameCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<FrameBase>().ToList().GetEnumerator(); }
		public FrameBase GetItem() { return p.SelectedFrame; }
	}
	public class TextFrameCollection : IEnumerable
	{
		readonly Part p;
		internal TextFrameCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<TextFrame>().ToList().GetEnumerator(); }
		/// <summary>
		/// DeactivateItem does nothing in this stub. In TX Text Control it deactivates the active
		/// text frame, so that input goes back to the surrounding text.
		/// </summary>
		public void DeactivateItem() { }
		public void Add(TextFrame frame, FrameInsertionMode mode) { frame.AddTo(p, -1, mode); }
	}
	public class DrawingCollection
	{
		readonly Part p;
		internal DrawingCollection(Part p) { this.p = p; }
		public void Add(Drawing.DrawingFrame frame, FrameInsertionMode mode) { frame.AddTo(p, -1, mode); p.Owner?.RaiseDrawingSelected(frame); }
		public Drawing.DrawingFrame GetActivatedItem() { return p.Of<Drawing.DrawingFrame>().FirstOrDefault(f => f.Active); }
		public Drawing.DrawingFrame GetItem() { return p.SelectedFrame as Drawing.DrawingFrame; }
	}
}

namespace TXTextControl.Drawing
{
	/// <summary>Die Formen, die die Schaltflächen der Formen-Galerie (btnInsertShape_*) anfordern.</summary>
	public enum ShapeType
	{
		SingleCornerRectangle, AccentBorderCallout1, AccentBorderCallout2, BentArrow, BentConnector3, Bevel, BlockArc,
		BracePair, BracketPair, Can, Chevron, Chord, CircularArrow, Cloud, CloudCallout, Corner, Cube, CurvedConnector2,
		CurvedConnector3, CurvedDownArrow, CurvedLeftArrow, CurvedRightArrow, CurvedUpArrow, DiagonalStripe, Diamond, Donut,
		DoubleWave, DownArrow, DownArrowCallout, Ellipse, EllipseRibbon, EllipseRibbon2, FlowChartAlternateProcess,
		FlowChartCollate, FlowChartConnector, FlowChartDecision, FlowChartDelay, FlowChartDisplay, FlowChartDocument,
		FlowChartInputOutput, FlowChartMagneticDrum, FlowChartManualInput, FlowChartManualOperation, FlowChartMultidocument,
		FlowChartOfflineStorage, FlowChartOnlineStorage, FlowChartOr, FlowChartPredefinedProcess, FlowChartPreparation,
		FlowChartProcess, FlowChartPunchedCard, FlowChartPunchedTape, FlowChartSort, FlowChartSummingJunction, FoldedCorner,
		Frame, Funnel, HalfFrame, Heart, Heptagon, Hexagon, HorizontalScroll, LeftArrow, LeftArrowCallout, LeftCircularArrow,
		LeftRightArrowCallout, LeftRightUpArrow, LeftUpArrow, LightningBolt, MathPlus, Moon, NoSmoking, NonIsoscelesTrapezoid,
		NotchedRightArrow, Parallelogram, Pentagon, Pie, Plaque, Plus, QuadArrow, QuadArrowCallout, Rectangle, Ribbon, Ribbon2,
		RightArrow, RightArrowCallout, RightTriangle, Round1Rectangle, Round2DiagonalRectangle, Round2SameRectangle,
		RoundRectangle, SmileyFace, Snip1Rectangle, Snip2DiagonalRectangle, Snip2SameRectangle, SnipRoundRectangle, Star10,
		Star12, Star16, Star24, Star32, Star4, Star5, Star6, Star7, Star8, StraightConnector1, SwooshArrow, Teardrop, Triangle,
		UTurnArrow, UpArrow, UpArrowCallout, VerticalScroll, Wave, WedgeEllipseCallout, WedgeRectangleCallout,
		WedgeRoundRectangleCallout
	}
	public class ShapeFill { public Color Color { get; set; } }
	public class ShapeOutline { public Color Color { get; set; } }
	public class Shape
	{
		public Shape(ShapeType type) { Type = type; }
		internal ShapeType Type;
		public bool AutoSize { get; set; }
		public bool Movable { get; set; }
		public bool Sizable { get; set; }
		public ShapeFill ShapeFill { get; } = new ShapeFill();
		public ShapeOutline ShapeOutline { get; } = new ShapeOutline();
	}
	public class ShapeCollection
	{
		public enum AddStyle { Standard, WithBoxedLayer }
		internal readonly List<Shape> List = new List<Shape>();
		public void Add(Shape shape, AddStyle style) { List.Add(shape); }
	}
	public class TXDrawingControl
	{
		public TXDrawingControl(int width, int height) { Width = width; Height = height; }
		internal int Width, Height;
		public bool IsCanvasVisible { get { return true; } }
		public ShapeCollection Shapes { get; } = new ShapeCollection();
	}
	public class DrawingFrame : FrameBase
	{
		internal bool Active;
		public DrawingFrame(TXDrawingControl drawing) { Drawing = drawing; Size = new Size(drawing.Width, drawing.Height); }
		public object Drawing { get; }
		/// <summary>
		/// Activate only sets a flag and always returns true here. In TX Text Control it activates
		/// the drawing so that its shapes can be edited.
		/// </summary>
		public bool Activate() { Active = true; return true; }
	}
}

namespace TXTextControl.DataVisualization
{
	public delegate void DrawingEventHandler(object sender, DrawingEventArgs e);
	public class DrawingEventArgs : EventArgs { }
	public class ChartFrame : FrameBase { internal ChartFrame() { } }
	public class BarcodeFrame : FrameBase { internal BarcodeFrame() { } }
	public class ChartCollection
	{
		readonly Part p;
		internal ChartCollection(Part p) { this.p = p; }
		public ChartFrame GetItem() { return p.SelectedFrame as ChartFrame; }
	}
}
