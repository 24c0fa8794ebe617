/*
 * Returns the role ids of the signed-in user as a collection of shorts, loading them from the
 * database at most once per web session while the list is non-empty. executePrivate first looks
 * for an XML copy under the session key "SecGetRolesFromLoggedUser". If there is one, it is parsed
 * back into the collection and the database is not touched. Otherwise loadwwpcontext supplies the
 * user id, cursor P002U2 reads that user's SecUserRole rows through the
 * secgetrolesfromloggeduser__default helper, and a non-empty result is serialized into the session
 * for later calls. initialize must run before executePrivate, because it binds the session and
 * builds the data store provider that the cursor uses.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs.wwpbaseobjects {
   public class secgetrolesfromloggeduser : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and sets IsMain, so cleanup closes that
      /// context's connections when the run ends.
      /// </summary>
      public secgetrolesfromloggeduser( )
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
      /// Nested entry point: it shares the caller's context, and because IsMain is false, cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public secgetrolesfromloggeduser( IGxContext context )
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
      /// Runs synchronously; the out argument is the same collection object that executePrivate
      /// fills from the cursor or parses from the session.
      /// </summary>
      public void execute( out GxSimpleCollection<short> aP0_SecRoleIds )
      {
         this.AV9SecRoleIds = new GxSimpleCollection<short>() ;
         initialize();
         executePrivate();
         aP0_SecRoleIds=this.AV9SecRoleIds;
      }

      /// <summary>
      /// Wraps execute so the caller gets the role collection back as a return value.
      /// </summary>
      public GxSimpleCollection<short> executeUdp( )
      {
         execute(out aP0_SecRoleIds);
         return AV9SecRoleIds ;
      }

      /// <summary>
      /// Builds a fresh instance with its own collection, copies the submit configuration from this
      /// context, and queues its run on a thread pool thread; the method returns without waiting
      /// for that run.
      /// </summary>
      public void executeSubmit( out GxSimpleCollection<short> aP0_SecRoleIds )
      {
         secgetrolesfromloggeduser objsecgetrolesfromloggeduser;
         objsecgetrolesfromloggeduser = new secgetrolesfromloggeduser();
         objsecgetrolesfromloggeduser.AV9SecRoleIds = new GxSimpleCollection<short>() ;
         objsecgetrolesfromloggeduser.context.SetSubmitInitialConfig(context);
         objsecgetrolesfromloggeduser.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objsecgetrolesfromloggeduser);
         aP0_SecRoleIds=this.AV9SecRoleIds;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((secgetrolesfromloggeduser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Trimming makes a session value made only of spaces count as absent, so it triggers a
         // fresh query.
         AV10SecRoleIdsXML = StringUtil.Trim( AV12WebSession.Get("SecGetRolesFromLoggedUser"));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SecRoleIdsXML)) )
         {
            GXt_SdtWWPContext1 = AV8WWPContext;
            new loadwwpcontext(context ).execute( out  GXt_SdtWWPContext1) ;
            AV8WWPContext = GXt_SdtWWPContext1;
            AV11SecUserId = AV8WWPContext.gxTpr_Userid;
            // A new collection ensures that only the rows read below end up in the result.
            AV9SecRoleIds = new GxSimpleCollection<short>();
            /* Using cursor P002U2 */
            pr_default.execute(0, new Object[] {AV11SecUserId});
            // Each execute or readNext call loads the current row into the P002U2 arrays through
            // getResults; a status of 101 ends the loop once no row is left.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A141SecUserId = P002U2_A141SecUserId[0];
               A139SecRoleId = P002U2_A139SecRoleId[0];
               AV9SecRoleIds.Add(A139SecRoleId, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Only a non-empty list is cached, so a user with no roles is queried again on every
            // call.
            if ( AV9SecRoleIds.Count > 0 )
            {
               AV10SecRoleIdsXML = AV9SecRoleIds.ToXml(false, true, "Collection", "");
               AV12WebSession.Set("SecGetRolesFromLoggedUser", AV10SecRoleIdsXML);
            }
         }
         else
         {
            // On a session hit, the role ids are rebuilt from the cached XML using the same
            // collection name that was used when it was written.
            AV9SecRoleIds.FromXml(AV10SecRoleIdsXML, null, "Collection", "");
         }
         // cleanup is reached on both branches, whether the roles came from the query or from the
         // session.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then ends the procedure through
      /// exitApplication.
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

      public override void initialize( )
      {
         AV10SecRoleIdsXML = "";
         AV12WebSession = context.GetSession();
         AV8WWPContext = new SdtWWPContext(context);
         GXt_SdtWWPContext1 = new SdtWWPContext(context);
         scmdbuf = "";
         // These are one-element buffers: getResults overwrites index 0 for every fetched row, and
         // the loop copies the values out before the next read.
         P002U2_A141SecUserId = new short[1] ;
         P002U2_A139SecRoleId = new short[1] ;
         // The inner array lists the result buffers of cursor 0; they reach getResults as buf.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.secgetrolesfromloggeduser__default(),
            new Object[][] {
                new Object[] {
               P002U2_A141SecUserId, P002U2_A139SecRoleId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11SecUserId ;
      private short A141SecUserId ;
      private short A139SecRoleId ;
      private string scmdbuf ;
      private string AV10SecRoleIdsXML ;
      private GxSimpleCollection<short> AV9SecRoleIds ;
      private IGxSession AV12WebSession ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P002U2_A141SecUserId ;
      private short[] P002U2_A139SecRoleId ;
      private GxSimpleCollection<short> aP0_SecRoleIds ;
      private SdtWWPContext AV8WWPContext ;
      private SdtWWPContext GXt_SdtWWPContext1 ;
   }

   /// <summary>
   /// Describes cursor 0 to the data store provider: its SQL, its single parameter, and how
   /// parameters and result columns map to the buffers.
   /// </summary>
   public class secgetrolesfromloggeduser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002U2;
            prmP002U2 = new Object[] {
            new Object[] {"@AV11SecUserId",SqlDbType.SmallInt,4,0}
            };
            // Selects every role row for a single user; the parameter is declared SmallInt to
            // match the short user id.
            def = new CursorDef[] {
                new CursorDef("P002U2", "SELECT [SecUserId], [SecRoleId] FROM [SecUserRole] WHERE [SecUserId] = @AV11SecUserId ORDER BY [SecUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002U2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 (SecUserId) goes into buf[0] and column 2 (SecRoleId) into buf[1],
      /// which are the P002U2 arrays.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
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
                  // parms[0] is the user id passed to pr_default.execute, and it is bound as the
                  // first SQL parameter.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
