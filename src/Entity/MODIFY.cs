/*
 * Maps MODIFY with one row per funCode key, pairing its new and old value with an updateTime.
 */
using SqlSugar;
using System;

namespace ConverterSetting.Entity
{
    [SugarTable("MODIFY")]
	public class MODIFY
	{
        [SugarColumn(IsPrimaryKey = true)]
        public string funCode { get; set; }
        public string newValue { get; set; }
        public string oldValue { get; set; }
		public DateTime updateTime { get; set; }
    }
}
