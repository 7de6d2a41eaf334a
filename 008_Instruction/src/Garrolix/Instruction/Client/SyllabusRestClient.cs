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
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="SyllabusClient"/>. </summary>
    internal class SyllabusRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of SyllabusRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public SyllabusRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("https://api.service.example/instruction");
        }

        internal HttpMessage CreateGetRequest(int courseID, string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/", false);
            uri.AppendPath(courseID, true);
            uri.AppendPath("/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the metadata about a syllabus on a course in a term. The syllabus is a representation of the current file.
        /// Request parameters:
        /// - courseID: The unique identifier of the course to return a syllabus for.
        /// - termCode: The unique identifier of the term when it was offered.
        /// </summary>
        /// <param name="courseID">The unique Course identifier to pull the Syllabus for.</param>
        /// <param name="termCode">The unique Term identifier to pull the Syllabus for.</param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<Syllabus>> GetAsync(int courseID, string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(courseID, termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(Syllabus.DeserializeSyllabus(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((Syllabus)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets the metadata about a syllabus on a course in a term. The syllabus is a representation of the current file.
        /// Request parameters:
        /// - courseID: The unique identifier of the course to return a syllabus for.
        /// - termCode: The unique identifier of the term when it was offered.
        /// </summary>
        /// <param name="courseID">The unique Course identifier to pull the Syllabus for.</param>
        /// <param name="termCode">The unique Term identifier to pull the Syllabus for.</param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<Syllabus> Get(int courseID, string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(courseID, termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(Syllabus.DeserializeSyllabus(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((Syllabus)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateAddNewRequest(int courseID, string termCode, string apiVersion, SyllabusCreate body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/", false);
            uri.AppendPath(courseID, true);
            uri.AppendPath("/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary>
        /// Attaches a new file to a syllabus for a course in a term. Returns the syllabus metadata with file download url and course info.
        /// Request parameters:
        /// - courseID (&lt;string&gt; - 36 characters) - Required - uuid formatted string representing a courseID for an offered course.
        /// - termCode (&lt;string&gt;) - Required - The uui/string term identifier that the course applies to.
        /// - body (file to upload) - Required - multipart file. This will be a single file upload, not multiple at once.
        /// </summary>
        /// <param name="courseID"> The uuid courseID of the course offering to attach the resource/file to. </param>
        /// <param name="termCode"> The term code for the term that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The syllabus create. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<SyllabusFileAndCourse>> AddNewAsync(int courseID, string termCode, string apiVersion = null, SyllabusCreate body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateAddNewRequest(courseID, termCode, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Attaches a new file to a syllabus for a course in a term. Returns the syllabus metadata with file download url and course info.
        /// Request parameters:
        /// - courseID (&lt;string&gt; - 36 characters) - Required - uuid formatted string representing a courseID for an offered course.
        /// - termCode (&lt;string&gt;) - Required - The uui/string term identifier that the course applies to.
        /// - body (file to upload) - Required - multipart file. This will be a single file upload, not multiple at once.
        /// </summary>
        /// <param name="courseID"> The uuid courseID of the course offering to attach the resource/file to. </param>
        /// <param name="termCode"> The term code for the term that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The syllabus create. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<SyllabusFileAndCourse> AddNew(int courseID, string termCode, string apiVersion = null, SyllabusCreate body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateAddNewRequest(courseID, termCode, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetFileAndCourseRequest(int courseID, string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/", false);
            uri.AppendPath(courseID, true);
            uri.AppendPath("/", false);
            uri.AppendPath(termCode, true);
            uri.AppendPath("/fileandcourse", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets a syllabus file for a course offering in a term.
        /// Request parameters:
        /// - termCode (&lt;string&gt;) - Required - The term code (or string version of the Term ID) that the course applies to.
        /// - courseID (&lt;string&gt; - 36 characters) - Required - String version of the course Id (formatted as UUID).
        /// </summary>
        /// <param name="courseID"> The unique courseID of the course offering to get the syllabus for. </param>
        /// <param name="termCode"> The term code that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<SyllabusFileAndCourse>> GetFileAndCourseAsync(int courseID, string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFileAndCourseRequest(courseID, termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SyllabusFileAndCourse)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets a syllabus file for a course offering in a term.
        /// Request parameters:
        /// - termCode (&lt;string&gt;) - Required - The term code (or string version of the Term ID) that the course applies to.
        /// - courseID (&lt;string&gt; - 36 characters) - Required - String version of the course Id (formatted as UUID).
        /// </summary>
        /// <param name="courseID"> The unique courseID of the course offering to get the syllabus for. </param>
        /// <param name="termCode"> The term code that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<SyllabusFileAndCourse> GetFileAndCourse(int courseID, string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFileAndCourseRequest(courseID, termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SyllabusFileAndCourse)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByCourseFileAndCourseRequest(int courseID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/", false);
            uri.AppendPath(courseID, true);
            uri.AppendPath("/fileandcourse", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Lists all syllabi on a given course, grouped by term, showing all related syllabus metadata. This is useful to multi-term syllabus history on a course offering.
        /// Request parameters:
        /// - courseID (&lt;string&gt; - 36 characters) - Required - uuid formatted string representing a courseID for an offered course.
        /// </summary>
        /// <param name="courseID"> The unique courseID of the course offering to attach the resource/file to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<SyllabusFileAndCourse>>> ListByCourseFileAndCourseAsync(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByCourseFileAndCourseRequest(courseID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Lists all syllabi on a given course, grouped by term, showing all related syllabus metadata. This is useful to multi-term syllabus history on a course offering.
        /// Request parameters:
        /// - courseID (&lt;string&gt; - 36 characters) - Required - uuid formatted string representing a courseID for an offered course.
        /// </summary>
        /// <param name="courseID"> The unique courseID of the course offering to attach the resource/file to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<SyllabusFileAndCourse>> ListByCourseFileAndCourse(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByCourseFileAndCourseRequest(courseID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListRecentQuantityRequest(int quantity, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/recent/", false);
            uri.AppendPath(quantity, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Lists a quantity of recent syllabi based on the latest version of a syllabus for a course in a given term. Ordered from recent to oldest.
        /// Request parameters:
        /// - quantity (int) - Required - Must be between 1 and 100 - The number of recent syllabi to return data for. To get all recent syllabi - use "90".
        /// </summary>
        /// <param name="quantity"> The quantity of recent syllabi to return. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<SyllabusFileAndCourse>>> ListRecentQuantityAsync(int quantity, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListRecentQuantityRequest(quantity, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Lists a quantity of recent syllabi based on the latest version of a syllabus for a course in a given term. Ordered from recent to oldest.
        /// Request parameters:
        /// - quantity (int) - Required - Must be between 1 and 100 - The number of recent syllabi to return data for. To get all recent syllabi - use "90".
        /// </summary>
        /// <param name="quantity"> The quantity of recent syllabi to return. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<SyllabusFileAndCourse>> ListRecentQuantity(int quantity, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListRecentQuantityRequest(quantity, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListPresentToPastTermRequest(string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/term/", false);
            uri.AppendPath(termCode, true);
            uri.AppendPath("/past", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Lists all syllabus version metadata for a course in a term.
        /// Request parameters:
        /// - courseID (&lt;string&gt; - 36 characters) - Required - uuid formatted string representing a courseID for an offered course.
        /// - termCode (&lt;string&gt;) - Required - The uui/string term identifier that the course applies to.
        /// </summary>
        /// <param name="termCode"> The term code for the term that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<SyllabusFileAndCourse>>> ListPresentToPastTermAsync(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListPresentToPastTermRequest(termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Lists all syllabus version metadata for a course in a term.
        /// Request parameters:
        /// - courseID (&lt;string&gt; - 36 characters) - Required - uuid formatted string representing a courseID for an offered course.
        /// - termCode (&lt;string&gt;) - Required - The uui/string term identifier that the course applies to.
        /// </summary>
        /// <param name="termCode"> The term code for the term that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<SyllabusFileAndCourse>> ListPresentToPastTerm(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListPresentToPastTermRequest(termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByTermRequest(string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/syllabus/term/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Lists all recently updated syllabi in a given term. Ordered by most recent syllabus update.
        /// Request parameters:
        /// - termCode (&lt;string&gt;) - Required - The uui/string term identifier that the course applies to.
        /// </summary>
        /// <param name="termCode"> The term code for the term that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<SyllabusFileAndCourse>>> ListByTermAsync(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByTermRequest(termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Lists all recently updated syllabi in a given term. Ordered by most recent syllabus update.
        /// Request parameters:
        /// - termCode (&lt;string&gt;) - Required - The uui/string term identifier that the course applies to.
        /// </summary>
        /// <param name="termCode"> The term code for the term that the course applies to. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<SyllabusFileAndCourse>> ListByTerm(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByTermRequest(termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SyllabusFileAndCourse> value = new List<SyllabusFileAndCourse>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SyllabusFileAndCourse.DeserializeSyllabusFileAndCourse(item));
                        }
                        return Response.FromValue<IReadOnlyList<SyllabusFileAndCourse>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
