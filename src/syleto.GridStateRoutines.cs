/*
 * Resets, restores and publishes the column filter state of the syleto web component's grid, and
 * opens a popup for a selected plan id. S172 reads the saved state XML from the session, or from
 * loadgridstate when the session entry is empty. It then runs S182, S312 and S232 in that order,
 * and applies page size and current page last. S312 copies each named filter value into its AV
 * variable and rebuilds three pipe-delimited strings for the ucDdo_grid control, with one slot per
 * column. S302 clears those same variables and strings, sets the first dynamic filter's default,
 * and empties the state's dynamic filters. Every change is pushed to the client with AssignAttri,
 * and each routine stops as soon as a called subroutine sets returnInSub.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.UI.WebControls;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears every column filter back to its empty value and sends each one to the client.
		/// This covers text values, selections, and both ends of each range. Empty means "" for
		/// text, 0 for numbers and DateTime.MinValue for dates. S312 treats these same values as
		/// "no filter" when it builds the control strings, so the grid ends up with no column
		/// filtering.
		/// </summary>
		protected void S302( )
		{
			AV130TFNDPlanPagoFolio = "";
			AssignAttri(sPrefix, false, "AV130TFNDPlanPagoFolio", AV130TFNDPlanPagoFolio);
			AV131TFNDPlanPagoFolio_Sel = "";
			AssignAttri(sPrefix, false, "AV131TFNDPlanPagoFolio_Sel", AV131TFNDPlanPagoFolio_Sel);
			AV75TFNDPolizaNumero = "";
			AssignAttri(sPrefix, false, "AV75TFNDPolizaNumero", AV75TFNDPolizaNumero);
			AV76TFNDPolizaNumero_Sel = "";
			AssignAttri(sPrefix, false, "AV76TFNDPolizaNumero_Sel", AV76TFNDPolizaNumero_Sel);
			// Both ends of a numeric range reset to 0, which the client receives through LTrimStr
			// with 4 digits and no decimals.
			AV79TFNDPolizaEndosoNumeros = 0;
			AssignAttri(sPrefix, false, "AV79TFNDPolizaEndosoNumeros", StringUtil.LTrimStr( (decimal)(AV79TFNDPolizaEndosoNumeros), 4, 0));
			AV218TFNDPolizaEndosoNumeros_To = 0;
			AssignAttri(sPrefix, false, "AV218TFNDPolizaEndosoNumeros_To", StringUtil.LTrimStr( (decimal)(AV218TFNDPolizaEndosoNumeros_To), 4, 0));
			// Date filters reset to DateTime.MinValue and are sent formatted with the "99/99/9999"
			// picture, as every date variable here is.
			AV228TFNDPlanPagoFechaEmision = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV228TFNDPlanPagoFechaEmision", context.localUtil.Format(AV228TFNDPlanPagoFechaEmision, "99/99/9999"));
			AV229TFNDPlanPagoFechaEmision_To = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV229TFNDPlanPagoFechaEmision_To", context.localUtil.Format(AV229TFNDPlanPagoFechaEmision_To, "99/99/9999"));
			// Amount ranges are decimals sent with 15 digits and 2 decimals; 0 is their empty
			// value.
			AV162TFNDPlanPagoMontoFinal = 0;
			AssignAttri(sPrefix, false, "AV162TFNDPlanPagoMontoFinal", StringUtil.LTrimStr( AV162TFNDPlanPagoMontoFinal, 15, 2));
			AV163TFNDPlanPagoMontoFinal_To = 0;
			AssignAttri(sPrefix, false, "AV163TFNDPlanPagoMontoFinal_To", StringUtil.LTrimStr( AV163TFNDPlanPagoMontoFinal_To, 15, 2));
			AV170TFNDPlanPagoVigenciaDesde = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV170TFNDPlanPagoVigenciaDesde", context.localUtil.Format(AV170TFNDPlanPagoVigenciaDesde, "99/99/9999"));
			AV171TFNDPlanPagoVigenciaDesde_To = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV171TFNDPlanPagoVigenciaDesde_To", context.localUtil.Format(AV171TFNDPlanPagoVigenciaDesde_To, "99/99/9999"));
			AV176TFNDPlanPagoVigenciaHasta = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV176TFNDPlanPagoVigenciaHasta", context.localUtil.Format(AV176TFNDPlanPagoVigenciaHasta, "99/99/9999"));
			AV177TFNDPlanPagoVigenciaHasta_To = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV177TFNDPlanPagoVigenciaHasta_To", context.localUtil.Format(AV177TFNDPlanPagoVigenciaHasta_To, "99/99/9999"));
			AV182TFNDContratanteCodIdentificador = "";
			AssignAttri(sPrefix, false, "AV182TFNDContratanteCodIdentificador", AV182TFNDContratanteCodIdentificador);
			AV183TFNDContratanteCodIdentificador_Sel = "";
			AssignAttri(sPrefix, false, "AV183TFNDContratanteCodIdentificador_Sel", AV183TFNDContratanteCodIdentificador_Sel);
			AV87TFNDContratanteNombreCompleto = "";
			AssignAttri(sPrefix, false, "AV87TFNDContratanteNombreCompleto", AV87TFNDContratanteNombreCompleto);
			AV88TFNDContratanteNombreCompleto_Sel = "";
			AssignAttri(sPrefix, false, "AV88TFNDContratanteNombreCompleto_Sel", AV88TFNDContratanteNombreCompleto_Sel);
			AV220TFNDPlanPagoMontoCLP = 0;
			AssignAttri(sPrefix, false, "AV220TFNDPlanPagoMontoCLP", StringUtil.LTrimStr( AV220TFNDPlanPagoMontoCLP, 15, 2));
			AV221TFNDPlanPagoMontoCLP_To = 0;
			AssignAttri(sPrefix, false, "AV221TFNDPlanPagoMontoCLP_To", StringUtil.LTrimStr( AV221TFNDPlanPagoMontoCLP_To, 15, 2));
			AV246TFNDPolizaParticipacion = "";
			AssignAttri(sPrefix, false, "AV246TFNDPolizaParticipacion", AV246TFNDPolizaParticipacion);
			AV247TFNDPolizaParticipacion_Sel = "";
			AssignAttri(sPrefix, false, "AV247TFNDPolizaParticipacion_Sel", AV247TFNDPolizaParticipacion_Sel);
			AV250TFNDPolizaParticipacionDes = "";
			AssignAttri(sPrefix, false, "AV250TFNDPolizaParticipacionDes", AV250TFNDPolizaParticipacionDes);
			AV251TFNDPolizaParticipacionDes_Sel = "";
			AssignAttri(sPrefix, false, "AV251TFNDPolizaParticipacionDes_Sel", AV251TFNDPolizaParticipacionDes_Sel);
			// The reaseguro selection is a short where 0 means nothing is selected; it is sent as
			// a single digit.
			AV254TFNDPolizaReaseguroFacultativo_Sel = 0;
			AssignAttri(sPrefix, false, "AV254TFNDPolizaReaseguroFacultativo_Sel", StringUtil.Str( (decimal)(AV254TFNDPolizaReaseguroFacultativo_Sel), 1, 0));
			// Blanking the three ucDdo_grid set properties clears what the column dropdowns
			// display, so the control matches the variables just cleared.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// The first dynamic filter falls back to the NDPOLIZANUMERO selector with operator 0
			// and an empty value.
			AV17DynamicFiltersSelector1 = "NDPOLIZANUMERO";
			AssignAttri(sPrefix, false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri(sPrefix, false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV121NDPolizaNumero1 = "";
			AssignAttri(sPrefix, false, "AV121NDPolizaNumero1", AV121NDPolizaNumero1);
			// Each called subroutine may set returnInSub; checking it after every call ends this
			// routine there and skips the remaining steps.
			S132( ) ;
			if (returnInSub) return;
			S222( ) ;
			if (returnInSub) return;
			// The dynamic filters are removed from AV11GridState after S132 and S222 and before
			// S232, so S232 sees a state with no dynamic filters.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			S232( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Opens firmarpp.aspx in a popup and passes the selected plan id, URL-encoded, as the
		/// whole query string.
		/// </summary>
		protected void S322( )
		{
			context.PopUp(formatLink("firmarpp.aspx") + "?" + UrlEncode(AV241Select_NDPlanPagoId.ToString()), new Object[] {});
		}

		/// <summary>
		/// Restores ordering, column filters, page size and page from the saved grid state, and
		/// pushes each to the client.
		/// </summary>
		protected void S172( )
		{
			// An empty session entry under the program name plus "GridState" means nothing is
			// stored for this session yet. In that case the XML comes from loadgridstate under the
			// same key instead.
			if ( StringUtil.StrCmp(AV51Session.Get(AV314Pgmname+"GridState"), "") == 0 )
			{
				AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV314Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			}
			else
			{
				AV11GridState.FromXml(AV51Session.Get(AV314Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			}
			// Ordering column and direction are copied from the state before any filters are
			// applied.
			AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
			AssignAttri(sPrefix, false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
			AssignAttri(sPrefix, false, "AV15OrderedDsc", AV15OrderedDsc);
			// S312 runs after S182 and before S232; a returnInSub set by any of them skips the
			// rest, including the paging below.
			S182( ) ;
			if (returnInSub) return;
			S312( ) ;
			if (returnInSub) return;
			S232( ) ;
			if (returnInSub) return;
			// Page size is applied only when the stored text is not blank; otherwise subGrid_Rows
			// keeps its current value. The text is parsed with "." as decimal separator and cast
			// to int, so "25" gives 25 rows, which is also written to the GRID_Rows hidden field.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GridState.gxTpr_Pagesize)) )
			{
				subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
			// Going to the saved page is the last step, after the number of rows per page has been
			// set.
			subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
		}

		/// <summary>
		/// Copies saved column filter values from AV11GridState into the matching AV variables,
		/// then builds the control strings. Names are matched exactly, and unknown names are
		/// ignored. When a name appears twice, the later entry wins because each match overwrites.
		/// Variables whose names are absent keep their current values, since nothing here resets
		/// them.
		/// </summary>
		protected void S312( )
		{
			// The filter collection is indexed from 1, so the loop runs while the counter is at
			// most Count; an empty collection goes straight to building the strings.
			AV316GXV1 = 1;
			while ( AV316GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
			{
				AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV316GXV1));
				if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOFOLIO") == 0 )
				{
					// Text filters and their _SEL selections are stored as separate entries and
					// copied as plain strings.
					AV130TFNDPlanPagoFolio = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV130TFNDPlanPagoFolio", AV130TFNDPlanPagoFolio);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOFOLIO_SEL") == 0 )
				{
					AV131TFNDPlanPagoFolio_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV131TFNDPlanPagoFolio_Sel", AV131TFNDPlanPagoFolio_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZANUMERO") == 0 )
				{
					AV75TFNDPolizaNumero = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV75TFNDPolizaNumero", AV75TFNDPolizaNumero);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZANUMERO_SEL") == 0 )
				{
					AV76TFNDPolizaNumero_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV76TFNDPolizaNumero_Sel", AV76TFNDPolizaNumero_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZAENDOSONUMEROS") == 0 )
				{
					// A range filter keeps both ends in one entry, with Value as the lower end and
					// Valueto as the upper end. Numbers are parsed with "." as decimal separator,
					// and the endoso values are cast to short.
					AV79TFNDPolizaEndosoNumeros = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri(sPrefix, false, "AV79TFNDPolizaEndosoNumeros", StringUtil.LTrimStr( (decimal)(AV79TFNDPolizaEndosoNumeros), 4, 0));
					AV218TFNDPolizaEndosoNumeros_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri(sPrefix, false, "AV218TFNDPolizaEndosoNumeros_To", StringUtil.LTrimStr( (decimal)(AV218TFNDPolizaEndosoNumeros_To), 4, 0));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOFECHAEMISION") == 0 )
				{
					// Dates are parsed with CToD using format code 2, the same code DToC uses
					// below when writing them back into the control strings.
					AV228TFNDPlanPagoFechaEmision = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri(sPrefix, false, "AV228TFNDPlanPagoFechaEmision", context.localUtil.Format(AV228TFNDPlanPagoFechaEmision, "99/99/9999"));
					AV229TFNDPlanPagoFechaEmision_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri(sPrefix, false, "AV229TFNDPlanPagoFechaEmision_To", context.localUtil.Format(AV229TFNDPlanPagoFechaEmision_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOMONTOFINAL") == 0 )
				{
					// Amounts stay decimal with no cast; for example, a Value of "1500.50" gives
					// 1500.50.
					AV162TFNDPlanPagoMontoFinal = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri(sPrefix, false, "AV162TFNDPlanPagoMontoFinal", StringUtil.LTrimStr( AV162TFNDPlanPagoMontoFinal, 15, 2));
					AV163TFNDPlanPagoMontoFinal_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri(sPrefix, false, "AV163TFNDPlanPagoMontoFinal_To", StringUtil.LTrimStr( AV163TFNDPlanPagoMontoFinal_To, 15, 2));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOVIGENCIADESDE") == 0 )
				{
					AV170TFNDPlanPagoVigenciaDesde = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri(sPrefix, false, "AV170TFNDPlanPagoVigenciaDesde", context.localUtil.Format(AV170TFNDPlanPagoVigenciaDesde, "99/99/9999"));
					AV171TFNDPlanPagoVigenciaDesde_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri(sPrefix, false, "AV171TFNDPlanPagoVigenciaDesde_To", context.localUtil.Format(AV171TFNDPlanPagoVigenciaDesde_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOVIGENCIAHASTA") == 0 )
				{
					AV176TFNDPlanPagoVigenciaHasta = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri(sPrefix, false, "AV176TFNDPlanPagoVigenciaHasta", context.localUtil.Format(AV176TFNDPlanPagoVigenciaHasta, "99/99/9999"));
					AV177TFNDPlanPagoVigenciaHasta_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri(sPrefix, false, "AV177TFNDPlanPagoVigenciaHasta_To", context.localUtil.Format(AV177TFNDPlanPagoVigenciaHasta_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDCONTRATANTECODIDENTIFICADOR") == 0 )
				{
					AV182TFNDContratanteCodIdentificador = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV182TFNDContratanteCodIdentificador", AV182TFNDContratanteCodIdentificador);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDCONTRATANTECODIDENTIFICADOR_SEL") == 0 )
				{
					AV183TFNDContratanteCodIdentificador_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV183TFNDContratanteCodIdentificador_Sel", AV183TFNDContratanteCodIdentificador_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDCONTRATANTENOMBRECOMPLETO") == 0 )
				{
					AV87TFNDContratanteNombreCompleto = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV87TFNDContratanteNombreCompleto", AV87TFNDContratanteNombreCompleto);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDCONTRATANTENOMBRECOMPLETO_SEL") == 0 )
				{
					AV88TFNDContratanteNombreCompleto_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV88TFNDContratanteNombreCompleto_Sel", AV88TFNDContratanteNombreCompleto_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPLANPAGOMONTOCLP") == 0 )
				{
					AV220TFNDPlanPagoMontoCLP = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri(sPrefix, false, "AV220TFNDPlanPagoMontoCLP", StringUtil.LTrimStr( AV220TFNDPlanPagoMontoCLP, 15, 2));
					AV221TFNDPlanPagoMontoCLP_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri(sPrefix, false, "AV221TFNDPlanPagoMontoCLP_To", StringUtil.LTrimStr( AV221TFNDPlanPagoMontoCLP_To, 15, 2));
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZAPARTICIPACION") == 0 )
				{
					AV246TFNDPolizaParticipacion = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV246TFNDPolizaParticipacion", AV246TFNDPolizaParticipacion);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZAPARTICIPACION_SEL") == 0 )
				{
					AV247TFNDPolizaParticipacion_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV247TFNDPolizaParticipacion_Sel", AV247TFNDPolizaParticipacion_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZAPARTICIPACIONDES") == 0 )
				{
					AV250TFNDPolizaParticipacionDes = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV250TFNDPolizaParticipacionDes", AV250TFNDPolizaParticipacionDes);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZAPARTICIPACIONDES_SEL") == 0 )
				{
					AV251TFNDPolizaParticipacionDes_Sel = AV12GridStateFilterValue.gxTpr_Value;
					AssignAttri(sPrefix, false, "AV251TFNDPolizaParticipacionDes_Sel", AV251TFNDPolizaParticipacionDes_Sel);
				}
				else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFNDPOLIZAREASEGUROFACULTATIVO_SEL") == 0 )
				{
					// The reaseguro column only has a _SEL entry and no text filter; its value is
					// parsed and cast to short.
					AV254TFNDPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri(sPrefix, false, "AV254TFNDPolizaReaseguroFacultativo_Sel", StringUtil.Str( (decimal)(AV254TFNDPolizaReaseguroFacultativo_Sel), 1, 0));
				}
				AV316GXV1 = (int)(AV316GXV1+1);
			}
			// Each _SEL variable goes through wwp_getfilterval along with a flag that is true when
			// its trimmed value is blank, and the output fills that column's slot. The GXt_char
			// temporaries are reset to "" before every call and reused for the second string.
			GXt_char1 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV131TFNDPlanPagoFolio_Sel)), AV131TFNDPlanPagoFolio_Sel, out GXt_char1) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV76TFNDPolizaNumero_Sel)), AV76TFNDPolizaNumero_Sel, out GXt_char5) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV183TFNDContratanteCodIdentificador_Sel)), AV183TFNDContratanteCodIdentificador_Sel, out GXt_char6) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV88TFNDContratanteNombreCompleto_Sel)), AV88TFNDContratanteNombreCompleto_Sel, out GXt_char7) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV247TFNDPolizaParticipacion_Sel)), AV247TFNDPolizaParticipacion_Sel, out GXt_char8) ;
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV251TFNDPolizaParticipacionDes_Sel)), AV251TFNDPolizaParticipacionDes_Sel, out GXt_char9) ;
			// SelectedValue_set has 13 pipe-separated slots, one per column in grid order. The
			// order is folio, póliza, endoso, emisión, monto final, vigencia desde, vigencia
			// hasta, identificador, nombre, monto CLP, participación, participación des and
			// reaseguro. Slots 3 to 7 and slot 10 stay empty because those columns only take
			// ranges. The last slot is "1" when reaseguro is 1 and empty when it is 0.
			Ddo_grid_Selectedvalue_set = GXt_char1+"|"+GXt_char5+"||||||"+GXt_char6+"|"+GXt_char7+"||"+GXt_char8+"|"+GXt_char9+"|"+((AV254TFNDPolizaReaseguroFacultativo_Sel==0) ? "" : StringUtil.Str( (decimal)(AV254TFNDPolizaReaseguroFacultativo_Sel), 1, 0));
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The temporaries are reassigned in reverse order, so GXt_char9 now holds the folio
			// text rather than participación des.
			GXt_char9 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV130TFNDPlanPagoFolio)), AV130TFNDPlanPagoFolio, out GXt_char9) ;
			GXt_char8 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV75TFNDPolizaNumero)), AV75TFNDPolizaNumero, out GXt_char8) ;
			GXt_char7 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV182TFNDContratanteCodIdentificador)), AV182TFNDContratanteCodIdentificador, out GXt_char7) ;
			GXt_char6 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV87TFNDContratanteNombreCompleto)), AV87TFNDContratanteNombreCompleto, out GXt_char6) ;
			GXt_char5 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV246TFNDPolizaParticipacion)), AV246TFNDPolizaParticipacion, out GXt_char5) ;
			GXt_char1 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV250TFNDPolizaParticipacionDes)), AV250TFNDPolizaParticipacionDes, out GXt_char1) ;
			// FilteredText_set uses the same 13 slots for text values and the lower ends of
			// ranges. A number of 0 or a date of DateTime.MinValue writes an empty slot. Dates use
			// DToC with format 2 and "/" as separator, and amounts use Str with 15 digits and 2
			// decimals. The trailing pipe leaves slot 13, reaseguro, empty.
			Ddo_grid_Filteredtext_set = GXt_char9+"|"+GXt_char8+"|"+((AV79TFNDPolizaEndosoNumeros==0) ? "" : StringUtil.Str( (decimal)(AV79TFNDPolizaEndosoNumeros), 4, 0))+"|"+((DateTime.MinValue==AV228TFNDPlanPagoFechaEmision) ? "" : context.localUtil.DToC( AV228TFNDPlanPagoFechaEmision, 2, "/"))+"|"+((Convert.ToDecimal(0)==AV162TFNDPlanPagoMontoFinal) ? "" : StringUtil.Str( AV162TFNDPlanPagoMontoFinal, 15, 2))+"|"+((DateTime.MinValue==AV170TFNDPlanPagoVigenciaDesde) ? "" : context.localUtil.DToC( AV170TFNDPlanPagoVigenciaDesde, 2, "/"))+"|"+((DateTime.MinValue==AV176TFNDPlanPagoVigenciaHasta) ? "" : context.localUtil.DToC( AV176TFNDPlanPagoVigenciaHasta, 2, "/"))+"|"+GXt_char7+"|"+GXt_char6+"|"+((Convert.ToDecimal(0)==AV220TFNDPlanPagoMontoCLP) ? "" : StringUtil.Str( AV220TFNDPlanPagoMontoCLP, 15, 2))+"|"+GXt_char5+"|"+GXt_char1+"|";
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// FilteredTextTo_set carries only upper ends: slots 3 to 7 hold endoso, emisión, monto
			// final, vigencia desde and vigencia hasta, and slot 10 holds monto CLP. Every other
			// slot is always empty. For example, with only AV221TFNDPlanPagoMontoCLP_To set, all
			// slots except the tenth are empty.
			Ddo_grid_Filteredtextto_set = "||"+((AV218TFNDPolizaEndosoNumeros_To==0) ? "" : StringUtil.Str( (decimal)(AV218TFNDPolizaEndosoNumeros_To), 4, 0))+"|"+((DateTime.MinValue==AV229TFNDPlanPagoFechaEmision_To) ? "" : context.localUtil.DToC( AV229TFNDPlanPagoFechaEmision_To, 2, "/"))+"|"+((Convert.ToDecimal(0)==AV163TFNDPlanPagoMontoFinal_To) ? "" : StringUtil.Str( AV163TFNDPlanPagoMontoFinal_To, 15, 2))+"|"+((DateTime.MinValue==AV171TFNDPlanPagoVigenciaDesde_To) ? "" : context.localUtil.DToC( AV171TFNDPlanPagoVigenciaDesde_To, 2, "/"))+"|"+((DateTime.MinValue==AV177TFNDPlanPagoVigenciaHasta_To) ? "" : context.localUtil.DToC( AV177TFNDPlanPagoVigenciaHasta_To, 2, "/"))+"|||"+((Convert.ToDecimal(0)==AV221TFNDPlanPagoMontoCLP_To) ? "" : StringUtil.Str( AV221TFNDPlanPagoMontoCLP_To, 15, 2))+"|||";
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}
	}
}
