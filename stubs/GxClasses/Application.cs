/*
 * Stand-in for the runtime's context and procedure base: the context carries the data stores, the
 * delimited-file writer, the local formatting helpers, the session and the physical path; a
 * procedure holds a context and runs on it. Only the members that the application's code calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Text;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		GxFileIO FileIOInstance { get; }
		LocalUtil localUtil { get; }
		HttpContext HttpContext { get; set; }
		IGxSession GetSession( );
		string GetPhysicalPath( );
		IGxDataStore GetDataStore( string name );
		void CloseConnections( );
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext context );
		GxLocation GetLocation( string name );
		/// <summary>The last SOAP call's error: 0 when it worked.</summary>
		short GetSoapErr( );
		string GetSoapErrMsg( );
		void SetSoapErr( short error, string message );
		/// <summary>The page being drawn: its body, hidden fields, messages, windows to open and
		/// the user-control methods asked for.</summary>
		void WriteHtmlText( string text );
		string HtmlBody { get; }
		IDictionary<string, string> HiddenFields { get; }
		msglist GX_msglist { get; }
		IList<string> Windows { get; }
		ISet<string> UsercontrolMethods { get; }
		HttpAjaxContext httpAjaxContext { get; }
		void NewWindow( GeneXus.Http.GXWindow window );
		void PopUp( string url, object[] parms );
		short wbGlbDoneStart { get; set; }
		short nUserReturn { get; set; }
		bool isSpaRequest( );
		bool WillRedirect( );
		string GetRequestMethod( );
		string GetCookie( string name );
		string GetMessage( string id, string parm );
		string GetMessage( string id, object[] parms );
	}

	public class GxContext : IGxContext
	{
		readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);
		IGxSession session;
		readonly Dictionary<string, GxLocation> locations = new Dictionary<string, GxLocation>();
		short soapErr;
		string soapErrMsg = "";

		/// <summary>Bound to the current web request, if there is one.</summary>
		public GxContext( ) : this(HttpContext.Current)
		{
		}

		public GxContext( HttpContext httpContext )
		{
			HttpContext = httpContext;
			FileIOInstance = new GxFileIO(this);
			localUtil = new LocalUtil();
		}

		public short Gx_err { get; set; }
		public GxFileIO FileIOInstance { get; private set; }
		public LocalUtil localUtil { get; private set; }
		public HttpContext HttpContext { get; set; }
		public string Theme { get; private set; }

		/// <summary>The application's base folder: the web root in a request, else the folder that
		/// the BasePath setting names relative to the running program's.</summary>
		public string GetPhysicalPath( )
		{
			return HttpContext != null ? HttpRuntime.AppDomainAppPath : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("BasePath")));
		}

		public IGxSession GetSession( )
		{
			if ( session == null )
				session = HttpContext != null && HttpContext.Session != null ? (IGxSession)new GxWebSession(HttpContext.Session) : new GxLocalSession();
			return session;
		}

		public IGxDataStore GetDataStore( string name )
		{
			IGxDataStore ds;
			if ( !dataStores.TryGetValue(name, out ds) )
			{
				ds = new GxDataStore(name);
				dataStores[name] = ds;
			}
			return ds;
		}

		public void CloseConnections( )
		{
			foreach ( IGxDataStore ds in dataStores.Values )
				ds.Close();
		}

		public void SetDefaultTheme( string theme )
		{
			Theme = theme;
		}

		/// <summary>A submitted copy runs on its own connections, with the caller's request.</summary>
		public void SetSubmitInitialConfig( IGxContext context )
		{
			HttpContext = context.HttpContext;
		}

		public GxLocation GetLocation( string name )
		{
			GxLocation location;
			if ( !locations.TryGetValue(name, out location) )
			{
				location = new GxLocation();
				location.Url = Setting(name + ".Location");
				locations[name] = location;
			}
			return location;
		}

		public short GetSoapErr( ) { return soapErr; }
		public string GetSoapErrMsg( ) { return soapErrMsg; }

		public void SetSoapErr( short error, string message )
		{
			soapErr = error;
			soapErrMsg = message ?? "";
		}

		readonly StringBuilder body = new StringBuilder();
		readonly Dictionary<string, string> hiddenFields = new Dictionary<string, string>();
		readonly msglist messages = new msglist();
		readonly List<string> windows = new List<string>();
		readonly HashSet<string> usercontrolMethods = new HashSet<string>();
		readonly HttpAjaxContext ajaxContext = new HttpAjaxContext();

		public void WriteHtmlText( string text ) { body.Append(text); }
		public string HtmlBody { get { return body.ToString(); } }
		public IDictionary<string, string> HiddenFields { get { return hiddenFields; } }
		public msglist GX_msglist { get { return messages; } }
		public IList<string> Windows { get { return windows; } }
		public ISet<string> UsercontrolMethods { get { return usercontrolMethods; } }
		public HttpAjaxContext httpAjaxContext { get { return ajaxContext; } }
		public void NewWindow( GeneXus.Http.GXWindow window ) { windows.Add(window.Url); }
		public void PopUp( string url, object[] parms ) { windows.Add(url); }
		public short wbGlbDoneStart { get; set; }
		public short nUserReturn { get; set; }
		public bool isSpaRequest( ) { return false; }
		public bool WillRedirect( ) { return HttpContext != null && HttpContext.Response.IsRequestBeingRedirected; }
		public string GetRequestMethod( ) { return HttpContext == null ? "GET" : HttpContext.Request.HttpMethod; }

		public string GetCookie( string name )
		{
			HttpCookie cookie = HttpContext == null ? null : HttpContext.Request.Cookies[name];
			return cookie == null ? "" : cookie.Value;
		}

		/// <summary>The text of a runtime message: GXM_badnum, GXM_faildate (with the field).</summary>
		public string GetMessage( string id, string parm )
		{
			return GetMessage(id, new object[] { parm });
		}

		public string GetMessage( string id, object[] parms )
		{
			string text = id == "GXM_badnum" ? "Número no válido" : id == "GXM_faildate" ? "Fecha no válida en {0}" : id;
			return string.Format(text, parms);
		}

		/// <summary>An appSettings value of the config file, or "" when it is absent.</summary>
		public static string Setting( string key )
		{
			return ConfigurationManager.AppSettings[key] ?? "";
		}

		/// <summary>A path as the generated code writes it (backslashes, maybe a drive letter, maybe
		/// relative to the base folder) as a path on this machine. A drive's root is the folder
		/// that the DriveRoot setting names (relative to the base folder).</summary>
		public string ToLocalPath( string path )
		{
			path = (path ?? "").Replace('\\', '/');
			if ( path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]) )
				path = Path.Combine(GetPhysicalPath(), Setting("DriveRoot"), path.Substring(2).TrimStart('/'));
			else if ( !Path.IsPathRooted(path) )
				path = Path.Combine(GetPhysicalPath(), path);
			return path;
		}
	}

	/// <summary>Date and number formatting by picture; dates are day-month-year.</summary>
	public class LocalUtil
	{
		/// <summary>Formats a date-time with a picture of 9s: "99/99/99 99:99:99" gives
		/// dd/MM/yy HH:mm:ss; a four-digit third group gives the year in full.</summary>
		public string Format( DateTime value, string picture )
		{
			if ( value == DateTime.MinValue )
				return new string(' ', picture.Length);
			string[] parts = picture.Split(' ');
			string[] date = parts[0].Split('/');
			string format = "dd/MM/" + (date.Length > 2 && date[2].Length == 4 ? "yyyy" : "yy");
			if ( parts.Length > 1 )
				format += " " + (parts[1].Length > 5 ? "HH:mm:ss" : "HH:mm");
			return value.ToString(format, CultureInfo.InvariantCulture);
		}

		/// <summary>Formats a number with a picture of Z (blank when a leading zero) and 9 digits.</summary>
		public string Format( decimal value, string picture )
		{
			string digits = Math.Round(Math.Abs(value)).ToString(CultureInfo.InvariantCulture).PadLeft(picture.Length, '0');
			if ( digits.Length > picture.Length )
				return new string('*', picture.Length);
			char[] text = digits.ToCharArray();
			for ( int i = 0; i < text.Length - 1 && picture[i] == 'Z' && text[i] == '0'; i++ )
				text[i] = ' ';
			return (value < 0 ? "-" : "") + new string(text);
		}

		/// <summary>A text as it is (no picture applies to text here).</summary>
		public string Format( string value, string picture )
		{
			return value ?? "";
		}

		static readonly string[] DateFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "yyyy-MM-dd" };

		/// <summary>A day-month-year text as a date; empty or not a date gives the empty date.</summary>
		public DateTime CToD( string text, int dateFormat )
		{
			DateTime date;
			return DateTime.TryParseExact((text ?? "").Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
		}

		/// <summary>1 when the text is empty or a valid day-month-year date, else 0.</summary>
		public int VCDate( string text, int dateFormat )
		{
			return string.IsNullOrWhiteSpace(text) || CToD(text, dateFormat) != DateTime.MinValue ? 1 : 0;
		}

		/// <summary>The date as dd/mm/yyyy with the separator given; "" for the empty date.</summary>
		public string DToC( DateTime date, int dateFormat, string separator )
		{
			return date == DateTime.MinValue ? "" : date.ToString("dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>A number written with the given thousands separator and decimal point.</summary>
		public decimal CToN( string text, string thousandsSeparator, string decimalPoint )
		{
			return NumberUtil.Val((text ?? "").Replace(thousandsSeparator, ""), decimalPoint);
		}

		public DateTime YMDHMSMToT( int year, int month, int day, int hour, int minute, int second, int millisecond )
		{
			return new DateTime(year, month, day, hour, minute, second, millisecond);
		}
	}

	public interface IGxSession
	{
		string Get( string key );
		void Set( string key, string value );
		void Remove( string key );
	}

	class GxLocalSession : IGxSession
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string>();
		public string Get( string key ) { string v; return values.TryGetValue(key, out v) ? v : ""; }
		public void Set( string key, string value ) { values[key] = value; }
		public void Remove( string key ) { values.Remove(key); }
	}

	class GxWebSession : IGxSession
	{
		readonly System.Web.SessionState.HttpSessionState session;
		public GxWebSession( System.Web.SessionState.HttpSessionState session ) { this.session = session; }
		public string Get( string key ) { return session[key] as string ?? ""; }
		public void Set( string key, string value ) { session[key] = value; }
		public void Remove( string key ) { session.Remove(key); }
	}
}

namespace GeneXus.Procedure
{
	using GeneXus.Application;

	public abstract class GXProcedure
	{
		public IGxContext context { get; set; }
		public bool IsMain { get; set; }

		/// <summary>Encrypts the text with the hex key (see CryptoImpl).</summary>
		protected string Encrypt64( string value, string key )
		{
			return GeneXus.Encryption.CryptoImpl.Encrypt64(value, key);
		}

		public virtual void initialize( )
		{
		}

		public virtual void cleanup( )
		{
		}

		public void exitApplication( )
		{
		}

		/// <summary>Runs the callback on a pool thread under the caller's culture.</summary>
		public static WaitCallback PropagateCulture( WaitCallback callback )
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			return state => {
				Thread.CurrentThread.CurrentCulture = culture;
				callback(state);
			};
		}
	}
}
