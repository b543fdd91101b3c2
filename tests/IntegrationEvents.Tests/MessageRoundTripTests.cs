/*
 * One test a job: a message is built as a publisher builds it, written as JSON with
 * System.Text.Json and read back as a consumer reads it; every value set must come back.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Brirelia.Finance.Application.IntegrationEvents.AccountingOrder;
using Brirelia.Finance.Application.IntegrationEvents.Conciliation;
using Brirelia.Finance.Application.IntegrationEvents.FinancialIndex;
using Brirelia.Finance.Application.IntegrationEvents.Icms;
using Brirelia.Finance.Application.IntegrationEvents.ImportAcrCer;
using Brirelia.Finance.Application.IntegrationEvents.Invoice;
using Brirelia.Finance.Application.IntegrationEvents.Legacy;
using Brirelia.Finance.Application.IntegrationEvents.Matching;
using Brirelia.Finance.Application.IntegrationEvents.PaymentCondition;
using Xunit;

namespace Brirelia.Finance.Application.IntegrationEvents.Tests
{
    /// <summary>
    /// Checks that each integration message survives a System.Text.Json write and read. RoundTrip
    /// writes the message, reads it back and writes it again; the two JSON strings must match,
    /// which catches any value the reader loses without listing every field. Each test then checks
    /// chosen values by hand. The focus is on nested objects and lists, enums written as numbers,
    /// and nullable fields, where an explicit zero must stay apart from an unset value that reads
    /// back as null. All date checks compare against the shared instant At.
    /// </summary>
    public class MessageRoundTripTests
    {
        /// <summary>
        /// Carries milliseconds, so a read that lost the fraction would change the ticks and fail
        /// every date Equal.
        /// </summary>
        private static readonly DateTime At = new DateTime(2026, 3, 14, 9, 26, 53, 589, DateTimeKind.Utc);

        /// <summary>
        /// Writes and reads the message back; writing what was read must give the same JSON, so no
        /// value is lost on the way.
        /// </summary>
        private static (T Back, string Json) RoundTrip<T>(T message)
        {
            var json = JsonSerializer.Serialize(message);
            var back = JsonSerializer.Deserialize<T>(json);
            // This is a plain string comparison: a field the reader leaves at its default writes
            // back differently, and so does a change in property order.
            Assert.Equal(json, JsonSerializer.Serialize(back));
            // Both values are returned so that tests can check typed values and also the raw JSON
            // text.
            return (back, json);
        }

        [Fact]
        public void InvoiceApproved_KeepsTheWholeInvoiceSnapshot()
        {
            // The document, ProInfa and CerGeneration parts are set so that each nested type makes
            // the trip; SubItemTypeId is left unset and must come back null.
            var data = new InvoiceData
            {
                Id = "invoice-1",
                TradeType = InvoiceData.InvoiceTradeType.Sale,
                ItemTotalValue = 150.75m,
                InvoiceDocument = new InvoiceDocument { InvoiceNumber = "123", IssuanceDate = At },
                ProInfaData = new InvoiceDataProInfa { Volume = 10.5m, Quota1 = 0m, DueDate1 = At },
                CerGenerationData = new InvoiceDataCerGeneration { TotalBilled = 99.99m, DueDate = At }
            };
            data.InvoiceItems.Add(new InvoiceItem { ItemId = "item-1", Operation = new OperationData { Code = "OP-1", Period = At } });
            // The first item sets only Operation and the second sets ManagementDeal and
            // SingleService, so the asserts show that unset nested objects stay null item by item.
            data.InvoiceItems.Add(new InvoiceItem
            {
                ItemId = "item-2",
                ManagementDeal = new ManagementDealData { Code = "MD-1", Version = At },
                SingleService = new SingleServiceData { Code = "SS-1" }
            });
            // DiscountValue is set to 0 on purpose while PayDate is left unset, so zero and
            // missing can be told apart.
            data.InvoicePayments.Add(new InvoicePayment { Sequence = 1, Value = 75m, DiscountValue = 0m });
            data.InvoiceAnnexes.Add(new InvoiceAnnex { Name = "annex.pdf" });

            var (back, json) = RoundTrip(new InvoiceApprovedIntegrationEvent { UserId = "user-1", ApprovedAt = At, InvoiceData = data });

            // The enum goes out as its number, not its name; Sale is 2 here, so reordering the
            // enum would change what consumers read.
            Assert.Contains("\"TradeType\":2", json);
            Assert.Equal(At, back.ApprovedAt);
            Assert.Equal(InvoiceData.InvoiceTradeType.Sale, back.InvoiceData.TradeType);
            Assert.Null(back.InvoiceData.SubItemTypeId);
            Assert.Equal("OP-1", back.InvoiceData.InvoiceItems[0].Operation.Code);
            Assert.Null(back.InvoiceData.InvoiceItems[0].ManagementDeal);
            Assert.Equal("MD-1", back.InvoiceData.InvoiceItems[1].ManagementDeal.Code);
            Assert.Equal("SS-1", back.InvoiceData.InvoiceItems[1].SingleService.Code);
            Assert.Equal(0m, back.InvoiceData.InvoicePayments[0].DiscountValue);
            Assert.Null(back.InvoiceData.InvoicePayments[0].PayDate);
            Assert.Equal("annex.pdf", back.InvoiceData.InvoiceAnnexes[0].Name);
            Assert.Equal(At, back.InvoiceData.InvoiceDocument.IssuanceDate);
            // Quota1 was set to 0 and Quota2 was never set, so one reads back 0 and the other
            // null.
            Assert.Equal(0m, back.InvoiceData.ProInfaData.Quota1);
            Assert.Null(back.InvoiceData.ProInfaData.Quota2);
            Assert.Equal(99.99m, back.InvoiceData.CerGenerationData.TotalBilled);
        }

        [Fact]
        public void ApprovalFailed_KeepsTheFailedItemReference()
        {
            var message = new ApprovalFailedIntegrationEvent
            {
                ItemTypeId = 3,
                Reason = "no price",
                Operation = new OperationData { OperationId = "op-1", Year = 2026, Month = 3, Period = At }
            };

            // The discard drops the JSON because this test checks typed values only.
            var (back, _) = RoundTrip(message);

            Assert.Equal(3, back.ItemTypeId);
            Assert.Equal("no price", back.Reason);
            Assert.Equal("op-1", back.Operation.OperationId);
            Assert.Equal(At, back.Operation.Period);
            // Only Operation was set, so the other reference kind must stay null.
            Assert.Null(back.SingleService);
        }

        [Fact]
        public void AccountingOrderApproved_KeepsTheWholeOrderSnapshot()
        {
            // Mirrors the invoice snapshot with its own types; Purchase is written as 1, as the
            // Contains check below expects.
            var data = new AccountingOrderData
            {
                OrderId = "order-1",
                TradeType = AccountingOrderData.InvoiceTradeType.Purchase,
                ItemTotalNetValue = 80.4m,
                InvoiceDocument = new AccountingOrderInvoiceDocument { InvoiceSerie = "1" }
            };
            data.InvoiceItems.Add(new AccountingOrderInvoiceItem { Quantity = 2.5m, UnitValue = 32.16m });
            data.InvoicePayments.Add(new AccountingOrderInvoicePayment { Sequence = 1, PrevisionDate = At, PenaltyValue = 0m });
            data.InvoiceAnnexes.Add(new AccountingOrderInvoiceAnnex { Extension = ".xml" });

            var (back, json) = RoundTrip(new AccountingOrderApprovedIntegrationEvent { UserId = "user-1", ApprovedAt = At, Data = data });

            Assert.Contains("\"TradeType\":1", json);
            Assert.Equal(AccountingOrderData.InvoiceTradeType.Purchase, back.Data.TradeType);
            Assert.Equal(80.4m, back.Data.ItemTotalNetValue);
            Assert.Null(back.Data.PresentationDate);
            Assert.Equal("1", back.Data.InvoiceDocument.InvoiceSerie);
            Assert.Equal(32.16m, back.Data.InvoiceItems[0].UnitValue);
            Assert.Equal(At, back.Data.InvoicePayments[0].PrevisionDate);
            // PenaltyValue was set to 0 and PayValue left unset, so the pair checks zero against
            // null.
            Assert.Equal(0m, back.Data.InvoicePayments[0].PenaltyValue);
            Assert.Null(back.Data.InvoicePayments[0].PayValue);
            Assert.Equal(".xml", back.Data.InvoiceAnnexes[0].Extension);
        }

        [Fact]
        public void PaymentConcilied_KeepsANullApartFromZero()
        {
            var message = new PaymentConciliedIntegrationEvent
            {
                InvoiceId = "invoice-1",
                PayDate = At,
                PayValue = 1200.5m,
                Discount = 0m
            };

            // Discount is an explicit 0 and PenalityValue is never set, so the asserts tell the
            // two apart after the read.
            var (back, _) = RoundTrip(message);

            Assert.Equal(At, back.PayDate);
            Assert.Equal(1200.5m, back.PayValue);
            Assert.Equal(0m, back.Discount);
            Assert.Null(back.PenalityValue);
        }

        [Fact]
        public void FinancialIndexValuesChanged_KeepsValuesAndTheDatesAdded()
        {
            // RemovedValues and MonthsChanged are filled through the Add helpers here; the array
            // asserts compare element by element in order.
            var message = new FinancialIndexValuesChangedIntegrationEvent { Id = "index-1", Version = At };
            message.Values.Add(new IndexValue { Reference = new DateTime(2026, 1, 1), Value = 0.0042m });
            message.AddRemovedDate(new DateTime(2025, 12, 1));
            // 1 Feb has no entry in Values, which holds only 1 Jan, so the helper keeps it.
            message.AddMonthsChanged(new DateTime(2026, 2, 1));

            var (back, _) = RoundTrip(message);

            Assert.Equal(At, back.Version);
            Assert.Equal(0.0042m, back.Values[0].Value);
            Assert.Equal(new[] { new DateTime(2025, 12, 1) }, back.RemovedValues);
            Assert.Equal(new[] { new DateTime(2026, 2, 1) }, back.MonthsChanged);
        }

        [Fact]
        public void IcmsUpdated_KeepsEveryRecordOfTheBatch()
        {
            // Data can be used right after construction, because Add is called on it with no
            // assignment first.
            var message = new IcmsUpdatedIntegrationEvent();
            message.Data.Add(new IcmsUpdatedData { Id = "icms-1", StartDate = At, Aliquot = 0.18m, ActivityTypeId = 4 });
            message.Data.Add(new IcmsUpdatedData { Id = "icms-2", OldAliquot = 0.12m, IsTributeSubstitution = true });

            var (back, _) = RoundTrip(message);

            Assert.Equal(2, back.Data.Count);
            Assert.Equal(At, back.Data[0].StartDate);
            Assert.Equal(4, back.Data[0].ActivityTypeId);
            // The second record never sets ActivityTypeId, so a null here shows that the first
            // record's 4 does not carry over.
            Assert.Null(back.Data[1].ActivityTypeId);
            Assert.True(back.Data[1].IsTributeSubstitution);
        }

        [Fact]
        public void AcrCerItemImported_KeepsFiguresAndDates()
        {
            var message = new AcrCerItemImportedIntegrationEvent { BuyerId = "buyer-1", ReferenceDate = At, UnitPrice = 210.33m };

            var (back, _) = RoundTrip(message);

            Assert.Equal("buyer-1", back.BuyerId);
            Assert.Equal(At, back.ReferenceDate);
            Assert.Equal(210.33m, back.UnitPrice);
            // Only three fields were set, so an unset figure like AnnualFixedRevenue must read
            // back null.
            Assert.Null(back.AnnualFixedRevenue);
        }

        [Fact]
        public void UpdatePaymentFromLegacyConciliation_KeepsNullableFieldsApart()
        {
            // Value is an explicit 0 while AgentId and PayDate stay unset, so the nullable fields
            // must come back apart.
            var message = new UpdatePaymentFromLegacyConciliationIntegrationEvent
            {
                ConciliationId = 7,
                ReferenceDate = At,
                Value = 0m,
                AdditionalEntryPeriodId = 12
            };

            var (back, _) = RoundTrip(message);

            Assert.Equal(7, back.ConciliationId);
            Assert.Equal(At, back.ReferenceDate);
            Assert.Equal(0m, back.Value);
            Assert.Null(back.AgentId);
            Assert.Null(back.PayDate);
            Assert.Equal(12, back.AdditionalEntryPeriodId);
        }

        [Fact]
        public void EffectiveMatching_BuiltFromItsArguments_ReadsBack()
        {
            // The message is built through its constructor, and the asserts fix which argument
            // lands in which property: InvoiceId, XmlFileName, then Path.
            var (back, _) = RoundTrip(new EffectiveMatchingIntegrationEvent("invoice-1", "nfe.xml", "/xml/2026"));

            Assert.Equal("invoice-1", back.InvoiceId);
            Assert.Equal("nfe.xml", back.XmlFileName);
            Assert.Equal("/xml/2026", back.Path);
        }

        [Fact]
        public void PaymentConditionCreated_KeepsConditionsAndTheirDetails()
        {
            // The lists are assigned whole, two levels deep, so both nested list types make the
            // trip.
            var message = new PaymentConditionCreatedIntegrationEvent
            {
                Id = "condition-1",
                Active = true,
                Applicabilities = new List<Applicability> { new Applicability { BusinessSourceTypeId = 2 } },
                InvoiceConditions = new List<InvoiceCondition>
                {
                    new InvoiceCondition
                    {
                        Sequence = 1,
                        Percent = 40m,
                        LimitToInformAmmount = 5,
                        PaymentConditionDetails = new List<PaymentConditionDetails>
                        {
                            new PaymentConditionDetails { Sequence = 1, ExpirationTypeAmmount = 30, ApplyRemainder = true }
                        }
                    }
                }
            };

            var (back, _) = RoundTrip(message);

            Assert.True(back.Active);
            Assert.Equal(2, back.Applicabilities[0].BusinessSourceTypeId);
            Assert.Equal(40m, back.InvoiceConditions[0].Percent);
            Assert.Equal(5, back.InvoiceConditions[0].LimitToInformAmmount);
            Assert.Null(back.InvoiceConditions[0].LimitToInformExpirationTypeId);
            Assert.Equal(30, back.InvoiceConditions[0].PaymentConditionDetails[0].ExpirationTypeAmmount);
            // The invoice condition's Percent is 40, but the detail's Percent is never set and
            // must stay null.
            Assert.Null(back.InvoiceConditions[0].PaymentConditionDetails[0].Percent);
        }
    }
}
