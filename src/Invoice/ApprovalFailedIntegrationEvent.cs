/*
 * Reports a failed approval for an item type with message and reason, plus optional operation,
 * management deal and single service references; nothing requires exactly one.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class ApprovalFailedIntegrationEvent
    {
        public int ItemTypeId { get; set; }
        public string Message { get; set; }
        public string Reason { get; set; }
        public OperationData Operation { get; set; }
        public ManagementDealData ManagementDeal { get; set; }
        public SingleServiceData SingleService { get; set; }
    }
}
