/*
 * Sets up the parameters, control defaults and response sequence for a web panel whose form
 * caption is "Detalles del CFE". setparameters takes five positional values, echoes each to the
 * client with AssignAttri, and stores a signed token of its formatted text in a gxhash_ hidden
 * field. getresponse swaps in a local message list, runs PA202, WS202 and WE202 in that order
 * inside a wrapped context, then restores the caller's list. initialize_properties assigns
 * internal names and then captions and visibility defaults, while init_web_controls fills the
 * status combo and normalizes its value.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class renvivel002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Its only effect is to set returnInSub to false.
      /// </summary>
      protected void E42202( )
      {
         returnInSub = false;
      }

      public override void setparameters( Object[] obj )
      {
         // Objects are created and initialized before any parameter is assigned, so the
         // assignments below run on set-up objects.
         createObjects();
         initialize();
         // Parameters are positional: 0 is a string, 1 is converted to short, 2 is a string, 3 is
         // converted to int and 4 is cast to bool. Convert.ToInt16 throws OverflowException for
         // values above 32767, and the direct casts throw if the object has another type.
         AV31EmpRuc = (string)getParm(obj,0);
         AssignAttri("", false, "AV31EmpRuc", AV31EmpRuc);
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31EmpRuc, "")), context));
         AV10CFEtipo = Convert.ToInt16(getParm(obj,1));
         AssignAttri("", false, "AV10CFEtipo", StringUtil.LTrimStr( (decimal)(AV10CFEtipo), 3, 0));
         // The token is computed over the text formatted with the "ZZ9" picture, which matches the
         // three-digit width used for the echoed value, so a value of 111 is signed as "111".
         GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10CFEtipo), "ZZ9"), context));
         AV9CFESerie = (string)getParm(obj,2);
         AssignAttri("", false, "AV9CFESerie", AV9CFESerie);
         // The series is signed using the "@!" picture and RTrim, so trailing spaces do not change
         // the token.
         GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CFESerie, "@!")), context));
         AV8CFENumero = Convert.ToInt32(getParm(obj,3));
         AssignAttri("", false, "AV8CFENumero", StringUtil.LTrimStr( (decimal)(AV8CFENumero), 7, 0));
         // The "ZZZZZZ9" picture matches the seven-digit width passed to LTrimStr just above.
         GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8CFENumero), "ZZZZZZ9"), context));
         AV35isExibirRetornos = (bool)getParm(obj,4);
         AssignAttri("", false, "AV35isExibirRetornos", AV35isExibirRetornos);
         // The boolean is signed directly, with no format picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBIRRETORNOS", GetSecureSignedToken( "", AV35isExibirRetornos, context));
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved here and restored just before returning, so messages
         // raised while this component renders stay in LclMsgLst.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars is set because setparameters has already supplied the values; SetWrapped(true)
         // is paired with SetWrapped(false) after cleanup.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The three phases run in this fixed order, with cleanup following WE202.
         PA202( ) ;
         WS202( ) ;
         WE202( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         // Returns an empty string, since nothing in this method builds returned text.
         return "" ;
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Component themes are requested only when the component object exists and its component
         // name is non-empty.
         if ( ! ( WebComp_Webcomp1 == null ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentthemes();
            }
         }
         bool outputEnabled = isOutputEnabled( );
         // Jscriptsrc is read with a 1-based index, so the loop runs from 1 up to and including
         // Count.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20267241727194", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // messages.spa.js gets a cache invalidation token, while renvivel002.js uses a fixed
         // query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renvivel002.js", "?20267241727194", false, true);
      }

      protected void init_web_controls( )
      {
         cmbavCfestatus.Name = "vCFESTATUS";
         cmbavCfestatus.WebTags = "";
         // Status codes 1 to 9 are added as the combo's values, and each is paired with the
         // caption shown for it.
         cmbavCfestatus.addItem("1", "Importado", 0);
         cmbavCfestatus.addItem("2", "Firmado", 0);
         cmbavCfestatus.addItem("3", "Rechazado", 0);
         cmbavCfestatus.addItem("4", "Enviado DGI", 0);
         cmbavCfestatus.addItem("5", "Autorizado", 0);
         cmbavCfestatus.addItem("6", "Anulado", 0);
         cmbavCfestatus.addItem("7", "Aceptado", 0);
         cmbavCfestatus.addItem("8", "Rechazado por la DGI", 0);
         cmbavCfestatus.addItem("9", "En digitación", 0);
         // The current AV23CFEStatus is turned into text with Str and Trim, passed through
         // getValidValue, and parsed back with Val using "." as the separator. For example, 5
         // becomes "5" and is read back as 5. The result is then echoed and signed with the "Z9"
         // picture.
         if ( cmbavCfestatus.ItemCount > 0 )
         {
            AV23CFEStatus = (short)(NumberUtil.Val( cmbavCfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23CFEStatus), 2, 0))), "."));
            AssignAttri("", false, "AV23CFEStatus", StringUtil.LTrimStr( (decimal)(AV23CFEStatus), 2, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCFESTATUS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"), context));
         }
      }

      protected void init_default_properties( )
      {
         // cmbavCfestatus_Internalname below repeats the combo's Name value vCFESTATUS.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
         lblTxttitle_Internalname = "TXTTITLE";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxbgeral_Internalname = "TXBGERAL";
         lblTxbemissor_Internalname = "TXBEMISSOR";
         lblTxbrecebedor_Internalname = "TXBRECEBEDOR";
         lblTxbproprietario_Internalname = "TXBPROPRIETARIO";
         lblTxbtotais_Internalname = "TXBTOTAIS";
         lblTxbretenciones_Internalname = "TXBRETENCIONES";
         lblTxbitens_Internalname = "TXBITENS";
         lblTxbsubtotais_Internalname = "TXBSUBTOTAIS";
         lblTxbdescontos_Internalname = "TXBDESCONTOS";
         lblTxbrecargos_Internalname = "TXBRECARGOS";
         lblTxbmeiopago_Internalname = "TXBMEIOPAGO";
         lblTxbreferencias_Internalname = "TXBREFERENCIAS";
         lblTxbcompfiscal_Internalname = "TXBCOMPFISCAL";
         lblTxbadenda_Internalname = "TXBADENDA";
         lblTxbcodbarras_Internalname = "TXBCODBARRAS";
         lblTxbretornos_Internalname = "TXBRETORNOS";
         lblTxbrepositorio_Internalname = "TXBREPOSITORIO";
         divDivabasdetalhes_Internalname = "DIVABASDETALHES";
         lblTxtacoesstatushtml_Internalname = "TXTACOESSTATUSHTML";
         divLad_esq_Internalname = "LAD_ESQ";
         divDivdadosdetalhesnota_Internalname = "DIVDADOSDETALHESNOTA";
         divDivconteudoboxmeionota_Internalname = "DIVCONTEUDOBOXMEIONOTA";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         divDivbtnrodape_Internalname = "DIVBTNRODAPE";
         lblTxtatualizar_Internalname = "TXTATUALIZAR";
         cmbavCfestatus_Internalname = "vCFESTATUS";
         edtavTemacesso_digitacao_Internalname = "vTEMACESSO_DIGITACAO";
         bttButton1_Internalname = "BUTTON1";
         lblTxbscrolltopo_Internalname = "TXBSCROLLTOPO";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Internal names are set before the captions and visibility flags that follow.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         lblTxbscrolltopo_Caption = "TxbScrollTopo";
         bttButton1_Visible = 1;
         edtavTemacesso_digitacao_Jsonclick = "";
         edtavTemacesso_digitacao_Enabled = 1;
         edtavTemacesso_digitacao_Visible = 1;
         cmbavCfestatus_Jsonclick = "";
         cmbavCfestatus.Visible = 1;
         cmbavCfestatus.Enabled = 1;
         lblTxtatualizar_Caption = "Atualizar";
         lblTxtacoesstatushtml_Caption = "txtAcoesStatusHtml";
         lblTxbrepositorio_Caption = "Repositorio";
         lblTxbretornos_Caption = "Respuestas";
         lblTxbcodbarras_Caption = "Código de Barras";
         lblTxbadenda_Caption = "Adenda";
         lblTxbcompfiscal_Caption = "Comp. Fiscal";
         lblTxbreferencias_Caption = "Referencias";
         lblTxbmeiopago_Caption = "Medios de Pago";
         lblTxbrecargos_Caption = "Recargos";
         lblTxbdescontos_Caption = "Descuentos";
         lblTxbsubtotais_Caption = "Subtotales";
         lblTxbitens_Caption = "Ítems";
         lblTxbretenciones_Caption = "Retenciones";
         lblTxbtotais_Caption = "Totales";
         lblTxbproprietario_Caption = "Propietario";
         lblTxbproprietario_Visible = 1;
         lblTxbrecebedor_Caption = "Receptor";
         lblTxbemissor_Caption = "Emisor";
         lblTxttitle_Caption = "txtTitle";
         lblTxtmensagem2_Caption = "txtMensagem2";
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxbgeral_Caption = "General";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF sets the form background to white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Detalles del CFE";
      }

      protected override bool IsSpaSupported( )
      {
         // Returning false tells the base class that this page does not support SPA handling.
         return false ;
      }

   }

}
