// Stand-in for the runtime: namespaces that the parts import and use no type of get one type each.
namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}

namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
    }
}
