using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using OfficeOpenXml;
using Xunit;

namespace Tests
{
	/// <summary>The columns selector, the saved filters menu and the export, through the web host.</summary>
	public class GridToolsTests
	{
		static Browser SignIn( )
		{
			Db.Exec("DELETE FROM PCPolizaND WHERE NDCorredorId = 78");
			Db.Exec("INSERT INTO PCPolizaND (NDCorredorId, NDPlanPagoId, NDPlanPagoFolio, NDPolizaNumero, NDPlanPagoMontoFinal, NDPlanPagoVigenciaDesde, NDContratanteNombreCompleto, NDPlanPagoMontoCLP, NDPolizaParticipacion) VALUES "
				+ "(78, 7801, 'A-1', '1234', 100, CURDATE(), 'Ana Pérez', 1000, 'L'), (78, 7802, 'A-2', '5123', 200, CURDATE(), 'Juan Soto', 2000, 'L'), (78, 7803, 'B-3', '1299', 300, CURDATE(), 'Ana Díaz', 3000, 'L')");
			Browser browser = Browser.SignIn(78, "1-9", "En curso", 3);
			browser.Get("syleto.aspx");
			return browser;
		}

		static string[] Titles( Browser b )
		{
			return Regex.Matches(b.Text, "<th>([^<]*)</th>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
		}

		static string Window( Browser b )
		{
			return WebUtility.HtmlDecode(Regex.Match(b.Html, "class=\"gx-window\"><a href=\"([^\"]*)\"").Groups[1].Value);
		}

		[Fact]
		public void HiddenColumnsStayHiddenOnTheNextVisit( )
		{
			Browser b = SignIn();
			string shown = string.Join(",", b.Form()["DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues"].Split(',').Where(c => c != "NDPlanPagoMontoCLP" && c != "NDPolizaNumero"));
			b.Click("DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues", shown);
			Assert.DoesNotContain("Monto CLP", Titles(b));
			Assert.DoesNotContain("Póliza", Titles(b));
			Assert.Contains("Folio", Titles(b));
			Assert.DoesNotContain("NDPLANPAGOMONTOCLP_0001_Event", b.Html);
			b.Get("syleto.aspx");
			Assert.Equal(12, Titles(b).Length);
			Assert.DoesNotContain("Monto CLP", Titles(b));
		}

		[Fact]
		public void SavedFilterIsAppliedAndCleanFiltersClearsAll( )
		{
			Browser b = SignIn();
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoFolio", "DDO_GRID_Filteredtext_get", "A");
			b.Click("BTNREFRESH", "vDYNAMICFILTERSSELECTOR1", "NDCONTRATANTENOMBRECOMPLETO", "vNDCONTRATANTENOMBRECOMPLETO1", "Ana");
			Assert.Equal(new[] { "7801" }, b.Column("NDPLANPAGOID"));
			b.Click("<#Save#>");
			Assert.Contains("Filtro guardado: Mis planes", b.Get(Window(b) + "&name=" + WebUtility.UrlEncode("Mis planes")));
			b.Get("syleto.aspx");
			b.Click("<#Clean#>");
			Assert.Equal(new[] { "7801", "7802", "7803" }, b.Column("NDPLANPAGOID"));
			Assert.Equal("NDPOLIZANUMERO", b.Form()["vDYNAMICFILTERSSELECTOR1"]);
			Assert.Equal("", b.Field("vNDPOLIZANUMERO1"));
			Assert.Contains("name=\"DDO_GRID_FilteredText_set\" value=\"\"", b.Html);
			b.Click("<#Filter#>Mis planes");
			Assert.Equal(new[] { "7801" }, b.Column("NDPLANPAGOID"));
			Assert.Equal("Ana", b.Field("vNDCONTRATANTENOMBRECOMPLETO1"));
		}

		[Fact]
		public void ExportWritesTheFilteredRowsToASpreadsheet( )
		{
			Browser b = SignIn();
			b.Click("<#Filter#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoFolio", "DDO_GRID_Filteredtext_get", "A");
			b.Click("<#OrderDSC#>", "DDO_GRID_Selectedcolumn", "NDPlanPagoMontoFinal");
			b.Click("DOEXPORT");
			string file = Path.Combine(Files.Base, Window(b));
			using ( var package = new ExcelPackage(new FileInfo(file)) )
			{
				ExcelWorksheet sheet = package.Workbook.Worksheets[1];
				Assert.Equal("Folio", sheet.Cells[1, 1].Text);
				Assert.Equal("Monto final", sheet.Cells[1, 5].Text);
				Assert.Equal(new[] { "A-2", "A-1", "" }, new[] { sheet.Cells[2, 1].Text, sheet.Cells[3, 1].Text, sheet.Cells[4, 1].Text });
				Assert.Equal(200m, System.Convert.ToDecimal(sheet.Cells[2, 5].Value));
			}
		}
	}
}
