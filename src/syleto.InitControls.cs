/*
 * Prepares the controls of a web component that shows a grid with up to three dynamic filter rows
 * above it. init_web_controls fills the selector and operator combo boxes of each filter row with
 * fixed value/label pairs. It also names the three checkbox columns of grid 199 for the current
 * row. init_default_properties stores every control's internal id as sPrefix followed by a fixed
 * upper-case suffix. The checkbox steps in init_web_controls pass the internal names that
 * init_default_properties stores, so those fields must hold their values first for the property
 * updates to reach the prefixed ids.
 */
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles the three filter rows in the same order. Each selector gets the same six field
		/// choices and each operator the same two modes. It then names the checkbox columns for the
		/// grid row whose index is currently in sGXsfl_199_idx.
		/// </summary>
		protected void init_web_controls( )
      {
         // The Name carries the "v" prefix and row number 1 but no sPrefix; the prefixed id is
         // held separately in cmbavDynamicfiltersselector1_Internalname.
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersselector1.WebTags = "";
         // Each item pairs a stored value with its on-screen label. The value is the upper-case
         // field name that also appears in the filter editor ids set in init_default_properties,
         // e.g. NDPOLIZANUMERO here and vNDPOLIZANUMERO1 there.
         cmbavDynamicfiltersselector1.addItem("NDPOLIZANUMERO", "Póliza", 0);
         cmbavDynamicfiltersselector1.addItem("NDPOLIZAENDOSONUMEROS", "Endoso", 0);
         cmbavDynamicfiltersselector1.addItem("NDCONTRATANTECODIDENTIFICADOR", "Rut contratante", 0);
         cmbavDynamicfiltersselector1.addItem("NDCONTRATANTENOMBRECOMPLETO", "Contratante", 0);
         // The two date choices use the field name as their label. In init_default_properties each
         // of these date fields gets a from editor and a _TO editor, so it filters by a range
         // rather than a single text value.
         cmbavDynamicfiltersselector1.addItem("NDPLANPAGOVIGENCIADESDE", "NDPlan Pago Vigencia Desde", 0);
         cmbavDynamicfiltersselector1.addItem("NDPLANPAGOVIGENCIAHASTA", "NDPlan Pago Vigencia Hasta", 0);
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
         }
         // Operator row 1 offers two text-match modes, stored as the strings "0" ("Comienza con",
         // begins with) and "1" ("Contiene", contains). A selection yields these strings, not the
         // labels.
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersoperator1.WebTags = "";
         cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
         }
         // Row 2 repeats row 1 item for item. A change to the field list has to be made in all
         // three selector blocks to keep the rows aligned.
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("NDPOLIZANUMERO", "Póliza", 0);
         cmbavDynamicfiltersselector2.addItem("NDPOLIZAENDOSONUMEROS", "Endoso", 0);
         cmbavDynamicfiltersselector2.addItem("NDCONTRATANTECODIDENTIFICADOR", "Rut contratante", 0);
         cmbavDynamicfiltersselector2.addItem("NDCONTRATANTENOMBRECOMPLETO", "Contratante", 0);
         cmbavDynamicfiltersselector2.addItem("NDPLANPAGOVIGENCIADESDE", "NDPlan Pago Vigencia Desde", 0);
         cmbavDynamicfiltersselector2.addItem("NDPLANPAGOVIGENCIAHASTA", "NDPlan Pago Vigencia Hasta", 0);
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
         }
         cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
         cmbavDynamicfiltersoperator2.WebTags = "";
         cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
         }
         // Row 3 is the last filter row, and its items are identical to those of rows 1 and 2.
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("NDPOLIZANUMERO", "Póliza", 0);
         cmbavDynamicfiltersselector3.addItem("NDPOLIZAENDOSONUMEROS", "Endoso", 0);
         cmbavDynamicfiltersselector3.addItem("NDCONTRATANTECODIDENTIFICADOR", "Rut contratante", 0);
         cmbavDynamicfiltersselector3.addItem("NDCONTRATANTENOMBRECOMPLETO", "Contratante", 0);
         cmbavDynamicfiltersselector3.addItem("NDPLANPAGOVIGENCIADESDE", "NDPlan Pago Vigencia Desde", 0);
         cmbavDynamicfiltersselector3.addItem("NDPLANPAGOVIGENCIAHASTA", "NDPlan Pago Vigencia Hasta", 0);
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
         }
         cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
         cmbavDynamicfiltersoperator3.WebTags = "";
         cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
         }
         // Checkbox names are built per grid row by appending sGXsfl_199_idx, e.g. a row index
         // string "0003" yields NDPLANPAGODOCUMENTADO_0003, so each rendered row has its own field
         // name. GXCCtl is a shared field that is overwritten for each of the three checkboxes.
         GXCCtl = "NDPLANPAGODOCUMENTADO_" + sGXsfl_199_idx;
         chkNDPlanPagoDocumentado.Name = GXCCtl;
         chkNDPlanPagoDocumentado.WebTags = "";
         chkNDPlanPagoDocumentado.Caption = "";
         // The empty caption is sent as TitleCaption through AssignProp, using the prefixed
         // internal name without the row suffix. The last argument is the negation of
         // bGXsfl_199_Refreshing, so it is false while grid 199 is refreshing.
         AssignProp(sPrefix, false, chkNDPlanPagoDocumentado_Internalname, "TitleCaption", chkNDPlanPagoDocumentado.Caption, !bGXsfl_199_Refreshing);
         chkNDPlanPagoDocumentado.CheckedValue = "false";
         // Follows the same steps as the previous checkbox: a row-suffixed Name, an empty caption
         // sent as TitleCaption, and a string checked value.
         GXCCtl = "NDPREGUNTAFACTURARA_" + sGXsfl_199_idx;
         chkNDPreguntaFacturarA.Name = GXCCtl;
         chkNDPreguntaFacturarA.WebTags = "";
         chkNDPreguntaFacturarA.Caption = "";
         AssignProp(sPrefix, false, chkNDPreguntaFacturarA_Internalname, "TitleCaption", chkNDPreguntaFacturarA.Caption, !bGXsfl_199_Refreshing);
         chkNDPreguntaFacturarA.CheckedValue = "false";
         // Third and last checkbox column, named NDPOLIZAREASEGUROFACULTATIVO_ plus the row index
         // and set up in the same four steps.
         GXCCtl = "NDPOLIZAREASEGUROFACULTATIVO_" + sGXsfl_199_idx;
         chkNDPolizaReaseguroFacultativo.Name = GXCCtl;
         chkNDPolizaReaseguroFacultativo.WebTags = "";
         chkNDPolizaReaseguroFacultativo.Caption = "";
         AssignProp(sPrefix, false, chkNDPolizaReaseguroFacultativo_Internalname, "TitleCaption", chkNDPolizaReaseguroFacultativo.Caption, !bGXsfl_199_Refreshing);
         chkNDPolizaReaseguroFacultativo.CheckedValue = "false";
      }

		/// <summary>
		/// Builds each control id as sPrefix plus a fixed suffix, e.g. with sPrefix "W0010" the
		/// export button becomes "W0010BTNEXPORT", so instances with different prefixes get
		/// distinct ids. The values depend on sPrefix alone, so sPrefix must already hold its final
		/// value when this runs.
		/// </summary>
		protected void init_default_properties( )
		{
			// Header action buttons, their container and the filter-management dropdown.
			bttBtnexport_Internalname = sPrefix+"BTNEXPORT";
			bttBtneditcolumns_Internalname = sPrefix+"BTNEDITCOLUMNS";
			divTableactions_Internalname = sPrefix+"TABLEACTIONS";
			Ddo_managefilters_Internalname = sPrefix+"DDO_MANAGEFILTERS";
			// Filter row 1 begins here with its prefix label, selector, middle label and operator,
			// all with suffix 1.
			lblDynamicfiltersprefix1_Internalname = sPrefix+"DYNAMICFILTERSPREFIX1";
			cmbavDynamicfiltersselector1_Internalname = sPrefix+"vDYNAMICFILTERSSELECTOR1";
			lblDynamicfiltersmiddle1_Internalname = sPrefix+"DYNAMICFILTERSMIDDLE1";
			cmbavDynamicfiltersoperator1_Internalname = sPrefix+"vDYNAMICFILTERSOPERATOR1";
			// Each selectable field gets one text editor plus its cell. The editor id is "v" + the
			// selector's item value + the row number, e.g. vNDPOLIZANUMERO1.
			edtavNdpolizanumero1_Internalname = sPrefix+"vNDPOLIZANUMERO1";
			cellFilter_ndpolizanumero1_cell_Internalname = sPrefix+"FILTER_NDPOLIZANUMERO1_CELL";
			edtavNdpolizaendosonumeros1_Internalname = sPrefix+"vNDPOLIZAENDOSONUMEROS1";
			cellFilter_ndpolizaendosonumeros1_cell_Internalname = sPrefix+"FILTER_NDPOLIZAENDOSONUMEROS1_CELL";
			edtavNdcontratantecodidentificador1_Internalname = sPrefix+"vNDCONTRATANTECODIDENTIFICADOR1";
			cellFilter_ndcontratantecodidentificador1_cell_Internalname = sPrefix+"FILTER_NDCONTRATANTECODIDENTIFICADOR1_CELL";
			edtavNdcontratantenombrecompleto1_Internalname = sPrefix+"vNDCONTRATANTENOMBRECOMPLETO1";
			cellFilter_ndcontratantenombrecompleto1_cell_Internalname = sPrefix+"FILTER_NDCONTRATANTENOMBRECOMPLETO1_CELL";
			// Date fields need more controls: a from editor, a middle range label, a _TO editor, a
			// cell for each, and a merged table holding the range.
			edtavNdplanpagovigenciadesde1_Internalname = sPrefix+"vNDPLANPAGOVIGENCIADESDE1";
			cellNdplanpagovigenciadesde_cell1_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_CELL1";
			// The _11 ending is the range-middle index 1 followed by row number 1; row 2 uses _12
			// and row 3 uses _13.
			lblNdplanpagovigenciadesde_rangemiddletext_11_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_RANGEMIDDLETEXT_11";
			cellNdplanpagovigenciadesde_rangemiddletext_1_cell1_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_RANGEMIDDLETEXT_1_CELL1";
			edtavNdplanpagovigenciadesde_to1_Internalname = sPrefix+"vNDPLANPAGOVIGENCIADESDE_TO1";
			cellNdplanpagovigenciadesde_to_cell1_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_TO_CELL1";
			tblTablemergeddynamicfiltersndplanpagovigenciadesde1_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERSNDPLANPAGOVIGENCIADESDE1";
			cellFilter_ndplanpagovigenciadesde1_cell_Internalname = sPrefix+"FILTER_NDPLANPAGOVIGENCIADESDE1_CELL";
			edtavNdplanpagovigenciahasta1_Internalname = sPrefix+"vNDPLANPAGOVIGENCIAHASTA1";
			cellNdplanpagovigenciahasta_cell1_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_CELL1";
			lblNdplanpagovigenciahasta_rangemiddletext_11_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_RANGEMIDDLETEXT_11";
			cellNdplanpagovigenciahasta_rangemiddletext_1_cell1_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_RANGEMIDDLETEXT_1_CELL1";
			edtavNdplanpagovigenciahasta_to1_Internalname = sPrefix+"vNDPLANPAGOVIGENCIAHASTA_TO1";
			cellNdplanpagovigenciahasta_to_cell1_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_TO_CELL1";
			tblTablemergeddynamicfiltersndplanpagovigenciahasta1_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERSNDPLANPAGOVIGENCIAHASTA1";
			cellFilter_ndplanpagovigenciahasta1_cell_Internalname = sPrefix+"FILTER_NDPLANPAGOVIGENCIAHASTA1_CELL";
			// Merged table for the whole row-1 filter, followed by the add and remove images and
			// their cells.
			tblTablemergeddynamicfilters1_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERS1";
			imgAdddynamicfilters1_Internalname = sPrefix+"ADDDYNAMICFILTERS1";
			cellDynamicfilters_addfilter1_cell_Internalname = sPrefix+"DYNAMICFILTERS_ADDFILTER1_CELL";
			imgRemovedynamicfilters1_Internalname = sPrefix+"REMOVEDYNAMICFILTERS1";
			cellDynamicfilters_removefilter1_cell_Internalname = sPrefix+"DYNAMICFILTERS_REMOVEFILTER1_CELL";
			// Outer table of row 1. Rows 2 and 3 repeat the same block with suffixes 2 and 3.
			tblUnnamedtabledynamicfilters_1_Internalname = sPrefix+"UNNAMEDTABLEDYNAMICFILTERS_1";
			lblDynamicfiltersprefix2_Internalname = sPrefix+"DYNAMICFILTERSPREFIX2";
			cmbavDynamicfiltersselector2_Internalname = sPrefix+"vDYNAMICFILTERSSELECTOR2";
			lblDynamicfiltersmiddle2_Internalname = sPrefix+"DYNAMICFILTERSMIDDLE2";
			cmbavDynamicfiltersoperator2_Internalname = sPrefix+"vDYNAMICFILTERSOPERATOR2";
			edtavNdpolizanumero2_Internalname = sPrefix+"vNDPOLIZANUMERO2";
			cellFilter_ndpolizanumero2_cell_Internalname = sPrefix+"FILTER_NDPOLIZANUMERO2_CELL";
			edtavNdpolizaendosonumeros2_Internalname = sPrefix+"vNDPOLIZAENDOSONUMEROS2";
			cellFilter_ndpolizaendosonumeros2_cell_Internalname = sPrefix+"FILTER_NDPOLIZAENDOSONUMEROS2_CELL";
			edtavNdcontratantecodidentificador2_Internalname = sPrefix+"vNDCONTRATANTECODIDENTIFICADOR2";
			cellFilter_ndcontratantecodidentificador2_cell_Internalname = sPrefix+"FILTER_NDCONTRATANTECODIDENTIFICADOR2_CELL";
			edtavNdcontratantenombrecompleto2_Internalname = sPrefix+"vNDCONTRATANTENOMBRECOMPLETO2";
			cellFilter_ndcontratantenombrecompleto2_cell_Internalname = sPrefix+"FILTER_NDCONTRATANTENOMBRECOMPLETO2_CELL";
			edtavNdplanpagovigenciadesde2_Internalname = sPrefix+"vNDPLANPAGOVIGENCIADESDE2";
			cellNdplanpagovigenciadesde_cell2_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_CELL2";
			lblNdplanpagovigenciadesde_rangemiddletext_12_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_RANGEMIDDLETEXT_12";
			cellNdplanpagovigenciadesde_rangemiddletext_1_cell2_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_RANGEMIDDLETEXT_1_CELL2";
			edtavNdplanpagovigenciadesde_to2_Internalname = sPrefix+"vNDPLANPAGOVIGENCIADESDE_TO2";
			cellNdplanpagovigenciadesde_to_cell2_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_TO_CELL2";
			tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERSNDPLANPAGOVIGENCIADESDE2";
			cellFilter_ndplanpagovigenciadesde2_cell_Internalname = sPrefix+"FILTER_NDPLANPAGOVIGENCIADESDE2_CELL";
			edtavNdplanpagovigenciahasta2_Internalname = sPrefix+"vNDPLANPAGOVIGENCIAHASTA2";
			cellNdplanpagovigenciahasta_cell2_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_CELL2";
			lblNdplanpagovigenciahasta_rangemiddletext_12_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_RANGEMIDDLETEXT_12";
			cellNdplanpagovigenciahasta_rangemiddletext_1_cell2_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_RANGEMIDDLETEXT_1_CELL2";
			edtavNdplanpagovigenciahasta_to2_Internalname = sPrefix+"vNDPLANPAGOVIGENCIAHASTA_TO2";
			cellNdplanpagovigenciahasta_to_cell2_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_TO_CELL2";
			tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERSNDPLANPAGOVIGENCIAHASTA2";
			cellFilter_ndplanpagovigenciahasta2_cell_Internalname = sPrefix+"FILTER_NDPLANPAGOVIGENCIAHASTA2_CELL";
			tblTablemergeddynamicfilters2_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERS2";
			imgAdddynamicfilters2_Internalname = sPrefix+"ADDDYNAMICFILTERS2";
			cellDynamicfilters_addfilter2_cell_Internalname = sPrefix+"DYNAMICFILTERS_ADDFILTER2_CELL";
			imgRemovedynamicfilters2_Internalname = sPrefix+"REMOVEDYNAMICFILTERS2";
			cellDynamicfilters_removefilter2_cell_Internalname = sPrefix+"DYNAMICFILTERS_REMOVEFILTER2_CELL";
			tblUnnamedtabledynamicfilters_2_Internalname = sPrefix+"UNNAMEDTABLEDYNAMICFILTERS_2";
			lblDynamicfiltersprefix3_Internalname = sPrefix+"DYNAMICFILTERSPREFIX3";
			cmbavDynamicfiltersselector3_Internalname = sPrefix+"vDYNAMICFILTERSSELECTOR3";
			lblDynamicfiltersmiddle3_Internalname = sPrefix+"DYNAMICFILTERSMIDDLE3";
			cmbavDynamicfiltersoperator3_Internalname = sPrefix+"vDYNAMICFILTERSOPERATOR3";
			edtavNdpolizanumero3_Internalname = sPrefix+"vNDPOLIZANUMERO3";
			cellFilter_ndpolizanumero3_cell_Internalname = sPrefix+"FILTER_NDPOLIZANUMERO3_CELL";
			edtavNdpolizaendosonumeros3_Internalname = sPrefix+"vNDPOLIZAENDOSONUMEROS3";
			cellFilter_ndpolizaendosonumeros3_cell_Internalname = sPrefix+"FILTER_NDPOLIZAENDOSONUMEROS3_CELL";
			edtavNdcontratantecodidentificador3_Internalname = sPrefix+"vNDCONTRATANTECODIDENTIFICADOR3";
			cellFilter_ndcontratantecodidentificador3_cell_Internalname = sPrefix+"FILTER_NDCONTRATANTECODIDENTIFICADOR3_CELL";
			edtavNdcontratantenombrecompleto3_Internalname = sPrefix+"vNDCONTRATANTENOMBRECOMPLETO3";
			cellFilter_ndcontratantenombrecompleto3_cell_Internalname = sPrefix+"FILTER_NDCONTRATANTENOMBRECOMPLETO3_CELL";
			edtavNdplanpagovigenciadesde3_Internalname = sPrefix+"vNDPLANPAGOVIGENCIADESDE3";
			cellNdplanpagovigenciadesde_cell3_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_CELL3";
			lblNdplanpagovigenciadesde_rangemiddletext_13_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_RANGEMIDDLETEXT_13";
			cellNdplanpagovigenciadesde_rangemiddletext_1_cell3_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_RANGEMIDDLETEXT_1_CELL3";
			edtavNdplanpagovigenciadesde_to3_Internalname = sPrefix+"vNDPLANPAGOVIGENCIADESDE_TO3";
			cellNdplanpagovigenciadesde_to_cell3_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_TO_CELL3";
			tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERSNDPLANPAGOVIGENCIADESDE3";
			cellFilter_ndplanpagovigenciadesde3_cell_Internalname = sPrefix+"FILTER_NDPLANPAGOVIGENCIADESDE3_CELL";
			edtavNdplanpagovigenciahasta3_Internalname = sPrefix+"vNDPLANPAGOVIGENCIAHASTA3";
			cellNdplanpagovigenciahasta_cell3_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_CELL3";
			lblNdplanpagovigenciahasta_rangemiddletext_13_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_RANGEMIDDLETEXT_13";
			cellNdplanpagovigenciahasta_rangemiddletext_1_cell3_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_RANGEMIDDLETEXT_1_CELL3";
			edtavNdplanpagovigenciahasta_to3_Internalname = sPrefix+"vNDPLANPAGOVIGENCIAHASTA_TO3";
			cellNdplanpagovigenciahasta_to_cell3_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_TO_CELL3";
			tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERSNDPLANPAGOVIGENCIAHASTA3";
			cellFilter_ndplanpagovigenciahasta3_cell_Internalname = sPrefix+"FILTER_NDPLANPAGOVIGENCIAHASTA3_CELL";
			tblTablemergeddynamicfilters3_Internalname = sPrefix+"TABLEMERGEDDYNAMICFILTERS3";
			// Row 3 has a remove image but no add image, unlike rows 1 and 2, so these ids provide
			// for at most three filter rows.
			imgRemovedynamicfilters3_Internalname = sPrefix+"REMOVEDYNAMICFILTERS3";
			cellDynamicfilters_removefilter3_cell_Internalname = sPrefix+"DYNAMICFILTERS_REMOVEFILTER3_CELL";
			tblUnnamedtabledynamicfilters_3_Internalname = sPrefix+"UNNAMEDTABLEDYNAMICFILTERS_3";
			// Containers that wrap the filter rows and the header.
			tblTabledynamicfilters_Internalname = sPrefix+"TABLEDYNAMICFILTERS";
			tblTablefilters_Internalname = sPrefix+"TABLEFILTERS";
			tblTablerightheader_Internalname = sPrefix+"TABLERIGHTHEADER";
			divTableheader_Internalname = sPrefix+"TABLEHEADER";
			// Grid column ids. vBTNFIRMAR has the "v" prefix and the rest match field names
			// without it. Unlike the checkbox Names in init_web_controls, these ids carry no row
			// suffix.
			edtavBtnfirmar_Internalname = sPrefix+"vBTNFIRMAR";
			edtPCPolizaNDId_Internalname = sPrefix+"PCPOLIZANDID";
			edtNDSesion_Internalname = sPrefix+"NDSESION";
			edtNDPlanPagoFolio_Internalname = sPrefix+"NDPLANPAGOFOLIO";
			edtNDPolizaNumero_Internalname = sPrefix+"NDPOLIZANUMERO";
			edtNDPolizaEndosoNumeros_Internalname = sPrefix+"NDPOLIZAENDOSONUMEROS";
			edtNDPlanPagoFechaEmision_Internalname = sPrefix+"NDPLANPAGOFECHAEMISION";
			edtNDPlanPagoCantidadCuotas_Internalname = sPrefix+"NDPLANPAGOCANTIDADCUOTAS";
			edtNDPlanPagoFecha_Internalname = sPrefix+"NDPLANPAGOFECHA";
			edtNDPlanPagoDiaVencimientoMes_Internalname = sPrefix+"NDPLANPAGODIAVENCIMIENTOMES";
			edtNDPlanPagoPrimerVencimiento_Internalname = sPrefix+"NDPLANPAGOPRIMERVENCIMIENTO";
			edtNDMonedaPlanPagoCodigo_Internalname = sPrefix+"NDMONEDAPLANPAGOCODIGO";
			edtNDPlanPagoMonto_Internalname = sPrefix+"NDPLANPAGOMONTO";
			edtNDPlanPagoInteresTotal_Internalname = sPrefix+"NDPLANPAGOINTERESTOTAL";
			edtNDPlanPagoMontoFinal_Internalname = sPrefix+"NDPLANPAGOMONTOFINAL";
			edtNDFormaPagoPlanDescripcion_Internalname = sPrefix+"NDFORMAPAGOPLANDESCRIPCION";
			edtNDPlanPagoVigenciaDesde_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE";
			edtNDPlanPagoVigenciaHasta_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA";
			edtNDContratanteCodIdentificador_Internalname = sPrefix+"NDCONTRATANTECODIDENTIFICADOR";
			edtNDContratanteNombreCompleto_Internalname = sPrefix+"NDCONTRATANTENOMBRECOMPLETO";
			edtNDPlanPagoMontoCLP_Internalname = sPrefix+"NDPLANPAGOMONTOCLP";
			edtNDPlanPagoId_Internalname = sPrefix+"NDPLANPAGOID";
			edtNDPlanPagoDocumentadoFolio_Internalname = sPrefix+"NDPLANPAGODOCUMENTADOFOLIO";
			edtNDPlanPagoCuotas_Internalname = sPrefix+"NDPLANPAGOCUOTAS";
			edtNDConsultaFechaHora_Internalname = sPrefix+"NDCONSULTAFECHAHORA";
			edtNDPlanPagoTasaInteres_Internalname = sPrefix+"NDPLANPAGOTASAINTERES";
			edtNDCorredorId_Internalname = sPrefix+"NDCORREDORID";
			edtNDFormaPagoPlanCodigo_Internalname = sPrefix+"NDFORMAPAGOPLANCODIGO";
			edtNDMonedaPlanPagoDescripcion_Internalname = sPrefix+"NDMONEDAPLANPAGODESCRIPCION";
			// Internal names of the three checkbox columns, which the AssignProp calls in
			// init_web_controls use.
			chkNDPlanPagoDocumentado_Internalname = sPrefix+"NDPLANPAGODOCUMENTADO";
			chkNDPreguntaFacturarA_Internalname = sPrefix+"NDPREGUNTAFACTURARA";
			edtNDDeudorId_Internalname = sPrefix+"NDDEUDORID";
			edtNDEstado_Internalname = sPrefix+"NDESTADO";
			edtNDPolizaParticipacion_Internalname = sPrefix+"NDPOLIZAPARTICIPACION";
			edtNDPolizaParticipacionDes_Internalname = sPrefix+"NDPOLIZAPARTICIPACIONDES";
			chkNDPolizaReaseguroFacultativo_Internalname = sPrefix+"NDPOLIZAREASEGUROFACULTATIVO";
			// Pagination bar and the container that holds the grid together with it.
			Gridpaginationbar_Internalname = sPrefix+"GRIDPAGINATIONBAR";
			divGridtablewithpaginationbar_Internalname = sPrefix+"GRIDTABLEWITHPAGINATIONBAR";
			lblTxtscript_Internalname = sPrefix+"TXTSCRIPT";
			divTablemain_Internalname = sPrefix+"TABLEMAIN";
			// Helper controls: the dynamic-filter script label, the grid dropdowns, the column
			// selector, and the confirmation panel for the firmar button with its table.
			lblJsdynamicfilters_Internalname = sPrefix+"JSDYNAMICFILTERS";
			Ddo_grid_Internalname = sPrefix+"DDO_GRID";
			Ddo_gridcolumnsselector_Internalname = sPrefix+"DDO_GRIDCOLUMNSSELECTOR";
			Dvelop_confirmpanel_btnfirmar_Internalname = sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMAR";
			tblTabledvelop_confirmpanel_btnfirmar_Internalname = sPrefix+"TABLEDVELOP_CONFIRMPANEL_BTNFIRMAR";
			// Each date column with a dropdown filter gets a from/to pair of auxiliary date
			// editors inside one div. These cover the emission date, vigencia desde and vigencia
			// hasta.
			edtavDdo_ndplanpagofechaemisionauxdate_Internalname = sPrefix+"vDDO_NDPLANPAGOFECHAEMISIONAUXDATE";
			edtavDdo_ndplanpagofechaemisionauxdateto_Internalname = sPrefix+"vDDO_NDPLANPAGOFECHAEMISIONAUXDATETO";
			divDdo_ndplanpagofechaemisionauxdates_Internalname = sPrefix+"DDO_NDPLANPAGOFECHAEMISIONAUXDATES";
			edtavDdo_ndplanpagovigenciadesdeauxdate_Internalname = sPrefix+"vDDO_NDPLANPAGOVIGENCIADESDEAUXDATE";
			edtavDdo_ndplanpagovigenciadesdeauxdateto_Internalname = sPrefix+"vDDO_NDPLANPAGOVIGENCIADESDEAUXDATETO";
			divDdo_ndplanpagovigenciadesdeauxdates_Internalname = sPrefix+"DDO_NDPLANPAGOVIGENCIADESDEAUXDATES";
			edtavDdo_ndplanpagovigenciahastaauxdate_Internalname = sPrefix+"vDDO_NDPLANPAGOVIGENCIAHASTAAUXDATE";
			edtavDdo_ndplanpagovigenciahastaauxdateto_Internalname = sPrefix+"vDDO_NDPLANPAGOVIGENCIAHASTAAUXDATETO";
			divDdo_ndplanpagovigenciahastaauxdates_Internalname = sPrefix+"DDO_NDPLANPAGOVIGENCIAHASTAAUXDATES";
			// Container for the bottom auxiliary controls, then the outer layout table.
			divHtml_bottomauxiliarcontrols_Internalname = sPrefix+"HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
			// The form and the grid also take the prefix, so the grid id is sPrefix followed by
			// GRID.
			Form.Internalname = sPrefix+"FORM";
			subGrid_Internalname = sPrefix+"GRID";
		}
	}
}
