namespace Privozo.Xbox.Services.XBL
{
	/// <summary>
	/// Provides the Xbox Live services.
	/// </summary>
	public interface IXBLServicesProvider
	{
	}
}
