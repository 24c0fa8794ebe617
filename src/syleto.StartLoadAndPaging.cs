/*
 * The Start, Load and pagination events, the handler that adds the second dynamic filter row, and
 * the subroutines the other pieces call: S112 (may the user sign: btnFirmar), S132, S242 and S252
 * (row 1 of the dynamic filters, twins of S142/S262/S272 for row 2), S182 (sorted status), S202 (the
 * default columns selector) and S232 (the dynamic filters back from the grid state).
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>The functionality of the Firmar button in SecFunctionalityRole.</summary>
		private const long btnFirmarFunctionalityId = 1;

		/// <summary>
		/// Start event. It sets 10 rows per page and publishes the value in the hidden GRID_Rows
		/// field, and points the grid dropdown and columns selector at the grid and the
		/// edit-columns button. It sets every dynamic filter selector to NDPOLIZANUMERO, then runs
		/// S172 and S122, stopping early if either sets returnInSub.
		/// </summary>
		protected void E282I2( )
		{
			/* Start Routine */
			subGrid_Rows = 10;
			// NToC with width 6 and no decimals, left-trimmed, writes 10 as "10". The field name
			// carries sPrefix so separate instances of the component keep separate values.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
			// The defaults are set before S172 runs, so a state loaded there can replace them, and
			// rows the state leaves untouched still show a valid selector.
			AV17DynamicFiltersSelector1 = "NDPOLIZANUMERO";
			AV21DynamicFiltersSelector2 = "NDPOLIZANUMERO";
			AV25DynamicFiltersSelector3 = "NDPOLIZANUMERO";
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S172 ();
			if (returnInSub) return;
			// Read after S172, so the pagination bar shows subGrid_Rows as it stands once the
			// state is loaded rather than the plain default.
			Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
			/* Execute user subroutine: 'LOADSAVEDFILTERS' */
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Each loaded record is sent only when its RTrimmed A155NDEstado is in AV244cEstados.
		/// Skipped records leave GRID_nCurrentRecord unchanged, so that counter counts only rows
		/// actually sent.
		/// </summary>
		protected void E302I2( )
		{
			/* Grid_Load Routine: only the plans whose premium state is one of the session's. */
			if ( AV244cEstados.Contains(StringUtil.RTrim( A155NDEstado)) )
			{
				AV233btnFirmar = "Firmar";
				// The button text is always "Firmar"; the cell is enabled with 1 or disabled with
				// 0 from the flag S112 sets. S112 must have run before rows load, or every row
				// uses the flag's old value.
				edtavBtnfirmar_Enabled = (AV242IsAuthorized_btnFirmar ? 1 : 0);
				/* Load Method */
				if ( wbStart != -1 )
				{
					wbStart = 199;
				}
				sendrow_1992( ) ;
				GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
			}
		}

		/// <summary>
		/// Turns the pagination bar's selection into a page move. The exact words Previous, Next,
		/// First and Last choose the matching method, and any other text is parsed as a page
		/// number.
		/// </summary>
		protected void E112I2( )
		{
			/* Gridpaginationbar_Changepage Routine */
			if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
			{
				subgrid_previouspage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
			{
				subgrid_nextpage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "First") == 0 )
			{
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
			{
				subgrid_lastpage( ) ;
			}
			else
			{
				// NumberUtil.Val parses with "." as the decimal separator and the int cast drops
				// the fraction: "3" goes to page 3, and "3.7" also goes to page 3.
				AV109PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
				subgrid_gotopage( AV109PageToGo) ;
			}
		}

		/// <summary>
		/// Applies the new rows per page, republishes the hidden GRID_Rows field as the Start event
		/// does, and returns to the first page, since the old page number may not exist at the new
		/// size.
		/// </summary>
		protected void E122I2( )
		{
			/* Gridpaginationbar_Changerowsperpage Routine */
			subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Enables the second dynamic filter row, swaps row 1's add icon for its remove icon, and
		/// lets S142 set row 2's controls. These are the same steps S232 takes when a stored state
		/// holds at least two entries.
		/// </summary>
		protected void E192I2( )
		{
			/* 'AddDynamicFilters1' Routine */
			AV20DynamicFiltersEnabled2 = true;
			imgAdddynamicfilters1_Visible = 0;
			imgRemovedynamicfilters1_Visible = 1;
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Asks the security procedure about btnFirmarFunctionalityId and keeps the answer in
		/// AV242IsAuthorized_btnFirmar, which E302I2 turns into each row's enabled value for the
		/// Firmar button.
		/// </summary>
		protected void S112( )
		{
			/* 'CHECKSECURITYFORACTIONS' Routine */
			GXt_boolean3 = AV242IsAuthorized_btnFirmar;
			new GeneXus.Programs.wwpbaseobjects.secisauthbyfunctionalityid(context ).execute( btnFirmarFunctionalityId, out  GXt_boolean3) ;
			AV242IsAuthorized_btnFirmar = GXt_boolean3;
		}

      /// <summary>
      /// Shows the control that matches row 1's selector. Every row-1 value control and the
      /// operator combo are hidden first, then the matching control and the combo are shown, so
      /// changing the selector never leaves two inputs visible. Each change reaches the client
      /// through AssignProp. An unknown selector leaves everything hidden, including the operator.
      /// </summary>
      protected void S132( )
      {
         edtavNdpolizanumero1_Visible = 0;
         AssignProp(sPrefix, false, edtavNdpolizanumero1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizanumero1_Visible), 5, 0), true);
         edtavNdpolizaendosonumeros1_Visible = 0;
         AssignProp(sPrefix, false, edtavNdpolizaendosonumeros1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizaendosonumeros1_Visible), 5, 0), true);
         edtavNdcontratantecodidentificador1_Visible = 0;
         AssignProp(sPrefix, false, edtavNdcontratantecodidentificador1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantecodidentificador1_Visible), 5, 0), true);
         edtavNdcontratantenombrecompleto1_Visible = 0;
         AssignProp(sPrefix, false, edtavNdcontratantenombrecompleto1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantenombrecompleto1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Visible = 0;
         AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Visible = 0;
         AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 0;
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPOLIZANUMERO") == 0 )
         {
            edtavNdpolizanumero1_Visible = 1;
            AssignProp(sPrefix, false, edtavNdpolizanumero1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizanumero1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPOLIZAENDOSONUMEROS") == 0 )
         {
            edtavNdpolizaendosonumeros1_Visible = 1;
            AssignProp(sPrefix, false, edtavNdpolizaendosonumeros1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizaendosonumeros1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
         {
            edtavNdcontratantecodidentificador1_Visible = 1;
            AssignProp(sPrefix, false, edtavNdcontratantecodidentificador1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantecodidentificador1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
         {
            edtavNdcontratantenombrecompleto1_Visible = 1;
            AssignProp(sPrefix, false, edtavNdcontratantenombrecompleto1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantenombrecompleto1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIADESDE") == 0 )
         {
            tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Visible = 1;
            AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // The vigencia desde table is shown first; S242 then decides, from row 1's operator,
            // whether its range cells are visible.
            S242 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIAHASTA") == 0 )
         {
            tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Visible = 1;
            AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            S252 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Adjusts row 1's vigencia desde filter to the operator. The two range cells and the middle
      /// label are hidden, then shown again only for operator 0. For operators 1, 2 and 3 the from
      /// date becomes Gx_date and is sent to the client formatted as 99/99/9999. Any other operator
      /// leaves the cells hidden and the date unchanged.
      /// </summary>
      protected void S242( )
      {
         cellNdplanpagovigenciadesde_cell1_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_cell1_Internalname, "Class", cellNdplanpagovigenciadesde_cell1_Class, true);
         cellNdplanpagovigenciadesde_to_cell1_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_to_cell1_Internalname, "Class", cellNdplanpagovigenciadesde_to_cell1_Class, true);
         lblNdplanpagovigenciadesde_rangemiddletext_11_Class = "Invisible";
         AssignProp(sPrefix, false, lblNdplanpagovigenciadesde_rangemiddletext_11_Internalname, "Class", lblNdplanpagovigenciadesde_rangemiddletext_11_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            cellNdplanpagovigenciadesde_cell1_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_cell1_Internalname, "Class", cellNdplanpagovigenciadesde_cell1_Class, true);
            cellNdplanpagovigenciadesde_to_cell1_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_to_cell1_Internalname, "Class", cellNdplanpagovigenciadesde_to_cell1_Class, true);
            lblNdplanpagovigenciadesde_rangemiddletext_11_Class = "";
            AssignProp(sPrefix, false, lblNdplanpagovigenciadesde_rangemiddletext_11_Internalname, "Class", lblNdplanpagovigenciadesde_rangemiddletext_11_Class, true);
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            // Only the from date is set; the range's upper bound keeps its value, and the range
            // cells stay hidden for this operator.
            AV189NDPlanPagoVigenciaDesde1 = Gx_date;
            AssignAttri(sPrefix, false, "AV189NDPlanPagoVigenciaDesde1", context.localUtil.Format(AV189NDPlanPagoVigenciaDesde1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV189NDPlanPagoVigenciaDesde1 = Gx_date;
            AssignAttri(sPrefix, false, "AV189NDPlanPagoVigenciaDesde1", context.localUtil.Format(AV189NDPlanPagoVigenciaDesde1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            AV189NDPlanPagoVigenciaDesde1 = Gx_date;
            AssignAttri(sPrefix, false, "AV189NDPlanPagoVigenciaDesde1", context.localUtil.Format(AV189NDPlanPagoVigenciaDesde1, "99/99/9999"));
         }
      }

      /// <summary>
      /// Twin of S242 for the vigencia hasta selector. It uses the hasta cells, label and
      /// AV191NDPlanPagoVigenciaHasta1, but still reads row 1's AV18DynamicFiltersOperator1.
      /// </summary>
      protected void S252( )
      {
         cellNdplanpagovigenciahasta_cell1_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_cell1_Internalname, "Class", cellNdplanpagovigenciahasta_cell1_Class, true);
         cellNdplanpagovigenciahasta_to_cell1_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_to_cell1_Internalname, "Class", cellNdplanpagovigenciahasta_to_cell1_Class, true);
         lblNdplanpagovigenciahasta_rangemiddletext_11_Class = "Invisible";
         AssignProp(sPrefix, false, lblNdplanpagovigenciahasta_rangemiddletext_11_Internalname, "Class", lblNdplanpagovigenciahasta_rangemiddletext_11_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            cellNdplanpagovigenciahasta_cell1_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_cell1_Internalname, "Class", cellNdplanpagovigenciahasta_cell1_Class, true);
            cellNdplanpagovigenciahasta_to_cell1_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_to_cell1_Internalname, "Class", cellNdplanpagovigenciahasta_to_cell1_Class, true);
            lblNdplanpagovigenciahasta_rangemiddletext_11_Class = "";
            AssignProp(sPrefix, false, lblNdplanpagovigenciahasta_rangemiddletext_11_Internalname, "Class", lblNdplanpagovigenciahasta_rangemiddletext_11_Class, true);
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV191NDPlanPagoVigenciaHasta1 = Gx_date;
            AssignAttri(sPrefix, false, "AV191NDPlanPagoVigenciaHasta1", context.localUtil.Format(AV191NDPlanPagoVigenciaHasta1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV191NDPlanPagoVigenciaHasta1 = Gx_date;
            AssignAttri(sPrefix, false, "AV191NDPlanPagoVigenciaHasta1", context.localUtil.Format(AV191NDPlanPagoVigenciaHasta1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            AV191NDPlanPagoVigenciaHasta1 = Gx_date;
            AssignAttri(sPrefix, false, "AV191NDPlanPagoVigenciaHasta1", context.localUtil.Format(AV191NDPlanPagoVigenciaHasta1, "99/99/9999"));
         }
      }

		/// <summary>
		/// Builds the sorted status as the order number, a colon and ASC or DSC. With AV14OrderedBy
		/// 3 and AV15OrderedDsc true, Str pads 3 to width 4, Trim removes the padding, and the
		/// result is "3:DSC".
		/// </summary>
		protected void S182( )
		{
			/* 'RESETDDOSORTEDSTATUS' Routine */
			Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV14OrderedBy), 4, 0))+":"+(AV15OrderedDsc ? "DSC" : "ASC");
			// SendProperty pushes the new status to the grid dropdown on the client under this
			// component's prefix, so the grid shows the current sort.
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
		}

		/// <summary>
		/// Builds a columns selector with all thirteen columns visible, pairing each internal name
		/// with the title at the same index. The two arrays must keep the same length and order:
		/// otherwise titles land on the wrong columns, and a longer names array would index past
		/// the titles.
		/// </summary>
		protected void S202( )
		{
			/* 'INITIALIZECOLUMNSSELECTOR' Routine: the columns in the order Refresh reads them. */
			string[] GXv_names = new string[] {"NDPlanPagoFolio", "NDPolizaNumero", "NDPolizaEndosoNumeros", "NDPlanPagoFechaEmision", "NDPlanPagoMontoFinal", "NDPlanPagoVigenciaDesde", "NDPlanPagoVigenciaHasta", "NDContratanteCodIdentificador", "NDContratanteNombreCompleto", "NDPlanPagoMontoCLP", "NDPolizaParticipacion", "NDPolizaParticipacionDes", "NDPolizaReaseguroFacultativo"};
			string[] GXv_titles = new string[] {"Folio", "Póliza", "Endoso", "Fecha emisión", "Monto final", "Vigencia desde", "Vigencia hasta", "Rut contratante", "Contratante", "Monto CLP", "Participación", "Participación descripción", "Reaseguro facultativo"};
			// A new selector replaces the previous one, so any earlier visibility choices held in
			// AV44ColumnsSelector are dropped.
			AV44ColumnsSelector = new SdtWWPColumnsSelector(context);
			for ( int GXv_i = 0; GXv_i < GXv_names.Length; GXv_i++ )
			{
				SdtWWPColumnsSelector_Column GXv_column = new SdtWWPColumnsSelector_Column(context);
				GXv_column.gxTpr_Columnname = GXv_names[GXv_i];
				GXv_column.gxTpr_Displayname = GXv_titles[GXv_i];
				GXv_column.gxTpr_Isvisible = true;
				AV44ColumnsSelector.gxTpr_Columns.Add(GXv_column, 0);
			}
		}

		/// <summary>
		/// Starts with rows 2 and 3 disabled and both add icons shown, then enables each further
		/// row only when the state holds at least that many entries, swapping that row's add icon
		/// for its remove icon. Entries beyond the third are ignored. It ends by refreshing each
		/// row's controls through S132, S142 and S152, in that order.
		/// </summary>
		protected void S232( )
		{
			/* 'LOADDYNFILTERSFROMGRIDSTATE' Routine: the inverse of S212. */
			AV20DynamicFiltersEnabled2 = false;
			AV24DynamicFiltersEnabled3 = false;
			imgAdddynamicfilters1_Visible = 1;
			imgRemovedynamicfilters1_Visible = 0;
			imgAdddynamicfilters2_Visible = 1;
			imgRemovedynamicfilters2_Visible = 0;
			if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				// The collection is read by position starting at 1, matching the Count checks, so
				// item 1 is the first row S212 saved.
				S232LoadRow(1, ref AV17DynamicFiltersSelector1, ref AV18DynamicFiltersOperator1, ref AV121NDPolizaNumero1, ref AV122NDPolizaEndosoNumeros1, ref AV193NDContratanteCodIdentificador1, ref AV223NDContratanteNombreCompleto1, ref AV189NDPlanPagoVigenciaDesde1, ref AV190NDPlanPagoVigenciaDesde_To1, ref AV191NDPlanPagoVigenciaHasta1, ref AV192NDPlanPagoVigenciaHasta_To1);
				if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV20DynamicFiltersEnabled2 = true;
					imgAdddynamicfilters1_Visible = 0;
					imgRemovedynamicfilters1_Visible = 1;
					S232LoadRow(2, ref AV21DynamicFiltersSelector2, ref AV22DynamicFiltersOperator2, ref AV124NDPolizaNumero2, ref AV125NDPolizaEndosoNumeros2, ref AV202NDContratanteCodIdentificador2, ref AV224NDContratanteNombreCompleto2, ref AV198NDPlanPagoVigenciaDesde2, ref AV199NDPlanPagoVigenciaDesde_To2, ref AV200NDPlanPagoVigenciaHasta2, ref AV201NDPlanPagoVigenciaHasta_To2);
					if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV24DynamicFiltersEnabled3 = true;
						imgAdddynamicfilters2_Visible = 0;
						imgRemovedynamicfilters2_Visible = 1;
						S232LoadRow(3, ref AV25DynamicFiltersSelector3, ref AV26DynamicFiltersOperator3, ref AV127NDPolizaNumero3, ref AV128NDPolizaEndosoNumeros3, ref AV211NDContratanteCodIdentificador3, ref AV225NDContratanteNombreCompleto3, ref AV207NDPlanPagoVigenciaDesde3, ref AV208NDPlanPagoVigenciaDesde_To3, ref AV209NDPlanPagoVigenciaHasta3, ref AV210NDPlanPagoVigenciaHasta_To3);
					}
				}
			}
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			S152 ();
			if (returnInSub) return;
		}

		/* Row n of the dynamic filters from the grid state's n-th dynamic filter. */
		private void S232LoadRow( int n ,
								  ref string selector ,
								  ref short op ,
								  ref string poliza ,
								  ref short endoso ,
								  ref string codIdentificador ,
								  ref string nombre ,
								  ref DateTime desde ,
								  ref DateTime desdeTo ,
								  ref DateTime hasta ,
								  ref DateTime hastaTo )
		{
			// Selected and Operator are always copied, even for an unknown selector. Only the
			// output that matches the selector is written, and the other ref variables keep
			// whatever they held before.
			AV13GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(n));
			selector = AV13GridStateDynamicFilter.gxTpr_Selected;
			op = AV13GridStateDynamicFilter.gxTpr_Operator;
			if ( StringUtil.StrCmp(selector, "NDPOLIZANUMERO") == 0 )
			{
				poliza = AV13GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(selector, "NDPOLIZAENDOSONUMEROS") == 0 )
			{
				// Val reads the padded text S212 wrote, so "  12" becomes 12 before the cast to
				// short.
				endoso = (short)(NumberUtil.Val( AV13GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(selector, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
			{
				codIdentificador = AV13GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(selector, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
			{
				nombre = AV13GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(selector, "NDPLANPAGOVIGENCIADESDE") == 0 )
			{
				// CToD with argument 2 reads what DToC wrote with the same argument in S212. Both
				// bounds are read even when only one was entered.
				desde = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
				desdeTo = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(selector, "NDPLANPAGOVIGENCIAHASTA") == 0 )
			{
				hasta = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
				hastaTo = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
		}

	}

}
