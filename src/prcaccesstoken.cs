/*
 * Fetches an access token from a web service whose connection settings come from the
 * "ws_access_token" entry returned by prcobtenerinfows. Each entry point stores the user and
 * password in fields, calls initialize to build the HTTP client, the result objects and the
 * parameter cursor, and then runs executePrivate. executePrivate reads an encryption key from the
 * PCParametro table through the cursor defined in prcaccesstoken__default. It encrypts "user:pass"
 * with that key, posts a fixed JSON body, copies the token from the JSON reply into the result and
 * logs the status. All state passes between these steps through fields, so initialize must run
 * before executePrivate.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prcaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and loads the data stores; IsMain set to true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public prcaccesstoken( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain set to false makes cleanup leave the caller's
		/// connections open.
		/// </summary>
		public prcaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Blocking entry point: the out parameter receives the object that executePrivate filled,
		/// once the whole run has finished.
		/// </summary>
		public void execute( string aP0_user ,
                           string aP1_pass ,
                           out SdtAccessTokenSDT aP2_AccessTokenSDT )
		{
			this.AV13user = aP0_user;
			this.AV14pass = aP1_pass;
			this.AV10AccessTokenSDT = new SdtAccessTokenSDT(context) ;
			initialize();
			executePrivate();
			aP2_AccessTokenSDT=this.AV10AccessTokenSDT;
		}

		/// <summary>
		/// The aP2_AccessTokenSDT field only serves as the out target here; the token object itself
		/// is returned.
		/// </summary>
		public SdtAccessTokenSDT executeUdp( string aP0_user ,
                                           string aP1_pass )
		{
			execute(aP0_user, aP1_pass, out aP2_AccessTokenSDT);
			return AV10AccessTokenSDT ;
		}

		/// <summary>
		/// Prepares a separate instance with a context configured from this one and runs it on a
		/// thread pool thread, so this call returns without waiting for the request.
		/// </summary>
		public void executeSubmit( string aP0_user ,
                                 string aP1_pass ,
                                 out SdtAccessTokenSDT aP2_AccessTokenSDT )
		{
			prcaccesstoken objprcaccesstoken;
			objprcaccesstoken = new prcaccesstoken();
			objprcaccesstoken.AV13user = aP0_user;
			objprcaccesstoken.AV14pass = aP1_pass;
			objprcaccesstoken.AV10AccessTokenSDT = new SdtAccessTokenSDT(context) ;
			objprcaccesstoken.context.SetSubmitInitialConfig(context);
			objprcaccesstoken.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch )),objprcaccesstoken);
			aP2_AccessTokenSDT=this.AV10AccessTokenSDT;
		}

		/// <summary>
		/// Records the exception in the event log and rethrows it on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The settings are filled through a temporary and then copied back; they supply the
			// host, port, base URL, secure flag and service path used below.
			GXt_SdtSDTInfoWS1 = AV11SDTInfoWS;
			new GeneXus.Programs.prcobtenerinfows(context ).execute( "ws_access_token", out  GXt_SdtSDTInfoWS1) ;
			AV11SDTInfoWS = GXt_SdtSDTInfoWS1;
			AV8httpclient.Host = AV11SDTInfoWS.gxTpr_Host;
			AV8httpclient.Port = AV11SDTInfoWS.gxTpr_Port;
			AV8httpclient.BaseURL = AV11SDTInfoWS.gxTpr_Baseurl;
			AV8httpclient.Secure = AV11SDTInfoWS.gxTpr_Secure;
			AV9body = "{\"WebService\": \"PORTALCORREDOR\"}";
			// The flag stays 0 only when the cursor returns no row, which selects the fallback
			// key.
			AV20GXLvl9 = 0;
			/* Using cursor P00152 */
			pr_default.execute(0);
			// Each row overwrites AV17Key, and rows come ordered by PCParametroID, so the last ID
			// wins; with IDs 3 and 7, the value from row 7 is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A34PCParametroAtributo = P00152_A34PCParametroAtributo[0];
				n34PCParametroAtributo = P00152_n34PCParametroAtributo[0];
				A33PCParametroTipo = P00152_A33PCParametroTipo[0];
				n33PCParametroTipo = P00152_n33PCParametroTipo[0];
				A35PCParametroValor = P00152_A35PCParametroValor[0];
				n35PCParametroValor = P00152_n35PCParametroValor[0];
				A32PCParametroID = P00152_A32PCParametroID[0];
				AV20GXLvl9 = 1;
				AV17Key = A35PCParametroValor;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A matching row whose value is null still sets the flag, so the literal below is used
			// only when no row matched at all.
			if ( AV20GXLvl9 == 0 )
			{
				AV17Key = "<ENCRYPTION_KEY>";
			}
			// Joins the user and password with a colon; user "ana" and pass "x1" give "ana:x1".
			// The empty arguments fill unused placeholders.
			AV16userpass = StringUtil.Format( "%1:%2", AV13user, AV14pass, "", "", "", "", "", "", "");
			// The encrypted text, not the plain pair, is what follows "Basic " in the
			// Authorization header.
			AV15userpassbase64 = Encrypt64( AV16userpass, AV17Key);
			AV8httpclient.AddHeader("Authorization", "Basic "+AV15userpassbase64);
			AV8httpclient.AddHeader("Content-Type", "application/json");
			AV8httpclient.AddString(AV9body);
			// Sends the request to the service path taken from the settings, using the host and
			// base URL set earlier.
			AV8httpclient.Execute("POST", AV11SDTInfoWS.gxTpr_Ws);
			// Only the token field of the parsed reply is copied into the result.
			AV12SDTRespuestaSession.FromJSonString(AV8httpclient.ToString(), null);
			AV10AccessTokenSDT.gxTpr_Access_token = AV12SDTRespuestaSession.gxTpr_Token;
			// The status and error description are logged under the program name whatever the
			// outcome.
			new logtxt(context ).execute(  AV21Pgmname, "Status: "+AV8httpclient.StatusCode) ;
			new logtxt(context ).execute(  AV21Pgmname, AV8httpclient.ErrDescription) ;
			cleanup();
		}

		/// <summary>
		/// Cursors are closed first; connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The P00152 arrays are handed to the provider in the same order that getResults fills buf
		/// slots 0 to 6, so the two orders must stay aligned.
		/// </summary>
		public override void initialize( )
		{
			AV11SDTInfoWS = new SdtSDTInfoWS(context);
			GXt_SdtSDTInfoWS1 = new SdtSDTInfoWS(context);
			AV8httpclient = new GeneXus.Http.Client.GxHttpClient( context);
			AV9body = "";
			scmdbuf = "";
			P00152_A34PCParametroAtributo = new string[] {""} ;
			P00152_n34PCParametroAtributo = new bool[] {false} ;
			P00152_A33PCParametroTipo = new string[] {""} ;
			P00152_n33PCParametroTipo = new bool[] {false} ;
			P00152_A35PCParametroValor = new string[] {""} ;
			P00152_n35PCParametroValor = new bool[] {false} ;
			P00152_A32PCParametroID = new long[1] ;
			A34PCParametroAtributo = "";
			A33PCParametroTipo = "";
			A35PCParametroValor = "";
			AV17Key = "";
			AV16userpass = "";
			AV15userpassbase64 = "";
			AV12SDTRespuestaSession = new SdtSDTRespuestaSession(context);
			AV21Pgmname = "";
			pr_default = new DataStoreProvider(context, new prcaccesstoken__default(),
				new Object[][] {
					new Object[] {
					P00152_A34PCParametroAtributo, P00152_n34PCParametroAtributo, P00152_A33PCParametroTipo, P00152_n33PCParametroTipo, P00152_A35PCParametroValor, P00152_n35PCParametroValor, P00152_A32PCParametroID
					}
				}
			);
			// The program name serves as the source for the log entries.
			AV21Pgmname = "prcAccessToken";
			/* GeneXus formulas. */
			AV21Pgmname = "prcAccessToken";
			context.Gx_err = 0;
		}

		private short AV20GXLvl9 ;
		private long A32PCParametroID ;
		private string scmdbuf ;
		private string AV15userpassbase64 ;
		private string AV21Pgmname ;
		private bool n34PCParametroAtributo ;
		private bool n33PCParametroTipo ;
		private bool n35PCParametroValor ;
		private string A35PCParametroValor ;
		private string AV13user ;
		private string AV14pass ;
		private string AV9body ;
		private string A34PCParametroAtributo ;
		private string A33PCParametroTipo ;
		private string AV17Key ;
		private string AV16userpass ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00152_A34PCParametroAtributo ;
		private bool[] P00152_n34PCParametroAtributo ;
		private string[] P00152_A33PCParametroTipo ;
		private bool[] P00152_n33PCParametroTipo ;
		private string[] P00152_A35PCParametroValor ;
		private bool[] P00152_n35PCParametroValor ;
		private long[] P00152_A32PCParametroID ;
		private SdtAccessTokenSDT aP2_AccessTokenSDT ;
		private GxHttpClient AV8httpclient ;
		private SdtAccessTokenSDT AV10AccessTokenSDT ;
		private SdtSDTInfoWS AV11SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
		private SdtSDTRespuestaSession AV12SDTRespuestaSession ;
	}

	/// <summary>
	/// Supplies the single read-only cursor used for the key lookup.
	/// </summary>
	public class prcaccesstoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Selects rows whose type is ENCRIPTAR and whose attribute is KEY, ordered by ID; the
			// query takes no parameters.
			if ( def == null )
			   def = new CursorDef[] {
				   new CursorDef("P00152", "SELECT [PCParametroAtributo], [PCParametroTipo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE ([PCParametroTipo] = 'ENCRIPTAR') AND ([PCParametroAtributo] = 'KEY') ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, false, false )
			   };
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions 1 to 4 follow the SELECT order; each value is followed by
					// its null flag, except the ID, which has none.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((long[]) buf[6])[0] = rslt.getLong(4);
						break;
			}
		}

		/// <summary>
		/// Nothing is bound, because the cursor has no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
