/*
 * Runs the procedures that call outside HTTP services and checks their results and the lines they
 * write to the day and debug logs. The constructor deletes both logs so each test reads only its
 * own lines. Dispose deletes the PCParametro rows above the highest id seen at construction, which
 * undoes the settings a test adds. Documents the services are expected to return are registered
 * with Files.PutService, and its returned bytes are compared with the base64 results.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
	/// <summary>The procedures that call the outside services, against the stand-in server.</summary>
	public class ServiceTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this bound is read just before that test
		/// runs.
		/// </summary>
		readonly long lastSetting = Db.Scalar("SELECT MAX(PCParametroID) FROM PCParametro");

		public ServiceTests( )
		{
			File.Delete(Files.DayLog());
			File.Delete(Files.DebugLog);
		}

		public void Dispose( )
		{
			Db.Exec("DELETE FROM PCParametro WHERE PCParametroID > @p0", lastSetting);
		}

		static string Log( )
		{
			return Files.ReadOrEmpty(Files.DayLog());
		}

		[Fact]
		public void TokenSofRetriesUntilAliveUpToTheMaximum( )
		{
			// The first call succeeds on attempt 1. After TOKEN_PASS changes, calls are denied
			// until INTENTOS_MAX is reached: a maximum of 2 stops at attempt 2, and a maximum of 0
			// still reaches attempt 3 but not 4.
			string token = new prcobtenertokensof().executeUdp();
			Assert.Matches("^[0-9a-f]{32}$", token);
			Assert.Contains("Intento: 1, Estado: ALIVE", Log());
			Assert.DoesNotContain("Intento: 2", Log());
			Db.SetParameter("SOF", "TOKEN_PASS", "otra");
			Db.SetParameter("SOF", "INTENTOS_MAX", "2");
			Assert.Equal("", new prcobtenertokensof().executeUdp());
			Assert.Contains("Intento: 2, Estado: DENIED", Log());
			Assert.DoesNotContain("Intento: 3", Log());
			Db.SetParameter("SOF", "INTENTOS_MAX", "0");
			new prcobtenertokensof().executeUdp();
			Assert.Contains("Intento: 3, Estado: DENIED", Log());
			Assert.DoesNotContain("Intento: 4", Log());
		}

		[Fact]
		public void PolizaComesFromSofAndAnEmptyUrlGivesNothing( )
		{
			byte[] pdf = Files.PutService("documents/poliza/5001.pdf", "%PDF poliza 5001");
			string base64;
			new prcobtenerpolizaamazon().execute("5001", "11111111-1", out base64);
			Assert.Equal(Convert.ToBase64String(pdf), base64);
			Assert.Contains("PÓLIZA 5001 OBTENIDA DESDE SOF", Log());
			// An empty URL_POLIZA gives an empty base64 result and logs "URL póliza vacía".
			Db.SetParameter("SOF", "URL_POLIZA", "");
			new prcobtenerpolizaamazon().execute("5001", "11111111-1", out base64);
			Assert.Equal("", base64);
			Assert.Contains("URL póliza vacía", Log());
		}

		[Fact]
		public void AccessTokenNeedsCredentialsEncryptedWithTheKey( )
		{
			SdtAccessTokenSDT token;
			new prcaccesstoken().execute("portal-ws", "clave", out token);
			Assert.Matches("^[0-9a-f]{32}$", token.gxTpr_Access_token);
			// With a different KEY the encrypted credentials are refused: the reply is 401, it is
			// logged, and the access token comes back empty.
			Db.SetParameter("ENCRIPTAR", "KEY", "00112233445566778899aabbccddeeff");
			new prcaccesstoken().execute("portal-ws", "clave", out token);
			Assert.Equal("", token.gxTpr_Access_token);
			Assert.Contains("Status: 401", Log());
		}

		[Fact]
		public void PlanPagoReportIsTheDocumentMadeForThePlan( )
		{
			string base64;
			new prcrptplanpagond().execute(4321, out base64);
			// The base64 result decodes to a PDF whose text contains the plan id passed in.
			string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(base64));
			Assert.StartsWith("%PDF", pdf);
			Assert.Contains("(Plan de pago 4321)", pdf);
		}

		[Fact]
		public void EndosoComesFromStorageThenSofVersionThenSofPolicy( )
		{
			// The lookup first tries storage under the contratante identifier, using a file named
			// ENDOSO_<poliza>_<endoso>.pdf, and it writes that name to the debug log.
			byte[] stored = Files.PutService("storage/polizas/11111111-1/ENDOSO_7001_2.pdf", "%PDF endoso almacenado");
			string base64;
			new prcobtenerpolizaendosoamazon().execute("7001", 2, "11111111-1", out base64);
			Assert.Equal(Convert.ToBase64String(stored), base64);
			Assert.Contains("PÓLIZA ENDOSO 7001-2 OBTENIDA DESDE S3", Log());
			Assert.Contains("&nombre_archivo ENDOSO_7001_2.pdf", Files.ReadOrEmpty(Files.DebugLog));

			Db.ExecOn("SOF", "DELETE FROM poliza_contabilizada WHERE polizaid = 7001");
			// Endoso 3 has no stored file, so the procedure takes its SOF version (4) and returns
			// documents/endoso/7001_4.pdf, logging that the stored file is missing.
			Db.ExecOn("SOF", "INSERT INTO poliza_contabilizada (polizaid, versionid, cod_endoso, periodocontable) VALUES (7001, 4, '3', '202612')");
			byte[] version = Files.PutService("documents/endoso/7001_4.pdf", "%PDF endoso version 4");
			new prcobtenerpolizaendosoamazon().execute("7001", 3, "11111111-1", out base64);
			Assert.Equal(Convert.ToBase64String(version), base64);
			Assert.Contains("PÓLIZA ENDOSO 7001-3 OBTENIDA DESDE SOF", Log());
			Assert.Contains("No existe el archivo ENDOSO_7001_3.pdf", Log());

			byte[] policy = Files.PutService("documents/poliza/7001.pdf", "%PDF poliza 7001");
			GxContext context = new GxContext();
			// Pointing WS_Amazon at port 1 on this context only makes the storage call fail. The
			// error is logged and the policy document itself is returned. The context's
			// connections are closed afterwards.
			SoapParm.getlocation(context, "WS_Amazon").Url = "http://127.0.0.1:1/ws_amazon";
			new prcobtenerpolizaendosoamazon(context).execute("7001", 3, "11111111-1", out base64);
			context.CloseConnections();
			Assert.Equal(Convert.ToBase64String(policy), base64);
			Assert.Contains("Error al obtener desde S3: ", Log());
			Assert.Contains("PÓLIZA 7001 OBTENIDA DESDE SOF", Log());
		}

		[Fact]
		public void ArchivoDeBase64IsServedByTheWebHost( )
		{
			byte[] pdf = Encoding.ASCII.GetBytes("%PDF documento");
			string url;
			// The returned URL is resolved against the web host's address, and an empty input
			// gives an empty URL.
			new prcobtenerarchivodebase64().execute(Convert.ToBase64String(pdf), out url);
			using ( var client = new WebClient() )
				Assert.Equal(pdf, client.DownloadData(new Uri(new Uri(Web.Url), url)));
			new prcobtenerarchivodebase64().execute("", out url);
			Assert.Equal("", url);
		}
	}
}
