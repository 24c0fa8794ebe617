/*
 * The storage service's answer to descargar_archivo_s3: the file in base64, or the error
 * (ExisteError) with its message, source and stack trace.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// descargar_archivo_s3 fills this with FromXml from the Respuesta element. When the call fails
	/// it returns the instance as built, so Base64 and the texts are empty and ExisteError is
	/// false. Callers must therefore also check the context's SOAP error.
	/// </summary>
	[Serializable]
	public class SdtWS_AmazonRespuesta : GxUserType
	{
		public SdtWS_AmazonRespuesta( )
		{
		}

		public SdtWS_AmazonRespuesta( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Base64")] public string gxTpr_Base64 { get { return gxTv_SdtWS_AmazonRespuesta_Base64; } set { gxTv_SdtWS_AmazonRespuesta_Base64 = value; } }
		/// <summary>
		/// ExisteError comes only from the answer the service sent. A transport or parse failure
		/// leaves it false and sets the context's SOAP error instead.
		/// </summary>
		[DataMember(Name="ExisteError")] public bool gxTpr_Existeerror { get { return gxTv_SdtWS_AmazonRespuesta_Existeerror; } set { gxTv_SdtWS_AmazonRespuesta_Existeerror = value; } }
		[DataMember(Name="Mensaje")] public string gxTpr_Mensaje { get { return gxTv_SdtWS_AmazonRespuesta_Mensaje; } set { gxTv_SdtWS_AmazonRespuesta_Mensaje = value; } }
		[DataMember(Name="Source")] public string gxTpr_Source { get { return gxTv_SdtWS_AmazonRespuesta_Source; } set { gxTv_SdtWS_AmazonRespuesta_Source = value; } }
		/// <summary>
		/// Mensaje, Source and StackTrace are plain strings that stay empty until an answer carries
		/// them.
		/// </summary>
		[DataMember(Name="StackTrace")] public string gxTpr_Stacktrace { get { return gxTv_SdtWS_AmazonRespuesta_Stacktrace; } set { gxTv_SdtWS_AmazonRespuesta_Stacktrace = value; } }

		protected string gxTv_SdtWS_AmazonRespuesta_Base64 = "" ;
		protected bool gxTv_SdtWS_AmazonRespuesta_Existeerror ;
		protected string gxTv_SdtWS_AmazonRespuesta_Mensaje = "" ;
		protected string gxTv_SdtWS_AmazonRespuesta_Source = "" ;
		protected string gxTv_SdtWS_AmazonRespuesta_Stacktrace = "" ;
	}

}
