/*
 * Handles the grid refresh event for a web component that lists payment-plan and policy rows
 * filtered by up to three dynamic filter rows and a set of per-column filters. E292I2 runs at most
 * once while gx_refresh_fired stays set. It reads broker and state values from the web session and
 * loads the shared context, then runs the subroutines S112, S122, S192 and S202 at fixed points,
 * stopping as soon as any of them sets returnInSub. Along the way it rebuilds the operator combos,
 * applies column visibility from a columns selector, and snapshots every filter value into the
 * AV257–AV313 variables. It finishes by pushing the combo contents and three structured values
 * into the AJAX response.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh event body; the order of its steps matters, because each subroutine call can end
      /// the event early and skip every later step, including the final AJAX assignments.
      /// </summary>
      protected void E292I2( )
      {
         // Once gx_refresh_fired is true, any later call returns immediately without touching
         // session, combos or grid; nothing in this method clears the flag.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // The session string is parsed with NumberUtil.Val using "." as the decimal separator and
         // then cast to long, so a stored "1234" becomes 1234.
         AV217CorredorId = (long)(NumberUtil.Val( AV119WebSession.Get("CorredorId"), "."));
         // Echoes the parsed id to the client as a left-trimmed string of at most 10 digits with 0
         // decimals, keeping the client copy in step with the server value.
         AssignAttri(sPrefix, false, "AV217CorredorId", StringUtil.LTrimStr( (decimal)(AV217CorredorId), 10, 0));
         // The "Estado" session entry is read as JSON into AV244cEstados; this uses a different
         // session variable (AV119WebSession) from the columns-selector lookup further down
         // (AV51Session).
         AV244cEstados.FromJSonString(AV119WebSession.Get("Estado"), null);
         // The context is returned through the out parameter into AV6WWPContext, so it is loaded
         // before S112 and every later step runs.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         // Every subroutine call in this method is followed by a returnInSub check; if the
         // subroutine sets it, the event stops at once and none of the remaining UI or AJAX
         // updates happen.
         S112 ();
         if (returnInSub) return;
         // Two-step state machine: a value of 1 only advances to 2, a value of 2 resets to 0 and
         // runs S122, and any other value is left alone, so S122 runs on the second refresh after
         // the step is set to 1 (1 → 2 on this call, 2 → 0 plus S122 on the next).
         if ( AV52ManageFiltersExecutionStep == 1 )
         {
            AV52ManageFiltersExecutionStep = 2;
            // The new step is sent back to the client as a single digit, so the next request
            // carries 2 and reaches the branch below.
            AssignAttri(sPrefix, false, "AV52ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV52ManageFiltersExecutionStep), 1, 0));
         }
         else if ( AV52ManageFiltersExecutionStep == 2 )
         {
            AV52ManageFiltersExecutionStep = 0;
            AssignAttri(sPrefix, false, "AV52ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV52ManageFiltersExecutionStep), 1, 0));
            S122 ();
            if (returnInSub) return;
         }
         // The combo is emptied before it is refilled so options do not pile up across refreshes;
         // if the selector matches none of the six names below, the combo is left with no items.
         cmbavDynamicfiltersoperator1.removeAllItems();
         // Text selectors offer two operator codes, the endorsement-number selector offers three
         // comparison codes, and the two date selectors offer four; the meaning of a numeric
         // operator value therefore depends on which selector is active.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPOLIZANUMERO") == 0 )
         {
            cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPOLIZAENDOSONUMEROS") == 0 )
         {
            cmbavDynamicfiltersoperator1.addItem("0", "=", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "<", 0);
            cmbavDynamicfiltersoperator1.addItem("2", ">", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
         {
            // For this selector code 0 is "Contiene" and code 1 is "Comienza con", the reverse of
            // the other two text selectors, so a stored operator 0 means a different match here
            // than for NDPOLIZANUMERO.
            cmbavDynamicfiltersoperator1.addItem("0", "Contiene", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Comienza con", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
         {
            cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIADESDE") == 0 )
         {
            // Date selectors use codes 0 to 3: 0 selects a period (the from/to pair copied later),
            // and 1–3 select past, today or future.
            cmbavDynamicfiltersoperator1.addItem("0", "Período", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Pasado", 0);
            cmbavDynamicfiltersoperator1.addItem("2", "Hoy", 0);
            cmbavDynamicfiltersoperator1.addItem("3", "En el futuro", 0);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIAHASTA") == 0 )
         {
            cmbavDynamicfiltersoperator1.addItem("0", "Período", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Pasado", 0);
            cmbavDynamicfiltersoperator1.addItem("2", "Hoy", 0);
            cmbavDynamicfiltersoperator1.addItem("3", "En el futuro", 0);
         }
         // Row 2 is rebuilt only when it is enabled; if it is disabled, its combo is neither
         // cleared nor refilled here and keeps whatever items it already had.
         if ( AV20DynamicFiltersEnabled2 )
         {
            cmbavDynamicfiltersoperator2.removeAllItems();
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPOLIZANUMERO") == 0 )
            {
               cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPOLIZAENDOSONUMEROS") == 0 )
            {
               cmbavDynamicfiltersoperator2.addItem("0", "=", 0);
               cmbavDynamicfiltersoperator2.addItem("1", "<", 0);
               cmbavDynamicfiltersoperator2.addItem("2", ">", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
            {
               cmbavDynamicfiltersoperator2.addItem("0", "Contiene", 0);
               cmbavDynamicfiltersoperator2.addItem("1", "Comienza con", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
            {
               cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
               cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIADESDE") == 0 )
            {
               cmbavDynamicfiltersoperator2.addItem("0", "Período", 0);
               cmbavDynamicfiltersoperator2.addItem("1", "Pasado", 0);
               cmbavDynamicfiltersoperator2.addItem("2", "Hoy", 0);
               cmbavDynamicfiltersoperator2.addItem("3", "En el futuro", 0);
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIAHASTA") == 0 )
            {
               cmbavDynamicfiltersoperator2.addItem("0", "Período", 0);
               cmbavDynamicfiltersoperator2.addItem("1", "Pasado", 0);
               cmbavDynamicfiltersoperator2.addItem("2", "Hoy", 0);
               cmbavDynamicfiltersoperator2.addItem("3", "En el futuro", 0);
            }
            // The row 3 check sits inside the row 2 block, so row 3's combo is rebuilt only when
            // rows 2 and 3 are both enabled.
            if ( AV24DynamicFiltersEnabled3 )
            {
               cmbavDynamicfiltersoperator3.removeAllItems();
               if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPOLIZANUMERO") == 0 )
               {
                  cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPOLIZAENDOSONUMEROS") == 0 )
               {
                  cmbavDynamicfiltersoperator3.addItem("0", "=", 0);
                  cmbavDynamicfiltersoperator3.addItem("1", "<", 0);
                  cmbavDynamicfiltersoperator3.addItem("2", ">", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
               {
                  cmbavDynamicfiltersoperator3.addItem("0", "Contiene", 0);
                  cmbavDynamicfiltersoperator3.addItem("1", "Comienza con", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
               {
                  cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
                  cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIADESDE") == 0 )
               {
                  cmbavDynamicfiltersoperator3.addItem("0", "Período", 0);
                  cmbavDynamicfiltersoperator3.addItem("1", "Pasado", 0);
                  cmbavDynamicfiltersoperator3.addItem("2", "Hoy", 0);
                  cmbavDynamicfiltersoperator3.addItem("3", "En el futuro", 0);
               }
               else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIAHASTA") == 0 )
               {
                  cmbavDynamicfiltersoperator3.addItem("0", "Período", 0);
                  cmbavDynamicfiltersoperator3.addItem("1", "Pasado", 0);
                  cmbavDynamicfiltersoperator3.addItem("2", "Hoy", 0);
                  cmbavDynamicfiltersoperator3.addItem("3", "En el futuro", 0);
               }
            }
         }
         // S192 runs after all three operator combos are populated and before the columns selector
         // is loaded.
         S192 ();
         if (returnInSub) return;
         // A non-empty "syletoColumnsSelector" session entry is deserialized as XML; only when it
         // is empty does S202 run instead.
         if ( StringUtil.StrCmp(AV51Session.Get("syletoColumnsSelector"), "") != 0 )
         {
            AV32ColumnsSelectorXML = AV51Session.Get("syletoColumnsSelector");
            // The stored XML is read into AV44ColumnsSelector with "WWPColumnsSelector" as the
            // element name and "PortalCorredores" as the namespace argument.
            AV44ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            S202 ();
            if (returnInSub) return;
         }
         // Columns are read by fixed 1-based position, items 1 through 13, each mapped to one grid
         // control; the visibility flag becomes 1 or 0, so reordering the selector's columns
         // changes which control each flag lands on.
         edtNDPlanPagoFolio_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(1)).gxTpr_Isvisible ? 1 : 0);
         // Each AssignProp passes the negation of bGXsfl_199_Refreshing as its last argument, so
         // that argument is false while the grid's refreshing flag is set.
         AssignProp(sPrefix, false, edtNDPlanPagoFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPlanPagoFolio_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPolizaNumero_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(2)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPolizaNumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPolizaNumero_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPolizaEndosoNumeros_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(3)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPolizaEndosoNumeros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPolizaEndosoNumeros_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPlanPagoFechaEmision_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(4)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPlanPagoFechaEmision_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPlanPagoFechaEmision_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPlanPagoMontoFinal_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(5)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPlanPagoMontoFinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPlanPagoMontoFinal_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPlanPagoVigenciaDesde_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(6)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPlanPagoVigenciaDesde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPlanPagoVigenciaDesde_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPlanPagoVigenciaHasta_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(7)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPlanPagoVigenciaHasta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPlanPagoVigenciaHasta_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDContratanteCodIdentificador_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(8)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDContratanteCodIdentificador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDContratanteCodIdentificador_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDContratanteNombreCompleto_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(9)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDContratanteNombreCompleto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDContratanteNombreCompleto_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPlanPagoMontoCLP_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(10)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPlanPagoMontoCLP_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPlanPagoMontoCLP_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPolizaParticipacion_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(11)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPolizaParticipacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPolizaParticipacion_Visible), 5, 0), !bGXsfl_199_Refreshing);
         edtNDPolizaParticipacionDes_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(12)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, edtNDPolizaParticipacionDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtNDPolizaParticipacionDes_Visible), 5, 0), !bGXsfl_199_Refreshing);
         // The checkbox column sets its Visible property directly instead of going through a
         // separate _Visible field like the edit columns above.
         chkNDPolizaReaseguroFacultativo.Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV44ColumnsSelector.gxTpr_Columns.Item(13)).gxTpr_Isvisible ? 1 : 0);
         AssignProp(sPrefix, false, chkNDPolizaReaseguroFacultativo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkNDPolizaReaseguroFacultativo.Visible), 5, 0), !bGXsfl_199_Refreshing);
         // Current page and page count are read from the grid functions after the visibility
         // settings and sent to the client as strings of up to 10 digits.
         AV110GridCurrentPage = subGrid_fnc_Currentpage();
         AssignAttri(sPrefix, false, "AV110GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV110GridCurrentPage), 10, 0));
         AV111GridPageCount = subGrid_fnc_Pagecount();
         AssignAttri(sPrefix, false, "AV111GridPageCount", StringUtil.LTrimStr( (decimal)(AV111GridPageCount), 10, 0));
         // All 13 column headers get the same "WWColumn hidden-xs" class on every refresh,
         // whatever the visibility result computed above.
         edtNDPlanPagoFolio_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPlanPagoFolio_Internalname, "Columnheaderclass", edtNDPlanPagoFolio_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPolizaNumero_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPolizaNumero_Internalname, "Columnheaderclass", edtNDPolizaNumero_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPolizaEndosoNumeros_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPolizaEndosoNumeros_Internalname, "Columnheaderclass", edtNDPolizaEndosoNumeros_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPlanPagoFechaEmision_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPlanPagoFechaEmision_Internalname, "Columnheaderclass", edtNDPlanPagoFechaEmision_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPlanPagoMontoFinal_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPlanPagoMontoFinal_Internalname, "Columnheaderclass", edtNDPlanPagoMontoFinal_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPlanPagoVigenciaDesde_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPlanPagoVigenciaDesde_Internalname, "Columnheaderclass", edtNDPlanPagoVigenciaDesde_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPlanPagoVigenciaHasta_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPlanPagoVigenciaHasta_Internalname, "Columnheaderclass", edtNDPlanPagoVigenciaHasta_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDContratanteCodIdentificador_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDContratanteCodIdentificador_Internalname, "Columnheaderclass", edtNDContratanteCodIdentificador_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDContratanteNombreCompleto_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDContratanteNombreCompleto_Internalname, "Columnheaderclass", edtNDContratanteNombreCompleto_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPlanPagoMontoCLP_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPlanPagoMontoCLP_Internalname, "Columnheaderclass", edtNDPlanPagoMontoCLP_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPolizaParticipacion_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPolizaParticipacion_Internalname, "Columnheaderclass", edtNDPolizaParticipacion_Columnheaderclass, !bGXsfl_199_Refreshing);
         edtNDPolizaParticipacionDes_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, edtNDPolizaParticipacionDes_Internalname, "Columnheaderclass", edtNDPolizaParticipacionDes_Columnheaderclass, !bGXsfl_199_Refreshing);
         chkNDPolizaReaseguroFacultativo_Columnheaderclass = "WWColumn hidden-xs";
         AssignProp(sPrefix, false, chkNDPolizaReaseguroFacultativo_Internalname, "Columnheaderclass", chkNDPolizaReaseguroFacultativo_Columnheaderclass, !bGXsfl_199_Refreshing);
         // The button column header is titled "Firmar" with title format 2; only the title, not
         // the format value, is pushed to the client here.
         edtavBtnfirmar_Titleformat = 2;
         edtavBtnfirmar_Title = "Firmar";
         AssignProp(sPrefix, false, edtavBtnfirmar_Internalname, "Title", edtavBtnfirmar_Title, !bGXsfl_199_Refreshing);
         // From here through AV313 the current filter values are copied into 57 snapshot variables
         // numbered 1 to 57 in their names; the copy runs after the subroutines, so it reflects
         // any filter changes they made.
         AV257Syletods_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV258Syletods_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV259Syletods_3_ndpolizanumero1 = AV121NDPolizaNumero1;
         AV260Syletods_4_ndpolizaendosonumeros1 = AV122NDPolizaEndosoNumeros1;
         AV261Syletods_5_ndcontratantecodidentificador1 = AV193NDContratanteCodIdentificador1;
         AV262Syletods_6_ndcontratantenombrecompleto1 = AV223NDContratanteNombreCompleto1;
         AV263Syletods_7_ndplanpagovigenciadesde1 = AV189NDPlanPagoVigenciaDesde1;
         AV264Syletods_8_ndplanpagovigenciadesde_to1 = AV190NDPlanPagoVigenciaDesde_To1;
         AV265Syletods_9_ndplanpagovigenciahasta1 = AV191NDPlanPagoVigenciaHasta1;
         AV266Syletods_10_ndplanpagovigenciahasta_to1 = AV192NDPlanPagoVigenciaHasta_To1;
         // Enabled flags are copied alongside the values, and rows 2 and 3 are copied even when
         // disabled, so whatever reads the snapshot must check these flags rather than trust the
         // row values.
         AV267Syletods_11_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV268Syletods_12_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV269Syletods_13_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV270Syletods_14_ndpolizanumero2 = AV124NDPolizaNumero2;
         AV271Syletods_15_ndpolizaendosonumeros2 = AV125NDPolizaEndosoNumeros2;
         AV272Syletods_16_ndcontratantecodidentificador2 = AV202NDContratanteCodIdentificador2;
         AV273Syletods_17_ndcontratantenombrecompleto2 = AV224NDContratanteNombreCompleto2;
         AV274Syletods_18_ndplanpagovigenciadesde2 = AV198NDPlanPagoVigenciaDesde2;
         AV275Syletods_19_ndplanpagovigenciadesde_to2 = AV199NDPlanPagoVigenciaDesde_To2;
         AV276Syletods_20_ndplanpagovigenciahasta2 = AV200NDPlanPagoVigenciaHasta2;
         AV277Syletods_21_ndplanpagovigenciahasta_to2 = AV201NDPlanPagoVigenciaHasta_To2;
         AV278Syletods_22_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV279Syletods_23_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV280Syletods_24_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV281Syletods_25_ndpolizanumero3 = AV127NDPolizaNumero3;
         AV282Syletods_26_ndpolizaendosonumeros3 = AV128NDPolizaEndosoNumeros3;
         AV283Syletods_27_ndcontratantecodidentificador3 = AV211NDContratanteCodIdentificador3;
         AV284Syletods_28_ndcontratantenombrecompleto3 = AV225NDContratanteNombreCompleto3;
         AV285Syletods_29_ndplanpagovigenciadesde3 = AV207NDPlanPagoVigenciaDesde3;
         AV286Syletods_30_ndplanpagovigenciadesde_to3 = AV208NDPlanPagoVigenciaDesde_To3;
         AV287Syletods_31_ndplanpagovigenciahasta3 = AV209NDPlanPagoVigenciaHasta3;
         AV288Syletods_32_ndplanpagovigenciahasta_to3 = AV210NDPlanPagoVigenciaHasta_To3;
         // Column filters come as a free value plus a _Sel selection for text columns, or as a
         // from/_to pair for numbers, dates and amounts; for example endorsement numbers use AV79
         // as the lower bound and AV218 as the upper bound.
         AV289Syletods_33_tfndplanpagofolio = AV130TFNDPlanPagoFolio;
         AV290Syletods_34_tfndplanpagofolio_sel = AV131TFNDPlanPagoFolio_Sel;
         AV291Syletods_35_tfndpolizanumero = AV75TFNDPolizaNumero;
         AV292Syletods_36_tfndpolizanumero_sel = AV76TFNDPolizaNumero_Sel;
         AV293Syletods_37_tfndpolizaendosonumeros = AV79TFNDPolizaEndosoNumeros;
         AV294Syletods_38_tfndpolizaendosonumeros_to = AV218TFNDPolizaEndosoNumeros_To;
         AV295Syletods_39_tfndplanpagofechaemision = AV228TFNDPlanPagoFechaEmision;
         AV296Syletods_40_tfndplanpagofechaemision_to = AV229TFNDPlanPagoFechaEmision_To;
         AV297Syletods_41_tfndplanpagomontofinal = AV162TFNDPlanPagoMontoFinal;
         AV298Syletods_42_tfndplanpagomontofinal_to = AV163TFNDPlanPagoMontoFinal_To;
         AV299Syletods_43_tfndplanpagovigenciadesde = AV170TFNDPlanPagoVigenciaDesde;
         AV300Syletods_44_tfndplanpagovigenciadesde_to = AV171TFNDPlanPagoVigenciaDesde_To;
         AV301Syletods_45_tfndplanpagovigenciahasta = AV176TFNDPlanPagoVigenciaHasta;
         AV302Syletods_46_tfndplanpagovigenciahasta_to = AV177TFNDPlanPagoVigenciaHasta_To;
         AV303Syletods_47_tfndcontratantecodidentificador = AV182TFNDContratanteCodIdentificador;
         AV304Syletods_48_tfndcontratantecodidentificador_sel = AV183TFNDContratanteCodIdentificador_Sel;
         AV305Syletods_49_tfndcontratantenombrecompleto = AV87TFNDContratanteNombreCompleto;
         AV306Syletods_50_tfndcontratantenombrecompleto_sel = AV88TFNDContratanteNombreCompleto_Sel;
         AV307Syletods_51_tfndplanpagomontoclp = AV220TFNDPlanPagoMontoCLP;
         AV308Syletods_52_tfndplanpagomontoclp_to = AV221TFNDPlanPagoMontoCLP_To;
         AV309Syletods_53_tfndpolizaparticipacion = AV246TFNDPolizaParticipacion;
         AV310Syletods_54_tfndpolizaparticipacion_sel = AV247TFNDPolizaParticipacion_Sel;
         AV311Syletods_55_tfndpolizaparticipaciondes = AV250TFNDPolizaParticipacionDes;
         AV312Syletods_56_tfndpolizaparticipaciondes_sel = AV251TFNDPolizaParticipacionDes_Sel;
         // The reinsurance column contributes only a _Sel value, with no free-text or range
         // counterpart.
         AV313Syletods_57_tfndpolizareasegurofacultativo_sel = AV254TFNDPolizaReaseguroFacultativo_Sel;
         // The operator value is formatted with Str(value, 4, 0) and trimmed, so operator 2
         // becomes "2" and matches the item codes added above; an operator with no matching item
         // after a selector change finds no option in the rebuilt combo.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Combo contents are sent as JavaScript source with the last argument true, regardless of
         // the grid refreshing flag.
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Rows 2 and 3 are pushed even when disabled, so the client receives their current value
         // together with whatever item list the combo still holds.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured values are assigned to the AJAX response only at the very end, so
         // they carry the state left by all earlier steps; an early return from a subroutine skips
         // these assignments.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44ColumnsSelector", AV44ColumnsSelector);
         // AV56ManageFiltersData is not changed in this method; it is sent with whatever contents
         // it holds after the subroutines above.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56ManageFiltersData", AV56ManageFiltersData);
         // AV11GridState is likewise sent as it stands after the subroutine calls, never changed
         // directly in this method.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GridState", AV11GridState);
      }

   }

}
