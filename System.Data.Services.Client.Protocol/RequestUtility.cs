/*
 * Holds the protocol constants and helpers for building Atom HTTP requests and parsing multipart
 * batch responses. On the request side, CreateRequest builds the URL from a path, a method
 * descriptor or a descriptor's own URL, then copies the content type and headers, adding If-Match
 * from a ValueDescriptor's ETag. On the response side, GetBoundary pulls the boundary from a
 * content type and GetResponseBodies splits the text into parts. ReadHeaders parses a header block
 * into a dictionary with status pseudo-headers, and ConvertHeaders turns that dictionary into a
 * status code and a WebHeaderCollection. The resolver lets a link refer to another request as "$"
 * plus its content ID.
 */
namespace System.Data.Services.Client.Protocol
{
    using System;
    using System.Collections.Generic;
    using System.Data.Services.Client;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;

    static class RequestUtility
    {
        /// <summary>
        /// These two names are not real HTTP headers. ReadHeaders stores the status line under
        /// them, and ConvertHeaders removes them again.
        /// </summary>
        public const string HttpStatusCode = "Status-Code";
        public const string HttpStatusDescription = "Status-Description";
        public const string HttpContentId = "Content-ID";
        public const string HttpContentLength = "Content-Length";
        public const string HttpContentType= "Content-Type";
        public const string HttpContentTransferEncoding = "Content-Transfer-Encoding";
        public const string HttpIfMatch = "If-Match";
        public const string HttpETag = "ETag";

        public const string MimeMultipartMixed = "multipart/mixed";
        public const string MimeApplicationHttp = "application/http";
        public const string MimeApplicationXml = "application/xml";
        public const string MimePlain = "text/plain";
        public const string MimeApplicationAtomFeed = "application/atom+xml;type=feed";
        public const string MimeApplicationAtomEntry = "application/atom+xml;type=entry";
        public const string HttpMultipartBoundary = "boundary";
        public const string BatchRequestContentTransferEncoding = "binary";

        /// <summary>
        /// Any request that carries a descriptor counts as a submit, whatever its verb, so a GET
        /// with a descriptor is both a load and a submit.
        /// </summary>
        public static bool IsSubmitRequest(AtomRequest request)
        {
            return request.Object != null;
        }

        public static bool IsLoadRequest(AtomRequest request)
        {
            return request.Verb == AtomVerb.GET;
        }

        public static HttpWebRequest CreateBatchRequest(AtomBatchRequest request)
        {
            // Every batch is a POST to the service URI followed by "/$batch".
            var req = (HttpWebRequest)HttpWebRequest.Create(GetBatchRequestUrl(request.ServiceUri));
            req.Method = AtomVerb.POST.ToString();
            return req;
        }

        public static HttpWebRequest CreateRequest(AtomRequest request, Func<EntityDescriptor, AtomRequest> requestResolver)
        {
            var req = (HttpWebRequest)HttpWebRequest.Create(GetRequestUrl(request, requestResolver));
            req.Method = request.Verb.ToString();

            if (!string.IsNullOrEmpty(request.ContentType))
            {
                req.ContentType = request.ContentType;
            }

            // An If-Match header already set by the caller is kept. One is added only when a
            // ValueDescriptor has an ETag, and it is written into the request's own Headers, so it
            // persists on later calls.
            if (request.Verb != AtomVerb.GET && request.Headers[HttpIfMatch] == null)
            {
                var valueDesc = request.Object as ValueDescriptor;
                if (valueDesc != null && valueDesc.ETag != null)
                {
                    request.Headers[HttpIfMatch] = valueDesc.ETag;
                }
            }

            // This copy also carries any If-Match added just above.
            foreach (string name in request.Headers)
            {
                req.Headers[name] = request.Headers[name];
            }

            return req;
        }

        public static Uri GetRequestUrl(AtomRequest request, Func<EntityDescriptor, AtomRequest> requestResolver)
        {
            // The precedence is Path first, then the method descriptor's OperationName, then the
            // descriptor URL. For example, a service URI "S" with Path "Customers" yields
            // "S/Customers".
            var url = new StringBuilder(request.ServiceUri.OriginalString);
            if (request.Path != null)
            {
                url.Append('/');
                url.Append(request.Path);
            }
            else if (request.Object is MethodDescriptor)
            {
                url.Append('/');
                url.Append(((MethodDescriptor)request.Object).OperationName);
            }
            else if (IsSubmitRequest(request))
            {
                // GetDescriptorUrl returns a complete string, so the service URI already appended
                // here is cleared first.
                url.Length = 0;
                url.Append(GetDescriptorUrl(request, requestResolver));
            }
            else
            {
                throw new InvalidOperationException();
            }

            // The link case can start with "$2" rather than an absolute URI, which is why relative
            // URIs are accepted.
            return new Uri(url.ToString(), UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// A request found by the resolver wins, so a ContentId of 2 gives "$2". Otherwise the
        /// entity's Id is used, and a null or empty Id throws.
        /// </summary>
        public static string GetEntityReference(EntityDescriptor entityDesc, Func<EntityDescriptor, AtomRequest> requestResolver)
        {
            AtomRequest ar;
            if (requestResolver != null)
            {
                ar = requestResolver(entityDesc);
                if (ar != null)
                {
                    return "$" + ar.ContentId;
                }
            }

            var reference = entityDesc.Id;
            if (string.IsNullOrEmpty(reference))
            {
                throw new InvalidOperationException();
            }

            return reference;
        }

        /// <summary>
        /// A single key writes only its value, as in "(5)". Several keys write "(A=1,B=2)" in
        /// dictionary enumeration order, and an empty dictionary writes "()". Values are appended
        /// in their string form.
        /// </summary>
        private static void WritePkValues(StringBuilder url, Dictionary<string,object> keys)
        {
            url.Append('(');
            if (keys.Count == 1)
            {
                url.Append(keys.Values.First());
            }
            else
            {
                bool first = true;
                foreach (var key in keys)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        url.Append(',');
                    }

                    url.Append(key.Key);
                    url.Append('=');
                    url.Append(key.Value);
                }
            }

            url.Append(')');
        }
        
        public static string CreateBoundary(string boundaryType)
        {
            // For example, "batch" becomes "batch_" followed by a hyphenated GUID, so each call
            // gives a new boundary.
            return boundaryType + '_' + Guid.NewGuid();
        }

        /// <summary>
        /// For example, "multipart/mixed; boundary=b1; x=y" gives "b1". Without a following
        /// semicolon, the rest of the string is returned, and a content type without "boundary="
        /// throws.
        /// </summary>
        public static string GetBoundary(string contentType)
        {
            var boundaryIdx = contentType.IndexOf("boundary=");
            if (boundaryIdx == -1)
            {
                throw new InvalidOperationException();
            }

            boundaryIdx += "boundary=".Length;
            var semicolIdx = contentType.IndexOf(';', boundaryIdx);
            if (semicolIdx == -1)
            {
                return contentType.Substring(boundaryIdx, contentType.Length - boundaryIdx);
            }

            return contentType.Substring(boundaryIdx, semicolIdx - boundaryIdx);
        }

        public static Dictionary<string, string> ReadHeaders(TextReader reader)
        {
            var headers = new Dictionary<string, string>();
            string line;
            int pos;
            // Reading stops at the first empty line, which ends the header block, or at the end of
            // the reader.
            while ((line = reader.ReadLine()) != null && line.Length > 0)
            {
                pos = line.IndexOf(':');
                // A line with no colon is treated as the status line: "HTTP/1.1 201 Created" gives
                // Status-Code "201" and Status-Description "Created".
                if (pos == -1)
                {
                    pos = line.IndexOf(' ');
                    line = line.Substring(pos + 1);
                    pos = line.IndexOf(' ');
                    headers[HttpStatusCode] = line.Substring(0, pos);
                    headers[HttpStatusDescription] = line.Substring(pos + 1);
                }
                else
                {
                    // The value's leading whitespace is trimmed. A repeated header name keeps only
                    // its last value.
                    headers[line.Substring(0, pos)] = line.Substring(pos + 1).TrimStart();
                }
            }

            return headers;
        }

        /// <summary>
        /// Only the status is captured here; the response's other headers are not copied.
        /// </summary>
        public static Dictionary<string, string> ReadHeaders(HttpWebResponse response)
        {
            var headers = new Dictionary<string, string>();
            headers[HttpStatusCode] = ((int)response.StatusCode).ToString();
            headers[HttpStatusDescription] = response.StatusDescription;
            return headers;
        }

        /// <summary>
        /// Parts are produced lazily, and lines before the first boundary are ignored. A part is
        /// emitted only when the next boundary line arrives, and the closing "--boundary--" ends
        /// the loop. AppendLine re-terminates each line with the platform newline.
        /// </summary>
        public static IEnumerable<string> GetResponseBodies(TextReader reader, string boundary)
        {
            boundary = "--" + boundary;
            StringBuilder sb = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.StartsWith(boundary))
                {
                    if (sb != null)
                    {
                        yield return sb.ToString();
                    }
                    
                    if (line.EndsWith("--"))
                    {
                        break;
                    }

                    sb = new StringBuilder();
                }
                else if (sb != null)
                {
                    sb.AppendLine(line);
                }
            }
        }

        public static WebHeaderCollection ConvertHeaders(Dictionary<string, string> headersDictionary, out HttpStatusCode statusCode, out string statusDescription)
        {
            // If no status pseudo-header is present, the code stays Unused and the description
            // stays null.
            statusCode = System.Net.HttpStatusCode.Unused;
            string value;
            if (headersDictionary.TryGetValue(HttpStatusCode, out value))
            {
                // Non-numeric status text makes int.Parse throw.
                statusCode = (HttpStatusCode)int.Parse(value);
                // The caller's dictionary is changed, so it no longer holds the pseudo-headers
                // afterwards.
                headersDictionary.Remove(HttpStatusCode);
            }

            if (headersDictionary.TryGetValue(HttpStatusDescription, out statusDescription))
            {
                headersDictionary.Remove(HttpStatusDescription);
            }

            var headers = new WebHeaderCollection();
            foreach (var header in headersDictionary)
            {
                headers[header.Key] = header.Value;
            }

            return headers;
        }

        /// <summary>
        /// An entity gives the service URI plus "/" plus its EditLink. A link gives its source
        /// entity's reference plus "/$links/" plus the source property, and any other descriptor
        /// throws.
        /// </summary>
        private static string GetDescriptorUrl(AtomRequest request, Func<EntityDescriptor, AtomRequest> requestResolver)
        {
            var entityDesc = request.Object as EntityDescriptor;
            if (entityDesc != null)
            {
                return string.Format("{0}/{1}", request.ServiceUri.OriginalString, entityDesc.EditLink);
            }

            var linkDesc = request.Object as LinkDescriptor;
            if (linkDesc == null)
            {
                throw new InvalidOperationException();
            }

            return string.Format("{0}/$links/{1}", GetEntityReference(linkDesc.SourceEntity, requestResolver), linkDesc.SourceProperty);
        }

        private static Uri GetBatchRequestUrl(Uri baseUri)
        {
            return new Uri(baseUri.OriginalString + "/$batch");
        }
    }
}
