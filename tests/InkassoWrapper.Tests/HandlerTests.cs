/*
 * Tests InkassoHandler end to end through its public JSON methods, the way a calling application
 * uses it: each test builds a handler from the fixture's settings, sends claim, payment, postpone,
 * comment and query requests as JSON strings, and parses the JSON each call returns. Ok is the
 * common gate: it asserts success and turns the result body into a JToken, so test steps chain one
 * call's output (an operation Id) into the next call. Accounts and claimants differ per test so
 * that counts and lists stay predictable when all tests share one bank.
 */
using System;
using System.Linq;
using InkassoWrapperNS;
using Newtonsoft.Json.Linq;
using Xunit;
using static InkassoWrapperNS.Types;

namespace InkassoWrapper.Tests
{
    /// <summary>
    /// One short test a job of InkassoHandler, called as the accounting application calls it: a
    /// handler made from settings JSON, then its public methods with JSON input, against the
    /// stand-in bank. Each test uses claim keys of its own.
    /// </summary>
    [Collection("Bank")]
    public class HandlerTests
    {
        /// <summary>
        /// Claimant used by most tests; the query test uses a separate claimant so its counts only
        /// see its own three claims.
        /// </summary>
        private const string Claimant = "5501692829";
        /// <summary>
        /// Expected form of the due date that Key sends, formatted with DateTime.ToString() under
        /// the current culture, so the DueDate assertions hold only if the handler formats dates
        /// the same way.
        /// </summary>
        private static readonly string DueDate = new DateTime(2099, 1, 15).ToString();
        private readonly BankFixture bank;
        private readonly InkassoHandler handler;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own handler over the
        /// same fixture.
        /// </summary>
        public HandlerTests(BankFixture bank)
        {
            this.bank = bank;
            handler = new InkassoHandler(bank.Settings());
        }

        /// <summary>
        /// Builds the claim key JSON by plain concatenation with no escaping, which works because
        /// every value passed in is digits and dashes.
        /// </summary>
        private static string Key(string account, string claimant = Claimant)
        {
            return "{\"ClaimantId\":\"" + claimant + "\",\"Account\":\"" + account + "\",\"DueDate\":\"2099-01-15\"}";
        }

        /// <summary>
        /// Claim body for create and alter calls; Identifier is "INV-" plus the account so tests
        /// can check it comes back, and the Paperless fee of 250 is the notice charge the queries
        /// later report.
        /// </summary>
        private static string Claim(string account, string amount = "10000", string claimant = Claimant, string payor = "0101302989")
        {
            return "{\"Key\":" + Key(account, claimant) + ",\"PayorId\":\"" + payor + "\",\"Identifier\":\"INV-" + account + "\",\"Amount\":\"" + amount
                + "\",\"FinalDueDate\":\"2099-01-30\",\"NoticeAndPaymentFee\":{\"Paperless\":\"250\",\"Printing\":\"400\"}}";
        }

        /// <summary>
        /// Payment body for AddPayment and AddFinalPayment, always against the default claimant's
        /// key.
        /// </summary>
        private static string Payment(string account, string amount)
        {
            return "{\"Key\":" + Key(account) + ",\"Amount\":\"" + amount + "\",\"SplitCoef\":\"0\"}";
        }

        /// <summary>
        /// Asserts success, with ErrorMessage as the failure text, and parses the body; a null body
        /// gives null, which the comment, collection and SetPostponeDate tests assert. Bodies that
        /// are not JSON, such as an operation id or a bare date, must be read from RequestResult
        /// instead, since JToken.Parse would throw on them.
        /// </summary>
        private static JToken Ok(IDkInkassoQueryResult result)
        {
            Assert.True(result.Success, result.ErrorMessage);
            return result.RequestResult == null ? null : JToken.Parse(result.RequestResult);
        }

        [Fact]
        public void CreateQueryAlterAndCancelAClaim()
        {
            // A single create still returns a batch-style result with Status and a Success array
            // holding the key.
            JToken created = Ok(handler.CreateClaim(Claim("0301-66-000101")));
            Assert.Equal("Completed", (string)created["Status"]);
            Assert.Equal("0301-66-000101", (string)created["Success"][0]["Key"]["Account"]);
            Assert.Equal(DueDate, (string)created["Success"][0]["Key"]["DueDate"]);
            Assert.Equal("InternetBankingClaim", (string)created["Success"][0]["Print"]);

            JToken claim = Ok(handler.QueryClaim(Key("0301-66-000101")));
            Assert.Equal("Unpaid", (string)claim["Status"]);
            Assert.Equal("INV-0301-66-000101", (string)claim["Identifier"]);
            Assert.Equal("250", (string)claim["NoticeChargeAmount"]);
            // Amount 10000 plus the notice charge 250 gives 10250.
            Assert.Equal("10250", (string)claim["TotalAmountDue"]);

            Assert.Equal("Completed", (string)Ok(handler.AlterClaim(Claim("0301-66-000101", "12000")))["Status"]);
            // Altering the amount to 12000 keeps the same charge, so 12000 + 250 = 12250.
            Assert.Equal("12250", (string)Ok(handler.QueryClaim(Key("0301-66-000101")))["TotalAmountDue"]);

            Assert.Equal("Completed", (string)Ok(handler.CancelClaim(Key("0301-66-000101")))["Status"]);
            claim = Ok(handler.QueryClaim(Key("0301-66-000101")));
            Assert.Equal("Cancelled", (string)claim["Status"]);
            // A cancelled claim reports nothing due and a non-empty cancellation date.
            Assert.Equal("0", (string)claim["TotalAmountDue"]);
            Assert.NotEqual("", (string)claim["CancellationDate"]);

            // Cancelling twice is not a call failure: Success stays true and the problem is
            // reported inside the body, here with the code nested as Errors[0].Error.Code.
            JToken again = Ok(handler.CancelClaim(Key("0301-66-000101")));
            Assert.Equal("CompletedWithErrors", (string)again["Status"]);
            Assert.Equal("ClaimIsNotActive", (string)again["Errors"][0]["Error"]["Code"]);
        }

        [Fact]
        public void BatchCallsGiveOperationIdsThatBothServicesReport()
        {
            // Batch calls return a bare operation id in RequestResult rather than JSON, so the
            // result is checked directly instead of through Ok.
            IDkInkassoQueryResult batch = handler.CreateClaims("{\"Claims\":[" + Claim("0301-66-000201") + "," + Claim("0301-66-000202") + "]}");
            Assert.True(batch.Success, batch.ErrorMessage);

            // Both operation result services echo the id as Id and list the batch's claims in the
            // order they were sent.
            JToken operation = Ok(handler.GetClaimOperationResult(batch.RequestResult));
            Assert.Equal(batch.RequestResult, (string)operation["Id"]);
            Assert.Equal("Completed", (string)operation["Status"]);
            Assert.Equal("0301-66-000202", (string)operation["Success"][1]["Key"]["Account"]);

            JToken basic = Ok(handler.GetBasicClaimOperationResult(batch.RequestResult));
            Assert.Equal(batch.RequestResult, (string)basic["Id"]);
            Assert.Equal("Completed", (string)basic["Status"]);
            Assert.Equal("0301-66-000201", (string)basic["Success"][0]["Key"]["Account"]);
            Assert.NotEqual("", (string)basic["Success"][0]["ClaimId"]);
            Assert.Equal("InternetBankingClaim", (string)basic["Success"][0]["ReceivedPrintInformation"]);

            // One claim in this batch does not exist, so its operation completes with errors; the
            // basic result puts the code directly in ErrorCode and names the failing key.
            string altered = handler.AlterClaims("{\"Claims\":[" + Claim("0301-66-000201", "500") + "," + Claim("0301-66-000299") + "]}").RequestResult;
            JToken alteredBasic = Ok(handler.GetBasicClaimOperationResult(altered));
            Assert.Equal("CompletedWithErrors", (string)alteredBasic["Status"]);
            Assert.Equal("ClaimDoesNotExist", (string)alteredBasic["Errors"][0]["ErrorCode"]);
            Assert.Equal("0301-66-000299", (string)alteredBasic["Errors"][0]["Key"]["Account"]);

            string cancelled = handler.CancelClaims("{\"ClaimKeys\":[" + Key("0301-66-000201") + "," + Key("0301-66-000202") + "]}").RequestResult;
            // Both cancelled claims appear in Success, and the cancellation is visible through
            // QueryClaim.
            Assert.Equal(2, Ok(handler.GetClaimOperationResult(cancelled))["Success"].Count());
            Assert.Equal("Cancelled", (string)Ok(handler.QueryClaim(Key("0301-66-000202")))["Status"]);
        }

        [Fact]
        public void QueryClaimsAndPaymentsFilterSliceAndCount()
        {
            // Only the middle claim gets a different payor, so the payor filter below has exactly
            // one match.
            foreach (string account in new[] { "0301-66-000301", "0301-66-000302", "0301-66-000303" })
                Ok(handler.CreateClaim(Claim(account, claimant: "6902694099", payor: account == "0301-66-000302" ? "1203894569" : "0101302989")));

            // EntryFrom and EntryTo pick a 1-based, inclusive window of the matches: TotalCount
            // stays 3 (all matches) while Claims holds the 2nd and 3rd in creation order.
            JToken claims = Ok(handler.QueryClaims("{\"ClaimantId\":\"6902694099\",\"EntryFrom\":\"2\",\"EntryTo\":\"3\"}"));
            Assert.Equal("3", (string)claims["TotalCount"]);
            Assert.Equal(new[] { "0301-66-000302", "0301-66-000303" }, claims["Claims"].Select(c => (string)c["Key"]["Account"]));

            claims = Ok(handler.QueryClaims("{\"ClaimantId\":\"6902694099\",\"Payor\":\"1203894569\",\"Status\":\"Unpaid\"}"));
            Assert.Equal("1", (string)claims["TotalCount"]);
            Assert.Equal("0301-66-000302", (string)claims["Claims"][0]["Key"]["Account"]);

            // 4000 is less than the 10250 due, so the payment is listed as Partial; it is the only
            // payment for this claimant, hence a count of 1.
            Ok(handler.AddPayment("{\"Key\":" + Key("0301-66-000303", "6902694099") + ",\"Amount\":\"4000\",\"SplitCoef\":\"0\"}"));
            JToken payments = Ok(handler.QueryPayments("{\"ClaimantId\":\"6902694099\"}"));
            Assert.Equal("1", (string)payments["TotalCount"]);
            Assert.Equal("4000", (string)payments["Payments"][0]["Amount"]);
            Assert.Equal("Partial", (string)payments["Payments"][0]["PaymentType"]);
            Assert.Equal("INV-0301-66-000303", (string)payments["Payments"][0]["Identifier"]);
        }

        [Fact]
        public void PartPaymentKeepsTheClaimOpenAndFinalPaymentClosesIt()
        {
            Ok(handler.CreateClaim(Claim("0301-66-000401")));

            JToken part = Ok(handler.AddPayment(Payment("0301-66-000401", "3000")));
            Assert.Equal("Completed", (string)part["Status"]);
            // RepaidAmounts echoes the 3000 paid, and 10250 - 3000 leaves 7250 due while the claim
            // stays Unpaid.
            Assert.Equal("3000", (string)part["Success"][0]["RepaidAmounts"]);
            JToken claim = Ok(handler.QueryClaim(Key("0301-66-000401")));
            Assert.Equal("Unpaid", (string)claim["Status"]);
            Assert.Equal("7250", (string)claim["TotalAmountDue"]);
            // The result can be fetched again later by the operation Id returned in the body.
            Assert.Equal("3000", (string)Ok(handler.GetAddPaymentResult((string)part["Id"]))["Success"][0]["RepaidAmounts"]);

            // Paying exactly the remaining 7250 as a final payment moves the claim to Paid.
            JToken final = Ok(handler.AddFinalPayment(Payment("0301-66-000401", "7250")));
            Assert.Equal("Completed", (string)final["Status"]);
            Assert.Equal("Paid", (string)Ok(handler.QueryClaim(Key("0301-66-000401")))["Status"]);

            // A payment on a paid claim still succeeds as a call, but the body reports
            // ClaimIsNotActive, and the stored result reports the same.
            JToken late = Ok(handler.AddPayment(Payment("0301-66-000401", "100")));
            Assert.Equal("CompletedWithErrors", (string)late["Status"]);
            Assert.Equal("ClaimIsNotActive", (string)late["Errors"][0]["ErrorCode"]);
            Assert.Equal("ClaimIsNotActive", (string)Ok(handler.GetAddPaymentResult((string)late["Id"]))["Errors"][0]["ErrorCode"]);
        }

        [Fact]
        public void PostponeDateIsSetReadAndListed()
        {
            Ok(handler.CreateClaim(Claim("0301-66-000501")));
            // With no postpone date set, the body is an empty string rather than null.
            Assert.Equal("", handler.GetPostponeDate(Key("0301-66-000501")).RequestResult);

            // SetPostponeDate returns no body, so Ok gives null.
            Assert.Null(Ok(handler.SetPostponeDate("{\"Key\":" + Key("0301-66-000501") + ",\"PostponeDate\":\"2099-03-01\"}")));
            IDkInkassoQueryResult read = handler.GetPostponeDate(Key("0301-66-000501"));
            Assert.True(read.Success, read.ErrorMessage);
            // The date comes back as a bare string in DateTime.ToString() form, not JSON, so it is
            // read without Ok.
            Assert.Equal(new DateTime(2099, 3, 1).ToString(), read.RequestResult);

            // QueryPostponeDate lists entries for all claims in the shared bank, so this claim's
            // entry is picked out by account, and Single also asserts it appears once.
            JToken listed = Ok(handler.QueryPostponeDate()).Single(p => (string)p["Key"]["Account"] == "0301-66-000501");
            Assert.Equal(new DateTime(2099, 3, 1).ToString(), (string)listed["PostponeDate"]);
        }

        [Fact]
        public void CommentsAndCollectionChangesShowInTheHistory()
        {
            Ok(handler.CreateClaim(Claim("0301-66-000601", payor: "2811705519")));
            Assert.Null(Ok(handler.AddCommentToClaim("{\"Key\":" + Key("0301-66-000601") + ",\"Comment\":\"Called the payor\"}")));
            // The client comment uses this claim's payor as ClientId, which is why it appears in
            // this claim's history.
            Assert.Null(Ok(handler.AddCommentToClient("{\"ClaimantId\":\"" + Claimant + "\",\"ClientId\":\"2811705519\",\"Comment\":\"Moved abroad\"}")));
            Assert.Null(Ok(handler.StopCollection(Key("0301-66-000601"))));
            Assert.Null(Ok(handler.StartCollection(Key("0301-66-000601"))));

            JToken history = Ok(handler.GetClaimHistory(Key("0301-66-000601")));
            // The history keeps the order of the calls above, with each comment action prefixed by
            // "Comment: ".
            Assert.Equal(new[] { "CreateClaim", "Comment: Called the payor", "Comment: Moved abroad", "StopCollection", "StartCollection" }, history.Select(h => (string)h["Action"]));
            Assert.Equal("CollectionStopped", (string)history[3]["CollectionConfig"]);
            Assert.Equal("InCollection", (string)history[4]["CollectionConfig"]);
            // The first entry records the capital 10000 and the total 10250, including the notice
            // charge, together with the fixture's user.
            Assert.Equal("10000", (string)history[0]["Capital"]);
            Assert.Equal("10250", (string)history[0]["TotalAmount"]);
            Assert.Equal(BankFixture.Username, (string)history[0]["Username"]);

            // A client id with no claims makes the call itself fail instead of reporting an error
            // in the body.
            IDkInkassoQueryResult noClient = handler.AddCommentToClient("{\"ClaimantId\":\"" + Claimant + "\",\"ClientId\":\"0000000000\",\"Comment\":\"x\"}");
            Assert.False(noClient.Success);
        }

        [Fact]
        public void ReturnedClaimIsHandedBackAndItsResultKept()
        {
            Ok(handler.CreateClaim(Claim("0301-66-000701")));

            JToken returned = Ok(handler.ReturnClaim(Key("0301-66-000701")));
            Assert.Equal("Completed", (string)returned["Status"]);
            // Returned claims appear in Success with Account directly on the entry, not under Key.
            Assert.Equal("0301-66-000701", (string)returned["Success"][0]["Account"]);
            Assert.Equal("0301-66-000701", (string)Ok(handler.GetReturnClaimResult((string)returned["Id"]))["Success"][0]["Account"]);
            Assert.Equal("Returned", (string)Ok(handler.GetClaimHistory(Key("0301-66-000701"))).Last()["Status"]);

            JToken again = Ok(handler.ReturnClaim(Key("0301-66-000701")));
            Assert.Equal("CompletedWithErrors", (string)again["Status"]);
            // Here the error is a plain string in Errors[0].Error, unlike the nested code that
            // CancelClaim gives.
            Assert.Equal("ClaimIsNotActive", (string)again["Errors"][0]["Error"]);
        }

        [Fact]
        public void PaymentPlansAreFilteredSlicedAndCounted()
        {
            // No plans are created here; the test relies on plans the fixture's bank already holds
            // for Claimant, only one of which is Active.
            JToken plans = Ok(handler.QueryPaymentPlans("{\"ClaimantId\":\"" + Claimant + "\",\"Status\":\"Active\"}"));
            Assert.Equal("1", (string)plans["TotalCount"]);
            Assert.Equal("1", (string)plans["PaymentPlans"][0]["Id"]);
            Assert.Equal("Active", (string)plans["PaymentPlans"][0]["Status"]);
            Assert.Equal("Unpaid", (string)plans["PaymentPlans"][0]["Installments"][1]["Status"]);
            Assert.Equal("30000", (string)plans["PaymentPlans"][0]["Payments"][0]["PaidAmount"]);

            // Two plans match the date filter, so TotalCount is 2, and starting the window at
            // entry 2 leaves a single Paid plan.
            plans = Ok(handler.QueryPaymentPlans("{\"ClaimantId\":\"" + Claimant + "\",\"DateFrom\":\"2025-01-01\",\"EntryFrom\":\"2\"}"));
            Assert.Equal("2", (string)plans["TotalCount"]);
            Assert.Equal("Paid", (string)plans["PaymentPlans"].Single()["Status"]);
        }

        [Fact]
        public void UnknownClaimKeyIsReportedAndTheNextCallsOnTheHandlerStillWork()
        {
            // Querying an unknown key fails the call, with the reason in ErrorMessage.
            IDkInkassoQueryResult unknown = handler.QueryClaim(Key("0301-66-000899"));
            Assert.False(unknown.Success);
            Assert.Contains("does not exist", unknown.ErrorMessage);

            // CancelClaim reports the same problem inside a successful body instead.
            Assert.Equal("ClaimDoesNotExist", (string)Ok(handler.CancelClaim(Key("0301-66-000899")))["Errors"][0]["Error"]["Code"]);
            Assert.False(handler.GetPostponeDate(Key("0301-66-000899")).Success);

            // After the failed calls the same handler still creates, queries and reads postpone
            // dates normally.
            Ok(handler.CreateClaim(Claim("0301-66-000801")));
            Assert.Equal("Unpaid", (string)Ok(handler.QueryClaim(Key("0301-66-000801")))["Status"]);
            Assert.True(handler.GetPostponeDate(Key("0301-66-000801")).Success);
        }

        [Fact]
        public void WrongPasswordGivesSuccessFalseWithTheExceptionChain()
        {
            // Settings("wrong") gives the handler a bad password, so the call cannot succeed; the
            // failure comes back as a result, not a thrown exception.
            IDkInkassoQueryResult result = new InkassoHandler(bank.Settings("wrong")).QueryClaim(Key("0301-66-000101"));

            Assert.False(result.Success);
            Assert.Null(result.RequestResult);
            // The expected text only has to appear somewhere in ErrorMessage, not be all of it.
            Assert.Contains("The user name or password is incorrect.", result.ErrorMessage);
        }
    }
}
