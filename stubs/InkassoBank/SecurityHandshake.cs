// Part of the stand-in bank: the WS-Security handshake of InkassoHandler's binding
// (TransportWithMessageCredential, user name, security context token), by hand and no more than
// the client needs. It issues a security context token for the one account's user name and
// password, accepts an operation only under a token that it issued and hasn't cancelled, cancels
// tokens, and puts a Security header with a Timestamp on every reply. It verifies no signatures.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace InkassoBank
{
    internal class SecurityHandshake
    {
        private static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace A = "http://www.w3.org/2005/08/addressing";
        private static readonly XNamespace O = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace U = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private static readonly XNamespace T = "http://schemas.xmlsoap.org/ws/2005/02/trust";
        private static readonly XNamespace C = "http://schemas.xmlsoap.org/ws/2005/02/sc";
        private const string Issue = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/SCT";
        private const string Cancel = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/SCT/Cancel";

        private readonly RequestDelegate next;
        private readonly string username;
        private readonly string password;
        private readonly ConcurrentDictionary<string, bool> tokens = new ConcurrentDictionary<string, bool>();

        public SecurityHandshake(RequestDelegate next, string username, string password)
        {
            this.next = next;
            this.username = username;
            this.password = password;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            if (!HttpMethods.IsPost(context.Request.Method))
            {
                await next(context);
                return;
            }
            context.Request.EnableBuffering();
            XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
            context.Request.Body.Position = 0;

            XElement header = request.Root.Element(S + "Header");
            string action = (string)header?.Element(A + "Action");
            string messageId = (string)header?.Element(A + "MessageID");
            XElement security = header?.Element(O + "Security");

            if (action == Issue)
            {
                XElement token = security?.Element(O + "UsernameToken");
                if ((string)token?.Element(O + "Username") != username || (string)token?.Element(O + "Password") != password)
                {
                    await Reply(context, Fault(messageId, "The user name or password is incorrect."), 500);
                    return;
                }
                string id = "urn:uuid:" + Guid.NewGuid();
                tokens[id] = true;
                DateTime now = DateTime.UtcNow;
                await Reply(context, Envelope(Issue.Replace("RST", "RSTR"), messageId,
                    new XElement(T + "RequestSecurityTokenResponse",
                        new XElement(T + "TokenType", "http://schemas.xmlsoap.org/ws/2005/02/sc/sct"),
                        new XElement(T + "RequestedSecurityToken",
                            new XElement(C + "SecurityContextToken", new XAttribute(U + "Id", "uuid-" + Guid.NewGuid()),
                                new XElement(C + "Identifier", id))),
                        new XElement(T + "RequestedProofToken", new XElement(T + "ComputedKey", "http://schemas.xmlsoap.org/ws/2005/02/trust/CK/PSHA1")),
                        new XElement(T + "Entropy", new XElement(T + "BinarySecret", new XAttribute("Type", "http://schemas.xmlsoap.org/ws/2005/02/trust/Nonce"),
                            Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)))),
                        new XElement(T + "Lifetime", new XElement(U + "Created", Time(now)), new XElement(U + "Expires", Time(now.AddHours(15)))),
                        new XElement(T + "KeySize", 256))), 200);
                return;
            }

            string tokenId = (string)security?.Element(C + "SecurityContextToken")?.Element(C + "Identifier");
            if (tokenId == null || !tokens.ContainsKey(tokenId))
            {
                await Reply(context, Fault(messageId, "The message carries no security context token that this service issued."), 500);
                return;
            }

            if (action == Cancel)
            {
                string target = request.Root.Element(S + "Body").Descendants(T + "CancelTarget").Descendants(C + "Identifier").Select(e => e.Value).FirstOrDefault() ?? tokenId;
                tokens.TryRemove(target, out _);
                await Reply(context, Envelope(Cancel.Replace("RST", "RSTR"), messageId,
                    new XElement(T + "RequestSecurityTokenResponse", new XElement(T + "RequestedTokenCancelled"))), 200);
                return;
            }

            // An operation: SoapCore answers it, and the answer gets the Security header here.
            Stream body = context.Response.Body;
            MemoryStream answer = new MemoryStream();
            context.Response.Body = answer;
            await next(context);
            context.Response.Body = body;
            answer.Position = 0;
            XDocument reply = XDocument.Load(answer);
            reply.Root.Element(S + "Header").Add(SecurityHeader());
            await Reply(context, reply, context.Response.StatusCode);
        }

        private static string Time(DateTime time)
        {
            return time.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        }

        private static XElement SecurityHeader()
        {
            DateTime now = DateTime.UtcNow;
            return new XElement(O + "Security", new XAttribute(S + "mustUnderstand", "1"),
                new XElement(U + "Timestamp", new XAttribute(U + "Id", "_0"),
                    new XElement(U + "Created", Time(now)), new XElement(U + "Expires", Time(now.AddMinutes(5)))));
        }

        private static XDocument Envelope(string action, string relatesTo, XElement body)
        {
            return new XDocument(new XElement(S + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "a", A),
                new XAttribute(XNamespace.Xmlns + "o", O), new XAttribute(XNamespace.Xmlns + "u", U),
                new XElement(S + "Header",
                    new XElement(A + "Action", new XAttribute(S + "mustUnderstand", "1"), action),
                    new XElement(A + "RelatesTo", relatesTo),
                    SecurityHeader()),
                new XElement(S + "Body", body)));
        }

        private static XDocument Fault(string relatesTo, string reason)
        {
            return Envelope("http://www.w3.org/2005/08/addressing/soap/fault", relatesTo,
                new XElement(S + "Fault",
                    new XElement(S + "Code", new XElement(S + "Value", "s:Sender")),
                    new XElement(S + "Reason", new XElement(S + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), reason))));
        }

        private static async Task Reply(HttpContext context, XDocument reply, int status)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(reply.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/soap+xml; charset=utf-8";
            context.Response.ContentLength = bytes.Length;
            await context.Response.Body.WriteAsync(bytes);
        }
    }
}
