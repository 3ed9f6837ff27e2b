using System;
using System.Linq.Expressions;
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
    /// General utility methods for the OData Protocol Objects
    /// </summary>
    internal class Utility
    {
        internal static bool IsPredefinedSimpleType(Type type)
        {
            return true;
        }

        internal static bool IsPredefinedType(Type declaringType)
        {
            return true;
        }
    }
}
