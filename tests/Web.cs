using System;
using System.Configuration;
using System.IO;
using System.Net;

namespace Tests
{
	/// <summary>The web host that the test command starts (WebUrl).</summary>
	static class Web
	{
		public static readonly string Url = ConfigurationManager.AppSettings["WebUrl"];

		/// <summary>POSTs the JSON body and gives the reply's text; a reply other than 2xx throws.</summary>
		public static string Post( string path, string json )
		{
			using ( var client = new WebClient() )
			{
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				return client.UploadString(Url + path, json);
			}
		}
	}
}
