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
		HttpContext HttpContext { get; }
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
		public HttpContext HttpContext { get; private set; }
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
