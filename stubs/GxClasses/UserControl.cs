/*
 * Stand-in for the user controls that lie outside this code (pagination bar, grid column
 * dropdowns, columns selector, manage-filters menu, confirm panel). Each draws plain inputs and
 * buttons whose names are the control's internal name plus the property that the object reads
 * back ("..._Selectedpage", "..._Activeeventkey", "..._Result" ...), and posts the control's event
 * as "<internal name>.<EVENT>". The properties set on it are kept in hidden inputs of the same
 * naming, so that they come back with the next post.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXUserControl
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		StringBuilder html;
		HashSet<string> written;
		string name;

		public void SetProperty( string property, object value )
		{
			properties[property] = value;
		}

		public void SendProperty( IGxContext context, string prefix, bool isMasterPage, string internalName, string property, string value )
		{
			properties[property] = value;
		}

		string Get( string property )
		{
			object value;
			if ( !properties.TryGetValue(property, out value) || value == null )
				return "";
			if ( value is bool )
				return (bool)value ? "true" : "false";
			IGxSerializable sdt = value as IGxSerializable;
			return sdt != null ? sdt.ToJToken().ToString(Newtonsoft.Json.Formatting.None) : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		static string E( string text )
		{
			return HttpUtility.HtmlEncode(text ?? "");
		}

		static string Action( string eventName, string query )
		{
			return HttpUtility.HtmlAttributeEncode("?_EventName=" + HttpUtility.UrlEncode(eventName) + query);
		}

		/// <summary>An input of this control, named internal name + "_" + property.</summary>
		void Input( string type, string property, string value, string attributes )
		{
			written.Add(property);
			html.Append("<input type=\"" + type + "\" name=\"" + name + "_" + property + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + attributes + ">");
		}

		/// <summary>A submit button posting the event, with value for property when one is given.</summary>
		void Button( string caption, string eventName, string property, string value, string query )
		{
			html.Append("<button type=\"submit\"" + (property == null ? "" : " name=\"" + name + "_" + property + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"") + " formaction=\"" + Action(name + "." + eventName, query) + "\">" + E(caption) + "</button>");
		}

		void Select( string property, IEnumerable<KeyValuePair<string, string>> options, string selected, bool multiple )
		{
			written.Add(property);
			html.Append("<select name=\"" + name + "_" + property + "\"" + (multiple ? " multiple" : "") + ">");
			foreach ( var o in options )
				html.Append("<option value=\"" + HttpUtility.HtmlAttributeEncode(o.Key) + "\"" + (o.Key == selected ? " selected" : "") + ">" + E(o.Value) + "</option>");
			html.Append("</select>");
		}

		public void Render( IGxContext context, string type, string internalName, string containerName )
		{
			name = internalName;
			html = new StringBuilder("<div id=\"" + HttpUtility.HtmlAttributeEncode(containerName) + "\" class=\"" + HttpUtility.HtmlAttributeEncode(type) + "\">");
			written = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			if ( type.EndsWith("paginationbar") )
				PaginationBar();
			else if ( type.EndsWith("ddogridtitlesettingsm") )
				GridDropDowns(context);
			else if ( type.EndsWith("ddogridcolumnsselector") )
				ColumnsSelector();
			else if ( type.EndsWith("confirmpanel") )
				ConfirmPanel(context, containerName);
			else if ( type.EndsWith("ddoregular") )
				Menu();
			foreach ( var p in properties.Where(p => !written.Contains(p.Key) && !(p.Value is IGxSerializable)) )
				html.Append("<input type=\"hidden\" name=\"" + name + "_" + p.Key + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Get(p.Key)) + "\">");
			context.WriteHtmlText(html.Append("</div>").ToString());
		}

		/// <summary>Caption with the page and page count; first, previous, page numbers, next,
		/// last; the rows-per-page selector. Posts CHANGEPAGE with _Selectedpage ("First",
		/// "Previous", "Next", "Last" or a number) and CHANGEROWSPERPAGE with _Rowsperpageselectedvalue.</summary>
		void PaginationBar( )
		{
			long page = (long)NumberUtil.Val(Get("CurrentPage"), ".");
			long count = (long)NumberUtil.Val(Get("PageCount"), ".");
			if ( count <= 0 )
			{
				html.Append("<span class=\"" + E(Get("EmptyGridClass")) + "\">" + E(Get("EmptyGridCaption")) + "</span>");
			}
			else
			{
				html.Append("<span class=\"PagingCaption\">" + E(Get("Caption").Replace("<CURRENT_PAGE>", page.ToString()).Replace("<TOTAL_PAGES>", count.ToString())) + "</span> ");
				if ( Get("ShowFirst") == "true" && page > 1 ) Button("«", "CHANGEPAGE", "Selectedpage", "First", "");
				if ( Get("ShowPrevious") == "true" && page > 1 ) Button(Get("Previous"), "CHANGEPAGE", "Selectedpage", "Previous", "");
				long shown = Math.Max(1, (long)NumberUtil.Val(Get("PagesToShow"), "."));
				long from = Math.Max(1, Math.Min(page - shown / 2, count - shown + 1));
				for ( long p = from; p < from + shown && p <= count; p++ )
					Button(p.ToString(), "CHANGEPAGE", "Selectedpage", p.ToString(), "");
				if ( Get("ShowNext") == "true" && page < count ) Button(Get("Next"), "CHANGEPAGE", "Selectedpage", "Next", "");
				if ( Get("ShowLast") == "true" && page < count ) Button("»", "CHANGEPAGE", "Selectedpage", "Last", "");
			}
			if ( Get("RowsPerPageSelector") == "true" )
			{
				html.Append(" " + E(Get("RowsPerPageCaption")) + " ");
				Select("Rowsperpageselectedvalue", Get("RowsPerPageOptions").Split(',').Select(o => o.Split(':')[0]).Select(v => new KeyValuePair<string, string>(v, v)), Get("RowsPerPageSelectedValue"), false);
				Button("OK", "CHANGEROWSPERPAGE", null, null, "");
			}
		}

		/// <summary>The grid's column dropdowns: a column chooser, the filter text (and its
		/// upper bound for ranges), the values of the chosen column's data list, and the sort and
		/// filter options. Posts ONOPTIONCLICKED with _Activeeventkey, _Selectedcolumn,
		/// _Filteredtext_get, _Filteredtextto_get and _Selectedvalue_get.</summary>
		void GridDropDowns( IGxContext context )
		{
			string[] ids = Get("ColumnIds").Split('|');
			string chosen = context.HttpContext == null ? "" : (context.HttpContext.Request.Form[name + "_Selectedcolumn"] ?? "");
			html.Append("<span class=\"SortedStatus\">" + E(Get("SortedStatus")) + "</span> ");
			Select("Selectedcolumn", ids.Select(id => new KeyValuePair<string, string>(id.Substring(id.IndexOf(':') + 1), id.Substring(id.IndexOf(':') + 1))), chosen, false);
			Input("text", "Filteredtext_get", "", " placeholder=\"desde / texto\"");
			Input("text", "Filteredtextto_get", "", " placeholder=\"hasta\"");
			int column = Array.FindIndex(ids, id => id.Substring(id.IndexOf(':') + 1) == chosen);
			if ( column >= 0 )
				Select("Selectedvalue_get", new[] { new KeyValuePair<string, string>("", "") }.Concat(DataList(context, column, chosen)), "", false);
			Button("Ver valores", "", null, null, "");
			Button("Orden ascendente", "ONOPTIONCLICKED", "Activeeventkey", "<#OrderASC#>", "");
			Button("Orden descendente", "ONOPTIONCLICKED", "Activeeventkey", "<#OrderDSC#>", "");
			Button("Filtrar", "ONOPTIONCLICKED", "Activeeventkey", "<#Filter#>", "");
			Button("Seleccionar valor", "ONOPTIONCLICKED", "Activeeventkey", "<#Filter#>", "");
		}

		/// <summary>The column's data list: its fixed values, or the options that the data list
		/// procedure (DataListProc) gives for the column.</summary>
		IEnumerable<KeyValuePair<string, string>> DataList( IGxContext context, int column, string columnName )
		{
			string[] types = Get("DataListType").Split('|');
			string kind = column < types.Length ? types[column] : "";
			if ( kind == "FixedValues" )
			{
				string[] fixedValues = Get("DataListFixedValues").Split('|');
				if ( column < fixedValues.Length )
					foreach ( string pair in fixedValues[column].Split(',') )
						yield return new KeyValuePair<string, string>(pair.Split(':')[0], pair.Substring(pair.IndexOf(':') + 1));
			}
			else if ( kind == "Dynamic" )
			{
				Type proc = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("GeneXus.Programs." + Get("DataListProc").ToLowerInvariant())).FirstOrDefault(t => t != null);
				if ( proc == null )
					yield break;
				object instance = Activator.CreateInstance(proc, context);
				object[] args = { "DDO_" + columnName.ToUpperInvariant(), "", "", null };
				proc.GetMethod("execute").Invoke(instance, args);
				JArray values = JArray.Parse((string)args[3] ?? "[]");
				foreach ( JToken v in values )
					yield return new KeyValuePair<string, string>((string)v, (string)v);
			}
		}

		/// <summary>One checkbox a column (ColumnsSelectorValues, a JSON selector with
		/// Columns[{ColumnName, DisplayName, IsVisible}]); posts ONCOLUMNSCHANGED with
		/// _Columnsselectorvalues, the names of the columns checked.</summary>
		void ColumnsSelector( )
		{
			string json = Get("ColumnsSelectorValues");
			JObject selector = string.IsNullOrEmpty(json) ? new JObject() : JObject.Parse(json);
			written.Add("Columnsselectorvalues");
			foreach ( JObject column in (selector["Columns"] as JArray ?? new JArray()).OfType<JObject>() )
				html.Append("<label><input type=\"checkbox\" name=\"" + name + "_Columnsselectorvalues\" value=\"" + HttpUtility.HtmlAttributeEncode((string)column["ColumnName"]) + "\"" + ((bool?)column["IsVisible"] == true ? " checked" : "") + ">" + E((string)column["DisplayName"]) + "</label> ");
			Button(Get("UpdateButtonText"), "ONCOLUMNSCHANGED", null, null, "");
		}

		/// <summary>The menu of DropDownOptionsData (items with Title and EventKey); posts
		/// ONOPTIONCLICKED with _Activeeventkey.</summary>
		void Menu( )
		{
			object data;
			properties.TryGetValue("DropDownOptionsData", out data);
			IGxSerializable items = data as IGxSerializable;
			html.Append("<span class=\"MenuCaption\">" + E(Get("Caption")) + "</span> ");
			if ( items != null )
				foreach ( JObject item in items.ToJToken().OfType<JObject>() )
					Button((string)item["Title"], "ONOPTIONCLICKED", "Activeeventkey", (string)item["EventKey"], "");
		}

		/// <summary>Shown when its Confirm method was called: the title, the text, and Yes / No
		/// buttons posting CLOSE with _Result.</summary>
		void ConfirmPanel( IGxContext context, string containerName )
		{
			if ( !context.UsercontrolMethods.Contains(containerName + ".Confirm") )
				return;
			html.Append("<div class=\"ConfirmPanel\"><h3>" + E(Get("Title")) + "</h3><p>" + E(Get("ConfirmationText")) + "</p>");
			Button(Get("YesButtonCaption"), "CLOSE", "Result", "Yes", "");
			Button(Get("NoButtonCaption"), "CLOSE", "Result", "No", "");
			html.Append("</div>");
		}
	}
}
