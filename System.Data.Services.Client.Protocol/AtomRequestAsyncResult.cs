namespace System.Data.Services.Client.Protocol
{
    using System;
    using System.Data.Services.Client;
    using System.Diagnostics;
    using System.Net;
    using System.Threading;

    /// <summary>
    /// Used as a result for AtomRequest.BeginGetResponse
    /// </summary>
    internal sealed class AtomRequestAsyncResult : IAsyncResult
    {
        /// <summary>Caller-supplied state object.</summary>
        private object _asyncState;

        /// <summary>Callback to the final caller.</summary>
        private AsyncCallback _callback;

        /// <summary>Only access through Complete() and IsCompleted.</summary>
        private bool _completed;

        /// <summary>Error raised while the request was sent, if any.</summary>
        private Exception _error;

        /// <summary>Inner async result.</summary>
        private IAsyncResult _innerAsyncResult;

        /// <summary>HttpWebRequest used in the actual I/O.</summary>
        private HttpWebRequest _request;

        /// <summary>
        /// Initializes a new AtomRequestAsyncResult instance.
        /// </summary>
        /// <param name="request">Request being run.</param>
        /// <param name="callback">Callback to the final caller.</param>
        /// <param name="asyncState">Caller's async state object.</param>
        public AtomRequestAsyncResult(HttpWebRequest request, AsyncCallback callback, object asyncState)
        {
            this._asyncState = asyncState;
            this._callback = callback;
            this._request = request;
        }

        #region IAsyncResult Members

        /// <summary>Caller's async state object.</summary>
        public object AsyncState
        {
            [DebuggerStepThrough]
            get { return this._asyncState; }
        }

        /// <summary>Not supported - we don't want to use it for async I/O.</summary>
        public WaitHandle AsyncWaitHandle
        {
            [DebuggerStepThrough]
            get
            {
                // No wait handle is ever created; callers must use the callback or IsCompleted
                // instead of blocking.
                throw new NotSupportedException();
            }
        }

        /// <summary>Always false - maintained by the inner result.</summary>
        public bool CompletedSynchronously
        {
            // Completion is always reported later, through the callback or IsCompleted, never
            // inline, so this is always false.
            [DebuggerStepThrough]
            get { return false; }
        }

        /// <summary>Request we're running.</summary>
        public HttpWebRequest Request
        {
            [DebuggerStepThrough]
            get { return this._request; }
        }

        /// <summary>Error raised while the request was sent; EndGetResponse throws it.</summary>
        public Exception Error
        {
            [DebuggerStepThrough]
            get { return this._error; }
            [DebuggerStepThrough]
            set { this._error = value; }
        }

        /// <summary>Inner async result, for I/O tracking.</summary>
        public IAsyncResult InnerAsyncResult
        {
            [DebuggerStepThrough]
            get { return this._innerAsyncResult; }
            [DebuggerStepThrough]
            set { this._innerAsyncResult = value; }
        }

        /// <summary>true if the operation has completed; false otherwise.</summary>
        public bool IsCompleted
        {
            [DebuggerStepThrough]
            get { return this._completed; }
        }
        #endregion

        #region Internal methods and properties.
        /// <summary>Completes this result and invokes the final callback.</summary>
        internal void Complete()
        {
            // Complete may run only once; a second call throws so the callback is never invoked
            // twice.
            if (this._completed)
            {
                throw new InvalidOperationException();
            }
            this._completed = true;
            // The callback is invoked after the flag is set, so IsCompleted is already true inside
            // it; without a callback the caller polls IsCompleted.
            if (this._callback != null)
            {
                this._callback(this);
            }
        }

        #endregion
    }
}
