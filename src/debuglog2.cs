/*
 * Appends one timestamped message to a fixed log file through the context's delimited-file writer.
 * The file is opened, and only when the open returns 0 is a line written, holding the current
 * time, a colon and the message. The file is closed whether or not the open worked, and then the
 * procedure cleans up. It can run synchronously or on a thread-pool thread through executeSubmit.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class debuglog2 : GXProcedure
	{
		public debuglog2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public debuglog2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_mensaje )
		{
			this.AV12mensaje = aP0_mensaje;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_mensaje )
		{
			debuglog2 objdebuglog2;
			objdebuglog2 = new debuglog2();
			objdebuglog2.AV12mensaje = aP0_mensaje;
			objdebuglog2.context.SetSubmitInitialConfig(context);
			objdebuglog2.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objdebuglog2);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((debuglog2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10fileLog = "C:\\Log\\velritixLog.txt";
			AV9coderror = 0;
			// The write happens only when this returns 0; any other code skips the write but still
			// reaches the close.
			AV14ret = context.FileIOInstance.dfwopen( AV10fileLog, "", "", 1, "");
			if ( AV14ret == 0 )
			{
				AV8ahora = DateTimeUtil.Now( context);
				// The line is the current time, formatted through the context's local settings
				// with two-digit fields, then ": " and the message.
				AV13msg1 = context.localUtil.Format( AV8ahora, "99/99/99 99:99:99") + ": " + AV12mensaje;
				AV11lenStr = (int)(StringUtil.Len( AV13msg1));
				// Given an empty line, a fixed error text is written instead; 15 is its exact
				// length.
				if ( AV11lenStr > 0 )
				{
				}
				else
				{
					AV13msg1 = "debuglog2 error";
					AV11lenStr = 15;
				}
				// The text is written with its own length, and dfwnext then ends the line so the
				// next call appends a new one.
				AV14ret = context.FileIOInstance.dfwptxt( AV13msg1, AV11lenStr);
				AV14ret = context.FileIOInstance.dfwnext();
			}
			AV14ret = context.FileIOInstance.dfwclose();
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10fileLog = "";
			AV8ahora = DateTime.MinValue;
			AV13msg1 = "";
			context.Gx_err = 0;
		}

		private int AV9coderror ;
		private int AV14ret ;
		private int AV11lenStr ;
		private DateTime AV8ahora ;
		private string AV12mensaje ;
		private string AV10fileLog ;
		private string AV13msg1 ;
	}

}
