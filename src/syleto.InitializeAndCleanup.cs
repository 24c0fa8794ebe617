/*
 * Prepares the component's per-request state and releases it afterwards. initialize gives every
 * field a starting value before any other part runs: empty strings, DateTime.MinValue for dates,
 * and new objects for the grid, controls and structured variables. It also creates the one-element
 * buffers that database statements fill, and binds them to a DataStoreProvider. componentprepare
 * calls initialize before it sets the prefix, because initialize resets sPrefix to "". cleanup
 * runs last in webExecute: it flushes the output and closes the connections only when the
 * component runs as the main page.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs after componentdraw in webExecute. IsMain is true only through the parameterless
		/// constructor, which creates its own GxContext. An embedded instance therefore leaves the
		/// connections of the shared host context open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs at the start of componentprepare, so every field read by PA2I2, WS2I2 and WE2I2
		/// holds a non-null value before the posted values and events are applied.
		/// </summary>
		public override void initialize( )
		{
			// The user controls' event keys and results start empty, so a post that does not carry
			// them reads as no choice. For example, E352I2 runs 'DO BTNFIRMAR' only when
			// Dvelop_confirmpanel_btnfirmar_Result equals "Yes", and "" fails that test.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			Dvelop_confirmpanel_btnfirmar_Result = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Cleared here and then rebuilt by componentprepare from its two arguments right after
			// initialize returns. Moving this reset after that point would drop the prefix from
			// every control name and posted event name.
			sPrefix = "";
			// There are three dynamic filter rows (suffixes 1, 2 and 3), each with a selector, a
			// policy number, a contractor identifier and name, and two date ranges.
			// DateTime.MinValue is the empty date for each range bound.
			AV17DynamicFiltersSelector1 = "";
			AV121NDPolizaNumero1 = "";
			AV193NDContratanteCodIdentificador1 = "";
			AV223NDContratanteNombreCompleto1 = "";
			AV189NDPlanPagoVigenciaDesde1 = DateTime.MinValue;
			AV190NDPlanPagoVigenciaDesde_To1 = DateTime.MinValue;
			AV191NDPlanPagoVigenciaHasta1 = DateTime.MinValue;
			AV192NDPlanPagoVigenciaHasta_To1 = DateTime.MinValue;
			AV21DynamicFiltersSelector2 = "";
			AV124NDPolizaNumero2 = "";
			AV202NDContratanteCodIdentificador2 = "";
			AV224NDContratanteNombreCompleto2 = "";
			AV198NDPlanPagoVigenciaDesde2 = DateTime.MinValue;
			AV199NDPlanPagoVigenciaDesde_To2 = DateTime.MinValue;
			AV200NDPlanPagoVigenciaHasta2 = DateTime.MinValue;
			AV201NDPlanPagoVigenciaHasta_To2 = DateTime.MinValue;
			AV25DynamicFiltersSelector3 = "";
			AV127NDPolizaNumero3 = "";
			AV211NDContratanteCodIdentificador3 = "";
			AV225NDContratanteNombreCompleto3 = "";
			AV207NDPlanPagoVigenciaDesde3 = DateTime.MinValue;
			AV208NDPlanPagoVigenciaDesde_To3 = DateTime.MinValue;
			AV209NDPlanPagoVigenciaHasta3 = DateTime.MinValue;
			AV210NDPlanPagoVigenciaHasta_To3 = DateTime.MinValue;
			// The column selector object is created empty; the grid's visible columns are read
			// from it.
			AV44ColumnsSelector = new SdtWWPColumnsSelector(context);
			// These are the per-column filter values of the grid's dropdowns. Text columns pair a
			// typed value with a _Sel value, and date columns pair a start with a _To end.
			AV130TFNDPlanPagoFolio = "";
			AV131TFNDPlanPagoFolio_Sel = "";
			AV75TFNDPolizaNumero = "";
			AV76TFNDPolizaNumero_Sel = "";
			AV228TFNDPlanPagoFechaEmision = DateTime.MinValue;
			AV229TFNDPlanPagoFechaEmision_To = DateTime.MinValue;
			AV170TFNDPlanPagoVigenciaDesde = DateTime.MinValue;
			AV171TFNDPlanPagoVigenciaDesde_To = DateTime.MinValue;
			AV176TFNDPlanPagoVigenciaHasta = DateTime.MinValue;
			AV177TFNDPlanPagoVigenciaHasta_To = DateTime.MinValue;
			AV182TFNDContratanteCodIdentificador = "";
			AV183TFNDContratanteCodIdentificador_Sel = "";
			AV87TFNDContratanteNombreCompleto = "";
			AV88TFNDContratanteNombreCompleto_Sel = "";
			AV246TFNDPolizaParticipacion = "";
			AV247TFNDPolizaParticipacion_Sel = "";
			AV250TFNDPolizaParticipacionDes = "";
			AV251TFNDPolizaParticipacionDes_Sel = "";
			AV314Pgmname = "";
			// The grid state object is created empty.
			AV11GridState = new SdtWWPGridState(context);
			// Gx_date stays at MinValue only until the end of this method, where it is set to
			// today.
			Gx_date = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The manage-filters option list starts as an empty collection whose items are
			// serialized under the name "Item".
			AV56ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV108DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Filteredtextto_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Sortedstatus = "";
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnexport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			// The grid container and column objects exist before drawing so that the row loop can
			// add columns and rows to them.
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			AV233btnFirmar = "";
			// The A-prefixed fields hold one grid row's values. EVT2I2 refills A62, A64, A66 and
			// A67 from the posted row, and E342I2 copies A64NDPlanPagoId into
			// AV241Select_NDPlanPagoId.
			A63NDSesion = "";
			A92NDPlanPagoFolio = "";
			A66NDPolizaNumero = "";
			A129NDPlanPagoFechaEmision = DateTime.MinValue;
			A81NDPlanPagoFecha = DateTime.MinValue;
			A83NDPlanPagoPrimerVencimiento = DateTime.MinValue;
			A89NDMonedaPlanPagoCodigo = "";
			A85NDFormaPagoPlanDescripcion = "";
			A93NDPlanPagoVigenciaDesde = DateTime.MinValue;
			A94NDPlanPagoVigenciaHasta = DateTime.MinValue;
			A95NDContratanteCodIdentificador = "";
			A69NDContratanteNombreCompleto = "";
			A65NDPlanPagoDocumentadoFolio = "";
			A72NDConsultaFechaHora = DateTime.MinValue;
			A84NDFormaPagoPlanCodigo = "";
			A90NDMonedaPlanPagoDescripcion = "";
			A155NDEstado = "";
			A153NDPolizaParticipacion = "";
			A154NDPolizaParticipacionDes = "";
			ucGridpaginationbar = new GXUserControl();
			lblTxtscript_Jsonclick = "";
			lblJsdynamicfilters_Jsonclick = "";
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			// The auxiliary dates of the date-range dropdowns start empty, like the ranges they
			// serve.
			AV230DDO_NDPlanPagoFechaEmisionAuxDate = DateTime.MinValue;
			AV231DDO_NDPlanPagoFechaEmisionAuxDateTo = DateTime.MinValue;
			AV172DDO_NDPlanPagoVigenciaDesdeAuxDate = DateTime.MinValue;
			AV173DDO_NDPlanPagoVigenciaDesdeAuxDateTo = DateTime.MinValue;
			AV178DDO_NDPlanPagoVigenciaHastaAuxDate = DateTime.MinValue;
			AV179DDO_NDPlanPagoVigenciaHastaAuxDateTo = DateTime.MinValue;
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			lV259Syletods_3_ndpolizanumero1 = "";
			lV261Syletods_5_ndcontratantecodidentificador1 = "";
			lV262Syletods_6_ndcontratantenombrecompleto1 = "";
			lV270Syletods_14_ndpolizanumero2 = "";
			lV272Syletods_16_ndcontratantecodidentificador2 = "";
			lV273Syletods_17_ndcontratantenombrecompleto2 = "";
			lV281Syletods_25_ndpolizanumero3 = "";
			lV283Syletods_27_ndcontratantecodidentificador3 = "";
			lV284Syletods_28_ndcontratantenombrecompleto3 = "";
			lV289Syletods_33_tfndplanpagofolio = "";
			lV291Syletods_35_tfndpolizanumero = "";
			lV303Syletods_47_tfndcontratantecodidentificador = "";
			lV305Syletods_49_tfndcontratantenombrecompleto = "";
			lV309Syletods_53_tfndpolizaparticipacion = "";
			lV311Syletods_55_tfndpolizaparticipaciondes = "";
			AV257Syletods_1_dynamicfiltersselector1 = "";
			AV259Syletods_3_ndpolizanumero1 = "";
			AV261Syletods_5_ndcontratantecodidentificador1 = "";
			AV262Syletods_6_ndcontratantenombrecompleto1 = "";
			AV263Syletods_7_ndplanpagovigenciadesde1 = DateTime.MinValue;
			AV264Syletods_8_ndplanpagovigenciadesde_to1 = DateTime.MinValue;
			AV265Syletods_9_ndplanpagovigenciahasta1 = DateTime.MinValue;
			AV266Syletods_10_ndplanpagovigenciahasta_to1 = DateTime.MinValue;
			AV268Syletods_12_dynamicfiltersselector2 = "";
			AV270Syletods_14_ndpolizanumero2 = "";
			AV272Syletods_16_ndcontratantecodidentificador2 = "";
			AV273Syletods_17_ndcontratantenombrecompleto2 = "";
			AV274Syletods_18_ndplanpagovigenciadesde2 = DateTime.MinValue;
			AV275Syletods_19_ndplanpagovigenciadesde_to2 = DateTime.MinValue;
			AV276Syletods_20_ndplanpagovigenciahasta2 = DateTime.MinValue;
			AV277Syletods_21_ndplanpagovigenciahasta_to2 = DateTime.MinValue;
			AV279Syletods_23_dynamicfiltersselector3 = "";
			AV281Syletods_25_ndpolizanumero3 = "";
			AV283Syletods_27_ndcontratantecodidentificador3 = "";
			AV284Syletods_28_ndcontratantenombrecompleto3 = "";
			AV285Syletods_29_ndplanpagovigenciadesde3 = DateTime.MinValue;
			AV286Syletods_30_ndplanpagovigenciadesde_to3 = DateTime.MinValue;
			AV287Syletods_31_ndplanpagovigenciahasta3 = DateTime.MinValue;
			AV288Syletods_32_ndplanpagovigenciahasta_to3 = DateTime.MinValue;
			AV290Syletods_34_tfndplanpagofolio_sel = "";
			AV289Syletods_33_tfndplanpagofolio = "";
			AV292Syletods_36_tfndpolizanumero_sel = "";
			AV291Syletods_35_tfndpolizanumero = "";
			AV295Syletods_39_tfndplanpagofechaemision = DateTime.MinValue;
			AV296Syletods_40_tfndplanpagofechaemision_to = DateTime.MinValue;
			AV299Syletods_43_tfndplanpagovigenciadesde = DateTime.MinValue;
			AV300Syletods_44_tfndplanpagovigenciadesde_to = DateTime.MinValue;
			AV301Syletods_45_tfndplanpagovigenciahasta = DateTime.MinValue;
			AV302Syletods_46_tfndplanpagovigenciahasta_to = DateTime.MinValue;
			AV304Syletods_48_tfndcontratantecodidentificador_sel = "";
			AV303Syletods_47_tfndcontratantecodidentificador = "";
			AV306Syletods_50_tfndcontratantenombrecompleto_sel = "";
			AV305Syletods_49_tfndcontratantenombrecompleto = "";
			AV310Syletods_54_tfndpolizaparticipacion_sel = "";
			AV309Syletods_53_tfndpolizaparticipacion = "";
			AV312Syletods_56_tfndpolizaparticipaciondes_sel = "";
			AV311Syletods_55_tfndpolizaparticipaciondes = "";
			// Each H002I2 array has one element and receives one column of the row query's current
			// row. The n-prefixed bool next to it is that column's flag; A62PCPolizaNDId alone has
			// none. These exact array objects are passed to the DataStoreProvider below. If one of
			// these fields were given a new array after that call, the field would point to an
			// array the provider never fills.
			H002I2_A159NDPolizaReaseguroFacultativo = new bool[] {false} ;
			H002I2_n159NDPolizaReaseguroFacultativo = new bool[] {false} ;
			H002I2_A154NDPolizaParticipacionDes = new string[] {""} ;
			H002I2_n154NDPolizaParticipacionDes = new bool[] {false} ;
			H002I2_A130NDDeudorId = new long[1] ;
			H002I2_n130NDDeudorId = new bool[] {false} ;
			H002I2_A131NDPreguntaFacturarA = new bool[] {false} ;
			H002I2_n131NDPreguntaFacturarA = new bool[] {false} ;
			H002I2_A91NDPlanPagoDocumentado = new bool[] {false} ;
			H002I2_n91NDPlanPagoDocumentado = new bool[] {false} ;
			H002I2_A90NDMonedaPlanPagoDescripcion = new string[] {""} ;
			H002I2_n90NDMonedaPlanPagoDescripcion = new bool[] {false} ;
			H002I2_A84NDFormaPagoPlanCodigo = new string[] {""} ;
			H002I2_n84NDFormaPagoPlanCodigo = new bool[] {false} ;
			H002I2_A73NDCorredorId = new long[1] ;
			H002I2_n73NDCorredorId = new bool[] {false} ;
			H002I2_A86NDPlanPagoTasaInteres = new decimal[1] ;
			H002I2_n86NDPlanPagoTasaInteres = new bool[] {false} ;
			H002I2_A72NDConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			H002I2_n72NDConsultaFechaHora = new bool[] {false} ;
			H002I2_A68NDPlanPagoCuotas = new short[1] ;
			H002I2_n68NDPlanPagoCuotas = new bool[] {false} ;
			H002I2_A65NDPlanPagoDocumentadoFolio = new string[] {""} ;
			H002I2_n65NDPlanPagoDocumentadoFolio = new bool[] {false} ;
			H002I2_A64NDPlanPagoId = new long[1] ;
			H002I2_n64NDPlanPagoId = new bool[] {false} ;
			H002I2_A97NDPlanPagoMontoCLP = new decimal[1] ;
			H002I2_n97NDPlanPagoMontoCLP = new bool[] {false} ;
			H002I2_A69NDContratanteNombreCompleto = new string[] {""} ;
			H002I2_n69NDContratanteNombreCompleto = new bool[] {false} ;
			H002I2_A95NDContratanteCodIdentificador = new string[] {""} ;
			H002I2_n95NDContratanteCodIdentificador = new bool[] {false} ;
			H002I2_A94NDPlanPagoVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
			H002I2_n94NDPlanPagoVigenciaHasta = new bool[] {false} ;
			H002I2_A85NDFormaPagoPlanDescripcion = new string[] {""} ;
			H002I2_n85NDFormaPagoPlanDescripcion = new bool[] {false} ;
			H002I2_A88NDPlanPagoMontoFinal = new decimal[1] ;
			H002I2_n88NDPlanPagoMontoFinal = new bool[] {false} ;
			H002I2_A87NDPlanPagoInteresTotal = new decimal[1] ;
			H002I2_n87NDPlanPagoInteresTotal = new bool[] {false} ;
			H002I2_A70NDPlanPagoMonto = new decimal[1] ;
			H002I2_n70NDPlanPagoMonto = new bool[] {false} ;
			H002I2_A89NDMonedaPlanPagoCodigo = new string[] {""} ;
			H002I2_n89NDMonedaPlanPagoCodigo = new bool[] {false} ;
			H002I2_A83NDPlanPagoPrimerVencimiento = new DateTime[] {DateTime.MinValue} ;
			H002I2_n83NDPlanPagoPrimerVencimiento = new bool[] {false} ;
			H002I2_A82NDPlanPagoDiaVencimientoMes = new short[1] ;
			H002I2_n82NDPlanPagoDiaVencimientoMes = new bool[] {false} ;
			H002I2_A81NDPlanPagoFecha = new DateTime[] {DateTime.MinValue} ;
			H002I2_n81NDPlanPagoFecha = new bool[] {false} ;
			H002I2_A80NDPlanPagoCantidadCuotas = new short[1] ;
			H002I2_n80NDPlanPagoCantidadCuotas = new bool[] {false} ;
			H002I2_A129NDPlanPagoFechaEmision = new DateTime[] {DateTime.MinValue} ;
			H002I2_n129NDPlanPagoFechaEmision = new bool[] {false} ;
			H002I2_A67NDPolizaEndosoNumeros = new short[1] ;
			H002I2_n67NDPolizaEndosoNumeros = new bool[] {false} ;
			H002I2_A66NDPolizaNumero = new string[] {""} ;
			H002I2_n66NDPolizaNumero = new bool[] {false} ;
			H002I2_A92NDPlanPagoFolio = new string[] {""} ;
			H002I2_n92NDPlanPagoFolio = new bool[] {false} ;
			H002I2_A63NDSesion = new string[] {""} ;
			H002I2_n63NDSesion = new bool[] {false} ;
			H002I2_A62PCPolizaNDId = new long[1] ;
			H002I2_A153NDPolizaParticipacion = new string[] {""} ;
			H002I2_n153NDPolizaParticipacion = new bool[] {false} ;
			H002I2_A93NDPlanPagoVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
			H002I2_n93NDPlanPagoVigenciaDesde = new bool[] {false} ;
			// This is the one-element buffer for the second statement, a record count of the grid.
			H002I3_AGRID_nRecordCount = new long[1] ;
			// EVT2I2 reads "CorredorId" from this session on every post, before any event handler
			// runs.
			AV119WebSession = context.GetSession();
			imgAdddynamicfilters1_Jsonclick = "";
			imgRemovedynamicfilters1_Jsonclick = "";
			imgAdddynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters3_Jsonclick = "";
			// These GXt_ temporaries hold intermediate results and start empty.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			// The cEstados collection starts empty.
			AV244cEstados = new GxSimpleCollection<string>();
			AV6WWPContext = new SdtWWPContext(context);
			AV51Session = context.GetSession();
			AV32ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV53ManageFiltersXml = "";
			AV30ExcelFilename = "";
			AV31ErrorMessage = "";
			AV39UserCustomValue = "";
			AV45ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV12GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char1 = "";
			AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV9TrnContext = new SdtWWPTransactionContext(context);
			AV8HTTPRequest = new GxHttpRequest( context);
			AV214base64 = "";
			AV215url_doc = "";
			AV46Window = new GXWindow();
			AV226RutCorredor = "";
			GXt_char9 = "";
			// The confirm panel control raises the DVELOP_CONFIRMPANEL_BTNFIRMAR.CLOSE event,
			// which EVT2I2 sends to E352I2.
			ucDvelop_confirmpanel_btnfirmar = new GXUserControl();
			ucDdo_managefilters = new GXUserControl();
			// fix_multi_value_controls sets CurrentValue on these six combo boxes, so they must
			// exist before it runs.
			cmbavDynamicfiltersselector1 = new GXCombobox();
			cmbavDynamicfiltersoperator1 = new GXCombobox();
			cmbavDynamicfiltersselector2 = new GXCombobox();
			cmbavDynamicfiltersoperator2 = new GXCombobox();
			cmbavDynamicfiltersselector3 = new GXCombobox();
			cmbavDynamicfiltersoperator3 = new GXCombobox();
			// The checkbox controls for three boolean grid columns are created here.
			chkNDPlanPagoDocumentado = new GXCheckbox();
			chkNDPreguntaFacturarA = new GXCheckbox();
			chkNDPolizaReaseguroFacultativo = new GXCheckbox();
			Ddo_managefilters_Caption = "";
			lblDynamicfiltersprefix1_Jsonclick = "";
			lblDynamicfiltersmiddle1_Jsonclick = "";
			lblDynamicfiltersprefix2_Jsonclick = "";
			lblDynamicfiltersmiddle2_Jsonclick = "";
			lblDynamicfiltersprefix3_Jsonclick = "";
			lblDynamicfiltersmiddle3_Jsonclick = "";
			sImgUrl = "";
			lblNdplanpagovigenciahasta_rangemiddletext_13_Jsonclick = "";
			lblNdplanpagovigenciadesde_rangemiddletext_13_Jsonclick = "";
			lblNdplanpagovigenciahasta_rangemiddletext_12_Jsonclick = "";
			lblNdplanpagovigenciadesde_rangemiddletext_12_Jsonclick = "";
			lblNdplanpagovigenciahasta_rangemiddletext_11_Jsonclick = "";
			lblNdplanpagovigenciadesde_rangemiddletext_11_Jsonclick = "";
			// Two message lists are created empty.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			GXCCtl = "";
			// Each inner array is bound to one statement of syleto__default, in order. The first
			// is the row query, whose buffers are the H002I2 arrays listed in that statement's
			// column order with each flag after its value. The second is the record count. Keep
			// each list in step with its statement, or values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new syleto__default(),
				new Object[][] {
					new Object[] {
					H002I2_A159NDPolizaReaseguroFacultativo, H002I2_n159NDPolizaReaseguroFacultativo, H002I2_A154NDPolizaParticipacionDes, H002I2_n154NDPolizaParticipacionDes, H002I2_A130NDDeudorId, H002I2_n130NDDeudorId, H002I2_A131NDPreguntaFacturarA, H002I2_n131NDPreguntaFacturarA, H002I2_A91NDPlanPagoDocumentado, H002I2_n91NDPlanPagoDocumentado,
					H002I2_A90NDMonedaPlanPagoDescripcion, H002I2_n90NDMonedaPlanPagoDescripcion, H002I2_A84NDFormaPagoPlanCodigo, H002I2_n84NDFormaPagoPlanCodigo, H002I2_A73NDCorredorId, H002I2_n73NDCorredorId, H002I2_A86NDPlanPagoTasaInteres, H002I2_n86NDPlanPagoTasaInteres, H002I2_A72NDConsultaFechaHora, H002I2_n72NDConsultaFechaHora,
					H002I2_A68NDPlanPagoCuotas, H002I2_n68NDPlanPagoCuotas, H002I2_A65NDPlanPagoDocumentadoFolio, H002I2_n65NDPlanPagoDocumentadoFolio, H002I2_A64NDPlanPagoId, H002I2_n64NDPlanPagoId, H002I2_A97NDPlanPagoMontoCLP, H002I2_n97NDPlanPagoMontoCLP, H002I2_A69NDContratanteNombreCompleto, H002I2_n69NDContratanteNombreCompleto,
					H002I2_A95NDContratanteCodIdentificador, H002I2_n95NDContratanteCodIdentificador, H002I2_A94NDPlanPagoVigenciaHasta, H002I2_n94NDPlanPagoVigenciaHasta, H002I2_A85NDFormaPagoPlanDescripcion, H002I2_n85NDFormaPagoPlanDescripcion, H002I2_A88NDPlanPagoMontoFinal, H002I2_n88NDPlanPagoMontoFinal, H002I2_A87NDPlanPagoInteresTotal, H002I2_n87NDPlanPagoInteresTotal,
					H002I2_A70NDPlanPagoMonto, H002I2_n70NDPlanPagoMonto, H002I2_A89NDMonedaPlanPagoCodigo, H002I2_n89NDMonedaPlanPagoCodigo, H002I2_A83NDPlanPagoPrimerVencimiento, H002I2_n83NDPlanPagoPrimerVencimiento, H002I2_A82NDPlanPagoDiaVencimientoMes, H002I2_n82NDPlanPagoDiaVencimientoMes, H002I2_A81NDPlanPagoFecha, H002I2_n81NDPlanPagoFecha,
					H002I2_A80NDPlanPagoCantidadCuotas, H002I2_n80NDPlanPagoCantidadCuotas, H002I2_A129NDPlanPagoFechaEmision, H002I2_n129NDPlanPagoFechaEmision, H002I2_A67NDPolizaEndosoNumeros, H002I2_n67NDPolizaEndosoNumeros, H002I2_A66NDPolizaNumero, H002I2_n66NDPolizaNumero, H002I2_A92NDPlanPagoFolio, H002I2_n92NDPlanPagoFolio,
					H002I2_A63NDSesion, H002I2_n63NDSesion, H002I2_A62PCPolizaNDId, H002I2_A153NDPolizaParticipacion, H002I2_n153NDPolizaParticipacion, H002I2_A93NDPlanPagoVigenciaDesde, H002I2_n93NDPlanPagoVigenciaDesde
					}
					, new Object[] {
					H002I3_AGRID_nRecordCount
					}
				}
			);
			// The program name and today's date set here are the same formulas that
			// initialize_formulas sets before a grid refresh.
			AV314Pgmname = "syleto";
			/* GeneXus formulas. */
			AV314Pgmname = "syleto";
			// Today's date comes from the context, not from the machine clock read directly.
			Gx_date = DateTimeUtil.Today( context);
			// The context's error code is cleared to 0 after the provider has been built.
			context.Gx_err = 0;
			// The btnFirmar cell starts with input disabled (Enabled 0). Its click still reaches
			// E342I2 through the VBTNFIRMAR.CLICK event.
			edtavBtnfirmar_Enabled = 0;
		}

	}

}
