/*
 * Handles the events of a web page that shows one company's branch data and manages a list of
 * branch codes with their start dates. E164M2 runs at start-up: it checks access, loads the
 * company and picks AV9EmpCodigo. E174M2 later uses AV9EmpCodigo to read the branch codes once
 * into a list kept in the web session under "SDTTNUC007CodigosSucursal". E184M2 and E114M2 work
 * only on that session copy, not on the database: E184M2 draws grid rows from it, and E114M2 marks
 * an entry as deleted when the page's delCod script fires. GXEnter hands the Enter action to
 * E124M2.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.WebServices;
using GeneXus.XML;
using System.Xml.Xsl;
using System.Linq;
namespace GeneXus.Programs {
   public partial class pelnora030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up handler for the page: resolves the caller's access, loads the selected company,
      /// sets help texts and breadcrumbs, and locks the form in the Isdorraviaweb mode. It ends by
      /// resetting AV99isEdit to "0", so every fresh load starts outside edit mode.
      /// </summary>
      protected void E164M2( )
      {
         // AV45VariaveisGlobais must be filled first, because every later branch on Isdorraviaweb
         // reads it.
         new pnuc004(context ).execute(  2,  ref  AV45VariaveisGlobais) ;
         if ( AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            // GXt_char1 is a shared scratch variable for out parameters. The object name comes
            // from pnuc115 in Isdorraviaweb mode, and otherwise from pnuc021 given AV123Pgmname.
            GXt_char1 = AV51SisObjNome;
            new pnuc115(context ).execute( out  GXt_char1) ;
            AV51SisObjNome = GXt_char1;
         }
         else
         {
            GXt_char1 = AV51SisObjNome;
            new pnuc021(context ).execute(  AV123Pgmname, out  GXt_char1) ;
            AV51SisObjNome = GXt_char1;
         }
         // pnuc002 returns four rights for the object into AV35 to AV38. Only the view right,
         // AV35ObjUsrConsultar, is tested in this handler.
         new pnuc002(context ).execute(  AV51SisObjNome, out  AV35ObjUsrConsultar, out  AV36ObjUsrIncluir, out  AV37ObjUsrAlterar, out  AV38ObjUsrExcluir) ;
         // Without view rights the user is sent to pelnora004 with the object name in an encrypted,
         // checksummed query string. The form is disabled, but the rest of this handler still
         // runs.
         if ( AV35ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV51SisObjNome));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64(GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The separate access check on "PELNORA042" runs only outside Isdorraviaweb. In that mode
         // AV44TemAcesso_ChvAcesso is not filled here, which is why the next condition tests the
         // mode first.
         if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            GXt_int2 = 0;
            GXt_int3 = 0;
            GXt_int4 = 0;
            new pnuc002(context ).execute(  "PELNORA042", out  AV44TemAcesso_ChvAcesso, out  GXt_int2, out  GXt_int3, out  GXt_int4) ;
            AssignAttri("", false, "AV44TemAcesso_ChvAcesso", StringUtil.Str( (decimal)(AV44TemAcesso_ChvAcesso), 1, 0));
         }
         // The key button is hidden either in Isdorraviaweb mode or when the user lacks access to
         // PELNORA042.
         if ( AV45VariaveisGlobais.gxTpr_Isdorraviaweb || ( AV44TemAcesso_ChvAcesso == 0 ) )
         {
            bttBtn_chave_Visible = 0;
            AssignProp("", false, bttBtn_chave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_chave_Visible), 5, 0), true);
         }
         // With no company selected, AV28Empresa is not loaded and AV9EmpCodigo and
         // AV48EmpWebCodigo keep whatever values they held. The cursor in E174M2 then filters on
         // that unchanged AV9EmpCodigo.
         if ( AV49pEmpCodigo == 0 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Ud. debe seleccionar una empresa para poder ver sus datos",  3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            AV28Empresa.Load(AV49pEmpCodigo);
            // The two modes swap the company codes. In Isdorraviaweb mode AV9EmpCodigo takes
            // Empwebcodigo and AV48EmpWebCodigo takes Empcodigo; otherwise each takes its
            // namesake. The branch-code cursor later filters on AV9EmpCodigo, so this choice
            // decides which rows are listed.
            if ( AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               AV48EmpWebCodigo = AV28Empresa.gxTpr_Empcodigo;
               AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
               AV9EmpCodigo = AV28Empresa.gxTpr_Empwebcodigo;
               AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
            }
            else
            {
               AV9EmpCodigo = AV28Empresa.gxTpr_Empcodigo;
               AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
               AV48EmpWebCodigo = AV28Empresa.gxTpr_Empwebcodigo;
               AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
            }
            AV28Empresa.gxTpr_Emplogotipo = 6;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
            AV10EmpRUC = AV28Empresa.gxTpr_Empruc;
            AssignAttri("", false, "AV10EmpRUC", AV10EmpRUC);
         }
         lblTxtajudaemailnotificacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Ese correo recibirá las notificaciones generadas para esa sucursal.</span></i>";
         AssignProp("", false, lblTxtajudaemailnotificacao_Internalname, "Caption", lblTxtajudaemailnotificacao_Caption, true);
         lblTxtajudaemailrepimpressa_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para las notas enviadas vía digitación, se imprimirá este e-mail. Para los otros conectores este e-mail se utilizará si el campo del e-mail del emisor no es completado en la integración.</span></i>";
         AssignProp("", false, lblTxtajudaemailrepimpressa_Internalname, "Caption", lblTxtajudaemailrepimpressa_Caption, true);
         lblTxtajudacodsuc_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para verificar los códigos de la casa principal/sucursal debe ingresar en los Servicios en Línea de DGI <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">(https://servicios.dgi.gub.uy/)</a> en la opción “Registro Único Tributario > Consulta de Datos > Consulta de datos de Entidades”. Ahí tendrá las informaciones de los códigos de cada sucursal y también la Fecha de Vigencia. Recomendamos que todos los códigos de esa sucursal sean registrados, incluso los antiguos.</span></i>";
         AssignProp("", false, lblTxtajudacodsuc_Internalname, "Caption", lblTxtajudacodsuc_Caption, true);
         AV32SdtBread.gxTpr_Nometelaatual = "Datos de la Sucursal";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
         // Outside Isdorraviaweb mode the breadcrumb gains "Panel de control", and gains "Gestión
         // de Empresas" only when the previous screen was PELNORA010.
         if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            AV32SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
            AV32SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
            if ( StringUtil.StrCmp(AV42TelaAnterior, "PELNORA010") == 0 )
            {
               AV32SdtBread.gxTpr_Nometelaanterior2 = "Gestión de Empresas";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
               AV32SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora010.aspx") ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
            }
         }
         // The breadcrumb is written to the session as XML only after all the conditional
         // breadcrumb fields above are set. Moving this line earlier would store an incomplete
         // breadcrumb.
         AV33WebSession.Set("Bread", AV32SdtBread.ToXml(false, true, "SDTBread", ""));
         // In Isdorraviaweb mode every company field is disabled, given the "Detalhes" class, and
         // the save button is hidden. Outside that mode only the web-code field and its label are
         // hidden.
         if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            edtavEmpwebcodigo_Visible = 0;
            AssignProp("", false, edtavEmpwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpwebcodigo_Visible), 5, 0), true);
            lblTxtempwebcodigo_Visible = 0;
            AssignProp("", false, lblTxtempwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtempwebcodigo_Visible), 5, 0), true);
         }
         else
         {
            edtavEmpwebcodigo_Visible = 1;
            AssignProp("", false, edtavEmpwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpwebcodigo_Visible), 5, 0), true);
            lblTxtempwebcodigo_Visible = 1;
            AssignProp("", false, lblTxtempwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtempwebcodigo_Visible), 5, 0), true);
            edtavCtlempruc_Enabled = 0;
            AssignProp("", false, edtavCtlempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempruc_Enabled), 5, 0), true);
            edtavCtlempnomcomercial_Enabled = 0;
            AssignProp("", false, edtavCtlempnomcomercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempnomcomercial_Enabled), 5, 0), true);
            edtavCtlempnomsucursal_Enabled = 0;
            AssignProp("", false, edtavCtlempnomsucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempnomsucursal_Enabled), 5, 0), true);
            edtavCtlempdomfiscal_Enabled = 0;
            AssignProp("", false, edtavCtlempdomfiscal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempdomfiscal_Enabled), 5, 0), true);
            edtavCtlempdepartamento_Enabled = 0;
            AssignProp("", false, edtavCtlempdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempdepartamento_Enabled), 5, 0), true);
            edtavCtlempcidade_Enabled = 0;
            AssignProp("", false, edtavCtlempcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempcidade_Enabled), 5, 0), true);
            edtavCtlemptelefone_Enabled = 0;
            AssignProp("", false, edtavCtlemptelefone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlemptelefone_Enabled), 5, 0), true);
            edtavCtlempemailresponsavel_Enabled = 0;
            AssignProp("", false, edtavCtlempemailresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempemailresponsavel_Enabled), 5, 0), true);
            edtavCtlemptelefone2_Enabled = 0;
            AssignProp("", false, edtavCtlemptelefone2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlemptelefone2_Enabled), 5, 0), true);
            edtavCtlempsucemlimpressao_Enabled = 0;
            AssignProp("", false, edtavCtlempsucemlimpressao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempsucemlimpressao_Enabled), 5, 0), true);
            edtavCtlemplimitecae_Enabled = 0;
            AssignProp("", false, edtavCtlemplimitecae_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlemplimitecae_Enabled), 5, 0), true);
            edtavCtlempemiinfadicional_Enabled = 0;
            AssignProp("", false, edtavCtlempemiinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempemiinfadicional_Enabled), 5, 0), true);
            edtavCtlempruc_Class = "Detalhes";
            AssignProp("", false, edtavCtlempruc_Internalname, "Class", edtavCtlempruc_Class, true);
            edtavCtlempnomcomercial_Class = "Detalhes";
            AssignProp("", false, edtavCtlempnomcomercial_Internalname, "Class", edtavCtlempnomcomercial_Class, true);
            edtavCtlempnomsucursal_Class = "Detalhes";
            AssignProp("", false, edtavCtlempnomsucursal_Internalname, "Class", edtavCtlempnomsucursal_Class, true);
            edtavCtlempdomfiscal_Class = "Detalhes";
            AssignProp("", false, edtavCtlempdomfiscal_Internalname, "Class", edtavCtlempdomfiscal_Class, true);
            edtavCtlempdepartamento_Class = "Detalhes";
            AssignProp("", false, edtavCtlempdepartamento_Internalname, "Class", edtavCtlempdepartamento_Class, true);
            edtavCtlempcidade_Class = "Detalhes";
            AssignProp("", false, edtavCtlempcidade_Internalname, "Class", edtavCtlempcidade_Class, true);
            edtavCtlemptelefone_Class = "Detalhes";
            AssignProp("", false, edtavCtlemptelefone_Internalname, "Class", edtavCtlemptelefone_Class, true);
            edtavCtlempemailresponsavel_Class = "Detalhes";
            AssignProp("", false, edtavCtlempemailresponsavel_Internalname, "Class", edtavCtlempemailresponsavel_Class, true);
            edtavCtlemptelefone2_Class = "Detalhes";
            AssignProp("", false, edtavCtlemptelefone2_Internalname, "Class", edtavCtlemptelefone2_Class, true);
            edtavCtlempsucemlimpressao_Class = "Detalhes";
            AssignProp("", false, edtavCtlempsucemlimpressao_Internalname, "Class", edtavCtlempsucemlimpressao_Class, true);
            edtavCtlemplimitecae_Class = "Detalhes";
            AssignProp("", false, edtavCtlemplimitecae_Internalname, "Class", edtavCtlemplimitecae_Class, true);
            edtavCtlempemiinfadicional_Class = "Detalhes";
            AssignProp("", false, edtavCtlempemiinfadicional_Internalname, "Class", edtavCtlempemiinfadicional_Class, true);
            bttBtnsave_Visible = 0;
            AssignProp("", false, bttBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsave_Visible), 5, 0), true);
            bttBtnsave_Class = "displayNone";
            AssignProp("", false, bttBtnsave_Internalname, "Class", bttBtnsave_Class, true);
         }
         // "Msg1" is a one-shot session flag. The success message replaces the caption, including
         // the "select a company" text set above, and the flag is removed so the message shows on
         // one load only.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33WebSession.Get("Msg1"))) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡Datos guardados correctamente!",  1, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV33WebSession.Remove("Msg1");
         }
         // This message is appended with += after the Msg1 branch. When both flags are present,
         // the caption holds the success text followed by this warning.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33WebSession.Get("Msg2"))) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Normalmente cuando la sucursal cambia de Domicílio Fiscal, Ciudad y/o Departamento, DGI genera un nuevo \"Código de la Sucursal\". Para no tener problema de comprobantes anulados por la DGI, es necesario verificar en los Servicios en Linea de DGI si el código de la casa central/sucursal registrado es el mismo configurado en DorraVia.",  4, "", out  GXt_char1) ;
            lblTxtmensagem_Caption += GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV33WebSession.Remove("Msg2");
         }
         AV99isEdit = "0";
         AssignAttri("", false, "AV99isEdit", AV99isEdit);
      }

      protected void E174M2( )
      {
         // gx_refresh_fired is set before any work is done. Any later call in which the flag is
         // still true returns at once, so the message and list logic below run at most once while
         // the flag stays set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // pnuc038 is called with an empty argument. Its result replaces the caption only when it
         // is not blank, so a blank result leaves the start-up message in place.
         GXt_char1 = AV52auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         AV52auxHTML = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52auxHTML)) )
         {
            lblTxtmensagem_Caption = AV52auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // AV75isOnce is false only on the first pass. That pass injects the scripts, reads the
         // branch codes from the database and stores them in the session. The flag is sent to the
         // client as true, so later refreshes keep the session list instead of rereading the
         // table.
         if ( ! AV75isOnce )
         {
            // delCod(id) writes the branch code into the edtavId field and raises the
            // 'DELCODIGOSUC' event, which E114M2 handles. The code passed is the branch code, not
            // the sequence, so it can only identify an entry by code.
            lblJs_Caption = "<script>"+"function delCod(id) { "+"document.getElementById('"+edtavId_Internalname+"').value = id ;"+"gx.evt.execEvt('',false,'E\\'DELCODIGOSUC\\'.',this);"+" }"+"</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            // editDta puts the form into edit mode on the client. It sets the isEdit field to '1',
            // fills the new-code, sequence and date fields, disables the code field, relabels the
            // button 'Cambiar' and focuses the date field. E164M2 and E114M2 both reset AV99isEdit
            // to "0", which undoes this mode on the server.
            lblJs2_Caption = "<script>"+"function editDta(id,seq,editData){"+"document.getElementById('"+edtavIsedit_Internalname+"').value = '1'; "+"document.getElementById('"+edtavNewempcoddgisucursal_Internalname+"').value = id ;"+"document.getElementById('"+edtavSeq_Internalname+"').value = seq; "+"document.getElementById('"+edtavNewempsucfechavigencia_Internalname+"').value = editData; "+"document.getElementById('"+edtavNewempcoddgisucursal_Internalname+"').classList.add('ReadonlyDetalhes');"+"document.getElementById('"+edtavNewempcoddgisucursal_Internalname+"').disabled = true;"+"document.getElementById('"+bttBtnnewcoddgisuc_Internalname+"').value = 'Cambiar'; "+"document.getElementById('vNEWEMPSUCFECHAVIGENCIA').focus();"+"}"+"</script>";
            AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
            AV75isOnce = true;
            AssignAttri("", false, "AV75isOnce", AV75isOnce);
            // A fresh, empty collection ensures that rows from an earlier list are never merged
            // into this one.
            AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            // AV101isFirst lets only one row set AV100EmpSucCodDGI, the first that qualifies in
            // cursor order. If no row qualifies, AV100EmpSucCodDGI keeps its earlier value.
            AV101isFirst = true;
            /* Using cursor H004M2 */
            pr_default.execute(0, new Object[] {AV9EmpCodigo});
            // Rows are read from cursor H004M2, filtered by AV9EmpCodigo, until the cursor status
            // becomes 101, which ends the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = H004M2_A1EmpCodigo[0];
               A1687EmpSucCodDGI = H004M2_A1687EmpSucCodDGI[0];
               A1691EmpSucSequencial = H004M2_A1691EmpSucSequencial[0];
               A1688EmpSucFechaVigencia = H004M2_A1688EmpSucFechaVigencia[0];
               n1688EmpSucFechaVigencia = H004M2_n1688EmpSucFechaVigencia[0];
               // A row qualifies when its start date is empty (DateTime.MinValue) or falls on or
               // before the date returned by pnuc140 with its time cleared. For example, if that
               // date is 10/05/2024, a row dated 01/01/2024 qualifies and one dated 01/06/2024
               // does not.
               if ( AV101isFirst && (DateTime.MinValue==A1688EmpSucFechaVigencia || ( A1688EmpSucFechaVigencia <= DateTimeUtil.ResetTime ( new pnuc140(context).executeUdp( )) )) )
               {
                  AV100EmpSucCodDGI = A1687EmpSucCodDGI;
                  AssignAttri("", false, "AV100EmpSucCodDGI", StringUtil.LTrimStr( (decimal)(AV100EmpSucCodDGI), 4, 0));
                  AV101isFirst = false;
               }
               // Every row is copied into a new item and appended, whether or not it set the
               // current code. The list therefore holds future-dated codes as well.
               AV74SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = A1EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV73SDTTNUC007CodigosSucursal.Add(AV74SDTTNUC007CodigosSucursal_Item, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The list is saved as XML under the session key that E184M2 and E114M2 read. Until
            // this runs, those handlers find no list to load.
            AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
         }
      }

      private void E184M2( )
      {
         // The grid is rebuilt from the session XML rather than the database, so entries marked
         // Excluir by E114M2 stay in the list but are skipped here.
         AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
         AV125GXV13 = 1;
         // The collection is walked from index 1 to Count inclusive.
         while ( AV125GXV13 <= AV73SDTTNUC007CodigosSucursal.Count )
         {
            AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV125GXV13));
            // Only entries not marked Excluir produce a grid row. If every entry is marked, the
            // grid is empty.
            if ( ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
            {
               AV91EmpSucSequencial = AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial;
               AV71gridEmpCodDGISucursal = AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
               AV72gridEmpSucFechaVigencia = AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
               // The delete link calls delCod with the branch code trimmed to its digits. For
               // example, code 12 produces javascript:delCod(12).
               AV70delCod = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:delCod("+StringUtil.Trim( StringUtil.Str( (decimal)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0))+")\"><span>Eliminar</span></a>";
               // The edit link passes the code, the sequence and the start date, formatted with
               // the picture 99/99/99 and quoted as a string. For example, code 12 with sequence 3
               // produces editDta(12,3,'…'), with the formatted date inside the quotes.
               AV93edit = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:editDta("+StringUtil.Trim( StringUtil.Str( (decimal)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial), 10, 0))+",'"+context.localUtil.Format(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, "99/99/99")+"')\"><span>Cambiar</span></a>";
               if ( wbStart != -1 )
               {
                  wbStart = 124;
               }
               // Each kept entry sends one grid row and then its security row, in that order.
               sendrow_1242( ) ;
               sendsecurityrow_1242( ) ;
            }
            AV125GXV13 = (int)(AV125GXV13+1);
         }
      }

      protected void E114M2( )
      {
         /* Delcodigosuc_Click Routine */
         AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         // The list comes from the session copy written by E174M2 or by an earlier run of this
         // handler. Earlier deletions are therefore kept, because they were saved back as Excluir
         // flags.
         AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
         AV126GXV14 = 1;
         while ( AV126GXV14 <= AV73SDTTNUC007CodigosSucursal.Count )
         {
            AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV126GXV14));
            AV78isAtualiza = false;
            // AV77id is trimmed and converted to a number with "." as the decimal separator, then
            // compared with the entry's branch code. For example, "12" matches an entry with code
            // 12.
            if ( NumberUtil.Val( StringUtil.Trim( AV77id), ".") == Convert.ToDecimal( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi) )
            {
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV78isAtualiza = true;
               // The break stops at the first match. If two entries share a code, only the first
               // is marked, and a second delete call would find that same entry again.
               break;
            }
            AV126GXV14 = (int)(AV126GXV14+1);
         }
         // When no entry matched, nothing is changed, saved or refreshed.
         if ( AV78isAtualiza )
         {
            // The entry form goes back to add mode. The code field is cleared and enabled, the
            // date is set to empty, the button caption is restored and AV99isEdit returns to "0",
            // reversing what editDta sets.
            AV68newEmpCodDGISucursal = 0;
            AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
            edtavNewempcoddgisucursal_Class = "Teste";
            AssignProp("", false, edtavNewempcoddgisucursal_Internalname, "Class", edtavNewempcoddgisucursal_Class, true);
            edtavNewempcoddgisucursal_Enabled = 1;
            AssignProp("", false, edtavNewempcoddgisucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal_Enabled), 5, 0), true);
            AV69newEmpSucFechaVigencia = DateTime.MinValue;
            AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
            bttBtnnewcoddgisuc_Caption = "Agregar nuevo";
            AssignProp("", false, bttBtnnewcoddgisuc_Internalname, "Caption", bttBtnnewcoddgisuc_Caption, true);
            AV99isEdit = "0";
            AssignAttri("", false, "AV99isEdit", AV99isEdit);
            // The company's current code is set to the first item of the list that is not marked
            // Excluir. If every item is marked, the current code is left as it was.
            AV126GXV14 = 1;
            // The loop takes the first entry not marked Excluir in list order. For example, if the
            // list holds codes 5, 7 and 9 and 5 is deleted, the company's current code becomes 7.
            while ( AV126GXV14 <= AV73SDTTNUC007CodigosSucursal.Count )
            {
               if ( ! ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV126GXV14)).gxTpr_Excluir )
               {
                  AV28Empresa.gxTpr_Empcoddgisucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV126GXV14)).gxTpr_Empsuccoddgi;
                  break;
               }
               AV126GXV14 = (int)(AV126GXV14+1);
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
            // The updated list must be saved to the session before the refresh, because E184M2
            // rebuilds the grid only from this session copy.
            AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// The Enter action is handled entirely by E124M2. If E124M2 sets returnInSub, this method
      /// returns straight after the call.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E124M2 */
         E124M2 ();
         if (returnInSub) return;
      }

   }
}
