/*
 * Carries an invoice snapshot for which cancellation was requested, with request time and user.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceCancelRequestedIntegrationEvent
    {
        public InvoiceData InvoiceData { get; set; }
        public DateTime RequestedAt { get; set; }
        public string UserId { get; set; }
    }
}
