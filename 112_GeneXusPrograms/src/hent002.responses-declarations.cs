/*
 * A web page that shows the details of a received CFE (its form caption is "Detalles del CFE
 * recibido"). setparameters takes five positional values, stores them in page variables, pushes
 * them to the client and writes a signed token of each formatted value as a hidden field.
 * getresponse then runs the page lifecycle (PA622, WS622, WE622) in wrapped mode, using a private
 * message list. initialize_properties and init_default_properties set control internal names and
 * plain default captions. S112 later replaces the side-tab captions with HTML built from templates
 * held in page variables.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class hent002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Builds each side-tab caption by formatting a template variable. The tab text fills the first
   /// argument and empty strings fill the other eight. Each new caption is sent to the client right
   /// after it is set. The templates must already hold their markup when this runs, because the
   /// captions are built only from them.
   /// </summary>
   protected void S112( )
   {
      returnInSub = false;
      lblTxbgeral_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "General", "", "", "", "", "", "", "", "");
      // The caption has to be assigned with AssignProp as well as stored in the field; otherwise
      // the rendered label keeps the plain default from initialize_properties.
      AssignProp("", false, lblTxbgeral_Internalname, "Caption", lblTxbgeral_Caption, true);
      lblTxbemissor_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Emisor", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbemissor_Internalname, "Caption", lblTxbemissor_Caption, true);
      lblTxbrecebedor_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Receptor", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbrecebedor_Internalname, "Caption", lblTxbrecebedor_Caption, true);
      lblTxbproprietario_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Propietario", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbproprietario_Internalname, "Caption", lblTxbproprietario_Caption, true);
      lblTxbtotais_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Totales", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbtotais_Internalname, "Caption", lblTxbtotais_Caption, true);
      lblTxbretenciones_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Retenciones", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbretenciones_Internalname, "Caption", lblTxbretenciones_Caption, true);
      lblTxbitens_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Ítems", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbitens_Internalname, "Caption", lblTxbitens_Caption, true);
      lblTxbsubtotais_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Subtotales", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbsubtotais_Internalname, "Caption", lblTxbsubtotais_Caption, true);
      lblTxbdescontos_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Descuentos", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbdescontos_Internalname, "Caption", lblTxbdescontos_Caption, true);
      lblTxbrecargos_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Recargos", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbrecargos_Internalname, "Caption", lblTxbrecargos_Caption, true);
      lblTxbmeiopago_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Medios de Pago", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbmeiopago_Internalname, "Caption", lblTxbmeiopago_Caption, true);
      lblTxbreferencias_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Referencias", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbreferencias_Internalname, "Caption", lblTxbreferencias_Caption, true);
      // Only the exact value "S" selects the "lock" variant. Any other value, including empty,
      // takes the "unlock" branch.
      if ( StringUtil.StrCmp(AV52SDTCFE001.gxTpr_Cfemndencriptar, "S") == 0 )
      {
         // The fiscal-voucher tab uses its own template, AV59BtnCompFiscalLadoEsqBaseHTML, and
         // passes the icon keyword as the third argument rather than the second.
         lblTxbcompfiscal_Caption = StringUtil.Format( AV59BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "", "lock", "", "", "", "", "", "");
         AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
      }
      else
      {
         lblTxbcompfiscal_Caption = StringUtil.Format( AV59BtnCompFiscalLadoEsqBaseHTML, "Comp. Fiscal", "", "unlock", "", "", "", "", "", "");
         AssignProp("", false, lblTxbcompfiscal_Internalname, "Caption", lblTxbcompfiscal_Caption, true);
      }
      lblTxbadenda_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Adenda", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbadenda_Internalname, "Caption", lblTxbadenda_Caption, true);
      lblTxbretornos_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Respuestas", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbretornos_Internalname, "Caption", lblTxbretornos_Caption, true);
      lblTxbrepositorio_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Repositorio", "", "", "", "", "", "", "", "");
      AssignProp("", false, lblTxbrepositorio_Internalname, "Caption", lblTxbrepositorio_Caption, true);
   }

   protected void nextLoad( )
   {
   }

   /// <summary>
   /// The event body only clears returnInSub and has no other effect.
   /// </summary>
   protected void E34622( )
   {
      returnInSub = false;
   }

   /// <summary>
   /// The parameters arrive by position in this order: issuer RUC, type, series, number and the
   /// validation form value. For each one, the value is stored, mirrored to the client with
   /// AssignAttri, and signed in its formatted form into a gxhash_v hidden field.
   /// </summary>
   public override void setparameters( Object[] obj )
   {
      // Objects and defaults are created before the parameters are read, so the fields assigned
      // below exist and are not reset afterwards.
      createObjects();
      initialize();
      AV28EntRucEmi = (string)getParm(obj,0);
      AssignAttri("", false, "AV28EntRucEmi", AV28EntRucEmi);
      GxWebStd.gx_hidden_field( context, "gxhash_vENTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28EntRucEmi, "")), context));
      // Convert.ToInt16 throws when the value is not numeric or lies outside -32768 to 32767.
      AV31EntTipo = Convert.ToInt16(getParm(obj,1));
      // The client copy is trimmed to at most 3 digits, while the signed copy uses picture ZZ9,
      // where leading zeros become spaces (5 gives "  5").
      AssignAttri("", false, "AV31EntTipo", StringUtil.LTrimStr( (decimal)(AV31EntTipo), 3, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vENTTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31EntTipo), "ZZ9"), context));
      AV30EntSerie = (string)getParm(obj,2);
      AssignAttri("", false, "AV30EntSerie", AV30EntSerie);
      // The "@!" picture upper-cases the series before it is signed, so "a" is signed as "A".
      // RTrim drops trailing spaces from the result.
      GxWebStd.gx_hidden_field( context, "gxhash_vENTSERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30EntSerie, "@!")), context));
      // The number is read as a 32-bit integer. It is shown with up to 7 digits and signed with
      // picture ZZZZZZ9.
      AV29EntNumero = Convert.ToInt32(getParm(obj,3));
      AssignAttri("", false, "AV29EntNumero", StringUtil.LTrimStr( (decimal)(AV29EntNumero), 7, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vENTNUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29EntNumero), "ZZZZZZ9"), context));
      AV51pEntFrmValida = (string)getParm(obj,4);
      AssignAttri("", false, "AV51pEntFrmValida", AV51pEntFrmValida);
      GxWebStd.gx_hidden_field( context, "gxhash_vPENTFRMVALIDA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51pEntFrmValida, "")), context));
   }

   /// <summary>
   /// Runs the page as a wrapped component. The caller's message list is set aside and LclMsgLst
   /// collects this page's messages until it is restored at the end. The page output is written
   /// through the context, so the returned string is empty.
   /// </summary>
   public override string getresponse( string sGXDynURL )
   {
      initialize_properties();
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      sDynURL = sGXDynURL;
      nGotPars = 1;
      nGXWrapped = 1;
      // Wrapped mode stays on only while the lifecycle steps and cleanup run, and it is switched
      // back off before returning.
      context.SetWrapped(true);
      PA622( ) ;
      WS622( ) ;
      WE622( ) ;
      cleanup();
      context.SetWrapped(false);
      context.GX_msglist = BackMsgLst;
      return "";
   }

   public void responsestatic( string sGXDynURL )
   {
   }

   /// <summary>
   /// Adds the theme stylesheet with a cache-busting token. It asks the embedded web component for
   /// its themes only when the component object exists and has a non-empty component name.
   /// </summary>
   protected void define_styles( )
   {
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      if ( WebComp_Webcomp1 != null )
      {
         if ( StringUtil.Len( WebComp_Webcomp1_Component) > 0 )
         {
            WebComp_Webcomp1.componentthemes();
         }
      }
      bool outputEnabled = isOutputEnabled( );
      idxLst = 1;
      // The script list is indexed from 1 through Count inclusive, so an empty list adds nothing.
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417364239", true, true);
         idxLst = (int)(idxLst+1);
      }
   }

   /// <summary>
   /// Adds, in order, the message texts, the shared gxdec script and this page's own script.
   /// </summary>
   protected void include_jscripts( )
   {
      context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
      context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
      context.AddJavascriptSource("hent002.js", "?202672417364240", false, true);
   }

   protected void init_web_controls( )
   {
   }

   /// <summary>
   /// Maps each control field to the client id that AssignProp and the page script use. It must run
   /// before any caption is pushed, which initialize_properties ensures by calling it first.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTxtmensagem_Internalname = "TXTMENSAGEM";
      lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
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
      lblTxbretornos_Internalname = "TXBRETORNOS";
      lblTxbrepositorio_Internalname = "TXBREPOSITORIO";
      divDivabasdetalhes_Internalname = "DIVABASDETALHES";
      lblTxtacoesstatushtml_Internalname = "TXTACOESSTATUSHTML";
      divLado_esq_abaixo_Internalname = "LADO_ESQ_ABAIXO";
      divLad_esq_Internalname = "LAD_ESQ";
      divDivconteudoboxmeionota_Internalname = "DIVCONTEUDOBOXMEIONOTA";
      bttBtnvoltar_Internalname = "BTNVOLTAR";
      lblTxbtopo_Internalname = "TXBTOPO";
      divDivbtnrodape_Internalname = "DIVBTNRODAPE";
      lblTxbhtmlaux_Internalname = "TXBHTMLAUX";
      divDivconteinerhtmlaux_Internalname = "DIVCONTEINERHTMLAUX";
      lblTxtatualizar_Internalname = "TXTATUALIZAR";
      Form.Internalname = "FORM";
   }

   /// <summary>
   /// Sets the Blank theme, the internal names and plain-text captions that S112 later overwrites
   /// with template HTML. The form background 0xFFFFFF is white.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("Blank", false);
      init_default_properties( ) ;
      lblTxtatualizar_Caption = "atualizar";
      lblTxbhtmlaux_Caption = "";
      lblTxtacoesstatushtml_Caption = "txtAcoesStatusHtml";
      lblTxbrepositorio_Caption = "Repositorio";
      lblTxbretornos_Caption = "Respuestas";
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
      // The owner tab is visible by default; lblTxbproprietario_Visible is the only visibility
      // flag set here.
      lblTxbproprietario_Visible = 1;
      lblTxbrecebedor_Caption = "Receptor";
      lblTxbemissor_Caption = "Emisor";
      lblTxtmensagem_Caption = "txtMensagem";
      lblTxbgeral_Caption = "General";
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Detalles del CFE recibido";
   }

   /// <summary>
   /// Returning false keeps the page out of single-page-application navigation, so it is always
   /// served as a full page.
   /// </summary>
   protected override bool IsSpaSupported( )
   {
      return false ;
   }

}
}
