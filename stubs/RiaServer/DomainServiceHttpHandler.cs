// Stand-in for the RIA Services server's HTTP endpoint of a domain service: an IHttpHandler that the
// site's Web.config registers for path="*.svc" (system.web/httpHandlers); no .svc file is needed.
//
// Wire format between the RIA client stand-in and this handler (HTTP + XML):
// Service address: {web}/SomethingSpacialClassLib-Web-SomethingSpacialService.svc ; the handler maps the file
// name without .svc, '-' -> '.', to a type in the loaded assemblies that is marked [EnableClientAccess].
// Values: each [DataMember] property as an element named after the property; text by XmlConvert
// (string as is, int/bool via XmlConvert.ToString, DateTime via XmlConvert.ToString(v, XmlDateTimeSerializationMode.RoundtripKind),
// Nullable<T> as T); a null value is an empty element with attribute nil="true".
// - Query:  GET  {service}/{Operation}?{Param}={value}&...   (params in the query string, names as the server method's parameters)
//   200, Content-Type application/xml:  <QueryResult><Entity><EFB_ID>3</EFB_ID>...</Entity>...</QueryResult>
// - Submit: POST {service}/SubmitChanges, Content-Type application/xml, body:
//   <ChangeSet><Entry Id="0" Operation="Insert|Update|Delete" EntitySet="EventFeedbacks">
//      <Entity>..values..</Entity><Original>..values..</Original>   (Original for Update and Delete only)
//   </Entry>...</ChangeSet>
//   EntitySet is the client's entity set name (the SomethingSpacialContext property name that holds the set,
//   == the server's entity type name). Server runs Insert/Update/Delete{EntitySet}(entity) on the service
//   for each entry, then the save (SaveChanges), and answers 200:
//   <ChangeSet><Entry Id="0"><Entity>..values after save (generated keys too)..</Entity></Entry>...</ChangeSet>
// - Errors: unknown service or operation -> 404; any exception -> 500; body for both:
//   <DomainServiceFault><ErrorMessage>text</ErrorMessage></DomainServiceFault>
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.Compilation;
using System.Web.DomainServices;
using System.Xml.Linq;
using RiaWire;

namespace System.Web.Ria
{
    public class DomainServiceHttpHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }

        public void ProcessRequest(HttpContext context)
        {
            XElement reply;
            int status = 200;
            try
            {
                string serviceName = Path.GetFileNameWithoutExtension(context.Request.FilePath);
                string operation = context.Request.PathInfo.Trim('/');
                Type serviceType = FindServiceType(serviceName.Replace('-', '.'));
                if (serviceType == null)
                {
                    throw new OperationNotFoundException("No domain service named " + serviceName + ".");
                }
                using (DomainService service = (DomainService)Activator.CreateInstance(serviceType))
                {
                    if (operation == "SubmitChanges" && context.Request.HttpMethod == "POST")
                    {
                        reply = Submit(service, XDocument.Load(context.Request.InputStream).Root);
                    }
                    else
                    {
                        reply = Query(service, operation, context.Request);
                    }
                }
            }
            catch (Exception e)
            {
                status = e is OperationNotFoundException ? 404 : 500;
                reply = new XElement("DomainServiceFault", new XElement("ErrorMessage", Message(e)));
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/xml";
            context.Response.Write(reply.ToString(SaveOptions.DisableFormatting));
        }

        // A concrete domain service of this full name, marked [EnableClientAccess], in the loaded or bin assemblies.
        private static Type FindServiceType(string fullName)
        {
            IEnumerable<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies().Concat(BuildManager.GetReferencedAssemblies().Cast<Assembly>());
            foreach (Assembly assembly in assemblies)
            {
                Type type = assembly.GetType(fullName, false);
                if (type != null && !type.IsAbstract && typeof(DomainService).IsAssignableFrom(type) && type.IsDefined(typeof(EnableClientAccessAttribute), false))
                {
                    return type;
                }
            }
            return null;
        }

        // Runs the query method of this name with the query string's values for its parameters.
        private static XElement Query(DomainService service, string operation, HttpRequest request)
        {
            MethodInfo method = service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m =>
                m.Name == operation
                && m.DeclaringType.Assembly != typeof(DomainService).Assembly
                && typeof(DomainService).IsAssignableFrom(m.DeclaringType)
                && typeof(IEnumerable).IsAssignableFrom(m.ReturnType)
                && m.ReturnType != typeof(string));
            if (method == null)
            {
                throw new OperationNotFoundException("No query operation named " + operation + " on " + service.GetType().FullName + ".");
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                string text = request.QueryString[parameters[i].Name];
                if (text == null)
                {
                    throw new ArgumentException("The query " + operation + " needs the parameter " + parameters[i].Name + ".");
                }
                arguments[i] = WireValue.Parse(text, parameters[i].ParameterType);
            }
            XElement result = new XElement("QueryResult");
            foreach (object entity in (IEnumerable)DomainService.Invoke(method, service, arguments))
            {
                result.Add(EntityValues.Write("Entity", entity));
            }
            return result;
        }

        // Builds the change set from the request, runs it through the service, and answers each entity's values after it.
        private static XElement Submit(DomainService service, XElement changeSetElement)
        {
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            foreach (XElement entryElement in changeSetElement.Elements("Entry"))
            {
                string operation = (string)entryElement.Attribute("Operation");
                string methodName = operation + (string)entryElement.Attribute("EntitySet");
                MethodInfo method = service.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
                if ((operation != "Insert" && operation != "Update" && operation != "Delete") || method == null || method.GetParameters().Length != 1)
                {
                    throw new OperationNotFoundException("No operation named " + methodName + " on " + service.GetType().FullName + ".");
                }
                Type entityType = method.GetParameters()[0].ParameterType;
                XElement original = entryElement.Element("Original");
                entries.Add(new ChangeSetEntry
                {
                    Id = (string)entryElement.Attribute("Id"),
                    Operation = operation,
                    Method = method,
                    Entity = EntityValues.Read(entityType, entryElement.Element("Entity")),
                    Original = original == null ? null : EntityValues.Read(entityType, original)
                });
            }
            service.Submit(new ChangeSet(entries));
            XElement result = new XElement("ChangeSet");
            foreach (ChangeSetEntry entry in entries)
            {
                result.Add(new XElement("Entry", new XAttribute("Id", entry.Id ?? string.Empty), EntityValues.Write("Entity", entry.Entity)));
            }
            return result;
        }

        // The messages of the exception and its inner exceptions (a store error sits inside EF's),
        // leaving out reflection's wrappers.
        private static string Message(Exception e)
        {
            List<string> messages = new List<string>();
            for (; e != null; e = e.InnerException)
            {
                if (!(e is TargetInvocationException))
                {
                    messages.Add(e.Message);
                }
            }
            return string.Join(" ", messages);
        }

        private sealed class OperationNotFoundException : Exception
        {
            public OperationNotFoundException(string message) : base(message)
            {
            }
        }
    }

    // An entity's [DataMember] values as XML elements, and back.
    internal static class EntityValues
    {
        public static XElement Write(string elementName, object entity)
        {
            XElement element = new XElement(elementName);
            foreach (PropertyInfo property in Members(entity.GetType()))
            {
                element.Add(WireValue.Element(property.Name, property.GetValue(entity, null)));
            }
            return element;
        }

        public static object Read(Type type, XElement element)
        {
            if (element == null)
            {
                throw new ArgumentException("An entry lacks its " + type.Name + " entity.");
            }
            object entity = Activator.CreateInstance(type);
            foreach (PropertyInfo property in Members(type))
            {
                XElement value = element.Element(property.Name);
                if (value != null && property.CanWrite)
                {
                    property.SetValue(entity, WireValue.Read(value, property.PropertyType), null);
                }
            }
            return entity;
        }

        // The type's public [DataMember] properties that have a text form (EntityObject's EntityKey has none).
        private static IEnumerable<PropertyInfo> Members(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
                p.IsDefined(typeof(DataMemberAttribute), true) && p.GetIndexParameters().Length == 0 && WireValue.HasTextForm(p.PropertyType));
        }
    }
}
