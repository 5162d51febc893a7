/*
 * Converts between the JSON-facing Dk types and the request and result types of the basic inkasso
 * service. Inbound, text fields are parsed into dates, integers and enum values. Outbound,
 * numbers, dates and enums are turned back into strings, with small switch helpers mapping each
 * enum member to its own name. Every converter returns null for null input. Array-to-list helpers
 * return null for a null array rather than an empty list, and keep a null element as a null entry
 * in the same position. The public methods are the entry points and pass each nested object to a
 * private per-element helper, with the claim-key converter shared by nearly all of them.
 */
using System;
using System.Collections.Generic;
using InkassoWrapperNS.serv.inkasso.basic;

namespace InkassoWrapperNS
{
    /// <summary>
    /// A static-only mapper with no fields, so its methods share no state and need no particular
    /// call order. Public members take either a whole request or a whole service result. Private
    /// members handle one nested element or one enum.
    /// </summary>
    class BasicConverters
    {
        #region input conversions
        /// <summary>
        /// Builds the service query from the JSON request. ClaimantId is copied unchanged, and
        /// Status goes through the string-to-enum helper. Each optional range bound is set only
        /// when its text is non-empty, so an absent bound keeps whatever default
        /// QueryPaymentPlanRequest gives it. A null request returns null.
        /// </summary>
        public static QueryPaymentPlanRequest ConvertDkQueryPaymentPlanRequestToQueryPaymentPlanRequest(JSONTypes.DkQueryPaymentPlanRequest input)
        {
            QueryPaymentPlanRequest retval = null;

            if (input != null)
            {
                // Status is nullable here. An empty or unrecognised status string gives null
                // rather than throwing, so a misspelt status such as "active" silently sends no
                // status value.
                retval = new QueryPaymentPlanRequest() { ClaimantId = input.ClaimantId, Status = ConvertStatusStringToPaymentPlanStatus(input.Status) };

                // Convert.ToDateTime parses using the current culture and throws FormatException
                // for text it cannot read. Only null and empty strings are skipped, so a string of
                // spaces still reaches the parser and throws.
                if (!string.IsNullOrEmpty(input.DateFrom))
                    retval.DateFrom = Convert.ToDateTime(input.DateFrom);

                if (!string.IsNullOrEmpty(input.DateTo))
                    retval.DateTo = Convert.ToDateTime(input.DateTo);

                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException outside the Int32 range. For example, "2147483648" overflows
                // while "2147483647" is accepted.
                if (!string.IsNullOrEmpty(input.EntryFrom))
                    retval.EntryFrom = Convert.ToInt32(input.EntryFrom);

                if (!string.IsNullOrEmpty(input.EntryTo))
                    retval.EntryTo = Convert.ToInt32(input.EntryTo);
            }

            return retval;
        }

        /// <summary>
        /// Maps a payment-plan query result back to the JSON shape. PaymentPlans is built only when
        /// the service array is non-null, so a null array stays null and an empty array becomes an
        /// empty list. Each plan is converted by ConvertPaymentPlanWSToDkPaymentPlanWS, which turns
        /// a null plan into a null entry.
        /// </summary>
        public static JSONTypes.DkPaymentPlanRequestResult ConvertPaymentPlanRequestResultToDkPaymentPlanRequestResult(PaymentPlanRequestResult input)
        {
            JSONTypes.DkPaymentPlanRequestResult retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkPaymentPlanRequestResult();

                if (input.PaymentPlans != null)
                {
                    retval.PaymentPlans = new List<JSONTypes.DkPaymentPlanWS>();
                    foreach (var item in input.PaymentPlans)
                    {
                        retval.PaymentPlans.Add(ConvertPaymentPlanWSToDkPaymentPlanWS(item));
                    }
                }

                // The count is sent as text, so a total of 42 arrives at the JSON side as "42".
                retval.TotalCount = input.TotalCount.ToString();
            }

            return retval;
        }

        /// <summary>
        /// Converts a postpone request for the service. The key goes through
        /// ConvertDkClaimKeyToBankClaimKey, so a null Key leaves ClaimKey null. PostponeDate is
        /// parsed only when non-empty, following the same culture and exception rules as the other
        /// date fields.
        /// </summary>
        public static SetPostponeDateRecord ConvertDkSetPostponeDateRecordToSetPostponeDateRecord(JSONTypes.DkSetPostponeDateRecord input)
        {
            SetPostponeDateRecord retval = null;

            if (input != null)
            {
                retval = new SetPostponeDateRecord() { ClaimKey = ConvertDkClaimKeyToBankClaimKey(input.Key) };

                if (!string.IsNullOrEmpty(input.PostponeDate))
                    retval.PostponeDate = Convert.ToDateTime(input.PostponeDate);
            }

            return retval;
        }

        /// <summary>
        /// Inbound counterpart of ConvertBankClaimKeyToDkClaimKey. Account and ClaimantId are
        /// copied as they are. DueDate is parsed with Convert.ToDateTime only when present, so it
        /// can throw FormatException on unreadable text.
        /// </summary>
        public static BankClaimKey ConvertDkClaimKeyToBankClaimKey(JSONTypes.DkClaimKey input)
        {
            BankClaimKey retval = null;

            if (input != null)
            {
                retval = new BankClaimKey() { Account = input.Account, ClaimantId = input.ClaimantId };

                if (!string.IsNullOrEmpty(input.DueDate))
                    retval.DueDate = Convert.ToDateTime(input.DueDate);
            }

            return retval;
        }

        /// <summary>
        /// Matches exactly and case-sensitively against four names; "Paid" maps to
        /// PaymentPlanStatus.Paid, but "paid" or "Paid " does not. The names are the same strings
        /// ConvertPaymentPlanStatusToString emits, so a status produced by the outbound side parses
        /// back to the same member.
        /// </summary>
        private static PaymentPlanStatus? ConvertStatusStringToPaymentPlanStatus(string input)
        {
            if (string.IsNullOrEmpty(input))
                return null;
            else
            {
                switch (input)
                {
                    case "Active":
                        return PaymentPlanStatus.Active;

                    case "CancelPending":
                        return PaymentPlanStatus.CancelPending;

                    case "InActive":
                        return PaymentPlanStatus.InActive;

                    case "Paid":
                        return PaymentPlanStatus.Paid;
                }

                // Reached for any non-empty string not listed above, which is how an unknown
                // status becomes null instead of an error.
                return null;
            }
        }
        #endregion

        #region basic service conversions
        /// <summary>
        /// Public entry for postpone query results. It keeps the element order of the array, sends
        /// each element through the private single-result converter, and returns null when the
        /// array itself is null.
        /// </summary>
        public static List<JSONTypes.DkInkassoServiceQueryPostponeResult> ConvertInkassoServiceQueryPostponeResultArrayToDkInkassoServiceQueryPostponeResultList(InkassoServiceQueryPostponeResult[] input)
        {
            List<JSONTypes.DkInkassoServiceQueryPostponeResult> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkInkassoServiceQueryPostponeResult>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServiceQueryPostponeResultToDkInkassoServiceQueryPostponeResult(item));
                }
            }

            return retval;
        }

        private static JSONTypes.DkInkassoServiceQueryPostponeResult ConvertInkassoServiceQueryPostponeResultToDkInkassoServiceQueryPostponeResult(InkassoServiceQueryPostponeResult input)
        {
            JSONTypes.DkInkassoServiceQueryPostponeResult retval = null;

            if (input != null)
            {
                // The key goes through the shared claim-key converter, so a null key becomes a
                // null Key. PostponeDate is rendered with plain ToString, with no explicit format
                // or culture given.
                retval = new JSONTypes.DkInkassoServiceQueryPostponeResult() { Key = ConvertBankClaimKeyToDkClaimKey(input.Key), PostponeDate = input.PostponeDate.ToString() };
            }

            return retval;
        }

        /// <summary>
        /// Maps the result of a return-claim operation. Errors and Success go through list helpers
        /// that keep null arrays null. Id is rendered as text. Status goes through the
        /// operation-status helper, which yields "" for a null or unlisted value.
        /// </summary>
        public static JSONTypes.DkInkassoServiceReturnClaimResult ConvertInkassoServiceReturnClaimResultToDkInkassoServiceReturnClaimResult(InkassoServiceReturnClaimResult input)
        {
            JSONTypes.DkInkassoServiceReturnClaimResult retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkInkassoServiceReturnClaimResult { Errors = ConvertInkassoServiceClaimErrorArrayToDkInkassoServiceClaimErrorList(input.Errors),
                                                                           Id = input.Id.ToString(),
                                                                           Status = ConvertOperationStatusToString(input.Status),
                                                                           Success = ConvertBankClaimKeyArrayToDkClaimKeyList(input.Success) };
            }

            return retval;
        }

        /// <summary>
        /// Converts each service claim key with the shared key converter. Used for the Success list
        /// of the return-claim result.
        /// </summary>
        private static List<JSONTypes.DkClaimKey> ConvertBankClaimKeyArrayToDkClaimKeyList(BankClaimKey[] input)
        {
            List<JSONTypes.DkClaimKey> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkClaimKey>();
                foreach (var item in input)
                {
                    retval.Add(ConvertBankClaimKeyToDkClaimKey(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// List form of the claim-error converter. A null array gives null, and null elements
        /// become null entries in the same position.
        /// </summary>
        private static List<JSONTypes.DkInkassoServiceClaimError> ConvertInkassoServiceClaimErrorArrayToDkInkassoServiceClaimErrorList(InkassoServiceClaimError[] input)
        {
            List<JSONTypes.DkInkassoServiceClaimError> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkInkassoServiceClaimError>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServiceClaimErrorToDkInkassoServiceClaimError(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// Copies the error text unchanged and converts the key. Unlike the basic-service and
        /// payment errors, this error type carries no error code.
        /// </summary>
        private static JSONTypes.DkInkassoServiceClaimError ConvertInkassoServiceClaimErrorToDkInkassoServiceClaimError(InkassoServiceClaimError input)
        {
            JSONTypes.DkInkassoServiceClaimError retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkInkassoServiceClaimError() { Error = input.Error, Key = ConvertBankClaimKeyToDkClaimKey(input.Key) };
            }

            return retval;
        }

        /// <summary>
        /// Same outline as the return-claim conversion, but Errors carry error codes and Success
        /// carries modification-operation entries instead of bare keys.
        /// </summary>
        public static JSONTypes.DkBasicInkassoServiceClaimResult ConvertInkassoServiceClaimResultToDkBasicInkassoServiceClaimResult(InkassoServiceClaimResult input)
        {
            JSONTypes.DkBasicInkassoServiceClaimResult retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkBasicInkassoServiceClaimResult { Errors = ConvertInkassoServiceErrorArrayToDkBasicInkassoServiceErrorList(input.Errors),
                                                                               Id = input.Id.ToString(),
                                                                               Status = ConvertOperationStatusToString(input.Status),
                                                                               Success = ConvertInkassoServiceBankClaimModOpSuccessArrayToDkBasicInkassoServiceBankClaimModOpSuccessList(input.Success) };
            }

            return retval;
        }

        /// <summary>
        /// List form of the modification-success converter, following the same null rules as the
        /// other array helpers.
        /// </summary>
        private static List<JSONTypes.DkBasicInkassoServiceBankClaimModOpSuccess> ConvertInkassoServiceBankClaimModOpSuccessArrayToDkBasicInkassoServiceBankClaimModOpSuccessList(InkassoServiceBankClaimModOpSuccess[] input)
        {
            List<JSONTypes.DkBasicInkassoServiceBankClaimModOpSuccess> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkBasicInkassoServiceBankClaimModOpSuccess>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServiceBankClaimModOpSuccessToDkBasicInkassoServiceBankClaimModOpSuccess(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// ClaimId starts as "" and is replaced only when the service supplies a value. A missing
        /// ID therefore reaches the JSON side as an empty string, not null. Print information is
        /// converted to its enum name, or "" when null or unlisted.
        /// </summary>
        private static JSONTypes.DkBasicInkassoServiceBankClaimModOpSuccess ConvertInkassoServiceBankClaimModOpSuccessToDkBasicInkassoServiceBankClaimModOpSuccess(InkassoServiceBankClaimModOpSuccess input)
        {
            JSONTypes.DkBasicInkassoServiceBankClaimModOpSuccess retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkBasicInkassoServiceBankClaimModOpSuccess { ClaimId = "", Key = ConvertBankClaimKeyToDkClaimKey(input.Key), ReceivedPrintInformation = ConvertBankPrintInformationToString(input.ReceivedPrintInformation) };
                    
                // ClaimId is nullable. A value of 1234 becomes "1234", and a null value leaves the
                // "" set just above.
                if (input.ClaimId != null)
                    retval.ClaimId = input.ClaimId.Value.ToString();
            }

            return retval;
        }

        /// <summary>
        /// List form of the basic-service error converter, used for the Errors of a claim result.
        /// </summary>
        private static List<JSONTypes.DkBasicInkassoServiceError> ConvertInkassoServiceErrorArrayToDkBasicInkassoServiceErrorList(InkassoServiceError[] input)
        {
            List<JSONTypes.DkBasicInkassoServiceError> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkBasicInkassoServiceError>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServiceErrorToDkBasicInkassoServiceError(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// Error text is copied unchanged. The code becomes its enum name through the error-code
        /// helper, so a null or unlisted code is sent as "". The key goes through the shared
        /// converter.
        /// </summary>
        private static JSONTypes.DkBasicInkassoServiceError ConvertInkassoServiceErrorToDkBasicInkassoServiceError(InkassoServiceError input)
        {
            JSONTypes.DkBasicInkassoServiceError retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkBasicInkassoServiceError() { Error = input.Error, ErrorCode = ConvertInkassoServiceErrorCodeToString(input.ErrorCode), Key = ConvertBankClaimKeyToDkClaimKey(input.Key) };
            }

            return retval;
        }

        /// <summary>
        /// Maps an add-payment result. Besides the per-claim Errors and Success lists, this result
        /// also carries a single Error string, which is copied as-is. Id and Status are converted
        /// the same way as in the other operation results.
        /// </summary>
        public static JSONTypes.DkInkassoServiceAddPaymentResult ConvertInkassoServiceAddPaymentResultToDkInkassoServiceAddPaymentResult(InkassoServiceAddPaymentResult input)
        {
            JSONTypes.DkInkassoServiceAddPaymentResult retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkInkassoServiceAddPaymentResult() { Errors = ConvertInkassoServicePaymentErrorArrayToDkInkassoServicePaymentErrorList(input.Errors),
                                                                            Success = ConvertInkassoServicePaymentSuccessArrayToDkInkassoServicePaymentSuccessList(input.Success),
                                                                            Error = input.Error,
                                                                            Id = input.Id.ToString(),
                                                                            Status = ConvertOperationStatusToString(input.Status) };
 
            }

            return retval;
        }

        /// <summary>
        /// List form of the payment-error converter, with the same null handling as the other array
        /// helpers.
        /// </summary>
        private static List<JSONTypes.DkInkassoServicePaymentError> ConvertInkassoServicePaymentErrorArrayToDkInkassoServicePaymentErrorList(InkassoServicePaymentError[] input)
        {
            List<JSONTypes.DkInkassoServicePaymentError> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkInkassoServicePaymentError>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServicePaymentErrorToDkInkassoServicePaymentError(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// Same mapping as the basic-service error: the text is copied, the code is turned into its
        /// enum name, and the key is converted.
        /// </summary>
        private static JSONTypes.DkInkassoServicePaymentError ConvertInkassoServicePaymentErrorToDkInkassoServicePaymentError(InkassoServicePaymentError input)
        {
            JSONTypes.DkInkassoServicePaymentError retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkInkassoServicePaymentError() { Error = input.Error, ErrorCode = ConvertInkassoServiceErrorCodeToString(input.ErrorCode), Key = ConvertBankClaimKeyToDkClaimKey(input.Key) };
            }

            return retval;
        }

        /// <summary>
        /// Public entry for claim-history queries. Each history entry is converted in order, and a
        /// null array returns null.
        /// </summary>
        public static List<JSONTypes.DkInkassoServiceQueryClaimHistoryResult> ConvertInkassoServiceQueryClaimHistoryResultArrayToDkInkassoServiceQueryClaimHistoryResultList(InkassoServiceQueryClaimHistoryResult[] input)
        {
            List<JSONTypes.DkInkassoServiceQueryClaimHistoryResult> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkInkassoServiceQueryClaimHistoryResult>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServiceQueryClaimHistoryResultToDkInkassoServiceQueryClaimHistoryResult(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// Strings such as Action, CollectionConfig, Status and Username are copied without
        /// conversion, and the dates are rendered with ToString.
        /// </summary>
        private static JSONTypes.DkInkassoServiceQueryClaimHistoryResult ConvertInkassoServiceQueryClaimHistoryResultToDkInkassoServiceQueryClaimHistoryResult(InkassoServiceQueryClaimHistoryResult input)
        {
            JSONTypes.DkInkassoServiceQueryClaimHistoryResult retval = null;

            if (input != null)
            {
                // The amount fields are read through .Value, so each of them must hold a value. A
                // null Capital, OtherCost, OtherDefaultCost, PenaltyInterest, Repaid or
                // TotalAmount throws InvalidOperationException and aborts the whole list
                // conversion.
                retval = new JSONTypes.DkInkassoServiceQueryClaimHistoryResult() 
                {
                    Action = input.Action,
                    Capital = input.Capital.Value.ToString(),
                    CollectionConfig = input.CollectionConfig,
                    Created = input.Created.ToString(),
                    ExpiryDate = input.ExpiryDate.ToString(),
                    FinalDueDate = input.FinalDueDate.ToString(),
                    OtherCost = input.OtherCost.Value.ToString(),
                    OtherDefaultCost = input.OtherDefaultCost.Value.ToString(),
                    PenaltyInterest = input.PenaltyInterest.Value.ToString(),
                    Repaid = input.Repaid.Value.ToString(),
                    Status = input.Status,
                    TotalAmount = input.TotalAmount.Value.ToString(),
                    Username = input.Username
                };
            }

            return retval;
        }

        /// <summary>
        /// List form of the payment-success converter, used for the Success list of an add-payment
        /// result.
        /// </summary>
        private static List<JSONTypes.DkInkassoServicePaymentSuccess> ConvertInkassoServicePaymentSuccessArrayToDkInkassoServicePaymentSuccessList(InkassoServicePaymentSuccess[] input)
        {
            List<JSONTypes.DkInkassoServicePaymentSuccess> retval = null;

            if (input != null)
            {
                retval = new List<JSONTypes.DkInkassoServicePaymentSuccess>();
                foreach (var item in input)
                {
                    retval.Add(ConvertInkassoServicePaymentSuccessToDkInkassoServicePaymentSuccess(item));
                }
            }

            return retval;
        }

        /// <summary>
        /// CapitalGainsTaxToBePaid is read through .Value and must be set, otherwise
        /// InvalidOperationException is thrown. RepaidAmounts is rendered with plain ToString, and
        /// the key goes through the shared converter.
        /// </summary>
        private static JSONTypes.DkInkassoServicePaymentSuccess ConvertInkassoServicePaymentSuccessToDkInkassoServicePaymentSuccess(InkassoServicePaymentSuccess input)
        {
            JSONTypes.DkInkassoServicePaymentSuccess retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkInkassoServicePaymentSuccess() { CapitalGainsTaxToBePaid = input.CapitalGainsTaxToBePaid.Value.ToString(), Key = ConvertBankClaimKeyToDkClaimKey(input.Key), RepaidAmounts = input.RepaidAmounts.ToString() };
            }

            return retval;
        }

        /// <summary>
        /// Shared outbound key converter used by every result that carries a claim key. Account and
        /// ClaimantId are copied, and DueDate becomes its ToString text. A null key gives null.
        /// </summary>
        public static JSONTypes.DkClaimKey ConvertBankClaimKeyToDkClaimKey(BankClaimKey input)
        {
            JSONTypes.DkClaimKey retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkClaimKey { Account = input.Account, ClaimantId = input.ClaimantId, DueDate = input.DueDate.ToString() };
            }

            return retval;
        }
        #endregion

        #region converting ws2 to ws1
        /// <summary>
        /// Converts one payment plan with its three nested collections. Each list is created only
        /// when the service array is non-null, so a null collection stays null while an empty one
        /// becomes an empty list. Null elements become null entries.
        /// </summary>
        private static JSONTypes.DkPaymentPlanWS ConvertPaymentPlanWSToDkPaymentPlanWS(PaymentPlanWS input)
        {
            JSONTypes.DkPaymentPlanWS retval = null;

            if (input != null)
            {
                // Created and Id are rendered as text, PayorId is copied, and Status is converted
                // to its name, or "" when null or unlisted.
                retval = new JSONTypes.DkPaymentPlanWS { Created = input.Created.ToString(), Id = input.Id.ToString(), PayorId = input.PayorId, Status = ConvertPaymentPlanStatusToString(input.Status) };

                if (input.Claims != null)
                {
                    retval.Claims = new List<JSONTypes.DkPlanClaimWS>();
                    foreach (var item in input.Claims)
                    {
                        retval.Claims.Add(ConvertPlanClaimWSToDkPlanClaimWS(item));
                    }
                }

                if (input.Installments != null)
                {
                    retval.Installments = new List<JSONTypes.DkInstallmentWS>();
                    foreach (var item in input.Installments)
                    {
                        retval.Installments.Add(ConvertInstallmentWSToDkInstallmentWS(item));
                    }
                }

                if (input.Payments != null)
                {
                    retval.Payments = new List<JSONTypes.DkPaymentWS>();
                    foreach (var item in input.Payments)
                    {
                        retval.Payments.Add(ConvertPaymentWSToDkPaymentWS(item));
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Flattens one claim on a plan to strings. Dates, Id and TotalAmount use ToString, and
        /// Status goes through the claim-status helper.
        /// </summary>
        private static JSONTypes.DkPlanClaimWS ConvertPlanClaimWSToDkPlanClaimWS(PlanClaimWS input)
        {
            JSONTypes.DkPlanClaimWS retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkPlanClaimWS { Account = input.Account, DueDate = input.DueDate.ToString(), FinalDueDate = input.FinalDueDate.ToString(), Id = input.Id.ToString(), Reference = input.Reference, Status = ConvertClaimStatusToString(input.Status), TotalAmount = input.TotalAmount.ToString() };
            }

            return retval;
        }

        /// <summary>
        /// Flattens one installment to strings. Status goes through the plan-item helper, so a null
        /// or unlisted status becomes "".
        /// </summary>
        private static JSONTypes.DkInstallmentWS ConvertInstallmentWSToDkInstallmentWS(InstallmentWS input)
        {
            JSONTypes.DkInstallmentWS retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkInstallmentWS { Amount = input.Amount.ToString(), Date = input.Date.ToString(), Id = input.Id.ToString(), SendBill = input.SendBill.ToString(), Status = ConvertPaymentPlanItemStatusToString(input.Status) };
            }

            return retval;
        }

        /// <summary>
        /// Each optional field is set only when the service supplies it, otherwise it keeps the Dk
        /// type's default. This differs from ClaimId in the modification-success converter, which
        /// defaults to "".
        /// </summary>
        private static JSONTypes.DkPaymentWS ConvertPaymentWSToDkPaymentWS(PaymentWS input)
        {
            JSONTypes.DkPaymentWS retval = null;

            if (input != null)
            {
                retval = new JSONTypes.DkPaymentWS();

                if (input.CapitalInterestTax != null)
                    retval.CapitalInterestTax = input.CapitalInterestTax.Value.ToString();

                // There is no .Value here, but ToString on a nullable that holds a value gives the
                // same text as on the value itself.
                if (input.InstallmentId != null)
                    retval.InstallmentId = input.InstallmentId.ToString();

                if (input.PaidAmount != null)
                    retval.PaidAmount = input.PaidAmount.Value.ToString();

                // TransactionDate is always rendered, with no presence check like the fields
                // above.
                retval.TransactionDate = input.TransactionDate.ToString();
            }

            return retval;
        }

        /// <summary>
        /// Shape shared by the enum-to-name helpers below. Null gives "", a listed member gives its
        /// own name, and any other value, such as an integer cast to the enum, also gives "". This
        /// output is the input ConvertStatusStringToPaymentPlanStatus accepts.
        /// </summary>
        private static string ConvertPaymentPlanStatusToString(PaymentPlanStatus? input)
        {
            if (input == null)
                return "";
            else
            {
                switch (input)
                {
                    case PaymentPlanStatus.Active:
                        return "Active";

                    case PaymentPlanStatus.CancelPending:
                        return "CancelPending";

                    case PaymentPlanStatus.InActive:
                        return "InActive";

                    case PaymentPlanStatus.Paid:
                        return "Paid";
                }

                return "";
            }
        }

        /// <summary>
        /// Names the eight claim statuses. A null or unlisted status becomes "".
        /// </summary>
        private static string ConvertClaimStatusToString(ClaimStatus? input)
        {
            if (input == null)
                return "";
            else
            {
                switch (input)
                {
                    case ClaimStatus.Cancelled:
                        return "Cancelled";

                    case ClaimStatus.ClaimMonitoring:
                        return "ClaimMonitoring";

                    case ClaimStatus.Collection:
                        return "Collection";

                    case ClaimStatus.LegalCollection:
                        return "LegalCollection";

                    case ClaimStatus.LegalProceedings:
                        return "LegalProceedings";

                    case ClaimStatus.Paid:
                        return "Paid";

                    case ClaimStatus.PrimaryCollection:
                        return "PrimaryCollection";

                    case ClaimStatus.Returned:
                        return "Returned";
                }

                return "";
            }
        }

        /// <summary>
        /// Names the four plan-item statuses used by installments, with "" for a null or unlisted
        /// value.
        /// </summary>
        private static string ConvertPaymentPlanItemStatusToString(PaymentPlanItemStatus? input)
        {
            if (input == null)
                return "";
            else
            {
                switch (input)
                {
                    case PaymentPlanItemStatus.Cancelled:
                        return "Cancelled";

                    case PaymentPlanItemStatus.Paid:
                        return "Paid";

                    case PaymentPlanItemStatus.Pending:
                        return "Pending";

                    case PaymentPlanItemStatus.Unpaid:
                        return "Unpaid";
                }

                return "";
            }
        }

        /// <summary>
        /// Names the seven operation statuses shared by the return-claim, basic-claim and
        /// add-payment results. Null gives "", which is distinct from the explicit "Unknown"
        /// member.
        /// </summary>
        private static string ConvertOperationStatusToString(OperationStatus? input)
        {
            if (input == null)
                return "";
            else
            {
                switch (input)
                {
                    case OperationStatus.Cancelled:
                        return "Cancelled";

                    case OperationStatus.Completed:
                        return "Completed";

                    case OperationStatus.CompletedWithErrors:
                        return "CompletedWithErrors";

                    case OperationStatus.InProgress:
                        return "InProgress";

                    case OperationStatus.NotConfirmed:
                        return "NotConfirmed";

                    case OperationStatus.OnHold:
                        return "OnHold";

                    case OperationStatus.Unknown:
                        return "Unknown";
                }

                return "";
            }
        }

        /// <summary>
        /// Names the four print-information values used by modification successes, with "" for a
        /// null or unlisted value.
        /// </summary>
        private static string ConvertBankPrintInformationToString(BankPrintInformation? input)
        {
            if (input == null)
                return "";
            else
            {
                switch (input)
                {
                    case BankPrintInformation.DirectPaymentClaim:
                        return "DirectPaymentClaim";

                    case BankPrintInformation.InternetBankingClaim:
                        return "InternetBankingClaim";

                    case BankPrintInformation.NoInformation:
                        return "NoInformation";

                    case BankPrintInformation.Print:
                        return "Print";
                }

                return "";
            }
        }

        /// <summary>
        /// Names the error codes shared by basic-service and payment errors. A null code, or any
        /// code not listed here, is sent as "" rather than as its number.
        /// </summary>
        private static string ConvertInkassoServiceErrorCodeToString(InkassoServiceErrorCode? input)
        {
            if (input == null)
                return "";
            else
            {
                switch (input)
                {
                    case InkassoServiceErrorCode.AccessDenied:
                        return "AccessDenied";

                    case InkassoServiceErrorCode.BankClaimAmountsInconsistent:
                        return "BankClaimAmountsInconsistent";

                    case InkassoServiceErrorCode.BankClaimNotAssociatedWithClaim:
                        return "BankClaimNotAssociatedWithClaim";

                    case InkassoServiceErrorCode.BankClaimWithActiveAlter:
                        return "BankClaimWithActiveAlter";

                    case InkassoServiceErrorCode.BankOperationFailure:
                        return "BankOperationFailure";

                    case InkassoServiceErrorCode.CannotFindPayment:
                        return "CannotFindPayment";

                    case InkassoServiceErrorCode.ClaimAlreadyExists:
                        return "ClaimAlreadyExists";

                    case InkassoServiceErrorCode.ClaimAmountsInconsistent:
                        return "ClaimAmountsInconsistent";

                    case InkassoServiceErrorCode.ClaimantNotSupported:
                        return "ClaimantNotSupported";

                    case InkassoServiceErrorCode.ClaimCannotBePaidWithSpecifiedParameters:
                        return "ClaimCannotBePaidWithSpecifiedParameters";

                    case InkassoServiceErrorCode.ClaimDoesNotExist:
                        return "ClaimDoesNotExist";

                    case InkassoServiceErrorCode.ClaimIsNotActive:
                        return "ClaimIsNotActive";

                    case InkassoServiceErrorCode.ClaimOnPaymentPlan:
                        return "ClaimOnPaymentPlan";

                    case InkassoServiceErrorCode.ClaimPartiallyPaid:
                        return "ClaimPartiallyPaid";

                    case InkassoServiceErrorCode.CompanyHasNoCollectionConfig:
                        return "CompanyHasNoCollectionConfig";

                    case InkassoServiceErrorCode.InvalidIdentifier:
                        return "InvalidIdentifier";

                    case InkassoServiceErrorCode.InvalidInputData:
                        return "InvalidInputData";

                    case InkassoServiceErrorCode.InvalidRegistryId:
                        return "InvalidRegistryId";

                    case InkassoServiceErrorCode.OperationNotSupported:
                        return "OperationNotSupported";

                    case InkassoServiceErrorCode.OperationTerminated:
                        return "OperationTerminated";

                    case InkassoServiceErrorCode.OverridingCompanyIsNotSetupCorrectly:
                        return "OverridingCompanyIsNotSetupCorrectly";

                    case InkassoServiceErrorCode.PaymentAmountNotExact:
                        return "PaymentAmountNotExact";

                    case InkassoServiceErrorCode.PayorIdDiffers:
                        return "PayorIdDiffers";
                }

                return "";
            }
        }
        #endregion
    }
}
