/*
 * Gives a grid's state (its XML) kept in the session under the key given; "" when none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Reads one session entry by key. The session belongs to the web request when there is one,
	/// otherwise to a dictionary owned by this context. A missing key reads as "".
	/// </summary>
	public class loadgridstate : GXProcedure
	{
		public loadgridstate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// This constructor is for nested use: the procedure runs on the caller's context and
		/// session. IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public loadgridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
							 out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
		}

		public string executeUdp( string aP0_Key )
		{
			// Hands the result back directly instead of through an out parameter; the field
			// aP1_Value only receives the copy that execute writes.
			execute(aP0_Key, out aP1_Value);
			return AV9Value ;
		}

		void executePrivate( )
		{
			AV9Value = context.GetSession().Get(AV8Key);
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV9Value = "";
			context.Gx_err = 0;
		}

		private string AV8Key ;
		private string AV9Value ;
		private string aP1_Value ;
	}

}
