// Stand-in for the console's SDK: the frame that an Xbox application shows its pages in.
using System.Windows.Controls;

namespace Microsoft.Xbox.Controls
{
    /// <summary>
    /// The application's frame on the console.
    /// </summary>
    public class XboxApplicationFrame : Frame
    {
    }
}
