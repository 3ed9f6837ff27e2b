namespace System.Data.Services.Client.Protocol
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// A finished batch response.
    /// </summary>
    public class AtomBatchResponse
    {
        /// <summary>The headers sent by the server.</summary>
        private WebHeaderCollection _headers;

        /// <summary>The response units to the individual requests.</summary>
        private IEnumerable<IAtomBatchResponseUnit> _responses = null;
        
        /// <summary>The status code for the overall batch.</summary>
        private HttpStatusCode _statusCode = HttpStatusCode.OK;

        /// <summary>The status description for the overall batch.</summary>
        private string _statusDescription = null;

        /// <summary>Initializes a new <see cref="AtomBatchResponse"/> instance.</summary>
        /// <param name="headers">The result headers.</param>
        /// <param name="responses">The results.</param>
        internal AtomBatchResponse(WebHeaderCollection headers, IEnumerable<IAtomBatchResponseUnit> responses)
        {
            this._headers = headers;
            // The responses are copied into an array so the result does not change if the caller's
            // sequence does.
            this._responses = responses.ToArray();
        }

        /// <summary>
        /// Gets the headers.
        /// </summary>
        public WebHeaderCollection Headers
        {
            get { return this._headers; }
        }

        /// <summary>
        /// Gets the request units for this batch.
        /// </summary>
        public IEnumerable<IAtomBatchResponseUnit> Responses
        {
            get { return this._responses; }
        }

        /// <summary>
        /// Gets the status code for the overall batch.
        /// </summary>
        public HttpStatusCode StatusCode
        {
            // No constructor sets the status fields, so they always keep the defaults OK and null.
            get { return this._statusCode; }
        }

        /// <summary>
        /// Gets the statis description for the overall batch.
        /// </summary>
        public string StatusDescription
        {
            get { return this._statusDescription; }
        }
    }
}
