// Stand-in for SQL Server: turns the T-SQL that the program sends into SQLite and runs it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStub
{
    enum ColumnKind { Guid, Int, BigInt, Bit, DateTime, Decimal, Float, NVarChar, VarBinary }

    class ResultSet
    {
        public List<string> Names = new List<string>();
        public List<ColumnKind> Kinds = new List<ColumnKind>();
        public List<object[]> Rows = new List<object[]>();
    }

    static class SqlRunner
    {
        static readonly ConcurrentDictionary<string, string> Procedures = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // ZENMEDOR.dbo.T, HQR..T, dbo.T and [dbo].[T] all name the table T of the one SQLite database.
        static readonly Regex Qualifier = new Regex(@"(?:\[?\w+\]?\.)?\[?\bdbo\]?\.|\[?\w+\]?\.\.", RegexOptions.IgnoreCase);
        static readonly Regex CreateProcedure = new Regex(@"^\s*CREATE\s+PROC(?:EDURE)?\s+(\S+)\s+AS\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Exec = new Regex(@"^\s*EXEC(?:UTE)?\s+(\S+?)\s*;?\s*$", RegexOptions.IgnoreCase);

        static readonly Dictionary<string, ColumnKind> DeclaredKinds = new Dictionary<string, ColumnKind>(StringComparer.OrdinalIgnoreCase)
        {
            { "uniqueidentifier", ColumnKind.Guid }, { "int", ColumnKind.Int }, { "smallint", ColumnKind.Int }, { "tinyint", ColumnKind.Int },
            { "bigint", ColumnKind.BigInt }, { "integer", ColumnKind.BigInt }, { "bit", ColumnKind.Bit },
            { "datetime", ColumnKind.DateTime }, { "datetime2", ColumnKind.DateTime }, { "date", ColumnKind.DateTime },
            { "decimal", ColumnKind.Decimal }, { "numeric", ColumnKind.Decimal }, { "money", ColumnKind.Decimal },
            { "real", ColumnKind.Float }, { "float", ColumnKind.Float },
            { "nvarchar", ColumnKind.NVarChar }, { "varchar", ColumnKind.NVarChar }, { "nchar", ColumnKind.NVarChar }, { "char", ColumnKind.NVarChar }, { "text", ColumnKind.NVarChar },
            { "varbinary", ColumnKind.VarBinary }, { "binary", ColumnKind.VarBinary }, { "blob", ColumnKind.VarBinary }
        };

        static string Unqualify(string name)
        {
            return Qualifier.Replace(name, "").Trim('[', ']');
        }

        /// <summary>
        /// Runs one batch (or a procedure's body) and returns its result sets; recordsAffected is
        /// the count of rows that its DML changed, or -1 where it changed none.
        /// </summary>
        public static List<ResultSet> Run(SqliteConnection connection, SqliteTransaction transaction, string sql, List<SqliteParameter> parameters, out int recordsAffected)
        {
            var results = new List<ResultSet>();
            recordsAffected = -1;
            Match match = CreateProcedure.Match(sql);
            if (match.Success)
            {
                // A second CREATE of the same name silently replaces the stored body, which lives
                // only in memory; SQL Server refuses to create a procedure whose name already
                // exists.
                Procedures[Unqualify(match.Groups[1].Value)] = match.Groups[2].Value;
                return results;
            }
            match = Exec.Match(sql);
            // Only a bare procedure name matches, so an EXEC with arguments goes on to SQLite
            // unchanged, unlike SQL Server, which passes them as parameters.
            if (match.Success) sql = Procedures[Unqualify(match.Groups[1].Value)];
            // Database and schema names are dropped, so tables of the same name in different
            // databases are one table here, unlike SQL Server.
            sql = Qualifier.Replace(sql, "");
            // The replacement yields local-time text, while SQL Server's GETDATE returns a
            // datetime value.
            sql = Regex.Replace(sql, @"\bGETDATE\(\)", "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')", RegexOptions.IgnoreCase);

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                if (parameters != null) command.Parameters.AddRange(parameters);
                using (var reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0) continue;
                        var result = new ResultSet();
                        for (int i = 0; i < reader.FieldCount; i++) result.Names.Add(reader.GetName(i));
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                        for (int i = 0; i < reader.FieldCount; i++) result.Kinds.Add(KindOf(reader.GetDataTypeName(i), result.Rows, i));
                        results.Add(result);
                    } while (reader.NextResult());
                    recordsAffected = reader.RecordsAffected;
                }
            }
            return results;
        }

        /// <summary>
        /// The declared type of the column, through views too; an expression column takes the
        /// storage class of its first value.
        /// </summary>
        static ColumnKind KindOf(string declaredType, List<object[]> rows, int column)
        {
            ColumnKind kind;
            if (DeclaredKinds.TryGetValue(declaredType, out kind)) return kind;
            foreach (object[] row in rows)
            {
                if (row[column] is long) return ColumnKind.BigInt;
                if (row[column] is double) return ColumnKind.Float;
                if (row[column] is byte[]) return ColumnKind.VarBinary;
                if (row[column] is string) return ColumnKind.NVarChar;
            }
            return ColumnKind.NVarChar;
        }

        /// <summary>
        /// A value as SQL Server keeps it in SQLite: GUIDs as upper-case text, dates as sortable text.
        /// </summary>
        public static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Guid) return value.ToString().ToUpperInvariant();
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            return value;
        }
    }
}
