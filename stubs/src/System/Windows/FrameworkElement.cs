// Stand-in for the console's Silverlight runtime: an element that is loaded once it is shown.
namespace System.Windows
{
    /// <summary>
    /// An element of the visual tree with its Loaded event.
    /// </summary>
    public class FrameworkElement
    {
        public event RoutedEventHandler Loaded;

        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Raises Loaded the first time the element is shown; later calls do nothing.
        /// </summary>
        public virtual void RaiseLoaded()
        {
            if (IsLoaded)
                return;
            IsLoaded = true;
            Application.Current.Dispatch(() => Loaded?.Invoke(this, new RoutedEventArgs()));
        }
    }
}
