/*
 * Sets up a web panel when it starts. It fetches four permission flags for the program name and
 * hides or disables actions to match, then loads global company settings. From those it sets the
 * title, the breadcrumb, paging defaults and a selection string kept in the session. Most values
 * are also pushed to the browser through the AJAX response. Finally it reads the first company row
 * matching the company's RUC and, through pnuc242, decides whether the state filter controls are
 * shown.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// norvato_bkp
   /// </summary>
   public partial class norvato_bkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E24CY2( )
      {
         // pnuc002 returns four flags for AV79Pgmname, and each is later compared with 0: 0 means
         // the right is absent, and any other value leaves the matching controls alone. Str with
         // width 1 sends each flag as a single character.
         new pnuc002(context ).execute(  AV79Pgmname, out  AV52ObjUsrConsultar, out  AV54ObjUsrIncluir, out  AV51ObjUsrAlterar, out  AV53ObjUsrExcluir) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52ObjUsrConsultar", StringUtil.Str( (decimal)(AV52ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ObjUsrIncluir", StringUtil.Str( (decimal)(AV54ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ObjUsrAlterar", StringUtil.Str( (decimal)(AV51ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53ObjUsrExcluir", StringUtil.Str( (decimal)(AV53ObjUsrExcluir), 1, 0));
         // Without view rights the browser is redirected to pelnora004.aspx with the fixed value 1
         // and this program's name. The query string carries a 6-character checksum and is
         // encrypted with the site key, so it can't be altered by hand. The rest of the method
         // still runs, because setting wjLoc does not stop execution.
         if ( 0 == AV52ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.RTrim(((1==0) ? "" : StringUtil.Trim( StringUtil.Str( 1, 1, 0)))))+","+UrlEncode(StringUtil.RTrim(AV79Pgmname));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            context.wjLocDisableFrm = 1;
         }
         // With AV51ObjUsrAlterar at 0, the respond button is disabled and hidden, and the actions
         // HTML column is hidden as well. The company status check below can also hide that
         // column.
         if ( 0 == AV51ObjUsrAlterar )
         {
            bttBtnresponder_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnresponder_Enabled), 5, 0));
            bttBtnresponder_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnresponder_Visible), 5, 0));
            edtavAcoeshtml_Visible = 0;
         }
         // With AV54ObjUsrIncluir at 0, the upload button is disabled and hidden.
         // AV53ObjUsrExcluir is only sent to the client and drives no control in this method.
         if ( 0 == AV54ObjUsrIncluir )
         {
            bttBtnuploadcfeee_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnuploadcfeee_Enabled), 5, 0));
            bttBtnuploadcfeee_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnuploadcfeee_Visible), 5, 0));
         }
         // Fills AV62VariaveisGlobais by reference. It has to run before the title, company code,
         // status and cursor parameter below, since all of them read its fields.
         new pnuc004(context ).execute(  2, ref  AV62VariaveisGlobais) ;
         lblTxtmsg_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
         // The title joins the program description with the company's business name, so a
         // description X and a name Y give "X de la empresa Y".
         lblTxttitulo_Caption = AV80Pgmdesc+" de la empresa "+AV62VariaveisGlobais.gxTpr_Emprazsocial;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
         // The breadcrumb gets the current screen name, is sent to the client, and is stored as
         // XML in the web session under the key Bread.
         AV56SDTBRead.gxTpr_Nometelaatual = AV80Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV56SDTBRead", AV56SDTBRead);
         AV63WebSession.Set("Bread", AV56SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         AV29EmpCodigo = AV62VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29EmpCodigo), 10, 0)));
         AV65EmpSucStatus = AV62VariaveisGlobais.gxTpr_Empsucstatus;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65EmpSucStatus", StringUtil.Str( (decimal)(AV65EmpSucStatus), 1, 0));
         // Any status other than 1 hides the actions HTML column, even when the edit right is
         // present.
         if ( ! ( ( AV65EmpSucStatus == 1 ) ) )
         {
            edtavAcoeshtml_Visible = 0;
         }
         // Paging starts at page 1, with 20 rows shown and a grid count of 0.
         AV55PagAtual = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0)));
         // Selections are kept per company. Code 45 is formatted to width 10 and trimmed, which
         // gives the key SDTEnt001Selecionadas_45.
         AV59StrSDTCamposMarcados = AV63WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV29EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59StrSDTCamposMarcados", AV59StrSDTCamposMarcados);
         AV50Mostrando2 = 20;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50Mostrando2), 3, 0)));
         AV43gridCount = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43gridCount), 4, 0)));
         // Link template for grid buttons: %1 is the href, %2 the icon class suffix, %3 the id
         // suffix and %4 the label text.
         AV7auxBotoesHTML = "<a class=\"Hyperlink link_geral bcontexto ico icon-link-sm ico-%2\" href=\"%1\" id=\"gridbtn_%3\"><span>%4</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7auxBotoesHTML", AV7auxBotoesHTML);
         AV69EntEstado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69EntEstado), 2, 0)));
         /* Using cursor H00CY4 */
         pr_default.execute(2, new Object[] {AV62VariaveisGlobais.gxTpr_Rucempresa});
         // The break means at most one row is read. If the RUC matches no row,
         // AV70isModuloVOCAtivo is not assigned here and keeps its previous value.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = H00CY4_A156EmpRuc[0];
            A1518EmpVOCChave = H00CY4_A1518EmpVOCChave[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
            n1518EmpVOCChave = H00CY4_n1518EmpVOCChave[0];
            // pnuc242 runs only when the key is non-null and not blank after right trimming;
            // otherwise the module counts as inactive. The key is passed by reference, so it is
            // sent to the client again after the call.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) && ! H00CY4_n1518EmpVOCChave[0] )
            {
               new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV70isModuloVOCAtivo) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70isModuloVOCAtivo", AV70isModuloVOCAtivo);
            }
            else
            {
               AV70isModuloVOCAtivo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70isModuloVOCAtivo", AV70isModuloVOCAtivo);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // The cursor is closed after the loop, whether or not a row was found.
         pr_default.close(2);
         // The state label, the state combo and the state grid column are shown or hidden
         // together, following the module flag.
         if ( AV70isModuloVOCAtivo )
         {
            lblTbestadocfe_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTbestadocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbestadocfe_Visible), 5, 0));
            cmbavEntestado.Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEntestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEntestado.Visible), 5, 0));
            edtavEntestadogrid_Visible = 1;
         }
         else
         {
            lblTbestadocfe_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTbestadocfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbestadocfe_Visible), 5, 0));
            cmbavEntestado.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEntestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEntestado.Visible), 5, 0));
            edtavEntestadogrid_Visible = 0;
         }
      }

   }

}
