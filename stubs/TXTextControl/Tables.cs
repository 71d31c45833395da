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
		internal int S, L;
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
		public bool CanAdd { get { return true; } }
	}
	public class TableRowCollection : IEnumerable
	{
		readonly Table t;
		internal TableRowCollection(Table t) { this.t = t; }
		public IEnumerator GetEnumerator() { return t.RowList.ToList().GetEnumerator(); }
		public int Count { get { return t.RowList.Count; } }
		public bool CanAdd { get { return true; } }
		public TableRow GetItem(int row) { return row >= 1 && row <= t.RowList.Count ? t.RowList[row - 1] : null; }
	}

	// ====================== Rahmen ======================
	public class FrameBase : IRange
	{
		internal Part Part;
		internal int S;
		internal Dictionary<string, object> Props = new Dictionary<string, object>();
		int IRange.S { get { return S; } set { S = value; } }
		int IRange.L { get { return 0; } set { } }
		bool IRange.Grow { get { return false; } }
		internal T P<T>(string k, T def) { object o; return Props.TryGetValue(k, out o) && o is T ? (T)o : def; }
		public Size Size
		{
			get { return new Size(P("W", 2835), P("H", 2835)); }
			set { Props["W"] = value.Width; Props["H"] = value.Height; Part?.Owner?.RaiseFrameSized(this); }
		}
		public Point Location { get { return new Point(P("X", 0), P("Y", 0)); } set { Props["X"] = value.X; Props["Y"] = value.Y; } }
		internal void AddTo(Part p, int pos, object mode)
		{
			p.Owner?.BeforeChange();
			S = pos < 0 ? p.SelStart : Math.Min(pos, p.Len); Part = p; Props["Mode"] = mode?.ToString();
			p.Objs.Add(this); p.SelFrame = this;
			p.Owner?.AfterChange(p);
			p.Owner?.RaiseFrameSelected(this);
		}
	}

	public class Image : FrameBase
	{
		public Image(string fileName, int filterIndex)
		{
			var data = File.ReadAllBytes(fileName);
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
		internal TextFrame() { }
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
	public class FrameCollection
	{
		readonly Part p;
		internal FrameCollection(Part p) { this.p = p; }
		public FrameBase GetItem() { return p.SelectedFrame; }
	}
	public class TextFrameCollection : IEnumerable
	{
		readonly Part p;
		internal TextFrameCollection(Part p) { this.p = p; }
		public IEnumerator GetEnumerator() { return p.Of<TextFrame>().ToList().GetEnumerator(); }
		public void DeactivateItem() { }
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
	public enum ShapeType { SingleCornerRectangle }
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
