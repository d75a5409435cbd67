// Stand-in EF4 (System.Data.Entity 4.0) provider for PostgreSQL, written for this project on top of
// Npgsql: no EF4 provider for PostgreSQL is served. This file: the DbProviderServices (manifest,
// command definitions with typed Npgsql parameters) and, for queries returning DateTimeOffset
// columns, a command/reader pair that hands timestamptz values to EF4 as DateTimeOffset (Npgsql
// reads them as DateTime, and EF4 casts each value to the property's type).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using Npgsql;
using NpgsqlTypes;

namespace NpgsqlEF4Provider
{
    internal sealed class NpgsqlEF4Services : DbProviderServices
    {
        internal static readonly NpgsqlEF4Services Instance = new NpgsqlEF4Services();
        private static NpgsqlEF4Manifest manifest;

        /// <summary>
        /// Every connection gets the token 15 without being opened or queried, and
        /// GetDbProviderManifest ignores the token it is handed, so EF4 sees one manifest whatever
        /// server the connection reaches.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            if (manifest == null)
                manifest = new NpgsqlEF4Manifest();
            return manifest;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            NpgsqlCommand command = new NpgsqlCommand();
            SqlGenerator generator = new SqlGenerator(command);
            command.CommandText = generator.Generate(commandTree);
            foreach (KeyValuePair<string, TypeUsage> p in commandTree.Parameters)
                command.Parameters.Add(CreateParameter(p.Key, p.Value, null));
            return new CommandDefinition(command, generator.DateTimeOffsetColumns);
        }

        /// <summary>An Npgsql parameter typed from the EDM type of the value it carries.</summary>
        internal static NpgsqlParameter CreateParameter(string name, TypeUsage type, object value)
        {
            NpgsqlParameter parameter = new NpgsqlParameter();
            parameter.ParameterName = name;
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            if (primitive != null)
                parameter.NpgsqlDbType = DbTypeOf(primitive.PrimitiveTypeKind);
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        private static NpgsqlDbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Interval;
                default: throw new NotSupportedException("NpgsqlEF4Provider: parameter type " + kind + " is not supported.");
            }
        }

        /// <summary>
        /// This matches the Smallint type that CreateParameter gave Byte and SByte parameters; any
        /// other value, DateTimeOffset included, is stored unconverted.
        /// </summary>
        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            // Byte and SByte travel as int2.
            if (value is byte) value = (short)(byte)value;
            else if (value is sbyte) value = (short)(sbyte)value;
            parameter.Value = value ?? DBNull.Value;
        }

        private sealed class CommandDefinition : DbCommandDefinition
        {
            private readonly NpgsqlCommand prototype;
            private readonly bool[] dateTimeOffsetColumns;

            internal CommandDefinition(NpgsqlCommand prototype, bool[] dateTimeOffsetColumns)
            {
                this.prototype = prototype;
                this.dateTimeOffsetColumns = dateTimeOffsetColumns;
            }

            public override DbCommand CreateCommand()
            {
                NpgsqlCommand command = prototype.Clone();
                if (dateTimeOffsetColumns == null)
                    return command;
                return new DateTimeOffsetCommand(command, dateTimeOffsetColumns);
            }
        }

        /// <summary>Passes everything to the Npgsql command; only wraps the reader it returns.</summary>
        private sealed class DateTimeOffsetCommand : DbCommand
        {
            private readonly NpgsqlCommand inner;
            private readonly bool[] columns;

            internal DateTimeOffsetCommand(NpgsqlCommand inner, bool[] columns)
            {
                this.inner = inner;
                this.columns = columns;
            }

            public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
            public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
            public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
            public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
            public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
            protected override DbConnection DbConnection { get { return inner.Connection; } set { inner.Connection = (NpgsqlConnection)value; } }
            protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
            protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (NpgsqlTransaction)value; } }
            public override void Cancel() { inner.Cancel(); }
            public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
            public override object ExecuteScalar() { return inner.ExecuteScalar(); }
            public override void Prepare() { inner.Prepare(); }
            protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                return new DateTimeOffsetReader(inner.ExecuteReader(behavior), columns);
            }
            protected override void Dispose(bool disposing)
            {
                if (disposing) inner.Dispose();
                base.Dispose(disposing);
            }
        }

        /// <summary>Passes everything to the Npgsql reader; turns the DateTime values of the marked
        /// columns into DateTimeOffset.</summary>
        private sealed class DateTimeOffsetReader : DbDataReader
        {
            private readonly DbDataReader inner;
            private readonly bool[] columns;

            internal DateTimeOffsetReader(DbDataReader inner, bool[] columns)
            {
                this.inner = inner;
                this.columns = columns;
            }

            /// <summary>
            /// Ordinals at or past the array's length count as unmarked.
            /// </summary>
            private bool Marked(int i) { return i < columns.Length && columns[i]; }

            public override object GetValue(int ordinal)
            {
                object value = inner.GetValue(ordinal);
                // new DateTimeOffset(DateTime) takes offset zero for a value of Utc kind and the
                // local machine's offset for Local or Unspecified kind, so the offset EF4 receives
                // follows the Kind that Npgsql gave the DateTime.
                if (Marked(ordinal) && value is DateTime)
                    return new DateTimeOffset((DateTime)value);
                return value;
            }

            public override int GetValues(object[] values)
            {
                int n = Math.Min(values.Length, FieldCount);
                for (int i = 0; i < n; i++) values[i] = GetValue(i);
                return n;
            }

            /// <summary>
            /// Marked columns report DateTimeOffset here and through GetValue and both indexers,
            /// while the typed getters such as GetDateTime pass the inner reader's value through
            /// unchanged.
            /// </summary>
            public override Type GetFieldType(int ordinal) { return Marked(ordinal) ? typeof(DateTimeOffset) : inner.GetFieldType(ordinal); }
            public override object this[int ordinal] { get { return GetValue(ordinal); } }
            public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
            public override int Depth { get { return inner.Depth; } }
            public override int FieldCount { get { return inner.FieldCount; } }
            public override bool HasRows { get { return inner.HasRows; } }
            public override bool IsClosed { get { return inner.IsClosed; } }
            public override int RecordsAffected { get { return inner.RecordsAffected; } }
            public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
            public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
            public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
            public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
            public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
            public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
            public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
            public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
            public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
            public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
            public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
            public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
            public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
            public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
            public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
            public override string GetName(int ordinal) { return inner.GetName(ordinal); }
            public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
            public override string GetString(int ordinal) { return inner.GetString(ordinal); }
            public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
            public override bool NextResult() { return inner.NextResult(); }
            public override bool Read() { return inner.Read(); }
            public override void Close() { inner.Close(); }
            protected override void Dispose(bool disposing)
            {
                if (disposing) inner.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
