/*
 * Maps the FAULT table, keyed by num, whose string columns hold a fault's code, name, reason and
 * solution.
 */
using SqlSugar;

namespace ConverterSetting.Entity
{
	[SugarTable("FAULT")]
	public class FAULT
	{
        [SugarColumn(IsPrimaryKey = true)]
        public string num {  get; set; }
		public string faultCode { get; set; }
		public string faultName { get; set; }
		public string faultReason { get; set; }
		public string solution { get; set; }
	}
    /// <summary>
    /// Has the same fields as FAULT plus driveName, with no table mapping.
    /// </summary>
    public class DriveFaultInfo
    {
        public string driveName {  get; set; }
		public string num { get; set; }
		public string faultCode { get; set; }
		public string faultName { get; set; }
		public string faultReason { get; set; }
		public string solution { get; set; }
	}
}
