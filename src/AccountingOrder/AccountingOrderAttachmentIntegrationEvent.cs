/*
 * Links a stored attachment to an accounting order by id, with file name, path, extension and
 * numeric attachment type.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderAttachmentIntegrationEvent
    {
        public string OrderId { get; set; }
        public string AttachmentId { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
        public int AttachmentTypeId { get; set; }
    }
}
