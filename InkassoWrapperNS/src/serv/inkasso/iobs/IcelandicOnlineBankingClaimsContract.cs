namespace InkassoWrapperNS.serv.inkasso.iobs {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum BatchStatus {
        
        /// <remarks/>
        InProgress,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        CompletedWithErrors,
        
        /// <remarks/>
        NotConfirmed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum ClaimStatus {
        
        /// <remarks/>
        Unpaid,
        
        /// <remarks/>
        Paid,
        
        /// <remarks/>
        Cancelled,
        
        /// <remarks/>
        SecondaryCollection,
        
        /// <remarks/>
        LegalCollection,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum CurrencyInformationPaymentRate {
        
        /// <remarks/>
        DueDateRate,
        
        /// <remarks/>
        PaymentDateRate,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum CurrencyInformationReferenceRate {
        
        /// <remarks/>
        ExchangeRate,
        
        /// <remarks/>
        NoteRate,
        
        /// <remarks/>
        CentralBankMidRate,
        
        /// <remarks/>
        CentralBankStatutoryRate,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum DateSpanReferenceDate {
        
        /// <remarks/>
        DueDate,
        
        /// <remarks/>
        FinalDueDate,
        
        /// <remarks/>
        CancellationDate,
        
        /// <remarks/>
        CreationDate,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum DefaultInterestRule {
        
        /// <remarks/>
        NoDefaultInterest,
        
        /// <remarks/>
        DefaultInterestAmount,
        
        /// <remarks/>
        DefaultInterestAmountAndDefaultCharge,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(Namespace="http://IcelandicOnlineBanking/2005/12/01/Claims", ConfigurationName="serv.inkasso.iobs.IIcelandicOnlineBankingClaimsSoap")]
    internal interface IIcelandicOnlineBankingClaimsSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CreateClaims", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CreateClaimsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateClaimsResponse CreateClaims(CreateClaimsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/AlterClaims", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/AlterClaimsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AlterClaimsResponse AlterClaims(AlterClaimsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CancelClaims", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CancelClaimsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancelClaimsResponse CancelClaims(CancelClaimsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CreateClaim", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CreateClaimResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClaimOperationResult CreateClaim(Claim claim);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/AlterClaim", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/AlterClaimResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClaimOperationResult AlterClaim(Claim claim);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CancelClaim", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/CancelClaimResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClaimOperationResult CancelClaim(ClaimKey key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/GetClaimOperationResult", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/GetClaimOperationResultResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClaimOperationResult GetClaimOperationResult(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/QueryClaims", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/QueryClaimsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryClaimsResult QueryClaims(ClaimsQuery query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/QueryClaim", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/QueryClaimResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClaimInfo QueryClaim(ClaimKey key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/QueryPayments", ReplyAction="http://IcelandicOnlineBanking/2005/12/01/Claims/IIcelandicOnlineBankingClaimsSoap/QueryPaymentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryPaymentsResult QueryPayments(PaymentsQuery query);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum PaymentPaymentType {
        
        /// <remarks/>
        Complete,
        
        /// <remarks/>
        Partial,
        
        /// <remarks/>
        Refund,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum PrintInformation {
        
        /// <remarks/>
        NoInformation,
        
        /// <remarks/>
        Print,
        
        /// <remarks/>
        DirectPaymentClaim,
        
        /// <remarks/>
        InternetBankingClaim,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://IcelandicOnlineBanking/2005/12/01/ClaimTypes")]
    public enum ReferenceDate {
        
        /// <remarks/>
        DueDate,
        
        /// <remarks/>
        FinalDueDate,
    }
}
