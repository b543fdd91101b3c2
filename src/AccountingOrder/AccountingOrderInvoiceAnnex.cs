/*
 * Describes one annexed file of an accounting order by name, path and extension.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderInvoiceAnnex
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
    }
}
