/*
 * Looks up the version id of a row in poliza_contabilizada that matches a policy id and an
 * endorsement code, and returns 0 when no row matches. The caller's inputs are stored in fields,
 * initialize builds the result buffers and the data store provider, and executePrivate reads at
 * most one row from the SOF data store. The helper class at the bottom defines the SQL cursor,
 * binds its two parameters and copies each fetched column into the procedure's one-element
 * buffers. executeSubmit runs the same lookup on a new instance on a thread-pool worker.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class prcobtenerversionpoliza : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, then sets IsMain so that cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public prcobtenerversionpoliza( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = this.context.GetDataStore("SC3");
         dsSOF = this.context.GetDataStore("SOF");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Reuses the caller's context, and IsMain is false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public prcobtenerversionpoliza( IGxContext context )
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
      /// Stores the inputs in fields, then calls initialize before executePrivate, since pr_sof and
      /// its buffers must exist before the cursor runs.
      /// </summary>
      public void execute( long aP0_poliza_contabilizadapolizaid ,
                           string aP1_poliza_contabilizadacod_endoso ,
                           out long aP2_poliza_contabilizadaversionid )
      {
         this.AV8poliza_contabilizadapolizaid = aP0_poliza_contabilizadapolizaid;
         this.AV9poliza_contabilizadacod_endoso = aP1_poliza_contabilizadacod_endoso;
         this.AV10poliza_contabilizadaversionid = 0 ;
         initialize();
         executePrivate();
         aP2_poliza_contabilizadaversionid=this.AV10poliza_contabilizadaversionid;
      }

      /// <summary>
      /// Value-returning form of execute, which hands back the version id directly.
      /// </summary>
      public long executeUdp( long aP0_poliza_contabilizadapolizaid ,
                              string aP1_poliza_contabilizadacod_endoso )
      {
         execute(aP0_poliza_contabilizadapolizaid, aP1_poliza_contabilizadacod_endoso, out aP2_poliza_contabilizadaversionid);
         return AV10poliza_contabilizadaversionid ;
      }

      public void executeSubmit( long aP0_poliza_contabilizadapolizaid ,
                                 string aP1_poliza_contabilizadacod_endoso ,
                                 out long aP2_poliza_contabilizadaversionid )
      {
         prcobtenerversionpoliza objprcobtenerversionpoliza;
         objprcobtenerversionpoliza = new prcobtenerversionpoliza();
         objprcobtenerversionpoliza.AV8poliza_contabilizadapolizaid = aP0_poliza_contabilizadapolizaid;
         objprcobtenerversionpoliza.AV9poliza_contabilizadacod_endoso = aP1_poliza_contabilizadacod_endoso;
         objprcobtenerversionpoliza.AV10poliza_contabilizadaversionid = 0 ;
         // Copies the submit configuration from this instance's context into the new instance's
         // own context before that instance initializes and is queued.
         objprcobtenerversionpoliza.context.SetSubmitInitialConfig(context);
         objprcobtenerversionpoliza.initialize();
         // The worker receives the new instance as its state and runs executePrivate on it, with
         // the current culture carried over to the worker thread.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprcobtenerversionpoliza);
         aP2_poliza_contabilizadaversionid=this.AV10poliza_contabilizadaversionid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenerversionpoliza)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception in the event log and then rethrows it, so the failure is still
            // raised on the worker.
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reset here so that a lookup with no matching row yields 0.
         AV10poliza_contabilizadaversionid = 0;
         /* Using cursor P003O2 */
         pr_sof.execute(0, new Object[] {AV8poliza_contabilizadapolizaid, AV9poliza_contabilizadacod_endoso});
         // The loop runs only while the cursor status is not 101, so with no row available the
         // body is skipped and the result stays 0.
         while ( (pr_sof.getStatus(0) != 101) )
         {
            A175poliza_contabilizadacod_endoso = P003O2_A175poliza_contabilizadacod_endoso[0];
            n175poliza_contabilizadacod_endoso = P003O2_n175poliza_contabilizadacod_endoso[0];
            A168poliza_contabilizadapolizaid = P003O2_A168poliza_contabilizadapolizaid[0];
            A170poliza_contabilizadaversionid = P003O2_A170poliza_contabilizadaversionid[0];
            A169poliza_contabilizadaperiodocontable = P003O2_A169poliza_contabilizadaperiodocontable[0];
            // Only the version id reaches the output, and the unconditional break that follows
            // stops after the first row, which the query already limits to one.
            AV10poliza_contabilizadaversionid = A170poliza_contabilizadaversionid;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the cursor before cleanup so that no cursor stays open when connections are
         // closed.
         pr_sof.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created the context itself.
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
      /// Each one-element array is a buffer that getResults fills for the current row, and the
      /// order of the arrays in the provider (cod_endoso, its null flag, polizaid, versionid,
      /// periodocontable) must match the buf indexes 0 to 4 used there.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003O2_A175poliza_contabilizadacod_endoso = new string[] {""} ;
         P003O2_n175poliza_contabilizadacod_endoso = new bool[] {false} ;
         P003O2_A168poliza_contabilizadapolizaid = new long[1] ;
         P003O2_A170poliza_contabilizadaversionid = new long[1] ;
         P003O2_A169poliza_contabilizadaperiodocontable = new string[] {""} ;
         A175poliza_contabilizadacod_endoso = "";
         A169poliza_contabilizadaperiodocontable = "";
         pr_sof = new DataStoreProvider(context, new prcobtenerversionpoliza__sof(),
            new Object[][] {
                new Object[] {
               P003O2_A175poliza_contabilizadacod_endoso, P003O2_n175poliza_contabilizadacod_endoso, P003O2_A168poliza_contabilizadapolizaid, P003O2_A170poliza_contabilizadaversionid, P003O2_A169poliza_contabilizadaperiodocontable
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private bool n175poliza_contabilizadacod_endoso ;
      private long AV8poliza_contabilizadapolizaid ;
      private long AV10poliza_contabilizadaversionid ;
      private long A168poliza_contabilizadapolizaid ;
      private long A170poliza_contabilizadaversionid ;
      private string AV9poliza_contabilizadacod_endoso ;
      private string A175poliza_contabilizadacod_endoso ;
      private string A169poliza_contabilizadaperiodocontable ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_sof ;
      private string[] P003O2_A175poliza_contabilizadacod_endoso ;
      private bool[] P003O2_n175poliza_contabilizadacod_endoso ;
      private long[] P003O2_A168poliza_contabilizadapolizaid ;
      private long[] P003O2_A170poliza_contabilizadaversionid ;
      private string[] P003O2_A169poliza_contabilizadaperiodocontable ;
      private long aP2_poliza_contabilizadaversionid ;
   }

   /// <summary>
   /// Describes the single SOF cursor used by the procedure: its SQL and parameter types, how
   /// parameters are bound and how result columns are read.
   /// </summary>
   public class prcobtenerversionpoliza__sof : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once on the first call to getCursors and then
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003O2;
            prmP003O2 = new Object[] {
            new Object[] {"AV8poliza_contabilizadapolizaid",System.Data.DbType.Int64,18,0} ,
            new Object[] {"AV9poliza_contabilizadacod_endoso",System.Data.DbType.String,40,0}
            };
            // Parameters are matched by position to the two placeholders, polizaid as an Int64 of
            // precision 18 and cod_endoso as a string of length 40, and LIMIT 1 returns at most
            // one row.
            def= new CursorDef[] {
                new CursorDef("P003O2", "SELECT `cod_endoso`, `polizaid`, `versionid`, `periodocontable` FROM `poliza_contabilizada` WHERE (`polizaid` = ?) AND (`cod_endoso` = ?) ORDER BY `polizaid`  LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003O2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are numbered from 1 in SELECT order, so column 1 fills both the
               // cod_endoso value and its null flag, and columns 2 to 4 fill buffers 2 to 4.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2) ;
                  ((long[]) buf[3])[0] = rslt.getLong(3) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(4) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Order must follow the placeholders, policy id first and endorsement code
                  // second, as passed in executePrivate.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         // Ties this helper's cursor to the SOF data store that the procedure loads.
         return "SOF";
      }

   }

}
