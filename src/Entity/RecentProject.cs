/*
 * Maps RecentProject rows holding a project's name, path and creation time.
 */
using SqlSugar;
using System;

namespace ConverterSetting.Entity
{
	[SugarTable("RecentProject")]
	public class RecentProject
	{
        /// <summary>
        /// This is an identity key, so the database assigns Id on insert.
        /// </summary>
        [SugarColumn(ColumnName = "Id", ColumnDescription = "主键Id", IsPrimaryKey = true, IsIdentity = true)]
		public long Id { get; set; }
		public string ProjectName { get; set; }
		public string ProjectPath { get; set; }
		public DateTime CreateTime { get; set; }
    }
}
