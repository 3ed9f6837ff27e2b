/*
 * Holds one entity for the protocol layer: the object itself, its id, an optional original copy,
 * its etag, plain links keyed by rel and named lists of linked descriptors. AtomSerializer fills
 * Links from an entry's plain links, adds inline entries through AddLink and writes LinkedEntities
 * back out as link elements.
 */
using System;
using System.Collections.Generic;

namespace System.Data.Services.Client.Protocol {
    public sealed class EntityDescriptor : Descriptor {
        private object _entity;
        private string _id;
        private object _originalEntity;

        private string _etag;
        private Dictionary<string, string> _links; 
        private Dictionary<string, List<EntityDescriptor>> _linkedEntities;

        public EntityDescriptor(object entity)
            : this(null, entity, null, null, null, null) { }

        public EntityDescriptor(string id, object entity, object originalEntity, string etag)
            : this(id, entity, originalEntity, etag, null, null) { }

        /// <summary>
        /// entity must not be null; null dictionaries are replaced by empty ones, while non-null
        /// ones are stored as given, so the caller and this descriptor share them.
        /// </summary>
        public EntityDescriptor(string id, object entity, object originalEntity, string etag, Dictionary<string, string> links, Dictionary<string, List<EntityDescriptor>> linkedEntities) {
            if (entity == null) {
                throw new ArgumentNullException("entity");
            }
            _entity = entity;
            _originalEntity = originalEntity;
            _id = id;

            _etag = etag;
            _links = links ?? new Dictionary<string, string>();
            _linkedEntities = linkedEntities ?? new Dictionary<string, List<EntityDescriptor>>();
        }

        public object Entity {
            get {
                return _entity;
            }
        }
        public string Id {
            get {
                return _id;
            }
        }
        public object OriginalEntity {
            get {
                return _originalEntity;
            }
        }
        #region Dynamic properties
        /// <summary>
        /// The href stored under rel edit, or null when there is none.
        /// </summary>
        public string EditLink {
            get {
                string editLink;
                _links.TryGetValue("edit", out editLink);
                return editLink;
            }
        }
        public string ETag {
            get {
                return _etag;
            }
            set {
                _etag = value;
            }
        }
        public Dictionary<string, string> Links {
            get {
                return _links;
            }
            set {
                _links = value;
            }
        }
        public Dictionary<string, List<EntityDescriptor>> LinkedEntities {
            get {
                return _linkedEntities;
            }
        }
        /// <summary>
        /// Makes linkName point to exactly one descriptor: an existing list is emptied and reused,
        /// and otherwise a new list is added.
        /// </summary>
        public void SetLink(string linkName, EntityDescriptor entityDesc) {
            List<EntityDescriptor> entityDescs;
            if (!_linkedEntities.TryGetValue(linkName, out entityDescs)) {
                entityDescs = new List<EntityDescriptor>();
                _linkedEntities.Add(linkName, entityDescs);
            }
            else {
                entityDescs.Clear();
            }

            entityDescs.Add(entityDesc);
        }
        /// <summary>
        /// Appends without checking for duplicates, so the same descriptor can appear twice under
        /// one name.
        /// </summary>
        public void AddLink(string linkName, EntityDescriptor entityDesc) {
            List<EntityDescriptor> entityDescs;
            if (!_linkedEntities.TryGetValue(linkName, out entityDescs)) {
                entityDescs = new List<EntityDescriptor>();
                _linkedEntities.Add(linkName, entityDescs);
            }

            entityDescs.Add(entityDesc);
        }
        /// <summary>
        /// Removes the first equal entry; an unknown name does nothing, and a list emptied this way
        /// stays in the dictionary.
        /// </summary>
        public void RemoveLink(string linkName, EntityDescriptor entityDesc) {
            List<EntityDescriptor> entityDescs;
            if (_linkedEntities.TryGetValue(linkName, out entityDescs)) {
                entityDescs.Remove(entityDesc);
            }
        }
        #endregion
    }
}
