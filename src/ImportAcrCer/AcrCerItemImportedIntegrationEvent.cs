/*
 * Carries one imported record: buyer and seller ids, asset, event and processing texts, reference
 * and income dates, acronym, and price, quantity and revenue figures. Only AnnualFixedRevenue is
 * nullable; every other decimal reads as zero when unset, so for those fields zero and missing
 * look the same.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.ImportAcrCer
{
    public class AcrCerItemImportedIntegrationEvent
    {
        public string BuyerId { get; set; }
        public string SellerId { get; set; }
        public string PhysicalAsset { get; set; }
        public string Event { get; set; }
        public string LastEvent { get; set; }
        public string Processing { get; set; }
        public DateTime ReferenceDate { get; set; }
        public DateTime IncomeDate { get; set; }
        public string Acronym { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal QuadrennialQuantity { get; set; }
        public decimal? AnnualFixedRevenue { get; set; }
        public decimal FixedMonthlyRevenue { get; set; }
        public decimal AnticipationVariableRevenue { get; set; }
        public decimal FixedRevenueRetainedByStartDelayed { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
