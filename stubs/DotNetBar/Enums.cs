// Stand-in (stubs/) für DevComponents DotNetBar: Aufzählungen, nur die Werte, die der Code nennt.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum holds only some of the library's members, so numeric values may differ from
    /// DotNetBar's. Persist and compare them by name, not by integer.
    /// </summary>
    public enum eBarType { Toolbar, MenuBar }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, Etched, RaisedInner }
    public enum eButtonColor { Default, BlueWithBackground, OrangeWithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eCollapseDirection { LeftToRight, RightToLeft, TopToBottom }
    public enum eColorSchemePart { None, BarBackground, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText, TabItemBackground, TabItemBackground2 }
    public enum eCornerType { Inherit, Square, Rounded }
    public enum eDockSide { None, Top, Document }
    public enum eDotNetBarStyle { Office2007, Office2010, Office2013, OfficeMobile2014, StyleManagerControlled, Windows7 }
    public enum eDoubleClickBarBehavior { Normal }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eHorizontalItemsAlignment { Left, Right }
    public enum eHotTrackingStyle { Default, Image }
    public enum eImagePosition { Left, Top, Bottom }
    public enum eItemAlignment { Near, Center, Far }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Horizontal, Vertical }
    public enum eShortcut
    {
        None = 0, F2 = Keys.F2, F12 = Keys.F12,
        Ctrl1 = Keys.Control | Keys.D1, Ctrl2 = Keys.Control | Keys.D2, Ctrl5 = Keys.Control | Keys.D5,
        CtrlB = Keys.Control | Keys.B, CtrlE = Keys.Control | Keys.E, CtrlL = Keys.Control | Keys.L, CtrlR = Keys.Control | Keys.R,
        CtrlShiftB = Keys.Control | Keys.Shift | Keys.B, CtrlShiftD = Keys.Control | Keys.Shift | Keys.D,
        CtrlShiftI = Keys.Control | Keys.Shift | Keys.I, CtrlShiftU = Keys.Control | Keys.Shift | Keys.U
    }
    public enum eSplitterStyle { Office2007 }
    public enum eStyle { Office2010Blue, Office2010Silver, Office2010Black, Office2013, Office2016, VisualStudio2012Light, VisualStudio2012Dark, Windows7Blue }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eSuperTabStyle { Office2010Document, Office2010BackstageBlue }
    public enum eSymbolSet { Awesome, Material }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { Office2010BackstageBlue }
    public enum eTitleButtonAlignment { Left, Right }
    public enum eTooltipColor { Office2007, Gray, DarkGray }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eProgressItemType { Standard, Marquee }
}

namespace DevComponents.DotNetBar.Layout
{
    public enum eLayoutPosition { Default, Top }
    public enum eLayoutSizeType { Absolute, Percent }
}

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Blue }
}

namespace DevComponents.Editors
{
    public enum eTriggerType { ValueChanged, TextBoxLostFocus }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { NotSet, None, AllCells, Fill }
    public enum ColumnSortMode { Single, None }
    public enum KeyboardEditMode { EditOnKeyPress }
    public enum MouseEditMode { SingleClick }
    [Flags] public enum RenderParts { Nothing = 0, Background = 1, Border = 2, Content = 4, Whitespace = 8 }
    public enum RowDragBehavior { None, Move, GroupMove }
    public enum RowFocusMode { CellsOnly, LastRow }
    public enum RowHeaderVisibility { Always, Never }
    public enum SelectionGranularity { Cell, Row, RowWithCellHighlight }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, MiddleLeft, MiddleCenter, MiddleRight }
    public enum Tbool { NotSet, True, False }
    public enum ImageOverlay { NotSet, None }
}
