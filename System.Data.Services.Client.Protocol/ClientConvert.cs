namespace System.Data.Services.Client.Protocol
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Static class to provide utility for conversion from Client primitives.
    /// </summary>
    internal static class ClientConvert
    {
        /// <summary>
        /// Convert the provided value from the primitiveType to the targetType and returns the
        /// result as an object.
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <param name="targetType">Output type for the conversion.</param>
        /// <returns>Value converted to the target type</returns>
        public static object ChangeType(string value, Type targetType)
        {
            // Nullable targets convert as their underlying type, so "5" with int? produces a boxed
            // int.
            targetType = GetNonNullableType(targetType);

            // Handle known conversions which do not support IConvertible / well.
            if (targetType == typeof(Guid))
            {
                // Guid, Uri, byte[] and DateTime are handled here because Convert.ChangeType does
                // not produce them from strings.
                return new Guid(value);
            }

            if (targetType == typeof(Uri))
            {
                // RelativeOrAbsolute accepts both "a/b" and full URIs without throwing for
                // relative ones.
                return new Uri(value, UriKind.RelativeOrAbsolute);
            }

            if (targetType == typeof(byte[]))
            {
                return Convert.FromBase64String(value);
            }

            if (targetType == typeof(DateTime))
            {
                // RoundtripKind keeps the time-zone kind given in the text, so a trailing "Z"
                // yields a UTC value.
                return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.RoundtripKind);
            }

            // Wire values are culture-invariant, so decimal separators do not follow the machine
            // settings.
            return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
        }

        /// <summary>Determines whether or not this type can be treated as a default (the default string representatin is appropriate)</summary>
        /// <param name="type">Type of item to test.</param>
        /// <returns>True if type is considered implicitly a string, else false.</returns>
        public static bool IsDefaultType(Type type)
        {
            return type == typeof(string);
        }

        /// <summary>
        /// Convert Primitive types to the EDM type name expected in most protocols.
        /// </summary>
        /// <param name="type">The EDM type we are going to stringify.</param>
        /// <returns>String representation of this type.</returns>
        public static string GetEdmTypeName(Type type)
        {
            // Nullable types map like their underlying type, so int? gives "Edm.Int32"; types not
            // in the map give null.
            type = GetNonNullableType(type);

            string retval;
            if (s_edmTypeMap.TryGetValue(type, out retval))
            {
                return retval;
            }
            return null;
        }

        /// <summary>
        /// Get a Know Type from a string.
        /// This performs a reverse look up on the same Dictionary used by GetEdmTypeName
        /// </summary>
        /// <param name="propertyValueType">The string we are converting to a type.</param>
        /// <returns>The known runtime type.</returns>
        public static Type GetKnownType(string propertyValueType)
        {
            // A missing or empty type name means a plain string.
            if (string.IsNullOrEmpty(propertyValueType))
            {
                return typeof(string);
            }

            // Reverse lookup by linear scan; an unknown name gives null, and SingleOrDefault would
            // throw if two types shared a name.
            return s_edmTypeMap.Where(entry => entry.Value == propertyValueType)
                                          .Select(entry => entry.Key)
                                          .SingleOrDefault();
        }

        /// <summary>
        /// Get the type argument of the nullable type, or if it isn't nullable return that type.
        /// </summary>
        /// <param name="type">Type which is being tested.</param>
        /// <returns>The de-nullable form of this type.</returns>
        public static Type GetNonNullableType(Type type)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                return type.GetGenericArguments()[0];
            }

            return type;
        }

        /// <summary>
        /// Determines the element type of the current type.
        /// </summary>
        /// <param name="type">The type in question.</param>
        /// <returns>If it is a collection, returns the type of the collection element. Otherwise it returns the same type.</returns>
        public static Type GetElementType(Type type)
        {
            // Arrays and pointer types report their element type directly; other types are
            // searched for an IEnumerable<T>.
            if (type.HasElementType)
            {
                return type.GetElementType();
            }
            else
            {
                Type ienum = FindIEnumerable(type);
                if (ienum != null)
                {
                    return ienum.GetGenericArguments()[0];
                }
                else
                {
                    return type;
                }
            }
        }

        /// <summary>
        /// Finds the IEnumerable type of a particular type.
        /// </summary>
        /// <param name="type">Type to find IEnumerable inside.</param>
        /// <returns>The IEnumerable type.</returns>
        private static Type FindIEnumerable(Type type)
        {
            // String is excluded so it is treated as a scalar, not as a collection of char.
            if (type == null || type == typeof(string))
            {
                return null;
            }

            if (type.IsArray)
            {
                return typeof(IEnumerable<>).MakeGenericType(type.GetElementType());
            }

            if (type.IsGenericType)
            {
                // For a generic type each type argument is tried, so the first T for which it is
                // an IEnumerable<T> wins.
                foreach (Type arg in type.GetGenericArguments())
                {
                    Type enumType = typeof(IEnumerable<>).MakeGenericType(arg);
                    if (enumType.IsAssignableFrom(type))
                    {
                        return enumType;
                    }
                }
            }

            Type[] ifaces = type.GetInterfaces();
            if (ifaces != null && ifaces.Length > 0)
            {
                foreach (Type iface in ifaces)
                {
                    Type enumType = FindIEnumerable(iface);
                    if (enumType != null)
                    {
                        return enumType;
                    }
                }
            }

            // The base type is searched last; object is skipped because it implements no
            // IEnumerable<T>.
            if (type.BaseType != null && type.BaseType != typeof(object))
            {
                return FindIEnumerable(type.BaseType);
            }

            return null;
        }

        /// <summary>Map between types and their EDM string equivalent.</summary>
        private static readonly Dictionary<Type, string> s_edmTypeMap =
                new Dictionary<Type, string>
                {
                    { typeof(byte[]), "Edm.Binary" },
                    { typeof(bool), "Edm.Boolean" },
                    { typeof(Byte), "Edm.Byte" },
                    { typeof(DateTime), "Edm.DateTime" },
                    { typeof(Decimal), "Edm.Decimal" },
                    { typeof(Double), "Edm.Double" },
                    { typeof(Guid), "Edm.Guid" },
                    { typeof(Single), "Edm.Single" },
                    { typeof(SByte), "Edm.SByte" },
                    { typeof(Int16), "Edm.Int16" },
                    { typeof(Int32), "Edm.Int32" },
                    { typeof(Int64), "Edm.Int64" },
                    { typeof(string), "Edm.String" }
                };
    }
}
