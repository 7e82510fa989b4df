using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Ralnevex.Network
{
    /// <summary>
    /// Client for one SOAP 1.1 service (.asmx). Request posts the operation to Url with one element
    /// per property of the argument object, named and ordered as the properties are declared, so
    /// the property names are the operation's parameter names. The answer is the text of
    /// &lt;operationResult&gt;. A server that refuses the call (SOAP Fault) or a network failure comes
    /// back in ServiceResult.Error; the service's own errors are result texts starting with "ERRO:"
    /// (or "erro:deslogar:" for an unknown session), which ResultOrError turns into errors.
    /// </summary>
    public abstract class SoapService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly HttpClient client = new HttpClient() { Timeout = TimeSpan.FromSeconds(150) };

        public abstract string Url { get; }

        public abstract string Namespace { get; }

        public virtual NetworkCredential Credential { get; set; }

        public virtual string SessionId { get; set; }

        /// <summary>
        /// Root of the backend's site; it ends with '/'.
        /// </summary>
        protected string BaseDomain => AppStyle.AppUrl;

        protected async Task<ServiceResult<string>> Request(string method, object args)
        {
            var result = new ServiceResult<string>();
            try
            {
                XNamespace ns = Namespace;
                var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                    new XElement(Soap + "Body",
                        new XElement(ns + method, Arguments(ns, args))));

                using (var request = new HttpRequestMessage(HttpMethod.Post, BackendUrl.Apply(Url)))
                {
                    request.Content = new StringContent(envelope.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml");
                    request.Headers.Add("SOAPAction", "\"" + Namespace + method + "\"");
                    if (!string.IsNullOrEmpty(SessionId))
                        request.Headers.Add("SessionId", SessionId);
                    var credential = Credential;
                    if (credential != null)
                        request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                            Convert.ToBase64String(Encoding.UTF8.GetBytes(credential.UserName + ":" + credential.Password)));

                    using (var response = await client.SendAsync(request))
                    {
                        var text = await response.Content.ReadAsStringAsync();
                        XDocument answer = null;
                        try
                        {
                            answer = XDocument.Parse(text);
                        }
                        catch (System.Xml.XmlException)
                        {
                        }

                        var fault = answer?.Descendants().FirstOrDefault(e => e.Name.LocalName == "faultstring");
                        if (fault != null)
                            result.Error = new Exception(fault.Value);
                        else if (!response.IsSuccessStatusCode || answer == null)
                            result.Error = new Exception(string.IsNullOrWhiteSpace(text) ? response.ReasonPhrase : text.Trim());
                        else
                            result.Data = answer.Descendants().FirstOrDefault(e => e.Name.LocalName == method + "Result")?.Value ?? "";
                    }
                }
            }
            catch (Exception error)
            {
                result.Error = error;
            }
            return result;
        }

        /// <summary>
        /// Passes on an error; a result text starting with "ERRO:" or "erro:deslogar:" becomes an
        /// error whose message is that whole text.
        /// </summary>
        protected ServiceResult<string> ResultOrError(ServiceResult<string> result)
        {
            if (result.Success && result.Data != null && result.Data.StartsWith("erro:", StringComparison.OrdinalIgnoreCase))
            {
                return new ServiceResult<string> { Error = new Exception(result.Data) };
            }
            return result;
        }

        /// <summary>
        /// As ResultOrError, then the text is converted (e.g. int.Parse); a failed conversion is an
        /// error.
        /// </summary>
        protected ServiceResult<T> ResultOrError<T>(ServiceResult<string> result, Func<string, T> converter)
        {
            var text = ResultOrError(result);
            var converted = new ServiceResult<T> { Error = text.Error };
            if (text.Success)
            {
                try
                {
                    converted.Data = converter(text.Data);
                }
                catch (Exception error)
                {
                    converted.Error = error;
                }
            }
            return converted;
        }

        private static XElement[] Arguments(XNamespace ns, object args)
        {
            if (args == null)
                return new XElement[0];
            return args.GetType().GetProperties()
                .OrderBy(p => p.MetadataToken)
                .Select(p => Value(ns + p.Name, p.GetValue(args)))
                .ToArray();
        }

        /// <summary>
        /// Numbers in the invariant culture, bool as true/false, dates as yyyy-MM-ddTHH:mm:ss, byte[]
        /// as base64, a list as one child per item (&lt;int&gt;1&lt;/int&gt;…), null as an empty element.
        /// </summary>
        private static XElement Value(XName name, object value)
        {
            switch (value)
            {
                case null:
                    return new XElement(name);
                case string s:
                    return new XElement(name, s);
                case bool b:
                    return new XElement(name, b ? "true" : "false");
                case DateTime d:
                    return new XElement(name, d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                case byte[] bytes:
                    return new XElement(name, Convert.ToBase64String(bytes));
                case Enum e:
                    return new XElement(name, Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture));
                case IFormattable f:
                    return new XElement(name, f.ToString(null, CultureInfo.InvariantCulture));
                case IEnumerable list:
                    return new XElement(name, list.Cast<object>()
                        .Select(item => Value(name.Namespace + ItemName(item), item)));
                default:
                    return new XElement(name, value.ToString());
            }
        }

        private static string ItemName(object item)
        {
            switch (item)
            {
                case int _:
                    return "int";
                case long _:
                    return "long";
                case bool _:
                    return "boolean";
                case decimal _:
                    return "decimal";
                case double _:
                    return "double";
                default:
                    return "string";
            }
        }
    }
}
