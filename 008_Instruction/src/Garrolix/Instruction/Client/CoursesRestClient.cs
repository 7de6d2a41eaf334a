using Azure.Core;

namespace Garrolix.Instruction.Client
{
    /// <summary>
    /// Builds and sends the requests for the courses endpoints and maps each response status to a
    /// result or an exception. Every operation has an async and a sync form that build the same
    /// request and handle the same status codes, so a change to one form must be made to the other
    /// as well.
    /// </summary>
    internal class CoursesRestClient
    {
        private readonly Azure.Core.Pipeline.HttpPipeline _pipeline;
        private readonly System.Uri _endpoint;

        /// <summary>
        /// Exposed so that callers can wrap operations in diagnostic scopes. This class itself
        /// never reads it.
        /// </summary>
        internal Azure.Core.Pipeline.ClientDiagnostics ClientDiagnostics { get; }

        public CoursesRestClient(Azure.Core.Pipeline.ClientDiagnostics clientDiagnostics, Azure.Core.Pipeline.HttpPipeline pipeline, System.Uri endpoint = null)
        {
            // The diagnostics and pipeline objects are required, and a null for either throws at
            // construction time rather than at the first request.
            ClientDiagnostics = clientDiagnostics ?? throw new System.ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new System.ArgumentNullException(nameof(pipeline));
            // A null endpoint falls back to the fixed base address. Every request path is appended
            // to whichever base is chosen here.
            _endpoint = endpoint ?? new System.Uri("https://api.university.example/instruction");
        }

        /// <summary>
        /// Builds GET /courses/{courseID}. The message is not sent here, and the caller owns it and
        /// must dispose it.
        /// </summary>
        internal Azure.Core.HttpMessage CreateGetRequest(int courseID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/", false);
            // The ID is formatted as decimal digits and escaped. With endpoint .../instruction and
            // courseID 42 the path becomes .../instruction/courses/42. A negative ID keeps its
            // sign, so -5 gives /courses/-5, and nothing here rejects zero or negative IDs.
            uri.AppendPath(courseID, true);
            request.Uri = uri;
            // A null version leaves the header out entirely. An empty string is not null, so it is
            // still sent as an empty header value.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Get a course from the instruction service.
        /// 
        /// Get a course from the instruction service.
        /// </summary>
        /// <param name="courseID"> ID of the course. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<Course>> GetAsync(int courseID, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // Disposing the message at the end of this method also disposes its response. The body
            // must therefore be parsed and deserialized before returning, and the returned
            // Response should only be used for its status and headers after that.
            using var message = CreateGetRequest(courseID, apiVersion);
            // Status is read only after the pipeline has run all of its policies. A transport
            // failure or a cancellation surfaces as an exception from this call and never reaches
            // the switch.
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        // Deserialization happens while the JsonDocument is still alive, because
                        // the document's pooled memory is released when the using block ends.
                        return Azure.Response.FromValue(Course.DeserializeCourse(document.RootElement), message.Response);
                    }
                case 404:
                    // A missing course does not throw. It comes back as a Response whose Value is
                    // null, so callers must check Value before using it. Any status other than 200
                    // or 404 throws below.
                    return Azure.Response.FromValue((Course)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Get a course from the instruction service.
        /// 
        /// Get a course from the instruction service.
        /// </summary>
        /// <param name="courseID"> ID of the course. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<Course> Get(int courseID, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(courseID, apiVersion);
            // Blocking send through the same pipeline policies as the async form. The status
            // switch below must stay in step with GetAsync.
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        return Azure.Response.FromValue(Course.DeserializeCourse(document.RootElement), message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((Course)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds PUT /courses/{courseID} with the course serialized as UTF-8 JSON. The caller owns
        /// and disposes the message.
        /// </summary>
        internal Azure.Core.HttpMessage CreateUpdateExistingRequest(int courseID, string apiVersion, Course body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Put;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/", false);
            uri.AppendPath(courseID, true);
            request.Uri = uri;
            // A null version omits the header. Any non-null value, empty included, is sent
            // unchanged.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            // With a null body the request goes out with no content and no Content-Type header.
            // Both are set only together, so a JSON content type never accompanies an empty body.
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                // Serialization happens when the request is built, so later changes to body do not
                // alter this message.
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary>
        /// Updates an existing course.
        /// 
        /// Updates an existing course.
        ///
        /// * The returned code 204 indicates that the course was updated.
        /// * The code 404 indicates that the course does not exist.
        /// </summary>
        /// <param name="courseID"> The ID of the course to update. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The course content. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response> UpdateExistingAsync(int courseID, string apiVersion = null, Course body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // The body may be null, in which case the PUT is sent without content.
            using var message = CreateUpdateExistingRequest(courseID, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 204 counts as success. Any other status throws, including 200 and the 404 that
            // the summary lists for a missing course. So a missing course here raises
            // RequestFailedException rather than returning empty, unlike the get operations.
            if (message.Response.Status == 204)
            {
                return message.Response;
            }
            throw new Azure.RequestFailedException(message.Response);
        }

        /// <summary>
        /// Updates an existing course.
        /// 
        /// Updates an existing course.
        ///
        /// * The returned code 204 indicates that the course was updated.
        /// * The code 404 indicates that the course does not exist.
        /// </summary>
        /// <param name="courseID"> The ID of the course to update. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The course content. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response UpdateExisting(int courseID, string apiVersion = null, Course body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateExistingRequest(courseID, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            // Only 204 counts as success. Every other status, 404 included, throws
            // RequestFailedException, which is the same rule as the async form.
            if (message.Response.Status == 204)
            {
                return message.Response;
            }
            throw new Azure.RequestFailedException(message.Response);
        }

        /// <summary>
        /// Builds GET /courses/{courseID}/fulldetail. The caller owns and disposes the message.
        /// </summary>
        internal Azure.Core.HttpMessage CreateGetFullDetailRequest(int courseID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/", false);
            uri.AppendPath(courseID, true);
            // The suffix must come after the ID. Course 42 gives /courses/42/fulldetail. Appending
            // it before the ID would ask for a different resource.
            uri.AppendPath("/fulldetail", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Get full details about a course from the instruction service.
        /// 
        /// Get full details about a course from the instruction service.
        /// </summary>
        /// <param name="courseID"> ID of the course. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<CourseFullDetail>> GetFullDetailAsync(int courseID, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFullDetailRequest(courseID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Azure.Response.FromValue(CourseFullDetail.DeserializeCourseFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    // A missing course gives a null Value instead of an exception.
                    return Azure.Response.FromValue((CourseFullDetail)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Get full details about a course from the instruction service.
        /// 
        /// Get full details about a course from the instruction service.
        /// </summary>
        /// <param name="courseID"> ID of the course. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<CourseFullDetail> GetFullDetail(int courseID, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFullDetailRequest(courseID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        return Azure.Response.FromValue(CourseFullDetail.DeserializeCourseFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((CourseFullDetail)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET /courses/{courseID}/numberandtitle. The caller owns and disposes the message.
        /// </summary>
        internal Azure.Core.HttpMessage CreateGetNumberTitleRequest(int courseID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/", false);
            uri.AppendPath(courseID, true);
            // The suffix follows the ID, so course 42 gives /courses/42/numberandtitle.
            uri.AppendPath("/numberandtitle", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Get number and title of a course.
        /// 
        /// Get number and title of course.
        /// </summary>
        /// <param name="courseID"> ID of the course. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<CourseNumberTitle>> GetNumberTitleAsync(int courseID, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetNumberTitleRequest(courseID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Azure.Response.FromValue(CourseNumberTitle.DeserializeCourseNumberTitle(document.RootElement), message.Response);
                    }
                case 404:
                    // A missing course gives a null Value instead of an exception.
                    return Azure.Response.FromValue((CourseNumberTitle)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Get number and title of a course.
        /// 
        /// Get number and title of course.
        /// </summary>
        /// <param name="courseID"> ID of the course. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<CourseNumberTitle> GetNumberTitle(int courseID, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetNumberTitleRequest(courseID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        return Azure.Response.FromValue(CourseNumberTitle.DeserializeCourseNumberTitle(document.RootElement), message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((CourseNumberTitle)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET /courses without an ID or query string, so every course is requested in a
        /// single response.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListAllRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List all of the courses.
        /// 
        /// Get descriptions of courses, including lists of course IDs.
        ///
        /// * The response includes a list of course descriptions.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<Course>>> ListAllAsync(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListAllRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<Course> value = new System.Collections.Generic.List<Course>();
                        // The 200 body must be a JSON array. EnumerateArray throws
                        // InvalidOperationException for any other root kind, so an object or a
                        // null root fails here rather than giving an empty list.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(Course.DeserializeCourse(e));
                        }
                        // The cast exposes the list as read-only to callers, although the
                        // underlying instance is still a List.
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<Course>)value, message.Response);
                    }
                case 404:
                    // A 404 yields a null list, while a 200 with an empty JSON array yields an
                    // empty list. Callers can therefore tell "not found" apart from "no courses",
                    // but they must handle null.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<Course>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List all of the courses.
        /// 
        /// Get descriptions of courses, including lists of course IDs.
        ///
        /// * The response includes a list of course descriptions.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<Course>> ListAll(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListAllRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<Course> value = new System.Collections.Generic.List<Course>();
                        // The 200 body must be a JSON array. Any other root kind makes
                        // EnumerateArray throw, and the elements are added in the order the
                        // service sends them.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(Course.DeserializeCourse(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<Course>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<Course>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds POST /courses. This is the same path as the list request, and only the method
        /// tells the two apart.
        /// </summary>
        internal Azure.Core.HttpMessage CreateCreateNewRequest(string apiVersion, Course body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Post;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            // Create sends Accept because a 201 response is parsed as a Course. The update request
            // does not send it, since only a 204 is accepted there and no body is read.
            request.Headers.Add("Accept", "application/json");
            // A null body sends the POST with no content and no Content-Type header. The service
            // decides how to treat that, and any status other than 201 throws in the callers.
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
        /// Create a new course.
        /// 
        /// Create a new course.
        ///
        /// * The returned code 201 indicates that the course was created.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The course content. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<Course>> CreateNewAsync(string apiVersion = null, Course body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateNewRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                // Only 201 is treated as success. There is no 404 case here, so any other status,
                // including 200, throws RequestFailedException.
                case 201:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Azure.Response.FromValue(Course.DeserializeCourse(document.RootElement), message.Response);
                    }
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Create a new course.
        /// 
        /// Create a new course.
        ///
        /// * The returned code 201 indicates that the course was created.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The course content. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<Course> CreateNew(string apiVersion = null, Course body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateNewRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                // Only 201 returns a value. Every other status throws, the same as the async form.
                case 201:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        return Azure.Response.FromValue(Course.DeserializeCourse(document.RootElement), message.Response);
                    }
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET /courses/fulldetail for every course.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListFullDetailAllRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // This fixed path takes no ID and asks for every course. It is a separate route from
            // the per-course /courses/{id}/fulldetail built elsewhere in this class.
            uri.AppendPath("/courses/fulldetail", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List all courses; includes authors, research topics, etc.
        /// 
        /// Gets full details for courses in the instruction service, including lists of authors, research topics, etc.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<CourseFullDetail>>> ListFullDetailAllAsync(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListFullDetailAllRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<CourseFullDetail> value = new System.Collections.Generic.List<CourseFullDetail>();
                        // The root must be a JSON array, otherwise EnumerateArray throws. The list
                        // keeps the response order.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseFullDetail.DeserializeCourseFullDetail(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)value, message.Response);
                    }
                case 404:
                    // A 404 returns a null list rather than an empty one.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List all courses; includes authors, research topics, etc.
        /// 
        /// Gets full details for courses in the instruction service, including lists of authors, research topics, etc.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<CourseFullDetail>> ListFullDetailAll(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListFullDetailAllRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<CourseFullDetail> value = new System.Collections.Generic.List<CourseFullDetail>();
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseFullDetail.DeserializeCourseFullDetail(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET /courses/numberandtitle for every course.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListNumberTitleAllRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/numberandtitle", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List the course IDs, names, and titles for all courses
        /// 
        /// Gets Course Number and Title (and ID) for courses in the instruction service
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<CourseNumberTitle>>> ListNumberTitleAllAsync(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListNumberTitleAllRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<CourseNumberTitle> value = new System.Collections.Generic.List<CourseNumberTitle>();
                        // The root must be a JSON array, otherwise EnumerateArray throws. The list
                        // keeps the response order.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseNumberTitle.DeserializeCourseNumberTitle(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)value, message.Response);
                    }
                case 404:
                    // A 404 returns a null list rather than an empty one.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List the course IDs, names, and titles for all courses
        /// 
        /// Gets Course Number and Title (and ID) for courses in the instruction service
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<CourseNumberTitle>> ListNumberTitleAll(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListNumberTitleAllRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<CourseNumberTitle> value = new System.Collections.Generic.List<CourseNumberTitle>();
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseNumberTitle.DeserializeCourseNumberTitle(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET /courses/active/fulldetail. The active filter is applied by the service, not
        /// here.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListFullDetailActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/active/fulldetail", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List all courses in active CourseDocs; includes authors, research topics, etc.
        /// 
        /// Gets full details for courses in the instruction service, including lists of authors, research topics, etc.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<CourseFullDetail>>> ListFullDetailActiveAsync(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListFullDetailActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<CourseFullDetail> value = new System.Collections.Generic.List<CourseFullDetail>();
                        // The root must be a JSON array, otherwise EnumerateArray throws.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseFullDetail.DeserializeCourseFullDetail(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)value, message.Response);
                    }
                case 404:
                    // A 404 returns a null list rather than an empty one.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List all courses in active CourseDocs; includes authors, research topics, etc.
        /// 
        /// Gets full details for courses in the instruction service, including lists of authors, research topics, etc.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<CourseFullDetail>> ListFullDetailActive(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListFullDetailActiveRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<CourseFullDetail> value = new System.Collections.Generic.List<CourseFullDetail>();
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseFullDetail.DeserializeCourseFullDetail(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET /courses/active/numberandtitle. The filtering is done by the service.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListNumberTitleActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/active/numberandtitle", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List the names and titles for all active courses
        /// 
        /// Gets Course Number and Title (and ID) for courses in the instruction service
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<CourseNumberTitle>>> ListNumberTitleActiveAsync(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListNumberTitleActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<CourseNumberTitle> value = new System.Collections.Generic.List<CourseNumberTitle>();
                        // The root must be a JSON array, otherwise EnumerateArray throws.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseNumberTitle.DeserializeCourseNumberTitle(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)value, message.Response);
                    }
                case 404:
                    // A 404 returns a null list rather than an empty one.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List the names and titles for all active courses
        /// 
        /// Gets Course Number and Title (and ID) for courses in the instruction service
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<CourseNumberTitle>> ListNumberTitleActive(string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListNumberTitleActiveRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<CourseNumberTitle> value = new System.Collections.Generic.List<CourseNumberTitle>();
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseNumberTitle.DeserializeCourseNumberTitle(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds the number-and-title list request for one research topic.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListNumberTitleByResearchTopicRequest(int researchTopicId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/research/", false);
            // The topic ID goes between the two fixed segments, so topic 7 gives
            // /courses/research/7/numberandtitle.
            uri.AppendPath(researchTopicId, true);
            uri.AppendPath("/numberandtitle", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List the names and titles for all courses with a given research topic
        /// 
        /// Gets Course Number and Title (and ID) for courses in the instruction service
        /// </summary>
        /// <param name="researchTopicId"> ID of the research topic. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<CourseNumberTitle>>> ListNumberTitleByResearchTopicAsync(int researchTopicId, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListNumberTitleByResearchTopicRequest(researchTopicId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<CourseNumberTitle> value = new System.Collections.Generic.List<CourseNumberTitle>();
                        // The root must be a JSON array, otherwise EnumerateArray throws.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseNumberTitle.DeserializeCourseNumberTitle(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)value, message.Response);
                    }
                case 404:
                    // An unknown topic or an empty result reported as 404 returns a null list, not
                    // an empty one.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List the names and titles for all courses with a given research topic
        /// 
        /// Gets Course Number and Title (and ID) for courses in the instruction service
        /// </summary>
        /// <param name="researchTopicId"> ID of the research topic. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<CourseNumberTitle>> ListNumberTitleByResearchTopic(int researchTopicId, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListNumberTitleByResearchTopicRequest(researchTopicId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<CourseNumberTitle> value = new System.Collections.Generic.List<CourseNumberTitle>();
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseNumberTitle.DeserializeCourseNumberTitle(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseNumberTitle>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds the full-detail list request for one research topic.
        /// </summary>
        internal Azure.Core.HttpMessage CreateListFullDetailByResearchTopicRequest(int researchTopicId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = Azure.Core.RequestMethod.Get;
            var uri = new Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/courses/research/", false);
            // The topic ID sits between the fixed segments, so topic 7 gives
            // /courses/research/7/fulldetail.
            uri.AppendPath(researchTopicId, true);
            uri.AppendPath("/fulldetail", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// List all courses with a given research topic; includes authors, research topics, etc.
        /// 
        /// Gets full details for courses in the instruction service, including lists of authors, research topics, etc.
        /// </summary>
        /// <param name="researchTopicId"> ID of the research topic. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async System.Threading.Tasks.Task<Azure.Response<System.Collections.Generic.IReadOnlyList<CourseFullDetail>>> ListFullDetailByResearchTopicAsync(int researchTopicId, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListFullDetailByResearchTopicRequest(researchTopicId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = await System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        System.Collections.Generic.List<CourseFullDetail> value = new System.Collections.Generic.List<CourseFullDetail>();
                        // The root must be a JSON array, otherwise EnumerateArray throws.
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseFullDetail.DeserializeCourseFullDetail(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)value, message.Response);
                    }
                case 404:
                    // A 404 returns a null list. Callers must treat null separately from an empty
                    // list.
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// List all courses with a given research topic; includes authors, research topics, etc.
        /// 
        /// Gets full details for courses in the instruction service, including lists of authors, research topics, etc.
        /// </summary>
        /// <param name="researchTopicId"> ID of the research topic. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Azure.Response<System.Collections.Generic.IReadOnlyList<CourseFullDetail>> ListFullDetailByResearchTopic(int researchTopicId, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateListFullDetailByResearchTopicRequest(researchTopicId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                        System.Collections.Generic.List<CourseFullDetail> value = new System.Collections.Generic.List<CourseFullDetail>();
                        foreach (System.Text.Json.JsonElement e in document.RootElement.EnumerateArray())
                        {
                            value.Add(CourseFullDetail.DeserializeCourseFullDetail(e));
                        }
                        return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)value, message.Response);
                    }
                case 404:
                    return Azure.Response.FromValue((System.Collections.Generic.IReadOnlyList<CourseFullDetail>)null, message.Response);
                default:
                    throw new Azure.RequestFailedException(message.Response);
            }
        }
    }
}
