/*
 * Declares a class with no members, fields or behaviour.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Icms
{
    public class IcmsCreatedIntegrationHandler
    {
       
    }
}
