/*
 * Declares three data-store helpers, one for each store the procedure opens, and none of them
 * declares any cursors. A provider built on one of them has nothing to prepare, bind or read. Two
 * of them report a store name, and the third has no name method of its own.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   public class saveuserkeyvalue__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance of the class, created on first use, and always empty here.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Ensures the static definitions exist before the cursor array is returned. That array is
         // empty, so no cursor index has an entry.
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         // The null check means the setup runs once per class, and later calls reuse the same
         // empty array.
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Left empty because there is no cursor whose row could be copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Left empty because there is no statement whose parameters could be bound from parms.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "SC3";
      }

   }

   public class saveuserkeyvalue__sof : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "SOF";
      }

   }

   public class saveuserkeyvalue__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
