/*
 * Maps the STATUS table, keyed by num, where every column is a string, including refreshRate and
 * isSave.
 */
using SqlSugar;
using System;

namespace ConverterSetting.Entity
{
	[SugarTable("STATUS")]

	public class STATUS
	{
		[SugarColumn(IsPrimaryKey =true)]
		public string num {  get; set; }
		public string ethAddr {  get; set; }
		public string comAddr {  get; set; }
		public string infoCode {  get; set; }
		public string name {  get; set; }
		public string scale {  get; set; }
		public string refreshRate {  get; set; }
		public string taskBlock {  get; set; }
		public string isSave {  get; set; }
		public string Version {  get; set; }
    }
}
