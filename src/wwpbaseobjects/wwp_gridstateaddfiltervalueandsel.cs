/*
 * Adds a column filter to a grid state when it is set, and its selected value from the data
 * list as the filter "<name>_SEL" when that is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Runs wwp_gridstateaddfiltervalue twice on the caller's context. The first call adds the
	/// filter under its name, the second adds the selected value under the name plus "_SEL", and
	/// each addition happens only when its own flag is set.
	/// </summary>
	public class wwp_gridstateaddfiltervalueandsel : GXProcedure
	{
		public wwp_gridstateaddfiltervalueandsel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public wwp_gridstateaddfiltervalueandsel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPGridState aP0_GridState ,
							 string aP1_Name ,
							 bool aP2_IsSet ,
							 short aP3_Operator ,
							 string aP4_Value ,
							 string aP5_ValueTo ,
							 bool aP6_SelIsSet ,
							 string aP7_Sel ,
							 string aP8_SelTo )
		{
			this.AV8GridState = aP0_GridState;
			this.AV9Name = aP1_Name;
			this.AV10IsSet = aP2_IsSet;
			this.AV14Operator = aP3_Operator;
			this.AV11Value = aP4_Value;
			this.AV12ValueTo = aP5_ValueTo;
			this.AV15SelIsSet = aP6_SelIsSet;
			this.AV16Sel = aP7_Sel;
			this.AV17SelTo = aP8_SelTo;
			initialize();
			executePrivate();
			// The grid state, changed by both calls, is handed back to the caller.
			aP0_GridState=this.AV8GridState;
		}

		void executePrivate( )
		{
			// The plain filter goes into the list before the _SEL one. Both calls share this
			// context, so they run as nested procedures and do not close its connections.
			new wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9Name, AV10IsSet, AV14Operator, AV11Value, AV12ValueTo);
			// Example: Name "Estado", IsSet false, and SelIsSet true with Sel "A" adds only the
			// filter "Estado_SEL", with value "A".
			new wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9Name+"_SEL", AV15SelIsSet, AV14Operator, AV16Sel, AV17SelTo);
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
			context.Gx_err = 0;
		}

		private short AV14Operator ;
		private bool AV10IsSet ;
		private bool AV15SelIsSet ;
		private string AV9Name ;
		private string AV11Value ;
		private string AV12ValueTo ;
		private string AV16Sel ;
		private string AV17SelTo ;
		private SdtWWPGridState AV8GridState ;
	}

}
