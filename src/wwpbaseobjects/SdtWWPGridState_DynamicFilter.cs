/*
 * One dynamic filter row of a grid state: the selected field, its operator, value and upper value.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Filters matches Selected exactly against capitalized attribute names, copies Operator into
	/// the row's second place, and reads Value as text, a number or a date by that name; ValueTo is
	/// read only for the two date fields, as the upper bound.
	/// </summary>
	[Serializable]
	public class SdtWWPGridState_DynamicFilter : GxUserType
	{
		public SdtWWPGridState_DynamicFilter( )
		{
		}

		public SdtWWPGridState_DynamicFilter( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Selected")] public string gxTpr_Selected { get { return gxTv_SdtWWPGridState_DynamicFilter_Selected; } set { gxTv_SdtWWPGridState_DynamicFilter_Selected = value; } }
		/// <summary>
		/// Operator is copied unchanged into the constraints and is never bound as a parameter.
		/// </summary>
		[DataMember(Name="Operator")] public short gxTpr_Operator { get { return gxTv_SdtWWPGridState_DynamicFilter_Operator; } set { gxTv_SdtWWPGridState_DynamicFilter_Operator = value; } }
		[DataMember(Name="Value")] public string gxTpr_Value { get { return gxTv_SdtWWPGridState_DynamicFilter_Value; } set { gxTv_SdtWWPGridState_DynamicFilter_Value = value; } }
		[DataMember(Name="ValueTo")] public string gxTpr_Valueto { get { return gxTv_SdtWWPGridState_DynamicFilter_Valueto; } set { gxTv_SdtWWPGridState_DynamicFilter_Valueto = value; } }

		protected string gxTv_SdtWWPGridState_DynamicFilter_Selected = "" ;
		protected short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
		protected string gxTv_SdtWWPGridState_DynamicFilter_Value = "" ;
		protected string gxTv_SdtWWPGridState_DynamicFilter_Valueto = "" ;
	}

}
