/*
 * Gives the value a grid's column dropdown shows for a filter: "" when it is empty, else the value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Chooses between "" and the given value by the IsEmpty flag alone; the content of the value
	/// itself is not looked at.
	/// </summary>
	public class wwp_getfilterval : GXProcedure
	{
		public wwp_getfilterval( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public wwp_getfilterval( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_IsEmpty ,
							 string aP1_Value ,
							 out string aP2_FilterVal )
		{
			this.AV8IsEmpty = aP0_IsEmpty;
			this.AV9Value = aP1_Value;
			initialize();
			executePrivate();
			aP2_FilterVal=this.AV10FilterVal;
		}

		void executePrivate( )
		{
			// Example: IsEmpty true with Value "abc" gives "". IsEmpty false with Value "" also
			// gives "", and with "abc" gives "abc".
			AV10FilterVal = (AV8IsEmpty ? "" : AV9Value);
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
			// Cleared on each run, so a reused instance starts from "".
			AV10FilterVal = "";
			context.Gx_err = 0;
		}

		private bool AV8IsEmpty ;
		private string AV9Value ;
		private string AV10FilterVal ;
	}

}
