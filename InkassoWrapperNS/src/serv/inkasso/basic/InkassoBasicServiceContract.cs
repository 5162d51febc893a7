using System.Xml.Serialization;

namespace InkassoWrapperNS.serv.inkasso.basic {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BankPrintInformation", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum BankPrintInformation {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoInformation = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Print = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectPaymentClaim = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternetBankingClaim = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClaimStatus", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum ClaimStatus {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrimaryCollection = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Collection = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LegalCollection = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Returned = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LegalProceedings = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimMonitoring = 7,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultChargeReferenceDate", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum DefaultChargeReferenceDate {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDate = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinalDueDate = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultChargeType", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum DefaultChargeType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amount = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Percentage = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultInterestBaseType", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum DefaultInterestBaseType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amount = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AmountAndCollectionCosts = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoDefaultInterest = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultInterestRule", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum DefaultInterestRule {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item360360 = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUN360 = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUNRAUN = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EITT_PROSENT_A_DAG = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENGIR_DRATTARVEXTIR = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item360360_0 = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENGIR_DRATTARVEXTIR_1 = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item360360_2 = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EITT_PROSENT_A_DAG_3 = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUN360_4 = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUN360_5 = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUN360_6 = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item360360_7 = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item360360_8 = 13,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUN360_9 = 14,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAUN360_A = 15,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RuleB = 16,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RuleC = 17,
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="serv.inkasso.basic.IInkassoBasicService")]
    internal interface IInkassoBasicService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/QueryPaymentPlans", ReplyAction="http://tempuri.org/IInkassoBasicService/QueryPaymentPlansResponse")]
        PaymentPlanRequestResult QueryPaymentPlans(QueryPaymentPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/AddPayment", ReplyAction="http://tempuri.org/IInkassoBasicService/AddPaymentResponse")]
        InkassoServiceAddPaymentResult AddPayment(BankClaimKey p_claimKey, decimal p_amount, decimal p_splitCoef);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/AddFinalPayment", ReplyAction="http://tempuri.org/IInkassoBasicService/AddFinalPaymentResponse")]
        InkassoServiceAddPaymentResult AddFinalPayment(BankClaimKey p_claimKey, decimal p_amount, decimal p_splitCoef);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetAddPaymentResult", ReplyAction="http://tempuri.org/IInkassoBasicService/GetAddPaymentResultResponse")]
        InkassoServiceAddPaymentResult GetAddPaymentResult(long p_opId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/ClaimOwnershipOfClaims", ReplyAction="http://tempuri.org/IInkassoBasicService/ClaimOwnershipOfClaimsResponse")]
        InkassoServiceClaimOwnershipResult ClaimOwnershipOfClaims(ClaimOwnershipRequestRecord[] p_records);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetClaimOwnershipOfClaimsResult", ReplyAction="http://tempuri.org/IInkassoBasicService/GetClaimOwnershipOfClaimsResultResponse")]
        InkassoServiceClaimOwnershipResult GetClaimOwnershipOfClaimsResult(long p_opId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetFinalPayments", ReplyAction="http://tempuri.org/IInkassoBasicService/GetFinalPaymentsResponse")]
        GetFinalPaymentsResult GetFinalPayments(GetFinalPaymentsRequest p_request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetPostponeDate", ReplyAction="http://tempuri.org/IInkassoBasicService/GetPostponeDateResponse")]
        System.Nullable<System.DateTime> GetPostponeDate(BankClaimKey p_claimKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/SetPostponeDate", ReplyAction="http://tempuri.org/IInkassoBasicService/SetPostponeDateResponse")]
        void SetPostponeDate(SetPostponeDateRecord request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/QueryPostponeDate", ReplyAction="http://tempuri.org/IInkassoBasicService/QueryPostponeDateResponse")]
        InkassoServiceQueryPostponeResult[] QueryPostponeDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/AddCommentToClaim", ReplyAction="http://tempuri.org/IInkassoBasicService/AddCommentToClaimResponse")]
        void AddCommentToClaim(BankClaimKey claimKey, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/AddCommentToClient", ReplyAction="http://tempuri.org/IInkassoBasicService/AddCommentToClientResponse")]
        void AddCommentToClient(string claimantId, string clientId, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetClaimHistory", ReplyAction="http://tempuri.org/IInkassoBasicService/GetClaimHistoryResponse")]
        InkassoServiceQueryClaimHistoryResult[] GetClaimHistory(BankClaimKey claimKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/StopCollection", ReplyAction="http://tempuri.org/IInkassoBasicService/StopCollectionResponse")]
        void StopCollection(BankClaimKey claimKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/StartCollection", ReplyAction="http://tempuri.org/IInkassoBasicService/StartCollectionResponse")]
        void StartCollection(BankClaimKey claimKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/ReturnClaim", ReplyAction="http://tempuri.org/IInkassoBasicService/ReturnClaimResponse")]
        InkassoServiceReturnClaimResult ReturnClaim(BankClaimKey claimKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetReturnClaimResult", ReplyAction="http://tempuri.org/IInkassoBasicService/GetReturnClaimResultResponse")]
        InkassoServiceReturnClaimResult GetReturnClaimResult(long opId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/SendClaimDocument", ReplyAction="http://tempuri.org/IInkassoBasicService/SendClaimDocumentResponse")]
        InkassoServiceSendClaimDocumentResponse SendClaimDocument(SendClaimDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/CreateClaim", ReplyAction="http://tempuri.org/IInkassoBasicService/CreateClaimResponse")]
        InkassoServiceClaimResult CreateClaim(InkassoBasicClaim claim);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/CreateClaims", ReplyAction="http://tempuri.org/IInkassoBasicService/CreateClaimsResponse")]
        InkassoServiceClaimResult CreateClaims(InkassoBasicClaim[] claims);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInkassoBasicService/GetClaimOperationResult", ReplyAction="http://tempuri.org/IInkassoBasicService/GetClaimOperationResultResponse")]
        InkassoServiceClaimResult GetClaimOperationResult(long opId);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InkassoServiceErrorCode", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum InkassoServiceErrorCode {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidRegistryId = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimAlreadyExists = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimantNotSupported = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationTerminated = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BankOperationFailure = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimDoesNotExist = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimIsNotActive = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimPartiallyPaid = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PayorIdDiffers = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidInputData = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyHasNoCollectionConfig = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotFindPayment = 13,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimCannotBePaidWithSpecifiedParameters = 14,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentAmountNotExact = 15,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationNotSupported = 16,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BankClaimWithActiveAlter = 17,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidIdentifier = 18,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BankClaimNotAssociatedWithClaim = 19,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OverridingCompanyIsNotSetupCorrectly = 20,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimAmountsInconsistent = 21,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BankClaimAmountsInconsistent = 22,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimOnPaymentPlan = 23,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationStatus", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum OperationStatus {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompletedWithErrors = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotConfirmed = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnHold = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 6,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentPlanItemStatus", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries")]
    internal enum PaymentPlanItemStatus : byte {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unpaid = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentPlanStatus", Namespace="http://schemas.datacontract.org/2004/07/Inkasso.Core.Data.Entries.Enums")]
    internal enum PaymentPlanStatus {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InActive = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CancelPending = 3,
    }
}
