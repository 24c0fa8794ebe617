/*
 * Reads the state of a paged, filterable grid component back from a POST request and loads it into
 * the component's fields. STRUP2I0 first runs the start formulas and E282I2 while wbGlbDoneStart
 * is 0, then reads the posted event name. On a POST to an instance that was not just created, it
 * restores three serialized SDTs, the paging counters and the control properties. It then reads
 * three rows of dynamic filters and the dropdown date ranges, checking numbers and dates as it
 * goes. Last, it compares each filter value with its GXH_ hidden copy and sends paging back to the
 * first record when any of them changed; other requests go to dynload_actions instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any event handler reads these fields, since it is what fills them from the
      /// request. An invalid entry does not stop the method. Each one adds a message, moves the
      /// focus and sets wbErr, so every field is still read and several errors can pile up in one
      /// pass. Fields that are not posted keep whatever value they held before the call.
      /// </summary>
      protected void STRUP2I0( )
      {
         // Runs ahead of the start event and before any posted value is read. On a POST, any field
         // it sets that is also read below ends up holding the posted value instead.
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 only while E282I2 runs and goes to 1 right after it, so other
         // code can tell whether the start event is still running.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E282I2 ();
         context.wbGlbDoneStart = 1;
         // Marks the start phase as done for this instance, separately from the global flag set
         // just above.
         nDoneStart = 1;
         // The event name is read on every request, GET or POST, before the branch below, so sXEvt
         // is set even when the posted fields are skipped.
         sXEvt = cgiGet( "_EventName");
         // Both parts must hold: a freshly created instance or a non-POST request has no posted
         // state to restore and goes to dynload_actions. Method names are compared with StrCmp, so
         // "post" in another letter case would not match unless StrCmp ignores case.
         if ( ! GetJustCreated( ) && ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMANAGEFILTERSDATA"), AV56ManageFiltersData);
            // Like the manage-filters read just above, each SDT is filled in place from the text
            // of its prefixed hidden field, so the three objects must already exist when this
            // method runs.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDDO_TITLESETTINGSICONS"), AV108DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLUMNSSELECTOR"), AV44ColumnsSelector);
            /* Read saved values. */
            nRC_GXsfl_199 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_199"), ",", "."));
            // Numeric hidden values are parsed with CToN and then cast explicitly. In C# a
            // decimal-to-integer cast drops any fraction toward zero (3.7 becomes 3) and throws
            // OverflowException when the value does not fit the target type.
            AV110GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vGRIDCURRENTPAGE"), ",", "."));
            AV111GridPageCount = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vGRIDPAGECOUNT"), ",", "."));
            // The selected plan-payment and policy keys come back from the client here, so the
            // selection survives the round trip.
            AV241Select_NDPlanPagoId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vSELECT_NDPLANPAGOID"), ",", "."));
            AV240PCPolizaNDId_Selected = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vPCPOLIZANDID_SELECTED"), ",", "."));
            // The posted first-record offset is taken as is here. The GXH_ checks at the end may
            // set it to 0, so it has to be read before them.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nFirstRecordOnPage"), ",", "."));
            // GRID_nEOF is kept as a short, so a posted value beyond the short range would throw
            // on the cast.
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nEOF"), ",", "."));
            // The number of rows per grid page is read and then written straight back as a hidden
            // field, so the next response carries the same value.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), ",", "."));
            // NToC formats the row count with 6 digits and no decimals, and LTrim strips any
            // leading padding. A count of 10 is written as "10".
            GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The manage-filters dropdown properties are plain strings copied without checks. An
            // absent field gives whatever cgiGet returns for a missing name.
            Ddo_managefilters_Icontype = cgiGet( sPrefix+"DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( sPrefix+"DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( sPrefix+"DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( sPrefix+"DDO_MANAGEFILTERS_Cls");
            Gridpaginationbar_Class = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Class");
            // The four show-first, previous, next and last flags go through StrToBool, so they
            // hold whatever boolean that function derives from the posted text.
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Showlast"));
            // The number of page buttons to show is parsed the same way as the other integers,
            // with the same truncation and overflow rules.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Rowsperpageselector"));
            // The selected rows-per-page value is read here and read again from the same field
            // further down. The later read leaves the field with the same value.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Rowsperpagecaption");
            // This group holds the grid dropdown's configuration and its "_set" values: captions,
            // column ids, sort, filter and data-list settings, all copied as raw strings.
            Ddo_grid_Caption = cgiGet( sPrefix+"DDO_GRID_Caption");
            Ddo_grid_Filteredtext_set = cgiGet( sPrefix+"DDO_GRID_Filteredtext_set");
            Ddo_grid_Filteredtextto_set = cgiGet( sPrefix+"DDO_GRID_Filteredtextto_set");
            Ddo_grid_Selectedvalue_set = cgiGet( sPrefix+"DDO_GRID_Selectedvalue_set");
            Ddo_grid_Gridinternalname = cgiGet( sPrefix+"DDO_GRID_Gridinternalname");
            Ddo_grid_Columnids = cgiGet( sPrefix+"DDO_GRID_Columnids");
            Ddo_grid_Columnssortvalues = cgiGet( sPrefix+"DDO_GRID_Columnssortvalues");
            Ddo_grid_Includesortasc = cgiGet( sPrefix+"DDO_GRID_Includesortasc");
            Ddo_grid_Sortedstatus = cgiGet( sPrefix+"DDO_GRID_Sortedstatus");
            Ddo_grid_Includefilter = cgiGet( sPrefix+"DDO_GRID_Includefilter");
            Ddo_grid_Filtertype = cgiGet( sPrefix+"DDO_GRID_Filtertype");
            Ddo_grid_Filterisrange = cgiGet( sPrefix+"DDO_GRID_Filterisrange");
            Ddo_grid_Includedatalist = cgiGet( sPrefix+"DDO_GRID_Includedatalist");
            Ddo_grid_Datalisttype = cgiGet( sPrefix+"DDO_GRID_Datalisttype");
            Ddo_grid_Datalistfixedvalues = cgiGet( sPrefix+"DDO_GRID_Datalistfixedvalues");
            Ddo_grid_Datalistproc = cgiGet( sPrefix+"DDO_GRID_Datalistproc");
            // The column-selector dropdown properties are restored as raw strings, like the grid
            // dropdown group above.
            Ddo_gridcolumnsselector_Caption = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            Ddo_gridcolumnsselector_Updatebuttontext = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Updatebuttontext");
            // These are the texts and settings of the confirm panel for the sign button. Only its
            // Result, read further down, reflects an answer.
            Dvelop_confirmpanel_btnfirmar_Title = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Title");
            Dvelop_confirmpanel_btnfirmar_Confirmationtext = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Confirmationtext");
            Dvelop_confirmpanel_btnfirmar_Yesbuttoncaption = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Yesbuttoncaption");
            Dvelop_confirmpanel_btnfirmar_Nobuttoncaption = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Nobuttoncaption");
            Dvelop_confirmpanel_btnfirmar_Cancelbuttoncaption = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Cancelbuttoncaption");
            Dvelop_confirmpanel_btnfirmar_Yesbuttonposition = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Yesbuttonposition");
            Dvelop_confirmpanel_btnfirmar_Confirmtype = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Confirmtype");
            // The same GRID_Rows parse and write-back as earlier. It repeats the earlier one
            // exactly, so the grid row count and hidden field come out unchanged.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // From here the method reads the values the controls send back rather than their
            // settings: selected page, active event keys, "_get" filter values, selected column,
            // column-selector values and the confirm result.
            Gridpaginationbar_Selectedpage = cgiGet( sPrefix+"GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // Ddo_grid_Activeeventkey and the three "_get" values after it are copied without
            // parsing, so whatever uses them gets the raw posted text.
            Ddo_grid_Activeeventkey = cgiGet( sPrefix+"DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( sPrefix+"DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( sPrefix+"DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( sPrefix+"DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( sPrefix+"DDO_GRID_Selectedcolumn");
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( sPrefix+"DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( sPrefix+"DDO_MANAGEFILTERS_Activeeventkey");
            // Holds the confirm panel's answer exactly as posted.
            Dvelop_confirmpanel_btnfirmar_Result = cgiGet( sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR_Result");
            // A third, identical GRID_Rows read and write-back, after the output-side values.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // The combo gets its name and current value before the variable is set, so the control
            // and the variable agree on the posted selection. Control values are read by their
            // internal names without sPrefix, unlike the hidden fields above.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            // AssignAttri reports the new value under the variable's name, with sPrefix
            // identifying this component instance.
            AssignAttri(sPrefix, false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator is parsed with NumberUtil.Val using "." as the decimal point and cast
            // to short. A posted "2" gives 2.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            // LTrimStr formats the operator with width 4 and no decimals, so 2 is reported as "2".
            AssignAttri(sPrefix, false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // The policy number is taken as free text, with no format or length check.
            AV121NDPolizaNumero1 = cgiGet( edtavNdpolizanumero1_Internalname);
            AssignAttri(sPrefix, false, "AV121NDPolizaNumero1", AV121NDPolizaNumero1);
            // Endorsement numbers must lie in 0..9999. CToN runs twice on the same text, once for
            // each bound. For example, "12500" fails the upper bound and "37" passes.
            if ( ( context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros1_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               // Adds GXM_badnum to the message list, tied to the variable's name so the client
               // can place the message next to the field.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNDPOLIZAENDOSONUMEROS1");
               // Each failing field overwrites GX_FocusControl, so when several fields are invalid
               // the focus ends on the last one checked.
               GX_FocusControl = edtavNdpolizaendosonumeros1_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               // No line in this method clears wbErr, so one bad field anywhere leaves it true for
               // the rest of the request.
               wbErr = true;
               // A rejected number falls back to 0. The GXH_ check at the end then compares the
               // old value against 0.
               AV122NDPolizaEndosoNumeros1 = 0;
               AssignAttri(sPrefix, false, "AV122NDPolizaEndosoNumeros1", StringUtil.LTrimStr( (decimal)(AV122NDPolizaEndosoNumeros1), 4, 0));
            }
            else
            {
               // This cast cannot overflow, since the range check above keeps the value within
               // 0..9999, well inside a short.
               AV122NDPolizaEndosoNumeros1 = (short)(context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros1_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV122NDPolizaEndosoNumeros1", StringUtil.LTrimStr( (decimal)(AV122NDPolizaEndosoNumeros1), 4, 0));
            }
            // The contracting party's code and full name are stored as posted text, with no
            // validation.
            AV193NDContratanteCodIdentificador1 = cgiGet( edtavNdcontratantecodidentificador1_Internalname);
            AssignAttri(sPrefix, false, "AV193NDContratanteCodIdentificador1", AV193NDContratanteCodIdentificador1);
            AV223NDContratanteNombreCompleto1 = cgiGet( edtavNdcontratantenombrecompleto1_Internalname);
            AssignAttri(sPrefix, false, "AV223NDContratanteNombreCompleto1", AV223NDContratanteNombreCompleto1);
            // VCDate returning 0 marks the posted text as not a valid date. In that case the field
            // gets an error instead of a parsed value.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciadesde1_Internalname), 2) == 0 )
            {
               // GXM_faildate is filled with the field's caption, so the message names the date
               // that failed.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Desde1"}), 1, "vNDPLANPAGOVIGENCIADESDE1");
               GX_FocusControl = edtavNdplanpagovigenciadesde1_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An invalid date becomes DateTime.MinValue, which is also what the GXH_ comparison
               // below sees for this field.
               AV189NDPlanPagoVigenciaDesde1 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV189NDPlanPagoVigenciaDesde1", context.localUtil.Format(AV189NDPlanPagoVigenciaDesde1, "99/99/9999"));
            }
            else
            {
               // Only text that passed VCDate reaches CToD, and it is parsed with the same mode
               // argument that VCDate was given.
               AV189NDPlanPagoVigenciaDesde1 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciadesde1_Internalname), 2);
               // The date is reported back formatted with the "99/99/9999" picture. A MinValue
               // date goes through the same Format call.
               AssignAttri(sPrefix, false, "AV189NDPlanPagoVigenciaDesde1", context.localUtil.Format(AV189NDPlanPagoVigenciaDesde1, "99/99/9999"));
            }
            // This is the upper bound of the first row's start-date range. No order between the
            // lower and upper bound is checked here.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciadesde_to1_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Desde_To1"}), 1, "vNDPLANPAGOVIGENCIADESDE_TO1");
               GX_FocusControl = edtavNdplanpagovigenciadesde_to1_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV190NDPlanPagoVigenciaDesde_To1 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV190NDPlanPagoVigenciaDesde_To1", context.localUtil.Format(AV190NDPlanPagoVigenciaDesde_To1, "99/99/9999"));
            }
            else
            {
               AV190NDPlanPagoVigenciaDesde_To1 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciadesde_to1_Internalname), 2);
               AssignAttri(sPrefix, false, "AV190NDPlanPagoVigenciaDesde_To1", context.localUtil.Format(AV190NDPlanPagoVigenciaDesde_To1, "99/99/9999"));
            }
            // The end-date range of the first row follows the same validate, fall back or parse,
            // then report pattern.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciahasta1_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Hasta1"}), 1, "vNDPLANPAGOVIGENCIAHASTA1");
               GX_FocusControl = edtavNdplanpagovigenciahasta1_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV191NDPlanPagoVigenciaHasta1 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV191NDPlanPagoVigenciaHasta1", context.localUtil.Format(AV191NDPlanPagoVigenciaHasta1, "99/99/9999"));
            }
            else
            {
               AV191NDPlanPagoVigenciaHasta1 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciahasta1_Internalname), 2);
               AssignAttri(sPrefix, false, "AV191NDPlanPagoVigenciaHasta1", context.localUtil.Format(AV191NDPlanPagoVigenciaHasta1, "99/99/9999"));
            }
            // The upper end-date bound of the first row is handled the same way as the other
            // dates.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciahasta_to1_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Hasta_To1"}), 1, "vNDPLANPAGOVIGENCIAHASTA_TO1");
               GX_FocusControl = edtavNdplanpagovigenciahasta_to1_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV192NDPlanPagoVigenciaHasta_To1 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV192NDPlanPagoVigenciaHasta_To1", context.localUtil.Format(AV192NDPlanPagoVigenciaHasta_To1, "99/99/9999"));
            }
            else
            {
               AV192NDPlanPagoVigenciaHasta_To1 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciahasta_to1_Internalname), 2);
               AssignAttri(sPrefix, false, "AV192NDPlanPagoVigenciaHasta_To1", context.localUtil.Format(AV192NDPlanPagoVigenciaHasta_To1, "99/99/9999"));
            }
            // The second dynamic filter row repeats the first row's steps with its own controls
            // and variables. An error in one row does not stop the others from being read.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri(sPrefix, false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            // The second row's operator is parsed and cast to short, with the same rules as the
            // first row's.
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri(sPrefix, false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV124NDPolizaNumero2 = cgiGet( edtavNdpolizanumero2_Internalname);
            AssignAttri(sPrefix, false, "AV124NDPolizaNumero2", AV124NDPolizaNumero2);
            // The same 0..9999 endorsement range check as in the first row, with its own message
            // target and fallback of 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros2_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNDPOLIZAENDOSONUMEROS2");
               GX_FocusControl = edtavNdpolizaendosonumeros2_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV125NDPolizaEndosoNumeros2 = 0;
               AssignAttri(sPrefix, false, "AV125NDPolizaEndosoNumeros2", StringUtil.LTrimStr( (decimal)(AV125NDPolizaEndosoNumeros2), 4, 0));
            }
            else
            {
               AV125NDPolizaEndosoNumeros2 = (short)(context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros2_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV125NDPolizaEndosoNumeros2", StringUtil.LTrimStr( (decimal)(AV125NDPolizaEndosoNumeros2), 4, 0));
            }
            // The second row's contracting party code and name are copied as raw text.
            AV202NDContratanteCodIdentificador2 = cgiGet( edtavNdcontratantecodidentificador2_Internalname);
            AssignAttri(sPrefix, false, "AV202NDContratanteCodIdentificador2", AV202NDContratanteCodIdentificador2);
            AV224NDContratanteNombreCompleto2 = cgiGet( edtavNdcontratantenombrecompleto2_Internalname);
            AssignAttri(sPrefix, false, "AV224NDContratanteNombreCompleto2", AV224NDContratanteNombreCompleto2);
            // The second row's four dates use the same VCDate and CToD steps. Each invalid date
            // adds its own message and moves the focus.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciadesde2_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Desde2"}), 1, "vNDPLANPAGOVIGENCIADESDE2");
               GX_FocusControl = edtavNdplanpagovigenciadesde2_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV198NDPlanPagoVigenciaDesde2 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV198NDPlanPagoVigenciaDesde2", context.localUtil.Format(AV198NDPlanPagoVigenciaDesde2, "99/99/9999"));
            }
            else
            {
               AV198NDPlanPagoVigenciaDesde2 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciadesde2_Internalname), 2);
               AssignAttri(sPrefix, false, "AV198NDPlanPagoVigenciaDesde2", context.localUtil.Format(AV198NDPlanPagoVigenciaDesde2, "99/99/9999"));
            }
            // The upper start-date bound of the second row.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciadesde_to2_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Desde_To2"}), 1, "vNDPLANPAGOVIGENCIADESDE_TO2");
               GX_FocusControl = edtavNdplanpagovigenciadesde_to2_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV199NDPlanPagoVigenciaDesde_To2 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV199NDPlanPagoVigenciaDesde_To2", context.localUtil.Format(AV199NDPlanPagoVigenciaDesde_To2, "99/99/9999"));
            }
            else
            {
               AV199NDPlanPagoVigenciaDesde_To2 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciadesde_to2_Internalname), 2);
               AssignAttri(sPrefix, false, "AV199NDPlanPagoVigenciaDesde_To2", context.localUtil.Format(AV199NDPlanPagoVigenciaDesde_To2, "99/99/9999"));
            }
            // The lower end-date bound of the second row.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciahasta2_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Hasta2"}), 1, "vNDPLANPAGOVIGENCIAHASTA2");
               GX_FocusControl = edtavNdplanpagovigenciahasta2_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV200NDPlanPagoVigenciaHasta2 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV200NDPlanPagoVigenciaHasta2", context.localUtil.Format(AV200NDPlanPagoVigenciaHasta2, "99/99/9999"));
            }
            else
            {
               AV200NDPlanPagoVigenciaHasta2 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciahasta2_Internalname), 2);
               AssignAttri(sPrefix, false, "AV200NDPlanPagoVigenciaHasta2", context.localUtil.Format(AV200NDPlanPagoVigenciaHasta2, "99/99/9999"));
            }
            // The upper end-date bound of the second row, the last field read for that row.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciahasta_to2_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Hasta_To2"}), 1, "vNDPLANPAGOVIGENCIAHASTA_TO2");
               GX_FocusControl = edtavNdplanpagovigenciahasta_to2_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV201NDPlanPagoVigenciaHasta_To2 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV201NDPlanPagoVigenciaHasta_To2", context.localUtil.Format(AV201NDPlanPagoVigenciaHasta_To2, "99/99/9999"));
            }
            else
            {
               AV201NDPlanPagoVigenciaHasta_To2 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciahasta_to2_Internalname), 2);
               AssignAttri(sPrefix, false, "AV201NDPlanPagoVigenciaHasta_To2", context.localUtil.Format(AV201NDPlanPagoVigenciaHasta_To2, "99/99/9999"));
            }
            // The third dynamic filter row, handled exactly like rows one and two.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri(sPrefix, false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            // The third row's operator, parsed with NumberUtil.Val and cast to short.
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri(sPrefix, false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV127NDPolizaNumero3 = cgiGet( edtavNdpolizanumero3_Internalname);
            AssignAttri(sPrefix, false, "AV127NDPolizaNumero3", AV127NDPolizaNumero3);
            // The third row's endorsement range check. A value such as -1 fails the lower bound
            // and is replaced by 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros3_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNDPOLIZAENDOSONUMEROS3");
               GX_FocusControl = edtavNdpolizaendosonumeros3_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV128NDPolizaEndosoNumeros3 = 0;
               AssignAttri(sPrefix, false, "AV128NDPolizaEndosoNumeros3", StringUtil.LTrimStr( (decimal)(AV128NDPolizaEndosoNumeros3), 4, 0));
            }
            else
            {
               AV128NDPolizaEndosoNumeros3 = (short)(context.localUtil.CToN( cgiGet( edtavNdpolizaendosonumeros3_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV128NDPolizaEndosoNumeros3", StringUtil.LTrimStr( (decimal)(AV128NDPolizaEndosoNumeros3), 4, 0));
            }
            // The third row's contracting party code and name are taken without checks.
            AV211NDContratanteCodIdentificador3 = cgiGet( edtavNdcontratantecodidentificador3_Internalname);
            AssignAttri(sPrefix, false, "AV211NDContratanteCodIdentificador3", AV211NDContratanteCodIdentificador3);
            AV225NDContratanteNombreCompleto3 = cgiGet( edtavNdcontratantenombrecompleto3_Internalname);
            AssignAttri(sPrefix, false, "AV225NDContratanteNombreCompleto3", AV225NDContratanteNombreCompleto3);
            // The third row's validity dates begin here and follow the same date pattern.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciadesde3_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Desde3"}), 1, "vNDPLANPAGOVIGENCIADESDE3");
               GX_FocusControl = edtavNdplanpagovigenciadesde3_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV207NDPlanPagoVigenciaDesde3 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV207NDPlanPagoVigenciaDesde3", context.localUtil.Format(AV207NDPlanPagoVigenciaDesde3, "99/99/9999"));
            }
            else
            {
               AV207NDPlanPagoVigenciaDesde3 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciadesde3_Internalname), 2);
               AssignAttri(sPrefix, false, "AV207NDPlanPagoVigenciaDesde3", context.localUtil.Format(AV207NDPlanPagoVigenciaDesde3, "99/99/9999"));
            }
            // The upper start-date bound of the third row.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciadesde_to3_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Desde_To3"}), 1, "vNDPLANPAGOVIGENCIADESDE_TO3");
               GX_FocusControl = edtavNdplanpagovigenciadesde_to3_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV208NDPlanPagoVigenciaDesde_To3 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV208NDPlanPagoVigenciaDesde_To3", context.localUtil.Format(AV208NDPlanPagoVigenciaDesde_To3, "99/99/9999"));
            }
            else
            {
               AV208NDPlanPagoVigenciaDesde_To3 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciadesde_to3_Internalname), 2);
               AssignAttri(sPrefix, false, "AV208NDPlanPagoVigenciaDesde_To3", context.localUtil.Format(AV208NDPlanPagoVigenciaDesde_To3, "99/99/9999"));
            }
            // The lower end-date bound of the third row.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciahasta3_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Hasta3"}), 1, "vNDPLANPAGOVIGENCIAHASTA3");
               GX_FocusControl = edtavNdplanpagovigenciahasta3_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV209NDPlanPagoVigenciaHasta3 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV209NDPlanPagoVigenciaHasta3", context.localUtil.Format(AV209NDPlanPagoVigenciaHasta3, "99/99/9999"));
            }
            else
            {
               AV209NDPlanPagoVigenciaHasta3 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciahasta3_Internalname), 2);
               AssignAttri(sPrefix, false, "AV209NDPlanPagoVigenciaHasta3", context.localUtil.Format(AV209NDPlanPagoVigenciaHasta3, "99/99/9999"));
            }
            // The upper end-date bound of the third row, which ends the filter rows.
            if ( context.localUtil.VCDate( cgiGet( edtavNdplanpagovigenciahasta_to3_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"NDPlan Pago Vigencia Hasta_To3"}), 1, "vNDPLANPAGOVIGENCIAHASTA_TO3");
               GX_FocusControl = edtavNdplanpagovigenciahasta_to3_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV210NDPlanPagoVigenciaHasta_To3 = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV210NDPlanPagoVigenciaHasta_To3", context.localUtil.Format(AV210NDPlanPagoVigenciaHasta_To3, "99/99/9999"));
            }
            else
            {
               AV210NDPlanPagoVigenciaHasta_To3 = context.localUtil.CToD( cgiGet( edtavNdplanpagovigenciahasta_to3_Internalname), 2);
               AssignAttri(sPrefix, false, "AV210NDPlanPagoVigenciaHasta_To3", context.localUtil.Format(AV210NDPlanPagoVigenciaHasta_To3, "99/99/9999"));
            }
            // These auxiliary date fields belong to the grid dropdown's date range filters. They
            // are validated like the filter dates, but no GXH_ check covers them below, so
            // changing only these leaves the page offset as posted.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_ndplanpagofechaemisionauxdate_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_NDPlan Pago Fecha Emision Aux Date"}), 1, "vDDO_NDPLANPAGOFECHAEMISIONAUXDATE");
               GX_FocusControl = edtavDdo_ndplanpagofechaemisionauxdate_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV230DDO_NDPlanPagoFechaEmisionAuxDate = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV230DDO_NDPlanPagoFechaEmisionAuxDate", context.localUtil.Format(AV230DDO_NDPlanPagoFechaEmisionAuxDate, "99/99/9999"));
            }
            else
            {
               AV230DDO_NDPlanPagoFechaEmisionAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_ndplanpagofechaemisionauxdate_Internalname), 2);
               AssignAttri(sPrefix, false, "AV230DDO_NDPlanPagoFechaEmisionAuxDate", context.localUtil.Format(AV230DDO_NDPlanPagoFechaEmisionAuxDate, "99/99/9999"));
            }
            // The upper bound of the emission-date dropdown range.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_ndplanpagofechaemisionauxdateto_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_NDPlan Pago Fecha Emision Aux Date To"}), 1, "vDDO_NDPLANPAGOFECHAEMISIONAUXDATETO");
               GX_FocusControl = edtavDdo_ndplanpagofechaemisionauxdateto_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV231DDO_NDPlanPagoFechaEmisionAuxDateTo = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV231DDO_NDPlanPagoFechaEmisionAuxDateTo", context.localUtil.Format(AV231DDO_NDPlanPagoFechaEmisionAuxDateTo, "99/99/9999"));
            }
            else
            {
               AV231DDO_NDPlanPagoFechaEmisionAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_ndplanpagofechaemisionauxdateto_Internalname), 2);
               AssignAttri(sPrefix, false, "AV231DDO_NDPlanPagoFechaEmisionAuxDateTo", context.localUtil.Format(AV231DDO_NDPlanPagoFechaEmisionAuxDateTo, "99/99/9999"));
            }
            // The lower bound of the start-date dropdown range.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_ndplanpagovigenciadesdeauxdate_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_NDPlan Pago Vigencia Desde Aux Date"}), 1, "vDDO_NDPLANPAGOVIGENCIADESDEAUXDATE");
               GX_FocusControl = edtavDdo_ndplanpagovigenciadesdeauxdate_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV172DDO_NDPlanPagoVigenciaDesdeAuxDate = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV172DDO_NDPlanPagoVigenciaDesdeAuxDate", context.localUtil.Format(AV172DDO_NDPlanPagoVigenciaDesdeAuxDate, "99/99/9999"));
            }
            else
            {
               AV172DDO_NDPlanPagoVigenciaDesdeAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_ndplanpagovigenciadesdeauxdate_Internalname), 2);
               AssignAttri(sPrefix, false, "AV172DDO_NDPlanPagoVigenciaDesdeAuxDate", context.localUtil.Format(AV172DDO_NDPlanPagoVigenciaDesdeAuxDate, "99/99/9999"));
            }
            // The upper bound of the start-date dropdown range.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_ndplanpagovigenciadesdeauxdateto_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_NDPlan Pago Vigencia Desde Aux Date To"}), 1, "vDDO_NDPLANPAGOVIGENCIADESDEAUXDATETO");
               GX_FocusControl = edtavDdo_ndplanpagovigenciadesdeauxdateto_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo", context.localUtil.Format(AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo, "99/99/9999"));
            }
            else
            {
               AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_ndplanpagovigenciadesdeauxdateto_Internalname), 2);
               AssignAttri(sPrefix, false, "AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo", context.localUtil.Format(AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo, "99/99/9999"));
            }
            // The lower bound of the end-date dropdown range.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_ndplanpagovigenciahastaauxdate_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_NDPlan Pago Vigencia Hasta Aux Date"}), 1, "vDDO_NDPLANPAGOVIGENCIAHASTAAUXDATE");
               GX_FocusControl = edtavDdo_ndplanpagovigenciahastaauxdate_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV178DDO_NDPlanPagoVigenciaHastaAuxDate = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV178DDO_NDPlanPagoVigenciaHastaAuxDate", context.localUtil.Format(AV178DDO_NDPlanPagoVigenciaHastaAuxDate, "99/99/9999"));
            }
            else
            {
               AV178DDO_NDPlanPagoVigenciaHastaAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_ndplanpagovigenciahastaauxdate_Internalname), 2);
               AssignAttri(sPrefix, false, "AV178DDO_NDPlanPagoVigenciaHastaAuxDate", context.localUtil.Format(AV178DDO_NDPlanPagoVigenciaHastaAuxDate, "99/99/9999"));
            }
            // The upper bound of the end-date dropdown range, the last validated field.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_ndplanpagovigenciahastaauxdateto_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_NDPlan Pago Vigencia Hasta Aux Date To"}), 1, "vDDO_NDPLANPAGOVIGENCIAHASTAAUXDATETO");
               GX_FocusControl = edtavDdo_ndplanpagovigenciahastaauxdateto_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo", context.localUtil.Format(AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo, "99/99/9999"));
            }
            else
            {
               AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_ndplanpagovigenciahastaauxdateto_Internalname), 2);
               AssignAttri(sPrefix, false, "AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo", context.localUtil.Format(AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo, "99/99/9999"));
            }
            // GXKey is derived by decrypting the GX_SESSION_ID cookie with the server key from
            // Crypto.GetServerKey. It is set after all fields are read and before the GXH_ checks.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ hidden field holds the value the filter had when the page was last sent.
            // Any difference means the user changed that filter, and paging restarts at the first
            // record.
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
            {
               // If the offset was 20 and the first row's selector changed, it becomes 0 here and
               // overrides the posted GRID_nFirstRecordOnPage.
               GRID_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals, so "2" and "2.0" in the GXH_ field both
            // match an operator of 2.
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDPOLIZANUMERO1"), AV121NDPolizaNumero1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // After a rejected endorsement number the variable is 0, so a previous value of 15
            // counts as a change and resets the offset.
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vNDPOLIZAENDOSONUMEROS1"), ",", ".") != Convert.ToDecimal( AV122NDPolizaEndosoNumeros1) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDCONTRATANTECODIDENTIFICADOR1"), AV193NDContratanteCodIdentificador1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDCONTRATANTENOMBRECOMPLETO1"), AV223NDContratanteNombreCompleto1) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared after CToD on the GXH_ text. An invalid new date is MinValue, so
            // it differs from any real earlier date.
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE1"), 2) != AV189NDPlanPagoVigenciaDesde1 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE_TO1"), 2) != AV190NDPlanPagoVigenciaDesde_To1 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA1"), 2) != AV191NDPlanPagoVigenciaHasta1 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA_TO1"), 2) != AV192NDPlanPagoVigenciaHasta_To1 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The second row's fields are checked the same way. Any single mismatch is enough, and
            // the checks after it cannot undo the reset.
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDPOLIZANUMERO2"), AV124NDPolizaNumero2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vNDPOLIZAENDOSONUMEROS2"), ",", ".") != Convert.ToDecimal( AV125NDPolizaEndosoNumeros2) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDCONTRATANTECODIDENTIFICADOR2"), AV202NDContratanteCodIdentificador2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDCONTRATANTENOMBRECOMPLETO2"), AV224NDContratanteNombreCompleto2) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE2"), 2) != AV198NDPlanPagoVigenciaDesde2 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE_TO2"), 2) != AV199NDPlanPagoVigenciaDesde_To2 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA2"), 2) != AV200NDPlanPagoVigenciaHasta2 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA_TO2"), 2) != AV201NDPlanPagoVigenciaHasta_To2 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The third row's selector starts its set of comparisons.
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDPOLIZANUMERO3"), AV127NDPolizaNumero3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // The third row's endorsement number is compared after the same range fallback.
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vNDPOLIZAENDOSONUMEROS3"), ",", ".") != Convert.ToDecimal( AV128NDPolizaEndosoNumeros3) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDCONTRATANTECODIDENTIFICADOR3"), AV211NDContratanteCodIdentificador3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( GeneXus.Utils.StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vNDCONTRATANTENOMBRECOMPLETO3"), AV225NDContratanteNombreCompleto3) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE3"), 2) != AV207NDPlanPagoVigenciaDesde3 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE_TO3"), 2) != AV208NDPlanPagoVigenciaDesde_To3 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA3"), 2) != AV209NDPlanPagoVigenciaHasta3 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // This is the last GXH_ check, on the third row's upper end date. Only the three
            // filter rows are compared.
            if ( context.localUtil.CToD( cgiGet( sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA_TO3"), 2) != AV210NDPlanPagoVigenciaHasta_To3 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests with no posted state to restore skip every field above and go here, so the
            // fields keep their earlier values.
            dynload_actions( ) ;
         }
      }

   }

}
