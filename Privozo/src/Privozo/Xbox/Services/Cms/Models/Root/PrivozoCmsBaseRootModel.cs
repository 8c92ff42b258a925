using Privozo.Xbox.Services.Root;

namespace Privozo.Xbox.Services.Cms.Models.Root
{
	/// <summary>
	/// The root of the Privozo content read from the CMS.
	/// </summary>
	public class PrivozoCmsBaseRootModel : IPrivozoContentRootModel
	{
	}
}
