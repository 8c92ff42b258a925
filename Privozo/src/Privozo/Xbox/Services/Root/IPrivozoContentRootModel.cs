namespace Privozo.Xbox.Services.Root
{
	/// <summary>
	/// The root of the Privozo content.
	/// </summary>
	public interface IPrivozoContentRootModel
	{
	}
}
