/*
 * One column of a columns selector: its name, the title shown and whether it is visible.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Of these values syletoexport reads only IsVisible; the sheet's titles come from its own
	/// list, not DisplayName, so a column's place in the selector must match its place in that
	/// list.
	/// </summary>
	[Serializable]
	public class SdtWWPColumnsSelector_Column : GxUserType
	{
		public SdtWWPColumnsSelector_Column( )
		{
		}

		public SdtWWPColumnsSelector_Column( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="ColumnName")] public string gxTpr_Columnname { get { return gxTv_SdtWWPColumnsSelector_Column_Columnname; } set { gxTv_SdtWWPColumnsSelector_Column_Columnname = value; } }
		[DataMember(Name="DisplayName")] public string gxTpr_Displayname { get { return gxTv_SdtWWPColumnsSelector_Column_Displayname; } set { gxTv_SdtWWPColumnsSelector_Column_Displayname = value; } }
		[DataMember(Name="IsVisible")] public bool gxTpr_Isvisible { get { return gxTv_SdtWWPColumnsSelector_Column_Isvisible; } set { gxTv_SdtWWPColumnsSelector_Column_Isvisible = value; } }

		protected string gxTv_SdtWWPColumnsSelector_Column_Columnname = "" ;
		protected string gxTv_SdtWWPColumnsSelector_Column_Displayname = "" ;
		/// <summary>
		/// IsVisible is false until set, so a new item hides its column.
		/// </summary>
		protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
	}

}
