/*
 * Holds extra figures for one kind of invoice: supply date, fixed, quad and cycle volume and price
 * pairs, repayment, penalties, total billed and due date. Every field is non-nullable, so unset
 * decimals read as zero and unset dates as DateTime.MinValue.
 */
using System;
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceDataCerGeneration
    {
        public DateTime Supply { get; set; }
        public decimal FixedVolume { get; set; }
        public decimal FixedPrice { get; set; }
        public string Portfolio { get; set; }
        public decimal QuadVolume { get; set; }
        public decimal QuadPrice { get; set; }
        public decimal CycleVolume { get; set; }
        public decimal CyclePrice { get; set; }
        public decimal Repayment { get; set; }
        public decimal PenaltiesAdjustments { get; set; }
        public decimal TotalBilled { get; set; }
        public DateTime DueDate { get; set; }
    }
}
