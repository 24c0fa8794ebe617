/*
 * Stand-in for the runtime's REST service base. It serves a service class as an IHttpHandler:
 * the request's method picks the service method whose [WebInvoke] names it, the wrapped JSON body
 * ({"Name": value, ...}) gives the arguments by parameter name, and the method runs on a context
 * bound to the request.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Web;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public class GxRestService : IHttpHandler, IRequiresSessionState
	{
		protected IGxContext context;
		HttpContext httpContext;

		/// <summary>Procedures called by the service own their connections and close them.</summary>
		protected bool RunAsMain
		{
			get { return true; }
		}

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext httpContext )
		{
			this.httpContext = httpContext;
			context = new GxContext(httpContext);
			MethodInfo method = GetType().GetMethods().FirstOrDefault(m => {
				WebInvokeAttribute invoke = m.GetCustomAttribute<WebInvokeAttribute>();
				return invoke != null && string.Equals(invoke.Method, httpContext.Request.HttpMethod, StringComparison.OrdinalIgnoreCase);
			});
			if ( method == null )
			{
				httpContext.Response.StatusCode = 405;
				return;
			}
			JObject body;
			try
			{
				string text = new StreamReader(httpContext.Request.InputStream).ReadToEnd();
				body = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
			}
			catch ( Newtonsoft.Json.JsonException e )
			{
				httpContext.Response.StatusCode = 400;
				httpContext.Response.Write(new JObject(new JProperty("error", new JObject(new JProperty("message", e.Message)))).ToString());
				return;
			}
			object[] args = method.GetParameters().Select(p => {
				JToken value = body.GetValue(p.Name, StringComparison.OrdinalIgnoreCase);
				return value == null || value.Type == JTokenType.Null ? (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null) : value.ToObject(p.ParameterType);
			}).ToArray();
			httpContext.Response.ContentType = "application/json";
			method.Invoke(this, args);
		}

		/// <summary>Sets the reply's headers; the request goes on.</summary>
		protected bool ProcessHeaders( string serviceName )
		{
			httpContext.Response.AddHeader("Cache-Control", "no-store");
			return true;
		}

		/// <summary>Answers 500 with the error's message in JSON.</summary>
		protected void WebException( Exception e )
		{
			httpContext.Response.StatusCode = 500;
			httpContext.Response.Write(new JObject(new JProperty("error", new JObject(new JProperty("message", e.Message)))).ToString());
		}

		protected void Cleanup( )
		{
			context.CloseConnections();
		}
	}
}
