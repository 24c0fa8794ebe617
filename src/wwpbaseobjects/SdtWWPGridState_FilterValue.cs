/*
 * One column filter of a grid state: its name, value and upper value.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Value finds an entry by an exact match of Name, such as "TFNDPOLIZANUMERO" for typed text or
	/// "TFNDPOLIZANUMERO_SEL" for the selected value; Value is the only or lower value and ValueTo
	/// the upper bound, both text that Filters parses.
	/// </summary>
	[Serializable]
	public class SdtWWPGridState_FilterValue : GxUserType
	{
		public SdtWWPGridState_FilterValue( )
		{
		}

		public SdtWWPGridState_FilterValue( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Name")] public string gxTpr_Name { get { return gxTv_SdtWWPGridState_FilterValue_Name; } set { gxTv_SdtWWPGridState_FilterValue_Name = value; } }
		[DataMember(Name="Value")] public string gxTpr_Value { get { return gxTv_SdtWWPGridState_FilterValue_Value; } set { gxTv_SdtWWPGridState_FilterValue_Value = value; } }
		[DataMember(Name="ValueTo")] public string gxTpr_Valueto { get { return gxTv_SdtWWPGridState_FilterValue_Valueto; } set { gxTv_SdtWWPGridState_FilterValue_Valueto = value; } }

		/// <summary>
		/// Fields start as "", so an entry with no value gives Filters the same "" as a missing
		/// entry.
		/// </summary>
		protected string gxTv_SdtWWPGridState_FilterValue_Name = "" ;
		protected string gxTv_SdtWWPGridState_FilterValue_Value = "" ;
		protected string gxTv_SdtWWPGridState_FilterValue_Valueto = "" ;
	}

}
