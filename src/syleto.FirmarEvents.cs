/*
 * Sending a plan to signature: the row's Firmar button asks for confirmation (the confirm panel),
 * and a "Yes" opens the signing page for that plan (S322). Only a user whom S112 finds authorized
 * may use it.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void E342I2( )
		{
			/* Btnfirmar_Click Routine */
			S112 ();
			if (returnInSub) return;
			if ( AV242IsAuthorized_btnFirmar )
			{
				AV241Select_NDPlanPagoId = A64NDPlanPagoId;
				this.executeUsercontrolMethod(sPrefix, false, sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMARContainer", "Confirm", "", new Object[] {});
			}
		}

		protected void E352I2( )
		{
			/* Dvelop_confirmpanel_btnfirmar_Close Routine */
			if ( StringUtil.StrCmp(Dvelop_confirmpanel_btnfirmar_Result, "Yes") == 0 )
			{
				/* Execute user subroutine: 'DO BTNFIRMAR' */
				S322 ();
				if (returnInSub) return;
			}
		}

	}

}
