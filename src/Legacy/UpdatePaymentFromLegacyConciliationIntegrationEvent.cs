/*
 * Carries a legacy conciliation record with ids, dates, invoice and order numbers, value and
 * state. Only ConciliationId, ConciliationTypeId and ReferenceDate are non-nullable, so an unset
 * ReferenceDate reads as DateTime.MinValue, while the nullable fields keep absent apart from zero.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Legacy
{
    public class UpdatePaymentFromLegacyConciliationIntegrationEvent
    {
        public int ConciliationId { get; set; }
        public int ConciliationTypeId { get; set; }
        public string OperationId { get; set; }
        public int? AgentId { get; set; }
        public DateTime ReferenceDate { get; set; }
        public DateTime? PayDate { get; set; }
        public string InvoiceNumber { get; set; }
        public string OrderNumber { get; set; }
        public decimal? Value { get; set; }
        public string State { get; set; }
        public int? AdditionalEntryPeriodId { get; set; }
    }
}
