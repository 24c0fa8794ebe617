/*
 * Adds a column filter (name, value, upper value) to a grid state when it is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Adds one FilterValue item, built from the name, the value and the upper value, to the grid
	/// state's filter list. It does this only when IsSet is true; otherwise the grid state is left
	/// as it came in.
	/// </summary>
	public class wwp_gridstateaddfiltervalue : GXProcedure
	{
		public wwp_gridstateaddfiltervalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public wwp_gridstateaddfiltervalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPGridState aP0_GridState ,
							 string aP1_Name ,
							 bool aP2_IsSet ,
							 short aP3_Operator ,
							 string aP4_Value ,
							 string aP5_ValueTo )
		{
			this.AV8GridState = aP0_GridState;
			this.AV9Name = aP1_Name;
			this.AV10IsSet = aP2_IsSet;
			this.AV11Value = aP4_Value;
			this.AV12ValueTo = aP5_ValueTo;
			initialize();
			executePrivate();
			// The grid state changed here is handed back through the ref parameter, so the caller
			// sees the added filter.
			aP0_GridState=this.AV8GridState;
		}

		void executePrivate( )
		{
			if ( AV10IsSet )
			{
				// A new item is made on each call, so items already in the list are never altered.
				AV13FilterValue = new SdtWWPGridState_FilterValue(context);
				AV13FilterValue.gxTpr_Name = AV9Name;
				AV13FilterValue.gxTpr_Value = AV11Value;
				AV13FilterValue.gxTpr_Valueto = AV12ValueTo;
				AV8GridState.gxTpr_Filtervalues.Add(AV13FilterValue, 0);
			}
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

		private bool AV10IsSet ;
		private string AV9Name ;
		private string AV11Value ;
		private string AV12ValueTo ;
		private SdtWWPGridState AV8GridState ;
		private SdtWWPGridState_FilterValue AV13FilterValue ;
	}

}
