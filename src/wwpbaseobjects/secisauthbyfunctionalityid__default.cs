/*
 * Defines the one cursor that checks whether a functionality id is linked to a role id in
 * SecFunctionalityRole. getCursors builds the shared definition on first use, setParameters binds
 * the two ids in query order, and getResults copies the matched row into the caller's typed
 * buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs.wwpbaseobjects {
   public class secisauthbyfunctionalityid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
       }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance; cursorDefinitions fills it
      /// the first time it is needed.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002W2;
            prmP002W2 = new Object[] {
            new Object[] {"@AV13SecFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV12SecRolId",SqlDbType.SmallInt,4,0}
            };
            // TOP 1 limits the result to at most one row, so finding a row at all answers the
            // check.
            def= new CursorDef[] {
                new CursorDef("P002W2", "SELECT TOP 1 [SecFunctionalityId], [SecRoleId] FROM [SecFunctionalityRole] WHERE [SecFunctionalityId] = @AV13SecFunctionalityId and [SecRoleId] = @AV12SecRolId ORDER BY [SecFunctionalityId], [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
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
                  // Positions 1 and 2 follow the order of @AV13SecFunctionalityId and
                  // @AV12SecRolId in the SQL text; unboxing fails unless the caller passes a boxed
                  // long and a boxed short.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
       }
      }

   }

}
