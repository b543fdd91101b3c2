/*
 * Shared invoice snapshot used by the invoice lifecycle messages: identifiers and codes, party and
 * counterparty details, dates, item totals, an optional document, two optional extra data blocks,
 * and lists of items, payments and annexes. The totals are plain fields; nothing here recomputes
 * them from the items.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceData
    {
        /// <summary>
        /// A new instance starts with three empty lists so callers can add without null checks; a
        /// setter can still replace them with null.
        /// </summary>
        public InvoiceData()
        {
            InvoiceItems = new List<InvoiceItem>();
            InvoicePayments = new List<InvoicePayment>();
            InvoiceAnnexes = new List<InvoiceAnnex>();
        }

        public string Id { get; set; }
        public string OrderId { get; set; }
        public int ItemTypeId { get; set; }
        public int? SubItemTypeId { get; set; }
        public int InvoiceTypeId { get; set; }
        /// <summary>
        /// Reads as 0 when unset, which matches neither Purchase (1) nor Sale (2).
        /// </summary>
        public InvoiceTradeType TradeType { get; set; }
        public string OrderCode { get; set; }
        public string InvoiceCode { get; set; }
        public string PaymentConditionId { get; set; }
        public bool IsIcmsSt { get; set; }
        public string Comment { get; set; }
        public string PartyId { get; set; }
        public string PartyName { get; set; }
        public string PartyCnpj { get; set; }
        public string PartyState { get; set; }
        public string CounterpartyId { get; set; }
        public string CounterpartyName { get; set; }
        public string CounterpartyState { get; set; }
        public string CounterpartyCpfCnpj { get; set; }
        public string Cfop { get; set; }
        /// <summary>
        /// Non-nullable dates read as DateTime.MinValue when unset; only PresentationDate can be
        /// truly absent.
        /// </summary>
        public DateTime ApprovedDate { get; set; }
        public DateTime PlannedIssuanceDate { get; set; }
        public DateTime? PresentationDate { get; set; }
        public decimal ItemTotalValue { get; set; }
        public decimal ItemTotalDiscount { get; set; }
        public decimal ItemTotalNetValue { get; set; }
        public decimal ItemTotalIcmsValue { get; set; }
        /// <summary>
        /// These three references have no initializer and stay null unless set.
        /// </summary>
        public InvoiceDocument InvoiceDocument { get; set; }
        public InvoiceDataProInfa ProInfaData { get; set; }
        public InvoiceDataCerGeneration CerGenerationData { get; set; }
        public List<InvoiceItem> InvoiceItems { get; set; }
        public List<InvoicePayment> InvoicePayments { get; set; }
        public List<InvoiceAnnex> InvoiceAnnexes { get; set; }

        public enum InvoiceTradeType
        {
            Purchase = 1,
            Sale = 2
        }
    }
}
