/*
 * Sets the internal names and starting display properties of a web page that derives from
 * GXDataArea and needs session state. initialize_properties applies the theme and then calls
 * init_default_properties, so every control field has its internal name before its other
 * properties get their starting values. Those values cover enabled flags, JavaScript click
 * strings, CSS classes, captions and grid settings. On a single-page-application request,
 * JavaScript output is turned off while this runs and turned back on at the end.
 */
namespace GeneXus.Programs {
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.SessionState;
   using System.Data.SqlClient;
   using System.Data.SqlTypes;
   using System.Security.Cryptography;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using GeneXus.Storage.gxAmazonS3;
   using GeneXus.Storage.gxAzurePublicBlob;
   using GeneXus.Storage.gxoci.ObjectsStorage;
   using GeneXus.Storage;

   public partial class hrpt018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each control field a fixed name string: variable-backed controls get names beginning
      /// with "v", while labels, tables, buttons, sections and the grid get upper-case forms of
      /// their own names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavFilruc_Internalname = "vFILRUC";
         edtavDatinicio_Internalname = "vDATINICIO";
         edtavDatfim_Internalname = "vDATFIM";
         tblTable2_Internalname = "TABLE2";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         tblTable3_Internalname = "TABLE3";
         lblReprocessartodos_Internalname = "REPROCESSARTODOS";
         tblTbl_meio_Internalname = "TBL_MEIO";
         edtavOmirptrucemi_Internalname = "vOMIRPTRUCEMI";
         edtavOmirptdtaassinatura_Internalname = "vOMIRPTDTAASSINATURA";
         edtavOmirpterro_Internalname = "vOMIRPTERRO";
         edtavOmirptdtahoraultimaexecucao_Internalname = "vOMIRPTDTAHORAULTIMAEXECUCAO";
         edtavOmirptintentos_Internalname = "vOMIRPTINTENTOS";
         edtavEditar_Internalname = "vEDITAR";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable4_Internalname = "TABLE4";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblArrumando_ie_Internalname = "ARRUMANDO_IE";
         divSection1_Internalname = "SECTION1";
         tblTable5_Internalname = "TABLE5";
         divSection3_Internalname = "SECTION3";
         tblTable1_Internalname = "TABLE1";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavAuxmsg_Internalname = "vAUXMSG";
         // The form's name is set through its Internalname property rather than through a separate
         // string field.
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      public override void initialize_properties( )
      {
         // The theme is applied first, before any other property is set.
         context.SetDefaultTheme("Blank", false);
         if ( context.isSpaRequest( ) )
         {
            // Pairs with the enableJsOutput call at the end, so JavaScript output stays off only
            // while the properties are being set.
            disableJsOutput();
         }
         // Runs after the theme call and before the assignments below.
         init_default_properties( ) ;
         // A value of 0 turns both collapsing and row selection off for the data grid.
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavEditar_Jsonclick = "";
         edtavEditar_Link = "";
         edtavEditar_Enabled = 1;
         edtavOmirptintentos_Jsonclick = "";
         edtavOmirptintentos_Enabled = 1;
         edtavOmirptdtahoraultimaexecucao_Jsonclick = "";
         edtavOmirptdtahoraultimaexecucao_Enabled = 1;
         edtavOmirpterro_Jsonclick = "";
         edtavOmirpterro_Enabled = 1;
         edtavOmirptdtaassinatura_Jsonclick = "";
         edtavOmirptdtaassinatura_Enabled = 1;
         edtavOmirptrucemi_Jsonclick = "";
         edtavOmirptrucemi_Enabled = 1;
         subGrddados_Class = "Grid tab_master";
         edtavDatfim_Jsonclick = "";
         edtavDatinicio_Jsonclick = "";
         edtavFilruc_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         // All four paging buttons start enabled, but first and previous get the
         // "paginacao_inativa" class, while next and last get "paginacao_ativa".
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         // The page-number combo box is enabled through a property on the control object, not
         // through a separate integer field like the other controls.
         cmbavPagatual.Enabled = 1;
         // The captions are set to the labels' own names here.
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Borderwidth = 0;
         subGrddados_Backcolorstyle = 0;
         edtavAuxmsg_Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Reportes Omissos";
         // Checks the same condition as the start of the method, so output that was turned off is
         // always turned back on.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         // Always returns true, marking the page as able to handle Ajax events.
         return true;
      }

   }
}
