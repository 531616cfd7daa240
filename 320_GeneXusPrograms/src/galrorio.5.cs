/*
 * Dispatches the events posted to a web form of stored settings and prepares the form's controls
 * when it starts. Process reads the event name from the request, strips its type prefix and its
 * trailing dot, and calls the matching E…G2 handler or the confirm button. E120G2, the start
 * routine, calls S112 for permissions, S122 for help tooltips and S132 for the connector date
 * fields. Throughout, each control's Enabled, Class, Visible or Caption is set in a field and then
 * pushed to the client with AssignProp. S112, S122 and S132 reset the shared returnInSub flag to
 * false, and the caller checks it after each call; CONFIRM_0G0 sets IsConfirmed only while
 * AnyError stays zero.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
    public partial class galrorio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Nonzero once a validation step reports an error; CONFIRM_0G0 and set_caption act only
        /// while it is zero.
        /// </summary>
        private short AnyError;
        /// <summary>
        /// Set to 1 by CONFIRM_0G0 after a clean pass and sent to the client; set_caption adds its
        /// message only when this is 1 and AnyError is 0.
        /// </summary>
        private short IsConfirmed;
        /// <summary>
        /// The four flags are filled by pnuc002 in S112; only the consult flag is read in this
        /// code, where zero leads to the redirect.
        /// </summary>
        private short AV9ObjUsrConsultar;
        private short AV10ObjUsrIncluir;
        private short AV11ObjUsrAlterar;
        private short AV12ObjUsrExcluir;
        /// <summary>
        /// AfterTrn acts only when this equals 1 and resets it to 0, so its message and reset run
        /// once per ended transaction.
        /// </summary>
        private int trnEnded;
        /// <summary>
        /// Visible and Enabled values here are 0 or 1; they reach the client as text through
        /// LTrimStr, so 0 becomes "0".
        /// </summary>
        private int lblTxbparlogrequisicoes_Visible;
        private int edtParIntervaloConsultaLicencia_Enabled;
        private int edtParFchHorActualizacionConector_Visible;
        private int edtavParfchhoractualizacionconector_Visible;
        private int edtavParfchhoractualizacionconector_Enabled;
        private int lblTxbautomatico_Visible;
        private int lblTxbeditar_Visible;
        private int edtParStatusDGILastCheck_Visible;
        private int edtParRutDGI_Enabled;
        private int edtParRutDGITestes_Enabled;
        private int edtParValToleranciaMontos_Enabled;
        private int edtavStrversaoxsd_Enabled;
        private int bttBtn_enter_Visible;
        /// <summary>
        /// Site key fetched right before each encrypted link is built in E130G2 and S112.
        /// </summary>
        private string GXKey;
        private string lblTxttitulo_Internalname;
        private string lblTxttitulo_Caption;
        private string lblTxtajudaparwebtipo_Internalname;
        private string lblTxtajudaparwebtipo_Caption;
        private string lblTxtajudafusohorario_Internalname;
        private string lblTxtajudafusohorario_Caption;
        private string lblTxtajudaqtdanulacao_Internalname;
        private string lblTxtajudaqtdanulacao_Caption;
        private string lblTxtajudaintervalo_Internalname;
        private string lblTxtajudaintervalo_Caption;
        private string lblTxbparlogrequisicoes_Internalname;
        private string cmbParLogRequisicoes_Internalname;
        private string lblTxtajudaparscorerecaptcha_Internalname;
        private string lblTxtajudaparscorerecaptcha_Caption;
        private string edtParIntervaloConsultaLicencia_Internalname;
        private string edtParIntervaloConsultaLicencia_Class;
        private string lblTxtajudaintconsulta_Internalname;
        private string lblTxtajudaintconsulta_Caption;
        private string lblTxbajudaperrepdiario_Internalname;
        private string lblTxbajudaperrepdiario_Caption;
        private string cmbParTipoActualizacionConector_Internalname;
        private string cmbParTipoActualizacionConector_Jsonclick;
        private string edtParFchHorActualizacionConector_Internalname;
        private string edtavParfchhoractualizacionconector_Internalname;
        private string edtavParfchhoractualizacionconector_Class;
        private string lblTxbautomatico_Internalname;
        private string lblTxbeditar_Internalname;
        private string lblTxtajudaatucorreo_Internalname;
        private string lblTxtajudaatucorreo_Caption;
        private string lblTxtcontrolgob_Internalname;
        private string lblTxtcontrolgob_Caption;
        private string rowRowdgifueraservicio_Class;
        private string lblTxtajudadgifuera_Internalname;
        private string lblTxtajudadgifuera_Caption;
        private string cmbParStatusDGI_Internalname;
        private string cmbParStatusDGI_Class;
        private string lblTxblastcheck_Internalname;
        private string lblTxblastcheck_Caption;
        private string edtParStatusDGILastCheck_Internalname;
        private string lblTxtajudacomunicacao_Internalname;
        private string lblTxtajudacomunicacao_Caption;
        private string edtParRutDGI_Internalname;
        private string edtParRutDGI_Class;
        private string edtParRutDGITestes_Internalname;
        private string edtParRutDGITestes_Class;
        private string lblTxtcontrolemgt_Internalname;
        private string lblTxtcontrolemgt_Caption;
        private string cmbParFormatoV21_Internalname;
        private string cmbParFormatoV21_Class;
        private string cmbParAlgoritmoFirma_Internalname;
        private string cmbParAlgoritmoFirma_Class;
        private string edtParValToleranciaMontos_Internalname;
        private string edtParValToleranciaMontos_Class;
        private string lblTxtajudavalmontos_Internalname;
        private string lblTxtajudavalmontos_Caption;
        private string edtavStrversaoxsd_Internalname;
        private string lblTxbjavascript_Internalname;
        private string lblTxbjavascript_Caption;
        private string bttBtn_enter_Internalname;
        /// <summary>
        /// Program name passed to pnuc002 and placed in the redirect link; AV61Pgmdesc supplies the
        /// title caption and the current breadcrumb name.
        /// </summary>
        private string AV59Pgmname;
        private string AV61Pgmdesc;
        /// <summary>
        /// Holds the posted event name; Process cuts off its first character into sEvtType and
        /// later its trailing dot.
        /// </summary>
        private string sEvt;
        private string EvtGridId;
        private string EvtRowId;
        private string sEvtType;
        /// <summary>
        /// Queued as a message by AfterTrn when not blank, then cleared at the end of that method.
        /// </summary>
        private string endTrnMsgTxt;
        private string endTrnMsgCod;
        private string GXEncryptionTmp;
        /// <summary>
        /// Stored connector update time; E120G2 copies it into AV35ParFchHorActualizacionConector
        /// for the read-only display field.
        /// </summary>
        private DateTime A1611ParFchHorActualizacionConector;
        private DateTime AV35ParFchHorActualizacionConector;
        private bool returnInSub;
        private bool AV44isNuvem;
        private bool AV23isComunicacaoMgtAtiva;
        /// <summary>
        /// Scratch out-parameter shared by the pnuc308 and pnuc252 calls, so each result is copied
        /// into its own variable right after its call.
        /// </summary>
        private bool GXt_boolean1;
        private string AV24txtControleMgt;
        private string AV45AuxMessage;
        private IGxSession AV8WebSession;
        private GXWindow AV18Window;
        private GXCombobox cmbParLogRequisicoes;
        private GXCombobox cmbParStatusDGI;
        private GXCombobox cmbParFormatoV21;
        private GXCombobox cmbParAlgoritmoFirma;
        private SdtVariaveisGlobais AV48VariaveisGlobais ;
        private SdtSDTBread AV7SdtBread ;
        private SdtGxConfigs GxConfigs ;
        /// <summary>
        /// Only POST requests are dispatched. Example: the event "E'ATUALIZAR'." has type "E"; the
        /// rest, "'ATUALIZAR'.", ends with a dot, which is cut off, and "'ATUALIZAR'" matches and
        /// runs E140G2. Events of type "M" leave wbHandled unset; any other type, even an unknown
        /// name, ends up marked handled.
        /// </summary>
        protected void Process( )
        {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means nothing was posted, so nothing is marked handled.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Keeps all but the first character, so "EENTER." becomes "ENTER.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character; only names ending in "."
                        // reach the name comparisons.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              // Each named event calls dynload_actions before its handler, while
                              // ENTER goes straight to the display-mode check.
                              dynload_actions( ) ;
                              E120G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EDITARWS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E130G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E140G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AUTOMATICO DATA ATUALIZACAO CONECTOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E150G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVERIMG'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E160G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // In display mode ENTER does nothing, since btn_enter runs only when
                              // IsDsp is false.
                              if ( ! IsDsp() )
                              {
                                 btn_enter( ) ;
                              }
                           }
                        }
                     }
                     // Reached for every type other than "M", so an unrecognized event is still
                     // marked handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
         /// <summary>
         /// After an ended transaction it reruns the standalone steps; in insert mode it also calls
         /// InitAll0G31 and runs them again, so the form starts over for a new record.
         /// </summary>
         protected new void AfterTrn( )
         {
            if ( trnEnded == 1 )
            {
               // RTrim makes a message of only spaces count as empty, so it is not shown.
               if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
               {
                  GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
               }
               trnEnded = 0;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( IsIns( ) )
               {
                  InitAll0G31( ) ;
                  standaloneNotModal( ) ;
                  standaloneModal( ) ;
               }
            }
            // Cleared whether or not a transaction ended, so an old message is not repeated on a
            // later call.
            endTrnMsgTxt = "";
         }
         public override string ToString( )
         {
            return "" ;
         }
         public GeneXus.Utils.GxContentInfo GetContentInfo( )
         {
            return null ;
         }
         /// <summary>
         /// In display mode the confirm button is hidden. In delete mode it stays visible. Both
         /// modes disable the attributes.
         /// </summary>
         protected void disable_std_buttons( )
         {
            if ( IsDsp() || IsDlt( ) )
            {
               if ( IsDsp( ) )
               {
                  bttBtn_enter_Visible = 0;
                  AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
               }
               DisableAttributes0G31( ) ;
            }
            // Runs in every mode and pushes the current Enabled state of the two variable fields
            // to the client.
            AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0), true);
            AssignProp("", false, edtavStrversaoxsd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrversaoxsd_Enabled), 5, 0), true);
         }
         /// <summary>
         /// Adds the delete-confirmation message in delete mode and the must-confirm message
         /// otherwise, but only after a confirmed pass with no error.
         /// </summary>
         protected void set_caption( )
         {
            if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
            {
               if ( IsDlt( ) )
               {
                  context.GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
               }
               else
               {
                  context.GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
               }
            }
         }

         /// <summary>
         /// Steps run in order and each later step is skipped once AnyError is set; in delete mode
         /// OnDeleteControls0G31 takes the place of the extended-table check.
         /// </summary>
         protected void CONFIRM_0G0( )
         {
            BeforeValidate0G31( ) ;
            if ( AnyError == 0 )
            {
               if ( IsDlt( ) )
               {
                  OnDeleteControls0G31( ) ;
               }
               else
               {
                  CheckExtendedTable0G31( ) ;
                  CloseExtendedTableCursors0G31( ) ;
               }
            }
            // Checked again because the steps above can set AnyError; only a clean pass sets
            // IsConfirmed and sends it to the client as text.
            if ( AnyError == 0 )
            {
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
         }

         protected void ResetCaption0G0( )
         {
         }

         /// <summary>
         /// Start routine: sets the title from AV61Pgmdesc, reads two flags through pnuc308 and
         /// pnuc252, then sets control state, the breadcrumb, the connector date fields and the
         /// client script.
         /// </summary>
         protected void E120G2( )
         {
            /* Start Routine */
            returnInSub = false;
            lblTxttitulo_Caption = AV61Pgmdesc;
            AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
            GXt_boolean1 = AV44isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            // S122 must run after this line, because it reads AV44isNuvem to choose one of its
            // tooltip texts.
            AV44isNuvem = GXt_boolean1;
            AssignAttri("", false, "AV44isNuvem", AV44isNuvem);
            new pnuc004(context ).execute(  2, ref  AV48VariaveisGlobais) ;
            S112 ();
            // S112 leaves returnInSub false even when it redirects, so the start routine goes on
            // setting up the form after a redirect.
            if (returnInSub) return;
            S122 ();
            if (returnInSub) return;
            // The status combo is made read-only with the ReadonlyDetalhes class in every case.
            cmbParStatusDGI_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbParStatusDGI_Internalname, "Class", cmbParStatusDGI_Class, true);
            cmbParStatusDGI.Enabled = 0;
            AssignProp("", false, cmbParStatusDGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParStatusDGI.Enabled), 5, 0), true);
            GXt_boolean1 = AV23isComunicacaoMgtAtiva;
            new pnuc252(context ).execute( out  GXt_boolean1) ;
            AV23isComunicacaoMgtAtiva = GXt_boolean1;
            AssignAttri("", false, "AV23isComunicacaoMgtAtiva", AV23isComunicacaoMgtAtiva);
            // When pnuc252 returns true, both control labels show the tooltip icon, and the
            // signature algorithm, format, both RUT fields, tolerance and license interval are
            // disabled and styled ReadonlyDetalhes.
            if ( AV23isComunicacaoMgtAtiva )
            {
               AV24txtControleMgt = "<i class=\"ico ico-refresh icon-link-sm bcontexto inactive\" style=\"font-size: 20px;\"><span style=\"width:250px;\">Estas opciones están siendo administradas por NORVATH y se actualizan automáticamente.</span></i>";
               AssignAttri("", false, "AV24txtControleMgt", AV24txtControleMgt);
               lblTxtcontrolemgt_Caption = AV24txtControleMgt;
               AssignProp("", false, lblTxtcontrolemgt_Internalname, "Caption", lblTxtcontrolemgt_Caption, true);
               lblTxtcontrolgob_Caption = AV24txtControleMgt;
               AssignProp("", false, lblTxtcontrolgob_Internalname, "Caption", lblTxtcontrolgob_Caption, true);
               cmbParAlgoritmoFirma.Enabled = 0;
               AssignProp("", false, cmbParAlgoritmoFirma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParAlgoritmoFirma.Enabled), 5, 0), true);
               cmbParAlgoritmoFirma_Class = "ReadonlyDetalhes";
               AssignProp("", false, cmbParAlgoritmoFirma_Internalname, "Class", cmbParAlgoritmoFirma_Class, true);
               cmbParFormatoV21.Enabled = 0;
               AssignProp("", false, cmbParFormatoV21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV21.Enabled), 5, 0), true);
               cmbParFormatoV21_Class = "ReadonlyDetalhes";
               AssignProp("", false, cmbParFormatoV21_Internalname, "Class", cmbParFormatoV21_Class, true);
               edtParRutDGI_Enabled = 0;
               AssignProp("", false, edtParRutDGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutDGI_Enabled), 5, 0), true);
               edtParRutDGI_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtParRutDGI_Internalname, "Class", edtParRutDGI_Class, true);
               edtParRutDGITestes_Enabled = 0;
               AssignProp("", false, edtParRutDGITestes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutDGITestes_Enabled), 5, 0), true);
               edtParRutDGITestes_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtParRutDGITestes_Internalname, "Class", edtParRutDGITestes_Class, true);
               edtParValToleranciaMontos_Enabled = 0;
               AssignProp("", false, edtParValToleranciaMontos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParValToleranciaMontos_Enabled), 5, 0), true);
               edtParValToleranciaMontos_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtParValToleranciaMontos_Internalname, "Class", edtParValToleranciaMontos_Class, true);
               edtParIntervaloConsultaLicencia_Enabled = 0;
               AssignProp("", false, edtParIntervaloConsultaLicencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParIntervaloConsultaLicencia_Enabled), 5, 0), true);
               edtParIntervaloConsultaLicencia_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtParIntervaloConsultaLicencia_Internalname, "Class", edtParIntervaloConsultaLicencia_Class, true);
            }
            else
            {
               // Captions are cleared and classes reset to Attribute; Enabled is not set in this
               // branch, so those fields keep the state they had.
               lblTxtcontrolemgt_Caption = "";
               AssignProp("", false, lblTxtcontrolemgt_Internalname, "Caption", lblTxtcontrolemgt_Caption, true);
               lblTxtcontrolgob_Caption = "";
               AssignProp("", false, lblTxtcontrolgob_Internalname, "Caption", lblTxtcontrolgob_Caption, true);
               cmbParAlgoritmoFirma_Class = "Attribute";
               AssignProp("", false, cmbParAlgoritmoFirma_Internalname, "Class", cmbParAlgoritmoFirma_Class, true);
               cmbParFormatoV21_Class = "Attribute";
               AssignProp("", false, cmbParFormatoV21_Internalname, "Class", cmbParFormatoV21_Class, true);
               edtParRutDGI_Class = "Attribute";
               AssignProp("", false, edtParRutDGI_Internalname, "Class", edtParRutDGI_Class, true);
               edtParRutDGITestes_Class = "Attribute";
               AssignProp("", false, edtParRutDGITestes_Internalname, "Class", edtParRutDGITestes_Class, true);
               edtParValToleranciaMontos_Class = "Attribute";
               AssignProp("", false, edtParValToleranciaMontos_Internalname, "Class", edtParValToleranciaMontos_Class, true);
               edtParIntervaloConsultaLicencia_Class = "Attribute";
               AssignProp("", false, edtParIntervaloConsultaLicencia_Internalname, "Class", edtParIntervaloConsultaLicencia_Class, true);
            }
            // Cases: isNuvem true shows the last-check field; isNuvem false with communication
            // active hides it; both false shows it. Only the second case hides the row with
            // displayNone.
            if ( AV44isNuvem || ! AV23isComunicacaoMgtAtiva )
            {
               // The row class is only stored in this routine; no AssignProp sends it from here.
               rowRowdgifueraservicio_Class = "";
               edtParStatusDGILastCheck_Visible = 1;
               AssignProp("", false, edtParStatusDGILastCheck_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParStatusDGILastCheck_Visible), 5, 0), true);
               lblTxblastcheck_Caption = "Verificado en ";
               AssignProp("", false, lblTxblastcheck_Internalname, "Caption", lblTxblastcheck_Caption, true);
            }
            else
            {
               rowRowdgifueraservicio_Class = "displayNone";
               edtParStatusDGILastCheck_Visible = 0;
               AssignProp("", false, edtParStatusDGILastCheck_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParStatusDGILastCheck_Visible), 5, 0), true);
               lblTxblastcheck_Caption = "";
               AssignProp("", false, lblTxblastcheck_Internalname, "Caption", lblTxblastcheck_Caption, true);
            }
            // The breadcrumb is sent to the client after each property set, then serialized to XML
            // and stored in the session under "Bread".
            AV7SdtBread.gxTpr_Nometelaatual = AV61Pgmdesc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
            AV7SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
            AV7SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
            AV8WebSession.Set("Bread", AV7SdtBread.ToXml(false, true, "", ""));
            // A missing or blank RabbitHostName setting hides the log-request label and combo;
            // RTrim makes an all-space value count as blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( GxConfigs.getconfigs("RabbitHostName"))) )
            {
               lblTxbparlogrequisicoes_Visible = 0;
               AssignProp("", false, lblTxbparlogrequisicoes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparlogrequisicoes_Visible), 5, 0), true);
               cmbParLogRequisicoes.Visible = 0;
               AssignProp("", false, cmbParLogRequisicoes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParLogRequisicoes.Visible), 5, 0), true);
            }
            // The date field is enabled, filled from the stored time and then disabled again,
            // ending read-only with the ReadonlyDetalhes class.
            edtavParfchhoractualizacionconector_Enabled = 1;
            AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0), true);
            AV35ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
            // TToC turns the date-time into text for the client, using "/" between date parts and
            // ":" between time parts.
            AssignAttri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
            edtavParfchhoractualizacionconector_Enabled = 0;
            AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0), true);
            edtavParfchhoractualizacionconector_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Class", edtavParfchhoractualizacionconector_Class, true);
            // The form starts with the automatic label hidden and the edit label shown.
            lblTxbautomatico_Visible = 0;
            AssignProp("", false, lblTxbautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbautomatico_Visible), 5, 0), true);
            lblTxbeditar_Visible = 1;
            AssignProp("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbeditar_Visible), 5, 0), true);
            // S132 then hides the variable date field and shows the stored attribute field, so the
            // value copied into AV35ParFchHorActualizacionConector is not visible at start.
            S132 ();
            if (returnInSub) return;
            // The injected script defines atualiza, which posts the event E'ATUALIZAR'. that
            // Process sends to E140G2; the next lines make it the connector type combo's click
            // action.
            lblTxbjavascript_Caption = "<script>function atualiza() { gx.evt.execEvt('',false,'E\\'ATUALIZAR\\'.',this); }</script>";
            AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
            cmbParTipoActualizacionConector_Jsonclick = "javascript:atualiza()";
            AssignProp("", false, cmbParTipoActualizacionConector_Internalname, "Jsonclick", cmbParTipoActualizacionConector_Jsonclick, true);
            S142 ();
            if (returnInSub) return;
         }

         /// <summary>
         /// Opens tnuc011 in a 600 by 530 window without autoresize, passing 13 and "UPD" as its
         /// parameters.
         /// </summary>
         protected void E130G2( )
         {
            /* 'EditarWS' Routine */
            returnInSub = false;
            GXKey = Crypto.GetSiteKey( );
            // Parameters are URL-encoded, joined with a comma and appended to the page name; a
            // Crypto.CheckSum value with length 6 is appended before the whole string is encrypted
            // with the site key.
            GXEncryptionTmp = "tnuc011.aspx"+UrlEncode(StringUtil.LTrimStr(13,2,0))+","+UrlEncode(StringUtil.RTrim("UPD"));
            AV18Window.Url = formatLink("tnuc011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            // An empty return-parameter list means nothing is read back from the window.
            AV18Window.SetReturnParms(new Object[] {});
            AV18Window.Width = 600;
            AV18Window.Height = 530;
            AV18Window.Autoresize = 0;
            context.NewWindow(AV18Window);
         }

         /// <summary>
         /// Loads the four CRUD permission flags for this program name. A zero consult flag
         /// redirects to pelnora004 with 1 and the program name, and disables the form.
         /// </summary>
         protected void S112( )
         {
            returnInSub = false;
            // pnuc002 fills all four flags from AV59Pgmname; only the consult flag is tested
            // below.
            new pnuc002(context ).execute(  AV59Pgmname, out  AV9ObjUsrConsultar, out  AV10ObjUsrIncluir, out  AV11ObjUsrAlterar, out  AV12ObjUsrExcluir) ;
            if ( (0==AV9ObjUsrConsultar) )
            {
               GXKey = Crypto.GetSiteKey( );
               // Same link pattern as E130G2: "1" and the trimmed program name, URL-encoded and
               // comma-joined, then the checksum and encryption with the site key.
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV59Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }

         /// <summary>
         /// Sets each help icon's HTML tooltip caption and pushes it to the client; only the
         /// communication tooltip depends on AV44isNuvem.
         /// </summary>
         protected void S122( )
         {
            /* 'AJUDAS' Routine */
            returnInSub = false;
            lblTxtajudaparwebtipo_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left: 5px;\"><span style=\"width:250px;\">DorraVia ofrece la opción de usar la misma base o una base exclusiva para DorraVia Web.<br>Se puede hospedar DorraVia Web en la nube de Norvath también. Póngase en contacto con nosotros por más información.</span></i>";
            AssignProp("", false, lblTxtajudaparwebtipo_Internalname, "Caption", lblTxtajudaparwebtipo_Caption, true);
            lblTxtajudaparscorerecaptcha_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left: 5px;\"><span style=\"width:250px;\">El valor recomendado es 0,5. El valor esperado está entre 0 y 1.<br>Esta es la puntuación de navegación del usuario que DorraVia validará en RECAPTCHA. </span></i>";
            AssignProp("", false, lblTxtajudaparscorerecaptcha_Internalname, "Caption", lblTxtajudaparscorerecaptcha_Caption, true);
            lblTxtajudafusohorario_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Si ese campo campo no ser completado, se utilizará el huso horario del servidor que DorraVia está instalado.</span></i>";
            AssignProp("", false, lblTxtajudafusohorario_Internalname, "Caption", lblTxtajudafusohorario_Caption, true);
            lblTxtajudadgifuera_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Indica si la DGI está con problemas. En caso de que sí, todas las comunicaciones con DGI serán interrumpidas y los CFEs no cambiarán de estado hasta que los servicios sean normalizados.</span></i>";
            AssignProp("", false, lblTxtajudadgifuera_Internalname, "Caption", lblTxtajudadgifuera_Caption, true);
            // With AV44isNuvem true, the communication tooltip also states that a task controls
            // this value; otherwise only the offline effect is described.
            if ( AV44isNuvem )
            {
               AV45AuxMessage = "Este valor es controlado automáticamente por una tarea. Si OFFLINE todas las comunicaciones con DGI serán interrumpidas y los CFEs no cambiarán de estado hasta que los servicios sean normalizados.";
            }
            else
            {
               AV45AuxMessage = "Si OFFLINE todas las comunicaciones con DGI serán interrumpidas y los CFEs no cambiarán de estado hasta que los servicios sean normalizados.";
            }
            // Trim removes spaces around the chosen message before it is wrapped in the tooltip
            // markup.
            lblTxtajudacomunicacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">"+StringUtil.Trim( AV45AuxMessage)+"</span></i>";
            AssignProp("", false, lblTxtajudacomunicacao_Internalname, "Caption", lblTxtajudacomunicacao_Caption, true);
            lblTxtajudaatucorreo_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:0\"><span style=\"width:250px;\">Actualizar automáticamente los correos de los receptores electrónicos a cada X horas (eso se hace en el proceso de envío del XML de la factura).</span></i>";
            AssignProp("", false, lblTxtajudaatucorreo_Internalname, "Caption", lblTxtajudaatucorreo_Caption, true);
            lblTxtajudaqtdanulacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:0\"><span style=\"width:250px;\">Rango máximo de CFE que puede ser anulado en cada requisición Web Service o desde la pantalla de \"Anular rango de CFE\".</span></i>";
            AssignProp("", false, lblTxtajudaqtdanulacao_Internalname, "Caption", lblTxtajudaqtdanulacao_Caption, true);
            lblTxtajudavalmontos_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:auto\"><span style=\"width:250px;\">Tolerancia utilizada para validación de los montos. Eso significa que si el CFE emitido tiene una diferencia igual o superior a ese valor, la factura será rechazada.</span></i>";
            AssignProp("", false, lblTxtajudavalmontos_Internalname, "Caption", lblTxtajudavalmontos_Caption, true);
            lblTxtajudaintconsulta_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:auto\"><span style=\"width:250px;\">Intervalo en días entre cada consulta de la licencia de una sucursal.</span></i>";
            AssignProp("", false, lblTxtajudaintconsulta_Internalname, "Caption", lblTxtajudaintconsulta_Caption, true);
            lblTxtajudaintervalo_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:auto\"><span style=\"width:250px;\">Notificaciones anteriores a la fecha configurada no van a ser enviadas.</span></i>";
            AssignProp("", false, lblTxtajudaintervalo_Internalname, "Caption", lblTxtajudaintervalo_Caption, true);
            lblTxbajudaperrepdiario_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:auto\"><span style=\"width:250px;\">Periodo de meses retroactivos para envio/consulta del Reporte Diario.</span></i>";
            AssignProp("", false, lblTxbajudaperrepdiario_Internalname, "Caption", lblTxbajudaperrepdiario_Caption, true);
         }

         /// <summary>
         /// Shows the stored attribute date field in place of the variable one; E120G2 calls it
         /// after filling and disabling the variable field.
         /// </summary>
         protected void S132( )
         {
            /* 'AUTOMATICO DATA ATUALIZACAO CONECTOR' Routine */
            returnInSub = false;
            edtavParfchhoractualizacionconector_Visible = 0;
            AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Visible), 5, 0), true);
            edtParFchHorActualizacionConector_Visible = 1;
            AssignProp("", false, edtParFchHorActualizacionConector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionConector_Visible), 5, 0), true);
         }
   }
}
