/*
 * Carries the approving user, the approval time and the full accounting order snapshot.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderApprovedIntegrationEvent
    {
        public string UserId { get; set; }
        public DateTime ApprovedAt { get; set; }
        public AccountingOrderData Data { get; set; }
    }
}
