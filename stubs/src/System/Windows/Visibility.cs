// Stand-in for the console's Silverlight runtime: System.Windows.Visibility, the two values a view
// binds to.
namespace System.Windows
{
    /// <summary>
    /// Whether an element is shown (Visible) or takes no room (Collapsed).
    /// </summary>
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}
