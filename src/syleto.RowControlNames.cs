/*
 * Computes the per-row internal names of the controls in grid 199 of this web component, one field
 * per column. Each name joins the component prefix sPrefix, a fixed upper-case column token ending
 * in an underscore, and the row index string sGXsfl_199_fel_idx. Every call overwrites the fields,
 * so they describe only the row whose index was set last. The index must be assigned before this
 * method runs, and the fields read before the next row is processed.
 */
using System.Data.SqlClient;
using GeneXus.SqlCmdRedirect;
using GeneXus.Data;
using GeneXus.Data.Security;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Application;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs {
   public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads only sPrefix and sGXsfl_199_fel_idx and writes only the *_Internalname fields, with
      /// no checks, so an empty index yields names that end in the bare underscore.
      /// </summary>
      protected void SubsflControlProps_fel_1992( )
      {
         // Example: with sPrefix "W0010" and index "0003" this yields "W0010vBTNFIRMAR_0003".
         // Unlike the later tokens, this one starts with a lower-case v.
         edtavBtnfirmar_Internalname = sPrefix+"vBTNFIRMAR_"+sGXsfl_199_fel_idx;
         edtPCPolizaNDId_Internalname = sPrefix+"PCPOLIZANDID_"+sGXsfl_199_fel_idx;
         edtNDSesion_Internalname = sPrefix+"NDSESION_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoFolio_Internalname = sPrefix+"NDPLANPAGOFOLIO_"+sGXsfl_199_fel_idx;
         edtNDPolizaNumero_Internalname = sPrefix+"NDPOLIZANUMERO_"+sGXsfl_199_fel_idx;
         edtNDPolizaEndosoNumeros_Internalname = sPrefix+"NDPOLIZAENDOSONUMEROS_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoFechaEmision_Internalname = sPrefix+"NDPLANPAGOFECHAEMISION_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoCantidadCuotas_Internalname = sPrefix+"NDPLANPAGOCANTIDADCUOTAS_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoFecha_Internalname = sPrefix+"NDPLANPAGOFECHA_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoDiaVencimientoMes_Internalname = sPrefix+"NDPLANPAGODIAVENCIMIENTOMES_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoPrimerVencimiento_Internalname = sPrefix+"NDPLANPAGOPRIMERVENCIMIENTO_"+sGXsfl_199_fel_idx;
         edtNDMonedaPlanPagoCodigo_Internalname = sPrefix+"NDMONEDAPLANPAGOCODIGO_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoMonto_Internalname = sPrefix+"NDPLANPAGOMONTO_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoInteresTotal_Internalname = sPrefix+"NDPLANPAGOINTERESTOTAL_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoMontoFinal_Internalname = sPrefix+"NDPLANPAGOMONTOFINAL_"+sGXsfl_199_fel_idx;
         edtNDFormaPagoPlanDescripcion_Internalname = sPrefix+"NDFORMAPAGOPLANDESCRIPCION_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoVigenciaDesde_Internalname = sPrefix+"NDPLANPAGOVIGENCIADESDE_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoVigenciaHasta_Internalname = sPrefix+"NDPLANPAGOVIGENCIAHASTA_"+sGXsfl_199_fel_idx;
         edtNDContratanteCodIdentificador_Internalname = sPrefix+"NDCONTRATANTECODIDENTIFICADOR_"+sGXsfl_199_fel_idx;
         edtNDContratanteNombreCompleto_Internalname = sPrefix+"NDCONTRATANTENOMBRECOMPLETO_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoMontoCLP_Internalname = sPrefix+"NDPLANPAGOMONTOCLP_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoId_Internalname = sPrefix+"NDPLANPAGOID_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoDocumentadoFolio_Internalname = sPrefix+"NDPLANPAGODOCUMENTADOFOLIO_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoCuotas_Internalname = sPrefix+"NDPLANPAGOCUOTAS_"+sGXsfl_199_fel_idx;
         edtNDConsultaFechaHora_Internalname = sPrefix+"NDCONSULTAFECHAHORA_"+sGXsfl_199_fel_idx;
         edtNDPlanPagoTasaInteres_Internalname = sPrefix+"NDPLANPAGOTASAINTERES_"+sGXsfl_199_fel_idx;
         edtNDCorredorId_Internalname = sPrefix+"NDCORREDORID_"+sGXsfl_199_fel_idx;
         edtNDFormaPagoPlanCodigo_Internalname = sPrefix+"NDFORMAPAGOPLANCODIGO_"+sGXsfl_199_fel_idx;
         edtNDMonedaPlanPagoDescripcion_Internalname = sPrefix+"NDMONEDAPLANPAGODESCRIPCION_"+sGXsfl_199_fel_idx;
         // The three chk fields follow the same prefix, token and index pattern as the edt fields,
         // so a row's checkbox and edit names differ only in the token.
         chkNDPlanPagoDocumentado_Internalname = sPrefix+"NDPLANPAGODOCUMENTADO_"+sGXsfl_199_fel_idx;
         chkNDPreguntaFacturarA_Internalname = sPrefix+"NDPREGUNTAFACTURARA_"+sGXsfl_199_fel_idx;
         edtNDDeudorId_Internalname = sPrefix+"NDDEUDORID_"+sGXsfl_199_fel_idx;
         edtNDEstado_Internalname = sPrefix+"NDESTADO_"+sGXsfl_199_fel_idx;
         edtNDPolizaParticipacion_Internalname = sPrefix+"NDPOLIZAPARTICIPACION_"+sGXsfl_199_fel_idx;
         edtNDPolizaParticipacionDes_Internalname = sPrefix+"NDPOLIZAPARTICIPACIONDES_"+sGXsfl_199_fel_idx;
         // A new column needs one more line in this pattern, and its token must be unique, since
         // two columns sharing a token would get the same name in each row.
         chkNDPolizaReaseguroFacultativo_Internalname = sPrefix+"NDPOLIZAREASEGUROFACULTATIVO_"+sGXsfl_199_fel_idx;
      }
   }
}
