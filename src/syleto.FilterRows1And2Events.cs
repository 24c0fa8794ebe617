/*
 * Handles user events for a web component's grid, which has up to three rows of dynamic filters,
 * each with a selector combo, an operator combo and value fields. Each handler changes class
 * fields such as filter values, row-enabled flags or the removing and ignore-first flags, and may
 * call subroutines; when one of them sets returnInSub, the handler stops at once. Most handlers
 * then reload the grid through gxgrGrid_refresh, passing the whole filter state as arguments. They
 * then echo changed values to the client with AssignAttri, AssignProp and
 * ajax_rsp_assign_sdt_attri, all keyed by sPrefix.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Security;
using GxWebSimulation;
using GeneXus.Webservice;
using System.ServiceModel;
using GeneXus.Data.NTier;
using GxClasses.Web;
using GeneXus.Http.Server;
using System.Web.SessionState;
   
	using GeneXus.WebControls;
   
	using GeneXus.WebServices;
   
	using GeneXus.XML;
   
	using GeneXus.Encryption;
   
	using GeneXus.Services;
   
	using GeneXus.Http.Client;
   using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Raises both the removing and ignore-first flags, runs S212, S222 and S232 in that order,
      /// then lowers both flags. After that it reloads the grid and re-sends the selector and
      /// operator combos of all three rows, plus the grid state, columns selector and
      /// manage-filters data. If any subroutine sets returnInSub, the method exits before the flags
      /// are lowered, so both stay true and no refresh or resend happens.
      /// </summary>
      protected void E162I2( )
      {
         /* Clean dynamic filters. */
         AV28DynamicFiltersRemoving = true;
         // Each flag change is followed by AssignAttri under the field's name, so the client copy
         // keyed by sPrefix matches the server field after this request.
         AssignAttri(sPrefix, false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
         AV29DynamicFiltersIgnoreFirst = true;
         AssignAttri(sPrefix, false, "AV29DynamicFiltersIgnoreFirst", AV29DynamicFiltersIgnoreFirst);
         // The three subroutines run while both flags are true, so any of them that reads AV28 or
         // AV29 sees them raised; calling them after the flags are lowered would change that.
         S212 ();
         // returnInSub is checked after every subroutine call; a true value ends this handler at
         // that point and skips all later steps.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S222 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S232 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Both flags are lowered before gxgrGrid_refresh, because the refresh takes AV29 and AV28
         // as arguments and so reads their values at the moment of the call.
         AV28DynamicFiltersRemoving = false;
         AssignAttri(sPrefix, false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
         AV29DynamicFiltersIgnoreFirst = false;
         AssignAttri(sPrefix, false, "AV29DynamicFiltersIgnoreFirst", AV29DynamicFiltersIgnoreFirst);
         // The refresh receives every filter input: selector, operator and value fields for rows 1
         // to 3, the enabled flags of rows 2 and 3, the TF column filters, ordering, grid state,
         // both flags, Gx_date, the selected id and sPrefix. A new filter variable must be added
         // to every one of these calls.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
         // The grid state is sent after the refresh, so the client receives AV11GridState as it
         // stands once the reload has run.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
         /* Send data. */
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
         // Selector values are RTrim'd to drop trailing blanks before they become CurrentValue.
         // AssignProp then sends the combo's "Values" property as JavaScript source.
         AssignProp(sPrefix, false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         // Operators are numbers, so they are formatted with Str at width 4 with no decimals and
         // then trimmed; for example, operator 2 is sent as "2" with no padding.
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
         // The columns selector and manage-filters data are sent whole through
         // ajax_rsp_assign_sdt_attri, rather than through AssignAttri as the simple fields are.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
      }

      /// <summary>
      /// Sets the row 1 operator back to 0 on each selector change, so an operator picked for the
      /// previous field is not carried over. It then runs S132 and re-sends only the row 1 operator
      /// combo. No grid refresh is made here.
      /// </summary>
      protected void E212I2( )
      {
         /* Dynamicfiltersselector1_Controlvaluechanged Routine */
         AV18DynamicFiltersOperator1 = 0;
         // LTrimStr formats the operator at width 4 with no decimals and trims leading blanks, so
         // 0 is sent as "0".
         AssignAttri(sPrefix, false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // S132 runs after the operator has been cleared, so it sees 0. If it sets returnInSub,
         // the operator combo is not re-sent.
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Send data. */
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Acts only when the row 1 selector holds one of the two exact strings tested. In that case
      /// it clears both bounds of that date range, calls the matching subroutine and reloads the
      /// grid. For any other selector value, nothing is cleared and no refresh is made, yet the
      /// operator combos of all three rows and the three structured values are still sent.
      /// </summary>
      protected void E222I2( )
      {
         // StrCmp returning 0 means the strings are equal. Rows 2 and 3 are never examined in this
         // method.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIADESDE") == 0 )
         {
            // DateTime.MinValue is assigned to both the lower and upper bound. Each bound is sent
            // to the client formatted with the "99/99/9999" picture.
            AV189NDPlanPagoVigenciaDesde1 = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV189NDPlanPagoVigenciaDesde1", context.localUtil.Format(AV189NDPlanPagoVigenciaDesde1, "99/99/9999"));
            AV190NDPlanPagoVigenciaDesde_To1 = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV190NDPlanPagoVigenciaDesde_To1", context.localUtil.Format(AV190NDPlanPagoVigenciaDesde_To1, "99/99/9999"));
            // S242 runs after both bounds are cleared, so it sees them empty. An early return here
            // skips the refresh and every later send.
            S242 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The refresh sits inside the branch, so the grid reloads only when a date range has
            // been cleared.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIAHASTA") == 0 )
         {
            // This branch mirrors the one above for the other date range of row 1, and calls S252
            // instead of S242.
            AV191NDPlanPagoVigenciaHasta1 = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV191NDPlanPagoVigenciaHasta1", context.localUtil.Format(AV191NDPlanPagoVigenciaHasta1, "99/99/9999"));
            AV192NDPlanPagoVigenciaHasta_To1 = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV192NDPlanPagoVigenciaHasta_To1", context.localUtil.Format(AV192NDPlanPagoVigenciaHasta_To1, "99/99/9999"));
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
         }
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The three operator combos are sent whichever branch ran, including when neither
         // matched; the selector combos are not sent by this method.
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Grid state is sent last here, after the columns selector and manage-filters data.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Turns on the third filter row, hides the add icon of row 2 and shows its remove icon, then
      /// reloads the grid. No subroutine is called, so this handler has no early-exit path.
      /// Afterwards it re-sends the three operator combos but not the selectors, and then the three
      /// structured values.
      /// </summary>
      protected void E232I2( )
      {
         /* Turn visibility ON. */
         AV24DynamicFiltersEnabled3 = true;
         // The row 3 enabled flag is set before the refresh, which receives AV24 as an argument.
         AssignAttri(sPrefix, false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         /* Turn visibility OFF. */
         imgAdddynamicfilters2_Visible = 0;
         // Visibility is an integer property, 0 to hide and 1 to show. LTrimStr at width 5 sends
         // it as "0" or "1".
         AssignProp(sPrefix, false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         /* Turn visibility ON. */
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp(sPrefix, false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // The refresh runs after all three state changes above, so it reads row 3 as enabled.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Removes the second filter row. It raises the removing flag and sets row 2 as disabled
      /// before S212, S222 and S232 run, so they see row 2 already off. Unlike the handler at the
      /// top, it leaves AV29 untouched, so the ignore-first flag keeps whatever value it already
      /// had.
      /// </summary>
      protected void E172I2( )
      {
         /* Removedynamicfilters2_Click Routine */
         /* Clean dynamic filters inputs. */
         AV28DynamicFiltersRemoving = true;
         // AV28 is raised first so that it is already true when the subroutines below run.
         AssignAttri(sPrefix, false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
         /* Turn visibility OFF. */
         AV20DynamicFiltersEnabled2 = false;
         // Row 2 is disabled before the subroutines rather than after, which matters if any of
         // them reads AV20.
         AssignAttri(sPrefix, false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // On returnInSub the handler stops here; AV28 stays true and row 2 stays disabled, with
         // no refresh and no combo resend.
         S212 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S222 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S232 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // AV28 is lowered before gxgrGrid_refresh, because the refresh takes it as an argument.
         AV28DynamicFiltersRemoving = false;
         AssignAttri(sPrefix, false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
         // The refresh passes AV20 as false, so the grid is reloaded with row 2 switched off.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
         // Grid state is sent straight after the refresh, before the combos, as in the clear
         // handler at the top.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
         /* Send data. */
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
         // Selector and operator combos are re-sent for rows 2, 3 and then 1, each selector
         // RTrim'd and each operator formatted at width 4 and trimmed.
         AssignProp(sPrefix, false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         /* Send data. */
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
         AssignProp(sPrefix, false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         /* Send data. */
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         AssignProp(sPrefix, false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         /* Operator: Send data. */
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // The columns selector and manage-filters data are sent last, as whole structured values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
      }
   }
}
