namespace System.Data.Services.Client.Protocol
{
    using System;

    /// <summary>
    /// Provides a description of a link between two entities.
    /// </summary>
    public sealed class LinkDescriptor : Descriptor
    {
        /// <summary>Source entity for the link change.</summary>
        private EntityDescriptor _sourceEntity;

        /// <summary>Source property on the source entity.</summary>
        private string _sourceProperty;

        /// <summary>Target resource.</summary>
        private EntityDescriptor _targetEntity;

        /// <summary>Initializes a new <see cref="LinkDescriptor"/> instance.</summary>
        /// <param name="sourceEntity">Source entity, from which this link is defined.</param>
        /// <param name="sourceProperty">Source property from which this link is defined.</param>
        /// <param name="targetEntity">Target entity.</param>
        public LinkDescriptor(EntityDescriptor sourceEntity, string sourceProperty, EntityDescriptor targetEntity)
        {
            if (sourceEntity == null)
            {
                // The argument name given does not match the parameter name sourceEntity.
                throw new ArgumentNullException("sourceObject");
            }

            if (sourceProperty == null)
            {
                throw new ArgumentNullException("sourceProperty");
            }

            this._sourceEntity = sourceEntity;
            this._sourceProperty = sourceProperty;
            // The target may be null; only the source entity and property are required.
            this._targetEntity = targetEntity;
        }

        /// <summary>
        /// Get the source entity of the link.
        /// </summary>
        public EntityDescriptor SourceEntity
        {
            get { return this._sourceEntity; }
        }

        /// <summary>
        /// Get the source property of the link.
        /// </summary>
        public string SourceProperty
        {
            get { return this._sourceProperty; }
        }

        /// <summary>
        /// Get the target entity of the link.
        /// </summary>
        public EntityDescriptor TargetEntity
        {
            get { return this._targetEntity; }
        }
    }
}
