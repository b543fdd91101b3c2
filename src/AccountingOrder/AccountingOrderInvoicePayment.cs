/*
 * Describes one installment of an accounting order, matching the invoice payment shape: planned
 * value and date with nullable pay date, pay value, delay, penalty and discount.
 */
using System;
namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderInvoicePayment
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
