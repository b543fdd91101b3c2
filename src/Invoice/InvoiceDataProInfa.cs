/*
 * Holds extra figures for another kind of invoice: supply, volume, price, portfolio, Mcp, Ajusts
 * and total, plus up to three optional due-date and quota pairs.
 */
using System;
namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceDataProInfa
    {
        public DateTime Supply { get; set; }
        public decimal Volume { get; set; }
        public decimal Price { get; set; }
        public string Portfolio { get; set; }
        public decimal Mcp { get; set; }
        public decimal Ajusts { get; set; }
        public decimal TotalInvoice { get; set; }
        /// <summary>
        /// Each date and quota is nullable on its own; nothing ties a due date to its quota.
        /// </summary>
        public DateTime? DueDate1 { get; set; }
        public decimal? Quota1 { get; set; }
        public DateTime? DueDate2 { get; set; }
        public decimal? Quota2 { get; set; }
        public DateTime? DueDate3 { get; set; }
        public decimal? Quota3 { get; set; }
    }
}
