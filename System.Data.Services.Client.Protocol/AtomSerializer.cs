/*
 * Converts between Atom XML payloads and client objects in both directions. Read picks a path from
 * the content type and the first element: plain text, a feed, a single entry, an Edmx metadata
 * document or a bare property value. Entries become objects by reflection through
 * DeserializeObject and the recursive ReadPropertyValue, which share one XmlReader and leave it
 * just past whatever each call consumed. The write methods each open their own XmlWriter and emit
 * an entry, a link reference or a lone property. Subclasses supply type knowledge through the
 * abstract members and may add an identity cache through ResolveEntity and RegisterEntity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
#pragma warning disable 618 // ignore obsolete warning about WCF DS server assemblies (2-Phase BREAKING CHANGE)

namespace System.Data.Services.Client.Protocol {
    public abstract class AtomSerializer {
        /// <summary>
        /// Namespaces and prefixes written into the payload and matched against it; the d and m
        /// prefixes are declared on the entry roots that WriteEntity and WriteMethod write.
        /// </summary>
        private const string AtomNamespace = "http://www.w3.org/2005/Atom";
        private const string DataServicesNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        private const string DataWebMetadataNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        private const string DataWebRelatedNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/related/";
        private const string DataWebSchemeNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/scheme";
        private const string DataWebMetadataNamespacePrefix = "m";
        private const string DataWebNamespacePrefix = "d";
        private const string XmlNamespacesNamespace = "http://www.w3.org/2000/xmlns/";
        private const string XmlnsNamespacePrefix = "xmlns";

        /// <summary>
        /// Scheme attribute written on an entry's category element; it starts as the data services
        /// scheme namespace and can be replaced, but the setter rejects null.
        /// </summary>
        private Uri _typeScheme;

        protected AtomSerializer() {
            _typeScheme = new Uri(DataWebSchemeNamespace);
        }

        public Uri TypeScheme {
            get { return _typeScheme; }
            set {
                if (value == null) {
                    throw new ArgumentNullException("value");
                }
                _typeScheme = value;
            }
        }
        /// <summary>
        /// Returns a ValueDescriptor, an EntityDescriptor or a list of them, depending on the
        /// payload; for an empty body it hands back defaultValue, rebuilt around the response etag
        /// when it is a descriptor.
        /// </summary>
        public virtual object Read(TextReader reader, string contentType, object defaultValue, string etag) {
            // Plain text is taken whole as the value, without any XML parsing.
            if (contentType != null && contentType.StartsWith("text/plain", StringComparison.OrdinalIgnoreCase)) {
                return new ValueDescriptor(reader.ReadToEnd(), etag);
            }

            using (XmlReader xmlReader = XmlReader.Create(reader, XmlExtensions.DefaultReaderSettings)) {
                // Read to first element if not already read
                if (xmlReader.ReadToFirstElement()) {
                    // Feed and entry are matched by qualified name, so they must be unprefixed,
                    // while the metadata root is matched by local name and may carry a prefix.
                    if (xmlReader.Name == "feed") {
                        return ReadFeedAsEntitySet(xmlReader);
                    }

                    if (xmlReader.Name == "entry") {
                        return ReadEntryAsEntity(xmlReader);
                    }

                    if (xmlReader.LocalName == "Edmx") {
                        return new ValueDescriptor(ReadMetadata(xmlReader), etag);
                    }
                    else {
                        // Any other root element is read as a single property value, its type
                        // taken from its m:type attribute.
                        return new ValueDescriptor(ReadRawValue(xmlReader), etag);
                    }
                }
                else {
                    // Only the etag changes; the rebuilt EntityDescriptor takes over the same
                    // Links and LinkedEntities dictionaries rather than copies, because its
                    // constructor stores any non-null dictionary it is given.
                    var entityDescriptor = defaultValue as EntityDescriptor;
                    var valueDescriptor = defaultValue as ValueDescriptor;

                    if (entityDescriptor != null) {
                        // If defaultValue is not null, update etag and return it for
                        // create that only returns an HTTP header
                        return new EntityDescriptor(
                            entityDescriptor.Id, entityDescriptor.Entity, entityDescriptor.OriginalEntity,
                            etag, entityDescriptor.Links, entityDescriptor.LinkedEntities);
                    }
                    else if (valueDescriptor != null) {
                        return new ValueDescriptor(valueDescriptor.Value, etag);
                    }
                    else {
                        // Any other default, including null, is returned as is, and the etag is
                        // dropped.
                        return defaultValue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the whole metadata element, its own tags included, as a string; overriders can
        /// parse it instead.
        /// </summary>
        protected virtual object ReadMetadata(XmlReader reader) {
            return reader.ReadOuterXml();
        }

        /// <summary>
        /// Passing no desired type lets the m:type attribute alone decide the result type.
        /// </summary>
        protected virtual object ReadRawValue(XmlReader xmlReader) {
            return ReadPropertyValue(xmlReader, null);
        }

        /// <summary>
        /// Walks the feed's children in order, turning each entry into a descriptor and skipping
        /// every other element; a feed with no child element at all makes VerifyRead throw.
        /// </summary>
        private IEnumerable<EntityDescriptor> ReadFeedAsEntitySet(XmlReader xmlReader) {
            var ret = new List<EntityDescriptor>();

            VerifyRead(xmlReader.ReadToNextChild());

            string feedTitle = String.Empty;

            do {
                switch (xmlReader.Name) {
                    case "title":
                        feedTitle = xmlReader.ReadElementContentAsString();
                        break;
                    case "entry":
                        ret.Add(ReadEntryAsEntity(xmlReader));
                        break;
                    default:
                        break;
                }
            } while (xmlReader.ReadToNextSibling());

            return ret;
        }

        /// <summary>
        /// Builds or reuses an EntityDescriptor for one entry; the reader must be on the entry
        /// element, and the etag is taken from its m:etag attribute before the reader moves into
        /// the children.
        /// </summary>
        private EntityDescriptor ReadEntryAsEntity(XmlReader xmlReader) {
            string etag = xmlReader.GetAttribute("etag", DataWebMetadataNamespace);

            VerifyRead(xmlReader.ReadToNextChild());

            // id stays null when the entry has no id element, and that null is then used for the
            // cache lookup and the new descriptor.
            string id = null, typeName = null;
            XmlReader properties = null;
            // links collects inline feeds and entries keyed by link title; metadata collects plain
            // links keyed by rel, so a link with rel edit and its href becomes the descriptor's
            // EditLink.
            Dictionary<string, IEnumerable<EntityDescriptor>> links = new Dictionary<string, IEnumerable<EntityDescriptor>>();
            Dictionary<string, string> metadata = new Dictionary<string, string>();

            do {
                switch (xmlReader.Name) {
                    case "id":
                        id = xmlReader.ReadElementContentAsString();
                        break;
                    case "category":
                        typeName = xmlReader.GetAttribute("term");
                        break;
                    case "link":
                        string title = xmlReader.GetAttribute("title");
                        string type = xmlReader.GetAttribute("type");
                        string rel = xmlReader.GetAttribute("rel");

                        // A type attribute marks a navigation link; only its m:inline content is
                        // read, so a typed link without an inline child adds nothing.
                        if (type != null) {                            
                            // Read inline content - Feed or Entry
                            if (xmlReader.ReadToDescendant("inline", DataWebMetadataNamespace)) {
                                if (xmlReader.ReadToNextChild()) {
                                    // A repeated title replaces the inline content stored earlier
                                    // under that title.
                                    if (type == "application/atom+xml;type=feed") {
                                        links[title] = ReadFeedAsEntitySet(xmlReader);
                                    }
                                    else if (type == "application/atom+xml;type=entry") {
                                        links[title] = new[] { ReadEntryAsEntity(xmlReader) };
                                    }
                                    xmlReader.ReadToEndOfParent();  // To end of child
                                    xmlReader.ReadToEndOfParent();  // To end of inline
                                }
                            }
                        }
                        else {
                            // Links without a type are kept as rel to href; a repeated rel keeps
                            // the last href.
                            metadata[rel] = xmlReader.GetAttribute("href");
                        }
                        break;
                    case "content":
                        // The first child of content is expected to be m:properties; the copied
                        // tree is what gets deserialized after the loop, while the main reader
                        // moves on to the entry's remaining siblings.
                        VerifyRead(xmlReader.ReadToNextChild());
                        properties = xmlReader.CopyTree();


                        // If the copy is not yet on an element, one Read and a step into the
                        // children put it on the first property, where DeserializeObject expects
                        // to start.
                        if (properties.NodeType != XmlNodeType.Element) {
                            VerifyRead(properties.Read());
                            VerifyRead(properties.ReadToNextChild());
                        }
                        break;
                    default:
                        break;
                }
            } while (xmlReader.ReadToNextSibling());

            // An entry needs both a category naming its type and a content element; without either
            // it cannot be turned into an object.
            if (typeName == null) {
                throw new InvalidOperationException();
            }

            if (properties == null) {
                throw new InvalidOperationException();
            }

            Type objType = ResolveType(typeName);
            if (objType == null) {
                throw new InvalidOperationException();
            }

            // Create an entity descriptor or update an existing one
            EntityDescriptor entityDesc = ResolveEntity(id);
            // With the default ResolveEntity this is always null, so each entry builds a new
            // object; when a subclass cache returns a descriptor, the content is not read again
            // and the cached etag is kept.
            if (entityDesc == null) {
                object obj = DeserializeObject(properties, objType);
                entityDesc = new EntityDescriptor(id, obj, null /*original entity*/, etag);
                RegisterEntity(id, entityDesc);
            }

            // Set links to embedded Entries and Feeds
            if (links.Count > 0) {
                // AddLink appends, so inline links add to whatever a cached descriptor already
                // holds.
                foreach (var link in links) {
                    foreach (var entity in link.Value) {
                        entityDesc.AddLink(link.Key, entity);
                    }
                }
            }

            // The plain links replace the whole Links dictionary rather than merging into it.
            entityDesc.Links = metadata;

            return entityDesc;
        }
        /// <summary>
        /// Creates the object through its public parameterless constructor and fills matching
        /// writable properties from sibling elements at the reader's starting depth, with
        /// BeginDeserialization and EndDeserialization around the property loop.
        /// </summary>
        private object DeserializeObject(XmlReader xmlReader, Type objType) {
            object obj = Activator.CreateInstance(objType);
            // ToDictionary throws if GetProperties returns two properties with the same name;
            // lookups by element name are case-sensitive.
            Dictionary<string, PropertyInfo> properties = GetProperties(objType).ToDictionary(p => p.Name);

            BeginDeserialization(obj);

            // Each SetNextProperty leaves the reader past the property it handled; once the reader
            // rises to the enclosing end tag, its Depth drops below depth and the loop ends,
            // leaving that end tag for the caller.
            int depth = xmlReader.Depth;
            do {
                // Read Entry or property
                SetNextProperty(xmlReader, properties, obj);
                // To next child node (child being relative to where we were invoked)
            } while (depth == xmlReader.Depth && (xmlReader.NodeType == XmlNodeType.Element || xmlReader.ReadToNextSibling()));

            EndDeserialization(obj);

            return obj;
        }

        #region Overridables
        /// <summary>
        /// SingleOrDefault throws when a type has more than one public parameterless method with
        /// the attribute; methods that take parameters are ignored.
        /// </summary>
        protected virtual void BeginDeserialization(object entity) {
            // Check if the object has a callback method marked with the OnDeserializingAttribute
            MethodInfo onDeserializingMethod = entity.GetType().GetMethods().SingleOrDefault(m => m.GetParameters().Length == 0 && m.IsDefined(typeof(System.Runtime.Serialization.OnDeserializingAttribute), true));
            if (onDeserializingMethod != null) {
                onDeserializingMethod.Invoke(entity, null);
            }
        }
        /// <summary>
        /// Runs after every property is set; the same single-method rule applies.
        /// </summary>
        protected virtual void EndDeserialization(object entity) {
            // Check if the object has a callback method marked with the OnDeserializedAttribute
            MethodInfo onDeserializedMethod = entity.GetType().GetMethods().SingleOrDefault(m => m.GetParameters().Length == 0 && m.IsDefined(typeof(System.Runtime.Serialization.OnDeserializedAttribute), true));
            if (onDeserializedMethod != null) {
                onDeserializedMethod.Invoke(entity, null);
            }
        }
        /// <summary>
        /// Text-to-value conversion for primitive values; overriders can change how strings map to
        /// types.
        /// </summary>
        protected virtual object DeserializeValue(string value, Type desiredType) {
            return ClientConvert.ChangeType(value, desiredType);
        }
        #endregion

        /// <summary>
        /// Returns false and skips the element when there is no writable property of that name, so
        /// unknown elements in the payload are ignored.
        /// </summary>
        private bool SetNextProperty(XmlReader xmlReader, Dictionary<string, PropertyInfo> properties, object obj) {
            // Read property name and type
            string name = xmlReader.LocalName;

            PropertyInfo propertyInfo;
            if (!properties.TryGetValue(name, out propertyInfo) || !propertyInfo.CanWrite) {
                xmlReader.ReadToNextSibling( /* read property */);
                return false;
            }

            // ReadPropertyValue moves the reader past the element, so the loop in
            // DeserializeObject sees the next property.
            object value = ReadPropertyValue(xmlReader, propertyInfo.PropertyType);
            propertyInfo.SetValue(obj, value, null);
            return true;
        }
        /// <summary>
        /// Reads one property element and leaves the reader after it; it returns null for m:null
        /// true, and a given desiredReturnType overrides the m:type type when converting
        /// primitives.
        /// </summary>
        private object ReadPropertyValue(XmlReader reader, Type desiredReturnType) {
            if (reader.GetAttribute("null", DataWebMetadataNamespace) == "true") {
                // Explicit check for null (as opposed to letting value check for types that can not be null)
                // No value type can be null, value types _types_ are not even fetched
                // Therefore, null check here avoids asking for _type_ of complex properties which will not 
                // exist as only the base class will be sent across and properties not populated by the service
                reader.ReadToNextSibling( /* read property */);
                return null;
            } else {
                object value = null;

                string typeName = reader.GetAttribute("type", DataWebMetadataNamespace);

                // Known types are handled here directly; any other name goes to the subclass
                // through ResolveType.
                Type knownType = ClientConvert.GetKnownType(typeName);

                if (knownType != null) {
                    // Read moves past a self-closing element, onto what follows it.
                    bool isEmptyElement = reader.IsEmptyElement;
                    // Read text within element
                    VerifyRead(reader.Read());
                    // Text content is converted with the property's own type when one is given,
                    // and otherwise with the type that m:type names.
                    if (reader.NodeType == XmlNodeType.Text) {
                        value = DeserializeValue(reader.ReadContentAsString(), desiredReturnType ?? knownType);

                        // Read to next sibling (Read property)
                        reader.ReadToNextSibling();
                    }
                    else if (ClientConvert.GetEdmTypeName(desiredReturnType ?? knownType) != null) {
                        // A primitive property with no text holds the empty value.
                        value = DeserializeValue(String.Empty, desiredReturnType ?? knownType);
                        // A self-closing element was already passed by the Read above, so moving
                        // again would skip the next property.
                        if (!isEmptyElement) {
                            // Read to next sibling (Read property)
                            reader.ReadToNextSibling();
                        }
                    }
                    else {
                        // A collection with no text content is read from its "element"
                        // children. An empty element ends up as an empty array.
                        List<object> items = new List<object>();
                        // Each recursive call consumes one element child and moves on, so the loop
                        // stops at the first sibling with another name; two element children, for
                        // example, yield an object array of two items.
                        while (reader.Name == "element") {
                            items.Add(ReadPropertyValue(reader, desiredReturnType));
                        }
                        value = items.ToArray();
                    }
                }
                else {
                    // Resolve type from type name
                    Type objType = ResolveType(typeName);
                    if (objType == null) {
                        throw new InvalidOperationException();
                    }

                    // A complex value's fields are its child elements, and the reader must be on
                    // the first of them.
                    VerifyRead(reader.ReadToNextChild());

                    value = DeserializeObject(reader, objType);
                    // DeserializeObject stops on the property's end tag, which this call consumes.
                    reader.ReadEndElement();
                }

                return value;

            }
        }
        /// <summary>
        /// Turns a failed reader move into InvalidOperationException, so a malformed or truncated
        /// payload stops the read.
        /// </summary>
        private static void VerifyRead(bool read) {
            if (!read) {
                throw new InvalidOperationException();
            }
        }


        /// <summary>
        /// Only streams report a length; any other value gives -1.
        /// </summary>
        public virtual long GetObjectContentLength(object value) {
            Stream valueAsStream = value as Stream;
            if (valueAsStream != null)
            {
                return valueAsStream.Length;
            }
            else
                return -1;
        }
        /// <summary>
        /// Writes one entry document: the root with the d and m prefixes declared, then the header
        /// elements, link elements for related entities and finally the properties inside content,
        /// in that order; referenceResolver maps each linked descriptor to its href.
        /// </summary>
        public virtual void WriteEntity(TextWriter writer, EntityDescriptor entityDesc, Func<EntityDescriptor, string> referenceResolver) {
            using (var xmlWriter = XmlWriter.Create(writer, XmlExtensions.DefaultWriterSettings)) {
                xmlWriter.WriteStartDocument(/* standalone */ true);
                xmlWriter.WriteStartElement("entry", AtomNamespace);
                xmlWriter.WriteAttributeString(XmlnsNamespacePrefix, DataWebNamespacePrefix, XmlNamespacesNamespace, DataServicesNamespace);
                xmlWriter.WriteAttributeString(XmlnsNamespacePrefix, DataWebMetadataNamespacePrefix, XmlNamespacesNamespace, DataWebMetadataNamespace);

                WriteEntityInfo(xmlWriter, entityDesc);
                WriteEntityLinks(xmlWriter, entityDesc, referenceResolver);
                WriteEntityContent(xmlWriter, entityDesc);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
        }
        /// <summary>
        /// Writes a document holding only an m:uri element with the reference as its text.
        /// </summary>
        public virtual void WriteLink(TextWriter writer, string reference) {
            using (var xmlWriter = XmlWriter.Create(writer, XmlExtensions.DefaultWriterSettings)) {
                xmlWriter.WriteStartDocument(/* standalone */ true);

                xmlWriter.WriteStartElement("uri", DataWebMetadataNamespace);
                xmlWriter.WriteValue(reference);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }
        }
        /// <summary>
        /// Same entry shape as WriteEntity but without the header elements: entity parameters
        /// become links and every other parameter becomes a property.
        /// </summary>
        public virtual void WriteMethod(TextWriter writer, MethodDescriptor methodDesc, Func<EntityDescriptor, string> referenceResolver) {
            using (var xmlWriter = XmlWriter.Create(writer, XmlExtensions.DefaultWriterSettings)) {
                xmlWriter.WriteStartDocument(/* standalone */ true);
                xmlWriter.WriteStartElement("entry", AtomNamespace);
                xmlWriter.WriteAttributeString(XmlnsNamespacePrefix, DataWebNamespacePrefix, XmlNamespacesNamespace, DataServicesNamespace);
                xmlWriter.WriteAttributeString(XmlnsNamespacePrefix, DataWebMetadataNamespacePrefix, XmlNamespacesNamespace, DataWebMetadataNamespace);

                WriteMethodLinks(xmlWriter, methodDesc, referenceResolver);
                WriteMethodContent(xmlWriter, methodDesc);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
        }
        /// <summary>
        /// With isRawValue, the value's text form goes out as is; otherwise it is wrapped in one
        /// element named after the property, with its EDM type name in a type attribute of the
        /// metadata namespace.
        /// </summary>
        public virtual void WriteRawValue(TextWriter writer, string propertyName, object value, bool isRawValue) {
            //This is special processing for the serialization of base types
            if (isRawValue) {
                writer.Write(value);
            }
            else {
                using (var xmlWriter = XmlWriter.Create(writer, XmlExtensions.DefaultWriterSettings)) {
                    xmlWriter.WriteStartDocument(/* standalone */ true);

                    xmlWriter.WriteStartElement(propertyName, DataServicesNamespace);
                    xmlWriter.WriteAttributeString("p1", "type", DataWebMetadataNamespace, ClientConvert.GetEdmTypeName(value.GetType()));
                    xmlWriter.WriteValue(value);

                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndDocument();
                }
            }
        }

        #region Descriptor Writing
        /// <summary>
        /// Writes the Atom header: an empty title, the current UTC time as updated, an author with
        /// an empty name, and the id, which is left empty when the descriptor has none.
        /// </summary>
        protected virtual void WriteEntityInfo(XmlWriter xmlWriter, EntityDescriptor entityDesc) {
            xmlWriter.WriteStartElement("title");
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("updated");
            xmlWriter.WriteValue(DateTime.UtcNow);
            xmlWriter.WriteEndElement();

            // Atom requires the "author" (or alternatively, each entry to have an "author") element to be non-empty
            xmlWriter.WriteStartElement("author");
            xmlWriter.WriteStartElement("name");
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("id");
            if (!string.IsNullOrEmpty(entityDesc.Id)) {
                xmlWriter.WriteValue(entityDesc.Id);
            }
            xmlWriter.WriteEndElement();

            // No category is written when ResolveName gives nothing, although reading an entry
            // back requires one.
            string typeName = ResolveName(entityDesc.Entity.GetType());
            if (!string.IsNullOrEmpty(typeName)) {
                xmlWriter.WriteStartElement("category");
                xmlWriter.WriteAttributeString("scheme", _typeScheme.OriginalString);
                xmlWriter.WriteAttributeString("term", typeName);
                xmlWriter.WriteEndElement();
            }
        }
        protected virtual void WriteEntityProperties(XmlWriter xmlWriter, EntityDescriptor entityDesc) {
            WriteObjectProperties(xmlWriter, entityDesc.Entity);
        }
        /// <summary>
        /// Simple values become element text; any other value is written as nested property
        /// elements inside the current element.
        /// </summary>
        protected virtual void WritePropertyValue(XmlWriter xmlWriter, object propertyValue, bool isSimpleValue) {
            if (isSimpleValue) {
                xmlWriter.WriteValue(SerializeValue(propertyValue));
            }
            else {
                WriteObjectProperties(xmlWriter, propertyValue);
            }
        }
        /// <summary>
        /// A Guid is written through its string form and a byte array as Base64; other values go to
        /// XmlWriter.WriteValue unchanged.
        /// </summary>
        protected virtual object SerializeValue(object value) {
            if (value is Guid) {
                return value.ToString();
            }
            else if (value is byte[]) {
                return Convert.ToBase64String((byte[])value);
            }
            else {
                return value;
            }
        }

        /// <summary>
        /// Writes every property GetProperties returns, in that order, reading each value by
        /// reflection.
        /// </summary>
        private void WriteObjectProperties(XmlWriter xmlWriter, object obj) {
            Type objType = obj.GetType();
            foreach (PropertyInfo propertyInfo in GetProperties(objType)) {
                string propertyName = propertyInfo.Name;
                Type propertyType = propertyInfo.PropertyType;
                object propertyValue = propertyInfo.GetValue(obj, null);
                WriteObjectProperty(xmlWriter, propertyName, propertyType, propertyValue);
            }
        }
        /// <summary>
        /// Writes one d: property element with its m:type, or with m:null when the value is null;
        /// properties whose element type IsEntityType accepts are written as links instead, so
        /// nothing is written for them here.
        /// </summary>
        private void WriteObjectProperty(XmlWriter xmlWriter, string propertyName, Type propertyType, object propertyValue) {
            bool shouldWriteRawTypeName = true;

            // A null type, used for null method parameters, writes the element with no type
            // attribute, and the null attribute below goes on it.
            if (propertyType != null) {
                Type elementType = ClientConvert.GetElementType(propertyType);
                if (IsEntityType(elementType)) {
                    return;
                }

                xmlWriter.WriteStartElement(DataWebNamespacePrefix, propertyName, DataServicesNamespace);
                // Default types get no m:type; for other types, one with no EDM name gets no
                // attribute and may be written as a complex value below.
                if (!ClientConvert.IsDefaultType(propertyType)) {
                    string typeName = ClientConvert.GetEdmTypeName(propertyType);
                    if (typeName == null) {
                        shouldWriteRawTypeName = false;
                    }

                    if (typeName != null) {
                        xmlWriter.WriteAttributeString(DataWebMetadataNamespacePrefix, "type", DataWebMetadataNamespace, typeName);
                    }
                }
            }
            else {
                xmlWriter.WriteStartElement(DataWebNamespacePrefix, propertyName, DataServicesNamespace);
            }

            if (propertyValue == null) {
                xmlWriter.WriteAttributeString(DataWebMetadataNamespacePrefix, "null", DataWebMetadataNamespace, "true");
            }
            else {
                // A complex-typed property has no EDM name, so shouldWriteRawTypeName is false,
                // and because IsComplexType returns true its fields are written as nested
                // elements; a type with an EDM name is always written as text.
                bool isSimpleValue = (shouldWriteRawTypeName || !IsComplexType(propertyType));
                WritePropertyValue(xmlWriter, propertyValue, isSimpleValue);
            }

            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one link per linked descriptor, grouped by link name, with rel set to the related
        /// namespace followed by that name; a null descriptor in a list gives an empty href.
        /// </summary>
        private void WriteEntityLinks(XmlWriter xmlWriter, EntityDescriptor entityDesc, Func<EntityDescriptor, string> idResolver) {
            foreach (var linkedEntity in entityDesc.LinkedEntities) {
                foreach (var entity in linkedEntity.Value) {
                    xmlWriter.WriteStartElement("link");

                    if (entity == null) {
                        xmlWriter.WriteAttributeString("href", string.Empty);
                    }
                    else {
                        xmlWriter.WriteAttributeString("href", idResolver(entity));
                    }
                    // Child/Model relationship
                    xmlWriter.WriteAttributeString("rel", DataWebRelatedNamespace + linkedEntity.Key);

                    xmlWriter.WriteAttributeString("type", "application/atom+xml;type=entry");
                    xmlWriter.WriteEndElement();
                }
            }
        }
        /// <summary>
        /// Wraps the entity's properties in content and m:properties; the two end calls close
        /// m:properties and then content.
        /// </summary>
        private void WriteEntityContent(XmlWriter xmlWriter, EntityDescriptor entityDesc) {
            xmlWriter.WriteStartElement("content");
            xmlWriter.WriteAttributeString("type", "application/xml");

            xmlWriter.WriteStartElement(DataWebMetadataNamespacePrefix, "properties", DataWebMetadataNamespace);
            WriteEntityProperties(xmlWriter, entityDesc);

            // Back to the parent node (Entry)
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();
        }
        /// <summary>
        /// Only parameters whose value is an EntityDescriptor become links, each titled with its
        /// parameter name.
        /// </summary>
        private void WriteMethodLinks(XmlWriter xmlWriter, MethodDescriptor methodDesc, Func<EntityDescriptor, string> idResolver) {
            foreach (var parameter in methodDesc.Parameters) {
                var parameterEntityDescriptor = parameter.Value as EntityDescriptor;
                if (parameterEntityDescriptor != null) {
                    xmlWriter.WriteStartElement("link");
                    xmlWriter.WriteAttributeString("href", idResolver(parameterEntityDescriptor));
                    // Child/Model relationship
                    xmlWriter.WriteAttributeString("rel", DataWebRelatedNamespace + parameter.Key);
                    xmlWriter.WriteAttributeString("type", "application/atom+xml;type=entry");
                    xmlWriter.WriteAttributeString("title", parameter.Key);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        private void WriteMethodContent(XmlWriter xmlWriter, MethodDescriptor methodDesc) {
            xmlWriter.WriteStartElement("content");
            xmlWriter.WriteAttributeString("type", "application/xml");

            xmlWriter.WriteStartElement(DataWebMetadataNamespacePrefix, "properties", DataWebMetadataNamespace);
            // Every other parameter becomes a property; a null value has no type, so
            // WriteObjectProperty writes it untyped with m:null.
            foreach (var parameter in methodDesc.Parameters) {
                if (!(parameter.Value is EntityDescriptor)) {
                    Type type = null;
                    if (parameter.Value != null) {
                        type = parameter.Value.GetType();
                    }
                    WriteObjectProperty(xmlWriter, parameter.Key, type, parameter.Value);
                }
            }

            // Back to the parent node (Entry)
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();
        }
        #endregion

        #region Abstract/Overridables
        /// <summary>
        /// Does nothing here; overriders that keep an identity cache clear it.
        /// </summary>
        protected internal virtual void ClearIdentityCache() {
        }

        /// <summary>
        /// Returning null means there is no identity cache, so ReadEntryAsEntity creates a new
        /// descriptor for each entry.
        /// </summary>
        protected virtual EntityDescriptor ResolveEntity(string id) {
            return null;
        }
        protected virtual void RegisterEntity(string id, EntityDescriptor entityDesc) {
        }

        /// <summary>
        /// The subclass must supply the type knowledge: which types are entities or complex types,
        /// which properties to read and write, and the mapping between CLR types and the names used
        /// in category and m:type.
        /// </summary>
        protected abstract bool IsEntityType(Type type);
        protected abstract bool IsComplexType(Type type);
        protected abstract PropertyInfo[] GetProperties(Type type);
        protected abstract string ResolveName(Type type);
        protected abstract Type ResolveType(string typeName);
        #endregion
    }
}
