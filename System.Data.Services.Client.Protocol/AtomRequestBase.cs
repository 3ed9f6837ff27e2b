using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Data.Services.Client;
#if WINDOWS_PHONE
using System.Windows.Browser;
using DataServiceClientResources = System.Data.Services.Client.Resources.DataServiceClientResources;
#elif SILVERLIGHT
using System.Windows.Browser;
using DataServiceClientResources = System.Data.Services.Client.Resources.DataServiceClientResources;
#else
using DataServiceClientResources = System.Data.Services.Client.Resources.DataServiceClientResources;
#endif
namespace System.Data.Services.Client.Protocol
{
    /// <summary>
    /// Represents a request in an Atom Feed
    /// </summary>
    /// <typeparam name="TResponse">Type of response that the BeginGetResponse returns</typeparam>
    public abstract class AtomRequestBase<TResponse>
    {
        private string _contentTransferEncoding;
        private string _contentType;
        private WebHeaderCollection _headers;
        private AtomMessageEncoder _messageEncoder;
        private Uri _serviceUri;

        internal AtomRequestBase()
        {
            _headers = new WebHeaderCollection();
        }

        internal AtomRequestBase(Uri serviceUri, AtomSerializer serializer) : this()
        {
            if (serviceUri == null)
                throw new ArgumentNullException("serviceUri");
            if (serializer == null)
                throw new ArgumentNullException("serializer");

            _messageEncoder = new AtomMessageEncoder(serializer);
            _serviceUri = serviceUri;
            _isChild = false;
        }

        protected abstract HttpWebRequest CreateRequest();

        /// <summary>
        /// Returns the content transfer encoding for this payload
        /// </summary>
        public string ContentTransferEncoding
        {
            get { return _contentTransferEncoding; }
            set { _contentTransferEncoding = value; }
        }

        /// <summary>
        /// Returns the contentType
        /// </summary>
        public string ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }

       /// <summary>
        /// HttpHeaders as defined by HttpRequest
        /// </summary>
        public WebHeaderCollection Headers
        {
            get { return _headers; }
        }

        private bool _isChild = true;
        /// <summary>
        /// Returns if this object is a child of an AtomBatchRequest
        /// </summary>
        internal bool IsChildRequest
        {
            get { return _isChild; }
        }

        internal AtomMessageEncoder MessageEncoder
        {
            get { return _messageEncoder; }
        }

        /// <summary>
        /// Returns the service's Uri
        /// </summary>
        public Uri ServiceUri
        {
            get { return _serviceUri; }
            internal set { _serviceUri = value; }
        }

        /// <summary>
        /// Begins an asynchronous request 
        /// </summary>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="userState">An object containing state information for this asynchronous request.</param>
        /// <returns> An System.IAsyncResult that references the asynchronous request for a response.</returns>
        public IAsyncResult BeginGetResponse(AsyncCallback callback, object userState)
        {
            if (IsChildRequest)
            {
                throw new NotImplementedException();
            }

            HttpWebRequest request = CreateRequest();
            AtomRequestAsyncResult result = new AtomRequestAsyncResult(request, callback, userState);

            if (request.Method == "GET")
            {
                result.InnerAsyncResult = request.BeginGetResponse(GetResponseCallback, result);
            }
            else
            {
                result.InnerAsyncResult = request.BeginGetRequestStream(GetRequestStreamCallback, result);
            }
            return result;
        }

        /// <summary>
        /// Ends the asynchronous request for content.
        /// </summary>
        /// <param name="asyncResult">The pending request for a response.</param>
        /// <returns> The response read from the Internet resource.</returns>
        public TResponse EndGetResponse(IAsyncResult asyncResult)
        {
            AtomRequestAsyncResult atomResult = (AtomRequestAsyncResult)asyncResult;
            if (!atomResult.IsCompleted)
            {
                throw new InvalidOperationException();
            }

            if (atomResult.Error != null)
            {
                throw atomResult.Error;
            }

            try
            {
                var response = (HttpWebResponse)atomResult.Request.EndGetResponse(atomResult.InnerAsyncResult);
                return ReadResponse(response);
            }
            catch (WebException)
            {
                throw;
            }
        }

        private void GetResponseCallback(IAsyncResult asyncResult)
        {
            AtomRequestAsyncResult atomResult = (AtomRequestAsyncResult)asyncResult.AsyncState;
            atomResult.InnerAsyncResult = asyncResult;
            atomResult.Complete();
        }

        private void GetRequestStreamCallback(IAsyncResult asyncResult)
        {
            AtomRequestAsyncResult atomResult = (AtomRequestAsyncResult)asyncResult.AsyncState;
            atomResult.InnerAsyncResult = asyncResult;
            HttpWebRequest request = atomResult.Request;

            try
            {
                using (Stream poststream = request.EndGetRequestStream(asyncResult))
                {
                    this.WriteRequest(request, poststream);
                }
            }
            catch (Exception e)
            {
                // The send failed: complete with its error, which EndGetResponse throws.
                atomResult.Error = e;
                atomResult.Complete();
                return;
            }

            atomResult.InnerAsyncResult = request.BeginGetResponse(GetResponseCallback, atomResult);
        }

        protected abstract TResponse ReadResponse(HttpWebResponse response); 

        protected abstract void WriteRequest(HttpWebRequest webRequest, Stream requestStream); 
    }
}
