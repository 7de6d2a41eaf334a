#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="AccountsClient"/>. </summary>
    internal class AccountsRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of AccountsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public AccountsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        internal HttpMessage CreateListActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets the full active account catalog, ordered by account number. Response is cached server-side (5-minute TTL) and ETag-tagged for client-side caching. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<SFSAccountCode>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets the full active account catalog, ordered by account number. Response is cached server-side (5-minute TTL) and ETag-tagged for client-side caching. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<SFSAccountCode>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateSearchActiveRequest(string q, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts/search", false);
            if (q != null)
            {
                uri.AppendQuery("q", q, true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Case-insensitive substring search against active-account number and admin name with AND-token matching and ranked output. Returns up to 25 results. For FY-specific lookup use /accounts/fy/{fiscalYear}/search. </summary>
        /// <param name="q"> Case-insensitive substring matched against account number and admin name. Whitespace-separated tokens are AND&apos;d together. Required and must contain at least one non-whitespace character. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<SFSAccountCode>>> SearchActiveAsync(string q = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateSearchActiveRequest(q, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Case-insensitive substring search against active-account number and admin name with AND-token matching and ranked output. Returns up to 25 results. For FY-specific lookup use /accounts/fy/{fiscalYear}/search. </summary>
        /// <param name="q"> Case-insensitive substring matched against account number and admin name. Whitespace-separated tokens are AND&apos;d together. Required and must contain at least one non-whitespace character. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<SFSAccountCode>> SearchActive(string q = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateSearchActiveRequest(q, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByFiscalYearRequest(int fiscalYear, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts/fy/", false);
            uri.AppendPath(fiscalYear, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Catalog rows active during the given fiscal year. Includes accounts whose ActiveTo is null or in the future relative to Oct 1 of the fiscal year. </summary>
        /// <param name="fiscalYear"> SFS fiscal year (e.g., 2026 corresponds to 2025-10-01). Bound to the [2019, 2100] range. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<SFSAccountCode>>> ListByFiscalYearAsync(int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByFiscalYearRequest(fiscalYear, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Catalog rows active during the given fiscal year. Includes accounts whose ActiveTo is null or in the future relative to Oct 1 of the fiscal year. </summary>
        /// <param name="fiscalYear"> SFS fiscal year (e.g., 2026 corresponds to 2025-10-01). Bound to the [2019, 2100] range. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<SFSAccountCode>> ListByFiscalYear(int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByFiscalYearRequest(fiscalYear, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateSearchByFiscalYearRequest(int fiscalYear, string q, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts/fy/", false);
            uri.AppendPath(fiscalYear, true);
            uri.AppendPath("/search", false);
            if (q != null)
            {
                uri.AppendQuery("q", q, true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Same AND-token search as /accounts/search but limited to catalog rows active in the supplied FY. Rows whose ActiveTo has passed before Oct 1 of the FY are filtered out. Returns up to 25 results with rank DESC, Account ASC. </summary>
        /// <param name="fiscalYear"> SFS fiscal year (e.g., 2026 corresponds to 2025-10-01). Bound to the [2019, 2100] range. </param>
        /// <param name="q"> Case-insensitive substring matched against account number and admin name. Whitespace-separated tokens are AND&apos;d together. Required and must contain at least one non-whitespace character. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<SFSAccountCode>>> SearchByFiscalYearAsync(int fiscalYear, string q = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateSearchByFiscalYearRequest(fiscalYear, q, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Same AND-token search as /accounts/search but limited to catalog rows active in the supplied FY. Rows whose ActiveTo has passed before Oct 1 of the FY are filtered out. Returns up to 25 results with rank DESC, Account ASC. </summary>
        /// <param name="fiscalYear"> SFS fiscal year (e.g., 2026 corresponds to 2025-10-01). Bound to the [2019, 2100] range. </param>
        /// <param name="q"> Case-insensitive substring matched against account number and admin name. Whitespace-separated tokens are AND&apos;d together. Required and must contain at least one non-whitespace character. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<SFSAccountCode>> SearchByFiscalYear(int fiscalYear, string q = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateSearchByFiscalYearRequest(fiscalYear, q, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SFSAccountCode> value = new List<SFSAccountCode>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSAccountCode.DeserializeSFSAccountCode(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSAccountCode>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetRequest(string account, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts/", false);
            uri.AppendPath(account, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Get an account by number. </summary>
        /// <param name="account"> SFS account number (4 digits). </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<SFSAccountCode>> GetAsync(string account, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(account, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SFSAccountCode.DeserializeSFSAccountCode(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAccountCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Get an account by number. </summary>
        /// <param name="account"> SFS account number (4 digits). </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<SFSAccountCode> Get(string account, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(account, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SFSAccountCode.DeserializeSFSAccountCode(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAccountCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByFiscalYearRequest(string account, int fiscalYear, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts/fy/", false);
            uri.AppendPath(fiscalYear, true);
            uri.AppendPath("/", false);
            uri.AppendPath(account, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Get an account by number, scoped to a fiscal year. </summary>
        /// <param name="account"> SFS account number (4 digits). </param>
        /// <param name="fiscalYear"> SFS fiscal year (e.g., 2026 corresponds to 2025-10-01). Bound to the [2019, 2100] range. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<SFSAccountCode>> GetByFiscalYearAsync(string account, int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByFiscalYearRequest(account, fiscalYear, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SFSAccountCode.DeserializeSFSAccountCode(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAccountCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Get an account by number, scoped to a fiscal year. </summary>
        /// <param name="account"> SFS account number (4 digits). </param>
        /// <param name="fiscalYear"> SFS fiscal year (e.g., 2026 corresponds to 2025-10-01). Bound to the [2019, 2100] range. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<SFSAccountCode> GetByFiscalYear(string account, int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByFiscalYearRequest(account, fiscalYear, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SFSAccountCode.DeserializeSFSAccountCode(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAccountCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByKeyRequest(long key, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/accounts/key/", false);
            uri.AppendPath(key, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Get an account by its unique key (primary key from the charts index). </summary>
        /// <param name="key"> Primary key from the charts index (Key column, 1-based). </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<SFSAccountCode>> GetByKeyAsync(long key, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByKeyRequest(key, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SFSAccountCode.DeserializeSFSAccountCode(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAccountCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Get an account by its unique key (primary key from the charts index). </summary>
        /// <param name="key"> Primary key from the charts index (Key column, 1-based). </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<SFSAccountCode> GetByKey(long key, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByKeyRequest(key, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SFSAccountCode.DeserializeSFSAccountCode(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAccountCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
