/*
 * Fetches a payment-plan report for one plan ID from a web service and hands the report back as a
 * base64 string. The endpoint settings come from prcobtenerinfows under the key "ws_rpt_ppnd", and
 * the credentials in those settings are exchanged for an access token through prcaccesstoken. Both
 * the plan ID and the token go in a JSON body, which is POSTed to the configured path. The JSON
 * reply is parsed, and its Informebase64 field becomes the result. Each run also writes the token
 * status, the result, the raw reply and the client error description to logtxt under the program
 * name.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class prcrptplanpagond : GXProcedure
	{
		public prcrptplanpagond( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcrptplanpagond( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously: stores the plan ID, resets the result to empty, creates the working
		/// objects, runs the request, then copies the result out, so an early failure leaves an
		/// empty string.
		/// </summary>
		public void execute( long aP0_PlanPagoId ,
							 out string aP1_rptbase64 )
		{
			this.AV18PlanPagoId = aP0_PlanPagoId;
			this.AV16rptbase64 = "" ;
			initialize();
			executePrivate();
			aP1_rptbase64=this.AV16rptbase64;
		}

		/// <summary>
		/// Same call as execute, but the result is the return value; the field aP1_rptbase64 only
		/// receives the out argument.
		/// </summary>
		public string executeUdp( long aP0_PlanPagoId )
		{
			execute(aP0_PlanPagoId, out aP1_rptbase64);
			return AV16rptbase64 ;
		}

		/// <summary>
		/// Runs the request on a thread-pool thread in a fresh instance, which gets its own context
		/// configured from this one.
		/// </summary>
		public void executeSubmit( long aP0_PlanPagoId ,
								   out string aP1_rptbase64 )
		{
			prcrptplanpagond objprcrptplanpagond;
			objprcrptplanpagond = new prcrptplanpagond();
			objprcrptplanpagond.AV18PlanPagoId = aP0_PlanPagoId;
			objprcrptplanpagond.AV16rptbase64 = "" ;
			objprcrptplanpagond.context.SetSubmitInitialConfig(context);
			objprcrptplanpagond.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objprcrptplanpagond);
			aP1_rptbase64=this.AV16rptbase64;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcrptplanpagond)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Out results pass through the GXt_ temporaries and are then copied into the working
			// variables; the token call below follows the same pattern.
			GXt_SdtSDTInfoWS1 = AV13SDTInfoWS;
			new prcobtenerinfows(context ).execute(  "ws_rpt_ppnd", out  GXt_SdtSDTInfoWS1) ;
			AV13SDTInfoWS = GXt_SdtSDTInfoWS1;
			// The client takes host, port, base URL and the secure flag from the fetched settings
			// before any request is built.
			AV8httpclient.Host = AV13SDTInfoWS.gxTpr_Host;
			AV8httpclient.Port = AV13SDTInfoWS.gxTpr_Port;
			AV8httpclient.BaseURL = AV13SDTInfoWS.gxTpr_Baseurl;
			AV8httpclient.Secure = AV13SDTInfoWS.gxTpr_Secure;
			GXt_SdtAccessTokenSDT2 = AV9AccessTokenSDT;
			new prcaccesstoken(context ).execute(  AV13SDTInfoWS.gxTpr_Username, AV13SDTInfoWS.gxTpr_Password, out  GXt_SdtAccessTokenSDT2) ;
			AV9AccessTokenSDT = GXt_SdtAccessTokenSDT2;
			// Only whether the token is empty is logged, never its text.
			new logtxt(context ).execute(  AV21Pgmname, "access_token: "+(String.IsNullOrEmpty(AV9AccessTokenSDT.gxTpr_Access_token) ? "(empty)" : "(received)")) ;
			// LTrimStr writes the ID with no decimals and no leading blanks, so plan 1234 with
			// token abc gives {"PlanPagoId": 1234, "token" : "abc"}.
			AV11body = StringUtil.Format( "{\"PlanPagoId\": %1, \"token\" : \"%2\"}", StringUtil.LTrimStr( (decimal)(AV18PlanPagoId), 10, 0), AV9AccessTokenSDT.gxTpr_Access_token, "", "", "", "", "", "", "");
			AV8httpclient.AddHeader("Content-Type", "application/json");
			AV8httpclient.AddString(AV11body);
			// The request path is the Ws field of the settings, resolved against the base URL set
			// above.
			AV8httpclient.Execute("POST",AV13SDTInfoWS.gxTpr_Ws);
			// The reply text is parsed as JSON into the report structure; its Informebase64 field
			// becomes the result.
			AV17SDTRptComisiones.FromJSonString(AV8httpclient.ToString(), null);
			AV16rptbase64 = AV17SDTRptComisiones.gxTpr_Informebase64;
			new logtxt(context ).execute(  AV21Pgmname, AV16rptbase64) ;
			new logtxt(context ).execute(  AV21Pgmname, AV8httpclient.ToString()) ;
			new logtxt(context ).execute(  AV21Pgmname, AV8httpclient.ErrDescription) ;
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance built its own context in the
		/// parameterless constructor; a shared context is left open for its caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each execution starts from fresh objects, and the program name used as the log tag is
		/// set here.
		/// </summary>
		public override void initialize( )
		{
			AV13SDTInfoWS = new SdtSDTInfoWS(context);
			GXt_SdtSDTInfoWS1 = new SdtSDTInfoWS(context);
			AV8httpclient = new GxHttpClient( context);
			AV9AccessTokenSDT = new SdtAccessTokenSDT(context);
			GXt_SdtAccessTokenSDT2 = new SdtAccessTokenSDT(context);
			AV21Pgmname = "";
			AV11body = "";
			AV17SDTRptComisiones = new SdtSDTRptComisiones(context);
			/* GeneXus formulas. */
			AV21Pgmname = "prcRptPlanPagoND";
			context.Gx_err = 0;
		}

		private long AV18PlanPagoId ;
		private string AV21Pgmname ;
		private string AV16rptbase64 ;
		private string AV11body ;
		private string aP1_rptbase64 ;
		private GxHttpClient AV8httpclient ;
		private SdtAccessTokenSDT AV9AccessTokenSDT ;
		private SdtAccessTokenSDT GXt_SdtAccessTokenSDT2 ;
		private SdtSDTInfoWS AV13SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
		private SdtSDTRptComisiones AV17SDTRptComisiones ;
	}

}
