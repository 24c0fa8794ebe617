/*
 * Connection details of an outside web service, as prcobtenerinfows builds them from PCParametro:
 * the service path (Ws), host, base URL, port, secure flag, client id and credentials.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The string members start empty. Port and Secure are shorts that stay 0 until they are set.
	/// Each serialized name is the one in its DataMember attribute, such as Baseurl and Client_id,
	/// and not the property name.
	/// </summary>
	[Serializable]
	public class SdtSDTInfoWS : GxUserType
	{
		public SdtSDTInfoWS( )
		{
		}

		public SdtSDTInfoWS( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Ws")] public string gxTpr_Ws { get { return gxTv_SdtSDTInfoWS_Ws; } set { gxTv_SdtSDTInfoWS_Ws = value; } }
		[DataMember(Name="Host")] public string gxTpr_Host { get { return gxTv_SdtSDTInfoWS_Host; } set { gxTv_SdtSDTInfoWS_Host = value; } }
		[DataMember(Name="Baseurl")] public string gxTpr_Baseurl { get { return gxTv_SdtSDTInfoWS_Baseurl; } set { gxTv_SdtSDTInfoWS_Baseurl = value; } }
		/// <summary>
		/// Port is a short, so it holds values only up to 32767. It stays 0 until set, and nothing
		/// here checks it against a real port range.
		/// </summary>
		[DataMember(Name="Port")] public short gxTpr_Port { get { return gxTv_SdtSDTInfoWS_Port; } set { gxTv_SdtSDTInfoWS_Port = value; } }
		/// <summary>
		/// Secure is kept as a short number and not as a bool, so any short value passes through
		/// unchanged. Code that reads it must decide which numbers it treats as secure.
		/// </summary>
		[DataMember(Name="Secure")] public short gxTpr_Secure { get { return gxTv_SdtSDTInfoWS_Secure; } set { gxTv_SdtSDTInfoWS_Secure = value; } }
		[DataMember(Name="Client_id")] public string gxTpr_Client_id { get { return gxTv_SdtSDTInfoWS_Client_id; } set { gxTv_SdtSDTInfoWS_Client_id = value; } }
		[DataMember(Name="Username")] public string gxTpr_Username { get { return gxTv_SdtSDTInfoWS_Username; } set { gxTv_SdtSDTInfoWS_Username = value; } }
		/// <summary>
		/// Username and Password are plain strings that start empty. They are serialized with the
		/// other members of the object.
		/// </summary>
		[DataMember(Name="Password")] public string gxTpr_Password { get { return gxTv_SdtSDTInfoWS_Password; } set { gxTv_SdtSDTInfoWS_Password = value; } }

		protected string gxTv_SdtSDTInfoWS_Ws = "" ;
		protected string gxTv_SdtSDTInfoWS_Host = "" ;
		protected string gxTv_SdtSDTInfoWS_Baseurl = "" ;
		protected short gxTv_SdtSDTInfoWS_Port ;
		protected short gxTv_SdtSDTInfoWS_Secure ;
		protected string gxTv_SdtSDTInfoWS_Client_id = "" ;
		protected string gxTv_SdtSDTInfoWS_Username = "" ;
		protected string gxTv_SdtSDTInfoWS_Password = "" ;
	}

}
