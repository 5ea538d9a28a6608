// Stand-in for the SqlSugar ORM, over SQLite: insert, update and delete.
using System.Collections.Generic;
using System.Linq;

namespace SqlSugar
{
    /// <summary>
    /// Inserts every column but the identity ones, so the database numbers the new row.
    /// </summary>
    public class SugarInsertable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly T entity;

        internal SugarInsertable(SqlSugarClient client, T entity)
        {
            this.client = client;
            this.entity = entity;
        }

        public int ExecuteCommand()
        {
            using var connection = client.Open();
            var map = EntityMap.Of(typeof(T), connection);
            var columns = map.Columns.Where(c => !c.IsIdentity).ToList();
            var sql = "INSERT INTO " + EntityMap.Quote(map.Table)
                + " (" + string.Join(", ", columns.Select(c => EntityMap.Quote(c.Name))) + ")"
                + " VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            return SqlSugarClient.Execute(connection, sql, columns.Select(c => c.Property.GetValue(entity)).ToList());
        }
    }

    /// <summary>
    /// Sets every other column of the row whose primary key equals the entity's.
    /// </summary>
    public class SugarUpdateable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly T entity;

        internal SugarUpdateable(SqlSugarClient client, T entity)
        {
            this.client = client;
            this.entity = entity;
        }

        public int ExecuteCommand()
        {
            using var connection = client.Open();
            var map = EntityMap.Of(typeof(T), connection);
            var columns = map.Columns.Where(c => !c.IsPrimaryKey && !c.IsIdentity).ToList();
            var keys = map.Keys.ToList();
            var values = new List<object>();
            var sets = columns.Select(c => EntityMap.Quote(c.Name) + " = @p" + Add(values, c.Property.GetValue(entity))).ToList();
            var wheres = keys.Select(c => EntityMap.Quote(c.Name) + " = @p" + Add(values, c.Property.GetValue(entity))).ToList();
            var sql = "UPDATE " + EntityMap.Quote(map.Table) + " SET " + string.Join(", ", sets)
                + " WHERE " + string.Join(" AND ", wheres);
            return SqlSugarClient.Execute(connection, sql, values);
        }

        private static int Add(List<object> values, object value)
        {
            values.Add(value);
            return values.Count - 1;
        }
    }

    /// <summary>
    /// Deletes the row whose (single) primary key equals the given value.
    /// </summary>
    public class SugarDeleteable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly object primaryKeyValue;

        internal SugarDeleteable(SqlSugarClient client, object primaryKeyValue)
        {
            this.client = client;
            this.primaryKeyValue = primaryKeyValue;
        }

        public int ExecuteCommand()
        {
            using var connection = client.Open();
            var map = EntityMap.Of(typeof(T), connection);
            var sql = "DELETE FROM " + EntityMap.Quote(map.Table) + " WHERE " + EntityMap.Quote(map.Keys.First().Name) + " = @p0";
            return SqlSugarClient.Execute(connection, sql, new[] { primaryKeyValue });
        }
    }
}
