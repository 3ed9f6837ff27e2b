namespace System.Data.Services.Client.Protocol
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// A change set to be written and sent to the server.
    /// </summary>
    public class AtomChangeSetRequest : IAtomBatchRequestUnit
    {
        /// <summary>The custom headers to be written.</summary>
        private WebHeaderCollection _headers;

        /// <summary>
        /// Holds a snapshot array, so later changes to the caller's sequence do not alter the
        /// change set.
        /// </summary>
        private IEnumerable<AtomRequest> _requests;

        /// <summary>Initializes a new <see cref="AtomChangeSetRequest"/> instance.</summary>
        /// <param name="requests">The requests.</param>
        public AtomChangeSetRequest(IEnumerable<AtomRequest> requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException("requests");
            }

            this._headers = new WebHeaderCollection();
            // ToArray makes the sequence enumerate once and keeps its order fixed for both writing
            // and matching by Content-ID.
            this._requests = requests.ToArray();
        }

        /// <summary>
        /// Gets the custom headers for this change set.
        /// </summary>
        public WebHeaderCollection Headers
        {
            get { return this._headers; }
        }

        /// <summary>
        /// The requests within the change set.
        /// </summary>
        public IEnumerable<AtomRequest> Requests
        {
            get { return this._requests; }
        }
    }
}
