/*
 * Reads the value of a parameter row from the PCParametro table, chosen by its type and attribute.
 * execute copies the two keys into fields, and initialize builds the row buffers and the data
 * store provider. executePrivate then runs cursor P003J2 through that provider and copies each
 * fetched row into fields until the rows run out. prcobtenerparametro__default supplies the SQL
 * text, binds the two keys and unpacks each row into the buffer arrays, so the array order in
 * initialize and the indices in getResults must agree.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prcobtenerparametro : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public prcobtenerparametro( )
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
		/// Nested use shares the caller's context and data stores; IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public prcobtenerparametro( IGxContext context )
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

		public void execute( string aP0_PCParametroTipo ,
								 string aP1_PCParametroAtributo ,
								 out string aP2_PCParametroValor )
		{
			this.AV9PCParametroTipo = aP0_PCParametroTipo;
			this.AV10PCParametroAtributo = aP1_PCParametroAtributo;
			this.AV8PCParametroValor = "" ;
			// initialize must run before executePrivate because it creates pr_default and the
			// buffers the cursor fills; if no row matches, the result stays the empty string set
			// just above.
			initialize();
			executePrivate();
			aP2_PCParametroValor=this.AV8PCParametroValor;
		}

		public string executeUdp( string aP0_PCParametroTipo ,
								  string aP1_PCParametroAtributo )
		{
			// Returns the same value that execute leaves in AV8PCParametroValor.
			execute(aP0_PCParametroTipo, aP1_PCParametroAtributo, out aP2_PCParametroValor);
			return AV8PCParametroValor ;
		}

		public void executeSubmit( string aP0_PCParametroTipo ,
								   string aP1_PCParametroAtributo ,
								   out string aP2_PCParametroValor )
		{
			prcobtenerparametro objprcobtenerparametro;
			// The background query runs on a fresh instance with its own context, so it does not
			// share this object's fields or connections.
			objprcobtenerparametro = new prcobtenerparametro();
			objprcobtenerparametro.AV9PCParametroTipo = aP0_PCParametroTipo;
			objprcobtenerparametro.AV10PCParametroAtributo = aP1_PCParametroAtributo;
			objprcobtenerparametro.AV8PCParametroValor = "" ;
			objprcobtenerparametro.context.SetSubmitInitialConfig(context);
			objprcobtenerparametro.initialize();
			// Queues executePrivateCatch on the thread pool with the new instance as its state,
			// and returns without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprcobtenerparametro);
			aP2_PCParametroValor=this.AV8PCParametroValor;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcobtenerparametro)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures are written to the event log and then rethrown.
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P003J2 */
			pr_default.execute(0, new Object[] {AV9PCParametroTipo, AV10PCParametroAtributo});
			// readNext advances the cursor, and the loop stops once getStatus returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A34PCParametroAtributo = P003J2_A34PCParametroAtributo[0];
				n34PCParametroAtributo = P003J2_n34PCParametroAtributo[0];
				A33PCParametroTipo = P003J2_A33PCParametroTipo[0];
				n33PCParametroTipo = P003J2_n33PCParametroTipo[0];
				A35PCParametroValor = P003J2_A35PCParametroValor[0];
				n35PCParametroValor = P003J2_n35PCParametroValor[0];
				A32PCParametroID = P003J2_A32PCParametroID[0];
				// Each row overwrites the result, and rows arrive in ascending PCParametroID
				// order, so the matching row with the highest ID wins; if IDs 3 and 7 both match,
				// the value of row 7 is returned.
				AV8PCParametroValor = A35PCParametroValor;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup runs at the end of every query and closes connections only when IsMain is
			// set.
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

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer is a one-element array that the provider overwrites with a row's column
			// or null flag; the order passed below gives the buf indices 0 to 6 used in
			// getResults.
			P003J2_A34PCParametroAtributo = new string[] {""} ;
			P003J2_n34PCParametroAtributo = new bool[] {false} ;
			P003J2_A33PCParametroTipo = new string[] {""} ;
			P003J2_n33PCParametroTipo = new bool[] {false} ;
			P003J2_A35PCParametroValor = new string[] {""} ;
			P003J2_n35PCParametroValor = new bool[] {false} ;
			P003J2_A32PCParametroID = new long[1] ;
			A34PCParametroAtributo = "";
			A33PCParametroTipo = "";
			A35PCParametroValor = "";
			pr_default = new DataStoreProvider(context, new prcobtenerparametro__default(),
				new Object[][] {
					new Object[] {
					P003J2_A34PCParametroAtributo, P003J2_n34PCParametroAtributo, P003J2_A33PCParametroTipo, P003J2_n33PCParametroTipo, P003J2_A35PCParametroValor, P003J2_n35PCParametroValor, P003J2_A32PCParametroID
					}
				}
			);
			context.Gx_err = 0;
		}

		private long A32PCParametroID ;
		private string scmdbuf ;
		private bool n34PCParametroAtributo ;
		private bool n33PCParametroTipo ;
		private bool n35PCParametroValor ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003J2_A34PCParametroAtributo ;
		private bool[] P003J2_n34PCParametroAtributo ;
		private string[] P003J2_A33PCParametroTipo ;
		private bool[] P003J2_n33PCParametroTipo ;
		private string[] P003J2_A35PCParametroValor ;
		private bool[] P003J2_n35PCParametroValor ;
		private long[] P003J2_A32PCParametroID ;
		private string AV8PCParametroValor ;
		private string aP2_PCParametroValor ;
		private string A35PCParametroValor ;
		private string AV9PCParametroTipo ;
		private string AV10PCParametroAtributo ;
		private string A34PCParametroAtributo ;
		private string A33PCParametroTipo ;
	}

	public class prcobtenerparametro__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The cursor definition is static, built only on the first call and then shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmP003J2 ;
				// Both keys are bound as VarChar of size 400, in the same order that
				// executePrivate passes them.
				prmP003J2 = new Object[] {
				new Object[] {"@AV9PCParametroTipo",SqlDbType.VarChar,400,0} ,
				new Object[] {"@AV10PCParametroAtributo",SqlDbType.VarChar,400,0}
				} ;
				def = new CursorDef[] {
					new CursorDef("P003J2", "SELECT [PCParametroAtributo], [PCParametroTipo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE ([PCParametroTipo] = @AV9PCParametroTipo) AND ([PCParametroAtributo] = @AV10PCParametroAtributo) ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003J2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								  IFieldGetter rslt ,
								  Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 4 follow the SELECT list, and each value is paired with its
					// null flag, except PCParametroID, which has none.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getLongVarchar(3);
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
					case 0 :
						// Positions 1 and 2 match @AV9PCParametroTipo and @AV10PCParametroAtributo
						// in the order they appear in the WHERE clause.
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
			}
		}

	}

}
