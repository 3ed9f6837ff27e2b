namespace System.Data.Services.Client.Protocol
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// Provides a class to encode and decode the dynamic ATOM requests and responses.
    /// </summary>
    internal class AtomMessageEncoder
    {
        private AtomSerializer _serializer;

        /// <summary>Initializes a new AtomMessageEncoder class.</summary>
        /// <param name="serializer">Serializer to use.</param>
        public AtomMessageEncoder(AtomSerializer serializer)
        {
            if (serializer == null)
            {
                throw new ArgumentNullException("serializer");
            }

            _serializer = serializer;
        }

        /// <summary>
        /// Reads a batch response from the service.
        /// </summary>
        /// <param name="request">The original request.</param>
        /// <param name="response">The HTTP request containing the response.</param>
        /// <returns>An AtomResult object.</returns>
        public virtual AtomBatchResponse ReadBatchResponse(AtomBatchRequest request, HttpWebResponse response)
        {
            // splitting into individual responses for processing
            string boundary = RequestUtility.GetBoundary(response.ContentType);
            List<IAtomBatchResponseUnit> responses = new List<IAtomBatchResponseUnit>();
            using (Stream stream = response.GetResponseStream())
            {
                int i = 0;
                using (StreamReader reader = new StreamReader(stream))
                {
                    foreach (string responseBody in RequestUtility.GetResponseBodies(reader, boundary))
                    {
                        using (StringReader responseReader = new StringReader(responseBody))
                        {
                            // Response parts are matched to requests by position, so the Nth body
                            // is assumed to answer the Nth request; ElementAt throws if the server
                            // returns more parts than there were requests.
                            responses.Add(ReadResponseUnit(request.Requests.ElementAt(i++), responseReader));
                        }
                    }
                }
            }

            // If we encounter an early error in a changeset after executed requests inside the changeset,
            // we treat the whole changeset (and the entire batch) as if it contained that single error.
            // So in this case, we'll have 1 response but 3 requests, for example.
            AtomResponse singleError = responses.Count == 1 ? responses[0] as AtomResponse : null;
            if (responses.Count != request.Requests.Count() && (singleError == null || singleError.Error == null))
            {
                throw new InvalidOperationException();
            }

            // The batch result always gets an empty header collection; the HTTP headers of the
            // outer response are not copied into it.
            return new AtomBatchResponse(new WebHeaderCollection(), responses);
        }

        /// <summary>
        /// Reads a single response unit from the response.
        /// </summary>
        /// <param name="request">The original request.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>The response.</returns>
        private IAtomBatchResponseUnit ReadResponseUnit(IAtomBatchRequestUnit request, TextReader reader)
        {
            // The identity cache is cleared for every unit, so entities from one unit's body are
            // never reused while reading the next unit.
            _serializer.ClearIdentityCache();
            // These are the MIME part headers of the unit; for a change set they carry the nested
            // boundary in Content-Type.
            var responseHeaders = RequestUtility.ReadHeaders(reader);

            AtomChangeSetRequest changeSet = request as AtomChangeSetRequest;

            // A change set that failed early is answered by a single application/http part: its error.
            if (changeSet != null && responseHeaders["Content-Type"] != RequestUtility.MimeApplicationHttp)
            {
                return ReadChangeSetResponseBody(changeSet, responseHeaders, reader);
            }
            else
            {
                AtomRequest singleRequest = changeSet != null ? changeSet.Requests.First() : request as AtomRequest;
                if (singleRequest != null)
                {
                    // A single operation has a second header block, the embedded HTTP status line
                    // and headers, which must be consumed before the body can be read.
                    var actualResponseHeaders = RequestUtility.ReadHeaders(reader);
                    return ReadResponseFromHeadersAndBody(singleRequest, actualResponseHeaders, reader);
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Reads the response body for a change set.
        /// </summary>
        /// <param name="changeSetRequest">The change set request.</param>
        /// <param name="changeSetHeaders">The change set response headers.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>The response for the change set.</returns>
        private AtomChangeSetResponse ReadChangeSetResponseBody(AtomChangeSetRequest changeSetRequest, Dictionary<string, string> changeSetHeaders, TextReader reader)
        {
            // Throws KeyNotFoundException if the change-set part has no Content-Type, since the
            // nested boundary cannot be found without it.
            string boundary = RequestUtility.GetBoundary(changeSetHeaders["Content-Type"]);
            List<AtomResponse> responses = new List<AtomResponse>();

            foreach (string changesetResponseBody in RequestUtility.GetResponseBodies(reader, boundary))
            {
                using (StringReader changesetResponseReader = new StringReader(changesetResponseBody))
                {
                    // The first header block is the MIME part header and is discarded; only the
                    // embedded HTTP headers that follow are used.
                    var partHeaders = RequestUtility.ReadHeaders(changesetResponseReader);
                    var responseHeaders = RequestUtility.ReadHeaders(changesetResponseReader);

                    // Change-set responses may come back in any order, so each is matched to its
                    // request through Content-ID rather than by position.
                    AtomRequest singleRequest = GetRequestById(changeSetRequest, responseHeaders["Content-ID"]);
                    responses.Add(ReadResponseFromHeadersAndBody(singleRequest, responseHeaders, changesetResponseReader));
                }
            }

            return new AtomChangeSetResponse(responses);
        }

        /// <summary>
        /// Gets a request in the change set using the requestId (Content-ID).
        /// </summary>
        /// <param name="changeSetRequest">The change set request.</param>
        /// <param name="id">The response Content-ID.</param>
        /// <returns>The matching request.</returns>
        private static AtomRequest GetRequestById(AtomChangeSetRequest changeSetRequest, string id)
        {
            // int.Parse throws if the Content-ID is not numeric; Single throws if no request or
            // more than one request has that id.
            int contentId = int.Parse(id);
            return changeSetRequest.Requests.Single(r => r.ContentId == contentId);
        }

        /// <summary>
        /// Reads a response from the service.
        /// </summary>
        /// <param name="request">The original request.</param>
        /// <param name="response">The HTTP request containing the response.</param>
        /// <returns>An AtomResult object.</returns>
        public virtual AtomResponse ReadResponse(AtomRequest request, HttpWebResponse response)
        {
            // Cleared before reading so identity resolution starts empty for this response, as in
            // the batch path.
            _serializer.ClearIdentityCache();

            Dictionary<string, string> responseHeaders = RequestUtility.ReadHeaders(response);

            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream))
            {
                return ReadResponseFromHeadersAndBody(request, responseHeaders, reader);
            }
        }

        /// <summary>
        /// Reads a single response from the service.
        /// </summary>
        /// <param name="request">The original request.</param>
        /// <param name="responseHeaders">The Http headers for the response.</param>
        /// <param name="reader">The Http response body.</param>
        /// <returns>An AtomResult object.</returns>
        private AtomResponse ReadResponseFromHeadersAndBody(AtomRequest request, Dictionary<string, string> responseHeaders, TextReader reader)
        {
            object result = null;
            Exception error = null;
            string contentType;
            responseHeaders.TryGetValue("Content-Type", out contentType);
            // Status-Code must be present and numeric; 400 or above turns the whole body text into
            // the error message and nothing is deserialized.
            if (int.Parse(responseHeaders["Status-Code"]) >= 400)
            {
                error = new InvalidOperationException(reader.ReadToEnd());
            }
            else
            {
                string etag;
                responseHeaders.TryGetValue("ETag", out etag);
                // The ETag is passed through so the serializer can attach it to the materialized
                // object; a missing header leaves it null.
                result = _serializer.Read(reader, contentType, request.Object, etag);
            }

            HttpStatusCode statusCode = HttpStatusCode.Unused;
            string statusDescription = null;
            WebHeaderCollection headers = RequestUtility.ConvertHeaders(responseHeaders, out statusCode, out statusDescription);
            return new AtomResponse(request, statusCode, statusDescription, headers, result, error);
        }

        /// <summary>
        /// Writes a batch of operations.
        /// </summary>
        /// <param name="request">The batch description.</param>
        /// <param name="webRequest">The Http request to use to write the batch.</param>
        /// <param name="requestStream">The stream to use to write the batch.</param>
        public virtual void WriteBatchRequest(AtomBatchRequest request, HttpWebRequest webRequest, Stream requestStream)
        {
            string boundary = RequestUtility.CreateBoundary("batch");
            // The boundary written into Content-Type must be the same string used for every part
            // delimiter below, or the server cannot split the body.
            webRequest.ContentType = string.Format("{0}; {1}={2}", "multipart/mixed", "boundary", boundary);
            foreach (string headerName in request.Headers)
            {
                webRequest.Headers[headerName] = request.Headers[headerName];
            }

            // Disposing the writer also closes the request stream, so nothing can be written to it
            // after this block.
            using (StreamWriter writer = new StreamWriter(requestStream))
            {
                foreach (IAtomBatchRequestUnit unit in request.Requests)
                {
                    writer.WriteLine("--{0}", boundary);
                    WriteRequestUnit(request, unit, writer);
                }

                // The closing delimiter carries the trailing "--"; leaving it out makes the
                // multipart body incomplete.
                writer.WriteLine("--{0}--", boundary);
            }
        }

        /// <summary>
        /// Writes a request unit.
        /// </summary>
        /// <param name="batchRequest">The batch being written.</param>
        /// <param name="unit">The request unit being written.</param>
        /// <param name="writer">The writer to use to write the unit.</param>
        private void WriteRequestUnit(AtomBatchRequest batchRequest, IAtomBatchRequestUnit unit, TextWriter writer)
        {
            AtomChangeSetRequest changeSetRequest = unit as AtomChangeSetRequest;
            if (changeSetRequest != null)
            {
                WriteChangeSetRequestInline(changeSetRequest, writer);
            }
            else
            {
                AtomRequest singleRequest = unit as AtomRequest;
                if (singleRequest != null)
                {
                    // The resolver searches only top-level single requests of the batch, so
                    // entities inside change sets are not found from here.
                    Func<EntityDescriptor, AtomRequest> requestResolver =
                        entityDesc =>
                            {
                                // SingleOrDefault throws if two requests carry the same descriptor
                                // instance, and returns null when none does.
                                return batchRequest.Requests
                                    .OfType<AtomRequest>()
                                    .SingleOrDefault(r => object.ReferenceEquals(r.Object, entityDesc));
                            };
                    this.WriteRequestInline(singleRequest, writer, requestResolver);
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Writes a change set.
        /// </summary>
        /// <param name="request">The change set being written.</param>
        /// <param name="writer">The writer to use to write the unit.</param>
        private void WriteChangeSetRequestInline(AtomChangeSetRequest request, TextWriter writer)
        {
            string boundary = RequestUtility.CreateBoundary("changeset");

            // A change set is a nested multipart part with its own boundary, distinct from the
            // outer batch boundary.
            writer.WriteLine("{0}: {1}; {2}={3}", "Content-Type", "multipart/mixed", "boundary", boundary);
            foreach (string headerName in request.Headers)
            {
                writer.WriteLine("{0}: {1}", headerName, request.Headers[headerName]);
            }
            // The blank line ends the change-set part headers; the nested parts must start after
            // it.
            writer.WriteLine();
            var requestResolver =
                new Func<EntityDescriptor, AtomRequest>(
                    entityDesc =>
                        {
                            // Within a change set, references resolve only to requests of the same
                            // change set.
                            return request.Requests
                                .SingleOrDefault(r => object.ReferenceEquals(r.Object, entityDesc));
                        });
            foreach (AtomRequest r in request.Requests)
            {
                writer.WriteLine("--{0}", boundary);
                WriteRequestInline(r, writer, requestResolver);
            }

            writer.WriteLine("--{0}--", boundary);
        }

        /// <summary>
        /// Writes a request.
        /// </summary>
        /// <param name="request">The request to write.</param>
        /// <param name="webRequest">The Http request to use to write the request.</param>
        /// <param name="requestStream">The stream to use to write the request.</param>
        public virtual void WriteRequest(AtomRequest request, HttpWebRequest webRequest, Stream requestStream)
        {
            using (StreamWriter writer = new StreamWriter(requestStream))
            {
                WriteRequestBody(request, writer, null);
            }
        }

        /// <summary>
        /// Writes a request in the inline method (as part of a batch).
        /// </summary>
        /// <param name="request">The request to write.</param>
        /// <param name="writer">The writer to use to write the request.</param>
        /// <param name="requestResolver">The function to use to resolve the URIs of requests.</param>
        private void WriteRequestInline(AtomRequest request, TextWriter writer, Func<EntityDescriptor, AtomRequest> requestResolver)
        {
            writer.WriteLine("{0}: {1}", "Content-Type", "application/http");
            writer.WriteLine("{0}: {1}", "Content-Transfer-Encoding", "binary");
            writer.WriteLine();
            Uri requestUrl = RequestUtility.GetRequestUrl(request, requestResolver);
            // The embedded request line needs a resolved URL because targets created earlier in
            // the same batch may have no server URL yet.
            writer.WriteLine("{0} {1} HTTP/1.1", request.Verb, requestUrl);
            if (RequestUtility.IsSubmitRequest(request))
            {
                // -1 means the serializer cannot tell the length in advance; the body is then
                // rendered to a string first to measure it.
                long contentLength = _serializer.GetObjectContentLength(request.Object);
                string contentBody = null;
                if (contentLength == -1)
                {
                    using (StringWriter sw = new StringWriter())
                    {
                        WriteRequestBody(request, sw, requestResolver);
                        contentBody = sw.ToString();
                        // The length counts UTF-16 characters, not encoded bytes, so it matches
                        // the byte count only for single-byte text.
                        contentLength = contentBody.Length;
                    }
                }

                writer.WriteLine("{0}: {1}", "Content-ID", request.ContentId);
                // Content headers are written only when there is a body; a zero-length submit
                // request gets no Content-Type or Content-Length.
                if (contentLength > 0)
                {
                    if (!string.IsNullOrEmpty(request.ContentType))
                    {
                        writer.WriteLine("{0}: {1}", "Content-Type", request.ContentType);
                    }
                    if (!string.IsNullOrEmpty(request.ContentTransferEncoding))
                    {
                        writer.WriteLine("{0}: {1}", "Content-Transfer-Encoding", request.ContentTransferEncoding);
                    }
                    writer.WriteLine("{0}: {1}", "Content-Length", contentLength);
                }

                foreach (string headerName in request.Headers)
                {
                    writer.WriteLine("{0}: {1}", headerName, request.Headers[headerName]);
                }

                string etag = null;
                if (request.Object is EntityDescriptor)
                {
                    etag = ((EntityDescriptor)request.Object).ETag;
                }
                else if (request.Object is ValueDescriptor)
                {
                    etag = ((ValueDescriptor)request.Object).ETag;
                }

                // If-Match is added only when the descriptor already has an ETag, so a concurrency
                // check is made only for known versions.
                if (etag != null)
                {
                    writer.WriteLine("{0}: {1}", "If-Match", etag);
                }

                // The blank line separates the embedded request headers from its body and must
                // come before the content.
                writer.WriteLine();
                if (contentBody != null)
                {
                    writer.Write(contentBody);
                }
                else
                {
                    this.WriteRequestBody(request, writer, requestResolver);
                }
            }
            else
            {
                // Requests that are not submits have no body, only the blank line ending the
                // request line.
                writer.WriteLine();
            }
        }

        /// <summary>
        /// Writes a request.
        /// </summary>
        /// <param name="request">The request to write.</param>
        /// <param name="writer">The writer to use to write the request.</param>
        /// <param name="requestResolver">The function to use to resolve the URIs of requests.</param>
        private void WriteRequestBody(AtomRequest request, TextWriter writer, Func<EntityDescriptor, AtomRequest> requestResolver)
        {
            // DELETE requests write no body at all.
            if (request.Verb == AtomVerb.DELETE)
            {
            }
            else
            {
                Func<EntityDescriptor, string> ed2Uri = ed => RequestUtility.GetEntityReference(ed, requestResolver);

                EntityDescriptor entityDesc = request.Object as EntityDescriptor;
                LinkDescriptor linkDesc = request.Object as LinkDescriptor;
                ValueDescriptor valueDesc = request.Object as ValueDescriptor;
                MethodDescriptor methodDesc = request.Object as MethodDescriptor;

                if (entityDesc != null)
                {
                    _serializer.WriteEntity(writer, entityDesc, ed2Uri);
                }
                else if (linkDesc != null)
                {
                    string targetUri = RequestUtility.GetEntityReference(linkDesc.TargetEntity, requestResolver);
                    _serializer.WriteLink(writer, targetUri);
                }
                else if (valueDesc != null)
                {
                    // Path must contain at least one slash, since the property name is taken from
                    // its last segment.
                    int lastSlash = request.Path.LastIndexOf('/');
                    if (lastSlash == -1)
                    {
                        throw new InvalidOperationException();
                    }

                    bool isValue = false;
                    string propertyName = request.Path.Substring(lastSlash + 1);
                    // For ".../Name/$value" the property is the segment before $value, so
                    // "/Orders(1)/Name/$value" gives "Name" with isValue true.
                    if (propertyName.StartsWith("$value", StringComparison.Ordinal))
                    {
                        // Searching from lastSlash - 1 skips the slash just found; with no earlier
                        // slash the property name cannot be found.
                        int prevSlash = request.Path.LastIndexOf('/', lastSlash - 1);
                        if (prevSlash == -1)
                        {
                            throw new InvalidOperationException();
                        }

                        propertyName = request.Path.Substring(prevSlash + 1, lastSlash - (prevSlash + 1));
                        isValue = true;
                    }

                    _serializer.WriteRawValue(writer, propertyName, valueDesc.Value, isValue);
                }
                else if (methodDesc != null)
                {
                    _serializer.WriteMethod(writer, methodDesc, ed2Uri);
                }
            }
        }
    }
}
