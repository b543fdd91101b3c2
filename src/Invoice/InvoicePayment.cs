/*
 * Describes one scheduled installment of an invoice: sequence, payment id, planned value and date,
 * and nullable pay date, pay value, delay, penalty and discount that can each be absent
 * independently.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoicePayment
    {
        public int Sequence { get; set; }
        public string PaymentId { get; set; }
        public decimal Value { get; set; }
        public DateTime PrevisionDate { get; set; }
        public DateTime? PayDate { get; set; }
        public decimal? PayValue { get; set; }
        public decimal? DelayedValue { get; set; }
        public decimal? PenaltyValue { get; set; }
        public decimal? DiscountValue { get; set; }
    }
}
