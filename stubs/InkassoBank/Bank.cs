// Part of the stand-in bank: the in-memory bank that both services work on. It holds the claims,
// their payments and history, the kept results of operations by id, and the payment plans read at
// start from paymentplans.json. Claim keys match on claimant, account and due date.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using InkassoWrapperNS.serv.inkasso.basic;
using InkassoWrapperNS.serv.inkasso.iobs;
using ClaimStatus = InkassoWrapperNS.serv.inkasso.iobs.ClaimStatus;

namespace InkassoBank
{
    internal class Bank
    {
        internal class StoredClaim
        {
            public long Id;
            public Claim Data;
            public ClaimStatus Status = ClaimStatus.Unpaid;
            public bool Returned;
            public bool InCollection = true;
            public DateTime Created = DateTime.Now;
            public DateTime? PostponeDate;
            public List<Payment> Payments = new List<Payment>();
            public List<InkassoServiceQueryClaimHistoryResult> History = new List<InkassoServiceQueryClaimHistoryResult>();

            public bool IsOpen { get { return Status == ClaimStatus.Unpaid && !Returned; } }
        }

        internal class StoredPlan
        {
            public string ClaimantId { get; set; }
            public PaymentPlanWS Plan { get; set; }
        }

        public readonly object Lock = new object();
        public readonly string Username;
        public readonly List<StoredClaim> Claims = new List<StoredClaim>();
        public readonly List<StoredPlan> PaymentPlans;
        private readonly Dictionary<long, object> operations = new Dictionary<long, object>();
        private long lastOperationId;

        public Bank(string username, string paymentPlansFile)
        {
            Username = username;
            JsonSerializerOptions options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };
            PaymentPlans = JsonSerializer.Deserialize<List<StoredPlan>>(File.ReadAllText(paymentPlansFile), options);
        }

        public static ClaimKey Key(BankClaimKey key)
        {
            return key == null ? null : new ClaimKey { ClaimantID = key.ClaimantId, Account = key.Account, DueDate = key.DueDate ?? default(DateTime) };
        }

        public static BankClaimKey BankKey(ClaimKey key)
        {
            return key == null ? null : new BankClaimKey { ClaimantId = key.ClaimantID, Account = key.Account, DueDate = key.DueDate };
        }

        public StoredClaim Find(ClaimKey key)
        {
            return key == null ? null : Claims.FirstOrDefault(c => c.Data.Key.ClaimantID == key.ClaimantID && c.Data.Key.Account == key.Account && c.Data.Key.DueDate.Date == key.DueDate.Date);
        }

        /// <summary>The claim with this key; an unknown key is a SOAP fault.</summary>
        public StoredClaim Get(ClaimKey key)
        {
            return Find(key) ?? throw new FaultException("Claim " + key?.ClaimantID + "/" + key?.Account + "/" + key?.DueDate.ToString("yyyy-MM-dd") + " does not exist.");
        }

        /// <summary>Keeps an operation's result under the next operation id.</summary>
        public T Keep<T>(Func<long, T> operation)
        {
            long id = ++lastOperationId;
            T result = operation(id);
            operations[id] = result;
            return result;
        }

        /// <summary>The kept result of an operation of this kind; an unknown id is a SOAP fault.</summary>
        public T Kept<T>(long id) where T : class
        {
            return operations.TryGetValue(id, out object result) && result is T kept ? kept : throw new FaultException("Operation " + id + " does not exist.");
        }

        /// <summary>The claim with its status and the amounts computed from its data and payments today.</summary>
        public ClaimInfo Info(StoredClaim stored)
        {
            ClaimInfo info = new ClaimInfo();
            foreach (PropertyInfo property in typeof(Claim).GetProperties())
                property.SetValue(info, property.GetValue(stored.Data));

            Claim claim = stored.Data;
            DateTime today = DateTime.Today;
            bool overdue = today > claim.FinalDueDate;
            info.Status = stored.Returned ? ClaimStatus.Cancelled : stored.Status;
            info.NoticeChargeAmount = claim.NoticeAndPaymentFee == null ? 0 : claim.Printing != null ? claim.NoticeAndPaymentFee.Printing : claim.NoticeAndPaymentFee.Paperless;
            info.OtherCostsAmount = claim.OtherCosts;
            info.OtherDefaultCostsAmount = overdue ? claim.OtherDefaultCosts : 0;
            // A default charge step applies once its days past the reference date have gone by; a
            // discount step while its days before the reference date are still ahead.
            info.DefaultChargeAmount = Steps(claim.DefaultCharge, claim).Where(s => today > s.Date.AddDays(s.Step.Days)).Select(s => s.Step.Value).LastOrDefault();
            info.DiscountAmount = Steps(claim.Discount, claim).Where(s => today <= s.Date.AddDays(-s.Step.Days)).Select(s => s.Step.Value).DefaultIfEmpty().Max();
            DefaultInterest interest = claim.DefaultInterest;
            info.DefaultInterestAmount = overdue && interest != null && interest.Rule != InkassoWrapperNS.serv.inkasso.iobs.DefaultInterestRule.NoDefaultInterest && interest.Percentage4Specified
                ? Math.Round(claim.Amount * interest.Percentage4 / 100m * (today - claim.FinalDueDate).Days / 360m, 2) : 0;
            decimal owed = claim.Amount + info.NoticeChargeAmount + info.DefaultChargeAmount + info.DefaultInterestAmount + info.OtherCostsAmount + info.OtherDefaultCostsAmount - info.DiscountAmount;
            info.TotalAmountDue = stored.IsOpen ? Math.Max(0, owed - stored.Payments.Sum(p => p.Amount)) : 0;
            return info;
        }

        private static IEnumerable<(DateTime Date, DiscountOrDefaultChargeBase Step)> Steps(DateRestrictedCharge charge, Claim claim)
        {
            DateTime date = charge?.ReferenceDate == ReferenceDate.FinalDueDate ? claim.FinalDueDate : claim.Key.DueDate;
            return new[] { charge?.First, charge?.Second }.Where(s => s != null).Select(s => (date, s));
        }

        /// <summary>Adds what happened to the claim's history, with its amounts at that time.</summary>
        public void Record(StoredClaim stored, string action)
        {
            ClaimInfo info = Info(stored);
            stored.History.Add(new InkassoServiceQueryClaimHistoryResult
            {
                Action = action,
                Status = stored.Returned ? "Returned" : info.Status.ToString(),
                CollectionConfig = stored.InCollection ? "InCollection" : "CollectionStopped",
                Username = Username,
                Created = DateTime.Now,
                ExpiryDate = stored.PostponeDate,
                FinalDueDate = info.FinalDueDate,
                Capital = info.Amount,
                OtherCost = info.OtherCostsAmount,
                OtherDefaultCost = info.OtherDefaultCostsAmount,
                PenaltyInterest = info.DefaultInterestAmount,
                Repaid = stored.Payments.Sum(p => p.Amount),
                TotalAmount = info.TotalAmountDue
            });
        }

        /// <summary>Entries EntryFrom..EntryTo of the matches, counted from 1; either end may be left open.</summary>
        public static T[] Slice<T>(IEnumerable<T> matches, long? from, long? to)
        {
            long first = Math.Max(from ?? 1, 1);
            return matches.Skip((int)(first - 1)).Take((int)Math.Max(0, (to ?? int.MaxValue) - first + 1)).ToArray();
        }
    }
}
