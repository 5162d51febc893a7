// Part of the stand-in bank: the basic collection service on the in-memory bank. Payments and
// returns are operations kept by id; GetClaimOperationResult reads the claim operations of the
// claims service in this service's shape. The operations that nothing calls fault.
using System;
using System.Linq;
using System.ServiceModel;
using InkassoWrapperNS.serv.inkasso.basic;
using InkassoWrapperNS.serv.inkasso.iobs;
using ClaimStatus = InkassoWrapperNS.serv.inkasso.iobs.ClaimStatus;

namespace InkassoBank
{
    /// <summary>
    /// Each public method holds bank.Lock for its whole body, so claims, payments and kept
    /// operations change one call at a time. Pay, which serves both AddPayment and AddFinalPayment,
    /// and ReturnClaim run inside bank.Keep, so even a refused request becomes a
    /// CompletedWithErrors result under a new id. GetAddPaymentResult and GetReturnClaimResult
    /// later return that result, while the other methods reach claims through bank.Get and fault on
    /// an unknown key. A part payment of 100 against 9900 owed leaves the claim Unpaid; 9900 or
    /// more, or any final payment, marks it Paid, and each successful change adds a history entry.
    /// </summary>
    internal class BasicService : IInkassoBasicService
    {
        private readonly Bank bank;

        public BasicService(Bank bank)
        {
            this.bank = bank;
        }

        public PaymentPlanRequestResult QueryPaymentPlans(QueryPaymentPlanRequest request)
        {
            lock (bank.Lock)
            {
                PaymentPlanWS[] matches = bank.PaymentPlans
                    .Where(p => (request.ClaimantId == null || p.ClaimantId == request.ClaimantId)
                        && (request.Status == null || p.Plan.Status == request.Status)
                        && (request.DateFrom == null || p.Plan.Created >= request.DateFrom)
                        && (request.DateTo == null || p.Plan.Created <= request.DateTo))
                    .Select(p => p.Plan).ToArray();
                return new PaymentPlanRequestResult { PaymentPlans = Bank.Slice(matches, request.EntryFrom, request.EntryTo), TotalCount = matches.Length };
            }
        }

        public InkassoServiceAddPaymentResult AddPayment(BankClaimKey p_claimKey, decimal p_amount, decimal p_splitCoef)
        {
            return Pay(p_claimKey, p_amount, false);
        }

        public InkassoServiceAddPaymentResult AddFinalPayment(BankClaimKey p_claimKey, decimal p_amount, decimal p_splitCoef)
        {
            return Pay(p_claimKey, p_amount, true);
        }

        /// <summary>
        /// Records a payment as an operation. A part payment leaves the claim open until what it owes
        /// is paid in full; a final payment closes it as paid.
        /// </summary>
        private InkassoServiceAddPaymentResult Pay(BankClaimKey key, decimal amount, bool final)
        {
            lock (bank.Lock)
            {
                return bank.Keep(id =>
                {
                    Bank.StoredClaim stored = bank.Find(Bank.Key(key));
                    InkassoServiceErrorCode? code = stored == null ? InkassoServiceErrorCode.ClaimDoesNotExist
                        : !stored.IsOpen ? InkassoServiceErrorCode.ClaimIsNotActive
                        : amount <= 0 ? InkassoServiceErrorCode.InvalidInputData : null;
                    if (code != null)
                        return new InkassoServiceAddPaymentResult
                        {
                            Id = id, Status = OperationStatus.CompletedWithErrors, Error = "The payment was not recorded.",
                            Errors = new[] { new InkassoServicePaymentError { Key = key, ErrorCode = code, Error = code.ToString() } }
                        };

                    Claim claim = stored.Data;
                    bool paidInFull = final || amount >= bank.Info(stored).TotalAmountDue;
                    stored.Payments.Add(new Payment
                    {
                        Key = claim.Key, PaymentType = final ? PaymentPaymentType.Complete : PaymentPaymentType.Partial,
                        Identifier = claim.Identifier, PayorID = claim.PayorID, Reference = claim.Reference, BillNumber = claim.BillNumber,
                        CustomerNumber = claim.CustomerNumber, FinalDueDate = claim.FinalDueDate, TransactionDate = DateTime.Now,
                        BookingDate = DateTime.Today, ValueDate = DateTime.Today, Amount = amount, TotalAmount = amount, AmountDeposited = amount
                    });
                    if (paidInFull)
                        stored.Status = ClaimStatus.Paid;
                    bank.Record(stored, final ? "AddFinalPayment" : "AddPayment");
                    return new InkassoServiceAddPaymentResult
                    {
                        Id = id, Status = OperationStatus.Completed,
                        Success = new[] { new InkassoServicePaymentSuccess { Key = key, CapitalGainsTaxToBePaid = 0, RepaidAmounts = amount } }
                    };
                });
            }
        }

        public InkassoServiceAddPaymentResult GetAddPaymentResult(long p_opId)
        {
            lock (bank.Lock)
            {
                return bank.Kept<InkassoServiceAddPaymentResult>(p_opId);
            }
        }

        public DateTime? GetPostponeDate(BankClaimKey p_claimKey)
        {
            lock (bank.Lock)
            {
                return bank.Get(Bank.Key(p_claimKey)).PostponeDate;
            }
        }

        public void SetPostponeDate(SetPostponeDateRecord request)
        {
            lock (bank.Lock)
            {
                Bank.StoredClaim stored = bank.Get(Bank.Key(request.ClaimKey));
                stored.PostponeDate = request.PostponeDate;
                bank.Record(stored, "SetPostponeDate");
            }
        }

        public InkassoServiceQueryPostponeResult[] QueryPostponeDate()
        {
            lock (bank.Lock)
            {
                return bank.Claims.Where(c => c.PostponeDate != null)
                    .Select(c => new InkassoServiceQueryPostponeResult { Key = Bank.BankKey(c.Data.Key), PostponeDate = c.PostponeDate }).ToArray();
            }
        }

        public void AddCommentToClaim(BankClaimKey claimKey, string comment)
        {
            lock (bank.Lock)
            {
                bank.Record(bank.Get(Bank.Key(claimKey)), "Comment: " + comment);
            }
        }

        public void AddCommentToClient(string claimantId, string clientId, string comment)
        {
            lock (bank.Lock)
            {
                Bank.StoredClaim[] claims = bank.Claims.Where(c => c.Data.Key.ClaimantID == claimantId && c.Data.PayorID == clientId).ToArray();
                if (claims.Length == 0)
                    throw new FaultException("Claimant " + claimantId + " has no claims on client " + clientId + ".");
                foreach (Bank.StoredClaim stored in claims)
                    bank.Record(stored, "Comment: " + comment);
            }
        }

        public InkassoServiceQueryClaimHistoryResult[] GetClaimHistory(BankClaimKey claimKey)
        {
            lock (bank.Lock)
            {
                return bank.Get(Bank.Key(claimKey)).History.ToArray();
            }
        }

        public void StopCollection(BankClaimKey claimKey)
        {
            SetCollection(claimKey, false);
        }

        public void StartCollection(BankClaimKey claimKey)
        {
            SetCollection(claimKey, true);
        }

        private void SetCollection(BankClaimKey claimKey, bool inCollection)
        {
            lock (bank.Lock)
            {
                Bank.StoredClaim stored = bank.Get(Bank.Key(claimKey));
                if (!stored.IsOpen)
                    throw new FaultException("The claim is no longer open.");
                stored.InCollection = inCollection;
                bank.Record(stored, inCollection ? "StartCollection" : "StopCollection");
            }
        }

        public InkassoServiceReturnClaimResult ReturnClaim(BankClaimKey claimKey)
        {
            lock (bank.Lock)
            {
                return bank.Keep(id =>
                {
                    Bank.StoredClaim stored = bank.Find(Bank.Key(claimKey));
                    if (stored == null || !stored.IsOpen)
                        return new InkassoServiceReturnClaimResult
                        {
                            Id = id, Status = OperationStatus.CompletedWithErrors,
                            Errors = new[] { new InkassoServiceClaimError { Key = claimKey, Error = stored == null ? "ClaimDoesNotExist" : "ClaimIsNotActive" } }
                        };
                    stored.Returned = true;
                    bank.Record(stored, "ReturnClaim");
                    return new InkassoServiceReturnClaimResult { Id = id, Status = OperationStatus.Completed, Success = new[] { claimKey } };
                });
            }
        }

        public InkassoServiceReturnClaimResult GetReturnClaimResult(long opId)
        {
            lock (bank.Lock)
            {
                return bank.Kept<InkassoServiceReturnClaimResult>(opId);
            }
        }

        /// <summary>The kept claim operation of the claims service, in this service's shape.</summary>
        public InkassoServiceClaimResult GetClaimOperationResult(long opId)
        {
            lock (bank.Lock)
            {
                ClaimOperationResult operation = bank.Kept<ClaimOperationResult>(opId);
                return new InkassoServiceClaimResult
                {
                    Id = opId,
                    Status = operation.Status == BatchStatus.Completed ? OperationStatus.Completed : OperationStatus.CompletedWithErrors,
                    Success = operation.Success.Select(s => new InkassoServiceBankClaimModOpSuccess
                    {
                        Key = Bank.BankKey(s.Key), ClaimId = bank.Find(s.Key)?.Id, ReceivedPrintInformation = (BankPrintInformation)(int)s.Print
                    }).ToArray(),
                    Errors = operation.Errors.Select(e => new InkassoServiceError
                    {
                        Key = Bank.BankKey(e.Key), Error = e.Error.Message,
                        ErrorCode = Enum.TryParse(e.Error.Code, out InkassoServiceErrorCode code) ? code : null
                    }).ToArray()
                };
            }
        }

        public InkassoServiceClaimOwnershipResult ClaimOwnershipOfClaims(ClaimOwnershipRequestRecord[] p_records)
        {
            throw NotServed();
        }

        public InkassoServiceClaimOwnershipResult GetClaimOwnershipOfClaimsResult(long p_opId)
        {
            throw NotServed();
        }

        public GetFinalPaymentsResult GetFinalPayments(GetFinalPaymentsRequest p_request)
        {
            throw NotServed();
        }

        public InkassoServiceSendClaimDocumentResponse SendClaimDocument(SendClaimDocumentRequest request)
        {
            throw NotServed();
        }

        public InkassoServiceClaimResult CreateClaim(InkassoBasicClaim claim)
        {
            throw NotServed();
        }

        public InkassoServiceClaimResult CreateClaims(InkassoBasicClaim[] claims)
        {
            throw NotServed();
        }

        private static FaultException NotServed()
        {
            return new FaultException("The stand-in bank does not serve this operation.");
        }
    }
}
