// Stand-in for the console's Silverlight runtime: the arguments of an element's Loaded event.
namespace System.Windows
{
    /// <summary>
    /// The arguments of a routed event.
    /// </summary>
    public class RoutedEventArgs : EventArgs
    {
    }
}
