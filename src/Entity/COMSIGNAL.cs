/*
 * Defines the SqlSugar mapping for the COMSIGNAL table and a matching transfer shape. Every field
 * is a string, including scale and the limits, so numeric use needs parsing first.
 */
using SqlSugar;

namespace ConverterSetting.Entity
{
    [SugarTable("COMSIGNAL")]
    public class COMSIGNAL
    {
        /// <summary>
        /// This is the primary key, so each address can appear in at most one row.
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
        public string teminalRelatePara { get; set; }
        public string bitIndex { get; set; }
        public string signalDataType { get; set; }
        public string standarReferenceVal { get; set; }
        public string invertEnable { get; set; }
        public string Version { get; set; }
        public string BlackBox { get; set; }
    }
	/// <summary>
	/// Repeats every COMSIGNAL property and adds setValue. It has no SugarTable attribute, though
	/// address keeps its primary key marking.
	/// </summary>
	public class COMSIGNALdto
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string address { get; set; }
        public string controlAddr { get; set; }
        public string name { get; set; }
        public string scale { get; set; }
        public string perUnitScale { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// This is the only property that COMSIGNAL lacks.
        /// </summary>
        public string setValue { get; set; }
        public string maxVal { get; set; }
        public string minVal { get; set; }
        public string signalType { get; set; }
        public string teminalRelatePara { get; set; }
        public string bitIndex { get; set; }
        public string signalDataType { get; set; }
        public string standarReferenceVal { get; set; }
        public string invertEnable { get; set; }
        public string Version { get; set; }
        public string BlackBox { get; set; }
    }
}
