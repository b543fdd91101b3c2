/*
 * Names the XML file and path matched to an invoice.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Matching
{
    public class EffectiveMatchingIntegrationEvent
    {
        /// <summary>
        /// Lets the object be built empty and then filled through its setters.
        /// </summary>
        public EffectiveMatchingIntegrationEvent()
        {
        }

        /// <summary>
        /// Copies the three arguments as given, without checks, so nulls pass through.
        /// </summary>
        public EffectiveMatchingIntegrationEvent(string invoiceId, string xmlFileName, string path)
        {
            InvoiceId = invoiceId;
            XmlFileName = xmlFileName;
            Path = path;
        }

        public string InvoiceId { get; set; }
        public string XmlFileName { get; set; }
        public string Path { get; set; }
    }
}
