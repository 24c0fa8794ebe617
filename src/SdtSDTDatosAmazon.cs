/*
 * The storage service's access key and secret key, as prcobtenerdatosamazon reads them from
 * PCParametro.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Both keys start as empty strings, so an instance that was never filled gives empty values
	/// rather than null.
	/// </summary>
	[Serializable]
	public class SdtSDTDatosAmazon : GxUserType
	{
		public SdtSDTDatosAmazon( )
		{
		}

		/// <summary>
		/// Stores the context on the base type; the parameterless constructor leaves it unset.
		/// </summary>
		public SdtSDTDatosAmazon( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="AccessKey")] public string gxTpr_Accesskey { get { return gxTv_SdtSDTDatosAmazon_Accesskey; } set { gxTv_SdtSDTDatosAmazon_Accesskey = value; } }
		/// <summary>
		/// The DataMember names this member SecretAccessKey, which differs from the property name
		/// gxTpr_Secretaccesskey; readers of the serialized form must use the DataMember spelling.
		/// </summary>
		[DataMember(Name="SecretAccessKey")] public string gxTpr_Secretaccesskey { get { return gxTv_SdtSDTDatosAmazon_Secretaccesskey; } set { gxTv_SdtSDTDatosAmazon_Secretaccesskey = value; } }

		protected string gxTv_SdtSDTDatosAmazon_Accesskey = "" ;
		protected string gxTv_SdtSDTDatosAmazon_Secretaccesskey = "" ;
	}

}
