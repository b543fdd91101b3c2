/*
 * Groups several approved accounting order snapshots under one user and approval time.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class ListAccountingOrderApprovedIntegrationEvent
    {
        /// <summary>
        /// Starts with an empty list so order snapshots can be added directly.
        /// </summary>
        public ListAccountingOrderApprovedIntegrationEvent()
        {
            Datas = new List<AccountingOrderData>();
        }

        public string UserId { get; set; }
        public DateTime ApprovedAt { get; set; }
        public List<AccountingOrderData> Datas { get; set; }
    }
}
