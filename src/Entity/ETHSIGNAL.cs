/*
 * Maps the ETHSIGNAL table through SqlSugar with the same string columns as COMSIGNAL, in the same
 * order, keyed by address.
 */
using SqlSugar;
using System;

namespace ConverterSetting.Entity
{
	[SugarTable("ETHSIGNAL")]
	public class ETHSIGNAL
	{
        /// <summary>
        /// This is the primary key, so each address appears in at most one row, while all other
        /// columns may repeat.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
		public string address { get; set; }
		public string controlAddr { get; set; }
		public string name { get; set; }
		public string scale { get; set; }
		public string perUnitScale { get; set; }
		public string unit { get; set; }
		public string maxVal { get; set; }
		public string minVal { get; set; }
		public string signalType { get; set; }
        public string teminalRelatePara { get;set; }
		public string bitIndex { get; set; }
		public string signalDataType { get; set; }
		public string standarReferenceVal { get; set; }
		public string invertEnable { get; set; }
		public string Version { get; set; }
		public string BlackBox { get; set; }
    }
}
