/*
 * The grid's column dropdowns (DDO_GRID): sorting by a column, ascending or descending, and its
 * filter (text, range, or the value picked from its data list).
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// A sort option sets the order fields and calls S182. A filter option copies the
		/// dropdown's text, range or picked value into that column's filter fields and then returns
		/// the grid to its first page. Any other event key changes nothing.
		/// </summary>
		protected void E132I2( )
		{
			/* Ddo_grid_Onoptionclicked Routine */
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				/* The column's sort value: its place in Ddo_grid_Columnids gives it in Ddo_grid_Columnssortvalues. */
				string[] GXv_ids = Ddo_grid_Columnids.Split('|');
				// The two pipe-separated lists are matched by position. Each id is compared from
				// just after its first colon; an id with no colon is compared whole, because
				// IndexOf gives -1. For example, ids "a:NDPlanPagoFolio|b:NDPolizaNumero" with
				// sort values "2|3" and the selected column NDPolizaNumero give index 1 and order
				// 3.
				string[] GXv_sortValues = Ddo_grid_Columnssortvalues.Split('|');
				int GXv_i = Array.FindIndex(GXv_ids, GXv_id => StringUtil.StrCmp(GXv_id.Substring(GXv_id.IndexOf(':')+1), Ddo_grid_Selectedcolumn) == 0);
				// If the column is not found, or there are fewer sort values than ids, the order
				// stays as it was and S182 is not called.
				if ( ( GXv_i >= 0 ) && ( GXv_i < GXv_sortValues.Length ) )
				{
					// Val parses the sort value with '.' as the decimal point, and the result is
					// cast to short. The descending flag is true only for the <#OrderDSC#> key.
					AV14OrderedBy = (short)(NumberUtil.Val( GXv_sortValues[GXv_i], "."));
					AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
					S182 ();
					// If S182 sets returnInSub, the handler ends here.
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// Text columns set the typed text and the value picked from the data list
				// together. An empty value from the dropdown therefore overwrites the old filter
				// part with empty.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPlanPagoFolio") == 0 )
				{
					AV130TFNDPlanPagoFolio = Ddo_grid_Filteredtext_get;
					AV131TFNDPlanPagoFolio_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPolizaNumero") == 0 )
				{
					AV75TFNDPolizaNumero = Ddo_grid_Filteredtext_get;
					AV76TFNDPolizaNumero_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDContratanteCodIdentificador") == 0 )
				{
					AV182TFNDContratanteCodIdentificador = Ddo_grid_Filteredtext_get;
					AV183TFNDContratanteCodIdentificador_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDContratanteNombreCompleto") == 0 )
				{
					AV87TFNDContratanteNombreCompleto = Ddo_grid_Filteredtext_get;
					AV88TFNDContratanteNombreCompleto_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPolizaParticipacion") == 0 )
				{
					AV246TFNDPolizaParticipacion = Ddo_grid_Filteredtext_get;
					AV247TFNDPolizaParticipacion_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPolizaParticipacionDes") == 0 )
				{
					AV250TFNDPolizaParticipacionDes = Ddo_grid_Filteredtext_get;
					AV251TFNDPolizaParticipacionDes_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPolizaEndosoNumeros") == 0 )
				{
					// Range columns take both bounds from the typed "from" and "to" texts through
					// Val. The endorsement bounds are then cast to short, while the amount bounds
					// keep Val's result.
					AV79TFNDPolizaEndosoNumeros = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AV218TFNDPolizaEndosoNumeros_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPlanPagoMontoFinal") == 0 )
				{
					AV162TFNDPlanPagoMontoFinal = (NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AV163TFNDPlanPagoMontoFinal_To = (NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPlanPagoMontoCLP") == 0 )
				{
					AV220TFNDPlanPagoMontoCLP = (NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AV221TFNDPlanPagoMontoCLP_To = (NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPlanPagoFechaEmision") == 0 )
				{
					// Date bounds are read with CToD using format code 2, the same code the
					// dynamic filter rows pass to DToC when they write dates.
					AV228TFNDPlanPagoFechaEmision = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AV229TFNDPlanPagoFechaEmision_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPlanPagoVigenciaDesde") == 0 )
				{
					AV170TFNDPlanPagoVigenciaDesde = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AV171TFNDPlanPagoVigenciaDesde_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPlanPagoVigenciaHasta") == 0 )
				{
					AV176TFNDPlanPagoVigenciaHasta = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AV177TFNDPlanPagoVigenciaHasta_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "NDPolizaReaseguroFacultativo") == 0 )
				{
					// This column takes only the picked value, parsed as a number and cast to
					// short. Its typed text is not read.
					AV254TFNDPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				}
				// Every filter event returns to the first page, including one for a column that
				// matches none of the branches above.
				subgrid_firstpage( ) ;
			}
		}

	}

}
