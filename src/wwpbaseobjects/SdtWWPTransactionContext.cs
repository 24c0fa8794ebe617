/*
 * Where a transaction was called from, kept in the session under "TrnContext".
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Four values are serialized under CallerObject, CallerOnDelete, CallerURL and
	/// TransactionName; the strings start as "" and CallerOnDelete as false.
	/// </summary>
	[Serializable]
	public class SdtWWPTransactionContext : GxUserType
	{
		public SdtWWPTransactionContext( )
		{
		}

		/// <summary>
		/// This constructor stores the caller's context, while the parameterless one leaves it
		/// unset.
		/// </summary>
		public SdtWWPTransactionContext( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="CallerObject")] public string gxTpr_Callerobject { get { return gxTv_SdtWWPTransactionContext_Callerobject; } set { gxTv_SdtWWPTransactionContext_Callerobject = value; } }
		/// <summary>
		/// CallerOnDelete is a flag, false until set, kept beside the caller's object name and URL.
		/// </summary>
		[DataMember(Name="CallerOnDelete")] public bool gxTpr_Callerondelete { get { return gxTv_SdtWWPTransactionContext_Callerondelete; } set { gxTv_SdtWWPTransactionContext_Callerondelete = value; } }
		/// <summary>
		/// CallerURL and CallerObject are plain strings, set and returned with no check on their
		/// form.
		/// </summary>
		[DataMember(Name="CallerURL")] public string gxTpr_Callerurl { get { return gxTv_SdtWWPTransactionContext_Callerurl; } set { gxTv_SdtWWPTransactionContext_Callerurl = value; } }
		[DataMember(Name="TransactionName")] public string gxTpr_Transactionname { get { return gxTv_SdtWWPTransactionContext_Transactionname; } set { gxTv_SdtWWPTransactionContext_Transactionname = value; } }

		protected string gxTv_SdtWWPTransactionContext_Callerobject = "" ;
		protected bool gxTv_SdtWWPTransactionContext_Callerondelete ;
		protected string gxTv_SdtWWPTransactionContext_Callerurl = "" ;
		protected string gxTv_SdtWWPTransactionContext_Transactionname = "" ;
	}

}
