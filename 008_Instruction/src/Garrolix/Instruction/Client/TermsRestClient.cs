#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Instruction.Client
{
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="TermsClient"/>. </summary>
    internal class TermsRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of TermsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public TermsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("https://api.instruction.example/instruction");
        }

        internal HttpMessage CreateGetTwoYearsRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/terms", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets the terms spanning two years. </summary>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<InstructionTerm>>> GetTwoYearsAsync(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetTwoYearsRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<InstructionTerm> value = new List<InstructionTerm>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(InstructionTerm.DeserializeInstructionTerm(item));
                        }
                        return Response.FromValue<IReadOnlyList<InstructionTerm>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets the terms spanning two years. </summary>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<InstructionTerm>> GetTwoYears(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetTwoYearsRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<InstructionTerm> value = new List<InstructionTerm>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(InstructionTerm.DeserializeInstructionTerm(item));
                        }
                        return Response.FromValue<IReadOnlyList<InstructionTerm>>(value, message.Response);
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
            uri.AppendPath("/terms/date", false);
            if (date != null)
            {
                uri.AppendQuery("date", date.Value, "O", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets a term by calendar date. </summary>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<InstructionTerm>> GetByDateAsync(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByDateRequest(date, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets a term by calendar date. </summary>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<InstructionTerm> GetByDate(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByDateRequest(date, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByDateRangeRequest(DateTimeOffset? start, DateTimeOffset? end, DateTimeOffset? date, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/terms/range", false);
            if (start != null)
            {
                uri.AppendQuery("start", start.Value, "O", true);
            }
            if (end != null)
            {
                uri.AppendQuery("end", end.Value, "O", true);
            }
            if (date != null)
            {
                uri.AppendQuery("date", date.Value, "O", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets the terms in between a start and end date. </summary>
        /// <param name="start"> ISO 8601 upadated for CLink. </param>
        /// <param name="end"> ISO 8601 upadated for CLink. </param>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<InstructionTerm>>> GetByDateRangeAsync(DateTimeOffset? start = null, DateTimeOffset? end = null, DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByDateRangeRequest(start, end, date, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<InstructionTerm> value = new List<InstructionTerm>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(InstructionTerm.DeserializeInstructionTerm(item));
                        }
                        return Response.FromValue<IReadOnlyList<InstructionTerm>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets the terms in between a start and end date. </summary>
        /// <param name="start"> ISO 8601 upadated for CLink. </param>
        /// <param name="end"> ISO 8601 upadated for CLink. </param>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<InstructionTerm>> GetByDateRange(DateTimeOffset? start = null, DateTimeOffset? end = null, DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByDateRangeRequest(start, end, date, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<InstructionTerm> value = new List<InstructionTerm>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(InstructionTerm.DeserializeInstructionTerm(item));
                        }
                        return Response.FromValue<IReadOnlyList<InstructionTerm>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByTermCodeRequest(string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/terms/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets a term by code. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<InstructionTerm>> GetByTermCodeAsync(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByTermCodeRequest(termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets a term by code. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<InstructionTerm> GetByTermCode(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByTermCodeRequest(termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetPreviousOrNextRequest(string termCode, string direction, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/terms/", false);
            uri.AppendPath(termCode, true);
            uri.AppendPath("/", false);
            uri.AppendPath(direction, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets the previous or next term. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="direction"> Which term to fetch. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<InstructionTerm>> GetPreviousOrNextAsync(string termCode, string direction, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetPreviousOrNextRequest(termCode, direction, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets the previous or next term. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="direction"> Which term to fetch. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<InstructionTerm> GetPreviousOrNext(string termCode, string direction, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetPreviousOrNextRequest(termCode, direction, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetBySemesterRequest(string semester, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/terms/semester/", false);
            uri.AppendPath(semester, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets term based on semester name. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<InstructionTerm>> GetBySemesterAsync(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetBySemesterRequest(semester, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets term based on semester name. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<InstructionTerm> GetBySemester(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetBySemesterRequest(semester, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(InstructionTerm.DeserializeInstructionTerm(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InstructionTerm)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetSemesterRequest(string semester, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/terms/semester/", false);
            uri.AppendPath(semester, true);
            uri.AppendPath("/id", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets term id based on semester and year. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response> GetSemesterAsync(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetSemesterRequest(semester, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets term id based on semester and year. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response GetSemester(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetSemesterRequest(semester, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
