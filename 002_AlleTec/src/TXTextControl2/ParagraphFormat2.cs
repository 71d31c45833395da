/*
 * Carries a set of paragraph attributes between a TX Text Control editor and the rest of the
 * program, each nullable so that null means "not set" or "not the same across the selection".
 * ReadFormat fills an instance from the editor's current selection, and Apply writes the
 * attributes that hold a value back to the selection, or to the editor itself when there is none.
 * InputFormat2ParagraphFormat builds a library ParagraphFormat straight from an InputFormat2
 * without going through this class's properties. Absolute and relative line spacing share state:
 * setting either one clears the other, so at most one holds a value, and the order of assignment
 * decides which one survives.
 */
using System;
using System.Drawing;
using System.Linq;
using TXTextControl;

namespace AlleTec.TXTextControl2
{
	/// <summary>
	/// Represents the paragraph format.
	/// </summary>
	[Serializable]
	public class ParagraphFormat2 {

		#region "Instance variables"

		/// <summary>
		/// Backing fields for the two line spacing properties, kept so that each setter can clear
		/// the other; at most one of them is non-null after any setter runs.
		/// </summary>
		private int? _absoluteLineSpacing = null;
		private int? _lineSpacing = null;

		#endregion

		#region "Constructors and static members"

		/// <summary>
		/// Leaves every attribute null, which Apply treats as "leave unset" for each one.
		/// </summary>
		public ParagraphFormat2() {

		}

		/// <summary>
		/// Read the paragraph formatting of the selection, as determined by the TXTextControl editor component.
		/// </summary>
		/// <param name="editor">The editor.</param>
		/// <returns></returns>
		public static ParagraphFormat2 ReadFormat(TXTextControl.TextControl editor) {

			TXTextControl.Selection selection = editor.Selection;

			ParagraphFormat2 result = new ParagraphFormat2();

			// An exception from the editor stops reading at the attribute that threw; it is passed
			// to ShowMessage.Error and the partly filled result is still returned, with all later
			// attributes left null.
			try {

				// Each attribute is copied only when IsCommonValueSelected reports one shared
				// value across the selection, otherwise it stays null; a selection covering one
				// left-aligned and one centered paragraph gives a null Alignment. Absolute spacing
				// goes first because of its coupling with LineSpacing.
				result.AbsoluteLineSpacing = selection.IsCommonValueSelected(ParagraphFormat.Attribute.AbsoluteLineSpacing) ? selection.ParagraphFormat.AbsoluteLineSpacing : (int?)null;
				result.Alignment = selection.IsCommonValueSelected(ParagraphFormat.Attribute.Alignment) ? selection.ParagraphFormat.Alignment : (HorizontalAlignment?)null;
				result.BackColor = selection.IsCommonValueSelected(ParagraphFormat.Attribute.BackColor) ? selection.ParagraphFormat.BackColor : (Color?)null;
				result.BottomDistance = selection.IsCommonValueSelected(ParagraphFormat.Attribute.BottomDistance) ? selection.ParagraphFormat.BottomDistance : (int?)null;
				result.Direction = selection.IsCommonValueSelected(ParagraphFormat.Attribute.Direction) ? selection.ParagraphFormat.Direction : (Direction?)null;
				result.Frame = selection.IsCommonValueSelected(ParagraphFormat.Attribute.Frame) ? selection.ParagraphFormat.Frame : (Frame?)null;
				result.FrameDistance = selection.IsCommonValueSelected(ParagraphFormat.Attribute.FrameDistance) ? selection.ParagraphFormat.FrameDistance : (int?)null;
				result.FrameLineColor = selection.IsCommonValueSelected(ParagraphFormat.Attribute.FrameLineColor) ? selection.ParagraphFormat.FrameLineColor : (Color?)null;
				result.FrameLineWidth = selection.IsCommonValueSelected(ParagraphFormat.Attribute.FrameLineWidth) ? selection.ParagraphFormat.FrameLineWidth : (int?)null;
				result.FrameStyle = selection.IsCommonValueSelected(ParagraphFormat.Attribute.FrameStyle) ? selection.ParagraphFormat.FrameStyle : (FrameStyle?)null;
				result.HangingIndent = selection.IsCommonValueSelected(ParagraphFormat.Attribute.HangingIndent) ? selection.ParagraphFormat.HangingIndent : (int?)null;
				result.Justification = selection.IsCommonValueSelected(ParagraphFormat.Attribute.Justification) ? selection.ParagraphFormat.Justification : (Justification?)null;
				result.KeepLinesTogether = selection.IsCommonValueSelected(ParagraphFormat.Attribute.KeepLinesTogether) ? selection.ParagraphFormat.KeepLinesTogether : (bool?)null;
				result.KeepWithNext = selection.IsCommonValueSelected(ParagraphFormat.Attribute.KeepWithNext) ? selection.ParagraphFormat.KeepWithNext : (bool?)null;
				result.LeftIndent = selection.IsCommonValueSelected(ParagraphFormat.Attribute.LeftIndent) ? selection.ParagraphFormat.LeftIndent : (int?)null;
				// The LineSpacing setter clears AbsoluteLineSpacing even when it is given null.
				// It is therefore only set when no absolute spacing was read earlier in this
				// method, so that an absolute spacing read above is kept.
				if (result.AbsoluteLineSpacing == null) result.LineSpacing = selection.IsCommonValueSelected(ParagraphFormat.Attribute.LineSpacing) ? selection.ParagraphFormat.LineSpacing : (int?)null;
				result.PageBreakBefore = selection.IsCommonValueSelected(ParagraphFormat.Attribute.PageBreakBefore) ? selection.ParagraphFormat.PageBreakBefore : (bool?)null;
				result.RightIndent = selection.IsCommonValueSelected(ParagraphFormat.Attribute.RightIndent) ? selection.ParagraphFormat.RightIndent : (int?)null;
				// The tab arrays are reference types, so they need no nullable cast and are simply
				// left null when the selection's paragraphs differ.
				result.TabPositions = selection.IsCommonValueSelected(ParagraphFormat.Attribute.TabPositions) ? selection.ParagraphFormat.TabPositions : null;
				result.TabTypes = selection.IsCommonValueSelected(ParagraphFormat.Attribute.TabTypes) ? selection.ParagraphFormat.TabTypes : null;
				result.TopDistance = selection.IsCommonValueSelected(ParagraphFormat.Attribute.TopDistance) ? selection.ParagraphFormat.TopDistance : (int?)null;
				result.WidowOrphanLines = selection.IsCommonValueSelected(ParagraphFormat.Attribute.WidowOrphanLines) ? selection.ParagraphFormat.WidowOrphanLines : (int?)null;

			} catch (Exception ex) {

				ShowMessage.Error(ex);
			}

			//Return success.
			return result;
		}

		/// <summary>
		/// Converts the input format into a paragraph format
		/// </summary>
		/// <param name="inputFormat"></param>
		/// <returns></returns>
		public static ParagraphFormat InputFormat2ParagraphFormat(InputFormat2 inputFormat) {

			ParagraphFormat format = new ParagraphFormat();

			// The checks run in this order and a later true flag overwrites an earlier one, so if
			// both Centered and Justified are true the result is Justify; if none is true,
			// Alignment keeps the ParagraphFormat default.
			if (inputFormat.LeftAligned.Value) format.Alignment = HorizontalAlignment.Left;
			if (inputFormat.Centered.Value) format.Alignment = HorizontalAlignment.Center;
			if (inputFormat.RightAligned.Value) format.Alignment = HorizontalAlignment.Right;
			if (inputFormat.Justified.Value) format.Alignment = HorizontalAlignment.Justify;

			// Each of these nullable inputs must hold a value, because reading Value on an empty
			// nullable throws InvalidOperationException. The spacing goes straight to the library
			// object, so the minimum applied by this class's LineSpacing setter plays no part
			// here.
			format.TopDistance = inputFormat.TopDistance.Value;
			format.BottomDistance = inputFormat.BottomDistance.Value;
			format.LineSpacing = inputFormat.LineSpacing.Value;
			format.LeftIndent = inputFormat.LeftIndent.Value;
			format.RightIndent = inputFormat.RightIndent.Value;

			return format;
		}

		#endregion

		#region "Specific paragraph formatting attributes"

		/// <summary>
		/// Absolute line spacing; setting it, even to null, discards any relative LineSpacing.
		/// </summary>
		public int? AbsoluteLineSpacing {
			get { return _absoluteLineSpacing; }
			set { 
				if (value.HasValue) {
					// A value of 10 becomes 20 and 240 stays 240; null passes through unchanged.
					value = Math.Max(20, value.Value);							//Enforce a minimum value of 20.
				}
				_absoluteLineSpacing = value;
				// Cleared on every set, so assigning null here also erases a LineSpacing read or
				// set earlier.
				_lineSpacing = null;
			}
		}
		public HorizontalAlignment? Alignment { get; set; } = null;
		public Color? BackColor { get; set; } = null;
		public int? BottomDistance { get; set; } = null;
		public Direction? Direction { get; set; } = null;
		public Frame? Frame { get; set; } = null;
		public FrameStyle? FrameStyle { get; set; } = null;
		public Color? FrameLineColor { get; set; } = null;
		public int? FrameDistance { get; set; } = null;
		public int? FrameLineWidth { get; set; } = null;
		public int? HangingIndent { get; set; } = null;
		public Justification? Justification { get; set; } = null;
		public bool? KeepLinesTogether { get; set; } = null;
		public bool? KeepWithNext { get; set; } = null;
		public int? LeftIndent { get; set; } = null;
		/// <summary>
		/// Relative line spacing; setting it, even to null, discards any AbsoluteLineSpacing.
		/// </summary>
		public int? LineSpacing {
			get { return _lineSpacing; }
			set {
				if (value.HasValue) {
					// A value of 80 becomes 100 and 150 stays 150; null passes through unchanged.
					value = Math.Max(100, value.Value);							//Enforce a minimum value of 100.
				}
				_lineSpacing = value;
				// Cleared on every set, which is why ReadFormat guards this assignment when an
				// absolute spacing was read.
				_absoluteLineSpacing = null;
			}
		}
		public bool? PageBreakBefore { get; set; } = null;
		public int? RightIndent { get; set; } = null;
		public int[] TabPositions { get; set; } = null;
		public TabType[] TabTypes { get; set; } = null;
		public int? TopDistance { get; set; } = null;
		public int? WidowOrphanLines { get; set; } = null;
		public bool? KeepWiPageBreakBeforethNext { get; set; } = null;

		#endregion

		#region "Apply members"

		/// <summary>
		/// Apply the paragraph formatting to the editor.
		/// </summary>
		/// <param name="editor"></param>
		public void Apply(TXTextControl.TextControl editor) {

			// Starts from a new format object and copies only the attributes that hold a value, so
			// null members keep whatever the new ParagraphFormat has by default.
			ParagraphFormat format = new ParagraphFormat();

			// At most one of the two spacing checks can pass, because each spacing property's
			// setter clears the other.
			if (AbsoluteLineSpacing != null) format.AbsoluteLineSpacing = AbsoluteLineSpacing.Value;		//Enforces minimum value, too.
			if (Alignment != null) format.Alignment = Alignment.Value;
			if (BackColor != null) format.BackColor = BackColor.Value;
			if (BottomDistance != null) format.BottomDistance = BottomDistance.Value;
			if (Direction != null) format.Direction = Direction.Value;
			if (Frame != null) format.Frame = Frame.Value;
			if (FrameDistance != null) format.FrameDistance = FrameDistance.Value;
			if (FrameLineColor != null) format.FrameLineColor = FrameLineColor.Value;
			// A width of 0 or below is skipped just like null, so the new format keeps its own
			// line width.
			if (FrameLineWidth != null && FrameLineWidth.Value > 0) format.FrameLineWidth = FrameLineWidth.Value;
			if (FrameStyle != null) format.FrameStyle = FrameStyle.Value;
			if (HangingIndent != null) format.HangingIndent = HangingIndent.Value;
			if (Justification != null) format.Justification = Justification.Value;
			if (KeepLinesTogether != null) format.KeepLinesTogether = KeepLinesTogether.Value;
			if (KeepWithNext != null) format.KeepWithNext = KeepWithNext.Value;
			if (LeftIndent != null) format.LeftIndent = LeftIndent.Value;
			if (LineSpacing != null) format.LineSpacing = LineSpacing.Value;			//Enforces minimum value, too.
			if (PageBreakBefore != null) format.PageBreakBefore = PageBreakBefore.Value;
			if (RightIndent != null) format.RightIndent = RightIndent.Value;
			if (TabPositions != null) format.TabPositions = TabPositions;
			if (TabTypes != null) format.TabTypes = TabTypes;
			if (TopDistance != null) format.TopDistance = TopDistance.Value;
			if (WidowOrphanLines != null) format.WidowOrphanLines = WidowOrphanLines.Value;

			// Without a selection the format goes to the editor's ParagraphFormat; otherwise it
			// replaces the paragraph format of the selected paragraphs.
			if (editor.Selection == null) {
				editor.ParagraphFormat = format;
			} else {
				editor.Selection.ParagraphFormat = format;
			}
		}

		#endregion


	}
}
