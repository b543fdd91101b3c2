/*
 * Same shape as the approval failure, for a failed cancellation: item type, message, reason and
 * three optional item references.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class CancellationFailedIntegrationEvent
    {
        public int ItemTypeId { get; set; }
        public string Message { get; set; }
        public string Reason { get; set; }
        public OperationData Operation { get; set; }
        public ManagementDealData ManagementDeal { get; set; }
        public SingleServiceData SingleService { get; set; }
    }
}
