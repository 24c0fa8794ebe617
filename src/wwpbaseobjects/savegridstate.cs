/*
 * Keeps a grid's state (its XML) in the session under the key given.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Stores the value under the key in the context's session and replaces any value already held
	/// there; loadgridstate reads it back with the same key.
	/// </summary>
	public class savegridstate : GXProcedure
	{
		public savegridstate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public savegridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
							 string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = aP1_Value;
			initialize();
			executePrivate();

		}

		void executePrivate( )
		{
			context.GetSession().Set(AV8Key, AV9Value);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by the instance that built its own context. A nested
		/// instance leaves the shared context's connections open.
		/// </summary>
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

		private string AV8Key ;
		private string AV9Value ;
	}

}
