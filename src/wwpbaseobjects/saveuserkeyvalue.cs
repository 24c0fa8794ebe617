/*
 * Keeps a value of the signed-in user under a key (e.g. a grid's columns selector or its saved
 * filters). The data-store helpers (saveuserkeyvalue__default.cs) declare no cursors: the value
 * is kept in the user's session, under the key.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Writes the value into the session under the key and overwrites any earlier value;
	/// wwp_managefiltersloadsavedfilters reads that same session entry back when given the same
	/// key.
	/// </summary>
	public class saveuserkeyvalue : GXProcedure
	{
		public saveuserkeyvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// GetDataStore only registers the named store in the context, creating it on first
			// request. Its connection opens when first used, so these lines open nothing.
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public saveuserkeyvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_UserKey ,
							 string aP1_UserCustomValue )
		{
			this.AV8UserKey = aP0_UserKey;
			this.AV9UserCustomValue = aP1_UserCustomValue;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Set stores the text as given. A later Get of the same key returns it, and a key
			// never set reads as "".
			context.GetSession().Set(AV8UserKey, AV9UserCustomValue);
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
			// Each provider asks its helper for its cursors and takes the store the helper names,
			// or Default when the helper names none. Empty buffer arrays are passed, so no row
			// buffers are set up.
			pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.saveuserkeyvalue__sc3(), new Object[][] {});
			pr_sof = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.saveuserkeyvalue__sof(), new Object[][] {});
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.saveuserkeyvalue__default(), new Object[][] {});
			context.Gx_err = 0;
		}

		private string AV8UserKey ;
		private string AV9UserCustomValue ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_sc3 ;
		private IDataStoreProvider pr_sof ;
		private IDataStoreProvider pr_default ;
	}

}
