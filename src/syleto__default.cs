/*
 * Cursors of the syleto web component on PCPolizaND. Both are built from the values given to
 * dynParam (the order of the dynParam call in syleto: the dynamic filter rows 1 to 3, the column
 * filters, the table's attributes, AV14OrderedBy, AV15OrderedDsc, the broker): H002I2 reads a page
 * of the broker's plans (the 34 columns in the order of its buffers) under the filters and order,
 * from row @GXPagingFrom2 for @GXPagingTo2 rows; H002I3 counts them. Each filter adds its condition
 * and marks the parameter it uses; a dynamic row's parameters are, from its first: number begins
 * with / contains, endorsement = < >, contractor RUT contains / begins with, name begins with /
 * contains, validity from: period from, period to, past, today, future, and the same for
 * validity to.
 */
using System;
using System.Data;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class syleto__default : DataStoreHelperBase, IDataStoreHelper, IDynamicDataStoreHelper
	{
		/// <summary>
		/// Parameter names by position, and each position is also the index flagged in GXv_int and
		/// the slot in both cursors' parameter lists. Its 82 entries are laid out as follows: 0 is
		/// the broker, 1–19, 20–38 and 39–57 are the three dynamic rows at 19 each, and 58–81 are
		/// twelve column filters at two each. A name repeats because each operator variant of a
		/// condition has its own position.
		/// </summary>
		internal static readonly string[] prmNames = {
			"@AV217CorredorId",
			"@lV259Syletods_3_ndpolizanumero1",
			"@lV259Syletods_3_ndpolizanumero1",
			"@AV260Syletods_4_ndpolizaendosonumeros1",
			"@AV260Syletods_4_ndpolizaendosonumeros1",
			"@AV260Syletods_4_ndpolizaendosonumeros1",
			"@lV261Syletods_5_ndcontratantecodidentificador1",
			"@lV261Syletods_5_ndcontratantecodidentificador1",
			"@lV262Syletods_6_ndcontratantenombrecompleto1",
			"@lV262Syletods_6_ndcontratantenombrecompleto1",
			"@AV263Syletods_7_ndplanpagovigenciadesde1",
			"@AV264Syletods_8_ndplanpagovigenciadesde_to1",
			"@AV263Syletods_7_ndplanpagovigenciadesde1",
			"@AV263Syletods_7_ndplanpagovigenciadesde1",
			"@AV263Syletods_7_ndplanpagovigenciadesde1",
			"@AV265Syletods_9_ndplanpagovigenciahasta1",
			"@AV266Syletods_10_ndplanpagovigenciahasta_to1",
			"@AV265Syletods_9_ndplanpagovigenciahasta1",
			"@AV265Syletods_9_ndplanpagovigenciahasta1",
			"@AV265Syletods_9_ndplanpagovigenciahasta1",
			"@lV270Syletods_14_ndpolizanumero2",
			"@lV270Syletods_14_ndpolizanumero2",
			"@AV271Syletods_15_ndpolizaendosonumeros2",
			"@AV271Syletods_15_ndpolizaendosonumeros2",
			"@AV271Syletods_15_ndpolizaendosonumeros2",
			"@lV272Syletods_16_ndcontratantecodidentificador2",
			"@lV272Syletods_16_ndcontratantecodidentificador2",
			"@lV273Syletods_17_ndcontratantenombrecompleto2",
			"@lV273Syletods_17_ndcontratantenombrecompleto2",
			"@AV274Syletods_18_ndplanpagovigenciadesde2",
			"@AV275Syletods_19_ndplanpagovigenciadesde_to2",
			"@AV274Syletods_18_ndplanpagovigenciadesde2",
			"@AV274Syletods_18_ndplanpagovigenciadesde2",
			"@AV274Syletods_18_ndplanpagovigenciadesde2",
			"@AV276Syletods_20_ndplanpagovigenciahasta2",
			"@AV277Syletods_21_ndplanpagovigenciahasta_to2",
			"@AV276Syletods_20_ndplanpagovigenciahasta2",
			"@AV276Syletods_20_ndplanpagovigenciahasta2",
			"@AV276Syletods_20_ndplanpagovigenciahasta2",
			"@lV281Syletods_25_ndpolizanumero3",
			"@lV281Syletods_25_ndpolizanumero3",
			"@AV282Syletods_26_ndpolizaendosonumeros3",
			"@AV282Syletods_26_ndpolizaendosonumeros3",
			"@AV282Syletods_26_ndpolizaendosonumeros3",
			"@lV283Syletods_27_ndcontratantecodidentificador3",
			"@lV283Syletods_27_ndcontratantecodidentificador3",
			"@lV284Syletods_28_ndcontratantenombrecompleto3",
			"@lV284Syletods_28_ndcontratantenombrecompleto3",
			"@AV285Syletods_29_ndplanpagovigenciadesde3",
			"@AV286Syletods_30_ndplanpagovigenciadesde_to3",
			"@AV285Syletods_29_ndplanpagovigenciadesde3",
			"@AV285Syletods_29_ndplanpagovigenciadesde3",
			"@AV285Syletods_29_ndplanpagovigenciadesde3",
			"@AV287Syletods_31_ndplanpagovigenciahasta3",
			"@AV288Syletods_32_ndplanpagovigenciahasta_to3",
			"@AV287Syletods_31_ndplanpagovigenciahasta3",
			"@AV287Syletods_31_ndplanpagovigenciahasta3",
			"@AV287Syletods_31_ndplanpagovigenciahasta3",
			"@lV289Syletods_33_tfndplanpagofolio",
			"@AV290Syletods_34_tfndplanpagofolio_sel",
			"@lV291Syletods_35_tfndpolizanumero",
			"@AV292Syletods_36_tfndpolizanumero_sel",
			"@AV293Syletods_37_tfndpolizaendosonumeros",
			"@AV294Syletods_38_tfndpolizaendosonumeros_to",
			"@AV295Syletods_39_tfndplanpagofechaemision",
			"@AV296Syletods_40_tfndplanpagofechaemision_to",
			"@AV297Syletods_41_tfndplanpagomontofinal",
			"@AV298Syletods_42_tfndplanpagomontofinal_to",
			"@AV299Syletods_43_tfndplanpagovigenciadesde",
			"@AV300Syletods_44_tfndplanpagovigenciadesde_to",
			"@AV301Syletods_45_tfndplanpagovigenciahasta",
			"@AV302Syletods_46_tfndplanpagovigenciahasta_to",
			"@lV303Syletods_47_tfndcontratantecodidentificador",
			"@AV304Syletods_48_tfndcontratantecodidentificador_sel",
			"@lV305Syletods_49_tfndcontratantenombrecompleto",
			"@AV306Syletods_50_tfndcontratantenombrecompleto_sel",
			"@AV307Syletods_51_tfndplanpagomontoclp",
			"@AV308Syletods_52_tfndplanpagomontoclp_to",
			"@lV309Syletods_53_tfndpolizaparticipacion",
			"@AV310Syletods_54_tfndpolizaparticipacion_sel",
			"@lV311Syletods_55_tfndpolizaparticipaciondes",
			"@AV312Syletods_56_tfndpolizaparticipaciondes_sel"
		};

		/// <summary>
		/// Builds the page query's SQL and its flag array. The array is returned as {sql, flags},
		/// and a flag of 1 marks a parameter position the SQL uses.
		/// </summary>
		protected Object[] conditional_H002I2( IGxContext context ,
											   Object[] c )
		{
			// 85 slots match prmH002I2, which holds the 82 filter names followed by the paging
			// entries.
			short[] GXv_int = new short[85];
			// sWhere runs before sOrder and flags positions as it adds conditions. OFFSET counts
			// from zero, so @GXPagingFrom2 = 20 and @GXPagingTo2 = 10 return rows 21–30 of the
			// ordered set.
			string scmdbuf = "SELECT [NDPolizaReaseguroFacultativo], [NDPolizaParticipacionDes], [NDDeudorId], [NDPreguntaFacturarA], [NDPlanPagoDocumentado], [NDMonedaPlanPagoDescripcion], [NDFormaPagoPlanCodigo], [NDCorredorId], [NDPlanPagoTasaInteres], [NDConsultaFechaHora], [NDPlanPagoCuotas], [NDPlanPagoDocumentadoFolio], [NDPlanPagoId], [NDPlanPagoMontoCLP], [NDContratanteNombreCompleto], [NDContratanteCodIdentificador], [NDPlanPagoVigenciaHasta], [NDFormaPagoPlanDescripcion], [NDPlanPagoMontoFinal], [NDPlanPagoInteresTotal], [NDPlanPagoMonto], [NDMonedaPlanPagoCodigo], [NDPlanPagoPrimerVencimiento], [NDPlanPagoDiaVencimientoMes], [NDPlanPagoFecha], [NDPlanPagoCantidadCuotas], [NDPlanPagoFechaEmision], [NDPolizaEndosoNumeros], [NDPolizaNumero], [NDPlanPagoFolio], [NDSesion], [PCPolizaNDId], [NDPolizaParticipacion], [NDPlanPagoVigenciaDesde] FROM [PCPolizaND] WITH (NOLOCK)" + sWhere(c, GXv_int) + sOrder(c) + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT @GXPagingTo2 ROWS ONLY";
			// Positions 82 and 83 are @GXPagingFrom2 and the first @GXPagingTo2, which the
			// OFFSET/FETCH clause always uses.
			GXv_int[82] = 1;
			GXv_int[83] = 1;
			return new Object[] {scmdbuf, GXv_int} ;
		}

		/// <summary>
		/// Builds the count query over the same WHERE clause as the page query, with no ORDER BY or
		/// paging, so it counts every matching row rather than one page.
		/// </summary>
		protected Object[] conditional_H002I3( IGxContext context ,
											   Object[] c )
		{
			// Sized to prmNames only, because this statement has no paging parameters.
			short[] GXv_int = new short[prmNames.Length];
			string scmdbuf = "SELECT COUNT(*) FROM [PCPolizaND] WITH (NOLOCK)" + sWhere(c, GXv_int);
			return new Object[] {scmdbuf, GXv_int} ;
		}

		/// <summary>
		/// Appends one condition to the WHERE string and flags the parameter it binds.
		/// </summary>
		static void AddWhere( ref string sWhereString ,
							  short[] GXv_int ,
							  int prm ,
							  string condition )
		{
			// Every condition here holds a single @, which is replaced by the name at prm. For
			// example, "[NDCorredorId] = @" with prm 0 appends " and ([NDCorredorId] =
			// @AV217CorredorId)". The leading " and " is what sWhere later strips.
			sWhereString = sWhereString + " and (" + condition.Replace("@", prmNames[prm]).Replace(prmNames[prm] + "@", "@") + ")";
			// Flags the position so it counts as used by this statement.
			GXv_int[prm] = 1;
		}

		/* The conditions of the dynamic filter row whose values start at c[v] and whose parameters
		   start at prm. */
		static void AddDynamicFilter( ref string w ,
									  short[] GXv_int ,
									  Object[] c ,
									  int v ,
									  int prm )
		{
			// A row's ten values run from c[v] to c[v+9] in this order: selector, operator, number
			// text, endorsement, RUT text, name text, validity-from date and to date, validity-to
			// date and to date. Only the value that matches the selector is read.
			string selector = (string)c[v];
			// An unknown selector, or an operator outside the values tested below, adds no
			// condition.
			short op = (short)c[v+1];
			// A blank text value after RTrim adds nothing, whatever the operator. The '%' + @
			// forms put a wildcard before the value, while the plain like @ forms add none.
			if ( ( StringUtil.StrCmp(selector, "NDPOLIZANUMERO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[v+2])) )
			{
				if ( op == 0 ) AddWhere(ref w, GXv_int, prm, "[NDPolizaNumero] like @");
				else if ( op == 1 ) AddWhere(ref w, GXv_int, prm+1, "[NDPolizaNumero] like '%' + @");
			}
			else if ( ( StringUtil.StrCmp(selector, "NDPOLIZAENDOSONUMEROS") == 0 ) && ! ( (short)c[v+3] == 0 ) )
			{
				// An endorsement value of 0 counts as unset, so filtering on endorsement 0 is not
				// possible. Within a row, the operators use offsets +2, +3 and +4.
				if ( op == 0 ) AddWhere(ref w, GXv_int, prm+2, "[NDPolizaEndosoNumeros] = @");
				else if ( op == 1 ) AddWhere(ref w, GXv_int, prm+3, "[NDPolizaEndosoNumeros] < @");
				else if ( op == 2 ) AddWhere(ref w, GXv_int, prm+4, "[NDPolizaEndosoNumeros] > @");
			}
			else if ( ( StringUtil.StrCmp(selector, "NDCONTRATANTECODIDENTIFICADOR") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[v+4])) )
			{
				// Here operator 0 is the wildcard-prefixed form, the reverse of the number and
				// name selectors.
				if ( op == 0 ) AddWhere(ref w, GXv_int, prm+5, "[NDContratanteCodIdentificador] like '%' + @");
				else if ( op == 1 ) AddWhere(ref w, GXv_int, prm+6, "[NDContratanteCodIdentificador] like @");
			}
			else if ( ( StringUtil.StrCmp(selector, "NDCONTRATANTENOMBRECOMPLETO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[v+5])) )
			{
				if ( op == 0 ) AddWhere(ref w, GXv_int, prm+7, "[NDContratanteNombreCompleto] like @");
				else if ( op == 1 ) AddWhere(ref w, GXv_int, prm+8, "[NDContratanteNombreCompleto] like '%' + @");
			}
			else if ( StringUtil.StrCmp(selector, "NDPLANPAGOVIGENCIADESDE") == 0 )
			{
				// Validity-from takes the row's offsets +9 to +13. For row 1 that is prmNames[10]
				// to [14].
				AddDateOperator(ref w, GXv_int, "[NDPlanPagoVigenciaDesde]", op, (DateTime)c[v+6], (DateTime)c[v+7], prm+9);
			}
			else if ( StringUtil.StrCmp(selector, "NDPLANPAGOVIGENCIAHASTA") == 0 )
			{
				// Validity-to takes offsets +14 to +18. For example, row 2 (prm 20) with operator
				// 3 reaches position 20+14+4 = 38.
				AddDateOperator(ref w, GXv_int, "[NDPlanPagoVigenciaHasta]", op, (DateTime)c[v+8], (DateTime)c[v+9], prm+14);
			}
		}

		/* Period (from, to), past, today and future against a date, with parameters from prm. */
		static void AddDateOperator( ref string w ,
									 short[] GXv_int ,
									 string column ,
									 short op ,
									 DateTime value ,
									 DateTime valueTo ,
									 int prm )
		{
			// For the period operator, each bound applies independently and only when it is not
			// DateTime.MinValue. A period with only a start date becomes an open-ended "on or
			// after".
			if ( op == 0 )
			{
				if ( ! (DateTime.MinValue==value) ) AddWhere(ref w, GXv_int, prm, column + " >= @");
				if ( ! (DateTime.MinValue==valueTo) ) AddWhere(ref w, GXv_int, prm+1, column + " <= @");
			}
			else if ( ! (DateTime.MinValue==value) )
			{
				// Operators 1–3 compare against value only, at offsets +2 to +4. When value is
				// MinValue they add nothing.
				if ( op == 1 ) AddWhere(ref w, GXv_int, prm+2, column + " < @");
				else if ( op == 2 ) AddWhere(ref w, GXv_int, prm+3, column + " = @");
				else if ( op == 3 ) AddWhere(ref w, GXv_int, prm+4, column + " > @");
			}
		}

		/* A column filter: text begins with, or the value selected from its data list. */
		static void AddTextFilter( ref string w ,
								   short[] GXv_int ,
								   string column ,
								   string sel ,
								   string text ,
								   int prm )
		{
			// The text match applies only when nothing is selected, so a selected value always
			// replaces the text match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( text)) ) AddWhere(ref w, GXv_int, prm, column + " like @");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sel)) ) AddWhere(ref w, GXv_int, prm+1, column + " = @");
		}

		/* A column filter on a range: from and to, each when it is set. */
		static void AddRangeFilter( ref string w ,
									short[] GXv_int ,
									string column ,
									bool fromSet ,
									bool toSet ,
									int prm )
		{
			// Callers pass "set" as non-zero or non-MinValue, so a bound of exactly 0 or MinValue
			// is never filtered on.
			if ( fromSet ) AddWhere(ref w, GXv_int, prm, column + " >= @");
			if ( toSet ) AddWhere(ref w, GXv_int, prm+1, column + " <= @");
		}

		internal static string sWhere( Object[] c ,
							  short[] GXv_int )
		{
			// The conditions are ANDed together, each one wrapped in its own parentheses.
			string w = "";
			// The broker condition always comes first, so w is never empty when the final
			// Substring runs.
			AddWhere(ref w, GXv_int, 0, "[NDCorredorId] = @");
			// Row 1 is always evaluated. Rows 2 and 3 are evaluated only when their enable flags
			// are true.
			AddDynamicFilter(ref w, GXv_int, c, 0, 1);
			// c[10] enables row 2, whose values are at c[11..20] and parameters at 20; c[21]
			// enables row 3, at c[22..31] and 39.
			if ( (bool)c[10] ) AddDynamicFilter(ref w, GXv_int, c, 11, 20);
			if ( (bool)c[21] ) AddDynamicFilter(ref w, GXv_int, c, 22, 39);
			// Column filters start at c[32]. For text filters the selected value comes before the
			// text; for range filters the from value comes before the to value. Each filter takes
			// two parameter positions, from 58 upward.
			AddTextFilter(ref w, GXv_int, "[NDPlanPagoFolio]", (string)c[32], (string)c[33], 58);
			AddTextFilter(ref w, GXv_int, "[NDPolizaNumero]", (string)c[34], (string)c[35], 60);
			AddRangeFilter(ref w, GXv_int, "[NDPolizaEndosoNumeros]", (short)c[36] != 0, (short)c[37] != 0, 62);
			AddRangeFilter(ref w, GXv_int, "[NDPlanPagoFechaEmision]", (DateTime)c[38] != DateTime.MinValue, (DateTime)c[39] != DateTime.MinValue, 64);
			AddRangeFilter(ref w, GXv_int, "[NDPlanPagoMontoFinal]", (decimal)c[40] != 0, (decimal)c[41] != 0, 66);
			AddRangeFilter(ref w, GXv_int, "[NDPlanPagoVigenciaDesde]", (DateTime)c[42] != DateTime.MinValue, (DateTime)c[43] != DateTime.MinValue, 68);
			AddRangeFilter(ref w, GXv_int, "[NDPlanPagoVigenciaHasta]", (DateTime)c[44] != DateTime.MinValue, (DateTime)c[45] != DateTime.MinValue, 70);
			AddTextFilter(ref w, GXv_int, "[NDContratanteCodIdentificador]", (string)c[46], (string)c[47], 72);
			AddTextFilter(ref w, GXv_int, "[NDContratanteNombreCompleto]", (string)c[48], (string)c[49], 74);
			AddRangeFilter(ref w, GXv_int, "[NDPlanPagoMontoCLP]", (decimal)c[50] != 0, (decimal)c[51] != 0, 76);
			AddTextFilter(ref w, GXv_int, "[NDPolizaParticipacion]", (string)c[52], (string)c[53], 78);
			AddTextFilter(ref w, GXv_int, "[NDPolizaParticipacionDes]", (string)c[54], (string)c[55], 80);
			// A value of 1 or 2 in c[56] filters on the flag being 1 or 0. Any other value leaves
			// the column unfiltered.
			if ( (short)c[56] == 1 ) w = w + " and ([NDPolizaReaseguroFacultativo] = 1)";
			else if ( (short)c[56] == 2 ) w = w + " and ([NDPolizaReaseguroFacultativo] = 0)";
			// Substring(5) removes the first " and " (five characters), leaving "WHERE
			// ([NDCorredorId] = ...) and (...)".
			return " WHERE " + w.Substring(5);
		}

		/* AV14OrderedBy is the column's sort value in Ddo_grid_Columnssortvalues; the key breaks ties. */
		internal static string sOrder( Object[] c )
		{
			// The index is the sort value. Position 0, the key, also serves as the fallback.
			string[] columns = { "[PCPolizaNDId]", "[NDPlanPagoFechaEmision]", "[NDPlanPagoFolio]", "[NDPolizaNumero]", "[NDPolizaEndosoNumeros]", "[NDPlanPagoMontoFinal]", "[NDPlanPagoVigenciaDesde]", "[NDPlanPagoVigenciaHasta]", "[NDContratanteCodIdentificador]", "[NDContratanteNombreCompleto]", "[NDPlanPagoMontoCLP]", "[NDPolizaParticipacion]", "[NDPolizaParticipacionDes]", "[NDPolizaReaseguroFacultativo]" };
			short orderedBy = (short)c[70];
			// A value of 0, a negative value, or 14 and above falls back to [PCPolizaNDId]. For
			// example, orderedBy 3 selects [NDPolizaNumero].
			string column = ( ( orderedBy > 0 ) && ( orderedBy < columns.Length ) ) ? columns[orderedBy] : columns[0];
			// c[71] makes only the chosen column descending; the key stays ascending. SQL Server
			// requires ORDER BY for OFFSET/FETCH, and the key keeps rows with equal values in a
			// fixed order from page to page. For example: " ORDER BY [NDPolizaNumero] DESC,
			// [PCPolizaNDId]".
			return " ORDER BY " + column + ((bool)c[71] ? " DESC" : "") + ", [PCPolizaNDId]";
		}

		public Object[] getDynamicStatement( int cursor ,
											 IGxContext context ,
											 Object[] dynConstraints )
		{
			// Cursor 0 is the page query and cursor 1 is the count.
			switch ( cursor )
			{
					case 0 :
						return conditional_H002I2(context, dynConstraints );
					case 1 :
						return conditional_H002I3(context, dynConstraints );
			}
			// Any other cursor number gets null.
			return null;
		}

		public ICursor[] getCursors( )
		{
			// The definitions must exist before they are wrapped, because def is built on first
			// use.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only once, and later calls reuse the same definitions.
			if ( def == null )
			{
				// One entry per prmNames position, in the same order, so the flags and the
				// parameter slots line up.
				Object[] prmH002I3 = prmNames.Select(n => (Object)new Object[] {n, SqlDbType.VarChar, 100, 0}).ToArray();
				// The paging entries come after the 82 filter entries, at positions 82, 83 and 84,
				// matching the 85-slot flag array.
				Object[] prmH002I2 = prmH002I3.Concat(new Object[] {
				new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
				}).ToArray();
				def = new CursorDef[] {
					new CursorDef("H002I2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002I2,11, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H002I3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002I3,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers. Each buffer is an array, and its
		/// element 0 receives the value.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column n (1-based) goes to buf[2n-2], with its null flag in buf[2n-1], up to
					// column 31. Column 32 (the key) has no null flag, so buf[62] holds its value.
					// Columns 33 and 34 therefore shift to buf[63]/[64] and buf[65]/[66]. Column
					// 33 is read as a one-character string.
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((long[]) buf[4])[0] = rslt.getLong(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((bool[]) buf[6])[0] = rslt.getBool(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((bool[]) buf[8])[0] = rslt.getBool(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((string[]) buf[10])[0] = rslt.getVarchar(6);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((string[]) buf[12])[0] = rslt.getVarchar(7);
						((bool[]) buf[13])[0] = rslt.wasNull(7);
						((long[]) buf[14])[0] = rslt.getLong(8);
						((bool[]) buf[15])[0] = rslt.wasNull(8);
						((decimal[]) buf[16])[0] = rslt.getDecimal(9);
						((bool[]) buf[17])[0] = rslt.wasNull(9);
						((DateTime[]) buf[18])[0] = rslt.getGXDateTime(10);
						((bool[]) buf[19])[0] = rslt.wasNull(10);
						((short[]) buf[20])[0] = rslt.getShort(11);
						((bool[]) buf[21])[0] = rslt.wasNull(11);
						((string[]) buf[22])[0] = rslt.getVarchar(12);
						((bool[]) buf[23])[0] = rslt.wasNull(12);
						((long[]) buf[24])[0] = rslt.getLong(13);
						((bool[]) buf[25])[0] = rslt.wasNull(13);
						((decimal[]) buf[26])[0] = rslt.getDecimal(14);
						((bool[]) buf[27])[0] = rslt.wasNull(14);
						((string[]) buf[28])[0] = rslt.getVarchar(15);
						((bool[]) buf[29])[0] = rslt.wasNull(15);
						((string[]) buf[30])[0] = rslt.getVarchar(16);
						((bool[]) buf[31])[0] = rslt.wasNull(16);
						((DateTime[]) buf[32])[0] = rslt.getGXDate(17);
						((bool[]) buf[33])[0] = rslt.wasNull(17);
						((string[]) buf[34])[0] = rslt.getVarchar(18);
						((bool[]) buf[35])[0] = rslt.wasNull(18);
						((decimal[]) buf[36])[0] = rslt.getDecimal(19);
						((bool[]) buf[37])[0] = rslt.wasNull(19);
						((decimal[]) buf[38])[0] = rslt.getDecimal(20);
						((bool[]) buf[39])[0] = rslt.wasNull(20);
						((decimal[]) buf[40])[0] = rslt.getDecimal(21);
						((bool[]) buf[41])[0] = rslt.wasNull(21);
						((string[]) buf[42])[0] = rslt.getVarchar(22);
						((bool[]) buf[43])[0] = rslt.wasNull(22);
						((DateTime[]) buf[44])[0] = rslt.getGXDate(23);
						((bool[]) buf[45])[0] = rslt.wasNull(23);
						((short[]) buf[46])[0] = rslt.getShort(24);
						((bool[]) buf[47])[0] = rslt.wasNull(24);
						((DateTime[]) buf[48])[0] = rslt.getGXDate(25);
						((bool[]) buf[49])[0] = rslt.wasNull(25);
						((short[]) buf[50])[0] = rslt.getShort(26);
						((bool[]) buf[51])[0] = rslt.wasNull(26);
						((DateTime[]) buf[52])[0] = rslt.getGXDate(27);
						((bool[]) buf[53])[0] = rslt.wasNull(27);
						((short[]) buf[54])[0] = rslt.getShort(28);
						((bool[]) buf[55])[0] = rslt.wasNull(28);
						((string[]) buf[56])[0] = rslt.getVarchar(29);
						((bool[]) buf[57])[0] = rslt.wasNull(29);
						((string[]) buf[58])[0] = rslt.getVarchar(30);
						((bool[]) buf[59])[0] = rslt.wasNull(30);
						((string[]) buf[60])[0] = rslt.getVarchar(31);
						((bool[]) buf[61])[0] = rslt.wasNull(31);
						((long[]) buf[62])[0] = rslt.getLong(32);
						((string[]) buf[63])[0] = rslt.getString(33, 1);
						((bool[]) buf[64])[0] = rslt.wasNull(33);
						((DateTime[]) buf[65])[0] = rslt.getGXDate(34);
						((bool[]) buf[66])[0] = rslt.wasNull(34);
						// Sixty-seven buffers are filled for the 34 selected columns.
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						// COUNT(*) is read as a long into buf[0].
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			/* Every position is handed over; the statement takes the ones its SQL uses. */
			for ( int i = 0; i < parms.Length; i++ )
			{
				// Positions are 1-based, so parms[0] goes to the first name, @AV217CorredorId, in
				// both cursors.
				stmt.SetParameter(i+1, parms[i]);
			}
		}

	}

}
