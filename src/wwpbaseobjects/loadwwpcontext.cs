/*
 * Loads the signed-in user's context from the session key "WWPContext" (set at sign-in);
 * an empty context when there is none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Rebuilds the user context object from the XML text kept in the session under "WWPContext".
	/// </summary>
	public class loadwwpcontext : GXProcedure
	{
		public loadwwpcontext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public loadwwpcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtWWPContext aP0_WWPContext )
		{

			initialize();
			executePrivate();
			aP0_WWPContext=this.AV8WWPContext;
		}

		void executePrivate( )
		{
			// Get gives "" when the key is absent. The object was created new in initialize, so
			// nothing from an earlier call carries over into this one.
			AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "WWPContext", "PortalCorredores");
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
			AV8WWPContext = new SdtWWPContext(context);
			// The session is taken once here, so initialize must run before executePrivate reads
			// from it.
			AV9Session = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV9Session ;
		private SdtWWPContext AV8WWPContext ;
	}

}
