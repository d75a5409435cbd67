// Stand-in EF4 (System.Data.Entity 4.0) provider for PostgreSQL, written for this project on top of
// Npgsql: no EF4 provider for PostgreSQL is served. This file: the provider manifest (token "15"),
// i.e. the PostgreSQL store types an SSDL may name and their EDM counterparts.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.IO;
using System.Xml;

namespace NpgsqlEF4Provider
{
    internal sealed class NpgsqlEF4Manifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only store types are declared here, with no Functions section, so no PostgreSQL function
        /// can be named through this manifest in an SSDL or Entity SQL query.
        /// </summary>
        private const string ManifestXml =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<ProviderManifest Namespace=""NpgsqlEF4"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int2"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""int8"" PrimitiveTypeKind=""Int64"" />
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""float4"" PrimitiveTypeKind=""Single"" />
    <Type Name=""float8"" PrimitiveTypeKind=""Double"" />
    <Type Name=""numeric"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""1000"" DefaultValue=""28"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""1000"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""text"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""10485760"" DefaultValue=""10485760"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""bpchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""10485760"" DefaultValue=""1"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""true"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""uuid"" PrimitiveTypeKind=""Guid"" />
    <Type Name=""bytea"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""date"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""0"" DefaultValue=""0"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""timestamptz"" PrimitiveTypeKind=""DateTimeOffset"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""interval"" PrimitiveTypeKind=""Time"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        internal NpgsqlEF4Manifest() : base(XmlReader.Create(new StringReader(ManifestXml))) { }

        /// <summary>
        /// This stub serves no provider information at all: every informationType throws, including
        /// the store schema definition and mapping that Entity Framework design-time tools ask
        /// GetInformation for.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException("NpgsqlEF4Provider: " + informationType + " is not provided (no design-time tooling).");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name;
            PrimitiveType edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            Facet f;
            switch (name)
            {
                case "text":
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "varchar":
                case "bpchar":
                    if (storeType.Facets.TryGetValue("MaxLength", false, out f) && f.Value is int)
                        return TypeUsage.CreateStringTypeUsage(edm, true, name == "bpchar", (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(edm, true, name == "bpchar");
                case "bytea":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "numeric":
                    Facet s;
                    if (storeType.Facets.TryGetValue("Precision", false, out f) && f.Value is byte
                        && storeType.Facets.TryGetValue("Scale", false, out s) && s.Value is byte)
                        return TypeUsage.CreateDecimalTypeUsage(edm, (byte)f.Value, (byte)s.Value);
                    return TypeUsage.CreateDecimalTypeUsage(edm);
                case "timestamp":
                case "date":
                    return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                case "timestamptz":
                    return TypeUsage.CreateDateTimeOffsetTypeUsage(edm, null);
                case "interval":
                    return TypeUsage.CreateTimeTypeUsage(edm, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveType p = edmType.EdmType as PrimitiveType;
            if (p == null)
                throw new NotSupportedException("NpgsqlEF4Provider: no store type for " + edmType);
            string name = StoreTypeName(p.PrimitiveTypeKind);
            PrimitiveType store = StoreTypeNameToStorePrimitiveType[name];
            Facet f;
            switch (p.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    if (edmType.Facets.TryGetValue("MaxLength", false, out f) && f.Value is int)
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(store, true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(store, false);
                case PrimitiveTypeKind.Decimal:
                    Facet s;
                    if (edmType.Facets.TryGetValue("Precision", false, out f) && f.Value is byte
                        && edmType.Facets.TryGetValue("Scale", false, out s) && s.Value is byte)
                        return TypeUsage.CreateDecimalTypeUsage(store, (byte)f.Value, (byte)s.Value);
                    return TypeUsage.CreateDecimalTypeUsage(store);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(store, null);
                case PrimitiveTypeKind.DateTimeOffset:
                    return TypeUsage.CreateDateTimeOffsetTypeUsage(store, null);
                case PrimitiveTypeKind.Time:
                    return TypeUsage.CreateTimeTypeUsage(store, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(store);
            }
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        /// <summary>The PostgreSQL type name used for an EDM primitive kind (casts, parameters).</summary>
        internal static string StoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Time: return "interval";
                default: throw new NotSupportedException("NpgsqlEF4Provider: type " + kind + " is not supported.");
            }
        }
    }
}
