/*
 * Holds the issued document of an invoice: raw XML text, serie, number and an optional issuance
 * date.
 */
using System;
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceDocument
    {
        public string XmlContent { get; set; }
        public string InvoiceSerie { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? IssuanceDate { get; set; }
    }
}
