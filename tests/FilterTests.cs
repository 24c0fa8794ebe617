using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>The payment plans page's filters, sorting and saved grid state, through the web host.</summary>
	public class FilterTests
	{
		const long Broker = 75;

		/// <summary>Plan id, folio, policy, endorsement, issue date, final amount, validity start
		/// (days from today), validity end, contractor RUT and name, CLP amount, participation and
		/// its description, facultative reinsurance. All are "En curso" (started at most 45 days ago
		/// or in the future).</summary>
		static readonly object[][] Plans = {
			new object[] { 7501L, "A-1", "1234", (short)1, new DateTime(2026, 1, 10), 100m, 0, new DateTime(2027, 1, 1), "11.111.111-1", "Ana Pérez", 3000m, "L", "Líder", false },
			new object[] { 7502L, "A-2", "5123", (short)2, new DateTime(2026, 2, 10), 300m, -5, new DateTime(2027, 3, 1), "22.222.222-2", "Juan Soto", 1000m, "D", "Directo", true },
			new object[] { 7503L, "B-3", "1299", (short)3, new DateTime(2026, 3, 10), 200m, 5, new DateTime(2027, 2, 1), "33.333.333-3", "Ana Díaz", 2000m, "P", "Participante", false },
		};

		static Browser SignIn( )
		{
			Db.Exec("DELETE FROM PCPolizaND WHERE NDCorredorId = @p0", Broker);
			foreach ( object[] p in Plans )
				Db.Exec("INSERT INTO PCPolizaND (NDCorredorId, NDPlanPagoId, NDPlanPagoFolio, NDPolizaNumero, NDPolizaEndosoNumeros, NDPlanPagoFechaEmision, NDPlanPagoMontoFinal, NDPlanPagoVigenciaDesde, NDPlanPagoVigenciaHasta, NDContratanteCodIdentificador, NDContratanteNombreCompleto, NDPlanPagoMontoCLP, NDPolizaParticipacion, NDPolizaParticipacionDes, NDPolizaReaseguroFacultativo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)",
					Broker, p[0], p[1], p[2], p[3], p[4], p[5], DateTime.Today.AddDays((int)p[6]), p[7], p[8], p[9], p[10], p[11], p[12], p[13]);
			Browser browser = Browser.SignIn(Broker, "1-9", "En curso", 3);
			browser.Get("syleto.aspx");
			return browser;
		}

		static string[] Ids( params int[] plans )
		{
			return plans.Select(p => (7500 + p).ToString()).ToArray();
		}

		[Fact]
		public void EachDynamicFilterAndOperatorNarrowsTheGrid( )
		{
			Browser b = SignIn();
			Assert.Equal(Ids(1, 2, 3), b.Column("NDPLANPAGOID"));
			/* Row 1: a selector and operator are changed by their events, then the value searched. */
			Func<string, string, string, string, List<string>> filter = (selector, op, field, value) => {
				b.Click("VDYNAMICFILTERSSELECTOR1.CONTROLVALUECHANGED", "vDYNAMICFILTERSSELECTOR1", selector);
				b.Click("VDYNAMICFILTERSOPERATOR1.CONTROLVALUECHANGED", "vDYNAMICFILTERSOPERATOR1", op);
				if ( field != null )
					b.Click("BTNREFRESH", field, value);
				return b.Column("NDPLANPAGOID");
			};
			Assert.Equal(Ids(1, 3), filter("NDPOLIZANUMERO", "0", "vNDPOLIZANUMERO1", "12"));
			Assert.Equal(Ids(1, 2), filter("NDPOLIZANUMERO", "1", "vNDPOLIZANUMERO1", "23"));
			Assert.Equal(Ids(2), filter("NDPOLIZAENDOSONUMEROS", "0", "vNDPOLIZAENDOSONUMEROS1", "2"));
			Assert.Equal(Ids(1), filter("NDPOLIZAENDOSONUMEROS", "1", "vNDPOLIZAENDOSONUMEROS1", "2"));
			Assert.Equal(Ids(3), filter("NDPOLIZAENDOSONUMEROS", "2", "vNDPOLIZAENDOSONUMEROS1", "2"));
			Assert.Equal(Ids(2), filter("NDCONTRATANTECODIDENTIFICADOR", "0", "vNDCONTRATANTECODIDENTIFICADOR1", "222"));
			Assert.Equal(Ids(3), filter("NDCONTRATANTECODIDENTIFICADOR", "1", "vNDCONTRATANTECODIDENTIFICADOR1", "33"));
			Assert.Equal(Ids(1, 3), filter("NDCONTRATANTENOMBRECOMPLETO", "0", "vNDCONTRATANTENOMBRECOMPLETO1", "Ana"));
			Assert.Equal(Ids(2), filter("NDCONTRATANTENOMBRECOMPLETO", "1", "vNDCONTRATANTENOMBRECOMPLETO1", "Sot"));
			string today = DateTime.Today.ToString("dd/MM/yyyy");
			b.Click("VDYNAMICFILTERSSELECTOR1.CONTROLVALUECHANGED", "vDYNAMICFILTERSSELECTOR1", "NDPLANPAGOVIGENCIADESDE");
			b.Click("BTNREFRESH", "vDYNAMICFILTERSOPERATOR1", "0", "vNDPLANPAGOVIGENCIADESDE1", today, "vNDPLANPAGOVIGENCIADESDE_TO1", DateTime.Today.AddDays(9).ToString("dd/MM/yyyy"));
			Assert.Equal(Ids(1, 3), b.Column("NDPLANPAGOID"));
			Assert.Equal(Ids(2), filter("NDPLANPAGOVIGENCIADESDE", "1", null, null));
			Assert.Equal(Ids(1), filter("NDPLANPAGOVIGENCIADESDE", "2", null, null));
			Assert.Equal(Ids(3), filter("NDPLANPAGOVIGENCIADESDE", "3", null, null));
			b.Click("VDYNAMICFILTERSSELECTOR1.CONTROLVALUECHANGED", "vDYNAMICFILTERSSELECTOR1", "NDPLANPAGOVIGENCIAHASTA");
			b.Click("BTNREFRESH", "vDYNAMICFILTERSOPERATOR1", "0", "vNDPLANPAGOVIGENCIAHASTA1", "15/01/2027", "vNDPLANPAGOVIGENCIAHASTA_TO1", "");
			Assert.Equal(Ids(2, 3), b.Column("NDPLANPAGOID"));
			Assert.Equal(Ids(), filter("NDPLANPAGOVIGENCIAHASTA", "1", null, null));

			/* Rows 2 and 3 are added and removed; the other rows keep their filters. */
			filter("NDPOLIZANUMERO", "0", "vNDPOLIZANUMERO1", "1");
			b.Click("name=\"ADDDYNAMICFILTERS1\"");
			b.Click("BTNREFRESH", "vDYNAMICFILTERSSELECTOR2", "NDCONTRATANTENOMBRECOMPLETO", "vNDCONTRATANTENOMBRECOMPLETO2", "Ana");
			Assert.Equal(Ids(1, 3), b.Column("NDPLANPAGOID"));
			b.Click("name=\"ADDDYNAMICFILTERS2\"");
			b.Click("BTNREFRESH", "vDYNAMICFILTERSSELECTOR3", "NDPOLIZAENDOSONUMEROS", "vDYNAMICFILTERSOPERATOR3", "2", "vNDPOLIZAENDOSONUMEROS3", "1");
			Assert.Equal(Ids(3), b.Column("NDPLANPAGOID"));
			b.Click("name=\"REMOVEDYNAMICFILTERS2\"");
			Assert.Equal(Ids(3), b.Column("NDPLANPAGOID"));
			Assert.Equal("false", b.Field("vDYNAMICFILTERSENABLED3"));
			Assert.Equal("1", b.Field("vNDPOLIZAENDOSONUMEROS2"));
			b.Click("name=\"REMOVEDYNAMICFILTERS1\"");
			Assert.Equal(Ids(2, 3), b.Column("NDPLANPAGOID"));
			Assert.Equal("1", b.Field("vNDPOLIZAENDOSONUMEROS1"));
			Assert.Equal("false", b.Field("vDYNAMICFILTERSENABLED2"));
		}

		[Fact]
		public void ColumnFiltersNarrowAndEachColumnSortsBothWays( )
		{
			Browser b = SignIn();
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoFolio", "DDO_GRID_Filteredtext_get", "A");
			Assert.Equal(Ids(1, 2), b.Column("NDPLANPAGOID"));
			b.Click("_EventName=DDO_GRID.\"", "DDO_GRID_Selectedcolumn", "NDContratanteNombreCompleto");
			Assert.Contains("<option value=\"Juan Soto\">", b.Html);
			Assert.Contains("<option value=\"Ana Pérez\">", b.Html);
			Assert.DoesNotContain("<option value=\"Ana Díaz\">", b.Html);
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDContratanteNombreCompleto", "DDO_GRID_Selectedvalue_get", "Juan Soto");
			Assert.Equal(Ids(2), b.Column("NDPLANPAGOID"));
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDContratanteNombreCompleto", "DDO_GRID_Selectedvalue_get", "");
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoFolio", "DDO_GRID_Filteredtext_get", "");
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoMontoCLP", "DDO_GRID_Filteredtext_get", "1500", "DDO_GRID_Filteredtextto_get", "3000");
			Assert.Equal(Ids(1, 3), b.Column("NDPLANPAGOID"));
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoVigenciaHasta", "DDO_GRID_Filteredtext_get", "", "DDO_GRID_Filteredtextto_get", "15/01/2027");
			Assert.Equal(Ids(1), b.Column("NDPLANPAGOID"));
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoMontoCLP", "DDO_GRID_Filteredtext_get", "", "DDO_GRID_Filteredtextto_get", "");
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoVigenciaHasta", "DDO_GRID_Filteredtext_get", "", "DDO_GRID_Filteredtextto_get", "");
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPolizaReaseguroFacultativo", "DDO_GRID_Selectedvalue_get", "2");
			Assert.Equal(Ids(1, 3), b.Column("NDPLANPAGOID"));
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPolizaReaseguroFacultativo", "DDO_GRID_Selectedvalue_get", "");

			string[] columns = { "NDPlanPagoFolio", "NDPolizaNumero", "NDPolizaEndosoNumeros", "NDPlanPagoFechaEmision", "NDPlanPagoMontoFinal", "NDPlanPagoVigenciaDesde", "NDPlanPagoVigenciaHasta", "NDContratanteCodIdentificador", "NDContratanteNombreCompleto", "NDPlanPagoMontoCLP", "NDPolizaParticipacion", "NDPolizaParticipacionDes", "NDPolizaReaseguroFacultativo" };
			int[] places = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };
			for ( int c = 0; c < columns.Length; c++ )
			{
				IEnumerable<object[]> asc = Plans.OrderBy(p => p[places[c]]);
				b.Click("<#OrderASC#>", "DDO_GRID_Selectedcolumn", columns[c]);
				Assert.Equal(asc.Select(p => p[0].ToString()), b.Column("NDPLANPAGOID"));
				b.Click("<#OrderDSC#>", "DDO_GRID_Selectedcolumn", columns[c]);
				Assert.Equal(Plans.OrderByDescending(p => p[places[c]]).Select(p => p[0].ToString()), b.Column("NDPLANPAGOID"));
			}
		}

		[Fact]
		public void FiltersOrderAndPageAreKeptForTheNextVisit( )
		{
			Browser b = SignIn();
			b.Click("GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", "5");
			b.Click("BTNREFRESH", "vDYNAMICFILTERSSELECTOR1", "NDCONTRATANTENOMBRECOMPLETO", "vDYNAMICFILTERSOPERATOR1", "0", "vNDCONTRATANTENOMBRECOMPLETO1", "Ana");
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoMontoFinal", "DDO_GRID_Filteredtext_get", "150");
			b.Click("<#OrderDSC#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoFechaEmision");
			Assert.Equal(Ids(3), b.Column("NDPLANPAGOID"));
			b.Get("signin.aspx?corredor=" + Broker + "&rut=1-9&estados=" + Uri.EscapeDataString("En curso") + "&usuario=3");
			Assert.Equal(Ids(1, 2, 3), b.Column("NDPLANPAGOID"));
			Browser again = SignIn();
			again.Click("<#OrderDSC#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoFechaEmision");
			again.Click("BTNREFRESH", "vDYNAMICFILTERSSELECTOR1", "NDPOLIZANUMERO", "vNDPOLIZANUMERO1", "1");
			again.Click("GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", "1");
			again.Click("value=\"2\"");
			Assert.Equal(Ids(1), again.Column("NDPLANPAGOID"));
			again.Get("firmarpp.aspx?0");
			again.Get("syleto.aspx");
			Assert.Equal(Ids(1), again.Column("NDPLANPAGOID"));
			Assert.Equal("1", again.Field("vNDPOLIZANUMERO1"));
			Assert.Contains("Página 2 de 2", again.Text);
			Assert.Contains("1:DSC", again.Html);
		}
	}
}
