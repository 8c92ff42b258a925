namespace Privozo.Xbox.Services.Cms
{
	/// <summary>
	/// Provides the user's invoices from the CMS.
	/// </summary>
	public class CmsInvoiceProvider : IInvoiceProvider
	{
	}
}
