/*
 * Tests the procedures that read PCParametro and the SOF database: the premium state from a
 * validity date and a participation, web service connection data, storage keys and a policy
 * version. Tests that add rows delete them in finally blocks. The premium test hides the existing
 * limit rows behind a SAVED_ prefix and restores them by cutting that six-character prefix off
 * again.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
	public class ProcedureTests
	{
		static string Estado( int daysAgo, string participacion )
		{
			// Fixing the time at 15:00 makes each case turn on the number of whole days, not on
			// the hour the test happens to run.
			return new prcobtenerestadoprima().executeUdp(DateTime.Today.AddDays(-daysAgo).AddHours(15), participacion);
		}

		[Fact]
		public void EstadoPrimaComparesWholeDaysWithTheLimitOfTheParticipation( )
		{
			Db.Exec("UPDATE PCParametro SET PCParametroAtributo = CONCAT('SAVED_', PCParametroAtributo) WHERE PCParametroAtributo IN ('PRIMA_AVISO_LD', 'PRIMA_AVISO_P')");
			try
			{
				// With no limit rows, L and D treat 45 days as still En curso and 46 as Candidata,
				// and P uses 30 against 31. A future date counts as En curso, and an unknown
				// participation gives "".
				Assert.Equal("En curso", Estado(45, "L"));
				Assert.Equal("Candidata", Estado(46, "D"));
				Assert.Equal("En curso", Estado(30, "P"));
				Assert.Equal("Candidata", Estado(31, "P"));
				Assert.Equal("En curso", Estado(-5, "P"));
				Assert.Equal("", Estado(100, "X"));
				// DateTime.MinValue behaves like a very old start date.
				Assert.Equal("Candidata", new prcobtenerestadoprima().executeUdp(DateTime.MinValue, "L"));
				// Once the rows exist, their values replace the defaults: 11 days exceeds an L
				// limit of 10, but 60 days does not exceed a P limit of 60.
				Db.SetParameter("PRIMA", "PRIMA_AVISO_LD", "10");
				Db.SetParameter("PRIMA", "PRIMA_AVISO_P", "60");
				Assert.Equal("Candidata", Estado(11, "L"));
				Assert.Equal("En curso", Estado(60, "P"));
			}
			finally
			{
				Db.Exec("DELETE FROM PCParametro WHERE PCParametroAtributo IN ('PRIMA_AVISO_LD', 'PRIMA_AVISO_P')");
				Db.Exec("UPDATE PCParametro SET PCParametroAtributo = SUBSTRING(PCParametroAtributo, 7) WHERE PCParametroAtributo LIKE 'SAVED_PRIMA%'");
			}
		}

		[Fact]
		public void InfoWsReadsTheServicePathAndConnectionRowsOfTheRequestedType( )
		{
			Db.Exec("DELETE FROM PCParametro WHERE PCParametroTipo IN ('TESTWS', 'TESTOTRO')");
			try
			{
				Db.SetParameter("TESTWS", "WS", "servicio/uno");
				Db.SetParameter("TESTOTRO", "WS", "servicio/otro");
				Db.SetParameter("TESTWS", "host", "h.test");
				Db.SetParameter("TESTOTRO", "host", "otro.test");
				Db.SetParameter("TESTWS", "baseurl", "/base/");
				Db.SetParameter("TESTWS", "port", "8443");
				Db.SetParameter("TESTWS", "secure", "1");
				Db.SetParameter("TESTWS", "username", "usuario");
				Db.SetParameter("TESTWS", "password", "clave");
				// Only the TESTWS rows may be read, so the TESTOTRO values stored under the same
				// attributes must not appear; port and secure come back as numbers.
				SdtSDTInfoWS info = new prcobtenerinfows().executeUdp("TESTWS");
				Assert.Equal("servicio/uno", info.gxTpr_Ws);
				Assert.Equal("h.test", info.gxTpr_Host);
				Assert.Equal("/base/", info.gxTpr_Baseurl);
				Assert.Equal(8443, info.gxTpr_Port);
				Assert.Equal(1, info.gxTpr_Secure);
				Assert.Equal("usuario", info.gxTpr_Username);
				Assert.Equal("clave", info.gxTpr_Password);
			}
			finally
			{
				Db.Exec("DELETE FROM PCParametro WHERE PCParametroTipo IN ('TESTWS', 'TESTOTRO')");
			}
		}

		[Fact]
		public void DatosAmazonReadsTheKeysOfTheLatestAmazonRows( )
		{
			try
			{
				// Other AMAZON rows are left in place, so the procedure has to pick these newest
				// ones; the cleanup removes only the values added here.
				Db.SetParameter("AMAZON", "AccessKey", "clave-acceso");
				Db.SetParameter("AMAZON", "SecretAccessKey", "clave-secreta");
				SdtSDTDatosAmazon datos = new prcobtenerdatosamazon().executeUdp();
				Assert.Equal("clave-acceso", datos.gxTpr_Accesskey);
				Assert.Equal("clave-secreta", datos.gxTpr_Secretaccesskey);
			}
			finally
			{
				Db.Exec("DELETE FROM PCParametro WHERE PCParametroTipo = 'AMAZON' AND PCParametroValor LIKE 'clave-%'");
			}
		}

		[Fact]
		public void VersionPolizaReadsTheSofDatabaseAndGivesZeroWhenNone( )
		{
			Db.ExecOn("SOF", "DELETE FROM poliza_contabilizada WHERE polizaid = 77");
			// Endoso '2' matches the row with version 3, and endoso '9' has no row, so the result
			// is 0.
			Db.ExecOn("SOF", "INSERT INTO poliza_contabilizada (polizaid, versionid, cod_endoso, periodocontable) VALUES (77, 3, '2', '202612'), (77, 1, '0', '202601')");
			Assert.Equal(3, new prcobtenerversionpoliza().executeUdp(77, "2"));
			Assert.Equal(0, new prcobtenerversionpoliza().executeUdp(77, "9"));
		}
	}
}
