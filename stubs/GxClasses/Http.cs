/*
 * Stand-in for the runtime's HTTP client, cipher and SOAP locations. GxHttpClient sends real HTTP
 * requests; Encrypt64 is a real symmetric cipher (AES, keyed by the hex key setting); a location
 * names a SOAP service whose address the config file gives ("<name>.Location").
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Http.Client
{
	public class GxHttpClient
	{
		readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
		readonly StringBuilder body = new StringBuilder();
		string reply = "";

		public GxHttpClient( IGxContext context )
		{
			Host = "";
			BaseURL = "";
			ErrDescription = "";
		}

		public string Host { get; set; }
		/// <summary>0 means the scheme's default port.</summary>
		public int Port { get; set; }
		public string BaseURL { get; set; }
		/// <summary>1 for https.</summary>
		public int Secure { get; set; }
		public short StatusCode { get; private set; }
		public string ErrDescription { get; private set; }

		public void AddHeader( string name, string value )
		{
			headers.Add(new KeyValuePair<string, string>(name, value));
		}

		public void AddString( string text )
		{
			body.Append(text);
		}

		/// <summary>Sends the request to an absolute URL, or to the path under Host, Port and
		/// BaseURL. The reply's body is ToString() and its status StatusCode, also when it is an
		/// error; when no reply comes, StatusCode is 0 and ErrDescription says why. The headers and
		/// body added are sent once.</summary>
		public void Execute( string method, string path )
		{
			string url = path;
			if ( !Uri.IsWellFormedUriString(path, UriKind.Absolute) )
				url = (Secure == 1 ? "https://" : "http://") + Host + (Port > 0 ? ":" + Port : "") + "/" + (BaseURL.Trim('/') + "/" + path.TrimStart('/')).TrimStart('/');
			reply = "";
			ErrDescription = "";
			StatusCode = 0;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = method;
				foreach ( var h in headers )
				{
					if ( h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase) )
						request.ContentType = h.Value;
					else
						request.Headers[h.Key] = h.Value;
				}
				if ( body.Length > 0 )
				{
					byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
					using ( Stream s = request.GetRequestStream() )
						s.Write(bytes, 0, bytes.Length);
				}
				using ( HttpWebResponse response = (HttpWebResponse)request.GetResponse() )
					Read(response);
			}
			catch ( WebException e )
			{
				ErrDescription = e.Message;
				if ( e.Response != null )
					using ( HttpWebResponse response = (HttpWebResponse)e.Response )
						Read(response);
			}
			headers.Clear();
			body.Clear();
		}

		void Read( HttpWebResponse response )
		{
			StatusCode = (short)response.StatusCode;
			using ( StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8) )
				reply = reader.ReadToEnd();
		}

		public override string ToString( )
		{
			return reply;
		}
	}
}

namespace GeneXus.Encryption
{
	/// <summary>AES-128 in CBC mode keyed by a 32-digit hex key; the text is the base64 of a
	/// random IV followed by the cipher text of the UTF-8 input.</summary>
	public static class CryptoImpl
	{
		static byte[] Key( string hexKey )
		{
			byte[] key = new byte[hexKey.Length / 2];
			for ( int i = 0; i < key.Length; i++ )
				key[i] = Convert.ToByte(hexKey.Substring(2 * i, 2), 16);
			return key;
		}

		/// <summary>The inverse of Encrypt64; "" when the text does not decrypt under the key.</summary>
		public static string Decrypt64( string value, string hexKey )
		{
			try
			{
				byte[] all = Convert.FromBase64String(value ?? "");
				using ( Aes aes = Aes.Create() )
				{
					aes.Key = Key(hexKey);
					byte[] iv = new byte[16];
					Array.Copy(all, iv, iv.Length);
					aes.IV = iv;
					return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, iv.Length, all.Length - iv.Length));
				}
			}
			catch ( Exception )
			{
				return "";
			}
		}

		public static string Encrypt64( string value, string hexKey )
		{
			using ( Aes aes = Aes.Create() )
			{
				aes.Key = Key(hexKey);
				aes.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
				byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
				byte[] all = new byte[aes.IV.Length + cipher.Length];
				aes.IV.CopyTo(all, 0);
				cipher.CopyTo(all, aes.IV.Length);
				return Convert.ToBase64String(all);
			}
		}
	}
}

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		/// <summary>This server's key for signatures (the ServerKey setting).</summary>
		public static string GetServerKey( )
		{
			return GeneXus.Application.GxContext.Setting("ServerKey");
		}
	}
}

namespace GeneXus.Utils
{
	/// <summary>A SOAP service's location: its address, and how a failed call is handled.</summary>
	public class GxLocation
	{
		public string Url { get; set; }
		public int CancelOnError { get; set; }
		/// <summary>Seconds; 0 means no limit of its own.</summary>
		public int Timeout { get; set; }
	}

	public static class SoapParm
	{
		/// <summary>The context's location of that name, made from the config file's
		/// "name.Location" the first time.</summary>
		public static GxLocation getlocation( IGxContext context, string name )
		{
			return context.GetLocation(name);
		}
	}
}
