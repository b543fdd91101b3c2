/*
 * Describes one item line of an accounting order by amounts only; unlike the invoice item, it has
 * no item id, reference, billed quantity or source references.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderInvoiceItem
    {
        public decimal Quantity { get; set; }
        public decimal UnitValue { get; set; }
        public decimal Discount { get; set; }
        public decimal IcmsAliquot { get; set; }
        public decimal IcmsAliquotOfState { get; set; }
        public decimal IcmsValue { get; set; }
        public decimal TotalValue { get; set; }
        public decimal TotalNetValue { get; set; }
    }
}
