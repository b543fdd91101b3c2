/*
 * Links a stored attachment to an invoice by id, with its file name, path, extension and numeric
 * attachment type.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceAttachmentIntegrationEvent
    {
        public string InvoiceId { get; set; }
        public string AttachmentId { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
        public int AttachmentTypeId { get; set; }
    }
}
