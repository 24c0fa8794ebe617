/*
 * Saves this grid's sort, column filters, dynamic filters and paging into the session. It also
 * builds the transaction context for called transactions, opens generated documents for the
 * current row in a new window, and writes parts of the HTML table markup. S192 reads the stored
 * state from the session under the program name plus "GridState", overwrites its sort and filter
 * entries from the form variables, and calls S212 to rebuild the dynamic filter list, so S212
 * relies on AV11GridState already being loaded. The three row-document handlers share AV214base64,
 * AV215url_doc and AV46Window: one procedure returns base64 content, another turns it into a link,
 * and an empty result at either step shows a not-found message instead. Each wb_table method
 * either writes its opening markup and chains into the next method with true, or passes false down
 * the same chain.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the stored state before changing it, so properties this routine does not set keep
		/// their stored values. The filter values list is cleared and then refilled, so a column
		/// filter that is now empty disappears from the stored state instead of keeping its old
		/// value.
		/// </summary>
		protected void S192( )
		{
			/* 'SAVEGRIDSTATE' Routine */
			AV11GridState.FromXml(AV51Session.Get(AV314Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			// Sort column number and direction; S182 formats these same two variables as the grid
			// dropdown's sorted status.
			AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
			AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
			AV11GridState.gxTpr_Filtervalues.Clear();
			// Text filters use the value-and-selection variant. The first flag is true when the
			// typed text is non-blank after RTrim, and the second when a value was picked from the
			// list; each flag travels with its own string.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFNDPLANPAGOFOLIO", ((String.IsNullOrEmpty(StringUtil.RTrim( AV130TFNDPlanPagoFolio))==false)), 0, AV130TFNDPlanPagoFolio, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV131TFNDPlanPagoFolio_Sel))==false)), AV131TFNDPlanPagoFolio_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFNDPOLIZANUMERO", ((String.IsNullOrEmpty(StringUtil.RTrim( AV75TFNDPolizaNumero))==false)), 0, AV75TFNDPolizaNumero, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV76TFNDPolizaNumero_Sel))==false)), AV76TFNDPolizaNumero_Sel, "");
			// Numeric ranges pass both bounds as trimmed text and count as set when either bound
			// is non-zero, so a range of 0 to 0 is not stored. Str with width 4 and no decimals
			// pads 12 to "  12", and Trim turns it back into "12".
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPOLIZAENDOSONUMEROS", ((AV79TFNDPolizaEndosoNumeros!=0) || (AV218TFNDPolizaEndosoNumeros_To!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV79TFNDPolizaEndosoNumeros), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV218TFNDPolizaEndosoNumeros_To), 4, 0)));
			// Date ranges count as set when either bound differs from DateTime.MinValue. Each
			// bound is written by DToC with argument 2 and a "/" separator, the same argument CToD
			// uses when S232LoadRow reads dynamic filter dates back.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPLANPAGOFECHAEMISION", ((DateTime.MinValue!=AV228TFNDPlanPagoFechaEmision) || (DateTime.MinValue!=AV229TFNDPlanPagoFechaEmision_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV228TFNDPlanPagoFechaEmision, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV229TFNDPlanPagoFechaEmision_To, 2, "/")));
			// Amounts use Str with width 15 and 2 decimals, so 1234.5 is stored as "1234.50" after
			// trimming, and the filter counts as set when either bound is non-zero.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPLANPAGOMONTOFINAL", ((Convert.ToDecimal(0)!=AV162TFNDPlanPagoMontoFinal) || (Convert.ToDecimal(0)!=AV163TFNDPlanPagoMontoFinal_To)), 0, StringUtil.Trim( StringUtil.Str( AV162TFNDPlanPagoMontoFinal, 15, 2)), StringUtil.Trim( StringUtil.Str( AV163TFNDPlanPagoMontoFinal_To, 15, 2)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPLANPAGOVIGENCIADESDE", ((DateTime.MinValue!=AV170TFNDPlanPagoVigenciaDesde) || (DateTime.MinValue!=AV171TFNDPlanPagoVigenciaDesde_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV170TFNDPlanPagoVigenciaDesde, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV171TFNDPlanPagoVigenciaDesde_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPLANPAGOVIGENCIAHASTA", ((DateTime.MinValue!=AV176TFNDPlanPagoVigenciaHasta) || (DateTime.MinValue!=AV177TFNDPlanPagoVigenciaHasta_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV176TFNDPlanPagoVigenciaHasta, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV177TFNDPlanPagoVigenciaHasta_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFNDCONTRATANTECODIDENTIFICADOR", ((String.IsNullOrEmpty(StringUtil.RTrim( AV182TFNDContratanteCodIdentificador))==false)), 0, AV182TFNDContratanteCodIdentificador, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV183TFNDContratanteCodIdentificador_Sel))==false)), AV183TFNDContratanteCodIdentificador_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFNDCONTRATANTENOMBRECOMPLETO", ((String.IsNullOrEmpty(StringUtil.RTrim( AV87TFNDContratanteNombreCompleto))==false)), 0, AV87TFNDContratanteNombreCompleto, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV88TFNDContratanteNombreCompleto_Sel))==false)), AV88TFNDContratanteNombreCompleto_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPLANPAGOMONTOCLP", ((Convert.ToDecimal(0)!=AV220TFNDPlanPagoMontoCLP) || (Convert.ToDecimal(0)!=AV221TFNDPlanPagoMontoCLP_To)), 0, StringUtil.Trim( StringUtil.Str( AV220TFNDPlanPagoMontoCLP, 15, 2)), StringUtil.Trim( StringUtil.Str( AV221TFNDPlanPagoMontoCLP_To, 15, 2)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFNDPOLIZAPARTICIPACION", ((String.IsNullOrEmpty(StringUtil.RTrim( AV246TFNDPolizaParticipacion))==false)), 0, AV246TFNDPolizaParticipacion, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV247TFNDPolizaParticipacion_Sel))==false)), AV247TFNDPolizaParticipacion_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFNDPOLIZAPARTICIPACIONDES", ((String.IsNullOrEmpty(StringUtil.RTrim( AV250TFNDPolizaParticipacionDes))==false)), 0, AV250TFNDPolizaParticipacionDes, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV251TFNDPolizaParticipacionDes_Sel))==false)), AV251TFNDPolizaParticipacionDes_Sel, "");
			// A single selection value with no range: it is stored only when non-zero, formatted
			// with width 1, so a selection of 1 is stored as "1" with an empty upper bound.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFNDPOLIZAREASEGUROFACULTATIVO_SEL", ((AV254TFNDPolizaReaseguroFacultativo_Sel!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV254TFNDPolizaReaseguroFacultativo_Sel), 1, 0)), "");
			/* Execute user subroutine: 'SAVEDYNFILTERSSTATE' */
			S212 ();
			// returnInSub lets a called subroutine stop its caller. When it is set, the page size,
			// the current page and the final save are all skipped, and nothing of this call
			// reaches the session.
			if (returnInSub) return;
			// The page size is stored without trimming, so Str pads it to width 10; the Start
			// event's default of 10 rows is stored as eight spaces followed by "10".
			AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
			AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
			// Passes the same key and the same serialisation names that were used to read the
			// state at the top of this routine, so the next FromXml call reads back what is
			// written here.
			new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV314Pgmname+"GridState",  AV11GridState.ToXml(false, true, "WWPGridState", "PortalCorredores"));
		}

		/// <summary>
		/// Rebuilds the dynamic filter list from up to three filter rows. Row 1 is written unless
		/// AV29DynamicFiltersIgnoreFirst is set, and rows 2 and 3 only when enabled. Each row gets
		/// a new filter object whose Selected is the row's selector. Value and Operator are filled
		/// only in the branch whose selector matches and whose value is non-empty.
		/// </summary>
		protected void S212( )
		{
			/* 'SAVEDYNFILTERSSTATE' Routine */
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			if ( ! AV29DynamicFiltersIgnoreFirst )
			{
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
				// A text selector counts as filled only when its value is non-blank after RTrim. A
				// blank value leaves Value and Operator unset, which keeps the row out of the list
				// unless a removal is in progress.
				if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPOLIZANUMERO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV121NDPolizaNumero1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV121NDPolizaNumero1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
				else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPOLIZAENDOSONUMEROS") == 0 ) && ! (0==AV122NDPolizaEndosoNumeros1) )
				{
					// The endoso number is padded to width 4 but not trimmed here, unlike the
					// column filters in S192. S232LoadRow reads it back with NumberUtil.Val, which
					// gets 12 from "  12".
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV122NDPolizaEndosoNumeros1), 4, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
				else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDCONTRATANTECODIDENTIFICADOR") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193NDContratanteCodIdentificador1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV193NDContratanteCodIdentificador1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
				else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDCONTRATANTENOMBRECOMPLETO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223NDContratanteNombreCompleto1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV223NDContratanteNombreCompleto1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
				else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIADESDE") == 0 ) && ( (DateTime.MinValue!=AV189NDPlanPagoVigenciaDesde1) || (DateTime.MinValue!=AV190NDPlanPagoVigenciaDesde_To1) ) )
				{
					// Date selectors store both bounds even when only one was entered; an unset
					// bound becomes whatever DToC yields for DateTime.MinValue, and CToD reads it
					// back on load.
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV189NDPlanPagoVigenciaDesde1, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV190NDPlanPagoVigenciaDesde_To1, 2, "/");
				}
				else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "NDPLANPAGOVIGENCIAHASTA") == 0 ) && ( (DateTime.MinValue!=AV191NDPlanPagoVigenciaHasta1) || (DateTime.MinValue!=AV192NDPlanPagoVigenciaHasta_To1) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV191NDPlanPagoVigenciaHasta1, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV192NDPlanPagoVigenciaHasta_To1, 2, "/");
				}
				// The row is added when it has a value or an upper bound, or when
				// AV28DynamicFiltersRemoving is set. During a removal even an empty row is added,
				// which keeps later rows at the positions S232 reads them from by index.
				if ( (AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto))) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row 2 mirrors row 1, using the variables ending in 2 and
			// AV22DynamicFiltersOperator2. It is saved only while the second row is enabled, so a
			// disabled row leaves no entry even if its variables still hold values.
			if ( AV20DynamicFiltersEnabled2 )
			{
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
				if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPOLIZANUMERO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124NDPolizaNumero2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV124NDPolizaNumero2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
				}
				else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPOLIZAENDOSONUMEROS") == 0 ) && ! (0==AV125NDPolizaEndosoNumeros2) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV125NDPolizaEndosoNumeros2), 4, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
				}
				else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDCONTRATANTECODIDENTIFICADOR") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202NDContratanteCodIdentificador2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV202NDContratanteCodIdentificador2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
				}
				else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDCONTRATANTENOMBRECOMPLETO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224NDContratanteNombreCompleto2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV224NDContratanteNombreCompleto2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
				}
				else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIADESDE") == 0 ) && ( (DateTime.MinValue!=AV198NDPlanPagoVigenciaDesde2) || (DateTime.MinValue!=AV199NDPlanPagoVigenciaDesde_To2) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV198NDPlanPagoVigenciaDesde2, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV199NDPlanPagoVigenciaDesde_To2, 2, "/");
				}
				else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "NDPLANPAGOVIGENCIAHASTA") == 0 ) && ( (DateTime.MinValue!=AV200NDPlanPagoVigenciaHasta2) || (DateTime.MinValue!=AV201NDPlanPagoVigenciaHasta_To2) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV200NDPlanPagoVigenciaHasta2, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV201NDPlanPagoVigenciaHasta_To2, 2, "/");
				}
				if ( (AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto))) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row 3 repeats the pattern with the variables ending in 3. On load, S232 enables row
			// 3 only when the list holds at least three entries, so the count added here decides
			// which rows come back enabled.
			if ( AV24DynamicFiltersEnabled3 )
			{
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
				if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPOLIZANUMERO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV127NDPolizaNumero3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV127NDPolizaNumero3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
				}
				else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPOLIZAENDOSONUMEROS") == 0 ) && ! (0==AV128NDPolizaEndosoNumeros3) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV128NDPolizaEndosoNumeros3), 4, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
				}
				else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDCONTRATANTECODIDENTIFICADOR") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211NDContratanteCodIdentificador3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV211NDContratanteCodIdentificador3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
				}
				else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDCONTRATANTENOMBRECOMPLETO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225NDContratanteNombreCompleto3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = AV225NDContratanteNombreCompleto3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
				}
				else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIADESDE") == 0 ) && ( (DateTime.MinValue!=AV207NDPlanPagoVigenciaDesde3) || (DateTime.MinValue!=AV208NDPlanPagoVigenciaDesde_To3) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV207NDPlanPagoVigenciaDesde3, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV208NDPlanPagoVigenciaDesde_To3, 2, "/");
				}
				else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "NDPLANPAGOVIGENCIAHASTA") == 0 ) && ( (DateTime.MinValue!=AV209NDPlanPagoVigenciaHasta3) || (DateTime.MinValue!=AV210NDPlanPagoVigenciaHasta_To3) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV209NDPlanPagoVigenciaHasta3, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV210NDPlanPagoVigenciaHasta_To3, 2, "/");
				}
				if ( (AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto))) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
		}

		/// <summary>
		/// Records this program as the caller, a return URL and the transaction name, then stores
		/// the context as XML under the session key "TrnContext", replacing any context stored
		/// there before.
		/// </summary>
		protected void S162( )
		{
			/* 'INITTRNCONTEXT' Routine */
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV9TrnContext.gxTpr_Callerobject = AV314Pgmname;
			AV9TrnContext.gxTpr_Callerondelete = true;
			// With ScriptName "/app/syleto.aspx" and QueryString "a=1" this gives
			// "/app/syleto.aspx?a=1"; an empty query string still leaves the trailing question
			// mark.
			AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
			AV9TrnContext.gxTpr_Transactionname = "PCPolizaND";
			AV51Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "WWPTransactionContext", "PortalCorredores"));
		}

		/// <summary>
		/// Opens the payment plan document for the current row. The report procedure receives
		/// A64NDPlanPagoId and returns base64 content, the conversion procedure turns that content
		/// into a link, and the link is opened in a new window.
		/// </summary>
		protected void E312I2( )
		{
			/* 'DoVerGrillaUnlocked' Routine */
			AV214base64 = "";
			// GXt_char9 is a shared scratch string for out parameters, and each call's result is
			// copied into its own variable right after the call. Read the named variable, never
			// GXt_char9, after a later call.
			GXt_char9 = AV214base64;
			new prcrptplanpagond(context ).execute(  A64NDPlanPagoId, out  GXt_char9) ;
			AV214base64 = GXt_char9;
			GXt_char9 = AV215url_doc;
			new prcobtenerarchivodebase64(context ).execute(  AV214base64, out  GXt_char9) ;
			AV215url_doc = GXt_char9;
			// Blank or whitespace-only content counts as not found, and so does an empty link;
			// both cases show the same message and open no window.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214base64)) )
			{
				GXt_char9 = AV215url_doc;
				new prcobtenerarchivodebase64(context ).execute(  AV214base64, out  GXt_char9) ;
				AV215url_doc = GXt_char9;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215url_doc)) )
				{
					// formatLink builds the URL the new window opens, and SetReturnParms gets an
					// empty array because nothing is passed back from that window.
					AV46Window.Url = formatLink(AV215url_doc) ;
					AV46Window.SetReturnParms(new Object[] {});
					context.NewWindow(AV46Window);
				}
				else
				{
					GX_msglist.addItem("Plan de pago no encontrado");
				}
			}
			else
			{
				GX_msglist.addItem("Plan de pago no encontrado");
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Same flow as the payment plan viewer, but for the policy document. The lookup gets the
		/// row's A66NDPolizaNumero and the RutCorredor value from the web session, and a blank
		/// result or blank link shows the policy not-found message.
		/// </summary>
		protected void E322I2( )
		{
			/* 'DoVerGrillaUnlocked1' Routine */
			AV214base64 = "";
			// RutCorredor is read from the web session on each click and passed on unchecked, so
			// the lookup sees whatever the session holds at that moment.
			AV226RutCorredor = AV119WebSession.Get("RutCorredor");
			GXt_char9 = AV214base64;
			new prcobtenerpolizaamazon(context ).execute(  A66NDPolizaNumero,  AV226RutCorredor, out  GXt_char9) ;
			AV214base64 = GXt_char9;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214base64)) )
			{
				GXt_char9 = AV215url_doc;
				new prcobtenerarchivodebase64(context ).execute(  AV214base64, out  GXt_char9) ;
				AV215url_doc = GXt_char9;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215url_doc)) )
				{
					AV46Window.Url = formatLink(AV215url_doc) ;
					AV46Window.SetReturnParms(new Object[] {});
					context.NewWindow(AV46Window);
				}
				else
				{
					GX_msglist.addItem("Póliza no encontrada");
				}
			}
			else
			{
				GX_msglist.addItem("Póliza no encontrada");
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Chooses the lookup by the row's endoso number. For endoso 3, the endoso procedure
		/// receives the policy number, 3 and RutCorredor. For 0, the same two-argument policy
		/// lookup as the previous handler is used, so a row without an endoso still opens the
		/// policy document.
		/// </summary>
		protected void E332I2( )
		{
			/* 'DoVerEndosoUnlocked' Routine */
			AV214base64 = "";
			AV226RutCorredor = AV119WebSession.Get("RutCorredor");
			if ( A67NDPolizaEndosoNumeros != 0 )
			{
				GXt_char9 = AV214base64;
				new prcobtenerpolizaendosoamazon(context ).execute(  A66NDPolizaNumero,  A67NDPolizaEndosoNumeros,  AV226RutCorredor, out  GXt_char9) ;
				AV214base64 = GXt_char9;
			}
			else
			{
				GXt_char9 = AV214base64;
				new prcobtenerpolizaamazon(context ).execute(  A66NDPolizaNumero,  AV226RutCorredor, out  GXt_char9) ;
				AV214base64 = GXt_char9;
			}
			// Both branches fill AV214base64, so the emptiness check and the endoso not-found
			// message apply to either lookup.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214base64)) )
			{
				GXt_char9 = AV215url_doc;
				new prcobtenerarchivodebase64(context ).execute(  AV214base64, out  GXt_char9) ;
				AV215url_doc = GXt_char9;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215url_doc)) )
				{
					AV46Window.Url = formatLink(AV215url_doc) ;
					AV46Window.SetReturnParms(new Object[] {});
					context.NewWindow(AV46Window);
				}
				else
				{
					GX_msglist.addItem("Póliza endoso no encontrada");
				}
			}
			else
			{
				GX_msglist.addItem("Póliza endoso no encontrada");
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Writes a one-cell table holding the confirmation panel control for the sign action. The
		/// panel's title, texts, captions, button position and confirm type are set before Render,
		/// so the rendered control carries them.
		/// </summary>
		protected void wb_table2_248_2I2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTabledvelop_confirmpanel_btnfirmar_Internalname, tblTabledvelop_confirmpanel_btnfirmar_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\">") ;
				ucDvelop_confirmpanel_btnfirmar.SetProperty("Title", Dvelop_confirmpanel_btnfirmar_Title);
				ucDvelop_confirmpanel_btnfirmar.SetProperty("ConfirmationText", Dvelop_confirmpanel_btnfirmar_Confirmationtext);
				ucDvelop_confirmpanel_btnfirmar.SetProperty("YesButtonCaption", Dvelop_confirmpanel_btnfirmar_Yesbuttoncaption);
				ucDvelop_confirmpanel_btnfirmar.SetProperty("NoButtonCaption", Dvelop_confirmpanel_btnfirmar_Nobuttoncaption);
				ucDvelop_confirmpanel_btnfirmar.SetProperty("CancelButtonCaption", Dvelop_confirmpanel_btnfirmar_Cancelbuttoncaption);
				ucDvelop_confirmpanel_btnfirmar.SetProperty("YesButtonPosition", Dvelop_confirmpanel_btnfirmar_Yesbuttonposition);
				ucDvelop_confirmpanel_btnfirmar.SetProperty("ConfirmType", Dvelop_confirmpanel_btnfirmar_Confirmtype);
				// The container id is sPrefix followed by
				// "DVELOP_CONFIRMPANEL_BTNFIRMARContainer". The prefix keeps ids distinct when
				// this component is placed on a page more than once, and the hidden child div
				// below uses the same prefix for its body id.
				ucDvelop_confirmpanel_btnfirmar.Render(context, "dvelop.gxbootstrap.confirmpanel", Dvelop_confirmpanel_btnfirmar_Internalname, StringUtil.Format( "%1DVELOP_CONFIRMPANEL_BTNFIRMARContainer", sPrefix));
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"DVELOP_CONFIRMPANEL_BTNFIRMARContainerBody\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The table is fully closed before the matching closing method runs with true,
				// while the false branch calls it without writing any markup.
				wb_table2_248_2I2e( true) ;
			}
			else
			{
				wb_table2_248_2I2e( false) ;
			}
		}

		/// <summary>
		/// Opens the right-hand header table with the manage-filters dropdown in its first cell,
		/// then opens a second cell and leaves it for wb_table3_24_2I2 to fill.
		/// </summary>
		protected void wb_table1_19_2I2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablerightheader_Internalname, tblTablerightheader_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td class='CellAlignTopPaddingTop2'>") ;
				ucDdo_managefilters.SetProperty("IconType", Ddo_managefilters_Icontype);
				ucDdo_managefilters.SetProperty("Icon", Ddo_managefilters_Icon);
				ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
				ucDdo_managefilters.SetProperty("Tooltip", Ddo_managefilters_Tooltip);
				ucDdo_managefilters.SetProperty("Cls", Ddo_managefilters_Cls);
				// The dropdown's options come from AV56ManageFiltersData as it stands when this
				// markup is written.
				ucDdo_managefilters.SetProperty("DropDownOptionsData", AV56ManageFiltersData);
				ucDdo_managefilters.Render(context, "dvelop.gxbootstrap.ddoregular", Ddo_managefilters_Internalname, StringUtil.Format( "%1DDO_MANAGEFILTERSContainer", sPrefix));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table3_24_2I2( true) ;
			}
			else
			{
				wb_table3_24_2I2( false) ;
			}
		}

		/// <summary>
		/// Closes the cell, row and table that wb_table1_19_2I2 left open, then calls that table's
		/// own closing method, so the inner table ends before the outer one.
		/// </summary>
		protected void wb_table3_24_2I2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_19_2I2e( true) ;
			}
			else
			{
				wb_table1_19_2I2e( false) ;
			}
		}
	}
}
