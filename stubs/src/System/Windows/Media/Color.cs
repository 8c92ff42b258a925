// Stand-in for the console's Silverlight runtime: a colour, as XAML writes it (#AARRGGBB).
namespace System.Windows.Media
{
    /// <summary>
    /// A colour held as one alpha-red-green-blue number.
    /// </summary>
    public struct Color
    {
        private uint argb;

        public static Color FromArgb(uint argb)
        {
            return new Color { argb = argb };
        }

        public override string ToString()
        {
            return "#" + argb.ToString("X8");
        }
    }
}
