/*
 * Stand-in server for the outside web services that the application calls, on 127.0.0.1 (the
 * Prefix setting). It does the work itself:
 *   GET  /sof/token?app=&usr=&pass=          SOF token: {"Token", "Estado"}; ALIVE with a new token
 *                                            only for the SofApp/SofUser/SofPassword credentials
 *   GET  /sof/poliza?poliza=&version=&token= the policy's PDF, DocumentsFolder/poliza/{poliza}.pdf
 *   GET  /sof/endoso?poliza=&version=&token= that version's PDF, DocumentsFolder/endoso/{poliza}_{version}.pdf
 *                                            (401 for a token it did not issue, 404 for no file)
 *   POST /api/accesstoken                    sign-in (a plain stand-in): for an Authorization header
 *                                            "Basic <user:pass encrypted with CipherKey>", {"Token"}
 *   POST /api/rptplanpagond                  {"PlanPagoId", "token"}: {"Informebase64"} of a report
 *                                            made for that plan, for a token issued above
 *   POST /ws_amazon                          SOAP descargar_archivo_s3(bucket, nombre_archivo,
 *                                            access_key, secret_key): the base64 of
 *                                            StorageFolder/{bucket}/{nombre_archivo}, or ExisteError
 *                                            with Mensaje when it is missing or the keys are wrong
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Services
{
	static class Program
	{
		static readonly HashSet<string> sofTokens = new HashSet<string>();
		static readonly HashSet<string> accessTokens = new HashSet<string>();

		static string Setting( string key )
		{
			return ConfigurationManager.AppSettings[key];
		}

		static void Main( )
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(Setting("Prefix"));
			listener.Start();
			Console.WriteLine("Stand-in services on " + Setting("Prefix"));
			while ( true )
			{
				HttpListenerContext http = listener.GetContext();
				try
				{
					Serve(http.Request, http.Response);
				}
				catch ( Exception e )
				{
					Console.Error.WriteLine(e);
					Reply(http.Response, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
				}
			}
		}

		static void Serve( HttpListenerRequest request, HttpListenerResponse response )
		{
			string path = request.Url.AbsolutePath;
			string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
			Console.WriteLine(request.HttpMethod + " " + path);
			if ( path == "/sof/token" )
			{
				bool alive = request.QueryString["app"] == Setting("SofApp") && request.QueryString["usr"] == Setting("SofUser") && request.QueryString["pass"] == Setting("SofPassword");
				Json(response, 200, new JObject { ["Token"] = alive ? NewToken(sofTokens) : "", ["Estado"] = alive ? "ALIVE" : "DENIED" });
			}
			else if ( path == "/sof/poliza" || path == "/sof/endoso" )
			{
				string poliza = request.QueryString["poliza"];
				string file = path == "/sof/poliza" ? Path.Combine("poliza", poliza + ".pdf") : Path.Combine("endoso", poliza + "_" + request.QueryString["version"] + ".pdf");
				file = Path.Combine(Setting("DocumentsFolder"), file);
				if ( !sofTokens.Contains(request.QueryString["token"] ?? "") )
					Reply(response, 401, "text/plain", Encoding.UTF8.GetBytes("unknown token"));
				else if ( !File.Exists(file) )
					Reply(response, 404, "text/plain", Encoding.UTF8.GetBytes("no document"));
				else
					Reply(response, 200, "application/pdf", File.ReadAllBytes(file));
			}
			else if ( path == "/api/accesstoken" && request.HttpMethod == "POST" )
			{
				string credentials = Decrypt((request.Headers["Authorization"] ?? "").Replace("Basic ", ""));
				if ( credentials == null || !credentials.Contains(":") )
					Json(response, 401, new JObject { ["error"] = "invalid credentials" });
				else
					Json(response, 200, new JObject { ["Token"] = NewToken(accessTokens) });
			}
			else if ( path == "/api/rptplanpagond" && request.HttpMethod == "POST" )
			{
				JObject query = JObject.Parse(body);
				if ( !accessTokens.Contains((string)query["token"] ?? "") )
					Json(response, 401, new JObject { ["error"] = "invalid token" });
				else
					Json(response, 200, new JObject { ["Informebase64"] = Convert.ToBase64String(Pdf("Plan de pago " + (long)query["PlanPagoId"])) });
			}
			else if ( path == "/ws_amazon" && request.HttpMethod == "POST" )
				Soap(response, XElement.Parse(body));
			else
				Reply(response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
		}

		static void Soap( HttpListenerResponse response, XElement envelope )
		{
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
			XNamespace ns = "WS_Amazon";
			XElement call = envelope.Descendants(ns + "descargar_archivo_s3").FirstOrDefault();
			XElement answer;
			if ( call == null )
				answer = new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "unknown operation"));
			else
			{
				string file = Path.Combine(Setting("StorageFolder"), (string)call.Element(ns + "bucket"), (string)call.Element(ns + "nombre_archivo"));
				string error = null;
				if ( (string)call.Element(ns + "access_key") != Setting("StorageAccessKey") || (string)call.Element(ns + "secret_key") != Setting("StorageSecretKey") )
					error = "Las claves de acceso no son válidas";
				else if ( !File.Exists(file) )
					error = "No existe el archivo " + (string)call.Element(ns + "nombre_archivo");
				answer = new XElement(ns + "descargar_archivo_s3Response", new XElement(ns + "Respuesta",
					new XElement(ns + "Base64", error == null ? Convert.ToBase64String(File.ReadAllBytes(file)) : ""),
					new XElement(ns + "ExisteError", error == null ? "false" : "true"),
					new XElement(ns + "Mensaje", error ?? ""),
					new XElement(ns + "Source", error == null ? "" : "descargar_archivo_s3"),
					new XElement(ns + "StackTrace", "")));
			}
			XElement reply = new XElement(soap + "Envelope", new XElement(soap + "Body", answer));
			Reply(response, call == null ? 500 : 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(reply.ToString()));
		}

		static string NewToken( HashSet<string> tokens )
		{
			string token = Guid.NewGuid().ToString("N");
			tokens.Add(token);
			return token;
		}

		/// <summary>The text that the application's Encrypt64 made: base64 of the IV and the
		/// AES-CBC cipher text under the hex key; null when it does not decrypt.</summary>
		static string Decrypt( string text )
		{
			try
			{
				string hex = Setting("CipherKey");
				byte[] key = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
				byte[] all = Convert.FromBase64String(text);
				using ( Aes aes = Aes.Create() )
				{
					aes.Key = key;
					aes.IV = all.Take(16).ToArray();
					byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16);
					return Encoding.UTF8.GetString(plain);
				}
			}
			catch ( Exception )
			{
				return null;
			}
		}

		/// <summary>A one-page PDF document that shows the line of text.</summary>
		static byte[] Pdf( string line )
		{
			string content = "BT /F1 18 Tf 72 770 Td (" + line + ") Tj ET";
			string[] objects = {
				"<< /Type /Catalog /Pages 2 0 R >>",
				"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
				"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
				"<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
				"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
			StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
			List<int> offsets = new List<int>();
			for ( int i = 0; i < objects.Length; i++ )
			{
				offsets.Add(pdf.Length);
				pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
			foreach ( int offset in offsets )
				pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
			pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
			return Encoding.ASCII.GetBytes(pdf.ToString());
		}

		static void Json( HttpListenerResponse response, int status, JObject body )
		{
			Reply(response, status, "application/json", Encoding.UTF8.GetBytes(body.ToString()));
		}

		static void Reply( HttpListenerResponse response, int status, string contentType, byte[] body )
		{
			response.StatusCode = status;
			response.ContentType = contentType;
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}
	}
}
