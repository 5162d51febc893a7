namespace InkassoWrapperNS.serv.inkasso.basic {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class InkassoBasicServiceClient : System.ServiceModel.ClientBase<IInkassoBasicService>, IInkassoBasicService {
        
        public InkassoBasicServiceClient() {
        }
        
#if NETFRAMEWORK
        public InkassoBasicServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InkassoBasicServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InkassoBasicServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
#endif
        public InkassoBasicServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public InkassoWrapperNS.serv.inkasso.basic.PaymentPlanRequestResult QueryPaymentPlans(InkassoWrapperNS.serv.inkasso.basic.QueryPaymentPlanRequest request) {
            return base.Channel.QueryPaymentPlans(request);
        }

        public InkassoServiceAddPaymentResult AddPayment(BankClaimKey p_claimKey, decimal p_amount, decimal p_splitCoef) {
            return base.Channel.AddPayment(p_claimKey, p_amount, p_splitCoef);
        }

        public InkassoServiceAddPaymentResult AddFinalPayment(BankClaimKey p_claimKey, decimal p_amount, decimal p_splitCoef) {
            return base.Channel.AddFinalPayment(p_claimKey, p_amount, p_splitCoef);
        }

        public InkassoServiceAddPaymentResult GetAddPaymentResult(long p_opId) {
            return base.Channel.GetAddPaymentResult(p_opId);
        }

        public InkassoServiceClaimOwnershipResult ClaimOwnershipOfClaims(ClaimOwnershipRequestRecord[] p_records) {
            return base.Channel.ClaimOwnershipOfClaims(p_records);
        }

        public InkassoServiceClaimOwnershipResult GetClaimOwnershipOfClaimsResult(long p_opId) {
            return base.Channel.GetClaimOwnershipOfClaimsResult(p_opId);
        }

        public InkassoWrapperNS.serv.inkasso.basic.GetFinalPaymentsResult GetFinalPayments(InkassoWrapperNS.serv.inkasso.basic.GetFinalPaymentsRequest p_request) {
            return base.Channel.GetFinalPayments(p_request);
        }

        public System.Nullable<System.DateTime> GetPostponeDate(BankClaimKey p_claimKey) {
            return base.Channel.GetPostponeDate(p_claimKey);
        }

        public void SetPostponeDate(SetPostponeDateRecord request) {
            base.Channel.SetPostponeDate(request);
        }

        public InkassoServiceQueryPostponeResult[] QueryPostponeDate() {
            return base.Channel.QueryPostponeDate();
        }

        public void AddCommentToClaim(BankClaimKey claimKey, string comment) {
            base.Channel.AddCommentToClaim(claimKey, comment);
        }

        public void AddCommentToClient(string claimantId, string clientId, string comment) {
            base.Channel.AddCommentToClient(claimantId, clientId, comment);
        }

        public InkassoServiceQueryClaimHistoryResult[] GetClaimHistory(BankClaimKey claimKey) {
            return base.Channel.GetClaimHistory(claimKey);
        }

        public void StopCollection(BankClaimKey claimKey) {
            base.Channel.StopCollection(claimKey);
        }

        public void StartCollection(BankClaimKey claimKey) {
            base.Channel.StartCollection(claimKey);
        }

        public InkassoServiceReturnClaimResult ReturnClaim(BankClaimKey claimKey) {
            return base.Channel.ReturnClaim(claimKey);
        }

        public InkassoServiceReturnClaimResult GetReturnClaimResult(long opId) {
            return base.Channel.GetReturnClaimResult(opId);
        }

        public InkassoServiceSendClaimDocumentResponse SendClaimDocument(SendClaimDocumentRequest request) {
            return base.Channel.SendClaimDocument(request);
        }

        public InkassoServiceClaimResult CreateClaim(InkassoBasicClaim claim) {
            return base.Channel.CreateClaim(claim);
        }

        public InkassoServiceClaimResult CreateClaims(InkassoBasicClaim[] claims) {
            return base.Channel.CreateClaims(claims);
        }

        public InkassoServiceClaimResult GetClaimOperationResult(long opId) {
            return base.Channel.GetClaimOperationResult(opId);
        }
    }
}
