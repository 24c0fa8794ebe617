/*
 * Fetches an access token over HTTP GET and retries until the reply's state is "ALIVE" or a set
 * number of attempts is used up. executePrivate reads the URL template, app, user, password and
 * attempt limit from the "SOF" settings through prcobtenerparametro. It then loops over S111,
 * which builds the URL, parses the JSON reply into SdtSDTTokenSOF, keeps its token and logs the
 * attempt. The token from the last attempt made is returned even if that attempt did not report
 * "ALIVE". initialize must run first, since it creates the HTTP client and the reply object.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public class prcobtenertokensof : GXProcedure
   {
      public prcobtenertokensof( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      public prcobtenertokensof( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_token )
      {
         this.AV14token = "" ;
         initialize();
         executePrivate();
         aP0_token=this.AV14token;
      }

      public string executeUdp( )
      {
         execute(out aP0_token);
         return AV14token ;
      }

      public void executeSubmit( out string aP0_token )
      {
         prcobtenertokensof objprcobtenertokensof;
         objprcobtenertokensof = new prcobtenertokensof();
         objprcobtenertokensof.AV14token = "" ;
         objprcobtenertokensof.context.SetSubmitInitialConfig(context);
         objprcobtenertokensof.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objprcobtenertokensof);
         aP0_token=this.AV14token;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenertokensof)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GXt_char1 is a reused temporary that serves as the out target for each settings read.
         GXt_char1 = AV8url;
         new prcobtenerparametro(context ).execute(  "SOF",  "TOKEN_URL", out  GXt_char1) ;
         AV8url = GXt_char1;
         GXt_char1 = AV9App;
         new prcobtenerparametro(context ).execute(  "SOF",  "TOKEN_APP", out  GXt_char1) ;
         AV9App = GXt_char1;
         GXt_char1 = AV10Usr;
         new prcobtenerparametro(context ).execute(  "SOF",  "TOKEN_USR", out  GXt_char1) ;
         AV10Usr = GXt_char1;
         GXt_char1 = AV11Pass;
         new prcobtenerparametro(context ).execute(  "SOF",  "TOKEN_PASS", out  GXt_char1) ;
         AV11Pass = GXt_char1;
         GXt_char1 = "";
         new prcobtenerparametro(context ).execute(  "SOF",  "INTENTOS_MAX", out  GXt_char1) ;
         // The setting text is parsed with "." as the decimal separator and truncated to a short.
         AV16IntentosMax = (short)(NumberUtil.Val( GXt_char1, "."));
         // Zero becomes 3 attempts; a negative limit fails the loop test at once, so no request is
         // made and the token stays "".
         AV16IntentosMax = (short)(AV16IntentosMax != 0 ? AV16IntentosMax : 3);
         // The counter is 1-based, so a limit of 3 runs attempts 1, 2 and 3.
         AV15intento = 1;
         while ( ( AV15intento <= AV16IntentosMax ) )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Stops at the first reply whose state is "ALIVE"; otherwise the next attempt runs.
            if ( StringUtil.StrCmp(AV13SDTTokenSOF.gxTpr_Estado, "ALIVE") == 0 )
            {
               if (true) break;
            }
            AV15intento = (short)(AV15intento+1);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'OBTENER TOKEN' Routine */
         AV8url = StringUtil.Format( AV8url, AV9App, AV10Usr, AV11Pass, "", "", "", "", "", "");
         AV12httpclient.Execute("GET", AV8url);
         // The response body is parsed as JSON; the token is copied on every attempt, so a later
         // attempt replaces an earlier one.
         AV13SDTTokenSOF.FromJSonString(AV12httpclient.ToString(), null);
         AV14token = AV13SDTTokenSOF.gxTpr_Token;
         // Writes one log line per attempt under the procedure name, for example "Intento: 2,
         // Estado: ALIVE".
         new logtxt(context ).execute(  AV19Pgmname,  StringUtil.Format( "Intento: %1, Estado: %2", StringUtil.LTrimStr( (decimal)(AV15intento), 4, 0), AV13SDTTokenSOF.gxTpr_Estado, "", "", "", "", "", "", "")) ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that built its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8url = "";
         AV9App = "";
         AV10Usr = "";
         AV11Pass = "";
         GXt_char1 = "";
         // The reply object and HTTP client are created once and reused by every attempt in the
         // loop.
         AV13SDTTokenSOF = new SdtSDTTokenSOF(context);
         AV12httpclient = new GxHttpClient( context);
         AV19Pgmname = "";
         /* GeneXus formulas. */
         AV19Pgmname = "prcObtenerTokenSOF";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Attempt limit from INTENTOS_MAX, 3 when the setting reads as zero.
      /// </summary>
      private short AV16IntentosMax ;
      private short AV15intento ;
      private string GXt_char1 ;
      private string AV19Pgmname ;
      private bool returnInSub ;
      private string AV14token ;
      private string AV8url ;
      private string AV9App ;
      private string AV10Usr ;
      private string AV11Pass ;
      private string aP0_token ;
      private GxHttpClient AV12httpclient ;
      private SdtSDTTokenSOF AV13SDTTokenSOF ;
   }

}
