/*
 * Stand-in for the portal's sign-in (a plain stand-in: it checks no password). signin.aspx with
 * ?corredor=<broker id>&rut=<broker's RUT>&estados=<premium states, comma separated>&usuario=<user id>
 * starts a new session holding what the payment-plans page reads (CorredorId, RutCorredor, Estado as
 * a JSON list, and the user's WWPContext) and sends the user on to syleto.aspx; without them it
 * shows a form asking for them.
 */
using System.Linq;
using System.Web;
using System.Web.SessionState;
using Newtonsoft.Json.Linq;

namespace StandIns
{
	public class SignIn : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext context )
		{
			string corredor = context.Request["corredor"];
			if ( string.IsNullOrEmpty(corredor) )
			{
				context.Response.ContentType = "text/html; charset=utf-8";
				context.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Ingreso</title></head><body><form method=\"get\">"
					+ "<p>Corredor (id) <input name=\"corredor\"></p><p>RUT <input name=\"rut\"></p>"
					+ "<p>Estados <input name=\"estados\" value=\"En curso,Candidata\"></p><p>Usuario (id) <input name=\"usuario\"></p>"
					+ "<button type=\"submit\">Ingresar</button></form></body></html>");
				return;
			}
			HttpSessionState session = context.Session;
			session.Clear();
			session["CorredorId"] = corredor;
			session["RutCorredor"] = context.Request["rut"] ?? "";
			session["Estado"] = new JArray((context.Request["estados"] ?? "").Split(',').Select(e => e.Trim()).Where(e => e.Length > 0)).ToString(Newtonsoft.Json.Formatting.None);
			session["WWPContext"] = "<WWPContext><UserId>" + HttpUtility.HtmlEncode(context.Request["usuario"] ?? "0") + "</UserId></WWPContext>";
			context.Response.Redirect("syleto.aspx", false);
		}
	}
}
