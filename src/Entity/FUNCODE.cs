/*
 * Maps the FUNCODE table, keyed by ethAddr, alongside FUNCODEdto. The DTO drops hide and adds
 * index, setValue, updateTime, newValue and description.
 */
using SqlSugar;
using System;

namespace ConverterSetting.Entity
{
	[SugarTable("FUNCODE")]
	public class FUNCODE
	{
        /// <summary>
        /// This is the primary key, but comAddr is not constrained, so two rows may share a
        /// comAddr.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string ethAddr {  get; set; }
		public string comAddr { get; set; }
		public string funCode { get; set; }
		public string name { get; set; }
		public string defaultVal { get; set; }
		public string scale { get; set; }
		public string writeLevel { get; set; }
		public string showLevel { get; set; }
		public string minVal { get; set; }
		public string maxVal { get; set; }
		public string unit { get; set; }
		public string details { get; set; }
		/// <summary>
		/// This is the only int column in the table, and all the others are strings.
		/// </summary>
		public int hide {  get; set; }
    }
	public class FUNCODEdto
    {
		public int index { get; set; }
        public string ethAddr { get; set; }
		public string comAddr { get; set; }
		public string funCode { get; set; }
		public string name { get; set; }
		public string defaultVal { get; set; }
		public string scale { get; set; }
		public string setValue { get; set; }
		public string writeLevel { get; set; }
		public string showLevel { get; set; }
		public string minVal { get; set; }
		public string maxVal { get; set; }
		public string unit { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an instance that is never assigned holds DateTime.MinValue.
        /// </summary>
        public DateTime updateTime { get; set; }
		public string newValue { get; set; }
		public string details { get; set; }
		public string description { get; set; }
    }
}
