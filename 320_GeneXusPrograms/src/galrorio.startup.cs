/*
 * Runs the server-side start of a request for a one-record settings page and fills the class's
 * attribute fields from that request. It runs the Start event first, then applies default
 * properties, and goes on only if neither step raised an error. On a POST it reads the edited
 * fields from the form and checks each numeric one against its allowed range. It then loads the
 * saved Z and O copies, the hidden attribute values and the mode, and checks a signed hash over
 * the protected values, answering 403 when the hash does not match. Otherwise it loads the record
 * by key and prepares the requested mode.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Menu;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Builder;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WWP;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the A*, Z*, O* and n* fields, Gx_mode, AnyError and the focus control. Later stages
      /// of the page read those fields, so this method has to run before them. Every path leaves
      /// AnyError at 1 when it fails: a bad number, a hash mismatch or a missing record.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag stays 0 while the Start event runs and becomes 1 once it returns, so other
         // code can tell whether Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E120G2 ();
         context.wbGlbDoneStart = 1;
         // Default properties are applied only after Start has run and before any posted value is
         // read.
         assign_properties_default( ) ;
         // When Start or the defaults set AnyError, nothing below runs, and the attribute fields
         // keep whatever values they had before this call.
         if ( ! ( AnyError != 0 ) )
         {
            // A POST carries the edited form, so the values come from the request. Any other
            // method takes the branch at the end that loads the record by key.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // cgiGet reads the posted value of the control with this internal name. The assign
               // call queues the same value into the AJAX response so the client copy matches the
               // server field. The same read-then-echo pair repeats for every field below.
               A246ParDirArquivos = cgiGet( edtParDirArquivos_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246ParDirArquivos", A246ParDirArquivos);
               cmbParWebTipo.CurrentValue = cgiGet( cmbParWebTipo_Internalname);
               // The combo text is parsed with "." as decimal point and cast to short; a posted
               // "2" gives 2. Str with length 1 and no decimals turns it back into a single
               // character for the response.
               A994ParWebTipo = (short)(NumberUtil.Val( cgiGet( cmbParWebTipo_Internalname), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
               cmbParFusoHorario.CurrentValue = cgiGet( cmbParFusoHorario_Internalname);
               A552ParFusoHorario = cgiGet( cmbParFusoHorario_Internalname);
               // The null flag is first cleared so the field counts as set. The line after the
               // echo then recomputes it: text that is empty after RTrim, such as "   ", marks the
               // field as null.
               n552ParFusoHorario = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A552ParFusoHorario", A552ParFusoHorario);
               n552ParFusoHorario = (String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario)) ? true : false);
               // The posted text is parsed twice with CToN, once for each bound, and must lie
               // between 0 and 99999 inclusive. For example "100000" fails the upper bound and
               // takes the error branch.
               if ( ( context.localUtil.CToN( cgiGet( edtParExpLimite_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParExpLimite_Internalname), ",", ".") > Convert.ToDecimal( 99999 ) ) )
               {
                  // The GXM_badnum message is attached to PAREXPLIMITE so the client can show it
                  // next to that field. AnyError, the focus control and wbErr all mark the post as
                  // failed.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PAREXPLIMITE");
                  AnyError = 1;
                  GX_FocusControl = edtParExpLimite_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // The rejected value is replaced by 0 and echoed back. The null rule after this
                  // block then turns that 0 into null.
                  A995ParExpLimite = 0;
                  n995ParExpLimite = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A995ParExpLimite", StringUtil.LTrim( StringUtil.Str( (decimal)(A995ParExpLimite), 5, 0)));
               }
               else
               {
                  // The (int) cast drops any fractional part of the parsed decimal toward zero
                  // before the value is stored.
                  A995ParExpLimite = (int)(context.localUtil.CToN( cgiGet( edtParExpLimite_Internalname), ",", "."));
                  n995ParExpLimite = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A995ParExpLimite", StringUtil.LTrim( StringUtil.Str( (decimal)(A995ParExpLimite), 5, 0)));
               }
               // A stored 0 counts as null. So an entered 0, a blank entry that parses to 0 and a
               // rejected value all end up as null here.
               n995ParExpLimite = ((0==A995ParExpLimite) ? true : false);
               // Same check and reset as the field above, with the range 0 to 9999 and a short
               // field. A posted "10000" is rejected and the field becomes 0, then null.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdDocRequisicao_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParQtdDocRequisicao_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDDOCREQUISICAO");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdDocRequisicao_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1541ParQtdDocRequisicao = 0;
                  n1541ParQtdDocRequisicao = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrim( StringUtil.Str( (decimal)(A1541ParQtdDocRequisicao), 4, 0)));
               }
               else
               {
                  // The value is cast to short. Any value that passes the 0–9999 check fits in a
                  // short, so the cast cannot overflow.
                  A1541ParQtdDocRequisicao = (short)(context.localUtil.CToN( cgiGet( edtParQtdDocRequisicao_Internalname), ",", "."));
                  n1541ParQtdDocRequisicao = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrim( StringUtil.Str( (decimal)(A1541ParQtdDocRequisicao), 4, 0)));
               }
               n1541ParQtdDocRequisicao = ((0==A1541ParQtdDocRequisicao) ? true : false);
               // The range here is 0 to 9999999. This field has no null flag, so an entered 0 or a
               // rejected value is kept as a plain 0.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdRangoAnular_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParQtdRangoAnular_Internalname), ",", ".") > Convert.ToDecimal( 9999999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDRANGOANULAR");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdRangoAnular_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // Only the value and its echo are reset. Unlike the fields above, no null flag
                  // follows.
                  A1650ParQtdRangoAnular = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
               }
               else
               {
                  A1650ParQtdRangoAnular = (int)(context.localUtil.CToN( cgiGet( edtParQtdRangoAnular_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
               }
               // This combo is stored as raw text with no null flag, so an empty choice stays an
               // empty string.
               cmbParValidacaoSincOffline.CurrentValue = cgiGet( cmbParValidacaoSincOffline_Internalname);
               A1561ParValidacaoSincOffline = cgiGet( cmbParValidacaoSincOffline_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
               cmbParIntCBD.CurrentValue = cgiGet( cmbParIntCBD_Internalname);
               A1546ParIntCBD = cgiGet( cmbParIntCBD_Internalname);
               n1546ParIntCBD = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1546ParIntCBD", A1546ParIntCBD);
               // An empty or blank selection for this combo marks the attribute null.
               n1546ParIntCBD = (String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD)) ? true : false);
               cmbParNovosRecursosPELNORA130.CurrentValue = cgiGet( cmbParNovosRecursosPELNORA130_Internalname);
               A1655ParNovosRecursosPELNORA130 = cgiGet( cmbParNovosRecursosPELNORA130_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
               // Checkbox values go through StrToBool. Each of the three environment flags is read
               // on its own, and this method never checks them against each other.
               A1587ParAmbienteTesting = StringUtil.StrToBool( cgiGet( chkParAmbienteTesting_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
               A1589ParAmbienteProducao = StringUtil.StrToBool( cgiGet( chkParAmbienteProducao_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
               A1588ParAmbienteHomologacao = StringUtil.StrToBool( cgiGet( chkParAmbienteHomologacao_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
               cmbParLogRequisicoes.CurrentValue = cgiGet( cmbParLogRequisicoes_Internalname);
               A1510ParLogRequisicoes = cgiGet( cmbParLogRequisicoes_Internalname);
               n1510ParLogRequisicoes = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
               n1510ParLogRequisicoes = (String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) ? true : false);
               cmbParMostraComunGCP.CurrentValue = cgiGet( cmbParMostraComunGCP_Internalname);
               // This combo is read straight into a boolean with StrToBool instead of being stored
               // as text.
               A1781ParMostraComunGCP = StringUtil.StrToBool( cgiGet( cmbParMostraComunGCP_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
               // Allowed range is 0 to 999, stored as short with no null flag. An out-of-range
               // entry becomes 0.
               if ( ( context.localUtil.CToN( cgiGet( edtParIntervaloConsultaLicencia_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParIntervaloConsultaLicencia_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARINTERVALOCONSULTALICENCIA");
                  AnyError = 1;
                  GX_FocusControl = edtParIntervaloConsultaLicencia_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1780ParIntervaloConsultaLicencia = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
               }
               else
               {
                  A1780ParIntervaloConsultaLicencia = (short)(context.localUtil.CToN( cgiGet( edtParIntervaloConsultaLicencia_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
               }
               // Allowed range is 0 to 9999. An out-of-range entry is reported against
               // PARDIALIMITEINACTIVACIONES and the field is set to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtParDiaLimiteInactivaciones_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParDiaLimiteInactivaciones_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARDIALIMITEINACTIVACIONES");
                  AnyError = 1;
                  GX_FocusControl = edtParDiaLimiteInactivaciones_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1836ParDiaLimiteInactivaciones = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
               }
               else
               {
                  A1836ParDiaLimiteInactivaciones = (short)(context.localUtil.CToN( cgiGet( edtParDiaLimiteInactivaciones_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
               }
               // Same bounds and reset as the previous field, applied to the activations limit.
               if ( ( context.localUtil.CToN( cgiGet( edtParDiaLimiteActivaciones_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParDiaLimiteActivaciones_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARDIALIMITEACTIVACIONES");
                  AnyError = 1;
                  GX_FocusControl = edtParDiaLimiteActivaciones_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1837ParDiaLimiteActivaciones = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
               }
               else
               {
                  A1837ParDiaLimiteActivaciones = (short)(context.localUtil.CToN( cgiGet( edtParDiaLimiteActivaciones_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
               }
               // Both RUT text fields are taken as posted. This method does no length or format
               // check on them.
               A225ParRutDGI = cgiGet( edtParRutDGI_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225ParRutDGI", A225ParRutDGI);
               A1319ParRutDGITestes = cgiGet( edtParRutDGITestes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
               cmbParFormatoV19.CurrentValue = cgiGet( cmbParFormatoV19_Internalname);
               // The null flag follows the same pattern: cleared on read, then set again when the
               // trimmed text is empty.
               A1649ParFormatoV19 = cgiGet( cmbParFormatoV19_Internalname);
               n1649ParFormatoV19 = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
               n1649ParFormatoV19 = (String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) ? true : false);
               cmbParAlgoritmoFirma.CurrentValue = cgiGet( cmbParAlgoritmoFirma_Internalname);
               // The combo value is parsed with NumberUtil.Val and cast to short, the same way as
               // the web-type combo.
               A1637ParAlgoritmoFirma = (short)(NumberUtil.Val( cgiGet( cmbParAlgoritmoFirma_Internalname), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
               // This field is a decimal with four places, allowed from 0 to 99.9999 inclusive. It
               // is not cast, so the fraction is kept. Str with length 7 and 4 decimals formats
               // 12.5 as "12.5000".
               if ( ( context.localUtil.CToN( cgiGet( edtParUICotizacion_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParUICotizacion_Internalname), ",", ".") > 99.9999m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARUICOTIZACION");
                  AnyError = 1;
                  GX_FocusControl = edtParUICotizacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1081ParUICotizacion = 0;
                  n1081ParUICotizacion = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
               }
               else
               {
                  A1081ParUICotizacion = context.localUtil.CToN( cgiGet( edtParUICotizacion_Internalname), ",", ".");
                  n1081ParUICotizacion = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
               }
               // A value of exactly zero marks this decimal field as null, whether it was entered
               // or came from a rejection.
               n1081ParUICotizacion = ((Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false);
               // Allowed range is 0 to 9.99. The echo uses length 4 with 2 decimals, so 1.5 goes
               // back as "1.50". There is no null flag, so 0 stays 0.
               if ( ( context.localUtil.CToN( cgiGet( edtParValToleranciaMontos_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParValToleranciaMontos_Internalname), ",", ".") > 9.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARVALTOLERANCIAMONTOS");
                  AnyError = 1;
                  GX_FocusControl = edtParValToleranciaMontos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1656ParValToleranciaMontos = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
               }
               else
               {
                  A1656ParValToleranciaMontos = context.localUtil.CToN( cgiGet( edtParValToleranciaMontos_Internalname), ",", ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
               }
               cmbParStatusDGI.CurrentValue = cgiGet( cmbParStatusDGI_Internalname);
               // The status combo is parsed as a short. The null rule just after it turns a
               // selection of 0 into null.
               A1537ParStatusDGI = (short)(NumberUtil.Val( cgiGet( cmbParStatusDGI_Internalname), "."));
               n1537ParStatusDGI = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
               n1537ParStatusDGI = ((0==A1537ParStatusDGI) ? true : false);
               cmbParTipoActualizacionConector.CurrentValue = cgiGet( cmbParTipoActualizacionConector_Internalname);
               A1612ParTipoActualizacionConector = (short)(NumberUtil.Val( cgiGet( cmbParTipoActualizacionConector_Internalname), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
               // CToT parses the posted date-time. TToC formats it back for the response with a
               // four-digit year and hour and minute.
               A1611ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( edtParFchHorActualizacionConector_Internalname));
               n1611ParFchHorActualizacionConector = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
               // This AV variable has its own control, separate from the attribute of the same
               // name read just above, and both are kept.
               AV35ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( edtavParfchhoractualizacionconector_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
               cmbParActualizarCorreoReceptor.CurrentValue = cgiGet( cmbParActualizarCorreoReceptor_Internalname);
               A1594ParActualizarCorreoReceptor = cgiGet( cmbParActualizarCorreoReceptor_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
               // Allowed range is 0 to 9999, stored as short with no null flag.
               if ( ( context.localUtil.CToN( cgiGet( edtParActualizarCorreoIntervalo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtParActualizarCorreoIntervalo_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARACTUALIZARCORREOINTERVALO");
                  AnyError = 1;
                  GX_FocusControl = edtParActualizarCorreoIntervalo_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1595ParActualizarCorreoIntervalo = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
               }
               else
               {
                  A1595ParActualizarCorreoIntervalo = (short)(context.localUtil.CToN( cgiGet( edtParActualizarCorreoIntervalo_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
               }
               AV21Versao = cgiGet( edtavVersao_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Versao", AV21Versao);
               A1084ParVerConector = cgiGet( edtParVerConector_Internalname);
               n1084ParVerConector = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1084ParVerConector", A1084ParVerConector);
               A1610ParFchHorActualizacionVersion = context.localUtil.CToT( cgiGet( edtParFchHorActualizacionVersion_Internalname));
               n1610ParFchHorActualizacionVersion = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
               // The echoed date is paired with a token from GetSecureSignedToken, computed over
               // its "99/99/9999 99:99" form. That form is the same one appended to the hash
               // string further down.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
               A1180ParFchHorSncDGIRucEmisores = context.localUtil.CToT( cgiGet( edtParFchHorSncDGIRucEmisores_Internalname));
               n1180ParFchHorSncDGIRucEmisores = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
               A1765ParSincNubeFchHoraUlt = context.localUtil.CToT( cgiGet( edtParSincNubeFchHoraUlt_Internalname));
               n1765ParSincNubeFchHoraUlt = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
               A1603ParVerXSD = (short)(context.localUtil.CToN( cgiGet( edtParVerXSD_Internalname), ",", "."));
               n1603ParVerXSD = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1603ParVerXSD", StringUtil.LTrim( StringUtil.Str( (decimal)(A1603ParVerXSD), 3, 0)));
               // The record key is read as a long and sent back with its own signed token, built
               // from the "ZZZZZZZZZ9" picture of the key.
               A224ParCodigo = (long)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224ParCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A224ParCodigo), 10, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
               /* Read saved values. */
               Z224ParCodigo = (long)(context.localUtil.CToN( cgiGet( "Z224ParCodigo"), ",", "."));
               // The Z fields hold the values saved in hidden inputs when the page was rendered.
               // They stay separate from the A fields, so the two sets can be compared later.
               Z1611ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( "Z1611ParFchHorActualizacionConector"), 0);
               // This null flag is worked out from the A value parsed from the visible control
               // earlier, not from the Z value read just above. DateTime.MinValue counts as an
               // empty date.
               n1611ParFchHorActualizacionConector = (DateTime.MinValue==A1611ParFchHorActualizacionConector) ? true : false;
               Z1603ParVerXSD = (short)(context.localUtil.CToN( cgiGet( "Z1603ParVerXSD"), ",", "."));
               n1603ParVerXSD = ((0==A1603ParVerXSD) ? true : false);
               Z225ParRutDGI = cgiGet( "Z225ParRutDGI");
               Z1707ParSiteKeyRECAPTCHA = cgiGet( "Z1707ParSiteKeyRECAPTCHA");
               n1707ParSiteKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim( A1707ParSiteKeyRECAPTCHA)) ? true : false);
               Z1708ParSecretKeyRECAPTCHA = cgiGet( "Z1708ParSecretKeyRECAPTCHA");
               n1708ParSecretKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim( A1708ParSecretKeyRECAPTCHA)) ? true : false);
               Z1319ParRutDGITestes = cgiGet( "Z1319ParRutDGITestes");
               Z246ParDirArquivos = cgiGet( "Z246ParDirArquivos");
               Z503ParMetodoAuthLDAP = cgiGet( "Z503ParMetodoAuthLDAP");
               Z504ParServidorLDAP = cgiGet( "Z504ParServidorLDAP");
               Z505ParPortaLDAP = (short)(context.localUtil.CToN( cgiGet( "Z505ParPortaLDAP"), ",", "."));
               Z506ParSegurancaLDAP = (short)(context.localUtil.CToN( cgiGet( "Z506ParSegurancaLDAP"), ",", "."));
               Z825ParEndDorraviaWeb = cgiGet( "Z825ParEndDorraviaWeb");
               Z552ParFusoHorario = cgiGet( "Z552ParFusoHorario");
               n552ParFusoHorario = (String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario)) ? true : false);
               Z811ParVerSistema = cgiGet( "Z811ParVerSistema");
               n811ParVerSistema = (String.IsNullOrEmpty(StringUtil.RTrim( A811ParVerSistema)) ? true : false);
               Z828ParProxyUser = cgiGet( "Z828ParProxyUser");
               Z829ParProxyRealm = cgiGet( "Z829ParProxyRealm");
               Z830ParProxyPort = (short)(context.localUtil.CToN( cgiGet( "Z830ParProxyPort"), ",", "."));
               Z831ParProxyPassword = cgiGet( "Z831ParProxyPassword");
               Z832ParProxyMethod = (short)(context.localUtil.CToN( cgiGet( "Z832ParProxyMethod"), ",", "."));
               Z833ParProxyHost = cgiGet( "Z833ParProxyHost");
               Z834ParProxy = cgiGet( "Z834ParProxy");
               Z877ParKfiIxdavel = cgiGet( "Z877ParKfiIxdavel");
               n877ParKfiIxdavel = (String.IsNullOrEmpty(StringUtil.RTrim( A877ParKfiIxdavel)) ? true : false);
               Z994ParWebTipo = (short)(context.localUtil.CToN( cgiGet( "Z994ParWebTipo"), ",", "."));
               Z995ParExpLimite = (int)(context.localUtil.CToN( cgiGet( "Z995ParExpLimite"), ",", "."));
               n995ParExpLimite = ((0==A995ParExpLimite) ? true : false);
               Z996ParWebSincronizar = StringUtil.StrToBool( cgiGet( "Z996ParWebSincronizar"));
               Z1081ParUICotizacion = context.localUtil.CToN( cgiGet( "Z1081ParUICotizacion"), ",", ".");
               n1081ParUICotizacion = (Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false;
               Z1084ParVerConector = cgiGet( "Z1084ParVerConector");
               n1084ParVerConector = (String.IsNullOrEmpty(StringUtil.RTrim( A1084ParVerConector)) ? true : false);
               Z1085ParVerHASH = cgiGet( "Z1085ParVerHASH");
               n1085ParVerHASH = (String.IsNullOrEmpty(StringUtil.RTrim( A1085ParVerHASH)) ? true : false);
               Z1180ParFchHorSncDGIRucEmisores = context.localUtil.CToT( cgiGet( "Z1180ParFchHorSncDGIRucEmisores"), 0);
               n1180ParFchHorSncDGIRucEmisores = (DateTime.MinValue==A1180ParFchHorSncDGIRucEmisores) ? true : false;
               Z1086ParFchHorCambiado = context.localUtil.CToT( cgiGet( "Z1086ParFchHorCambiado"), 0);
               n1086ParFchHorCambiado = (DateTime.MinValue==A1086ParFchHorCambiado) ? true : false;
               Z1324ParVerDatabase = context.localUtil.CToN( cgiGet( "Z1324ParVerDatabase"), ",", ".");
               n1324ParVerDatabase = (Convert.ToDecimal(0)==A1324ParVerDatabase) ? true : false;
               Z1436ParBMSDtaHraErro = context.localUtil.CToT( cgiGet( "Z1436ParBMSDtaHraErro"), 0);
               n1436ParBMSDtaHraErro = (DateTime.MinValue==A1436ParBMSDtaHraErro) ? true : false;
               Z1510ParLogRequisicoes = cgiGet( "Z1510ParLogRequisicoes");
               n1510ParLogRequisicoes = (String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) ? true : false);
               Z1526ParVerDados = (long)(context.localUtil.CToN( cgiGet( "Z1526ParVerDados"), ",", "."));
               n1526ParVerDados = (0==A1526ParVerDados) ? true : false;
               Z1537ParStatusDGI = (short)(context.localUtil.CToN( cgiGet( "Z1537ParStatusDGI"), ",", "."));
               n1537ParStatusDGI = ((0==A1537ParStatusDGI) ? true : false);
               Z1540ParDtaHraErrComMigrate = context.localUtil.CToT( cgiGet( "Z1540ParDtaHraErrComMigrate"), 0);
               n1540ParDtaHraErrComMigrate = (DateTime.MinValue==A1540ParDtaHraErrComMigrate) ? true : false;
               Z1541ParQtdDocRequisicao = (short)(context.localUtil.CToN( cgiGet( "Z1541ParQtdDocRequisicao"), ",", "."));
               n1541ParQtdDocRequisicao = ((0==A1541ParQtdDocRequisicao) ? true : false);
               Z1542ParQtdEmailEmpresa = (long)(context.localUtil.CToN( cgiGet( "Z1542ParQtdEmailEmpresa"), ",", "."));
               n1542ParQtdEmailEmpresa = (0==A1542ParQtdEmailEmpresa) ? true : false;
               Z1546ParIntCBD = cgiGet( "Z1546ParIntCBD");
               n1546ParIntCBD = (String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD)) ? true : false);
               Z1561ParValidacaoSincOffline = cgiGet( "Z1561ParValidacaoSincOffline");
               Z1587ParAmbienteTesting = StringUtil.StrToBool( cgiGet( "Z1587ParAmbienteTesting"));
               Z1588ParAmbienteHomologacao = StringUtil.StrToBool( cgiGet( "Z1588ParAmbienteHomologacao"));
               Z1589ParAmbienteProducao = StringUtil.StrToBool( cgiGet( "Z1589ParAmbienteProducao"));
               Z1594ParActualizarCorreoReceptor = cgiGet( "Z1594ParActualizarCorreoReceptor");
               Z1595ParActualizarCorreoIntervalo = (short)(context.localUtil.CToN( cgiGet( "Z1595ParActualizarCorreoIntervalo"), ",", "."));
               Z1610ParFchHorActualizacionVersion = context.localUtil.CToT( cgiGet( "Z1610ParFchHorActualizacionVersion"), 0);
               n1610ParFchHorActualizacionVersion = (DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false;
               Z1612ParTipoActualizacionConector = (short)(context.localUtil.CToN( cgiGet( "Z1612ParTipoActualizacionConector"), ",", "."));
               Z1637ParAlgoritmoFirma = (short)(context.localUtil.CToN( cgiGet( "Z1637ParAlgoritmoFirma"), ",", "."));
               Z1649ParFormatoV19 = cgiGet( "Z1649ParFormatoV19");
               n1649ParFormatoV19 = (String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) ? true : false);
               Z1650ParQtdRangoAnular = (int)(context.localUtil.CToN( cgiGet( "Z1650ParQtdRangoAnular"), ",", "."));
               Z1651ParUtiPelnora130 = StringUtil.StrToBool( cgiGet( "Z1651ParUtiPelnora130"));
               Z1655ParNovosRecursosPELNORA130 = cgiGet( "Z1655ParNovosRecursosPELNORA130");
               Z1656ParValToleranciaMontos = context.localUtil.CToN( cgiGet( "Z1656ParValToleranciaMontos"), ",", ".");
               Z1657ParSolicitaLicensaBMS = cgiGet( "Z1657ParSolicitaLicensaBMS");
               Z1679ParVersaoSincInHouse = (long)(context.localUtil.CToN( cgiGet( "Z1679ParVersaoSincInHouse"), ",", "."));
               Z1710ParDtaHraTarPerComEmitidos = context.localUtil.CToT( cgiGet( "Z1710ParDtaHraTarPerComEmitidos"), 0);
               n1710ParDtaHraTarPerComEmitidos = (DateTime.MinValue==A1710ParDtaHraTarPerComEmitidos) ? true : false;
               Z1712ParWsvNubeBusca = (long)(context.localUtil.CToN( cgiGet( "Z1712ParWsvNubeBusca"), ",", "."));
               n1712ParWsvNubeBusca = (0==A1712ParWsvNubeBusca) ? true : false;
               Z1713ParWsvNubeEnvia = (long)(context.localUtil.CToN( cgiGet( "Z1713ParWsvNubeEnvia"), ",", "."));
               n1713ParWsvNubeEnvia = (0==A1713ParWsvNubeEnvia) ? true : false;
               Z1763ParTipoDorraVia = (short)(context.localUtil.CToN( cgiGet( "Z1763ParTipoDorraVia"), ",", "."));
               n1763ParTipoDorraVia = ((0==A1763ParTipoDorraVia) ? true : false);
               Z1764ParSincNubeIntentos = (long)(context.localUtil.CToN( cgiGet( "Z1764ParSincNubeIntentos"), ",", "."));
               Z1765ParSincNubeFchHoraUlt = context.localUtil.CToT( cgiGet( "Z1765ParSincNubeFchHoraUlt"), 0);
               n1765ParSincNubeFchHoraUlt = (DateTime.MinValue==A1765ParSincNubeFchHoraUlt) ? true : false;
               // StrToGuid parses the hidden text. The A copy's flag further down treats
               // Guid.Empty as null.
               Z1774ParIdentificadorDorraVia = StringUtil.StrToGuid( cgiGet( "Z1774ParIdentificadorDorraVia"));
               n1774ParIdentificadorDorraVia = (Guid.Empty==A1774ParIdentificadorDorraVia) ? true : false;
               Z1777ParWsvNubeConsultaSocio = (long)(context.localUtil.CToN( cgiGet( "Z1777ParWsvNubeConsultaSocio"), ",", "."));
               n1777ParWsvNubeConsultaSocio = (0==A1777ParWsvNubeConsultaSocio) ? true : false;
               Z1778ParFchHorErroConsultaLicencia = context.localUtil.CToT( cgiGet( "Z1778ParFchHorErroConsultaLicencia"), 0);
               n1778ParFchHorErroConsultaLicencia = (DateTime.MinValue==A1778ParFchHorErroConsultaLicencia) ? true : false;
               Z1779ParFchHorUltimaConsultaLicenci = context.localUtil.CToT( cgiGet( "Z1779ParFchHorUltimaConsultaLicenci"), 0);
               n1779ParFchHorUltimaConsultaLicenci = (DateTime.MinValue==A1779ParFchHorUltimaConsultaLicenci) ? true : false;
               Z1780ParIntervaloConsultaLicencia = (short)(context.localUtil.CToN( cgiGet( "Z1780ParIntervaloConsultaLicencia"), ",", "."));
               Z1781ParMostraComunGCP = StringUtil.StrToBool( cgiGet( "Z1781ParMostraComunGCP"));
               Z1836ParDiaLimiteInactivaciones = (short)(context.localUtil.CToN( cgiGet( "Z1836ParDiaLimiteInactivaciones"), ",", "."));
               Z1837ParDiaLimiteActivaciones = (short)(context.localUtil.CToN( cgiGet( "Z1837ParDiaLimiteActivaciones"), ",", "."));
               Z1842ParVerHASHNovo = cgiGet( "Z1842ParVerHASHNovo");
               n1842ParVerHASHNovo = (String.IsNullOrEmpty(StringUtil.RTrim( A1842ParVerHASHNovo)) ? true : false);
               Z1843ParVerHASHNovoSimplificado = cgiGet( "Z1843ParVerHASHNovoSimplificado");
               n1843ParVerHASHNovoSimplificado = (String.IsNullOrEmpty(StringUtil.RTrim( A1843ParVerHASHNovoSimplificado)) ? true : false);
               Z822ParWsvInvFirma = (long)(context.localUtil.CToN( cgiGet( "Z822ParWsvInvFirma"), ",", "."));
               Z820ParWsvDorraVia = (long)(context.localUtil.CToN( cgiGet( "Z820ParWsvDorraVia"), ",", "."));
               Z1008ParWsvInvWeb = (long)(context.localUtil.CToN( cgiGet( "Z1008ParWsvInvWeb"), ",", "."));
               n1008ParWsvInvWeb = (0==A1008ParWsvInvWeb) ? true : false;
               // For attributes with no editable control, the A fields are first seeded from the
               // same Z inputs. Most of them are overwritten again further down by hidden inputs
               // named after the attribute, so those later reads give the final values.
               A1707ParSiteKeyRECAPTCHA = cgiGet( "Z1707ParSiteKeyRECAPTCHA");
               // Each seeded attribute clears its null flag and then recomputes it from the new
               // value, so the flag always matches the value just read.
               n1707ParSiteKeyRECAPTCHA = false;
               n1707ParSiteKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim( A1707ParSiteKeyRECAPTCHA)) ? true : false);
               A1708ParSecretKeyRECAPTCHA = cgiGet( "Z1708ParSecretKeyRECAPTCHA");
               n1708ParSecretKeyRECAPTCHA = false;
               n1708ParSecretKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim( A1708ParSecretKeyRECAPTCHA)) ? true : false);
               A503ParMetodoAuthLDAP = cgiGet( "Z503ParMetodoAuthLDAP");
               A504ParServidorLDAP = cgiGet( "Z504ParServidorLDAP");
               A505ParPortaLDAP = (short)(context.localUtil.CToN( cgiGet( "Z505ParPortaLDAP"), ",", "."));
               A506ParSegurancaLDAP = (short)(context.localUtil.CToN( cgiGet( "Z506ParSegurancaLDAP"), ",", "."));
               A825ParEndDorraviaWeb = cgiGet( "Z825ParEndDorraviaWeb");
               A811ParVerSistema = cgiGet( "Z811ParVerSistema");
               n811ParVerSistema = false;
               n811ParVerSistema = (String.IsNullOrEmpty(StringUtil.RTrim( A811ParVerSistema)) ? true : false);
               A828ParProxyUser = cgiGet( "Z828ParProxyUser");
               A829ParProxyRealm = cgiGet( "Z829ParProxyRealm");
               A830ParProxyPort = (short)(context.localUtil.CToN( cgiGet( "Z830ParProxyPort"), ",", "."));
               A831ParProxyPassword = cgiGet( "Z831ParProxyPassword");
               A832ParProxyMethod = (short)(context.localUtil.CToN( cgiGet( "Z832ParProxyMethod"), ",", "."));
               A833ParProxyHost = cgiGet( "Z833ParProxyHost");
               A834ParProxy = cgiGet( "Z834ParProxy");
               A877ParKfiIxdavel = cgiGet( "Z877ParKfiIxdavel");
               n877ParKfiIxdavel = false;
               n877ParKfiIxdavel = (String.IsNullOrEmpty(StringUtil.RTrim( A877ParKfiIxdavel)) ? true : false);
               A996ParWebSincronizar = StringUtil.StrToBool( cgiGet( "Z996ParWebSincronizar"));
               A1085ParVerHASH = cgiGet( "Z1085ParVerHASH");
               n1085ParVerHASH = false;
               n1085ParVerHASH = (String.IsNullOrEmpty(StringUtil.RTrim( A1085ParVerHASH)) ? true : false);
               A1086ParFchHorCambiado = context.localUtil.CToT( cgiGet( "Z1086ParFchHorCambiado"), 0);
               n1086ParFchHorCambiado = false;
               n1086ParFchHorCambiado = (DateTime.MinValue==A1086ParFchHorCambiado) ? true : false;
               A1324ParVerDatabase = context.localUtil.CToN( cgiGet( "Z1324ParVerDatabase"), ",", ".");
               n1324ParVerDatabase = false;
               n1324ParVerDatabase = (Convert.ToDecimal(0)==A1324ParVerDatabase) ? true : false;
               A1436ParBMSDtaHraErro = context.localUtil.CToT( cgiGet( "Z1436ParBMSDtaHraErro"), 0);
               n1436ParBMSDtaHraErro = false;
               n1436ParBMSDtaHraErro = (DateTime.MinValue==A1436ParBMSDtaHraErro) ? true : false;
               A1526ParVerDados = (long)(context.localUtil.CToN( cgiGet( "Z1526ParVerDados"), ",", "."));
               n1526ParVerDados = false;
               n1526ParVerDados = (0==A1526ParVerDados) ? true : false;
               A1540ParDtaHraErrComMigrate = context.localUtil.CToT( cgiGet( "Z1540ParDtaHraErrComMigrate"), 0);
               n1540ParDtaHraErrComMigrate = false;
               n1540ParDtaHraErrComMigrate = (DateTime.MinValue==A1540ParDtaHraErrComMigrate) ? true : false;
               A1542ParQtdEmailEmpresa = (long)(context.localUtil.CToN( cgiGet( "Z1542ParQtdEmailEmpresa"), ",", "."));
               n1542ParQtdEmailEmpresa = false;
               n1542ParQtdEmailEmpresa = (0==A1542ParQtdEmailEmpresa) ? true : false;
               A1651ParUtiPelnora130 = StringUtil.StrToBool( cgiGet( "Z1651ParUtiPelnora130"));
               A1657ParSolicitaLicensaBMS = cgiGet( "Z1657ParSolicitaLicensaBMS");
               A1679ParVersaoSincInHouse = (long)(context.localUtil.CToN( cgiGet( "Z1679ParVersaoSincInHouse"), ",", "."));
               A1710ParDtaHraTarPerComEmitidos = context.localUtil.CToT( cgiGet( "Z1710ParDtaHraTarPerComEmitidos"), 0);
               n1710ParDtaHraTarPerComEmitidos = false;
               n1710ParDtaHraTarPerComEmitidos = (DateTime.MinValue==A1710ParDtaHraTarPerComEmitidos) ? true : false;
               A1712ParWsvNubeBusca = (long)(context.localUtil.CToN( cgiGet( "Z1712ParWsvNubeBusca"), ",", "."));
               n1712ParWsvNubeBusca = false;
               n1712ParWsvNubeBusca = (0==A1712ParWsvNubeBusca) ? true : false;
               A1713ParWsvNubeEnvia = (long)(context.localUtil.CToN( cgiGet( "Z1713ParWsvNubeEnvia"), ",", "."));
               n1713ParWsvNubeEnvia = false;
               n1713ParWsvNubeEnvia = (0==A1713ParWsvNubeEnvia) ? true : false;
               A1763ParTipoDorraVia = (short)(context.localUtil.CToN( cgiGet( "Z1763ParTipoDorraVia"), ",", "."));
               n1763ParTipoDorraVia = false;
               n1763ParTipoDorraVia = ((0==A1763ParTipoDorraVia) ? true : false);
               A1764ParSincNubeIntentos = (long)(context.localUtil.CToN( cgiGet( "Z1764ParSincNubeIntentos"), ",", "."));
               A1774ParIdentificadorDorraVia = StringUtil.StrToGuid( cgiGet( "Z1774ParIdentificadorDorraVia"));
               n1774ParIdentificadorDorraVia = false;
               n1774ParIdentificadorDorraVia = (Guid.Empty==A1774ParIdentificadorDorraVia) ? true : false;
               A1777ParWsvNubeConsultaSocio = (long)(context.localUtil.CToN( cgiGet( "Z1777ParWsvNubeConsultaSocio"), ",", "."));
               n1777ParWsvNubeConsultaSocio = false;
               n1777ParWsvNubeConsultaSocio = (0==A1777ParWsvNubeConsultaSocio) ? true : false;
               A1778ParFchHorErroConsultaLicencia = context.localUtil.CToT( cgiGet( "Z1778ParFchHorErroConsultaLicencia"), 0);
               n1778ParFchHorErroConsultaLicencia = false;
               n1778ParFchHorErroConsultaLicencia = (DateTime.MinValue==A1778ParFchHorErroConsultaLicencia) ? true : false;
               A1779ParFchHorUltimaConsultaLicenci = context.localUtil.CToT( cgiGet( "Z1779ParFchHorUltimaConsultaLicenci"), 0);
               n1779ParFchHorUltimaConsultaLicenci = false;
               n1779ParFchHorUltimaConsultaLicenci = (DateTime.MinValue==A1779ParFchHorUltimaConsultaLicenci) ? true : false;
               A1842ParVerHASHNovo = cgiGet( "Z1842ParVerHASHNovo");
               n1842ParVerHASHNovo = false;
               n1842ParVerHASHNovo = (String.IsNullOrEmpty(StringUtil.RTrim( A1842ParVerHASHNovo)) ? true : false);
               A1843ParVerHASHNovoSimplificado = cgiGet( "Z1843ParVerHASHNovoSimplificado");
               n1843ParVerHASHNovoSimplificado = false;
               n1843ParVerHASHNovoSimplificado = (String.IsNullOrEmpty(StringUtil.RTrim( A1843ParVerHASHNovoSimplificado)) ? true : false);
               A822ParWsvInvFirma = (long)(context.localUtil.CToN( cgiGet( "Z822ParWsvInvFirma"), ",", "."));
               A820ParWsvDorraVia = (long)(context.localUtil.CToN( cgiGet( "Z820ParWsvDorraVia"), ",", "."));
               A1008ParWsvInvWeb = (long)(context.localUtil.CToN( cgiGet( "Z1008ParWsvInvWeb"), ",", "."));
               n1008ParWsvInvWeb = false;
               n1008ParWsvInvWeb = (0==A1008ParWsvInvWeb) ? true : false;
               // Only the fields listed here get an O copy, read from hidden inputs with the O
               // prefix, and these are kept separately from both the A and Z sets.
               O225ParRutDGI = cgiGet( "O225ParRutDGI");
               O246ParDirArquivos = cgiGet( "O246ParDirArquivos");
               O503ParMetodoAuthLDAP = cgiGet( "O503ParMetodoAuthLDAP");
               O504ParServidorLDAP = cgiGet( "O504ParServidorLDAP");
               O505ParPortaLDAP = (short)(context.localUtil.CToN( cgiGet( "O505ParPortaLDAP"), ",", "."));
               O1081ParUICotizacion = context.localUtil.CToN( cgiGet( "O1081ParUICotizacion"), ",", ".");
               // The null flag for the quotation is worked out again from the A value. This gives
               // the same result as after the range check, because A has not changed since then.
               n1081ParUICotizacion = (Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false;
               O1637ParAlgoritmoFirma = (short)(context.localUtil.CToN( cgiGet( "O1637ParAlgoritmoFirma"), ",", "."));
               O1649ParFormatoV19 = cgiGet( "O1649ParFormatoV19");
               n1649ParFormatoV19 = (String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) ? true : false);
               O1656ParValToleranciaMontos = context.localUtil.CToN( cgiGet( "O1656ParValToleranciaMontos"), ",", ".");
               O1537ParStatusDGI = (short)(context.localUtil.CToN( cgiGet( "O1537ParStatusDGI"), ",", "."));
               n1537ParStatusDGI = ((0==A1537ParStatusDGI) ? true : false);
               O1612ParTipoActualizacionConector = (short)(context.localUtil.CToN( cgiGet( "O1612ParTipoActualizacionConector"), ",", "."));
               // IsConfirmed and IsModified come back as numbers from hidden inputs. Gx_mode is
               // first taken from the "Mode" input.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV25TarAtiva = cgiGet( "vTARATIVA");
               // This hidden input replaces the value just taken from "Z1763ParTipoDorraVia". The
               // null flag is recomputed to match.
               A1763ParTipoDorraVia = (short)(context.localUtil.CToN( cgiGet( "PARTIPODORRAVIA"), ",", "."));
               n1763ParTipoDorraVia = ((0==A1763ParTipoDorraVia) ? true : false);
               // The hidden vGXBSCREEN value is parsed into Gx_BScreen as a short.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // The hidden inputs named after each attribute are read from here on, so they
               // replace the values seeded from the Z inputs. For example, a posted PARPROXYPORT
               // of "8080" leaves the proxy port at 8080, whatever Z830 held.
               A1764ParSincNubeIntentos = (long)(context.localUtil.CToN( cgiGet( "PARSINCNUBEINTENTOS"), ",", "."));
               A1679ParVersaoSincInHouse = (long)(context.localUtil.CToN( cgiGet( "PARVERSAOSINCINHOUSE"), ",", "."));
               A1657ParSolicitaLicensaBMS = cgiGet( "PARSOLICITALICENSABMS");
               // The boolean attribute is read from the hidden input named PARUTIHNUC130, and that
               // same value is later appended to the hash string.
               A1651ParUtiPelnora130 = StringUtil.StrToBool( cgiGet( "PARUTIHNUC130"));
               A1324ParVerDatabase = context.localUtil.CToN( cgiGet( "PARVERDATABASE"), ",", ".");
               // Zero marks the database version as null, the same as when it was seeded.
               n1324ParVerDatabase = (Convert.ToDecimal(0)==A1324ParVerDatabase) ? true : false;
               A996ParWebSincronizar = StringUtil.StrToBool( cgiGet( "PARWEBSINCRONIZAR"));
               A506ParSegurancaLDAP = (short)(context.localUtil.CToN( cgiGet( "PARSEGURANCALDAP"), ",", "."));
               // The program name variable is read back from its hidden input and is not part of
               // the hash.
               AV43Pgmname = cgiGet( "vPGMNAME");
               A503ParMetodoAuthLDAP = cgiGet( "PARMETODOAUTHLDAP");
               A504ParServidorLDAP = cgiGet( "PARSERVIDORLDAP");
               A505ParPortaLDAP = (short)(context.localUtil.CToN( cgiGet( "PARPORTALDAP"), ",", "."));
               A1707ParSiteKeyRECAPTCHA = cgiGet( "PARSITEKEYRECAPTCHA");
               n1707ParSiteKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim( A1707ParSiteKeyRECAPTCHA)) ? true : false);
               // This value goes into the hash string below but is masked if the check fails and
               // the values are logged.
               A1708ParSecretKeyRECAPTCHA = cgiGet( "PARSECRETKEYRECAPTCHA");
               n1708ParSecretKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim( A1708ParSecretKeyRECAPTCHA)) ? true : false);
               A825ParEndDorraviaWeb = cgiGet( "PARENDDORRAVIAWEB");
               A811ParVerSistema = cgiGet( "PARVERSISTEMA");
               n811ParVerSistema = (String.IsNullOrEmpty(StringUtil.RTrim( A811ParVerSistema)) ? true : false);
               A828ParProxyUser = cgiGet( "PARPROXYUSER");
               A829ParProxyRealm = cgiGet( "PARPROXYREALM");
               A830ParProxyPort = (short)(context.localUtil.CToN( cgiGet( "PARPROXYPORT"), ",", "."));
               A831ParProxyPassword = cgiGet( "PARPROXYPASSWORD");
               A832ParProxyMethod = (short)(context.localUtil.CToN( cgiGet( "PARPROXYMETHOD"), ",", "."));
               A833ParProxyHost = cgiGet( "PARPROXYHOST");
               A834ParProxy = cgiGet( "PARPROXY");
               A877ParKfiIxdavel = cgiGet( "PARKFIIXDAVEL");
               n877ParKfiIxdavel = (String.IsNullOrEmpty(StringUtil.RTrim( A877ParKfiIxdavel)) ? true : false);
               A1085ParVerHASH = cgiGet( "PARVERHASH");
               n1085ParVerHASH = (String.IsNullOrEmpty(StringUtil.RTrim( A1085ParVerHASH)) ? true : false);
               A1086ParFchHorCambiado = context.localUtil.CToT( cgiGet( "PARFCHHORCAMBIADO"), 0);
               n1086ParFchHorCambiado = (DateTime.MinValue==A1086ParFchHorCambiado) ? true : false;
               A1436ParBMSDtaHraErro = context.localUtil.CToT( cgiGet( "PARBMSDTAHRAERRO"), 0);
               n1436ParBMSDtaHraErro = (DateTime.MinValue==A1436ParBMSDtaHraErro) ? true : false;
               A1526ParVerDados = (long)(context.localUtil.CToN( cgiGet( "PARVERDADOS"), ",", "."));
               n1526ParVerDados = (0==A1526ParVerDados) ? true : false;
               A1540ParDtaHraErrComMigrate = context.localUtil.CToT( cgiGet( "PARDTAHRAERRCOMMIGRATE"), 0);
               n1540ParDtaHraErrComMigrate = (DateTime.MinValue==A1540ParDtaHraErrComMigrate) ? true : false;
               A1542ParQtdEmailEmpresa = (long)(context.localUtil.CToN( cgiGet( "PARQTDEMAILEMPRESA"), ",", "."));
               n1542ParQtdEmailEmpresa = (0==A1542ParQtdEmailEmpresa) ? true : false;
               A1710ParDtaHraTarPerComEmitidos = context.localUtil.CToT( cgiGet( "PARDTAHRATARPERCOMEMITIDOS"), 0);
               n1710ParDtaHraTarPerComEmitidos = (DateTime.MinValue==A1710ParDtaHraTarPerComEmitidos) ? true : false;
               A1712ParWsvNubeBusca = (long)(context.localUtil.CToN( cgiGet( "PARWSVNUBEBUSCA"), ",", "."));
               n1712ParWsvNubeBusca = (0==A1712ParWsvNubeBusca) ? true : false;
               A1713ParWsvNubeEnvia = (long)(context.localUtil.CToN( cgiGet( "PARWSVNUBEENVIA"), ",", "."));
               n1713ParWsvNubeEnvia = (0==A1713ParWsvNubeEnvia) ? true : false;
               A1774ParIdentificadorDorraVia = StringUtil.StrToGuid( cgiGet( "PARIDENTIFICADORDORRAVIA"));
               n1774ParIdentificadorDorraVia = (Guid.Empty==A1774ParIdentificadorDorraVia) ? true : false;
               A1777ParWsvNubeConsultaSocio = (long)(context.localUtil.CToN( cgiGet( "PARWSVNUBECONSULTASOCIO"), ",", "."));
               n1777ParWsvNubeConsultaSocio = (0==A1777ParWsvNubeConsultaSocio) ? true : false;
               A1778ParFchHorErroConsultaLicencia = context.localUtil.CToT( cgiGet( "PARFCHHORERROCONSULTALICENCIA"), 0);
               n1778ParFchHorErroConsultaLicencia = (DateTime.MinValue==A1778ParFchHorErroConsultaLicencia) ? true : false;
               A1779ParFchHorUltimaConsultaLicenci = context.localUtil.CToT( cgiGet( "PARFCHHORULTIMACONSULTALICENCI"), 0);
               n1779ParFchHorUltimaConsultaLicenci = (DateTime.MinValue==A1779ParFchHorUltimaConsultaLicenci) ? true : false;
               A1842ParVerHASHNovo = cgiGet( "PARVERHASHNOVO");
               n1842ParVerHASHNovo = (String.IsNullOrEmpty(StringUtil.RTrim( A1842ParVerHASHNovo)) ? true : false);
               A1843ParVerHASHNovoSimplificado = cgiGet( "PARVERHASHNOVOSIMPLIFICADO");
               n1843ParVerHASHNovoSimplificado = (String.IsNullOrEmpty(StringUtil.RTrim( A1843ParVerHASHNovoSimplificado)) ? true : false);
               A822ParWsvInvFirma = (long)(context.localUtil.CToN( cgiGet( "PARWSVINVFIRMA"), ",", "."));
               A820ParWsvDorraVia = (long)(context.localUtil.CToN( cgiGet( "PARWSVDORRAVIA"), ",", "."));
               A1008ParWsvInvWeb = (long)(context.localUtil.CToN( cgiGet( "PARWSVINVWEB"), ",", "."));
               n1008ParWsvInvWeb = (0==A1008ParWsvInvWeb) ? true : false;
               // The three description attributes are read with their null flags cleared. None of
               // them is appended to the hash string, so the check does not cover them.
               A823ParWsvInvFirDescricao = cgiGet( "PARWSVINVFIRDESCRICAO");
               n823ParWsvInvFirDescricao = false;
               A821ParWsvInvDescricao = cgiGet( "PARWSVINVDESCRICAO");
               n821ParWsvInvDescricao = false;
               A1009ParWsvInvWebDescricao = cgiGet( "PARWSVINVWEBDESCRICAO");
               n1009ParWsvInvWebDescricao = false;
               AV44Pgmdesc = cgiGet( "vPGMDESC");
               // Gx_mode is read again, this time from "vMODE", and this value replaces the one
               // taken from "Mode". The later value is the one appended to the hash and used by
               // the rest of the method.
               Gx_mode = cgiGet( "vMODE");
               // The site key from Crypto.GetSiteKey is the key that CheckEncryptedHash uses
               // below.
               GXKey = Crypto.GetSiteKey( );
               // The hash input starts with the fixed page prefix. Each protected value is then
               // appended in a fixed order and format. If the order or any picture differs from
               // what produced the posted "hsh", the check fails even when no value changed.
               forbiddenHiddens = "hshGALRORIO";
               // The read-only visible fields are read again from their controls because their
               // values are part of the hash string. Strings are RTrimmed before they are
               // appended.
               A1084ParVerConector = cgiGet( edtParVerConector_Internalname);
               n1084ParVerConector = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1084ParVerConector", A1084ParVerConector);
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1084ParVerConector, ""));
               A1610ParFchHorActualizacionVersion = context.localUtil.CToT( cgiGet( edtParFchHorActualizacionVersion_Internalname));
               n1610ParFchHorActualizacionVersion = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
               // Visible date-times are appended using the four-digit-year picture "99/99/9999
               // 99:99".
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99");
               A1180ParFchHorSncDGIRucEmisores = context.localUtil.CToT( cgiGet( edtParFchHorSncDGIRucEmisores_Internalname));
               n1180ParFchHorSncDGIRucEmisores = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99");
               A1765ParSincNubeFchHoraUlt = context.localUtil.CToT( cgiGet( edtParSincNubeFchHoraUlt_Internalname));
               n1765ParSincNubeFchHoraUlt = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1765ParSincNubeFchHoraUlt, "99/99/9999 99:99");
               // The mode goes in through the "@!" picture and RTrim, so the hash covers the mode
               // value itself.
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1707ParSiteKeyRECAPTCHA, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1708ParSecretKeyRECAPTCHA, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A503ParMetodoAuthLDAP, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A504ParServidorLDAP, ""));
               // Numeric pictures set how each value is written into the hash: "ZZZ9" for ports,
               // "9" for single-digit codes and long runs of Z for ids and counters. Changing a
               // picture here changes the hash.
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A505ParPortaLDAP), "ZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A506ParSegurancaLDAP), "9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A822ParWsvInvFirma), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A820ParWsvDorraVia), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1008ParWsvInvWeb), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A825ParEndDorraviaWeb, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A811ParVerSistema, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A828ParProxyUser, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A829ParProxyRealm, ""));
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A830ParProxyPort), "ZZZ9");
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A831ParProxyPassword, ""));
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A832ParProxyMethod), "9");
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A833ParProxyHost, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A834ParProxy, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A877ParKfiIxdavel, ""));
               // Booleans are appended as StringUtil.BoolToStr text.
               forbiddenHiddens = forbiddenHiddens + StringUtil.BoolToStr( A996ParWebSincronizar);
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1085ParVerHASH, ""));
               // Hidden date-times use the two-digit-year picture "99/99/99 99:99", unlike the
               // visible ones above. The rendering side has to use the same pictures for the hash
               // to match.
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1086ParFchHorCambiado, "99/99/99 99:99");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1324ParVerDatabase, "ZZZZZZ9.99");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1436ParBMSDtaHraErro, "99/99/99 99:99");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1526ParVerDados), "ZZZZZZZZZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1540ParDtaHraErrComMigrate, "99/99/99 99:99");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1542ParQtdEmailEmpresa), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + StringUtil.BoolToStr( A1651ParUtiPelnora130);
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1657ParSolicitaLicensaBMS, ""));
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1679ParVersaoSincInHouse), "ZZZZZZZZZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1710ParDtaHraTarPerComEmitidos, "99/99/99 99:99");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1712ParWsvNubeBusca), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1713ParWsvNubeEnvia), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1763ParTipoDorraVia), "9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1764ParSincNubeIntentos), "ZZZZZZZZZZZZZZZZZ9");
               // The Guid is appended with its default ToString format.
               forbiddenHiddens = forbiddenHiddens + A1774ParIdentificadorDorraVia.ToString();
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1777ParWsvNubeConsultaSocio), "ZZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1778ParFchHorErroConsultaLicencia, "99/99/99 99:99");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1779ParFchHorUltimaConsultaLicenci, "99/99/99 99:99");
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1842ParVerHASHNovo, ""));
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1843ParVerHASHNovoSimplificado, ""));
               // "hsh" is the hash that came back with the form. It is checked against the string
               // built above, using the site key.
               hsh = cgiGet( "hsh");
               // If the hash does not match, each protected value is written to the log under its
               // attribute name, and the request is answered with 403.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) ) )
               {
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerConector:"+StringUtil.RTrim( context.localUtil.Format( A1084ParVerConector, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParFchHorActualizacionVersion:"+context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParFchHorSncDGIRucEmisores:"+context.localUtil.Format( A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParSincNubeFchHoraUlt:"+context.localUtil.Format( A1765ParSincNubeFchHoraUlt, "99/99/9999 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"Gx_mode:"+StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParSiteKeyRECAPTCHA:"+StringUtil.RTrim( context.localUtil.Format( A1707ParSiteKeyRECAPTCHA, "")));
                  // Both secret values, this one and the proxy password, are written as "********"
                  // instead of their contents.
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParSecretKeyRECAPTCHA:"+"********");
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParMetodoAuthLDAP:"+StringUtil.RTrim( context.localUtil.Format( A503ParMetodoAuthLDAP, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParServidorLDAP:"+StringUtil.RTrim( context.localUtil.Format( A504ParServidorLDAP, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParPortaLDAP:"+context.localUtil.Format( (decimal)(A505ParPortaLDAP), "ZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParSegurancaLDAP:"+context.localUtil.Format( (decimal)(A506ParSegurancaLDAP), "9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWsvInvFirma:"+context.localUtil.Format( (decimal)(A822ParWsvInvFirma), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWsvDorraVia:"+context.localUtil.Format( (decimal)(A820ParWsvDorraVia), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWsvInvWeb:"+context.localUtil.Format( (decimal)(A1008ParWsvInvWeb), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParEndDorraviaWeb:"+StringUtil.RTrim( context.localUtil.Format( A825ParEndDorraviaWeb, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerSistema:"+StringUtil.RTrim( context.localUtil.Format( A811ParVerSistema, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxyUser:"+StringUtil.RTrim( context.localUtil.Format( A828ParProxyUser, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxyRealm:"+StringUtil.RTrim( context.localUtil.Format( A829ParProxyRealm, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxyPort:"+context.localUtil.Format( (decimal)(A830ParProxyPort), "ZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxyPassword:"+"********");
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxyMethod:"+context.localUtil.Format( (decimal)(A832ParProxyMethod), "9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxyHost:"+StringUtil.RTrim( context.localUtil.Format( A833ParProxyHost, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParProxy:"+StringUtil.RTrim( context.localUtil.Format( A834ParProxy, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParKfiIxdavel:"+StringUtil.RTrim( context.localUtil.Format( A877ParKfiIxdavel, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWebSincronizar:"+StringUtil.BoolToStr( A996ParWebSincronizar));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerHASH:"+StringUtil.RTrim( context.localUtil.Format( A1085ParVerHASH, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParFchHorCambiado:"+context.localUtil.Format( A1086ParFchHorCambiado, "99/99/99 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerDatabase:"+context.localUtil.Format( A1324ParVerDatabase, "ZZZZZZ9.99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParBMSDtaHraErro:"+context.localUtil.Format( A1436ParBMSDtaHraErro, "99/99/99 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerDados:"+context.localUtil.Format( (decimal)(A1526ParVerDados), "ZZZZZZZZZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParDtaHraErrComMigrate:"+context.localUtil.Format( A1540ParDtaHraErrComMigrate, "99/99/99 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParQtdEmailEmpresa:"+context.localUtil.Format( (decimal)(A1542ParQtdEmailEmpresa), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParUtiPelnora130:"+StringUtil.BoolToStr( A1651ParUtiPelnora130));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParSolicitaLicensaBMS:"+StringUtil.RTrim( context.localUtil.Format( A1657ParSolicitaLicensaBMS, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVersaoSincInHouse:"+context.localUtil.Format( (decimal)(A1679ParVersaoSincInHouse), "ZZZZZZZZZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParDtaHraTarPerComEmitidos:"+context.localUtil.Format( A1710ParDtaHraTarPerComEmitidos, "99/99/99 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWsvNubeBusca:"+context.localUtil.Format( (decimal)(A1712ParWsvNubeBusca), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWsvNubeEnvia:"+context.localUtil.Format( (decimal)(A1713ParWsvNubeEnvia), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParTipoDorraVia:"+context.localUtil.Format( (decimal)(A1763ParTipoDorraVia), "9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParSincNubeIntentos:"+context.localUtil.Format( (decimal)(A1764ParSincNubeIntentos), "ZZZZZZZZZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParIdentificadorDorraVia:"+A1774ParIdentificadorDorraVia.ToString());
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParWsvNubeConsultaSocio:"+context.localUtil.Format( (decimal)(A1777ParWsvNubeConsultaSocio), "ZZZZZZZZZ9"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParFchHorErroConsultaLicencia:"+context.localUtil.Format( A1778ParFchHorErroConsultaLicencia, "99/99/99 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParFchHorUltimaConsultaLicenci:"+context.localUtil.Format( A1779ParFchHorUltimaConsultaLicenci, "99/99/99 99:99"));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerHASHNovo:"+StringUtil.RTrim( context.localUtil.Format( A1842ParVerHASHNovo, "")));
                  GXUtil.WriteLog("galrorio:[SecurityCheckFailed value for]"+"ParVerHASHNovoSimplificado:"+StringUtil.RTrim( context.localUtil.Format( A1843ParVerHASHNovoSimplificado, "")));
                  // GxWebError, the 403 status code and description and a short HTML body make up
                  // the rejection response.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
                  // AnyError is set and the method returns at once. standaloneNotModal is skipped,
                  // and the posted values are never passed on.
                  AnyError = 1;
                  return  ;
               }
               // The non-modal step runs on a POST only after every posted value has been read and
               // the hash has matched.
               standaloneNotModal( ) ;
            }
            else
            {
               // Without a POST, the non-modal step runs before any mode or key is set from the
               // request.
               standaloneNotModal( ) ;
               // When the first web parameter is "viewer", the record whose key comes from the
               // next URL parameter is opened read-only in DSP mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                  // The key is parsed from the next URL parameter with NumberUtil.Val, then echoed
                  // with its signed token; a parameter of "42" loads key 42.
                  A224ParCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224ParCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A224ParCodigo), 10, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
                  getEqualNoModal( ) ;
                  // The mode is set to DSP and signed again after getEqualNoModal, so the response
                  // ends in display mode whatever that load left in Gx_mode.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                  // The standard buttons are disabled before standaloneModal runs for the
                  // display-only view.
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     /* Confirm failed */
                     sMode31 = Gx_mode;
                     // UPD is assigned and signed, then the saved mode is put back and signed
                     // again. The last values queued in the response are DSP and its token.
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                     Gx_mode = sMode31;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                  }
                  // The modal step runs for every mode outside the viewer path, including a failed
                  // confirm.
                  standaloneModal( ) ;
                  // In every mode except INS the record has to exist. getByPrimaryKey loads it and
                  // sets RcdFound31 to 1 when it is found.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound31 == 1 )
                     {
                        // Only DLT runs CONFIRM_0G0 at this point. If the confirm raises no error,
                        // focus moves to the Enter button, ready for the user to confirm.
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_0G0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record has the key, GXM_noinsert is reported against PARCODIGO
                        // and focus returns to the key field. This happens in UPD, DLT or DSP mode
                        // alike.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PARCODIGO");
                        AnyError = 1;
                        GX_FocusControl = edtParCodigo_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
