/*
 * Fetches a policy document over HTTP and returns its bytes as a base64 string. executePrivate
 * reads a URL template from the parameter store (group SOF, key URL_POLIZA) and a token from
 * prcobtenertokensof, then fills the template with them. It downloads the content with WebClient
 * and writes log lines through logtxt under the program name set in initialize. An empty URL skips
 * the download and leaves the result empty.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Net;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class prcobtenerpolizaamazon : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; cleanup closes that context's connections.
      /// </summary>
      public prcobtenerpolizaamazon( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      public prcobtenerpolizaamazon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts empty and stays empty unless the download completes.
      /// </summary>
      public void execute( string aP0_PolizaNumero ,
                           string aP1_RutCorredor ,
                           out string aP2_base64 )
      {
         this.AV9PolizaNumero = aP0_PolizaNumero;
         this.AV10RutCorredor = aP1_RutCorredor;
         this.AV15base64 = "" ;
         initialize();
         executePrivate();
         aP2_base64=this.AV15base64;
      }

      public string executeUdp( string aP0_PolizaNumero ,
                                string aP1_RutCorredor )
      {
         execute(aP0_PolizaNumero, aP1_RutCorredor, out aP2_base64);
         return AV15base64 ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread pool thread and returns at once, so the download happens
      /// in the background.
      /// </summary>
      public void executeSubmit( string aP0_PolizaNumero ,
                                 string aP1_RutCorredor ,
                                 out string aP2_base64 )
      {
         prcobtenerpolizaamazon objprcobtenerpolizaamazon;
         objprcobtenerpolizaamazon = new prcobtenerpolizaamazon();
         objprcobtenerpolizaamazon.AV9PolizaNumero = aP0_PolizaNumero;
         objprcobtenerpolizaamazon.AV10RutCorredor = aP1_RutCorredor;
         objprcobtenerpolizaamazon.AV15base64 = "" ;
         objprcobtenerpolizaamazon.context.SetSubmitInitialConfig(context);
         objprcobtenerpolizaamazon.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objprcobtenerpolizaamazon);
         aP2_base64=this.AV15base64;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenerpolizaamazon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV18url_poliza;
         new prcobtenerparametro(context ).execute( "SOF", "URL_POLIZA", out  GXt_char1) ;
         AV18url_poliza = GXt_char1;
         GXt_char1 = AV21token;
         new prcobtenertokensof(context ).execute( out  GXt_char1) ;
         AV21token = GXt_char1;
         // %1 receives the policy number, %2 the text "0" and %3 the token; for example, a
         // template ending in ?p=%1&v=%2&t=%3 with policy 123 and token abc becomes
         // ?p=123&v=0&t=abc.
         AV18url_poliza = StringUtil.Format( AV18url_poliza, AV9PolizaNumero, StringUtil.Str( (decimal)(0), 1, 0), AV21token, "", "", "", "", "", "");
         // The check runs after formatting, so only an empty or blank template leads to the else
         // branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18url_poliza)) )
         {
            WebClient client = new WebClient();
            // A network or HTTP error (SOF does not hold the policy) leaves the result empty, so
            // the caller tells the user the policy was not found; the error is logged.
            try
            {
               byte[] bytes = client.DownloadData(AV18url_poliza);
               // Encodes the whole byte array; for example, the bytes 1, 2, 3 become "AQID".
               AV15base64 = Convert.ToBase64String(bytes, 0, bytes.Length);
               new logtxt(context ).execute(  AV24Pgmname, StringUtil.Format( "PÓLIZA %1 OBTENIDA DESDE SOF", AV9PolizaNumero, "", "", "", "", "", "", "", "")) ;
            }
            catch ( WebException e )
            {
               new logtxt(context ).execute(  AV24Pgmname, e.Message) ;
            }
            finally
            {
               client.Dispose();
            }
         }
         else
         {
            new logtxt(context ).execute(  AV24Pgmname, "URL póliza vacía") ;
         }
         // Every occurrence of the token is replaced with *** before the URL is logged; the
         // empty-token check skips Replace, which throws when given an empty search string.
         string loggedUrl = AV18url_poliza;
         if ( ! String.IsNullOrEmpty(AV21token) && ! String.IsNullOrEmpty(loggedUrl) )
         {
            loggedUrl = loggedUrl.Replace(AV21token, "***");
         }
         new logtxt(context ).execute(  AV24Pgmname, "&url_poliza: "+loggedUrl) ;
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

      /// <summary>
      /// Sets the program name that every logtxt call uses as its log source.
      /// </summary>
      public override void initialize( )
      {
         AV18url_poliza = "";
         AV21token = "";
         GXt_char1 = "";
         AV24Pgmname = "";
         AV24Pgmname = "prcObtenerPolizaAmazon";
         /* GeneXus formulas. */
         AV24Pgmname = "prcObtenerPolizaAmazon";
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private string AV24Pgmname ;
      private string AV9PolizaNumero ;
      private string AV15base64 ;
      private string AV21token ;
      private string AV10RutCorredor ;
      private string AV18url_poliza ;
      private string aP2_base64 ;
   }

}
