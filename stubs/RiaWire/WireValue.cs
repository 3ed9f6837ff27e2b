// Shared by the RIA Services server and client stand-ins (compiled into both): how one [DataMember] value
// or query argument travels in their wire format. Text by XmlConvert (DateTime round-trip, bool as
// true/false), other values in invariant form, Nullable<T> as T; null as an empty element with nil="true".
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace RiaWire
{
    internal static class WireValue
    {
        private static readonly XName Nil = "nil";

        // Whether values of this type have a text form (EntityObject's EntityKey has none).
        public static bool HasTextForm(Type type)
        {
            return typeof(IConvertible).IsAssignableFrom(Nullable.GetUnderlyingType(type) ?? type);
        }

        public static XElement Element(string name, object value)
        {
            return value == null ? new XElement(name, new XAttribute(Nil, "true")) : new XElement(name, Format(value));
        }

        public static object Read(XElement element, Type type)
        {
            return (string)element.Attribute(Nil) == "true" ? null : Parse(element.Value, type);
        }

        public static string Format(object value)
        {
            if (value is DateTime)
            {
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (value is bool)
            {
                return XmlConvert.ToString((bool)value);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object Parse(string text, Type type)
        {
            Type valueType = Nullable.GetUnderlyingType(type) ?? type;
            if (valueType == typeof(DateTime))
            {
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (valueType == typeof(bool))
            {
                return XmlConvert.ToBoolean(text);
            }
            return Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
        }
    }
}
