/*
 * Appends one timestamped line to a per-day text log and renames that day's file aside once it
 * grows beyond 9437184 bytes (9 x 1024 x 1024). execute copies the program name and message into
 * fields, and initialize creates the file objects and sets Gx_date to today. executePrivate first
 * checks and rotates the day's file, then writes the line unless the message is NO_NADA.
 * logtxt_services exposes the same call as a POST endpoint that runs it on the request's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class logtxt : GXProcedure
	{
		public logtxt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
		/// </summary>
		public logtxt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Programname ,
							 string aP1_Input )
		{
			this.AV11Programname = aP0_Programname;
			this.AV10Input = aP1_Input;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Programname ,
								   string aP1_Input )
		{
			logtxt objlogtxt;
			objlogtxt = new logtxt();
			objlogtxt.AV11Programname = aP0_Programname;
			objlogtxt.AV10Input = aP1_Input;
			objlogtxt.context.SetSubmitInitialConfig(context);
			objlogtxt.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlogtxt);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logtxt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The base path comes from prcgetserverpath, called with the name LogTxt set in
			// initialize; the day's file name is day-month-year with no zero padding, because Str
			// is followed by Trim.
			GXt_char1 = AV13ruta;
			new prcgetserverpath(context ).execute( ref  AV22Pgmname, ref  GXt_char1) ;
			AV13ruta = GXt_char1 + "\\logs\\" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + "-log.txt";
			GXt_char1 = AV16directorio;
			new prcgetserverpath(context ).execute( ref  AV22Pgmname, ref  GXt_char1) ;
			AV16directorio = GXt_char1 + "\\logs\\";
			AV12file.Source = AV13ruta;
			// Rotation happens only when the day's file already exceeds the limit, and this check
			// runs even for NO_NADA.
			if ( AV12file.GetLength() > 9437184 )
			{
				AV15directory.Source = AV16directorio;
				AV18filtro = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + "-log.*";
				AV17cont = 0;
				AV25GXV2 = 1;
				// Counts every file of the day that matches the log.* pattern, the current .txt
				// file included.
				AV24GXV1 = AV15directory.GetFiles(AV18filtro);
				while ( AV25GXV2 <= AV24GXV1.ItemCount )
				{
					AV14auxFile = ((GxFile)AV24GXV1.Item(AV25GXV2));
					AV17cont = (short)(AV17cont+1);
					AV25GXV2 = (int)(AV25GXV2+1);
				}
				// The count becomes the suffix: with only the current file present it becomes
				// -log.txt.1, and with .1 already there the count of 2 gives .2, so the next write
				// starts a new file.
				AV12file.Rename(AV13ruta + "." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17cont), 4, 0)));
			}
			// When Input is NO_NADA nothing is written, and the call only performs the size check.
			if ( StringUtil.StrCmp(AV10Input, "NO_NADA") != 0 )
			{
				AV9Now = DateTimeUtil.Now( context);
				// Today's date is read again, so the file written to is named for the date at
				// write time.
				Gx_date = DateTimeUtil.Today( context);
				// Opens the day's file by a path relative to the logs folder and writes one line
				// of timestamp, program name and input, each trimmed; dfwnext ends the line and
				// dfwclose closes the file.
				AV8i = (short)(context.FileIOInstance.dfwopen( "logs/" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + "-log.txt", "", "", 1, ""));
				// The timestamp is day-month-year with a 24-hour clock and six fractional-second
				// digits.
				AV19fechahora = DateTime.Now.ToString( "dd-MM-yyyy HH:mm:ss:ffffff");
				AV8i = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV19fechahora) + " - " + StringUtil.Trim( AV11Programname) + " - " + StringUtil.Trim( AV10Input), 0));
				AV8i = (short)(context.FileIOInstance.dfwnext());
				AV8i = (short)(context.FileIOInstance.dfwclose());
			}
			cleanup();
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
			AV13ruta = "";
			AV22Pgmname = "";
			Gx_date = DateTime.MinValue;
			AV16directorio = "";
			GXt_char1 = "";
			// The file and directory objects are rooted at the context's physical path.
			AV12file = new GxFile(context.GetPhysicalPath());
			AV15directory = new GxDirectory(context.GetPhysicalPath());
			AV18filtro = "";
			AV24GXV1 = new GxFileCollection();
			AV14auxFile = new GxFile(context.GetPhysicalPath());
			AV9Now = DateTime.MinValue;
			AV19fechahora = "";
			Gx_date = DateTimeUtil.Today( context);
			AV22Pgmname = "LogTxt";
			Gx_date = DateTimeUtil.Today( context);
			AV22Pgmname = "LogTxt";
			context.Gx_err = 0;
		}

		private short AV17cont ;
		private short AV8i ;
		private int AV25GXV2 ;
		private string AV13ruta ;
		private string AV22Pgmname ;
		private string AV16directorio ;
		private string GXt_char1 ;
		private string AV18filtro ;
		private string AV19fechahora ;
		private DateTime AV9Now ;
		private DateTime Gx_date ;
		private string AV10Input ;
		private string AV11Programname ;
		private GxFile AV12file ;
		private GxFile AV14auxFile ;
		private GxDirectory AV15directory ;
		private GxFileCollection AV24GXV1 ;
	}

	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[ServiceContract(Namespace = "GeneXus.Programs.logtxt_services")]
	public class logtxt_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST",
			BodyStyle = WebMessageBodyStyle.Wrapped,
			ResponseFormat = WebMessageFormat.Json,
			UriTemplate = "/")]
		public void execute( string Programname ,
							 string Input )
		{
			try
			{
				// If ProcessHeaders rejects the request, the procedure does not run.
				if ( ! ProcessHeaders("logtxt") )
				{
					return  ;
				}
				// The worker uses the service's context and takes IsMain from RunAsMain, so
				// whether connections get closed follows the service's setting.
				logtxt worker = new logtxt(context);
				worker.IsMain = RunAsMain ;
				worker.execute(Programname, Input );
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				// Any exception is turned into a web error response, and Cleanup runs in every
				// case.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
