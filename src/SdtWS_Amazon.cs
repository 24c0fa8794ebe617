/*
 * Client of the storage SOAP service at the location "WS_Amazon" (its address comes from the
 * config file). descargar_archivo_s3 asks for the file nombre_archivo of a bucket with the
 * service's keys; on a failed call it sets the context's SOAP error and still returns an answer.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class SdtWS_Amazon
	{
		public SdtWS_Amazon( IGxContext context )
		{
			this.context = context;
		}

		public SdtWS_AmazonRespuesta descargar_archivo_s3( string bucket ,
														   string nombre_archivo ,
														   string access_key ,
														   string secret_key )
		{
			SdtWS_AmazonRespuesta respuesta = new SdtWS_AmazonRespuesta(context);
			context.SetSoapErr(0, "");
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
			XNamespace ns = "WS_Amazon";
			XElement envelope = new XElement(soap + "Envelope", new XElement(soap + "Body",
				new XElement(ns + "descargar_archivo_s3",
					new XElement(ns + "bucket", bucket), new XElement(ns + "nombre_archivo", nombre_archivo),
					new XElement(ns + "access_key", access_key), new XElement(ns + "secret_key", secret_key))));
			GxHttpClient httpclient = new GxHttpClient(context);
			httpclient.AddHeader("Content-Type", "text/xml; charset=utf-8");
			httpclient.AddHeader("SOAPAction", "WS_Amazon/descargar_archivo_s3");
			httpclient.AddString(envelope.ToString(SaveOptions.DisableFormatting));
			httpclient.Execute("POST", SoapParm.getlocation(context, "WS_Amazon").Url);
			try
			{
				XElement body = XElement.Parse(httpclient.ToString()).Element(soap + "Body");
				XElement result = body.Descendants(ns + "Respuesta").FirstOrDefault();
				if ( httpclient.StatusCode == 200 && result != null )
				{
					respuesta.FromXml(result.ToString(), null, "Respuesta", "WS_Amazon");
					return respuesta;
				}
				context.SetSoapErr(1, (string)body.Descendants("faultstring").FirstOrDefault() ?? httpclient.ErrDescription);
			}
			catch ( Exception e )
			{
				context.SetSoapErr(1, httpclient.StatusCode == 0 ? httpclient.ErrDescription : e.Message);
			}
			return respuesta;
		}

		private IGxContext context ;
	}

}
