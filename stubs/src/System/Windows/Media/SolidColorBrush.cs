// Stand-in for the console's Silverlight runtime: the one-colour brush that App.xaml uses.
namespace System.Windows.Media
{
    /// <summary>
    /// Paints an area in one colour.
    /// </summary>
    public class SolidColorBrush : Brush
    {
        public Color Color { get; set; }
    }
}
