namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides the user's invoices.
	/// </summary>
	public interface IInvoiceProvider
	{
	}
}
