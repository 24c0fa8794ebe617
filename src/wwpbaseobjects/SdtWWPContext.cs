/*
 * The signed-in user's context, kept in the session under "WWPContext".
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Holds one short UserId, serialized as "UserId" and 0 until set; the export and data-list
	/// procedures take the broker from the session's CorredorId instead.
	/// </summary>
	[Serializable]
	public class SdtWWPContext : GxUserType
	{
		public SdtWWPContext( )
		{
		}

		public SdtWWPContext( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="UserId")] public short gxTpr_Userid { get { return gxTv_SdtWWPContext_Userid; } set { gxTv_SdtWWPContext_Userid = value; } }

		protected short gxTv_SdtWWPContext_Userid ;
	}

}
