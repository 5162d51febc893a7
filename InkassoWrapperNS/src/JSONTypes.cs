/*
 * Groups plain data classes that describe, as nested members of one holder class, the requests
 * sent to and the results returned from the claims services. They cover claims and their keys,
 * queries and their results, payments, comments, postponement, payment plans and connection
 * settings. Every scalar value, including amounts, dates, flags and counts, is typed String, so
 * parsing and formatting fall to the code that fills or reads these objects. Records nest through
 * properties, and DkClaimKey is reused as the key of most claim-related records. No property is
 * initialised, so any object or list that is not set stays null rather than empty.
 */
using System;
using System.Collections.Generic;

namespace InkassoWrapperNS
{
    /// <summary>
    /// The class has no access modifier, so it is internal: its public nested classes are reachable
    /// only from this assembly and are named through it, as in JSONTypes.DkClaim. The class holds
    /// no state of its own.
    /// </summary>
    class JSONTypes
    {
        public JSONTypes()
        {
        }

        /// <summary>
        /// Holds the credentials, two separate service addresses and five timeout values, all as
        /// text. Nothing here checks or converts them, so a malformed timeout or address only shows
        /// up in the code that parses it.
        /// </summary>
        public class DkWSSettings
        {
            public String Username { get; set; }
            public String Password { get; set; }
            public String BasicURL { get; set; }
            public String IOBSURL { get; set; }
            public String OpenTimeout { get; set; }
            public String SendTimeout { get; set; }
            public String ReceiveTimeout { get; set; }
            public String CloseTimeout { get; set; }
            public String InactivityTimeout { get; set; }
        }
        /// <summary>
        /// A full claim: the key, payer, amounts and dates as text, plus nested objects for fees,
        /// default charge, interest, currency, discount, bill presentment and printing. Each nested
        /// object stays null unless assigned, so readers must check it before dereferencing.
        /// DkClaimInfo derives from this type, so a property added here also appears on every
        /// queried claim.
        /// </summary>
        public class DkClaim
        {
            public DkClaimKey Key { get; set; }
            public String PayorId { get; set; }
            public String CancellationDate { get; set; }
            public String Identifier { get; set; }
            public String Amount { get; set; }
            public String Reference { get; set; }
            public String FinalDueDate { get; set; }
            public String BillNumber { get; set; }
            public String CustomerNumber { get; set; }
            public DkNoticeAndPaymentFee NoticeAndPaymentFee { get; set; }
            public DkDateRestrictedCharge DefaultCharge { get; set; }
            public String OtherCosts { get; set; }
            public String OtherDefaultCosts { get; set; }
            public DkDefaultInterest DefaultInterest { get; set; }
            public DkCurrencyInformation CurrencyInformation { get; set; }
            public String PermitOutOfSequencePayment { get; set; }
            /// <summary>
            /// Typed as DkDiscountCharge, which is DkDateRestrictedCharge plus IsPostRefDate, while
            /// DefaultCharge above uses the base type; both share the First/Second/ReferenceDate
            /// layout.
            /// </summary>
            public DkDiscountCharge Discount { get; set; }
            public String IsPartialPaymentAllowed { get; set; }
            public DkBillPresentmentSystem BillPresentmentSystem { get; set; }
            public DkPrinting Printing { get; set; }
        }

        /// <summary>
        /// Holds the operation's Id and Status, its per-claim successes and its per-claim errors.
        /// The error detail sits in a nested DkError with Code and Message, unlike the flat Error
        /// and ErrorCode strings of the service result types further down.
        /// </summary>
        public class DkClaimOperationResult
        {
            public List<DkClaimError> Errors { get; set; }
            public String Id { get; set; }
            public String Status { get; set; }
            public List<DkClaimResult> Success { get; set; }
        }

        public class DkClaimList
        {
            public List<DkClaim> Claims { get; set; }
        }

        /// <summary>
        /// Claimant, account and due date together form the key carried by claims, comments,
        /// payments, postponements and errors alike, so changing a property here changes the key
        /// layout everywhere.
        /// </summary>
        public class DkClaimKey
        {
            public String ClaimantId { get; set; }
            public String Account { get; set; }
            public String DueDate { get; set; }
        }

        public class DkClaimKeyList
        {
            public List<DkClaimKey> ClaimKeys { get; set; }
        }

        /// <summary>
        /// Adds the figures reported for an existing claim: the split-out charge, interest,
        /// discount and cost amounts, the total due, a status and a category code. Because it
        /// derives from DkClaim, an instance can be passed wherever a DkClaim is expected.
        /// </summary>
        public class DkClaimInfo : DkClaim
        {
            public String CategoryCode { get; set; }
            public String DefaultChargeAmount { get; set; }
            public String DefaultInterestAmount { get; set; }
            public String DiscountAmount { get; set; }
            public String NoticeChargeAmount { get; set; }
            public String OtherCostsAmount { get; set; }
            public String OtherDefaultCostsAmount { get; set; }
            public String Status { get; set; }
            public String TotalAmountDue { get; set; }
        }

        public class DkClaimsQuery
        {
            public String ClaimantId { get; set; }
            public String EntryFrom { get; set; }
            public String EntryTo { get; set; }
            public String Identifier { get; set; }
            public String Payor { get; set; }
            public DkClaimsQueryDateSpan Period { get; set; }
            public String Status { get; set; }
        }

        /// <summary>
        /// TotalCount is a separate text value that is not derived from the Claims list.
        /// </summary>
        public class DkQueryClaimsResult
        {
            public List<DkClaimInfo> Claims { get; set; }
            public String TotalCount { get; set; }
        }

        public class DkPaymentsQuery
        {
            public String ClaimantId { get; set; }
            public String DisposalAccount { get; set; }
            public String EntryFrom { get; set; }
            public String EntryTo { get; set; }
            public String Identifier { get; set; }
            public String TransactionDateFrom { get; set; }
            public String TransactionDateTo { get; set; }
        }


        public class DkQueryPaymentsResult
        {
            public List<DkPayment> Payments { get; set; }
            public String TotalCount { get; set; }
        }

        /// <summary>
        /// Carries the same two values as the basic client's AddCommentToClaim, a claim key and the
        /// comment text, with the key in DkClaimKey form rather than the service's BankClaimKey.
        /// </summary>
        public class DkAddCommentToClaimInput
        {
            public DkClaimKey Key { get; set; }
            public String Comment { get; set; }
        }

        public class DkAddCommentToClientInput
        {
            public String ClaimantId { get; set; }
            public String ClientId { get; set; }
            public String Comment { get; set; }
        }

        /// <summary>
        /// Carries the same three values that AddPayment and AddFinalPayment take: a claim key, an
        /// amount and a split coefficient. Those methods take decimals, so Amount and SplitCoef
        /// need converting from text before such a call.
        /// </summary>
        public class DkAddPaymentInput
        {
            public DkClaimKey Key { get; set; }
            public String Amount { get; set; }
            public String SplitCoef { get; set; }
        }

        /// <summary>
        /// Inherits Error, Id and Status from DkInkassoServiceGeneralResult and adds per-claim
        /// lists, so one object holds both an overall error string and the individual payment
        /// errors and successes.
        /// </summary>
        public class DkInkassoServiceAddPaymentResult : DkInkassoServiceGeneralResult
        {
            public List<DkInkassoServicePaymentError> Errors { get; set; }
            public List<DkInkassoServicePaymentSuccess> Success { get; set; }
        }

        public class DkInkassoServiceQueryClaimHistoryResult
        {
            public String Action { get; set; }
            public String Capital { get; set; }
            public String CollectionConfig { get; set; }
            public String Created { get; set; }
            public String ExpiryDate { get; set; }
            public String FinalDueDate { get; set; }
            public String OtherCost { get; set; }
            public String OtherDefaultCost { get; set; }
            public String PenaltyInterest { get; set; }
            public String Repaid { get; set; }
            public String Status { get; set; }
            public String TotalAmount { get; set; }
            public String Username { get; set; }
        }

        /// <summary>
        /// Its success entries carry Key as a DkClaimKey and a ReceivedPrintInformation field.
        /// DkInkassoServiceClaimResult below has the same outer shape, but its success entries
        /// carry Key as a string and BankPrintInformation instead.
        /// </summary>
        public class DkBasicInkassoServiceClaimResult
        {
            public List<DkBasicInkassoServiceBankClaimModOpSuccess> Success { get; set; }
            public List<DkBasicInkassoServiceError> Errors { get; set; }
            public String Id { get; set; }
            public String Status { get; set; }
        }

        /// <summary>
        /// Has the same general Error, Id and Status as the add-payment result, with successes
        /// listed as bare claim keys.
        /// </summary>
        public class DkInkassoServiceReturnClaimResult : DkInkassoServiceGeneralResult
        {
            public List<DkInkassoServiceClaimError> Errors { get; set; }
            public List<DkClaimKey> Success { get; set; }
        }

        public class DkQueryPaymentPlanRequest
        {
            public String ClaimantId { get; set; }
            public String DateFrom { get; set; }
            public String DateTo { get; set; }
            public String EntryFrom { get; set; }
            public String EntryTo { get; set; }
            public String Status { get; set; }
        }

        public class DkPaymentPlanRequestResult
        {
            public List<DkPaymentPlanWS> PaymentPlans { get; set; }
            public String TotalCount { get; set; }
        }

        /// <summary>
        /// Has the same two properties as DkSetPostponeDateRecord below, but the two are distinct
        /// types, so moving data between them means copying Key and PostponeDate.
        /// </summary>
        public class DkInkassoServiceQueryPostponeResult
        {
            public DkClaimKey Key { get; set; }
            public String PostponeDate { get; set; }
        }

        public class DkSetPostponeDateRecord
        {
            public DkClaimKey Key { get; set; }
            public String PostponeDate { get; set; }
        }

        public class DkPaymentPlanWS
        {
            public List<DkPlanClaimWS> Claims { get; set; }
            public List<DkInstallmentWS> Installments { get; set; }
            public List<DkPaymentWS> Payments { get; set; }
            public String Canceled { get; set; }
            public String Created { get; set; }
            public String Id { get; set; }
            public String PayorId { get; set; }
            public String Status { get; set; }
        }

        public class DkInkassoServiceClaimError
        {
            public String Error { get; set; }
            public DkClaimKey Key { get; set; }
        }

        /// <summary>
        /// Base of the add-payment and return-claim results: one overall Error plus an operation Id
        /// and Status.
        /// </summary>
        public class DkInkassoServiceGeneralResult
        {
            public String Error { get; set; }
            public String Id { get; set; }
            public String Status { get; set; }
        }

        public class DkBasicInkassoServiceError
        {
            public String ClaimId { get; set; }
            public String Error { get; set; }
            public String ErrorCode { get; set; }
            public DkClaimKey Key { get; set; }
        }

        public class DkBasicInkassoServiceBankClaimModOpSuccess
        {
            public String ClaimId { get; set; }
            public DkClaimKey Key { get; set; }
            public String ReceivedPrintInformation { get; set; }
        }

        public class DkInkassoServicePaymentError
        {
            public String Error { get; set; }
            public String ErrorCode { get; set; }
            public DkClaimKey Key { get; set; }
        }

        public class DkInkassoServicePaymentSuccess
        {
            public String CapitalGainsTaxToBePaid { get; set; }
            public DkClaimKey Key { get; set; }
            public String RepaidAmounts { get; set; }
        }

        public class DkPlanClaimWS
        {
            public String Account { get; set; }
            public String DueDate { get; set; }
            public String FinalDueDate { get; set; }
            public String Id { get; set; }
            public String Reference { get; set; }
            public String Status { get; set; }
            public String TotalAmount { get; set; }
        }

        public class DkInstallmentWS
        {
            public String Amount { get; set; }
            public String Date { get; set; }
            public String Id { get; set; }
            public String SendBill { get; set; }
            public String Status { get; set; }
        }

        public class DkPaymentWS
        {
            public String CapitalInterestTax { get; set; }
            public String InstallmentId { get; set; }
            public String PaidAmount { get; set; }
            public String TransactionDate { get; set; }
        }

        public class DkClaimsQueryDateSpan
        {
            public String DateFrom { get; set; }
            public String DateSpanReferenceDate { get; set; }
            public String DateTo { get; set; }
        }

        public class DkBillPresentmentSystem
        {
            public String Parameters { get; set; }
            public String Type { get; set; }
        }

        public class DkCurrencyInformation
        {
            public String Currency { get; set; }
            public String PaymentRate { get; set; }
            public String ReferenceRate { get; set; }
        }

        /// <summary>
        /// Two charge tiers, First and Second, each a day count and a value as text, plus a
        /// ReferenceDate.
        /// </summary>
        public class DkDateRestrictedCharge
        {
            public DkDiscountOrDefaultChargeBase First { get; set; }
            public String ReferenceDate { get; set; }
            public DkDiscountOrDefaultChargeBase Second { get; set; }
        }

        public class DkDefaultInterest
        {
            public String Percentage4 { get; set; }
            public String Rule { get; set; }
            public String SpecialCode { get; set; }
        }

        /// <summary>
        /// Adds only the IsPostRefDate text to the two-tier layout; DkClaim.Discount uses this
        /// type.
        /// </summary>
        public class DkDiscountCharge : DkDateRestrictedCharge
        {
            public String IsPostRefDate { get; set; }
        }

        public class DkNoticeAndPaymentFee
        {
            public String Paperless { get; set; }
            public String Printing { get; set; }
        }

        /// <summary>
        /// Comments and ItemRows are null, not empty, until they are assigned.
        /// </summary>
        public class DkPrinting
        {
            public DkAddress ClaimantAddress { get; set; }
            public List<String> Comments { get; set; }
            public List<DkItemRow> ItemRows { get; set; }
            public DkAddress PayorAddress { get; set; }
        }

        public class DkAddress
        {
            public String AddressLine1 { get; set; }
            public String AddressLine2 { get; set; }
            public String City { get; set; }
            public String Country { get; set; }
            public String Name { get; set; }
            public String PostCodeNumber { get; set; }
            public String Region { get; set; }
        }

        public class DkItemRow
        {
            public String Amount { get; set; }
            public String Text { get; set; }
        }

        public class DkDiscountOrDefaultChargeBase
        {
            public String Days { get; set; }
            public String Value { get; set; }
        }

        /// <summary>
        /// The error entry type of DkClaimOperationResult.Errors.
        /// </summary>
        public class DkClaimError
        {
            public DkError Error { get; set; }
            public DkClaimKey Key { get; set; }
        }

        public class DkClaimResult
        {
            public DkClaimKey Key { get; set; }
            public String Print { get; set; }
        }

        public class DkPayment
        {
            public String Amount { get; set; }
            public String AmountDeposited { get; set; }
            public String BatchNumber { get; set; }
            public String BillNumber { get; set; }
            public String BookingDate { get; set; }
            public String CapitalGainsTax { get; set; }
            public String CategoryCode { get; set; }
            public DkCurrencyExchangeRate Currency { get; set; }
            public String CustomerNumber { get; set; }
            public String DefaultChargeAmount { get; set; }
            public String DefaultInterestAmount { get; set; }
            public String DiscountAmount { get; set; }
            public String FinalDueDate { get; set; }
            public String Identifier { get; set; }
            public DkClaimKey Key { get; set; }
            public String NoticeChargeAmount { get; set; }
            public String OtherCostsAmount { get; set; }
            public String OtherDefaultCostsAmount { get; set; }
            public String PaymentType { get; set; }
            public String PayorID { get; set; }
            public String RedeemingBank { get; set; }
            public String Reference { get; set; }
            public String TotalAmount { get; set; }
            public String TransactionDate { get; set; }
            public String ValueDate { get; set; }
        }

        public class DkCurrencyExchangeRate
        {
            public String Currency { get; set; }
            public String Rate { get; set; }
        }

        public class DkError
        {
            public String Code { get; set; }
            public String Message { get; set; }
        }

        /// <summary>
        /// Key is a string here, not a DkClaimKey as in DkBasicInkassoServiceBankClaimModOpSuccess,
        /// so a key object cannot be assigned to it directly.
        /// </summary>
        public class DkInkassoServiceBankClaimModOpSuccess
        {
            public String ClaimId { get; set; }
            public String Key { get; set; }
            public String BankPrintInformation { get; set; }
        }

        public class DkInkassoServiceError
        {
            public String ClaimId { get; set; }
            public String Error { get; set; }
            public String ErrorCode { get; set; }
            public DkClaimKey Key { get; set; }
        }

        /// <summary>
        /// The basic client's CreateClaim, CreateClaims and GetClaimOperationResult return a
        /// service type named InkassoServiceClaimResult, which this class's name follows.
        /// </summary>
        public class DkInkassoServiceClaimResult
        {
            public List<DkInkassoServiceBankClaimModOpSuccess> Success { get; set; }
            public List<DkInkassoServiceError> Errors { get; set; }
            public String Id { get; set; }
            public String Status { get; set; }
        }

        public class DkInkassoBasicDefaultChargeItem
        {
            public String ChargeType { get; set; }
            public String Delay { get; set; }
            public String Value { get; set; }
        }

        /// <summary>
        /// Laid out like DkDateRestrictedCharge, with two steps and a reference date, but each step
        /// also has a ChargeType and a Delay in place of Days.
        /// </summary>
        public class DkInkassoBasicDefaultChargeData
        {
            public DkInkassoBasicDefaultChargeItem DefaultCharge1 { get; set; }
            public DkInkassoBasicDefaultChargeItem DefaultCharge2 { get; set; }
            public String DefaultChargeRefDate { get; set; }
        }

        public class DkInkassoBasicDefaultInterestData
        {
            public String DefaultInterestBase { get; set; }
            public String DefaultInterestPercentage { get; set; }
            public String DefInterestRule { get; set; }
        }

        /// <summary>
        /// Keeps the claim in a flatter form than DkClaim: notice charges are two separate strings,
        /// default charge and interest sit in their own setup objects, and bill presentment is
        /// reduced to one parameters string. The basic client's CreateClaim takes an
        /// InkassoBasicClaim, whose name this type follows.
        /// </summary>
        public class DkInkassoBasicClaim
        {
            public String Amount { get; set; }
            public String BillNumber { get; set; }
            public String BillPresentmentParameters { get; set; }
            public String CancellationDate { get; set; }
            public String CustomerNumber { get; set; }
            public DkInkassoBasicDefaultChargeData DefaultChargeSetup { get; set; }
            public DkInkassoBasicDefaultInterestData DefaultInterestSetup { get; set; }
            public String FinalDueDate { get; set; }
            public String Identifier { get; set; }
            public DkClaimKey Key { get; set; }
            public String NoticeChargePaperless { get; set; }
            public String NoticeChargePrinting { get; set; }
            public String OtherCosts { get; set; }
            public String OtherDefaultCosts { get; set; }
            public String PartialPaymentAllowed { get; set; }
            public String PayorId { get; set; }
            public String PermitOutOfSequencePayment { get; set; }
            public String Reference { get; set; }
        }
    }
}
