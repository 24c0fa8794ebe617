/*
 * Stand-in for the runtime's web layer: plain server-side HTML and no client scripts. A web object
 * is an IHttpHandler that binds its context to the request and runs webExecute. Each page is one
 * <form method="post">; every event is a plain submit that posts _EventName, _EventGridId and
 * _EventRowId (a control's event goes in its button's formaction query string, which cgiGet reads
 * after the form). Controls write inputs named as the object reads them back with cgiGet; hidden
 * fields, messages and windows to open are collected and written when the page is flushed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public abstract class GXHttpHandler : IHttpHandler, IRequiresSessionState
	{
		public IGxContext context { get; set; }
		public bool IsMain { get; set; }

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext httpContext )
		{
			if ( context == null )
				context = new GxContext(httpContext);
			context.HttpContext = httpContext;
			IsMain = true;
			webExecute();
		}

		public virtual void webExecute( )
		{
		}

		public virtual void initialize( )
		{
		}

		public virtual void cleanup( )
		{
		}

		/// <summary>A posted value, else the query string's, else "".</summary>
		protected string cgiGet( string name )
		{
			HttpRequest request = context.HttpContext.Request;
			return request.Form[name] ?? request.QueryString[name] ?? "";
		}

		protected bool isAjaxCallMode( )
		{
			return false;
		}

		protected bool isFullAjaxMode( )
		{
			return false;
		}

		/// <summary>Whether the object was created by this request rather than posted back.</summary>
		protected bool GetJustCreated( )
		{
			return false;
		}

		/// <summary>Values and properties are drawn with the page, so nothing is sent apart.</summary>
		protected void AssignAttri( string prefix, bool isMasterPage, string name, object value )
		{
		}

		protected void AssignProp( string prefix, bool isMasterPage, string control, string property, string value, bool send )
		{
		}

		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}

		protected string formatLink( string url )
		{
			return url;
		}

		protected string UrlEncode( string text )
		{
			return HttpUtility.UrlEncode(text ?? "");
		}

		/// <summary>Reads a JSON value posted in a hidden field into an SDT or collection.</summary>
		protected void ajax_req_read_hidden_sdt( string json, object sdt )
		{
			IGxSerializable target = sdt as IGxSerializable;
			if ( target == null || string.IsNullOrWhiteSpace(json) )
				return;
			System.Collections.IList list = sdt as System.Collections.IList;
			if ( list != null )
				list.Clear();
			target.FromJToken(JToken.Parse(json));
		}

		/// <summary>A signature of the value under the server key, for the hash fields.</summary>
		protected string GetSecureSignedToken( string prefix, object value, IGxContext context )
		{
			using ( HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(GeneXus.Encryption.Crypto.GetServerKey() + "|")) )
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(prefix + "|" + Convert.ToString(value, CultureInfo.InvariantCulture))));
		}

		protected string Decrypt64( string value, string key )
		{
			return GeneXus.Encryption.CryptoImpl.Decrypt64(value, key);
		}

		/// <summary>Asks a user control on the page to run a method (e.g. a confirm panel's Confirm).</summary>
		protected void executeUsercontrolMethod( string prefix, bool isMasterPage, string containerName, string methodName, string input, object[] parms )
		{
			context.UsercontrolMethods.Add(containerName + "." + methodName);
		}

		protected void disableJsOutput( )
		{
		}

		protected void enableJsOutput( )
		{
		}

		public virtual bool SupportAjaxEvent( )
		{
			return false;
		}

		/// <summary>Writes the page: messages, windows to open, then the form with the drawn body
		/// and the hidden fields. Nothing is written when the request was redirected.</summary>
		protected void flushBuffer( )
		{
			HttpContext http = context.HttpContext;
			if ( http == null || context.WillRedirect() )
				return;
			StringBuilder page = new StringBuilder();
			page.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(HttpUtility.HtmlEncode(GetType().Name)).Append("</title></head><body>\n");
			foreach ( string url in context.Windows )
				page.Append("<p class=\"gx-window\"><a href=\"").Append(HttpUtility.HtmlAttributeEncode(url)).Append("\" target=\"_blank\">").Append(HttpUtility.HtmlEncode(url))
					.Append("</a></p><script>window.open(\"").Append(HttpUtility.JavaScriptStringEncode(url)).Append("\");</script>\n");
			foreach ( string message in context.GX_msglist.Items )
				page.Append("<p class=\"gx-message\">").Append(HttpUtility.HtmlEncode(message)).Append("</p>\n");
			page.Append("<form method=\"post\" action=\"").Append(HttpUtility.HtmlAttributeEncode(http.Request.Path)).Append("\">\n");
			page.Append(context.HtmlBody);
			foreach ( var field in context.HiddenFields )
				page.Append("<input type=\"hidden\" name=\"").Append(HttpUtility.HtmlAttributeEncode(field.Key)).Append("\" value=\"").Append(HttpUtility.HtmlAttributeEncode(field.Value)).Append("\">\n");
			page.Append("</form></body></html>\n");
			http.Response.ContentType = "text/html; charset=utf-8";
			http.Response.Write(page.ToString());
		}
	}

	public abstract class GXWebComponent : GXHttpHandler
	{
		public virtual void initialize_properties( )
		{
		}

		public virtual void componentprepare( object[] obj )
		{
		}

		public virtual void componentstart( )
		{
		}

		public virtual void componentdraw( )
		{
		}
	}

	/// <summary>Writes the HTML of the standard controls.</summary>
	public static class GxWebStd
	{
		static string A( string text )
		{
			return HttpUtility.HtmlAttributeEncode(text ?? "");
		}

		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			context.HiddenFields[name] = value ?? "";
		}

		public static void gx_table_start( IGxContext context, string id, string name, string htmlClass, string cls, int border, string align, string valign, int cellpadding, int cellspacing, string style, string rules, string frame, int visible )
		{
			context.WriteHtmlText("<table id=\"" + A(id) + "\" class=\"" + A(cls) + "\"" + (string.IsNullOrEmpty(style) ? "" : " style=\"" + A(style) + "\"") + ">");
		}

		public static void gx_label_ctrl( IGxContext context, string name, string caption, string cls )
		{
			context.WriteHtmlText("<span id=\"" + A(name) + "\" class=\"" + A(cls) + "\">" + HttpUtility.HtmlEncode(caption) + "</span>");
		}

		/// <summary>A text input (dates as dd/mm/yyyy); an invisible one keeps its value hidden.</summary>
		public static void gx_single_line_edit( IGxContext context, string name, string value, int visible, int enabled, string title )
		{
			context.WriteHtmlText("<input type=\"" + (visible == 0 ? "hidden" : "text") + "\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(value) + "\" title=\"" + A(title) + "\"" + (enabled == 0 ? " readonly" : "") + ">");
		}

		/// <summary>A select of the combo's items; an invisible one keeps its value hidden.</summary>
		public static void gx_combobox_ctrl1( IGxContext context, GXWebListControl combo, string name, string value, int visible, int enabled )
		{
			if ( visible == 0 )
			{
				gx_single_line_edit(context, name, value, 0, enabled, "");
				return;
			}
			StringBuilder html = new StringBuilder("<select name=\"" + A(name) + "\" id=\"" + A(name) + "\"" + (enabled == 0 ? " disabled" : "") + ">");
			foreach ( var item in combo.Items )
				html.Append("<option value=\"" + A(item.Key) + "\"" + (StringUtil.StrCmp(item.Key, value) == 0 ? " selected" : "") + ">" + HttpUtility.HtmlEncode(item.Value) + "</option>");
			context.WriteHtmlText(html.Append("</select>").ToString());
		}

		/// <summary>A submit button that posts the event, and for a grid row the grid and row.</summary>
		public static void gx_button_ctrl( IGxContext context, string name, string caption, string eventName, int enabled, int visible, string gridId, string rowId )
		{
			if ( visible == 0 )
				return;
			string action = "?_EventName=" + HttpUtility.UrlEncode(eventName) + (string.IsNullOrEmpty(gridId) ? "" : "&_EventGridId=" + gridId + "&_EventRowId=" + rowId);
			context.WriteHtmlText("<button type=\"submit\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" formaction=\"" + A(action) + "\"" + (enabled == 0 ? " disabled" : "") + ">" + HttpUtility.HtmlEncode(caption) + "</button>");
		}
	}

	public static class CSSHelper
	{
		public static string Prettify( string style )
		{
			return style;
		}
	}

	/// <summary>A window for the user to open at Url.</summary>
	public class GXWindow
	{
		public string Url { get; set; }

		public void SetReturnParms( object[] parms )
		{
		}
	}
}

namespace GeneXus.Http.Server
{
	/// <summary>The current request's script name and query string.</summary>
	public class GxHttpRequest
	{
		readonly IGxContext context;

		public GxHttpRequest( IGxContext context )
		{
			this.context = context;
		}

		public string ScriptName
		{
			get { return context.HttpContext == null ? "" : context.HttpContext.Request.Path; }
		}

		public string QueryString
		{
			get { return context.HttpContext == null ? "" : context.HttpContext.Request.QueryString.ToString(); }
		}
	}
}

namespace GeneXus.Utils
{
	/// <summary>The messages to show the user on this page.</summary>
	public class msglist
	{
		public readonly List<string> Items = new List<string>();
		public int DisplayMode { get; set; }

		public void addItem( string message )
		{
			Items.Add(message);
		}

		public void addItem( string message, int type, string attribute )
		{
			Items.Add(message);
		}
	}

	/// <summary>Answers of an asynchronous event: the page is drawn whole, so none is sent apart.</summary>
	public class HttpAjaxContext
	{
		public void ajax_rsp_assign_sdt_attri( string prefix, bool isMasterPage, string name, object value )
		{
		}
	}
}

namespace GeneXus.WebControls
{
	/// <summary>A grid: its columns' titles and visibility, and the rows sent for this page.</summary>
	public class GXWebGrid
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();
		public readonly List<GXWebColumn> Columns = new List<GXWebColumn>();
		public readonly List<GXWebRow> Rows = new List<GXWebRow>();

		public GXWebGrid( IGxContext context )
		{
		}

		public int PageSize { get; set; }

		public void AddObjectProperty( string name, object value )
		{
			properties[name] = value;
		}

		public void AddColumnProperties( GXWebColumn column )
		{
			Columns.Add(column);
		}

		public void AddRow( GXWebRow row )
		{
			Rows.Add(row);
		}

		public void ClearRows( )
		{
			Rows.Clear();
		}

		/// <summary>Writes the table: a header of the visible columns' titles, then one row a
		/// sent row; a row's hidden cells are written as hidden inputs.</summary>
		public void Render( IGxContext context, string id )
		{
			StringBuilder html = new StringBuilder("<table id=\"" + HttpUtility.HtmlAttributeEncode(id) + "\" class=\"Grid\"><thead><tr>");
			foreach ( GXWebColumn column in Columns.Where(c => c.Visible) )
				html.Append("<th>").Append(HttpUtility.HtmlEncode(column.Title)).Append("</th>");
			html.Append("</tr></thead><tbody>\n");
			foreach ( GXWebRow row in Rows )
				html.Append(row.ToHtml()).Append("\n");
			context.WriteHtmlText(html.Append("</tbody></table>").ToString());
		}
	}

	public class GXWebColumn
	{
		public string Title = "";
		public bool Visible = true;

		public GXWebColumn( )
		{
		}

		public GXWebColumn( string title, bool visible )
		{
			Title = title;
			Visible = visible;
		}
	}

	/// <summary>One grid row: its cells in column order.</summary>
	public class GXWebRow
	{
		readonly StringBuilder cells = new StringBuilder();
		readonly StringBuilder hidden = new StringBuilder();

		/// <summary>Adds a cell: the input name, the value it posts back, the text shown, and
		/// whether it is visible. An event name makes the text a button posting that event for
		/// the row.</summary>
		public void AddColumnProperties( string name, string value, string text, bool visible, string eventName, bool enabled, string gridId, string rowId )
		{
			string input = "<input type=\"hidden\" name=\"" + HttpUtility.HtmlAttributeEncode(name) + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\">";
			if ( !visible )
			{
				hidden.Append(input);
				return;
			}
			cells.Append("<td>").Append(input);
			if ( string.IsNullOrEmpty(eventName) )
				cells.Append(HttpUtility.HtmlEncode(text));
			else
				cells.Append("<button type=\"submit\" name=\"" + HttpUtility.HtmlAttributeEncode(name) + "_Event\" formaction=\"?_EventName=" + HttpUtility.UrlEncode(eventName) + "&amp;_EventGridId=" + gridId + "&amp;_EventRowId=" + rowId + "\"" + (enabled ? "" : " disabled") + ">" + HttpUtility.HtmlEncode(text) + "</button>");
			cells.Append("</td>");
		}

		internal string ToHtml( )
		{
			return "<tr>" + cells + (hidden.Length > 0 ? "<td hidden>" + hidden + "</td>" : "") + "</tr>";
		}
	}

	/// <summary>A list of values with descriptions (a combo box).</summary>
	public class GXWebListControl
	{
		public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
		public string Name = "";
		public string WebTags = "";
		public int Visible = 1;
		public int Enabled = 1;
		public string CurrentValue = "";

		public int ItemCount
		{
			get { return Items.Count; }
		}

		public void addItem( string value, string description, int index )
		{
			Items.Add(new KeyValuePair<string, string>(value, description));
		}

		public void removeAllItems( )
		{
			Items.Clear();
		}

		public string ToJavascriptSource( )
		{
			return new JArray(Items.Select(i => new JArray(i.Key, i.Value))).ToString(Newtonsoft.Json.Formatting.None);
		}
	}

	public class GXCombobox : GXWebListControl
	{
	}

	public class GXCheckbox
	{
		public string Name = "";
		public string WebTags = "";
		public string Caption = "";
		public string CheckedValue = "true";
		public int Visible = 1;
	}

	public class GXWebForm
	{
		public string Internalname = "";
		public string Caption = "";
	}
}
