/*
 * Carries the approving user, the approval time and the full invoice snapshot.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceApprovedIntegrationEvent
    {
        public string UserId { get; set; }
        public DateTime ApprovedAt { get; set; }
        public InvoiceData InvoiceData { get; set; }
    }
}
