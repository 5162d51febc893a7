// Types of the online-banking claims service, written by hand beside its client with only the
// members that the client, the service interface and IOBSConverters use. The client serializes
// them with XmlSerializer, so they are public.
namespace InkassoWrapperNS.serv.inkasso.iobs {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class Claim {
        /// <remarks/>
        public ClaimKey Key { get; set; }
        
        /// <remarks/>
        public string PayorID { get; set; }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> CancellationDate { get; set; }
        
        /// <remarks/>
        public string Identifier { get; set; }
        
        /// <remarks/>
        public decimal Amount { get; set; }
        
        /// <remarks/>
        public string Reference { get; set; }
        
        /// <remarks/>
        public System.DateTime FinalDueDate { get; set; }
        
        /// <remarks/>
        public string BillNumber { get; set; }
        
        /// <remarks/>
        public string CustomerNumber { get; set; }
        
        /// <remarks/>
        public NoticeAndPaymentFee NoticeAndPaymentFee { get; set; }
        
        /// <remarks/>
        public DateRestrictedCharge DefaultCharge { get; set; }
        
        /// <remarks/>
        public decimal OtherCosts { get; set; }
        
        /// <remarks/>
        public decimal OtherDefaultCosts { get; set; }
        
        /// <remarks/>
        public DefaultInterest DefaultInterest { get; set; }
        
        /// <remarks/>
        public CurrencyInformation CurrencyInformation { get; set; }
        
        /// <remarks/>
        public bool PermitOutOfSequencePayment { get; set; }
        
        /// <remarks/>
        public DiscountCharge Discount { get; set; }
        
        /// <remarks/>
        public bool IsPartialPaymentAllowed { get; set; }
        
        /// <remarks/>
        public BillPresentmentSystem BillPresentmentSystem { get; set; }
        
        /// <remarks/>
        public Printing Printing { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimKey {
        /// <remarks/>
        public string ClaimantID { get; set; }
        
        /// <remarks/>
        public string Account { get; set; }
        
        /// <remarks/>
        public System.DateTime DueDate { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimInfo : Claim {
        /// <remarks/>
        public string CategoryCode { get; set; }
        
        /// <remarks/>
        public ClaimStatus Status { get; set; }
        
        /// <remarks/>
        public decimal TotalAmountDue { get; set; }
        
        /// <remarks/>
        public decimal NoticeChargeAmount { get; set; }
        
        /// <remarks/>
        public decimal DefaultChargeAmount { get; set; }
        
        /// <remarks/>
        public decimal DefaultInterestAmount { get; set; }
        
        /// <remarks/>
        public decimal DiscountAmount { get; set; }
        
        /// <remarks/>
        public decimal OtherCostsAmount { get; set; }
        
        /// <remarks/>
        public decimal OtherDefaultCostsAmount { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimsQuery {
        /// <remarks/>
        public string Claimant { get; set; }
        
        /// <remarks/>
        public string Identifier { get; set; }
        
        /// <remarks/>
        public string Payor { get; set; }
        
        /// <remarks/>
        public ClaimStatus Status { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified { get; set; }
        
        /// <remarks/>
        public ClaimsQueryDateSpan Period { get; set; }
        
        /// <remarks/>
        public uint EntryFrom { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryFromSpecified { get; set; }
        
        /// <remarks/>
        public uint EntryTo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryToSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimsQueryDateSpan {
        /// <remarks/>
        public DateSpanReferenceDate DateSpanReferenceDate { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpanReferenceDateSpecified { get; set; }
        
        /// <remarks/>
        public System.DateTime DateFrom { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateFromSpecified { get; set; }
        
        /// <remarks/>
        public System.DateTime DateTo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateToSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class PaymentsQuery {
        /// <remarks/>
        public string Claimant { get; set; }
        
        /// <remarks/>
        public string Identifier { get; set; }
        
        /// <remarks/>
        public string DisposalAccount { get; set; }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> TransactionDateFrom { get; set; }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> TransactionDateTo { get; set; }
        
        /// <remarks/>
        public uint EntryFrom { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryFromSpecified { get; set; }
        
        /// <remarks/>
        public uint EntryTo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryToSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class Printing {
        /// <remarks/>
        public Address ClaimantAddress { get; set; }
        
        /// <remarks/>
        public Address PayorAddress { get; set; }
        
        /// <remarks/>
        public string[] Comments { get; set; }
        
        /// <remarks/>
        public ItemRow[] ItemRows { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ItemRow {
        /// <remarks/>
        public string Text { get; set; }
        
        /// <remarks/>
        public decimal Amount { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class Address {
        /// <remarks/>
        public string Name { get; set; }
        
        /// <remarks/>
        public string AddressLine1 { get; set; }
        
        /// <remarks/>
        public string AddressLine2 { get; set; }
        
        /// <remarks/>
        public string PostCodeNumber { get; set; }
        
        /// <remarks/>
        public string City { get; set; }
        
        /// <remarks/>
        public string Region { get; set; }
        
        /// <remarks/>
        public string Country { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class NoticeAndPaymentFee {
        /// <remarks/>
        public decimal Printing { get; set; }
        
        /// <remarks/>
        public decimal Paperless { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class BillPresentmentSystem {
        /// <remarks/>
        public string Type { get; set; }
        
        /// <remarks/>
        public string Parameters { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class CurrencyInformation {
        /// <remarks/>
        public string Currency { get; set; }
        
        /// <remarks/>
        public CurrencyInformationPaymentRate PaymentRate { get; set; }
        
        /// <remarks/>
        public CurrencyInformationReferenceRate ReferenceRate { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class DateRestrictedCharge {
        /// <remarks/>
        public ReferenceDate ReferenceDate { get; set; }
        
        /// <remarks/>
        public DiscountOrDefaultChargeBase First { get; set; }
        
        /// <remarks/>
        public DiscountOrDefaultChargeBase Second { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class DiscountCharge : DateRestrictedCharge {
        /// <remarks/>
        public bool IsPostRefDate { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscountOrDefaultChargeAmount))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class DiscountOrDefaultChargeBase {
        /// <remarks/>
        public int Days { get; set; }
        
        /// <remarks/>
        public decimal Value { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class DiscountOrDefaultChargeAmount : DiscountOrDefaultChargeBase {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class DefaultInterest {
        /// <remarks/>
        public DefaultInterestRule Rule { get; set; }
        
        /// <remarks/>
        public decimal Percentage4 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Percentage4Specified { get; set; }
        
        /// <remarks/>
        public string SpecialCode { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimOperationResult {
        /// <remarks/>
        public string ID { get; set; }
        
        /// <remarks/>
        public BatchStatus Status { get; set; }
        
        /// <remarks/>
        public ClaimResult[] Success { get; set; }
        
        /// <remarks/>
        public ClaimError[] Errors { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimResult {
        /// <remarks/>
        public ClaimKey Key { get; set; }
        
        /// <remarks/>
        public PrintInformation Print { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class ClaimError {
        /// <remarks/>
        public ClaimKey Key { get; set; }
        
        /// <remarks/>
        public Error Error { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class Error {
        /// <remarks/>
        public string Code { get; set; }
        
        /// <remarks/>
        public string Message { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class QueryClaimsResult {
        /// <remarks/>
        public ClaimInfo[] Claims { get; set; }
        
        /// <remarks/>
        public int TotalCount { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class QueryPaymentsResult {
        /// <remarks/>
        public Payment[] Payments { get; set; }
        
        /// <remarks/>
        public int TotalCount { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class Payment {
        /// <remarks/>
        public ClaimKey Key { get; set; }
        
        /// <remarks/>
        public PaymentPaymentType PaymentType { get; set; }
        
        /// <remarks/>
        public string Identifier { get; set; }
        
        /// <remarks/>
        public string PayorID { get; set; }
        
        /// <remarks/>
        public string Reference { get; set; }
        
        /// <remarks/>
        public string BillNumber { get; set; }
        
        /// <remarks/>
        public string CustomerNumber { get; set; }
        
        /// <remarks/>
        public string CategoryCode { get; set; }
        
        /// <remarks/>
        public string BatchNumber { get; set; }
        
        /// <remarks/>
        public string RedeemingBank { get; set; }
        
        /// <remarks/>
        public System.DateTime FinalDueDate { get; set; }
        
        /// <remarks/>
        public System.DateTime TransactionDate { get; set; }
        
        /// <remarks/>
        public System.DateTime BookingDate { get; set; }
        
        /// <remarks/>
        public System.DateTime ValueDate { get; set; }
        
        /// <remarks/>
        public decimal Amount { get; set; }
        
        /// <remarks/>
        public decimal NoticeChargeAmount { get; set; }
        
        /// <remarks/>
        public decimal DefaultChargeAmount { get; set; }
        
        /// <remarks/>
        public decimal DefaultInterestAmount { get; set; }
        
        /// <remarks/>
        public decimal DiscountAmount { get; set; }
        
        /// <remarks/>
        public decimal OtherCostsAmount { get; set; }
        
        /// <remarks/>
        public decimal OtherDefaultCostsAmount { get; set; }
        
        /// <remarks/>
        public decimal CapitalGainsTax { get; set; }
        
        /// <remarks/>
        public decimal TotalAmount { get; set; }
        
        /// <remarks/>
        public decimal AmountDeposited { get; set; }
        
        /// <remarks/>
        public CurrencyExchangeRate Currency { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public partial class CurrencyExchangeRate {
        /// <remarks/>
        public string Currency { get; set; }
        
        /// <remarks/>
        public decimal Rate { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateClaims", WrapperNamespace="http://IcelandicOnlineBanking/2005/12/01/Claims", IsWrapped=true)]
    public partial class CreateClaimsRequest {
        /// <summary>
        /// The message contract is wrapped, so the request body is one CreateClaims element in the
        /// Claims namespace that holds this member. The member has no Name, so its element is named
        /// after the field, "claims", and renaming the field changes what the service receives.
        /// Order=0 fixes its place among body members; a second member would need its own Order to
        /// land at a known position. The interface marks the operation with XmlSerializerFormat, so
        /// the Claim objects inside are written by XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", Order=0)]
        public Claim[] claims;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateClaimsResponse", WrapperNamespace="http://IcelandicOnlineBanking/2005/12/01/Claims", IsWrapped=true)]
    public partial class CreateClaimsResponse {
        /// <summary>
        /// The reply body is a CreateClaimsResponse wrapper holding one element named after this
        /// field, so the field name must stay CreateClaimsResult to be matched. The batch call
        /// returns only this string. The single-claim CreateClaim instead returns a
        /// ClaimOperationResult with Status, Success and Errors. GetClaimOperationResult is the
        /// interface's operation that takes a string id and returns such a result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", Order=0)]
        public string CreateClaimsResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AlterClaims", WrapperNamespace="http://IcelandicOnlineBanking/2005/12/01/Claims", IsWrapped=true)]
    public partial class AlterClaimsRequest {
        /// <summary>
        /// These are the same Claim type that CreateClaims sends, written by XmlSerializer.
        /// Value-type members such as Amount, OtherCosts, OtherDefaultCosts, FinalDueDate,
        /// PermitOutOfSequencePayment and IsPartialPaymentAllowed have no Specified flag, so they
        /// are always written. An alteration built from a fresh Claim therefore sends 0, false and
        /// DateTime.MinValue for any of them left unset. Among Claim's nested members,
        /// DefaultInterest.Percentage4 is one that can be omitted, and only by leaving
        /// Percentage4Specified false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", Order=0)]
        public Claim[] claims;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AlterClaimsResponse", WrapperNamespace="http://IcelandicOnlineBanking/2005/12/01/Claims", IsWrapped=true)]
    public partial class AlterClaimsResponse {
        /// <summary>
        /// The element name comes from the field, so it must stay AlterClaimsResult in the Claims
        /// namespace, inside the AlterClaimsResponse wrapper. Like the other batch calls, the reply
        /// holds only this string. Per-claim outcomes come only from ClaimOperationResult, which
        /// the single-claim operations and GetClaimOperationResult return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", Order=0)]
        public string AlterClaimsResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelClaims", WrapperNamespace="http://IcelandicOnlineBanking/2005/12/01/Claims", IsWrapped=true)]
    public partial class CancelClaimsRequest {
        /// <summary>
        /// Each ClaimKey is written with ClaimantID, Account and DueDate. DueDate is a plain
        /// DateTime, so it is always written. A key created with new ClaimKey() and only Account
        /// set goes out with DateTime.MinValue as its due date, while null strings are left out by
        /// XmlSerializer. The name here is ClaimantID, while BankClaimKey in the basic service uses
        /// ClaimantId, so values must be copied member by member between the two key types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", Order=0)]
        public ClaimKey[] keys;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelClaimsResponse", WrapperNamespace="http://IcelandicOnlineBanking/2005/12/01/Claims", IsWrapped=true)]
    public partial class CancelClaimsResponse {
        /// <summary>
        /// All three batch operations share one shape: a single request array wrapped under the
        /// operation name, and a single string wrapped under that name plus "Response". The per-key
        /// CancelClaim takes one ClaimKey and returns a ClaimOperationResult instead of a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", Order=0)]
        public string CancelClaimsResult;
    }
}
