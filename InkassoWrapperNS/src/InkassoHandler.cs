/*
 * Exposes two WCF SOAP clients, one for the claims service and one for the basic service, as
 * methods that take and return strings. Most public methods deserialize JSON input into a Dk type,
 * convert it with IOBSConverters or BasicConverters into the service's own type, call the service,
 * convert the reply back and serialize it to JSON. The reply goes into a result object with a
 * success flag, or with the chained exception messages when anything fails. The constructor builds
 * one shared binding and both clients. Each call opens its client and closes it in finally, so the
 * next call through the property finds a Closed client and swaps in a fresh one.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Xml;
using System.Security.Cryptography;
using System.Net.Security;
using InkassoWrapperNS.serv.inkasso.basic;
using InkassoWrapperNS.serv.inkasso.iobs;
using Newtonsoft.Json;
using static InkassoWrapperNS.JSONTypes;
using static InkassoWrapperNS.Types;

namespace InkassoWrapperNS
{
    /// <summary>
    /// Holds one client for each of the two services, both built from the same binding and
    /// credentials. The public call methods reach the clients only through IOBSClient and
    /// BasicClient, never through the fields, so a client left closed by the previous call is
    /// replaced before it is used.
    /// </summary>
    public class InkassoHandler
    {
        /// <summary>
        /// Built once in the constructor and passed to every client created later, so a change here
        /// affects both services and every replacement client.
        /// </summary>
        private WSHttpBinding myBinding = null;
        /// <summary>
        /// Kept after construction because NewBasicClient and NewIOBSClient read the URLs, user
        /// name and password from it each time a client is replaced.
        /// </summary>
        private DkWSSettings inkassoWSSettings = null;
        /// <summary>
        /// Assigned only by the constructor and the BasicClient getter; every other use goes
        /// through the property.
        /// </summary>
        private InkassoBasicServiceClient basicClient = null;
        /// <summary>
        /// Assigned only by the constructor and the IOBSClient getter; every other use goes through
        /// the property.
        /// </summary>
        private IcelandicOnlineBankingClaimsSoapClient iobsClient = null;

        // A WCF client cannot be opened again once it is closed, and a faulted one stays faulted,
        // so each call gets a new client, with the same binding, address and credentials, in
        // place of one that is closed or faulted.
        private InkassoBasicServiceClient BasicClient
        {
            get
            {
                // Closed is the usual state after a public method's finally block, so a call that
                // follows a completed call normally builds a new client here.
                if (basicClient.State == CommunicationState.Closed || basicClient.State == CommunicationState.Faulted)
                {
                    // Abort rather than Close: Close on a faulted client throws, while Abort tears
                    // the client down without an exception in any state.
                    basicClient.Abort();
                    basicClient = NewBasicClient();
                }
                return basicClient;
            }
        }

        /// <summary>
        /// Same replacement rule as BasicClient, applied to the claims client at IOBSURL.
        /// </summary>
        private IcelandicOnlineBankingClaimsSoapClient IOBSClient
        {
            get
            {
                if (iobsClient.State == CommunicationState.Closed || iobsClient.State == CommunicationState.Faulted)
                {
                    iobsClient.Abort();
                    iobsClient = NewIOBSClient();
                }
                return iobsClient;
            }
        }


        public InkassoHandler(string settings)
        {
            // A settings string that is not valid JSON for DkWSSettings throws here; unlike the
            // public call methods, the constructor has no catch.
            inkassoWSSettings = Newtonsoft.Json.JsonConvert.DeserializeObject<DkWSSettings>(settings);

            // The timeouts in the settings are whole seconds: Convert.ToInt32 gives an int, and
            // new TimeSpan(0, 0, s) makes it seconds, so a SendTimeout of 90 becomes 1 minute 30
            // seconds. 104857600 bytes is 100 × 1024 × 1024, so one reply of up to 100 MiB is
            // accepted and a larger one makes the call fail.
            myBinding = new WSHttpBinding()
            {
                CloseTimeout = new TimeSpan(0, 0, Convert.ToInt32(inkassoWSSettings.CloseTimeout)),
                OpenTimeout = new TimeSpan(0, 0, Convert.ToInt32(inkassoWSSettings.OpenTimeout)),
                ReceiveTimeout = new TimeSpan(0, 0, Convert.ToInt32(inkassoWSSettings.ReceiveTimeout)),
                SendTimeout = new TimeSpan(0, 0, Convert.ToInt32(inkassoWSSettings.SendTimeout)),
                BypassProxyOnLocal = false,
                TransactionFlow = false,
                MaxBufferPoolSize = 104857600L,
                MaxReceivedMessageSize = 104857600L,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = System.Text.Encoding.UTF8,
                UseDefaultWebProxy = true,
                AllowCookies = false
            };
            // Reader quotas cap each incoming message further: elements nested up to 32 deep,
            // strings up to 128192 characters, arrays up to 65000 items. A reply that breaks any
            // of these throws during the call, and the public methods report that as Success
            // false.
            myBinding.ReaderQuotas.MaxDepth = 32;
            myBinding.ReaderQuotas.MaxStringContentLength = 128192;
            myBinding.ReaderQuotas.MaxArrayLength = 65000;
            myBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            myBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
            myBinding.ReliableSession.Ordered = true;
            myBinding.ReliableSession.InactivityTimeout = new TimeSpan(0, 0, Convert.ToInt32(inkassoWSSettings.InactivityTimeout));
            myBinding.ReliableSession.Enabled = false;
            // TransportWithMessageCredential needs an https address. The transport gives
            // encryption and server identity, and the user name and password travel inside the
            // SOAP message, so no HTTP-level client or proxy credential is set.
            myBinding.Security.Mode = SecurityMode.TransportWithMessageCredential;
            myBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            myBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            // A security context is negotiated on a channel's first call and reused on that
            // channel. Because each public method closes its client, a new context is negotiated
            // for each call.
            myBinding.Security.Message.EstablishSecurityContext = true;
            myBinding.Security.Message.NegotiateServiceCredential = true;

            // Both fields are filled here and the getters only ever replace them with new clients,
            // so the properties never see null. The clients are created but not opened, so nothing
            // is sent until the first call.
            basicClient = NewBasicClient();
            iobsClient = NewIOBSClient();
        }

        /// <summary>
        /// The credentials go on the ChannelFactory right after construction because WCF makes them
        /// read-only once the factory opens.
        /// </summary>
        private InkassoBasicServiceClient NewBasicClient()
        {
            InkassoBasicServiceClient client = new InkassoBasicServiceClient(myBinding, new EndpointAddress(inkassoWSSettings.BasicURL));
            client.ChannelFactory.Credentials.UserName.UserName = inkassoWSSettings.Username;
            client.ChannelFactory.Credentials.UserName.Password = inkassoWSSettings.Password;
            return client;
        }

        /// <summary>
        /// Same as NewBasicClient but for IOBSURL; both share myBinding and the one user name and
        /// password.
        /// </summary>
        private IcelandicOnlineBankingClaimsSoapClient NewIOBSClient()
        {
            IcelandicOnlineBankingClaimsSoapClient client = new IcelandicOnlineBankingClaimsSoapClient(myBinding, new EndpointAddress(inkassoWSSettings.IOBSURL));
            client.ChannelFactory.Credentials.UserName.UserName = inkassoWSSettings.Username;
            client.ChannelFactory.Credentials.UserName.Password = inkassoWSSettings.Password;
            return client;
        }


        /// <summary>
        /// Walks the InnerException chain recursively and ends each message with a newline, putting
        /// " - " before every message after the first. An exception with message A wrapping one
        /// with message B gives A, newline, " - B", newline.
        /// </summary>
        public string GetAllMessageInfo(Exception e)
        {
            string result = e.Message + Environment.NewLine;
            if (e.InnerException != null)
            {
                result = result + " - " + GetAllMessageInfo(e.InnerException);
            }
            return result;
        }


        /// <summary>
        /// Input is one claim as JSON. The steps run in a fixed order: deserialize, convert to the
        /// service Claim, open the client, call, convert the operation result back and serialize
        /// it. Any exception from any step, bad JSON included, lands in the catch, so the caller
        /// gets Success false and the chained messages instead of an exception.
        /// </summary>
        public IDkInkassoQueryResult CreateClaim(string input)
        {
            // Created before the try so the catch and the final return fill and hand back the same
            // object.
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                // JSON that does not fit DkClaim throws here, before any client is read or opened.
                DkClaim claim = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaim>(input);

                serv.inkasso.iobs.Claim internalClaim = IOBSConverters.ConvertDkClaimToClaim(claim);

                // A freshly replaced client is in the Created state and must be opened before a
                // call; the check skips Open for a client that is already open.
                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }

                // The service reply passes through
                // ConvertClaimOperationResultToDkClaimOperationResult before serialization, so
                // RequestResult holds the Dk form as a JSON string.
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertClaimOperationResultToDkClaimOperationResult(IOBSClient.CreateClaim(internalClaim)));
                res.Success = true;
            }
            catch (Exception e)
            {
                // On failure RequestResult keeps its default and ErrorMessage is filled; on
                // success only RequestResult is set, so callers should branch on Success.
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                // Close runs only from the Opened state. A client that faulted while opening or
                // calling is aborted and replaced as IOBSClient is read here.
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Takes a JSON list of claims and sends them all as one array in a single service call.
        /// </summary>
        public IDkInkassoQueryResult CreateClaims(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaimList dkClaimList = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaimList>(input);

                serv.inkasso.iobs.Claim[] internalClaims = IOBSConverters.ConvertDkClaimsListToClaimArray(dkClaimList);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                // Unlike CreateClaim, the service's return value is stored as it comes, with no
                // conversion and no JSON serialization.
                res.RequestResult = IOBSClient.CreateClaims(internalClaims);
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Same flow as CreateClaim, with the claim sent to AlterClaim and the reply converted and
        /// serialized the same way.
        /// </summary>
        public IDkInkassoQueryResult AlterClaim(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaim claim = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaim>(input);

                serv.inkasso.iobs.Claim internalClaim = IOBSConverters.ConvertDkClaimToClaim(claim);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertClaimOperationResultToDkClaimOperationResult(IOBSClient.AlterClaim(internalClaim)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Batch form of AlterClaim; like CreateClaims, it stores the service reply without
        /// conversion.
        /// </summary>
        public IDkInkassoQueryResult AlterClaims(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaimList dkClaimList = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaimList>(input);

                serv.inkasso.iobs.Claim[] internalClaims = IOBSConverters.ConvertDkClaimsListToClaimArray(dkClaimList);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = IOBSClient.AlterClaims(internalClaims);
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Input is a claim key as JSON, not a whole claim; the reply is converted like the other
        /// single-claim operations.
        /// </summary>
        public IDkInkassoQueryResult CancelClaim(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaimKey claimKey = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaimKey>(input);

                serv.inkasso.iobs.ClaimKey internalClaimKey = IOBSConverters.ConvertDkClaimKeyToClaimKey(claimKey);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertClaimOperationResultToDkClaimOperationResult(IOBSClient.CancelClaim(internalClaimKey)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Converts the JSON key list into a ClaimKey array and, like the other batch calls, stores
        /// the service reply as it is returned.
        /// </summary>
        public IDkInkassoQueryResult CancelClaims(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaimKeyList claimKeyList = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaimKeyList>(input);

                serv.inkasso.iobs.ClaimKey[] internalClaimKeys = IOBSConverters.ConvertDkClaimKeysListToClaimKeyArray(claimKeyList);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = IOBSClient.CancelClaims(internalClaimKeys);
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// The input string goes to the service as it is, without JSON deserialization, so the
        /// caller sends the bare value rather than a JSON document.
        /// </summary>
        public IDkInkassoQueryResult GetClaimOperationResult(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertClaimOperationResultToDkClaimOperationResult(IOBSClient.GetClaimOperationResult(input)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Looks up one claim by key; the reply is converted by ConvertClaimInfoToDkClaimInfo, not
        /// by the operation-result converter.
        /// </summary>
        public IDkInkassoQueryResult QueryClaim(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaimKey claimKey = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaimKey>(input);

                serv.inkasso.iobs.ClaimKey internalClaimKey = IOBSConverters.ConvertDkClaimKeyToClaimKey(claimKey);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertClaimInfoToDkClaimInfo(IOBSClient.QueryClaim(internalClaimKey)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Query criteria arrive as JSON and become a service ClaimsQuery; the whole query result
        /// is converted and then serialized.
        /// </summary>
        public IDkInkassoQueryResult QueryClaims(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkClaimsQuery query = Newtonsoft.Json.JsonConvert.DeserializeObject<DkClaimsQuery>(input);

                serv.inkasso.iobs.ClaimsQuery internalClaimsQuery = IOBSConverters.ConvertDkClaimsQueryToClaimsQuery(query);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertQueryClaimsResultToDkQueryClaimsResult(IOBSClient.QueryClaims(internalClaimsQuery)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }

        public IDkInkassoQueryResult QueryPayments(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkPaymentsQuery query = Newtonsoft.Json.JsonConvert.DeserializeObject<DkPaymentsQuery>(input);

                serv.inkasso.iobs.PaymentsQuery internalPaymentsQuery = IOBSConverters.ConvertDkPaymentsQueryToPaymentsQuery(query);

                if (IOBSClient.State != CommunicationState.Opened)
                {
                    IOBSClient.Open();
                }
                // The only method here that serializes with Formatting.Indented, so this
                // RequestResult has line breaks and indentation; a JSON parser reads the same data
                // as from compact output.
                res.RequestResult = JsonConvert.SerializeObject(IOBSConverters.ConvertQueryPaymentsResultToDkQueryPaymentsResult(IOBSClient.QueryPayments(internalPaymentsQuery)), Newtonsoft.Json.Formatting.Indented);
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (IOBSClient.State == CommunicationState.Opened) IOBSClient.Close();
            }
            return res;
        }









        /// <summary>
        /// First of the methods on the basic service client. Input carries a key and a comment; the
        /// key goes through BasicConverters into a BankClaimKey, and the comment passes unchanged.
        /// </summary>
        public IDkInkassoQueryResult AddCommentToClaim(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkAddCommentToClaimInput commentInput = Newtonsoft.Json.JsonConvert.DeserializeObject<DkAddCommentToClaimInput>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(commentInput.Key);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                BasicClient.AddCommentToClaim(claimkey, commentInput.Comment);
                // Any value the service call returns is not kept, so a successful result has a
                // null RequestResult and callers should check Success alone.
                res.RequestResult = null;
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                // Same close-then-replace cycle as the claims methods, applied to the basic
                // client.
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// No key conversion: ClaimantId, ClientId and Comment go straight from the JSON to the
        /// service call.
        /// </summary>
        public IDkInkassoQueryResult AddCommentToClient(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkAddCommentToClientInput commentInput = Newtonsoft.Json.JsonConvert.DeserializeObject<DkAddCommentToClientInput>(input);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                BasicClient.AddCommentToClient(commentInput.ClaimantId, commentInput.ClientId, commentInput.Comment);
                res.RequestResult = null;
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Convert.ToDecimal turns Amount and SplitCoef into decimal from whatever type the JSON
        /// fields have; a value that cannot convert throws, and the call returns Success false.
        /// </summary>
        public IDkInkassoQueryResult AddFinalPayment(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkAddPaymentInput paymentInput = Newtonsoft.Json.JsonConvert.DeserializeObject<DkAddPaymentInput>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(paymentInput.Key);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceAddPaymentResultToDkInkassoServiceAddPaymentResult(BasicClient.AddFinalPayment(claimkey, Convert.ToDecimal(paymentInput.Amount), Convert.ToDecimal(paymentInput.SplitCoef))));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Same input, conversion and result handling as AddFinalPayment; only the service
        /// operation called differs.
        /// </summary>
        public IDkInkassoQueryResult AddPayment(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkAddPaymentInput paymentInput = Newtonsoft.Json.JsonConvert.DeserializeObject<DkAddPaymentInput>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(paymentInput.Key);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceAddPaymentResultToDkInkassoServiceAddPaymentResult(BasicClient.AddPayment(claimkey, Convert.ToDecimal(paymentInput.Amount), Convert.ToDecimal(paymentInput.SplitCoef))));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Input is a plain number, not JSON. Convert.ToInt64 parses it, so "42" asks for result
        /// 42, a non-numeric string throws FormatException and comes back as Success false, and a
        /// null string becomes 0.
        /// </summary>
        public IDkInkassoQueryResult GetAddPaymentResult(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceAddPaymentResultToDkInkassoServiceAddPaymentResult(BasicClient.GetAddPaymentResult(Convert.ToInt64(input))));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// The claim key arrives as JSON; the history the service returns goes through
        /// BasicConverters before serialization.
        /// </summary>
        public IDkInkassoQueryResult GetClaimHistory(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                JSONTypes.DkClaimKey keyInput = Newtonsoft.Json.JsonConvert.DeserializeObject<JSONTypes.DkClaimKey>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(keyInput);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceQueryClaimHistoryResultArrayToDkInkassoServiceQueryClaimHistoryResultList(BasicClient.GetClaimHistory(claimkey)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// Counterpart of GetClaimOperationResult for the basic service, except that the input is
        /// parsed with Convert.ToInt64 instead of being passed on as a string.
        /// </summary>
        public IDkInkassoQueryResult GetBasicClaimOperationResult(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceClaimResultToDkBasicInkassoServiceClaimResult(BasicClient.GetClaimOperationResult(Convert.ToInt64(input))));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }


        public IDkInkassoQueryResult GetPostponeDate(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                JSONTypes.DkClaimKey keyInput = Newtonsoft.Json.JsonConvert.DeserializeObject<JSONTypes.DkClaimKey>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(keyInput);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                // The service answers with a nullable date, so a claim with no date does not throw
                // and is handled below.
                DateTime? returnValue = BasicClient.GetPostponeDate(claimkey);

                if (returnValue.HasValue)
                {
                    // ToString on the nullable formats the date with the current culture, so the
                    // text depends on the culture settings of the machine running this code.
                    res.RequestResult = returnValue.ToString();
                }
                else
                {
                    // No date gives an empty string rather than null, so a caller can tell that
                    // case by an empty RequestResult together with Success true.
                    res.RequestResult = "";
                }
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;

        }


        /// <summary>
        /// Input is parsed with Convert.ToInt64 as in GetAddPaymentResult; the reply uses the same
        /// converter as ReturnClaim, so both give the same JSON shape.
        /// </summary>
        public IDkInkassoQueryResult GetReturnClaimResult(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceReturnClaimResultToDkInkassoServiceReturnClaimResult(BasicClient.GetReturnClaimResult(Convert.ToInt64(input))));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        public IDkInkassoQueryResult QueryPaymentPlans(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                DkQueryPaymentPlanRequest request = Newtonsoft.Json.JsonConvert.DeserializeObject<DkQueryPaymentPlanRequest>(input);
                // As in every method here, the request is converted before the client is touched,
                // so bad input fails without opening a connection.
                serv.inkasso.basic.QueryPaymentPlanRequest internalQuery = BasicConverters.ConvertDkQueryPaymentPlanRequestToQueryPaymentPlanRequest(request);
                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }

                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertPaymentPlanRequestResultToDkPaymentPlanRequestResult(BasicClient.QueryPaymentPlans(internalQuery)));
                res.Success = true;

            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;

        }

        /// <summary>
        /// Takes no input; it calls QueryPostponeDate with no arguments and converts the array
        /// reply before serializing it.
        /// </summary>
        public IDkInkassoQueryResult QueryPostponeDate()
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceQueryPostponeResultArrayToDkInkassoServiceQueryPostponeResultList(BasicClient.QueryPostponeDate()));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;

        }

        /// <summary>
        /// The key arrives as JSON; the converted reply has the same shape as the one from
        /// GetReturnClaimResult.
        /// </summary>
        public IDkInkassoQueryResult ReturnClaim(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                JSONTypes.DkClaimKey keyInput = Newtonsoft.Json.JsonConvert.DeserializeObject<JSONTypes.DkClaimKey>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(keyInput);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                res.RequestResult = JsonConvert.SerializeObject(BasicConverters.ConvertInkassoServiceReturnClaimResultToDkInkassoServiceReturnClaimResult(BasicClient.ReturnClaim(claimkey)));
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// The whole postpone record converts through BasicConverters; as with the comment methods,
        /// success leaves RequestResult null.
        /// </summary>
        public IDkInkassoQueryResult SetPostponeDate(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                JSONTypes.DkSetPostponeDateRecord postponeDateInput = Newtonsoft.Json.JsonConvert.DeserializeObject<JSONTypes.DkSetPostponeDateRecord>(input);

                serv.inkasso.basic.SetPostponeDateRecord setPostponeDateRecord = BasicConverters.ConvertDkSetPostponeDateRecordToSetPostponeDateRecord(postponeDateInput);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                BasicClient.SetPostponeDate(setPostponeDateRecord);
                res.RequestResult = null;
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }

        /// <summary>
        /// A command that takes only a key: success means the service call returned without an
        /// exception, and RequestResult stays null.
        /// </summary>
        public IDkInkassoQueryResult StartCollection(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                JSONTypes.DkClaimKey keyInput = Newtonsoft.Json.JsonConvert.DeserializeObject<JSONTypes.DkClaimKey>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(keyInput);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                BasicClient.StartCollection(claimkey);
                res.RequestResult = null;
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;

        }

        /// <summary>
        /// Mirrors StartCollection, with the same key handling and a null result on success.
        /// </summary>
        public IDkInkassoQueryResult StopCollection(string input)
        {
            DkInkassoQueryResult res = new DkInkassoQueryResult();
            try
            {
                JSONTypes.DkClaimKey keyInput = Newtonsoft.Json.JsonConvert.DeserializeObject<JSONTypes.DkClaimKey>(input);

                serv.inkasso.basic.BankClaimKey claimkey = BasicConverters.ConvertDkClaimKeyToBankClaimKey(keyInput);

                if (BasicClient.State != CommunicationState.Opened)
                {
                    BasicClient.Open();
                }
                BasicClient.StopCollection(claimkey);
                res.RequestResult = null;
                res.Success = true;
            }
            catch (Exception e)
            {
                res.ErrorMessage = GetAllMessageInfo(e);
                res.Success = false;
            }
            finally
            {
                if (BasicClient.State == CommunicationState.Opened) BasicClient.Close();
            }
            return res;
        }
    }



}
