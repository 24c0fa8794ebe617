/*
 * Stand-in for the "save filter as" pop-up of the manage-filters menu, which lies outside this
 * code: savefilteras.aspx?key=<saved filters key>&state=<grid state key> asks a name, then keeps the
 * grid's current state (the session's value of the state key) under that name in the saved
 * filters (a JSON object, name to grid-state XML, the session's value of the key).
 */
using System.Web;
using System.Web.SessionState;
using Newtonsoft.Json.Linq;

namespace StandIns
{
	public class SaveFilterAs : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext context )
		{
			string key = context.Request["key"] ?? "", state = context.Request["state"] ?? "", name = context.Request["name"];
			string message = "";
			if ( !string.IsNullOrEmpty(name) )
			{
				string saved = context.Session[key] as string;
				JObject filters = string.IsNullOrEmpty(saved) ? new JObject() : JObject.Parse(saved);
				filters[name] = context.Session[state] as string ?? "";
				context.Session[key] = filters.ToString(Newtonsoft.Json.Formatting.None);
				message = "<p id=\"saved\">Filtro guardado: " + HttpUtility.HtmlEncode(name) + "</p>";
			}
			context.Response.ContentType = "text/html; charset=utf-8";
			context.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Guardar filtro</title></head><body>" + message
				+ "<form method=\"get\"><input type=\"hidden\" name=\"key\" value=\"" + HttpUtility.HtmlAttributeEncode(key) + "\"><input type=\"hidden\" name=\"state\" value=\"" + HttpUtility.HtmlAttributeEncode(state) + "\">"
				+ "<p>Nombre <input name=\"name\"></p><button type=\"submit\">Guardar</button></form><p><a href=\"syleto.aspx\">Volver</a></p></body></html>");
		}
	}
}
