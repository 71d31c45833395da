
/*
 * Configures part of the main ribbon form's controls: hyperlink and text-mark buttons, the
 * illustrations bar, and a shape gallery grouped into titled categories, with icons loaded from
 * resources.
 */
namespace TortaVo
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;


  using TXTextControl;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.SuperGrid;

  using System.Collections.Generic;


  using System.Diagnostics.CodeAnalysis;

  using TortaVo.Properties;

  public partial class MainView : Office2007RibbonForm
  {
    /// <summary>
    /// Hyperlink, text-mark and image-placement buttons share cmdInsert, while shape buttons set
    /// only an image, a name and the text "SHAPE".
    /// </summary>
    private void InitializeComponentPart3()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
      this.btnInsertHypertextLinkInternet.Text = "Internet";
      this.btnInsertHypertextLinkInternet.Visible = false;
      // 
      // btnInsertHypertextLinkEmail
      // 
      this.btnInsertHypertextLinkEmail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertHypertextLinkEmail.Command = this.cmdInsert;
      this.btnInsertHypertextLinkEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHypertextLinkEmail.Image")));
      this.btnInsertHypertextLinkEmail.Name = "btnInsertHypertextLinkEmail";
      this.btnInsertHypertextLinkEmail.Text = "Email";
      this.btnInsertHypertextLinkEmail.Visible = false;
      // 
      // btnInsertHypertextLinkDocument
      // 
      this.btnInsertHypertextLinkDocument.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertHypertextLinkDocument.Command = this.cmdInsert;
      this.btnInsertHypertextLinkDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHypertextLinkDocument.Image")));
      this.btnInsertHypertextLinkDocument.Name = "btnInsertHypertextLinkDocument";
      this.btnInsertHypertextLinkDocument.Text = "Textmarke";
      this.btnInsertHypertextLinkDocument.Visible = false;
      // 
      // btnInsertHypertextLinkFile
      // 
      this.btnInsertHypertextLinkFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertHypertextLinkFile.Command = this.cmdInsert;
      this.btnInsertHypertextLinkFile.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHypertextLinkFile.Image")));
      this.btnInsertHypertextLinkFile.Name = "btnInsertHypertextLinkFile";
      this.btnInsertHypertextLinkFile.Text = "Lokale Datei";
      this.btnInsertHypertextLinkFile.Visible = false;
      // 
      // btnInsertHypertextLinkDelete
      // 
      this.btnInsertHypertextLinkDelete.BeginGroup = true;
      this.btnInsertHypertextLinkDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertHypertextLinkDelete.Command = this.cmdInsert;
      this.btnInsertHypertextLinkDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHypertextLinkDelete.Image")));
      this.btnInsertHypertextLinkDelete.Name = "btnInsertHypertextLinkDelete";
      this.btnInsertHypertextLinkDelete.Text = "Hyperlink löschen";
      // 
      // btnInsertDocumentTarget
      // 
      this.btnInsertDocumentTarget.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertDocumentTarget.Image")));
      this.btnInsertDocumentTarget.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnInsertDocumentTarget.Command = this.cmdInsert;
      this.btnInsertDocumentTarget.Name = "btnInsertDocumentTarget";
      this.btnInsertDocumentTarget.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertDocumentTargetDelete});
      this.btnInsertDocumentTarget.SubItemsExpandWidth = 14;
      this.btnInsertDocumentTarget.Text = "Textmarke";
      this.btnInsertDocumentTarget.Tooltip = "Fügt eine Textmarke ein";
      // 
      // btnInsertDocumentTargetDelete
      // 
      this.btnInsertDocumentTargetDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertDocumentTargetDelete.Command = this.cmdInsert;
      this.btnInsertDocumentTargetDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertDocumentTargetDelete.Image")));
      this.btnInsertDocumentTargetDelete.Name = "btnInsertDocumentTargetDelete";
      this.btnInsertDocumentTargetDelete.Text = "Textmarke löschen";
      // 
      // rbarInsertFrame
      // 
      this.rbarInsertFrame.AutoOverflowEnabled = true;
      // 
      // 
      // 
      this.rbarInsertFrame.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.rbarInsertFrame.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.rbarInsertFrame.ContainerControlProcessDialogKey = true;
      this.rbarInsertFrame.Dock = System.Windows.Forms.DockStyle.Left;
      this.rbarInsertFrame.DragDropSupport = true;
      this.rbarInsertFrame.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertImage,
            this.btnInsertShape});
      this.rbarInsertFrame.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
      this.rbarInsertFrame.Location = new System.Drawing.Point(414, 0);
      this.rbarInsertFrame.Name = "rbarInsertFrame";
      this.rbarInsertFrame.Size = new System.Drawing.Size(98, 100);
      this.rbarInsertFrame.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
      this.rbarInsertFrame.TabIndex = 18;
      this.rbarInsertFrame.Text = "Illustrationen";
      // 
      // 
      // 
      this.rbarInsertFrame.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.rbarInsertFrame.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // btnInsertImage
      // 
      this.btnInsertImage.AutoExpandOnClick = true;
      this.btnInsertImage.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertImage.Image")));
      this.btnInsertImage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnInsertImage.Name = "btnInsertImage";
      this.btnInsertImage.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertImageAsCharacter,
            this.btnInsertImageDisplaceLines,
            this.btnInsertImageDisplaceText,
            this.btnInsertImageBelowText,
            this.btnInsertImageAboveText});
      this.btnInsertImage.SubItemsExpandWidth = 14;
      this.btnInsertImage.Text = "Bild aus Datei";
      this.btnInsertImage.Tooltip = "Fügt ein Bild aus einer Datei ein";
      // 
      // btnInsertImageAsCharacter
      // 
      this.btnInsertImageAsCharacter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertImageAsCharacter.Command = this.cmdInsert;
      this.btnInsertImageAsCharacter.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertImageAsCharacter.Image")));
      this.btnInsertImageAsCharacter.Name = "btnInsertImageAsCharacter";
      this.btnInsertImageAsCharacter.Text = "Bild im Textfluss";
      // 
      // btnInsertImageDisplaceLines
      // 
      this.btnInsertImageDisplaceLines.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertImageDisplaceLines.Command = this.cmdInsert;
      this.btnInsertImageDisplaceLines.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertImageDisplaceLines.Image")));
      this.btnInsertImageDisplaceLines.Name = "btnInsertImageDisplaceLines";
      this.btnInsertImageDisplaceLines.Text = "Zwischen 2 Textzeilen";
      // 
      // btnInsertImageDisplaceText
      // 
      this.btnInsertImageDisplaceText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertImageDisplaceText.Command = this.cmdInsert;
      this.btnInsertImageDisplaceText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertImageDisplaceText.Image")));
      this.btnInsertImageDisplaceText.Name = "btnInsertImageDisplaceText";
      this.btnInsertImageDisplaceText.Text = "Text umläuft das Bild";
      // 
      // btnInsertImageBelowText
      // 
      this.btnInsertImageBelowText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertImageBelowText.Command = this.cmdInsert;
      this.btnInsertImageBelowText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertImageBelowText.Image")));
      this.btnInsertImageBelowText.Name = "btnInsertImageBelowText";
      this.btnInsertImageBelowText.Text = "Hinter den Text";
      // 
      // btnInsertImageAboveText
      // 
      this.btnInsertImageAboveText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnInsertImageAboveText.Command = this.cmdInsert;
      this.btnInsertImageAboveText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertImageAboveText.Image")));
      this.btnInsertImageAboveText.Name = "btnInsertImageAboveText";
      this.btnInsertImageAboveText.Text = "Vor den Text";
      // 
      // btnInsertShape
      // 
      this.btnInsertShape.AutoExpandOnClick = true;
      this.btnInsertShape.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape.Image")));
      this.btnInsertShape.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.btnInsertShape.Name = "btnInsertShape";
      this.btnInsertShape.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemShapes,
            this.btnInsertDrawingCanvas,
            this.btnInsertDrawingMarkerLines});
      this.btnInsertShape.SubItemsExpandWidth = 14;
      this.btnInsertShape.Text = "Form";
      // 
      // itemShapes
      // 
      // 
      // 
      // 
      this.itemShapes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapes.FixedSize = new System.Drawing.Size(250, 0);
      this.itemShapes.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
      this.itemShapes.Name = "itemShapes";
      this.itemShapes.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemShapeLines,
            this.itemShapeRectangles,
            this.itemsStandard,
            this.itemShapeArrows,
            this.itemShapeDiagrams,
            this.itemShapeStars,
            this.itemShapeCallouts});
      // 
      // 
      // 
      this.itemShapes.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // itemShapeLines
      // 
      // 
      // 
      // 
      this.itemShapeLines.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeLines.MultiLine = true;
      this.itemShapeLines.Name = "itemShapeLines";
      this.itemShapeLines.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_StraightConnector1,
            this.btnInsertShape_BentConnector3,
            this.btnInsertShape_CurvedConnector2_1,
            this.btnInsertShape_CurvedConnector3});
      // 
      // 
      // 
      this.itemShapeLines.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemShapeLines.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeLines.TitleStyle.PaddingBottom = 3;
      this.itemShapeLines.TitleStyle.PaddingTop = 3;
      this.itemShapeLines.TitleText = "Linien";
      // 
      // btnInsertShape_StraightConnector1
      // 
      this.btnInsertShape_StraightConnector1.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_StraightConnector1.Image")));
      this.btnInsertShape_StraightConnector1.Name = "btnInsertShape_StraightConnector1";
      this.btnInsertShape_StraightConnector1.Text = "SHAPE";
      // 
      // btnInsertShape_BentConnector3
      // 
      this.btnInsertShape_BentConnector3.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_BentConnector3.Image")));
      this.btnInsertShape_BentConnector3.Name = "btnInsertShape_BentConnector3";
      this.btnInsertShape_BentConnector3.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedConnector2_1
      // 
      this.btnInsertShape_CurvedConnector2_1.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedConnector2_1.Image")));
      this.btnInsertShape_CurvedConnector2_1.Name = "btnInsertShape_CurvedConnector2_1";
      this.btnInsertShape_CurvedConnector2_1.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedConnector3
      // 
      this.btnInsertShape_CurvedConnector3.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedConnector3.Image")));
      this.btnInsertShape_CurvedConnector3.Name = "btnInsertShape_CurvedConnector3";
      this.btnInsertShape_CurvedConnector3.Text = "SHAPE";
      // 
      // itemShapeRectangles
      // 
      // 
      // 
      // 
      this.itemShapeRectangles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeRectangles.MultiLine = true;
      this.itemShapeRectangles.Name = "itemShapeRectangles";
      this.itemShapeRectangles.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_Rectangle,
            this.btnInsertShape_RoundRectangle,
            this.btnInsertShape_Round2SameRectangle,
            this.btnInsertShape_Round2DiagonalRectangle,
            this.btnInsertShape_Round1Rectangle,
            this.btnInsertShape_Snip2SameRectangle,
            this.btnInsertShape_Snip2DiagonalRectangle,
            this.btnInsertShape_Snip1Rectangle,
            this.btnInsertShape_SnipRoundRectangle});
      // 
      // 
      // 
      this.itemShapeRectangles.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemShapeRectangles.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeRectangles.TitleStyle.PaddingBottom = 3;
      this.itemShapeRectangles.TitleStyle.PaddingTop = 3;
      this.itemShapeRectangles.TitleText = "Rechtecke";
      // 
      // btnInsertShape_Rectangle
      // 
      this.btnInsertShape_Rectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Rectangle.Image")));
      this.btnInsertShape_Rectangle.Name = "btnInsertShape_Rectangle";
      this.btnInsertShape_Rectangle.Text = "SHAPE";
      // 
      // btnInsertShape_RoundRectangle
      // 
      this.btnInsertShape_RoundRectangle.BeginGroup = true;
      this.btnInsertShape_RoundRectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_RoundRectangle.Image")));
      this.btnInsertShape_RoundRectangle.Name = "btnInsertShape_RoundRectangle";
      this.btnInsertShape_RoundRectangle.Text = "SHAPE";
      // 
      // btnInsertShape_Round2SameRectangle
      // 
      this.btnInsertShape_Round2SameRectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Round2SameRectangle.Image")));
      this.btnInsertShape_Round2SameRectangle.Name = "btnInsertShape_Round2SameRectangle";
      this.btnInsertShape_Round2SameRectangle.Text = "SHAPE";
      // 
      // btnInsertShape_Round2DiagonalRectangle
      // 
      this.btnInsertShape_Round2DiagonalRectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Round2DiagonalRectangle.Image")));
      this.btnInsertShape_Round2DiagonalRectangle.Name = "btnInsertShape_Round2DiagonalRectangle";
      this.btnInsertShape_Round2DiagonalRectangle.Text = "SHAPE";
      // 
      // btnInsertShape_Round1Rectangle
      // 
      this.btnInsertShape_Round1Rectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Round1Rectangle.Image")));
      this.btnInsertShape_Round1Rectangle.Name = "btnInsertShape_Round1Rectangle";
      this.btnInsertShape_Round1Rectangle.Text = "SHAPE";
      // 
      // btnInsertShape_Snip2SameRectangle
      // 
      this.btnInsertShape_Snip2SameRectangle.BeginGroup = true;
      this.btnInsertShape_Snip2SameRectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Snip2SameRectangle.Image")));
      this.btnInsertShape_Snip2SameRectangle.Name = "btnInsertShape_Snip2SameRectangle";
      this.btnInsertShape_Snip2SameRectangle.Text = "SHAPE";
      // 
      // btnInsertShape_Snip2DiagonalRectangle
      // 
      this.btnInsertShape_Snip2DiagonalRectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Snip2DiagonalRectangle.Image")));
      this.btnInsertShape_Snip2DiagonalRectangle.Name = "btnInsertShape_Snip2DiagonalRectangle";
      this.btnInsertShape_Snip2DiagonalRectangle.Text = "SHAPE";
      // 
      // btnInsertShape_Snip1Rectangle
      // 
      this.btnInsertShape_Snip1Rectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Snip1Rectangle.Image")));
      this.btnInsertShape_Snip1Rectangle.Name = "btnInsertShape_Snip1Rectangle";
      this.btnInsertShape_Snip1Rectangle.Text = "SHAPE";
      // 
      // btnInsertShape_SnipRoundRectangle
      // 
      this.btnInsertShape_SnipRoundRectangle.BeginGroup = true;
      this.btnInsertShape_SnipRoundRectangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_SnipRoundRectangle.Image")));
      this.btnInsertShape_SnipRoundRectangle.Name = "btnInsertShape_SnipRoundRectangle";
      this.btnInsertShape_SnipRoundRectangle.Text = "SHAPE";
      // 
      // itemsStandard
      // 
      // 
      // 
      // 
      this.itemsStandard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemsStandard.MultiLine = true;
      this.itemsStandard.Name = "itemsStandard";
      this.itemsStandard.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_Ellipse,
            this.btnInsertShape_Triangle,
            this.btnInsertShape_RightTriangle,
            this.btnInsertShape_Parallelogram,
            this.btnInsertShape_NonIsoscelesTrapezoid,
            this.btnInsertShape_Diamond,
            this.btnInsertShape_Pentagon,
            this.btnInsertShape_Hexagon,
            this.btnInsertShape_Heptagon,
            this.btnInsertShape_Pie,
            this.btnInsertShape_Chord,
            this.btnInsertShape_Teardrop,
            this.btnInsertShape_Frame,
            this.btnInsertShape_Corner,
            this.btnInsertShape_HalfFrame,
            this.btnInsertShape_DiagonalStripe,
            this.btnInsertShape_MathPlus,
            this.btnInsertShape_Plus,
            this.btnInsertShape_Can,
            this.btnInsertShape_Cube,
            this.btnInsertShape_Bevel,
            this.btnInsertShape_Donut,
            this.btnInsertShape_NoSmoking,
            this.btnInsertShape_BlockArc,
            this.btnInsertShape_SmileyFace,
            this.btnInsertShape_Heart,
            this.btnInsertShape_Moon,
            this.btnInsertShape_Cloud,
            this.btnInsertShape_CurvedConnector2,
            this.btnInsertShape_BracketPair,
            this.btnInsertShape_BracePair,
            this.btnInsertShape_Plaque,
            this.btnInsertShape_LightningBolt,
            this.btnInsertShape_Funnel,
            this.btnInsertShape_FoldedCorner});
      // 
      // 
      // 
      this.itemsStandard.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemsStandard.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemsStandard.TitleStyle.PaddingBottom = 3;
      this.itemsStandard.TitleStyle.PaddingTop = 3;
      this.itemsStandard.TitleText = "Standardformen";
      // 
      // btnInsertShape_Ellipse
      // 
      this.btnInsertShape_Ellipse.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Ellipse.Image")));
      this.btnInsertShape_Ellipse.Name = "btnInsertShape_Ellipse";
      this.btnInsertShape_Ellipse.Text = "SHAPE";
      // 
      // btnInsertShape_Triangle
      // 
      this.btnInsertShape_Triangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Triangle.Image")));
      this.btnInsertShape_Triangle.Name = "btnInsertShape_Triangle";
      this.btnInsertShape_Triangle.Text = "SHAPE";
      // 
      // btnInsertShape_RightTriangle
      // 
      this.btnInsertShape_RightTriangle.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_RightTriangle.Image")));
      this.btnInsertShape_RightTriangle.Name = "btnInsertShape_RightTriangle";
      this.btnInsertShape_RightTriangle.Text = "SHAPE";
      // 
      // btnInsertShape_Parallelogram
      // 
      this.btnInsertShape_Parallelogram.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Parallelogram.Image")));
      this.btnInsertShape_Parallelogram.Name = "btnInsertShape_Parallelogram";
      this.btnInsertShape_Parallelogram.Text = "SHAPE";
      // 
      // btnInsertShape_NonIsoscelesTrapezoid
      // 
      this.btnInsertShape_NonIsoscelesTrapezoid.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_NonIsoscelesTrapezoid.Image")));
      this.btnInsertShape_NonIsoscelesTrapezoid.Name = "btnInsertShape_NonIsoscelesTrapezoid";
      this.btnInsertShape_NonIsoscelesTrapezoid.Text = "SHAPE";
      // 
      // btnInsertShape_Diamond
      // 
      this.btnInsertShape_Diamond.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Diamond.Image")));
      this.btnInsertShape_Diamond.Name = "btnInsertShape_Diamond";
      this.btnInsertShape_Diamond.Text = "SHAPE";
      // 
      // btnInsertShape_Pentagon
      // 
      this.btnInsertShape_Pentagon.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Pentagon.Image")));
      this.btnInsertShape_Pentagon.Name = "btnInsertShape_Pentagon";
      this.btnInsertShape_Pentagon.Text = "SHAPE";
      // 
      // btnInsertShape_Hexagon
      // 
      this.btnInsertShape_Hexagon.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Hexagon.Image")));
      this.btnInsertShape_Hexagon.Name = "btnInsertShape_Hexagon";
      this.btnInsertShape_Hexagon.Text = "SHAPE";
      // 
      // btnInsertShape_Heptagon
      // 
      this.btnInsertShape_Heptagon.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Heptagon.Image")));
      this.btnInsertShape_Heptagon.Name = "btnInsertShape_Heptagon";
      this.btnInsertShape_Heptagon.Text = "SHAPE";
      // 
      // btnInsertShape_Pie
      // 
      this.btnInsertShape_Pie.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Pie.Image")));
      this.btnInsertShape_Pie.Name = "btnInsertShape_Pie";
      this.btnInsertShape_Pie.Text = "SHAPE";
      // 
      // btnInsertShape_Chord
      // 
      this.btnInsertShape_Chord.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Chord.Image")));
      this.btnInsertShape_Chord.Name = "btnInsertShape_Chord";
      this.btnInsertShape_Chord.Text = "SHAPE";
      // 
      // btnInsertShape_Teardrop
      // 
      this.btnInsertShape_Teardrop.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Teardrop.Image")));
      this.btnInsertShape_Teardrop.Name = "btnInsertShape_Teardrop";
      this.btnInsertShape_Teardrop.Text = "SHAPE";
      // 
      // btnInsertShape_Frame
      // 
      this.btnInsertShape_Frame.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Frame.Image")));
      this.btnInsertShape_Frame.Name = "btnInsertShape_Frame";
      this.btnInsertShape_Frame.Text = "SHAPE";
      // 
      // btnInsertShape_Corner
      // 
      this.btnInsertShape_Corner.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Corner.Image")));
      this.btnInsertShape_Corner.Name = "btnInsertShape_Corner";
      this.btnInsertShape_Corner.Text = "SHAPE";
      // 
      // btnInsertShape_HalfFrame
      // 
      this.btnInsertShape_HalfFrame.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_HalfFrame.Image")));
      this.btnInsertShape_HalfFrame.Name = "btnInsertShape_HalfFrame";
      this.btnInsertShape_HalfFrame.Text = "SHAPE";
      // 
      // btnInsertShape_DiagonalStripe
      // 
      this.btnInsertShape_DiagonalStripe.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_DiagonalStripe.Image")));
      this.btnInsertShape_DiagonalStripe.Name = "btnInsertShape_DiagonalStripe";
      this.btnInsertShape_DiagonalStripe.Text = "SHAPE";
      // 
      // btnInsertShape_MathPlus
      // 
      this.btnInsertShape_MathPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_MathPlus.Image")));
      this.btnInsertShape_MathPlus.Name = "btnInsertShape_MathPlus";
      this.btnInsertShape_MathPlus.Text = "SHAPE";
      // 
      // btnInsertShape_Plus
      // 
      this.btnInsertShape_Plus.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Plus.Image")));
      this.btnInsertShape_Plus.Name = "btnInsertShape_Plus";
      this.btnInsertShape_Plus.Text = "SHAPE";
      // 
      // btnInsertShape_Can
      // 
      this.btnInsertShape_Can.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Can.Image")));
      this.btnInsertShape_Can.Name = "btnInsertShape_Can";
      this.btnInsertShape_Can.Text = "SHAPE";
      // 
      // btnInsertShape_Cube
      // 
      this.btnInsertShape_Cube.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Cube.Image")));
      this.btnInsertShape_Cube.Name = "btnInsertShape_Cube";
      this.btnInsertShape_Cube.Text = "SHAPE";
      // 
      // btnInsertShape_Bevel
      // 
      this.btnInsertShape_Bevel.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Bevel.Image")));
      this.btnInsertShape_Bevel.Name = "btnInsertShape_Bevel";
      this.btnInsertShape_Bevel.Text = "SHAPE";
      // 
      // btnInsertShape_Donut
      // 
      this.btnInsertShape_Donut.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Donut.Image")));
      this.btnInsertShape_Donut.Name = "btnInsertShape_Donut";
      this.btnInsertShape_Donut.Text = "SHAPE";
      // 
      // btnInsertShape_NoSmoking
      // 
      this.btnInsertShape_NoSmoking.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_NoSmoking.Image")));
      this.btnInsertShape_NoSmoking.Name = "btnInsertShape_NoSmoking";
      this.btnInsertShape_NoSmoking.Text = "SHAPE";
      // 
      // btnInsertShape_BlockArc
      // 
      this.btnInsertShape_BlockArc.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_BlockArc.Image")));
      this.btnInsertShape_BlockArc.Name = "btnInsertShape_BlockArc";
      this.btnInsertShape_BlockArc.Text = "SHAPE";
      // 
      // btnInsertShape_SmileyFace
      // 
      this.btnInsertShape_SmileyFace.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_SmileyFace.Image")));
      this.btnInsertShape_SmileyFace.Name = "btnInsertShape_SmileyFace";
      this.btnInsertShape_SmileyFace.Text = "SHAPE";
      // 
      // btnInsertShape_Heart
      // 
      this.btnInsertShape_Heart.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Heart.Image")));
      this.btnInsertShape_Heart.Name = "btnInsertShape_Heart";
      this.btnInsertShape_Heart.Text = "SHAPE";
      // 
      // btnInsertShape_Moon
      // 
      this.btnInsertShape_Moon.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Moon.Image")));
      this.btnInsertShape_Moon.Name = "btnInsertShape_Moon";
      this.btnInsertShape_Moon.Text = "SHAPE";
      // 
      // btnInsertShape_Cloud
      // 
      this.btnInsertShape_Cloud.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Cloud.Image")));
      this.btnInsertShape_Cloud.Name = "btnInsertShape_Cloud";
      this.btnInsertShape_Cloud.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedConnector2
      // 
      this.btnInsertShape_CurvedConnector2.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedConnector2.Image")));
      this.btnInsertShape_CurvedConnector2.Name = "btnInsertShape_CurvedConnector2";
      this.btnInsertShape_CurvedConnector2.Text = "SHAPE";
      // 
      // btnInsertShape_BracketPair
      // 
      this.btnInsertShape_BracketPair.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_BracketPair.Image")));
      this.btnInsertShape_BracketPair.Name = "btnInsertShape_BracketPair";
      this.btnInsertShape_BracketPair.Text = "SHAPE";
      // 
      // btnInsertShape_BracePair
      // 
      this.btnInsertShape_BracePair.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_BracePair.Image")));
      this.btnInsertShape_BracePair.Name = "btnInsertShape_BracePair";
      this.btnInsertShape_BracePair.Text = "SHAPE";
      // 
      // btnInsertShape_Plaque
      // 
      this.btnInsertShape_Plaque.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Plaque.Image")));
      this.btnInsertShape_Plaque.Name = "btnInsertShape_Plaque";
      this.btnInsertShape_Plaque.Text = "SHAPE";
      // 
      // btnInsertShape_LightningBolt
      // 
      this.btnInsertShape_LightningBolt.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LightningBolt.Image")));
      this.btnInsertShape_LightningBolt.Name = "btnInsertShape_LightningBolt";
      this.btnInsertShape_LightningBolt.Text = "SHAPE";
      // 
      // btnInsertShape_Funnel
      // 
      this.btnInsertShape_Funnel.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Funnel.Image")));
      this.btnInsertShape_Funnel.Name = "btnInsertShape_Funnel";
      this.btnInsertShape_Funnel.Text = "SHAPE";
      // 
      // btnInsertShape_FoldedCorner
      // 
      this.btnInsertShape_FoldedCorner.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FoldedCorner.Image")));
      this.btnInsertShape_FoldedCorner.Name = "btnInsertShape_FoldedCorner";
      this.btnInsertShape_FoldedCorner.Text = "SHAPE";
      // 
      // itemShapeArrows
      // 
      // 
      // 
      // 
      this.itemShapeArrows.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeArrows.MultiLine = true;
      this.itemShapeArrows.Name = "itemShapeArrows";
      this.itemShapeArrows.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_RightArrow,
            this.btnInsertShape_LeftArrow,
            this.btnInsertShape_UpArrow,
            this.btnInsertShape_DownArrow,
            this.btnInsertShape_QuadArrow,
            this.btnInsertShape_QuadArrowCallout,
            this.btnInsertShape_RightArrowCallout,
            this.btnInsertShape_LeftArrowCallout,
            this.btnInsertShape_UpArrowCallout,
            this.btnInsertShape_DownArrowCallout,
            this.btnInsertShape_CurvedRightArrow,
            this.btnInsertShape_CurvedLeftArrow,
            this.btnInsertShape_CurvedUpArrow,
            this.btnInsertShape_CurvedDownArrow,
            this.btnInsertShape_CircularArrow,
            this.btnInsertShape_LeftCircularArrow,
            this.btnInsertShape_UTurnArrow,
            this.btnInsertShape_NotchedRightArrow,
            this.btnInsertShape_SwooshArrow,
            this.btnInsertShape_BentArrow,
            this.btnInsertShape_Chevron,
            this.btnInsertShape_LeftRightUpArrow,
            this.btnInsertShape_LeftUpArrow,
            this.btnInsertShape_LeftRightArrowCallout});
      // 
      // 
      // 
      this.itemShapeArrows.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemShapeArrows.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeArrows.TitleStyle.PaddingBottom = 3;
      this.itemShapeArrows.TitleStyle.PaddingTop = 3;
      this.itemShapeArrows.TitleText = "Blockpfeile";
      // 
      // btnInsertShape_RightArrow
      // 
      this.btnInsertShape_RightArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_RightArrow.Image")));
      this.btnInsertShape_RightArrow.Name = "btnInsertShape_RightArrow";
      this.btnInsertShape_RightArrow.Text = "SHAPE";
      // 
      // btnInsertShape_LeftArrow
      // 
      this.btnInsertShape_LeftArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LeftArrow.Image")));
      this.btnInsertShape_LeftArrow.Name = "btnInsertShape_LeftArrow";
      this.btnInsertShape_LeftArrow.Text = "SHAPE";
      // 
      // btnInsertShape_UpArrow
      // 
      this.btnInsertShape_UpArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_UpArrow.Image")));
      this.btnInsertShape_UpArrow.Name = "btnInsertShape_UpArrow";
      this.btnInsertShape_UpArrow.Text = "SHAPE";
      // 
      // btnInsertShape_DownArrow
      // 
      this.btnInsertShape_DownArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_DownArrow.Image")));
      this.btnInsertShape_DownArrow.Name = "btnInsertShape_DownArrow";
      this.btnInsertShape_DownArrow.Text = "SHAPE";
      // 
      // btnInsertShape_QuadArrow
      // 
      this.btnInsertShape_QuadArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_QuadArrow.Image")));
      this.btnInsertShape_QuadArrow.Name = "btnInsertShape_QuadArrow";
      this.btnInsertShape_QuadArrow.Text = "SHAPE";
      // 
      // btnInsertShape_QuadArrowCallout
      // 
      this.btnInsertShape_QuadArrowCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_QuadArrowCallout.Image")));
      this.btnInsertShape_QuadArrowCallout.Name = "btnInsertShape_QuadArrowCallout";
      this.btnInsertShape_QuadArrowCallout.Text = "SHAPE";
      // 
      // btnInsertShape_RightArrowCallout
      // 
      this.btnInsertShape_RightArrowCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_RightArrowCallout.Image")));
      this.btnInsertShape_RightArrowCallout.Name = "btnInsertShape_RightArrowCallout";
      this.btnInsertShape_RightArrowCallout.Text = "SHAPE";
      // 
      // btnInsertShape_LeftArrowCallout
      // 
      this.btnInsertShape_LeftArrowCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LeftArrowCallout.Image")));
      this.btnInsertShape_LeftArrowCallout.Name = "btnInsertShape_LeftArrowCallout";
      this.btnInsertShape_LeftArrowCallout.Text = "SHAPE";
      // 
      // btnInsertShape_UpArrowCallout
      // 
      this.btnInsertShape_UpArrowCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_UpArrowCallout.Image")));
      this.btnInsertShape_UpArrowCallout.Name = "btnInsertShape_UpArrowCallout";
      this.btnInsertShape_UpArrowCallout.Text = "SHAPE";
      // 
      // btnInsertShape_DownArrowCallout
      // 
      this.btnInsertShape_DownArrowCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_DownArrowCallout.Image")));
      this.btnInsertShape_DownArrowCallout.Name = "btnInsertShape_DownArrowCallout";
      this.btnInsertShape_DownArrowCallout.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedRightArrow
      // 
      this.btnInsertShape_CurvedRightArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedRightArrow.Image")));
      this.btnInsertShape_CurvedRightArrow.Name = "btnInsertShape_CurvedRightArrow";
      this.btnInsertShape_CurvedRightArrow.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedLeftArrow
      // 
      this.btnInsertShape_CurvedLeftArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedLeftArrow.Image")));
      this.btnInsertShape_CurvedLeftArrow.Name = "btnInsertShape_CurvedLeftArrow";
      this.btnInsertShape_CurvedLeftArrow.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedUpArrow
      // 
      this.btnInsertShape_CurvedUpArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedUpArrow.Image")));
      this.btnInsertShape_CurvedUpArrow.Name = "btnInsertShape_CurvedUpArrow";
      this.btnInsertShape_CurvedUpArrow.Text = "SHAPE";
      // 
      // btnInsertShape_CurvedDownArrow
      // 
      this.btnInsertShape_CurvedDownArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CurvedDownArrow.Image")));
      this.btnInsertShape_CurvedDownArrow.Name = "btnInsertShape_CurvedDownArrow";
      this.btnInsertShape_CurvedDownArrow.Text = "SHAPE";
      // 
      // btnInsertShape_CircularArrow
      // 
      this.btnInsertShape_CircularArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CircularArrow.Image")));
      this.btnInsertShape_CircularArrow.Name = "btnInsertShape_CircularArrow";
      this.btnInsertShape_CircularArrow.Text = "SHAPE";
      // 
      // btnInsertShape_LeftCircularArrow
      // 
      this.btnInsertShape_LeftCircularArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LeftCircularArrow.Image")));
      this.btnInsertShape_LeftCircularArrow.Name = "btnInsertShape_LeftCircularArrow";
      this.btnInsertShape_LeftCircularArrow.Text = "SHAPE";
      // 
      // btnInsertShape_UTurnArrow
      // 
      this.btnInsertShape_UTurnArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_UTurnArrow.Image")));
      this.btnInsertShape_UTurnArrow.Name = "btnInsertShape_UTurnArrow";
      this.btnInsertShape_UTurnArrow.Text = "SHAPE";
      // 
      // btnInsertShape_NotchedRightArrow
      // 
      this.btnInsertShape_NotchedRightArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_NotchedRightArrow.Image")));
      this.btnInsertShape_NotchedRightArrow.Name = "btnInsertShape_NotchedRightArrow";
      this.btnInsertShape_NotchedRightArrow.Text = "SHAPE";
      // 
      // btnInsertShape_SwooshArrow
      // 
      this.btnInsertShape_SwooshArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_SwooshArrow.Image")));
      this.btnInsertShape_SwooshArrow.Name = "btnInsertShape_SwooshArrow";
      this.btnInsertShape_SwooshArrow.Text = "SHAPE";
      // 
      // btnInsertShape_BentArrow
      // 
      this.btnInsertShape_BentArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_BentArrow.Image")));
      this.btnInsertShape_BentArrow.Name = "btnInsertShape_BentArrow";
      this.btnInsertShape_BentArrow.Text = "SHAPE";
      // 
      // btnInsertShape_Chevron
      // 
      this.btnInsertShape_Chevron.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Chevron.Image")));
      this.btnInsertShape_Chevron.Name = "btnInsertShape_Chevron";
      this.btnInsertShape_Chevron.Text = "SHAPE";
      // 
      // btnInsertShape_LeftRightUpArrow
      // 
      this.btnInsertShape_LeftRightUpArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LeftRightUpArrow.Image")));
      this.btnInsertShape_LeftRightUpArrow.Name = "btnInsertShape_LeftRightUpArrow";
      this.btnInsertShape_LeftRightUpArrow.Text = "SHAPE";
      // 
      // btnInsertShape_LeftUpArrow
      // 
      this.btnInsertShape_LeftUpArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LeftUpArrow.Image")));
      this.btnInsertShape_LeftUpArrow.Name = "btnInsertShape_LeftUpArrow";
      this.btnInsertShape_LeftUpArrow.Text = "SHAPE";
      // 
      // btnInsertShape_LeftRightArrowCallout
      // 
      this.btnInsertShape_LeftRightArrowCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_LeftRightArrowCallout.Image")));
      this.btnInsertShape_LeftRightArrowCallout.Name = "btnInsertShape_LeftRightArrowCallout";
      this.btnInsertShape_LeftRightArrowCallout.Text = "SHAPE";
      // 
      // itemShapeDiagrams
      // 
      // 
      // 
      // 
      this.itemShapeDiagrams.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeDiagrams.MultiLine = true;
      this.itemShapeDiagrams.Name = "itemShapeDiagrams";
      this.itemShapeDiagrams.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_FlowChartProcess,
            this.btnInsertShape_FlowChartAlternateProcess,
            this.btnInsertShape_FlowChartDecision,
            this.btnInsertShape_FlowChartInputOutput,
            this.btnInsertShape_FlowChartPredefinedProcess,
            this.btnInsertShape_FlowChartDocument,
            this.btnInsertShape_FlowChartMultidocument,
            this.btnInsertShape_FlowChartPreparation,
            this.btnInsertShape_FlowChartManualInput,
            this.btnInsertShape_FlowChartManualOperation,
            this.btnInsertShape_FlowChartConnector,
            this.btnInsertShape_FlowChartPunchedCard,
            this.btnInsertShape_FlowChartPunchedTape,
            this.btnInsertShape_FlowChartSummingJunction,
            this.btnInsertShape_FlowChartOr,
            this.btnInsertShape_FlowChartCollate,
            this.btnInsertShape_FlowChartSort,
            this.btnInsertShape_FlowChartOnlineStorage,
            this.btnInsertShape_FlowChartDelay,
            this.btnInsertShape_FlowChartDisplay,
            this.btnInsertShape_FlowChartMagneticDrum,
            this.btnInsertShape_FlowChartOfflineStorage});
      // 
      // 
      // 
      this.itemShapeDiagrams.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemShapeDiagrams.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeDiagrams.TitleStyle.PaddingBottom = 3;
      this.itemShapeDiagrams.TitleStyle.PaddingTop = 3;
      this.itemShapeDiagrams.TitleText = "Flussdiagramme";
      // 
      // btnInsertShape_FlowChartProcess
      // 
      this.btnInsertShape_FlowChartProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartProcess.Image")));
      this.btnInsertShape_FlowChartProcess.Name = "btnInsertShape_FlowChartProcess";
      this.btnInsertShape_FlowChartProcess.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartAlternateProcess
      // 
      this.btnInsertShape_FlowChartAlternateProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartAlternateProcess.Image")));
      this.btnInsertShape_FlowChartAlternateProcess.Name = "btnInsertShape_FlowChartAlternateProcess";
      this.btnInsertShape_FlowChartAlternateProcess.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartDecision
      // 
      this.btnInsertShape_FlowChartDecision.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartDecision.Image")));
      this.btnInsertShape_FlowChartDecision.Name = "btnInsertShape_FlowChartDecision";
      this.btnInsertShape_FlowChartDecision.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartInputOutput
      // 
      this.btnInsertShape_FlowChartInputOutput.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartInputOutput.Image")));
      this.btnInsertShape_FlowChartInputOutput.Name = "btnInsertShape_FlowChartInputOutput";
      this.btnInsertShape_FlowChartInputOutput.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartPredefinedProcess
      // 
      this.btnInsertShape_FlowChartPredefinedProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartPredefinedProcess.Image")));
      this.btnInsertShape_FlowChartPredefinedProcess.Name = "btnInsertShape_FlowChartPredefinedProcess";
      this.btnInsertShape_FlowChartPredefinedProcess.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartDocument
      // 
      this.btnInsertShape_FlowChartDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartDocument.Image")));
      this.btnInsertShape_FlowChartDocument.Name = "btnInsertShape_FlowChartDocument";
      this.btnInsertShape_FlowChartDocument.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartMultidocument
      // 
      this.btnInsertShape_FlowChartMultidocument.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartMultidocument.Image")));
      this.btnInsertShape_FlowChartMultidocument.Name = "btnInsertShape_FlowChartMultidocument";
      this.btnInsertShape_FlowChartMultidocument.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartPreparation
      // 
      this.btnInsertShape_FlowChartPreparation.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartPreparation.Image")));
      this.btnInsertShape_FlowChartPreparation.Name = "btnInsertShape_FlowChartPreparation";
      this.btnInsertShape_FlowChartPreparation.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartManualInput
      // 
      this.btnInsertShape_FlowChartManualInput.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartManualInput.Image")));
      this.btnInsertShape_FlowChartManualInput.Name = "btnInsertShape_FlowChartManualInput";
      this.btnInsertShape_FlowChartManualInput.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartManualOperation
      // 
      this.btnInsertShape_FlowChartManualOperation.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartManualOperation.Image")));
      this.btnInsertShape_FlowChartManualOperation.Name = "btnInsertShape_FlowChartManualOperation";
      this.btnInsertShape_FlowChartManualOperation.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartConnector
      // 
      this.btnInsertShape_FlowChartConnector.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartConnector.Image")));
      this.btnInsertShape_FlowChartConnector.Name = "btnInsertShape_FlowChartConnector";
      this.btnInsertShape_FlowChartConnector.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartPunchedCard
      // 
      this.btnInsertShape_FlowChartPunchedCard.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartPunchedCard.Image")));
      this.btnInsertShape_FlowChartPunchedCard.Name = "btnInsertShape_FlowChartPunchedCard";
      this.btnInsertShape_FlowChartPunchedCard.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartPunchedTape
      // 
      this.btnInsertShape_FlowChartPunchedTape.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartPunchedTape.Image")));
      this.btnInsertShape_FlowChartPunchedTape.Name = "btnInsertShape_FlowChartPunchedTape";
      this.btnInsertShape_FlowChartPunchedTape.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartSummingJunction
      // 
      this.btnInsertShape_FlowChartSummingJunction.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartSummingJunction.Image")));
      this.btnInsertShape_FlowChartSummingJunction.Name = "btnInsertShape_FlowChartSummingJunction";
      this.btnInsertShape_FlowChartSummingJunction.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartOr
      // 
      this.btnInsertShape_FlowChartOr.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartOr.Image")));
      this.btnInsertShape_FlowChartOr.Name = "btnInsertShape_FlowChartOr";
      this.btnInsertShape_FlowChartOr.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartCollate
      // 
      this.btnInsertShape_FlowChartCollate.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartCollate.Image")));
      this.btnInsertShape_FlowChartCollate.Name = "btnInsertShape_FlowChartCollate";
      this.btnInsertShape_FlowChartCollate.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartSort
      // 
      this.btnInsertShape_FlowChartSort.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartSort.Image")));
      this.btnInsertShape_FlowChartSort.Name = "btnInsertShape_FlowChartSort";
      this.btnInsertShape_FlowChartSort.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartOnlineStorage
      // 
      this.btnInsertShape_FlowChartOnlineStorage.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartOnlineStorage.Image")));
      this.btnInsertShape_FlowChartOnlineStorage.Name = "btnInsertShape_FlowChartOnlineStorage";
      this.btnInsertShape_FlowChartOnlineStorage.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartDelay
      // 
      this.btnInsertShape_FlowChartDelay.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartDelay.Image")));
      this.btnInsertShape_FlowChartDelay.Name = "btnInsertShape_FlowChartDelay";
      this.btnInsertShape_FlowChartDelay.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartDisplay
      // 
      this.btnInsertShape_FlowChartDisplay.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartDisplay.Image")));
      this.btnInsertShape_FlowChartDisplay.Name = "btnInsertShape_FlowChartDisplay";
      this.btnInsertShape_FlowChartDisplay.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartMagneticDrum
      // 
      this.btnInsertShape_FlowChartMagneticDrum.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartMagneticDrum.Image")));
      this.btnInsertShape_FlowChartMagneticDrum.Name = "btnInsertShape_FlowChartMagneticDrum";
      this.btnInsertShape_FlowChartMagneticDrum.Text = "SHAPE";
      // 
      // btnInsertShape_FlowChartOfflineStorage
      // 
      this.btnInsertShape_FlowChartOfflineStorage.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_FlowChartOfflineStorage.Image")));
      this.btnInsertShape_FlowChartOfflineStorage.Name = "btnInsertShape_FlowChartOfflineStorage";
      this.btnInsertShape_FlowChartOfflineStorage.Text = "SHAPE";
      // 
      // itemShapeStars
      // 
      // 
      // 
      // 
      this.itemShapeStars.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeStars.MultiLine = true;
      this.itemShapeStars.Name = "itemShapeStars";
      this.itemShapeStars.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_Star4,
            this.btnInsertShape_Star5,
            this.btnInsertShape_Star6,
            this.btnInsertShape_Star7,
            this.btnInsertShape_Star8,
            this.btnInsertShape_Star10,
            this.btnInsertShape_Star12,
            this.btnInsertShape_Star16,
            this.btnInsertShape_Star24,
            this.btnInsertShape_Star32,
            this.btnInsertShape_Ribbon,
            this.btnInsertShape_Ribbon2,
            this.btnInsertShape_EllipseRibbon,
            this.btnInsertShape_EllipseRibbon2,
            this.btnInsertShape_VerticalScroll,
            this.btnInsertShape_HorizontalScroll,
            this.btnInsertShape_Wave,
            this.btnInsertShape_DoubleWave});
      // 
      // 
      // 
      this.itemShapeStars.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemShapeStars.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeStars.TitleStyle.PaddingBottom = 3;
      this.itemShapeStars.TitleStyle.PaddingTop = 3;
      this.itemShapeStars.TitleText = "Sterne und Banner";
      // 
      // btnInsertShape_Star4
      // 
      this.btnInsertShape_Star4.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star4.Image")));
      this.btnInsertShape_Star4.Name = "btnInsertShape_Star4";
      this.btnInsertShape_Star4.Text = "SHAPE";
      // 
      // btnInsertShape_Star5
      // 
      this.btnInsertShape_Star5.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star5.Image")));
      this.btnInsertShape_Star5.Name = "btnInsertShape_Star5";
      this.btnInsertShape_Star5.Text = "SHAPE";
      // 
      // btnInsertShape_Star6
      // 
      this.btnInsertShape_Star6.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star6.Image")));
      this.btnInsertShape_Star6.Name = "btnInsertShape_Star6";
      this.btnInsertShape_Star6.Text = "SHAPE";
      // 
      // btnInsertShape_Star7
      // 
      this.btnInsertShape_Star7.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star7.Image")));
      this.btnInsertShape_Star7.Name = "btnInsertShape_Star7";
      this.btnInsertShape_Star7.Text = "SHAPE";
      // 
      // btnInsertShape_Star8
      // 
      this.btnInsertShape_Star8.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star8.Image")));
      this.btnInsertShape_Star8.Name = "btnInsertShape_Star8";
      this.btnInsertShape_Star8.Text = "SHAPE";
      // 
      // btnInsertShape_Star10
      // 
      this.btnInsertShape_Star10.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star10.Image")));
      this.btnInsertShape_Star10.Name = "btnInsertShape_Star10";
      this.btnInsertShape_Star10.Text = "SHAPE";
      // 
      // btnInsertShape_Star12
      // 
      this.btnInsertShape_Star12.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star12.Image")));
      this.btnInsertShape_Star12.Name = "btnInsertShape_Star12";
      this.btnInsertShape_Star12.Text = "SHAPE";
      // 
      // btnInsertShape_Star16
      // 
      this.btnInsertShape_Star16.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star16.Image")));
      this.btnInsertShape_Star16.Name = "btnInsertShape_Star16";
      this.btnInsertShape_Star16.Text = "SHAPE";
      // 
      // btnInsertShape_Star24
      // 
      this.btnInsertShape_Star24.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star24.Image")));
      this.btnInsertShape_Star24.Name = "btnInsertShape_Star24";
      this.btnInsertShape_Star24.Text = "SHAPE";
      // 
      // btnInsertShape_Star32
      // 
      this.btnInsertShape_Star32.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Star32.Image")));
      this.btnInsertShape_Star32.Name = "btnInsertShape_Star32";
      this.btnInsertShape_Star32.Text = "SHAPE";
      // 
      // btnInsertShape_Ribbon
      // 
      this.btnInsertShape_Ribbon.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Ribbon.Image")));
      this.btnInsertShape_Ribbon.Name = "btnInsertShape_Ribbon";
      this.btnInsertShape_Ribbon.Text = "SHAPE";
      // 
      // btnInsertShape_Ribbon2
      // 
      this.btnInsertShape_Ribbon2.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Ribbon2.Image")));
      this.btnInsertShape_Ribbon2.Name = "btnInsertShape_Ribbon2";
      this.btnInsertShape_Ribbon2.Text = "SHAPE";
      // 
      // btnInsertShape_EllipseRibbon
      // 
      this.btnInsertShape_EllipseRibbon.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_EllipseRibbon.Image")));
      this.btnInsertShape_EllipseRibbon.Name = "btnInsertShape_EllipseRibbon";
      this.btnInsertShape_EllipseRibbon.Text = "SHAPE";
      // 
      // btnInsertShape_EllipseRibbon2
      // 
      this.btnInsertShape_EllipseRibbon2.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_EllipseRibbon2.Image")));
      this.btnInsertShape_EllipseRibbon2.Name = "btnInsertShape_EllipseRibbon2";
      this.btnInsertShape_EllipseRibbon2.Text = "SHAPE";
      // 
      // btnInsertShape_VerticalScroll
      // 
      this.btnInsertShape_VerticalScroll.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_VerticalScroll.Image")));
      this.btnInsertShape_VerticalScroll.Name = "btnInsertShape_VerticalScroll";
      this.btnInsertShape_VerticalScroll.Text = "SHAPE";
      // 
      // btnInsertShape_HorizontalScroll
      // 
      this.btnInsertShape_HorizontalScroll.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_HorizontalScroll.Image")));
      this.btnInsertShape_HorizontalScroll.Name = "btnInsertShape_HorizontalScroll";
      this.btnInsertShape_HorizontalScroll.Text = "SHAPE";
      // 
      // btnInsertShape_Wave
      // 
      this.btnInsertShape_Wave.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_Wave.Image")));
      this.btnInsertShape_Wave.Name = "btnInsertShape_Wave";
      this.btnInsertShape_Wave.Text = "SHAPE";
      // 
      // btnInsertShape_DoubleWave
      // 
      this.btnInsertShape_DoubleWave.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_DoubleWave.Image")));
      this.btnInsertShape_DoubleWave.Name = "btnInsertShape_DoubleWave";
      this.btnInsertShape_DoubleWave.Text = "SHAPE";
      // 
      // itemShapeCallouts
      // 
      // 
      // 
      // 
      this.itemShapeCallouts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeCallouts.MultiLine = true;
      this.itemShapeCallouts.Name = "itemShapeCallouts";
      this.itemShapeCallouts.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertShape_WedgeRoundRectangleCallout,
            this.btnInsertShape_WedgeEllipseCallout,
            this.btnInsertShape_WedgeRectangleCallout,
            this.btnInsertShape_CloudCallout,
            this.btnInsertShape_AccentBorderCallout1,
            this.btnInsertShape_AccentBorderCallout2});
      // 
      // 
      // 
      this.itemShapeCallouts.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.itemShapeCallouts.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.itemShapeCallouts.TitleStyle.PaddingBottom = 3;
      this.itemShapeCallouts.TitleStyle.PaddingTop = 3;
      this.itemShapeCallouts.TitleText = "Sprechblasen";
      // 
      // btnInsertShape_WedgeRoundRectangleCallout
      // 
      this.btnInsertShape_WedgeRoundRectangleCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_WedgeRoundRectangleCallout.Image")));
      this.btnInsertShape_WedgeRoundRectangleCallout.Name = "btnInsertShape_WedgeRoundRectangleCallout";
      this.btnInsertShape_WedgeRoundRectangleCallout.Text = "SHAPE";
      // 
      // btnInsertShape_WedgeEllipseCallout
      // 
      this.btnInsertShape_WedgeEllipseCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_WedgeEllipseCallout.Image")));
      this.btnInsertShape_WedgeEllipseCallout.Name = "btnInsertShape_WedgeEllipseCallout";
      this.btnInsertShape_WedgeEllipseCallout.Text = "SHAPE";
      // 
      // btnInsertShape_WedgeRectangleCallout
      // 
      this.btnInsertShape_WedgeRectangleCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_WedgeRectangleCallout.Image")));
      this.btnInsertShape_WedgeRectangleCallout.Name = "btnInsertShape_WedgeRectangleCallout";
      this.btnInsertShape_WedgeRectangleCallout.Text = "SHAPE";
      // 
      // btnInsertShape_CloudCallout
      // 
      this.btnInsertShape_CloudCallout.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_CloudCallout.Image")));
      this.btnInsertShape_CloudCallout.Name = "btnInsertShape_CloudCallout";
      this.btnInsertShape_CloudCallout.Text = "SHAPE";
      // 
      // btnInsertShape_AccentBorderCallout1
      // 
      this.btnInsertShape_AccentBorderCallout1.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_AccentBorderCallout1.Image")));
      this.btnInsertShape_AccentBorderCallout1.Name = "btnInsertShape_AccentBorderCallout1";
      this.btnInsertShape_AccentBorderCallout1.Text = "SHAPE";
    }

  }
}
