/*
 * Carries the canceled invoice snapshot with the cancel time and acting user.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceCanceledIntegrationEvent
    {
        public InvoiceData InvoiceData { get; set; }
        public DateTime CanceledAt { get; set; }
        public string UserId { get; set; }
    }
}
