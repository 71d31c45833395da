namespace TortaVo
{
    public partial class MainView : DevComponents.DotNetBar.Office2007RibbonForm
    {
        void InitializeComponentPart10()
        {
            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.PaddingBottom = 3;
            this.labelItem5.PaddingLeft = 10;
            this.labelItem5.PaddingTop = 3;
            this.labelItem5.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem5.Text = "Auf Seitenbreite erweitern";
            this.btnTableResizeColumnEvenlyFitToPage.AutoCollapseOnClick = false;
            this.btnTableResizeColumnEvenlyFitToPage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnEvenlyFitToPage.Command = this.cmdTable;
            this.btnTableResizeColumnEvenlyFitToPage.Name = "btnTableResizeColumnEvenlyFitToPage";
            this.btnTableResizeColumnEvenlyFitToPage.Text = "Gleiche Spaltenbreiten";
            this.btnTableResizeColumnEvenlyFitToPage.Tooltip = "Selektierte Spalten werden so geändert, dass die gesamte Tabelle die Seitenbreite" +
                " einnimmt";
            this.btnTableResizeColumnZoomFitToPage.AutoCollapseOnClick = false;
            this.btnTableResizeColumnZoomFitToPage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnZoomFitToPage.Command = this.cmdTable;
            this.btnTableResizeColumnZoomFitToPage.Name = "btnTableResizeColumnZoomFitToPage";
            this.btnTableResizeColumnZoomFitToPage.Text = "Spaltenbreite skalieren";
            this.btnTableResizeColumnZoomFitToPage.Tooltip = "Die Breite der selektierten Spalten wird proportional so geändert, dass die gesam" +
                "te Tabelle die Seitenbreite einnimmt";
            this.labelItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.PaddingBottom = 3;
            this.labelItem4.PaddingLeft = 10;
            this.labelItem4.PaddingTop = 3;
            this.labelItem4.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem4.Text = "Individuell anpassen";
            this.btnTableResizeColumnFitToContent.AutoCollapseOnClick = false;
            this.btnTableResizeColumnFitToContent.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnFitToContent.Command = this.cmdTable;
            this.btnTableResizeColumnFitToContent.Name = "btnTableResizeColumnFitToContent";
            this.btnTableResizeColumnFitToContent.Text = "Spaltenbreite am Inhalt ausrichten";
            this.btnTableResizeColumnDecrease.AutoCollapseOnClick = false;
            this.btnTableResizeColumnDecrease.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnDecrease.Command = this.cmdTable;
            this.btnTableResizeColumnDecrease.Name = "btnTableResizeColumnDecrease";
            this.btnTableResizeColumnDecrease.Text = "Spalten verkleinern";
            this.btnTableResizeColumnDecrease.Tooltip = "Spalten werden";
            this.btnTableResizeColumnIncrease.AutoCollapseOnClick = false;
            this.btnTableResizeColumnIncrease.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnIncrease.Command = this.cmdTable;
            this.btnTableResizeColumnIncrease.Name = "btnTableResizeColumnIncrease";
            this.btnTableResizeColumnIncrease.Text = "Spalten vergrößern";
            this.btnTableResizeColumnFixWidth.AutoCollapseOnClick = false;
            this.btnTableResizeColumnFixWidth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnFixWidth.Command = this.cmdTable;
            this.btnTableResizeColumnFixWidth.Name = "btnTableResizeColumnFixWidth";
            this.btnTableResizeColumnFixWidth.Text = "Feste Spaltenbreite";
            this.btnTableResizeRow.AutoExpandOnClick = true;
            this.btnTableResizeRow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRow.Command = this.cmdTable;
            this.btnTableResizeRow.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeRow.Image")));
            this.btnTableResizeRow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTableResizeRow.Name = "btnTableResizeRow";
            this.btnTableResizeRow.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableResizeRow5,
            this.btnTableResizeRow7,
            this.btnTableResizeRow10,
            this.btnTableResizeRow15,
            this.btnTableResizeRow20,
            this.btnTableResizeRowDecrease,
            this.btnTableResizeRowIncrease,
            this.btnTableResizeRowAuto});
            this.btnTableResizeRow.Text = "Zeilenhöhe anpassen";
            this.btnTableResizeRow5.AutoCollapseOnClick = false;
            this.btnTableResizeRow5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRow5.Command = this.cmdTable;
            this.btnTableResizeRow5.CommandParameter = "5";
            this.btnTableResizeRow5.Name = "btnTableResizeRow5";
            this.btnTableResizeRow5.Text = "Mindesthöhe 5mm";
            this.btnTableResizeRow5.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRow7.AutoCollapseOnClick = false;
            this.btnTableResizeRow7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRow7.Command = this.cmdTable;
            this.btnTableResizeRow7.CommandParameter = "7";
            this.btnTableResizeRow7.Name = "btnTableResizeRow7";
            this.btnTableResizeRow7.Text = "Mindesthöhe 7mm";
            this.btnTableResizeRow7.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRow10.AutoCollapseOnClick = false;
            this.btnTableResizeRow10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRow10.Command = this.cmdTable;
            this.btnTableResizeRow10.CommandParameter = "10";
            this.btnTableResizeRow10.Name = "btnTableResizeRow10";
            this.btnTableResizeRow10.Text = "Mindesthöhe 10mm";
            this.btnTableResizeRow10.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRow15.AutoCollapseOnClick = false;
            this.btnTableResizeRow15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRow15.Command = this.cmdTable;
            this.btnTableResizeRow15.CommandParameter = "15";
            this.btnTableResizeRow15.Name = "btnTableResizeRow15";
            this.btnTableResizeRow15.Text = "Mindesthöhe 15mm";
            this.btnTableResizeRow15.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRow20.AutoCollapseOnClick = false;
            this.btnTableResizeRow20.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRow20.Command = this.cmdTable;
            this.btnTableResizeRow20.CommandParameter = "20";
            this.btnTableResizeRow20.Name = "btnTableResizeRow20";
            this.btnTableResizeRow20.Text = "Mindesthöhe 20mm";
            this.btnTableResizeRow20.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRow20.Visible = false;
            this.btnTableResizeRowDecrease.AutoCollapseOnClick = false;
            this.btnTableResizeRowDecrease.BeginGroup = true;
            this.btnTableResizeRowDecrease.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRowDecrease.Command = this.cmdTable;
            this.btnTableResizeRowDecrease.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeRowDecrease.Image")));
            this.btnTableResizeRowDecrease.Name = "btnTableResizeRowDecrease";
            this.btnTableResizeRowDecrease.Text = "Höhe verkleinern --";
            this.btnTableResizeRowDecrease.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRowIncrease.AutoCollapseOnClick = false;
            this.btnTableResizeRowIncrease.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRowIncrease.Command = this.cmdTable;
            this.btnTableResizeRowIncrease.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeRowIncrease.Image")));
            this.btnTableResizeRowIncrease.Name = "btnTableResizeRowIncrease";
            this.btnTableResizeRowIncrease.Text = "Höhe vergrößern ++";
            this.btnTableResizeRowIncrease.Tooltip = "Änderung nur auf die ausgewählten Zeilen anwenden";
            this.btnTableResizeRowAuto.AutoCollapseOnClick = false;
            this.btnTableResizeRowAuto.BeginGroup = true;
            this.btnTableResizeRowAuto.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRowAuto.Command = this.cmdTable;
            this.btnTableResizeRowAuto.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeRowAuto.Image")));
            this.btnTableResizeRowAuto.Name = "btnTableResizeRowAuto";
            this.btnTableResizeRowAuto.Text = "Höhe inhaltsabhängig";
            this.btnTableResizeRowAuto.Tooltip = "Die Zeilenhöhe paßt sich automatisch an den Inhalt an. Änderung nur auf die ausge" +
                "wählten Zeilen anwenden.";
            this.itemContainer44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer44.BeginGroup = true;
            this.itemContainer44.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer44.Name = "itemContainer44";
            this.itemContainer44.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableResizeRowEvenly,
            this.btnTableResizeColumnEvenly});
            this.itemContainer44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnTableResizeRowEvenly.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeRowEvenly.Command = this.cmdTable;
            this.btnTableResizeRowEvenly.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeRowEvenly.Image")));
            this.btnTableResizeRowEvenly.Name = "btnTableResizeRowEvenly";
            this.btnTableResizeRowEvenly.Text = "Zeilen verteilen";
            this.btnTableResizeColumnEvenly.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumnEvenly.Command = this.cmdTable;
            this.btnTableResizeColumnEvenly.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeColumnEvenly.Image")));
            this.btnTableResizeColumnEvenly.Name = "btnTableResizeColumnEvenly";
            this.btnTableResizeColumnEvenly.Text = "Spalten verteilen";
            this.rbarToolsTableMergeSplit.AutoOverflowEnabled = true;
            this.rbarToolsTableMergeSplit.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableMergeSplit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableMergeSplit.ContainerControlProcessDialogKey = true;
            this.rbarToolsTableMergeSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsTableMergeSplit.DragDropSupport = true;
            this.rbarToolsTableMergeSplit.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer24});
            this.rbarToolsTableMergeSplit.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsTableMergeSplit.Location = new System.Drawing.Point(269, 0);
            this.rbarToolsTableMergeSplit.Name = "rbarToolsTableMergeSplit";
            this.rbarToolsTableMergeSplit.Size = new System.Drawing.Size(121, 100);
            this.rbarToolsTableMergeSplit.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.rbarToolsTableMergeSplit.TabIndex = 26;
            this.rbarToolsTableMergeSplit.Text = "Zusammenführen";
            this.rbarToolsTableMergeSplit.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableMergeSplit.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer24.Name = "itemContainer24";
            this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableMergeCells,
            this.btnTableSplitCells,
            this.btnTableSplit});
            this.itemContainer24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnTableMergeCells.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableMergeCells.Command = this.cmdTable;
            this.btnTableMergeCells.Image = ((System.Drawing.Image)(resources.GetObject("btnTableMergeCells.Image")));
            this.btnTableMergeCells.Name = "btnTableMergeCells";
            this.btnTableMergeCells.Text = "Zellen verbinden";
            this.btnTableSplitCells.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableSplitCells.Command = this.cmdTable;
            this.btnTableSplitCells.Image = ((System.Drawing.Image)(resources.GetObject("btnTableSplitCells.Image")));
            this.btnTableSplitCells.Name = "btnTableSplitCells";
            this.btnTableSplitCells.Text = "Zellen teilen";
            this.btnTableSplit.AutoExpandOnClick = true;
            this.btnTableSplit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableSplit.Command = this.cmdTable;
            this.btnTableSplit.Image = ((System.Drawing.Image)(resources.GetObject("btnTableSplit.Image")));
            this.btnTableSplit.Name = "btnTableSplit";
            this.btnTableSplit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableSplitAbove,
            this.btnTableSplitBelow});
            this.btnTableSplit.SubItemsExpandWidth = 14;
            this.btnTableSplit.Text = "Tabelle teilen";
            this.btnTableSplitAbove.Command = this.cmdTable;
            this.btnTableSplitAbove.Image = ((System.Drawing.Image)(resources.GetObject("btnTableSplitAbove.Image")));
            this.btnTableSplitAbove.Name = "btnTableSplitAbove";
            this.btnTableSplitAbove.Text = "Darüber";
            this.btnTableSplitBelow.Command = this.cmdTable;
            this.btnTableSplitBelow.Image = ((System.Drawing.Image)(resources.GetObject("btnTableSplitBelow.Image")));
            this.btnTableSplitBelow.Name = "btnTableSplitBelow";
            this.btnTableSplitBelow.Text = "Darunter";
            this.rbarToolsTableRowsColumns.AutoOverflowEnabled = true;
            this.rbarToolsTableRowsColumns.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableRowsColumns.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableRowsColumns.ContainerControlProcessDialogKey = true;
            this.rbarToolsTableRowsColumns.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsTableRowsColumns.DragDropSupport = true;
            this.rbarToolsTableRowsColumns.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableDelete,
            this.btnTableInsert});
            this.rbarToolsTableRowsColumns.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsTableRowsColumns.Location = new System.Drawing.Point(154, 0);
            this.rbarToolsTableRowsColumns.Name = "rbarToolsTableRowsColumns";
            this.rbarToolsTableRowsColumns.Size = new System.Drawing.Size(115, 100);
            this.rbarToolsTableRowsColumns.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.rbarToolsTableRowsColumns.TabIndex = 25;
            this.rbarToolsTableRowsColumns.Text = "Zeilen && Spalten";
            this.rbarToolsTableRowsColumns.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableRowsColumns.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnTableDelete.AutoExpandOnClick = true;
            this.btnTableDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableDelete.Command = this.cmdTable;
            this.btnTableDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTableDelete.Image")));
            this.btnTableDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTableDelete.Name = "btnTableDelete";
            this.btnTableDelete.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableDeleteCell,
            this.btnTableDeleteRow,
            this.btnTableDeleteColumn,
            this.btnTableDeleteComplete});
            this.btnTableDelete.SubItemsExpandWidth = 14;
            this.btnTableDelete.Text = "Löschen";
            this.btnTableDeleteCell.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableDeleteCell.Command = this.cmdTable;
            this.btnTableDeleteCell.Image = ((System.Drawing.Image)(resources.GetObject("btnTableDeleteCell.Image")));
            this.btnTableDeleteCell.Name = "btnTableDeleteCell";
            this.btnTableDeleteCell.Text = "Zelle löschen";
            this.btnTableDeleteCell.Visible = false;
            this.btnTableDeleteRow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableDeleteRow.Command = this.cmdTable;
            this.btnTableDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnTableDeleteRow.Image")));
            this.btnTableDeleteRow.Name = "btnTableDeleteRow";
            this.btnTableDeleteRow.SubItemsExpandWidth = 14;
            this.btnTableDeleteRow.Text = "Zeile löschen";
            this.btnTableDeleteColumn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableDeleteColumn.Command = this.cmdTable;
            this.btnTableDeleteColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTableDeleteColumn.Image")));
            this.btnTableDeleteColumn.Name = "btnTableDeleteColumn";
            this.btnTableDeleteColumn.Text = "Spalte löschen";
            this.btnTableDeleteComplete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableDeleteComplete.Command = this.cmdTable;
            this.btnTableDeleteComplete.Image = ((System.Drawing.Image)(resources.GetObject("btnTableDeleteComplete.Image")));
            this.btnTableDeleteComplete.Name = "btnTableDeleteComplete";
            this.btnTableDeleteComplete.Text = "Tabelle löschen";
            this.btnTableInsert.AutoExpandOnClick = true;
            this.btnTableInsert.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableInsert.Command = this.cmdTable;
            this.btnTableInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnTableInsert.Image")));
            this.btnTableInsert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTableInsert.Name = "btnTableInsert";
            this.btnTableInsert.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableInsertRowAbove,
            this.btnTableInsertRowBelow,
            this.btnTableInsertColumnLeft,
            this.btnTableInsertColumnRight});
            this.btnTableInsert.SubItemsExpandWidth = 14;
            this.btnTableInsert.Text = "Einfügen";
            this.btnTableInsertRowAbove.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableInsertRowAbove.Command = this.cmdTable;
            this.btnTableInsertRowAbove.Image = ((System.Drawing.Image)(resources.GetObject("btnTableInsertRowAbove.Image")));
            this.btnTableInsertRowAbove.Name = "btnTableInsertRowAbove";
            this.btnTableInsertRowAbove.Text = "Zeile oberhalb einfügen";
            this.btnTableInsertRowBelow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableInsertRowBelow.Command = this.cmdTable;
            this.btnTableInsertRowBelow.Image = ((System.Drawing.Image)(resources.GetObject("btnTableInsertRowBelow.Image")));
            this.btnTableInsertRowBelow.Name = "btnTableInsertRowBelow";
            this.btnTableInsertRowBelow.Text = "Zeile unterhalb einfügen";
            this.btnTableInsertColumnLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableInsertColumnLeft.Command = this.cmdTable;
            this.btnTableInsertColumnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnTableInsertColumnLeft.Image")));
            this.btnTableInsertColumnLeft.Name = "btnTableInsertColumnLeft";
            this.btnTableInsertColumnLeft.Text = "Spalte links einfügen";
            this.btnTableInsertColumnRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableInsertColumnRight.Command = this.cmdTable;
            this.btnTableInsertColumnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnTableInsertColumnRight.Image")));
            this.btnTableInsertColumnRight.Name = "btnTableInsertColumnRight";
            this.btnTableInsertColumnRight.SubItemsExpandWidth = 14;
            this.btnTableInsertColumnRight.Text = "Spalte rechts einfügen";
            this.rbarToolsTableShow.AutoOverflowEnabled = true;
            this.rbarToolsTableShow.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableShow.ContainerControlProcessDialogKey = true;
            this.rbarToolsTableShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsTableShow.DragDropSupport = true;
            this.rbarToolsTableShow.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer17});
            this.rbarToolsTableShow.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsTableShow.Location = new System.Drawing.Point(3, 0);
            this.rbarToolsTableShow.Name = "rbarToolsTableShow";
            this.rbarToolsTableShow.Size = new System.Drawing.Size(151, 100);
            this.rbarToolsTableShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.rbarToolsTableShow.TabIndex = 24;
            this.rbarToolsTableShow.Text = "Tabelle";
            this.rbarToolsTableShow.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableShow.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer17.Name = "itemContainer17";
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableShowSelect,
            this.btnTableShowTableDialog,
            this.btnTableShowGrid});
            this.itemContainer17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnTableShowSelect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowSelect.Command = this.cmdTable;
            this.btnTableShowSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowSelect.Image")));
            this.btnTableShowSelect.Name = "btnTableShowSelect";
            this.btnTableShowSelect.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableShowSelectCell,
            this.btnTableShowSelectColumn,
            this.btnTableShowSelectRow,
            this.btnTableShowSelectComplete});
            this.btnTableShowSelect.Text = "Auswählen";
            this.btnTableShowSelectCell.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowSelectCell.Command = this.cmdTable;
            this.btnTableShowSelectCell.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowSelectCell.Image")));
            this.btnTableShowSelectCell.Name = "btnTableShowSelectCell";
            this.btnTableShowSelectCell.Text = "Zelle";
            this.btnTableShowSelectColumn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowSelectColumn.Command = this.cmdTable;
            this.btnTableShowSelectColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowSelectColumn.Image")));
            this.btnTableShowSelectColumn.Name = "btnTableShowSelectColumn";
            this.btnTableShowSelectColumn.Text = "Spalte";
            this.btnTableShowSelectRow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowSelectRow.Command = this.cmdTable;
            this.btnTableShowSelectRow.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowSelectRow.Image")));
            this.btnTableShowSelectRow.Name = "btnTableShowSelectRow";
            this.btnTableShowSelectRow.Text = "Zeile";
            this.btnTableShowSelectComplete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowSelectComplete.Command = this.cmdTable;
            this.btnTableShowSelectComplete.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowSelectComplete.Image")));
            this.btnTableShowSelectComplete.Name = "btnTableShowSelectComplete";
            this.btnTableShowSelectComplete.Text = "Tabelle";
            this.btnTableShowTableDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowTableDialog.Command = this.cmdTable;
            this.btnTableShowTableDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowTableDialog.Image")));
            this.btnTableShowTableDialog.Name = "btnTableShowTableDialog";
            this.btnTableShowTableDialog.Text = "Eigenschaften";
            this.btnTableShowGrid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableShowGrid.Command = this.cmdTable;
            this.btnTableShowGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnTableShowGrid.Image")));
            this.btnTableShowGrid.Name = "btnTableShowGrid";
            this.btnTableShowGrid.Text = "Gitternetzlinien zeigen";
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ribbonPanel4.Controls.Add(this.ribbonPanel12);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(1374, 157);
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            this.ribbonPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ribbonPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel12.Location = new System.Drawing.Point(3, 0);
            this.ribbonPanel12.Name = "ribbonPanel12";
            this.ribbonPanel12.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel12.Size = new System.Drawing.Size(1368, 154);
            this.ribbonPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel12.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel12.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel12.TabIndex = 5;
            this.btnApplication.AutoExpandOnClick = true;
            this.btnApplication.CanCustomize = false;
            this.btnApplication.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnApplication.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication.Image")));
            this.btnApplication.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnApplication.ImagePaddingHorizontal = 0;
            this.btnApplication.ImagePaddingVertical = 0;
            this.btnApplication.Name = "btnApplication";
            this.btnApplication.ShowSubItems = false;
            this.btnApplication.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.btnApplication.Text = "Projekt";
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.galleryRecentFiles});
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnApplicationProjektNew,
            this.btnApplicationProjektOpen,
            this.btnApplicationProjectClose,
            this.btnApplicationProjektSave,
            this.btnApplicationProjektSaveAs,
            this.btnApplicationProjektPrintPreview,
            this.btnApplicationProjektPrint});
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnApplicationProjektNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektNew.Command = this.cmdMain;
            this.btnApplicationProjektNew.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektNew.Image")));
            this.btnApplicationProjektNew.Name = "btnApplicationProjektNew";
            this.btnApplicationProjektNew.SubItemsExpandWidth = 24;
            this.btnApplicationProjektNew.Text = "&Neu";
            this.btnApplicationProjektOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektOpen.Command = this.cmdMain;
            this.btnApplicationProjektOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektOpen.Image")));
            this.btnApplicationProjektOpen.Name = "btnApplicationProjektOpen";
            this.btnApplicationProjektOpen.SubItemsExpandWidth = 24;
            this.btnApplicationProjektOpen.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\Office2007.PNG.AlphaBlended\\32x32\\s032_Open.png";
            this.btnApplicationProjektOpen.Text = "&Öffnen";
            this.btnApplicationProjectClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjectClose.Command = this.cmdMain;
            this.btnApplicationProjectClose.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjectClose.Image")));
            this.btnApplicationProjectClose.Name = "btnApplicationProjectClose";
            this.btnApplicationProjectClose.SubItemsExpandWidth = 24;
            this.btnApplicationProjectClose.Tag = "";
            this.btnApplicationProjectClose.Text = "Schliessen";
            this.btnApplicationProjectClose.Visible = false;
            this.btnApplicationProjektSave.BeginGroup = true;
            this.btnApplicationProjektSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektSave.Command = this.cmdMain;
            this.btnApplicationProjektSave.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektSave.Image")));
            this.btnApplicationProjektSave.Name = "btnApplicationProjektSave";
            this.btnApplicationProjektSave.SubItemsExpandWidth = 24;
            this.btnApplicationProjektSave.Tag = "";
            this.btnApplicationProjektSave.Text = "&Speichern";
            this.btnApplicationProjektSaveAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektSaveAs.Command = this.cmdMain;
            this.btnApplicationProjektSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektSaveAs.Image")));
            this.btnApplicationProjektSaveAs.Name = "btnApplicationProjektSaveAs";
            this.btnApplicationProjektSaveAs.SubItemsExpandWidth = 24;
            this.btnApplicationProjektSaveAs.Text = "Speichern als";
            this.btnApplicationProjektPrintPreview.BeginGroup = true;
            this.btnApplicationProjektPrintPreview.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektPrintPreview.Command = this.cmdMain;
            this.btnApplicationProjektPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektPrintPreview.Image")));
            this.btnApplicationProjektPrintPreview.Name = "btnApplicationProjektPrintPreview";
            this.btnApplicationProjektPrintPreview.SubItemsExpandWidth = 24;
            this.btnApplicationProjektPrintPreview.Text = "Druckvorschau";
            this.btnApplicationProjektPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektPrint.Command = this.cmdMain;
            this.btnApplicationProjektPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektPrint.Image")));
            this.btnApplicationProjektPrint.Name = "btnApplicationProjektPrint";
            this.btnApplicationProjektPrint.SubItemsExpandWidth = 24;
            this.btnApplicationProjektPrint.Text = "Drucken";
            this.galleryRecentFiles.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryRecentFiles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryRecentFiles.DefaultSize = new System.Drawing.Size(200, 58);
            this.galleryRecentFiles.EnableGalleryPopup = false;
            this.galleryRecentFiles.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryRecentFiles.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryRecentFiles.MultiLine = false;
            this.galleryRecentFiles.Name = "galleryRecentFiles";
            this.galleryRecentFiles.PopupUsesStandardScrollbars = false;
            this.galleryRecentFiles.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem9,
            this.labelItem8});
            this.galleryRecentFiles.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "buttonItem9";
            this.labelItem8.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem8.CanCustomize = false;
            this.labelItem8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 2;
            this.labelItem8.PaddingLeft = 3;
            this.labelItem8.PaddingTop = 2;
            this.labelItem8.Stretch = true;
            this.labelItem8.Text = "Recentfiles";
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnApplicationProjektOptions,
            this.btnApplicationClose});
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnApplicationProjektOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationProjektOptions.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnApplicationProjektOptions.Command = this.cmdMain;
            this.btnApplicationProjektOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationProjektOptions.Image")));
            this.btnApplicationProjektOptions.Name = "btnApplicationProjektOptions";
            this.btnApplicationProjektOptions.SubItemsExpandWidth = 24;
            this.btnApplicationProjektOptions.Text = "Einstellungen";
            this.btnApplicationClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnApplicationClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnApplicationClose.Command = this.cmdMain;
            this.btnApplicationClose.Image = ((System.Drawing.Image)(resources.GetObject("btnApplicationClose.Image")));
            this.btnApplicationClose.Name = "btnApplicationClose";
            this.btnApplicationClose.SubItemsExpandWidth = 24;
            this.btnApplicationClose.Text = "Beenden";
            // 
            // rtabStart
            // 
            this.rtabStart.Name = "rtabStart";
            this.rtabStart.Panel = this.rpanStart;
            this.rtabStart.Text = "Start";
            this.rtabInsert.Checked = true;
            this.rtabInsert.Name = "rtabInsert";
            this.rtabInsert.Panel = this.rpanInsert;
            this.rtabInsert.Text = "Einfügen";
            this.rtabInsert.Visible = false;
            this.rtabPageLayout.Name = "rtabPageLayout";
            this.rtabPageLayout.Panel = this.rpanPageLayout;
            this.rtabPageLayout.Text = "Seitenlayout";
            this.rtabPageLayout.Visible = false;
            this.rtabTextChecker.Name = "rtabTextChecker";
            this.rtabTextChecker.Panel = this.rpanTextChecker;
            this.rtabTextChecker.Text = "Überprüfen";
            this.rtabTextChecker.Visible = false;
            this.rtabView.Name = "rtabView";
            this.rtabView.Panel = this.rpanView;
            this.rtabView.Text = "Ansicht";
            this.rtabView.Visible = false;
            this.rtabToolsTable.Group = this.rtabGroupTable;
            this.rtabToolsTable.Name = "rtabToolsTable";
            this.rtabToolsTable.Panel = this.ribbonPanel6;
            this.rtabToolsTable.Text = "Layout";
            // 
            // rtabGroupTable
            // 
            this.rtabGroupTable.GroupTitle = "Tabelle";
            this.rtabGroupTable.Name = "rtabGroupTable";
            this.rtabGroupTable.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
            this.rtabGroupTable.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
            this.rtabGroupTable.Style.BackColorGradientAngle = 90;
            this.rtabGroupTable.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupTable.Style.BorderBottomWidth = 1;
            this.rtabGroupTable.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.rtabGroupTable.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupTable.Style.BorderLeftWidth = 1;
            this.rtabGroupTable.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupTable.Style.BorderRightWidth = 1;
            this.rtabGroupTable.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupTable.Style.BorderTopWidth = 1;
            this.rtabGroupTable.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rtabGroupTable.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rtabGroupTable.Style.TextColor = System.Drawing.Color.White;
            this.rtabGroupTable.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.rtabGroupTable.Style.TextShadowColor = System.Drawing.Color.Black;
            this.rtabGroupTable.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // rtabToolsFrame
            // 
            this.rtabToolsFrame.Group = this.rtabGroupFrame;
            this.rtabToolsFrame.Name = "rtabToolsFrame";
            this.rtabToolsFrame.Panel = this.ribbonPanel11;
            this.rtabToolsFrame.Text = "Format";
            this.rtabGroupFrame.GroupTitle = "Bild";
            this.rtabGroupFrame.Name = "rtabGroupFrame";
            this.rtabGroupFrame.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
            this.rtabGroupFrame.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
            this.rtabGroupFrame.Style.BackColorGradientAngle = 90;
            this.rtabGroupFrame.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupFrame.Style.BorderBottomWidth = 1;
            this.rtabGroupFrame.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.rtabGroupFrame.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupFrame.Style.BorderLeftWidth = 1;
            this.rtabGroupFrame.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupFrame.Style.BorderRightWidth = 1;
            this.rtabGroupFrame.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupFrame.Style.BorderTopWidth = 1;
            this.rtabGroupFrame.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rtabGroupFrame.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rtabGroupFrame.Style.TextColor = System.Drawing.Color.White;
            this.rtabGroupFrame.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.rtabGroupFrame.Style.TextShadowColor = System.Drawing.Color.Black;
            this.rtabGroupFrame.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // rtabToolsHeaderFooter
            // 
            this.rtabToolsHeaderFooter.Group = this.rtabGroupHeaderFooter;
            this.rtabToolsHeaderFooter.Name = "rtabToolsHeaderFooter";
            this.rtabToolsHeaderFooter.Panel = this.ribbonPanel8;
            this.rtabToolsHeaderFooter.Text = "Entwurf";
            this.rtabGroupHeaderFooter.GroupTitle = "Kopfzeile";
            this.rtabGroupHeaderFooter.Name = "rtabGroupHeaderFooter";
            this.rtabGroupHeaderFooter.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
            this.rtabGroupHeaderFooter.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
            this.rtabGroupHeaderFooter.Style.BackColorGradientAngle = 90;
            this.rtabGroupHeaderFooter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupHeaderFooter.Style.BorderBottomWidth = 1;
            this.rtabGroupHeaderFooter.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.rtabGroupHeaderFooter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupHeaderFooter.Style.BorderLeftWidth = 1;
            this.rtabGroupHeaderFooter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupHeaderFooter.Style.BorderRightWidth = 1;
            this.rtabGroupHeaderFooter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupHeaderFooter.Style.BorderTopWidth = 1;
            this.rtabGroupHeaderFooter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rtabGroupHeaderFooter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rtabGroupHeaderFooter.Style.TextColor = System.Drawing.Color.White;
            this.rtabGroupHeaderFooter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.rtabGroupHeaderFooter.Style.TextShadowColor = System.Drawing.Color.Black;
            this.rtabGroupHeaderFooter.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // rtabExerciseEditor
            // 
            this.rtabExerciseEditor.Group = this.rtabGroupExercise;
            this.rtabExerciseEditor.Name = "rtabExerciseEditor";
            this.rtabExerciseEditor.Panel = this.rpanExerciseEditor;
            this.rtabExerciseEditor.Text = "Editor";
            this.rtabGroupExercise.GroupTitle = "Aufgabe";
            this.rtabGroupExercise.Name = "rtabGroupExercise";
            this.rtabGroupExercise.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
            this.rtabGroupExercise.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
            this.rtabGroupExercise.Style.BackColorGradientAngle = 90;
            this.rtabGroupExercise.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupExercise.Style.BorderBottomWidth = 1;
            this.rtabGroupExercise.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.rtabGroupExercise.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupExercise.Style.BorderLeftWidth = 1;
            this.rtabGroupExercise.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupExercise.Style.BorderRightWidth = 1;
            this.rtabGroupExercise.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rtabGroupExercise.Style.BorderTopWidth = 1;
            this.rtabGroupExercise.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rtabGroupExercise.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rtabGroupExercise.Style.TextColor = System.Drawing.Color.White;
            this.rtabGroupExercise.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.rtabGroupExercise.Style.TextShadowColor = System.Drawing.Color.Black;
            this.rtabGroupExercise.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // rtabExerciseTemplates
            // 
            this.rtabExerciseTemplates.Group = this.rtabGroupExercise;
            this.rtabExerciseTemplates.Name = "rtabExerciseTemplates";
            this.rtabExerciseTemplates.Panel = this.rpanExerciseTemplates;
            this.rtabExerciseTemplates.Text = "Vorlagen";
            this.rtabExerciseTemplates.Visible = false;
            this.btnMainSize.AutoExpandOnClick = true;
            this.btnMainSize.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnMainSize.Name = "btnMainSize";
            this.btnMainSize.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMainSizeMaximized,
            this.btnMainSizeNormal,
            this.btnMainSize1000x800,
            this.btnMainSize1140x460,
            this.btnMainSize1280x720,
            this.btnMainSize1600x960,
            this.btnMainSize1920x1080});
            this.btnMainSize.Text = "Size";
            this.btnMainSize.Visible = false;
            this.btnMainSizeMaximized.AutoCheckOnClick = true;
            this.btnMainSizeMaximized.Checked = true;
            this.btnMainSizeMaximized.Command = this.cmdMain;
            this.btnMainSizeMaximized.Name = "btnMainSizeMaximized";
            this.btnMainSizeMaximized.OptionGroup = "MainSize";
            this.btnMainSizeMaximized.Text = "Maximiert";
            this.btnMainSizeNormal.AutoCheckOnClick = true;
            this.btnMainSizeNormal.Command = this.cmdMain;
            this.btnMainSizeNormal.Name = "btnMainSizeNormal";
            this.btnMainSizeNormal.OptionGroup = "MainSize";
            this.btnMainSizeNormal.Text = "Normal";
            this.btnMainSize1000x800.AutoCheckOnClick = true;
            this.btnMainSize1000x800.Command = this.cmdMain;
            this.btnMainSize1000x800.Name = "btnMainSize1000x800";
            this.btnMainSize1000x800.OptionGroup = "MainSize";
            this.btnMainSize1000x800.Text = "1000 x 800";
            this.btnMainSize1140x460.AutoCheckOnClick = true;
            this.btnMainSize1140x460.Command = this.cmdMain;
            this.btnMainSize1140x460.Name = "btnMainSize1140x460";
            this.btnMainSize1140x460.OptionGroup = "MainSize";
            this.btnMainSize1140x460.Text = "1140 x 460";
            this.btnMainSize1280x720.AutoCheckOnClick = true;
            this.btnMainSize1280x720.Command = this.cmdMain;
            this.btnMainSize1280x720.Name = "btnMainSize1280x720";
            this.btnMainSize1280x720.OptionGroup = "MainSize";
            this.btnMainSize1280x720.Text = "1280 x 720";
            this.btnMainSize1600x960.AutoCheckOnClick = true;
            this.btnMainSize1600x960.Command = this.cmdMain;
            this.btnMainSize1600x960.Name = "btnMainSize1600x960";
            this.btnMainSize1600x960.OptionGroup = "MainSize";
            this.btnMainSize1600x960.Text = "1600 x 960";

        }
    }
}
