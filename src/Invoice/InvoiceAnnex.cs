/*
 * Describes one annexed file of an invoice by name, path and extension.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceAnnex
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
    }
}
