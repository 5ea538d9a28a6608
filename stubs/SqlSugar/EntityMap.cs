// Stand-in for the SqlSugar ORM, over SQLite: how an entity class maps to its table.
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace SqlSugar
{
    internal class EntityColumn
    {
        public PropertyInfo Property;
        public string Name;
        public bool IsPrimaryKey;
        public bool IsIdentity;
    }

    internal class EntityMap
    {
        public string Table;
        public List<EntityColumn> Columns = new List<EntityColumn>();

        public IEnumerable<EntityColumn> Keys => Columns.Where(c => c.IsPrimaryKey);

        /// <summary>
        /// Reads the attributes of type. When no property is marked IsPrimaryKey and a connection is
        /// given, the key comes from the table itself, and an INTEGER PRIMARY KEY is an identity.
        /// </summary>
        public static EntityMap Of(Type type, SqliteConnection connection)
        {
            var map = new EntityMap { Table = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name };
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite)
                {
                    continue;
                }
                var column = property.GetCustomAttribute<SugarColumn>();
                map.Columns.Add(new EntityColumn
                {
                    Property = property,
                    Name = column?.ColumnName ?? property.Name,
                    IsPrimaryKey = column?.IsPrimaryKey == true,
                    IsIdentity = column?.IsIdentity == true
                });
            }
            if (connection != null && !map.Keys.Any())
            {
                map.ReadKeyFromTable(connection);
            }
            return map;
        }

        private void ReadKeyFromTable(SqliteConnection connection)
        {
            var keys = new List<(string name, string type)>();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT name, type FROM pragma_table_info(@p0) WHERE pk > 0 ORDER BY pk";
                command.Parameters.AddWithValue("@p0", Table);
                using var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    keys.Add((reader.GetString(0), reader.GetString(1)));
                }
            }
            foreach (var key in keys)
            {
                var column = Find(key.name);
                if (column != null)
                {
                    column.IsPrimaryKey = true;
                    column.IsIdentity = keys.Count == 1 && string.Equals(key.type, "INTEGER", StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        public EntityColumn Find(string name)
        {
            return Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static string Quote(string name)
        {
            return "\"" + name + "\"";
        }

        /// <summary>
        /// Converts a column's value to the property's type; DBNull gives null, or the default of a
        /// non-nullable value type.
        /// </summary>
        public static object FromDb(object value, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (value is null || value is DBNull)
            {
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            return Convert.ChangeType(value, underlying ?? type, CultureInfo.InvariantCulture);
        }
    }
}
