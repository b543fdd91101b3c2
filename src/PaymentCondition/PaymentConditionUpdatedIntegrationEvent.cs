/*
 * Carries the full new state of an updated payment condition, field for field the same shape as
 * the created event, so a field added to one is not added to the other.
 */
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.PaymentCondition
{
    public class PaymentConditionUpdatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string CompanyId { get; set; }
        public int IncidenceTypeId { get; set; }
        public bool Active { get; set; }
        public bool Default { get; set; }
        public bool HasLegacyCompatibility { get; set; }
        public List<Applicability> Applicabilities { get; set; }
        public List<InvoiceCondition> InvoiceConditions { get; set; }
    }
}
