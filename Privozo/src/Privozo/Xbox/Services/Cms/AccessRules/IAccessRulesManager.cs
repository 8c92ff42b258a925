namespace Privozo.Xbox.Services.Cms.AccessRules
{
	/// <summary>
	/// Checks content against its access rules.
	/// </summary>
	public interface IAccessRulesManager
	{
	}
}
