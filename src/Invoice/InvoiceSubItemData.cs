/*
 * Defines two identically shaped references, for a management deal and a single service, each with
 * id, code, period and a DateTime version.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class ManagementDealData
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public DateTime Period { get; set; }
        public DateTime Version { get; set; }
    }

    public class SingleServiceData
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public DateTime Period { get; set; }
        public DateTime Version { get; set; }
    }
}
