using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleTec.System2;
using AlleTec.System2.Math2;
using AlleTec.TXTextControl2;
using TXTextControl;
using Application = System.Windows.Forms.Application;

namespace AlleTec.Extensions
{
  #region TextControl

  public static class TextControlExtensions
  {
    #region TextControl

    /// <summary>
    /// Returns how many twips represent one pixel in the x-axis.
    /// </summary>
    public static int TwipsPerPixelX(this TextControl editor)
    {
      // 1440 twips per inch divided by the DPI. At 96 DPI this gives 15, and the integer cast
      // truncates at other DPIs (for example 120 DPI gives exactly 12).
      return (int) (1440 / editor.CreateGraphics().DpiX);
    }

    /// <summary>
    /// Returns how many twips represent one pixel in the y-axis.
    /// </summary>
    public static int TwipsPerPixelY(this TextControl editor)
    {
      return (int) (1440 / editor.CreateGraphics().DpiY);
    }

    /// <summary>
    /// Returns the Bytes of the Document.
    /// </summary>
    public static byte[] GetBytes(this TextControl editor, eTextRange range = eTextRange.All)
    {
      byte[] content = null;

      switch (range)
      {
        case eTextRange.All:
          TextControl2.Save(editor, ref content, eTextRange.All, addUserdefinedProperties: false);
          break;
        case eTextRange.Selection:
          TextControl2.Save(editor, ref content, eTextRange.Selection, addUserdefinedProperties: false);
          break;
        case eTextRange.Header:
          HeaderFooter header = editor.HeadersAndFooters.GetItem(HeaderFooterType.Header);
          if (header == null) break;
          // The header is activated so that saving "All" captures only the header text. It is then
          // deactivated to return to the main text.
          header.Activate();
          TextControl2.Save(editor, ref content, eTextRange.All, addUserdefinedProperties: false);
          header.Deactivate();
          break;
        default:
          // Unsupported ranges report the gap, then return the whole document rather than null.
          ShowMessage.NotImplemented($"GetBytes of {range} not implemented");
          TextControl2.Save(editor, ref content, eTextRange.All, addUserdefinedProperties: false);
          break;
      }

      return content;
    }

    /// <summary>
    /// Returns the Text of the Document.
    /// </summary>
    public static string GetText(this TextControl editor)
    {
      string content;
      editor.Save(out content, StringStreamType.PlainText);
      return content;
    }

    /// <summary>
    /// Returns the HTML of the Document.
    /// </summary>
    public static string GetHTML(this TextControl editor)
    {
      string content;
      editor.Save(out content, StringStreamType.HTMLFormat);
      return content;
    }

    /// <summary>
    /// Returns the usable (printable) <c>PageSize</c> of your document.
    /// </summary>
    /// <param name="unit">The desired measure unit to use.</param>
    /// <returns>The usable (printable) <c>PageSize</c> of your document.</returns>
    public static PageSize GetUsablePageSize(this TextControl editor, MeasuringUnit unit)
    {
      // Changes the editor's page unit as a side effect. Only the first section is measured.
      editor.PageUnit = unit;

      SectionFormat sectionFormat = editor.Sections.GetItem().Format;

      double width = sectionFormat.PageSize.Width; // get page width
      width -= sectionFormat.PageMargins.Left + sectionFormat.PageMargins.Right; // subtract margins from width

      double height = sectionFormat.PageSize.Height; // get page height
      height -= sectionFormat.PageMargins.Top + sectionFormat.PageMargins.Bottom; // subtract margins from height

      return new PageSize(width, height);
    }

    /// <summary>
    /// Shows a <c>PageSetupDialog</c>, used to set up the PageSettings for a 
    /// <c>PrintDocument</c>.
    /// </summary>
    public static void ShowPageSetupDialog(this TextControl editor)
    {
      // create a new PageSetups dialog and bind it
      // to the print document of the TX Text Control
      PageSetupDialog pageSetupDialog = new PageSetupDialog
      {
        Document = new PrintDocument(),
        EnableMetric = true
      };

      // set units to the .NET base unit (1/100 inch)
      editor.PageUnit = MeasuringUnit.BaseUnit;

      // set paper size
      pageSetupDialog.PageSettings.PaperSize = editor.GetPaperSize();

      // set margins
      Margins margins = pageSetupDialog.PageSettings.Margins;
      // This margins object is kept and written back after the dialog, with the units still 1/100
      // inch as set above.
      PageMargins pageMargins = editor.Selection.SectionFormat.PageMargins;

      margins.Top = (int) pageMargins.Top;
      margins.Right = (int) pageMargins.Right;
      margins.Bottom = (int) pageMargins.Bottom;
      margins.Left = (int) pageMargins.Left;

      // set landscape
      pageSetupDialog.PageSettings.Landscape = editor.Selection.SectionFormat.Landscape;

      // show the dialog
      if (pageSetupDialog.ShowDialog() == DialogResult.OK)
      {
        // apply the settings to the document
        margins = pageSetupDialog.PageSettings.Margins;

        pageMargins.Top = margins.Top;
        pageMargins.Right = margins.Right;
        pageMargins.Bottom = margins.Bottom;
        pageMargins.Left = margins.Left;

        // Landscape is cleared before the size is written, so the dialog's portrait paper
        // dimensions are stored as given. Landscape is then reapplied from the dialog.
        editor.Selection.SectionFormat.Landscape = false;
        editor.Selection.SectionFormat.PageSize.Height = pageSetupDialog.PageSettings.PaperSize.Height;
        editor.Selection.SectionFormat.PageSize.Width = pageSetupDialog.PageSettings.PaperSize.Width;
        editor.Selection.SectionFormat.Landscape = pageSetupDialog.PageSettings.Landscape;
      }
    }

    /// <summary>
    /// Returns a <c>PaperSize</c> instance based on the current 
    /// <c>SectionFormat</c> of the <c>TextControl</c>.
    /// </summary>
    /// <returns>A <c>PaperSize</c> instance based on the current 
    /// <c>SectionFormat</c> of the <c>TextControl</c>.</returns>
    public static System.Drawing.Printing.PaperSize GetPaperSize(this TextControl editor)
    {
      // Switching the page unit to 1/100 inch matches the units System.Drawing.Printing uses. The
      // unit stays changed after the call.
      editor.PageUnit = MeasuringUnit.BaseUnit;

      PageSize pageSize = editor.Selection.SectionFormat.PageSize;
      bool landscape = editor.Selection.SectionFormat.Landscape;

      PrintDocument printDoc = new PrintDocument();

      // if landscape then exchange height and width
      if (landscape)
        pageSize = new PageSize(pageSize.Height, pageSize.Width);

      // look for a paper size with same height and same width (+ - 1 unit)
      foreach (System.Drawing.Printing.PaperSize paperSize in printDoc.PrinterSettings.PaperSizes)
      {
        // A tolerance of one hundredth of an inch absorbs rounding between the editor's double
        // sizes and the printer's integer sizes. Returns null if no printer paper size matches,
        // which the page setup dialog then receives as its paper size.
        if (Math.Abs(paperSize.Height - (int) Math.Round(pageSize.Height)) <= 1 &&
            (Math.Abs(paperSize.Width - (int) Math.Round(pageSize.Width))) <= 1)
          return paperSize;
      }

      // fallback
      return null;
    }

    public static void SetPaperSize(this TextControl editor, ePaperSize paperSize = ePaperSize.A4)
    {
      // search the index of the selected item in the list
      TXTextControl.PaperSize[] availPaperSizes = editor.GetSupportedPaperSizes();
      TXTextControl.PaperSize txSize = null;
      // The supported paper sizes and the A4 fallback below are in twips.
      editor.PageUnit = MeasuringUnit.Twips;

      try
      {
        // First() throws when no supported size name starts with the enum name, which falls
        // through to the catch below.
        txSize = availPaperSizes.Where(p => p.Name.StartsWith(paperSize.ToString())).First();
        TXTextControl.PageSize tmpSize = new TXTextControl.PageSize();
        tmpSize.Width = txSize.Width;
        tmpSize.Height = txSize.Height;

        // set page size
        editor.PageSize = tmpSize;
      }
      catch (Exception)
      {
        // PageSetup for A4
        editor.PageSize = new TXTextControl.PageSize(11906, 16838);
      }
    }

    /// <summary>
    /// Sets the <c>PageMargins</c> to the specified pre-designed margins in <paramref name="pageMargins"/>.
    /// </summary>
    public static void SetPageMargins(this TextControl editor, ePageMargins pageMargins = ePageMargins.Normal)
    {
      switch (pageMargins)
      {
        case ePageMargins.Normal:
          // Values are in millimetres, in the order left, top, right, bottom.
          SetPageMargins(editor, 25, 25, 25, 20);
          break;
        case ePageMargins.Small:
          SetPageMargins(editor, 12.5, 12.5, 12.5, 12.5);
          break;
        case ePageMargins.Middle:
          SetPageMargins(editor, 20, 25, 20, 25);
          break;
        case ePageMargins.Wide:
          SetPageMargins(editor, 50, 25, 50, 20);
          break;
      }
    }

    /// <summary>
    /// Sets the <c>PageMargins</c> to the specified margins.
    /// </summary>
    public static void SetPageMargins(this TextControl editor, double? left, double? top, double? right, double? bottom)
    {
      // The unit is switched to millimetres only for the reading and assignment and then restored,
      // so the caller's unit is kept. A rejected margin set is ignored.
      MeasuringUnit oldUnit = editor.PageUnit;
      editor.PageUnit = MeasuringUnit.Millimeter;

      // A null argument keeps that margin. The current values are read in millimetres, after the
      // switch.
      double? l = left ?? editor.PageMargins.Left;
      double? t = top ?? editor.PageMargins.Top;
      double? r = right ?? editor.PageMargins.Right;
      double? b = bottom ?? editor.PageMargins.Bottom;

      try
      {
        editor.PageMargins = new PageMargins(l.Value, t.Value, r.Value, b.Value);
      }
      catch (Exception)
      {
      }

      editor.PageUnit = oldUnit;
    }

    /// <summary>
    /// Returns the current input position under the mouse (or -1 if the mouse isn't within the editor).
    /// </summary>
    public static int GetInputPositionAtMousePosition(this TextControl editor)
    {
      try
      {
        Point p = editor.PointToClient(Control.MousePosition);
        // TextChars numbers are one-based and input positions zero-based. The lookup throws when
        // the point has no char, so the method returns -1.
        return editor.TextChars.GetItem(p, true).Number - 1;
      }
      catch (Exception)
      {
        return -1;
      }
    }

    public static void ResetAll(this TextControl editor)
    {
      // The edit mode is saved before the resets and restored afterwards, so the resets do not
      // change it.
      EditMode oldMode = editor.EditMode;

      editor.ResetContents();
      editor.ResetFontSettings();
      editor.ResetForeColor();
      editor.ResetTextBackColor();
      editor.ResetParagraphFormat();
      editor.ResetListFormat();

      editor.EditMode = oldMode;
    }

    /// <summary>
    /// Returns the text of the selected chars of the underlying <c>TextControl</c> (empty string if no selection).
    /// </summary>
    public static string GetSelectionText(this TextControl editor)
    {
      return editor.Selection.Length == 0 ? string.Empty : editor.Selection.Text;
    }

    public static void ActivateMainText(this TextControl editor)
    {
      // Every active header or footer is left first, then any text frame, so that Select(0, 0)
      // lands in the main text.
      foreach (IFormattedText part in editor.TextParts)
        switch (part.GetType().ToString())
        {
          case "TXTextControl.HeaderFooter":
            (part as HeaderFooter)?.Deactivate();
            break;
        }

      MainText mainText = editor.TextParts.GetMainText();
      mainText.TextFrames.DeactivateItem();

      //Switch to the main text and start at first char.
      editor.Select(0, 0);
    }

    /// <summary>
    /// Select the specified <see cref="Match"/>.
    /// </summary>
    /// <param name="match"></param>
    public static void SelectMatch(this TextControl editor, Match match)
    {
      // The search match indexes editor.Text, which counts a line break as "\r\n", while selection
      // positions count it as one char. Each "\n" before the match shifts the start by one, and
      // each one inside the match shortens the length by one.
      IEnumerable<Match> matches = Regex.Matches(editor.Text, "\\n").Cast<Match>();

      // e.g. Abc\conAb|CabC is ab
      int countBefore = matches.Where(m => m.Index < match.Index).Count();

      // e.g. ABC|\<con>AB|ca<b>C| is ab
      int countWithin =
        matches.Where(m => m.Index >= match.Index && m.Index < match.Index + match.Length).Count();

      // apply the searched text to the Selection property
      editor.Selection.Start = match.Index - countBefore;
      // With no line break inside the match, the length is used unchanged.
      editor.Selection.Length = match.Length - countWithin;
    }

    /// <summary>
    /// Select the word group, that means renew the selection to the start of the first and end of the last word.
    /// </summary>
    public static void SelectWordGroup(this TextControl editor)
    {
      // Remove trailing whitespaces
      if (editor.Selection.Length > 0 && editor.Selection.Text.EndsWith(" ")) editor.Selection.Length -= 1;
      // Only one leading and one trailing space are trimmed. Several spaces in a row are kept.
      if (editor.Selection.Length > 0 && editor.Selection.Text.StartsWith(" "))
      {
        editor.Selection.Start++;
        editor.Selection.Length--;
      }

      Selection2 sel = new Selection2(editor);

      // Setting the length to 0 collapses the selection at its start, so SelectWord then picks the
      // first word of the group.
      editor.Selection.Length = 0; // removes the selection but not the trailing spaces, no funkz like editor.SelectNone()
      editor.SelectWord();
      Selection2 first = new Selection2(editor);

      // Collapses to the end of the trimmed selection so that SelectWord picks the last word. The
      // final selection runs from the first word's start to the last word's end.
      editor.Select(sel.Start + sel.Length, 0);
      editor.SelectWord();

      Selection2 last = new Selection2(editor);
      editor.Select(first.Start, last.End - first.Start);
    }

    /// <summary>
    /// Returns the a <see cref="HeaderFooter"/> object of the specified type. Creates one if necessary.
    /// </summary>
    public static HeaderFooter GetHeaderFooter(this TextControl editor, HeaderFooterType type, bool activate = true)
    {
      if (editor.HeadersAndFooters.GetItem(type) == null)
      {
        if (!editor.HeadersAndFooters.Add(type)) return null;
      }

      if (activate)
      {
        editor.HeadersAndFooters.GetItem(type).Activate();
      }

      return editor.HeadersAndFooters.GetItem(type);
    }

    /// <summary>
    /// Sets the input position outside at the end of the first ApplicationField|TextField|DocumentLink in the editor's text.
    /// </summary>
    public static void SetInputPositionOutsideField(this TextControl editor)
    {
      // Each found field overrides the previous position, so a document link wins over a text
      // field, which wins over an application field. The position is the field's last char, with
      // the one-based start converted to zero-based.
      ApplicationField appField = editor.ApplicationFields?.GetItem();
      if (appField != null)
      {
        editor.InputPosition = new InputPosition(appField.Start - 1 + appField.Length, TextFieldPosition.OutsideTextField);
      }

      TextField textField = editor.TextFields?.GetItem();
      if (textField != null)
      {
        editor.InputPosition = new InputPosition(textField.Start - 1 + textField.Length, TextFieldPosition.OutsideTextField);
      }

      DocumentLink docLink = editor.DocumentLinks?.GetItem();
      if (docLink != null)
      {
        editor.InputPosition = new InputPosition(docLink.Start - 1 + docLink.Length, TextFieldPosition.OutsideTextField);
      }
    }

    /// <summary>
    /// Makes the current selection/position overall visible.
    /// </summary>
    public static void ScrollToVisible(this TextControl editor)
    {
      int selStart = editor.Selection.Start;
      // Selection.Start past the last char means the caret sits at the end of the document, where
      // no TextChars item exists, so the last line's bounds are used instead.
      if (selStart > editor.TextChars.Count - 1)
      {
        // e.g. insert at end of document
        editor.ScrollLocation = new Point(0, editor.Lines[editor.Lines.Count].TextBounds.Y);
      }
      else
      {
        // make the target position visible
        editor.ScrollLocation = new Point(0, editor.TextChars[selStart + 1].Bounds.Y);
      }

      editor.Refresh();
      // Processes the pending scroll and repaint messages before returning, so the new scroll
      // location takes effect before later code runs.
      Application.DoEvents(); // otherwise position is not right set
    }

    /// <summary>
    /// Ensures that the editor content ends with a linefeed. Otherwise append it.
    /// </summary>
    /// <param name="selectEnd">If to select the end after modifying the content.</param>
    public static void EnsureEndLF(this TextControl editor, bool selectEnd = true)
    {
      Selection2 sel = new Selection2(editor);
      // int.MaxValue puts the caret at the end of the body. If the text ends inside an application
      // field, the caret is then moved outside the field, so the appended linefeed does not become
      // part of the field.
      editor.Select(int.MaxValue, 0); // causes an end of body

      if (editor.ApplicationFields.GetItem() is ApplicationField field)
      {
        if (editor.Selection.Start == field.Start + field.Length - 1)
        {
          editor.InputPosition = new InputPosition(editor.Selection.Start, TextFieldPosition.OutsideTextField);
        }
      }

      // Matches one or more trailing "\n" or "\r\n". A newline is appended only when the text has
      // none at its end.
      Match match = Regex.Match(editor.Text, @"(\r?\n)+\Z");
      if (!match.Success)
      {
        editor.Select(int.MaxValue, 0);
        editor.Selection.Text = Environment.NewLine;
      }

      if (selectEnd)
        editor.Select(int.MaxValue, 0);
      else
        sel.Apply(editor);
    }

    public static void Select(this TextField field, TextControl editor)
    {
      // Start is one-based, so it is converted to zero-based and clamped at 0.
      editor.Select(((field.Start - 1)).GetMaximum(0), field.Length);
    }

    /// <summary>
    /// Returns the <see cref="DocumentTarget"/> for a given name. (Case insensitive)
    /// </summary>
    public static DocumentTarget GetDocumentTargetByName(this TextControl editor, string targetName)
    {
      if (string.IsNullOrWhiteSpace(targetName)) return null;

      IEnumerable<DocumentTarget> docTargets = editor.DocumentTargets.Cast<DocumentTarget>().Where(t => t.TargetName.IsLike(targetName));
      // Lookup is by IsLike, so the first of several similar target names is returned.
      if (docTargets.Count() == 0) return null;
      try
      {
        return docTargets.First();
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex);
        return null;
      }
    }

    /// <summary>
    /// Sets the editor's <see cref="TextField"/> highlight to <see cref="HighlightMode.Activated"/> or <see cref="HighlightMode.Always"/> if <paramref name="highlightAlways"/> == true.
    /// </summary>
    public static void SetFieldHighlightMode(this TextControl editor, bool highlightAlways, IEnumerable<ApplicationField> selectedFields = null)
    {
      // When fields are passed, every field is first reset to activated-only highlighting, and
      // then only the passed fields are marked and always highlighted.
      bool selectMode = selectedFields != null;
      if (selectMode)
        highlightAlways = false;

      foreach (ApplicationField f in editor.ApplicationFields)
      {
        f.HighlightColor = TextControl2.DefaultHighLightColor;
        f.HighlightMode = !highlightAlways ? HighlightMode.Activated : HighlightMode.Always;
      }

      if (selectedFields == null)
        return;

      foreach (ApplicationField field in selectedFields)
      {
        field.HighlightColor = TextControl2.MarkHighLightColor;
        field.HighlightMode = HighlightMode.Always;
      }
    }
    #endregion TextControl

    #region Table

    /// <summary>
    /// Returns the first <see cref="TableCell"/> within the document.
    /// </summary>
    public static TableCell GetFirstCell(this Table table)
    {
      return table.Cells.GetItem(1, 1);
    }

    /// <summary>
    /// Returns the <see cref="TableCell"/> within the last row and last column.
    /// </summary>
    public static TableCell GetLastCell(this Table table)
    {
      // Cells are one-based, so the row and column counts address the last cell.
      return table.Cells.GetItem(table.Rows.Count, table.Columns.Count);
    }

    /// <summary>
    /// Returns the width in the specified units.
    /// </summary>
    public static float GetWidth(this Table table, MeasuringUnit unit = MeasuringUnit.Twips)
    {
      int width = 0;
      foreach (TableColumn col in table.Columns) width += col.Width;

      switch (unit)
      {
        case MeasuringUnit.BaseUnit:
          // 1/100 inch: millimetres divided by 25.4 gives inches, then multiplied by 100. For
          // example, 1440 twips gives 25.4 mm, then 1 inch, then 100.
          return (float) ((width.Twips2Millimeter(2) / 25.4) * 100);
        case MeasuringUnit.Twips:
          return width;
        case MeasuringUnit.Millimeter:
          return (float) width.Twips2Millimeter(2);
        case MeasuringUnit.Centimeter:
          return (float) (width.Twips2Millimeter(2) / 10);
        case MeasuringUnit.Line:
          return (float) (width.Twips2Millimeter(2) / 20);
        default:
          ShowMessage.NotImplemented(unit.ToString(), System.Reflection.MethodBase.GetCurrentMethod());
          return 0;
      }
    }
    #endregion Table

    #region TableCollection

    /// <summary>
    /// Renumbers the IDs of all tables in (10, 11, 12, ...).
    /// </summary>
    public static void RenumberID(this TableCollection tables)
    {
      int newID = 10;
      bool wasExtended = false;

      // Tables are numbered in document order, by the position of their first cell.
      foreach (Table table in tables.Cast<Table>().OrderBy(t => t.GetFirstCell().Start))
      {
        // From the first table whose ID is already 1000 or higher, numbering continues from that
        // ID. Earlier tables get 10, 11, ... and later tables follow on, even if their own ID is
        // below 1000.
        if (table.ID >= 1000 && !wasExtended)
        {
          // Switch to 1000, 1001, ... after 10.
          newID = table.ID;
          wasExtended = true;
        }

        table.ID = newID;
        newID++;
      }
    }
    #endregion TableCollection

    #region ImageCollection

    /// <summary>
    /// Converts a <see cref="ImageCollection"/> into a list of <see cref="TXTextControl.Image"/>.
    /// <para>Better don't modify the list itself, because you don't know where it'll end up.</para>
    /// </summary>
    public static IEnumerable<TXTextControl.Image> ImagesToList(this ImageCollection images)
    {
      foreach (TXTextControl.Image img in images)
        yield return img;
    }

    #endregion ImageCollection

    #region TextFrameCollection

    /// <summary>
    /// Renumbers the IDs of all <see cref="TextFrameCollection"/> for Word as exported XML.
    /// (MS Word could only handle the ID property like 10, 11, 12, ...)
    /// </summary>
    public static void RenumberID(this TextFrameCollection textFrames)
    {
      int newID = 10;
      // The frames are ordered by text position, so IDs follow document order starting at 10.
      foreach (TextFrame textFrame in textFrames.Cast<TextFrame>().OrderBy(tf => tf.TextPosition))
      {
        textFrame.ID = newID;
        newID++;
      }
    }

    #endregion TextFrameCollection
  }

  #endregion TextControl

  /// <summary>
  /// Extensions for <see cref="System.Drawing"/>.
  /// </summary>
  public static class DrawingExtensions
  {
    /// <summary>
    /// Returns a brighter or darker copy of the system color.
    /// </summary>
    /// <param name="color">The color to modify.</param>
    /// <param name="brightness">Positive values up to 1.0 (white), negative values up to -1.0 (black).</param>
    /// <returns>A brighter or darker copy of the system color.</returns>
    public static Color ChangeColorBrightness(this Color color, float brightness)
    {
      brightness = brightness.GetMinimum(1).GetMaximum(-1);

      float R = color.R;
      float G = color.G;
      float B = color.B;

      if (brightness < 0)
      {
        // Turns -0.25 into a factor of 0.75, so -1 yields black and 0 leaves the color unchanged.
        brightness = 1 + brightness;
        R *= brightness;
        G *= brightness;
        B *= brightness;
      }
      else
      {
        R = (255 - R) * brightness + R;
        G = (255 - G) * brightness + G;
        B = (255 - B) * brightness + B;
      }

      // The (int) casts truncate rather than round. Clamping keeps every channel within 0..255, so
      // FromArgb accepts the values.
      return Color.FromArgb(color.A, (int) R, (int) G, (int) B);
    }

    /// <summary>
    /// Returns an html representated string of the given color.
    /// </summary>
    /// <param name="c">The color.</param>
    /// <returns>The string of the color (#121212).</returns>
    public static string ToHexString(this Color c)
    {
      return $"#{c.R:X2}{c.G:X2}{c.B:X2}";
    }

    /// <summary>
    /// Returns an rgb representated string of the given color.
    /// </summary>
    /// <param name="c">The color.</param>
    /// <returns>The string of the color: RGB(18, 18,18).</returns>
    public static string ToRgbString(this Color c)
    {
      return $"RGB({c.R}, {c.G}, {c.B})";
    }
  }
}
