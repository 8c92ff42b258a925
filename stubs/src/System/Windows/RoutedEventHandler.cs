// Stand-in for the console's Silverlight runtime: the handler of an element's Loaded event.
namespace System.Windows
{
    /// <summary>
    /// Handles a routed event.
    /// </summary>
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}
