namespace Privozo.Xbox.Services.ParentalControl
{
	/// <summary>
	/// Checks content against the parental controls.
	/// </summary>
	public interface IParentalControlsAccessChecker
	{
	}
}
