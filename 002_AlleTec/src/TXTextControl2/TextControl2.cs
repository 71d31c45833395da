/*
 * Static helpers that drive a TX Text Control editor. They insert fields, links, targets, shapes,
 * images and tables, handle Ctrl, Alt and Shift shortcuts, load and save documents to files or
 * byte buffers, resize table columns and rows, and set up page layout, headers and footers. Most
 * methods act on the editor's current selection or caret, and many of them move it as a side
 * effect, so the order in which callers invoke them matters. Loading and saving share
 * getSaveSettings and getLoadSettings, which carry five editor switches as user-defined document
 * properties from a save to a later load. The load paths also put the editor's back colour and
 * edit mode back afterwards. Measuring helpers for tables and images work through
 * MyGlobals.HiddenEditor, which they reset before each use, and errors in load, save and insert
 * paths are shown through ShowMessage and returned as MyGlobals.eFunctionResult values instead of
 * being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleTec.Extensions;
using AlleTec.System2;
using AlleTec.System2.Drawing2;
using AlleTec.System2.Math2;
using TXTextControl;
using TXTextControl.DataVisualization;
using TXTextControl.Drawing;
using HorizontalAlignment = TXTextControl.HorizontalAlignment;

namespace AlleTec.TXTextControl2
{
  /// <summary>
  /// Holds no instance state; the shared state is the two highlight colours and the page number
  /// separator, plus MyGlobals.HiddenEditor and the editor's Tag, which some helpers use.
  /// </summary>
  public static class TextControl2
  {
    /// <summary>
    /// Colour given to every field by setPropertyDefaults: black at alpha 30 of 255, a light grey
    /// wash over the text. It is a public mutable static, and Color is a struct, so a change here
    /// affects fields created afterwards, not fields that already got the old value.
    /// </summary>
    public static Color DefaultHighLightColor = Color.FromArgb(30, 0, 0, 0);
    /// <summary>
    /// Red at alpha 40 of 255, slightly stronger than the default highlight.
    /// </summary>
    public static Color MarkHighLightColor = Color.FromArgb(40, 255, 0, 0);

    #region "Typing"

    /// <summary>
    /// Returns null without touching the document when the editor accepts no more text fields.
    /// Otherwise the name, text and property defaults are set before the field is added, so it
    /// enters the document already configured.
    /// </summary>
    public static TextField AddTextField(TextControl editor, string fieldName, string fieldText)
    {
      if (!editor.TextFields.CanAdd) return null;
      var field = new TextField();
      field.Name = fieldName;
      field.Text = fieldText;
      setPropertyDefaults(field);
      // Clearing the selection before Add means that a selected range is replaced by the field
      // instead of the field being inserted beside it.
      editor.Selection.Text = string.Empty;
      editor.TextFields.Add(field);
      editor.SetInputPositionOutsideField();
      return field;
    }

    /// <summary>
    /// Links the current position to documentTarget, with name as the display text. The name
    /// DOCLINK_ plus the 32 hex digits of a new GUID is set after the link is in the collection,
    /// and it keeps links with equal display texts apart; the link is also made deletable after
    /// setPropertyDefaults.
    /// </summary>
    public static DocumentLink AddDocumentLink(this TextControl editor, string name, DocumentTarget documentTarget)
    {
      if (!editor.DocumentLinks.CanAdd) return null;
      editor.Selection.Text = "";
      var link = new DocumentLink(name, documentTarget);
      editor.DocumentLinks.Add(link);
      link.Name = "DOCLINK_" + Guid.NewGuid().ToString("N").ToLower();
      setPropertyDefaults(link);
      link.Deleteable = true;
      editor.SetInputPositionOutsideField();
      return link;
    }

    /// <summary>
    /// A blank or whitespace-only name is not rejected: the user is warned and the target gets N_
    /// followed by the current DateTime ticks. Returns null when the collection accepts no more
    /// targets.
    /// </summary>
    public static DocumentTarget AddDocumentTarget(this TextControl editor, string name)
    {
      if (!editor.DocumentTargets.CanAdd) return null;
      if (string.IsNullOrWhiteSpace(name))
      {
        ShowMessage.Warning("Die Sprungmarke benötigt einen Namen");
        name = "N_" + DateTime.Now.Ticks;
      }
      var target = new DocumentTarget(name);
      editor.DocumentTargets.Add(target);
      return target;
    }

    /// <summary>
    /// text is the visible text and linkText the target handed to HypertextLink. After
    /// setPropertyDefaults the link is made deletable and editable, and the Name it keeps is the
    /// text of type; GetLinkTypeOfField classifies links by Target instead.
    /// </summary>
    public static HypertextLink AddHypertextLink(this TextControl editor, string text, string linkText, eHypertextLinkType type)
    {
      if (!editor.HypertextLinks.CanAdd) return null;
      editor.Selection.Text = "";
      var link = new HypertextLink(text, linkText);
      editor.HypertextLinks.Add(link);
      link.Name = "LINK_" + Guid.NewGuid().ToString("N").ToLower();
      setPropertyDefaults(link);
      link.Deleteable = true;
      link.Editable = true;
      link.Name = type.ToString();
      editor.SetInputPositionOutsideField();
      return link;
    }

    #endregion Typing

    #region "Keydown handling"

    /// <summary>
    /// Picks a handler by the exact modifier set: Ctrl alone, Ctrl+Alt, or Ctrl+Shift. With no
    /// modifier only Insert is handled, toggling between insert and overwrite mode; Ctrl+Alt+Shift
    /// and Alt or Shift alone reach no handler except for Tab. Returns e.Handled so callers can
    /// tell whether the key was consumed.
    /// </summary>
    public static bool KeyDownHandler(TextControl editor, KeyEventArgs e)
    {
      if (!e.Alt & e.Control & !e.Shift) // Strg + ...
      {
        e.Handled = keyDownHandlerStrg(editor, e);
      }
      else if (e.Alt & e.Control & !e.Shift) // Alt + Strg + ...
      {
        e.Handled = keyDownHandlerAltStrg(editor, e);
      }
      else if (!e.Alt & e.Control & e.Shift) // Strg + Shift + ...
      {
        e.Handled = keyDownHandlerStrgShift(editor, e);
      }
      else if (!e.Alt & !e.Control & !e.Shift)
      {
        switch (e.KeyCode)
        {
          case Keys.Insert:
            editor.InsertionMode = editor.InsertionMode == InsertionMode.OverwriteMode
                                     ? InsertionMode.InsertMode
                                     : InsertionMode.OverwriteMode;
            e.Handled = true;
            break;
        }
      }
      // Tab is taken over whenever the caret is in an application field, whatever the modifiers:
      // Shift+Tab goes to the previous field, plain Tab to the next, and with Ctrl or Alt the key
      // is swallowed without moving. Because this runs after the modifier dispatch, it overrides a
      // false e.Handled set there.
      if (e.KeyCode == Keys.Tab && editor.ApplicationFields.GetItem() != null)
      {
        if (!e.Alt & !e.Control & e.Shift)
        {
          NavigateApplicationField(editor, MyGlobals.eNavigation.Previous);
        }
        else if (!e.Alt & !e.Control & !e.Shift)
        {
          NavigateApplicationField(editor, MyGlobals.eNavigation.Next);
        }
        e.Handled = true;
      }
      return e.Handled;
    }

    /// <summary>
    /// Ctrl shortcuts. Every listed key sets e.Handled to true and any other key resets it to
    /// false, so a value the caller set earlier is not kept.
    /// </summary>
    private static bool keyDownHandlerStrg(TextControl doc, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.A:
          doc.SelectAll();
          e.Handled = true;
          break;
        case Keys.F:
          doc.Find();
          e.Handled = true;
          break;
        case Keys.L:
          doc.InputFormat.LeftAligned = true;
          e.Handled = true;
          break;
        // Ctrl+E, Ctrl+R and Ctrl+B each toggle between left alignment and their own alignment
        // (centred, right, justified). From any other alignment nothing changes, e.g. Ctrl+E on
        // right-aligned text leaves it right-aligned. Reading .Value assumes the nullable format
        // value is set for the current selection.
        case Keys.E:
          if (doc.InputFormat.LeftAligned.Value)
            doc.InputFormat.Centered = true;
          else if (doc.InputFormat.Centered.Value)
            doc.InputFormat.LeftAligned = true;
          e.Handled = true;
          break;
        case Keys.R:
          if (doc.InputFormat.LeftAligned.Value)
            doc.InputFormat.RightAligned = true;
          else if (doc.InputFormat.RightAligned.Value)
            doc.InputFormat.LeftAligned = true;
          e.Handled = true;
          break;
        case Keys.B:
          if (doc.InputFormat.LeftAligned.Value)
            doc.InputFormat.Justified = true;
          else if (doc.InputFormat.Justified.Value)
            doc.InputFormat.LeftAligned = true;
          e.Handled = true;
          break;
        // LineSpacing is a percentage: Ctrl+1 gives single spacing (100), Ctrl+2 double (200),
        // Ctrl+5 one and a half (150).
        case Keys.D1:
          doc.InputFormat.LineSpacing = 100;
          e.Handled = true;
          break;
        case Keys.D2:
          doc.InputFormat.LineSpacing = 200;
          e.Handled = true;
          break;
        case Keys.D5:
          doc.InputFormat.LineSpacing = 150;
          e.Handled = true;
          break;
        case Keys.D8:
          doc.Selection.ShrinkFont();
          e.Handled = true;
          break;
        case Keys.D9:
          doc.Selection.GrowFont();
          e.Handled = true;
          break;
        case Keys.D:
          doc.FontDialog();
          e.Handled = true;
          break;
        case Keys.Return: // Cr einfügen ohne Abschnitt
          doc.Selection.Text = MyStrings.LineTab;
          e.Handled = true;
          break;
        // Tiefstellen - Hochstellen
        case Keys.Oemplus:
          // The lifted negation turns null into null, and ?? then makes it true: a selection with
          // mixed superscript (null) becomes superscript, true becomes false and false becomes
          // true. Subscript below behaves the same way.
          doc.InputFormat.Superscript = !doc.InputFormat.Superscript ?? true;
          e.Handled = true;
          break;
        case Keys.OemQuestion:
          doc.InputFormat.Subscript = !doc.InputFormat.Subscript ?? true;
          e.Handled = true;
          break;
        // Einzug
        case Keys.Q:
          // Ctrl+Q removes both indents. Ctrl+M and Ctrl+T add 1.25 mm (about 71 twips) to the
          // left or hanging indent on each press, and the Ctrl+Shift versions take the same step
          // away.
          doc.InputFormat.LeftIndent = 0;
          doc.InputFormat.HangingIndent = 0;
          e.Handled = true;
          break;
        case Keys.M:
          doc.InputFormat.LeftIndent += Converter.Millimeter2Twips(1.25f);
          e.Handled = true;
          break;
        case Keys.T:
          doc.InputFormat.HangingIndent += Converter.Millimeter2Twips(1.25f);
          e.Handled = true;
          break;
        default:
          e.Handled = false;
          break;
      }
      return e.Handled;
    }
    // ReSharper disable LocalizableElement

    private static bool keyDownHandlerAltStrg(TextControl doc, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.C:
          doc.Selection.Text = "©";
          e.Handled = true;
          break;
        case Keys.R:
          doc.Selection.Text = "®";
          e.Handled = true;
          break;
        case Keys.T:
          doc.Selection.Text = "™";
          e.Handled = true;
          break;
        case Keys.OemPeriod:
          doc.Selection.Text = "…";
          e.Handled = true;
          break;
        case Keys.P: // Alt + Strg + P = Print preview
          doc.PrintPreview("Preview document");
          e.Handled = true;
          break;
        default:
          e.Handled = false;
          break;
      }
      return e.Handled;
    }

    /// <summary>
    /// Ctrl+Shift shortcuts for underline variants, bold, italic, printing, special characters,
    /// format copying, capitals and indents; keys not listed leave e.Handled false.
    /// </summary>
    private static bool keyDownHandlerStrgShift(TextControl doc, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        #region Unterstreichung

        // Ctrl+Shift+U always sets a single underline. D and W below only switch among the four
        // styles Single, Dotted, SingleBold and DottedBold, so any other current style, including
        // none, is left as it is.
        case Keys.U:
          doc.InputFormat.UnderlineStyle = FontUnderlineStyle.Single;
          e.Handled = true;
          break;
        // D swaps the pattern and keeps the weight: Dotted and Single trade places, as do
        // DottedBold and SingleBold.
        case Keys.D:
          if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.Dotted)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.Single;

          else if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.Single)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.Dotted;

          else if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.DottedBold)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.SingleBold;

          else if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.SingleBold)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.DottedBold;

          e.Handled = true;
          break;
        // W swaps the weight and keeps the pattern: Dotted and DottedBold trade places, as do
        // Single and SingleBold.
        case Keys.W:
          if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.Dotted)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.DottedBold;

          else if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.DottedBold)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.Dotted;

          else if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.Single)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.SingleBold;

          else if (doc.InputFormat.UnderlineStyle == FontUnderlineStyle.SingleBold)
            doc.InputFormat.UnderlineStyle = FontUnderlineStyle.Single;

          e.Handled = true;
          break;

        #endregion Unterstreichung

        #region Kursiv, Fett

        case Keys.B:
        case Keys.F:
          doc.InputFormat.Bold = true;
          e.Handled = true;
          break;
        case Keys.I:
        case Keys.K:
          doc.InputFormat.Italic = true;
          e.Handled = true;
          break;

        #endregion Kursiv, Fett

        #region "Drucken"

        case Keys.P: // Strg + Shift + P = Print
          doc.Print("Printing document");
          e.Handled = true;
          break;

        #endregion "Drucken"

        case Keys.OemMinus: // non-breaking hyphen "‑" U+2011
          doc.Selection.Text = MyStrings.NBH;
          e.Handled = true;
          break;
        #region "Tag Formatting"

        // Ctrl+Shift+C stores the current character format in the editor's Tag, and Ctrl+Shift+V
        // applies it again. Anything else a caller stores in Tag replaces the saved format, after
        // which V does nothing.
        case Keys.C:
          doc.Tag = InputFormat2.ReadCurrentSelection(doc);
          e.Handled = true;
          break;
        case Keys.V:
          if (doc.Tag is InputFormat2)
          {
            ((InputFormat2)doc.Tag).Apply(doc, eTextRange.None);
          }
          e.Handled = true;
          break;

        #endregion "Tag Formatting"

        // all Caps Taste G
        case Keys.G:
          // Upper-cases the selected text using the current culture's rules and writes it back in
          // place of the selection.
          doc.Selection.Text = doc.Selection.Text.ToUpper();
          e.Handled = true;
          break;
        // Einzug
        case Keys.M:
          doc.InputFormat.LeftIndent -= Converter.Millimeter2Twips(1.25f);
          e.Handled = true;
          break;
        case Keys.T:
          doc.InputFormat.HangingIndent -= Converter.Millimeter2Twips(1.25f);
          e.Handled = true;
          break;
        default:
          e.Handled = false;
          break;
      }
      return e.Handled;
    }
    // ReSharper restore LocalizableElement

    #endregion "Keydown handling"

    #region "load, save..."

    private static StreamType getStreamType(string file)
    {
      // Maps the lower-cased extension to a load and save format; .dot is treated like .doc and
      // .dotm like .docx. A file with no extension or an unknown one, e.g. notes.md, is read and
      // written as plain text.
      switch (Path.GetExtension(file).ToLower())
      {
        case ".rtf": return StreamType.RichTextFormat;
        case ".doc": case ".dot": return StreamType.MSWord;
        case ".docx": case ".dotm": return StreamType.WordprocessingML;
        case ".htm": case ".html": return StreamType.HTMLFormat;
        case ".txt": case ".asc": case ".log": return StreamType.PlainText;
        case ".pdf": return StreamType.AdobePDF;
        case ".tx": case ".txc": return StreamType.InternalUnicodeFormat;
        default: return StreamType.PlainText;
      }
    }

    /// <summary>
    /// The result is the position of the matching entry in the image filter quoted below, and 0 for
    /// any other extension.
    /// </summary>
    private static int GetImageFilterIndex(string file) // gibt den Index des Filters für TX-OpenFileDialog wieder
    { //!!! .TXSettings.ImageDialogFilter = Interne Bilder|*.bmp;*.tif;*.tiff;*.wmf;*.png;*.jpg;*.jpeg;*.gif;*.emf;|TIFF|.tif;*.tiff|Microsoft Windows Metafile|*.wmf|PNG|*.png|JPEG|*.jpg;*.jpeg|GIF|*.gif|EMF|*.emf
      switch (Path.GetExtension(file).ToLower())
      {
        case ".bmp": return 1;
        case ".tif":
        case ".tiff": return 2;
        case ".wmf": return 3;
        case ".png": return 4;
        case ".jpg":
        case ".jpeg": return 5;
        case ".gif": return 6;
        case ".emf": return 7;
        default: return 0;
      }
    }

    /// <summary>
    /// Images are stored JPEG-compressed at quality 100, page size and margins come from the
    /// editor, and the modification date is the current time. With addUserDefinedDocumentProperties
    /// the five editor switches are written under fixed names that
    /// applyUserDefinedDocumentProperties reads back on load, so the names must match in both
    /// places.
    /// </summary>
    private static SaveSettings getSaveSettings(TextControl editor, bool addUserDefinedDocumentProperties = true)
    {
      var userDef = new UserDefinedPropertyDictionary();
      if (addUserDefinedDocumentProperties)
      {
        userDef.Add("ControlChars", editor.ControlChars);
        userDef.Add("IsSpellCheckingEnabled", editor.IsSpellCheckingEnabled);
        userDef.Add("IsHyphenationEnabled", editor.IsHyphenationEnabled);
        userDef.Add("IsLanguageDetectionEnabled", editor.IsLanguageDetectionEnabled);
        userDef.Add("IsTrackChangesEnabled", editor.IsTrackChangesEnabled);
      }

      var ss = new SaveSettings
                {
                  ImageSaveMode = ImageSaveMode.JPEGCompression,
                  ImageCompressionQuality = 100,
                  PageSize = editor.PageSize,
                  PageMargins = editor.PageMargins,
                  SaveDocumentBackColor = true,
                  LastModificationDate = DateTime.Now,
                  UserDefinedDocumentProperties = userDef
                };
      return ss;
    }

    private static LoadSettings getLoadSettings()
    {
      // Every name of eFieldTypeName is passed as an application field type name, so fields of
      // those types are taken as MergeFieldMSWord fields when a document is read. Each call builds
      // a fresh object, so properties that one load leaves in it are never seen by the next.
      var ls = new LoadSettings
                  {
                    ApplicationFieldFormat = ApplicationFieldFormat.MergeFieldMSWord,
                    ApplicationFieldTypeNames = Enum.GetNames(typeof(eFieldTypeName)),
                    LoadDocumentBackColor = true,
                    LoadHypertextLinks = true,
                    LoadImages = true,
                    LoadSubTextParts = true,
                    ValidateFormat = true,
                    DocumentPartName = ""
                  };
      return ls;
    }

    /// <summary>
    /// Runs after a load and reads the properties that load left in ls; if there are none it
    /// returns at once. Each of the five switches is applied only when its key exists, so a
    /// document saved without them, e.g. through the byte-buffer Save with its default of false,
    /// keeps the editor's current settings. A stored value that is not a bool makes the cast throw,
    /// which the calling Load catches and reports as an error.
    /// </summary>
    private static void applyUserDefinedDocumentProperties(TextControl editor, LoadSettings ls)
    {
      if(ls.UserDefinedDocumentProperties == null) return;

      string name = "ControlChars";
      if (ls.UserDefinedDocumentProperties.Contains(name))
        editor.ControlChars = (bool)ls.UserDefinedDocumentProperties[name];

      name = "IsSpellCheckingEnabled";
      if (ls.UserDefinedDocumentProperties.Contains(name))
        editor.IsSpellCheckingEnabled = (bool)ls.UserDefinedDocumentProperties[name];

      name = "IsHyphenationEnabled";
      if (ls.UserDefinedDocumentProperties.Contains(name))
        editor.IsHyphenationEnabled = (bool)ls.UserDefinedDocumentProperties[name];

      name = "IsLanguageDetectionEnabled";
      if (ls.UserDefinedDocumentProperties.Contains(name))
        editor.IsLanguageDetectionEnabled = (bool)ls.UserDefinedDocumentProperties[name];

      name = "IsTrackChangesEnabled";
      if (ls.UserDefinedDocumentProperties.Contains(name))
        editor.IsTrackChangesEnabled = (bool)ls.UserDefinedDocumentProperties[name];
    }

    #region "Save"

    /// <summary>
    /// With no file name the save dialog is shown, and the chosen path is written back through ref
    /// file so the caller can keep it; an empty choice returns Cancel without saving. The format
    /// follows the extension through getStreamType, and the editor switches are always stored. Only
    /// All and Selection are supported, other ranges return NotImplemented, and any exception is
    /// shown to the user and returned as Error.
    /// </summary>
    public static MyGlobals.eFunctionResult Save(TextControl editor, ref string file, eTextRange range = eTextRange.All)
    {
      if (string.IsNullOrWhiteSpace(file))
      { // Aufruf von SaveAs
        file = ShowFileDialog.SaveFileDialog2(ShowFileDialog.eFileNameFilter.SaveTexts);
        if (string.IsNullOrWhiteSpace(file))
          return MyGlobals.eFunctionResult.Cancel;
      }
      try
      {
        var ss = getSaveSettings(editor);
        switch (range)
        {
          case eTextRange.All:
            editor.Save(file, getStreamType(file), ss);
            return MyGlobals.eFunctionResult.OK;
          case eTextRange.Selection:
            editor.Selection.Save(file, getStreamType(file), ss);
            return MyGlobals.eFunctionResult.OK;
          default:
            return MyGlobals.eFunctionResult.NotImplemented;
        }
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
        return MyGlobals.eFunctionResult.Error;
      }
    }

    /// <summary>
    /// Writes the whole document or the selection into buffer in the internal Unicode format.
    /// Unlike the file overload, the editor switches are left out unless addUserdefinedProperties
    /// is true, so by default a round trip through the buffer Load does not change them.
    /// </summary>
    public static MyGlobals.eFunctionResult Save(TextControl editor, ref byte[] buffer, eTextRange range = eTextRange.All, bool addUserdefinedProperties = false)
    {
      try
      {
        var ss = getSaveSettings(editor, addUserdefinedProperties);

        switch (range)
        {
          case eTextRange.All:
            editor.Save(out buffer, BinaryStreamType.InternalUnicodeFormat, ss);
            return MyGlobals.eFunctionResult.OK;
          case eTextRange.Selection:
            editor.Selection.Save(out buffer, BinaryStreamType.InternalUnicodeFormat, ss);
            return MyGlobals.eFunctionResult.OK;
          default:
            return MyGlobals.eFunctionResult.NotImplemented;
        }
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
        return MyGlobals.eFunctionResult.Error;
      }
    }

    #endregion "Save"

    #region "Load"

    /// <summary>
    /// A path that does not exist opens the file dialog, and the chosen path goes back through ref
    /// file; if the choice is cancelled or still missing, the result is Cancel. With Selection the
    /// file is inserted at the current selection instead of replacing the document.
    /// </summary>
    public static MyGlobals.eFunctionResult Load(TextControl editor, ref string file, eTextRange range = eTextRange.All)
    {
      if (!File.Exists(file))
      {
        file = ShowFileDialog.OpenFileDialog2(ShowFileDialog.eFileNameFilter.LoadTexts);
        if (!File.Exists(file))
          return MyGlobals.eFunctionResult.Cancel;
      }

      MyGlobals.eFunctionResult result;

      // Back colour and edit mode are captured before the load and set back after it whatever the
      // outcome, including after an error. With LoadDocumentBackColor on, the document's own
      // background would otherwise stay in the editor.
      Color bColor = editor.BackColor;
      var editmode = editor.EditMode;
      try
      {
        var ls = getLoadSettings();

        switch (range)
        {
          case eTextRange.All:
            editor.Load(file, getStreamType(file), ls);
            result = MyGlobals.eFunctionResult.OK;
            break;
          case eTextRange.Selection:
            editor.SetInputPositionOutsideField();
            editor.Selection.Load(file, getStreamType(file), ls);
            result = MyGlobals.eFunctionResult.OK;
            break;
          default:
            result = MyGlobals.eFunctionResult.NotImplemented;
            break;
        }
        applyUserDefinedDocumentProperties(editor, ls);
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
        result = MyGlobals.eFunctionResult.Error;
      }
      editor.BackColor = bColor;
      editor.EditMode = editmode;
      return result;
    }

    /// <summary>
    /// A null buffer returns None and touches nothing. Otherwise it works like the file overload,
    /// but the format comes from binaryStreamType (internal Unicode by default) instead of an
    /// extension, and no dialog is shown.
    /// </summary>
    public static MyGlobals.eFunctionResult Load(this TextControl editor, byte[] buffer, eTextRange range = eTextRange.All,
      BinaryStreamType binaryStreamType = BinaryStreamType.InternalUnicodeFormat)
    {
      if (buffer == null)
        return MyGlobals.eFunctionResult.None;

      MyGlobals.eFunctionResult result;

      Color bColor = editor.BackColor;
      var editmode = editor.EditMode;
      try
      {
        var ls = getLoadSettings();
        ls.ApplicationFieldFormat = ApplicationFieldFormat.MergeFieldMSWord;

        switch (range)
        {
          case eTextRange.All:
            editor.Load(buffer, binaryStreamType, ls);
            result = MyGlobals.eFunctionResult.OK;
            break;
          case eTextRange.Selection:
            editor.SetInputPositionOutsideField();
            editor.Selection.Load(buffer, binaryStreamType, ls);
            result = MyGlobals.eFunctionResult.OK;
            break;
          default:
            result = MyGlobals.eFunctionResult.NotImplemented;
            break;
        }
        applyUserDefinedDocumentProperties(editor, ls);
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
        result = MyGlobals.eFunctionResult.Error;
      }
      editor.BackColor = bColor;
      editor.EditMode = editmode;
      return result;
    }

    /// <summary>
    /// Inserts buffer, which must be in the internal Unicode format, at the current selection,
    /// after EnsureEndLF when ensureEndLF is true. EnsureEndLF runs outside the try block, so an
    /// exception from it reaches the caller instead of being reported. The editor switches stored
    /// in the buffer are not applied here.
    /// </summary>
    public static MyGlobals.eFunctionResult Append(TextControl editor, byte[] buffer, bool ensureEndLF = true)
    {
      if (buffer == null)
        return MyGlobals.eFunctionResult.None;

      MyGlobals.eFunctionResult result;
      Color bColor = editor.BackColor;
      var editmode = editor.EditMode;
      if(ensureEndLF)
        editor.EnsureEndLF();
      try
      {
        editor.Selection.Load(buffer, BinaryStreamType.InternalUnicodeFormat, getLoadSettings());
        result = MyGlobals.eFunctionResult.OK;
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
        result = MyGlobals.eFunctionResult.Error;
      }
      editor.BackColor = bColor;
      editor.EditMode = editmode;
      return result;
    }

    #endregion "Load"

    #region "Copy & Paste"

    /// <summary>
    /// Replaces the content of targetEditor with the full content of sourceEditor, passing it
    /// through a byte buffer from GetBytes. A null buffer gives Failed; otherwise the result of the
    /// buffer Load is returned, so the target keeps its own back colour and edit mode.
    /// </summary>
    public static MyGlobals.eFunctionResult CopyTextControl(this TextControl sourceEditor, TextControl targetEditor)
    {
      var buffer = sourceEditor.GetBytes(eTextRange.All);
      if (buffer == null) return MyGlobals.eFunctionResult.Failed;
      return Load(targetEditor, buffer, eTextRange.All);
    }

    /// <summary>
    /// PageUnit is copied first, so the target interprets the numbers read from the source in the
    /// same unit. New PageSize and PageMargins objects are built from the values, so the two
    /// editors never share one object. Only unit, page size and margins are copied, and the result
    /// is always OK.
    /// </summary>
    public static MyGlobals.eFunctionResult CopyLayout(TextControl sourceEditor, TextControl targetEditor)
    {
      targetEditor.PageUnit = sourceEditor.PageUnit;
      var size = new PageSize(sourceEditor.PageSize.Width, sourceEditor.PageSize.Height);
      targetEditor.PageSize = size;
      var margins = new PageMargins(sourceEditor.PageMargins.Left,
                                    sourceEditor.PageMargins.Top,
                                    sourceEditor.PageMargins.Right,
                                    sourceEditor.PageMargins.Bottom);
      targetEditor.PageMargins = margins;
      
      return MyGlobals.eFunctionResult.OK;
    }

    #endregion "Copy & Paste"

    #endregion "load, save..."
    
    #region "Frames"

    // Benutzt: MyGolbal.HiddenEditor
    // Reduziere das Bild auf die Größe der Seite!
    // wenn freibleibend groß genug ist, dann geht das auch an der gewünschten Einfügeposition
    private static string getImageFileNameOfResizedImageFile(TextControl doc, string imageFile)
    {
      // Blank input gives an empty string, which AddImage then finds missing, and it stops there.
      // The image is first placed into the cleared hidden editor so that its size, as the text
      // control reports it, can be compared with the usable page size in twips.
      if (string.IsNullOrWhiteSpace(imageFile)) return "";

      var usableSize = doc.GetUsablePageSize(MeasuringUnit.Twips);

      MyGlobals.HiddenEditor.ResetContents();
      var gross = new TXTextControl.Image(imageFile, GetImageFilterIndex(imageFile));
      MyGlobals.HiddenEditor.Images.Add(gross, -1);

      var image = System.Drawing.Image.FromFile(imageFile);
      // The smaller of the two ratios keeps the aspect ratio and makes the image fit both ways.
      // With a usable area of 9000 by 13000 and an image of 18000 by 13000, the ratios are 0.5 and
      // 1.0, so the scale is 0.5. Only a scale below 1 shrinks the image; a smaller image is
      // copied unchanged.
      var scaleFactorWidth = usableSize.Width / gross.Size.Width;
      var scaleFactorHeight = usableSize.Height / gross.Size.Height;
      var scale = scaleFactorWidth.GetMinimum(scaleFactorHeight);
      string ext = Path.GetExtension(imageFile);
      if (scale < 1)
      {
        System.Drawing.Image resizidImage = image.GetResizedImage(scale);
        // ext goes in holding the extension and comes back holding what SaveImageToTempFile put
        // there. That value is what this method returns, and AddImage then opens it as the
        // temporary image file and deletes it afterwards.
        resizidImage.SaveImageToTempFile(ref ext);
      }
      else
      {
        image.SaveImageToTempFile(ref ext);
      }
      return ext;
    }

    /// <summary>
    /// With a null frame, the frame at the caret is used, and if there is none the factor is 1. A
    /// frame smaller than the usable page in both directions also gets 1. Otherwise the smaller
    /// ratio is returned: a usable width of 9000 twips against a frame 12000 wide whose height fits
    /// gives 0.75, because the height ratio is then above 1.
    /// </summary>
    public static double GetScaleFactorForPageFitFrame(TextControl doc, FrameBase frame)
    {
      if (frame == null)
      {
        frame = doc.Frames.GetItem();
        if (frame == null) return 1;
      }
      double usableWidth = doc.GetUsablePageSize(MeasuringUnit.Twips).Width;
      double usableHeight = doc.GetUsablePageSize(MeasuringUnit.Twips).Height;
      if (frame.Size.Width < usableWidth && frame.Size.Height < usableHeight) return 1;

      double scaleFactorWidth = usableWidth / frame.Size.Width;
      double scaleFactorHeight = usableHeight / frame.Size.Height;
      return scaleFactorWidth.GetMinimum(scaleFactorHeight);
    }

    /// <summary>
    /// Takes frameSize in pixels: the usable page size is converted from twips to pixels with the
    /// editor's twips per pixel before comparing. At 15 twips per pixel, a usable width of 9000
    /// twips is 600 pixels, so a frame 1200 pixels wide gets 0.5 unless its height ratio is
    /// smaller.
    /// </summary>
    public static double GetScaleFactorForPageFitFrame(TextControl doc, Size frameSize)
    {
      double usableWidth = doc.GetUsablePageSize(MeasuringUnit.Twips).Width / doc.TwipsPerPixelX();
      double usableHeight = doc.GetUsablePageSize(MeasuringUnit.Twips).Height / doc.TwipsPerPixelY();
      if (frameSize.Width < usableWidth && frameSize.Height < usableHeight) return 1;

      double scaleFactorWidth = usableWidth / frameSize.Width;
      double scaleFactorHeight = usableHeight / frameSize.Height;
      return scaleFactorWidth.GetMinimum(scaleFactorHeight);
    }
    #region "Frame- Shape- Objects"

    /// <summary>
    /// Classifies the frame at the caret, or returns None when the caret is not at a frame.
    /// </summary>
    public static eFrameType GetCurrentFrameType(TextControl doc)
    {
      var frame = doc.Frames.GetItem();
      if (frame == null)
        return eFrameType.None;
      return GetFrameType(doc.Frames.GetItem());
    }

    /// <summary>
    /// Tests the frame's runtime type in a fixed order; a frame type not listed here also gives
    /// None.
    /// </summary>
    public static eFrameType GetFrameType(this FrameBase frame)
    {
      if (frame == null)
        return eFrameType.None;
      else if (frame is TextFrame)
        return eFrameType.Text;
      else if (frame is TXTextControl.Image)
        return eFrameType.Image;
      else if (frame is DrawingFrame)
        return eFrameType.Drawing;
      else if (frame is ChartFrame)
        return eFrameType.Chart;
      else if (frame is BarcodeFrame)
        return eFrameType.Barcode;
      return eFrameType.None;
    }

    #endregion "Frame- Shape- Objects"

    /// <summary>
    /// Applies the factor to both sides and truncates to whole units, so 1001 by 500 at 0.5 becomes
    /// 500 by 250. Only the factor calculation falls back to the caret's frame when frame is null;
    /// the resize itself reads frame directly, so callers must pass one.
    /// </summary>
    public static void ScaleFrameToFitInPageSize(TextControl doc, FrameBase frame)
    {
      // Bilder dürfen nicht größer als DIN A4 sein. Verkleinert das Bild auf die zugrundeliegende Größe der Seite;
      double scaleFactor = GetScaleFactorForPageFitFrame(doc, frame);
      frame.Size = new Size((int)(frame.Size.Width * scaleFactor), (int)(frame.Size.Height * scaleFactor));
    }

    /// <summary>
    /// Works through the clipboard: Cut takes the current selection out of the document and onto
    /// the clipboard, and the bitmap found there is written to file as BMP. Returns false when
    /// there is no image at the caret or the write fails, and true otherwise, including when the
    /// clipboard held no bitmap and no file was written. The clipboard is cleared on both exits, so
    /// whatever it held before is gone.
    /// </summary>
    public static bool SaveImageToFile(TextControl doc, string file)
    {
      if (doc.Images.GetItem() == null)
        return false;
      doc.Cut();
      var clipBoard = Clipboard.GetDataObject();
      if (clipBoard.GetDataPresent(DataFormats.Bitmap))
      {
        var bm = clipBoard.GetData(DataFormats.Bitmap) as System.Drawing.Image;
        if (bm != null)
        {
          try
          {
            bm.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
          }
          catch (Exception)
          {
            Clipboard.Clear();
            return false;
          }
        }
      }
      Clipboard.Clear();
      return true;
    }

    /// <summary>
    /// shapeName is parsed as a ShapeType, with a single-corner rectangle when it matches none. If
    /// a drawing is activated, the shape goes into it, but only while its canvas is visible.
    /// Otherwise a new drawing is created with the shape and fixed on the page; it is as wide as
    /// the usable page and 0.7 times that width high. The result is whether that drawing frame
    /// could be activated.
    /// </summary>
    public static bool InsertShape(TextControl doc, string shapeName)
    {
      var shapeType = shapeName.ToEnumValue(ShapeType.SingleCornerRectangle);
      var shape = new Shape(shapeType) { AutoSize = true, Movable = true, Sizable = true };
      shape.ShapeFill.Color = Color.FromArgb(255, 250, 250, 250);
      shape.ShapeOutline.Color = Color.Silver;
      var drawingFrame = doc.Drawings.GetActivatedItem();
      if (drawingFrame != null)
      {
        var drawControl = drawingFrame.Drawing as TXDrawingControl;
        if (drawControl != null && drawControl.IsCanvasVisible)
        {
          drawControl.Shapes.Add(shape, ShapeCollection.AddStyle.WithBoxedLayer);
        }
      }
      else
      {
        var drawControl = new TXDrawingControl(
                             (int) doc.GetUsablePageSize(MeasuringUnit.Twips).Width,
                             (int) (doc.GetUsablePageSize(MeasuringUnit.Twips).Width * 0.7));
        drawControl.Shapes.Add(shape, ShapeCollection.AddStyle.Standard);
        drawingFrame = new DrawingFrame(drawControl);
        doc.Drawings.Add(drawingFrame, FrameInsertionMode.FixedOnPage);
      }
      return drawingFrame.Activate();
    }

    /// <summary>Fügt ein auf die Seitengröße verkleinertes Bild ein.</summary>
    public static bool AddImage(TextControl doc,
                                ImageInsertionMode mode = ImageInsertionMode.DisplaceText,
                                string fileName = "",
                                Point? location = null)
    {
      // A missing file name opens the image dialog, and cancelling returns false. The file
      // actually inserted is a temporary copy scaled down to the page by
      // getImageFileNameOfResizedImageFile, and false is also returned when that copy was not
      // produced.
      if (!File.Exists(fileName))
      {
        fileName = ShowFileDialog.OpenFileDialog2(ShowFileDialog.eFileNameFilter.LoadImagesRaw);
        if (string.IsNullOrWhiteSpace(fileName)) return false;
      }
      string tempFile = getImageFileNameOfResizedImageFile(doc, fileName);
      if (!File.Exists(tempFile)) return false;

      var image = new TXTextControl.Image(tempFile, GetImageFilterIndex(tempFile));
      try
      {
        // AsCharacter places the image at the selection start like a character. The positioned
        // modes use location, or the page origin (0, 0) when none is given. Modes not listed are
        // reported as not implemented, and the method still returns true.
        switch (mode)
        {
          case ImageInsertionMode.AsCharacter:
            doc.Images.Add(image, doc.Selection.Start);
            break;
          case ImageInsertionMode.DisplaceCompleteLines:
          case ImageInsertionMode.DisplaceText:
          case ImageInsertionMode.FixedOnPage | ImageInsertionMode.DisplaceCompleteLines:
          case ImageInsertionMode.FixedOnPage | ImageInsertionMode.DisplaceText:
          case ImageInsertionMode.AboveTheText:
          case ImageInsertionMode.FixedOnPage | ImageInsertionMode.AboveTheText:
          case ImageInsertionMode.BelowTheText:
          case ImageInsertionMode.FixedOnPage | ImageInsertionMode.BelowTheText:
            doc.Images.Add(image, location ?? new Point(0, 0), -1, mode);
            break;
          case ImageInsertionMode.MoveWithText:
          case ImageInsertionMode.MoveWithText | ImageInsertionMode.DisplaceCompleteLines:
          case ImageInsertionMode.MoveWithText | ImageInsertionMode.DisplaceText:
          case ImageInsertionMode.MoveWithText | ImageInsertionMode.AboveTheText:
          case ImageInsertionMode.MoveWithText | ImageInsertionMode.BelowTheText:
            doc.Images.Add(image, location ?? new Point(0, 0), -1, mode);
            doc.Images.Add(image, doc.InputPosition.Location, mode);
            break;
          default:
            ShowMessage.NotImplemented(mode.ToString(), MethodBase.GetCurrentMethod());
            break;
        }
      }
      catch (Exception ex)
      {
        ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
        return false;
      }
      // The temporary copy is deleted after insertion; a failed delete is ignored and does not
      // change the result.
      try
      {
        File.Delete(tempFile);
      }
      catch (Exception)
      {
      }
      return true;
    }

    #region "zusätzliche HeaderFooter Geschichten"

    /// <summary>Trenner zwischen Seitennummer und Seitenzahl, den DeletePageNumberFields wieder entfernt</summary>
    private static readonly string pageNumberSeparator = "/".Frames(MyStrings.NBS);

    /// <summary>erzeugt ein Seitenzahlfeld im Kopf / Fuß(links, mitte, rechts) und zeigt ggf. die Seiten"/"Seitenuzahl an</summary>
    /// <param name="editor"></param>
    /// <param name="position"></param>
    /// <param name="pageNumbers">Stelle Seitennummer / Seitenzahl dar.</param>
    public static MyGlobals.eFunctionResult InsertPageNumberFields(TextControl editor, ePageNumberPosition position, bool pageNumbers)
    {
      // Precondition: the header or footer for position already exists, because headerFooter is
      // used without a null check.
      HeaderFooter headerFooter = null;
      switch (position)
      {
        case ePageNumberPosition.HeaderLeft:
        case ePageNumberPosition.HeaderCenter:
        case ePageNumberPosition.HeaderRight:
          headerFooter = editor.GetHeaderFooter(HeaderFooterType.Header);
          break;
        case ePageNumberPosition.FooterLeft:
        case ePageNumberPosition.FooterCenter:
        case ePageNumberPosition.FooterRight:
          headerFooter = editor.GetHeaderFooter(HeaderFooterType.Footer);
          break;
      }
      // Allows at most one set of page number fields per header or footer. If one exists, the
      // cursor is put on the first field and Failed is returned without inserting anything.
      if (headerFooter.PageNumberFields.Count > 0)
      {
        headerFooter.Selection.Start = headerFooter.PageNumberFields
                                       .Cast<PageNumberField>().First().Start;
        return MyGlobals.eFunctionResult.Failed;
      }
      switch (position)
      {
        case ePageNumberPosition.HeaderCenter:
        case ePageNumberPosition.FooterCenter:
          editor.InputFormat.Centered = true;
          break;
        case ePageNumberPosition.HeaderLeft:
        case ePageNumberPosition.FooterLeft:
          editor.InputFormat.LeftAligned = true;
          break;
        case ePageNumberPosition.HeaderRight:
        case ePageNumberPosition.FooterRight:
          editor.InputFormat.RightAligned = true;
          break;
      }

      // First comes the current page number field. With pageNumbers, the separator and a second
      // field showing the number of pages follow, giving page number, separator and page count on
      // one line.
      PageNumberField pageNumberField = new PageNumberField();
      pageNumberField.ShowNumberOfPages = false;
      headerFooter.PageNumberFields.Add(pageNumberField);

      editor.SetInputPositionOutsideField();

      if (pageNumbers)
      {
        editor.Selection.Text = pageNumberSeparator;
        pageNumberField = new PageNumberField();
        pageNumberField.ShowNumberOfPages = true;
        headerFooter.PageNumberFields.Add(pageNumberField);

        editor.SetInputPositionOutsideField();
      }
      return MyGlobals.eFunctionResult.OK;
    }

    /// <summary>Löscht alle Seitenzahlfelder in Kopf- und Fußzeilen</summary>
    /// <param name="editor"></param>
    public static MyGlobals.eFunctionResult DeletePageNumberFields(TextControl editor)
    {
      // Walks all text parts and acts only on those whose runtime type name is exactly
      // TXTextControl.HeaderFooter, removing their page number fields and separator strings. The
      // main text and other parts are left as they are, and the main text is activated at the end;
      // the result is always OK.
      foreach (var textpart in editor.TextParts)
      {
        var fieldText = (IFormattedText)textpart;
        string type = fieldText.GetType().ToString();
        switch (type)
        {
          case "TXTextControl.HeaderFooter":
            var headerFooter = (HeaderFooter)fieldText;
            // A copy is enumerated, since each removal changes the collection.
            foreach (PageNumberField field in headerFooter.PageNumberFields.Cast<PageNumberField>().ToList())
            {
              headerFooter.PageNumberFields.Remove(field);
            }
            // The separators "n / m" that InsertPageNumberFields wrote are deleted; other slashes stay.
            while (headerFooter.Find(pageNumberSeparator, 0, FindOptions.NoMessageBox) >= 0)
            {
              headerFooter.Selection.Text = "";
            }
            break;
        }
      }
      editor.ActivateMainText();
      return MyGlobals.eFunctionResult.OK;
    }

    #endregion "zusätzliche HeaderFooter Geschichten"

    #endregion "Frames"

    #region "Hyperlinks, Felder, Texteigenschaften etc."

    /// <summary>
    /// The field at the caret is removed through the collection of its exact runtime type, tested
    /// in this order. A type that matches none of them, including a subclass of one of them, goes
    /// through TextFields. Returns false when there is no field at the caret, otherwise the
    /// collection's result.
    /// </summary>
    public static bool RemoveCurrentField(TextControl editor)
    {
      var fld = editor.TextFields.GetItem();
      if (fld == null) return false;
      if (fld.GetType() == typeof(ApplicationField))
        return editor.ApplicationFields.Remove((ApplicationField)fld, true);
      if (fld.GetType() == typeof(DocumentLink))
        return editor.DocumentLinks.Remove((DocumentLink)fld, true);
      if (fld.GetType() == typeof(HypertextLink))
        return editor.HypertextLinks.Remove((HypertextLink)fld, true);
      return editor.TextFields.Remove(fld, true);
    }

    /// <summary>Springt zur Sprungmarke.</summary>
    /// <param name="editor"></param>
    /// <param name="targetName">Name oder TargetName des Zielziels</param>
    public static void GotoDocumentTarget(TextControl editor, string targetName)
    {
      // Takes the first target whose Name or TargetName equals targetName exactly, case included,
      // and puts the caret at its start with nothing selected; an unknown name does nothing.
      var documentTarget = editor.DocumentTargets.Cast<DocumentTarget>()
                    .Where(target => target.Name == targetName | target.TargetName == targetName).FirstOrDefault();
      if (documentTarget != null)
        editor.Select(documentTarget.Start, 0);
    }

    /// <summary>
    /// A document link at the caret takes precedence over a hypertext link. A hypertext link is
    /// classified by its Target in this order: http, https, ftp or ftps followed by :// anywhere in
    /// it gives Url, mailto: gives Email, and a final dot plus word characters, as in report.pdf,
    /// gives File; anything else is None. When the caret is on neither kind of link, type is None
    /// and the result is null.
    /// </summary>
    public static TextField GetLinkTypeOfField(this TextControl editor,ref eHypertextLinkType type)
    {
      var linkField = editor.DocumentLinks.GetItem();
      if (linkField != null) 
      {
        type = eHypertextLinkType.DocumentLink;
        return linkField;
      }
      linkField = editor.HypertextLinks.GetItem();
      if (linkField == null)
      {
        type = eHypertextLinkType.None;
        return null;
      }
      if (Regex.IsMatch(((HypertextLink)linkField).Target, @"(?:(?:https?|ftps?)://)", RegexOptions.IgnoreCase))
      {
        type = eHypertextLinkType.Url;
      }
      else if (Regex.IsMatch(((HypertextLink)linkField).Target, @"mailto:", RegexOptions.IgnoreCase))
      {
        type = eHypertextLinkType.Email;
      }
      else if (Regex.IsMatch(((HypertextLink) linkField).Target, @"\.\w+$", RegexOptions.IgnoreCase))
      {
        type = eHypertextLinkType.File;
      }
      else
      {
        type = eHypertextLinkType.None;
      }
      return linkField;
    }

    /// <summary>
    /// Liefert eine Wortliste aller Wörter im Text, die das übergebene Attribut besitzen.
    /// </summary>
    /// <param name="editor"></param>
    /// <param name="attribut">z.B. Selection.Attribute.Bold; Achtung nur Unterstreichung mit Selection.Attribute.Underline</param>
    /// <returns></returns>
    public static IEnumerable<Match> GetWordsByFormat(TextControl editor, Selection.Attribute attribut)
    {
      // The result is lazy: each word found by \b\w+\b is selected in the editor as the caller
      // enumerates, so the selection moves along and stays on the last word examined. A word
      // qualifies only when the attribute is uniform across it; Bold, Italic and Underline must
      // also be set, Baseline must be non-zero, and for FontSize uniformity is enough. An
      // unsupported attribute shows a message once per word and yields nothing.
      var matches = Regex.Matches(editor.Text, @"\b\w+\b");
      foreach (Match match in matches)
      {
        editor.SelectMatch(match);
        switch (attribut)
        {
          case Selection.Attribute.Bold:
            if (editor.Selection.IsCommonValueSelected(Selection.Attribute.Bold) && editor.Selection.Bold)
              yield return match;
            break;
          case Selection.Attribute.Underline:
            if (editor.Selection.IsCommonValueSelected(Selection.Attribute.Underline) && editor.Selection.Underline != FontUnderlineStyle.None)
              yield return match;
            break;
          case Selection.Attribute.Italic:
            if (editor.Selection.IsCommonValueSelected(Selection.Attribute.Italic) && editor.Selection.Italic)
              yield return match;
            break;
          case Selection.Attribute.Baseline:
            if (editor.Selection.IsCommonValueSelected(Selection.Attribute.Baseline) && editor.Selection.Baseline != 0)
              yield return match;
            break;
          case Selection.Attribute.FontSize:
            if (editor.Selection.IsCommonValueSelected(Selection.Attribute.FontSize))
              yield return match;
            break;
          default:
            ShowMessage.NotImplemented("GetWordsByFormatAttribut".AddLF() + attribut.ToString());
            break;
        }
      }
    }

    /// <summary>
    /// Liefert sowohl Font-Family als auch Schriftgröße der am meisten verwendeten Schriftarten und Schriftgrößen.
    /// </summary>
    /// <param name="editor"></param>
    public static string GetFontNameMostUsed(TextControl editor)
    {
      // Counts the font of every word of three or more letters, skipping words whose FontName
      // comes back blank, and changes the editor's selection while doing so. After more than 1000
      // words with only one font seen, the scan stops early. The winner is the first entry
      // enumerated with the highest count, so ties go to whichever tied font the dictionary lists
      // first. With no counted word, the font of the selection the scan left behind is returned.
      editor.Select(0, 0);
      Dictionary<string, int> fontNames = new Dictionary<string, int>();
      var matches = Regex.Matches(editor.Text, @"\b\p{L}{3,}\b");
      int i = 0;
      foreach (Match match in matches)
      {
        i++;
        editor.SelectMatch(match);
        if (string.IsNullOrWhiteSpace(editor.Selection.FontName))
        { }
        else
        {
          if (!fontNames.ContainsKey(editor.Selection.FontName))
          {
            fontNames.Add(editor.Selection.FontName, 0);
          }
          fontNames[editor.Selection.FontName] += 1;
          if (i > 1000 && fontNames.Count == 1)
          {
            break;
          }
        }
      }
      if (fontNames.Count == 0)
        return editor.Selection.FontName;
      else
        return fontNames.First(k => k.Value == fontNames.Max(d => d.Value)).Key;
    }

    /// <summary>
    /// Same scan as GetFontNameMostUsed, but it counts font sizes. A word is counted only when the
    /// selection reports a common value for the font name attribute, and its FontSize is then the
    /// key. Three words at 240 and two at 200 give 240.
    /// </summary>
    public static int GetFontSizeMostUsed(TextControl editor)
    {
      editor.Select(0, 0);
      Dictionary<int, int> fontSizes = new Dictionary<int, int>();
      var matches = Regex.Matches(editor.Text, @"\b\p{L}{3,}\b");
      int i = 0;
      foreach (Match match in matches)
      {
        i++;
        editor.SelectMatch(match);
        if (!editor.Selection.IsCommonValueSelected(Selection.Attribute.FontName))
        { }
        else
        {
          if (!fontSizes.ContainsKey(editor.Selection.FontSize))
          {
            fontSizes.Add(editor.Selection.FontSize, 0);
          }
          fontSizes[editor.Selection.FontSize] += 1;
          if (i > 1000 && fontSizes.Count == 1)
          {
            break;
          }
        }
      }
      if (fontSizes.Count == 0)
        return editor.Selection.FontSize;
      else
        return fontSizes.First(k => k.Value == fontSizes.Max(d => d.Value)).Key;
    }

    /// <summary>
    /// Stellt die Schriftgröße von im Text enthaltenen baseline-Abschnitten auf eine entsprechende lesbare Größe ein.
    /// </summary>
    /// <param name="editor"></param>
    /// <param name="format">wenn format angegeben, so wird nach true diese Format auf von editor.Selection definierte 
    /// Abschnitt angewendet.
    /// Wenn format == null, dann wird die Schrift von Abschnitten mit baseline != 0 um 20% vergrößert.</param>
    public static void CorrectFontSizeOfBaselinedText(this TextControl editor, InputFormat2 format = null)
    {
      // The current selection is saved and put back at the end, and nothing happens when the
      // selection has one common baseline value. The scan starts at the document start, not at the
      // selection, and covers positions 1 up to the length of the selection that was current on
      // entry.
      Selection2 selection = new Selection2(editor);
      if (editor.Selection.IsCommonValueSelected(Selection.Attribute.Baseline)) return; // mitten mitten im baseline-Text bleiben

      int textLength = editor.Selection.Length;
      editor.Select(0, 0);
      Dictionary<int, int> positions = new Dictionary<int, int>();
      bool aktiv = false;
      int start = 0;
      // Collects runs of raised or lowered text as start and length, with start = i - 1 taking the
      // format reported at caret position i as that of the character ending there. Example: a
      // non-zero baseline at i = 3 and i = 4 and zero at 5 starts a run at 2 with length 1, raises
      // it to 2, and gives Select(2, 2).
      for (int i = 1; i <= textLength; i++)
      {
        editor.Select(i, 0);
        if (editor.Selection.Baseline != 0 && !aktiv)
        {
          aktiv = true;
          start = i - 1;
          positions.Add(start, 1);
        }
        else if (editor.Selection.Baseline != 0 & aktiv) positions[start]++;
        else if (editor.Selection.Baseline == 0) aktiv = false;
      }

      foreach (var position in positions)
      {
        editor.Select(position.Key, position.Value);
        // Without format, the size becomes 0.8 times the old size plus 10, truncated: 200 gives
        // 170 and 40 gives 42, so sizes above 50 shrink and sizes below 50 grow. With format, that
        // format is applied to the run instead.
        if (format == null)
          editor.InputFormat.FontSize = (int) (editor.InputFormat.FontSize*0.8f + 10);
        else
          format.Apply(editor, eTextRange.None);
      }
      selection.Apply(editor);
    }

    #region "Table"

    /// <summary>
    /// die aktuellen Zelle wird alignment-Lage zugewiesen
    /// </summary>
    /// <param name="table"></param>
    /// <param name="alignments">Alignment.IsSingleRowFooter wird nur eine Zeile nach links, Mitte, rechts ausgerichtet.</param>
    /// <param name="paragraphFormat"></param>
    private static void setTableCellsAlignment(Table table, eTableCellAlignments alignments, ParagraphFormat paragraphFormat)
    {
      // paragraphFormat is the ParagraphFormat of the editor's selection, fetched by the caller.
      // The code selects a cell, column or row and then writes Alignment through that object,
      // relying on it to act on whatever is selected at that moment, so the order of selecting
      // before writing matters.
      bool isSingleRowFooter = alignments == eTableCellAlignments.IsSingleRowFooter;
      if (isSingleRowFooter)
      {
        // Single-row footer layout: cell (1,1) left, the middle cell centred only when the table
        // has exactly three cells, and the last cell right. With two cells the second is
        // right-aligned; with one cell the same cell is set left and then right, and ends right.
        table.Cells.GetItem(1, 1).Select();
        paragraphFormat.Alignment = HorizontalAlignment.Left;
        if (table.Cells.Count == 3)
        {
          table.Cells.GetItem(1, 2).Select();
          paragraphFormat.Alignment = HorizontalAlignment.Center;
        }
        table.Cells.GetItem(1, table.Cells.Count).Select();
        paragraphFormat.Alignment = HorizontalAlignment.Right;
      }
      else
      {
        // Column 1 takes the HeadColumn flags and every other column the Data flags. Within each
        // group Left wins over Center, and Center over Right; with no flag of its group, a column
        // keeps its alignment.
        foreach (TableColumn column in table.Columns)
        {
          column.Select();
          if (column.Column == 1)
          {
            if (alignments.HasFlag(eTableCellAlignments.HeadColumnLeft))
            {
              paragraphFormat.Alignment = HorizontalAlignment.Left;
            }
            else if (alignments.HasFlag(eTableCellAlignments.HeadColumnCenter))
            {
              paragraphFormat.Alignment = HorizontalAlignment.Center;
            }
            else if (alignments.HasFlag(eTableCellAlignments.HeadColumnRight))
            {
              paragraphFormat.Alignment = HorizontalAlignment.Right;
            }
          }
          else
          {
            if (alignments.HasFlag(eTableCellAlignments.DataLeft))
            {
              paragraphFormat.Alignment = HorizontalAlignment.Left;
            }
            else if (alignments.HasFlag(eTableCellAlignments.DataCenter))
            {
              paragraphFormat.Alignment = HorizontalAlignment.Center;
            }
            else if (alignments.HasFlag(eTableCellAlignments.DataRight))
            {
              paragraphFormat.Alignment = HorizontalAlignment.Right;
            }
          }
        }
        // Row 1 is treated as a header row when the table marks it so or HasRowHeader is set. Its
        // HeadRow alignment then overrides what the column pass gave its cells, because it is
        // written last.
        if (table.Rows.GetItem(1).IsHeader || alignments.HasFlag(eTableCellAlignments.HasRowHeader))
        {
          table.Rows.GetItem(1).Select();
          if (alignments.HasFlag(eTableCellAlignments.HeadRowLeft))
          {
            paragraphFormat.Alignment = HorizontalAlignment.Left;
          }
          else if (alignments.HasFlag(eTableCellAlignments.HeadRowCenter))
          {
            paragraphFormat.Alignment = HorizontalAlignment.Center;
          }
          else if (alignments.HasFlag(eTableCellAlignments.HeadRowRight))
          {
            paragraphFormat.Alignment = HorizontalAlignment.Right;
          }
        }
      }
    }

    #region "resize columns & rows"

    /// <summary>
    /// Works on the columns of the cell range spanned by the selection (see TableCellsSelection).
    /// Increase multiplies each width by 1.2 and Decrease by 0.8, so 1000 twips become 1200 or 800;
    /// Value sets columnWidth millimetres. No column ends below 5 mm: one that would is set to 5
    /// mm, and the user gets a desktop alert naming the column. The range is selected again at the
    /// end.
    /// </summary>
    private static void zoomTableColumnsWidth(
                          TextControl editor,
                          Table table,
                          eTableColumnResize resizeType,
                          float columnWidth = 5f // colWith oder zoom
      )
    {
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;
      float zoom = resizeType == eTableColumnResize.Increase ? 1.2f : 0.8f;
      float ColumnWidthMillimeter = 5f;

      foreach (var c in range.Columns)
      {
        switch (resizeType)
        {
          case eTableColumnResize.Decrease:
          case eTableColumnResize.Increase:
            c.Width = (int)(c.Width * zoom);
            break;
          case eTableColumnResize.Value:
            c.Width = columnWidth.Millimeter2Twips();
            break;
        }
        if (c.Width <= ColumnWidthMillimeter.Millimeter2Twips())
        {
          c.Width = ColumnWidthMillimeter.Millimeter2Twips();
          string msg = string.Format(string.Format("Es wird kleinste Spaltenbreite von {0} mm eingestellt.", ColumnWidthMillimeter));
          ShowMessage.DesktopAlert(msg, c.Column + ". Spalte");
        }
      }
      range.SelectAll();
    }

    /// <summary>
    /// Measures each cell of column by copying its text into the cleared hidden editor and reading
    /// the width of that editor's first line. The column's left and right text distances and border
    /// widths are added, and the widest cell wins. Only the first line counts, so a wrapped cell
    /// reports its first line, and a null table gives 0. The editor's selection is left in the last
    /// cell measured.
    /// </summary>
    private static int getTableColumContentWidth(TextControl editor, Table table, TableColumn column)
    {
      if (table == null) return 0;
      int result = 0;
      foreach (TableCell cell in table.Cells)
      {
        if (cell.Column != column.Column)
          continue;
        MyGlobals.HiddenEditor.ResetContents();
        cell.Select();
        // An empty cell gets a "W" in the hidden editor so that a line width can still be
        // measured. Otherwise the cell's text, without its trailing end mark, is copied there.
        byte[] cellText = null;
        if (cell.Text == "")
          MyGlobals.HiddenEditor.Selection.Text = "W";
        else { editor.Selection.Length--; Save(editor, ref cellText, eTextRange.Selection); MyGlobals.HiddenEditor.Load(cellText); }
        var txtBounds = MyGlobals.HiddenEditor.Lines.GetItem(0).TextBounds;
        int width = txtBounds.Width;
        width += (column.CellFormat.RightTextDistance +
                  column.CellFormat.LeftTextDistance +
                  column.CellFormat.RightBorderWidth +
                  column.CellFormat.LeftBorderWidth);
        result = result.GetMaximum(width);
      }
      return result;
    }

    /// <summary>
    /// Keeps the widths of columns outside the range and shares the rest of the usable page width
    /// equally among the range columns. Example: page 9000 twips, table 8000, range 6000 over two
    /// columns; the outside columns take 2000, so each range column becomes 3500 and the table
    /// fills the page.
    /// </summary>
    private static void resizeTableColumnsWidthEvenlyFitToPage(TextControl editor, Table table)
    {
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;

      int pageWidth = (int)editor.GetUsablePageSize(MeasuringUnit.Twips).Width;
      int actColWidth = (int)range.Table.GetWidth(MeasuringUnit.Twips);
      double selectWidth = actColWidth - range.Width;

      var newTableWidth = (pageWidth - selectWidth) / range.Columns.Count();
      foreach (var c in range.Columns)
      {
        if (!range.Contains(c)) continue;
        c.Width = (int)newTableWidth;
      }
    }

    /// <summary>
    /// Scales the range columns by one factor so that, together with the unchanged outside columns,
    /// the table fills the usable width. With the same numbers, the range of 6000 must become 7000,
    /// so the zoom is 7000/6000; a 3000 column grows to 3500 and a 1000 column truncates to 1166,
    /// keeping their proportions.
    /// </summary>
    private static void resizeTableColumnsWithZoomFitToPage(TextControl editor,Table table)
    {
      // profitiert vom Zuschnitt auf Tabelleninhalt
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;

      int pageWidth = (int)editor.GetUsablePageSize(MeasuringUnit.Twips).Width;
      int actColWidth = (int)range.Table.GetWidth(MeasuringUnit.Twips);
      double selectWidth = actColWidth - range.Width;
      double newWidth = pageWidth - selectWidth;
      var zoom = newWidth / range.Width;
      foreach (var c in range.Columns)
      {
        if (!range.Contains(c)) continue;
        c.Width = (int)(zoom * c.Width);
      }
    }

    /// <summary>
    /// Each range column is set to the width of its widest cell content, with a minimum of 5 mm.
    /// All widths are measured before any of them is applied.
    /// </summary>
    private static void resizeTableColumnsWidthFitToContent(TextControl editor, Table table)
    {
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;
      var dict = new Dictionary<int, int>();
      foreach (var c in range.Columns)
      {
        dict.Add(c.Column, (5F).Millimeter2Twips());
        var minVal = (5F).Millimeter2Twips();
        minVal = minVal.GetMaximum(getTableColumContentWidth(editor, table, c));
        dict[c.Column] = minVal;
      }

      foreach (var c in range.Columns) c.Width = dict[c.Column];
    }

    /// <summary>
    /// Gives each range column the same share of the range's current width, so the range keeps its
    /// total. The division is on integers: 7000 over three columns gives 2333 each, 6999 in all.
    /// </summary>
    private static void resizeTableColumnsWidthEvenly(TextControl editor, Table table)
    {
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;
      double newWidth = range.Width/range.Columns.Count();
      foreach (var c in range.Columns)
      {
        if (!range.Contains(c)) continue;
        c.Width = (int)newWidth;
      }
    }

    /// <summary>
    /// Auto sets a minimum height of 0, which the alert below calls an automatic row height.
    /// Increase and Decrease use 1/0.9 and 0.9, so a step up after a step down comes back close to
    /// the start: 1000 becomes 900 and then 999 after truncation. Value sets rowHeight millimetres.
    /// Evenly divides the range's total height by the number of rows that have a minimum height and
    /// gives that share to each of them, leaving automatic rows alone.
    /// </summary>
    private static void zoomTableRowsMinimumHeight(
                             TextControl editor,
                             TableCellsSelection range,
                             eTableRowResizeType resizeType,
                             float rowHeight = 3.5f)
    {
      foreach (var row in range.Rows)
      {
        switch (resizeType)
        {
          case eTableRowResizeType.Auto:
            row.MinimumHeight = 0;
            break;
          case eTableRowResizeType.Decrease:
          case eTableRowResizeType.Increase:
            var zoom = resizeType == eTableRowResizeType.Increase ? 1.1111111111111 : 0.9f;
            row.MinimumHeight = (int)(row.MinimumHeight * zoom);
            break;
          case eTableRowResizeType.Value:
            row.MinimumHeight = rowHeight.Millimeter2Twips();
            break;
          case eTableRowResizeType.Evenly:
            var newHeight = range.MinimumHeight/
                            (range.Rows.Count() - range.Rows.Where(r => r.MinimumHeight == 0).Count());
            if (row.MinimumHeight != 0)
              row.MinimumHeight = newHeight;
            break;
          default:
            ShowMessage.NotImplemented(resizeType.ToString());
            break;
        }
        // A decrease that truncates a minimum height to 0, e.g. 1 twip times 0.9, makes the row
        // automatic, and the user is told which row.
        if (resizeType == eTableRowResizeType.Decrease && row.MinimumHeight == 0)
        {
          ShowMessage.DesktopAlert("Hat jetzt eine automatische Zeilenhöhe.", row.Row + ". Zeile");
        }
      }
      range.SelectAll();
    }

    /// <summary>
    /// Sets every range row to the same minimum height: the larger of the tallest content height
    /// and the average of, per row, the larger of content height and minimum height. Example:
    /// contents 300 and 500 with minimums 400 and 0 give 400 + 500 = 900, an average of 450 and a
    /// tallest of 500, so both rows get 500. The computed figures are also shown to the user in an
    /// information box.
    /// </summary>
    private static void resizeTableRowHeightEvenly(TextControl editor, TableCellsSelection range)
    {
      int totalheight = 0, maxHeight = 0;
      foreach (var row in range.Rows)
      {
        int rowHeight = getTableRowContentHeight(editor, row);
        totalheight += rowHeight.GetMaximum(row.MinimumHeight);
        maxHeight = maxHeight.GetMaximum(rowHeight);
      }
      ShowMessage.Information(maxHeight + "=" + maxHeight.Twips2Millimeter(2) + Environment.NewLine +
                              totalheight.Twips2Millimeter(2));
      maxHeight = maxHeight.GetMaximum(totalheight / range.Rows.Count());
      foreach (var row in range.Rows)
      {
        row.MinimumHeight = maxHeight;
      }
    }

    /// <summary>
    /// Uses the table at the editor's caret and matches contentRow only by its row number. Returns
    /// the tallest first-line content height among that row's cells; with no matching cells, First
    /// on the empty list throws.
    /// </summary>
    private static int getTableRowContentHeight(TextControl editor, TableRow contentRow)
    {
      var table = editor.Tables.GetItem();
      List<Size> rowSizes = new List<Size>();
      foreach (TableRow row in table.Rows)
      {
        if (row.Row != contentRow.Row) continue;
        foreach (TableCell cell in table.Cells)
        {
          if (cell.Row != row.Row) continue;
          rowSizes.Add(GetTableCellContentSize(editor, cell));
        }
        if (row.Row == contentRow.Row)
          break;
      }
      // diese TableRow.Height-Berechnung stimmt weitgehend
      var result = rowSizes.OrderByDescending(content => content.Height).First().Height;
      return result;
    }

    #endregion "resize columns & rows"

    /// <summary>
    /// Fügt an der Cursorposition eine neue Tabelle ein.
    /// </summary>
    /// <param name="tables"></param>
    /// <param name="column"></param>
    /// <param name="row"></param>
    /// <param name="tableID"></param>
    /// <returns></returns>
    // Der Zahlenraum zwischen 1 und 1000 ist für den Anwender vorgesehen.
    // Intern vergebene Tableobjekt-ID starten bei 1000
    public static Table AddTable(TableCollection tables, int column, int row, int tableID = 10)
    {
      // IDs below 1000 are for the user and IDs from 1000 up for internal tables, as noted above.
      // A requested ID is raised to at least 10, and if its range already holds tables it becomes
      // one more than the highest ID there. Example: user tables 10 and 12 and a request for 10
      // give 13, while a request for 1000 with no internal tables stays 1000. tables.Add takes
      // rows before columns, and the new table is looked up by its ID; null when no table can be
      // added.
      if (!tables.CanAdd) return null;
      tableID = tableID.GetMaximum(10);
      if (tables.Cast<Table>().Any(t => t.ID < 1000) && tableID < 1000)
        tableID = tables.Cast<Table>().Where(t => t.ID < 1000).Max(t => t.ID) + 1;
      else if (tables.Cast<Table>().Any(t => t.ID >= 1000) && tableID >= 1000)
        tableID = tables.Cast<Table>().Where(t => t.ID >= 1000).Max(t => t.ID) + 1;
      tables.Add(row, column, tableID);
      return tables.GetItem(tableID);
    }

    /// <summary>
    /// Writes each cell's row and column into it, e.g. 2 - 3, or Zeile 2 - Spalte 3 with
    /// longVersion, replacing any content.
    /// </summary>
    public static void FillTableWithDummy(Table table, bool longVersion = false)
    {
      foreach (TableCell cell in table.Cells)
      {
        cell.Text = (longVersion ? "Zeile " : "") + cell.Row + " - " + (longVersion ? "Spalte " : "") + cell.Column;
      }
    }

    /// <summary>
    /// liefert die Size des Cell.Textes.
    /// </summary>
    /// <param name="editor"></param>
    /// <param name="cell"></param>
    /// <param name="onlyFirstCellLine">bei true, wird nur die erste Zeile des Cell-Inhalts gewertet, so ist auch die Cell.Table.RowHeight richtig.</param>
    /// <returns></returns>
    public static Size GetTableCellContentSize(TextControl editor, TableCell cell, bool onlyFirstCellLine = true)
    {
      // Content size of a cell as the editor lays it out, plus both text distances and both border
      // widths on each axis. With onlyFirstCellLine the first line's bounds are used. Otherwise
      // only the width is measured, as the widest line found at each text position of the cell,
      // and the height then holds only distances and borders.
      var length = 0;
      var height = 0;
      if (!String.IsNullOrWhiteSpace(cell.Text))
      {
        if (onlyFirstCellLine)
        {
          length = editor.Lines.GetItem(cell.Start).TextBounds.Width;
          height = editor.Lines.GetItem(cell.Start).TextBounds.Height;
        }
        else
        {
          for (int i = cell.Start; i <= cell.Start + cell.Length - 1; i++)
          {
            length = length.GetMaximum(editor.Lines.GetItem(i).TextBounds.Width);
          }
        }
      }
      else
      {
        // An empty cell has no line to measure, so a W is written temporarily with undo off,
        // measured, and removed by deleting one character just before cell.Start, because
        // cell.Start is one-based and Select zero-based. Afterwards undo is switched on even if it
        // was off before the call.
        editor.AllowUndo = false;
        cell.Text = "W";
        length = editor.Lines.GetItem(cell.Start).TextBounds.Width;
        height = editor.Lines.GetItem(cell.Start).TextBounds.Height;
        editor.Select((cell.Start - 1).GetMaximum(0), 1);
        editor.Selection.Text = "";
        editor.AllowUndo = true;
      }
      length += cell.CellFormat.LeftTextDistance + cell.CellFormat.RightTextDistance;
      length += cell.CellFormat.LeftBorderWidth + cell.CellFormat.RightBorderWidth;
      height += cell.CellFormat.BottomTextDistance + cell.CellFormat.TopTextDistance;
      height += cell.CellFormat.BottomBorderWidth + cell.CellFormat.TopBorderWidth;

      return new Size(length, height);
    }
    
    /// <summary>
    /// The default ZoomContentFitToPage first fits each column to its content and then scales the
    /// result to fill the page width. Each other mode calls one resize method, and a null table
    /// does nothing.
    /// </summary>
    public static void ResizeTableColumnsWidth(
                         TextControl editor, 
                         Table table,
                         eTableColumnResize resizeType = eTableColumnResize.ZoomContentFitToPage)
    {
      if (table == null) return;
      // The caret goes to the first cell so that the selection range built next covers the table
      // from cell (1,1); TableCell.Start is one-based, the selection zero-based.
      editor.Selection.Start = table.Cells.GetItem(1, 1).Start - 1;
      switch (resizeType)
      {
        case eTableColumnResize.EvenlyFitToPage: // alle Spalten nehmen die gleiche Breite ein im Verhältnis zur Pagesize
          resizeTableColumnsWidthEvenlyFitToPage(editor, table);
          break;
        case eTableColumnResize.ZoomFitToPage: // wie Columnswith nur dass die Breite der Spalten im Verhältnis zur Pagesize erhalten bleibt
          resizeTableColumnsWithZoomFitToPage(editor, table);
          break;
        case eTableColumnResize.Evenly: // alle Spalten nehmen die gleiche Breite ein im Verhältnis zur Sektionsbreite
          resizeTableColumnsWidthEvenly(editor, table);
          break;
        case eTableColumnResize.FitToContent: // die Spaltenweite wird auf den Inhalt der gesamten Spalte eingestellt, losgelöst von der restlichen Tabelle
          resizeTableColumnsWidthFitToContent(editor, table);
          break;
        case eTableColumnResize.ZoomContentFitToPage:
          resizeTableColumnsWidthFitToContent(editor, table);
          resizeTableColumnsWithZoomFitToPage(editor, table);
          break;
        case eTableColumnResize.Decrease:
          zoomTableColumnsWidth(editor, table, eTableColumnResize.Decrease);
          break;
        case eTableColumnResize.Increase:
          zoomTableColumnsWidth(editor, table, eTableColumnResize.Increase);
          break;
      }
    }

    #region "TableRows - resize"
    /// <summary>
    /// Only Evenly has an effect; for every other resizeType the range is built and no row changes.
    /// </summary>
    public static void ResizeTableRowsMinimumHeight(TextControl editor, Table table,
      eTableRowResizeType resizeType = eTableRowResizeType.Auto)
    {
      editor.Selection.Start = table.Cells.GetItem(1, 1).Start - 1;
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;

      switch (resizeType)
      {
        case eTableRowResizeType.Evenly:
          resizeTableRowHeightEvenly(editor, range);
          break;
      }
    }

    /// <summary>
    /// Stellt die TableRows auf mindestens Zeilenhöhe Höhe.
    /// </summary>
    /// <param name="editor">Die aktiven Tabelle kann auch am Editor selektiert werden.</param>
    /// <param name="table">Alternativ kann auch table übergeben werden.</param>
    /// <param name="height"></param>
    public static void ResizeTableRowsMinimumHeight(TextControl editor,Table table = null, float height = 0)
    {
      // Sets every range row to a minimum of height millimetres; the default 0 makes the rows
      // automatic.
      if (table == null) table = editor.Tables.GetItem();
      if (table == null) return;
      editor.Selection.Start = table.Cells.GetItem(1, 1).Start - 1;
      var range = new TableCellsSelection(editor, table);
      if (range.Cells.Count() == 0) return;
      zoomTableRowsMinimumHeight(editor, range, eTableRowResizeType.Value, height);
    }
    #endregion "TableRows - resize"

    /// <summary>
    /// A set of optional border widths and colours in which a null member means keep the cell's
    /// current value when SetTableCellFormat applies it. The class also holds static helpers that
    /// format the cells of a table or of the range spanned by the selection.
    /// </summary>
    [Serializable]
    public class TableCellFormat2
    {
      public int? BottomBorderWidth = null;
      public int? TopBorderWidth = null;
      public int? LeftBorderWidth = null;
      public int? RightBorderWidth = null;
      public Color? BottomBorderColor = null;
      public Color? TopBorderColor = null;
      public Color? LeftBorderColor = null;
      public Color? RightBorderColor = null;

      public TableCellFormat2()
      {
      }

      /// <summary>
      /// übernimmt die gesetzten Werte von format in das CellFormat der Zelle.
      /// </summary>
      public static void SetTableCellFormat(TableCell cell, TableCellFormat2 format)
      {
        // Each ?? keeps the cell's value for unset members, so with only TopBorderWidth = 20 set,
        // only the top width changes.
        var cellFormat = cell.CellFormat;
        cellFormat.BottomBorderWidth = format.BottomBorderWidth ?? cellFormat.BottomBorderWidth;
        cellFormat.TopBorderWidth = format.TopBorderWidth ?? cellFormat.TopBorderWidth;
        cellFormat.LeftBorderWidth = format.LeftBorderWidth ?? cellFormat.LeftBorderWidth;
        cellFormat.RightBorderWidth = format.RightBorderWidth ?? cellFormat.RightBorderWidth;
        cellFormat.BottomBorderColor = format.BottomBorderColor ?? cellFormat.BottomBorderColor;
        cellFormat.TopBorderColor = format.TopBorderColor ?? cellFormat.TopBorderColor;
        cellFormat.LeftBorderColor = format.LeftBorderColor ?? cellFormat.LeftBorderColor;
        cellFormat.RightBorderColor = format.RightBorderColor ?? cellFormat.RightBorderColor;
      }

      /// <summary>
      /// berechnet optisch Rahmendicke und ggf. Innenabstände der gewählten Tabelle. Die Tabelle kann auch am Editor selektiert werden.
      /// </summary>
      /// <param name="editor"></param>
      /// <param name="table"></param>
      /// <param name="border"></param>
      public static void SetTableCellBorder(TextControl editor, Table table, eBorders border = eBorders.All)
      {
        // Same as SetTableCellBorderWidth with its default width of 0.25 mm.
        SetTableCellBorderWidth(editor, table, border);
      }

      /// <summary>
      /// berechnet optisch Rahmendicke und ggf. Innenabstände der gewählten Tabelle. Die Tabelle kann auch am Editor selektiert werden.
      /// </summary>
      /// <param name="editor"></param>
      /// <param name="table"></param>
      /// <param name="border"></param>
      /// <param name="borderWidth">in mm</param>
      public static void SetTableCellBorderWidth(TextControl editor,
                                                  Table table = null,
                                                  eBorders border = eBorders.All, 
                                                 float borderWidth = 0.25f)
      {
        // With table null, it uses the table at the caret and the range spanned by the selection.
        // BOX draws only the outer edges of the range: in a 3 by 3 range, the corner cell (1,1)
        // gets top and left and the centre cell gets none. None clears all four edges,
        // KeepNoBorder gives every edge that already has a border the new width, and any other
        // value sets exactly the edges named by its flags. The changed format is assigned back to
        // each cell.
        if (table == null) table = editor.Tables.GetItem();
        if (table == null) return;
        TableCellsSelection range = new TableCellsSelection(editor, table);
        int borderWidthTwips = borderWidth.Millimeter2Twips();
        foreach (TableCell cell in range.Cells)
        {
          var format = cell.CellFormat;
          if (border == eBorders.BOX)
          {
            format.TopBorderWidth = cell.Row == range.StartRow ? borderWidthTwips : 0;
            format.BottomBorderWidth = cell.Row == range.EndRow ? borderWidthTwips : 0;
            format.LeftBorderWidth = cell.Column == range.StartColumn ? borderWidthTwips : 0;
            format.RightBorderWidth = cell.Column == range.EndColumn ? borderWidthTwips : 0;
          }
          else if (border == eBorders.None)
          {
            format.TopBorderWidth = 0;
            format.BottomBorderWidth = 0;
            format.LeftBorderWidth = 0;
            format.RightBorderWidth = 0;
          }
          else
          {
            if (border == eBorders.KeepNoBorder)
            {
              format.BottomBorderWidth = format.BottomBorderWidth > 0 ? borderWidthTwips : 0;
              format.LeftBorderWidth = format.LeftBorderWidth > 0 ? borderWidthTwips : 0;
              format.RightBorderWidth = format.RightBorderWidth > 0 ? borderWidthTwips : 0;
              format.TopBorderWidth = format.TopBorderWidth > 0 ? borderWidthTwips : 0;
            }
            else
            {
              format.BottomBorderWidth = border.HasFlag(eBorders.Bottom) ? borderWidthTwips : 0;
              format.LeftBorderWidth = border.HasFlag(eBorders.Left) ? borderWidthTwips : 0;
              format.RightBorderWidth = border.HasFlag(eBorders.Right) ? borderWidthTwips : 0;
              format.TopBorderWidth = border.HasFlag(eBorders.Top) ? borderWidthTwips : 0;
            }
          }
          cell.CellFormat = format;
        }
      }

      /// <summary>
      /// Gives all four borders of every range cell one colour, black when borderColor is null;
      /// border widths are not changed.
      /// </summary>
      public static void SetTableCellBorderColor(TextControl editor,
                                                  Table table = null,
                                                   Color? borderColor = null)
      {
        if (table == null) table = editor.Tables.GetItem();
        if (table == null) return;
        TableCellsSelection range = new TableCellsSelection(editor, table);
        foreach (TableCell cell in range.Cells)
        {
          var format = cell.CellFormat;
          format.BottomBorderColor = borderColor ?? Color.Black;
          format.LeftBorderColor = format.BottomBorderColor;
          format.RightBorderColor = format.BottomBorderColor;
          format.TopBorderColor = format.BottomBorderColor;
          cell.CellFormat = format;
        }
      }

      /// <summary>
      /// Remembers the selection start, lets setTableCellsAlignment select and align, and then puts
      /// the caret back at that start with nothing selected; a previous selection length is not
      /// restored.
      /// </summary>
      public static void SetTableCellsAlignment(TextControl editor, Table table, 
        eTableCellAlignments alignments = eTableCellAlignments.ALL_CENTERED)
      {
        if (table == null) return;
        var selStart = editor.Selection.Start;
        ParagraphFormat para = editor.Selection.ParagraphFormat;
        setTableCellsAlignment(table, alignments, para);
        editor.Select(selStart, 0);
      }

      /// <summary>
      /// Same for a table inside a header or footer, working on that part's own selection.
      /// </summary>
      public static void SetTableCellsAlignment(HeaderFooter headerFooter, Table table,
        eTableCellAlignments alignments = eTableCellAlignments.ALL_CENTERED)
      {
        if (table == null) return;
        var selStart = headerFooter.Selection.Start;
        ParagraphFormat para = headerFooter.Selection.ParagraphFormat;
        setTableCellsAlignment(table, alignments, para);
        headerFooter.Selection.Start = selStart;
        headerFooter.Selection.Length = 0;
       }

      /// <summary>
      /// formatiert die Tabellenzellen basic.
      /// </summary>
      /// <param name="editor"></param>
      /// <param name="table">Der table = null, dann wird an Cursorposition die Table gesucht.</param>
      /// <param name="textDistance">Abstand von Zelle zu Inhalt in mm</param>
      /// <param name="borderWidth"></param>
      /// <param name="alignmentH"></param>
      /// <param name="alignmentV"></param>
      public static void SetTableCellsBasicFormat(TextControl editor, Table table = null,
                                                  float textDistance = 0.5f, float borderWidth = 0.5f,
                                                  HorizontalAlignment alignmentH = HorizontalAlignment.Center,
                                                  VerticalAlignment alignmentV = VerticalAlignment.Center)
      {
        // Every row gets a new cell format with the same text distance and border width on all
        // four sides (0.5 mm each by default) and the given vertical alignment. The whole table is
        // then selected to set the horizontal alignment, clear paragraph spacing and indents and
        // set single line spacing, and the selection is collapsed again.
        if (table == null)
        {
          table = editor.Tables.GetItem();
        }
        if (table == null)
        {
          return;
        }
        editor.SuspendLayout();
        foreach (TableRow row in table.Rows)
        {
          TableCellFormat format = new TableCellFormat();
          format.VerticalAlignment = alignmentV;
          format.LeftTextDistance = textDistance.Millimeter2Twips();
          format.TopTextDistance = textDistance.Millimeter2Twips();
          format.RightTextDistance = textDistance.Millimeter2Twips();
          format.BottomTextDistance = textDistance.Millimeter2Twips();
          format.LeftBorderWidth = borderWidth.Millimeter2Twips();
          format.TopBorderWidth = borderWidth.Millimeter2Twips();
          format.RightBorderWidth = borderWidth.Millimeter2Twips();
          format.BottomBorderWidth = borderWidth.Millimeter2Twips();
          row.CellFormat = format;
        }
        table.Select();
        editor.Selection.ParagraphFormat.Alignment = alignmentH;
        editor.InputFormat.TopDistance = 0;
        editor.InputFormat.BottomDistance = 0;
        editor.InputFormat.LeftIndent = 0;
        editor.InputFormat.RightIndent = 0;
        editor.InputFormat.LineSpacing = 100;
        editor.Selection.Length = 0;
        editor.ResumeLayout();
      }

      /// <summary>
      /// Tabelle kann auch nur am Editor selektiert werden.
      /// </summary>
      /// <param name="editor"></param>
      /// <param name="table"></param>
      public static void SetTableCellsAsLayout(TextControl editor, Table table = null)
      {
        // No borders and no text distance, with content at the top left.
        SetTableCellsBasicFormat(editor, table, 0, 0, HorizontalAlignment.Left, VerticalAlignment.Top);
      }

      /// <summary>
      /// Thin 0.25 mm borders with no padding, font size 120, and every row as tall as one column's
      /// share of the usable width. When the columns share the width evenly, the cells come out
      /// square: 160 mm usable over 8 columns gives rows of 20 mm.
      /// </summary>
      public static void SetTableCellsAsPaperLines(TextControl editor, Table table = null)
      {
        if (table == null) table = editor.Tables.GetItem();
        if (table == null) return;
        SetTableCellsBasicFormat(editor, table, 0, 0.25f, HorizontalAlignment.Center, VerticalAlignment.Center);
        editor.Selection.Length = 0;
        table.Select();
        editor.Selection.FontSize = 120;
        int columnWidth = (int)(editor.GetUsablePageSize(MeasuringUnit.Millimeter).Width / table.Columns.Count);
        foreach (TableRow tableRow in table.Rows)
        {
          tableRow.MinimumHeight = ((float)columnWidth).Millimeter2Twips();
        }
        editor.Selection.Length = 0;
      }
    }
    #endregion "Table"

    /// <summary>
    /// Takes the paragraphs in the selection, strips their line breaks and drops blank ones. The
    /// rest are sorted with the current culture's string comparison and written back in place of
    /// the selection, joined by Environment.NewLine, so empty paragraphs are lost. Does nothing
    /// when the selection contains no paragraph.
    /// </summary>
    public static void SortParagraphs(TextControl editor, MyGlobals.eSortings sorting = MyGlobals.eSortings.Ascending)
    {
      var paragraphs = Selection2.GetParagraphsInsideSelection(editor);
      if (paragraphs.Count() == 0) return;
      IOrderedEnumerable<string> sort;
      if (sorting == MyGlobals.eSortings.Ascending)
        sort = paragraphs.Select(p => Regex.Replace(p.Text, @"\r?\n", string.Empty)).Where(p => !string.IsNullOrWhiteSpace(p))
                  .OrderBy(p => p);
      else
        sort = paragraphs.Select(p => Regex.Replace(p.Text, @"\r?\n", string.Empty)).Where(p => !string.IsNullOrWhiteSpace(p))
                  .OrderByDescending(p => p);
      
      editor.Selection.Text = string.Join(Environment.NewLine, sort);
    }
    
    #region "Selections"
    #region "Table Selection"

    /// <summary>
    /// eingegrenzte Auswahl von Tabellenzellen based on editor.Selection.
    /// </summary>
    public class TableCellsSelection
    {
      /// <summary>
      /// Describes, by row and column numbers, the rectangle of one table's cells from the cell at
      /// the selection start to the cell at the selection end. Cells, Columns, Rows and the sums
      /// enumerate the table each time they are read, so they follow later changes to it. With no
      /// table found, the object stays empty, with all numbers 0 and Table null.
      /// </summary>
      public TextControl Document { get; set; } = null;
      public Table Table { get; set; } = null;
      public int StartRow { get; set; } = 0;
      public int EndRow { get; set; } = 0;
      public int StartColumn { get; set; } = 0;
      public int EndColumn { get; set; } = 0;

      /// <summary>
      /// Saves the selection and collapses it to read the start cell, then moves the caret to one
      /// before the saved end to read the end cell. The selection is not restored, so the caret
      /// stays there. A selection from cell (2,1) to cell (3,4) gives rows 2 to 3 and columns 1 to
      /// 4.
      /// </summary>
      public TableCellsSelection(TextControl editor, Table table)
      {
        if (table == null) table = editor.Tables.GetItem();
        if (table == null) return;
        Document = editor;
        Table = table;
        Selection2 fullRange = new Selection2(editor);
        editor.Selection.Length = 0;
        // start und End
        StartRow = Table.Cells.GetItem().Row;
        StartColumn = Table.Cells.GetItem().Column;
        editor.Selection.Start = (fullRange.End - 1).GetMaximum(0);
        EndRow = Table.Cells.GetItem().Row;
        EndColumn = Table.Cells.GetItem().Column;
      }

      public string ToString()
      {
        string result = "Selected Range:\n";
        result += "StartColumn: " + StartColumn + "; \n";
        result += "StartRow: " + StartRow + "; \n";
        result += "EndColumn: " + EndColumn + "; \n";
        result += "EndRow: " + EndRow + "; \n";
        result += "Number of cells: " + CellCount;
        return result;
      }

      /// <summary>
      /// Rows times columns, so 2 rows by 4 columns give 8.
      /// </summary>
      public int CellCount
      {
        get { return Columns.Count()*Rows.Count(); }
      }

      public IEnumerable<TableCell> Cells
      {
        get
        {
          foreach (TableCell cell in Table.Cells)
            if (cell.Row >= StartRow && cell.Row <= EndRow)
              if (cell.Column >= StartColumn && cell.Column <= EndColumn)
                yield return cell;
        }
      }

      public IEnumerable<TableColumn> Columns
      {
        get
        {
          foreach (TableColumn column in Table.Columns)
            if (column.Column >= StartColumn && column.Column <= EndColumn)
              yield return column;
        }
      }
      public IEnumerable<TableRow> Rows
      {
        get
        {
          foreach (TableRow row in Table.Rows)
            if (row.Row >= StartRow && row.Row <= EndRow)
              yield return row;
        }
      }

      /// <summary>
      /// Sum of the range columns' widths, the figure the resize methods compare with page widths
      /// in twips.
      /// </summary>
      public int Width
      {
        get { return Columns.Sum(w => w.Width); }
      }

      /// <summary>
      /// Height the range needs: for each row the larger of its minimum height and its content
      /// height, summed. Content heights are measured on the table at the editor's caret through
      /// getTableRowContentHeight, anew on every read.
      /// </summary>
      public int MinimumHeight
      {
        get
        {
          int result = 0;
          foreach (TableRow row in Rows)
          {
            var height = getTableRowContentHeight(Document, row);
            result += row.MinimumHeight.GetMaximum(height);
          }
          return result;
        }
      }

      /// <summary>
      /// True when the column number lies within StartColumn and EndColumn, both included; the row
      /// overload below does the same for rows.
      /// </summary>
      public bool Contains(TableColumn column)
      {
        if (column.Column < StartColumn) return false;
        if (column.Column > EndColumn) return false;
        return true;
      }

      public bool Contains(TableRow row)
      {
        if (row.Row < StartRow) return false;
        if (row.Row > EndRow) return false;
        return true;
      }

      /// <summary>
      /// Selects the range's rectangle in the table again, since the constructor leaves only a
      /// caret.
      /// </summary>
      public void SelectAll()
      {
        Table.Select(StartRow, StartColumn, EndRow, EndColumn);
      }
    }
    #endregion "Table Selection"
    
    #endregion "Selections"

    #region "Breakups"

    #region "SubTextParts"

    /// <summary>
    /// start and end are zero-based positions with end excluded. The part gets start + 1 as its
    /// one-based start and end - start as its length, so 10 and 25 give a part starting at 11 with
    /// length 15. Its ID is one more than the current count, and activated keeps the highlight
    /// always on instead of only while the part is active.
    /// </summary>
    public static SubTextPart AddSubTextPart(this TextControl editor, string name, int start, int end, bool activated = false)
    {
      var textPart = new SubTextPart(name, (editor.SubTextParts.Count + 1), start + 1, end - start)
                      {
                        HighlightMode = activated ? HighlightMode.AlwaysOn : HighlightMode.IfActive
                      };
      editor.SubTextParts.Add(textPart);
      return textPart;
    }

    public static bool ClearSubTextParts(this TextControl editor)
    {
      // Parts are removed from the last start to the first. OrderByDescending reads the whole
      // collection before it yields the first item, so removing during the loop does not disturb
      // the enumeration. An error stops the loop and is shown in a message box, and the result
      // says whether every part is gone.
      var subTextParts = editor.SubTextParts.Cast<SubTextPart>()
                               .OrderByDescending(s => s.Start);
      try
      {
        foreach (var s in subTextParts)
          editor.SubTextParts.Remove(s, true, true);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      return editor.SubTextParts.Count == 0;
    }

    #endregion "SubTextParts"

    #region "DocumentTargets"

    public static bool ClearDocumentTartgets(TextControl editor)
    {
      // Same pattern as ClearSubTextParts, for document targets.
      var targets = editor.DocumentTargets.Cast<DocumentTarget>().OrderByDescending(s => s.Start);
      try
      {
        foreach (var s in targets)
          editor.DocumentTargets.Remove(s);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      return editor.DocumentTargets.Count == 0;
    }

    #endregion "DocumentTargets"

    #endregion "Breakups"

    /// <summary>legt Standardeigenschaften mit den TXControl.TextField Properties fest</summary>
    /// <param name="field"></param>
    public static void setPropertyDefaults(TextField field)
    {
      // Shared by every field this class creates, so a change here changes all of them; callers
      // that need other values set them after this call, as AddDocumentLink does with Deleteable.
      field.Deleteable = true;
      field.Editable = true;
      field.DoubleClickEvent = true;
      field.DoubledInputPosition = true;
      field.IsSpellCheckingEnabled = false;
      field.HighlightMode = HighlightMode.IfSelected;
      field.HighlightColor = DefaultHighLightColor;
    }

    /// <summary>
    /// Sets the HighlightMode of every application field in every text part, including headers and
    /// footers; the colour itself is left unchanged.
    /// </summary>
    public static void SetFieldHighlightColor(this TextControl editor,
                                              HighlightMode highlightMode = HighlightMode.IfActive)
    {
      // highlight all fields
      foreach (var txt in editor.TextParts)
      {
        var tPart = (IFormattedText)txt;
        foreach (ApplicationField field in tPart.ApplicationFields.Cast<ApplicationField>())
          field.HighlightMode = highlightMode;
      }
    }

    /// <summary>
    /// Builds a MergeFieldMSWord field of typeName with fieldText as its shown text and the given
    /// parameters, names it fieldName and inserts it in place of the selection. Returns null when
    /// no field can be added.
    /// </summary>
    public static ApplicationField AddApplicationField(TextControl editor, eFieldTypeName typeName, string fieldName, string fieldText, string[] parameters = null)
    {
      if (!editor.ApplicationFields.CanAdd) return null;

      var field = new ApplicationField(ApplicationFieldFormat.MergeFieldMSWord,
                                       typeName.ToString(), fieldText, parameters);

      field.Name = fieldName;
      setPropertyDefaults(field);
      editor.Selection.Text = string.Empty;
      editor.ApplicationFields.Add(field);
      editor.SetInputPositionOutsideField();
      return field;
    }

    /// <summary>
    /// A MERGEFIELD whose name and only parameter are fieldName and whose shown text is empty.
    /// </summary>
    public static ApplicationField AddMergeField(TextControl editor, string fieldName)
    {
      if (!editor.ApplicationFields.CanAdd) return null;

      var field = new ApplicationField(ApplicationFieldFormat.MergeFieldMSWord,
                                          eFieldTypeName.MERGEFIELD.ToString(),
                                          string.Empty,
                                          new[] {fieldName});
      field.Name = fieldName;
      setPropertyDefaults(field);
      editor.Selection.Text = "";
      editor.ApplicationFields.Add(field);
      editor.SetInputPositionOutsideField();
      return field;
    }

    /// <summary>
    /// Date and time types become a DateField set to the current moment; USERNAME and TEMPLATE
    /// become an application field with fixed parameters. Every result is then renamed SPECIAL_
    /// plus 32 hex digits, replacing any name it got on the way, and gets the property defaults
    /// again. Unsupported types, and TEMPLATE without text, return null after a message.
    /// </summary>
    public static ApplicationField AddSpecialField(
                 TextControl editor, eFieldTypeName typeName, string text = null)
    {
      if (!editor.ApplicationFields.CanAdd) return null;

      ApplicationField applicationField;
      switch (typeName)
      {
        case eFieldTypeName.DATE:
        case eFieldTypeName.SAVEDATE:
        case eFieldTypeName.CREATEDATE:
        case eFieldTypeName.PRINTDATE:
        case eFieldTypeName.TIME:
          var datefield = new TXTextControl.DocumentServer.Fields.DateField { Date = DateTime.Now };
          switch (typeName)
          {
            case eFieldTypeName.TIME: 
              // In .NET format strings hh is the 12-hour clock, and no AM/PM marker is added, so a
              // time after noon shows its 12-hour value. DATE shows the day, the full month name
              // and the year, and the other date types show day.month.year followed by the time.
              datefield.Format = "hh:mm:ss";
              break;
            case eFieldTypeName.DATE: 
              datefield.Format = "d. MMMM yyyy";
              break;
            default: 
              datefield.Format = "dd.MM.yyyy hh:mm:ss";
              break;
          }
          editor.ApplicationFields.Add(datefield.ApplicationField);
          applicationField = datefield.ApplicationField;
          break;
        case eFieldTypeName.USERNAME:
          // USERNAME ignores the text argument and shows the name of the current Windows user.
          text = Environment.UserName;
          applicationField = AddApplicationField(editor,
                                 typeName, typeName.ToString(),
                                 text, new[] { @"\@", @"\* MERGEFORMAT" });
          break;
        case eFieldTypeName.TEMPLATE:
          if (string.IsNullOrWhiteSpace(text))
          {
            ShowMessage.Warning("Templatename?");
            return null;
          }
          applicationField = AddApplicationField(editor,
                                 typeName, typeName.ToString(),
                                 text, new[] { typeName.ToString(), text });
          break;
        default:
          ShowMessage.NotImplemented(typeName.ToString());
          return null;
      }

      applicationField.Name = "SPECIAL_" + Guid.NewGuid().ToString("N").ToLower();
      setPropertyDefaults(applicationField);
      editor.SetInputPositionOutsideField();
      return applicationField;
    }

    public static TextField AddLicenseField(TextControl editor, string licenseName)
    {
      // The footer of the current section is activated, or added first. If that fails or no text
      // field can be added, the user is told and null is returned. The field cannot be deleted or
      // edited, and before it is inserted the footer paragraph gets a right frame at distance 50
      // and a font size of at least 220.
      if (!ActivateOrAddHeaderFooter(editor, HeaderFooterType.Footer)
          || !editor.TextFields.CanAdd)
      {
        ShowMessage.Information("Licensefield not insertable");
        return null;
      }

      var field = new TextField(licenseName)
                    {
                      Deleteable = false,
                      Editable = false,
                      HighlightMode = HighlightMode.IfActive,
                      Name = "Licensename",
                      Text = licenseName
                    };
      var headerFooter = editor.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
      headerFooter.Selection.ParagraphFormat.Frame = Frame.Right;
      headerFooter.Selection.ParagraphFormat.FrameDistance = 50;
      headerFooter.Selection.FontSize = headerFooter.Selection.FontSize.GetMaximum(220);
      editor.Selection.Text = "";
      editor.TextFields.Add(field);
      editor.SetInputPositionOutsideField();
      return field;
    }

    public static ApplicationField GetApplicationFieldAtMousePosition(TextControl editor)
    {
      // A field matches when the position under the mouse lies from Start up to but not including
      // Start + Length, so start 10 and length 5 cover 10 to 14. The first match in collection
      // order wins, and the result is null when nothing matches.
      foreach (ApplicationField field in editor.ApplicationFields)
      {
        int inputPosition = editor.GetInputPositionAtMousePosition();
        if (field.Start <= inputPosition & field.Start + field.Length > inputPosition)
          return field;
      }
      return null;
    }

    /// <summary>navigate to field based on MyGlobals.eNavigation</summary>
    public static ApplicationField NavigateApplicationField(TextControl editor, MyGlobals.eNavigation type = MyGlobals.eNavigation.Next)
    {
      // Works only on application fields of the main text, and only when the caret is in one of
      // them; otherwise it returns null. Previous and Next pick the field with the nearest smaller
      // or greater start, and at the first or last field the current one is returned without
      // scrolling. First and Last pick by position, and the chosen field is scrolled into view and
      // selected.
      var part = editor.TextParts.GetMainText();
      ApplicationField currentField = part.ApplicationFields.GetItem();
      if (currentField == null) return null;
      IEnumerable<ApplicationField> fields = part.ApplicationFields.Cast<ApplicationField>();
      ApplicationField targetField = null;
      switch (type)
      {
        case MyGlobals.eNavigation.Previous: // goto start of the field
          var tempFld = fields.Where(i => i.Start < currentField.Start);
          if (tempFld.Count() == 0) return currentField;
          var previousStart = tempFld.Max(i => i.Start);
          targetField = fields.Where(s => s.Start == previousStart).First();
          break;
        case MyGlobals.eNavigation.Next: // goto end of the field + 1; goto start of the next field
          var tempFiel = fields.Where(i => i.Start > currentField.Start);
          if (tempFiel.Count() == 0) return currentField;
          var nextStart = tempFiel.Min(i => i.Start);
          targetField = fields.Where(s => s.Start == nextStart).First();
          break;
        case MyGlobals.eNavigation.First:
          targetField = fields.OrderBy(f => f.Start).FirstOrDefault();
          break;
        case MyGlobals.eNavigation.Last:
          targetField = fields.OrderBy(f => f.Start).LastOrDefault();
          break;
      }
      targetField.ScrollTo();
      targetField.Select(editor);
      return targetField;
    }

    #endregion "Hyperlinks, Felder, Texteigenschaften etc."

    #region "Judge"

    #region "TextControl"
    
    /// <summary>stellt Seitenformat, Ansicht und die Standardformate (Zeichen, Absatz, Liste) des Editors ein.</summary>
    public static void InitializeOnce(TextControl editor,
                                      EditMode editMode = EditMode.ReadWrite)
    {
      // PageUnit is switched to millimetres first, so the margins (left 25, top 20, right 25,
      // bottom 20) and the A4 size of 210 by 297 are read as millimetres. After that the view and
      // editing switches are set and the default character, paragraph and list formats applied.
      editor.PageUnit = MeasuringUnit.Millimeter;
      editor.PageMargins = new PageMargins(25, 20, 25, 20); // in mm
      editor.PageSize = new PageSize(210, 297); //in mm DIN A 4
      
      editor.ControlChars = false;
      editor.DocumentTargetMarkers = false;
      editor.DrawingMarkerLines = false;
      editor.EditMode = editMode;
      editor.FieldCursor = System.Windows.Forms.Cursors.Hand;
      editor.HeaderFooterActivationStyle = HeaderFooterActivationStyle.MouseClick |
                                  HeaderFooterActivationStyle.DblClick;
      editor.HeaderFooterFrameStyle = HeaderFooterFrameStyle.FrameAsNeeded;
      editor.HideSelection = false;
      editor.IsLanguageDetectionEnabled = true;
      editor.IsSpellCheckingEnabled = true;
      editor.SelectionViewMode = SelectionViewMode.Standard;
      editor.ViewMode = ViewMode.WPF;
      editor.ZoomFactor = 100;

      // ReSharper disable once LocalizableElement
      var format = InputFormat2.GetDefaultInputFormat();
      format.Apply(editor, eTextRange.None);
      var paraFormat = new ParagraphFormat2();
      paraFormat.Apply(editor);
      var listFormat = new ListFormat2();
      listFormat.Apply(editor);

      // The control's Font takes the default input format's size divided by 20, converting twips
      // to points: 240 becomes 12 pt.
      editor.Font = new Font(format.FontFamily, (float)(format.FontSize.Value / 20.0), FontStyle.Regular);
    }

    /// <summary>
    /// Each attached bar is shown only when its flag is in controlModus, and bars that are not
    /// attached are skipped. The status bar also gets its labels and counters. An editor that is
    /// not in ReadWrite mode gets a plain light grey background; in ReadWrite mode the background
    /// is left as it was.
    /// </summary>
    public static void SetControlGroupMode(TextControl editor,
           eControlModes controlModus = eControlModes.EDITOR)
    {
      if (editor.ButtonBar != null)
        editor.ButtonBar.Visible = controlModus.HasFlag(eControlModes.Buttonbar);
      if (editor.RulerBar != null)
        editor.RulerBar.Visible = controlModus.HasFlag(eControlModes.RulerHorizontal);
      if (editor.VerticalRulerBar != null)
        editor.VerticalRulerBar.Visible = controlModus.HasFlag(eControlModes.RulerVertikal);
      if (editor.StatusBar != null)
      {
        editor.StatusBar.Visible = controlModus.HasFlag(eControlModes.StatusBar);
        editor.StatusBar.ColumnText = "Spalte ";
        editor.StatusBar.ShowColumn = true;
        editor.StatusBar.LineText = "Zeile ";
        editor.StatusBar.ShowLine = true;
        editor.StatusBar.SectionText = "Abschnitt ";
        editor.StatusBar.ShowSection = true;
        editor.StatusBar.SectionCounterText = "/";
        editor.StatusBar.ShowSectionCounter = true;
        editor.StatusBar.PageText = "Seite ";
        editor.StatusBar.ShowPage = true;
        editor.StatusBar.PageCounterText = "/";
        editor.StatusBar.ShowPageCounter = true;
        editor.StatusBar.ShowLanguage = true;
      }
      if (editor.EditMode != EditMode.ReadWrite)
      {
        editor.BackgroundStyle = BackgroundStyle.Color;
        editor.BackColor = Color.FromArgb(240, 240, 240);
      }
      
    }

    /// <summary>
    /// Sets up to 14 tab stops of one type, one every distance millimetres, fewer when the usable
    /// width holds fewer, and at least one. Example: 10 mm is about 567 twips, and a usable width
    /// of about 9071 twips (160 mm) divided by 568 allows 15, so the cap of 14 applies and the
    /// stops sit at about 567, 1134 and so on. Returns the positions in twips.
    /// </summary>
    public static int[] SetTabPositions(TextControl editor,
                                                 int count = 14, 
                                                 float distance = 10.0f, 
                                                 TXTextControl.TabType tabType = TXTextControl.TabType.BulletDownLeft)
    {
      PageSize pageSize = editor.GetUsablePageSize(MeasuringUnit.Twips);
      distance = distance.Millimeter2Twips();
      count = (int)Math.Min(count, pageSize.Width / (distance + 1));
      count = count.GetMinimum(14).GetMaximum(1);
      int[] tabPositions = new int[count];
      TXTextControl.TabType[] tabTypes = new TXTextControl.TabType[count];
      for (int i = 0; i < count; i++)
      {
        tabPositions[i] = (int)((i + 1) * distance);
        tabTypes[i] = tabType;
      }
      editor.ParagraphFormat.TabPositions = tabPositions;
      editor.ParagraphFormat.TabTypes = tabTypes;
      return tabPositions;
    }

    /// <summary>
    /// Fourteen copies of tabType, matching the upper limit of SetTabPositions.
    /// </summary>
    public static TabType[] GetTabTypes(TXTextControl.TabType tabType = TXTextControl.TabType.BulletDownLeft)
    {
      TXTextControl.TabType[] tabTypes = new TXTextControl.TabType[14];
      for (int i = 0; i < 14; i++)
        tabTypes[i] = tabType;
      return tabTypes;
    }
    
    #endregion "TextControl"

    #region "HeaderFooter"

    /// <summary>
    /// versucht für die aktuelle Section einen HeaderFooter zu aktivieren und fügt ggf. einen an
    /// </summary>
    /// <param name="editor"></param>
    /// <param name="type"></param>
    public static bool ActivateOrAddHeaderFooter(TextControl editor, HeaderFooterType type)
    {
      // Works on the section at the caret, adding a header or footer of type when it is missing.
      // Any exception, from adding or from activating, gives false.
      var section = editor.Sections.GetItem();
      HeaderFooter headerFooter = section.HeadersAndFooters.GetItem(type);
      try
      {
        if (headerFooter == null)
        {
          section.HeadersAndFooters.Add(type);
          headerFooter = section.HeadersAndFooters.GetItem(type);
        }
        return headerFooter.Activate();
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Activates Header or Footer
    /// </summary>
    /// <param name="editor"></param>
    /// <param name="type">bool</param>
    public static bool ActivateHeaderFooter(TextControl editor, HeaderFooterType type)
    {
      // Header types (Header, FirstPageHeader, EvenPageHeader) pick a header, and any other type a
      // footer. On page 1 the first-page variant is tried before the plain one, and on later pages
      // the even-page variant before the plain one; false when neither exists.
      bool WithDifferentFirstPageHeader = type == HeaderFooterType.Header || 
                                          type == HeaderFooterType.FirstPageHeader ||
                                          type == HeaderFooterType.EvenPageHeader ? true : false;

      HeaderFooterCollection headers = editor.Sections.GetItem().HeadersAndFooters;
      if (editor.InputPosition.Page == 1 & WithDifferentFirstPageHeader)
      {
        var header = headers.GetItem(HeaderFooterType.FirstPageHeader);
        if (header != null) return header.Activate();
        header = headers.GetItem(HeaderFooterType.Header);
        if (header != null) return header.Activate();
      }
      else if (editor.InputPosition.Page > 1 & WithDifferentFirstPageHeader)
      {
        HeaderFooter header = headers.GetItem(HeaderFooterType.EvenPageHeader);
        if (header != null) return header.Activate();
        header = headers.GetItem(HeaderFooterType.Header);
        if (header != null) return header.Activate();
      }
      else if (editor.InputPosition.Page == 1 && !WithDifferentFirstPageHeader)
      {
        var footer = headers.GetItem(HeaderFooterType.FirstPageFooter);
        if (footer != null) return footer.Activate();
        footer = headers.GetItem(HeaderFooterType.Footer);
        if (footer != null) return footer.Activate();
      }
      else if (editor.InputPosition.Page > 1 && !WithDifferentFirstPageHeader)
      {
        var footer = headers.GetItem(HeaderFooterType.EvenPageFooter);
        if (footer != null) return footer.Activate();
        footer = headers.GetItem(HeaderFooterType.Footer);
        if (footer != null) return footer.Activate();
      }
      return false;
    }

    public static void DeleteHeaderFooter(TextControl editor,
                          HeaderFooterType type = HeaderFooterType.All)
    {
      // The removals are wrapped in one undo action, so they form a single undo step. ToList takes
      // a copy because removing changes the collection being walked.
      editor.BeginUndoAction("Delete Header and Footer");
      foreach (Section section in editor.Sections)
      {
        foreach (HeaderFooter headers in section.HeadersAndFooters.Cast<HeaderFooter>().ToList())
        {
          if (headers.Type == type
            || type == HeaderFooterType.All)
          {
            section.HeadersAndFooters.Remove(type);
          }
        }
      }
      editor.EndUndoAction();
    }

    #endregion

    #region "Pagesize & margins"

    /// <summary>
    /// Returns a new object: the page size of the section at the caret, or of the editor when range
    /// is not Section or no section is found. Callers can change it without affecting the document.
    /// </summary>
    public static PageSize GetPageSize(TextControl editor, eTextRange range = eTextRange.Section)
    {
      var section = editor.Sections.GetItem();
      if (range == eTextRange.Section && section != null) 
        return new PageSize(section.Format.PageSize.Width, section.Format.PageSize.Height);
      else
        return new PageSize(editor.PageSize.Width, editor.PageSize.Height);
    }

    /// <summary>
    /// Same choice as GetPageSize, for the margins, also as a new object.
    /// </summary>
    public static PageMargins GetPageMargins(TextControl editor, eTextRange range = eTextRange.Section)
    {
      var section = editor.Sections.GetItem();
      if (range == eTextRange.Section && section != null)
      {
        return new PageMargins(section.Format.PageMargins.Left, section.Format.PageMargins.Top,
                               section.Format.PageMargins.Right, section.Format.PageMargins.Bottom);
      }
      else
      {
        return new PageMargins(editor.PageMargins.Left, editor.PageMargins.Top,
                               editor.PageMargins.Right, editor.PageMargins.Bottom);
      }
    }

    /// <summary>
    /// Preset margins in millimetres, in the order left, top, right, bottom; UserDefined has no
    /// value and stands for anything else. A new dictionary is built on every call, so callers may
    /// change it.
    /// </summary>
    public static Dictionary<ePageMargins, PageMargins> GetPageMarginsSuggestions()
    {
      Dictionary<ePageMargins, PageMargins> suggestions = new Dictionary<ePageMargins, PageMargins>()
                                                           {
                                                           { ePageMargins.Normal, new PageMargins(25, 25, 25, 20) },
                                                             { ePageMargins.Small, new PageMargins(12.5, 12.5, 12.5, 12.5) },
                                                             { ePageMargins.Middle, new PageMargins(20, 25, 20, 25) },
                                                             { ePageMargins.Wide, new PageMargins(50, 25, 50, 20) },
                                                             { ePageMargins.UserDefined, null }
                                                           };
      return suggestions;
    }
    
    public static ePageMargins GetPageMarginsType(TextControl editor)
    {
      // This switches the editor's page unit to millimetres (the unit of the presets) as a side
      // effect, before the presets are compared against the current margins.
      editor.PageUnit = MeasuringUnit.Millimeter;
      var suggestions = GetPageMarginsSuggestions();
      // A tolerance of 1 mm per side, so margins of 25.4, 25, 25 and 20 still count as Normal.
      // Presets are checked in dictionary order, and the first match wins.
      int tol = 1;
      foreach (var suggestion in suggestions)
      {
        if (suggestion.Key == ePageMargins.UserDefined) continue;
        PageMargins marg = suggestion.Value;
        if (Math.Abs(marg.Left - editor.PageMargins.Left) <= tol
            && Math.Abs(marg.Right - editor.PageMargins.Right) <= tol
            && Math.Abs(marg.Top - editor.PageMargins.Top) <= tol
            && Math.Abs(marg.Bottom - editor.PageMargins.Bottom) <= tol)
        {
          return suggestion.Key;
        }
      }
      return ePageMargins.UserDefined;
    }
    #endregion "Pagesize & margins"
    
    /// <summary>
    /// liefert Kooordinaten, wo das Shape, Image, Drawing-Objekt hingehört. Ist wichtig für OnDrop-Event.
    /// </summary>
    /// <param name="editor"></param>
    /// <returns></returns>
    public static Point GetInputPositionPoint(TextControl editor)
    {
      // Converts the caret location from document twips to screen pixels: subtract the scroll
      // offset, divide by the twips per pixel rounded to a whole number (1440 / 96 dpi = 15), then
      // map from client to screen coordinates. At 96 dpi, a caret at x = 3000 twips with no
      // scrolling is 200 pixels from the control's left edge.
      Graphics g = editor.CreateGraphics();
      int twipsPerPixelX = Convert.ToInt32(1440.0f / g.DpiX);
      int twipsPerPixelY = Convert.ToInt32(1440.0f / g.DpiY);
      int x = (editor.InputPosition.Location.X - editor.ScrollLocation.X) / twipsPerPixelX;
      int y = (editor.InputPosition.Location.Y - editor.ScrollLocation.Y) / twipsPerPixelY;
      var screenLocation = editor.PointToScreen(new Point(x, y));
      return new Point(screenLocation.X, screenLocation.Y);
    }

    #endregion Judge
  }
}
