/*
 * The payment-plan report service's answer: the report document in base64.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The whole report is one base64 string under the member name Informebase64. It starts empty,
	/// and prcobtenerarchivodebase64 turns an empty string into an empty URL instead of writing a
	/// file.
	/// </summary>
	[Serializable]
	public class SdtSDTRptComisiones : GxUserType
	{
		public SdtSDTRptComisiones( )
		{
		}

		public SdtSDTRptComisiones( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Informebase64")] public string gxTpr_Informebase64 { get { return gxTv_SdtSDTRptComisiones_Informebase64; } set { gxTv_SdtSDTRptComisiones_Informebase64 = value; } }

		protected string gxTv_SdtSDTRptComisiones_Informebase64 = "" ;
	}

}
