/*
 * Moves the Grid of the syleto web component to its first, next or previous page. Each of the
 * three methods copies the same 57 filter, operator and column-filter values into the AV257 to
 * AV313 fields. It then changes GRID_nFirstRecordOnPage, the row offset where the page starts (0
 * for the first page), and writes that offset to a hidden field whose name begins with sPrefix. In
 * full Ajax mode it then calls gxgrGrid_refresh with the current filter, order and state values,
 * and every path that changes the offset ends with send_integrity_footer_hashes. The short result
 * is 0 when the move is done and 2 when it is refused or, for the next page, when GRID_nEOF is
 * non-zero at the end.
 */
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
     /// <summary>
     /// Resets the page offset to 0 without checking anything first, so it works from any page and
     /// also when the grid is already on the first page. Its result is always 0, unlike the next
     /// and previous page methods, which can refuse and return 2.
     /// </summary>
     protected short subgrid_firstpage( )
     {
        // Copies the three dynamic-filter rows (selector, operator and value pairs, plus the
        // enabled flags of rows 2 and 3) and the column filters with their _To and _Sel parts into
        // the numbered AV257 to AV313 fields. The same 57 assignments open all three methods, so a
        // new filter value has to be added to each copy block.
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
        // The first page always starts at offset 0, whatever the record count or end-of-data flag
        // is.
        GRID_nFirstRecordOnPage = 0;
        // Writes the offset as a plain integer string (15 digits, no decimals, "." separator,
        // leading spaces trimmed) into a hidden field whose name is sPrefix followed by
        // GRID_nFirstRecordOnPage. For example, an offset of 0 is written as "0".
        GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
        // Outside full Ajax mode the method stops after updating the offset and the hidden field,
        // and no grid refresh is called here.
        if ( isFullAjaxMode( ) )
        {
           // The refresh gets the original filter variables, not the AV257 to AV313 copies. It
           // also gets values that are not copied, such as the row count subGrid_Rows,
           // ManageFiltersExecutionStep, ColumnsSelector, Pgmname, the OrderedBy and OrderedDsc
           // sort settings, GridState, the dynamic-filter ignore and removing flags, Gx_date,
           // Select_NDPlanPagoId and sPrefix. The same argument list appears in all three methods.
           gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
        }
        // Called after the optional refresh and just before the successful return, in the same
        // place in all three methods.
        send_integrity_footer_hashes( ) ;
        return 0 ;
     }

     /// <summary>
     /// Moves forward by one page. The move is allowed only when the counted records fill at least
     /// one page and GRID_nEOF is 0. If it is refused, the method returns 2 before writing the
     /// hidden field or refreshing.
     /// </summary>
     protected short subgrid_nextpage( )
     {
        // The copies come before the record count below, so subGrid_fnc_Recordcount runs with
        // these fields already set from the current filter values. This is the same 57-value block
        // as in the other two methods.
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
        // The count is kept in GRID_nRecordCount and only used in the page-size check that
        // follows.
        GRID_nRecordCount = subGrid_fnc_Recordcount( );
        // Both parts of the condition must hold. For example, with 10 records per page, a count of
        // 10 and GRID_nEOF 0, the move is allowed. A count of 7, or any non-zero GRID_nEOF, sends
        // control to the else branch.
        if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
        {
           // Adds one page size to the offset, so with 10 records per page an offset of 20 becomes
           // 30. The sum is cast to long to match the field type.
           GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
        }
        else
        {
           // Refused move: the offset, the hidden field and the grid container stay as they were,
           // and no refresh or integrity footer call is made.
           return 2 ;
        }
        // Stores the new offset in the same hidden field format the other methods use. For
        // example, 30 is written as "30".
        GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
        // Only the next-page method also sets the offset as a property on GridContainer; the first
        // and previous page methods update only the hidden field.
        GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
        // As in the other methods, the refresh call happens only in full Ajax mode.
        if ( isFullAjaxMode( ) )
        {
           // Same argument list as the first-page refresh. Only the offset held in
           // GRID_nFirstRecordOnPage differs between the three calls.
           gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
        }
        // Reached only after a successful move, whether or not a refresh was made.
        send_integrity_footer_hashes( ) ;
        // GRID_nEOF is read again after the optional refresh, so the result follows the value it
        // has at this point. It is 0 when the flag is still 0 and 2 otherwise, even though the
        // offset has already moved forward.
        return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
     }

     /// <summary>
     /// Moves back by one page only when the current offset is at least one full page size.
     /// Otherwise it returns 2 and leaves all state unchanged.
     /// </summary>
     protected short subgrid_previouspage( )
     {
        // The same 57-value copy block as in the first and next page methods. In this method
        // nothing between it and the refresh reads a record count.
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
        // With 10 records per page, offsets of 10 or more pass this check. An offset of 0, or any
        // other offset below 10 such as 5, fails it. In that case the method returns 2 and does
        // not move the offset to 0.
        if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
        {
           // Subtracts one page size, so an offset of 30 becomes 20 and an offset of 10 becomes 0.
           // Because of the check above, the result is never negative.
           GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
        }
        else
        {
           // Refused move: no hidden field update, refresh or integrity footer call happens, and
           // the caller sees 2.
           return 2 ;
        }
        // Writes the smaller offset in the same format as the other methods. This method does not
        // set it on GridContainer.
        GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
        // Same full Ajax mode check as the other two methods.
        if ( isFullAjaxMode( ) )
        {
           // Same refresh argument list as the other two methods, now with the smaller offset
           // already stored in GRID_nFirstRecordOnPage.
           gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV121NDPolizaNumero1, AV122NDPolizaEndosoNumeros1, AV193NDContratanteCodIdentificador1, AV223NDContratanteNombreCompleto1, AV189NDPlanPagoVigenciaDesde1, AV190NDPlanPagoVigenciaDesde_To1, AV191NDPlanPagoVigenciaHasta1, AV192NDPlanPagoVigenciaHasta_To1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV124NDPolizaNumero2, AV125NDPolizaEndosoNumeros2, AV202NDContratanteCodIdentificador2, AV224NDContratanteNombreCompleto2, AV198NDPlanPagoVigenciaDesde2, AV199NDPlanPagoVigenciaDesde_To2, AV200NDPlanPagoVigenciaHasta2, AV201NDPlanPagoVigenciaHasta_To2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV127NDPolizaNumero3, AV128NDPolizaEndosoNumeros3, AV211NDContratanteCodIdentificador3, AV225NDContratanteNombreCompleto3, AV207NDPlanPagoVigenciaDesde3, AV208NDPlanPagoVigenciaDesde_To3, AV209NDPlanPagoVigenciaHasta3, AV210NDPlanPagoVigenciaHasta_To3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV130TFNDPlanPagoFolio, AV131TFNDPlanPagoFolio_Sel, AV75TFNDPolizaNumero, AV76TFNDPolizaNumero_Sel, AV79TFNDPolizaEndosoNumeros, AV218TFNDPolizaEndosoNumeros_To, AV228TFNDPlanPagoFechaEmision, AV229TFNDPlanPagoFechaEmision_To, AV162TFNDPlanPagoMontoFinal, AV163TFNDPlanPagoMontoFinal_To, AV170TFNDPlanPagoVigenciaDesde, AV171TFNDPlanPagoVigenciaDesde_To, AV176TFNDPlanPagoVigenciaHasta, AV177TFNDPlanPagoVigenciaHasta_To, AV182TFNDContratanteCodIdentificador, AV183TFNDContratanteCodIdentificador_Sel, AV87TFNDContratanteNombreCompleto, AV88TFNDContratanteNombreCompleto_Sel, AV220TFNDPlanPagoMontoCLP, AV221TFNDPlanPagoMontoCLP_To, AV246TFNDPolizaParticipacion, AV247TFNDPolizaParticipacion_Sel, AV250TFNDPolizaParticipacionDes, AV251TFNDPolizaParticipacionDes_Sel, AV254TFNDPolizaReaseguroFacultativo_Sel, AV314Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, Gx_date, AV241Select_NDPlanPagoId, sPrefix) ;
        }
        // Runs only on the successful path, after the optional refresh.
        send_integrity_footer_hashes( ) ;
        // A successful move back always returns 0. Unlike the next-page method, GRID_nEOF is not
        // checked here.
        return 0 ;
     }
   }
}
