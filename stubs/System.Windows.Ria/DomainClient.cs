// Stand-in for the client side of the client/server data framework: the domain clients, which
// carry queries and change sets to a domain service, here over HTTP to DataService.axd.
namespace System.Windows.Ria.Data
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Web.Ria.Data;

    public abstract class DomainClient
    {
        protected internal abstract IList<Dictionary<string, object>> Query(string queryName, IDictionary<string, object> parameters);

        protected internal abstract IList<Dictionary<string, object>> Submit(IList<Dictionary<string, object>> changeSet);
    }

    public sealed class HttpDomainClient : DomainClient
    {
        private readonly Uri serviceUri;

        /// <summary>
        /// A relative <paramref name="serviceUri"/> is resolved against the application's address,
        /// the setting ApplicationBaseAddress, as a browser resolves it against the page.
        /// </summary>
        public HttpDomainClient(Uri serviceUri)
        {
            this.serviceUri = serviceUri.IsAbsoluteUri ? serviceUri : new Uri(new Uri(ConfigurationManager.AppSettings["ApplicationBaseAddress"]), serviceUri);
        }

        protected internal override IList<Dictionary<string, object>> Query(string queryName, IDictionary<string, object> parameters)
        {
            string query = parameters == null ? "" : "?" + string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
            return Send(client => client.DownloadString(new Uri(this.serviceUri, queryName + query)));
        }

        protected internal override IList<Dictionary<string, object>> Submit(IList<Dictionary<string, object>> changeSet)
        {
            return Send(client => client.UploadString(new Uri(this.serviceUri, "SubmitChanges"), DataMembers.ToJson(changeSet)));
        }

        private static IList<Dictionary<string, object>> Send(Func<WebClient, string> request)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    return DataMembers.FromJson<List<Dictionary<string, object>>>(request(client));
                }
                catch (WebException exception) when (exception.Response != null)
                {
                    throw new InvalidOperationException(new StreamReader(exception.Response.GetResponseStream()).ReadToEnd(), exception);
                }
            }
        }
    }
}
