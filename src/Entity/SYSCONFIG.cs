/*
 * Maps the SYSCONFIG table, where every column is a string and no property is marked as primary
 * key.
 */
using SqlSugar;

namespace ConverterSetting.Entity
{
	[SugarTable("SYSCONFIG")]
	public class SYSCONFIG
	{
		public string id { get; set; }
		public string name { get; set; }
		public string code { get; set; }
		public string value { get; set; }
		public string sysFlag { get; set; }
		public string groupCode { get; set; }
		public string orderNo { get; set; }
		public string remark { get; set; }
	}
}
