// Stand-in for the SqlSugar ORM, over SQLite: the connection settings.
namespace SqlSugar
{
    public enum DbType
    {
        Sqlite
    }

    /// <summary>
    /// Only SQLite is served. A connection is opened for each command and closed after it,
    /// whatever IsAutoCloseConnection says.
    /// </summary>
    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
    }
}
