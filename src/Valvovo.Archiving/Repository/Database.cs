/*
 * Wraps one open SQLite connection and offers parameterized commands, scalar and existence checks,
 * row mapping, and conversion of values to and from the database. The first Database created for a
 * given connection string in a process runs the embedded Schema.sql script, and every instance
 * turns on foreign key checks for its own connection. Commands use the transaction started by
 * BeginTransaction until Commit clears it, and Dispose closes everything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using Valvovo.Archiving.Common;

namespace Valvovo.Archiving.Repository
{
    internal sealed class Database : IDisposable
    {
        /// <summary>
        /// Holds the connection strings whose schema has already run in this process. It is shared
        /// by all instances and guarded by a lock, so concurrent constructors run the script only
        /// once per connection string.
        /// </summary>
        private static readonly HashSet<string> createdDatabases = new HashSet<string>();

        private readonly SqliteConnection connection;
        private SqliteTransaction transaction;

        public Database()
        {
            connection = new SqliteConnection(Configuration.ConnectionString);
            connection.Open();
            lock (createdDatabases)
            {
                if (!createdDatabases.Contains(Configuration.ConnectionString))
                {
                    using (var reader = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream(typeof(Database), "Schema.sql")))
                    {
                        Execute(reader.ReadToEnd());
                    }

                    createdDatabases.Add(Configuration.ConnectionString);
                }
            }

            // SQLite keeps this setting per connection, so it is applied to every new instance
            // rather than only once.
            Execute("PRAGMA foreign_keys = ON");
        }

        #region Commands

        public void BeginTransaction()
        {
            transaction = connection.BeginTransaction();
        }

        public void Commit()
        {
            transaction.Commit();
            // Clearing the transaction makes later commands on this instance run outside any
            // transaction.
            transaction = null;
        }

        public int Execute(string sql, params object[] parameters)
        {
            using (var command = CreateCommand(sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] parameters)
        {
            using (var command = CreateCommand(sql, parameters))
            {
                var result = command.ExecuteScalar();
                // A database NULL becomes a C# null; ExecuteScalar itself returns null when the
                // query yields no rows.
                return result == DBNull.Value ? null : result;
            }
        }

        public bool Exists(string sql, params object[] parameters)
        {
            // SQLite returns EXISTS as a 64-bit integer, so the result is compared with 1L;
            // comparing the boxed long with an int 1 would always be false.
            return Scalar("SELECT EXISTS (" + sql + ")", parameters).Equals(1L);
        }

        /// <summary>
        /// Whether a row of the table other than the one with this id holds the value in the column (ignoring case).
        /// </summary>
        public static bool IsUsed(string table, string column, Guid id, string value)
        {
            using (var db = new Database())
            {
                // The check runs on its own short-lived connection. The id and value are bound as
                // @p0 and @p1, and the comparison ignores case, so "Abc" matches "abc" in another
                // row.
                return db.Exists("SELECT 1 FROM " + table + " WHERE ID <> @p0 AND " + column + " = @p1 COLLATE NOCASE", id, value);
            }
        }

        public List<T> Query<T>(string sql, Func<SqliteDataReader, T> read, params object[] parameters)
        {
            var result = new List<T>();
            using (var command = CreateCommand(sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // The read callback is called once per row with the reader already positioned
                    // on that row, and must not advance it.
                    result.Add(read(reader));
                }
            }

            return result;
        }

        private SqliteCommand CreateCommand(string sql, object[] parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            // A null transaction means the command runs on its own.
            command.Transaction = transaction;
            for (var i = 0; i < parameters.Length; i++)
            {
                // Parameters are named by position, so the first value binds to @p0 and the second
                // to @p1, matching the names used in the SQL text.
                command.Parameters.AddWithValue("@p" + i, ToDbValue(parameters[i]));
            }

            return command;
        }

        #endregion

        #region Values

        /// <summary>
        /// Converts values to the forms stored in the database: null becomes DBNull, a Guid becomes
        /// its text, a DateTime becomes invariant text, and an enum or bool becomes an int (true
        /// becomes 1). Any other value is passed through unchanged.
        /// </summary>
        public static object ToDbValue(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }

            if (value is Guid)
            {
                return value.ToString();
            }

            if (value is DateTime)
            {
                // The fixed-width, seven-digit-fraction format sorts correctly as text and is read
                // back by GetDate. The DateTime kind is not stored.
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
            }

            if (value is Enum || value is bool)
            {
                return Convert.ToInt32(value);
            }

            return value;
        }

        public static Guid GetGuid(SqliteDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            // A NULL column gives Guid.Empty, while text that is not a valid Guid makes Guid.Parse
            // throw.
            return reader.IsDBNull(ordinal) ? Guid.Empty : Guid.Parse(reader.GetString(ordinal));
        }

        public static string GetString(SqliteDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
        }

        public static DateTime? GetDate(SqliteDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            // Stored text is parsed with the invariant culture, matching the format ToDbValue
            // writes.
            return reader.IsDBNull(ordinal) ? (DateTime?)null : DateTime.Parse(reader.GetString(ordinal), System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion

        public void Dispose()
        {
            // Disposing an uncommitted ADO.NET transaction rolls it back, so work that never
            // reached Commit is discarded.
            transaction?.Dispose();
            connection.Dispose();
        }
    }
}
