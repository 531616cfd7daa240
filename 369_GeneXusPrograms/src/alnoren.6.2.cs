/*
 * Builds and fills a web component screen for changing CFE records listed in a grid. The start
 * routine E26EV2 does several things in turn. It checks an access level and sets a redirect when
 * that level is 0. It fills the labels, the two status combos and the type combo, and sets a
 * default one-day date filter. It also defines six confirm-then-fire script functions that the
 * button links call. E11EV2 resets the page counter to 1 and runs S112. E27EV2 turns each item of
 * AV27SDT_CFE_Manutencao into a grid row, marks the row selected when its type, series and number
 * appear in AV62SDTChavesCFE, and then empties the collection. Most assignments are followed by an
 * ajax_rsp_assign call that copies the new value to the client response under sPrefix.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row-sending marker: E27EV2 keeps a value of -1 and otherwise sets it to 85 before each
      /// sendrow_852 call.
      /// </summary>
      short wbStart ;
      short AV58CFETipo ;
      short AV59CFEStatus ;
      short AV12FilDatEmiAss ;
      short AV7acessoCFE ;
      /// <summary>
      /// GXt_int1 to GXt_int3 only receive the extra out values of pnuc002, and nothing here reads
      /// them after that call.
      /// </summary>
      short GXt_int1 ;
      short GXt_int2 ;
      short GXt_int3 ;
      short AV77tpComprovante ;
      int AV22gridCFENumero ;
      /// <summary>
      /// AV89GXV2 to AV91GXV4 are 1-based loop indexes over the type domain values in E26EV2, and
      /// over the CFE list and the key list in E27EV2. Each change is also copied to the client.
      /// </summary>
      int AV89GXV2 ;
      int AV90GXV3 ;
      int AV91GXV4 ;
      /// <summary>
      /// Current page number; E11EV2 sets it to 1 before running S112.
      /// </summary>
      long AV36PagAtual ;
      string sPrefix ;
      string AV87Pgmname ;
      string lblJsconfirm_Internalname ;
      string lblTxbtitulo_Internalname ;
      string lblTxbtitulo_Caption ;
      string lblTxtmensagem_Internalname ;
      string lblTxtmensagem_Caption ;
      string lblTxtmensagem2_Internalname ;
      string lblTxtmensagem2_Caption ;
      string lblJsconfirm_Caption ;
      string lblJsconfirm2_Internalname ;
      string lblJsconfirm2_Caption ;
      string lblJsconfirm3_Internalname ;
      string lblJsconfirm3_Caption ;
      string lblJsconfirm4_Internalname ;
      string lblJsconfirm4_Caption ;
      string lblJsconfirm5_Internalname ;
      string lblJsconfirm5_Caption ;
      string lblJsconfirm6_Internalname ;
      string lblJsconfirm6_Caption ;
      string GXKey ;
      string GXEncryptionTmp ;
      string lblTxtbtnnovoestado_Caption ;
      string lblTxtbtnnovoestado_Internalname ;
      string lblTxtbtncambiarfechafrima_Caption ;
      string lblTxtbtncambiarfechafrima_Internalname ;
      string lblTxtbtnassinar_Caption ;
      string lblTxtbtnassinar_Internalname ;
      string lblTxtbtndesbloquear_Caption ;
      string lblTxtbtndesbloquear_Internalname ;
      string lblTxtbtndesvincular_Caption ;
      string lblTxtbtndesvincular_Internalname ;
      string lblTxtbtncambiarfechaemiss_Caption ;
      string lblTxtbtncambiarfechaemiss_Internalname ;
      string lblTxtajudanovoestado_Caption ;
      string lblTxtajudanovoestado_Internalname ;
      string lblTxtajudafechafirma_Caption ;
      string lblTxtajudafechafirma_Internalname ;
      string lblTxtajudaassinar_Caption ;
      string lblTxtajudaassinar_Internalname ;
      string lblTxtajudadesbloquear_Caption ;
      string lblTxtajudadesbloquear_Internalname ;
      string lblTxtajudadesvlote_Caption ;
      string lblTxtajudadesvlote_Internalname ;
      string lblTxtajudafechaemiss_Caption ;
      string lblTxtajudafechaemiss_Internalname ;
      /// <summary>
      /// Shared scratch string for the out parameters of pnuc037 and pnuc105. Its value is copied
      /// to the real target right after each call, so it holds nothing meaningful between calls.
      /// </summary>
      string GXt_char4 ;
      DateTime AV16AtualDateTime ;
      DateTime GXt_dtime5 ;
      DateTime AV23GridCFEDatEmiss ;
      DateTime AV24GridCFEDatAssinatura ;
      DateTime AV14FilDateInicial ;
      DateTime AV15FilDateFinal ;
      GXCombobox cmbavFilcfetipo ;
      GXCombobox cmbavFilcfestatus ;
      GXCheckbox chkavIscfeselecionado ;
      GXCombobox cmbavNovocfestatus ;
      /// <summary>
      /// Selection flag for the row being built in E27EV2; it is only written inside the key search
      /// loop.
      /// </summary>
      bool AV19isCFESelecionado ;
      bool returnInSub ;
      /// <summary>
      /// Button link template with %1 for the href and %2 for the link text, reused for all six
      /// buttons.
      /// </summary>
      string AV60BtnHTML ;
      string AV20GridCFETipo ;
      string AV21GridCFESerie ;
      string AV33GridCFERcpRazSocial ;
      string AV18CFETotMntPagarGrid ;
      string AV26GridCFEStatus ;
      string AV5CodigoNomeSucursal ;
      string AV79auxTexto ;
      string AV43AuxCFERcpRazSocialGrid ;
      [ ObjectCollection(ItemType=typeof( double )) ]
      IGxCollection AV88GXV1 ;
      [ ObjectCollection(ItemType=typeof( SdtSDT_CFE_Manutencao_CFE )) ]
      IGxCollection AV27SDT_CFE_Manutencao ;
      [ ObjectCollection(ItemType=typeof( SdtSDTChavesCFE_SDTChavesCFEItem )) ]
      IGxCollection AV62SDTChavesCFE ;
      SdtSDT_CFE_Manutencao_CFE AV32SDT_CFE_Manutencao_CFE ;
      SdtSDTChavesCFE_SDTChavesCFEItem AV63SDTChavesCFE_Item ;
      SdtVariaveisGlobais AV6VariaveisGlobais ;
      /// <summary>
      /// Sets up the screen in a fixed order. It runs the access check, then the message and
      /// company labels, the default filters and the status combo pruning. Next come the script and
      /// button captions and the help tooltips, and last the type combo and the title.
      /// </summary>
      protected void E26EV2( )
      {
         /* Start Routine */
         GXt_int1 = 0;
         // The out variables need no value before the call; only AV7acessoCFE is used afterwards.
         GXt_int2 = 0;
         GXt_int3 = 0;
         // pnuc002 receives the fixed code PELNORA088, and its first out value becomes the access
         // level that decides the redirect below.
         new pnuc002(context ).execute( "PELNORA088", out  AV7acessoCFE, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7acessoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7acessoCFE), 4, 0)));
         // An access level of 0 sends the user to pelnora004 instead of using this screen. The target
         // URL and its parameters (1 and the program name) are encrypted with the site key, with a
         // 6-character checksum appended. The redirect also sets wjLocDisableFrm.
         if ( 0 == AV7acessoCFE )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp =  "pelnora004.aspx" + UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV87Pgmname));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            context.wjLocDisableFrm = 1;
         }
         // Nothing returns after the redirect is set, so the rest of the setup still runs in this
         // request.
         GXt_char4 = "" ;
         // The caption is whatever pnuc037 returns for this fixed message with argument 4, not the
         // literal text itself.
         new pnuc037(context ).execute( "Esa pantalla es para realizar cambios en CFE ya emitidos, así, comprobantes con estado RECHAZADO, IMPORTADO o EN DIGITACIÓN no serán exhibidos.", (short)(4), "", out GXt_char4) ;
         lblTxtmensagem_Caption = GXt_char4;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         // pnuc004 fills AV6VariaveisGlobais by reference, and the company code and name below are
         // read from it, so this call must come first.
         new pnuc004(context ).execute( 2, ref  AV6VariaveisGlobais) ;
         // Str right-aligns the code in 10 characters, so code 15 gives eight spaces, then 15,
         // then " - " and the trimmed, upper-cased name.
         AV5CodigoNomeSucursal = StringUtil.Str( (decimal)(AV6VariaveisGlobais.gxTpr_Codigoempresa), 10, 0) + " - " + StringUtil.Trim( StringUtil.Upper( AV6VariaveisGlobais.gxTpr_Nomeempresa));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5CodigoNomeSucursal", AV5CodigoNomeSucursal);
         // The default for the emission or signature date filter choice is 2.
         AV12FilDatEmiAss = 2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
         GXt_dtime5 = AV16AtualDateTime;
         // The current date-time comes back from pnuc140 through the temporary GXt_dtime5. It is
         // then sent to the client formatted with / and : separators.
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         AV16AtualDateTime = GXt_dtime5;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16AtualDateTime", context.localUtil.TToC( AV16AtualDateTime, 8, 5, 0, 3, "/", ":", " "));
         // Both filter bounds are built from year, month and day only, so the time part is dropped
         // and the starting range covers a single day, the current one.
         AV14FilDateInicial = context.localUtil.YMDToD( DateTimeUtil.Year( AV16AtualDateTime), DateTimeUtil.Month( AV16AtualDateTime), DateTimeUtil.Day( AV16AtualDateTime));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
         AV15FilDateFinal = context.localUtil.YMDToD( DateTimeUtil.Year( AV16AtualDateTime), DateTimeUtil.Month( AV16AtualDateTime), DateTimeUtil.Day( AV16AtualDateTime));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
         // The same five status keys are removed from the filter combo and the new-status combo,
         // so both lists drop the same entries. Each key is the one-digit string that Str produces
         // for the code.
         cmbavFilcfestatus.removeItem(StringUtil.Str( 1, 1, 0));
         cmbavFilcfestatus.removeItem(StringUtil.Str( 3, 1, 0));
         cmbavFilcfestatus.removeItem(StringUtil.Str( 7, 1, 0));
         cmbavFilcfestatus.removeItem(StringUtil.Str( 8, 1, 0));
         cmbavFilcfestatus.removeItem(StringUtil.Str( 9, 1, 0));
         cmbavNovocfestatus.removeItem(StringUtil.Str( 1, 1, 0));
         cmbavNovocfestatus.removeItem(StringUtil.Str( 3, 1, 0));
         cmbavNovocfestatus.removeItem(StringUtil.Str( 7, 1, 0));
         cmbavNovocfestatus.removeItem(StringUtil.Str( 8, 1, 0));
         cmbavNovocfestatus.removeItem(StringUtil.Str( 9, 1, 0));
         lblTxtmensagem2_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         // Each script caption defines a browser function that asks for confirmation. Only on OK
         // does it fire a server event through gx.evt.execEvt with the W0016 prefix and the quoted
         // event name. The page scrolls to the top whether or not the user confirms.
         lblJsconfirm_Caption = "<script>function cambiarEstado() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('W0016',false,'W0016E\\'CAMBIARSTATUS\\'.',this); } window.scrollTo(0, 0);};</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm_Internalname, "Caption", lblJsconfirm_Caption);
         lblJsconfirm2_Caption = "<script>function cambiarFecha() { decisao = confirm('¿Desea cambiar Fecha de firma del CFE?'); if (decisao){ gx.evt.execEvt('W0016',false,'W0016E\\'CAMBIARFECHA\\'.',this); } window.scrollTo(0, 0);};</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm2_Internalname, "Caption", lblJsconfirm2_Caption);
         lblJsconfirm3_Caption = "<script>function firmar() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('W0016',false,'W0016E\\'ASSINAR\\'.',this); } window.scrollTo(0, 0);};</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm3_Internalname, "Caption", lblJsconfirm3_Caption);
         lblJsconfirm4_Caption = "<script>function desbloquear() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('W0016',false,'W0016E\\'DESBL0QUEAR\\'.',this); } window.scrollTo(0, 0);};</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm4_Internalname, "Caption", lblJsconfirm4_Caption);
         lblJsconfirm5_Caption = "<script>function desvincular() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('W0016',false,'W0016E\\'DESVINCULAR\\'.',this); } window.scrollTo(0, 0);};</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm5_Internalname, "Caption", lblJsconfirm5_Caption);
         lblJsconfirm6_Caption = "<script>function cambiarFechaEmiss() { decisao = confirm('¿Desea cambiar Fecha de emisión del CFE?'); if (decisao){ gx.evt.execEvt('W0016',false,'W0016E\\'CAMBIARFECHAEMISS\\'.',this); } window.scrollTo(0, 0);};</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm6_Internalname, "Caption", lblJsconfirm6_Caption);
         // The template is reset before every Format because each result overwrites AV60BtnHTML
         // and leaves no %1 or %2 in it. For this first button, %1 becomes
         // javascript:cambiarEstado(); and %2 becomes Cambiar Estado.
         AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:cambiarEstado();", "Cambiar Estado", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         // Each link calls one of the script functions defined above, so those script captions
         // must be on the page for the buttons to act.
         lblTxtbtnnovoestado_Caption = AV60BtnHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtbtnnovoestado_Internalname, "Caption", lblTxtbtnnovoestado_Caption);
         AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:cambiarFecha();", "Cambiar Fecha de Firma", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         lblTxtbtncambiarfechafrima_Caption = AV60BtnHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtbtncambiarfechafrima_Internalname, "Caption", lblTxtbtncambiarfechafrima_Caption);
         AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:firmar();", "Firmar CFE Nuevamente", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         lblTxtbtnassinar_Caption = AV60BtnHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtbtnassinar_Internalname, "Caption", lblTxtbtnassinar_Caption);
         AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:desbloquear();", "Desbloquear CFE", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         lblTxtbtndesbloquear_Caption = AV60BtnHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtbtndesbloquear_Internalname, "Caption", lblTxtbtndesbloquear_Caption);
         AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:desvincular();", "Desvincular CFE del Lote", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         lblTxtbtndesvincular_Caption = AV60BtnHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtbtndesvincular_Internalname, "Caption", lblTxtbtndesvincular_Caption);
         AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:cambiarFechaEmiss();", "Cambiar Fecha de Emisión", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60BtnHTML", AV60BtnHTML);
         lblTxtbtncambiarfechaemiss_Caption = AV60BtnHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtbtncambiarfechaemiss_Internalname, "Caption", lblTxtbtncambiarfechaemiss_Caption);
         // The help captions are icon tooltips in which the span inside the i element holds the
         // text. Three of the six add the bcontexto-left class.
         lblTxtajudanovoestado_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará el estado de todos los CFE seleccionados para el nuevo estado informado.</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtajudanovoestado_Internalname, "Caption", lblTxtajudanovoestado_Caption);
         lblTxtajudafechafirma_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará la Fecha de Firma de todos los CFE seleccionados para la nueva fecha informada. Esa fecha es utilizada exclusivamente para generación del reporte diario.</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtajudafechafirma_Internalname, "Caption", lblTxtajudafechafirma_Caption);
         lblTxtajudaassinar_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón, el estado de todos los CFE seleccionados será cambiado para IMPORTADO. Además, la aplicación dejará el CFE listo para que sea firmado nuevamente. Así, después de realizar el proceso, recomendamos ingresar en los detalles del CFE en la pantalla de Inicio y poner un clic en “Actualizar estado”. Así la aplicación firmará nuevamente el CFE.</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtajudaassinar_Internalname, "Caption", lblTxtajudaassinar_Caption);
         lblTxtajudadesbloquear_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón, todos los CFE seleccionados serán desbloqueados. Así, serán procesados nuevamente por la aplicación (enviados o consulta en la DGI).</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtajudadesbloquear_Internalname, "Caption", lblTxtajudadesbloquear_Caption);
         lblTxtajudadesvlote_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón, todos los CFE seleccionados serán desvinculados de sus lotes (caso tengan). Así la aplicación generará un nuevo lote para el CFE. Recomendamos utilizar esa opción caso el lote tenga estado de ERROR en la DGI.</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtajudadesvlote_Internalname, "Caption", lblTxtajudadesvlote_Caption);
         lblTxtajudafechaemiss_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará la Fecha de Emisión de todos los CFE seleccionados para la nueva fecha informada.</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtajudafechaemiss_Internalname, "Caption", lblTxtajudafechaemiss_Caption);
         // The type combo is rebuilt from scratch: a blank entry with key 0 comes first, then one
         // entry per domain value. With an empty domain only the blank entry remains.
         cmbavFilcfetipo.removeAllItems();
         cmbavFilcfetipo.addItem("0", "", 0);
         AV89GXV2 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89GXV2), 8, 0)));
         AV88GXV1 = gxdomaintpcomprovante.getValues();
         // The loop starts at index 1 and runs while the index is not above Count, so each domain
         // value is visited once, in domain order.
         while ( ! (AV89GXV2 > AV88GXV1.Count) )
         {
            AV77tpComprovante = (short)(AV88GXV1.GetNumeric(AV89GXV2));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77tpComprovante", StringUtil.LTrim( StringUtil.Str( (decimal)(AV77tpComprovante), 3, 0)));
            GXt_char4 = AV79auxTexto;
            // pnuc105 with argument 29 yields the display text for the type. E27EV2 makes the same
            // call for the grid column, so the combo and the grid show matching text.
            new pnuc105(context ).execute( AV77tpComprovante, 29, out  GXt_char4) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77tpComprovante", StringUtil.LTrim( StringUtil.Str( (decimal)(AV77tpComprovante), 3, 0)));
            AV79auxTexto = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79auxTexto", AV79auxTexto);
            // The key is the trimmed result of Str with width 3, so type 101 gives key 101 and
            // type 5 gives key 5, with no padding.
            cmbavFilcfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV77tpComprovante), 3, 0)), StringUtil.Trim( AV79auxTexto), 0);
            AV89GXV2 = (int)(AV89GXV2+1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89GXV2), 8, 0)));
         }
         // The title is set last and depends on nothing above it.
         lblTxbtitulo_Caption = "Mantenimiento de CFE";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption);
      }

      /// <summary>
      /// Restarts the listing from the first page: AV36PagAtual is set to 1 and sent to the client
      /// before S112 runs.
      /// </summary>
      protected void E11EV2( )
      {
         AV36PagAtual = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         S112 ();
         // If S112 sets returnInSub, the handler ends here; nothing follows this check in this
         // handler.
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds one grid row per item of AV27SDT_CFE_Manutencao, in collection order. For each item
      /// it fills the Grid variables and then calls sendrow_852.
      /// </summary>
      private void E27EV2( )
      {
         AV90GXV3 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV90GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV90GXV3), 8, 0)));
         while ( AV90GXV3 <= AV27SDT_CFE_Manutencao.Count )
         {
            AV32SDT_CFE_Manutencao_CFE = ((SdtSDT_CFE_Manutencao_CFE)AV27SDT_CFE_Manutencao.Item(AV90GXV3));
            // The selection checkbox is enabled again for every row before that row's values are
            // set.
            chkavIscfeselecionado.Enabled = 1;
            AV91GXV4 = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91GXV4), 8, 0)));
            // Linear search of the key list: a row is selected when its type, series and number
            // all equal one key. For key 101, A, 5 and a row with 101, A, 5, the flag becomes true
            // and the search stops. Each miss sets the flag to false, so a row that matches no key
            // ends up false. With an empty key list the loop body never runs and the flag keeps
            // the value from the previous row.
            while ( AV91GXV4 <= AV62SDTChavesCFE.Count )
            {
               AV63SDTChavesCFE_Item = ((SdtSDTChavesCFE_SDTChavesCFEItem)AV62SDTChavesCFE.Item(AV91GXV4));
               if ( ( AV63SDTChavesCFE_Item.gxTpr_Cfetipo == AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV63SDTChavesCFE_Item.gxTpr_Cfeserie, AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfeserie) == 0 ) && ( AV63SDTChavesCFE_Item.gxTpr_Cfenumero == AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfenumero ) )
               {
                  AV19isCFESelecionado = true;
                  // The break leaves only the key loop, so the outer loop goes on to the next row.
                  if (true) break;
               }
               else
               {
                  AV19isCFESelecionado = false;
               }
               AV91GXV4 = (int)(AV91GXV4+1);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91GXV4), 8, 0)));
            }
            GXt_char4 = AV20GridCFETipo;
            new pnuc105(context ).execute( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetipo, 29, out  GXt_char4) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV32SDT_CFE_Manutencao_CFE", AV32SDT_CFE_Manutencao_CFE);
            AV20GridCFETipo = GXt_char4;
            AV21GridCFESerie = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfeserie;
            AV22gridCFENumero = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfenumero;
            AV23GridCFEDatEmiss = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfedatemiss;
            AV24GridCFEDatAssinatura = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfedatassinatura;
            // Total is formatted with this picture, where Z drops leading zeros and 9 keeps the
            // last integer digit. So 1234.5 shows as 1,234.50 and 0 shows as 0.00, padded on the
            // left.
            AV18CFETotMntPagarGrid = context.localUtil.Format( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetotmnttotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
            // The status text comes from the status domain description. The raw type and status
            // are also kept in AV58CFETipo and AV59CFEStatus.
            AV26GridCFEStatus = gxdomainstatuscfe.getDescription(context,AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfestatus);
            AV58CFETipo = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetipo;
            AV59CFEStatus = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfestatus;
            // A name longer than 50 characters after trimming is cut. Substring is 1-based, so 47
            // characters plus ... give 50. A 60-character name becomes its first 47 characters and
            // ..., while a name of exactly 50 is shown whole.
            if ( StringUtil.Len( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial)) > 50 )
            {
               AV43AuxCFERcpRazSocialGrid = StringUtil.Substring( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial), 1, 47);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43AuxCFERcpRazSocialGrid", AV43AuxCFERcpRazSocialGrid);
               AV43AuxCFERcpRazSocialGrid += "...";
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43AuxCFERcpRazSocialGrid", AV43AuxCFERcpRazSocialGrid);
               // The long form wraps both the full name and the cut name in a bcontexto div, the
               // same class the help tooltips use. Each part is HTML-encoded before it is joined
               // into the markup.
               AV33GridCFERcpRazSocial = "<div class=\"bcontexto\">";
               AV33GridCFERcpRazSocial = AV33GridCFERcpRazSocial + "	<span>" + System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial)) + "</span>";
               AV33GridCFERcpRazSocial = AV33GridCFERcpRazSocial + "	<span>" + System.Web.HttpUtility.HtmlEncode( AV43AuxCFERcpRazSocialGrid) + "</span>";
               AV33GridCFERcpRazSocial += "</div>";
            }
            else
            {
               // Short names are still HTML-encoded, because this variable carries markup in the
               // long branch and both branches share it.
               AV33GridCFERcpRazSocial = System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial));
            }
            // A wbStart of -1 is kept; any other value is set to 85 before the row is sent.
            if ( wbStart != -1 )
            {
               wbStart = 85;
            }
            // sendrow_852 is called only after every Grid variable for this item has been
            // assigned.
            sendrow_852( ) ;
            AV90GXV3 = (int)(AV90GXV3+1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV90GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV90GXV3), 8, 0)));
         }
         // The list is emptied after all rows are sent, so calling this handler again without
         // refilling AV27SDT_CFE_Manutencao sends no rows.
         AV27SDT_CFE_Manutencao.Clear();
      }
   }
}
