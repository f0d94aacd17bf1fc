using System.Net.Http;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using System.Threading;
using System.Threading.Tasks;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// HTTP client of the device's web pages with the two questions the firmware update asks: the
    /// text of a page, and whether a page is there at all.
    /// </summary>
    public class HttpClientWrapper : HttpClient, IHttpClient
    {
        public HttpClientWrapper(HttpMessageHandler handler, bool disposeHandler)
            : base(handler, disposeHandler)
        {
        }

        /// <summary>
        /// The page's text; a reply that is not a success throws HttpRequestException.
        /// </summary>
        public async Task<string> GetStringContentAsync(string requestUri, CancellationToken cancellationToken)
        {
            using (var response = await GetAsync(requestUri, cancellationToken).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// True when the page answers with a success status.
        /// </summary>
        public async Task<bool?> GetResultStateAsync(string requestUri, CancellationToken cancellationToken)
        {
            using (var response = await GetAsync(requestUri, cancellationToken).ConfigureAwait(false))
            {
                return response.IsSuccessStatusCode;
            }
        }
    }
}
