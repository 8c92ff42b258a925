// Stand-in for the console's Silverlight runtime: the frame that shows the application's pages.
using System.IO;
using System.Linq;
using System.Windows.Media;

namespace System.Windows.Controls
{
    /// <summary>
    /// Shows one page at a time. A page address names its page class in the application's
    /// assembly: /Pages/SignInPage.xaml shows a new SignInPage.
    /// </summary>
    public class Frame : FrameworkElement
    {
        public int CacheSize { get; set; }

        public Brush Background { get; set; }

        /// <summary>
        /// The page shown.
        /// </summary>
        public Page Content { get; private set; }

        /// <summary>
        /// Shows a new page of the class that the address names; it loads at once when the frame
        /// has loaded, else with the frame.
        /// </summary>
        public bool Navigate(Uri source)
        {
            string name = Path.GetFileNameWithoutExtension(source.OriginalString);
            Type pageType = Application.Current.GetType().Assembly.GetTypes()
                .Single(t => t.Name == name && typeof(Page).IsAssignableFrom(t));
            Content = (Page)Activator.CreateInstance(pageType);
            if (IsLoaded)
                Content.RaiseLoaded();
            return true;
        }

        /// <summary>
        /// The frame loads first, then the page it shows by then.
        /// </summary>
        public override void RaiseLoaded()
        {
            base.RaiseLoaded();
            Content?.RaiseLoaded();
        }
    }
}
