using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace torneTec.ZalmeRa.Entities.Enums
{
  /// <summary>
  /// Collects all constants used by the graphical engine.
  /// </summary>
  public static class GraphicalConstants
  {
    #region Colors

    /// <summary>The default color of a component.</summary>
    public static readonly Color DefaultComponentColor = Color.FromArgb(217, 223, 255); // (light blue)

    /// <summary>The default color of a composition.</summary>
    public static readonly Color DefaultCompositionColor = Color.FromArgb(166, 186, 255); // (blue)

    /// <summary>The default color of a boundary.</summary>
    public static readonly Color DefaultBoundaryColor = Color.FromArgb(255, 255, 255); // (white)

    /// <summary>The default color of a calibration component.</summary>
    public static readonly Color DefaultCalibrationComponentColor = Color.FromArgb(255, 192, 128); // (light orange)

    /// <summary>The default color of a text.</summary>
    public static readonly Color DefaultTextColor = Color.Black; // (black)

    #endregion

    #region Coordinates and sizes

    /// <summary>X coordinate of a software component.</summary>
    public const float DefaultComponentXCoordinate = 250F;
    /// <summary>Y coordinate of a software component.</summary>
    public const float DefaultComponentYCoordinate = 100F;
    /// <summary>X coordinate of a text.</summary>
    public const float DefaultTextXCoordinate = 250F;

    /// <summary>Y coordinate of a text.</summary>
    public const float DefaultYTextCoordinate = 100F;
    /// <summary>Default position of a software component</summary>
    public static readonly PointF DefaultSoftwareComponentPosition
      = new PointF(DefaultComponentXCoordinate, DefaultComponentYCoordinate);
    /// <summary>Default position of a boundary</summary>
    public static readonly PointF DefaultBoundaryPosition
      = new PointF(DefaultComponentXCoordinate, DefaultComponentYCoordinate);
    /// <summary>Default position of a text node</summary>
    public static readonly PointF DefaultTextNodePosition
      = new PointF(DefaultComponentXCoordinate, DefaultComponentYCoordinate);
    /// <summary>Default font name for labels, boundary captions, etc.</summary>
    public const string DefaultFontName = "Microsoft Sans Serif";
    /// <summary>Default font size for default labels, boundary captions, etc.</summary>
    public const float DefaultFontSize = 8F;
    /// <summary>Default size of a software component.</summary>
    public static readonly SizeF DefaultSoftwareComponentSize = new SizeF(100F, 75F);
    /// <summary>Default width of a software component in a component diagram.</summary>
    public const float DefaultComponentInCompositionDiagramWidth = 100F;
    /// <summary>Default size of an interface.</summary>
    public static readonly SizeF DefaultInterfaceSize = new SizeF(180F, 16F);
    /// <summary>Default size of a boundary.</summary>
    public static readonly SizeF DefaultBoundarySize = new SizeF(100F, 75F);
    /// <summary>Default size of a text.</summary>
    public static readonly SizeF DefaultTextNodeSize = new SizeF(100F, 75F);
    /// <summary>Default width of a text node.</summary>
    public const float DefaultTextNodeWidth = 100F;
    /// <summary>Default height of a text node.</summary>
    public const float DefaultTextNodeHeight = 75F;
    /// <summary>Default width of a software component in a component diagram.</summary>
    public const float DefaultComponentInCompositionDiagramWidthWithPorts = 150F;
    /// <summary>Default height of a software component in a component diagram.</summary>
    public const float DefaultComponentInCompositionDiagramHeight = 75F;
    /// <summary>Default width of a composition in a hierarchy.</summary>
    public const float CombinedCompositionWidth = 120F;
    /// <summary>Default height of a composition in a hierarchy.</summary>
    public const float CombinedCompositionHeight = 90F;
    /// <summary>Default width of a software component in a SWC diagram.</summary>
    public const float DefaultComponentInSwComponentDiagramWidth = 200F;
    /// <summary>Default width of a software component in a SWC diagram.</summary>
    public const float DefaultComponentInSwComponentDiagramWidthWithPorts = 300F;
    /// <summary>Default height of a software component in a SWC diagram.</summary>
    public const float DefaultComponentInSwComponentDiagramHeight = 240F;
    /// <summary>Space (used to calculate of ports) between port and component corner.</summary>
    public const float SpaceBetweenPortAndCorner = 15F;
    /// <summary>Space required for a component's label.</summary>
    public const float SpaceForComponentLabel = 20F;
    /// <summary>Minimal width of a component.</summary>
    public const float MinimumComponentWidth = 40F;
    /// <summary>Minimal height of a component.</summary>
    public const float MinimumComponentHeight = 40F;
    /// <summary>Maximal width of a component.</summary>
    public const float MaximumComponentWidth = 100000F;
    /// <summary>Maximal height of a component.</summary>
    public const float MaximumComponentHeight = 100000F;
    /// <summary>For ports of an SWC, mimimal space between port and corner (used to calculate positions of ports at a component).</summary>
    public const float MinimumPortSpace = 20F;
    /// <summary>For ports of an SWC, maximal space between port and corner (used to calculate positions of ports at a component).</summary>
    public const float MaximumPortSpace = 92F;
    /// <summary>The pen size of a component line.</summary>
    public const int ComponentPenSize = 1;
    /// <summary>The size factor of an instantiation share compared to the owner component.</summary>
    public const float AdditionalInstantiationSizeFactor = 1.5F;
    /// <summary>The default distance between an AssemblyPort and the corresponding DelegationPort.</summary>
    public const float DefaultDistanceBetweenAssemblyPortAndDelegationPort = 40F;
    /// <summary>The width of a port.</summary>
    public const float PortWidth = 10F;
    /// <summary>The height of a port.</summary>
    public const float PortHeight = 10F;
    /// <summary>The point of origin of an interface at its port in relation to the port.</summary>
    public static readonly PointF RelativeHandlePosition = new PointF(1F, 1F);
    /// <summary>The distance of an interface to its port.</summary>
    public const float InitialInterfaceToPortDistance = 30F;
    /// <summary>The angle of an interface at its port.</summary>
    public const float InitialInterfaceToPortAngle = 0F;
    /// <summary>The default width of an interface.</summary>
    public const float DefaultInterfaceWidth = 180F;
    /// <summary>The minimum width of an interface.</summary>
    public const float MinimumInterfaceWidth = 70F;
    /// <summary>The maximum width of an interface.</summary>
    public const float MaximumInterfaceWidth = 10000F;
    /// <summary>The default height of an interface.</summary>
    public const float DefaultInterfaceHeight = 16F;
    /// <summary>The width of the icon of an interface.</summary>
    public const float InterfaceIconWidth = 16F;
    /// <summary>The height of the icon of an interface.</summary>
    public const float InterfaceIconHeight = 16F;

    /// <summary>The space between the interface handle and the icon of an interface.</summary>
    public const float SpaceBetweenInterfaceHandleAndIcon = 4F;
    /// <summary>The space between the icon and the label of an interface.</summary>
    public const float SpaceBetweenIconAndLabel = 6F;
    /// <summary>The size restriction of an interface label.</summary>
    public const float InterfaceLabelSizeRestriction = 50F;

    /// <summary>The transparency of an interface connection line.</summary>
    public const int InterfaceConnectionTransparency = 150;

    /// <summary>The indentation of a child interface element.</summary>
    public const float InterfaceChildIndentation = 16F;
    /// <summary>The font family name.</summary>
    public const string InterfaceFontFamilyName = "Microsoft Sans Serif";
    /// <summary>The size of an interface element label.</summary>
    public const float InterfaceFontSize = 8F;

    /// <summary>The width of the collapsing handle of an interface.</summary>
    public const float CollapsingHandleWidth = 8F;
    /// <summary>The height of the collapsing handle of an interface.</summary>
    public const float CollapsingHandleHeigtht = 8F;

    /// <summary>The transparency of an interface element.</summary>
    public const int InterfaceElementTransparency = 180;
    /// <summary>The width of the icon of an interface element.</summary>
    public const float InterfaceElementIconWidth = 16F;
    /// <summary>The height of the icon of an interface element.</summary>
    public const float InterfaceElementIconHeight = 16F;
    /// <summary>The size restriction of an interface element label.</summary>
    public const float InterfaceElementLabelSizeRestriction = 60F;
    /// <summary>The font family name of an interface element.</summary>
    public const string InterfaceElementFontFamilyName = "Microsoft Sans Serif";
    /// <summary>The font size of an interface element label.</summary>
    public const float InterfaceElementFontSize = 8F;

    /// <summary>The property change distance of a TextNotice element.</summary>
    public const float DefaultTextNoticeDistance = 50F;
    /// <summary>Property default text.</summary>
    public const string DefaultText = "Insert text here";

    /// <summary>Property max text len.</summary>
    public const int MaximumTextLength = 4000;

    #endregion

    #region Converter switches

    /// <summary>Translation factor in X direction.</summary>
    public const float XOffsetAfterConvert = 100F;
    /// <summary>Translation factor in Y direction.</summary>
    public const float YOffsetAfterConvert = 100F;

    #endregion

    #region Boundaries

    /// <summary>
    /// Caption given to a newly created boundary; it stays within MaximumBoundaryCaptionLength.
    /// </summary>
    public const string DefaultBoundaryCaption = "New Boundary";
    /// <summary>
    /// Upper bound on the characters allowed in a boundary caption.
    /// </summary>
    public const int MaximumBoundaryCaptionLength = 50;

    /// <summary>The default brush for boundary fillings.</summary>
    public static readonly SolidBrush DefaultBoundaryBrush = new SolidBrush(DefaultBoundaryColor);
    /// <summary>The default pen for boundary outlines.</summary>
    public static readonly Pen DefaultBoundaryPen = new Pen(DefaultBoundaryBrush);
    /// <summary>The rectangle form of a default boundary.</summary>
    public static readonly RectangleF DefaultBoundaryRect = new RectangleF(DefaultBoundaryPosition, DefaultBoundarySize);

    #endregion

    #region Grid

    /// <summary>Mimimum width and height of one grid square.</summary>
    public const float MinimumGridSize = 5F;
    /// <summary>Maximum width and height of one grid square.</summary>
    public const float MaximumGridSize = 100F;

    #endregion

    #region Zooming

    /// <summary>Zooming.</summary>
    public const float MinimumZoomFactor = 0.25F;
    /// <summary>Zooming.</summary>
    public const float MaximumZoomFactor = 5F;

    #endregion

    #region Miscellaneous

    /// <summary>The minimum size of a text element.</summary>
    public static readonly SizeF MinimumTextElementSize = new SizeF(20F, 20F);
    /// <summary>The maximum size of a text element.</summary>
    public static readonly SizeF MaximumTextElementSize = new SizeF(10000F, 10000F);

    /// <summary>The minimum size of a boundary.</summary>
    public static readonly SizeF MinimumBoundarySize = new SizeF(10F, 10F);
    /// <summary>The maximum size of a boundary.</summary>
    public static readonly SizeF MaximumBoundarySize = new SizeF(10000F, 10000F);


    /// <summary>The default pen of a software component.</summary>
    public static readonly Pen DefaultSoftwareComponentPen = new Pen(Color.Black, 1);
    /// <summary>The maximum coordinate of a diagram.</summary>
    public const float MaximumDiagramCoordinate = 50000F;
    /// <summary>The default brush of a software component.</summary>
    public static readonly SolidBrush DefaultSoftwareComponentBrush = new SolidBrush(DefaultComponentColor);
    /// <summary>The rectangle form of a default software component.</summary>
    public static readonly RectangleF DefaultSoftwareComponentRect = new RectangleF(DefaultSoftwareComponentPosition, DefaultSoftwareComponentSize);
    /// <summary>The rectangle form of a default notice.</summary>
    public static readonly RectangleF DefaultNoticeRect = new RectangleF(DefaultBoundaryPosition, DefaultBoundarySize);
    /// <summary>The distance between two connected elements if neither an instantiation is involved.</summary>
    public const float ConnectedElementDistanceToSoftwareComponent = 60F;
    /// <summary>The distance between a software component and a connected delegation port.</summary>
    public const float ConnectedElementDistanceToDelegationPort = 80F;
    /// <summary>The distance between two connected elements which are connected from an instantiation share.</summary>
    public const float ConnectedElementsDelta = 40F;
    /// <summary>The first line of a Tooltip.</summary>
    public const int FirstToolTipLineNumber = 1;
    /// <summary>Tooltip indentation.</summary>
    public const string TooltipIndentation = "   ";

    /// <summary>The rectangle form of a default text node.</summary>
    public static readonly RectangleF DefaultTextRect = new RectangleF(DefaultTextNodePosition, DefaultTextNodeSize);
    /// <summary>The hint for a NewLine
    /// </summary>
    public const string LineFeed = "\n";
    /// <summary>TextNotice background color.</summary>
    public static readonly Color DefaultTextNoticeBackgroundColor = Color.LemonChiffon;
    /// <summary>
    /// Static brush shared by every caller; disposing it would break all other users of it.
    /// </summary>
    public static readonly SolidBrush DefaultTextNoticeBrush = new SolidBrush(DefaultTextNoticeBackgroundColor);
    /// <summary>
    /// The pen is built from the shared brush with the default width of 1. It is also shared, so
    /// callers must not dispose or change it.
    /// </summary>
    public static readonly Pen DefaultTextNoticePen = new Pen(DefaultTextNoticeBrush);

    #endregion

    #region Connection line style

    /// <summary>The color of a simple interface connection line.</summary>
    public static readonly Color InterfaceConnectionColor = Color.FromArgb(InterfaceConnectionTransparency, Color.Black);
    /// <summary>The dash style of a simple interface connection line.</summary>
    public static readonly DashStyle InterfaceConnectionDashStyle = DashStyle.Dot;

    #endregion

    #region Interface

    /// <summary>The default color of an interface.</summary>
    public static readonly Color DefaultInterfaceColor = Color.FromArgb(236, 233, 216); // (grey)
    /// <summary>The color of an interface's border.</summary>
    public static readonly Color InterfaceBorderColor = Color.Gray;
    /// <summary>The margin of an interface at top left corner.</summary>
    public static readonly SizeF InterfaceTopLeftMargin = new SizeF(0, 0);
    /// <summary>The margin of an interface at bottom right corner.</summary>
    public static readonly SizeF InterfaceBottomRightMargin = new SizeF(0, 0);
    /// <summary>The text color of an interface.</summary>
    public static readonly Color InterfaceTextColor = Color.Black;

    #endregion

    #region Collapsing handle

    /// <summary>The pen color of an interface collapsing handle (rectangle frame).</summary>
    public static readonly Color CollapsingHandlePenColor = Color.Gray;
    /// <summary>The primary color of an interface collapsing handle's gradient.</summary>
    public static readonly Color CollapsingHandlePrimaryGradientColor = Color.White;
    /// <summary>The second color of an interface collapsing handle's gradient.</summary>
    public static readonly Color CollapsingHandleSecondaryGradientColor = Color.DarkGray;
    /// <summary>The gradient mode of an interface collapsing handle.</summary>
    public static readonly LinearGradientMode CollapsingHandleGradientMode = LinearGradientMode.ForwardDiagonal;

    #endregion

    #region Interface elements

    /// <summary>The primary color of an interface element's gradient.</summary>
    public static readonly Color PrimaryInterfaceElementColor = Color.FromArgb(InterfaceElementTransparency, Color.LightSteelBlue);
    /// <summary>The second color of an interface element's gradient.</summary>
    public static readonly Color SecondaryInterfaceElementColor = Color.FromArgb(InterfaceElementTransparency, Color.White);
    /// <summary>The color of an interface element's text.</summary>
    public static readonly Color InterfaceElementTextColor = Color.Black;

    #endregion
  }
}
