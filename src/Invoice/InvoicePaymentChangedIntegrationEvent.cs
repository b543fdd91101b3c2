/*
 * Carries the acting user, the change time and the invoice snapshot after a payment change.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoicePaymentChangedIntegrationEvent
    {
        public string UserId { get; set; }
        public DateTime ChangedAt { get; set; }
        public InvoiceData InvoiceData { get; set; }
    }
}
