/*
 * Carries a newly created payment condition: description, company, incidence type and flags, plus
 * its applicabilities and sequenced invoice conditions. Neither list has an initializer, so both
 * stay null unless the sender sets them.
 */
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.PaymentCondition
{
    public class PaymentConditionCreatedIntegrationEvent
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
