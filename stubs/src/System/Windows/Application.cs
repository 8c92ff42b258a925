// Stand-in for the console's Silverlight runtime: the application object that the runtime creates
// and whose events it raises. Here the host program raises them through the Raise members.
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    /// <summary>
    /// The running application: its host, resources, root visual and lifetime events.
    /// </summary>
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        public FrameworkElement RootVisual { get; set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public event EventHandler InitParamsChanged;

        /// <summary>
        /// Stands in for what the XAML build generates: loads the resources of the App.xaml that
        /// the application's assembly carries. Each resource element names a class of this
        /// stand-in, and its attributes set that class's properties.
        /// </summary>
        protected void InitializeComponent()
        {
            XNamespace xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
            XDocument document;
            using (var stream = GetType().Assembly.GetManifestResourceStream("App.xaml"))
                document = XDocument.Load(stream);

            var resources = document.Root.Elements().Where(e => e.Name.LocalName == "Application.Resources").Elements();
            foreach (XElement element in resources)
            {
                Type type = typeof(Application).Assembly.GetTypes().Single(t => t.Name == element.Name.LocalName);
                object resource = Activator.CreateInstance(type);
                foreach (XAttribute attribute in element.Attributes().Where(a => a.Name.Namespace == XNamespace.None))
                {
                    PropertyInfo property = type.GetProperty(attribute.Name.LocalName);
                    property.SetValue(resource, property.PropertyType == typeof(Color)
                        ? Color.FromArgb(uint.Parse(attribute.Value.TrimStart('#'), NumberStyles.HexNumber))
                        : Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
                }
                Resources[element.Attribute(xaml + "Key").Value] = resource;
            }
        }

        public void RaiseStartup(StartupEventArgs e)
        {
            Dispatch(() => Startup?.Invoke(this, e));
        }

        public void RaiseInitParamsChanged(EventArgs e)
        {
            Dispatch(() => InitParamsChanged?.Invoke(this, e));
        }

        public void RaiseExit()
        {
            Dispatch(() => Exit?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Runs event handlers as the runtime does: an exception that they throw goes to
        /// UnhandledException, and is thrown on unless a handler marked it handled.
        /// </summary>
        public void Dispatch(Action handlers)
        {
            try
            {
                handlers();
            }
            catch (Exception exception)
            {
                var args = new ApplicationUnhandledExceptionEventArgs(exception);
                UnhandledException?.Invoke(this, args);
                if (!args.Handled)
                    throw;
            }
        }
    }
}
