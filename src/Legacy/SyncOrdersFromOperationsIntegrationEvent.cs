/*
 * Requests an order sync for a main operation; the changed-ids list starts empty and nothing
 * filters out duplicate ids.
 */
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.Legacy
{
    public class SyncOrdersFromOperationsIntegrationEvent
    {
        public string MainOperationId { get; set; }
        public List<string> OperationIdsChanged { get; set; } = new List<string>();
    }
}
