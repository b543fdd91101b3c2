/*
 * Identifies a removed Icms record by its string id only.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Icms
{
    public class IcmsRemovedIntegrationEvent
    {
        public string Id { get; set; }
    }
}
