/*
 * Drives the start-up of a page that creates, edits or unlinks an emission point (PDE) together
 * with its linked branches, all inside the partial page class. The event first checks permissions
 * through pnuc002 and sends a redirect to pelnora004 when the mode is not allowed, then loads
 * global session values through pnuc004 and stores the breadcrumb. In insert mode it prepares a
 * blank form with defaults; otherwise it reads the record through cursor H009Q2 and its branches
 * through cursor H009Q3, or from the session when they are already cached there. Almost every
 * server-side change is paired with an ajax_rsp_assign call so the browser copy stays in step, and
 * the S1xx subroutines share the returnInSub flag, which makes this method stop as soon as one of
 * them sets it.
 */
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Start-up event handler. It works in a fixed order: parameters, permissions, globals,
      /// breadcrumb, mode-specific form setup, and then S152, which runs in every mode. Apart from
      /// the early returns, execution always reaches S152, even after a redirect has been set up.
      /// </summary>
      protected void E159Q2( )
      {
         // The incoming parameters AV49pPdeCodigo and AV50pModo are copied into working variables,
         // and each copy is echoed to the client. AV17Modo is then compared against "INS", "UPD"
         // and "DLT" throughout the method.
         AV14PdeCodigo = AV49pPdeCodigo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
         AV17Modo = AV50pModo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17Modo", AV17Modo);
         // pnuc002 receives this program's name and returns four flags for consult, insert, update
         // and delete. A value of 0 means the right is missing, as the checks below show.
         new pnuc002(context ).execute( AV77Pgmname, out  AV5ObjUsrConsultar, out  AV6ObjUsrIncluir, out  AV7ObjUsrAlterar, out  AV8ObjUsrExcluir) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5ObjUsrConsultar", StringUtil.Str( (decimal)(AV5ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6ObjUsrIncluir", StringUtil.Str( (decimal)(AV6ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ObjUsrAlterar", StringUtil.Str( (decimal)(AV7ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8ObjUsrExcluir", StringUtil.Str( (decimal)(AV8ObjUsrExcluir), 1, 0));
         // The checks run in priority order, so a missing consult right gives code 1 whatever the
         // mode. Example: mode "UPD" with consult=1 and alter=0 gives 2. Mode "DLT" with consult=1
         // and delete=1 gives 0. Any other mode string with consult=1 also falls through to 0.
         if ( 0 == AV5ObjUsrConsultar )
         {
            AV53TipoErro = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TipoErro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53TipoErro), 4, 0)));
         }
         else if ( ( StringUtil.StrCmp(AV17Modo, "UPD") == 0 ) && ( 0 == AV7ObjUsrAlterar ) )
         {
            AV53TipoErro = 2;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TipoErro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53TipoErro), 4, 0)));
         }
         else if ( ( StringUtil.StrCmp(AV17Modo, "INS") == 0 ) && ( 0 == AV6ObjUsrIncluir ) )
         {
            AV53TipoErro = 3;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TipoErro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53TipoErro), 4, 0)));
         }
         else if ( ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 ) && ( 0 == AV8ObjUsrExcluir ) )
         {
            AV53TipoErro = 4;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TipoErro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53TipoErro), 4, 0)));
         }
         else
         {
            // Code 0 means the request is allowed, and no redirect is produced below.
            AV53TipoErro = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TipoErro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53TipoErro), 4, 0)));
         }
         // Any non-zero code sends the browser to pelnora004.aspx. The query string is the error code
         // and the program name, joined by a comma, with a 6-character checksum added and then
         // encrypted with the site key. If this format changes, pelnora004 must decode the new one.
         if ( ! ( 0 == AV53TipoErro ) )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(""+AV53TipoErro) + "," + UrlEncode(StringUtil.RTrim(AV77Pgmname));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey);
            // Setting wjLoc does not end the method. Every step below still runs in this request
            // after the redirect has been queued.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 fills AV10VariaveisGlobais by reference with the argument 2. The company code
         // and name that follow are read from it. The insert branch also uses them to seed the
         // first branch row.
         new pnuc004(context ).execute( 2,  ref  AV10VariaveisGlobais) ;
         AV11EmpCodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
         // The message label is cleared here and only filled again in delete mode. The title label
         // takes the program description.
         lblTxtmensagem_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         lblTxttitulo_Caption = AV78Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
         // The breadcrumb has three levels: this page, then the emission-points list at quarilin,
         // then the control panel at pelnora020. It is saved in session as XML under the key "Bread".
         AV12SDTBRead.gxTpr_Nometelaatual = AV78Pgmdesc;
         // The whole SDT is sent to the client again after each property is set, so the client
         // copy holds every field assigned so far.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
         AV12SDTBRead.gxTpr_Nometelaanterior2 = "Puntos de emisión";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
         AV12SDTBRead.gxTpr_Linktelaanterior2 = formatLink("quarilin.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
         AV12SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
         AV12SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12SDTBRead", AV12SDTBRead);
         AV13WebSession.Set("Bread", AV12SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         // The grid's delete cell asks the user for a browser confirmation before the row-removal
         // event fires.
         edtavGridexcluir_Jsonclick = "confirm('¿Desea sacar la sucursal del punto de emisión?')";
         // Each emission point gets its own session key for its branch list. Example: code 42
         // gives "Session_EmpresasPDE_42". The edit branch checks this key to decide whether the
         // list is already cached.
         AV36SessionName = "Session_EmpresasPDE_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36SessionName", AV36SessionName);
         // Insert mode: the configuration table is hidden and the form starts empty with default
         // values. Every other mode loads the existing record.
         if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
         {
            tblTblconfiguracoespde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblconfiguracoespde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblconfiguracoespde_Visible), 5, 0)));
            // An empty PDE name is used as the condition for building the checkbox-label script.
            // In the other branch the same condition decides whether the record is read, and that
            // read then fills the name.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18PdeNome)) )
            {
               // The caption is built step by step into an inline script, and each partial string
               // is also pushed to the client. The script adds a label with an icon and the domain
               // description after the emit and print checkboxes. The isLabels check keeps the
               // labels from being inserted twice when the script runs again.
               lblTxthtml_Caption = "<script>";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption += "\tif (!isLabels) {";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption += "\t\t$('<label/>', {";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               // The checkbox internal names are placed inside the jQuery selector. The labels
               // therefore attach to whatever control currently has that name.
               lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\t'for': '" + chkavPdefuncionemitir_Internalname + "',";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\thtml: '<i class=\"ico ico-file-arrow-right-o icon_funcion_pde\"></i> " + gxdomainfuncaopde.getDescription(context,"E") + "',";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption = lblTxthtml_Caption + "\t\t}).insertAfter($('#" + chkavPdefuncionemitir_Internalname + "'));";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption += "\t\t$('<label/>', {";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\t'for': '" + chkavPdefuncionimprimir_Internalname + "',";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\thtml: '<i class=\"ico ico-print icon_funcion_pde\"></i> " + gxdomainfuncaopde.getDescription(context,"I") + "',";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption = lblTxthtml_Caption + "\t\t}).insertAfter($('#" + chkavPdefuncionimprimir_Internalname + "'));";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               // isLabels is declared with var inside the block, so it is undefined on the first
               // run and the condition is true. After the first run it stays true.
               lblTxthtml_Caption += "\t\tvar isLabels = true;";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption += "\t}";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               lblTxthtml_Caption += "</script>";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
               // The plain function caption is cleared because the script above supplies the
               // labels instead.
               lblTxtfuncaohtml_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtfuncaohtml_Internalname, "Caption", lblTxtfuncaohtml_Caption);
            }
            // The MAC/IP and date rows are hidden with the displayNone class instead of Visible.
            // These values only exist once a device has communicated.
            rowRowmaciptitle_Class = "displayNone";
            rowRowmacip_Class = "displayNone";
            rowRowfechatitle_Class = "displayNone";
            rowRowfecha_Class = "displayNone";
            // The defaults for a new emission point are blank IP and MAC, state 1 and a maximum
            // synchronization of 10.
            AV20PdeIP = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20PdeIP", AV20PdeIP);
            AV19PdeMacAddress = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
            AV21PdeEstado = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PdeEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0)));
            AV16PdeMaxSincronizacion = 10;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16PdeMaxSincronizacion), 18, 0)));
            // After every subroutine call the method checks returnInSub and leaves at once when it
            // has been set.
            S112 ();
            if (returnInSub) return;
            // The insert branch checks the fixed key "Session_EmpresasPDE_0", not AV36SessionName.
            // When that key is empty, the list starts with the current company taken from the
            // globals.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get("Session_EmpresasPDE_0"))) )
            {
               AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
               AV35SDTEmpUsuario.gxTpr_Empcodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
               AV35SDTEmpUsuario.gxTpr_Empnomsucursal = AV10VariaveisGlobais.gxTpr_Nomeempresa;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
               // The new row is appended to the existing collection, which is not cleared here.
               // This differs from the edit path, where a fresh collection is created first.
               AV34SDTEmpUsuarioCollection.Add(AV35SDTEmpUsuario, 0);
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               // When the session key already holds data, S132 runs instead of S122, and the list
               // is not built here.
               S132 ();
               if (returnInSub) return;
            }
            // The automatic-update label, its value and its help icon are hidden in insert mode.
            // The edit path shows all three.
            lblTxbatualizacaopde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbatualizacaopde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbatualizacaopde_Visible), 5, 0)));
            edtavLblatualizacaoautomatica_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLblatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLblatualizacaoautomatica_Visible), 5, 0)));
            lblTxtajudaatualizacaoautomatica_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtajudaatualizacaoautomatica_Visible), 5, 0)));
         }
         else
         {
            // The record is read only while the name is still empty. Once the loop sets
            // AV18PdeNome, later passes skip the database read.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18PdeNome)) )
            {
               /* Using cursor H009Q2 */
               pr_default.execute(0, new Object[] {AV14PdeCodigo});
               // Status 101 ends the cursor read. Because of the unconditional break at the end of
               // the body, at most one row is processed.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Each H009Q2 column is copied into its A-attribute and echoed to the client.
                  // For nullable columns, the matching n-flag is copied from the cursor's null
                  // indicator.
                  A1069PdeCodigo = H009Q2_A1069PdeCodigo[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1069PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1069PdeCodigo), 10, 0)));
                  A1070PdeApodo = H009Q2_A1070PdeApodo[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1070PdeApodo", A1070PdeApodo);
                  A1072PdeFchHorCreacion = H009Q2_A1072PdeFchHorCreacion[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1072PdeFchHorCreacion", context.localUtil.TToC( A1072PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
                  A1074PdeFchHorComunicacion = H009Q2_A1074PdeFchHorComunicacion[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1074PdeFchHorComunicacion", context.localUtil.TToC( A1074PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
                  A1075PdeMaxSincronizacion = H009Q2_A1075PdeMaxSincronizacion[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1075PdeMaxSincronizacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A1075PdeMaxSincronizacion), 18, 0)));
                  A1076PdeIP = H009Q2_A1076PdeIP[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1076PdeIP", A1076PdeIP);
                  n1076PdeIP = H009Q2_n1076PdeIP[0];
                  A1077PdeMacAddress = H009Q2_A1077PdeMacAddress[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1077PdeMacAddress", A1077PdeMacAddress);
                  n1077PdeMacAddress = H009Q2_n1077PdeMacAddress[0];
                  A1078PdeEstado = H009Q2_A1078PdeEstado[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1078PdeEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(A1078PdeEstado), 2, 0)));
                  A1444PdeVersao = H009Q2_A1444PdeVersao[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1444PdeVersao", A1444PdeVersao);
                  n1444PdeVersao = H009Q2_n1444PdeVersao[0];
                  A1445PdeDtaHraAtualizacao = H009Q2_A1445PdeDtaHraAtualizacao[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1445PdeDtaHraAtualizacao", context.localUtil.TToC( A1445PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
                  n1445PdeDtaHraAtualizacao = H009Q2_n1445PdeDtaHraAtualizacao[0];
                  A1446PdeEmissaoOffline = H009Q2_A1446PdeEmissaoOffline[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1446PdeEmissaoOffline", A1446PdeEmissaoOffline);
                  n1446PdeEmissaoOffline = H009Q2_n1446PdeEmissaoOffline[0];
                  A1447PdeTimeout = H009Q2_A1447PdeTimeout[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1447PdeTimeout", StringUtil.LTrim( StringUtil.Str( (decimal)(A1447PdeTimeout), 4, 0)));
                  n1447PdeTimeout = H009Q2_n1447PdeTimeout[0];
                  A1448PdeTimeoutBloqueio = H009Q2_A1448PdeTimeoutBloqueio[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1448PdeTimeoutBloqueio", StringUtil.LTrim( StringUtil.Str( (decimal)(A1448PdeTimeoutBloqueio), 4, 0)));
                  n1448PdeTimeoutBloqueio = H009Q2_n1448PdeTimeoutBloqueio[0];
                  A1451PdeLmtAtualizacoes = H009Q2_A1451PdeLmtAtualizacoes[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1451PdeLmtAtualizacoes", StringUtil.LTrim( StringUtil.Str( (decimal)(A1451PdeLmtAtualizacoes), 2, 0)));
                  n1451PdeLmtAtualizacoes = H009Q2_n1451PdeLmtAtualizacoes[0];
                  A1452PdeFalhaAtualizacao = H009Q2_A1452PdeFalhaAtualizacao[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1452PdeFalhaAtualizacao", A1452PdeFalhaAtualizacao);
                  n1452PdeFalhaAtualizacao = H009Q2_n1452PdeFalhaAtualizacao[0];
                  A1273PdeFuncion = H009Q2_A1273PdeFuncion[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1273PdeFuncion", A1273PdeFuncion);
                  // The display name is "PDE" followed by the trimmed code. Example: code 42 gives
                  // "PDE42".
                  AV18PdeNome = "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(A1069PdeCodigo), 10, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18PdeNome", AV18PdeNome);
                  AV15PdeApodo = A1070PdeApodo;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15PdeApodo", AV15PdeApodo);
                  AV26PdeFchHorCreacion = A1072PdeFchHorCreacion;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26PdeFchHorCreacion", context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
                  AV27PdeFchHorComunicacion = A1074PdeFchHorComunicacion;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
                  AV16PdeMaxSincronizacion = A1075PdeMaxSincronizacion;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16PdeMaxSincronizacion), 18, 0)));
                  // The A-attributes are copied into the AV-variables that the form fields are
                  // bound to.
                  AV20PdeIP = A1076PdeIP;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20PdeIP", AV20PdeIP);
                  AV19PdeMacAddress = A1077PdeMacAddress;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
                  // Twelve word characters are split into pairs joined by hyphens. Example:
                  // "AABBCCDDEEFF" becomes "AA-BB-CC-DD-EE-FF". A shorter value, or one that
                  // already contains separators, does not match and stays as it is.
                  AV19PdeMacAddress = GxRegex.Replace(AV19PdeMacAddress, "(\\w{2})(\\w{2})(\\w{2})(\\w{2})(\\w{2})(\\w{2})", "$1-$2-$3-$4-$5-$6");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
                  AV21PdeEstado = A1078PdeEstado;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PdeEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0)));
                  AV65PdeVersao = A1444PdeVersao;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65PdeVersao", AV65PdeVersao);
                  AV66PdeDtaHraAtualizacao = A1445PdeDtaHraAtualizacao;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66PdeDtaHraAtualizacao", context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
                  AV67PdeEmissaoOffline = A1446PdeEmissaoOffline;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67PdeEmissaoOffline", AV67PdeEmissaoOffline);
                  AV68PdeTimeout = A1447PdeTimeout;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68PdeTimeout", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68PdeTimeout), 4, 0)));
                  AV69PdeTimeoutBloqueio = A1448PdeTimeoutBloqueio;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69PdeTimeoutBloqueio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69PdeTimeoutBloqueio), 4, 0)));
                  AV70PdeLmtAtualizacoes = A1451PdeLmtAtualizacoes;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70PdeLmtAtualizacoes", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70PdeLmtAtualizacoes), 2, 0)));
                  AV72PdeFalhaAtualizacao = A1452PdeFalhaAtualizacao;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72PdeFalhaAtualizacao", AV72PdeFalhaAtualizacao);
                  // The automatic-update status comes only from the failure flag. True shows
                  // "Inactivado" with the offline class and a help text asking for manual action;
                  // false shows "Habilitado" with the ativo class.
                  if ( AV72PdeFalhaAtualizacao )
                  {
                     AV71lblAtualizacaoAutomatica = "Inactivado";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71lblAtualizacaoAutomatica", AV71lblAtualizacaoAutomatica);
                     edtavLblatualizacaoautomatica_Class = "floatLeft campo_pde offline";
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLblatualizacaoautomatica_Internalname, "Class", edtavLblatualizacaoautomatica_Class);
                     lblTxtajudaatualizacaoautomatica_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Inactivado - El PDE excedió el número de intentos para actualización. Necesario intervención manual.</span></i>";
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Caption", lblTxtajudaatualizacaoautomatica_Caption);
                  }
                  else
                  {
                     AV71lblAtualizacaoAutomatica = "Habilitado";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71lblAtualizacaoAutomatica", AV71lblAtualizacaoAutomatica);
                     edtavLblatualizacaoautomatica_Class = "floatLeft campo_pde ativo";
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLblatualizacaoautomatica_Internalname, "Class", edtavLblatualizacaoautomatica_Class);
                     lblTxtajudaatualizacaoautomatica_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Activado - El PDE está haciendo la actualización correctamente..</span></i>";
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Caption", lblTxtajudaatualizacaoautomatica_Caption);
                  }
                  // The function code sets two checkboxes independently. "E" sets emit only, "I"
                  // sets print only, "EI" sets both, and any other value, including an empty one,
                  // clears both.
                  if ( ( StringUtil.StrCmp(A1273PdeFuncion, "E") == 0 ) || ( StringUtil.StrCmp(A1273PdeFuncion, "EI") == 0 ) )
                  {
                     AV56PdeFuncionEmitir = true;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
                  }
                  else
                  {
                     AV56PdeFuncionEmitir = false;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
                  }
                  if ( ( StringUtil.StrCmp(A1273PdeFuncion, "I") == 0 ) || ( StringUtil.StrCmp(A1273PdeFuncion, "EI") == 0 ) )
                  {
                     AV55PdeFuncionImprimir = true;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
                  }
                  else
                  {
                     AV55PdeFuncionImprimir = false;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
                  }
                  // Every early return from inside the read loop first closes cursor 0 and keeps
                  // returnInSub true. This leaves the cursor released and lets the caller also
                  // stop.
                  S112 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     return;
                  }
                  // The branch list is read from the database only when this emission point's
                  // session key is empty. Otherwise S132 works from what is cached.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get(AV36SessionName))) )
                  {
                     // A new collection replaces any earlier contents before H009Q3 rows are
                     // added, so the list never mixes with rows left over from a previous load.
                     AV34SDTEmpUsuarioCollection = new GxObjectCollection( context, "SDTEmpUsuario", "KB_DorraViaUY", "SdtSDTEmpUsuario", "GeneXus.Programs");
                     /* Using cursor H009Q3 */
                     pr_default.execute(1, new Object[] {A1069PdeCodigo});
                     // H009Q3 is keyed on the code of the emission point just read. Each row adds
                     // one company code and branch name to the collection, in cursor order.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1079PdeFchHorEliminado = H009Q3_A1079PdeFchHorEliminado[0];
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1079PdeFchHorEliminado", context.localUtil.TToC( A1079PdeFchHorEliminado, 8, 5, 0, 3, "/", ":", " "));
                        n1079PdeFchHorEliminado = H009Q3_n1079PdeFchHorEliminado[0];
                        A1EmpCodigo = H009Q3_A1EmpCodigo[0];
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
                        A563EmpNomSucursal = H009Q3_A563EmpNomSucursal[0];
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
                        A563EmpNomSucursal = H009Q3_A563EmpNomSucursal[0];
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
                        AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
                        AV35SDTEmpUsuario.gxTpr_Empcodigo = A1EmpCodigo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
                        AV35SDTEmpUsuario.gxTpr_Empnomsucursal = A563EmpNomSucursal;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
                        // Add is called with index 0 for every row.
                        AV34SDTEmpUsuarioCollection.Add(AV35SDTEmpUsuario, 0);
                        pr_default.readNext(1);
                     }
                     // Cursor 1 is closed before S122 runs, whether or not it returned any rows.
                     // If it returned none, S122 receives an empty collection.
                     pr_default.close(1);
                     S122 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        return;
                     }
                  }
                  else
                  {
                     S132 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        return;
                     }
                  }
                  // This break stops the loop after the first row, so only one emission point is
                  // loaded per call.
                  if (true) break;
               }
               // Cursor 0 is closed on the normal path as well. S142 then runs only when the
               // record was read in this call.
               pr_default.close(0);
               S142 ();
               if (returnInSub) return;
            }
            // Delete mode reuses the edit form but makes it read-only. The save button becomes an
            // unlink action, and the row for adding a company is hidden.
            if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
            {
               bttBtnsave_Caption = "Desvincular";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnsave_Internalname, "Caption", bttBtnsave_Caption);
               rowRowaddempresa_Class = "displayNone";
               GXt_char1 = "";
               // pnuc037 receives the confirmation text and the value 4 and returns the HTML for
               // the message label through GXt_char1. GXt_char1 is cleared first so that it always
               // starts empty.
               new pnuc037(context ).execute(  "Confirme a desvinculación del punto de emisión con la sucursal",  4,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
               // The nickname and maximum-synchronization fields are disabled, and both they and
               // their containers switch to the read-only detail classes.
               edtavPdeapodo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdeapodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdeapodo_Enabled), 5, 0)));
               edtavPdeapodo_Class = "Detalhes";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdeapodo_Internalname, "Class", edtavPdeapodo_Class);
               divDivpdeapodo_Class = "ReadonlyDetalhes";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpdeapodo_Internalname, "Class", divDivpdeapodo_Class);
               edtavPdemaxsincronizacion_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdemaxsincronizacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdemaxsincronizacion_Enabled), 5, 0)));
               edtavPdemaxsincronizacion_Class = "Detalhes";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdemaxsincronizacion_Internalname, "Class", edtavPdemaxsincronizacion_Class);
               divDivpdemaxsincronizacion_Class = "ReadonlyDetalhes";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpdemaxsincronizacion_Internalname, "Class", divDivpdemaxsincronizacion_Class);
            }
            // In every mode other than insert, the automatic-update label, its value and its help
            // icon are made visible. This reverses the hiding done in the insert branch.
            lblTxbatualizacaopde_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbatualizacaopde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbatualizacaopde_Visible), 5, 0)));
            edtavLblatualizacaoautomatica_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLblatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLblatualizacaoautomatica_Visible), 5, 0)));
            lblTxtajudaatualizacaoautomatica_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaatualizacaoautomatica_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtajudaatualizacaoautomatica_Visible), 5, 0)));
         }
         // S152 runs last in every mode, after the form has been set up, and its returnInSub is
         // still checked.
         S152 ();
         if (returnInSub) return;
      }

   }

}
