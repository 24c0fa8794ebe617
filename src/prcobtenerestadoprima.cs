/*
 * Marks a premium payment plan as "En curso" or "Candidata" from the whole days elapsed since its
 * start date. executePrivate first reads two day limits from PCParametro through the two cursors
 * of prcobtenerestadoprima__default, using 45 and 30 when a key has no row. It then compares the
 * elapsed days with the limit for the participation code. Callers use execute (result in the out
 * parameter), executeUdp (result returned) or executeSubmit (a new instance queued on the thread
 * pool). initialize must run before executePrivate because it creates the fetch buffers and the
 * provider that the cursors fill.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public class prcobtenerestadoprima : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup closes the connections
      /// it opened.
      /// </summary>
      public prcobtenerestadoprima( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public prcobtenerestadoprima( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      dsSC3 = context.GetDataStore("SC3");dsSOF = context.GetDataStore("SOF");dsDefault = context.GetDataStore("Default");}

      public void release( )
      {
      }

      public void execute( DateTime aP0_NDPlanPagoVigenciaDesde ,
                           string aP1_NDPolizaParticipacion ,
                           out string aP2_Estado )
      {
         this.AV8NDPlanPagoVigenciaDesde = aP0_NDPlanPagoVigenciaDesde;
         this.AV9NDPolizaParticipacion = aP1_NDPolizaParticipacion;
         // Estado starts empty, so a participation code that no branch in executePrivate matches
         // comes back as "".
         this.AV13Estado = "" ;
         initialize();
         executePrivate();
         aP2_Estado=this.AV13Estado;
      }

      public string executeUdp( DateTime aP0_NDPlanPagoVigenciaDesde ,
                                string aP1_NDPolizaParticipacion )
      {
         // aP2_Estado is a field used only as the out target here; the result is read back from
         // AV13Estado.
         execute(aP0_NDPlanPagoVigenciaDesde, aP1_NDPolizaParticipacion, out aP2_Estado);
         return AV13Estado ;
      }

      public void executeSubmit( DateTime aP0_NDPlanPagoVigenciaDesde ,
                                 string aP1_NDPolizaParticipacion ,
                                 out string aP2_Estado )
      {
         prcobtenerestadoprima objprcobtenerestadoprima;
         // A separate instance gets copies of the inputs so the queued work does not share state
         // with this object.
         objprcobtenerestadoprima = new prcobtenerestadoprima();
         objprcobtenerestadoprima.AV8NDPlanPagoVigenciaDesde = aP0_NDPlanPagoVigenciaDesde;
         objprcobtenerestadoprima.AV9NDPolizaParticipacion = aP1_NDPolizaParticipacion;
         objprcobtenerestadoprima.AV13Estado = "" ;
         objprcobtenerestadoprima.context.SetSubmitInitialConfig(context);
         objprcobtenerestadoprima.initialize();
         // The new instance is passed as the callback state, so executePrivateCatch runs
         // executePrivate on it, not on this object.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objprcobtenerestadoprima);
         aP2_Estado=this.AV13Estado;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenerestadoprima)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and then rethrown, so the worker thread
            // still sees the failure.
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Stays 0 unless the cursor returns at least one row, which decides whether the default
         // limit applies.
         AV19GXLvl1 = 0;
         /* Using cursor P00382 */
         pr_default.execute(0);
         // Status 101 marks the end of the rows; if several rows match the key, the value read
         // last wins.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A34PCParametroAtributo = P00382_A34PCParametroAtributo[0];
            n34PCParametroAtributo = P00382_n34PCParametroAtributo[0];
            A33PCParametroTipo = P00382_A33PCParametroTipo[0];
            n33PCParametroTipo = P00382_n33PCParametroTipo[0];
            A35PCParametroValor = P00382_A35PCParametroValor[0];
            n35PCParametroValor = P00382_n35PCParametroValor[0];
            A32PCParametroID = P00382_A32PCParametroID[0];
            AV19GXLvl1 = 1;
            // The text value is parsed with "." as the decimal separator and truncated into a
            // short day count.
            AV15LD = (short)(NumberUtil.Val( A35PCParametroValor, "."));
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV19GXLvl1 == 0 )
         {
            // No PRIMA_AVISO_LD row: L and D plans use a 45-day limit.
            AV15LD = 45;
         }
         AV20GXLvl10 = 0;
         /* Using cursor P00383 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A34PCParametroAtributo = P00383_A34PCParametroAtributo[0];
            n34PCParametroAtributo = P00383_n34PCParametroAtributo[0];
            A33PCParametroTipo = P00383_A33PCParametroTipo[0];
            n33PCParametroTipo = P00383_n33PCParametroTipo[0];
            A35PCParametroValor = P00383_A35PCParametroValor[0];
            n35PCParametroValor = P00383_n35PCParametroValor[0];
            A32PCParametroID = P00383_A32PCParametroID[0];
            AV20GXLvl10 = 1;
            AV16P = (short)(NumberUtil.Val( A35PCParametroValor, "."));
            pr_default.readNext(1);
         }
         pr_default.close(1);
         if ( AV20GXLvl10 == 0 )
         {
            // No PRIMA_AVISO_P row: P plans use a 30-day limit.
            AV16P = 30;
         }
         AV10hoy = DateTimeUtil.Now( context);
         // An empty start date (MinValue) skips the day count and goes straight to "Candidata".
         if ( ! (DateTime.MinValue==AV8NDPlanPagoVigenciaDesde) )
         {
            // Rebuilds the start date at midnight, dropping any time of day, so days are counted
            // from the start of that day.
            AV14DateTime = context.localUtil.YMDHMSMToT( (int)(DateTimeUtil.Year( AV8NDPlanPagoVigenciaDesde)), (int)(DateTimeUtil.Month( AV8NDPlanPagoVigenciaDesde)), (int)(DateTimeUtil.Day( AV8NDPlanPagoVigenciaDesde)), 0, 0, 0, 0);
            // TDiff gives the seconds from the start date to now; a start date in the future gives
            // a negative value.
            AV11diferencia_seg = DateTimeUtil.TDiff( AV10hoy, AV14DateTime);
            // The cast truncates toward zero: 46 days 6 hours is 3996000 seconds, 3996000 / 86400
            // = 46.25, kept as 46.
            AV12diferencia_dias = (long)(AV11diferencia_seg/ (decimal)(86400));
            // L and D share the AV15LD limit; the test is "not greater than", so exactly 45 days
            // is still "En curso" and 46 is "Candidata".
            if ( ( StringUtil.StrCmp(AV9NDPolizaParticipacion, "L") == 0 ) || ( StringUtil.StrCmp(AV9NDPolizaParticipacion, "D") == 0 ) )
            {
               if ( ! ( AV12diferencia_dias > AV15LD ) )
               {
                  AV13Estado = "En curso";
               }
               else
               {
                  AV13Estado = "Candidata";
               }
            }
            // P uses AV16P; a negative day count from a future start date is always at or below
            // the limit and gives "En curso".
            if ( StringUtil.StrCmp(AV9NDPolizaParticipacion, "P") == 0 )
            {
               if ( ! ( AV12diferencia_dias > AV16P ) )
               {
                  AV13Estado = "En curso";
               }
               else
               {
                  AV13Estado = "Candidata";
               }
            }
         }
         else
         {
            AV13Estado = "Candidata";
         }
         // cleanup runs at the end of every call, including the exitApplication step.
         cleanup();
      }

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
      /// Resets every working field, so an instance can be run again without values left from an
      /// earlier call.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each fetch buffer is a one-element array that getResults overwrites for every row read.
         P00382_A34PCParametroAtributo = new String[] {""} ;
         P00382_n34PCParametroAtributo = new bool[] {false} ;
         P00382_A33PCParametroTipo = new String[] {""} ;
         P00382_n33PCParametroTipo = new bool[] {false} ;
         P00382_A35PCParametroValor = new String[] {""} ;
         P00382_n35PCParametroValor = new bool[] {false} ;
         P00382_A32PCParametroID = new long[1] ;
         A34PCParametroAtributo = "";
         A33PCParametroTipo = "";
         A35PCParametroValor = "";
         P00383_A34PCParametroAtributo = new String[] {""} ;
         P00383_n34PCParametroAtributo = new bool[] {false} ;
         P00383_A33PCParametroTipo = new String[] {""} ;
         P00383_n33PCParametroTipo = new bool[] {false} ;
         P00383_A35PCParametroValor = new String[] {""} ;
         P00383_n35PCParametroValor = new bool[] {false} ;
         P00383_A32PCParametroID = new long[1] ;
         AV10hoy = DateTime.MinValue;
         AV14DateTime = DateTime.MinValue;
         // The first inner array feeds cursor 0 (P00382) and the second cursor 1 (P00383); the
         // order inside each must match the buf indexes used in getResults.
         this.pr_default = new DataStoreProvider(context, new prcobtenerestadoprima__default(),
            new Object[][] {
                new Object[] {
               P00382_A34PCParametroAtributo, P00382_n34PCParametroAtributo, P00382_A33PCParametroTipo, P00382_n33PCParametroTipo, P00382_A35PCParametroValor, P00382_n35PCParametroValor, P00382_A32PCParametroID
               }
               , new Object[] {
               P00383_A34PCParametroAtributo, P00383_n34PCParametroAtributo, P00383_A33PCParametroTipo, P00383_n33PCParametroTipo, P00383_A35PCParametroValor, P00383_n35PCParametroValor, P00383_A32PCParametroID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row-found flag for the PRIMA_AVISO_LD read.
      /// </summary>
      private short AV19GXLvl1 ;
      /// <summary>
      /// Day limit for participation codes L and D.
      /// </summary>
      private short AV15LD ;
      /// <summary>
      /// Row-found flag for the PRIMA_AVISO_P read.
      /// </summary>
      private short AV20GXLvl10 ;
      /// <summary>
      /// Day limit for participation code P.
      /// </summary>
      private short AV16P ;
      private long A32PCParametroID ;
      /// <summary>
      /// Seconds between the start date and now.
      /// </summary>
      private long AV11diferencia_seg ;
      /// <summary>
      /// Whole days elapsed, compared with the limits.
      /// </summary>
      private long AV12diferencia_dias ;
      private string AV9NDPolizaParticipacion ;
      private string scmdbuf ;
      private DateTime AV10hoy ;
      private DateTime AV14DateTime ;
      private DateTime AV8NDPlanPagoVigenciaDesde ;
      /// <summary>
      /// Null flags from the fetch; the value strings are parsed even when these are set.
      /// </summary>
      private bool n34PCParametroAtributo ;
      private bool n33PCParametroTipo ;
      private bool n35PCParametroValor ;
      private string A35PCParametroValor ;
      private string AV13Estado ;
      private string A34PCParametroAtributo ;
      private string A33PCParametroTipo ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00382_A34PCParametroAtributo ;
      private bool[] P00382_n34PCParametroAtributo ;
      private string[] P00382_A33PCParametroTipo ;
      private bool[] P00382_n33PCParametroTipo ;
      private string[] P00382_A35PCParametroValor ;
      private bool[] P00382_n35PCParametroValor ;
      private long[] P00382_A32PCParametroID ;
      private string[] P00383_A34PCParametroAtributo ;
      private bool[] P00383_n34PCParametroAtributo ;
      private string[] P00383_A33PCParametroTipo ;
      private bool[] P00383_n33PCParametroTipo ;
      private string[] P00383_A35PCParametroValor ;
      private bool[] P00383_n35PCParametroValor ;
      private long[] P00383_A32PCParametroID ;
      private string aP2_Estado ;
   }

   /// <summary>
   /// Holds the two parameter-less cursors that read the day limits from PCParametro.
   /// </summary>
   public class prcobtenerestadoprima__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        };
       }

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00382;
            prmP00382 = new Object[] {
            };
            Object[] prmP00383;
            prmP00383 = new Object[] {
            };
            // WITH (NOLOCK) reads without taking shared locks; STRING_ESCAPE leaves letters and
            // underscores unchanged, so the keys compare as plain text.
            def= new CursorDef[] {
                new CursorDef("P00382", "SELECT [PCParametroAtributo], [PCParametroTipo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WITH (NOLOCK) WHERE STRING_ESCAPE([PCParametroAtributo], 'json') = 'PRIMA_AVISO_LD' ORDER BY [PCParametroAtributo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00382, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00383", "SELECT [PCParametroAtributo], [PCParametroTipo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WITH (NOLOCK) WHERE STRING_ESCAPE([PCParametroAtributo], 'json') = 'PRIMA_AVISO_P' ORDER BY [PCParametroAtributo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00383, 1,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots 0 to 6 follow the order of the fetch arrays passed in initialize: each text
               // column is followed by its wasNull flag, then the id.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  return;
       }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Neither cursor has parameters, so there is nothing to bind.
               case 0 :
                  return;
               case 1 :
                  return;
       }
      }

   }

}
