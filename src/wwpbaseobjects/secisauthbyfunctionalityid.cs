/*
 * Whether the signed-in user may use a functionality: true when one of the user's roles
 * (secgetrolesfromloggeduser) is linked to the functionality id in SecFunctionalityRole, checked
 * role by role through cursor P002W2 of secisauthbyfunctionalityid__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Answers whether any role of the signed-in user has a SecFunctionalityRole row for the
	/// functionality id, querying one role at a time.
	/// </summary>
	public class secisauthbyfunctionalityid : GXProcedure
	{
		public secisauthbyfunctionalityid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public secisauthbyfunctionalityid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_SecFunctionalityId ,
							 out bool aP1_IsAuthorized )
		{
			this.AV13SecFunctionalityId = aP0_SecFunctionalityId;
			// Reset before each run, because the loop below only ever sets it to true and stops
			// once it is.
			this.AV8IsAuthorized = false ;
			initialize();
			executePrivate();
			aP1_IsAuthorized=this.AV8IsAuthorized;
		}

		void executePrivate( )
		{
			new secgetrolesfromloggeduser(context ).execute( out  AV9SecRoleIds) ;
			AV14GXV1 = 1;
			// Roles are read from index 1, and an empty role list skips the loop and leaves false.
			// Example: with roles {3, 7} where only 7 is linked, role 3 reads no row, role 7 reads
			// one, and the loop ends with true.
			while ( ( AV14GXV1 <= AV9SecRoleIds.Count ) && ! AV8IsAuthorized )
			{
				AV12SecRolId = (short)(AV9SecRoleIds.Item(AV14GXV1));
				/* Using cursor P002W2 */
				pr_default.execute(0, new Object[] {AV13SecFunctionalityId, AV12SecRolId});
				// Status 101 means the cursor read no row; any other status means a matching row
				// exists.
				if ( pr_default.getStatus(0) != 101 )
				{
					AV8IsAuthorized = true;
				}
				// Closing drops the rows read, so the cursor can run again for the next role.
				pr_default.close(0);
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			// P002W2's buffers receive each read row's functionality and role ids. The provider
			// must exist before executePrivate runs the cursor.
			AV9SecRoleIds = new GxSimpleCollection<short>();
			P002W2_A121SecFunctionalityId = new long[1] ;
			P002W2_A139SecRoleId = new short[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.secisauthbyfunctionalityid__default(),
				new Object[][] {
					new Object[] {
					P002W2_A121SecFunctionalityId, P002W2_A139SecRoleId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12SecRolId ;
		private int AV14GXV1 ;
		private long AV13SecFunctionalityId ;
		private bool AV8IsAuthorized ;
		private GxSimpleCollection<short> AV9SecRoleIds ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002W2_A121SecFunctionalityId ;
		private short[] P002W2_A139SecRoleId ;
	}

}
