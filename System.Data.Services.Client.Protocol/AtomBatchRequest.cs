using System;
using System.Collections.Generic;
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
    /// Handles sending and receiving Atom batch requests and responses.
    /// </summary>
    public class AtomBatchRequest : AtomRequestBase<AtomBatchResponse>
    {
        private IEnumerable<IAtomBatchRequestUnit> _requests;

        /// <summary>
        /// Initializes Batch
        /// </summary>
        /// <param name="serviceUri">Service Uri</param>
        /// <param name="serializer">The Atom serializer</param>
        /// <param name="requests">Collection of changes</param>
        public AtomBatchRequest(Uri serviceUri, AtomSerializer serializer, IEnumerable<IAtomBatchRequestUnit> requests)
            : base(serviceUri, serializer)
        {
            if (serviceUri == null)
            {
                throw new ArgumentNullException("serviceUri");
            }

            if (requests == null)
            {
                throw new ArgumentNullException("requests");
            }

            int id = 1;
            var materialized = requests.ToArray();
            foreach (var unit in materialized)
            {
                AtomChangeSetRequest changeSet = unit as AtomChangeSetRequest;
                if (changeSet != null)
                {
                    foreach (var request in changeSet.Requests)
                    {
                        VerifyIsChildRequest(request);
                        request.ServiceUri = serviceUri;
                        request.ContentId = id++;
                    }
                }
                else
                {
                    AtomRequest request = (AtomRequest)unit;
                    VerifyIsChildRequest(request);
                    request.ServiceUri = serviceUri;
                    request.ContentId = id++;
                }
            }
            _requests = materialized;
        }

        /// <summary>
        /// Returns the child requests that make up this batch.
        /// </summary>
        public IEnumerable<IAtomBatchRequestUnit> Requests
        {
            get { return _requests; }
        }

        protected override HttpWebRequest CreateRequest()
        {
            return RequestUtility.CreateBatchRequest(this);
        }

        protected override AtomBatchResponse ReadResponse(HttpWebResponse response)
        {
            return MessageEncoder.ReadBatchResponse(this, response);
        }

        protected override void WriteRequest(HttpWebRequest webRequest, Stream requestStream)
        {
            MessageEncoder.WriteBatchRequest(this, webRequest, requestStream);
        }

        private static void VerifyIsChildRequest(AtomRequest request)
        {
            if (!request.IsChildRequest)
            {
                throw new InvalidOperationException();
            }
        }
    }
}
