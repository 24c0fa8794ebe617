/*
 * An access token, as prcaccesstoken gives it to its callers.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A new instance holds an empty token, never null, until a caller or a deserializer sets it
	/// through gxTpr_Access_token.
	/// </summary>
	[Serializable]
	public class SdtAccessTokenSDT : GxUserType
	{
		public SdtAccessTokenSDT( )
		{
		}

		/// <summary>
		/// Stores the given context on the base type; the parameterless constructor does not set
		/// it.
		/// </summary>
		public SdtAccessTokenSDT( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// The DataMember names the member access_token, in lower case with an underscore, unlike
		/// the property.
		/// </summary>
		[DataMember(Name="access_token")] public string gxTpr_Access_token { get { return gxTv_SdtAccessTokenSDT_Access_token; } set { gxTv_SdtAccessTokenSDT_Access_token = value; } }

		protected string gxTv_SdtAccessTokenSDT_Access_token = "" ;
	}

}
