/*
 * Event handlers and subroutines of a web page that builds a provider declaration. The declaration
 * is kept as JSON in the web session under "SDTDecProv" and holds clients, each client's solutions
 * and their processes. Most handlers reload it from the session, change it, save it back under the
 * same key, and then send it and the current client and solution items to the browser in the Ajax
 * response. S232 validates the client form and S322 validates the whole client list; each shows at
 * most one message through AV31isError and the message label caption. A subroutine that sets
 * returnInSub makes each call site shown here return at once, closing any cursor it has open.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.WebControls;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.anexoii;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
   public partial class hext002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates the client form before it is sent. Each check runs only while AV31isError is
      /// still false, so the first failing check is the only message shown. A caller can read
      /// AV31isError afterwards to decide whether to go on.
      /// </summary>
      protected void S232( )
      {
         /* 'ENVIAR' Routine */
         returnInSub = false;
         // Resetting the flag first lets every later check assume no earlier error from a previous
         // call.
         AV31isError = false;
         AssignAttri("", false, "AV31isError", AV31isError);
         // The limit check fires only in insert mode and only when the list already holds exactly
         // the configured maximum. For example, with a maximum of 50 and 50 clients, inserting is
         // refused, while editing an existing client is not limited.
         AV117countClientes = AV32SDTDeclaracionProvedores.gxTpr_Clientes.Count;
         if ( ( AV117countClientes == AV18SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientes ) && ( StringUtil.StrCmp(AV106ClienteSolucionModo, "INS") == 0 ) && ( AV31isError ) != true )
         {
            AV7ErrorDsc = "¡La cantidad máxima de clientes permitidas es de %1!";
            AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV18SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientes), 8, 0)), "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
         // The else-if chain picks only the first empty required field, in the order registration
         // type, RUC, client type, business name. A value of 0 counts as empty for the numeric
         // fields, and a blank string after right trim counts as empty for the text fields.
         AV5campo = "";
         if ( 0 == AV75DecCliTipoRegistro )
         {
            AV5campo = "Tipo de registro del cliente";
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV76DecCliRUC)) )
         {
            AV5campo = "RUC del cliente";
         }
         else if ( 0 == AV77DecCliTipo )
         {
            AV5campo = "Tipo de cliente";
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV78DecClirRazSocial)) )
         {
            AV5campo = "Razón Social del cliente";
         }
         // Cleared so the template assigned below is the only text left in the message variable
         // when no required field is missing.
         AV7ErrorDsc = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5campo)) && ( AV31isError ) != true )
         {
            AV7ErrorDsc = "¡El campo \"%1\" es obligatorio!";
            AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV31isError = true;
            AssignAttri("", false, "AV31isError", AV31isError);
         }
         // This shared template is filled by only one of the two branches below, because the
         // registration type cannot be both 1 and 2. For type 2 with no end date, the message
         // names "Fecha Hasta" and the description of type 2.
         AV7ErrorDsc = "El campo \"%1\" es obligatorio cuando el Tipo de Registro es de \"%2\"";
         if ( ( AV75DecCliTipoRegistro == 1 ) && ( AV31isError ) != true )
         {
            AV5campo = "Fecha Desde";
            if ( DateTime.MinValue == AV79DecCliFechaDesde )
            {
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, gxdomaindeclaraciontiporegsoft.getDescription(context,(short)1), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
            }
            else
            {
               // ResetTime drops the time part on both sides, so a start date on the same day as
               // the configured client minimum passes. Only earlier days fail.
               if ( GeneXus.Utils.DateTimeUtil.ResetTime( AV79DecCliFechaDesde) < GeneXus.Utils.DateTimeUtil.ResetTime( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimacliente) )
               {
                  AV7ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, context.localUtil.Format(AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimacliente, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
               }
            }
         }
         // Type 2 requires the end date and checks it against a different parameter,
         // Fechaminimapermitida, than the one type 1 uses.
         if ( ( AV75DecCliTipoRegistro == 2 ) && ( AV31isError ) != true )
         {
            AV5campo = "Fecha Hasta";
            if ( DateTime.MinValue == AV80DecCliFechaHasta )
            {
               AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, gxdomaindeclaraciontiporegsoft.getDescription(context,(short)2), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
            }
            else
            {
               if ( GeneXus.Utils.DateTimeUtil.ResetTime( AV80DecCliFechaHasta) < GeneXus.Utils.DateTimeUtil.ResetTime( AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida) )
               {
                  AV7ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV7ErrorDsc = StringUtil.Format( AV7ErrorDsc, AV5campo, context.localUtil.Format(AV18SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
               }
            }
         }
      }

      /// <summary>
      /// Start routine. It opens hext004.aspx in an 850×500 window with no return parameters,
      /// refreshes the page, and then sends the current combo selections and declaration items to
      /// the client.
      /// </summary>
      protected void E24HG2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV28Window.Url = formatLink("hext004.aspx") ;
         AV28Window.SetReturnParms(new Object[] {});
         AV28Window.Autoresize = 0;
         AV28Window.Width = 850;
         AV28Window.Height = 500;
         context.NewWindow(AV28Window);
         context.DoAjaxRefresh();
         // Combo values are numbers turned into trimmed strings of the given width, so month 3
         // becomes "3". That string must match a value the combo already holds for the selection
         // to show.
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         // Sends the whole declaration and the current client, client-solution and solution items
         // so the browser copies match the server state after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Regenerates every client of the declaration for the selected year and month. The
      /// regeneration is done by pnuc679 rather than by this page.
      /// </summary>
      protected void E25HG2( )
      {
         /* 'GERARTODOSCLIENTES' Routine */
         returnInSub = false;
         // Starts from the copy saved in the session, then empties its client list before pnuc679
         // fills the declaration again.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"));
         AV32SDTDeclaracionProvedores.gxTpr_Clientes.Clear();
         // Reference timestamp: the first day of the selected month and year at 23:59:59. It is
         // passed to pnuc679 together with the partner key, zone and first-declaration flag.
         AV118EmpDatSolLicenca = context.localUtil.YMDHMSToT( (int)(AV22Year), (int)(AV14Month), 1, 23, 59, 59);
         // The declaration goes in by ref and may be changed in place. The result that is saved to
         // the session comes back separately in AV119buscaAutoSDTDeclaracionProvedores.
         new pnuc679(context ).execute(  AV21VariaveisGlobais.gxTpr_Usrchaveparceiro,  AV118EmpDatSolLicenca,  AV74DecZonaInformada,  AV131DecPrimeiraDeclaracion, ref  AV32SDTDeclaracionProvedores,  AV14Month, out  AV119buscaAutoSDTDeclaracionProvedores) ;
         // Drops the cached client-solution and client-process entries so later reads of those
         // keys see nothing from before the regeneration.
         AV29WebSession.Remove("SDTDecProvClienteSoluciones");
         AV29WebSession.Remove("SDTProcessosClientes");
         // The session receives the out value from pnuc679, while the Ajax response below sends
         // AV32SDTDeclaracionProvedores as the ref call left it.
         AV29WebSession.Set("SDTDecProv", AV119buscaAutoSDTDeclaracionProvedores.ToJSonString(false));
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Rebuilds the declaration's solution list from database rows selected by AV60SocSequencial.
      /// Each row adds one solution with its processes through S3512.
      /// </summary>
      protected void E26HG2( )
      {
         /* 'GERARTODASSOLUCIONES' Routine */
         returnInSub = false;
         // Reloads from the session and clears only the solution list. Clients and their own
         // solutions are kept.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"));
         AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Clear();
         // Whatever S342 prepares is read by the cursor below. If S342 sets returnInSub, nothing
         // is rebuilt and the session is not written.
         S342 ();
         if (returnInSub) return;
         /* Using cursor H00HG9 */
         pr_default.execute(7, new Object[] {AV60SocSequencial});
         // Each row supplies one solution sequence. AV132SolSequencial is the input that S3512
         // reads, so it must be set before each call.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1574SocSequencial = H00HG9_A1574SocSequencial[0];
            A2188SolSequencial = H00HG9_A2188SolSequencial[0];
            AV132SolSequencial = A2188SolSequencial;
            AssignAttri("", false, "AV132SolSequencial", StringUtil.LTrimStr( (decimal)(AV132SolSequencial), 10, 0));
            /* Execute user subroutine: 'INSERTSOLUCIONCLIENTE' */
            S3512 ();
            // If S3512 asks to stop, the cursor is closed and the handler returns without saving
            // the partly rebuilt list to the session.
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
         // The RUC search field is cleared and the rebuilt declaration is saved to the session
         // before the refresh sends it to the browser.
         AV137buscaSolRUC = "";
         AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false));
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Handles the RUC search. pnuc326 validates the entered RUC (its second argument is 2) and
      /// returns a validity flag, an error code and a message. A valid RUC adds the client through
      /// S362; an invalid one shows the message.
      /// </summary>
      protected void E27HG2( )
      {
         /* 'BUSCARUCCLIENTE' Routine */
         returnInSub = false;
         new pnuc326(context ).execute(  AV76DecCliRUC, 2, out  AV135isValidRut, out  AV136errorCode, out  AV7ErrorDsc) ;
         if ( AV135isValidRut )
         {
            /* Execute user subroutine: 'INSERTCLIENTE' */
            S362 ();
            // Returning here also skips the three Ajax assignments below, so the browser copies
            // are not updated when S362 stops early.
            if (returnInSub) return;
         }
         else
         {
            // The message shown is the one pnuc326 wrote into AV7ErrorDsc. The error code is not
            // used here.
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
      }

      /// <summary>
      /// Checks that every client has at least one solution and that every solution has at least
      /// one process. An empty client list passes without error.
      /// </summary>
      protected void S322( )
      {
         /* 'VALIDARCLIENTESOLUCION' Routine */
         returnInSub = false;
         AV31isError = false;
         AssignAttri("", false, "AV31isError", AV31isError);
         // GeneXus collections are 1-based, so the loop runs from 1 to Count.
         AV172GXV21 = 1;
         while ( AV172GXV21 <= AV32SDTDeclaracionProvedores.gxTpr_Clientes.Count )
         {
            AV93SDTDeclaracionProvedoresClientes = (SdtSDTDeclaracionProvedores_ClientesItem)AV32SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV172GXV21);
            // Here the check uses the client's own solution list, and the inner loop checks
            // Processos on each of those solutions.
            if ( AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Count == 0 )
            {
               AV31isError = true;
               AssignAttri("", false, "AV31isError", AV31isError);
               if (true) break;
            }
            AV173GXV22 = 1;
            // When the loop ends, AV93 and AV94 are left pointing at the last client and solution
            // inspected. Those same variables are sent to the browser by other handlers.
            while ( AV173GXV22 <= AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Count )
            {
               AV94SDTDeclaracionProvedoresClientesSoluciones = (SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Item(AV173GXV22);
               if ( AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Processos.Count == 0 )
               {
                  AV31isError = true;
                  AssignAttri("", false, "AV31isError", AV31isError);
                  if (true) break;
               }
               AV173GXV22 = (int)(AV173GXV22+1);
            }
            // The inner break only leaves the solution loop, so the flag is tested again here to
            // stop the client loop as well.
            if ( AV31isError )
            {
               if (true) break;
            }
            AV172GXV21 = (int)(AV172GXV21+1);
         }
         // One general message covers both kinds of failure and does not name the client that
         // failed.
         if ( AV31isError )
         {
            AV7ErrorDsc = "Es obligatorio que todos los clientes tengan al menos una solución y un processo vinculado. Revise los clientes registrados en la declaración.";
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV7ErrorDsc, 3, "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Builds one solution item from the row matching AV132SolSequencial and adds it to the
      /// declaration. Because the loop breaks after the first row, at most one solution is added
      /// per call.
      /// </summary>
      protected void S3512( )
      {
         /* 'INSERTSOLUCIONCLIENTE' Routine */
         returnInSub = false;
         /* Using cursor H00HG10 */
         pr_default.execute(8, new Object[] {AV132SolSequencial});
         // The loop body runs once at most because of the break at its end. It is still a loop
         // because the cursor is read that way.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A2188SolSequencial = H00HG10_A2188SolSequencial[0];
            A2190SolCodProduto = (long)(H00HG10_A2190SolCodProduto[0]);
            A2192SolModulo = H00HG10_A2192SolModulo[0];
            A2189SolNomSoftware = H00HG10_A2189SolNomSoftware[0];
            A2191SolSolSoftware = H00HG10_A2191SolSolSoftware[0];
            AV36itemSoluciones = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
            // The solution sequence is narrowed to short, so it must fit that range to be stored
            // as read. Each property change is also sent to the browser as it is made.
            AV36itemSoluciones.gxTpr_Decsoftsec = (short)(A2188SolSequencial);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36itemSoluciones", AV36itemSoluciones);
            AV36itemSoluciones.gxTpr_Decsoftcodpro = (long)(A2190SolCodProduto);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36itemSoluciones", AV36itemSoluciones);
            AV36itemSoluciones.gxTpr_Decsoftmodulo = A2192SolModulo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36itemSoluciones", AV36itemSoluciones);
            AV36itemSoluciones.gxTpr_Decsoftnombre = A2189SolNomSoftware;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36itemSoluciones", AV36itemSoluciones);
            AV36itemSoluciones.gxTpr_Solucion = A2191SolSolSoftware;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36itemSoluciones", AV36itemSoluciones);
            /* Using cursor H00HG11 */
            pr_default.execute(9, new Object[] {A2188SolSequencial});
            // A nested cursor, keyed by the same solution sequence, adds every process row to the
            // solution before the solution joins the declaration.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A2193SolProSequencial = H00HG11_A2193SolProSequencial[0];
               A2194SolProcesso = H00HG11_A2194SolProcesso[0];
               AV134itemSolucionesProcesos = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
               AV134itemSolucionesProcesos.gxTpr_Decsoftprocsec = (short)(A2193SolProSequencial);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV134itemSolucionesProcesos", AV134itemSolucionesProcesos);
               AV134itemSolucionesProcesos.gxTpr_Declaraciontipoprocesos = A2194SolProcesso;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV134itemSolucionesProcesos", AV134itemSolucionesProcesos);
               AV36itemSoluciones.gxTpr_Procesos.Add(AV134itemSolucionesProcesos, 0);
               pr_default.readNext(9);
            }
            pr_default.close(9);
            // The solution is added after its processes, so it reaches the declaration complete.
            AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Add(AV36itemSoluciones, 0);
            if (true) break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Adds the client from the form to the declaration saved in the session, together with the
      /// solutions linked to its RUC. It then triggers the client-side 'UPDCLI' event.
      /// </summary>
      protected void S362( )
      {
         /* 'INSERTCLIENTE' Routine */
         returnInSub = false;
         // Reloading from the session overwrites any unsaved change in
         // AV32SDTDeclaracionProvedores, so callers must save to the session before calling this.
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"));
         AV93SDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         /* Execute user subroutine: 'OBTERSEQUENCIA' */
         S242 ();
         if (returnInSub) return;
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclisec = AV104DecCliSec;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitiporegistro = AV75DecCliTipoRegistro;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Deccliruc = AV76DecCliRUC;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechadesde = AV79DecCliFechaDesde;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechahasta = AV80DecCliFechaHasta;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitipo = AV77DecCliTipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclirrazsocial = AV78DecClirRazSocial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         /* Using cursor H00HG12 */
         pr_default.execute(10, new Object[] {AV76DecCliRUC});
         // Each row links the client's RUC to a solution sequence with a status and an
         // inactivation date. Every row that passes the status rule is handed to S4215 through
         // AV132SolSequencial.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A156EmpRuc = H00HG12_A156EmpRuc[0];
            A2195EmpSolStatus = H00HG12_A2195EmpSolStatus[0];
            A2196EmpSolDtaInativacao = H00HG12_A2196EmpSolDtaInativacao[0];
            A2188SolSequencial = H00HG12_A2188SolSequencial[0];
            // Reset on each row so a true value from an earlier row never reaches S4215 for a row
            // that is not inactive.
            AV138isBaja = false;
            AssignAttri("", false, "AV138isBaja", AV138isBaja);
            if ( StringUtil.StrCmp(A2195EmpSolStatus, "I") == 0 )
            {
               // Only the month number is compared, not the year. An inactive link is included
               // only when its inactivation month equals the month of the value returned by
               // pnuc140.executeUdp(), and it is then marked with AV138isBaja.
               if ( GeneXus.Utils.DateTimeUtil.Month( A2196EmpSolDtaInativacao) == GeneXus.Utils.DateTimeUtil.Month( new pnuc140(context).executeUdp( )) )
               {
                  AV138isBaja = true;
                  AssignAttri("", false, "AV138isBaja", AV138isBaja);
                  AV132SolSequencial = A2188SolSequencial;
                  AssignAttri("", false, "AV132SolSequencial", StringUtil.LTrimStr( (decimal)(AV132SolSequencial), 10, 0));
                  S4215 ();
                  if ( returnInSub )
                  {
                     pr_default.close(10);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               AV132SolSequencial = A2188SolSequencial;
               AssignAttri("", false, "AV132SolSequencial", StringUtil.LTrimStr( (decimal)(AV132SolSequencial), 10, 0));
               S4215 ();
               if ( returnInSub )
               {
                  pr_default.close(10);
                  returnInSub = true;
                  if (true) return;
               }
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
         // The client is added only after all its linked solutions have been handled. An early
         // return above leaves both the declaration and the session unchanged.
         AV32SDTDeclaracionProvedores.gxTpr_Clientes.Add(AV93SDTDeclaracionProvedoresClientes, 0);
         AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false));
         // AV43codSolucion receives the new client's sequence, so the client-side event started
         // below can find the client just added.
         AV43codSolucion = AV104DecCliSec;
         AssignAttri("", false, "AV43codSolucion", StringUtil.LTrimStr( (decimal)(AV43codSolucion), 10, 0));
         // Setting this label's caption to a script makes the browser run the 'UPDCLI' event once
         // the response is rendered. The backslashes escape the quotes inside the event name.
         lblJs5_Caption = "<script>gx.evt.execEvt('', false, 'E\\'UPDCLI\\'.', this)</script>";
         AssignProp("", false, lblJs5_Internalname, "Caption", lblJs5_Caption, true);
      }

   }

}
