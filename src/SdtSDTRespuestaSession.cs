/*
 * The access token service's answer: the token of the new session.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A new instance holds an empty token, not null, until a caller or a deserializer sets it
	/// under the member name Token.
	/// </summary>
	[Serializable]
	public class SdtSDTRespuestaSession : GxUserType
	{
		public SdtSDTRespuestaSession( )
		{
		}

		/// <summary>
		/// Stores the context on the base type; the parameterless constructor does not set it.
		/// </summary>
		public SdtSDTRespuestaSession( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="Token")] public string gxTpr_Token { get { return gxTv_SdtSDTRespuestaSession_Token; } set { gxTv_SdtSDTRespuestaSession_Token = value; } }

		protected string gxTv_SdtSDTRespuestaSession_Token = "" ;
	}

}
