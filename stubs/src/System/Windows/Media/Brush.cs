// Stand-in for the console's Silverlight runtime: what paints an area.
namespace System.Windows.Media
{
    /// <summary>
    /// Paints an area.
    /// </summary>
    public abstract class Brush
    {
    }
}
