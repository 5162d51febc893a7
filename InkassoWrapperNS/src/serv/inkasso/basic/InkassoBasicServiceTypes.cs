// Data contracts of the basic collection service, written by hand beside its client with only
// the members that the client, the service interface and BasicConverters use.
namespace InkassoWrapperNS.serv.inkasso.basic {

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="BankClaimKey", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class BankClaimKey {
        /// <summary>
        /// DataMember is given no Name, so each property goes on the wire under its own name.
        /// Renaming Account, ClaimantId or DueDate changes the element the service sees. Renaming
        /// the class does not, because its contract Name is fixed in the attribute. With no Order
        /// set, the serializer writes members in ordinal name order: Account, ClaimantId, DueDate,
        /// which here matches the declaration.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Account { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimantId { get; set; }
        
        /// <summary>
        /// DueDate is nullable, so a key built without it is sent as a nil element rather than as
        /// DateTime.MinValue. ClaimKey in the online-banking types holds its DueDate as a plain
        /// DateTime instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDate { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryPaymentPlanRequest", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class QueryPaymentPlanRequest {
        /// <summary>
        /// Members are written in ordinal name order, not declaration order: ClaimantId, DateFrom,
        /// DateTo, EntryFrom, EntryTo, Status. Status, declared second, therefore goes out last. A
        /// new member lands by its name, not by where it is placed here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimantId { get; set; }
        
        /// <summary>
        /// Every filter in this request is nullable. EmitDefaultValue is left at true, so an unset
        /// filter is sent as a nil element rather than left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentPlanStatus> Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateFrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTo { get; set; }
        
        /// <summary>
        /// Nothing in this type checks that EntryFrom is at most EntryTo or that either is
        /// positive. Whatever values are set are sent unchanged, and null stays distinct from zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EntryFrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EntryTo { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentPlanRequestResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class PaymentPlanRequestResult {
        /// <summary>
        /// PaymentPlans and TotalCount are read from separate elements, and nothing here ties
        /// TotalCount to PaymentPlans.Length. A reply with no PaymentPlans element leaves the array
        /// null, not empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentPlanWS[] PaymentPlans { get; set; }
        
        /// <summary>
        /// TotalCount is a plain int, so a reply that lacks it reads as 0, which cannot be told
        /// apart from a real count of zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCount { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentPlanWS", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class PaymentPlanWS {
        /// <summary>
        /// The written order is Claims, Created, Id, Installments, Payments, PayorId, Status.
        /// Payments sorts before PayorId because m precedes o.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        /// <summary>
        /// Created is a non-nullable DateTime, so a missing element reads as default(DateTime),
        /// DateTime.MinValue. Status, by contrast, is nullable and comes back null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayorId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentPlanStatus> Status { get; set; }
        
        /// <summary>
        /// Claims, Installments and Payments are read independently, and any of them is null when
        /// its element is absent. Code walking a plan needs a null check on each array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlanClaimWS[] Claims { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InstallmentWS[] Installments { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentWS[] Payments { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PlanClaimWS", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class PlanClaimWS {
        /// <summary>
        /// The written order is Account, DueDate, FinalDueDate, Id, Reference, Status, TotalAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Account { get; set; }
        
        /// <summary>
        /// DueDate is non-nullable while FinalDueDate is nullable. A missing FinalDueDate reads as
        /// null, but a missing DueDate reads as DateTime.MinValue. This type carries Account and
        /// DueDate but no ClaimantId, so a BankClaimKey cannot be filled from it alone.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DueDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FinalDueDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ClaimStatus> Status { get; set; }
        
        /// <summary>
        /// TotalAmount is a decimal, so its decimal digits pass through serialization exactly. A
        /// missing element reads as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAmount { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InstallmentWS", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InstallmentWS {
        /// <summary>
        /// The written order is Amount, Date, Id, SendBill, Status.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date { get; set; }
        
        /// <summary>
        /// SendBill is a plain bool, so a missing element reads as false, the same as an explicit
        /// false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendBill { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentPlanItemStatus> Status { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentWS", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class PaymentWS {
        /// <summary>
        /// CapitalInterestTax and PaidAmount are nullable while TransactionDate is not. Adding
        /// nullable amounts with + yields null when either side is null. For example, 100m +
        /// (decimal?)null is null, so a total built that way is lost entirely by one missing value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CapitalInterestTax { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InstallmentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaidAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="SetPostponeDateRecord", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class SetPostponeDateRecord {
        /// <summary>
        /// ClaimKey and PostponeDate are written in declaration order, which is also their name
        /// order. A null PostponeDate goes out as a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey ClaimKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostponeDate { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceQueryPostponeResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceQueryPostponeResult {
        /// <summary>
        /// The key member here is named Key, while SetPostponeDateRecord names it ClaimKey. Both
        /// carry a BankClaimKey, but under different element names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey Key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostponeDate { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceReturnClaimResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceReturnClaimResult {
        /// <summary>
        /// Id is a long here, while PaymentPlanWS.Id is an int. The written order is Errors, Id,
        /// Status, Success.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<OperationStatus> Status { get; set; }
        
        /// <summary>
        /// Success is a plain BankClaimKey[] here, while InkassoServiceClaimResult.Success holds
        /// InkassoServiceBankClaimModOpSuccess items. The two results are therefore not
        /// interchangeable. Either array is null when its element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey[] Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InkassoServiceClaimError[] Errors { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceClaimError", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceClaimError {
        /// <summary>
        /// This error has only a text Error and no ErrorCode, unlike InkassoServiceError. Error is
        /// written before Key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey Key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceClaimResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceClaimResult {
        /// <summary>
        /// The written order is Errors, Id, Status, Success. As in InkassoServiceReturnClaimResult,
        /// a missing Status reads as null rather than as any OperationStatus member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<OperationStatus> Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InkassoServiceBankClaimModOpSuccess[] Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InkassoServiceError[] Errors { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceBankClaimModOpSuccess", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceBankClaimModOpSuccess {
        /// <summary>
        /// ClaimId, Key and ReceivedPrintInformation are written in declaration order, which is
        /// their name order. ClaimId and ReceivedPrintInformation are nullable, so either can come
        /// back null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ClaimId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey Key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BankPrintInformation> ReceivedPrintInformation { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceError", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceError {
        /// <summary>
        /// The written order is Error, ErrorCode, Key. A name that is a prefix of a longer one
        /// sorts first, so Error precedes ErrorCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey Key { get; set; }
        
        /// <summary>
        /// ErrorCode is nullable, so a reply that carries only message text leaves it null while
        /// Error is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<InkassoServiceErrorCode> ErrorCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceAddPaymentResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceAddPaymentResult {
        /// <summary>
        /// The written order is Error, Errors, Id, Status, Success. The single Error string and the
        /// Errors array come from different elements, so either may be set without the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<OperationStatus> Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InkassoServicePaymentSuccess[] Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InkassoServicePaymentError[] Errors { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServicePaymentError", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServicePaymentError {
        /// <summary>
        /// This type has the same three members as InkassoServiceError, but it is a separate
        /// contract with its own Name. One cannot stand in for the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey Key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<InkassoServiceErrorCode> ErrorCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServicePaymentSuccess", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServicePaymentSuccess {
        /// <summary>
        /// Key is declared first but written second; the wire order is CapitalGainsTaxToBePaid,
        /// Key, RepaidAmounts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BankClaimKey Key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CapitalGainsTaxToBePaid { get; set; }
        
        /// <summary>
        /// RepaidAmounts is a plain decimal, so a missing element reads as 0.
        /// CapitalGainsTaxToBePaid, by contrast, reads as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RepaidAmounts { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceQueryClaimHistoryResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceQueryClaimHistoryResult {
        /// <summary>
        /// The written order is Action, Capital, CollectionConfig, Created, ExpiryDate,
        /// FinalDueDate, OtherCost, OtherDefaultCost, PenaltyInterest, Repaid, Status, TotalAmount,
        /// Username.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Action { get; set; }
        
        /// <summary>
        /// Status is a string here, not an enum, so any value the service sends is read without a
        /// check against a fixed set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectionConfig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpiryDate { get; set; }
        
        /// <summary>
        /// Created and FinalDueDate are non-nullable and read as DateTime.MinValue when missing.
        /// ExpiryDate is nullable and reads as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FinalDueDate { get; set; }
        
        /// <summary>
        /// All the amounts are nullable, and nothing here checks TotalAmount against the parts.
        /// Summing them with + gives null if any part is null. For example, 1000m + null + 50m is
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Capital { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OtherCost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OtherDefaultCost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PenaltyInterest { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Repaid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmount { get; set; }
    }
    
    // Only the operations that nothing here calls take or return these, so they hold no members.
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ClaimOwnershipRequestRecord", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class ClaimOwnershipRequestRecord {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceClaimOwnershipResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceClaimOwnershipResult {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFinalPaymentsRequest", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class GetFinalPaymentsRequest {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFinalPaymentsResult", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class GetFinalPaymentsResult {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="SendClaimDocumentRequest", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class SendClaimDocumentRequest {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceSendClaimDocumentResponse", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoServiceSendClaimDocumentResponse {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoBasicClaim", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal partial class InkassoBasicClaim {
    }
}
