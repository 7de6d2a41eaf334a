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
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="FiscalYearClient"/>. </summary>
    internal class FiscalYearRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of FiscalYearRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public FiscalYearRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        internal HttpMessage CreateListByDateRangeRequest(DateTimeOffset? st, DateTimeOffset? en, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fiscalyears", false);
            if (st != null)
            {
                uri.AppendQuery("st", st.Value, "O", true);
            }
            if (en != null)
            {
                uri.AppendQuery("en", en.Value, "O", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Return all fiscal years matching the specified query parameters. </summary>
        /// <param name="st"> [Optional] Return all fiscal years with dates on or after this date. If no end date is specified, the maximum end date is December 31 of the current year plus five years. </param>
        /// <param name="en"> [Optional] Return all fiscal years with dates on or before this date. If no end date is specified, end date defaults to December 31 of the current year. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<FiscalYear>>> ListByDateRangeAsync(DateTimeOffset? st = null, DateTimeOffset? en = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByDateRangeRequest(st, en, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<FiscalYear> value = new List<FiscalYear>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(FiscalYear.DeserializeFiscalYear(item));
                        }
                        return Response.FromValue<IReadOnlyList<FiscalYear>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Return all fiscal years matching the specified query parameters. </summary>
        /// <param name="st"> [Optional] Return all fiscal years with dates on or after this date. If no end date is specified, the maximum end date is December 31 of the current year plus five years. </param>
        /// <param name="en"> [Optional] Return all fiscal years with dates on or before this date. If no end date is specified, end date defaults to December 31 of the current year. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<FiscalYear>> ListByDateRange(DateTimeOffset? st = null, DateTimeOffset? en = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByDateRangeRequest(st, en, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<FiscalYear> value = new List<FiscalYear>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(FiscalYear.DeserializeFiscalYear(item));
                        }
                        return Response.FromValue<IReadOnlyList<FiscalYear>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByDateRequest(DateTimeOffset? date, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fiscalyears/bydate", false);
            if (date != null)
            {
                uri.AppendQuery("d", date.Value, "O", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Return the fiscal year corresponding to the date specified by d, or the current date if no date specified. </summary>
        /// <param name="date"> [Optional] The date used to determine the unique fiscal year to fetch. Defaults to the current date when not specified. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<FiscalYear>> GetByDateAsync(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByDateRequest(date, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Return the fiscal year corresponding to the date specified by d, or the current date if no date specified. </summary>
        /// <param name="date"> [Optional] The date used to determine the unique fiscal year to fetch. Defaults to the current date when not specified. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<FiscalYear> GetByDate(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByDateRequest(date, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateCurrentRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fiscalyears/current", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Return the current fiscal year, which is the fiscal year corresponding to the current date. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<FiscalYear>> CurrentAsync(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateCurrentRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Return the current fiscal year, which is the fiscal year corresponding to the current date. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<FiscalYear> Current(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateCurrentRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByIdRequest(int fiscalYearId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fiscalyears/", false);
            uri.AppendPath(fiscalYearId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Returns the fiscal year with the specified id. </summary>
        /// <param name="fiscalYearId"> The id of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<FiscalYear>> GetByIdAsync(int fiscalYearId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByIdRequest(fiscalYearId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Returns the fiscal year with the specified id. </summary>
        /// <param name="fiscalYearId"> The id of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<FiscalYear> GetById(int fiscalYearId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByIdRequest(fiscalYearId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByYearRequest(int year, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/fiscalyears/year/", false);
            uri.AppendPath(year, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Returns the fiscal year with the specified year number. </summary>
        /// <param name="year"> The year number (4-digit integer) of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<FiscalYear>> GetByYearAsync(int year, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByYearRequest(year, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Returns the fiscal year with the specified year number. </summary>
        /// <param name="year"> The year number (4-digit integer) of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<FiscalYear> GetByYear(int year, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByYearRequest(year, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(FiscalYear.DeserializeFiscalYear(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((FiscalYear)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
