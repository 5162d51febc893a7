// Part of the stand-in bank: the online-banking claims service (IOBS) on the in-memory bank. Each
// create, alter or cancel, single or batch, is one claim operation with the next operation id; its
// result is kept for GetClaimOperationResult, and the batch calls return only the id.
using System;
using System.Collections.Generic;
using System.Linq;
using InkassoWrapperNS.serv.inkasso.iobs;

namespace InkassoBank
{
    internal class ClaimsService : IIcelandicOnlineBankingClaimsSoap
    {
        private readonly Bank bank;

        public ClaimsService(Bank bank)
        {
            this.bank = bank;
        }

        public CreateClaimsResponse CreateClaims(CreateClaimsRequest request)
        {
            return new CreateClaimsResponse { CreateClaimsResult = Operation(request.claims, c => c?.Key, Create).ID };
        }

        public AlterClaimsResponse AlterClaims(AlterClaimsRequest request)
        {
            return new AlterClaimsResponse { AlterClaimsResult = Operation(request.claims, c => c?.Key, Alter).ID };
        }

        public CancelClaimsResponse CancelClaims(CancelClaimsRequest request)
        {
            return new CancelClaimsResponse { CancelClaimsResult = Operation(request.keys, k => k, Cancel).ID };
        }

        public ClaimOperationResult CreateClaim(Claim claim)
        {
            return Operation(new[] { claim }, c => c?.Key, Create);
        }

        public ClaimOperationResult AlterClaim(Claim claim)
        {
            return Operation(new[] { claim }, c => c?.Key, Alter);
        }

        public ClaimOperationResult CancelClaim(ClaimKey key)
        {
            return Operation(new[] { key }, k => k, Cancel);
        }

        public ClaimOperationResult GetClaimOperationResult(string id)
        {
            lock (bank.Lock)
            {
                return bank.Kept<ClaimOperationResult>(long.TryParse(id, out long opId) ? opId : 0);
            }
        }

        public ClaimInfo QueryClaim(ClaimKey key)
        {
            lock (bank.Lock)
            {
                return bank.Info(bank.Get(key));
            }
        }

        public QueryClaimsResult QueryClaims(ClaimsQuery query)
        {
            lock (bank.Lock)
            {
                List<ClaimInfo> matches = bank.Claims.Select(c => (Stored: c, Info: bank.Info(c)))
                    .Where(c => (query.Claimant == null || c.Info.Key.ClaimantID == query.Claimant)
                        && (query.Identifier == null || c.Info.Identifier == query.Identifier)
                        && (query.Payor == null || c.Info.PayorID == query.Payor)
                        && (!query.StatusSpecified || c.Info.Status == query.Status)
                        && InPeriod(c.Stored, query.Period))
                    .Select(c => c.Info).ToList();
                return new QueryClaimsResult
                {
                    Claims = Bank.Slice(matches, query.EntryFromSpecified ? query.EntryFrom : null, query.EntryToSpecified ? query.EntryTo : null),
                    TotalCount = matches.Count
                };
            }
        }

        public QueryPaymentsResult QueryPayments(PaymentsQuery query)
        {
            lock (bank.Lock)
            {
                List<Payment> matches = bank.Claims.SelectMany(c => c.Payments)
                    .Where(p => (query.Claimant == null || p.Key.ClaimantID == query.Claimant)
                        && (query.Identifier == null || p.Identifier == query.Identifier)
                        && (query.DisposalAccount == null || p.Key.Account == query.DisposalAccount)
                        && (query.TransactionDateFrom == null || p.TransactionDate.Date >= query.TransactionDateFrom.Value.Date)
                        && (query.TransactionDateTo == null || p.TransactionDate.Date <= query.TransactionDateTo.Value.Date))
                    .OrderBy(p => p.TransactionDate).ToList();
                return new QueryPaymentsResult
                {
                    Payments = Bank.Slice(matches, query.EntryFromSpecified ? query.EntryFrom : null, query.EntryToSpecified ? query.EntryTo : null),
                    TotalCount = matches.Count
                };
            }
        }

        private static bool InPeriod(Bank.StoredClaim stored, ClaimsQueryDateSpan period)
        {
            if (period == null)
                return true;
            DateTime? date = !period.DateSpanReferenceDateSpecified ? stored.Data.Key.DueDate : period.DateSpanReferenceDate switch
            {
                DateSpanReferenceDate.FinalDueDate => stored.Data.FinalDueDate,
                DateSpanReferenceDate.CancellationDate => stored.Data.CancellationDate,
                DateSpanReferenceDate.CreationDate => stored.Created,
                _ => stored.Data.Key.DueDate
            };
            return (!period.DateFromSpecified || date?.Date >= period.DateFrom.Date) && (!period.DateToSpecified || date?.Date <= period.DateTo.Date);
        }

        /// <summary>
        /// One claim operation: applies the change to each claim, which gives null or the error for
        /// that claim, and keeps the result under the next operation id.
        /// </summary>
        private ClaimOperationResult Operation<T>(T[] items, Func<T, ClaimKey> keyOf, Func<T, Error> apply)
        {
            lock (bank.Lock)
            {
                return bank.Keep(id =>
                {
                    List<ClaimResult> success = new List<ClaimResult>();
                    List<ClaimError> errors = new List<ClaimError>();
                    foreach (T item in items ?? new T[0])
                    {
                        Error error = keyOf(item) == null ? Error("InvalidInputData", "The claim has no key.") : apply(item);
                        if (error == null)
                            success.Add(new ClaimResult { Key = keyOf(item), Print = bank.Find(keyOf(item)).Data.Printing != null ? PrintInformation.Print : PrintInformation.InternetBankingClaim });
                        else
                            errors.Add(new ClaimError { Key = keyOf(item), Error = error });
                    }
                    return new ClaimOperationResult
                    {
                        ID = id.ToString(),
                        Status = errors.Count == 0 ? BatchStatus.Completed : BatchStatus.CompletedWithErrors,
                        Success = success.ToArray(),
                        Errors = errors.ToArray()
                    };
                });
            }
        }

        private Error Create(Claim claim)
        {
            if (bank.Find(claim.Key) != null)
                return Error("ClaimAlreadyExists", "A claim with this key already exists.");
            Bank.StoredClaim stored = new Bank.StoredClaim { Id = bank.Claims.Count + 1, Data = claim };
            bank.Claims.Add(stored);
            bank.Record(stored, "CreateClaim");
            return null;
        }

        private Error Alter(Claim claim)
        {
            Bank.StoredClaim stored = bank.Find(claim.Key);
            Error error = Open(stored);
            if (error == null)
            {
                claim.Key = stored.Data.Key;
                stored.Data = claim;
                bank.Record(stored, "AlterClaim");
            }
            return error;
        }

        private Error Cancel(ClaimKey key)
        {
            Bank.StoredClaim stored = bank.Find(key);
            Error error = Open(stored);
            if (error == null)
            {
                stored.Status = ClaimStatus.Cancelled;
                stored.Data.CancellationDate = stored.Data.CancellationDate ?? DateTime.Today;
                bank.Record(stored, "CancelClaim");
            }
            return error;
        }

        private static Error Open(Bank.StoredClaim stored)
        {
            if (stored == null)
                return Error("ClaimDoesNotExist", "No claim with this key exists.");
            return stored.IsOpen ? null : Error("ClaimIsNotActive", "The claim is no longer open.");
        }

        private static Error Error(string code, string message)
        {
            return new Error { Code = code, Message = message };
        }
    }
}
