/*
 * Draws the component as plain HTML (see the web layer stand-in): the actions, the manage-filters
 * menu and the dynamic filter rows, the grid with its 36 columns (the ones not offered by the
 * columns selector are kept in each row as hidden inputs), the pagination bar, the grid's column
 * dropdowns and columns selector, the confirm panel, and the hidden values read back by STRUP2I0.
 * RF2I2 calls WB2I0 once the grid's rows are loaded (wbEnd 199).
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set for each dynamic filter row while wb_table3_24_2I2 draws it. It is true for row 1
		/// and takes the row's enabled flag for rows 2 and 3. Every control of the row is drawn
		/// visible only while it is true.
		/// </summary>
		private bool bDynamicFilterRowVisible ;
		/// <summary>
		/// Recomputed before each desde or hasta pair of date cells. It is the row's flag AND that
		/// pair's merged table Visible being non-zero, so the two pairs of a row can differ.
		/// </summary>
		private bool bDateCellVisible ;

		/// <summary>
		/// Writes the component's markup in a fixed order. First come the header actions and the
		/// columns selector, then the table drawn by wb_table1_19_2I2, the grid with its pagination
		/// bar, the column dropdowns and the second table. Last come the hidden values the next
		/// post reads back.
		/// </summary>
		protected void WB2I0( )
		{
			// Any wbEnd other than 199 writes nothing, so the caller must set wbEnd before
			// calling.
			if ( wbEnd != 199 )
			{
				return  ;
			}
			wbLoad = true;
			fix_multi_value_controls( ) ;
			// WB2I0 writes four opening divs but only three closing ones. The missing close
			// matches the one wb_table1_19_2I2e writes when it is given true, so markup changes
			// must keep the divs balanced.
			context.WriteHtmlText( "<div id=\""+divLayoutmaintable_Internalname+"\" class=\"Section\">") ;
			context.WriteHtmlText( "<div id=\""+divTableheader_Internalname+"\">") ;
			context.WriteHtmlText( "<div id=\""+divTableactions_Internalname+"\" class=\"TableActions\">") ;
			// Both buttons post named events. The quoted 'DOEXPORT' reaches the 'DoExport' routine
			// E202I2, which opens the exported file or shows its error message.
			GxWebStd.gx_button_ctrl( context, sPrefix+"BTNREFRESH", "Buscar", "REFRESH", 1, 1, "", "");
			GxWebStd.gx_button_ctrl( context, bttBtnexport_Internalname, "Exportar", "'DOEXPORT'", 1, 1, "", "");
			// The columns selector's caption, tooltip, style and button text come from
			// Ddo_gridcolumnsselector_ fields. Only ColumnsSelectorValues carries data.
			ucDdo_gridcolumnsselector.SetProperty("Caption", Ddo_gridcolumnsselector_Caption);
			ucDdo_gridcolumnsselector.SetProperty("Tooltip", Ddo_gridcolumnsselector_Tooltip);
			ucDdo_gridcolumnsselector.SetProperty("Cls", Ddo_gridcolumnsselector_Cls);
			ucDdo_gridcolumnsselector.SetProperty("DropDownOptionsType", Ddo_gridcolumnsselector_Dropdownoptionstype);
			ucDdo_gridcolumnsselector.SetProperty("TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
			ucDdo_gridcolumnsselector.SetProperty("UpdateButtonText", Ddo_gridcolumnsselector_Updatebuttontext);
			// The whole AV44ColumnsSelector object is passed in. E142I2 later sets its Isvisible
			// flags from the names the user checked.
			ucDdo_gridcolumnsselector.SetProperty("ColumnsSelectorValues", AV44ColumnsSelector);
			ucDdo_gridcolumnsselector.Render(context, "dvelop.gxbootstrap.ddogridcolumnsselector", Ddo_gridcolumnsselector_Internalname, sPrefix+"DDO_GRIDCOLUMNSSELECTORContainer");
			context.WriteHtmlText( "</div>") ;
			// Drawn inside the header div that is still open at this point.
			wb_table1_19_2I2( true) ;
			context.WriteHtmlText( "<div id=\""+divGridtablewithpaginationbar_Internalname+"\" class=\""+subGrid_Class+"\">") ;
			// Clearing first means each call of WB2I0 declares each header column only once on the
			// container.
			GridContainer.Columns.Clear();
			// Only 14 header columns are declared, each shown when its _Visible flag is non-zero.
			// sendrow_1992 adds 36 cells per row, and the 22 cells without a header here are
			// always sent with visibility false.
			GridContainer.AddColumnProperties(new GXWebColumn(edtavBtnfirmar_Title, edtavBtnfirmar_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Folio", edtNDPlanPagoFolio_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Póliza", edtNDPolizaNumero_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Endoso", edtNDPolizaEndosoNumeros_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Fecha emisión", edtNDPlanPagoFechaEmision_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Monto final", edtNDPlanPagoMontoFinal_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Vigencia desde", edtNDPlanPagoVigenciaDesde_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Vigencia hasta", edtNDPlanPagoVigenciaHasta_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Rut contratante", edtNDContratanteCodIdentificador_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Contratante", edtNDContratanteNombreCompleto_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Monto CLP", edtNDPlanPagoMontoCLP_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Participación", edtNDPolizaParticipacion_Visible != 0));
			GridContainer.AddColumnProperties(new GXWebColumn("Participación descripción", edtNDPolizaParticipacionDes_Visible != 0));
			// The check box column takes its visibility from the control's own Visible and not
			// from an edt..._Visible field.
			GridContainer.AddColumnProperties(new GXWebColumn("Reaseguro facultativo", chkNDPolizaReaseguroFacultativo.Visible != 0));
			GridContainer.Render(context, subGrid_Internalname);
			// The bar's texts, classes and rows-per-page options come from Gridpaginationbar_
			// fields. Only CurrentPage and PageCount carry grid state.
			ucGridpaginationbar.SetProperty("Class", Gridpaginationbar_Class);
			ucGridpaginationbar.SetProperty("ShowFirst", Gridpaginationbar_Showfirst);
			ucGridpaginationbar.SetProperty("ShowPrevious", Gridpaginationbar_Showprevious);
			ucGridpaginationbar.SetProperty("ShowNext", Gridpaginationbar_Shownext);
			ucGridpaginationbar.SetProperty("ShowLast", Gridpaginationbar_Showlast);
			ucGridpaginationbar.SetProperty("PagesToShow", Gridpaginationbar_Pagestoshow);
			ucGridpaginationbar.SetProperty("PagingButtonsPosition", Gridpaginationbar_Pagingbuttonsposition);
			ucGridpaginationbar.SetProperty("PagingCaptionPosition", Gridpaginationbar_Pagingcaptionposition);
			ucGridpaginationbar.SetProperty("EmptyGridClass", Gridpaginationbar_Emptygridclass);
			ucGridpaginationbar.SetProperty("RowsPerPageSelector", Gridpaginationbar_Rowsperpageselector);
			ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", Gridpaginationbar_Rowsperpageselectedvalue);
			ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
			ucGridpaginationbar.SetProperty("Previous", Gridpaginationbar_Previous);
			ucGridpaginationbar.SetProperty("Next", Gridpaginationbar_Next);
			ucGridpaginationbar.SetProperty("Caption", Gridpaginationbar_Caption);
			ucGridpaginationbar.SetProperty("EmptyGridCaption", Gridpaginationbar_Emptygridcaption);
			ucGridpaginationbar.SetProperty("RowsPerPageCaption", Gridpaginationbar_Rowsperpagecaption);
			// The page numbers go to the bar here and are also written as hidden fields below, so
			// the next post gets them back.
			ucGridpaginationbar.SetProperty("CurrentPage", AV110GridCurrentPage);
			ucGridpaginationbar.SetProperty("PageCount", AV111GridPageCount);
			ucGridpaginationbar.Render(context, "dvelop.dvpaginationbar", Gridpaginationbar_Internalname, sPrefix+"GRIDPAGINATIONBARContainer");
			context.WriteHtmlText( "</div>") ;
			ucDdo_grid.SetProperty("Caption", Ddo_grid_Caption);
			// ColumnIds and ColumnsSortValues are the pipe-separated lists that E132I2 splits and
			// matches by position to find a column's sort value.
			ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
			ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
			ucDdo_grid.SetProperty("IncludeSortASC", Ddo_grid_Includesortasc);
			ucDdo_grid.SetProperty("SortedStatus", Ddo_grid_Sortedstatus);
			ucDdo_grid.SetProperty("IncludeFilter", Ddo_grid_Includefilter);
			ucDdo_grid.SetProperty("FilterType", Ddo_grid_Filtertype);
			ucDdo_grid.SetProperty("FilterIsRange", Ddo_grid_Filterisrange);
			ucDdo_grid.SetProperty("IncludeDataList", Ddo_grid_Includedatalist);
			ucDdo_grid.SetProperty("DataListType", Ddo_grid_Datalisttype);
			ucDdo_grid.SetProperty("DataListFixedValues", Ddo_grid_Datalistfixedvalues);
			ucDdo_grid.SetProperty("DataListProc", Ddo_grid_Datalistproc);
			// The _set values push the current filter text, upper bound and picked value into the
			// dropdowns. E132I2 reads the user's choices back from the matching _get fields.
			ucDdo_grid.SetProperty("FilteredText_set", Ddo_grid_Filteredtext_set);
			ucDdo_grid.SetProperty("FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			ucDdo_grid.SetProperty("SelectedValue_set", Ddo_grid_Selectedvalue_set);
			ucDdo_grid.SetProperty("GridInternalName", Ddo_grid_Gridinternalname);
			ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", Ddo_grid_Internalname, sPrefix+"DDO_GRIDContainer");
			// wb_table2_248_2I2e writes nothing for either argument, so this table's markup is
			// complete without it.
			wb_table2_248_2I2( true) ;
			// Closes the main section div. After this, only hidden fields and hashes are written.
			context.WriteHtmlText( "</div>") ;
			/* Values kept for the next post. */
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDYNAMICFILTERSSELECTOR1", StringUtil.RTrim( AV17DynamicFiltersSelector1));
			// Operators and endorsement numbers are written with LTrimStr as up to 4 digits with
			// no decimals; for example, 25 is written as "25".
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDYNAMICFILTERSOPERATOR1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPOLIZANUMERO1", AV121NDPolizaNumero1);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPOLIZAENDOSONUMEROS1", StringUtil.LTrimStr( (decimal)(AV122NDPolizaEndosoNumeros1), 4, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDCONTRATANTECODIDENTIFICADOR1", AV193NDContratanteCodIdentificador1);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDCONTRATANTENOMBRECOMPLETO1", AV223NDContratanteNombreCompleto1);
			// Dates are written with DToC using format code 2 and '/', the same form as the
			// visible date fields of the filter rows.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE1", context.localUtil.DToC( AV189NDPlanPagoVigenciaDesde1, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE_TO1", context.localUtil.DToC( AV190NDPlanPagoVigenciaDesde_To1, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA1", context.localUtil.DToC( AV191NDPlanPagoVigenciaHasta1, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA_TO1", context.localUtil.DToC( AV192NDPlanPagoVigenciaHasta_To1, 2, "/"));
			// Rows 2 and 3 write their values whether or not they are enabled, so a hidden row
			// keeps its last values across posts.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDYNAMICFILTERSSELECTOR2", StringUtil.RTrim( AV21DynamicFiltersSelector2));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDYNAMICFILTERSOPERATOR2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPOLIZANUMERO2", AV124NDPolizaNumero2);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPOLIZAENDOSONUMEROS2", StringUtil.LTrimStr( (decimal)(AV125NDPolizaEndosoNumeros2), 4, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDCONTRATANTECODIDENTIFICADOR2", AV202NDContratanteCodIdentificador2);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDCONTRATANTENOMBRECOMPLETO2", AV224NDContratanteNombreCompleto2);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE2", context.localUtil.DToC( AV198NDPlanPagoVigenciaDesde2, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE_TO2", context.localUtil.DToC( AV199NDPlanPagoVigenciaDesde_To2, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA2", context.localUtil.DToC( AV200NDPlanPagoVigenciaHasta2, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA_TO2", context.localUtil.DToC( AV201NDPlanPagoVigenciaHasta_To2, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDYNAMICFILTERSSELECTOR3", StringUtil.RTrim( AV25DynamicFiltersSelector3));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vDYNAMICFILTERSOPERATOR3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPOLIZANUMERO3", AV127NDPolizaNumero3);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPOLIZAENDOSONUMEROS3", StringUtil.LTrimStr( (decimal)(AV128NDPolizaEndosoNumeros3), 4, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDCONTRATANTECODIDENTIFICADOR3", AV211NDContratanteCodIdentificador3);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDCONTRATANTENOMBRECOMPLETO3", AV225NDContratanteNombreCompleto3);
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE3", context.localUtil.DToC( AV207NDPlanPagoVigenciaDesde3, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIADESDE_TO3", context.localUtil.DToC( AV208NDPlanPagoVigenciaDesde_To3, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA3", context.localUtil.DToC( AV209NDPlanPagoVigenciaHasta3, 2, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vNDPLANPAGOVIGENCIAHASTA_TO3", context.localUtil.DToC( AV210NDPlanPagoVigenciaHasta_To3, 2, "/"));
			// Written as one less than nGXsfl_199_idx, which sendrow_1992 moves on after each row.
			// For example, an index of 11 writes 10.
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_199", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_199_idx-1), 8, 0, ".", "")));
			// NToC with 10 digits, 0 decimals and no thousands separator, then LTrim, gives plain
			// digits such as "3".
			GxWebStd.gx_hidden_field( context, sPrefix+"vGRIDCURRENTPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110GridCurrentPage), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGRIDPAGECOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV111GridPageCount), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPCPOLIZANDID_SELECTED", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV240PCPolizaNDId_Selected), 10, 0, ".", "")));
			// The enabled flags go out as the words true or false.
			GxWebStd.gx_hidden_field( context, sPrefix+"vDYNAMICFILTERSENABLED2", (AV20DynamicFiltersEnabled2 ? "true" : "false"));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDYNAMICFILTERSENABLED3", (AV24DynamicFiltersEnabled3 ? "true" : "false"));
			// The manage-filters data and the columns selector are written as JSON text.
			GxWebStd.gx_hidden_field( context, sPrefix+"vMANAGEFILTERSDATA", AV56ManageFiltersData.ToJSonString(false));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCOLUMNSSELECTOR", AV44ColumnsSelector.ToJSonString(false, true));
			send_integrity_footer_hashes( ) ;
			send_integrity_lvl_hashes2I2( ) ;
		}

		/// <summary>
		/// Writes the closing div only when given true; with false it writes nothing.
		/// </summary>
		protected void wb_table1_19_2I2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Writes nothing for either argument.
		/// </summary>
		protected void wb_table2_248_2I2e( bool wbgen )
		{
		}

		/// <summary>
		/// Draws the three dynamic filter rows as one table. Every control of a row is written even
		/// when the row is hidden, with visibility 0. With false, only the closing method is
		/// called, also with false.
		/// </summary>
		protected void wb_table3_24_2I2( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_table_start( context, tblTabledynamicfilters_Internalname, tblTabledynamicfilters_Internalname, "", "TableDynamicFilters", 0, "", "", 1, 2, "", "", "", 0);
				/* Dynamic filter row 1, always shown. */
				bDynamicFilterRowVisible = true;
				// A row that is not shown gets the HTML hidden attribute. Row 1's flag is set to
				// true just before this, so it never gets the attribute.
				context.WriteHtmlText( "<tr id=\""+tblTablemergeddynamicfilters1_Internalname+"\""+(bDynamicFilterRowVisible ? "" : " hidden")+"><td>") ;
				GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix1_Internalname, "Filtrar por", "DataFilterDescriptionPrefix");
				GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector1, cmbavDynamicfiltersselector1_Internalname, StringUtil.RTrim( AV17DynamicFiltersSelector1), (bDynamicFilterRowVisible ? 1 : 0), cmbavDynamicfiltersselector1.Enabled);
				// Each combo has a Cambiar button that posts the combo's CONTROLVALUECHANGED
				// event, such as VDYNAMICFILTERSSELECTOR1.CONTROLVALUECHANGED. The button's
				// visibility follows its combo's.
				GxWebStd.gx_button_ctrl( context, cmbavDynamicfiltersselector1_Internalname+"_CHANGE", "Cambiar", "VDYNAMICFILTERSSELECTOR1.CONTROLVALUECHANGED", 1, (bDynamicFilterRowVisible ? 1 : 0), "", "");
				// The operator combo and its button show only when the row is shown and the
				// combo's Visible is non-zero. Its value is the operator number as trimmed text of
				// up to 4 digits.
				GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator1, cmbavDynamicfiltersoperator1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0)), (bDynamicFilterRowVisible ? cmbavDynamicfiltersoperator1.Visible : 0), cmbavDynamicfiltersoperator1.Enabled);
				GxWebStd.gx_button_ctrl( context, cmbavDynamicfiltersoperator1_Internalname+"_CHANGE", "Cambiar", "VDYNAMICFILTERSOPERATOR1.CONTROLVALUECHANGED", 1, (bDynamicFilterRowVisible ? cmbavDynamicfiltersoperator1.Visible : 0), "", "");
				// All four text fields of the row are written. Which one shows is left to each
				// field's _Visible flag, combined with the row's flag.
				GxWebStd.gx_single_line_edit( context, edtavNdpolizanumero1_Internalname, AV121NDPolizaNumero1, (bDynamicFilterRowVisible ? edtavNdpolizanumero1_Visible : 0), edtavNdpolizanumero1_Enabled, "Póliza");
				GxWebStd.gx_single_line_edit( context, edtavNdpolizaendosonumeros1_Internalname, StringUtil.LTrimStr( (decimal)(AV122NDPolizaEndosoNumeros1), 4, 0), (bDynamicFilterRowVisible ? edtavNdpolizaendosonumeros1_Visible : 0), edtavNdpolizaendosonumeros1_Enabled, "Endoso");
				GxWebStd.gx_single_line_edit( context, edtavNdcontratantecodidentificador1_Internalname, AV193NDContratanteCodIdentificador1, (bDynamicFilterRowVisible ? edtavNdcontratantecodidentificador1_Visible : 0), edtavNdcontratantecodidentificador1_Enabled, "Rut contratante");
				GxWebStd.gx_single_line_edit( context, edtavNdcontratantenombrecompleto1_Internalname, AV223NDContratanteNombreCompleto1, (bDynamicFilterRowVisible ? edtavNdcontratantenombrecompleto1_Visible : 0), edtavNdcontratantenombrecompleto1_Enabled, "Contratante");
				// A date cell shows only when all three conditions hold: the row is shown, the
				// merged date table's Visible is non-zero, and the cell's class is not Invisible.
				// For example, a shown row with table Visible 1 and class Invisible gives
				// visibility 0.
				bDateCellVisible = bDynamicFilterRowVisible && ( tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Visible != 0 );
				// Written with DToC using format code 2 and '/', matching the dd/mm/aaaa hint and
				// the hidden GXH_ fields.
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciadesde1_Internalname, context.localUtil.DToC( AV189NDPlanPagoVigenciaDesde1, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciadesde_cell1_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciadesde1_Enabled, "Vigencia desde (dd/mm/aaaa)");
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciadesde_to1_Internalname, context.localUtil.DToC( AV190NDPlanPagoVigenciaDesde_To1, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciadesde_to_cell1_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciadesde_to1_Enabled, "hasta");
				// Recomputed so the hasta pair follows its own table flag, not the desde pair's.
				bDateCellVisible = bDynamicFilterRowVisible && ( tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Visible != 0 );
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciahasta1_Internalname, context.localUtil.DToC( AV191NDPlanPagoVigenciaHasta1, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciahasta_cell1_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciahasta1_Enabled, "Vigencia hasta (dd/mm/aaaa)");
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciahasta_to1_Internalname, context.localUtil.DToC( AV192NDPlanPagoVigenciaHasta_To1, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciahasta_to_cell1_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciahasta_to1_Enabled, "hasta");
				// Row 1's add and remove buttons take their visibility straight from the image
				// flags, without the row flag.
				GxWebStd.gx_button_ctrl( context, imgAdddynamicfilters1_Internalname, "+", "'ADDDYNAMICFILTERS1'", 1, imgAdddynamicfilters1_Visible, "", "");
				GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters1_Internalname, "-", "'REMOVEDYNAMICFILTERS1'", 1, imgRemovedynamicfilters1_Visible, "", "");
				context.WriteHtmlText( "</td></tr>") ;
				/* Dynamic filter row 2: its controls are hidden inputs while the row is not shown. */
				bDynamicFilterRowVisible = AV20DynamicFiltersEnabled2;
				context.WriteHtmlText( "<tr id=\""+tblTablemergeddynamicfilters2_Internalname+"\""+(bDynamicFilterRowVisible ? "" : " hidden")+"><td>") ;
				// Rows 2 and 3 are labeled "y" instead of "Filtrar por", so they read as further
				// conditions joined to row 1.
				GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix2_Internalname, "y", "DataFilterDescriptionPrefix");
				GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector2, cmbavDynamicfiltersselector2_Internalname, StringUtil.RTrim( AV21DynamicFiltersSelector2), (bDynamicFilterRowVisible ? 1 : 0), cmbavDynamicfiltersselector2.Enabled);
				GxWebStd.gx_button_ctrl( context, cmbavDynamicfiltersselector2_Internalname+"_CHANGE", "Cambiar", "VDYNAMICFILTERSSELECTOR2.CONTROLVALUECHANGED", 1, (bDynamicFilterRowVisible ? 1 : 0), "", "");
				GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator2, cmbavDynamicfiltersoperator2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0)), (bDynamicFilterRowVisible ? cmbavDynamicfiltersoperator2.Visible : 0), cmbavDynamicfiltersoperator2.Enabled);
				GxWebStd.gx_button_ctrl( context, cmbavDynamicfiltersoperator2_Internalname+"_CHANGE", "Cambiar", "VDYNAMICFILTERSOPERATOR2.CONTROLVALUECHANGED", 1, (bDynamicFilterRowVisible ? cmbavDynamicfiltersoperator2.Visible : 0), "", "");
				GxWebStd.gx_single_line_edit( context, edtavNdpolizanumero2_Internalname, AV124NDPolizaNumero2, (bDynamicFilterRowVisible ? edtavNdpolizanumero2_Visible : 0), edtavNdpolizanumero2_Enabled, "Póliza");
				GxWebStd.gx_single_line_edit( context, edtavNdpolizaendosonumeros2_Internalname, StringUtil.LTrimStr( (decimal)(AV125NDPolizaEndosoNumeros2), 4, 0), (bDynamicFilterRowVisible ? edtavNdpolizaendosonumeros2_Visible : 0), edtavNdpolizaendosonumeros2_Enabled, "Endoso");
				GxWebStd.gx_single_line_edit( context, edtavNdcontratantecodidentificador2_Internalname, AV202NDContratanteCodIdentificador2, (bDynamicFilterRowVisible ? edtavNdcontratantecodidentificador2_Visible : 0), edtavNdcontratantecodidentificador2_Enabled, "Rut contratante");
				GxWebStd.gx_single_line_edit( context, edtavNdcontratantenombrecompleto2_Internalname, AV224NDContratanteNombreCompleto2, (bDynamicFilterRowVisible ? edtavNdcontratantenombrecompleto2_Visible : 0), edtavNdcontratantenombrecompleto2_Enabled, "Contratante");
				bDateCellVisible = bDynamicFilterRowVisible && ( tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Visible != 0 );
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciadesde2_Internalname, context.localUtil.DToC( AV198NDPlanPagoVigenciaDesde2, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciadesde_cell2_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciadesde2_Enabled, "Vigencia desde (dd/mm/aaaa)");
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciadesde_to2_Internalname, context.localUtil.DToC( AV199NDPlanPagoVigenciaDesde_To2, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciadesde_to_cell2_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciadesde_to2_Enabled, "hasta");
				bDateCellVisible = bDynamicFilterRowVisible && ( tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Visible != 0 );
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciahasta2_Internalname, context.localUtil.DToC( AV200NDPlanPagoVigenciaHasta2, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciahasta_cell2_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciahasta2_Enabled, "Vigencia hasta (dd/mm/aaaa)");
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciahasta_to2_Internalname, context.localUtil.DToC( AV201NDPlanPagoVigenciaHasta_To2, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciahasta_to_cell2_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciahasta_to2_Enabled, "hasta");
				// Row 2's buttons show only when the row is enabled. When it is not, both get
				// visibility 0 whatever their own flags say.
				GxWebStd.gx_button_ctrl( context, imgAdddynamicfilters2_Internalname, "+", "'ADDDYNAMICFILTERS2'", 1, (AV20DynamicFiltersEnabled2 ? imgAdddynamicfilters2_Visible : 0), "", "");
				GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters2_Internalname, "-", "'REMOVEDYNAMICFILTERS2'", 1, (AV20DynamicFiltersEnabled2 ? imgRemovedynamicfilters2_Visible : 0), "", "");
				context.WriteHtmlText( "</td></tr>") ;
				/* Dynamic filter row 3: its controls are hidden inputs while the row is not shown. */
				bDynamicFilterRowVisible = AV24DynamicFiltersEnabled3;
				context.WriteHtmlText( "<tr id=\""+tblTablemergeddynamicfilters3_Internalname+"\""+(bDynamicFilterRowVisible ? "" : " hidden")+"><td>") ;
				GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix3_Internalname, "y", "DataFilterDescriptionPrefix");
				GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector3, cmbavDynamicfiltersselector3_Internalname, StringUtil.RTrim( AV25DynamicFiltersSelector3), (bDynamicFilterRowVisible ? 1 : 0), cmbavDynamicfiltersselector3.Enabled);
				GxWebStd.gx_button_ctrl( context, cmbavDynamicfiltersselector3_Internalname+"_CHANGE", "Cambiar", "VDYNAMICFILTERSSELECTOR3.CONTROLVALUECHANGED", 1, (bDynamicFilterRowVisible ? 1 : 0), "", "");
				GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator3, cmbavDynamicfiltersoperator3_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0)), (bDynamicFilterRowVisible ? cmbavDynamicfiltersoperator3.Visible : 0), cmbavDynamicfiltersoperator3.Enabled);
				GxWebStd.gx_button_ctrl( context, cmbavDynamicfiltersoperator3_Internalname+"_CHANGE", "Cambiar", "VDYNAMICFILTERSOPERATOR3.CONTROLVALUECHANGED", 1, (bDynamicFilterRowVisible ? cmbavDynamicfiltersoperator3.Visible : 0), "", "");
				GxWebStd.gx_single_line_edit( context, edtavNdpolizanumero3_Internalname, AV127NDPolizaNumero3, (bDynamicFilterRowVisible ? edtavNdpolizanumero3_Visible : 0), edtavNdpolizanumero3_Enabled, "Póliza");
				GxWebStd.gx_single_line_edit( context, edtavNdpolizaendosonumeros3_Internalname, StringUtil.LTrimStr( (decimal)(AV128NDPolizaEndosoNumeros3), 4, 0), (bDynamicFilterRowVisible ? edtavNdpolizaendosonumeros3_Visible : 0), edtavNdpolizaendosonumeros3_Enabled, "Endoso");
				GxWebStd.gx_single_line_edit( context, edtavNdcontratantecodidentificador3_Internalname, AV211NDContratanteCodIdentificador3, (bDynamicFilterRowVisible ? edtavNdcontratantecodidentificador3_Visible : 0), edtavNdcontratantecodidentificador3_Enabled, "Rut contratante");
				GxWebStd.gx_single_line_edit( context, edtavNdcontratantenombrecompleto3_Internalname, AV225NDContratanteNombreCompleto3, (bDynamicFilterRowVisible ? edtavNdcontratantenombrecompleto3_Visible : 0), edtavNdcontratantenombrecompleto3_Enabled, "Contratante");
				bDateCellVisible = bDynamicFilterRowVisible && ( tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Visible != 0 );
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciadesde3_Internalname, context.localUtil.DToC( AV207NDPlanPagoVigenciaDesde3, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciadesde_cell3_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciadesde3_Enabled, "Vigencia desde (dd/mm/aaaa)");
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciadesde_to3_Internalname, context.localUtil.DToC( AV208NDPlanPagoVigenciaDesde_To3, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciadesde_to_cell3_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciadesde_to3_Enabled, "hasta");
				bDateCellVisible = bDynamicFilterRowVisible && ( tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Visible != 0 );
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciahasta3_Internalname, context.localUtil.DToC( AV209NDPlanPagoVigenciaHasta3, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciahasta_cell3_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciahasta3_Enabled, "Vigencia hasta (dd/mm/aaaa)");
				GxWebStd.gx_single_line_edit( context, edtavNdplanpagovigenciahasta_to3_Internalname, context.localUtil.DToC( AV210NDPlanPagoVigenciaHasta_To3, 2, "/"), ((bDateCellVisible && ( StringUtil.StrCmp(cellNdplanpagovigenciahasta_to_cell3_Class, "Invisible") != 0 )) ? 1 : 0), edtavNdplanpagovigenciahasta_to3_Enabled, "hasta");
				// Row 3 has only a remove button, shown exactly when the row is enabled. No add
				// button is drawn for it.
				GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters3_Internalname, "-", "'REMOVEDYNAMICFILTERS3'", 1, (AV24DynamicFiltersEnabled3 ? 1 : 0), "", "");
				context.WriteHtmlText( "</td></tr>") ;
				// Closes the table opened by gx_table_start before the closing method runs.
				context.WriteHtmlText( "</table>") ;
				// The closing method gets true after the table is drawn and false on the other
				// branch.
				wb_table3_24_2I2e( true) ;
			}
			else
			{
				wb_table3_24_2I2e( false) ;
			}
		}

		/// <summary>Adds the current row to the grid, then moves to the next row.</summary>
		protected void sendrow_1992( )
		{
			// Called while sGXsfl_199_idx still holds this row's index, and called again at the
			// end after the index moves.
			SubsflControlProps_1992( ) ;
			GridRow = new GXWebRow();
			// The first two texts are the value and the shown text; they are the same except in
			// check boxes, which send true or false and show Sí or No. This is the only cell whose
			// enabled state comes from a field; every other cell passes true.
			GridRow.AddColumnProperties(edtavBtnfirmar_Internalname, StringUtil.RTrim( AV233btnFirmar), StringUtil.RTrim( AV233btnFirmar), edtavBtnfirmar_Visible != 0, "VBTNFIRMAR.CLICK", edtavBtnfirmar_Enabled != 0, "199", sGXsfl_199_idx);
			// Keys and details without a header, such as PCPolizaNDId and NDSesion, are sent with
			// visibility false, so each row still carries them.
			GridRow.AddColumnProperties(edtPCPolizaNDId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A62PCPolizaNDId), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A62PCPolizaNDId), 10, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDSesion_Internalname, StringUtil.RTrim( A63NDSesion), StringUtil.RTrim( A63NDSesion), false, "", true, "199", sGXsfl_199_idx);
			// The folio, póliza and endoso cells each post their own quoted event when clicked.
			// The other cells pass an empty event.
			GridRow.AddColumnProperties(edtNDPlanPagoFolio_Internalname, StringUtil.RTrim( A92NDPlanPagoFolio), StringUtil.RTrim( A92NDPlanPagoFolio), edtNDPlanPagoFolio_Visible != 0, "'DOVERGRILLAUNLOCKED'", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPolizaNumero_Internalname, StringUtil.RTrim( A66NDPolizaNumero), StringUtil.RTrim( A66NDPolizaNumero), edtNDPolizaNumero_Visible != 0, "'DOVERGRILLAUNLOCKED1'", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPolizaEndosoNumeros_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A67NDPolizaEndosoNumeros), 4, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A67NDPolizaEndosoNumeros), 4, 0, ".", "")), edtNDPolizaEndosoNumeros_Visible != 0, "'DOVERENDOSOUNLOCKED'", true, "199", sGXsfl_199_idx);
			// Dates use the picture 99/99/9999 and are trimmed.
			GridRow.AddColumnProperties(edtNDPlanPagoFechaEmision_Internalname, StringUtil.Trim( context.localUtil.Format( A129NDPlanPagoFechaEmision, "99/99/9999")), StringUtil.Trim( context.localUtil.Format( A129NDPlanPagoFechaEmision, "99/99/9999")), edtNDPlanPagoFechaEmision_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoCantidadCuotas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A80NDPlanPagoCantidadCuotas), 4, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A80NDPlanPagoCantidadCuotas), 4, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoFecha_Internalname, StringUtil.Trim( context.localUtil.Format( A81NDPlanPagoFecha, "99/99/9999")), StringUtil.Trim( context.localUtil.Format( A81NDPlanPagoFecha, "99/99/9999")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoDiaVencimientoMes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A82NDPlanPagoDiaVencimientoMes), 4, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A82NDPlanPagoDiaVencimientoMes), 4, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoPrimerVencimiento_Internalname, StringUtil.Trim( context.localUtil.Format( A83NDPlanPagoPrimerVencimiento, "99/99/9999")), StringUtil.Trim( context.localUtil.Format( A83NDPlanPagoPrimerVencimiento, "99/99/9999")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDMonedaPlanPagoCodigo_Internalname, StringUtil.RTrim( A89NDMonedaPlanPagoCodigo), StringUtil.RTrim( A89NDMonedaPlanPagoCodigo), false, "", true, "199", sGXsfl_199_idx);
			// Amounts use 18 digits and 2 decimals, with '.' as the decimal point and ',' for
			// thousands; for example, 1234567.5 becomes 1,234,567.50.
			GridRow.AddColumnProperties(edtNDPlanPagoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A70NDPlanPagoMonto), 18, 2, ".", ",")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A70NDPlanPagoMonto), 18, 2, ".", ",")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoInteresTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A87NDPlanPagoInteresTotal), 18, 2, ".", ",")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A87NDPlanPagoInteresTotal), 18, 2, ".", ",")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoMontoFinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A88NDPlanPagoMontoFinal), 18, 2, ".", ",")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A88NDPlanPagoMontoFinal), 18, 2, ".", ",")), edtNDPlanPagoMontoFinal_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDFormaPagoPlanDescripcion_Internalname, StringUtil.RTrim( A85NDFormaPagoPlanDescripcion), StringUtil.RTrim( A85NDFormaPagoPlanDescripcion), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoVigenciaDesde_Internalname, StringUtil.Trim( context.localUtil.Format( A93NDPlanPagoVigenciaDesde, "99/99/9999")), StringUtil.Trim( context.localUtil.Format( A93NDPlanPagoVigenciaDesde, "99/99/9999")), edtNDPlanPagoVigenciaDesde_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoVigenciaHasta_Internalname, StringUtil.Trim( context.localUtil.Format( A94NDPlanPagoVigenciaHasta, "99/99/9999")), StringUtil.Trim( context.localUtil.Format( A94NDPlanPagoVigenciaHasta, "99/99/9999")), edtNDPlanPagoVigenciaHasta_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDContratanteCodIdentificador_Internalname, StringUtil.RTrim( A95NDContratanteCodIdentificador), StringUtil.RTrim( A95NDContratanteCodIdentificador), edtNDContratanteCodIdentificador_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDContratanteNombreCompleto_Internalname, StringUtil.RTrim( A69NDContratanteNombreCompleto), StringUtil.RTrim( A69NDContratanteNombreCompleto), edtNDContratanteNombreCompleto_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoMontoCLP_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A97NDPlanPagoMontoCLP), 18, 2, ".", ",")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A97NDPlanPagoMontoCLP), 18, 2, ".", ",")), edtNDPlanPagoMontoCLP_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64NDPlanPagoId), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A64NDPlanPagoId), 10, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoDocumentadoFolio_Internalname, StringUtil.RTrim( A65NDPlanPagoDocumentadoFolio), StringUtil.RTrim( A65NDPlanPagoDocumentadoFolio), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPlanPagoCuotas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A68NDPlanPagoCuotas), 4, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A68NDPlanPagoCuotas), 4, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			// The date-time uses the picture 99/99/9999 99:99, so seconds are not shown.
			GridRow.AddColumnProperties(edtNDConsultaFechaHora_Internalname, StringUtil.Trim( context.localUtil.Format( A72NDConsultaFechaHora, "99/99/9999 99:99")), StringUtil.Trim( context.localUtil.Format( A72NDConsultaFechaHora, "99/99/9999 99:99")), false, "", true, "199", sGXsfl_199_idx);
			// The interest rate keeps 4 decimals, where the amounts keep 2.
			GridRow.AddColumnProperties(edtNDPlanPagoTasaInteres_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A86NDPlanPagoTasaInteres), 18, 4, ".", ",")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A86NDPlanPagoTasaInteres), 18, 4, ".", ",")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDCorredorId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A73NDCorredorId), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A73NDCorredorId), 10, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDFormaPagoPlanCodigo_Internalname, StringUtil.RTrim( A84NDFormaPagoPlanCodigo), StringUtil.RTrim( A84NDFormaPagoPlanCodigo), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDMonedaPlanPagoDescripcion_Internalname, StringUtil.RTrim( A90NDMonedaPlanPagoDescripcion), StringUtil.RTrim( A90NDMonedaPlanPagoDescripcion), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(chkNDPlanPagoDocumentado_Internalname, (A91NDPlanPagoDocumentado ? "true" : "false"), (A91NDPlanPagoDocumentado ? "Sí" : "No"), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(chkNDPreguntaFacturarA_Internalname, (A131NDPreguntaFacturarA ? "true" : "false"), (A131NDPreguntaFacturarA ? "Sí" : "No"), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDDeudorId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A130NDDeudorId), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A130NDDeudorId), 10, 0, ".", "")), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDEstado_Internalname, StringUtil.RTrim( A155NDEstado), StringUtil.RTrim( A155NDEstado), false, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPolizaParticipacion_Internalname, StringUtil.RTrim( A153NDPolizaParticipacion), StringUtil.RTrim( A153NDPolizaParticipacion), edtNDPolizaParticipacion_Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridRow.AddColumnProperties(edtNDPolizaParticipacionDes_Internalname, StringUtil.RTrim( A154NDPolizaParticipacionDes), StringUtil.RTrim( A154NDPolizaParticipacionDes), edtNDPolizaParticipacionDes_Visible != 0, "", true, "199", sGXsfl_199_idx);
			// Of the three check boxes, only this one can be shown, through the control's Visible.
			// The other two are always sent with false.
			GridRow.AddColumnProperties(chkNDPolizaReaseguroFacultativo_Internalname, (A159NDPolizaReaseguroFacultativo ? "true" : "false"), (A159NDPolizaReaseguroFacultativo ? "Sí" : "No"), chkNDPolizaReaseguroFacultativo.Visible != 0, "", true, "199", sGXsfl_199_idx);
			GridContainer.AddRow(GridRow);
			// Sent after the row is added to the container.
			send_integrity_lvl_hashes2I2( ) ;
			// The index moves to the next row. On the last page, once it passes the rows-per-page
			// count, it goes back to 1 instead. For example, with 10 rows per page an index of 10
			// becomes 1 on the last page and 11 on any other page.
			nGXsfl_199_idx = ((subGrid_Islastpage==1)&&(nGXsfl_199_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_199_idx+1);
			// The text index is padded with zeros to 4 characters; for example, 7 gives "0007".
			sGXsfl_199_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_199_idx), 4, 0), 4, "0");
			// Called again so that whatever it sets follows the new index before the next row.
			SubsflControlProps_1992( ) ;
		}

	}

}
