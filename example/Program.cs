/*
 * A caller of the library: builds two messages, writes each as JSON as a publisher would, then
 * reads each back as a consumer would and prints what it read.
 */
using System;
using System.Linq;
using System.Text.Json;
using Brirelia.Finance.Application.IntegrationEvents.FinancialIndex;
using Brirelia.Finance.Application.IntegrationEvents.Invoice;

// Builds an approved-invoice message and a financial-index values-changed message and writes each
// to JSON with default System.Text.Json options. It then reads each string back into its own type
// and prints what was read. The two halves share only the JSON strings, so the second output shows
// only what survived the write and the read. One UTC instant serves as both the approval time and
// the index version.
var approvedAt = new DateTime(2026, 12, 18, 10, 30, 0, DateTimeKind.Utc);
var invoice = new InvoiceData
{
    Id = "invoice-1",
    TradeType = InvoiceData.InvoiceTradeType.Sale,
    PartyName = "Party Ltd",
    ItemTotalValue = 1500m,
    ItemTotalNetValue = 1450m
};
// The item totals add up to the header: 1000 + 500 = 1500 gross, and 950 + 500 = 1450 net, with
// the 50 gap being the first item's discount.
invoice.InvoiceItems.Add(new InvoiceItem { ItemId = "item-1", Quantity = 10m, UnitValue = 100m, TotalValue = 1000m, TotalNetValue = 950m, Discount = 50m });
invoice.InvoiceItems.Add(new InvoiceItem { ItemId = "item-2", Quantity = 5m, UnitValue = 100m, TotalValue = 500m, TotalNetValue = 500m });
// The two payments of 725 add up to 1450, the net total, and that is the sum the read-back line
// prints.
invoice.InvoicePayments.Add(new InvoicePayment { Sequence = 1, PaymentId = "payment-1", Value = 725m, PrevisionDate = new DateTime(2027, 1, 15) });
invoice.InvoicePayments.Add(new InvoicePayment { Sequence = 2, PaymentId = "payment-2", Value = 725m, PrevisionDate = new DateTime(2027, 2, 15) });
var approved = new InvoiceApprovedIntegrationEvent { UserId = "user-1", ApprovedAt = approvedAt, InvoiceData = invoice };

var valuesChanged = new FinancialIndexValuesChangedIntegrationEvent { Id = "index-1", Version = approvedAt };
valuesChanged.Values.Add(new IndexValue { Reference = new DateTime(2026, 11, 1), Value = 0.0041m });
valuesChanged.AddRemovedDate(new DateTime(2026, 9, 1));
valuesChanged.AddMonthsChanged(new DateTime(2026, 10, 1));
// Under the rules the tests check, the repeated 1 Oct is kept once and 1 Nov is skipped because
// Values already has that reference, so only 2026-10 should print.
valuesChanged.AddMonthsChanged(new DateTime(2026, 10, 1));
valuesChanged.AddMonthsChanged(new DateTime(2026, 11, 1));

var approvedJson = JsonSerializer.Serialize(approved);
var valuesChangedJson = JsonSerializer.Serialize(valuesChanged);
Console.WriteLine($"Published {nameof(InvoiceApprovedIntegrationEvent)}: {approvedJson}");
Console.WriteLine($"Published {nameof(FinancialIndexValuesChangedIntegrationEvent)}: {valuesChangedJson}");
Console.WriteLine();

var readApproved = JsonSerializer.Deserialize<InvoiceApprovedIntegrationEvent>(approvedJson);
var readData = readApproved.InvoiceData;
Console.WriteLine($"Read invoice {readData.Id} ({readData.TradeType}) approved by {readApproved.UserId} at {readApproved.ApprovedAt:u}: " +
    $"{readData.InvoiceItems.Count} items, total {readData.ItemTotalValue}, net {readData.ItemTotalNetValue}, " +
    $"{readData.InvoicePayments.Count} payments of {readData.InvoicePayments.Sum(p => p.Value)}");

var readValuesChanged = JsonSerializer.Deserialize<FinancialIndexValuesChangedIntegrationEvent>(valuesChangedJson);
// Removed dates print as full dates, here 2026-09-01, and changed months print as year and month
// only.
Console.WriteLine($"Read index {readValuesChanged.Id}: {readValuesChanged.Values.Count} value(s), " +
    $"removed {string.Join(", ", readValuesChanged.RemovedValues.Select(d => d.ToString("yyyy-MM-dd")))}, " +
    $"months changed {string.Join(", ", readValuesChanged.MonthsChanged.Select(d => d.ToString("yyyy-MM")))}");
