namespace Privozo.Xbox.Services.ParentalControl
{
	/// <summary>
	/// Checks content against the parental controls.
	/// </summary>
	public class ParentalControlsAccessChecker : IParentalControlsAccessChecker
	{
	}
}
