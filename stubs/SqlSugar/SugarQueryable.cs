// Stand-in for the SqlSugar ORM, over SQLite: queries.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace SqlSugar
{
    /// <summary>
    /// Reads the whole table and applies the filters, then the ordering, then Take, in memory,
    /// whatever order they were called in, as the SQL would.
    /// </summary>
    public class SugarQueryable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly List<Func<T, bool>> filters = new List<Func<T, bool>>();
        private readonly List<Func<T, object>> descendingKeys = new List<Func<T, object>>();
        private int? take;

        internal SugarQueryable(SqlSugarClient client)
        {
            this.client = client;
        }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> predicate)
        {
            // Compiled and run as C# on each row, unlike SqlSugar, which turns the expression into
            // SQL, so comparisons here follow C# rules rather than SQLite's.
            filters.Add(predicate.Compile());
            return this;
        }

        public SugarQueryable<T> OrderByDescending(Expression<Func<T, object>> key)
        {
            descendingKeys.Add(key.Compile());
            return this;
        }

        public SugarQueryable<T> Take(int count)
        {
            take = count;
            return this;
        }

        /// <summary>
        /// The first row, or null when none matches.
        /// </summary>
        public T First()
        {
            return Rows(null, 1).FirstOrDefault();
        }

        public T First(Expression<Func<T, bool>> predicate)
        {
            return Rows(predicate.Compile(), 1).FirstOrDefault();
        }

        public List<T> ToList()
        {
            return Rows(null, take).ToList();
        }

        public Task<List<T>> ToListAsync()
        {
            return Task.Run(() => ToList());
        }

        private IEnumerable<T> Rows(Func<T, bool> extraFilter, int? count)
        {
            IEnumerable<T> rows = ReadTable();
            foreach (var filter in filters)
            {
                rows = rows.Where(filter);
            }
            if (extraFilter != null)
            {
                rows = rows.Where(extraFilter);
            }
            IOrderedEnumerable<T> ordered = null;
            foreach (var key in descendingKeys)
            {
                ordered = ordered == null ? rows.OrderByDescending(key) : ordered.ThenByDescending(key);
            }
            if (ordered != null)
            {
                rows = ordered;
            }
            if (count.HasValue)
            {
                rows = rows.Take(count.Value);
            }
            return rows;
        }

        private List<T> ReadTable()
        {
            var map = EntityMap.Of(typeof(T), null);
            var list = new List<T>();
            using var connection = client.Open();
            using var command = connection.CreateCommand();
            // Every query reads the whole table, unlike SqlSugar, which sends its WHERE, ORDER BY
            // and LIMIT in the SQL; Rows applies them in memory instead.
            command.CommandText = "SELECT * FROM " + EntityMap.Quote(map.Table);
            using var reader = command.ExecuteReader();
            var columns = new EntityColumn[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                columns[i] = map.Find(reader.GetName(i));
            }
            while (reader.Read())
            {
                var entity = new T();
                for (int i = 0; i < columns.Length; i++)
                {
                    if (columns[i] != null)
                    {
                        var property = columns[i].Property;
                        property.SetValue(entity, EntityMap.FromDb(reader.GetValue(i), property.PropertyType));
                    }
                }
                list.Add(entity);
            }
            return list;
        }
    }
}
