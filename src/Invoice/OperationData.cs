/*
 * Describes the operation behind an invoice item: code, sequence, a period given both as year,
 * month and day range and as a DateTime, submarket and energy source ids with abbreviations, and
 * text fields. The separate ints are not kept consistent with Period here.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class OperationData
    {
        public string OperationId { get; set; }
        public string Code { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public DateTime Period { get; set; }
        public string SubmarketId { get; set; }
        public string SubmarketAbbr { get; set; }
        public string EnergySourceId { get; set; }
        public string EnergySourceAbbr { get; set; }
        public string Classifications {get; set;}
        public string Portfolios {get; set;}
        public string CounterpartyProfileId {get; set;}
    }
}
