/*
 * Handles the events of a web page that lists CAE records in a paged grid. The start routine
 * checks access rights, sets up the breadcrumb, the page size, an HTML tooltip template and a
 * client script, and these are then used by the other routines. Grid1_Load runs for each record
 * and builds that row's action links and styles, filling the template for rows whose emission type
 * is 5. The refresh routine rebuilds the page selector and the enabled state of the pager buttons.
 * The paging events move the grid and then trigger an Ajax refresh. Values set in the start
 * routine (page size, void right, template) must exist before the load and refresh routines use
 * them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs {
public partial class hcae002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Start routine: gathers rights through pnuc002, exposes the resulting flags and labels to the
   /// client, loads the company settings and fills the branch combo.
   /// </summary>
   protected void E22442( )
   {
      /* Start Routine */
      returnInSub = false;
      // pnuc002 is keyed by this program's name and returns four flags; only the first one
      // (consult) is acted on here, because the insert flag is overwritten by the next call.
      new pnuc002(context ).execute( AV68Pgmname, out  AV6ObjUsrConsultar, out  AV7ObjUsrIncluir, out  AV8ObjUsrAlterar, out  AV9ObjUsrExcluir) ;
      // With no consult right the user is sent to pelnora004.aspx with parameters 1 and the
      // program name. A 6-character checksum is added to the query before it is encrypted with the
      // site key. Execution does not stop here; the rest of the routine still runs.
      if ( 0 == AV6ObjUsrConsultar )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV68Pgmname));
         CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) );
         context.wjLocDisableFrm = 1;
      }
      // Scratch outputs for the rights flags that are discarded.
      GXt_int1 = 0;
      GXt_int2 = 0;
      GXt_int3 = 0;
      // The insert right of HCAE001, not of this program, decides whether the import and register
      // buttons are shown.
      new pnuc002(context ).execute( "HCAE001", out  GXt_int1, out  AV7ObjUsrIncluir, out  GXt_int2, out  GXt_int3) ;
      if ( 0 == AV7ObjUsrIncluir )
      {
         bttBtnimportar_Visible = 0;
         AssignProp("", false, bttBtnimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnimportar_Visible), 5, 0), true);
         bttBtncadastrar_Visible = 0;
         AssignProp("", false, bttBtncadastrar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtncadastrar_Visible), 5, 0), true);
      }
      GXt_int3 = 0;
      GXt_int2 = 0;
      GXt_int1 = 0;
      // Only the consult right of PELNORA070 is kept; it later decides whether each row gets an
      // active void link.
      new pnuc002(context ).execute( "PELNORA070", out  AV67AnularObjUsrConsultar, out  GXt_int3, out  GXt_int2, out  GXt_int1) ;
      // The void right is sent to the client as a one-digit value, together with a signed hash of
      // it, so that later requests carry the same value that was checked here.
      AssignAttri("", false, "AV67AnularObjUsrConsultar", StringUtil.Str( (decimal)(AV67AnularObjUsrConsultar), 1, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vANULAROBJUSRCONSULTAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67AnularObjUsrConsultar), "9"), context));
      // Column headers carry inline HTML tooltips, built from a superscript label and a help icon.
      cmbavCaepadrao.Title.Text = "<span style=\"vertical-align: super;\">CAE estándar</span><i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:220px;\">Al informar el valor SI este CAE será<br>utilizado como preferencial en la emisión.<br>Con la condición de tener más de un CAE<br>de mismo tipo de CFE.</span></i>";
      edtavCaeespecialhtml_Title = "<span style=\"vertical-align: super;\">CAE Especial</span><i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Tiene el valor SI cuando es<br />Contribuyente Exonerado, IVA Mínimo,<br />Monotributo o Monotributo MIDES.</span></i>";
      lblTxttitulo_Caption = AV69Pgmdesc;
      AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
      // pnuc004 called with 2 fills the global settings object; the company code and RUC used by
      // this page, and the environment tested below, come from it.
      new pnuc004(context ).execute(  2, ref  AV11VariaveisGlobais) ;
      AV5EmpCodigo = AV11VariaveisGlobais.gxTpr_Codigoempresa;
      AV41EmpRuc = AV11VariaveisGlobais.gxTpr_Rucempresa;
      AssignAttri("", false, "AV41EmpRuc", AV41EmpRuc);
      // Breadcrumb: the current screen name plus one previous entry, "Panel de control", that
      // links to pelnora020.aspx. Each change is pushed to the client, and the final object is
      // stored as XML under the session key "Bread".
      AV33SDTBRead.gxTpr_Nometelaatual = AV69Pgmdesc;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTBRead", AV33SDTBRead);
      AV33SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTBRead", AV33SDTBRead);
      AV33SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTBRead", AV33SDTBRead);
      AV34WebSession.Set("Bread", AV33SDTBRead.ToXml(false, true, "", ""));
      // Default page size of 10 rows; the refresh and FirstPage routines copy it into
      // subGrid1_Rows.
      AV30Mostrando2 = 10;
      AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
      AV49CAEEspecial = "";
      AssignAttri("", false, "AV49CAEEspecial", AV49CAEEspecial);
      // When the company environment is 2, both buttons are hidden whatever the user's rights are.
      if ( AV11VariaveisGlobais.gxTpr_Empambiente == 2 )
      {
         bttBtnimportar_Visible = 0;
         AssignProp("", false, bttBtnimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnimportar_Visible), 5, 0), true);
         bttBtncadastrar_Visible = 0;
         AssignProp("", false, bttBtncadastrar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtncadastrar_Visible), 5, 0), true);
      }
      // Builds the tooltip template used by Grid1_Load: %1 is the message, %2 the bold value and
      // %3 a CSS class. The signed hash is re-sent after each append, so the last hash written
      // matches the finished string.
      AV57HTML = "<div class=\"bcontexto\">";
      AssignAttri("", false, "AV57HTML", AV57HTML);
      GxWebStd.gx_hidden_field( context, "gxhash_vHTML", GetSecureSignedToken( "", AV57HTML, context));
      AV57HTML += "	<span>%1</span>";
      AssignAttri("", false, "AV57HTML", AV57HTML);
      GxWebStd.gx_hidden_field( context, "gxhash_vHTML", GetSecureSignedToken( "", AV57HTML, context));
      AV57HTML += "	<span style=\"font-weight:bold;\" class=\"%3\">%2</span>";
      AssignAttri("", false, "AV57HTML", AV57HTML);
      GxWebStd.gx_hidden_field( context, "gxhash_vHTML", GetSecureSignedToken( "", AV57HTML, context));
      AV57HTML += "</div>";
      AssignAttri("", false, "AV57HTML", AV57HTML);
      GxWebStd.gx_hidden_field( context, "gxhash_vHTML", GetSecureSignedToken( "", AV57HTML, context));
      // Client script: excluir and anular store the CAE sequence in vAUXCAESEQ and fire the server
      // events 'EXCLUIR' and 'ANULAR'. The row links built in Grid1_Load call these functions by
      // name.
      lblJs_Caption = "<script>function excluir(caeseq){ document.getElementById('vAUXCAESEQ').value = caeseq;gx.evt.execEvt('',false,'E\\'EXCLUIR\\'.',this)}  function anular(caeseq){ document.getElementById('vAUXCAESEQ').value = caeseq;gx.evt.execEvt('',false,'E\\'ANULAR\\'.',this)} </script>";
      AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
      /* Using cursor H00444 */
      pr_default.execute(2, new Object[] {AV11VariaveisGlobais.gxTpr_Rucempresa});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A156EmpRuc = H00444_A156EmpRuc[0];
         A563EmpNomSucursal = H00444_A563EmpNomSucursal[0];
         A1EmpCodigo = H00444_A1EmpCodigo[0];
         cmbavListaempresas.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
         pr_default.readNext(2);
      }
      pr_default.close(2);
      // The branch label and combo are hidden right after being filled, so the list is loaded but
      // not shown.
      lblTbfilsuc_Visible = 0;
      AssignProp("", false, lblTbfilsuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbfilsuc_Visible), 5, 0), true);
      cmbavListaempresas.Visible = 0;
      AssignProp("", false, cmbavListaempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavListaempresas.Visible), 5, 0), true);
   }

   /// <summary>
   /// Runs once per grid record, using that record's attributes (A30CAESeq, A155CAETipoCFE and so
   /// on). It sets the row's links, classes and bold flags, then emits the row and advances
   /// GRID1_nCurrentRecord.
   /// </summary>
   private void E23442( )
   {
      /* Grid1_Load Routine */
      returnInSub = false;
      // The row's base cell classes are cleared before the styling below.
      edtCAESerie_Class = "";
      edtCAENroIni_Class = "";
      edtCAENroFim_Class = "";
      edtCAEDtaVencimento_Class = "";
      GXKey = Crypto.GetSiteKey( );
      // The branch-link URL carries the CAE sequence and program name, encrypted in the same way
      // as the redirect in the start routine.
      GXEncryptionTmp = "hcae005.aspx"+UrlEncode(StringUtil.LTrimStr(A30CAESeq,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV68Pgmname));
      AV35Empresas = "<a class=\"ico ico-folder icon-link-sm bcontexto\" href=\""+formatLink("hcae005.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)+"\"><span>Vincular a otras sucursales</span></a>";
      AV40CAEPadrao = A154CAEPadrao;
      // The numeric CAE ID becomes an 11-wide string, because the emission-type-5 branch may
      // replace it with HTML.
      AV55CAEIdGrid = StringUtil.Str( (decimal)(A148CAEId), 11, 0);
      AV56CAETipoCFEGrid = gxdomaintpcomprovante.getDescription(context,A155CAETipoCFE);
      // pnuc237 decides from the CFE type whether editing is offered. Only then does the pencil
      // link point to hcae007.aspx; otherwise an inactive icon is shown.
      new pnuc237(context ).execute(  A155CAETipoCFE, out  AV51isContigencia) ;
      if ( AV51isContigencia )
      {
         GXKey = Crypto.GetSiteKey( );
         // This URL carries the program description (AV69Pgmdesc), not the program name used in
         // the hcae005 link.
         GXEncryptionTmp = "hcae007.aspx"+UrlEncode(StringUtil.LTrimStr(A30CAESeq,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV69Pgmdesc));
         AV50EditarCFC = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\""+formatLink("hcae007.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)+"\"><span>Editar CAE</span></a>";
      }
      else
      {
         AV50EditarCFC = "<a class=\"ico ico-pencil icon-link-sm bcontexto inactive\" style=\"cursor: not-allowed\"><span>Opción no disponible</span></a>";
      }
      // pcae017 answers for this CAE sequence. When it returns true, the delete icon calls the
      // client function excluir with the sequence number.
      if ( new pcae017(context).executeUdp( A30CAESeq) )
      {
         AV59excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" style=\"cursor: pointer\" onClick=\"excluir("+StringUtil.Str( (decimal)(A30CAESeq), 10, 0)+")\"><span>Eliminar CAE</span></a>";
      }
      else
      {
         AV59excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto inactive\" style=\"cursor: not-allowed\"><span>Opción no disponible</span></a>";
      }
      // Voiding needs both remaining numbers (at least 1) and the PELNORA070 consult right; a fully
      // used range, with 0 available, can never be voided from here.
      if ( A1387CAEQtdNroDisponiveis > 0 && 0 != AV67AnularObjUsrConsultar )
      {
         AV66anular = "<a class=\"ico ico-block-circle icon-link-sm bcontexto\" style=\"cursor: pointer\" onClick=\"anular("+StringUtil.Str( (decimal)(A30CAESeq), 10, 0)+")\" ><span>Anular CAE</span></a>";
      }
      else
      {
         AV66anular = "<a class=\"ico ico-block-circle icon-link-sm bcontexto inactive\" style=\"cursor: not-allowed\"><span>Opción no disponible</span></a>";
      }
      // Today's date comes from pnuc140 with its time part cleared.
      GXt_dtime4 = AV48auxDateTime;
      new pnuc140(context ).execute( out  GXt_dtime4) ;
      AV48auxDateTime = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( GXt_dtime4) ) ;
      // A CAE counts as expired only when its due date is earlier than today; a due date equal to
      // today is still treated as valid.
      if ( A153CAEDtaVencimento < AV48auxDateTime )
      {
         // Expired rows get the statusRejeitado class on every column, lose bold and keep the
         // default combo editable.
         edtCAESerie_Columnclass = "a statusRejeitado";
         edtCAENroIni_Columnclass = "a statusRejeitado";
         edtCAENroFim_Columnclass = "a statusRejeitado";
         edtCAEDtaVencimento_Columnclass = "a statusRejeitado";
         edtavCaeidgrid_Class = "a statusRejeitado";
         edtavCaetipocfegrid_Class = "a statusRejeitado";
         edtCAESerie_Fontbold = 0;
         edtCAENroIni_Fontbold = 0;
         edtCAENroFim_Fontbold = 0;
         edtCAEDtaVencimento_Fontbold = 0;
         edtCAEQtdNroDisponiveis_Fontbold = 0;
         edtavCaeespecialhtml_Fontbold = 0;
         cmbavCaepadrao.Enabled = 1;
      }
      else
      {
         // Emission type 5 marks CAEs created by XML import. Their cells are bold, the default
         // combo is locked, and the ID and type cells are wrapped in the template. The message
         // fills %1, the original value fills %2 and %3 is left empty.
         if ( A1560EmpCAETpoEmissao == 5 )
         {
            edtCAESerie_Fontbold = 1;
            edtCAENroIni_Fontbold = 1;
            edtCAENroFim_Fontbold = 1;
            edtCAEDtaVencimento_Fontbold = 1;
            edtCAEQtdNroDisponiveis_Fontbold = 1;
            edtavCaeespecialhtml_Fontbold = 1;
            cmbavCaepadrao.Enabled = 0;
            AV55CAEIdGrid = StringUtil.Format( AV57HTML, "CAE creado automáticamente por el proceso de importación de XML. Para activar el uso haz clic en editar.", AV55CAEIdGrid, "", "", "", "", "", "", "");
            AV56CAETipoCFEGrid = StringUtil.Format( AV57HTML, "CAE creado automáticamente por el proceso de importación de XML. Para activar el uso haz clic en editar.", AV56CAETipoCFEGrid, "", "", "", "", "", "", "");
         }
         else
         {
            // Normal, unexpired rows: plain text, editable default combo and all column classes
            // cleared.
            edtCAESerie_Fontbold = 0;
            edtCAENroIni_Fontbold = 0;
            edtCAENroFim_Fontbold = 0;
            edtCAEDtaVencimento_Fontbold = 0;
            edtCAEQtdNroDisponiveis_Fontbold = 0;
            edtavCaeespecialhtml_Fontbold = 0;
            cmbavCaepadrao.Enabled = 1;
            edtCAESerie_Columnclass = "";
            edtCAENroIni_Columnclass = "";
            edtCAENroFim_Columnclass = "";
            edtCAEDtaVencimento_Columnclass = "";
            edtavCaeidgrid_Class = "";
            edtavCaetipocfegrid_Class = "";
         }
      }
      // The yes/no description of CAEEspecial is used in both branches.
      AV54CAETipoCAEEspecialDescricao = gxdomainsimnao.getDescription(context,A1488CAEEspecial);
      // Only for "S" is the cell a tooltip container, whose hover span shows the special-CAE type
      // description next to the yes/no text.
      if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
      {
         AV52CAEEspecialHTML = "<div style=\"z-index:auto;\" class=\"bcontexto\">";
         AV52CAEEspecialHTML = AV52CAEEspecialHTML + "<span style=\"width:100px;\">" + gxdomaintipocaeespecial.getDescription(context,A1692CAETipoCAEEspecial) + "</span>";
         AV52CAEEspecialHTML += "<span>";
         AV52CAEEspecialHTML += StringUtil.Trim( AV54CAETipoCAEEspecialDescricao);
         AV52CAEEspecialHTML += "</span>";
         AV52CAEEspecialHTML += "</div>";
      }
      else
      {
         AV52CAEEspecialHTML = "<span>";
         AV52CAEEspecialHTML += StringUtil.Trim( AV54CAETipoCAEEspecialDescricao);
         AV52CAEEspecialHTML += "</span>";
      }
      /*  Sending Event outputs  */
      sendrow_842( ) ;
      // The security row follows the data row. The record counter is incremented only after both
      // have been sent.
      sendsecurityrow_842( ) ;
      GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
   }

   /// <summary>
   /// Refresh routine: shows any pending message, sets the page size and rebuilds the page selector
   /// and the pager button states.
   /// </summary>
   protected void E24442( )
   {
      // Once gx_refresh_fired is set, further calls return at once, so the pager is built a single
      // time even if several events trigger a refresh.
      if ( gx_refresh_fired )
      {
         return  ;
      }
      gx_refresh_fired = true;
      /* Refresh Routine */
      returnInSub = false;
      lblTxtmensagem_Caption = "";
      AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      GXt_char5 = AV39Mensagem;
      // pnuc038 called with an empty key returns a message. A non-blank result replaces the
      // caption that was just cleared.
      new pnuc038(context ).execute( "", out  GXt_char5) ;
      AV39Mensagem = GXt_char5;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Mensagem)) )
      {
         lblTxtmensagem_Caption = AV39Mensagem;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      subGrid1_Rows = AV30Mostrando2;
      GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
      // The page combo is emptied and refilled on every refresh, so its items always reflect the
      // current page count.
      cmbavPagatual.removeAllItems();
      AV36TotalPaginas = (short)(subGrid1_fnc_Pagecount());
      AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
      // With no pages, the selector is disabled and shows only "0", and both the current page and
      // the total are forced to 0.
      if ( subGrid1_fnc_Pagecount() == 0 )
      {
         cmbavPagatual.Enabled = 0;
         AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
         cmbavPagatual.addItem("0", "0", 0);
         AV36TotalPaginas = 0;
         AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
         AV32PagAtual = 0;
         AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
      }
      else if ( subGrid1_fnc_Pagecount() == 1 )
      {
         // With a single page, the selector is disabled and shows only "1".
         cmbavPagatual.Enabled = 0;
         AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
         cmbavPagatual.addItem("1", "1", 0);
         AV32PagAtual = 1;
         AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
         AV36TotalPaginas = 1;
         AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
      }
      else
      {
         cmbavPagatual.Enabled = 1;
         AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
         // With several pages, the selector lists a window of up to 11 pages centred on the
         // current one and clipped to 1..pagecount. For example, on page 3 of 20 it runs from -2
         // to 8 and adds 1 to 8; on page 18 of 20 it adds 13 to 20.
         AV37i = (short)(subGrid1_fnc_Currentpage()-5);
         while ( AV37i <= subGrid1_fnc_Currentpage()+5 )
         {
            if ( AV37i > 0 && AV37i <= subGrid1_fnc_Pagecount() )
            {
               cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV37i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV37i), 4, 0)), 0);
            }
            AV37i = (short)(AV37i+1);
         }
         AV32PagAtual = (short)(subGrid1_fnc_Currentpage());
         AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
      }
      // The total record count is shown as trimmed text.
      AV31TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_fnc_Recordcount()), 10, 0));
      AssignAttri("", false, "AV31TotalRegistors", AV31TotalRegistors);
      // On page 1, first and previous are disabled, and next and last are enabled only when there
      // is more than one page.
      if ( subGrid1_fnc_Currentpage() == 1 )
      {
         bttBtn_primeiro_Class = "paginacao_inativa";
         AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
         bttBtn_primeiro_Enabled = 0;
         AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
         bttBtn_anterior_Class = "paginacao_inativa";
         AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
         bttBtn_anterior_Enabled = 0;
         AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
         if ( subGrid1_fnc_Pagecount() > 1 )
         {
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
      }
      else
      {
         // On the last page (but not page 1), only first and previous are active.
         if ( subGrid1_fnc_Currentpage() == subGrid1_fnc_Pagecount() )
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            // On any middle page, all four pager buttons are active.
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
      }
      // Range check on the number filter. It runs after the pending message is shown, so when the
      // range is inverted its error text (formatted by pnuc037 with level 2) takes the caption.
      if ( AV45CAENroIni > AV46CAENroFim )
      {
         GXt_char5 = "";
         new pnuc037(context ).execute( "Número inicial no puede ser mayor que el número final.",  2, "", out  GXt_char5) ;
         lblTxtmensagem_Caption = GXt_char5;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      // The combo's selected value is aligned with AV32PagAtual, and its item list is pushed to
      // the client.
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   }

   /// <summary>
   /// Moves to the first page and re-applies AV30Mostrando2 as the row count before refreshing, so
   /// a changed page size takes effect here.
   /// </summary>
   protected void E11442( )
   {
      /* 'FirstPage' Routine */
      returnInSub = false;
      subgrid1_firstpage( ) ;
      subGrid1_Rows = AV30Mostrando2;
      GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
      context.DoAjaxRefresh();
      // The selector is synced after the refresh, because the refresh routine recomputes
      // AV32PagAtual.
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   }

   /// <summary>
   /// Fires when the page selector changes and jumps straight to AV32PagAtual. No Ajax refresh is
   /// requested here, unlike the button events.
   /// </summary>
   protected void E12442( )
   {
      /* Pagatual_Isvalid Routine */
      returnInSub = false;
      subgrid1_gotopage( AV32PagAtual) ;
   }

   /// <summary>
   /// Same as FirstPage but keeps the current row count.
   /// </summary>
   protected void E13442( )
   {
      /* Btn_primeiro_Click Routine */
      returnInSub = false;
      subgrid1_firstpage( ) ;
      context.DoAjaxRefresh();
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   }

   /// <summary>
   /// Moves back one page, then refreshes and re-syncs the page selector.
   /// </summary>
   protected void E14442( )
   {
      /* Btn_anterior_Click Routine */
      returnInSub = false;
      subgrid1_previouspage( ) ;
      context.DoAjaxRefresh();
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   }

   /// <summary>
   /// Moves forward one page, then refreshes and re-syncs the page selector.
   /// </summary>
   protected void E15442( )
   {
      /* Btn_proximo_Click Routine */
      returnInSub = false;
      subgrid1_nextpage( ) ;
      context.DoAjaxRefresh();
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   }

   /// <summary>
   /// Jumps to the last page, then refreshes and re-syncs the page selector.
   /// </summary>
   protected void E16442( )
   {
      /* Btn_ultimo_Click Routine */
      returnInSub = false;
      subgrid1_lastpage( ) ;
      context.DoAjaxRefresh();
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   }

}

}
