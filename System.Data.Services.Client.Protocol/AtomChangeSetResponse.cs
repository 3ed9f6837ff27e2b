namespace System.Data.Services.Client.Protocol
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// A finished change set response.
    /// </summary>
    public class AtomChangeSetResponse : IAtomBatchResponseUnit
    {
        /// <summary>The responses to the individual requests.</summary>
        private IEnumerable<AtomResponse> _responses = null;

        /// <summary>The status code for the overall change set.</summary>
        private HttpStatusCode _statusCode = HttpStatusCode.OK;

        /// <summary>The status description for the overall change set.</summary>
        private string _statusDescription = null;

        /// <summary>Initializes a new <see cref="AtomChangeSetResponse"/> instance.</summary>
        /// <param name="responses">The result responses.</param>
        internal AtomChangeSetResponse(IEnumerable<AtomResponse> responses)
        {
            // Snapshotted into an array so the responses stay fixed after construction.
            this._responses = responses.ToArray();
        }

        /// <summary>
        /// Access the individual request results for the change set. If an error occurred in 
        /// one of the requests (and ContinueOnError specified as false) then this will also
        /// contain the error.
        /// </summary>
        public IEnumerable<AtomResponse> Responses
        {
            get { return this._responses; }
        }

        /// <summary>
        /// Gets the overall HTTP Status code (direct from the service). Note that a failure
        /// for any of the individual requests will cause the entire set to fail as they
        /// are in a transaction.
        /// </summary>
        public HttpStatusCode StatusCode
        {
            // No constructor sets these fields, so StatusCode is always OK and StatusDescription
            // is always null.
            get { return this._statusCode; }
        }

        /// <summary>
        /// Gets the overall status description (direct from the service).
        /// </summary>
        public string StatusDescription
        {
            get { return this._statusDescription; }
        }
    }
}
