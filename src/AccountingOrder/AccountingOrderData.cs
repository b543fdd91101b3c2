/*
 * Accounting order snapshot, a narrower counterpart of the invoice snapshot: it has no Id,
 * InvoiceTypeId, OrderCode, PaymentConditionId, Comment or extra data blocks, but keeps parties,
 * dates, totals, document and the item, payment and annex lists.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.AccountingOrder
{
    public class AccountingOrderData
    {
        /// <summary>
        /// Three empty lists on construction, so entries can be added without null checks.
        /// </summary>
        public AccountingOrderData()
        {
            InvoiceItems = new List<AccountingOrderInvoiceItem>();
            InvoicePayments = new List<AccountingOrderInvoicePayment>();
            InvoiceAnnexes = new List<AccountingOrderInvoiceAnnex>();
        }

        public string OrderId { get; set; }
        public int ItemTypeId { get; set; }
        public int? SubItemTypeId { get; set; }
        /// <summary>
        /// This nested enum is a separate type from the invoice one; converting between them needs
        /// a cast, and the numbers 1 and 2 line up.
        /// </summary>
        public InvoiceTradeType TradeType { get; set; }
        public string InvoiceCode { get; set; }
        public bool IsIcmsSt { get; set; }
        public string PartyId { get; set; }
        public string PartyName { get; set; }
        public string PartyCnpj { get; set; }
        public string PartyState { get; set; }
        public string CounterpartyId { get; set; }
        public string CounterpartyName { get; set; }
        public string CounterpartyState { get; set; }
        public string CounterpartyCpfCnpj { get; set; }
        public string Cfop { get; set; }
        public DateTime ApprovedDate { get; set; }
        public DateTime PlannedIssuanceDate { get; set; }
        public DateTime? PresentationDate { get; set; }
        /// <summary>
        /// Totals are stored as sent; nothing here sums them from InvoiceItems.
        /// </summary>
        public decimal ItemTotalValue { get; set; }
        public decimal ItemTotalDiscount { get; set; }
        public decimal ItemTotalNetValue { get; set; }
        public decimal ItemTotalIcmsValue { get; set; }
        public AccountingOrderInvoiceDocument InvoiceDocument { get; set; }
        public List<AccountingOrderInvoiceItem> InvoiceItems { get; set; }
        public List<AccountingOrderInvoicePayment> InvoicePayments { get; set; }
        public List<AccountingOrderInvoiceAnnex> InvoiceAnnexes { get; set; }

        public enum InvoiceTradeType
        {
            Purchase = 1,
            Sale = 2
        }
    }
}
