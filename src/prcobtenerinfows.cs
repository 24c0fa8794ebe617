/*
 * Builds the connection details for a web service from rows of a parameter table and returns them
 * as one structured object. A first cursor, filtered by the given parameter type, supplies only
 * the service name, taken from rows whose attribute is WS. A second cursor, filtered the same way,
 * supplies the host, base address, client id, user, password, secure flag and port. The initialize method
 * must run before executePrivate, because it creates the one-element buffers and the data-store
 * provider that the cursors fill. The result is logged with the password blanked, and the password
 * is then put back for the caller.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class prcobtenerinfows : GXProcedure
   {
      /// <summary>
      /// Connections are closed only when this instance owns its context, so an embedded call
      /// leaves the caller's connections open.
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
      /// Standalone entry that builds its own context and loads the stores, so the instance counts
      /// as main and its cleanup closes the connections.
      /// </summary>
      public prcobtenerinfows( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded use that shares the caller's context and its open connections, so cleanup will
      /// not close them.
      /// </summary>
      public prcobtenerinfows( IGxContext context )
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
      /// Runs synchronously: the output object is created before initialize so that executePrivate
      /// can fill it, and that same object is handed back through aP1_SDTInfoWS.
      /// </summary>
      public void execute( string aP0_PCParametroTipo ,
                           out SdtSDTInfoWS aP1_SDTInfoWS )
      {
         this.AV8PCParametroTipo = aP0_PCParametroTipo;
         this.AV9SDTInfoWS = new SdtSDTInfoWS(context) ;
         initialize();
         executePrivate();
         aP1_SDTInfoWS=this.AV9SDTInfoWS;
      }

      /// <summary>
      /// The out argument is written to a field only to satisfy the signature; the value returned
      /// is the same object.
      /// </summary>
      public SdtSDTInfoWS executeUdp( string aP0_PCParametroTipo )
      {
         execute(aP0_PCParametroTipo, out aP1_SDTInfoWS);
         return AV9SDTInfoWS ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread through a fresh instance whose context takes this
      /// one's submit settings. The out value is this instance's own object and is assigned before
      /// the worker runs, so it does not hold the worker's results.
      /// </summary>
      public void executeSubmit( string aP0_PCParametroTipo ,
                                 out SdtSDTInfoWS aP1_SDTInfoWS )
      {
         prcobtenerinfows objprcobtenerinfows;
         objprcobtenerinfows = new prcobtenerinfows();
         objprcobtenerinfows.AV8PCParametroTipo = aP0_PCParametroTipo;
         objprcobtenerinfows.AV9SDTInfoWS = new SdtSDTInfoWS(context) ;
         objprcobtenerinfows.context.SetSubmitInitialConfig(context);
         objprcobtenerinfows.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objprcobtenerinfows);
         aP1_SDTInfoWS=this.AV9SDTInfoWS;
      }

      /// <summary>
      /// Thread-pool body that writes any exception to the event log under a fixed source text and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenerinfows)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P001M2 */
         pr_default.execute(0, new Object[] {AV8PCParametroTipo});
         // Status 101 marks the end of the rows. Each readNext refills element 0 of the bound
         // buffers, and those values are copied into the working fields below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A33PCParametroTipo = P001M2_A33PCParametroTipo[0];
            n33PCParametroTipo = P001M2_n33PCParametroTipo[0];
            A34PCParametroAtributo = P001M2_A34PCParametroAtributo[0];
            n34PCParametroAtributo = P001M2_n34PCParametroAtributo[0];
            A35PCParametroValor = P001M2_A35PCParametroValor[0];
            n35PCParametroValor = P001M2_n35PCParametroValor[0];
            A32PCParametroID = P001M2_A32PCParametroID[0];
            // Only the WS attribute is used from this cursor, and if several rows match, the last
            // one read wins.
            if ( StringUtil.StrCmp(A34PCParametroAtributo, "WS") == 0 )
            {
               AV9SDTInfoWS.gxTpr_Ws = A35PCParametroValor;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P001M3 */
         pr_default.execute(1, new Object[] {AV8PCParametroTipo});
         // Only the rows of the requested parameter type are scanned.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A33PCParametroTipo = P001M3_A33PCParametroTipo[0];
            n33PCParametroTipo = P001M3_n33PCParametroTipo[0];
            A34PCParametroAtributo = P001M3_A34PCParametroAtributo[0];
            n34PCParametroAtributo = P001M3_n34PCParametroAtributo[0];
            A35PCParametroValor = P001M3_A35PCParametroValor[0];
            n35PCParametroValor = P001M3_n35PCParametroValor[0];
            A32PCParametroID = P001M3_A32PCParametroID[0];
            // Attribute names are matched against fixed strings. Rows with any other name are
            // ignored, and a name that appears more than once keeps its last value.
            if ( StringUtil.StrCmp(A34PCParametroAtributo, "host") == 0 )
            {
               AV9SDTInfoWS.gxTpr_Host = A35PCParametroValor;
            }
            else if ( StringUtil.StrCmp(A34PCParametroAtributo, "baseurl") == 0 )
            {
               AV9SDTInfoWS.gxTpr_Baseurl = A35PCParametroValor;
            }
            else if ( StringUtil.StrCmp(A34PCParametroAtributo, "Client_id") == 0 )
            {
               AV9SDTInfoWS.gxTpr_Client_id = A35PCParametroValor;
            }
            else if ( StringUtil.StrCmp(A34PCParametroAtributo, "username") == 0 )
            {
               AV9SDTInfoWS.gxTpr_Username = A35PCParametroValor;
            }
            else if ( StringUtil.StrCmp(A34PCParametroAtributo, "password") == 0 )
            {
               AV9SDTInfoWS.gxTpr_Password = A35PCParametroValor;
            }
            else if ( StringUtil.StrCmp(A34PCParametroAtributo, "secure") == 0 )
            {
               // The stored text is parsed with '.' as the decimal separator and then cast to
               // short, so a stored "1" gives 1.
               AV9SDTInfoWS.gxTpr_Secure = (short)(NumberUtil.Val( A35PCParametroValor, "."));
            }
            else if ( StringUtil.StrCmp(A34PCParametroAtributo, "port") == 0 )
            {
               // Parsed the same way as the secure flag, so a stored "8080" becomes port 8080.
               AV9SDTInfoWS.gxTpr_Port = (short)(NumberUtil.Val( A35PCParametroValor, "."));
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The password is held aside and blanked so the logged JSON never contains it, then
         // restored afterwards so the caller still receives it.
         String passwordToKeep = AV9SDTInfoWS.gxTpr_Password;
         AV9SDTInfoWS.gxTpr_Password = "";
         // The log entry is tagged with the program name that initialize set.
         new logtxt(context ).execute(  AV14Pgmname,  "&SDTInfoWS: "+AV9SDTInfoWS.ToJSonString(false, true));
         AV9SDTInfoWS.gxTpr_Password = passwordToKeep;
         // Calls cleanup as the last step, so a standalone instance closes its connections once
         // the work is done.
         cleanup();
      }

      /// <summary>
      /// Must run before executePrivate. It creates the one-element output buffers and binds them
      /// to the provider in cursor order, so cursor 0 fills the P001M2 arrays and cursor 1 fills
      /// the P001M3 arrays.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001M2_A33PCParametroTipo = new string[] {""} ;
         P001M2_n33PCParametroTipo = new bool[] {false} ;
         P001M2_A34PCParametroAtributo = new string[] {""} ;
         P001M2_n34PCParametroAtributo = new bool[] {false} ;
         P001M2_A35PCParametroValor = new string[] {""} ;
         P001M2_n35PCParametroValor = new bool[] {false} ;
         P001M2_A32PCParametroID = new long[1] ;
         A33PCParametroTipo = "";
         A34PCParametroAtributo = "";
         A35PCParametroValor = "";
         P001M3_A33PCParametroTipo = new string[] {""} ;
         P001M3_n33PCParametroTipo = new bool[] {false} ;
         P001M3_A34PCParametroAtributo = new string[] {""} ;
         P001M3_n34PCParametroAtributo = new bool[] {false} ;
         P001M3_A35PCParametroValor = new string[] {""} ;
         P001M3_n35PCParametroValor = new bool[] {false} ;
         P001M3_A32PCParametroID = new long[1] ;
         AV14Pgmname = "";
         pr_default = new DataStoreProvider(context, new prcobtenerinfows__default(),
            new Object[][] {
                new Object[] {
               P001M2_A33PCParametroTipo, P001M2_n33PCParametroTipo, P001M2_A34PCParametroAtributo, P001M2_n34PCParametroAtributo, P001M2_A35PCParametroValor, P001M2_n35PCParametroValor, P001M2_A32PCParametroID
               }
               , new Object[] {
               P001M3_A33PCParametroTipo, P001M3_n33PCParametroTipo, P001M3_A34PCParametroAtributo, P001M3_n34PCParametroAtributo, P001M3_A35PCParametroValor, P001M3_n35PCParametroValor, P001M3_A32PCParametroID
               }
            }
         );
         AV14Pgmname = "prcObtenerInfoWS";
         /* GeneXus formulas. */
         AV14Pgmname = "prcObtenerInfoWS";
         // Clears any error code left in the context before the cursors run.
         context.Gx_err = 0;
      }

      private long A32PCParametroID ;
      private String scmdbuf ;
      private String AV14Pgmname ;
      /// <summary>
      /// Each of these flags is filled from its cursor alongside the matching value, but none of
      /// them is read in this procedure.
      /// </summary>
      private bool n33PCParametroTipo ;
      private bool n34PCParametroAtributo ;
      private bool n35PCParametroValor ;
      private String A35PCParametroValor ;
      private String AV8PCParametroTipo ;
      private String A33PCParametroTipo ;
      private String A34PCParametroAtributo ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P001M2_A33PCParametroTipo ;
      private bool[] P001M2_n33PCParametroTipo ;
      private String[] P001M2_A34PCParametroAtributo ;
      private bool[] P001M2_n34PCParametroAtributo ;
      private String[] P001M2_A35PCParametroValor ;
      private bool[] P001M2_n35PCParametroValor ;
      private long[] P001M2_A32PCParametroID ;
      private String[] P001M3_A33PCParametroTipo ;
      private bool[] P001M3_n33PCParametroTipo ;
      private String[] P001M3_A34PCParametroAtributo ;
      private bool[] P001M3_n34PCParametroAtributo ;
      private String[] P001M3_A35PCParametroValor ;
      private bool[] P001M3_n35PCParametroValor ;
      private long[] P001M3_A32PCParametroID ;
      /// <summary>
      /// Serves only as the target of the out argument in executeUdp.
      /// </summary>
      private SdtSDTInfoWS aP1_SDTInfoWS ;
      private SdtSDTInfoWS AV9SDTInfoWS ;
   }

}
