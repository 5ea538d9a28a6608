// Stand-in for the SqlSugar ORM, over SQLite: the client and its raw SQL access.
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;

namespace SqlSugar
{
    public interface ISqlSugarClient
    {
        SugarAdo Ado { get; }
        SugarQueryable<T> Queryable<T>() where T : class, new();
        SugarInsertable<T> Insertable<T>(T entity) where T : class, new();
        SugarUpdateable<T> Updateable<T>(T entity) where T : class, new();
        SugarDeleteable<T> Deleteable<T>(object primaryKeyValue) where T : class, new();
    }

    public class SqlSugarClient : ISqlSugarClient
    {
        private readonly ConnectionConfig config;

        static SqlSugarClient()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public SqlSugarClient(ConnectionConfig config)
        {
            this.config = config;
            Ado = new SugarAdo(this);
        }

        public SugarAdo Ado { get; }

        public SugarQueryable<T> Queryable<T>() where T : class, new()
        {
            return new SugarQueryable<T>(this);
        }

        public SugarInsertable<T> Insertable<T>(T entity) where T : class, new()
        {
            return new SugarInsertable<T>(this, entity);
        }

        public SugarUpdateable<T> Updateable<T>(T entity) where T : class, new()
        {
            return new SugarUpdateable<T>(this, entity);
        }

        public SugarDeleteable<T> Deleteable<T>(object primaryKeyValue) where T : class, new()
        {
            return new SugarDeleteable<T>(this, primaryKeyValue);
        }

        internal SqliteConnection Open()
        {
            var connection = new SqliteConnection(config.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs every statement of sql; the values are bound as @p0, @p1, ... in order.
        /// </summary>
        internal static int Execute(SqliteConnection connection, string sql, IList<object> values)
        {
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command.ExecuteNonQuery();
        }
    }

    public class SugarAdo
    {
        private readonly SqlSugarClient client;

        internal SugarAdo(SqlSugarClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Runs a script of one or more statements and returns the rows they changed, counted by
        /// the connection's total_changes(): the provider's own sum counts stale values after DDL.
        /// </summary>
        public int ExecuteCommand(string sql)
        {
            using var connection = client.Open();
            using var count = connection.CreateCommand();
            count.CommandText = "SELECT total_changes()";
            var before = (long)count.ExecuteScalar();
            SqlSugarClient.Execute(connection, sql, new object[0]);
            return (int)((long)count.ExecuteScalar() - before);
        }
    }
}
