/*
 * Carries an accounting order snapshot for which cancellation was requested, with request time and
 * user.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderCancelRequestedIntegrationEvent
    {
        public AccountingOrderData Data { get; set; }
        public DateTime RequestedAt { get; set; }
        public string UserId { get; set; }
    }
}
