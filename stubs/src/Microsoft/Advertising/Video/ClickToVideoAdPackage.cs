// Stand-in for the console's advertising SDK: an ad package that the models hold and nothing in
// the project calls into, so it has no members.
namespace Microsoft.Advertising.Video
{
    /// <summary>
    /// A click-to-video ad as the advertising SDK hands it over.
    /// </summary>
    public class ClickToVideoAdPackage
    {
    }
}
