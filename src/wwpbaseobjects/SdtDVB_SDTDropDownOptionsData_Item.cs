/*
 * One option of a dropdown menu: its title and the event key it posts.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Both fields start as "" and are serialized under the names Title and EventKey that
	/// DataMember gives, not under the property names.
	/// </summary>
	[Serializable]
	public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
	{
		public SdtDVB_SDTDropDownOptionsData_Item( )
		{
		}

		/// <summary>
		/// This constructor keeps the caller's context, while the parameterless one leaves it
		/// unset.
		/// </summary>
		public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Title")] public string gxTpr_Title { get { return gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title; } set { gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title = value; } }
		[DataMember(Name="EventKey")] public string gxTpr_Eventkey { get { return gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey; } set { gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey = value; } }

		protected string gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title = "" ;
		protected string gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey = "" ;
	}

}
