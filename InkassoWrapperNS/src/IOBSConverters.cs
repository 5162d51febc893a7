/*
 * Translates between JSON-facing Dk* objects, whose scalar fields are mostly strings, and the
 * typed objects of the inkasso service namespace, in both directions. On the way in, queries and
 * claims are built by parsing each non-empty string with the Convert class; empty strings leave
 * the target unassigned. Enum names are matched exactly, and anything else falls back to a fixed
 * default. On the way out, operation and query results become Dk* objects: numbers, dates and
 * flags turn into text through ToString, and enums into their names, or "" when absent. Every
 * object converter maps null to null, and nested objects are built by the smaller converters, so
 * one top-level call walks the whole object tree. All members are static and share no state, so
 * calls can be made in any order and from any thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using InkassoWrapperNS.serv.inkasso.iobs;

namespace InkassoWrapperNS
{
    /// <summary>
    /// Holds only static converters and no fields; each call builds new result objects and never
    /// writes to its input.
    /// </summary>
    internal class IOBSConverters
    {
        /// <summary>
        /// Converts a DkClaimsQuery Type to ClaimsQuery Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ClaimsQuery ConvertDkClaimsQueryToClaimsQuery(JSONTypes.DkClaimsQuery input)
        {
            // The result stays null unless an input is given, so a null query yields null rather
            // than an empty ClaimsQuery; the same null-in, null-out pattern is used by every
            // object converter below.
            ClaimsQuery returnValue = null;

            if (input != null)
            {
                // Claimant is copied as is, even when empty. Period goes through the date-span
                // converter, which returns null for a missing period; a present period always gets
                // a reference date, because that converter falls back to DueDate.
                returnValue = new ClaimsQuery()
                {
                    Claimant = input.ClaimantId,
                    Period = ConvertDkClaimsQueryDateSpanToClaimsQueryDateSpan(input.Period)
                };
                
                // Optional text filters are assigned only when non-empty, so an empty string from
                // JSON leaves the target property unassigned instead of sending an empty filter
                // value.
                if (String.IsNullOrEmpty(input.Identifier) == false)
                    returnValue.Identifier = input.Identifier;

                if (String.IsNullOrEmpty(input.Payor) == false)
                    returnValue.Payor = input.Payor;

                // Status text must match an enum name exactly, including case. Any other non-empty
                // text, such as "paid", becomes Unpaid and is still flagged as specified further
                // down, so a misspelt status filters for unpaid claims.
                if (String.IsNullOrEmpty(input.Status) == false)
                    returnValue.Status = ConvertClaimStatusStringToClaimStatus(input.Status);

                // Convert.ToUInt32 parses with the current culture. It throws FormatException for
                // non-numeric text and OverflowException for negatives or values above 4294967295;
                // neither is caught here, so both reach the caller and no partial query is
                // returned.
                if (String.IsNullOrEmpty(input.EntryFrom) == false)
                    returnValue.EntryFrom = Convert.ToUInt32(input.EntryFrom);

                if (String.IsNullOrEmpty(input.EntryTo) == false)
                    returnValue.EntryTo = Convert.ToUInt32(input.EntryTo);

                // Each Specified flag is true exactly when its source string was non-empty. For
                // example, EntryFrom "15" gives EntryFrom 15 with EntryFromSpecified true, while
                // "" leaves EntryFrom unassigned with the flag false. The flags repeat the same
                // emptiness tests as the assignments above, so value and flag always agree.
                returnValue.StatusSpecified = String.IsNullOrEmpty(input.Status) == false;
                returnValue.EntryFromSpecified = String.IsNullOrEmpty(input.EntryFrom) == false;
                returnValue.EntryToSpecified = String.IsNullOrEmpty(input.EntryTo) == false;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkPaymentsQuery Type to a PaymentsQuery Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static PaymentsQuery ConvertDkPaymentsQueryToPaymentsQuery(JSONTypes.DkPaymentsQuery input)
        {
            // Same shape as the claims-query converter: null in gives null out.
            PaymentsQuery returnValue = null;

            if (input != null)
            {
                // Only the claimant is assigned unconditionally; each other filter is set only
                // when its text is present.
                returnValue = new PaymentsQuery()
                {
                    Claimant = input.ClaimantId
                };

                if (String.IsNullOrEmpty(input.Identifier) == false)
                    returnValue.Identifier = input.Identifier;

                if (String.IsNullOrEmpty(input.DisposalAccount) == false)
                    returnValue.DisposalAccount = input.DisposalAccount;

                if (String.IsNullOrEmpty(input.EntryFrom) == false)
                    returnValue.EntryFrom = Convert.ToUInt32(input.EntryFrom);

                if (String.IsNullOrEmpty(input.EntryTo) == false)
                    returnValue.EntryTo = Convert.ToUInt32(input.EntryTo);

                // Convert.ToDateTime reads the text in the current culture's date order, so the
                // same day-and-month text can give different dates on differently configured
                // machines. Malformed text throws FormatException, which is not caught here.
                if (String.IsNullOrEmpty(input.TransactionDateFrom) == false)
                    returnValue.TransactionDateFrom = Convert.ToDateTime(input.TransactionDateFrom);

                if (String.IsNullOrEmpty(input.TransactionDateTo) == false)
                    returnValue.TransactionDateTo = Convert.ToDateTime(input.TransactionDateTo);

                // Only the two entry-number bounds get Specified flags in this method, both set
                // from the same emptiness tests used for their values above.
                returnValue.EntryFromSpecified = String.IsNullOrEmpty(input.EntryFrom) == false;
                returnValue.EntryToSpecified = String.IsNullOrEmpty(input.EntryTo) == false;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkClaimList Type to a Claim Type Array
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Claim[] ConvertDkClaimsListToClaimArray(JSONTypes.DkClaimList input)
        {
            // A null DkClaimList gives null. When the list object is present, its Claims must be
            // non-null, because Claims.Count is read without a check.
            Claim[] returnValue = null;

            if (input != null)
            {
                // The array has the list's exact length and order. A null entry stays null at the
                // same index, because ConvertDkClaimToClaim returns null for null.
                returnValue = new Claim[input.Claims.Count];

                for (int i = 0; i < input.Claims.Count; i++)
                {
                    returnValue[i] = ConvertDkClaimToClaim(input.Claims[i]);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkClaimKeyList Type to a ClaimKey Type Array
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ClaimKey[] ConvertDkClaimKeysListToClaimKeyArray(JSONTypes.DkClaimKeyList input)
        {
            // Same contract as the claim-list converter: a null list object gives null, and a
            // present one needs a non-null ClaimKeys.
            ClaimKey[] returnValue = null;

            if (input != null)
            {
                // Positions map one-to-one, so index i of the result always comes from index i of
                // ClaimKeys.
                returnValue = new ClaimKey[input.ClaimKeys.Count];

                for (int i = 0; i < input.ClaimKeys.Count; i++)
                {
                    returnValue[i] = ConvertDkClaimKeyToClaimKey(input.ClaimKeys[i]);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkClaimKey Type to a ClaimKey Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ClaimKey ConvertDkClaimKeyToClaimKey(JSONTypes.DkClaimKey input)
        {
            ClaimKey returnValue = null;

            if (input != null)
            {
                // Account and the claimant id are copied unchanged; ClaimantId on the JSON side
                // lands in ClaimantID on the service side.
                returnValue = new ClaimKey()
                {
                    Account = input.Account,
                    ClaimantID = input.ClaimantId
                };

                // DueDate is parsed only when present, with the culture-dependent
                // Convert.ToDateTime. No Specified flag is set on a ClaimKey here.
                if (String.IsNullOrEmpty(input.DueDate) == false)
                    returnValue.DueDate = Convert.ToDateTime(input.DueDate);
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkClaim Type to a Claim Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Claim ConvertDkClaimToClaim(JSONTypes.DkClaim input)
        {
            // Converts a whole claim for sending, called both directly and once per element by the
            // claim-list converter.
            Claim returnValue = null;

            if (input != null)
            {
                // Each nested object goes through its own converter, and each returns null for a
                // missing part, so a claim may arrive with any subset of its sub-objects and the
                // others stay null. The Key is built by the same ClaimKey converter the public
                // key-list method uses.
                returnValue = new Claim()
                {
                    BillNumber = input.BillNumber,
                    BillPresentmentSystem = ConvertDkBillPresentmentSystemToBillPresentmentSystem(input.BillPresentmentSystem),
                    CurrencyInformation = ConvertDkCurrencyInformationToCurrencyInformation(input.CurrencyInformation),
                    CustomerNumber = input.CustomerNumber,
                    DefaultCharge = ConvertDkDateRestrictedChargeToDateRestrictedCharge(input.DefaultCharge),
                    DefaultInterest = ConvertDkDefaultInterestToDefaultInterest(input.DefaultInterest),
                    Discount = ConvertDkDiscountChargeToDiscountCharge(input.Discount),
                    Identifier = input.Identifier,
                    Key = ConvertDkClaimKeyToClaimKey(input.Key),
                    NoticeAndPaymentFee = ConvertDkNoticeAndPaymentFeeToNoticeAndPaymentFee(input.NoticeAndPaymentFee),
                    PayorID = input.PayorId,
                    Printing = ConvertDkPrintingToPrinting(input.Printing),
                    Reference = input.Reference
                };

                // Amount and both cost fields use Convert.ToDecimal, which follows the current
                // culture's decimal and group separators. So "12.50" gives 12.5 where the point is
                // the decimal separator, but may be read differently where the comma is the
                // separator.
                if (String.IsNullOrEmpty(input.Amount) == false)
                    returnValue.Amount = Convert.ToDecimal(input.Amount);

                if (String.IsNullOrEmpty(input.CancellationDate) == false)
                    returnValue.CancellationDate = Convert.ToDateTime(input.CancellationDate);

                if (String.IsNullOrEmpty(input.FinalDueDate) == false)
                    returnValue.FinalDueDate = Convert.ToDateTime(input.FinalDueDate);

                // Convert.ToBoolean accepts only "True" or "False", in any letter case. Text such
                // as "1" or "yes" throws FormatException and stops the whole claim conversion.
                if (String.IsNullOrEmpty(input.IsPartialPaymentAllowed) == false)
                    returnValue.IsPartialPaymentAllowed = Convert.ToBoolean(input.IsPartialPaymentAllowed);

                if (String.IsNullOrEmpty(input.OtherCosts) == false)
                    returnValue.OtherCosts = Convert.ToDecimal(input.OtherCosts);

                if (String.IsNullOrEmpty(input.OtherDefaultCosts) == false)
                    returnValue.OtherDefaultCosts = Convert.ToDecimal(input.OtherDefaultCosts);

                // Parsed with the same true/false rule as IsPartialPaymentAllowed, and assigned
                // only when the text is present.
                if (String.IsNullOrEmpty(input.PermitOutOfSequencePayment) == false)
                    returnValue.PermitOutOfSequencePayment = Convert.ToBoolean(input.PermitOutOfSequencePayment);
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkClaimsQueryDateSpan Type to a ClaimsQueryDateSpan Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static ClaimsQueryDateSpan ConvertDkClaimsQueryDateSpanToClaimsQueryDateSpan(JSONTypes.DkClaimsQueryDateSpan input)
        {
            // Called only from the claims-query converter for its Period.
            ClaimsQueryDateSpan returnValue = null;

            if (input != null)
            {
                // The reference date is always assigned, with DueDate for null or unknown text.
                // DateSpanReferenceDateSpecified below is true only when text was given, so an
                // empty text gives DueDate with the flag false.
                returnValue = new ClaimsQueryDateSpan()
                {
                    DateSpanReferenceDate = ConvertDateSpanReferenceDateStringToDateSpanReferenceDate(input.DateSpanReferenceDate)
                };

                // Both bounds use culture-dependent date parsing and are assigned only when their
                // text is non-empty.
                if (String.IsNullOrEmpty(input.DateFrom) == false)
                    returnValue.DateFrom = Convert.ToDateTime(input.DateFrom);

                if (String.IsNullOrEmpty(input.DateTo) == false)
                    returnValue.DateTo = Convert.ToDateTime(input.DateTo);

                // The flags mirror the emptiness checks. For example, DateFrom given and DateTo
                // empty gives DateFromSpecified true and DateToSpecified false, with DateTo left
                // unassigned.
                returnValue.DateFromSpecified = String.IsNullOrEmpty(input.DateFrom) == false;
                returnValue.DateToSpecified = String.IsNullOrEmpty(input.DateTo) == false;
                returnValue.DateSpanReferenceDateSpecified = String.IsNullOrEmpty(input.DateSpanReferenceDate) == false;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a status String to its enum value
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static ClaimStatus ConvertClaimStatusStringToClaimStatus(String input)
        {
            // A switch on a string matches case-sensitively, and a null string falls to default.
            // Null, "" and any unlisted name all give Unpaid, the same result as "Unpaid" itself,
            // so callers cannot tell them apart afterwards.
            switch (input)
            {
                case "Cancelled":
                    return ClaimStatus.Cancelled;
                case "LegalCollection":
                    return ClaimStatus.LegalCollection;
                case "Paid":
                    return ClaimStatus.Paid;
                case "SecondaryCollection":
                    return ClaimStatus.SecondaryCollection;
                case "Unpaid":
                    return ClaimStatus.Unpaid;
                default:
                    return ClaimStatus.Unpaid;
            }
        }

        /// <summary>
        /// Converts a dateSpanReferenceDate String to its enum value
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static DateSpanReferenceDate ConvertDateSpanReferenceDateStringToDateSpanReferenceDate(String input)
        {
            // Null or unlisted text gives DueDate, the same as "DueDate". The caller's separate
            // Specified flag is the only record of whether a value was really sent.
            switch (input)
            {
                case "CancellationDate":
                    return DateSpanReferenceDate.CancellationDate;
                case "CreationDate":
                    return DateSpanReferenceDate.CreationDate;
                case "DueDate":
                    return DateSpanReferenceDate.DueDate;
                case "FinalDueDate":
                    return DateSpanReferenceDate.FinalDueDate;
                default:
                    return DateSpanReferenceDate.DueDate;
            }
        }

        /// <summary>
        /// Converts DkPrinting Type to a Printing Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static Printing ConvertDkPrintingToPrinting(JSONTypes.DkPrinting input)
        {
            // Used only for the Printing part of a claim.
            Printing returnValue = null;

            if (input != null)
            {
                // Both addresses and the item rows go through their own converters, so each may
                // come back null independently of the others.
                returnValue = new Printing()
                {
                    ClaimantAddress = ConvertDkAddressToAddress(input.ClaimantAddress),
                    ItemRows = ConvertDkItemRowListToItemRowArray(input.ItemRows),
                    PayorAddress = ConvertDkAddressToAddress(input.PayorAddress)
                };

                // Comments is copied into a new array only when present. ToArray takes a snapshot
                // of the list, so later changes to the source list do not show in the result.
                if (input.Comments != null)
                {
                    returnValue.Comments = input.Comments.ToArray();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkItemRow Type List to a ItemRow Type Array
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static ItemRow[] ConvertDkItemRowListToItemRowArray(List<JSONTypes.DkItemRow> input)
        {
            // Unlike the claim-list converters, this one receives the List itself, so a missing
            // ItemRows gives null rather than an exception. Length and order are kept, and null
            // rows stay null.
            ItemRow[] returnValue = null;

            if (input != null)
            {
                returnValue = new ItemRow[input.Count];

                for (int i = 0; i < input.Count; i++)
                {
                    returnValue[i] = ConvertDkItemRowToItemRow(input[i]);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkItemRow Type to a ItemRow Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static ItemRow ConvertDkItemRowToItemRow(JSONTypes.DkItemRow input)
        {
            ItemRow returnValue = null;

            if (input != null)
            {
                // Text is copied even when null or empty; Amount is parsed with culture-dependent
                // Convert.ToDecimal only when its text is present.
                returnValue = new ItemRow()
                {
                    Text = input.Text
                };

                if (String.IsNullOrEmpty(input.Amount) == false)
                    returnValue.Amount = Convert.ToDecimal(input.Amount);
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkAddress Type to a Address Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static Address ConvertDkAddressToAddress(JSONTypes.DkAddress input)
        {
            Address returnValue = null;

            if (input != null)
            {
                // A plain copy of the seven address strings, with no trimming, validation or
                // defaulting of empty values.
                returnValue = new Address()
                {
                    AddressLine1 = input.AddressLine1,
                    AddressLine2 = input.AddressLine2,
                    City = input.City,
                    Country = input.Country,
                    Name = input.Name,
                    PostCodeNumber = input.PostCodeNumber,
                    Region = input.Region
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkNoticeAndPaymentFee Type to a NoticeAndPaymentFee Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static NoticeAndPaymentFee ConvertDkNoticeAndPaymentFeeToNoticeAndPaymentFee(JSONTypes.DkNoticeAndPaymentFee input)
        {
            NoticeAndPaymentFee returnValue = null;

            if (input != null)
            {
                // The fee object is created even when both strings are empty, so a present but
                // blank DkNoticeAndPaymentFee yields an object with neither amount assigned, not
                // null.
                returnValue = new NoticeAndPaymentFee();

                if (String.IsNullOrEmpty(input.Paperless) == false)
                    returnValue.Paperless = Convert.ToDecimal(input.Paperless);

                if (String.IsNullOrEmpty(input.Printing) == false)
                    returnValue.Printing = Convert.ToDecimal(input.Printing);
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkBillPresentmentSystem Type to a BillPresentmentSystem Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static BillPresentmentSystem ConvertDkBillPresentmentSystemToBillPresentmentSystem(JSONTypes.DkBillPresentmentSystem input)
        {
            BillPresentmentSystem returnValue = null;

            if (input != null)
            {
                // Parameters and Type are passed through unchanged; the reverse converter further
                // down copies the same two fields back.
                returnValue = new BillPresentmentSystem()
                {
                    Parameters = input.Parameters,
                    Type = input.Type
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkCurrencyInformation Type to a CurrencyInformation Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static CurrencyInformation ConvertDkCurrencyInformationToCurrencyInformation(JSONTypes.DkCurrencyInformation input)
        {
            CurrencyInformation returnValue = null;

            if (input != null)
            {
                // Currency passes through as text; the two rate names map to enums, each with its
                // own fallback when missing or unknown.
                returnValue = new CurrencyInformation()
                {
                    Currency = input.Currency,
                    PaymentRate = ConvertDkCurrencyInformationPaymentRateStringToCurrencyInformationPaymentRate(input.PaymentRate),
                    ReferenceRate = ConvertDkCurrencyInformationReferenceRateStringToCurrencyInformationReferenceRate(input.ReferenceRate)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkCurrencyInformationPaymentRate String to a CurrencyInformationPaymentRate Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static CurrencyInformationPaymentRate ConvertDkCurrencyInformationPaymentRateStringToCurrencyInformationPaymentRate(String input)
        {
            // Exact, case-sensitive match; null, "" or an unlisted name gives DueDateRate.
            switch (input)
            {
                case "DueDateRate":
                    return CurrencyInformationPaymentRate.DueDateRate;
                case "PaymentDateRate":
                    return CurrencyInformationPaymentRate.PaymentDateRate;
                default:
                    return CurrencyInformationPaymentRate.DueDateRate;
            }
        }

        /// <summary>
        /// Converts a CurrencyInformationReferenceRate String to a CurrencyInformationReferenceRate Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static CurrencyInformationReferenceRate ConvertDkCurrencyInformationReferenceRateStringToCurrencyInformationReferenceRate(String input)
        {
            // Exact, case-sensitive match; null, "" or an unlisted name gives CentralBankMidRate.
            switch (input)
            {
                case "CentralBankMidRate":
                    return CurrencyInformationReferenceRate.CentralBankMidRate;
                case "CentralBankStatutoryRate":
                    return CurrencyInformationReferenceRate.CentralBankStatutoryRate;
                case "ExchangeRate":
                    return CurrencyInformationReferenceRate.ExchangeRate;
                case "NoteRate":
                    return CurrencyInformationReferenceRate.NoteRate;
                default:
                    return CurrencyInformationReferenceRate.CentralBankMidRate;
            }
        }

        /// <summary>
        /// Converts a ReferenceDate String to its Enum Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static ReferenceDate ConvertDkReferenceDateStringToReferenceDate(String input)
        {
            // Shared by the default-charge and discount converters; null, "" or an unlisted name
            // gives DueDate.
            switch (input)
            {
                case "DueDate":
                    return ReferenceDate.DueDate;
                case "FinalDueDate":
                    return ReferenceDate.FinalDueDate;
                default:
                    return ReferenceDate.DueDate;
            }
        }

        /// <summary>
        /// Converts a DkDateRestrictedCharge Type to DateRestrictedCharge Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static DateRestrictedCharge ConvertDkDateRestrictedChargeToDateRestrictedCharge(JSONTypes.DkDateRestrictedCharge input)
        {
            DateRestrictedCharge returnValue = null;

            if (input != null)
            {
                // The First and Second tiers go through the same helper, and a missing tier stays
                // null. ReferenceDate is always filled in, with DueDate as the fallback, and no
                // Specified flag is set for it.
                returnValue = new DateRestrictedCharge()
                {
                    First = ConvertDkDiscountOrDefaultChargeBaseToDiscountOrDefaultChargeBase(input.First),
                    Second = ConvertDkDiscountOrDefaultChargeBaseToDiscountOrDefaultChargeBase(input.Second),
                    ReferenceDate = ConvertDkReferenceDateStringToReferenceDate(input.ReferenceDate)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkDiscountOrDefaultChargeBase Type to DiscountOrDefaultChargeAmount Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static DiscountOrDefaultChargeAmount ConvertDkDiscountOrDefaultChargeBaseToDiscountOrDefaultChargeBase(JSONTypes.DkDiscountOrDefaultChargeBase input)
        {
            // Despite the method name, this builds a DiscountOrDefaultChargeAmount. Days uses
            // Convert.ToInt32 and Value uses Convert.ToDecimal; both are culture-sensitive, and
            // both throw on malformed or out-of-range text.
            DiscountOrDefaultChargeAmount returnValue = null;

            if (input != null)
            {
                returnValue = new DiscountOrDefaultChargeAmount();

                if (String.IsNullOrEmpty(input.Days) == false)
                    returnValue.Days = Convert.ToInt32(input.Days);

                if (String.IsNullOrEmpty(input.Value) == false)
                    returnValue.Value = Convert.ToDecimal(input.Value);
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DkDefaultInterest Type to DefaultInterest Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static DefaultInterest ConvertDkDefaultInterestToDefaultInterest(JSONTypes.DkDefaultInterest input)
        {
            DefaultInterest returnValue = null;

            if (input != null)
            {
                // Rule falls back to NoDefaultInterest, so a missing or misspelt rule means no
                // default interest; SpecialCode is copied unchanged.
                returnValue = new DefaultInterest()
                {
                    Rule = ConvertDkDefaultInterestRuleStringToDefaultInterestRule(input.Rule),
                    SpecialCode = input.SpecialCode
                };

                // The value and its Specified flag come from the same emptiness test, so the flag
                // is true only when a percentage was actually parsed.
                if (String.IsNullOrEmpty(input.Percentage4) == false)
                    returnValue.Percentage4 = Convert.ToDecimal(input.Percentage4);

                returnValue.Percentage4Specified = String.IsNullOrEmpty(input.Percentage4) == false;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts a DefaultInterestRule String to its Enum Type
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static DefaultInterestRule ConvertDkDefaultInterestRuleStringToDefaultInterestRule(String input)
        {
            // Exact, case-sensitive match; null, "" or an unlisted name gives NoDefaultInterest,
            // the same as naming it.
            switch (input)
            {
                case "DefaultInterestAmount":
                    return DefaultInterestRule.DefaultInterestAmount;
                case "DefaultInterestAmountAndDefaultCharge":
                    return DefaultInterestRule.DefaultInterestAmountAndDefaultCharge;
                case "NoDefaultInterest":
                    return DefaultInterestRule.NoDefaultInterest;
                default:
                    return DefaultInterestRule.NoDefaultInterest;
            }
        }

        /// <summary>
        /// Builds a DiscountCharge from two tiers and a reference date, the same way as the
        /// default-charge converter, plus an IsPostRefDate flag. That flag is parsed only when its
        /// text is non-empty and must read true or false in any case.
        /// </summary>
        private static DiscountCharge ConvertDkDiscountChargeToDiscountCharge(JSONTypes.DkDiscountCharge input)
        {
            DiscountCharge returnValue = null;

            if (input != null)
            {
                returnValue = new DiscountCharge()
                {
                    First = ConvertDkDiscountOrDefaultChargeBaseToDiscountOrDefaultChargeBase(input.First),
                    Second = ConvertDkDiscountOrDefaultChargeBaseToDiscountOrDefaultChargeBase(input.Second),
                    ReferenceDate = ConvertDkReferenceDateStringToReferenceDate(input.ReferenceDate)
                };

                if (String.IsNullOrEmpty(input.IsPostRefDate) == false)
                    returnValue.IsPostRefDate = Convert.ToBoolean(input.IsPostRefDate);
            }

            return returnValue;
        }

        /// <summary>
        /// Outbound entry point for a claim batch operation. The error and success arrays become
        /// lists through their own converters, ID is copied to Id, and the batch status becomes its
        /// name, or "" when the status is null.
        /// </summary>
        public static JSONTypes.DkClaimOperationResult ConvertClaimOperationResultToDkClaimOperationResult(ClaimOperationResult input)
        {
            JSONTypes.DkClaimOperationResult returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkClaimOperationResult()
                {
                    Errors = ConvertClaimErrorArrayToDkClaimErrorList(input.Errors),
                    Id = input.ID,
                    Status = ConvertBatchStatusToString(input.Status),
                    Success = ConvertClaimResultArrayToDkClaimResultList(input.Success)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Flattens one claim read back from the service. Numbers, dates and flags are written with
        /// ToString under the current culture, so the same value can come out as "12.5" or "12,5"
        /// depending on machine settings. Nested parts go through the outbound converters, each
        /// mapping null to null.
        /// </summary>
        public static JSONTypes.DkClaimInfo ConvertClaimInfoToDkClaimInfo(ClaimInfo input)
        {
            JSONTypes.DkClaimInfo returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkClaimInfo()
                {
                    Amount = input.Amount.ToString(),
                    BillNumber = input.BillNumber,
                    BillPresentmentSystem = ConvertBillPresentmentSystemToDkBillPresentmentSystem(input.BillPresentmentSystem),
                    CancellationDate = input.CancellationDate.ToString(),
                    CategoryCode = input.CategoryCode,
                    CurrencyInformation = ConvertCurrencyInformationToDkCurrencyInformation(input.CurrencyInformation),
                    CustomerNumber = input.CustomerNumber,
                    DefaultCharge = ConvertDateRestrictedChargeToDkDateRestrictedCharge(input.DefaultCharge),
                    DefaultChargeAmount = input.DefaultChargeAmount.ToString(),
                    DefaultInterest = ConvertDefaultInterestToDkDefaultInterest(input.DefaultInterest),
                    DefaultInterestAmount = input.DefaultInterestAmount.ToString(),
                    Discount = ConvertDiscountChargeToDkDiscountCharge(input.Discount),
                    DiscountAmount = input.DiscountAmount.ToString(),
                    FinalDueDate = input.FinalDueDate.ToString(),
                    Identifier = input.Identifier,
                    IsPartialPaymentAllowed = input.IsPartialPaymentAllowed.ToString(),
                    Key = ConvertClaimKeyToDkClaimKey(input.Key),
                    NoticeAndPaymentFee = ConvertNoticeAndPaymentFeeToDkNoticeAndPaymentFee(input.NoticeAndPaymentFee),
                    NoticeChargeAmount = input.NoticeChargeAmount.ToString(),
                    OtherCosts = input.OtherCosts.ToString(),
                    OtherCostsAmount = input.OtherCostsAmount.ToString(),
                    OtherDefaultCosts = input.OtherDefaultCosts.ToString(),
                    OtherDefaultCostsAmount = input.OtherDefaultCostsAmount.ToString(),
                    PayorId = input.PayorID,
                    PermitOutOfSequencePayment = input.PermitOutOfSequencePayment.ToString(),
                    Printing = ConvertPrintingToDkPrinting(input.Printing),
                    Reference = input.Reference,
                    Status = ConvertClaimStatusToString(input.Status),
                    TotalAmountDue = input.TotalAmountDue.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Claims are converted one by one into a new list in source order. When the service
        /// returns no Claims array, the Claims property is left unassigned rather than set to an
        /// empty list.
        /// </summary>
        public static JSONTypes.DkQueryClaimsResult ConvertQueryClaimsResultToDkQueryClaimsResult(QueryClaimsResult input)
        {
            JSONTypes.DkQueryClaimsResult returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkQueryClaimsResult();

                if (input.Claims != null)
                {
                    returnValue.Claims = new List<JSONTypes.DkClaimInfo>();

                    foreach (ClaimInfo claim in input.Claims)
                    {
                        returnValue.Claims.Add(ConvertClaimInfoToDkClaimInfo(claim));
                    }
                }

                // TotalCount is copied from the service's own count, not taken from the number of
                // converted claims.
                returnValue.TotalCount = input.TotalCount.ToString();
            }

            return returnValue;
        }

        /// <summary>
        /// Same shape as the claims result: payments are converted in order, and a missing Payments
        /// array leaves the property unassigned.
        /// </summary>
        public static JSONTypes.DkQueryPaymentsResult ConvertQueryPaymentsResultToDkQueryPaymentsResult(QueryPaymentsResult input)
        {
            JSONTypes.DkQueryPaymentsResult returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkQueryPaymentsResult();
                
                if (input.Payments != null)
                {
                    returnValue.Payments = new List<JSONTypes.DkPayment>();

                    foreach (Payment payment in input.Payments)
                    {
                        returnValue.Payments.Add(ConvertPaymentToDkPayment(payment));
                    }
                }

                returnValue.TotalCount = input.TotalCount.ToString();
            }

            return returnValue;
        }

        /// <summary>
        /// Flattens one Payment. Amounts and dates become culture-formatted text, the nested key
        /// reuses the ClaimKey converter, the currency becomes a DkCurrencyExchangeRate, and the
        /// payment type becomes its name or "".
        /// </summary>
        private static JSONTypes.DkPayment ConvertPaymentToDkPayment(Payment input)
        {
            JSONTypes.DkPayment returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkPayment()
                {
                    Amount = input.Amount.ToString(),
                    AmountDeposited = input.AmountDeposited.ToString(),
                    BatchNumber = input.BatchNumber,
                    BillNumber = input.BillNumber,
                    BookingDate = input.BookingDate.ToString(),
                    CapitalGainsTax = input.CapitalGainsTax.ToString(),
                    CategoryCode = input.CategoryCode,
                    Currency = ConvertCurrencyExchangeRateToDkCurrencyExchangeRate(input.Currency),
                    CustomerNumber = input.CustomerNumber,
                    DefaultChargeAmount = input.DefaultChargeAmount.ToString(),
                    DefaultInterestAmount = input.DefaultInterestAmount.ToString(),
                    DiscountAmount = input.DiscountAmount.ToString(),
                    FinalDueDate = input.FinalDueDate.ToString(),
                    Identifier = input.Identifier,
                    Key = ConvertClaimKeyToDkClaimKey(input.Key),
                    NoticeChargeAmount = input.NoticeChargeAmount.ToString(),
                    OtherCostsAmount = input.OtherCostsAmount.ToString(),
                    OtherDefaultCostsAmount = input.OtherDefaultCostsAmount.ToString(),
                    PaymentType = ConvertPaymentTypeToString(input.PaymentType),
                    PayorID = input.PayorID,
                    RedeemingBank = input.RedeemingBank,
                    Reference = input.Reference,
                    TotalAmount = input.TotalAmount.ToString(),
                    TransactionDate = input.TransactionDate.ToString(),
                    ValueDate = input.ValueDate.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Reverses the inbound currency converter, but with different fallbacks: a null or
        /// unlisted rate comes out as "", not as a default name. So "" read inbound becomes
        /// DueDateRate and is later written back as "DueDateRate".
        /// </summary>
        private static JSONTypes.DkCurrencyInformation ConvertCurrencyInformationToDkCurrencyInformation(CurrencyInformation input)
        {
            JSONTypes.DkCurrencyInformation returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkCurrencyInformation()
                {
                    Currency = input.Currency,
                    PaymentRate = ConvertCurrencyInformationPaymentRateToString(input.PaymentRate),
                    ReferenceRate = ConvertCurrencyInformationReferenceRateToString(input.ReferenceRate)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Currency passes through; Rate is written with ToString in the current culture.
        /// </summary>
        private static JSONTypes.DkCurrencyExchangeRate ConvertCurrencyExchangeRateToDkCurrencyExchangeRate(CurrencyExchangeRate input)
        {
            JSONTypes.DkCurrencyExchangeRate returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkCurrencyExchangeRate()
                {
                    Currency = input.Currency,
                    Rate = input.Rate.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Null returns "" before the switch, and a value not among the three listed also falls
        /// through to "".
        /// </summary>
        private static String ConvertPaymentTypeToString(PaymentPaymentType? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case PaymentPaymentType.Complete:
                    return "Complete";
                case PaymentPaymentType.Partial:
                    return "Partial";
                case PaymentPaymentType.Refund:
                    return "Refund";
            }

            return "";
        }

        /// <summary>
        /// Null or unlisted values give ""; the names written match the ones the inbound
        /// payment-rate parser recognises.
        /// </summary>
        private static String ConvertCurrencyInformationPaymentRateToString(CurrencyInformationPaymentRate? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case CurrencyInformationPaymentRate.DueDateRate:
                    return "DueDateRate";
                case CurrencyInformationPaymentRate.PaymentDateRate:
                    return "PaymentDateRate";
            }

            return "";
        }

        /// <summary>
        /// Writes the four reference-rate names the inbound parser accepts; null or unlisted values
        /// give "".
        /// </summary>
        private static String ConvertCurrencyInformationReferenceRateToString(CurrencyInformationReferenceRate? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case CurrencyInformationReferenceRate.CentralBankMidRate:
                    return "CentralBankMidRate";
                case CurrencyInformationReferenceRate.CentralBankStatutoryRate:
                    return "CentralBankStatutoryRate";
                case CurrencyInformationReferenceRate.ExchangeRate:
                    return "ExchangeRate";
                case CurrencyInformationReferenceRate.NoteRate:
                    return "NoteRate";
            }

            return "";
        }

        /// <summary>
        /// Mirrors the inbound bill-presentment converter, copying Parameters and Type unchanged.
        /// </summary>
        private static JSONTypes.DkBillPresentmentSystem ConvertBillPresentmentSystemToDkBillPresentmentSystem(BillPresentmentSystem input)
        {
            JSONTypes.DkBillPresentmentSystem returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkBillPresentmentSystem()
                {
                    Parameters = input.Parameters,
                    Type = input.Type
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Both charge tiers share one helper; ReferenceDate becomes its name, or "" when null.
        /// </summary>
        private static JSONTypes.DkDateRestrictedCharge ConvertDateRestrictedChargeToDkDateRestrictedCharge(DateRestrictedCharge input)
        {
            JSONTypes.DkDateRestrictedCharge returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkDateRestrictedCharge()
                {
                    First = ConvertDiscountOrDefaultChargeBaseToDkDiscountOrDefaultChargeBase(input.First),
                    ReferenceDate = ConvertReferenceDateToString(input.ReferenceDate),
                    Second = ConvertDiscountOrDefaultChargeBaseToDkDiscountOrDefaultChargeBase(input.Second)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Reads only Days and Value and writes each with ToString, so both use the current
        /// culture's number format.
        /// </summary>
        private static JSONTypes.DkDiscountOrDefaultChargeBase ConvertDiscountOrDefaultChargeBaseToDkDiscountOrDefaultChargeBase(DiscountOrDefaultChargeBase input)
        {
            JSONTypes.DkDiscountOrDefaultChargeBase returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkDiscountOrDefaultChargeBase()
                {
                    Days = input.Days.ToString(),
                    Value = input.Value.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Writes "DueDate" or "FinalDueDate", the two names the inbound reference-date parser
        /// recognises; null or unlisted values give "".
        /// </summary>
        private static String ConvertReferenceDateToString(ReferenceDate? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case ReferenceDate.DueDate:
                    return "DueDate";
                case ReferenceDate.FinalDueDate:
                    return "FinalDueDate";
            }

            return "";
        }

        /// <summary>
        /// Writes each status under the exact name the inbound status parser matches, so a status
        /// written here parses back to the same enum value; null or unlisted values give "".
        /// </summary>
        private static String ConvertClaimStatusToString(ClaimStatus? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case ClaimStatus.Cancelled:
                    return "Cancelled";
                case ClaimStatus.LegalCollection:
                    return "LegalCollection";
                case ClaimStatus.Paid:
                    return "Paid";
                case ClaimStatus.SecondaryCollection:
                    return "SecondaryCollection";
                case ClaimStatus.Unpaid:
                    return "Unpaid";
            }

            return "";
        }

        /// <summary>
        /// Percentage4 is written with ToString, the rule becomes its name through the converter
        /// below, and SpecialCode is copied unchanged.
        /// </summary>
        private static JSONTypes.DkDefaultInterest ConvertDefaultInterestToDkDefaultInterest(DefaultInterest input)
        {
            JSONTypes.DkDefaultInterest returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkDefaultInterest()
                {
                    Percentage4 = input.Percentage4.ToString(),
                    Rule = ConvertDefaultInterestRuleToString(input.Rule),
                    SpecialCode = input.SpecialCode
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Turns a DefaultInterestRule into its name. Null or unlisted values give
        /// "".
        /// </summary>
        private static String ConvertDefaultInterestRuleToString(DefaultInterestRule? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case DefaultInterestRule.DefaultInterestAmount:
                    return "DefaultInterestAmount";
                case DefaultInterestRule.DefaultInterestAmountAndDefaultCharge:
                    return "DefaultInterestAmountAndDefaultCharge";
                case DefaultInterestRule.NoDefaultInterest:
                    return "NoDefaultInterest";
            }

            return "";
        }

        /// <summary>
        /// IsPostRefDate is written with ToString; for a bool that gives "True" or "False", text
        /// the inbound Convert.ToBoolean accepts.
        /// </summary>
        private static JSONTypes.DkDiscountCharge ConvertDiscountChargeToDkDiscountCharge(DiscountCharge input)
        {
            JSONTypes.DkDiscountCharge returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkDiscountCharge()
                {
                    First = ConvertDiscountOrDefaultChargeBaseToDkDiscountOrDefaultChargeBase(input.First),
                    ReferenceDate = ConvertReferenceDateToString(input.ReferenceDate),
                    Second = ConvertDiscountOrDefaultChargeBaseToDkDiscountOrDefaultChargeBase(input.Second),
                    IsPostRefDate = input.IsPostRefDate.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Both fee amounts are written as text with ToString; the object exists whenever the
        /// source fee does.
        /// </summary>
        private static JSONTypes.DkNoticeAndPaymentFee ConvertNoticeAndPaymentFeeToDkNoticeAndPaymentFee(NoticeAndPaymentFee input)
        {
            JSONTypes.DkNoticeAndPaymentFee returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkNoticeAndPaymentFee()
                {
                    Paperless = input.Paperless.ToString(),
                    Printing = input.Printing.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Comments and item rows go from arrays to new lists, and each address goes through the
        /// address converter, so any of the four parts can be null independently.
        /// </summary>
        private static JSONTypes.DkPrinting ConvertPrintingToDkPrinting(Printing input)
        {
            JSONTypes.DkPrinting returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkPrinting()
                {
                    ClaimantAddress = ConvertAddressToDkAddress(input.ClaimantAddress),
                    Comments = ConvertStringArrayToStringList(input.Comments),
                    ItemRows = ConvertItemRowArrayToDkItemRowList(input.ItemRows),
                    PayorAddress = ConvertAddressToDkAddress(input.PayorAddress)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Copies the same seven fields as the inbound address converter, in reverse.
        /// </summary>
        private static JSONTypes.DkAddress ConvertAddressToDkAddress(Address input)
        {
            JSONTypes.DkAddress returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkAddress()
                {
                    AddressLine1 = input.AddressLine1,
                    AddressLine2 = input.AddressLine2,
                    City = input.City,
                    Country = input.Country,
                    Name = input.Name,
                    PostCodeNumber = input.PostCodeNumber,
                    Region = input.Region
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Copies the references into a new list in the same order; null entries are kept as null.
        /// </summary>
        private static List<String> ConvertStringArrayToStringList(String[] input)
        {
            List<String> returnValue = null;

            if (input != null)
            {
                returnValue = new List<String>();
                
                foreach (String comment in input)
                {
                    returnValue.Add(comment);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converts each row in array order; a null row becomes a null entry in the list.
        /// </summary>
        private static List<JSONTypes.DkItemRow> ConvertItemRowArrayToDkItemRowList(ItemRow[] input)
        {
            List<JSONTypes.DkItemRow> returnValue = null;

            if (input != null)
            {
                returnValue = new List<JSONTypes.DkItemRow>();

                foreach (ItemRow itemRow in input)
                {
                    returnValue.Add(ConvertItemRowToDkItemRow(itemRow));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Amount is written with ToString under the current culture; Text passes through.
        /// </summary>
        private static JSONTypes.DkItemRow ConvertItemRowToDkItemRow(ItemRow input)
        {
            JSONTypes.DkItemRow returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkItemRow()
                {
                    Amount = input.Amount.ToString(),
                    Text = input.Text
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Shared by claims, payments, errors and successes. ClaimantID maps to ClaimantId, and
        /// DueDate becomes culture-formatted text.
        /// </summary>
        private static JSONTypes.DkClaimKey ConvertClaimKeyToDkClaimKey(ClaimKey input)
        {
            JSONTypes.DkClaimKey returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkClaimKey()
                {
                    Account = input.Account,
                    ClaimantId = input.ClaimantID,
                    DueDate = input.DueDate.ToString()
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Maps the four batch states to their names; null or unlisted values give "".
        /// </summary>
        private static String ConvertBatchStatusToString(BatchStatus? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case BatchStatus.Completed:
                    return "Completed";
                case BatchStatus.CompletedWithErrors:
                    return "CompletedWithErrors";
                case BatchStatus.InProgress:
                    return "InProgress";
                case BatchStatus.NotConfirmed:
                    return "NotConfirmed";
            }

            return "";
        }

        /// <summary>
        /// Keeps array order, and a null ClaimError becomes a null entry in the list.
        /// </summary>
        private static List<JSONTypes.DkClaimError> ConvertClaimErrorArrayToDkClaimErrorList(ClaimError[] input)
        {
            List<JSONTypes.DkClaimError> returnValue = null;

            if (input != null)
            {
                returnValue = new List<JSONTypes.DkClaimError>();

                foreach (ClaimError claimError in input)
                {
                    returnValue.Add(ConvertClaimErrorToDkClaimError(claimError));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Pairs the claim key with its converted error, and either part may be null.
        /// </summary>
        private static JSONTypes.DkClaimError ConvertClaimErrorToDkClaimError(ClaimError input)
        {
            JSONTypes.DkClaimError returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkClaimError()
                {
                    Key = ConvertClaimKeyToDkClaimKey(input.Key),
                    Error = ConvertErrorToDkError(input.Error)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Copies Code and Message unchanged.
        /// </summary>
        private static JSONTypes.DkError ConvertErrorToDkError(Error input)
        {
            JSONTypes.DkError returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkError()
                {
                    Code = input.Code,
                    Message = input.Message
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Keeps array order, and a null ClaimResult becomes a null entry in the list.
        /// </summary>
        private static List<JSONTypes.DkClaimResult> ConvertClaimResultArrayToDkClaimResultList(ClaimResult[] input)
        {
            List<JSONTypes.DkClaimResult> returnValue = null;

            if (input != null)
            {
                returnValue = new List<JSONTypes.DkClaimResult>();

                foreach (ClaimResult claimResult in input)
                {
                    returnValue.Add(ConvertClaimResultToDkClaimResult(claimResult));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Pairs the claim key with the name of its print information, or "" when it is absent.
        /// </summary>
        private static JSONTypes.DkClaimResult ConvertClaimResultToDkClaimResult(ClaimResult input)
        {
            JSONTypes.DkClaimResult returnValue = null;

            if (input != null)
            {
                returnValue = new JSONTypes.DkClaimResult()
                {
                    Key = ConvertClaimKeyToDkClaimKey(input.Key),
                    Print = ConvertPrintInformationToString(input.Print)
                };
            }

            return returnValue;
        }

        /// <summary>
        /// Null returns "" before the switch; each of the four listed values maps to its own name,
        /// and anything else gives "".
        /// </summary>
        private static String ConvertPrintInformationToString(PrintInformation? input)
        {
            if (input == null)
                return "";

            switch (input)
            {
                case PrintInformation.DirectPaymentClaim:
                    return "DirectPaymentClaim";
                case PrintInformation.InternetBankingClaim:
                    return "InternetBankingClaim";
                case PrintInformation.NoInformation:
                    return "NoInformation";
                case PrintInformation.Print:
                    return "Print";
            }

            return "";
        }
    }
}
