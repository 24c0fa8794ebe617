/*
 * Reads a cloud-storage access key and secret key from the PCParametro table and returns them in
 * an SdtSDTDatosAmazon structure. A single cursor selects the rows with one fixed parameter type
 * in ID order. The loop copies the value of each row whose attribute names one of the two keys.
 * When the query returns no rows at all, fixed literal values are assigned to both keys instead.
 * The __default helper class defines the SQL and moves each fetched row into one-element buffer
 * arrays, which the procedure then reads.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class prcobtenerdatosamazon : GXProcedure
	{
		public prcobtenerdatosamazon( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = this.context.GetDataStore("SC3");
			dsSOF = this.context.GetDataStore("SOF");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcobtenerdatosamazon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = this.context.GetDataStore("SC3");
			dsSOF = this.context.GetDataStore("SOF");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new result structure is created before initialize, so values from an earlier call
		/// never carry over.
		/// </summary>
		public void execute( out SdtSDTDatosAmazon aP0_SDTDatosAmazon )
		{
			this.AV8SDTDatosAmazon = new SdtSDTDatosAmazon(context) ;
			initialize();
			executePrivate();
			aP0_SDTDatosAmazon=this.AV8SDTDatosAmazon;
		}

		public SdtSDTDatosAmazon executeUdp( )
		{
			execute(out aP0_SDTDatosAmazon);
			return AV8SDTDatosAmazon ;
		}

		/// <summary>
		/// Fills a separate instance on a thread-pool thread; that instance gets its own context
		/// configured from this one.
		/// </summary>
		public void executeSubmit( out SdtSDTDatosAmazon aP0_SDTDatosAmazon )
		{
			prcobtenerdatosamazon objprcobtenerdatosamazon;
			objprcobtenerdatosamazon = new prcobtenerdatosamazon();
			objprcobtenerdatosamazon.AV8SDTDatosAmazon = new SdtSDTDatosAmazon(context) ;
			objprcobtenerdatosamazon.context.SetSubmitInitialConfig(context);
			objprcobtenerdatosamazon.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objprcobtenerdatosamazon);
			aP0_SDTDatosAmazon=this.AV8SDTDatosAmazon;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcobtenerdatosamazon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The flag records whether the cursor returned at least one row; it alone decides the
			// fallback below.
			AV11GXLvl1 = 0;
			/* Using cursor P003F2 */
			pr_default.execute(0);
			// Status 101 from the provider ends the loop; each pass reads the current row out of
			// the one-element buffers that the helper filled.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A33PCParametroTipo = P003F2_A33PCParametroTipo[0];
				n33PCParametroTipo = P003F2_n33PCParametroTipo[0];
				A34PCParametroAtributo = P003F2_A34PCParametroAtributo[0];
				n34PCParametroAtributo = P003F2_n34PCParametroAtributo[0];
				A35PCParametroValor = P003F2_A35PCParametroValor[0];
				n35PCParametroValor = P003F2_n35PCParametroValor[0];
				A32PCParametroID = P003F2_A32PCParametroID[0];
				AV11GXLvl1 = 1;
				// Attribute names must match exactly, and rows with any other attribute are
				// ignored. Rows come in ascending ID, so if two rows have AccessKey, the higher ID
				// wins.
				if ( StringUtil.StrCmp(A34PCParametroAtributo, "AccessKey") == 0 )
				{
					AV8SDTDatosAmazon.gxTpr_Accesskey = A35PCParametroValor;
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "SecretAccessKey") == 0 )
				{
					AV8SDTDatosAmazon.gxTpr_Secretaccesskey = A35PCParametroValor;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The fallback applies only when there were no rows. If rows exist but none names a
			// key, the keys keep whatever the new structure held.
			if ( AV11GXLvl1 == 0 )
			{
				AV8SDTDatosAmazon.gxTpr_Accesskey = "YOUR_AWS_ACCESS_KEY_ID";
				AV8SDTDatosAmazon.gxTpr_Secretaccesskey = "YOUR_AWS_SECRET_ACCESS_KEY";
			}
			this.cleanup();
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

		public override void initialize( )
		{
			scmdbuf = "";
			P003F2_A33PCParametroTipo = new string[] {""} ;
			P003F2_n33PCParametroTipo = new bool[] {false} ;
			P003F2_A34PCParametroAtributo = new string[] {""} ;
			P003F2_n34PCParametroAtributo = new bool[] {false} ;
			P003F2_A35PCParametroValor = new string[] {""} ;
			P003F2_n35PCParametroValor = new bool[] {false} ;
			P003F2_A32PCParametroID = new long[1] ;
			A33PCParametroTipo = "";
			A34PCParametroAtributo = "";
			A35PCParametroValor = "";
			// The buffer order here must match the buf indices in getResults, and the cursor
			// position must match def: cursor 0 is P003F2.
			pr_default = new DataStoreProvider(context, new prcobtenerdatosamazon__default(),
				new Object[][] {
					new Object[] {
					P003F2_A33PCParametroTipo, P003F2_n33PCParametroTipo, P003F2_A34PCParametroAtributo, P003F2_n34PCParametroAtributo, P003F2_A35PCParametroValor, P003F2_n35PCParametroValor, P003F2_A32PCParametroID
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11GXLvl1 ;
		private long A32PCParametroID ;
		private string scmdbuf ;
		private bool n33PCParametroTipo ;
		private bool n34PCParametroAtributo ;
		private bool n35PCParametroValor ;
		private string A35PCParametroValor ;
		private string A33PCParametroTipo ;
		private string A34PCParametroAtributo ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003F2_A33PCParametroTipo ;
		private bool[] P003F2_n33PCParametroTipo ;
		private string[] P003F2_A34PCParametroAtributo ;
		private bool[] P003F2_n34PCParametroAtributo ;
		private string[] P003F2_A35PCParametroValor ;
		private bool[] P003F2_n35PCParametroValor ;
		private long[] P003F2_A32PCParametroID ;
		private SdtSDTDatosAmazon aP0_SDTDatosAmazon ;
		private SdtSDTDatosAmazon AV8SDTDatosAmazon ;
	}

	/// <summary>
	/// Supplies the SQL, the cursor objects and the row mapping for the procedure's data provider.
	/// </summary>
	public class prcobtenerdatosamazon__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once on first use and then shared by every instance through
		/// the static field.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003F2;
				prmP003F2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P003F2", "SELECT [PCParametroTipo], [PCParametroAtributo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE [PCParametroTipo] = 'AMAZON' ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		/// <summary>
		/// Columns 1 to 4 map to type, attribute, value and ID, the first three with their null
		/// flags; the value is read as long text.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getLongVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4);
					break;
			}
		}

		/// <summary>
		/// The query takes no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
