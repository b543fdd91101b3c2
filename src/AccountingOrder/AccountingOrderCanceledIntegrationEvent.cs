/*
 * Carries the canceled accounting order snapshot with the cancel time and acting user.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderCanceledIntegrationEvent
    {
        public AccountingOrderData Data { get; set; }
        public DateTime CanceledAt { get; set; }
        public string UserId { get; set; }
    }
}
