namespace torneTec.ZalmeRa.DomainModel.Properties
{
  using System.Windows.Controls;

  /// <summary>
  /// The overlays an element icon can get.
  /// </summary>
  public enum OverlayImages
  {
    /// <summary>Default overlay.</summary>
    Default = 0,

    /// <summary>Error overlay.</summary>
    Error = 1,

    /// <summary>Link overlay.</summary>
    Link = 2,

    /// <summary>Lock overlay.</summary>
    Locked = 3,
  }

  /// <summary>
  /// The corner of an icon an overlay is put into.
  /// </summary>
  public enum ImageCornerEnum
  {
    /// <summary>Top right.</summary>
    TopRight = 0,

    /// <summary>Bottom left.</summary>
    BottomLeft = 1,

    /// <summary>Bottom right.</summary>
    BottomRight = 2,
  }

  /// <summary>
  /// The icons of the element types. The library ships no art: there is no type-specific icon, and
  /// the generic icon is a blank image.
  /// </summary>
  public static class DomainImages
  {
    /// <summary>Gets the icon of elements without an icon of their own.</summary>
    public static Image GenericArElement { get; } = new Image();

    /// <summary>
    /// Returns the icon of the given name, or null if there is none.
    /// </summary>
    public static Image GetImage(string name)
    {
      return null;
    }
  }

  /// <summary>
  /// Combines icons with overlays.
  /// </summary>
  public static class IconHelper
  {
    /// <summary>
    /// Returns the icon with the overlay in the given corner. Without art to draw, the icon is
    /// returned as it is.
    /// </summary>
    public static Image AddWpfOverlay(Image image, OverlayImages overlay, ImageCornerEnum corner)
    {
      return image;
    }
  }
}
