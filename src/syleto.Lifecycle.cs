/*
 * The component's life cycle, from the request to the drawn page: constructors, webExecute and the
 * component entry points (prepare, start, draw), PA (controls), WS (START: the Start event and the
 * posted values; EVT: the event posted), WE (draws the page once, refreshing the grid unless an
 * event already did), gxgrGrid_refresh and the small routines the other pieces call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the component runs as its own page. It creates a new context, loads the data
		/// stores and takes the SC3, SOF and Default stores from it. It also sets the theme and
		/// marks the instance as main, so cleanup closes the connections.
		/// </summary>
		public syleto( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when the component is embedded in a host that passes its own context. It neither
		/// loads data stores nor sets a theme; it only takes the three stores from the given
		/// context. IsMain is false, so cleanup leaves that context's connections open.
		/// </summary>
		public syleto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the whole cycle as a page, with both prefixes "": prepare, start, draw, cleanup.
		/// Draw depends on the state that start leaves behind, so the order matters.
		/// </summary>
		public override void webExecute( )
		{
			componentprepare(new Object[] {"", ""});
			componentstart();
			componentdraw();
			cleanup();
		}

		/// <summary>
		/// Creates the objects and sets the properties under the component's prefix (obj[0], the
		/// component prefix, and obj[1], the prefix inside its grid row, both "" as a page).
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			// initialize must come first, because it resets sPrefix, which the next lines rebuild.
			initialize();
			sCompPrefix = (string)obj[0];
			sSFPrefix = (string)obj[1];
			// For example, a component prefix "A" and a row prefix "B" give "AB". As a page, both
			// are "", so control names and event names carry no prefix.
			sPrefix = sCompPrefix + sSFPrefix;
			initialize_properties( ) ;
		}

		/// <summary>
		/// WS2I2 runs only if PA2I2 left GxWebError at 0.
		/// </summary>
		public override void componentstart( )
		{
			PA2I2( ) ;
			if ( GxWebError == 0 )
			{
				WS2I2( ) ;
			}
		}

		public override void componentdraw( )
		{
			// An Ajax call returns only what its event handler sent, so the page is drawn only on
			// a full request with no web error.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				WE2I2( ) ;
			}
		}

		protected void PA2I2( )
		{
			// nDonePA ensures init_web_controls runs at most once per instance, even if
			// componentstart is called again.
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		protected void START2I2( )
		{
			// wbLoad is reset before STRUP2I0, so WE2I2 can tell whether a refresh during this
			// request has already drawn the grid.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			STRUP2I0( ) ;
		}

		protected void WS2I2( )
		{
			// START2I2 runs before EVT2I2, so that the handlers see the posted values and the
			// result of the Start event.
			START2I2( ) ;
			EVT2I2( ) ;
		}

		/// <summary>
		/// Runs the handler of the event posted in _EventName. A grid row's event first reads that
		/// row's values (_EventGridId 199, row _EventRowId); the enabled state of the dynamic
		/// filter rows 2 and 3 is posted with the page, and the broker is the session's, as the
		/// events' input (the paging handlers count the broker's plans before Refresh runs).
		/// </summary>
		protected void EVT2I2( )
		{
			// The posted event name, grid id and row id identify which handler to run and, for a
			// grid event, which row.
			sEvt = cgiGet( "_EventName");
			EvtGridId = cgiGet( "_EventGridId");
			EvtRowId = cgiGet( "_EventRowId");
			// An embedded instance's event names carry its prefix. For example, with sPrefix "AB",
			// "ABVBTNFIRMAR.CLICK" becomes "VBTNFIRMAR.CLICK". With an empty prefix the name is
			// used as posted.
			if ( ( StringUtil.Len( sPrefix) > 0 ) && sEvt.StartsWith(sPrefix) )
			{
				sEvt = sEvt.Substring(sPrefix.Length);
			}
			AV217CorredorId = (long)(NumberUtil.Val( AV119WebSession.Get("CorredorId"), "."));
			// The two flags are read only when the row 2 flag was posted non-empty; otherwise they
			// and the image visibility keep their earlier values. For example, Enabled2 true and
			// Enabled3 false hide the add image of row 1 and show its remove image, and show the
			// add image of row 2 and hide its remove image.
			if ( ! String.IsNullOrEmpty(cgiGet( sPrefix+"vDYNAMICFILTERSENABLED2")) )
			{
				AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( cgiGet( sPrefix+"vDYNAMICFILTERSENABLED2"));
				AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( cgiGet( sPrefix+"vDYNAMICFILTERSENABLED3"));
				imgAdddynamicfilters1_Visible = (AV20DynamicFiltersEnabled2 ? 0 : 1);
				imgRemovedynamicfilters1_Visible = (AV20DynamicFiltersEnabled2 ? 1 : 0);
				imgAdddynamicfilters2_Visible = (AV24DynamicFiltersEnabled3 ? 0 : 1);
				imgRemovedynamicfilters2_Visible = (AV24DynamicFiltersEnabled3 ? 1 : 0);
			}
			// For a row event of grid 199, the row number is padded to four digits (row 3 becomes
			// "0003"). SubsflControlProps_1992 turns it into that row's control names, and then
			// the row's key values are read from those controls.
			if ( StringUtil.StrCmp(EvtGridId, "199") == 0 )
			{
				nGXsfl_199_idx = (int)(NumberUtil.Val( EvtRowId, "."));
				sGXsfl_199_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_199_idx), 4, 0), 4, "0");
				SubsflControlProps_1992( ) ;
				A62PCPolizaNDId = (long)(context.localUtil.CToN( cgiGet( edtPCPolizaNDId_Internalname), ",", "."));
				A64NDPlanPagoId = (long)(context.localUtil.CToN( cgiGet( edtNDPlanPagoId_Internalname), ",", "."));
				A66NDPolizaNumero = cgiGet( edtNDPolizaNumero_Internalname);
				A67NDPolizaEndosoNumeros = (short)(context.localUtil.CToN( cgiGet( edtNDPolizaEndosoNumeros_Internalname), ",", "."));
			}
			// When wbErr is set, no handler runs for this post.
			if ( ! wbErr )
			{
				// The event name must match exactly; at most one handler runs, and an unlisted
				// name runs none. Names in quotes are user-defined events; the others are control
				// events.
				if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
				{
					E112I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
				{
					E122I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
				{
					E132I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
				{
					E142I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
				{
					E152I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
				{
					E202I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
				{
					E162I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
				{
					E172I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
				{
					E182I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
				{
					E192I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CONTROLVALUECHANGED") == 0 )
				{
					E212I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CONTROLVALUECHANGED") == 0 )
				{
					E222I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
				{
					E232I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CONTROLVALUECHANGED") == 0 )
				{
					E242I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CONTROLVALUECHANGED") == 0 )
				{
					E252I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CONTROLVALUECHANGED") == 0 )
				{
					E262I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CONTROLVALUECHANGED") == 0 )
				{
					E272I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "VBTNFIRMAR.CLICK") == 0 )
				{
					// E342I2 reads A64NDPlanPagoId, which the grid 199 branch above loaded from
					// the clicked row.
					E342I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "DVELOP_CONFIRMPANEL_BTNFIRMAR.CLOSE") == 0 )
				{
					E352I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'DOVERGRILLAUNLOCKED'") == 0 )
				{
					E312I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'DOVERGRILLAUNLOCKED1'") == 0 )
				{
					E322I2( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'DOVERENDOSOUNLOCKED'") == 0 )
				{
					E332I2( ) ;
				}
			}
		}

		/// <summary>
		/// Draws the component: the grid is refreshed (and the page drawn) here unless an event's
		/// gxgrGrid_refresh already did it in this request.
		/// </summary>
		protected void WE2I2( )
		{
			if ( ! wbLoad )
			{
				RF2I2( ) ;
			}
		}

		/// <summary>
		/// Used by the event handlers to redraw the grid with given filter, sort and paging values.
		/// Each parameter shares its name with a field, so the this. prefix is what stores it;
		/// without it, each line would assign the parameter to itself.
		/// </summary>
		protected void gxgrGrid_refresh( int subGrid_Rows ,
								  string AV17DynamicFiltersSelector1 ,
								  short AV18DynamicFiltersOperator1 ,
								  string AV121NDPolizaNumero1 ,
								  short AV122NDPolizaEndosoNumeros1 ,
								  string AV193NDContratanteCodIdentificador1 ,
								  string AV223NDContratanteNombreCompleto1 ,
								  DateTime AV189NDPlanPagoVigenciaDesde1 ,
								  DateTime AV190NDPlanPagoVigenciaDesde_To1 ,
								  DateTime AV191NDPlanPagoVigenciaHasta1 ,
								  DateTime AV192NDPlanPagoVigenciaHasta_To1 ,
								  string AV21DynamicFiltersSelector2 ,
								  short AV22DynamicFiltersOperator2 ,
								  string AV124NDPolizaNumero2 ,
								  short AV125NDPolizaEndosoNumeros2 ,
								  string AV202NDContratanteCodIdentificador2 ,
								  string AV224NDContratanteNombreCompleto2 ,
								  DateTime AV198NDPlanPagoVigenciaDesde2 ,
								  DateTime AV199NDPlanPagoVigenciaDesde_To2 ,
								  DateTime AV200NDPlanPagoVigenciaHasta2 ,
								  DateTime AV201NDPlanPagoVigenciaHasta_To2 ,
								  string AV25DynamicFiltersSelector3 ,
								  short AV26DynamicFiltersOperator3 ,
								  string AV127NDPolizaNumero3 ,
								  short AV128NDPolizaEndosoNumeros3 ,
								  string AV211NDContratanteCodIdentificador3 ,
								  string AV225NDContratanteNombreCompleto3 ,
								  DateTime AV207NDPlanPagoVigenciaDesde3 ,
								  DateTime AV208NDPlanPagoVigenciaDesde_To3 ,
								  DateTime AV209NDPlanPagoVigenciaHasta3 ,
								  DateTime AV210NDPlanPagoVigenciaHasta_To3 ,
								  short AV52ManageFiltersExecutionStep ,
								  bool AV20DynamicFiltersEnabled2 ,
								  bool AV24DynamicFiltersEnabled3 ,
								  GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV44ColumnsSelector ,
								  string AV130TFNDPlanPagoFolio ,
								  string AV131TFNDPlanPagoFolio_Sel ,
								  string AV75TFNDPolizaNumero ,
								  string AV76TFNDPolizaNumero_Sel ,
								  short AV79TFNDPolizaEndosoNumeros ,
								  short AV218TFNDPolizaEndosoNumeros_To ,
								  DateTime AV228TFNDPlanPagoFechaEmision ,
								  DateTime AV229TFNDPlanPagoFechaEmision_To ,
								  decimal AV162TFNDPlanPagoMontoFinal ,
								  decimal AV163TFNDPlanPagoMontoFinal_To ,
								  DateTime AV170TFNDPlanPagoVigenciaDesde ,
								  DateTime AV171TFNDPlanPagoVigenciaDesde_To ,
								  DateTime AV176TFNDPlanPagoVigenciaHasta ,
								  DateTime AV177TFNDPlanPagoVigenciaHasta_To ,
								  string AV182TFNDContratanteCodIdentificador ,
								  string AV183TFNDContratanteCodIdentificador_Sel ,
								  string AV87TFNDContratanteNombreCompleto ,
								  string AV88TFNDContratanteNombreCompleto_Sel ,
								  decimal AV220TFNDPlanPagoMontoCLP ,
								  decimal AV221TFNDPlanPagoMontoCLP_To ,
								  string AV246TFNDPolizaParticipacion ,
								  string AV247TFNDPolizaParticipacion_Sel ,
								  string AV250TFNDPolizaParticipacionDes ,
								  string AV251TFNDPolizaParticipacionDes_Sel ,
								  short AV254TFNDPolizaReaseguroFacultativo_Sel ,
								  string AV314Pgmname ,
								  short AV14OrderedBy ,
								  bool AV15OrderedDsc ,
								  GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ,
								  bool AV29DynamicFiltersIgnoreFirst ,
								  bool AV28DynamicFiltersRemoving ,
								  DateTime Gx_date ,
								  long AV241Select_NDPlanPagoId ,
								  string sPrefix )
		{
			this.subGrid_Rows = subGrid_Rows;
			this.AV17DynamicFiltersSelector1 = AV17DynamicFiltersSelector1;
			this.AV18DynamicFiltersOperator1 = AV18DynamicFiltersOperator1;
			this.AV121NDPolizaNumero1 = AV121NDPolizaNumero1;
			this.AV122NDPolizaEndosoNumeros1 = AV122NDPolizaEndosoNumeros1;
			this.AV193NDContratanteCodIdentificador1 = AV193NDContratanteCodIdentificador1;
			this.AV223NDContratanteNombreCompleto1 = AV223NDContratanteNombreCompleto1;
			this.AV189NDPlanPagoVigenciaDesde1 = AV189NDPlanPagoVigenciaDesde1;
			this.AV190NDPlanPagoVigenciaDesde_To1 = AV190NDPlanPagoVigenciaDesde_To1;
			this.AV191NDPlanPagoVigenciaHasta1 = AV191NDPlanPagoVigenciaHasta1;
			this.AV192NDPlanPagoVigenciaHasta_To1 = AV192NDPlanPagoVigenciaHasta_To1;
			this.AV21DynamicFiltersSelector2 = AV21DynamicFiltersSelector2;
			this.AV22DynamicFiltersOperator2 = AV22DynamicFiltersOperator2;
			this.AV124NDPolizaNumero2 = AV124NDPolizaNumero2;
			this.AV125NDPolizaEndosoNumeros2 = AV125NDPolizaEndosoNumeros2;
			this.AV202NDContratanteCodIdentificador2 = AV202NDContratanteCodIdentificador2;
			this.AV224NDContratanteNombreCompleto2 = AV224NDContratanteNombreCompleto2;
			this.AV198NDPlanPagoVigenciaDesde2 = AV198NDPlanPagoVigenciaDesde2;
			this.AV199NDPlanPagoVigenciaDesde_To2 = AV199NDPlanPagoVigenciaDesde_To2;
			this.AV200NDPlanPagoVigenciaHasta2 = AV200NDPlanPagoVigenciaHasta2;
			this.AV201NDPlanPagoVigenciaHasta_To2 = AV201NDPlanPagoVigenciaHasta_To2;
			this.AV25DynamicFiltersSelector3 = AV25DynamicFiltersSelector3;
			this.AV26DynamicFiltersOperator3 = AV26DynamicFiltersOperator3;
			this.AV127NDPolizaNumero3 = AV127NDPolizaNumero3;
			this.AV128NDPolizaEndosoNumeros3 = AV128NDPolizaEndosoNumeros3;
			this.AV211NDContratanteCodIdentificador3 = AV211NDContratanteCodIdentificador3;
			this.AV225NDContratanteNombreCompleto3 = AV225NDContratanteNombreCompleto3;
			this.AV207NDPlanPagoVigenciaDesde3 = AV207NDPlanPagoVigenciaDesde3;
			this.AV208NDPlanPagoVigenciaDesde_To3 = AV208NDPlanPagoVigenciaDesde_To3;
			this.AV209NDPlanPagoVigenciaHasta3 = AV209NDPlanPagoVigenciaHasta3;
			this.AV210NDPlanPagoVigenciaHasta_To3 = AV210NDPlanPagoVigenciaHasta_To3;
			this.AV52ManageFiltersExecutionStep = AV52ManageFiltersExecutionStep;
			this.AV20DynamicFiltersEnabled2 = AV20DynamicFiltersEnabled2;
			this.AV24DynamicFiltersEnabled3 = AV24DynamicFiltersEnabled3;
			this.AV44ColumnsSelector = AV44ColumnsSelector;
			this.AV130TFNDPlanPagoFolio = AV130TFNDPlanPagoFolio;
			this.AV131TFNDPlanPagoFolio_Sel = AV131TFNDPlanPagoFolio_Sel;
			this.AV75TFNDPolizaNumero = AV75TFNDPolizaNumero;
			this.AV76TFNDPolizaNumero_Sel = AV76TFNDPolizaNumero_Sel;
			this.AV79TFNDPolizaEndosoNumeros = AV79TFNDPolizaEndosoNumeros;
			this.AV218TFNDPolizaEndosoNumeros_To = AV218TFNDPolizaEndosoNumeros_To;
			this.AV228TFNDPlanPagoFechaEmision = AV228TFNDPlanPagoFechaEmision;
			this.AV229TFNDPlanPagoFechaEmision_To = AV229TFNDPlanPagoFechaEmision_To;
			this.AV162TFNDPlanPagoMontoFinal = AV162TFNDPlanPagoMontoFinal;
			this.AV163TFNDPlanPagoMontoFinal_To = AV163TFNDPlanPagoMontoFinal_To;
			this.AV170TFNDPlanPagoVigenciaDesde = AV170TFNDPlanPagoVigenciaDesde;
			this.AV171TFNDPlanPagoVigenciaDesde_To = AV171TFNDPlanPagoVigenciaDesde_To;
			this.AV176TFNDPlanPagoVigenciaHasta = AV176TFNDPlanPagoVigenciaHasta;
			this.AV177TFNDPlanPagoVigenciaHasta_To = AV177TFNDPlanPagoVigenciaHasta_To;
			this.AV182TFNDContratanteCodIdentificador = AV182TFNDContratanteCodIdentificador;
			this.AV183TFNDContratanteCodIdentificador_Sel = AV183TFNDContratanteCodIdentificador_Sel;
			this.AV87TFNDContratanteNombreCompleto = AV87TFNDContratanteNombreCompleto;
			this.AV88TFNDContratanteNombreCompleto_Sel = AV88TFNDContratanteNombreCompleto_Sel;
			this.AV220TFNDPlanPagoMontoCLP = AV220TFNDPlanPagoMontoCLP;
			this.AV221TFNDPlanPagoMontoCLP_To = AV221TFNDPlanPagoMontoCLP_To;
			this.AV246TFNDPolizaParticipacion = AV246TFNDPolizaParticipacion;
			this.AV247TFNDPolizaParticipacion_Sel = AV247TFNDPolizaParticipacion_Sel;
			this.AV250TFNDPolizaParticipacionDes = AV250TFNDPolizaParticipacionDes;
			this.AV251TFNDPolizaParticipacionDes_Sel = AV251TFNDPolizaParticipacionDes_Sel;
			this.AV254TFNDPolizaReaseguroFacultativo_Sel = AV254TFNDPolizaReaseguroFacultativo_Sel;
			this.AV314Pgmname = AV314Pgmname;
			this.AV14OrderedBy = AV14OrderedBy;
			this.AV15OrderedDsc = AV15OrderedDsc;
			this.AV11GridState = AV11GridState;
			this.AV29DynamicFiltersIgnoreFirst = AV29DynamicFiltersIgnoreFirst;
			this.AV28DynamicFiltersRemoving = AV28DynamicFiltersRemoving;
			this.Gx_date = Gx_date;
			this.AV241Select_NDPlanPagoId = AV241Select_NDPlanPagoId;
			this.sPrefix = sPrefix;
			// This overwrites the AV314Pgmname and Gx_date just copied from the arguments with
			// "syleto" and today's date.
			initialize_formulas( ) ;
			// The current-record count restarts at 0 before RF2I2 loads the rows again.
			GRID_nCurrentRecord = 0;
			RF2I2( ) ;
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV314Pgmname = "syleto";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		protected void clear_multi_value_controls( )
		{
			// Only an Ajax call reruns these: dynload_actions, which loads nothing here, and then
			// before_start_formulas.
			if ( isAjaxCallMode( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>Sets the combo boxes to the variables they show.</summary>
		protected void fix_multi_value_controls( )
		{
			// Selectors are shown right-trimmed. Operators are formatted as numbers: operator 2
			// gives Str "   2", which Trim turns into "2".
			cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
		}

		protected void dynload_actions( )
		{
			/* No list control here takes its items from the database: nothing to load. */
		}

		/// <summary>Keeps the grid's paging values for the next post.</summary>
		protected void send_integrity_footer_hashes( )
		{
			// These hidden fields carry the paging values under the component's prefix so the next
			// post can read them back. They hold up to 15 digits for the first record on the page,
			// 1 digit for EOF and 6 digits for rows per page; for example, a first record of 20 is
			// written as "20".
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
		}

		protected void SubsflControlProps_1992( )
		{
			// The row index is copied to the fel index before the row's control names are built
			// from it.
			sGXsfl_199_fel_idx = sGXsfl_199_idx;
			SubsflControlProps_fel_1992( ) ;
		}

	}

}
