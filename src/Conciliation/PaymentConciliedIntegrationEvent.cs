/*
 * Records a conciliated payment of an invoice: non-nullable pay date and value, with discount,
 * delay and penalty amounts nullable so that absent differs from zero.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Conciliation
{
    public class PaymentConciliedIntegrationEvent
    {
        public string InvoiceId { get; set; }
        public string PaymentId { get; set; }
        public DateTime PayDate { get; set; }
        public decimal PayValue { get; set; }
        public decimal? Discount { get; set; }
        public decimal? DelayedValue { get; set; }
        public decimal? PenalityValue { get; set; }
    }
}
