/*
 * Cursors of prcobtenerinfows on PCParametro: P001M2 reads the rows of the given parameter type
 * (the service's WS row), P001M3 reads the same rows (the service's host, base URL, port, secure
 * flag and credentials). Both fill the buffers in the order Tipo, Atributo, Valor (each with its null flag)
 * and ID, the order that prcobtenerinfows hands them over.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class prcobtenerinfows__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001M2 ;
				prmP001M2 = new Object[] {
				new Object[] {"@AV8PCParametroTipo",SqlDbType.VarChar,400,0}
				} ;
				Object[] prmP001M3 ;
				prmP001M3 = new Object[] {
				new Object[] {"@AV8PCParametroTipo",SqlDbType.VarChar,400,0}
				} ;
				def = new CursorDef[] {
					new CursorDef("P001M2", "SELECT [PCParametroTipo], [PCParametroAtributo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE [PCParametroTipo] = @AV8PCParametroTipo ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001M2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001M3", "SELECT [PCParametroTipo], [PCParametroAtributo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE [PCParametroTipo] = @AV8PCParametroTipo ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001M3,100, GxCacheFrequency.OFF ,false,false )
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
					case 1 :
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
					case 1 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
			}
		}

	}

}
