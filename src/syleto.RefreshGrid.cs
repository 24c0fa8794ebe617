/*
 * Reloads the "Grid" web component grid from a filtered, paged database cursor. RF2I2 first resets
 * rendering state and publishes the grid's display properties. Unless the request is redirecting
 * or ending, it binds the filter, sort and broker values into cursor H002I2 and turns the text
 * filters into prefix patterns. It then reads rows into the class's attribute fields, derives a
 * state value for each row, and passes each row to E302I2. After the loop it records whether the
 * cursor was exhausted, closes it and finishes rendering with WB2I0. Every value it reads or
 * writes lives in fields shared with the other parts of the partial class.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System.Data.SqlClient;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the whole refresh in one pass. The order matters: properties first, then the query,
      /// then the per-row loop, then closing the cursor. Both row-index resets go through
      /// SubsflControlProps_1992 so the per-row control properties follow the current index.
      /// </summary>
      protected void RF2I2( )
      {
         // Runs before anything is emitted, so the formula and multi-value control state starts
         // fresh on every refresh.
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // On an Ajax call the container may still hold rows from an earlier request. Clearing it
         // lets the rows written below replace them instead of adding to them.
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         // Marks the start of rendering for grid 199. The matching wbEnd is set only on the
         // data-loading branch further down.
         wbStart = 199;
         // Runs with wbStart already set, but before the row index is reset, so it sees the grid
         // at its starting point.
         E292I2 ();
         nGXsfl_199_idx = 1;
         // Builds the four-character row suffix from the numeric index. For example, 1 goes
         // through LTrimStr as "1" and PadL pads it to "0001". The padded string is what the
         // per-row control names are built from.
         sGXsfl_199_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_199_idx), 4, 0), 4, "0");
         // Called right after the index changes, so the control properties match row "0001".
         SubsflControlProps_1992( ) ;
         // Marks the grid as refreshing for the rest of this method. It is set again at the very
         // end, whichever branch runs.
         bGXsfl_199_Refreshing = true;
         // The container properties below are sent as strings. Numbers go through NToC and LTrim,
         // so 1 with width 4 becomes "1" without leading spaces.
         GridContainer.AddObjectProperty("GridName", "Grid");
         // sPrefix is the component context, so several instances of this component on one page
         // keep their grid data separate.
         GridContainer.AddObjectProperty("CmpContext", sPrefix);
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar WorkWith");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Back-colour style and sortability are single-digit flags formatted with width 1. A
         // value of two or more digits would not fit that width.
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // The page size shown by the container comes from the same function the fetch loop uses
         // as its per-page limit, so both agree.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // True only while fix_multi_value_controls runs, so that code can tell it is being called
         // during a grid refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( );
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or nUserReturn is 1, no query runs and no rows are produced.
         // wbEnd and WB2I0 are also skipped in that case.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // Resets the row properties again, because fix_multi_value_controls and the calls
            // before it may have changed shared state.
            SubsflControlProps_1992( ) ;
            // Sets the first record of the paging window. When subGrid_Rows is 0 paging is off and
            // reading starts at record 0; otherwise it starts at GRID_nFirstRecordOnPage. For
            // example, with 10 rows per page on the third page this would be 20.
            GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage));
            // Sets the end of the paging window: one more than the page size, or 10000 when paging
            // is off. With 10 rows per page this gives 11, so the fetch can read one row beyond
            // the page.
            GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
            // Hands the cursor the current filter selectors, operators, values, the enabled flags
            // of the second and third filter sets, the column filters, the row attribute fields,
            // the sort column and direction, and the broker ids. This happens before execute, so
            // cursor 0 is built from these values. The int array is passed alongside the object
            // array as is.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV257Syletods_1_dynamicfiltersselector1 ,
                                                 AV258Syletods_2_dynamicfiltersoperator1 ,
                                                 AV259Syletods_3_ndpolizanumero1 ,
                                                 AV260Syletods_4_ndpolizaendosonumeros1 ,
                                                 AV261Syletods_5_ndcontratantecodidentificador1 ,
                                                 AV262Syletods_6_ndcontratantenombrecompleto1 ,
                                                 AV263Syletods_7_ndplanpagovigenciadesde1 ,
                                                 AV264Syletods_8_ndplanpagovigenciadesde_to1 ,
                                                 AV265Syletods_9_ndplanpagovigenciahasta1 ,
                                                 AV266Syletods_10_ndplanpagovigenciahasta_to1 ,
                                                 AV267Syletods_11_dynamicfiltersenabled2 ,
                                                 AV268Syletods_12_dynamicfiltersselector2 ,
                                                 AV269Syletods_13_dynamicfiltersoperator2 ,
                                                 AV270Syletods_14_ndpolizanumero2 ,
                                                 AV271Syletods_15_ndpolizaendosonumeros2 ,
                                                 AV272Syletods_16_ndcontratantecodidentificador2 ,
                                                 AV273Syletods_17_ndcontratantenombrecompleto2 ,
                                                 AV274Syletods_18_ndplanpagovigenciadesde2 ,
                                                 AV275Syletods_19_ndplanpagovigenciadesde_to2 ,
                                                 AV276Syletods_20_ndplanpagovigenciahasta2 ,
                                                 AV277Syletods_21_ndplanpagovigenciahasta_to2 ,
                                                 AV278Syletods_22_dynamicfiltersenabled3 ,
                                                 AV279Syletods_23_dynamicfiltersselector3 ,
                                                 AV280Syletods_24_dynamicfiltersoperator3 ,
                                                 AV281Syletods_25_ndpolizanumero3 ,
                                                 AV282Syletods_26_ndpolizaendosonumeros3 ,
                                                 AV283Syletods_27_ndcontratantecodidentificador3 ,
                                                 AV284Syletods_28_ndcontratantenombrecompleto3 ,
                                                 AV285Syletods_29_ndplanpagovigenciadesde3 ,
                                                 AV286Syletods_30_ndplanpagovigenciadesde_to3 ,
                                                 AV287Syletods_31_ndplanpagovigenciahasta3 ,
                                                 AV288Syletods_32_ndplanpagovigenciahasta_to3 ,
                                                 AV290Syletods_34_tfndplanpagofolio_sel ,
                                                 AV289Syletods_33_tfndplanpagofolio ,
                                                 AV292Syletods_36_tfndpolizanumero_sel ,
                                                 AV291Syletods_35_tfndpolizanumero ,
                                                 AV293Syletods_37_tfndpolizaendosonumeros ,
                                                 AV294Syletods_38_tfndpolizaendosonumeros_to ,
                                                 AV295Syletods_39_tfndplanpagofechaemision ,
                                                 AV296Syletods_40_tfndplanpagofechaemision_to ,
                                                 AV297Syletods_41_tfndplanpagomontofinal ,
                                                 AV298Syletods_42_tfndplanpagomontofinal_to ,
                                                 AV299Syletods_43_tfndplanpagovigenciadesde ,
                                                 AV300Syletods_44_tfndplanpagovigenciadesde_to ,
                                                 AV301Syletods_45_tfndplanpagovigenciahasta ,
                                                 AV302Syletods_46_tfndplanpagovigenciahasta_to ,
                                                 AV304Syletods_48_tfndcontratantecodidentificador_sel ,
                                                 AV303Syletods_47_tfndcontratantecodidentificador ,
                                                 AV306Syletods_50_tfndcontratantenombrecompleto_sel ,
                                                 AV305Syletods_49_tfndcontratantenombrecompleto ,
                                                 AV307Syletods_51_tfndplanpagomontoclp ,
                                                 AV308Syletods_52_tfndplanpagomontoclp_to ,
                                                 AV310Syletods_54_tfndpolizaparticipacion_sel ,
                                                 AV309Syletods_53_tfndpolizaparticipacion ,
                                                 AV312Syletods_56_tfndpolizaparticipaciondes_sel ,
                                                 AV311Syletods_55_tfndpolizaparticipaciondes ,
                                                 AV313Syletods_57_tfndpolizareasegurofacultativo_sel ,
                                                 A66NDPolizaNumero ,
                                                 A67NDPolizaEndosoNumeros ,
                                                 A95NDContratanteCodIdentificador ,
                                                 A69NDContratanteNombreCompleto ,
                                                 A93NDPlanPagoVigenciaDesde ,
                                                 A94NDPlanPagoVigenciaHasta ,
                                                 A92NDPlanPagoFolio ,
                                                 A129NDPlanPagoFechaEmision ,
                                                 A88NDPlanPagoMontoFinal ,
                                                 A97NDPlanPagoMontoCLP ,
                                                 A153NDPolizaParticipacion ,
                                                 A154NDPolizaParticipacionDes ,
                                                 A159NDPolizaReaseguroFacultativo ,
                                                 AV14OrderedBy ,
                                                 AV15OrderedDsc ,
                                                 A73NDCorredorId ,
                                                 AV217CorredorId } ,
                                                 new int[]{
                                                 7, 2, 7, 2, 7, 7, 8, 8, 8, 8, 10, 7, 2, 7, 2, 7, 7, 8, 8, 8, 8, 10, 7, 2, 7, 2, 7, 7, 8, 8,
                                                 8, 8, 7, 7, 7, 7, 2, 2, 8, 8, 9, 9, 8, 8, 8, 8, 7, 7, 7, 7, 9, 9, 7, 7, 7, 7, 2, 7, 10, 2,
                                                 10, 7, 10, 7, 10, 8, 10, 8, 10, 7, 10, 8, 10, 9, 10, 9, 10, 7, 10, 7, 10, 10, 10, 2, 10, 4, 10, 4
                                                 }
            });
            // Each lV field is the matching filter with trailing spaces removed and a % wildcard
            // appended. For example, a padded "ABC   " becomes "ABC%", a prefix pattern. These
            // must be set before execute, which receives the lV fields and not the raw AV values.
            lV259Syletods_3_ndpolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV259Syletods_3_ndpolizanumero1), "%", "");
            lV259Syletods_3_ndpolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV259Syletods_3_ndpolizanumero1), "%", "");
            lV261Syletods_5_ndcontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV261Syletods_5_ndcontratantecodidentificador1), "%", "");
            lV261Syletods_5_ndcontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV261Syletods_5_ndcontratantecodidentificador1), "%", "");
            lV262Syletods_6_ndcontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV262Syletods_6_ndcontratantenombrecompleto1), "%", "");
            lV262Syletods_6_ndcontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV262Syletods_6_ndcontratantenombrecompleto1), "%", "");
            lV270Syletods_14_ndpolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV270Syletods_14_ndpolizanumero2), "%", "");
            lV270Syletods_14_ndpolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV270Syletods_14_ndpolizanumero2), "%", "");
            lV272Syletods_16_ndcontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV272Syletods_16_ndcontratantecodidentificador2), "%", "");
            lV272Syletods_16_ndcontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV272Syletods_16_ndcontratantecodidentificador2), "%", "");
            lV273Syletods_17_ndcontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV273Syletods_17_ndcontratantenombrecompleto2), "%", "");
            lV273Syletods_17_ndcontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV273Syletods_17_ndcontratantenombrecompleto2), "%", "");
            lV281Syletods_25_ndpolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV281Syletods_25_ndpolizanumero3), "%", "");
            lV281Syletods_25_ndpolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV281Syletods_25_ndpolizanumero3), "%", "");
            lV283Syletods_27_ndcontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV283Syletods_27_ndcontratantecodidentificador3), "%", "");
            lV283Syletods_27_ndcontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV283Syletods_27_ndcontratantecodidentificador3), "%", "");
            lV284Syletods_28_ndcontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV284Syletods_28_ndcontratantenombrecompleto3), "%", "");
            lV284Syletods_28_ndcontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV284Syletods_28_ndcontratantenombrecompleto3), "%", "");
            // The column-header text filters get the same prefix-pattern treatment. The execute
            // call passes them next to their matching _sel values.
            lV289Syletods_33_tfndplanpagofolio = StringUtil.Concat( StringUtil.RTrim( AV289Syletods_33_tfndplanpagofolio), "%", "");
            lV291Syletods_35_tfndpolizanumero = StringUtil.Concat( StringUtil.RTrim( AV291Syletods_35_tfndpolizanumero), "%", "");
            lV303Syletods_47_tfndcontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV303Syletods_47_tfndcontratantecodidentificador), "%", "");
            lV305Syletods_49_tfndcontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV305Syletods_49_tfndcontratantenombrecompleto), "%", "");
            lV309Syletods_53_tfndpolizaparticipacion = StringUtil.PadR( StringUtil.RTrim( AV309Syletods_53_tfndpolizaparticipacion), 1, "%");
            lV311Syletods_55_tfndpolizaparticipaciondes = StringUtil.Concat( StringUtil.RTrim( AV311Syletods_55_tfndpolizaparticipaciondes), "%", "");
            /* Using cursor H002I2 */
            pr_default.execute(0, new Object[] {AV217CorredorId, lV259Syletods_3_ndpolizanumero1, lV259Syletods_3_ndpolizanumero1, AV260Syletods_4_ndpolizaendosonumeros1, AV260Syletods_4_ndpolizaendosonumeros1, AV260Syletods_4_ndpolizaendosonumeros1, lV261Syletods_5_ndcontratantecodidentificador1, lV261Syletods_5_ndcontratantecodidentificador1, lV262Syletods_6_ndcontratantenombrecompleto1, lV262Syletods_6_ndcontratantenombrecompleto1, AV263Syletods_7_ndplanpagovigenciadesde1, AV264Syletods_8_ndplanpagovigenciadesde_to1, AV263Syletods_7_ndplanpagovigenciadesde1, AV263Syletods_7_ndplanpagovigenciadesde1, AV263Syletods_7_ndplanpagovigenciadesde1, AV265Syletods_9_ndplanpagovigenciahasta1, AV266Syletods_10_ndplanpagovigenciahasta_to1, AV265Syletods_9_ndplanpagovigenciahasta1, AV265Syletods_9_ndplanpagovigenciahasta1, AV265Syletods_9_ndplanpagovigenciahasta1, lV270Syletods_14_ndpolizanumero2, lV270Syletods_14_ndpolizanumero2, AV271Syletods_15_ndpolizaendosonumeros2, AV271Syletods_15_ndpolizaendosonumeros2, AV271Syletods_15_ndpolizaendosonumeros2, lV272Syletods_16_ndcontratantecodidentificador2, lV272Syletods_16_ndcontratantecodidentificador2, lV273Syletods_17_ndcontratantenombrecompleto2, lV273Syletods_17_ndcontratantenombrecompleto2, AV274Syletods_18_ndplanpagovigenciadesde2, AV275Syletods_19_ndplanpagovigenciadesde_to2, AV274Syletods_18_ndplanpagovigenciadesde2, AV274Syletods_18_ndplanpagovigenciadesde2, AV274Syletods_18_ndplanpagovigenciadesde2, AV276Syletods_20_ndplanpagovigenciahasta2, AV277Syletods_21_ndplanpagovigenciahasta_to2, AV276Syletods_20_ndplanpagovigenciahasta2, AV276Syletods_20_ndplanpagovigenciahasta2, AV276Syletods_20_ndplanpagovigenciahasta2, lV281Syletods_25_ndpolizanumero3, lV281Syletods_25_ndpolizanumero3, AV282Syletods_26_ndpolizaendosonumeros3, AV282Syletods_26_ndpolizaendosonumeros3, AV282Syletods_26_ndpolizaendosonumeros3, lV283Syletods_27_ndcontratantecodidentificador3, lV283Syletods_27_ndcontratantecodidentificador3, lV284Syletods_28_ndcontratantenombrecompleto3, lV284Syletods_28_ndcontratantenombrecompleto3, AV285Syletods_29_ndplanpagovigenciadesde3, AV286Syletods_30_ndplanpagovigenciadesde_to3, AV285Syletods_29_ndplanpagovigenciadesde3, AV285Syletods_29_ndplanpagovigenciadesde3, AV285Syletods_29_ndplanpagovigenciadesde3, AV287Syletods_31_ndplanpagovigenciahasta3, AV288Syletods_32_ndplanpagovigenciahasta_to3, AV287Syletods_31_ndplanpagovigenciahasta3, AV287Syletods_31_ndplanpagovigenciahasta3, AV287Syletods_31_ndplanpagovigenciahasta3, lV289Syletods_33_tfndplanpagofolio, AV290Syletods_34_tfndplanpagofolio_sel, lV291Syletods_35_tfndpolizanumero, AV292Syletods_36_tfndpolizanumero_sel, AV293Syletods_37_tfndpolizaendosonumeros, AV294Syletods_38_tfndpolizaendosonumeros_to, AV295Syletods_39_tfndplanpagofechaemision, AV296Syletods_40_tfndplanpagofechaemision_to, AV297Syletods_41_tfndplanpagomontofinal, AV298Syletods_42_tfndplanpagomontofinal_to, AV299Syletods_43_tfndplanpagovigenciadesde, AV300Syletods_44_tfndplanpagovigenciadesde_to, AV301Syletods_45_tfndplanpagovigenciahasta, AV302Syletods_46_tfndplanpagovigenciahasta_to, lV303Syletods_47_tfndcontratantecodidentificador, AV304Syletods_48_tfndcontratantecodidentificador_sel, lV305Syletods_49_tfndcontratantenombrecompleto, AV306Syletods_50_tfndcontratantenombrecompleto_sel, AV307Syletods_51_tfndplanpagomontoclp, AV308Syletods_52_tfndplanpagomontoclp_to, lV309Syletods_53_tfndpolizaparticipacion, AV310Syletods_54_tfndpolizaparticipacion_sel, lV311Syletods_55_tfndpolizaparticipaciondes, AV312Syletods_56_tfndpolizaparticipaciondes_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // Resets the row index to 1 after the query opens, so the first fetched row is written
            // as row "0001" whatever earlier calls did to the index.
            nGXsfl_199_idx = 1;
            sGXsfl_199_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_199_idx), 4, 0), 4, "0");
            SubsflControlProps_1992( ) ;
            // The loop stops when the cursor reports status 101, which is treated as end of data.
            // With paging on it also stops once GRID_nCurrentRecord reaches the page size. This
            // method does not change GRID_nCurrentRecord, so the page limit takes effect only if
            // code called inside the loop advances it. Otherwise, and always when subGrid_Rows is
            // 0, only the end of the cursor stops the loop.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current row out of the cursor's one-element H002I2 buffers, which
               // readNext refills. Each attribute is paired with an n field holding its null
               // indicator, and both must be copied together.
               A159NDPolizaReaseguroFacultativo = H002I2_A159NDPolizaReaseguroFacultativo[0];
               n159NDPolizaReaseguroFacultativo = H002I2_n159NDPolizaReaseguroFacultativo[0];
               A154NDPolizaParticipacionDes = H002I2_A154NDPolizaParticipacionDes[0];
               n154NDPolizaParticipacionDes = H002I2_n154NDPolizaParticipacionDes[0];
               A130NDDeudorId = H002I2_A130NDDeudorId[0];
               n130NDDeudorId = H002I2_n130NDDeudorId[0];
               A131NDPreguntaFacturarA = H002I2_A131NDPreguntaFacturarA[0];
               n131NDPreguntaFacturarA = H002I2_n131NDPreguntaFacturarA[0];
               A91NDPlanPagoDocumentado = H002I2_A91NDPlanPagoDocumentado[0];
               n91NDPlanPagoDocumentado = H002I2_n91NDPlanPagoDocumentado[0];
               A90NDMonedaPlanPagoDescripcion = H002I2_A90NDMonedaPlanPagoDescripcion[0];
               n90NDMonedaPlanPagoDescripcion = H002I2_n90NDMonedaPlanPagoDescripcion[0];
               A84NDFormaPagoPlanCodigo = H002I2_A84NDFormaPagoPlanCodigo[0];
               n84NDFormaPagoPlanCodigo = H002I2_n84NDFormaPagoPlanCodigo[0];
               A73NDCorredorId = H002I2_A73NDCorredorId[0];
               n73NDCorredorId = H002I2_n73NDCorredorId[0];
               A86NDPlanPagoTasaInteres = H002I2_A86NDPlanPagoTasaInteres[0];
               n86NDPlanPagoTasaInteres = H002I2_n86NDPlanPagoTasaInteres[0];
               A72NDConsultaFechaHora = H002I2_A72NDConsultaFechaHora[0];
               n72NDConsultaFechaHora = H002I2_n72NDConsultaFechaHora[0];
               A68NDPlanPagoCuotas = H002I2_A68NDPlanPagoCuotas[0];
               n68NDPlanPagoCuotas = H002I2_n68NDPlanPagoCuotas[0];
               A65NDPlanPagoDocumentadoFolio = H002I2_A65NDPlanPagoDocumentadoFolio[0];
               n65NDPlanPagoDocumentadoFolio = H002I2_n65NDPlanPagoDocumentadoFolio[0];
               A64NDPlanPagoId = H002I2_A64NDPlanPagoId[0];
               n64NDPlanPagoId = H002I2_n64NDPlanPagoId[0];
               A97NDPlanPagoMontoCLP = H002I2_A97NDPlanPagoMontoCLP[0];
               n97NDPlanPagoMontoCLP = H002I2_n97NDPlanPagoMontoCLP[0];
               A69NDContratanteNombreCompleto = H002I2_A69NDContratanteNombreCompleto[0];
               n69NDContratanteNombreCompleto = H002I2_n69NDContratanteNombreCompleto[0];
               A95NDContratanteCodIdentificador = H002I2_A95NDContratanteCodIdentificador[0];
               n95NDContratanteCodIdentificador = H002I2_n95NDContratanteCodIdentificador[0];
               A94NDPlanPagoVigenciaHasta = H002I2_A94NDPlanPagoVigenciaHasta[0];
               n94NDPlanPagoVigenciaHasta = H002I2_n94NDPlanPagoVigenciaHasta[0];
               A85NDFormaPagoPlanDescripcion = H002I2_A85NDFormaPagoPlanDescripcion[0];
               n85NDFormaPagoPlanDescripcion = H002I2_n85NDFormaPagoPlanDescripcion[0];
               A88NDPlanPagoMontoFinal = H002I2_A88NDPlanPagoMontoFinal[0];
               n88NDPlanPagoMontoFinal = H002I2_n88NDPlanPagoMontoFinal[0];
               A87NDPlanPagoInteresTotal = H002I2_A87NDPlanPagoInteresTotal[0];
               n87NDPlanPagoInteresTotal = H002I2_n87NDPlanPagoInteresTotal[0];
               A70NDPlanPagoMonto = H002I2_A70NDPlanPagoMonto[0];
               n70NDPlanPagoMonto = H002I2_n70NDPlanPagoMonto[0];
               A89NDMonedaPlanPagoCodigo = H002I2_A89NDMonedaPlanPagoCodigo[0];
               n89NDMonedaPlanPagoCodigo = H002I2_n89NDMonedaPlanPagoCodigo[0];
               A83NDPlanPagoPrimerVencimiento = H002I2_A83NDPlanPagoPrimerVencimiento[0];
               n83NDPlanPagoPrimerVencimiento = H002I2_n83NDPlanPagoPrimerVencimiento[0];
               A82NDPlanPagoDiaVencimientoMes = H002I2_A82NDPlanPagoDiaVencimientoMes[0];
               n82NDPlanPagoDiaVencimientoMes = H002I2_n82NDPlanPagoDiaVencimientoMes[0];
               A81NDPlanPagoFecha = H002I2_A81NDPlanPagoFecha[0];
               n81NDPlanPagoFecha = H002I2_n81NDPlanPagoFecha[0];
               A80NDPlanPagoCantidadCuotas = H002I2_A80NDPlanPagoCantidadCuotas[0];
               n80NDPlanPagoCantidadCuotas = H002I2_n80NDPlanPagoCantidadCuotas[0];
               A129NDPlanPagoFechaEmision = H002I2_A129NDPlanPagoFechaEmision[0];
               n129NDPlanPagoFechaEmision = H002I2_n129NDPlanPagoFechaEmision[0];
               A67NDPolizaEndosoNumeros = H002I2_A67NDPolizaEndosoNumeros[0];
               n67NDPolizaEndosoNumeros = H002I2_n67NDPolizaEndosoNumeros[0];
               A66NDPolizaNumero = H002I2_A66NDPolizaNumero[0];
               n66NDPolizaNumero = H002I2_n66NDPolizaNumero[0];
               A92NDPlanPagoFolio = H002I2_A92NDPlanPagoFolio[0];
               n92NDPlanPagoFolio = H002I2_n92NDPlanPagoFolio[0];
               A63NDSesion = H002I2_A63NDSesion[0];
               n63NDSesion = H002I2_n63NDSesion[0];
               // This key has no null-indicator field, so only its value is copied.
               A62PCPolizaNDId = H002I2_A62PCPolizaNDId[0];
               A153NDPolizaParticipacion = H002I2_A153NDPolizaParticipacion[0];
               n153NDPolizaParticipacion = H002I2_n153NDPolizaParticipacion[0];
               A93NDPlanPagoVigenciaDesde = H002I2_A93NDPlanPagoVigenciaDesde[0];
               n93NDPlanPagoVigenciaDesde = H002I2_n93NDPlanPagoVigenciaDesde[0];
               // The call uses an out parameter, so the procedure always assigns GXt_char1. The
               // seed from A155NDEstado never reaches it, and A155NDEstado always ends up with the
               // procedure's result for this row.
               GXt_char1 = A155NDEstado;
               // The state is derived from the row's validity start date and its participation.
               // Both must already be loaded from the buffers above.
               new prcobtenerestadoprima(context ).execute(  A93NDPlanPagoVigenciaDesde,  A153NDPolizaParticipacion, out  GXt_char1) ;
               A155NDEstado = GXt_char1;
               // Runs once for each fetched row, after every attribute and the derived state are
               // set, so it sees the complete current row.
               E302I2 ();
               // Advances the cursor and refills the buffers. The loop condition then checks the
               // new status before copying again.
               pr_default.readNext(0);
            }
            // Sets GRID_nEOF to 1 when the loop ended because the cursor ran out. It is 0 when the
            // page limit stopped the loop first with rows still unread.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // Publishes the EOF flag as a hidden form field named with the component prefix,
            // formatted as a single digit.
            GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // Closes cursor 0 only after the flag above has been read from its status, since that
            // status is no longer checked once the cursor is closed.
            pr_default.close(0);
            // Marks the end of rendering for grid 199 before WB2I0 runs, matching the wbStart set
            // at the top.
            wbEnd = 199;
            WB2I0( ) ;
         }
         bGXsfl_199_Refreshing = true;
      }
   }
}
