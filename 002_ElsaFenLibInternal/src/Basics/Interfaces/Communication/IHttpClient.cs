namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Interface for a http client providing members for usage of webdownloads.
    /// </summary>
    public interface IHttpClient : IDisposable
    {
        /// <summary>
        /// Gets or sets the base address.
        /// </summary>
        /// <value>
        /// The base address.
        /// </value>
        Uri BaseAddress { get; set; }

        /// <summary>
        /// Gets the default request headers.
        /// </summary>
        /// <value>
        /// The default request headers.
        /// </value>
        HttpRequestHeaders DefaultRequestHeaders { get; }

        /// <summary>
        /// Gets or sets the timeout.
        /// </summary>
        /// <value>
        /// The timeout.
        /// </value>
        TimeSpan Timeout { get; set; }

        /// <summary>
        /// Send a GET request to the specified Uri as an asynchronous operation.
        /// </summary>
        /// <param name="requestUri">The uri of the request.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation containing the request message.</returns>
        Task<HttpResponseMessage> GetAsync(string requestUri, CancellationToken cancellationToken);

        /// <summary>
        ///  Send a GET request to the specified Uri as an asynchronous operation containing the GET request message.
        /// </summary>
        /// <param name="requestUri">The uri of the request.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation containing the request message.</returns>
        Task<bool?> GetResultStateAsync(string requestUri, CancellationToken cancellationToken);

        /// <summary>
        /// Send a GET request to the specified Uri as an asynchronous operation containing the string of the GET request message content.
        /// </summary>
        /// <param name="requestUri">The uri of the request.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation containing the string of the request message content.</returns>
        Task<string> GetStringContentAsync(string requestUri, CancellationToken cancellationToken);

        /// <summary>
        /// Send a GET request to the specified Uri as an asynchronous operation.
        /// </summary>
        /// <param name="requestUri">The uri of the request.</param>
        /// <returns>A task that represents the asynchronous operation containing the request message.</returns>
        Task<HttpResponseMessage> GetAsync(string requestUri);

        /// <summary>
        /// Send a POST request to the specified Uri as an asynchronous operation.
        /// </summary>
        /// <param name="requestUri">The uri of the request.</param>
        /// <param name="content">The content of the request.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation containing the request message.</returns>
        Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content, CancellationToken cancellationToken);
        
        /// <summary>
        /// Send an HTTP request as an asynchronous operation.
        /// </summary>
        /// <param name="request">The request to send.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation containing the request message.</returns>
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken);
    }
}
