/*
 * Prepares the controls of a web page whose form caption is "Puntos de emisión". The page has
 * filter fields, combo boxes and hidden checkboxes. init_web_controls gives each combo box its
 * name and fixed items, and coerces the bound variable to a value the combo accepts, pushing it to
 * the client with AssignAttri. It also sets up three checkbox flags the same way.
 * initialize_properties sets the theme, calls init_default_properties to bind every control field
 * to its internal id, and then resets captions, visibility, row classes and Jsonclick handlers to
 * their defaults. IsSpaSupported turns single-page navigation off for the page.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using GeneXus.Programs;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the same pattern for each combo: set its name, clear its web tags, add items, and
      /// then normalize the bound variable. The normalization only runs when the combo has at least
      /// one item.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavStatuspdeordem.Name = "vSTATUSPDEORDEM" ;
         cmbavStatuspdeordem.WebTags = "" ;
         // The first item is the value 0 with an empty label, so it acts as the blank choice.
         // Str(0, 2, 0) pads 0 to width 2, and Trim reduces it to "0".
         cmbavStatuspdeordem.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavStatuspdeordem.addItem("1", "Online", 0);
         cmbavStatuspdeordem.addItem("2", "Offline", 0);
         cmbavStatuspdeordem.addItem("3", "Bloqueado", 0);
         cmbavStatuspdeordem.addItem("4", "No instalado", 0);
         if ( cmbavStatuspdeordem.ItemCount > 0 )
         {
            // Round-trips the short through text: it is formatted as width 2, trimmed, checked by
            // getValidValue against the list, parsed back with "." as the decimal separator,
            // rounded half-to-even and cast to short. For example, 3 becomes " 3", then "3", then
            // 3 again.
            AV37StatusPDEOrdem = (short)(Math.Round(NumberUtil.Val( cmbavStatuspdeordem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37StatusPDEOrdem), 2, 0))), "."), 18, MidpointRounding.ToEven));
            // Sends the normalized value to the client as left-trimmed text, so 3 goes out as "3".
            AssignAttri("", false, "AV37StatusPDEOrdem", StringUtil.LTrimStr( (decimal)(AV37StatusPDEOrdem), 2, 0));
         }
         cmbavFiltrotipoversao.Name = "vFILTROTIPOVERSAO" ;
         cmbavFiltrotipoversao.WebTags = "" ;
         // No items are added to this combo in this method, so this block only runs if items were
         // added to it before the call.
         if ( cmbavFiltrotipoversao.ItemCount > 0 )
         {
            // Uses width 1, unlike the status combo, so a value from 0 to 9 formats as a single
            // character before validation.
            AV73FiltroTipoVersao = (short)(Math.Round(NumberUtil.Val( cmbavFiltrotipoversao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV73FiltroTipoVersao", StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
         }
         cmbavTipodata.Name = "vTIPODATA" ;
         cmbavTipodata.WebTags = "" ;
         // For this text-valued combo, the blank choice is the empty string rather than "0".
         cmbavTipodata.addItem("", "", 0);
         cmbavTipodata.addItem("R", "Registro", 0);
         cmbavTipodata.addItem("C", "Comunicación", 0);
         cmbavTipodata.addItem("S", "Sincronización", 0);
         if ( cmbavTipodata.ItemCount > 0 )
         {
            // The value is a string, so it is validated directly with no numeric parse or
            // rounding.
            AV30TipoData = cmbavTipodata.getValidValue(AV30TipoData);
            AssignAttri("", false, "AV30TipoData", AV30TipoData);
         }
         cmbavTipobuscasocio.Name = "vTIPOBUSCASOCIO" ;
         cmbavTipobuscasocio.WebTags = "" ;
         // Width 1 formats 0 as "0", which becomes the blank first item of the search-type combo.
         cmbavTipobuscasocio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavTipobuscasocio.addItem("1", "Nombre", 0);
         cmbavTipobuscasocio.addItem("2", "Clave de Socio", 0);
         if ( cmbavTipobuscasocio.ItemCount > 0 )
         {
            // Normalizes the search type with the same text round-trip used for the status combo,
            // at width 1.
            AV126TipoBuscaSocio = (short)(Math.Round(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV126TipoBuscaSocio", StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
         }
         // This dynamic combo only gets its name and tags here; no items are added to it in this
         // method.
         dynavSocclavesocio.Name = "vSOCCLAVESOCIO" ;
         dynavSocclavesocio.WebTags = "" ;
         chkavIsjaexecutouload.Name = "vISJAEXECUTOULOAD";
         chkavIsjaexecutouload.WebTags = "";
         chkavIsjaexecutouload.Caption = "";
         // Pushes the empty caption to the client as the checkbox's TitleCaption property.
         AssignProp("", false, chkavIsjaexecutouload_Internalname, "TitleCaption", chkavIsjaexecutouload.Caption, true);
         chkavIsjaexecutouload.CheckedValue = "false";
         // Converting the flag to its string form and back keeps its boolean value; the result is
         // then sent to the client on the next line.
         AV117isJaExecutouLoad = StringUtil.StrToBool( StringUtil.BoolToStr( AV117isJaExecutouLoad));
         AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
         chkavIsjaexecutourefresh.Name = "vISJAEXECUTOUREFRESH";
         chkavIsjaexecutourefresh.WebTags = "";
         chkavIsjaexecutourefresh.Caption = "";
         AssignProp("", false, chkavIsjaexecutourefresh_Internalname, "TitleCaption", chkavIsjaexecutourefresh.Caption, true);
         chkavIsjaexecutourefresh.CheckedValue = "false";
         AV131isJaExecutouRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV131isJaExecutouRefresh));
         AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
         chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
         chkavIsveiodamesmatela.WebTags = "";
         chkavIsveiodamesmatela.Caption = "";
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
         chkavIsveiodamesmatela.CheckedValue = "false";
         AV129isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV129isVeioDaMesmaTela));
         AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
         // Writes a signed token for the current value of isVeioDaMesmaTela into a hidden field
         // named gxhash_vISVEIODAMESMATELA, so a posted-back value can be checked against it. Of
         // the three checkboxes, only this one gets such a field in this method.
         GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV129isVeioDaMesmaTela, context));
      }

      /// <summary>
      /// Binds each control field to the id string it is rendered and referenced under. Ids that
      /// start with "v" match the variable-bound controls and equal the Name values set in
      /// init_web_controls, for example vSTATUSPDEORDEM. Changing an id here without changing the
      /// matching Name breaks that pairing.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagematualizacao_Internalname = "TXTMENSAGEMATUALIZACAO";
         lblTxtmensagemconector_Internalname = "TXTMENSAGEMCONECTOR";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmsgupdpde_Internalname = "TXTMSGUPDPDE";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavFiltroempcodigo_Internalname = "vFILTROEMPCODIGO";
         edtavFiltroempnomsucursal_Internalname = "vFILTROEMPNOMSUCURSAL";
         edtavFiltroempruc_Internalname = "vFILTROEMPRUC";
         edtavFiltroempcoddgisucursal_Internalname = "vFILTROEMPCODDGISUCURSAL";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavPdecodigoini_Internalname = "vPDECODIGOINI";
         edtavPdecodigofinal_Internalname = "vPDECODIGOFINAL";
         edtavPdeapodo_Internalname = "vPDEAPODO";
         cmbavStatuspdeordem_Internalname = "vSTATUSPDEORDEM";
         cmbavFiltrotipoversao_Internalname = "vFILTROTIPOVERSAO";
         edtavPdeversao_Internalname = "vPDEVERSAO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTxbsociodesc_Internalname = "TXBSOCIODESC";
         cmbavTipodata_Internalname = "vTIPODATA";
         edtavDatafiltroini_Internalname = "vDATAFILTROINI";
         edtavDatafiltrofim_Internalname = "vDATAFILTROFIM";
         cmbavTipobuscasocio_Internalname = "vTIPOBUSCASOCIO";
         edtavFiltrochaveparceiro_Internalname = "vFILTROCHAVEPARCEIRO";
         dynavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
         tblTable2_Internalname = "TABLE2";
         edtavParverconector_Internalname = "vPARVERCONECTOR";
         edtavFunjspdecodigo_Internalname = "vFUNJSPDECODIGO";
         bttButton1_Internalname = "BUTTON1";
         edtavParfchhoractualizacionconector_Internalname = "vPARFCHHORACTUALIZACIONCONECTOR";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnadicionar_Internalname = "BTNADICIONAR";
         bttBtnactualizacionpde_Internalname = "BTNACTUALIZACIONPDE";
         bttAttbdxarquivos_Internalname = "ATTBDXARQUIVOS";
         lblTxtpontos_Internalname = "TXTPONTOS";
         divDivconteudo_Internalname = "DIVCONTEUDO";
         bttBtnmaspde_Internalname = "BTNMASPDE";
         tblTblprincipal_Internalname = "TBLPRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         divDivbtnrodape_Internalname = "DIVBTNRODAPE";
         lblTxbfuncjs_Internalname = "TXBFUNCJS";
         lblScrolltopjs_Internalname = "SCROLLTOPJS";
         edtavQtdretsdt_Internalname = "vQTDRETSDT";
         edtavCtrlindexsdt_Internalname = "vCTRLINDEXSDT";
         chkavIsjaexecutouload_Internalname = "vISJAEXECUTOULOAD";
         chkavIsjaexecutourefresh_Internalname = "vISJAEXECUTOUREFRESH";
         chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
         lblTxbjsmaispde_Internalname = "TXBJSMAISPDE";
         edtavHiddenauxhtml_Internalname = "vHIDDENAUXHTML";
         lblTxbexecutajs_Internalname = "TXBEXECUTAJS";
         // The form itself gets the id FORM.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Calls init_default_properties first, so that every control has its id before the defaults
      /// below are applied to it.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         chkavIsveiodamesmatela.Caption = "";
         chkavIsjaexecutourefresh.Caption = "";
         chkavIsjaexecutouload.Caption = "";
         // Empty Jsonclick strings mean none of these inputs and combos start with a client click
         // script.
         dynavSocclavesocio_Jsonclick = "";
         edtavFiltrochaveparceiro_Jsonclick = "";
         cmbavTipobuscasocio_Jsonclick = "";
         edtavDatafiltrofim_Jsonclick = "";
         edtavDatafiltroini_Jsonclick = "";
         cmbavTipodata_Jsonclick = "";
         // Visible set to 1 shows a control; every visibility default in this method is 1.
         lblTxbsociodesc_Visible = 1;
         edtavPdeversao_Jsonclick = "";
         cmbavFiltrotipoversao_Jsonclick = "";
         cmbavStatuspdeordem_Jsonclick = "";
         edtavPdeapodo_Jsonclick = "";
         edtavPdecodigofinal_Jsonclick = "";
         edtavPdecodigoini_Jsonclick = "";
         edtavFiltroempcoddgisucursal_Jsonclick = "";
         edtavFiltroempruc_Jsonclick = "";
         edtavFiltroempnomsucursal_Jsonclick = "";
         edtavFiltroempcodigo_Jsonclick = "";
         // Empty row classes leave these table rows with no extra CSS class at start.
         rowRowfiladminfield_Class = "";
         rowRowfiladmincab_Class = "";
         bttBtnmaspde_Visible = 1;
         bttAttbdxarquivos_Visible = 1;
         bttBtnactualizacionpde_Visible = 1;
         bttBtnadicionar_Visible = 1;
         edtavParfchhoractualizacionconector_Jsonclick = "";
         edtavFunjspdecodigo_Jsonclick = "";
         edtavParverconector_Jsonclick = "";
         rowRowcamposaux_Class = "";
         // Label captions start as placeholder text equal to the label's own name, such as
         // "txtPontos".
         lblTxtpontos_Caption = "txtPontos";
         edtavPdeversao_Visible = 1;
         dynavSocclavesocio.Visible = 1;
         edtavFiltrochaveparceiro_Visible = 1;
         cmbavTipobuscasocio.Visible = 1;
         edtavParverconector_Visible = 1;
         lblTxttitulo_Caption = "txtTitulo";
         lblTxbexecutajs_Caption = "TxbExecutaJS";
         edtavHiddenauxhtml_Visible = 1;
         lblTxbjsmaispde_Caption = "TxbJSMaisPDE";
         chkavIsveiodamesmatela.Enabled = 1;
         chkavIsveiodamesmatela.Visible = 1;
         chkavIsjaexecutourefresh.Enabled = 1;
         chkavIsjaexecutourefresh.Visible = 1;
         chkavIsjaexecutouload.Enabled = 1;
         chkavIsjaexecutouload.Visible = 1;
         edtavCtrlindexsdt_Jsonclick = "";
         edtavCtrlindexsdt_Visible = 1;
         edtavQtdretsdt_Jsonclick = "";
         edtavQtdretsdt_Visible = 1;
         lblScrolltopjs_Caption = "ScrollTopJS";
         lblTxbfuncjs_Caption = "TxbFuncJS";
         // The four message labels start empty.
         lblTxtmsgupdpde_Caption = "";
         lblTxtmensagem_Caption = "";
         lblTxtmensagemconector_Caption = "";
         lblTxtmensagematualizacao_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF gives a white background, and the text color of 0 set just above it is black.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Puntos de emisión";
      }

      /// <summary>
      /// Returning false keeps the page out of single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

   }

}
