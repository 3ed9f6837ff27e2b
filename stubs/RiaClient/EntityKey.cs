// Stand-in for the RIA Services client's System.Windows.Ria.EntityKey: an identity made of several key
// values, equal to another when every value is equal, in order.
namespace System.Windows.Ria
{
    using System;

    public sealed class EntityKey
    {
        private readonly object[] values;

        private EntityKey(object[] values)
        {
            this.values = values;
        }

        /// <summary>Makes the identity of an entity whose key has several members.</summary>
        public static EntityKey Create(params object[] keyValues)
        {
            if (keyValues == null || keyValues.Length == 0)
            {
                throw new ArgumentException("An entity key needs at least one value.", "keyValues");
            }
            return new EntityKey((object[])keyValues.Clone());
        }

        public override bool Equals(object obj)
        {
            EntityKey other = obj as EntityKey;
            if (other == null || other.values.Length != this.values.Length)
            {
                return false;
            }
            for (int i = 0; i < this.values.Length; i++)
            {
                if (!object.Equals(this.values[i], other.values[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (object value in this.values)
            {
                hash = (hash * 31) + (value == null ? 0 : value.GetHashCode());
            }
            return hash;
        }
    }
}
