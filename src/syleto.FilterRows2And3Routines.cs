/*
 * Shows or hides the editors in rows 2 and 3 of a dynamic filter panel, resets both rows, and
 * loads saved filter options. Each change goes to the browser through AssignProp or AssignAttri
 * under sPrefix. S142 handles row 2 and S152 handles row 3: each hides every editor in its row,
 * then shows only the one that matches the selected field name. For the two date-range fields they
 * go on to S262/S272 or S282/S292, which hide or reveal the range cells, or set the date,
 * depending on the row's operator. S222 puts both rows back to their defaults and then calls S142
 * and S152 so that visibility matches the reset values. After every nested call the caller checks
 * returnInSub, so a subroutine that sets it ends the caller as well.
 */
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Export;
using Amib.Threading;
using GeneXus.Data.Types;
using GeneXus.Mail;
using System.Net.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the visibility of row 2 from AV21DynamicFiltersSelector2. Every editor and the
      /// operator combo are first set to 0. Then at most one branch sets its own editor and the
      /// combo back to 1. A selector that matches none of the six names leaves the whole row
      /// hidden, operator combo included. For example, "NDCONTRATANTENOMBRECOMPLETO" leaves only
      /// the full-name editor and the operator combo visible.
      /// </summary>
      protected void S142( )
      {
         // Hiding everything first is what keeps a single editor on screen after the user picks a
         // different field. Without it, the editor for the previous field would stay visible next
         // to the new one.
         edtavNdpolizanumero2_Visible = 0;
         // AssignProp pushes the new state to the client control. LTrimStr renders the 0/1 flag as
         // text with no decimals, so the client receives "0" or "1".
         AssignProp(sPrefix, false, edtavNdpolizanumero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizanumero2_Visible), 5, 0), true);
         edtavNdpolizaendosonumeros2_Visible = 0;
         AssignProp(sPrefix, false, edtavNdpolizaendosonumeros2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizaendosonumeros2_Visible), 5, 0), true);
         edtavNdcontratantecodidentificador2_Visible = 0;
         AssignProp(sPrefix, false, edtavNdcontratantecodidentificador2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantecodidentificador2_Visible), 5, 0), true);
         edtavNdcontratantenombrecompleto2_Visible = 0;
         AssignProp(sPrefix, false, edtavNdcontratantenombrecompleto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantenombrecompleto2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Visible = 0;
         AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Visible = 0;
         AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Visible), 5, 0), true);
         // The operator combo follows the same rule as the editors: it is shown again only inside
         // a matching branch below.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp returns 0 only on an exact match, so the selector must equal one of these
         // upper-case field names for a row to become visible.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPOLIZANUMERO") == 0 )
         {
            edtavNdpolizanumero2_Visible = 1;
            AssignProp(sPrefix, false, edtavNdpolizanumero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizanumero2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPOLIZAENDOSONUMEROS") == 0 )
         {
            edtavNdpolizaendosonumeros2_Visible = 1;
            AssignProp(sPrefix, false, edtavNdpolizaendosonumeros2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizaendosonumeros2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
         {
            edtavNdcontratantecodidentificador2_Visible = 1;
            AssignProp(sPrefix, false, edtavNdcontratantecodidentificador2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantecodidentificador2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
         {
            edtavNdcontratantenombrecompleto2_Visible = 1;
            AssignProp(sPrefix, false, edtavNdcontratantenombrecompleto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantenombrecompleto2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIADESDE") == 0 )
         {
            tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Visible = 1;
            AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciadesde2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S262 must run after the table is made visible, because it only toggles the classes
            // of cells inside that table. It reads AV22DynamicFiltersOperator2, so the operator
            // must already hold its current value.
            S262 ();
            // If S262 sets returnInSub, S142 stops here. In this method nothing follows anyway,
            // but the check carries the flag on to whoever called S142.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIAHASTA") == 0 )
         {
            tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Visible = 1;
            AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciahasta2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            S272 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Adjusts the "vigencia desde" range in row 2 according to AV22DynamicFiltersOperator2. All
      /// three range parts start with the "Invisible" class. Operator 0 clears that class so the
      /// from cell, the to cell and the middle label all show. Operators 1, 2 and 3 keep them
      /// hidden and set AV198NDPlanPagoVigenciaDesde2 to Gx_date instead. Any other operator value
      /// leaves the cells hidden and the date unchanged.
      /// </summary>
      protected void S262( )
      {
         // Visibility here is controlled through the CSS class, not through a Visible property.
         // "Invisible" on the cell, the to-cell and the middle text hides the range layout.
         cellNdplanpagovigenciadesde_cell2_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_cell2_Internalname, "Class", cellNdplanpagovigenciadesde_cell2_Class, true);
         cellNdplanpagovigenciadesde_to_cell2_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_to_cell2_Internalname, "Class", cellNdplanpagovigenciadesde_to_cell2_Class, true);
         lblNdplanpagovigenciadesde_rangemiddletext_12_Class = "Invisible";
         AssignProp(sPrefix, false, lblNdplanpagovigenciadesde_rangemiddletext_12_Internalname, "Class", lblNdplanpagovigenciadesde_rangemiddletext_12_Class, true);
         // Only operator 0 brings back the two-cell range layout, by setting each class to an
         // empty string.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            cellNdplanpagovigenciadesde_cell2_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_cell2_Internalname, "Class", cellNdplanpagovigenciadesde_cell2_Class, true);
            cellNdplanpagovigenciadesde_to_cell2_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_to_cell2_Internalname, "Class", cellNdplanpagovigenciadesde_to_cell2_Class, true);
            lblNdplanpagovigenciadesde_rangemiddletext_12_Class = "";
            AssignProp(sPrefix, false, lblNdplanpagovigenciadesde_rangemiddletext_12_Internalname, "Class", lblNdplanpagovigenciadesde_rangemiddletext_12_Class, true);
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV198NDPlanPagoVigenciaDesde2 = Gx_date;
            // The date is sent to the client in the "99/99/9999" mask, formatted by
            // context.localUtil.
            AssignAttri(sPrefix, false, "AV198NDPlanPagoVigenciaDesde2", context.localUtil.Format(AV198NDPlanPagoVigenciaDesde2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV198NDPlanPagoVigenciaDesde2 = Gx_date;
            AssignAttri(sPrefix, false, "AV198NDPlanPagoVigenciaDesde2", context.localUtil.Format(AV198NDPlanPagoVigenciaDesde2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            AV198NDPlanPagoVigenciaDesde2 = Gx_date;
            AssignAttri(sPrefix, false, "AV198NDPlanPagoVigenciaDesde2", context.localUtil.Format(AV198NDPlanPagoVigenciaDesde2, "99/99/9999"));
         }
      }

      /// <summary>
      /// Does for the "vigencia hasta" range in row 2 what S262 does for "desde". It reads the same
      /// AV22DynamicFiltersOperator2. Operator 0 shows the range cells, while operators 1 to 3 set
      /// AV200NDPlanPagoVigenciaHasta2 to Gx_date and keep the cells hidden.
      /// </summary>
      protected void S272( )
      {
         cellNdplanpagovigenciahasta_cell2_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_cell2_Internalname, "Class", cellNdplanpagovigenciahasta_cell2_Class, true);
         cellNdplanpagovigenciahasta_to_cell2_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_to_cell2_Internalname, "Class", cellNdplanpagovigenciahasta_to_cell2_Class, true);
         lblNdplanpagovigenciahasta_rangemiddletext_12_Class = "Invisible";
         AssignProp(sPrefix, false, lblNdplanpagovigenciahasta_rangemiddletext_12_Internalname, "Class", lblNdplanpagovigenciahasta_rangemiddletext_12_Class, true);
         // For example, with operator 0 all three classes go from "Invisible" to empty, and
         // AV200NDPlanPagoVigenciaHasta2 keeps whatever value it had.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            cellNdplanpagovigenciahasta_cell2_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_cell2_Internalname, "Class", cellNdplanpagovigenciahasta_cell2_Class, true);
            cellNdplanpagovigenciahasta_to_cell2_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_to_cell2_Internalname, "Class", cellNdplanpagovigenciahasta_to_cell2_Class, true);
            lblNdplanpagovigenciahasta_rangemiddletext_12_Class = "";
            AssignProp(sPrefix, false, lblNdplanpagovigenciahasta_rangemiddletext_12_Internalname, "Class", lblNdplanpagovigenciahasta_rangemiddletext_12_Class, true);
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            // Operators 1, 2 and 3 all produce the same result here: the end date becomes Gx_date,
            // formatted as "99/99/9999" for the client.
            AV200NDPlanPagoVigenciaHasta2 = Gx_date;
            AssignAttri(sPrefix, false, "AV200NDPlanPagoVigenciaHasta2", context.localUtil.Format(AV200NDPlanPagoVigenciaHasta2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV200NDPlanPagoVigenciaHasta2 = Gx_date;
            AssignAttri(sPrefix, false, "AV200NDPlanPagoVigenciaHasta2", context.localUtil.Format(AV200NDPlanPagoVigenciaHasta2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            AV200NDPlanPagoVigenciaHasta2 = Gx_date;
            AssignAttri(sPrefix, false, "AV200NDPlanPagoVigenciaHasta2", context.localUtil.Format(AV200NDPlanPagoVigenciaHasta2, "99/99/9999"));
         }
      }

      /// <summary>
      /// Row 3 counterpart of S142. It is driven by AV25DynamicFiltersSelector3 and the row 3
      /// controls, and uses S282/S292 for the date ranges. The hide-all-then-show-one order follows
      /// the same rule, so an unknown selector leaves row 3 fully hidden.
      /// </summary>
      protected void S152( )
      {
         edtavNdpolizanumero3_Visible = 0;
         AssignProp(sPrefix, false, edtavNdpolizanumero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizanumero3_Visible), 5, 0), true);
         edtavNdpolizaendosonumeros3_Visible = 0;
         AssignProp(sPrefix, false, edtavNdpolizaendosonumeros3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizaendosonumeros3_Visible), 5, 0), true);
         edtavNdcontratantecodidentificador3_Visible = 0;
         AssignProp(sPrefix, false, edtavNdcontratantecodidentificador3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantecodidentificador3_Visible), 5, 0), true);
         edtavNdcontratantenombrecompleto3_Visible = 0;
         AssignProp(sPrefix, false, edtavNdcontratantenombrecompleto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantenombrecompleto3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Visible = 0;
         AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Visible = 0;
         AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // The same exact-match names as in row 2. For example, "NDPOLIZAENDOSONUMEROS" shows only
         // edtavNdpolizaendosonumeros3 and the operator combo.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPOLIZANUMERO") == 0 )
         {
            edtavNdpolizanumero3_Visible = 1;
            AssignProp(sPrefix, false, edtavNdpolizanumero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizanumero3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPOLIZAENDOSONUMEROS") == 0 )
         {
            edtavNdpolizaendosonumeros3_Visible = 1;
            AssignProp(sPrefix, false, edtavNdpolizaendosonumeros3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdpolizaendosonumeros3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDCONTRATANTECODIDENTIFICADOR") == 0 )
         {
            edtavNdcontratantecodidentificador3_Visible = 1;
            AssignProp(sPrefix, false, edtavNdcontratantecodidentificador3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantecodidentificador3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDCONTRATANTENOMBRECOMPLETO") == 0 )
         {
            edtavNdcontratantenombrecompleto3_Visible = 1;
            AssignProp(sPrefix, false, edtavNdcontratantenombrecompleto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNdcontratantenombrecompleto3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIADESDE") == 0 )
         {
            tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Visible = 1;
            AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciadesde3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S282 reads AV26DynamicFiltersOperator3, so the row 3 operator must be set before
            // S152 runs.
            S282 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIAHASTA") == 0 )
         {
            tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Visible = 1;
            AssignProp(sPrefix, false, tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersndplanpagovigenciahasta3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S292 handles the row 3 end-date range. If it sets returnInSub, S152 returns, and the
            // flag reaches S152's caller.
            S292 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Row 3 version of S262, keyed on AV26DynamicFiltersOperator3. Operator 0 clears the
      /// "Invisible" class on the desde cells and label. Operators 1 to 3 set
      /// AV207NDPlanPagoVigenciaDesde3 to Gx_date. Other values leave the cells hidden and the date
      /// unchanged.
      /// </summary>
      protected void S282( )
      {
         cellNdplanpagovigenciadesde_cell3_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_cell3_Internalname, "Class", cellNdplanpagovigenciadesde_cell3_Class, true);
         cellNdplanpagovigenciadesde_to_cell3_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_to_cell3_Internalname, "Class", cellNdplanpagovigenciadesde_to_cell3_Class, true);
         lblNdplanpagovigenciadesde_rangemiddletext_13_Class = "Invisible";
         AssignProp(sPrefix, false, lblNdplanpagovigenciadesde_rangemiddletext_13_Internalname, "Class", lblNdplanpagovigenciadesde_rangemiddletext_13_Class, true);
         // Operator 0 is the only case that reveals the from/to cells. The date is not touched in
         // that case.
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            cellNdplanpagovigenciadesde_cell3_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_cell3_Internalname, "Class", cellNdplanpagovigenciadesde_cell3_Class, true);
            cellNdplanpagovigenciadesde_to_cell3_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciadesde_to_cell3_Internalname, "Class", cellNdplanpagovigenciadesde_to_cell3_Class, true);
            lblNdplanpagovigenciadesde_rangemiddletext_13_Class = "";
            AssignProp(sPrefix, false, lblNdplanpagovigenciadesde_rangemiddletext_13_Internalname, "Class", lblNdplanpagovigenciadesde_rangemiddletext_13_Class, true);
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            // The three non-zero operator branches are identical, so a change to one date default
            // has to be repeated in each of them.
            AV207NDPlanPagoVigenciaDesde3 = Gx_date;
            AssignAttri(sPrefix, false, "AV207NDPlanPagoVigenciaDesde3", context.localUtil.Format(AV207NDPlanPagoVigenciaDesde3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV207NDPlanPagoVigenciaDesde3 = Gx_date;
            AssignAttri(sPrefix, false, "AV207NDPlanPagoVigenciaDesde3", context.localUtil.Format(AV207NDPlanPagoVigenciaDesde3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            AV207NDPlanPagoVigenciaDesde3 = Gx_date;
            AssignAttri(sPrefix, false, "AV207NDPlanPagoVigenciaDesde3", context.localUtil.Format(AV207NDPlanPagoVigenciaDesde3, "99/99/9999"));
         }
      }

      /// <summary>
      /// Row 3 version of S272, keyed on AV26DynamicFiltersOperator3. Operator 0 reveals the hasta
      /// range cells, and operators 1 to 3 set AV209NDPlanPagoVigenciaHasta3 to Gx_date.
      /// </summary>
      protected void S292( )
      {
         cellNdplanpagovigenciahasta_cell3_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_cell3_Internalname, "Class", cellNdplanpagovigenciahasta_cell3_Class, true);
         cellNdplanpagovigenciahasta_to_cell3_Class = "Invisible";
         AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_to_cell3_Internalname, "Class", cellNdplanpagovigenciahasta_to_cell3_Class, true);
         lblNdplanpagovigenciahasta_rangemiddletext_13_Class = "Invisible";
         AssignProp(sPrefix, false, lblNdplanpagovigenciahasta_rangemiddletext_13_Internalname, "Class", lblNdplanpagovigenciahasta_rangemiddletext_13_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            cellNdplanpagovigenciahasta_cell3_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_cell3_Internalname, "Class", cellNdplanpagovigenciahasta_cell3_Class, true);
            cellNdplanpagovigenciahasta_to_cell3_Class = "";
            AssignProp(sPrefix, false, cellNdplanpagovigenciahasta_to_cell3_Internalname, "Class", cellNdplanpagovigenciahasta_to_cell3_Class, true);
            lblNdplanpagovigenciahasta_rangemiddletext_13_Class = "";
            AssignProp(sPrefix, false, lblNdplanpagovigenciahasta_rangemiddletext_13_Internalname, "Class", lblNdplanpagovigenciahasta_rangemiddletext_13_Class, true);
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            // As in the other range routines, the date is sent to the client in the "99/99/9999"
            // mask right after it is set, so the browser shows the new value.
            AV209NDPlanPagoVigenciaHasta3 = Gx_date;
            AssignAttri(sPrefix, false, "AV209NDPlanPagoVigenciaHasta3", context.localUtil.Format(AV209NDPlanPagoVigenciaHasta3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV209NDPlanPagoVigenciaHasta3 = Gx_date;
            AssignAttri(sPrefix, false, "AV209NDPlanPagoVigenciaHasta3", context.localUtil.Format(AV209NDPlanPagoVigenciaHasta3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            AV209NDPlanPagoVigenciaHasta3 = Gx_date;
            AssignAttri(sPrefix, false, "AV209NDPlanPagoVigenciaHasta3", context.localUtil.Format(AV209NDPlanPagoVigenciaHasta3, "99/99/9999"));
         }
      }

      /// <summary>
      /// Returns rows 2 and 3 to their starting state. Each row is disabled, its selector is set to
      /// "NDPOLIZANUMERO", its operator to 0, and its policy-number value to empty. Every value is
      /// pushed to the client. After each row is reset, its visibility routine runs so the screen
      /// matches the new selector.
      /// </summary>
      protected void S222( )
      {
         // Row 2 is marked as not enabled. Its other filter values, such as the endorsement
         // numbers or the dates, are not cleared by this routine.
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri(sPrefix, false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Setting the selector to "NDPOLIZANUMERO" means the call to S142 below will show the
         // policy-number editor and the operator combo for row 2.
         AV21DynamicFiltersSelector2 = "NDPOLIZANUMERO";
         AssignAttri(sPrefix, false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         // The operator is sent to the client as plain digits; for example, 0 is sent as "0".
         AV22DynamicFiltersOperator2 = 0;
         AssignAttri(sPrefix, false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV124NDPolizaNumero2 = "";
         AssignAttri(sPrefix, false, "AV124NDPolizaNumero2", AV124NDPolizaNumero2);
         // S142 has to come after the selector is reassigned. Called earlier, it would set
         // visibility for the old selector. If it sets returnInSub, row 3 is not reset.
         S142 ();
         if (returnInSub) return;
         // Row 3 is reset with the same defaults as row 2, in the same order.
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri(sPrefix, false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         AV25DynamicFiltersSelector3 = "NDPOLIZANUMERO";
         AssignAttri(sPrefix, false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         AV26DynamicFiltersOperator3 = 0;
         AssignAttri(sPrefix, false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AV127NDPolizaNumero3 = "";
         AssignAttri(sPrefix, false, "AV127NDPolizaNumero3", AV127NDPolizaNumero3);
         // S152 runs last, so row 3 visibility reflects "NDPOLIZANUMERO" and operator 0.
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the saved-filter options into AV56ManageFiltersData. It passes three values to
      /// wwp_managefiltersloadsavedfilters: the key "syletoFilters", a client script template
      /// containing a %1 placeholder, and the internal name of the dynamic filter table.
      /// </summary>
      protected void S122( )
      {
         // The current collection is copied into the temporary variable because the call returns
         // its result through an out parameter.
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV56ManageFiltersData;
         // The out argument replaces whatever the temporary variable held, so the collection
         // loaded by this call becomes the result.
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "syletoFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)",  tblTabledynamicfilters_Internalname, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
         // The loaded list is copied back, so AV56ManageFiltersData now holds what the procedure
         // returned, not its earlier contents.
         AV56ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
      }

   }

}
