namespace Privozo.Xbox.Services.Cms.AccessRules
{
	/// <summary>
	/// Checks content against its access rules; one for the app.
	/// </summary>
	public class AccessRulesManager : IAccessRulesManager
	{
	}
}
