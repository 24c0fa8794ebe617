/*
 * Writes a document given in base64 to a new file in the web temp folder (the config file's
 * WebTempFolder, under the web root) and gives the URL, relative to the web root, under which the
 * web host serves it; an empty input gives an empty URL.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prcobtenerarchivodebase64 : GXProcedure
	{
		public prcobtenerarchivodebase64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcobtenerarchivodebase64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_base64 ,
							 out string aP1_url )
		{
			this.AV8base64 = aP0_base64;
			initialize();
			executePrivate();
			aP1_url=this.AV9url;
		}

		void executePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8base64)) )
			{
				string folder = GxContext.Setting("WebTempFolder");
				string name = Guid.NewGuid().ToString("N") + ".pdf";
				string path = Path.Combine(context.GetPhysicalPath(), folder);
				Directory.CreateDirectory(path);
				File.WriteAllBytes(Path.Combine(path, name), Convert.FromBase64String(AV8base64));
				AV9url = folder.Trim('/') + "/" + name;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV9url = "";
			context.Gx_err = 0;
		}

		private string AV8base64 ;
		private string AV9url ;
	}

}
