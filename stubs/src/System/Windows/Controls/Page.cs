// Stand-in for the console's Silverlight runtime: a page that a frame shows.
namespace System.Windows.Controls
{
    /// <summary>
    /// A page that a frame navigates to.
    /// </summary>
    public class Page : FrameworkElement
    {
    }
}
