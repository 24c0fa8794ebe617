using System;
using System.Configuration;
using System.IO;

namespace Tests
{
	/// <summary>The files that the procedures write under the tests, and the stand-in services' folders.</summary>
	static class Files
	{
		static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
		public static readonly string Services = Path.GetFullPath(Path.Combine(Bin, ConfigurationManager.AppSettings["ServicesData"]));

		/// <summary>The procedures' base folder (the web root).</summary>
		public static readonly string Base = Path.GetFullPath(Path.Combine(Bin, ConfigurationManager.AppSettings["BasePath"]));

		/// <summary>Today's logtxt file.</summary>
		public static string DayLog( )
		{
			DateTime d = DateTime.Today;
			return Path.Combine(Base, "logs", d.Day + "-" + d.Month + "-" + d.Year + "-log.txt");
		}

		public static readonly string DebugLog = Path.Combine(Base, "drive", "Log", "velritixLog.txt");

		/// <summary>Writes a file under the stand-in services' folder and gives its bytes.</summary>
		public static byte[] PutService( string path, string text )
		{
			string file = Path.Combine(Services, path);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, text);
			return File.ReadAllBytes(file);
		}

		public static string ReadOrEmpty( string file )
		{
			return File.Exists(file) ? File.ReadAllText(file) : "";
		}
	}
}
