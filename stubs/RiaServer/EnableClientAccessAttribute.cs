// Stand-in for RIA Services' System.Web.Ria.EnableClientAccessAttribute: marks a domain service that
// the *.svc handler (DomainServiceHttpHandler) may expose to clients.
using System;

namespace System.Web.Ria
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
