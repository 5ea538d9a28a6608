// Stand-in for the SqlSugar ORM, over SQLite: the mapping attributes.
using System;

namespace SqlSugar
{
    /// <summary>
    /// Names the table an entity class maps to; without it the class name is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }
    }

    /// <summary>
    /// Marks a property as key, identity or renamed column; ColumnDescription is kept but unused.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public string ColumnName { get; set; }
        public string ColumnDescription { get; set; }
    }
}
