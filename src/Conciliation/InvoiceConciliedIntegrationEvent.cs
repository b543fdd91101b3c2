/*
 * Carries the conciliated invoice's serie, number, protocol, issuance date and client order
 * number; the issuance date is non-nullable.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Conciliation
{
    public class InvoiceConciliedIntegrationEvent
    {
        public string InvoiceId { get; set; }
        public string Serie { get; set; }
        public string Number { get; set; }
        public string Protocol { get; set; }
        public DateTime IssuanceDate { get; set; }
        public string ClientOrderNumber { get; set; }
    }
}
