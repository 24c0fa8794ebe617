/*
 * Drives the syleto.aspx payment plans page through the web host with Browser, signed in with a
 * broker, an identifier, a premium state and a number that the Firmar test ties to SecUserRole.
 * Each test clears and seeds PCPolizaND rows for its own broker ids. A plan's shown state comes
 * from its validity start and participation, so the days-ago values decide which state filter
 * lists it.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>The payment plans page through the web host, as a user signed in uses it.</summary>
	public class SyletoTests
	{
		/// <summary>Adds a plan of the broker: the validity start days ago gives its premium state.</summary>
		static void Plan( long broker, long plan, string poliza, int startDaysAgo, string participacion = "L", string contratante = "Ana Pérez", short endoso = 0, string folio = null )
		{
			// Apart from the parameters, every column gets a fixed value; a null folio becomes
			// "F-" plus the plan id, for example F-7101.
			Db.Exec("INSERT INTO PCPolizaND (NDCorredorId, NDPlanPagoId, NDPlanPagoFolio, NDPolizaNumero, NDPolizaEndosoNumeros, NDPlanPagoFechaEmision, NDPlanPagoMontoFinal, NDPlanPagoVigenciaDesde, NDPlanPagoVigenciaHasta, NDContratanteCodIdentificador, NDContratanteNombreCompleto, NDPlanPagoMontoCLP, NDPolizaParticipacion, NDPolizaParticipacionDes, NDPolizaReaseguroFacultativo) VALUES (@p0, @p1, @p2, @p3, @p4, '2026-01-15', 1500.5, @p5, '2027-12-01', '11.111.111-1', @p6, 1500000, @p7, 'Líder', 0)",
				broker, plan, folio ?? "F-" + plan, poliza, endoso, DateTime.Today.AddDays(-startDaysAgo), contratante, participacion);
		}

		static void Clear( long broker )
		{
			Db.Exec("DELETE FROM PCPolizaND WHERE NDCorredorId = @p0", broker);
		}

		[Fact]
		public void SignedInBrokerSeesOwnPlansInTheGivenStates( )
		{
			Clear(71); Clear(72);
			// Under broker 71, 10 days with L is En curso, 100 days is Candidata, and 40 days with
			// P is past its 30-day limit, so Candidata. Broker 72's plan must never be listed.
			Plan(71, 7101, "5001", 10);
			Plan(71, 7102, "5002", 100);
			Plan(71, 7103, "5003", 40, "P");
			Plan(72, 7201, "6001", 10);
			Browser browser = Browser.SignIn(71, "11111111-1", "En curso", 3);
			browser.Get("syleto.aspx");
			Assert.Equal(new[] { "7101" }, browser.Column("NDPLANPAGOID"));
			Assert.Equal(new[] { "F-7101" }, browser.Column("NDPLANPAGOFOLIO"));
			Assert.Equal(new[] { "5001" }, browser.Column("NDPOLIZANUMERO"));
			// The page shows dates as dd/MM/yyyy and amounts with a thousands comma and two
			// decimals, so 1500.5 appears as 1,500.50.
			Assert.Equal(new[] { "15/01/2026" }, browser.Column("NDPLANPAGOFECHAEMISION"));
			Assert.Equal(new[] { "1,500.50" }, browser.Column("NDPLANPAGOMONTOFINAL"));
			Assert.Equal(new[] { "Ana Pérez" }, browser.Column("NDCONTRATANTENOMBRECOMPLETO"));
			Assert.Equal(new[] { "En curso" }, browser.Column("NDESTADO"));
			browser = Browser.SignIn(71, "11111111-1", "Candidata", 3);
			browser.Get("syleto.aspx");
			Assert.Equal(new[] { "7102", "7103" }, browser.Column("NDPLANPAGOID"));
		}

		[Fact]
		public void PagingMovesThroughThePagesAndPageSize( )
		{
			Clear(73);
			// Twelve plans with the default page size of 10 fill two pages.
			for ( int i = 1; i <= 12; i++ )
				Plan(73, 7300 + i, "P" + i, 1);
			Browser browser = Browser.SignIn(73, "1-9", "En curso", 3);
			browser.Get("syleto.aspx");
			Assert.Equal(10, browser.Column("NDPLANPAGOID").Count);
			Assert.Contains("Página 1 de 2", browser.Text);
			// A page size of 5 gives three pages: Next shows 7306 to 7310, page 3 holds the last
			// two, and Previous goes back to page 2.
			browser.Click("GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", "5");
			Assert.Equal(new[] { "7301", "7302", "7303", "7304", "7305" }, browser.Column("NDPLANPAGOID"));
			Assert.Contains("Página 1 de 3", browser.Text);
			browser.Click("value=\"Next\"");
			Assert.Equal(new[] { "7306", "7307", "7308", "7309", "7310" }, browser.Column("NDPLANPAGOID"));
			browser.Click("value=\"3\"");
			Assert.Equal(new[] { "7311", "7312" }, browser.Column("NDPLANPAGOID"));
			Assert.Contains("Página 3 de 3", browser.Text);
			browser.Click("value=\"Previous\"");
			Assert.Equal("7306", browser.Column("NDPLANPAGOID").First());
			// A Selectedpage field of Last or First wins over the Previous button that is clicked.
			browser.Click("value=\"Previous\"", "GRIDPAGINATIONBAR_Selectedpage", "Last");
			Assert.Equal(new[] { "7311", "7312" }, browser.Column("NDPLANPAGOID"));
			browser.Click("value=\"Previous\"", "GRIDPAGINATIONBAR_Selectedpage", "First");
			Assert.Equal("7301", browser.Column("NDPLANPAGOID").First());
			// A fresh load keeps the page size of 5 but starts again at page 1.
			browser.Get("syleto.aspx");
			Assert.Equal("7301", browser.Column("NDPLANPAGOID").First());
			Assert.Equal(5, browser.Column("NDPLANPAGOID").Count);
		}

		[Fact]
		public void FirmarIsEnabledOnlyForAUserWhoseRoleHasTheFunctionality( )
		{
			Clear(74);
			Plan(74, 7401, "7401", 1);
			// Role 41 has functionality 1 and gets an enabled Firmar button; role 42 has only
			// functionality 2 and gets it disabled.
			Db.Exec("DELETE FROM SecUserRole WHERE SecUserId IN (41, 42)");
			Db.Exec("DELETE FROM SecFunctionalityRole WHERE SecRoleId IN (41, 42)");
			Db.Exec("INSERT INTO SecUserRole (SecUserId, SecRoleId) VALUES (41, 41), (42, 42)");
			Db.Exec("INSERT INTO SecFunctionalityRole (SecFunctionalityId, SecRoleId) VALUES (1, 41), (2, 42)");
			Browser allowed = Browser.SignIn(74, "1-9", "En curso", 41);
			allowed.Get("syleto.aspx");
			Assert.Matches("formaction=\"[^\"]*VBTNFIRMAR.CLICK[^\"]*\">Firmar", allowed.Html);
			Browser denied = Browser.SignIn(74, "1-9", "En curso", 42);
			denied.Get("syleto.aspx");
			Assert.Matches("formaction=\"[^\"]*VBTNFIRMAR.CLICK[^\"]*\" disabled>Firmar", denied.Html);
		}
	}
}
