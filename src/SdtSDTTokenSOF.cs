/*
 * The SOF token service's answer: the token, and its state ("ALIVE" when it may be used).
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	[Serializable]
	public class SdtSDTTokenSOF : GxUserType
	{
		public SdtSDTTokenSOF( )
		{
		}

		public SdtSDTTokenSOF( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Token")] public string gxTpr_Token { get { return gxTv_SdtSDTTokenSOF_Token; } set { gxTv_SdtSDTTokenSOF_Token = value; } }
		[DataMember(Name="Estado")] public string gxTpr_Estado { get { return gxTv_SdtSDTTokenSOF_Estado; } set { gxTv_SdtSDTTokenSOF_Estado = value; } }

		protected string gxTv_SdtSDTTokenSOF_Token = "" ;
		protected string gxTv_SdtSDTTokenSOF_Estado = "" ;
	}

}
