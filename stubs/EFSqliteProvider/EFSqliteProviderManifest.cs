// Stand-in for SQL Server's provider manifest: maps the SSDL's store types (int, bit, datetime, nvarchar,
// declared in EFSqliteProviderManifest.xml) to EDM types and back.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Xml;

namespace EFSqliteProvider
{
    internal sealed class EFSqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        internal EFSqliteProviderManifest()
            : base(ReadManifest())
        {
        }

        private static XmlReader ReadManifest()
        {
            return XmlReader.Create(typeof(EFSqliteProviderManifest).Assembly.GetManifestResourceStream("EFSqliteProvider.ProviderManifest.xml"));
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name;
            PrimitiveType edmType = this.StoreTypeNameToEdmPrimitiveType[name];
            switch (name)
            {
                case "nvarchar":
                    Facet maxLength;
                    if (storeType.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int)
                    {
                        return TypeUsage.CreateStringTypeUsage(edmType, true, false, (int)maxLength.Value);
                    }
                    return TypeUsage.CreateStringTypeUsage(edmType, true, false);
                case "datetime":
                    return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        /// <summary>
        /// Only Int32, Boolean, DateTime and String get a store type in this stub; any other kind
        /// throws ProviderIncompatibleException, where SQL Server's manifest maps many more kinds.
        /// </summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveType primitive = edmType.EdmType as PrimitiveType;
            switch (primitive == null ? (PrimitiveTypeKind)(-1) : primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32:
                    return TypeUsage.CreateDefaultTypeUsage(this.StoreTypeNameToStorePrimitiveType["int"]);
                case PrimitiveTypeKind.Boolean:
                    return TypeUsage.CreateDefaultTypeUsage(this.StoreTypeNameToStorePrimitiveType["bit"]);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDefaultTypeUsage(this.StoreTypeNameToStorePrimitiveType["datetime"]);
                case PrimitiveTypeKind.String:
                    Facet maxLength;
                    PrimitiveType nvarchar = this.StoreTypeNameToStorePrimitiveType["nvarchar"];
                    if (edmType.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int)
                    {
                        return TypeUsage.CreateStringTypeUsage(nvarchar, true, false, (int)maxLength.Value);
                    }
                    return TypeUsage.CreateStringTypeUsage(nvarchar, true, false);
                default:
                    throw new ProviderIncompatibleException("EFSqliteProvider has no store type for " + edmType.EdmType.Name + ".");
            }
        }

        /// <summary>
        /// Every information type throws here, whereas SQL Server's manifest returns the store
        /// schema definition and mapping XML when asked for them.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("EFSqliteProvider has no " + informationType + ".");
        }
    }
}
