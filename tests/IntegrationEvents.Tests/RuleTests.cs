/*
 * The rules the jobs rest on: the helpers that fill the financial index values-changed message
 * without repeats, and the cast between the two trade type enums.
 */
using System;
using Brirelia.Finance.Application.IntegrationEvents.AccountingOrder;
using Brirelia.Finance.Application.IntegrationEvents.FinancialIndex;
using Brirelia.Finance.Application.IntegrationEvents.Invoice;
using Xunit;

namespace Brirelia.Finance.Application.IntegrationEvents.Tests
{
    /// <summary>
    /// Checks the rules behind the index-message helpers and the trade type cast. Both Add helpers
    /// must keep an exact repeat only once, comparing full DateTime values. AddMonthsChanged must
    /// also skip a date already present as a Values reference.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void AddRemovedDate_KeepsARepeatOnce_AndTheSameDayAtAnotherTimeAsANewDate()
        {
            var day = new DateTime(2026, 5, 1);
            var message = new FinancialIndexValuesChangedIntegrationEvent();

            message.AddRemovedDate(day);
            message.AddRemovedDate(day);
            // Noon on the same day is a different DateTime, so it is kept as a second entry and
            // not trimmed to the day.
            message.AddRemovedDate(day.AddHours(12));

            Assert.Equal(new[] { day, day.AddHours(12) }, message.RemovedValues);
        }

        [Fact]
        public void AddMonthsChanged_KeepsARepeatOnce_AndSkipsAMonthThatHasAValue()
        {
            var valued = new DateTime(2026, 1, 1);
            var changed = new DateTime(2026, 2, 1);
            var message = new FinancialIndexValuesChangedIntegrationEvent();
            message.Values.Add(new IndexValue { Reference = valued, Value = 1.5m });

            message.AddMonthsChanged(changed);
            message.AddMonthsChanged(changed);
            // This date is already a Values reference, so it is left out although it was never
            // added before.
            message.AddMonthsChanged(valued);

            Assert.Equal(new[] { changed }, message.MonthsChanged);
        }

        [Fact]
        public void AccountingOrderTradeType_CastsToTheInvoiceTradeTypeOfTheSameName()
        {
            // A cast keeps the number, so this passes only while both enums give each name the
            // same value.
            Assert.Equal(InvoiceData.InvoiceTradeType.Purchase, (InvoiceData.InvoiceTradeType)AccountingOrderData.InvoiceTradeType.Purchase);
            Assert.Equal(InvoiceData.InvoiceTradeType.Sale, (InvoiceData.InvoiceTradeType)AccountingOrderData.InvoiceTradeType.Sale);
        }
    }
}
