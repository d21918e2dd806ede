namespace torneTec.ZalmeRa.Entities.Diagrams
{
  /// <summary>
  /// Defines the connection line style.
  /// </summary>
  public enum ConnectionLineStyle
  {
    /// <summary>Dashed line with longer dashes and smaller space than dots.</summary>
    Dashed,

    /// <summary>Alternating dashes and spaces.</summary>
    Dotted,

    /// <summary>Line without dashes and spaces.</summary>
    Solid,
  }

  /// <summary>The label alignment.</summary>
  public enum LabelAlignment
  {
    /// <summary>
    /// The numeric values follow declaration order starting at 0, so reordering or inserting
    /// members changes every stored or cast value.
    /// </summary>
    Bottom,

    Center,

    Left,

    Right,

    Top,
  }

  /// <summary>The style of the borders of a TextNotice.</summary>
  public enum BorderStyle
  {
    /// <summary>
    /// The numeric values follow declaration order. They do not line up with ConnectionLineStyle by
    /// value alone, since each enum is separate.
    /// </summary>
    Dashed,

    Dotted,

    Solid,
  }
}
