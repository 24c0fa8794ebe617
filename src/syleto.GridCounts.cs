/*
 * Supplies the paging arithmetic and the signed hidden fields for the grid of a web component.
 * subGrid_fnc_Recordcount copies the current filter variables into a parallel AV257–AV313 set and
 * runs a count query on cursor 1. subGrid_fnc_Pagecount and subGrid_fnc_Currentpage divide counts
 * and offsets by the page size from subGrid_fnc_Recordsperpage. send_integrity_lvl_hashes2I2
 * writes values and matching signed tokens into hidden fields, some per component and some per
 * grid row. All of these share class fields: the filter variables, GRID_nRecordCount,
 * GRID_nFirstRecordOnPage, subGrid_Rows and the current row's attribute values.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Data.SqlClient;

namespace GeneXus.Programs
{
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits hidden form fields, each paired with a token from GetSecureSignedToken over the same
      /// value, so posted-back values can be compared with what was sent. Component-level fields
      /// are keyed by sPrefix alone; row-level fields also carry sGXsfl_199_idx in both the field
      /// name and the token salt, so each grid row gets its own hashes. The row-level lines read
      /// A62, A64, A66 and A67 directly, so this must run while those fields hold the values of the
      /// row named by sGXsfl_199_idx.
      /// </summary>
      protected void send_integrity_lvl_hashes2I2( )
      {
         // The name value is right-trimmed before output, and its token is built from the same
         // trimmed, formatted value.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV314Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPGMNAME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV314Pgmname, "")), context));
         // The date goes out as text with "/" as separator, while its token on the next line is
         // computed from the date value itself, not from this text.
         GxWebStd.gx_hidden_field( context, sPrefix+"vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTODAY", GetSecureSignedToken( sPrefix, Gx_date, context));
         // Only a hash is written for the row keys here, not the value; the key is formatted with
         // the ten-position numeric picture before signing.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_PCPOLIZANDID_"+sGXsfl_199_idx, GetSecureSignedToken( sPrefix+sGXsfl_199_idx, context.localUtil.Format( (decimal)(A62PCPolizaNDId), "ZZZZZZZZZ9"), context));
         // NToC renders the id with 10 digits and no decimals, and LTrim strips the leading
         // padding, so for example 42 is sent as "42".
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECT_NDPLANPAGOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV241Select_NDPlanPagoId), 10, 0, ",", "")));
         // The token is computed from the picture-formatted id rather than from the NToC text
         // written on the line above.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSELECT_NDPLANPAGOID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV241Select_NDPlanPagoId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_NDPLANPAGOID_"+sGXsfl_199_idx, GetSecureSignedToken( sPrefix+sGXsfl_199_idx, context.localUtil.Format( (decimal)(A64NDPlanPagoId), "ZZZZZZZZZ9"), context));
         // The text key is right-trimmed after formatting, so trailing blanks do not change the
         // token for this row.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_NDPOLIZANUMERO_"+sGXsfl_199_idx, GetSecureSignedToken( sPrefix+sGXsfl_199_idx, StringUtil.RTrim( context.localUtil.Format( A66NDPolizaNumero, "")), context));
         // This key uses a four-position picture, unlike the ten-position ids above.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_NDPOLIZAENDOSONUMEROS_"+sGXsfl_199_idx, GetSecureSignedToken( sPrefix+sGXsfl_199_idx, context.localUtil.Format( (decimal)(A67NDPolizaEndosoNumeros), "ZZZ9"), context));
      }

      /// <summary>
      /// Returns the number of pages as a ceiling division of the record count by the page size. It
      /// runs the full count query on every call and leaves the result in GRID_nRecordCount as a
      /// side effect.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // A zero remainder means the records fill the last page exactly, so no extra partial page
         // is added.
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            // Exact case, for example 40 records at 10 per page: 40 % 10 is 0, so the result is 40
            // / 10 = 4 pages; with 0 records it is 0 pages.
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         // Partial last page, for example 45 records at 10 per page: 45 / 10 = 4.5, truncated to
         // 4, plus 1 gives 5 pages.
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1);
      }

      /// <summary>
      /// Counts the rows that match the current filters. The filter variables are first copied into
      /// the AV257–AV313 set, which is what the cursor parameters are built from, so the count sees
      /// exactly the filter state at the moment of the call.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // The first filter group has a selector, an operator and its values, but no enabled flag
         // is copied for it, unlike the second and third groups below.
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
         // The second and third filter groups each start with an enabled flag, followed by the
         // same selector, operator and value fields as the first group.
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
         // From here the copies are per-column filters: a plain value paired with a _Sel value, or
         // a lower value paired with a _To upper bound for numbers and dates.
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
         AV313Syletods_57_tfndpolizareasegurofacultativo_sel = AV254TFNDPolizaReaseguroFacultativo_Sel;
         // dynParam hands cursor 1 the filter values, the row attributes, the ordering variables
         // and the broker ids, with a parallel array of integer codes. The dynamic statement uses
         // these to decide which conditions take part, so this call must come before execute on
         // the same cursor index.
         pr_default.dynParam(1, new Object[]{ new Object[]{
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
                                              7, 2, 7, 2, 7, 7, 8, 8, 8, 8, 10, 7, 2, 7, 2, 7, 7, 8, 8, 8, 8, 10, 7, 2, 7, 2, 7, 7, 8, 8, 8, 8, 7, 7, 7, 7, 2, 2, 8, 8, 9, 9, 8, 8, 8, 8, 7, 7, 7, 7, 9, 9, 7, 7, 7, 7, 2, 7, 10, 2, 10, 7, 10, 7, 10, 8, 10, 8, 10, 7, 10, 8, 10, 9, 10, 9, 10, 7, 10, 7, 10, 10, 10, 2, 10, 4, 10, 4
                                              }
         });
         // Text filters become prefix patterns: trailing blanks are removed and "%" is appended,
         // so "AB12  " becomes "AB12%". Only the lV copies carry the wildcard; the AV values stay
         // unchanged.
         lV259Syletods_3_ndpolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV259Syletods_3_ndpolizanumero1), "%", "");
         lV261Syletods_5_ndcontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV261Syletods_5_ndcontratantecodidentificador1), "%", "");
         lV262Syletods_6_ndcontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV262Syletods_6_ndcontratantenombrecompleto1), "%", "");
         lV270Syletods_14_ndpolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV270Syletods_14_ndpolizanumero2), "%", "");
         lV272Syletods_16_ndcontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV272Syletods_16_ndcontratantecodidentificador2), "%", "");
         lV273Syletods_17_ndcontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV273Syletods_17_ndcontratantenombrecompleto2), "%", "");
         lV281Syletods_25_ndpolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV281Syletods_25_ndpolizanumero3), "%", "");
         lV283Syletods_27_ndcontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV283Syletods_27_ndcontratantecodidentificador3), "%", "");
         lV284Syletods_28_ndcontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV284Syletods_28_ndcontratantenombrecompleto3), "%", "");
         lV289Syletods_33_tfndplanpagofolio = StringUtil.Concat( StringUtil.RTrim( AV289Syletods_33_tfndplanpagofolio), "%", "");
         lV291Syletods_35_tfndpolizanumero = StringUtil.Concat( StringUtil.RTrim( AV291Syletods_35_tfndpolizanumero), "%", "");
         lV303Syletods_47_tfndcontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV303Syletods_47_tfndcontratantecodidentificador), "%", "");
         lV305Syletods_49_tfndcontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV305Syletods_49_tfndcontratantenombrecompleto), "%", "");
         // This filter is padded on the right to length 1 with "%" instead of having "%" appended,
         // so an empty value becomes "%", while a one-character value gets no wildcard.
         lV309Syletods_53_tfndpolizaparticipacion = StringUtil.PadR( StringUtil.RTrim( AV309Syletods_53_tfndpolizaparticipacion), 1, "%");
         lV311Syletods_55_tfndpolizaparticipaciondes = StringUtil.Concat( StringUtil.RTrim( AV311Syletods_55_tfndpolizaparticipaciondes), "%", "");
         /* Using cursor H002I3 */
         pr_default.execute(1, new Object[] {AV217CorredorId, lV259Syletods_3_ndpolizanumero1, lV259Syletods_3_ndpolizanumero1, AV260Syletods_4_ndpolizaendosonumeros1, AV260Syletods_4_ndpolizaendosonumeros1, AV260Syletods_4_ndpolizaendosonumeros1, lV261Syletods_5_ndcontratantecodidentificador1, lV261Syletods_5_ndcontratantecodidentificador1, lV262Syletods_6_ndcontratantenombrecompleto1, lV262Syletods_6_ndcontratantenombrecompleto1, AV263Syletods_7_ndplanpagovigenciadesde1, AV264Syletods_8_ndplanpagovigenciadesde_to1, AV263Syletods_7_ndplanpagovigenciadesde1, AV263Syletods_7_ndplanpagovigenciadesde1, AV263Syletods_7_ndplanpagovigenciadesde1, AV265Syletods_9_ndplanpagovigenciahasta1, AV266Syletods_10_ndplanpagovigenciahasta_to1, AV265Syletods_9_ndplanpagovigenciahasta1, AV265Syletods_9_ndplanpagovigenciahasta1, AV265Syletods_9_ndplanpagovigenciahasta1, lV270Syletods_14_ndpolizanumero2, lV270Syletods_14_ndpolizanumero2, AV271Syletods_15_ndpolizaendosonumeros2, AV271Syletods_15_ndpolizaendosonumeros2, AV271Syletods_15_ndpolizaendosonumeros2, lV272Syletods_16_ndcontratantecodidentificador2, lV272Syletods_16_ndcontratantecodidentificador2, lV273Syletods_17_ndcontratantenombrecompleto2, lV273Syletods_17_ndcontratantenombrecompleto2, AV274Syletods_18_ndplanpagovigenciadesde2, AV275Syletods_19_ndplanpagovigenciadesde_to2, AV274Syletods_18_ndplanpagovigenciadesde2, AV274Syletods_18_ndplanpagovigenciadesde2, AV274Syletods_18_ndplanpagovigenciadesde2, AV276Syletods_20_ndplanpagovigenciahasta2, AV277Syletods_21_ndplanpagovigenciahasta_to2, AV276Syletods_20_ndplanpagovigenciahasta2, AV276Syletods_20_ndplanpagovigenciahasta2, AV276Syletods_20_ndplanpagovigenciahasta2, lV281Syletods_25_ndpolizanumero3, lV281Syletods_25_ndpolizanumero3, AV282Syletods_26_ndpolizaendosonumeros3, AV282Syletods_26_ndpolizaendosonumeros3, AV282Syletods_26_ndpolizaendosonumeros3, lV283Syletods_27_ndcontratantecodidentificador3, lV283Syletods_27_ndcontratantecodidentificador3, lV284Syletods_28_ndcontratantenombrecompleto3, lV284Syletods_28_ndcontratantenombrecompleto3, AV285Syletods_29_ndplanpagovigenciadesde3, AV286Syletods_30_ndplanpagovigenciadesde_to3, AV285Syletods_29_ndplanpagovigenciadesde3, AV285Syletods_29_ndplanpagovigenciadesde3, AV285Syletods_29_ndplanpagovigenciadesde3, AV287Syletods_31_ndplanpagovigenciahasta3, AV288Syletods_32_ndplanpagovigenciahasta_to3, AV287Syletods_31_ndplanpagovigenciahasta3, AV287Syletods_31_ndplanpagovigenciahasta3, AV287Syletods_31_ndplanpagovigenciahasta3, lV289Syletods_33_tfndplanpagofolio, AV290Syletods_34_tfndplanpagofolio_sel, lV291Syletods_35_tfndpolizanumero, AV292Syletods_36_tfndpolizanumero_sel, AV293Syletods_37_tfndpolizaendosonumeros, AV294Syletods_38_tfndpolizaendosonumeros_to, AV295Syletods_39_tfndplanpagofechaemision, AV296Syletods_40_tfndplanpagofechaemision_to, AV297Syletods_41_tfndplanpagomontofinal, AV298Syletods_42_tfndplanpagomontofinal_to, AV299Syletods_43_tfndplanpagovigenciadesde, AV300Syletods_44_tfndplanpagovigenciadesde_to, AV301Syletods_45_tfndplanpagovigenciahasta, AV302Syletods_46_tfndplanpagovigenciahasta_to, lV303Syletods_47_tfndcontratantecodidentificador, AV304Syletods_48_tfndcontratantecodidentificador_sel, lV305Syletods_49_tfndcontratantenombrecompleto, AV306Syletods_50_tfndcontratantenombrecompleto_sel, AV307Syletods_51_tfndplanpagomontoclp, AV308Syletods_52_tfndplanpagomontoclp_to, lV309Syletods_53_tfndpolizaparticipacion, AV310Syletods_54_tfndpolizaparticipacion_sel, lV311Syletods_55_tfndpolizaparticipaciondes, AV312Syletods_56_tfndpolizaparticipaciondes_sel});
         // The query returns a single row whose first column holds the count, read here into
         // GRID_nRecordCount.
         GRID_nRecordCount = H002I3_AGRID_nRecordCount[0];
         // The cursor is closed before returning, so cursor 1 is free for the next dynParam and
         // execute pair.
         pr_default.close(1);
         // The stored count is narrowed to int for the caller; GRID_nRecordCount keeps the value
         // as read.
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Gives the page size used as the divisor in the page arithmetic above and below.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // Only a positive row setting is used as the page size, for example subGrid_Rows of 10
         // gives 10.
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            // Zero or negative row settings give -1 instead of 0, so the decimal divisions in the
            // callers never divide by zero.
            return -1 ;
         }
      }

      /// <summary>
      /// Derives the 1-based page number from the grid's first-record offset and the page size.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The offset is divided by the page size, truncated and then increased by 1, so an offset
         // of 0 gives page 1 and, at 10 rows per page, an offset of 20 gives 2 + 1 = 3.
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nFirstRecordOnPage)/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

   }

}
