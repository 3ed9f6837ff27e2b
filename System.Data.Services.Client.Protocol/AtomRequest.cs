/*
 * Describes one Atom HTTP operation as a verb, an optional relative path, an optional descriptor
 * and a content ID for batch use. Setting the descriptor or the path recomputes ContentType from
 * them. The base class drives the exchange through CreateRequest, WriteRequest and ReadResponse,
 * which hand the work to RequestUtility and MessageEncoder.
 */
namespace System.Data.Services.Client.Protocol
{
    using System.Data.Services.Client;
    using System.IO;
    using System.Net;

    /// <summary>
    /// RequestUtility turns these members into HTTP method strings with ToString, so each name must
    /// be spelled exactly as the HTTP method.
    /// </summary>
    public enum AtomVerb
    {
        GET,
        POST,
        PUT,
        MERGE,
        DELETE,
    }

    public class AtomRequest : AtomRequestBase<AtomResponse>, IAtomBatchRequestUnit
    {
        private int _contentId;
        private Descriptor _object;
        private string _path;
        private AtomVerb _verb;

        public AtomRequest()
        {
            this.Init();
        }

        /// <summary>
        /// The base constructor receives the arguments before these null checks run.
        /// </summary>
        public AtomRequest(Uri serviceUri, AtomSerializer serializer)
            : base(serviceUri, serializer)
        {
            if (serviceUri == null)
            {
                throw new ArgumentNullException("serviceUri");
            }

            if (serializer == null)
            {
                throw new ArgumentNullException("serializer");
            }

            this.Init();
        }

        public int ContentId
        {
            get
            {
                return _contentId;
            }
            
            // Assignment succeeds only while the stored ID is zero or negative: setting 0 and then
            // 5 works, but setting 3 and then 4 throws.
            internal set
            {
                if (_contentId > 0)
                {
                    throw new InvalidOperationException();
                }

                _contentId = value;
            }
        }

        public Descriptor Object
        {
            get
            {
                return _object;
            }

            set
            {
                // Reassigning the same instance skips the recalculation. Assigning null stores
                // null but leaves the previous ContentType in place.
                if (!object.ReferenceEquals(_object, value))
                {
                    _object = value;
                    this.ResolveContentType();
                }
            }
        }

        public string Path
        {
            get
            {
                return _path;
            }

            set
            {
                _path = value;
                // The path affects the content type only for descriptors that are not entity,
                // method or link descriptors, so setting it after Object still updates that case.
                this.ResolveContentType();
            }
        }

        public AtomVerb Verb
        {
            get
            {
                return _verb;
            }

            set
            {
                _verb = value;
            }
        }

        protected override HttpWebRequest CreateRequest()
        {
            // A GET may carry no descriptor, but its URL then needs Path. A null resolver means
            // link URLs use the entity Id, never a batch content ID.
            if (this.Verb != AtomVerb.GET && this.Object == null)
            {
                throw new InvalidOperationException();
            }

            return RequestUtility.CreateRequest(this, null);
        }

        protected override AtomResponse ReadResponse(HttpWebResponse response)
        {
            return MessageEncoder.ReadResponse(this, response);
        }

        protected override void WriteRequest(HttpWebRequest webRequest, Stream requestStream)
        {
            MessageEncoder.WriteRequest(this, webRequest, requestStream);
        }

        private void Init()
        {
            this.ContentTransferEncoding = RequestUtility.BatchRequestContentTransferEncoding;
        }

        private void ResolveContentType()
        {
            if (_object != null)
            {
                if (_object is EntityDescriptor || _object is MethodDescriptor)
                {
                    this.ContentType = RequestUtility.MimeApplicationAtomEntry;
                }
                else if (_object is LinkDescriptor)
                {
                    this.ContentType = RequestUtility.MimeApplicationXml;
                }
                else if (this.Path != null && this.Path.EndsWith("/$value", StringComparison.Ordinal))
                {
                    this.ContentType = RequestUtility.MimePlain;
                }
                else
                {
                    this.ContentType = RequestUtility.MimeApplicationXml;
                }
            }
        }
    }
}
