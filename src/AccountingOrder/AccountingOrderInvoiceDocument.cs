/*
 * Holds an accounting order's issued document: raw XML text, serie, number and an optional
 * issuance date.
 */
using System;
namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderInvoiceDocument
    {
        public string XmlContent { get; set; }
        public string InvoiceSerie { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? IssuanceDate { get; set; }
    }
}
