/*
 * Returns an insurance policy endorsement PDF as a base64 string, first asking a storage web
 * service for a file named from the policy and endorsement numbers inside a per-broker folder,
 * using keys supplied by prcobtenerdatosamazon. If the service answers but sends no content, it
 * builds a download URL from the SOF parameter URL_POLIZA_ENDOSO, a token and the policy version,
 * then downloads the bytes directly. If the service call itself fails, it builds the URL from
 * URL_POLIZA with the endorsement number instead. The execute entry point runs initialize before
 * executePrivate, and every outcome is written to the text log under the program name.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prcobtenerpolizaendosoamazon : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and data stores and marks itself main,
      /// so cleanup will later close the connections.
      /// </summary>
      public prcobtenerpolizaendosoamazon( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public prcobtenerpolizaendosoamazon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied into fields before initialize, which leaves them untouched; the result
      /// is read back from AV15base64 once executePrivate returns.
      /// </summary>
      public void execute( string aP0_PolizaNumero ,
                           short aP1_PolizaEndosoNumeros ,
                           string aP2_RutCorredor ,
                           out string aP3_base64 )
      {
         this.AV9PolizaNumero = aP0_PolizaNumero;
         this.AV16PolizaEndosoNumeros = aP1_PolizaEndosoNumeros;
         this.AV10RutCorredor = aP2_RutCorredor;
         this.AV15base64 = "" ;
         initialize();
         executePrivate();
         aP3_base64=this.AV15base64;
      }

      /// <summary>
      /// Same work as execute, with the base64 result returned instead of passed through an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_PolizaNumero ,
                                short aP1_PolizaEndosoNumeros ,
                                string aP2_RutCorredor )
      {
         execute(aP0_PolizaNumero, aP1_PolizaEndosoNumeros, aP2_RutCorredor, out aP3_base64);
         return AV15base64 ;
      }

      /// <summary>
      /// Copies the inputs into a new instance, queues it on the thread pool and returns without
      /// waiting, so the out value comes from this instance's field and not from the queued run.
      /// </summary>
      public void executeSubmit( string aP0_PolizaNumero ,
                                 short aP1_PolizaEndosoNumeros ,
                                 string aP2_RutCorredor ,
                                 out string aP3_base64 )
      {
         prcobtenerpolizaendosoamazon objprcobtenerpolizaendosoamazon;
         objprcobtenerpolizaendosoamazon = new prcobtenerpolizaendosoamazon();
         objprcobtenerpolizaendosoamazon.AV9PolizaNumero = aP0_PolizaNumero;
         objprcobtenerpolizaendosoamazon.AV16PolizaEndosoNumeros = aP1_PolizaEndosoNumeros;
         objprcobtenerpolizaendosoamazon.AV10RutCorredor = aP2_RutCorredor;
         objprcobtenerpolizaendosoamazon.AV15base64 = "" ;
         objprcobtenerpolizaendosoamazon.context.SetSubmitInitialConfig(context);
         objprcobtenerpolizaendosoamazon.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objprcobtenerpolizaendosoamazon);
         aP3_base64=this.AV15base64;
      }

      /// <summary>
      /// Runs the queued instance; any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenerpolizaendosoamazon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new debuglog2(context ).execute( "================= prcObtenerPolizaEndosoAmazon =================");
         new debuglog2(context ).execute( "&PPolizaNumero        "+AV9PolizaNumero);
         new debuglog2(context ).execute( "&PPolizaEndosoNumeros "+context.localUtil.Format( (decimal)(AV16PolizaEndosoNumeros), "ZZZ9"));
         AV21Location = SoapParm.getlocation(context, "WS_Amazon");
         AV21Location.CancelOnError = 2 ;
         AV21Location.Timeout = 0 ;
         // Example: broker R, policy "12345" and endorsement 3 give folder "polizas/R" and file
         // "ENDOSO_12345_3.pdf", because LTrimStr strips the left padding from the four-digit
         // number.
         AV17bucket = StringUtil.Format( "polizas/%1", AV10RutCorredor, "", "", "", "", "", "", "", "");
         AV11nombre_archivo = StringUtil.Format( "ENDOSO_%1_%2.pdf", AV9PolizaNumero, StringUtil.LTrimStr( (decimal)(AV16PolizaEndosoNumeros), 4, 0), "", "", "", "", "", "", "");
         new debuglog2(context ).execute( "&nombre_archivo "+AV11nombre_archivo);
         // The storage keys pass through the temporary GXt_ variable and are then handed to the
         // download call together with the folder and file name.
         GXt_SdtSDTDatosAmazon1 = AV18SDTDatosAmazon;
         new prcobtenerdatosamazon(context ).execute( out  GXt_SdtSDTDatosAmazon1) ;
         AV18SDTDatosAmazon = GXt_SdtSDTDatosAmazon1;
         AV12AccessKey = AV18SDTDatosAmazon.gxTpr_Accesskey;
         AV13SecretAccessKey = AV18SDTDatosAmazon.gxTpr_Secretaccesskey;
         AV14WS_AmazonRespuesta = AV8WS_Amazon.descargar_archivo_s3(AV17bucket, AV11nombre_archivo, AV12AccessKey, AV13SecretAccessKey);
         AV15base64 = AV14WS_AmazonRespuesta.gxTpr_Base64;
         // A zero SOAP error means the service answered, so an empty base64 here means the file is
         // not in storage and a direct download is tried.
         if ( context.GetSoapErr() == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15base64)) )
            {
               GXt_char2 = AV19url_poliza;
               new prcobtenerparametro(context ).execute( "SOF", "URL_POLIZA_ENDOSO", out  GXt_char2) ;
               AV19url_poliza = GXt_char2;
               GXt_char2 = AV22token;
               new prcobtenertokensof(context ).execute( out  GXt_char2) ;
               AV22token = GXt_char2;
               GXt_int3 = AV20PolizaVersion;
               // The policy number is parsed to a long and the endorsement is passed as trimmed
               // text (3 becomes "3"); the long version that comes back is narrowed to short.
               new prcobtenerversionpoliza(context ).execute( (long)(NumberUtil.Val( AV9PolizaNumero, ".")), StringUtil.Trim( StringUtil.Str( (decimal)(AV16PolizaEndosoNumeros), 4, 0)), out  GXt_int3) ;
               AV20PolizaVersion = (short)(GXt_int3);
               // The template's %1, %2 and %3 receive the policy number, the version and the
               // token, in that order.
               AV19url_poliza = StringUtil.Format( AV19url_poliza, AV9PolizaNumero, StringUtil.LTrimStr( (decimal)(AV20PolizaVersion), 4, 0), AV22token, "", "", "", "", "", "");
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19url_poliza)) )
               {
                  // A network or HTTP error (SOF does not hold the version) leaves the result
                  // empty, so the caller tells the user the endorsement was not found; the error
                  // is logged.
                  System.Net.WebClient req = new System.Net.WebClient();
                  try
                  {
                     Byte[] data = req.DownloadData(AV19url_poliza);
                     AV15base64 = System.Convert.ToBase64String(data, 0, data.Length);
                     new logtxt(context ).execute( AV25Pgmname, StringUtil.Format( "PÓLIZA ENDOSO %1-%2 OBTENIDA DESDE SOF", AV9PolizaNumero, StringUtil.LTrimStr( (decimal)(AV16PolizaEndosoNumeros), 4, 0), "", "", "", "", "", "", ""));
                  }
                  catch ( System.Net.WebException e )
                  {
                     new logtxt(context ).execute( AV25Pgmname, e.Message);
                  }
                  finally
                  {
                     req.Dispose();
                  }
               }
               else
               {
                  new logtxt(context ).execute( AV25Pgmname, "URL póliza vacía");
               }
            }
            else
            {
               new logtxt(context ).execute( AV25Pgmname, StringUtil.Format( "PÓLIZA ENDOSO %1-%2 OBTENIDA DESDE S3", AV9PolizaNumero, StringUtil.LTrimStr( (decimal)(AV16PolizaEndosoNumeros), 4, 0), "", "", "", "", "", "", ""));
            }
         }
         else
         {
            // The service call failed: the same download path is taken, but with URL_POLIZA and
            // with the endorsement number filling %2 in place of a looked-up version.
            new logtxt(context ).execute( AV25Pgmname, "Error al obtener desde S3: "+context.GetSoapErrMsg());
            new logtxt(context ).execute( AV25Pgmname, "Obteniendo póliza desde SOF.");
            GXt_char2 = AV19url_poliza;
            new prcobtenerparametro(context ).execute( "SOF", "URL_POLIZA", out  GXt_char2) ;
            AV19url_poliza = GXt_char2;
            GXt_char2 = AV22token;
            new prcobtenertokensof(context ).execute( out  GXt_char2) ;
            AV22token = GXt_char2;
            AV19url_poliza = StringUtil.Format( AV19url_poliza, AV9PolizaNumero, StringUtil.LTrimStr( (decimal)(AV16PolizaEndosoNumeros), 4, 0), AV22token, "", "", "", "", "", "");
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19url_poliza)) )
            {
               System.Net.WebClient req = new System.Net.WebClient();
               try
               {
                  Byte[] data = req.DownloadData(AV19url_poliza);
                  AV15base64 = System.Convert.ToBase64String(data, 0, data.Length);
                  new logtxt(context ).execute( AV25Pgmname, StringUtil.Format( "PÓLIZA %1 OBTENIDA DESDE SOF", AV9PolizaNumero, "", "", "", "", "", "", "", ""));
               }
               catch ( System.Net.WebException e )
               {
                  new logtxt(context ).execute( AV25Pgmname, e.Message);
               }
               finally
               {
                  req.Dispose();
               }
            }
            else
            {
               new logtxt(context ).execute( AV25Pgmname, "URL póliza vacía");
            }
         }
         // Every occurrence of the token in the logged URL is replaced with "****". The
         // replacement is skipped when the token is empty, since String.Replace rejects an empty
         // search value, and when the URL is null.
         new logtxt(context ).execute( AV25Pgmname, "&url_poliza: "+((String.IsNullOrEmpty(AV22token) || AV19url_poliza == null) ? AV19url_poliza : AV19url_poliza.Replace(AV22token, "****")));
         // Error details from the storage response are logged whichever path finally supplied the
         // document.
         if ( AV14WS_AmazonRespuesta.gxTpr_Existeerror )
         {
            new logtxt(context ).execute( AV25Pgmname, AV14WS_AmazonRespuesta.gxTpr_Mensaje);
            new logtxt(context ).execute( AV25Pgmname, AV14WS_AmazonRespuesta.gxTpr_Source);
            new logtxt(context ).execute( AV25Pgmname, AV14WS_AmazonRespuesta.gxTpr_Stacktrace);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; exitApplication always
      /// runs afterwards.
      /// </summary>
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
      /// Gives every field a fresh empty value or object so executePrivate never reads null, and
      /// sets the program name used as the log source.
      /// </summary>
      public override void initialize( )
      {
         AV21Location = new GxLocation();
         AV17bucket = "";
         AV11nombre_archivo = "";
         AV18SDTDatosAmazon = new SdtSDTDatosAmazon(context);
         GXt_SdtSDTDatosAmazon1 = new SdtSDTDatosAmazon(context);
         AV12AccessKey = "";
         AV13SecretAccessKey = "";
         AV14WS_AmazonRespuesta = new SdtWS_AmazonRespuesta(context);
         AV8WS_Amazon = new SdtWS_Amazon(context);
         AV19url_poliza = "";
         AV22token = "";
         AV25Pgmname = "";
         GXt_char2 = "";
         AV25Pgmname = "prcObtenerPolizaEndosoAmazon";
         /* GeneXus formulas. */
         AV25Pgmname = "prcObtenerPolizaEndosoAmazon";
         context.Gx_err = 0;
      }

      private short AV16PolizaEndosoNumeros ;
      private short AV20PolizaVersion ;
      private long GXt_int3 ;
      private string AV25Pgmname ;
      private string GXt_char2 ;
      private string AV9PolizaNumero ;
      /// <summary>
      /// Holds the result shared by every path; it stays as set by the storage response unless a
      /// direct download overwrites it.
      /// </summary>
      private string AV15base64 ;
      private string AV22token ;
      private string AV10RutCorredor ;
      private string aP3_base64 ;
      private string AV17bucket ;
      private string AV11nombre_archivo ;
      private string AV12AccessKey ;
      private string AV13SecretAccessKey ;
      private string AV19url_poliza ;
      private GxLocation AV21Location ;
      private SdtWS_AmazonRespuesta AV14WS_AmazonRespuesta ;
      private SdtWS_Amazon AV8WS_Amazon ;
      private SdtSDTDatosAmazon AV18SDTDatosAmazon ;
      private SdtSDTDatosAmazon GXt_SdtSDTDatosAmazon1 ;
   }

}
