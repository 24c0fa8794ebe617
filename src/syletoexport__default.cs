/*
 * Cursor of syletoexport: the grid's 13 columns of PCPolizaND under syleto's grid conditions and
 * order (syleto__default's, with its parameters), every row; one row's values fill one buffer.
 */
using System;
using System.Data;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Serves one cursor, index 0, whose statement text is built for each execution from the
	/// constraints array.
	/// </summary>
	public class syletoexport__default : DataStoreHelperBase, IDataStoreHelper, IDynamicDataStoreHelper
	{
		public Object[] getDynamicStatement( int cursor ,
											 IGxContext context ,
											 Object[] c )
		{
			// The parameter array is sized to syleto's list and handed to sWhere with the
			// constraints, then returned with the text; the SELECT's column order is the order of
			// syletoexport's titles.
			short[] GXv_int = new short[syleto__default.prmNames.Length];
			string scmdbuf = "SELECT [NDPlanPagoFolio], [NDPolizaNumero], [NDPolizaEndosoNumeros], [NDPlanPagoFechaEmision], [NDPlanPagoMontoFinal], [NDPlanPagoVigenciaDesde], [NDPlanPagoVigenciaHasta], [NDContratanteCodIdentificador], [NDContratanteNombreCompleto], [NDPlanPagoMontoCLP], [NDPolizaParticipacion], [NDPolizaParticipacionDes], [NDPolizaReaseguroFacultativo] FROM [PCPolizaND] WITH (NOLOCK)" + syleto__default.sWhere(c, GXv_int) + syleto__default.sOrder(c);
			return new Object[] {scmdbuf, GXv_int} ;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once and kept in a static field shared by every instance: one
		/// VarChar(100) parameter per name in syleto__default.prmNames, the same list syleto's grid
		/// binds.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EX2 = syleto__default.prmNames.Select(n => (Object)new Object[] {n, SqlDbType.VarChar, 100, 0}).ToArray();
				def = new CursorDef[] {
					new CursorDef("P00EX2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EX2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// buf[0] is the row array syletoexport registered in initialize; reader indexes are
			// 1-based and row places 0-based, and the getter used per place (string, short, date,
			// decimal, bool) is the type syletoexport switches on.
			Object[] row = (Object[])buf[0];
			row[0] = rslt.getVarchar(1);
			row[1] = rslt.getVarchar(2);
			row[2] = rslt.getShort(3);
			row[3] = rslt.getGXDate(4);
			row[4] = rslt.getDecimal(5);
			row[5] = rslt.getGXDate(6);
			row[6] = rslt.getGXDate(7);
			row[7] = rslt.getVarchar(8);
			row[8] = rslt.getVarchar(9);
			row[9] = rslt.getDecimal(10);
			row[10] = rslt.getVarchar(11);
			row[11] = rslt.getVarchar(12);
			row[12] = rslt.getBool(13);
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Binds the values from syletogetfilterdata.Parameters, in their order, to 1-based
			// positions.
			for ( int i = 0; i < parms.Length; i++ )
			{
				stmt.SetParameter(i+1, parms[i]);
			}
		}

	}

}
