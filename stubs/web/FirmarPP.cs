/*
 * Stand-in for the signing page that the Firmar button opens (firmarpp.aspx?<plan id>): it lies
 * outside this code; this one only shows the payment plan's id that it received.
 */
using System.Web;

namespace StandIns
{
	public class FirmarPP : IHttpHandler
	{
		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext context )
		{
			context.Response.ContentType = "text/html; charset=utf-8";
			context.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Firma</title></head><body><h1>Firma del plan de pago</h1><p id=\"plan\">"
				+ HttpUtility.HtmlEncode(HttpUtility.UrlDecode(context.Request.QueryString.ToString())) + "</p></body></html>");
		}
	}
}
