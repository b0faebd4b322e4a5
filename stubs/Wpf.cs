// Stand-in for WPF (System.Windows), which does not run here. The domain model only holds its
// icons in these types, and the domain class generator compiles code against them at run time.
// Empty on purpose: no icon rendering.
namespace System.Windows
{
  public class UIElement
  {
  }
}

namespace System.Windows.Controls
{
  public class Image : System.Windows.UIElement
  {
  }
}
