/*
 * Describes one invoiced line with quantity, unit value, discount, Icms rates and value, totals
 * and billed quantity.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceItem
    {
        public string ItemId { get; set; }
        public string ReferenceId { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitValue { get; set; }
        public decimal Discount { get; set; }
        public decimal IcmsAliquot { get; set; }
        public decimal IcmsAliquotOfState { get; set; }
        public decimal IcmsValue { get; set; }
        public decimal TotalValue { get; set; }
        public decimal TotalNetValue { get; set; }
        public decimal TotalQuantityBilled { get; set; }
        /// <summary>
        /// Three independent optional references to the item's source; the class does not enforce
        /// which one is set.
        /// </summary>
        public OperationData Operation { get; set; }
        public ManagementDealData ManagementDeal { get; set; }
        public SingleServiceData SingleService { get; set; }
    }
}
