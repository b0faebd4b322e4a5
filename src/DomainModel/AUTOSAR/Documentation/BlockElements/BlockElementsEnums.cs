namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
  /// <summary>
  /// Values of ChapterEnumBreakEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum ChapterEnumBreakEnum
  {
    Undefined = 0,
    Break,  // BREAK
    NoBreak  // NO-BREAK
  }

  /// <summary>
  /// Values of KeepWithPreviousEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum KeepWithPreviousEnum
  {
    Undefined = 0,
    Keep,  // KEEP
    NoKeep  // NO-KEEP
  }

  /// <summary>
  /// Values of NoteTypeEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum NoteTypeEnum
  {
    Undefined = 0,
    Caution,  // CAUTION
    Example,  // EXAMPLE
    Exercise,  // EXERCISE
    Hint,  // HINT
    Instruction,  // INSTRUCTION
    Other,  // OTHER
    Tip  // TIP
  }

  /// <summary>
  /// Values of AlignEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum AlignEnum
  {
    Undefined = 0,
    CENTER,  // CENTER
    JUSTIFY,  // JUSTIFY
    LEFT,  // LEFT
    RIGHT  // RIGHT
  }

  /// <summary>
  /// Values of ValignEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum ValignEnum
  {
    Undefined = 0,
    BOTTOM,  // BOTTOM
    MIDDLE,  // MIDDLE
    TOP  // TOP
  }

  /// <summary>
  /// Values of FrameEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum FrameEnum
  {
    Undefined = 0,
    All,  // ALL
    Bottom,  // BOTTOM
    None,  // NONE
    Sides,  // SIDES
    Top,  // TOP
    Topbot  // TOPBOT
  }

  /// <summary>
  /// Values of FloatEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum FloatEnum
  {
    Undefined = 0,
    FLOAT,  // FLOAT
    NO_FLOAT  // NO-FLOAT
  }

  /// <summary>
  /// Values of PgwideEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum PgwideEnum
  {
    Undefined = 0,
    NoPgwide,  // NO-PGWIDE
    Pgwide  // PGWIDE
  }

  /// <summary>
  /// Values of OrientEnum. <c>__undef__</c> (0) means the attribute is not set.
  /// </summary>
  public enum OrientEnum
  {
    __undef__ = 0,
    LAND,  // LAND
    PORT  // PORT
  }

  /// <summary>
  /// Values of ListEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum ListEnum
  {
    Undefined = 0,
    NUMBER,  // NUMBER
    UNNUMBER  // UNNUMBER
  }

  /// <summary>
  /// Values of ItemLabelPosEnum. <c>UNDEFINED</c> (0) means the attribute is not set.
  /// </summary>
  public enum ItemLabelPosEnum
  {
    UNDEFINED = 0,
    NEWLINE,  // NEWLINE
    NEWLINE_IF_NECESSARY,  // NEWLINE-IF-NECESSARY
    NO_NEWLINE  // NO-NEWLINE
  }

  /// <summary>
  /// Values of GraphicFitEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum GraphicFitEnum
  {
    Undefined = 0,
    AsIs,  // AS-IS
    FitToPage,  // FIT-TO-PAGE
    FitToText,  // FIT-TO-TEXT
    LimitToPage,  // LIMIT-TO-PAGE
    LimitToText,  // LIMIT-TO-TEXT
    Rotate180,  // ROTATE-180
    Rotate180LimitToText,  // ROTATE-180-LIMIT-TO-TEXT
    Rotate90Ccw,  // ROTATE-90-CCW
    Rotate90CcwFitToText,  // ROTATE-90-CCW-FIT-TO-TEXT
    Rotate90CcwLimitToText,  // ROTATE-90-CCW-LIMIT-TO-TEXT
    Rotate90Cw,  // ROTATE-90-CW
    Rotate90CwFitToText,  // ROTATE-90-CW-FIT-TO-TEXT
    Rotate90CwLimitToText  // ROTATE-90-CW-LIMIT-TO-TEXT
  }

  /// <summary>
  /// Values of GraphicNotationEnum. <c>Undefined</c> (0) means the attribute is not set.
  /// </summary>
  public enum GraphicNotationEnum
  {
    Undefined = 0,
    Bmp,  // BMP
    Eps,  // EPS
    Gif,  // GIF
    Jpg,  // JPG
    Pdf,  // PDF
    Png,  // PNG
    Svg,  // SVG
    Tiff  // TIFF
  }

  /// <summary>
  /// Values of AreaEnumShapeEnum. <c>NONE</c> (0) means the attribute is not set.
  /// </summary>
  public enum AreaEnumShapeEnum
  {
    NONE = 0,
    CIRCLE,  // CIRCLE
    DEFAULT,  // DEFAULT
    POLY,  // POLY
    RECT  // RECT
  }

  /// <summary>
  /// Values of AreaEnumNohrefEnum. <c>NONE</c> (0) means the attribute is not set.
  /// </summary>
  public enum AreaEnumNohrefEnum
  {
    NONE = 0,
    NOHREF  // NOHREF
  }
}
