/*
 * Cursor of syletogetfilterdata: the distinct values of one column of PCPolizaND (the last of the
 * dynParam values) under syleto's grid conditions (syleto__default's, with its parameters).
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
	public class syletogetfilterdata__default : DataStoreHelperBase, IDataStoreHelper, IDynamicDataStoreHelper
	{
		/// <summary>
		/// Selects the distinct values of the column in c[57], which executePrivate takes from its
		/// fixed list and brackets, under syleto's WHERE and sorted by that same column; the
		/// parameter array, sized to syleto's list, is handed to sWhere.
		/// </summary>
		protected Object[] conditional_P00GD2( IGxContext context ,
											   Object[] c )
		{
			short[] GXv_int = new short[syleto__default.prmNames.Length];
			string column = (string)c[57];
			string scmdbuf = "SELECT DISTINCT " + column + " FROM [PCPolizaND] WITH (NOLOCK)" + syleto__default.sWhere(c, GXv_int) + " ORDER BY " + column;
			return new Object[] {scmdbuf, GXv_int} ;
		}

		public Object[] getDynamicStatement( int cursor ,
											 IGxContext context ,
											 Object[] dynConstraints )
		{
			return conditional_P00GD2(context, dynConstraints );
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
		/// The definition is built once into a static field shared by every instance, with one
		/// VarChar(100) parameter per syleto__default.prmNames entry.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GD2 = syleto__default.prmNames.Select(n => (Object)new Object[] {n, SqlDbType.VarChar, 100, 0}).ToArray();
				def = new CursorDef[] {
					new CursorDef("P00GD2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GD2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies each row's single value into the one-element array that syletogetfilterdata
		/// registered in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getVarchar(1);
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Binds the values of syletogetfilterdata.Parameters, in their order, to 1-based
			// positions.
			for ( int i = 0; i < parms.Length; i++ )
			{
				stmt.SetParameter(i+1, parms[i]);
			}
		}

	}

}
