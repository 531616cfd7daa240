/*
 * Drives a web form for one receptor record in insert, update or delete mode. E166V2, marked as
 * the start routine, checks the user's rights for the mode in AV57Modo and redirects to an error
 * page when they are missing. It then stores the breadcrumb in the session and reads the company's
 * settings. In update or delete mode it loads the receptor, and in delete mode it also locks the
 * form. E176V2, the refresh routine, sets document-type visibility, calls pdig038 for the company
 * and reports any error code it returns. Both routines share the mode, the global variables loaded
 * by pnuc004 and the message label caption. GXEnter hands the Enter event to E116V2.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class evdevio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the initial page state in a fixed order: permission check, breadcrumb, company
      /// email setting, record load for UPD/DLT, delete locking, message copy, then S112 and the
      /// environment flags. Each field change is followed by an AssignAttri or AssignProp call so
      /// the client receives the new value.
      /// </summary>
      protected void E166V2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 is called with the program name and returns one flag per operation; only the
         // include, alter and delete flags are tested below, and a value of 0 means the operation
         // is not allowed.
         new pnuc002(context ).execute(  AV119Pgmname, out  AV44ObjUsrConsultar, out  AV45ObjUsrIncluir, out  AV46ObjUsrAlterar, out  AV47ObjUsrExcluir) ;
         // Maps the mode to an error type: UPD without alter rights gives 2, INS without include
         // rights gives 3, and DLT without delete rights gives 4. Any other mode, or a permitted
         // one, gives 0. For example, mode "DLT" with AV47ObjUsrExcluir = 0 yields 4.
         if ( ( StringUtil.StrCmp(AV57Modo, "UPD") == 0 ) && (0==AV46ObjUsrAlterar) )
         {
            AV60TipoErro = 2;
         }
         else if ( ( StringUtil.StrCmp(AV57Modo, "INS") == 0 ) && (0==AV45ObjUsrIncluir) )
         {
            AV60TipoErro = 3;
         }
         else if ( ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 ) && (0==AV47ObjUsrExcluir) )
         {
            AV60TipoErro = 4;
         }
         else
         {
            AV60TipoErro = 0;
         }
         // A nonzero error type triggers the redirect, but no return follows, so the rest of the
         // routine still runs in the same request.
         if ( ! (0==AV60TipoErro) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The target page and its parameters are joined into one string, and a 6-character
            // checksum of that string is appended before it is encrypted with the site key. With
            // error type 3 the plain text begins "pelnora004.aspx3," followed by the URL-encoded
            // program name. Changing the parameter order or separator changes what the error page
            // receives.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(AV60TipoErro,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV119Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Each breadcrumb field is pushed to the client right after it is set, so the client-side
         // copy of AV58SDTBRead matches the server after every step.
         AV58SDTBRead.gxTpr_Nometelaatual = AV120Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
         AV58SDTBRead.gxTpr_Nometelaanterior2 = "Receptores de la digitación";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
         AV58SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora052.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
         AV58SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
         AV58SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
         // The breadcrumb is serialized to XML only after all five fields are filled; moving this
         // line earlier would store an incomplete trail under the "Bread" session key.
         AV27WebSession.Set("Bread", AV58SDTBRead.ToXml(false, true, "", ""));
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // pnuc004 fills the global variables by reference. Their company code and RUC feed the
         // cursor below, the pdig036 request and the pdig038 call in E176V2.
         new pnuc004(context ).execute(  2, ref  AV23VariaveisGlobais) ;
         AV73EmpRuc = AV23VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV73EmpRuc", AV73EmpRuc);
         // A signed token of the formatted RUC is written to a hidden field, so the value sent to
         // the client carries a signature the server can check.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV73EmpRuc, "")), context));
         /* Using cursor H006V2 */
         pr_default.execute(0, new Object[] {AV73EmpRuc});
         // Behaves as a "for first": status 101 ends the loop, and the break keeps only the first
         // row. If the cursor returns no row, AV75EmpEmailArchivos keeps whatever value it already
         // held.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = H006V2_A156EmpRuc[0];
            A979EmpEmailArchivos = H006V2_A979EmpEmailArchivos[0];
            n979EmpEmailArchivos = H006V2_n979EmpEmailArchivos[0];
            AV75EmpEmailArchivos = A979EmpEmailArchivos;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // The help icon's tooltip shows the domain description of the company's email setting and
         // links to the configuration page; the label's visibility is decided further down.
         lblTxtajudaemlarchivos_Caption = "<i class=\"ico icon-question-circle icon-help bcontexto\" style=\"margin:2px 0 0 3px;\"><span style=\"width:250px;\"> DorraVia está configurado para enviar por e-mail: "+gxdomainarquivosemailconfiguracao.getDescription(context,AV75EmpEmailArchivos)+"<br><a target=\"_blank\" href=\""+formatLink("pelnora158.aspx")+"\">Ver configuración</a></span></i>";
         AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Caption", lblTxtajudaemlarchivos_Caption, true);
         // UPD and DLT both need the existing record loaded. Any other mode, such as INS, only
         // clears the country code in the else branch.
         if ( ( StringUtil.StrCmp(AV57Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 ) )
         {
            // A receptor code of 0 shows a type 3 message and skips the load. In DLT mode the
            // usage check and field locking below still run.
            if ( (0==AV36CadRcpCodigo) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "Parámetro código del receptor inválido",  3,  "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               // The request carries company code, RUC and receptor code. pdig036 answers with the
               // receptor's fields, which are copied one by one into the form variables.
               AV37SDTDIG036Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV23VariaveisGlobais.gxTpr_Codigoempresa;
               AV37SDTDIG036Entrada.gxTpr_Dados.gxTpr_Empruc = AV23VariaveisGlobais.gxTpr_Rucempresa;
               AV37SDTDIG036Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo = AV36CadRcpCodigo;
               new pdig036(context ).execute(  AV37SDTDIG036Entrada, out  AV38SDTDIG036Saida) ;
               AV61CadRcpRazSocial = AV38SDTDIG036Saida.gxTpr_Cadrcprazsocial;
               AssignAttri("", false, "AV61CadRcpRazSocial", AV61CadRcpRazSocial);
               AV62CadRcpTipDoc = AV38SDTDIG036Saida.gxTpr_Cadrcptipdoc;
               // The document type is sent as text, left-trimmed and formatted to 2 digits; the
               // postal code below uses 5 digits and the email flag uses 1.
               AssignAttri("", false, "AV62CadRcpTipDoc", StringUtil.LTrimStr( (decimal)(AV62CadRcpTipDoc), 2, 0));
               AV77CadRcpTipDocDsc = AV38SDTDIG036Saida.gxTpr_Cadrcptipdocdsc;
               AssignAttri("", false, "AV77CadRcpTipDocDsc", AV77CadRcpTipDocDsc);
               AV63CadRcpNroDocumento = AV38SDTDIG036Saida.gxTpr_Cadrcpnrodocumento;
               AssignAttri("", false, "AV63CadRcpNroDocumento", AV63CadRcpNroDocumento);
               AV64CadRcpEndereco = AV38SDTDIG036Saida.gxTpr_Cadrcpendereco;
               AssignAttri("", false, "AV64CadRcpEndereco", AV64CadRcpEndereco);
               AV65CadRcpEmail = AV38SDTDIG036Saida.gxTpr_Cadrcpemail;
               AssignAttri("", false, "AV65CadRcpEmail", AV65CadRcpEmail);
               AV66CadRcpDepartamento = AV38SDTDIG036Saida.gxTpr_Cadrcpdepartamento;
               AssignAttri("", false, "AV66CadRcpDepartamento", AV66CadRcpDepartamento);
               AV67CadRcpCodPostal = AV38SDTDIG036Saida.gxTpr_Cadrcpcodpostal;
               AssignAttri("", false, "AV67CadRcpCodPostal", StringUtil.LTrimStr( (decimal)(AV67CadRcpCodPostal), 5, 0));
               AV68CadRcpCodPais = AV38SDTDIG036Saida.gxTpr_Cadrcpcodpais;
               AssignAttri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
               AV69CadRcpCidade = AV38SDTDIG036Saida.gxTpr_Cadrcpcidade;
               AssignAttri("", false, "AV69CadRcpCidade", AV69CadRcpCidade);
               AV70CadRcpInfoAdicional = AV38SDTDIG036Saida.gxTpr_Cadrcpinfoadicional;
               AssignAttri("", false, "AV70CadRcpInfoAdicional", AV70CadRcpInfoAdicional);
               AV71CadRcpEndPais = AV38SDTDIG036Saida.gxTpr_Cadrcpendpais;
               AssignAttri("", false, "AV71CadRcpEndPais", AV71CadRcpEndPais);
               AV72CadRcpEndDstEntrega = AV38SDTDIG036Saida.gxTpr_Cadrcpenddstentrega;
               AssignAttri("", false, "AV72CadRcpEndDstEntrega", AV72CadRcpEndDstEntrega);
               AV74CadRcpEmlArchivos = AV38SDTDIG036Saida.gxTpr_Cadrcpemlarchivos;
               AssignAttri("", false, "AV74CadRcpEmlArchivos", StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0));
               AV113CadRcpCodInterno = AV38SDTDIG036Saida.gxTpr_Cadrcpcodinterno;
               AssignAttri("", false, "AV113CadRcpCodInterno", AV113CadRcpCodInterno);
               // The email help label is shown only when the receptor's email flag equals 1; any
               // other value hides it.
               if ( AV74CadRcpEmlArchivos == 1 )
               {
                  lblTxtajudaemlarchivos_Visible = 1;
                  AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
               }
               else
               {
                  lblTxtajudaemlarchivos_Visible = 0;
                  AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
               }
            }
            if ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 )
            {
               GXt_boolean2 = AV98isReceptorUtilizado;
               // pnuc241 reports through its out parameter whether the receptor is used by the
               // company's records. The temporary GXt_boolean2 receives that value before it is
               // copied to AV98isReceptorUtilizado.
               new pnuc241(context ).execute(  AV73EmpRuc,  AV36CadRcpCodigo, out  GXt_boolean2) ;
               AV98isReceptorUtilizado = GXt_boolean2;
               // A receptor that is in use gets a type 2 message and a disabled save button.
               // Otherwise a type 4 confirmation is shown and the button stays enabled, so
               // deletion is only possible for unused receptors.
               if ( AV98isReceptorUtilizado )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "No es posible eliminar el registro, el mismo está siendo utilizado en un o más CFE",  2,  "", out  GXt_char1) ;
                  lblTxbmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  bttBtngravar_Enabled = 0;
                  AssignProp("", false, bttBtngravar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtngravar_Enabled), 5, 0), true);
               }
               else
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Confirme la eliminación del registro",  4,  "", out  GXt_char1) ;
                  lblTxbmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  bttBtngravar_Enabled = 1;
                  AssignProp("", false, bttBtngravar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtngravar_Enabled), 5, 0), true);
               }
               // In DLT mode every input is disabled whether or not the receptor is in use. The
               // form becomes read-only, and the save button is relabelled "Eliminar".
               edtavCadrcprazsocial_Enabled = 0;
               AssignProp("", false, edtavCadrcprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcprazsocial_Enabled), 5, 0), true);
               cmbavCadrcptipdoc.Enabled = 0;
               AssignProp("", false, cmbavCadrcptipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCadrcptipdoc.Enabled), 5, 0), true);
               edtavCadrcptipdocdsc_Enabled = 0;
               AssignProp("", false, edtavCadrcptipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcptipdocdsc_Enabled), 5, 0), true);
               edtavCadrcpnrodocumento_Enabled = 0;
               AssignProp("", false, edtavCadrcpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpnrodocumento_Enabled), 5, 0), true);
               edtavCadrcpendereco_Enabled = 0;
               AssignProp("", false, edtavCadrcpendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpendereco_Enabled), 5, 0), true);
               edtavCadrcpemail_Enabled = 0;
               AssignProp("", false, edtavCadrcpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpemail_Enabled), 5, 0), true);
               edtavCadrcpdepartamento_Enabled = 0;
               AssignProp("", false, edtavCadrcpdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpdepartamento_Enabled), 5, 0), true);
               edtavCadrcpcodpostal_Enabled = 0;
               AssignProp("", false, edtavCadrcpcodpostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpcodpostal_Enabled), 5, 0), true);
               cmbavCadrcpcodpais.Enabled = 0;
               AssignProp("", false, cmbavCadrcpcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCadrcpcodpais.Enabled), 5, 0), true);
               edtavCadrcpcidade_Enabled = 0;
               AssignProp("", false, edtavCadrcpcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpcidade_Enabled), 5, 0), true);
               edtavCadrcpinfoadicional_Enabled = 0;
               AssignProp("", false, edtavCadrcpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpinfoadicional_Enabled), 5, 0), true);
               edtavCadrcpendpais_Enabled = 0;
               AssignProp("", false, edtavCadrcpendpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpendpais_Enabled), 5, 0), true);
               edtavCadrcpenddstentrega_Enabled = 0;
               AssignProp("", false, edtavCadrcpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpenddstentrega_Enabled), 5, 0), true);
               cmbavCadrcpemlarchivos.Enabled = 0;
               AssignProp("", false, cmbavCadrcpemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCadrcpemlarchivos.Enabled), 5, 0), true);
               edtavCadrcpcodinterno_Enabled = 0;
               AssignProp("", false, edtavCadrcpcodinterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpcodinterno_Enabled), 5, 0), true);
               bttBtngravar_Caption = "Eliminar";
               AssignProp("", false, bttBtngravar_Internalname, "Caption", bttBtngravar_Caption, true);
               bttBtnconsultarut_Visible = 0;
               AssignProp("", false, bttBtnconsultarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnconsultarut_Visible), 5, 0), true);
            }
         }
         else
         {
            AV68CadRcpCodPais = "";
            AssignAttri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
         }
         // The second message label mirrors whatever the first label holds after all mode branches
         // have run, including the empty caption when no message was set.
         lblTxbmensagem2_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
         // S112 can set returnInSub. When it does, the routine stops here and the environment
         // flags below are not fetched or sent.
         S112 ();
         if ( returnInSub )
         {
            return  ;
         }
         // pnuc340 returns three environment flags for the company RUC. Only the production and
         // testing flags are sent to the client and signed into hidden fields.
         new pnuc340(context ).execute(  AV23VariaveisGlobais.gxTpr_Rucempresa, out  AV104isAmbienteProducao, out  AV107isAmbienteHomologacion, out  AV106isAmbienteTesting) ;
         AssignAttri("", false, "AV104isAmbienteProducao", AV104isAmbienteProducao);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAMBIENTEPRODUCAO", GetSecureSignedToken( "", AV104isAmbienteProducao, context));
         AssignAttri("", false, "AV106isAmbienteTesting", AV106isAmbienteTesting);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAMBIENTETESTING", GetSecureSignedToken( "", AV106isAmbienteTesting, context));
      }

      /// <summary>
      /// The refresh routine runs at most once while gx_refresh_fired stays true, because the flag
      /// is set on the first call and is not reset in this method.
      /// </summary>
      protected void E176V2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The flag is set before any work is done, so a refresh started again from inside this
         // routine returns at the guard.
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         bttBtnconsultarut_Visible = 0;
         AssignProp("", false, bttBtnconsultarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnconsultarut_Visible), 5, 0), true);
         // Document type 4 shows both the description label and its field; every other type hides
         // them.
         if ( AV62CadRcpTipDoc == 4 )
         {
            lblTxtcadrcptipdocdsc_Visible = 1;
            AssignProp("", false, lblTxtcadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcadrcptipdocdsc_Visible), 5, 0), true);
            edtavCadrcptipdocdsc_Visible = 1;
            AssignProp("", false, edtavCadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCadrcptipdocdsc_Visible), 5, 0), true);
         }
         else
         {
            lblTxtcadrcptipdocdsc_Visible = 0;
            AssignProp("", false, lblTxtcadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcadrcptipdocdsc_Visible), 5, 0), true);
            edtavCadrcptipdocdsc_Visible = 0;
            AssignProp("", false, edtavCadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCadrcptipdocdsc_Visible), 5, 0), true);
         }
         // pdig038 gets only the company code and RUC; its output is checked for an error code.
         AV52SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV23VariaveisGlobais.gxTpr_Codigoempresa;
         AV52SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empruc = AV23VariaveisGlobais.gxTpr_Rucempresa;
         new pdig038(context ).execute(  AV52SDTDIG038Entrada, out  AV53SDTDIG038Saida) ;
         gx_BV89 = true;
         // A nonzero Msgcod is shown as "code - description" with type 3. For example, Msgcod 15
         // is formatted by Str to width 4 ("  15"), trimmed to "15" and joined with the
         // description to give "15 - " followed by that description.
         if ( ! (0==AV53SDTDIG038Saida.gxTpr_Msgcod) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTDIG038Saida.gxTpr_Msgcod), 4, 0))+" - "+AV53SDTDIG038Saida.gxTpr_Msgdsc,  3,  "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // S122 can set returnInSub, and then the DLT button hiding and the client updates below
         // are skipped.
         S122 ();
         if ( returnInSub )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 )
         {
            bttBtnconsultarut_Visible = 0;
            AssignProp("", false, bttBtnconsultarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnconsultarut_Visible), 5, 0), true);
         }
         // Both pdig038 SDTs are sent to the client after the call, so the client holds the
         // request and its response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG038Entrada", AV52SDTDIG038Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTDIG038Saida", AV53SDTDIG038Saida);
         // The country combo's current value is set from the right-trimmed country code. Its
         // Values property is then resent, so the client sees the selection, which is empty in INS
         // mode because of the clearing in E166V2.
         cmbavCadrcpcodpais.CurrentValue = StringUtil.RTrim( AV68CadRcpCodPais);
         AssignProp("", false, cmbavCadrcpcodpais_Internalname, "Values", cmbavCadrcpcodpais.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Entry point for the Enter event. It does no work of its own and only delegates to E116V2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E116V2 ();
      }

   }

}
