// Stand-in (stubs/) für DevComponents DotNetBar SuperGrid: echter Zeilen-/Zellenspeicher (GridPanel, GridRow, GridCell),
// angezeigt und bearbeitet mit einem DataGridView; Bearbeitung über das EditControl der Spalte, Zeilen per Ziehen am Zeilenkopf verschiebbar.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public delegate void GridPreRenderCellEventHandler(object sender, GridPreRenderCellEventArgs e);
    public delegate void GridPreRenderRowEventHandler(object sender, GridPreRenderRowEventArgs e);

    public class GridPreRenderCellEventArgs : EventArgs
    {
        public GridPreRenderCellEventArgs(Graphics g, GridCell cell, RenderParts parts, Rectangle bounds) { Graphics = g; GridCell = cell; RenderParts = parts; Bounds = bounds; }
        public Graphics Graphics { get; }
        public GridCell GridCell { get; }
        public RenderParts RenderParts { get; }
        public Rectangle Bounds { get; }
        public bool Cancel { get; set; }
    }

    public class GridPreRenderRowEventArgs : EventArgs
    {
        public GridPreRenderRowEventArgs(Graphics g, GridRow row, RenderParts parts, Rectangle bounds) { Graphics = g; GridRow = row; RenderParts = parts; Bounds = bounds; }
        public Graphics Graphics { get; }
        public GridRow GridRow { get; }
        public RenderParts RenderParts { get; }
        public Rectangle Bounds { get; }
        public bool Cancel { get; set; }
    }

    public class GridRowMovingEventArgs : EventArgs
    {
        public GridRowMovingEventArgs(GridPanel panel, GridRow row, int srcIndex, int destIndex) { GridPanel = panel; GridRow = row; SrcIndex = srcIndex; DestIndex = destIndex; }
        public GridPanel GridPanel { get; }
        public GridRow GridRow { get; }
        public int SrcIndex { get; }
        public int DestIndex { get; set; }
        public bool Cancel { get; set; }
    }

    public class GridRowMovedEventArgs : EventArgs
    {
        public GridRowMovedEventArgs(GridPanel panel, GridRow row) { GridPanel = panel; GridRow = row; }
        public GridPanel GridPanel { get; }
        public GridRow GridRow { get; }
    }

    public class GridElement
    {
        public object Tag { get; set; }
    }

    public class GridContainer : GridElement { }

    public class GridTextRow
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }
    public class GridCaption : GridTextRow { }
    public class GridFooter : GridTextRow { }
    public class GridHeader : GridTextRow { }
    public class GridTitle : GridTextRow { public RowHeaderVisibility RowHeaderVisibility { get; set; } }

    public class FilterExprColors { public Color SysFunction { get; set; } }

    public class GridColumn : GridElement
    {
        private string headerText, toolTip;
        private bool allowEdit = true;
        private Control editControl;
        internal GridPanel Panel;

        public GridColumn(string name) { Name = name; }
        public string Name { get; set; }
        public string HeaderText { get => headerText ?? Name; set { headerText = value; Panel?.Changed(); } }
        public string ToolTip { get => toolTip; set { toolTip = value; Panel?.Changed(); } }
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Panel?.Changed(); } }
        public int Width { get; set; } = 100;
        /// <summary>
        /// In this stub, the column's own AutoSizeMode and Width only take effect when Rebuild runs
        /// again. AutoSizeMode NotSet falls back to the panel's ColumnAutoSizeMode.
        /// </summary>
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        /// <summary>
        /// ColumnSortMode is ignored in this stub: every column is built with NotSortable, so a
        /// header click never sorts, unlike SuperGrid, which sorts on header click when sorting is
        /// enabled.
        /// </summary>
        public ColumnSortMode ColumnSortMode { get; set; }
        public bool MarkRowDirtyOnCellValueChange { get; set; } = true;
        public Type EditorType { get; set; } = typeof(GridTextBoxXEditControl);
        /// <summary>
        /// RenderType is never read in this stub, and EditorType only picks the editor. Every cell
        /// is displayed as a text cell, unlike SuperGrid, which draws cells with the column's
        /// render control, such as a check box.
        /// </summary>
        public Type RenderType { get; set; }
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();

        /// <summary>Das Bearbeitungssteuerelement der Spalte (eine Instanz je Spalte, vom Typ EditorType).</summary>
        public Control EditControl
        {
            get
            {
                if (editControl == null || editControl.GetType() != EditorType)
                    editControl = (Control)Activator.CreateInstance(EditorType ?? typeof(GridTextBoxXEditControl));
                return editControl;
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridPanel panel;
        internal GridColumnCollection(GridPanel panel) { this.panel = panel; }
        protected override void InsertItem(int index, GridColumn item) { item.Panel = panel; base.InsertItem(index, item); panel.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); panel.Changed(); }
        protected override void ClearItems() { base.ClearItems(); panel.Changed(); }
    }

    public class GridCell : GridElement
    {
        private object value;
        internal GridRow Row;
        internal int Index;
        public GridCell() { }
        public object Value
        {
            get => value;
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                if (GridColumn?.MarkRowDirtyOnCellValueChange != false && Row != null) Row.RowDirty = true;
                Row?.Panel?.CellChanged(this);
            }
        }
        public GridRow GridRow => Row;
        public GridColumn GridColumn => Row?.Panel != null && Index < Row.Panel.Columns.Count ? Row.Panel.Columns[Index] : null;
        public int ColumnIndex => Index;
        public int? RowIndex => Row?.Index;
        public string InfoText { get; set; }
        public Image InfoImage { get; set; }
        public bool IsSelected => Row?.Panel?.Owner?.IsCellSelected(this) == true;
    }

    public class GridCellCollection : Collection<GridCell>
    {
        private readonly GridRow row;
        internal GridCellCollection(GridRow row) { this.row = row; }
        public new GridCell this[int index] { get { row.EnsureCells(index + 1); return base[index]; } }
        protected override void InsertItem(int index, GridCell item) { item.Row = row; item.Index = index; base.InsertItem(index, item); }
    }

    public class GridRow : GridContainer
    {
        private string rowHeaderText;
        internal GridPanel Panel;
        public GridRow() { Cells = new GridCellCollection(this); }
        public GridCellCollection Cells { get; }
        public GridCell this[int index] => Cells[index];
        public string RowHeaderText { get => rowHeaderText; set { rowHeaderText = value; Panel?.Changed(); } }
        public bool RowDirty { get; set; }
        public int Index => Panel?.Rows.IndexOf(this) ?? -1;
        public bool IsSelected => Panel?.Owner?.IsRowSelected(this) == true;

        internal void EnsureCells(int count)
        {
            count = Math.Max(count, Panel?.Columns.Count ?? 0);
            while (Cells.Count < count) Cells.Add(new GridCell());
        }
    }

    public class GridItemsCollection : Collection<GridElement>
    {
        private readonly GridPanel panel;
        internal GridItemsCollection(GridPanel panel) { this.panel = panel; }
        protected override void InsertItem(int index, GridElement item)
        {
            if (item is GridRow r) { r.Panel = panel; r.EnsureCells(0); }
            base.InsertItem(index, item);
            panel.Changed();
        }
        protected override void RemoveItem(int index)
        {
            var r = this[index] as GridRow;
            base.RemoveItem(index);
            panel.Removed(r);
        }
        protected override void ClearItems() { base.ClearItems(); panel.Removed(null); }
        internal void Move(int from, int to) { var item = this[from]; base.RemoveItem(from); base.InsertItem(to, item); panel.Changed(); }
    }

    /// <summary>Die Tabelle: Spalten, Zeilen, aktive Zelle/Zeile und Einstellungen.</summary>
    public class GridPanel : GridContainer
    {
        internal SuperGridControl Owner;
        private GridCell activeCell;
        public GridPanel()
        {
            Columns = new GridColumnCollection(this);
            Rows = new GridItemsCollection(this);
        }
        public GridColumnCollection Columns { get; }
        public GridItemsCollection Rows { get; }
        public GridRow NewRow() => new GridRow { Panel = this };

        public GridCell ActiveCell { get => activeCell; internal set => activeCell = value; }
        public GridContainer ActiveRow => activeCell?.Row;

        public bool AllowRowHeaderResize { get; set; }
        public bool AllowRowResize { get; set; }
        /// <summary>
        /// AutoSelectNewBoundRows, DefaultRowHeight, FrozenColumnCount, ImmediateResize and
        /// ShowRowGridIndex are only stored in this stub and are never passed to the DataGridView.
        /// Frozen columns, for example, stay scrollable, unlike SuperGrid.
        /// </summary>
        public bool AutoSelectNewBoundRows { get; set; }
        /// <summary>
        /// Caption, Footer, Header and Title are only stored in this stub and never drawn, even
        /// when Visible is true, unlike SuperGrid, which shows these text rows around the grid.
        /// </summary>
        public GridCaption Caption { get; } = new GridCaption();
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public int DefaultRowHeight { get; set; }
        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();
        public GridFooter Footer { get; } = new GridFooter();
        public int FrozenColumnCount { get; set; }
        public GridHeader Header { get; } = new GridHeader();
        public bool ImmediateResize { get; set; }
        /// <summary>
        /// KeyboardEditMode and MouseEditMode are ignored in this stub. A single click on a cell,
        /// F2 or a typed character always starts editing, unlike SuperGrid, where MouseEditMode can
        /// ask for a double click or turn mouse editing off.
        /// </summary>
        public KeyboardEditMode KeyboardEditMode { get; set; }
        public MouseEditMode MouseEditMode { get; set; }
        public bool MultiSelect { get; set; }
        public RowDragBehavior RowDragBehavior { get; set; }
        public RowFocusMode RowFocusMode { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public GridTitle Title { get; } = new GridTitle();

        internal void Changed() => Owner?.MarkDirty();
        internal void CellChanged(GridCell c) => Owner?.UpdateCell(c);
        internal void Removed(GridRow r)
        {
            if (activeCell != null && (r == null || activeCell.Row == r)) activeCell = null;
            Changed();
        }
    }

    public class GridTextBoxXEditControl : TextBoxX
    {
        public GridCell EditorCell { get; internal set; }
        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || keyData == Keys.Escape || base.IsInputKey(keyData);
        internal event EventHandler EditEnded;
        protected override void OnLeave(EventArgs e)
        {
            if (EditorCell != null) EditorCell.Value = Text;
            base.OnLeave(e);
            EditEnded?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GridComboBoxExEditControl : ComboBoxEx
    {
        public GridCell EditorCell { get; internal set; }
        internal event EventHandler EditEnded;
        protected override void OnLeave(EventArgs e)
        {
            if (EditorCell != null) EditorCell.Value = SelectedItem ?? Text;
            base.OnLeave(e);
            EditEnded?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Tabellensteuerelement: zeigt PrimaryGrid in einem DataGridView.</summary>
    public class SuperGridControl : Control, ISupportInitialize
    {
        private readonly DataGridView view = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 48,
            BackgroundColor = SystemColors.Window, AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells
        };
        private bool dirty, syncing;
        private Control editor;
        private int dragRow = -1;

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel { Owner = this };
            Controls.Add(view);
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.F2) BeginEdit(null); else OnKeyDown(e); };
            view.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar)) { BeginEdit(e.KeyChar.ToString()); e.Handled = true; } };
            view.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) BeginEdit(null); };
            view.CurrentCellChanged += (s, e) => { if (!syncing && editor == null) PrimaryGrid.ActiveCell = CellAt(view.CurrentCell); };
            view.CellPainting += OnCellPainting;
            view.RowPrePaint += (s, e) =>
            {
                if (PreRenderRow == null || !(RowAt(e.RowIndex) is GridRow r)) return;
                // This stub raises PreRenderRow only with RenderParts.Whitespace and never reads
                // Cancel afterwards, so a handler cannot stop the row from painting, unlike
                // SuperGrid, where Cancel skips the default rendering of that part.
                var a = new GridPreRenderRowEventArgs(e.Graphics, r, RenderParts.Whitespace, e.RowBounds);
                PreRenderRow(this, a);
            };
            view.MouseDown += (s, e) =>
            {
                var hit = view.HitTest(e.X, e.Y);
                dragRow = hit.Type == DataGridViewHitTestType.RowHeader && PrimaryGrid.RowDragBehavior != RowDragBehavior.None ? hit.RowIndex : -1;
            };
            view.MouseUp += (s, e) =>
            {
                var hit = view.HitTest(e.X, e.Y);
                int from = dragRow;
                dragRow = -1;
                if (from >= 0 && hit.RowIndex >= 0 && hit.RowIndex != from) MoveRow(from, hit.RowIndex);
            };
        }

        public GridPanel PrimaryGrid { get; }
        public GridContainer ActiveRow => PrimaryGrid.ActiveRow;
        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        public string LicenseKey { get; set; }
        public event GridPreRenderCellEventHandler PreRenderCell;
        public event GridPreRenderRowEventHandler PreRenderRow;
        public event EventHandler<GridRowMovedEventArgs> RowMoved;
        public event EventHandler<GridRowMovingEventArgs> RowMoving;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Verschiebt eine Zeile: RowMoving (abbrechbar), dann RowMoved.</summary>
        internal void MoveRow(int from, int to)
        {
            if (!(RowAt(from) is GridRow row)) return;
            var moving = new GridRowMovingEventArgs(PrimaryGrid, row, from, to);
            RowMoving?.Invoke(this, moving);
            if (moving.Cancel) return;
            PrimaryGrid.Rows.Move(from, Math.Max(0, Math.Min(moving.DestIndex, PrimaryGrid.Rows.Count - 1)));
            RowMoved?.Invoke(this, new GridRowMovedEventArgs(PrimaryGrid, row));
        }

        private GridElement RowAt(int i) => i >= 0 && i < PrimaryGrid.Rows.Count ? PrimaryGrid.Rows[i] : null;
        private GridCell CellAt(DataGridViewCell c) => c != null && RowAt(c.RowIndex) is GridRow r ? r.Cells[c.ColumnIndex] : null;

        internal bool IsCellSelected(GridCell c)
        {
            int r = c.Row?.Index ?? -1;
            return r >= 0 && r < view.Rows.Count && c.Index < view.ColumnCount && (view.Rows[r].Cells[c.Index].Selected || view.Rows[r].Selected && view.CurrentCell?.ColumnIndex == c.Index);
        }
        internal bool IsRowSelected(GridRow row) { int r = row.Index; return r >= 0 && r < view.Rows.Count && view.Rows[r].Selected; }

        internal void MarkDirty()
        {
            if (dirty) return;
            dirty = true;
            if (IsHandleCreated) BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (dirty) Rebuild(); }

        internal void UpdateCell(GridCell c)
        {
            if (dirty) return;
            int r = c.Row?.Index ?? -1;
            if (r >= 0 && r < view.Rows.Count && c.Index < view.ColumnCount) view.Rows[r].Cells[c.Index].Value = c.Value;
            else MarkDirty();
        }

        /// <summary>Baut das DataGridView aus dem Speicher neu auf.</summary>
        private void Rebuild()
        {
            if (!dirty) return;
            dirty = false;
            syncing = true;
            try
            {
                var p = PrimaryGrid;
                view.SuspendLayout();
                view.Rows.Clear();
                view.Columns.Clear();
                // Only SelectionGranularity Cell gives cell selection in this stub. Every other
                // value gives full-row selection.
                view.SelectionMode = p.SelectionGranularity == SelectionGranularity.Cell ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                view.MultiSelect = p.MultiSelect;
                var font = p.DefaultVisualStyles.CellStyles.Default.Font;
                if (font != null) view.DefaultCellStyle.Font = font;
                foreach (var c in p.Columns)
                {
                    var col = new DataGridViewTextBoxColumn { Name = c.Name, HeaderText = c.HeaderText, ToolTipText = c.ToolTip, SortMode = DataGridViewColumnSortMode.NotSortable, Width = c.Width };
                    var mode = c.AutoSizeMode != ColumnAutoSizeMode.NotSet ? c.AutoSizeMode : p.ColumnAutoSizeMode;
                    col.AutoSizeMode = mode == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnMode.Fill : mode == ColumnAutoSizeMode.AllCells ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.NotSet;
                    if (c.CellStyles.Default.AllowWrap == Tbool.True) col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    var al = c.CellStyles.Default.Alignment != Alignment.NotSet ? c.CellStyles.Default.Alignment : p.DefaultVisualStyles.CellStyles.Default.Alignment;
                    if (al == Alignment.MiddleRight) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (al == Alignment.MiddleCenter) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    view.Columns.Add(col);
                }
                if (view.ColumnCount > 0)
                    foreach (var el in p.Rows)
                    {
                        var r = el as GridRow;
                        int i = view.Rows.Add();
                        if (r == null) continue;
                        r.EnsureCells(view.ColumnCount);
                        for (int k = 0; k < view.ColumnCount; k++)
                        {
                            view.Rows[i].Cells[k].Value = r.Cells[k].Value;
                            view.Rows[i].Cells[k].ToolTipText = r.Cells[k].InfoText;
                        }
                        view.Rows[i].HeaderCell.Value = r.RowHeaderText;
                    }
                var ac = p.ActiveCell;
                int ar = ac?.Row?.Index ?? -1;
                if (ar >= 0 && ar < view.Rows.Count && ac.Index < view.ColumnCount) view.CurrentCell = view.Rows[ar].Cells[ac.Index];
                else if (view.Rows.Count > 0 && view.ColumnCount > 0 && p.RowFocusMode == RowFocusMode.LastRow) view.CurrentCell = view.Rows[view.Rows.Count - 1].Cells[0];
                if (editor == null) p.ActiveCell = CellAt(view.CurrentCell);
                view.ResumeLayout();
            }
            finally { syncing = false; }
        }

        /// <summary>Beginnt die Bearbeitung der aktuellen Zelle mit dem EditControl ihrer Spalte.</summary>
        private void BeginEdit(string typed)
        {
            if (dirty) Rebuild();
            var cell = CellAt(view.CurrentCell);
            var col = cell?.GridColumn;
            if (col == null || !col.AllowEdit || editor != null) return;
            PrimaryGrid.ActiveCell = cell;
            var ed = col.EditControl;
            editor = ed;
            var rect = view.GetCellDisplayRectangle(view.CurrentCell.ColumnIndex, view.CurrentCell.RowIndex, false);
            if (ed is GridTextBoxXEditControl tb) { tb.EditorCell = cell; tb.EditEnded -= EndEdit; tb.EditEnded += EndEdit; tb.Text = cell.Value?.ToString() ?? ""; }
            else if (ed is GridComboBoxExEditControl cb) { cb.EditorCell = cell; cb.EditEnded -= EndEdit; cb.EditEnded += EndEdit; cb.Text = cell.Value?.ToString() ?? ""; }
            ed.KeyDown -= EditorKeyDown;
            ed.KeyDown += EditorKeyDown;
            ed.Bounds = rect;
            if (ed.Parent != view) view.Controls.Add(ed);
            ed.Visible = true;
            ed.BringToFront();
            ed.Focus();
            if (typed != null && ed is TextBox t) { t.Text = typed; t.SelectionStart = t.Text.Length; }
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                if (e.KeyCode == Keys.Escape && sender is GridTextBoxXEditControl tb) tb.Text = tb.EditorCell?.Value?.ToString() ?? "";
                e.Handled = e.SuppressKeyPress = true;
                view.Focus();
            }
        }

        private void EndEdit(object sender, EventArgs e)
        {
            var ed = editor;
            editor = null;
            if (ed == null) return;
            if (ed is GridTextBoxXEditControl tb) tb.EditorCell = null;
            if (ed is GridComboBoxExEditControl cb) cb.EditorCell = null;
            BeginInvoke((Action)(() => { ed.Visible = false; if (dirty) Rebuild(); }));
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (PreRenderCell == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !(RowAt(e.RowIndex) is GridRow r)) return;
            var cell = r.Cells[e.ColumnIndex];
            var parts = DataGridViewPaintParts.All;
            // PreRenderCell is raised only for Background and Border in this stub, never for
            // content. Cancel on either removes only the matching DataGridView paint parts, and
            // the cell text is still painted.
            var a = new GridPreRenderCellEventArgs(e.Graphics, cell, RenderParts.Background, e.CellBounds);
            PreRenderCell(this, a);
            if (a.Cancel) parts &= ~(DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground);
            a = new GridPreRenderCellEventArgs(e.Graphics, cell, RenderParts.Border, e.CellBounds);
            PreRenderCell(this, a);
            if (a.Cancel) parts &= ~DataGridViewPaintParts.Border;
            if (parts == DataGridViewPaintParts.All) return;
            e.Paint(e.ClipBounds, parts);
            e.Handled = true;
        }
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public class Padding
    {
        public Padding() { }
        public Padding(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class Background
    {
        public Background() { }
        public Color Color1 { get; set; }
    }

    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Tbool AllowWrap { get; set; }
        public Font Font { get; set; }
        public Padding Padding { get; set; }
    }
    public class CellVisualStyles { public CellVisualStyle Default { get; } = new CellVisualStyle(); }
    public class ColumnHeaderVisualStyle { public Font Font { get; set; } }
    public class ColumnHeaderVisualStyles { public ColumnHeaderVisualStyle Default { get; } = new ColumnHeaderVisualStyle(); }

    public class TextRowVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Tbool AllowWrap { get; set; }
        public Background Background { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public Alignment ImageAlignment { get; set; }
        public ImageOverlay ImageOverlay { get; set; }
        public Padding ImagePadding { get; set; }
        public Padding Margin { get; set; }
        public Color TextColor { get; set; }
    }
    public class TextRowVisualStyles
    {
        public TextRowVisualStyle Default { get; } = new TextRowVisualStyle();
        public TextRowVisualStyle SelectedMouseOver { get; } = new TextRowVisualStyle();
    }

    public class DefaultVisualStyles
    {
        public TextRowVisualStyles CaptionStyles { get; } = new TextRowVisualStyles();
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();
        public ColumnHeaderVisualStyles ColumnHeaderStyles { get; } = new ColumnHeaderVisualStyles();
        public TextRowVisualStyles FooterStyles { get; } = new TextRowVisualStyles();
        public TextRowVisualStyles HeaderStyles { get; } = new TextRowVisualStyles();
        public TextRowVisualStyles TitleStyles { get; } = new TextRowVisualStyles();
    }
}
