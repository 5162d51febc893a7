namespace InkassoWrapperNS.serv.inkasso.iobs {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class IcelandicOnlineBankingClaimsSoapClient : System.ServiceModel.ClientBase<IIcelandicOnlineBankingClaimsSoap>, IIcelandicOnlineBankingClaimsSoap {
        
        public IcelandicOnlineBankingClaimsSoapClient() {
        }
        
#if NETFRAMEWORK
        public IcelandicOnlineBankingClaimsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IcelandicOnlineBankingClaimsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IcelandicOnlineBankingClaimsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
#endif
        public IcelandicOnlineBankingClaimsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateClaimsResponse IIcelandicOnlineBankingClaimsSoap.CreateClaims(CreateClaimsRequest request) {
            return base.Channel.CreateClaims(request);
        }

        public string CreateClaims(Claim[] claims) {
            CreateClaimsRequest inValue = new CreateClaimsRequest();
            inValue.claims = claims;
            CreateClaimsResponse retVal = ((IIcelandicOnlineBankingClaimsSoap)(this)).CreateClaims(inValue);
            return retVal.CreateClaimsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlterClaimsResponse IIcelandicOnlineBankingClaimsSoap.AlterClaims(AlterClaimsRequest request) {
            return base.Channel.AlterClaims(request);
        }
        
        public string AlterClaims(Claim[] claims) {
            AlterClaimsRequest inValue = new AlterClaimsRequest();
            inValue.claims = claims;
            AlterClaimsResponse retVal = ((IIcelandicOnlineBankingClaimsSoap)(this)).AlterClaims(inValue);
            return retVal.AlterClaimsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelClaimsResponse IIcelandicOnlineBankingClaimsSoap.CancelClaims(CancelClaimsRequest request) {
            return base.Channel.CancelClaims(request);
        }
        
        public string CancelClaims(ClaimKey[] keys) {
            CancelClaimsRequest inValue = new CancelClaimsRequest();
            inValue.keys = keys;
            CancelClaimsResponse retVal = ((IIcelandicOnlineBankingClaimsSoap)(this)).CancelClaims(inValue);
            return retVal.CancelClaimsResult;
        }
        
        public ClaimOperationResult CreateClaim(Claim claim) {
            return base.Channel.CreateClaim(claim);
        }
        
        public ClaimOperationResult AlterClaim(Claim claim) {
            return base.Channel.AlterClaim(claim);
        }
        
        public ClaimOperationResult CancelClaim(ClaimKey key) {
            return base.Channel.CancelClaim(key);
        }
        
        public ClaimOperationResult GetClaimOperationResult(string id) {
            return base.Channel.GetClaimOperationResult(id);
        }
        
        public QueryClaimsResult QueryClaims(ClaimsQuery query) {
            return base.Channel.QueryClaims(query);
        }
        
        public ClaimInfo QueryClaim(ClaimKey key) {
            return base.Channel.QueryClaim(key);
        }
        
        public QueryPaymentsResult QueryPayments(PaymentsQuery query) {
            return base.Channel.QueryPayments(query);
        }
    }
}
