/*
 * Handles browser events for the second and third rows of a three-row dynamic filter on a paged
 * grid web component. Each handler changes fields that the whole partial class shares (filter
 * selectors, operators, date range bounds, enabled flags) and pushes each new value to the client
 * with AssignAttri under sPrefix. It then runs an S-numbered subroutine and returns at once if
 * that subroutine set returnInSub. The handlers that change what the grid filters on then call
 * gxgrGrid_refresh with the complete filter state. Each handler ends by rewriting the current
 * value of the combo boxes it touched so that the browser shows the server's values.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs when the row 2 selector changes. It resets the row 2 operator before S142 runs, so
		/// that S142 never works with an operator chosen for a different selector.
		/// </summary>
		protected void E242I2( )
		{
			// Zero is the starting operator. The client is told at once, so its copy of the field
			// matches the server even if the handler returns early below.
			AV22DynamicFiltersOperator2 = 0;
			// LTrimStr with length 4 and no decimals turns 0 into "0" for the response.
			AssignAttri(sPrefix, false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			S142 ();
			// returnInSub is shared by all subroutines. When it is set, the combo box update below
			// is skipped and the browser keeps its previous operator selection.
			if (returnInSub) return;
			// The combo box value is the operator as text. Str(n, 4, 0) pads to four characters,
			// for example 0 becomes "   0", and Trim reduces that to "0" so it equals the option
			// value.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// Sends the rebuilt combo box, including its new current value, to the client as its
			// "Values" property.
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Handles an event on row 2 that only matters when the row filters on one of the two date
		/// ranges. The chosen range is cleared, the grid is refreshed, and the operator combos of
		/// all three rows are then resynced.
		/// </summary>
		protected void E252I2( )
		{
			// StrCmp returns 0 only on a match. When the selector is neither date range, no field
			// is cleared and the grid is not refreshed, but the combo boxes and structured values
			// below are still sent.
			if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIADESDE") == 0 )
			{
				// DateTime.MinValue serves here as the cleared value for both ends of the range.
				// The date is sent to the client in the 99/99/9999 mask.
				AV198NDPlanPagoVigenciaDesde2 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV198NDPlanPagoVigenciaDesde2", context.localUtil.Format(AV198NDPlanPagoVigenciaDesde2, "99/99/9999"));
				// Both bounds are cleared together, so no one-sided range survives into the
				// refresh.
				AV199NDPlanPagoVigenciaDesde_To2 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV199NDPlanPagoVigenciaDesde_To2", context.localUtil.Format(AV199NDPlanPagoVigenciaDesde_To2, "99/99/9999"));
				// S262 runs after the bounds are cleared and before the refresh. An early return
				// skips the refresh and the combo updates that follow.
				S262 ();
				if (returnInSub) return;
				// Rebuilds the grid from every filter field of the component, in the exact order
				// of gxgrGrid_refresh's parameters. The argument list must stay in step with that
				// signature, because a swapped pair of fields of the same type would still
				// compile.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIAHASTA") == 0 )
			{
				// Same pattern as the date-from branch, but for the date-to range on row 2,
				// followed by S272.
				AV200NDPlanPagoVigenciaHasta2 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV200NDPlanPagoVigenciaHasta2", context.localUtil.Format(AV200NDPlanPagoVigenciaHasta2, "99/99/9999"));
				AV201NDPlanPagoVigenciaHasta_To2 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV201NDPlanPagoVigenciaHasta_To2", context.localUtil.Format(AV201NDPlanPagoVigenciaHasta_To2, "99/99/9999"));
				S272 ();
				if (returnInSub) return;
				// Same full-state refresh, now using the cleared date-to bounds of row 2.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
			}
			// All three operator combos are written back, not only row 2's, since the subroutine
			// and the refresh may have changed any of them. For example, operator 1 as value 3
			// becomes "3".
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// AV44ColumnsSelector, AV56ManageFiltersData and AV11GridState are structured values.
			// Sending them after the refresh gives the client the state that the refresh left
			// behind.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Removes dynamic filter row 3. The removing flag is raised around the three subroutines
		/// so that they can tell a removal from an ordinary change, and it is lowered before the
		/// grid refresh.
		/// </summary>
		protected void E182I2( )
		{
			// Set before S212 runs and sent to the client. An early return from any of the three
			// subroutines below leaves it true and skips the refresh.
			AV28DynamicFiltersRemoving = true;
			AssignAttri(sPrefix, false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
			// Row 3 is disabled before the subroutines run, so they already see only rows 1 and 2
			// as active.
			AV24DynamicFiltersEnabled3 = false;
			AssignAttri(sPrefix, false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
			// S212, S222 and S232 run strictly in this order, and returnInSub is checked after
			// each one, so a set flag stops the chain at that point.
			S212 ();
			if (returnInSub) return;
			S222 ();
			if (returnInSub) return;
			S232 ();
			if (returnInSub) return;
			// Lowered again so that gxgrGrid_refresh, which takes the flag as an argument,
			// receives false.
			AV28DynamicFiltersRemoving = false;
			AssignAttri(sPrefix, false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
			// Refreshes with AV24DynamicFiltersEnabled3 now false, plus whatever row values the
			// subroutines left in place.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
			// The grid state is sent straight after the refresh, ahead of the combo updates.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
			// Selector values are text and are only right-trimmed, so trailing padding is dropped
			// and the value can match a combo option.
			cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
			AssignProp(sPrefix, false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
			// The combo boxes of all three rows, selectors and operators, are resynced because
			// removing row 3 may have shifted or reset any of them.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
			AssignProp(sPrefix, false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
			AssignProp(sPrefix, false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// The column selector and the saved-filters data are sent last. Unlike the other
			// handlers, this one does not send the grid state again here.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
		}

		/// <summary>
		/// Row 3 counterpart of the row 2 selector change: the operator is reset to 0, S152 runs,
		/// and only row 3's operator combo is updated.
		/// </summary>
		protected void E262I2( )
		{
			// Reset before S152 so that the subroutine starts from the base operator. An early
			// return leaves the combo box unchanged.
			AV26DynamicFiltersOperator3 = 0;
			AssignAttri(sPrefix, false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			S152 ();
			if (returnInSub) return;
			// The same Str and Trim conversion as above, for example 0 becomes "0", so the combo
			// box shows the reset operator.
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Row 3 version of the date-range clearing event. The fields are AV207 to AV210, and the
		/// subroutines are S282 and S292.
		/// </summary>
		protected void E272I2( )
		{
			// Only the two date-range selectors trigger clearing and a refresh. Any other selector
			// falls through to the combo and structured value sync.
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIADESDE") == 0 )
			{
				// Clears the date-from range of row 3, both ends, to DateTime.MinValue, and sends
				// each end to the client formatted with the 99/99/9999 mask.
				AV207NDPlanPagoVigenciaDesde3 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV207NDPlanPagoVigenciaDesde3", context.localUtil.Format(AV207NDPlanPagoVigenciaDesde3, "99/99/9999"));
				AV208NDPlanPagoVigenciaDesde_To3 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV208NDPlanPagoVigenciaDesde_To3", context.localUtil.Format(AV208NDPlanPagoVigenciaDesde_To3, "99/99/9999"));
				// S282 runs between the clearing and the refresh. If it sets returnInSub, the grid
				// keeps its previous rows.
				S282 ();
				if (returnInSub) return;
				// The full-state refresh. Its arguments are the same as in every other handler, so
				// any new filter field must be added to every call site in the same position.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIAHASTA") == 0 )
			{
				// Clears the date-to range of row 3, both ends, before S292 and the refresh.
				AV209NDPlanPagoVigenciaHasta3 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV209NDPlanPagoVigenciaHasta3", context.localUtil.Format(AV209NDPlanPagoVigenciaHasta3, "99/99/9999"));
				AV210NDPlanPagoVigenciaHasta_To3 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV210NDPlanPagoVigenciaHasta_To3", context.localUtil.Format(AV210NDPlanPagoVigenciaHasta_To3, "99/99/9999"));
				// If S292 sets returnInSub, the handler returns here, before the refresh and
				// before any combo box or structured value is sent.
				S292 ();
				if (returnInSub) return;
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
			}
			// The three operator combos are rewritten whichever branch ran, including when neither
			// selector matched.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Sends the column selector, the saved-filters data and the grid state, in the same
			// order as the row 2 handler.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
		}

	}
}
