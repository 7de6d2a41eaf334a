#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Garrolix.Accounting.Client;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    /// <summary>
    /// Thin REST layer over one HTTP pipeline: each operation has a Create*Request builder plus a
    /// sync and an async twin that must stay in step on URI, headers and status handling.
    /// </summary>
    internal class FundCodesRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of FundCodesRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> server parameter. </param>
        public FundCodesRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // With no endpoint every path is appended under "/accounting"; a relative Uri like
            // this throws in the Uri constructor, so callers are expected to pass an absolute
            // endpoint.
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        /// <summary>
        /// Builds the GET for the current fund code list; the caller owns the returned message and
        /// must dispose it.
        /// </summary>
        internal HttpMessage CreateListCurrentRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // The literal segment is appended without escaping, so it must stay a fixed, already
            // valid path.
            uri.AppendPath("/fundcodes", false);
            request.Uri = uri;
            // A null api-version omits the header entirely rather than sending an empty value,
            // letting the service pick its default.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        ///  Get a list of current fund codes
        /// </summary>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<FundCode>>> ListCurrentAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListCurrentRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 is treated as success; any other status, including 404, surfaces as
            // RequestFailedException carrying the raw response.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        // The document is disposed before returning, so every FundCode must be
                        // fully materialized from it inside the using block.
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using (document)
                        {
                            List<FundCode> array = new List<FundCode>();
                            // EnumerateArray throws InvalidOperationException if the body root is
                            // not a JSON array; an empty array yields an empty list, not null.
                            foreach (var item in document.RootElement.EnumerateArray())
                            {
                                array.Add(FundCode.DeserializeFundCode(item));
                            }
                            // The cast exposes the list as read-only to callers without copying
                            // it.
                            return Response.FromValue((IReadOnlyList<FundCode>)array, message.Response);
                        }
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        ///  Get a list of current fund codes
        /// </summary>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<FundCode>> ListCurrent(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListCurrentRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream, default);
                        using (document)
                        {
                            List<FundCode> array = new List<FundCode>();
                            foreach (var item in document.RootElement.EnumerateArray())
                            {
                                array.Add(FundCode.DeserializeFundCode(item));
                            }
                            return Response.FromValue((IReadOnlyList<FundCode>)array, message.Response);
                        }
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET {endpoint}/fundcodes/fy{fiscalYear}; the year is appended directly after "fy"
        /// with no separator, e.g. 2024 gives /fundcodes/fy2024.
        /// </summary>
        internal HttpMessage CreateListByYearRequest(int fiscalYear, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fundcodes/fy", false);
            // The int overload escapes its text form, so negative or zero years pass through
            // unchanged as path text and are judged by the service.
            uri.AppendPath(fiscalYear, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        ///  Get a list of fund codes by year
        /// </summary>
        /// <param name="fiscalYear"> The fiscal year. </param>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<FundCode>>> ListByYearAsync(int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByYearRequest(fiscalYear, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using (document)
                        {
                            List<FundCode> array = new List<FundCode>();
                            foreach (var item in document.RootElement.EnumerateArray())
                            {
                                array.Add(FundCode.DeserializeFundCode(item));
                            }
                            return Response.FromValue((IReadOnlyList<FundCode>)array, message.Response);
                        }
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        ///  Get a list of fund codes by year
        /// </summary>
        /// <param name="fiscalYear"> The fiscal year. </param>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<FundCode>> ListByYear(int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByYearRequest(fiscalYear, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream, default);
                        using (document)
                        {
                            List<FundCode> array = new List<FundCode>();
                            foreach (var item in document.RootElement.EnumerateArray())
                            {
                                array.Add(FundCode.DeserializeFundCode(item));
                            }
                            return Response.FromValue((IReadOnlyList<FundCode>)array, message.Response);
                        }
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// The trailing slash in the literal separates the escaped fund code, e.g. "0123" gives
        /// /fundcodes/0123.
        /// </summary>
        internal HttpMessage CreateGetRequest(string fundCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fundcodes/", false);
            // Escaping keeps characters like '/' or '?' in a fund code from altering the path or
            // query; an empty string yields a request to the list path.
            uri.AppendPath(fundCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        ///  Get fund code information by *FUNDCODE*
        /// </summary>
        /// <param name="fundCode"> A string that contains a fund code. </param>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public async Task<Response<FundCode>> GetAsync(string fundCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Checked before the message is built so a null never reaches the URI builder.
            if (fundCode == null)
            {
                throw new ArgumentNullException(nameof(fundCode));
            }

            using var message = CreateGetRequest(fundCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using (document)
                        {
                            // A JSON null body deserializes to a null FundCode while still
                            // reporting status 200.
                            return Response.FromValue(FundCode.DeserializeFundCode(document.RootElement), message.Response);
                        }
                    }
                // Unlike the list calls, a missing fund code is not an error here: 404 returns a
                // response whose value is null, so callers must null-check Value.
                case 404:
                    return Response.FromValue((FundCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        ///  Get fund code information by *FUNDCODE*
        /// </summary>
        /// <param name="fundCode"> A string that contains a fund code. </param>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public Response<FundCode> Get(string fundCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (fundCode == null)
            {
                throw new ArgumentNullException(nameof(fundCode));
            }

            using var message = CreateGetRequest(fundCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream, default);
                        using (document)
                        {
                            return Response.FromValue(FundCode.DeserializeFundCode(document.RootElement), message.Response);
                        }
                    }
                case 404:
                    return Response.FromValue((FundCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Path order matters: fy, escaped year, a literal "/", then the escaped fund code, e.g.
        /// fund "0004" in 2023 gives /fundcodes/fy2023/0004.
        /// </summary>
        internal HttpMessage CreateGetByYearRequest(string fundCode, int fiscalYear, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fundcodes/fy", false);
            uri.AppendPath(fiscalYear, true);
            uri.AppendPath("/", false);
            uri.AppendPath(fundCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        ///  Get fund code information by *FUNDCODE* and *FIS*
        /// </summary>
        /// <param name="fundCode"> A string that contains a valid fund code. </param>
        /// <param name="fiscalYear"> The fiscal year. </param>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public async Task<Response<FundCode>> GetByYearAsync(string fundCode, int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (fundCode == null)
            {
                throw new ArgumentNullException(nameof(fundCode));
            }

            using var message = CreateGetByYearRequest(fundCode, fiscalYear, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using (document)
                        {
                            return Response.FromValue(FundCode.DeserializeFundCode(document.RootElement), message.Response);
                        }
                    }
                // Same 404-as-null rule as Get, so an unknown year and an unknown fund code are
                // indistinguishable to the caller.
                case 404:
                    return Response.FromValue((FundCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        ///  Get fund code information by *FUNDCODE* and *FIS*
        /// </summary>
        /// <param name="fundCode"> A string that contains a valid fund code. </param>
        /// <param name="fiscalYear"> The fiscal year. </param>
        /// <param name="apiVersion"> api-version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public Response<FundCode> GetByYear(string fundCode, int fiscalYear, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (fundCode == null)
            {
                throw new ArgumentNullException(nameof(fundCode));
            }

            using var message = CreateGetByYearRequest(fundCode, fiscalYear, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream, default);
                        using (document)
                        {
                            return Response.FromValue(FundCode.DeserializeFundCode(document.RootElement), message.Response);
                        }
                    }
                case 404:
                    return Response.FromValue((FundCode)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
