/*
 * Calls the static converters between the JSON-side Dk types, whose fields are all text, and the
 * bank's service types directly, with no bank running. Each test builds one input by hand and
 * checks how text is parsed, how empty or unknown values map, and how the Specified flags are set.
 * XmlSerializer sends a value only when its flag is true.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using InkassoWrapperNS;
using InkassoWrapperNS.serv.inkasso.basic;
using InkassoWrapperNS.serv.inkasso.iobs;
using Xunit;

namespace InkassoWrapper.Tests
{
    /// <summary>
    /// The converters' rules that the handler's jobs rest on, grouped by rule.
    /// </summary>
    public class ConverterTests
    {
        [Fact]
        public void ClaimsQueryStatusFallsBackToUnpaidAndSpecifiedFlagsFollowTheirValues()
        {
            ClaimsQuery query = IOBSConverters.ConvertDkClaimsQueryToClaimsQuery(new JSONTypes.DkClaimsQuery
            {
                ClaimantId = "5501692829", Status = "paid", EntryFrom = "5", EntryTo = "", Identifier = "",
                Period = new JSONTypes.DkClaimsQueryDateSpan { DateFrom = "2026-01-01", DateSpanReferenceDate = "" }
            });

            Assert.Equal(InkassoWrapperNS.serv.inkasso.iobs.ClaimStatus.Unpaid, query.Status);
            Assert.True(query.StatusSpecified);
            Assert.Equal(5u, query.EntryFrom);
            Assert.True(query.EntryFromSpecified);
            Assert.False(query.EntryToSpecified);
            Assert.Null(query.Identifier);
            Assert.Equal(new DateTime(2026, 1, 1), query.Period.DateFrom);
            Assert.True(query.Period.DateFromSpecified);
            Assert.False(query.Period.DateToSpecified);
            Assert.False(query.Period.DateSpanReferenceDateSpecified);

            // Only EntryTo is given, so only its flag is set. The empty TransactionDateFrom
            // becomes a null nullable date rather than a default date.
            PaymentsQuery payments = IOBSConverters.ConvertDkPaymentsQueryToPaymentsQuery(new JSONTypes.DkPaymentsQuery { EntryTo = "9", TransactionDateFrom = "" });
            Assert.False(payments.EntryFromSpecified);
            Assert.True(payments.EntryToSpecified);
            Assert.Null(payments.TransactionDateFrom);
        }

        [Fact]
        public void ClaimKeepsDefaultsForEmptyTextAndSerializesItsChargeSteps()
        {
            // The empty Amount and DueDate are expected to give 0 and default(DateTime), not an
            // exception. "12.5" parses to 12.5m. "10" gives 10 days. The unset Second step stays
            // null, and so does Comments in the empty Printing.
            Claim claim = IOBSConverters.ConvertDkClaimToClaim(new JSONTypes.DkClaim
            {
                Key = new JSONTypes.DkClaimKey { ClaimantId = "5501692829", Account = "0001", DueDate = "" },
                Amount = "", OtherCosts = "12.5", IsPartialPaymentAllowed = "true",
                DefaultCharge = new JSONTypes.DkDateRestrictedCharge { ReferenceDate = "FinalDueDate", First = new JSONTypes.DkDiscountOrDefaultChargeBase { Days = "10", Value = "" } },
                Printing = new JSONTypes.DkPrinting()
            });

            Assert.Equal(0m, claim.Amount);
            Assert.Equal(12.5m, claim.OtherCosts);
            Assert.True(claim.IsPartialPaymentAllowed);
            Assert.Equal(default(DateTime), claim.Key.DueDate);
            Assert.Null(claim.CancellationDate);
            Assert.Equal(ReferenceDate.FinalDueDate, claim.DefaultCharge.ReferenceDate);
            Assert.Equal(10, claim.DefaultCharge.First.Days);
            Assert.Null(claim.DefaultCharge.Second);
            Assert.Null(claim.Printing.Comments);

            // The charge steps are the derived amount type in the base type's place, which the
            // serializer must know of to send the claim at all.
            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(Claim)).Serialize(xml, claim);
            Assert.Contains("DiscountOrDefaultChargeAmount", xml.ToString());

            // A flag field holding text that is not a boolean is expected to throw FormatException
            // rather than fall back to a default.
            Assert.Throws<FormatException>(() => IOBSConverters.ConvertDkClaimToClaim(new JSONTypes.DkClaim { PermitOutOfSequencePayment = "yes" }));
        }

        [Fact]
        public void NullInGivesNullOut()
        {
            // Null stays null at both levels: a null input gives null, and an output whose list or
            // key is unset in the input keeps that member null, not an empty list or key.
            Assert.Null(IOBSConverters.ConvertDkClaimToClaim(null));
            Assert.Null(IOBSConverters.ConvertDkClaimsListToClaimArray(null));
            Assert.Null(IOBSConverters.ConvertClaimOperationResultToDkClaimOperationResult(null));
            Assert.Null(IOBSConverters.ConvertQueryClaimsResultToDkQueryClaimsResult(new QueryClaimsResult()).Claims);
            Assert.Null(BasicConverters.ConvertDkClaimKeyToBankClaimKey(null));
            Assert.Null(BasicConverters.ConvertDkSetPostponeDateRecordToSetPostponeDateRecord(new JSONTypes.DkSetPostponeDateRecord()).ClaimKey);
            Assert.Null(BasicConverters.ConvertInkassoServiceQueryPostponeResultArrayToDkInkassoServiceQueryPostponeResultList(null));
            Assert.Null(BasicConverters.ConvertPaymentPlanRequestResultToDkPaymentPlanRequestResult(new PaymentPlanRequestResult()).PaymentPlans);
        }

        [Fact]
        public void AbsentOrUnknownServiceValuesGiveEmptyText()
        {
            // Id 7 becomes "7". The unset Status, ClaimId, print information and DueDate, and the
            // undefined error code 99, each come out as "". The error text passes through
            // unchanged.
            JSONTypes.DkBasicInkassoServiceClaimResult result = BasicConverters.ConvertInkassoServiceClaimResultToDkBasicInkassoServiceClaimResult(new InkassoServiceClaimResult
            {
                Id = 7,
                Success = new[] { new InkassoServiceBankClaimModOpSuccess { Key = new BankClaimKey { Account = "0001" } } },
                Errors = new[] { new InkassoServiceError { ErrorCode = (InkassoServiceErrorCode)99, Error = "odd" } }
            });

            Assert.Equal("7", result.Id);
            Assert.Equal("", result.Status);
            Assert.Equal("", result.Success[0].ClaimId);
            Assert.Equal("", result.Success[0].ReceivedPrintInformation);
            Assert.Equal("", result.Success[0].Key.DueDate);
            Assert.Equal("", result.Errors[0].ErrorCode);
            Assert.Equal("odd", result.Errors[0].Error);

            // An unset plan status gives "", while the unset PaidAmount and InstallmentId are
            // expected as null.
            JSONTypes.DkPaymentPlanRequestResult plans = BasicConverters.ConvertPaymentPlanRequestResultToDkPaymentPlanRequestResult(new PaymentPlanRequestResult
            {
                TotalCount = 1,
                PaymentPlans = new[] { new PaymentPlanWS { Payments = new[] { new PaymentWS() } } }
            });
            Assert.Equal("", plans.PaymentPlans[0].Status);
            Assert.Null(plans.PaymentPlans[0].Payments[0].PaidAmount);
            Assert.Null(plans.PaymentPlans[0].Payments[0].InstallmentId);
        }

        [Fact]
        public void PaymentPlanQueryDropsUnknownStatusAndLeavesEmptyFiltersUnset()
        {
            // "active" is not matched to a status, so the filter is dropped to null rather than
            // failing. The empty DateFrom and absent EntryFrom stay null, and "3" parses to 3. The
            // exact member name "InActive" does map.
            QueryPaymentPlanRequest request = BasicConverters.ConvertDkQueryPaymentPlanRequestToQueryPaymentPlanRequest(new JSONTypes.DkQueryPaymentPlanRequest { Status = "active", DateFrom = "", EntryTo = "3" });

            Assert.Null(request.Status);
            Assert.Null(request.DateFrom);
            Assert.Null(request.EntryFrom);
            Assert.Equal(3, request.EntryTo);
            Assert.Equal(PaymentPlanStatus.InActive, BasicConverters.ConvertDkQueryPaymentPlanRequestToQueryPaymentPlanRequest(new JSONTypes.DkQueryPaymentPlanRequest { Status = "InActive" }).Status);
        }
    }
}
