/*
 * Gives the server's base folder, without a trailing separator, under which the application keeps
 * its files (logtxt adds \logs\ to it). The program name is passed by reference and left as it is.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prcgetserverpath : GXProcedure
	{
		public prcgetserverpath( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcgetserverpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_Pgmname ,
							 ref string aP1_Path )
		{
			this.AV8Pgmname = aP0_Pgmname;
			initialize();
			executePrivate();
			aP0_Pgmname=this.AV8Pgmname;
			aP1_Path=this.AV9Path;
		}

		void executePrivate( )
		{
			AV9Path = context.GetPhysicalPath().TrimEnd('/', '\\');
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
			AV9Path = "";
			context.Gx_err = 0;
		}

		private string AV8Pgmname ;
		private string AV9Path ;
	}

}
