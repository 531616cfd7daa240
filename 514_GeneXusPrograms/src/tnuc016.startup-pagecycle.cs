/*
 * Runs the server side of one page cycle for a web form over a record keyed by a code and a RUC,
 * which covers reading input, dispatching events and confirming. standaloneStartupServer first
 * runs the Start event. On a POST it then rebuilds the record fields from posted saved values,
 * hidden fields and edit controls, and checks a keyed hash over the hidden values before going on.
 * On a GET it loads the record for viewing or editing according to Gx_mode. Process then maps the
 * posted "_EventName" onto event handlers, and CONFIRM_0K0, set_caption and AfterTrn carry the
 * confirm and after-transaction steps, all sharing AnyError, Gx_mode and IsConfirmed.
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XMLSerializer;
using GeneXus.Objects;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class tnuc016 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Startup path for every request: Start event, default properties, then either the POST
      /// read-back with hash check or the GET record load. Any step that sets AnyError stops the
      /// later steps that test it.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag is 0 only while the Start event runs and goes to 1 right after, so code that
         // reads it can tell whether Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110K2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If Start or assign_properties_default raised an error, the whole read-back and record
         // load is skipped and the page keeps its defaults.
         if ( AnyError == 0 )
         {
            // A POST is a submit of this form, so the fields are rebuilt from the request.
            // Anything else is a first load handled in the else branch.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z257RecCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z257RecCodigo"), ",", "."), 18, MidpointRounding.ToEven));
               Z258RecRUC = cgiGet( "Z258RecRUC");
               Z264RecTipoLayout = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z264RecTipoLayout"), ",", "."), 18, MidpointRounding.ToEven));
               Z261WsvAcuseEnvioMetodo = cgiGet( "Z261WsvAcuseEnvioMetodo");
               // Each n-flag here is true when the paired A value is blank after RTrim, zero, or
               // DateTime.MinValue, depending on its type. The same pattern repeats for every
               // nullable field below.
               n261WsvAcuseEnvioMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A261WsvAcuseEnvioMetodo)) ? 1 : 0) != 0;
               Z263WsvAceitacaoCFEMetodo = cgiGet( "Z263WsvAceitacaoCFEMetodo");
               n263WsvAceitacaoCFEMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A263WsvAceitacaoCFEMetodo)) ? 1 : 0) != 0;
               Z265RecAtivo = cgiGet( "Z265RecAtivo");
               Z494RecVerAcuse = context.localUtil.CToN( cgiGet( "Z494RecVerAcuse"), ",", ".");
               // Numeric flags compare against decimal zero, so a posted "0" and an empty value
               // that CToN reads as 0 both leave the flag true.
               n494RecVerAcuse = (Convert.ToDecimal(0)==A494RecVerAcuse) ? true : false;
               Z495RecVerAceptacion = context.localUtil.CToN( cgiGet( "Z495RecVerAceptacion"), ",", ".");
               n495RecVerAceptacion = (Convert.ToDecimal(0)==A495RecVerAceptacion) ? true : false;
               Z557RecVerAcuseAnulacao = context.localUtil.CToN( cgiGet( "Z557RecVerAcuseAnulacao"), ",", ".");
               n557RecVerAcuseAnulacao = (Convert.ToDecimal(0)==A557RecVerAcuseAnulacao) ? true : false;
               Z973RecRazSocial = cgiGet( "Z973RecRazSocial");
               n973RecRazSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A973RecRazSocial)) ? 1 : 0) != 0;
               Z972RecEmail = cgiGet( "Z972RecEmail");
               n972RecEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A972RecEmail)) ? 1 : 0) != 0;
               Z1179RecFchInicio = context.localUtil.CToD( cgiGet( "Z1179RecFchInicio"), 0);
               // Date flags test DateTime.MinValue, which CToD yields for an empty value, so an
               // empty date counts as unset.
               n1179RecFchInicio = ((DateTime.MinValue==A1179RecFchInicio) ? true : false);
               Z2065RecFchFinTransicion = context.localUtil.CToD( cgiGet( "Z2065RecFchFinTransicion"), 0);
               n2065RecFchFinTransicion = ((DateTime.MinValue==A2065RecFchFinTransicion) ? true : false);
               Z1593RecFchFin = context.localUtil.CToD( cgiGet( "Z1593RecFchFin"), 0);
               n1593RecFchFin = ((DateTime.MinValue==A1593RecFchFin) ? true : false);
               Z1596RecDatHorActualizacionCorreo = context.localUtil.CToT( cgiGet( "Z1596RecDatHorActualizacionCorreo"), 0);
               n1596RecDatHorActualizacionCorreo = ((DateTime.MinValue==A1596RecDatHorActualizacionCorreo) ? true : false);
               Z2316RecWsvURL = cgiGet( "Z2316RecWsvURL");
               n2316RecWsvURL = (String.IsNullOrEmpty(StringUtil.RTrim( A2316RecWsvURL)) ? 1 : 0) != 0;
               Z2317RecRespTecEmail = cgiGet( "Z2317RecRespTecEmail");
               n2317RecRespTecEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A2317RecRespTecEmail)) ? 1 : 0) != 0;
               Z260WsvAcuseEnvio = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z260WsvAcuseEnvio"), ",", "."), 18, MidpointRounding.ToEven));
               n260WsvAcuseEnvio = ((0==A260WsvAcuseEnvio) ? true : false);
               Z262WsvAceitacaoCFE = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z262WsvAceitacaoCFE"), ",", "."), 18, MidpointRounding.ToEven));
               n262WsvAceitacaoCFE = ((0==A262WsvAceitacaoCFE) ? true : false);
               A264RecTipoLayout = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z264RecTipoLayout"), ",", "."), 18, MidpointRounding.ToEven));
               A261WsvAcuseEnvioMetodo = cgiGet( "Z261WsvAcuseEnvioMetodo");
               n261WsvAcuseEnvioMetodo = false;
               n261WsvAcuseEnvioMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A261WsvAcuseEnvioMetodo)) ? 1 : 0) != 0;
               A263WsvAceitacaoCFEMetodo = cgiGet( "Z263WsvAceitacaoCFEMetodo");
               n263WsvAceitacaoCFEMetodo = false;
               n263WsvAceitacaoCFEMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A263WsvAceitacaoCFEMetodo)) ? 1 : 0) != 0;
               A494RecVerAcuse = context.localUtil.CToN( cgiGet( "Z494RecVerAcuse"), ",", ".");
               n494RecVerAcuse = false;
               n494RecVerAcuse = (Convert.ToDecimal(0)==A494RecVerAcuse) ? true : false;
               A495RecVerAceptacion = context.localUtil.CToN( cgiGet( "Z495RecVerAceptacion"), ",", ".");
               n495RecVerAceptacion = false;
               n495RecVerAceptacion = (Convert.ToDecimal(0)==A495RecVerAceptacion) ? true : false;
               A557RecVerAcuseAnulacao = context.localUtil.CToN( cgiGet( "Z557RecVerAcuseAnulacao"), ",", ".");
               n557RecVerAcuseAnulacao = false;
               n557RecVerAcuseAnulacao = (Convert.ToDecimal(0)==A557RecVerAcuseAnulacao) ? true : false;
               A260WsvAcuseEnvio = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z260WsvAcuseEnvio"), ",", "."), 18, MidpointRounding.ToEven));
               n260WsvAcuseEnvio = false;
               n260WsvAcuseEnvio = ((0==A260WsvAcuseEnvio) ? true : false);
               A262WsvAceitacaoCFE = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z262WsvAceitacaoCFE"), ",", "."), 18, MidpointRounding.ToEven));
               n262WsvAceitacaoCFE = false;
               n262WsvAceitacaoCFE = ((0==A262WsvAceitacaoCFE) ? true : false);
               // IsConfirmed and IsModified come back from the client, which lets the confirm step
               // set on an earlier round trip carry into this one.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               // The transaction mode (for example INS, UPD, DLT or DSP as tested by IsIns, IsDlt
               // and IsDsp) is taken from the posted "Mode" field. Every later mode check in this
               // request depends on it.
               Gx_mode = cgiGet( "Mode");
               // Math.Round to 18 decimal places keeps any fraction, so the cast truncates it
               // toward zero; a parsed 3.9 becomes 3.
               A264RecTipoLayout = (short)(Math.Round(context.localUtil.CToN( cgiGet( "RECTIPOLAYOUT"), ",", "."), 18, MidpointRounding.ToEven));
               AV27Pgmname = cgiGet( "vPGMNAME");
               A261WsvAcuseEnvioMetodo = cgiGet( "WSVACUSEENVIOMETODO");
               n261WsvAcuseEnvioMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A261WsvAcuseEnvioMetodo)) ? 1 : 0) != 0;
               A263WsvAceitacaoCFEMetodo = cgiGet( "WSVACEITACAOCFEMETODO");
               n263WsvAceitacaoCFEMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A263WsvAceitacaoCFEMetodo)) ? 1 : 0) != 0;
               A494RecVerAcuse = context.localUtil.CToN( cgiGet( "RECVERACUSE"), ",", ".");
               n494RecVerAcuse = ((Convert.ToDecimal(0)==A494RecVerAcuse) ? true : false);
               A495RecVerAceptacion = context.localUtil.CToN( cgiGet( "RECVERACEPTACION"), ",", ".");
               n495RecVerAceptacion = ((Convert.ToDecimal(0)==A495RecVerAceptacion) ? true : false);
               A557RecVerAcuseAnulacao = context.localUtil.CToN( cgiGet( "RECVERACUSEANULACAO"), ",", ".");
               n557RecVerAcuseAnulacao = ((Convert.ToDecimal(0)==A557RecVerAcuseAnulacao) ? true : false);
               A260WsvAcuseEnvio = (long)(Math.Round(context.localUtil.CToN( cgiGet( "WSVACUSEENVIO"), ",", "."), 18, MidpointRounding.ToEven));
               n260WsvAcuseEnvio = ((0==A260WsvAcuseEnvio) ? true : false);
               A262WsvAceitacaoCFE = (long)(Math.Round(context.localUtil.CToN( cgiGet( "WSVACEITACAOCFE"), ",", "."), 18, MidpointRounding.ToEven));
               n262WsvAceitacaoCFE = ((0==A262WsvAceitacaoCFE) ? true : false);
               A269WsvAcuseEnvioDescricao = cgiGet( "WSVACUSEENVIODESCRICAO");
               A270WsvAceitacaoCFEDescricao = cgiGet( "WSVACEITACAOCFEDESCRICAO");
               AV28Pgmdesc = cgiGet( "vPGMDESC");
               /* Read variables values. */
               A258RecRUC = cgiGet( edtRecRUC_Internalname);
               // AssignAttri echoes the value back to the client under the attribute name, so the
               // rendered field matches what the server now holds.
               AssignAttri("", false, "A258RecRUC", A258RecRUC);
               // VCDate returning 0 means the text is not a valid date in the format selected by
               // 2. The error branch adds a message on RECFCHINICIO, sets AnyError and focuses the
               // control.
               if ( context.localUtil.VCDate( cgiGet( edtRecFchInicio_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de inicio en producción"}), 1, "RECFCHINICIO");
                  AnyError = 1;
                  GX_FocusControl = edtRecFchInicio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1179RecFchInicio = DateTime.MinValue;
                  n1179RecFchInicio = false;
                  AssignAttri("", false, "A1179RecFchInicio", context.localUtil.Format(A1179RecFchInicio, "99/99/9999"));
               }
               else
               {
                  A1179RecFchInicio = context.localUtil.CToD( cgiGet( edtRecFchInicio_Internalname), 2);
                  n1179RecFchInicio = false;
                  AssignAttri("", false, "A1179RecFchInicio", context.localUtil.Format(A1179RecFchInicio, "99/99/9999"));
               }
               n1179RecFchInicio = ((DateTime.MinValue==A1179RecFchInicio) ? true : false);
               A973RecRazSocial = cgiGet( edtRecRazSocial_Internalname);
               n973RecRazSocial = false;
               AssignAttri("", false, "A973RecRazSocial", A973RecRazSocial);
               n973RecRazSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A973RecRazSocial)) ? 1 : 0) != 0;
               if ( context.localUtil.VCDate( cgiGet( edtRecFchFinTransicion_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin del periodo de transición"}), 1, "RECFCHFINTRANSICION");
                  AnyError = 1;
                  GX_FocusControl = edtRecFchFinTransicion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A2065RecFchFinTransicion = DateTime.MinValue;
                  n2065RecFchFinTransicion = false;
                  // This field is echoed with the two-digit-year picture "99/99/99", while the
                  // start date above uses "99/99/9999".
                  AssignAttri("", false, "A2065RecFchFinTransicion", context.localUtil.Format(A2065RecFchFinTransicion, "99/99/99"));
               }
               else
               {
                  A2065RecFchFinTransicion = context.localUtil.CToD( cgiGet( edtRecFchFinTransicion_Internalname), 2);
                  n2065RecFchFinTransicion = false;
                  AssignAttri("", false, "A2065RecFchFinTransicion", context.localUtil.Format(A2065RecFchFinTransicion, "99/99/99"));
               }
               n2065RecFchFinTransicion = ((DateTime.MinValue==A2065RecFchFinTransicion) ? true : false);
               A972RecEmail = cgiGet( edtRecEmail_Internalname);
               n972RecEmail = false;
               AssignAttri("", false, "A972RecEmail", A972RecEmail);
               n972RecEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A972RecEmail)) ? 1 : 0) != 0;
               if ( context.localUtil.VCDate( cgiGet( edtRecFchFin_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin de producción (Cuando empresa cerra)"}), 1, "RECFCHFIN");
                  AnyError = 1;
                  GX_FocusControl = edtRecFchFin_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1593RecFchFin = DateTime.MinValue;
                  n1593RecFchFin = false;
                  AssignAttri("", false, "A1593RecFchFin", context.localUtil.Format(A1593RecFchFin, "99/99/99"));
               }
               else
               {
                  A1593RecFchFin = context.localUtil.CToD( cgiGet( edtRecFchFin_Internalname), 2);
                  n1593RecFchFin = false;
                  AssignAttri("", false, "A1593RecFchFin", context.localUtil.Format(A1593RecFchFin, "99/99/99"));
               }
               n1593RecFchFin = ((DateTime.MinValue==A1593RecFchFin) ? true : false);
               A2316RecWsvURL = cgiGet( edtRecWsvURL_Internalname);
               n2316RecWsvURL = false;
               AssignAttri("", false, "A2316RecWsvURL", A2316RecWsvURL);
               n2316RecWsvURL = (String.IsNullOrEmpty(StringUtil.RTrim( A2316RecWsvURL)) ? 1 : 0) != 0;
               A2317RecRespTecEmail = cgiGet( edtRecRespTecEmail_Internalname);
               n2317RecRespTecEmail = false;
               AssignAttri("", false, "A2317RecRespTecEmail", A2317RecRespTecEmail);
               n2317RecRespTecEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A2317RecRespTecEmail)) ? 1 : 0) != 0;
               // The combo's CurrentValue and A265RecAtivo both come from the same posted control,
               // which keeps the control state and the attribute in step.
               cmbRecAtivo.CurrentValue = cgiGet( cmbRecAtivo_Internalname);
               A265RecAtivo = cgiGet( cmbRecAtivo_Internalname);
               AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
               // RecCodigo is read from the edit control as a number and truncated to a long by
               // the same Round-then-cast pattern. It is echoed left-trimmed with up to 10 digits
               // and no decimals.
               A257RecCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtRecCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A257RecCodigo", StringUtil.LTrimStr( (decimal)(A257RecCodigo), 10, 0));
               // The timestamp is parsed with CToT and echoed through TToC using the date and time
               // separators "/" and ":".
               A1596RecDatHorActualizacionCorreo = context.localUtil.CToT( cgiGet( edtRecDatHorActualizacionCorreo_Internalname));
               n1596RecDatHorActualizacionCorreo = false;
               AssignAttri("", false, "A1596RecDatHorActualizacionCorreo", context.localUtil.TToC( A1596RecDatHorActualizacionCorreo, 8, 5, 0, 3, "/", ":", " "));
               /* Read hidden variables. */
               GXKey = Crypto.GetSiteKey( );
               // forbiddenHiddens gathers a salt plus the formatted hidden values. Its string form
               // is what gets compared with the posted "hsh" below.
               forbiddenHiddens = new GXProperties();
               // The salt entry goes first, so it is part of the hashed string before any field
               // value.
               forbiddenHiddens.Add("hshsalt", "hshTNUC016");
               A1596RecDatHorActualizacionCorreo = context.localUtil.CToT( cgiGet( edtRecDatHorActualizacionCorreo_Internalname));
               n1596RecDatHorActualizacionCorreo = false;
               AssignAttri("", false, "A1596RecDatHorActualizacionCorreo", context.localUtil.TToC( A1596RecDatHorActualizacionCorreo, 8, 5, 0, 3, "/", ":", " "));
               // Each value is formatted with a fixed picture such as "Z9", "ZZZZZZZZZ9" or
               // "Z9.99". Changing a picture, a key name or the order of Add calls changes the
               // string passed to CheckEncryptedHash for the same posted values.
               forbiddenHiddens.Add("RecDatHorActualizacionCorreo", context.localUtil.Format(A1596RecDatHorActualizacionCorreo, "99/99/99 99:99"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("RecTipoLayout", context.localUtil.Format( (decimal)(A264RecTipoLayout), "Z9"));
               forbiddenHiddens.Add("WsvAcuseEnvio", context.localUtil.Format( (decimal)(A260WsvAcuseEnvio), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("WsvAcuseEnvioMetodo", StringUtil.RTrim( context.localUtil.Format( A261WsvAcuseEnvioMetodo, "")));
               forbiddenHiddens.Add("WsvAceitacaoCFE", context.localUtil.Format( (decimal)(A262WsvAceitacaoCFE), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("WsvAceitacaoCFEMetodo", StringUtil.RTrim( context.localUtil.Format( A263WsvAceitacaoCFEMetodo, "")));
               forbiddenHiddens.Add("RecVerAcuse", context.localUtil.Format( A494RecVerAcuse, "Z9.99"));
               forbiddenHiddens.Add("RecVerAceptacion", context.localUtil.Format( A495RecVerAceptacion, "Z9.99"));
               forbiddenHiddens.Add("RecVerAcuseAnulacao", context.localUtil.Format( A557RecVerAcuseAnulacao, "9.9"));
               // The posted hash is read last, after every value that feeds forbiddenHiddens has
               // been assigned.
               hsh = cgiGet( "hsh");
               // CheckEncryptedHash compares the built string with hsh using the site key from
               // Crypto.GetSiteKey. A mismatch ends the request with a 403 response.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The log line carries the JSON of the compared values, which shows which hidden
                  // fields were involved in the mismatch.
                  GXUtil.WriteLogError("tnuc016:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  // Returning here skips standaloneNotModal, so no further setup runs after the
                  // 403 body is written.
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // First load: non-modal setup comes first, then either the viewer path or the
               // mode-driven record fetch.
               standaloneNotModal( ) ;
               // When the first web parameter is "viewer", the form opens read-only. The key comes
               // from the "RecCodigo" and "RecRUC" parameters instead of posted fields.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  /* Object/component navigation in dynamic call mode. */
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // NumberUtil.Val parses with "." as the decimal separator, then the value is
                  // truncated to a long as elsewhere.
                  A257RecCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "RecCodigo"), "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A257RecCodigo", StringUtil.LTrimStr( (decimal)(A257RecCodigo), 10, 0));
                  A258RecRUC = GetPar( "RecRUC");
                  AssignAttri("", false, "A258RecRUC", A258RecRUC);
                  // getEqualNoModal loads the record for the key just set. Gx_mode is then
                  // assigned "DSP" again, so display mode holds for disable_std_buttons whatever
                  // that call left in it.
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode Gx_mode is saved and then restored. Its value ends as it
                  // started, and the client receives "UPD" followed by the original mode.
                  if ( IsDsp( ) )
                  {
                     sMode300 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode300;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Modal setup runs before the fetch, so mode-dependent defaults are in place
                  // when getByPrimaryKey reads the record.
                  standaloneModal( ) ;
                  // Only insert mode skips the fetch. Update, delete and display all need the
                  // existing record loaded by key.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     // RcdFound300 equal to 1 means the key matched a record. In delete mode the
                     // record is confirmed at once and focus moves to the Enter button.
                     if ( RcdFound300 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_0K0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // No record for the key in a non-insert mode: a GXM_noinsert message is
                        // added on RECCODIGO, AnyError is set, and focus goes to the code field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "RECCODIGO");
                        AnyError = 1;
                        GX_FocusControl = edtRecCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decodes the posted "_EventName" and calls the matching handler. Nothing happens on a GET
      /// or when the name is empty.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // Example: "EENTER." gives type "E" and rest "ENTER.". The trailing "." is confirmed
            // and stripped, leaving "ENTER".
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the remainder is the event name.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For "E" events the last character must be "."; names without it fall
                     // through without calling any handler.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // The dot is removed before the comparisons, so the names matched are
                        // "START", "'NOVO WEB SERVICE'" (including the quotes), "AFTER TRN" and
                        // "ENTER".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before each user event handler, so it has done
                           // its work before the handler executes.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVO WEB SERVICE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Novo Web Service' */
                           E120K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E130K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER is marked handled in every mode, but btn_enter is called only
                           // when not in display mode.
                           context.wbHandled = 1;
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Marks any non-"M" event as handled, including unmatched ones.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Finishes a completed transaction. Nothing inside the check runs unless trnEnded is 1, but
      /// the end message text is always cleared.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is reset to 0 further down, so one completed transaction triggers this block
         // once.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // A non-blank end-of-transaction message is queued together with its code before
               // the After Trn event runs.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E130K2 ();
            // Setup is rerun after the event so the form reflects the mode now in force.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the fields are reinitialised and setup runs again, which leaves the
            // form empty for the next record.
            if ( IsIns( ) )
            {
               InitAll0K300( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared on every call, so a message left from an earlier transaction is not shown
         // again.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string instead of any description of the page.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null; this page supplies no content info.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Display and delete modes lock the input attributes. Only display mode also hides the Enter
      /// button; delete keeps it visible.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0K300( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt only after a successful confirm: GXM_confdelete in delete mode, and
      /// GXM_mustconfirm in any other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates the loaded record before the final action. IsConfirmed is set to 1 only when no
      /// step reported an error.
      /// </summary>
      protected void CONFIRM_0K0( )
      {
         // BeforeValidate0K300 runs first. An error from it skips both the delete controls and the
         // extended-table check.
         BeforeValidate0K300( ) ;
         if ( AnyError == 0 )
         {
            // Delete mode runs the delete controls. Every other mode checks the extended table and
            // then closes its cursors.
            if ( IsDlt( ) )
            {
               OnDeleteControls0K300( ) ;
            }
            else
            {
               CheckExtendedTable0K300( ) ;
               CloseExtendedTableCursors0K300( ) ;
            }
         }
         // AnyError is checked again because the checks above can set it. IsConfirmed is echoed to
         // the client, so it comes back on the next POST.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption0K0( )
      {
      }
   }

}
