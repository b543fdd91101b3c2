/*
 * Describes one sequenced invoice rule of a payment condition: period and expiration type ids with
 * their counts, an optional percent, a remainder flag and a nested list of detail rules.
 */
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.PaymentCondition
{
    public class InvoiceCondition
    {
        public string Id { get; set; }
        public int Sequence { get; set; }
        public int PeriodTypeId { get; set; }
        public int PeriodTypeAmmount { get; set; }
        public int ExpirationTypeId { get; set; }
        public int ExpirationTypeAmmount { get; set; }
        public decimal? Percent { get; set; }
        public bool ApplyRemainder { get; set; }
        /// <summary>
        /// The two nullable limit fields sit beside this flag, but nothing here checks that they
        /// are set together.
        /// </summary>
        public bool HasLimitToInform { get; set; }
        public int? LimitToInformExpirationTypeId { get; set; }
        public int? LimitToInformAmmount { get; set; }
        public List<PaymentConditionDetails> PaymentConditionDetails { get; set; }
    }
}
