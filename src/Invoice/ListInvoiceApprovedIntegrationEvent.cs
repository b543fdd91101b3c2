/*
 * Groups several approved invoice snapshots under one user, approval time, invoice number and
 * serie.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class ListInvoiceApprovedIntegrationEvent
    {
        /// <summary>
        /// Starts with an empty list so invoice snapshots can be added directly.
        /// </summary>
        public ListInvoiceApprovedIntegrationEvent()
        {
            InvoicesData = new List<InvoiceData>();
        }

        public string UserId { get; set; }
        public DateTime ApprovedAt { get; set; }
        public string InvoiceNumber { get; set; }
        public string InvoiceSerie { get; set; }
        public List<InvoiceData> InvoicesData { get; set; }
    }
}
