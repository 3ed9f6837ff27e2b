using System;
using System.Collections.Generic;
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
    /// Describes the aspects of a <see cref="MethodDescriptor"/> that still need to be serialized
    /// </summary>
    public sealed class MethodDescriptor : Descriptor
    {
        private string _operationName;
        private Dictionary<String, object> _parameters;
        /// <summary>
        /// Initializes a new instance of the MethodDescriptor class that describes this request to the changeset
        /// </summary>
        /// <param name="operationName">name of operation to serialize</param>
        public MethodDescriptor(string operationName)
        {
            if (operationName == null)
                throw new ArgumentNullException("operationName");
            _operationName = operationName;
            _parameters = new Dictionary<string, object>();
        }

        /// <summary>
        /// Returns operationName
        /// </summary>
        public string OperationName
        {
            get { return _operationName; } 
        }

        /// <summary>
        /// Dictionary of parameters for the method
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            get { return _parameters; }
        }
    }
}
