using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>A row's documents and its sending to signature, through the web host.</summary>
	public class DocumentTests
	{
		static Browser SignIn( long broker, int user )
		{
			Db.Exec("DELETE FROM PCPolizaND WHERE NDCorredorId = @p0", broker);
			Db.Exec("INSERT INTO PCPolizaND (NDCorredorId, NDPlanPagoId, NDPolizaNumero, NDPolizaEndosoNumeros, NDPlanPagoVigenciaDesde, NDPolizaParticipacion) VALUES (@p0, @p1, @p2, 2, CURDATE(), 'L'), (@p0, @p3, '9999', 0, CURDATE(), 'L')", broker, broker * 100 + 1, (broker * 100 + 1).ToString(), broker * 100 + 2);
			Browser browser = Browser.SignIn(broker, "11111111-1", "En curso", user);
			browser.Get("syleto.aspx");
			return browser;
		}

		/// <summary>The document the page gives the user to open.</summary>
		static string Opened( Browser browser )
		{
			Match window = Regex.Match(browser.Html, "class=\"gx-window\"><a href=\"([^\"]*)\"");
			return window.Success ? new Browser().Get(System.Net.WebUtility.HtmlDecode(window.Groups[1].Value)) : null;
		}

		[Fact]
		public void RowOpensItsReportPolicyAndEndorsement( )
		{
			Files.PutService("documents/poliza/7601.pdf", "%PDF poliza 7601");
			Files.PutService("storage/polizas/11111111-1/ENDOSO_7601_2.pdf", "%PDF endoso 7601-2");
			Browser b = SignIn(76, 3);
			b.Click("NDPLANPAGOFOLIO_0001_Event");
			Assert.Contains("(Plan de pago 7601)", Opened(b));
			b.Click("NDPOLIZANUMERO_0001_Event");
			Assert.Equal("%PDF poliza 7601", Opened(b));
			b.Click("NDPOLIZAENDOSONUMEROS_0001_Event");
			Assert.Equal("%PDF endoso 7601-2", Opened(b));
			b.Click("NDPOLIZANUMERO_0002_Event");
			Assert.Null(Opened(b));
			Assert.Contains("Póliza no encontrada", b.Text);
			System.IO.File.Delete(System.IO.Path.Combine(Files.Services, "storage/polizas/11111111-1/ENDOSO_7601_2.pdf"));
			b.Click("NDPOLIZAENDOSONUMEROS_0001_Event");
			Assert.Null(Opened(b));
			Assert.Contains("Póliza endoso no encontrada", b.Text);
			Assert.Contains("prcObtenerPolizaEndosoAmazon - The remote server returned an error: (404)", Files.ReadOrEmpty(Files.DayLog()));
		}

		[Fact]
		public void FirmarConfirmedOpensTheSigningPageForTheRowsPlan( )
		{
			Db.Exec("DELETE FROM SecUserRole WHERE SecUserId IN (43, 44)");
			Db.Exec("DELETE FROM SecFunctionalityRole WHERE SecRoleId = 43");
			Db.Exec("INSERT INTO SecUserRole (SecUserId, SecRoleId) VALUES (43, 43)");
			Db.Exec("INSERT INTO SecFunctionalityRole (SecFunctionalityId, SecRoleId) VALUES (1, 43)");
			Browser b = SignIn(77, 43);
			b.Click("_EventRowId=0002");
			Assert.Contains("<div class=\"ConfirmPanel\"><h3>Firma</h3><p>Desea enviar a firma la propuesta de plan de pago?</p>", b.Text);
			b.Click("value=\"No\"");
			Assert.Null(Opened(b));
			Assert.DoesNotContain("ConfirmPanel", b.Html);
			b.Click("_EventRowId=0002");
			b.Click("value=\"Yes\"");
			Assert.Contains("<p id=\"plan\">7702</p>", Opened(b));
			Browser denied = SignIn(77, 44);
			denied.Click("_EventRowId=0002");
			Assert.DoesNotContain("ConfirmPanel", denied.Html);
		}
	}
}
