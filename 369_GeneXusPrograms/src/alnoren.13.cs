/*
 * Sets up the alnoren web component's controls and working state. init_default_properties builds
 * each control's internal name from sPrefix; initialize_properties calls it first, then assigns
 * default captions, CSS classes, visibility and enabled flags. initialize gives every field a
 * blank string, minimum date or new collection, then hides the script buttons and locks
 * display-only fields. initialize and initialize_properties write some of the same flags with
 * opposite values (lblJsconfirm_Visible, the js button Visible flags, tblTab_cfs_bloq_Visible,
 * most Enabled flags), so whichever runs later decides them. cleanup flushes output and closes
 * connections only for the main object.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Notifications;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Encryption;
using GxEncryptionWrapper;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      #region Properties

      /// <summary>
      /// Each internal name is the control's upper-case ID appended to sPrefix, computed once when
      /// this runs; changing sPrefix later does not update them. With sPrefix "W0010", for example,
      /// the title label becomes "W0010TXBTITULO", so two instances with different prefixes never
      /// share control names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbtitulo_Internalname = sPrefix+"TXBTITULO";
         divDivtitulo_Internalname = sPrefix+"DIVTITULO";
         lblTxtmensagem_Internalname = sPrefix+"TXTMENSAGEM";
         lblTxtmensagem2_Internalname = sPrefix+"TXTMENSAGEM2";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         tblTable4_Internalname = sPrefix+"TABLE4";
         edtavCodigonomesucursal_Internalname = sPrefix+"vCODIGONOMESUCURSAL";
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10";
         divSection2_Internalname = sPrefix+"SECTION2";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         cmbavFilcfetipo_Internalname = sPrefix+"vFILCFETIPO";
         edtavFilcfeserie_Internalname = sPrefix+"vFILCFESERIE";
         edtavFilcfenumeroinicial_Internalname = sPrefix+"vFILCFENUMEROINICIAL";
         edtavFilcfenumerofinal_Internalname = sPrefix+"vFILCFENUMEROFINAL";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8";
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9";
         cmbavFilcfestatus_Internalname = sPrefix+"vFILCFESTATUS";
         cmbavFildatemiass_Internalname = sPrefix+"vFILDATEMIASS";
         edtavFildateinicial_Internalname = sPrefix+"vFILDATEINICIAL";
         edtavFildatefinal_Internalname = sPrefix+"vFILDATEFINAL";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         tblTable2_Internalname = sPrefix+"TABLE2";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         cmbavMostrando2_Internalname = sPrefix+"vMOSTRANDO2";
         edtavTotalregistors_Internalname = sPrefix+"vTOTALREGISTORS";
         lblTextblock666_Internalname = sPrefix+"TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = sPrefix+"TBL_PAG_AUX";
         divSection4_Internalname = sPrefix+"SECTION4";
         bttBtn_primeiro_Internalname = sPrefix+"BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = sPrefix+"BTN_ANTERIOR";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         cmbavPagatual_Internalname = sPrefix+"vPAGATUAL";
         edtavTotalpaginas_Internalname = sPrefix+"vTOTALPAGINAS";
         tblTable3_Internalname = sPrefix+"TABLE3";
         bttBtn_proximo_Internalname = sPrefix+"BTN_PROXIMO";
         bttBtn_ultimo_Internalname = sPrefix+"BTN_ULTIMO";
         tblTable1_Internalname = sPrefix+"TABLE1";
         divSection1_Internalname = sPrefix+"SECTION1";
         tblTable6_Internalname = sPrefix+"TABLE6";
         divSection3_Internalname = sPrefix+"SECTION3";
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12";
         divSection6_Internalname = sPrefix+"SECTION6";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         cmbavNovocfestatus_Internalname = sPrefix+"vNOVOCFESTATUS";
         lblTxtbtnnovoestado_Internalname = sPrefix+"TXTBTNNOVOESTADO";
         lblTxtajudanovoestado_Internalname = sPrefix+"TXTAJUDANOVOESTADO";
         lblTxtbtnassinar_Internalname = sPrefix+"TXTBTNASSINAR";
         lblTxtajudaassinar_Internalname = sPrefix+"TXTAJUDAASSINAR";
         lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14";
         edtavNovadatefirma_Internalname = sPrefix+"vNOVADATEFIRMA";
         lblTxtbtncambiarfechafrima_Internalname = sPrefix+"TXTBTNCAMBIARFECHAFRIMA";
         lblTxtajudafechafirma_Internalname = sPrefix+"TXTAJUDAFECHAFIRMA";
         lblTxtbtndesbloquear_Internalname = sPrefix+"TXTBTNDESBLOQUEAR";
         lblTxtajudadesbloquear_Internalname = sPrefix+"TXTAJUDADESBLOQUEAR";
         lblTextblock19_Internalname = sPrefix+"TEXTBLOCK19";
         edtavNovadateemiss_Internalname = sPrefix+"vNOVADATEEMISS";
         lblTxtbtncambiarfechaemiss_Internalname = sPrefix+"TXTBTNCAMBIARFECHAEMISS";
         lblTxtajudafechaemiss_Internalname = sPrefix+"TXTAJUDAFECHAEMISS";
         lblTxtbtndesvincular_Internalname = sPrefix+"TXTBTNDESVINCULAR";
         lblTxtajudadesvlote_Internalname = sPrefix+"TXTAJUDADESVLOTE";
         tblTable5_Internalname = sPrefix+"TABLE5";
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15";
         divSection7_Internalname = sPrefix+"SECTION7";
         bttButton2_Internalname = sPrefix+"BUTTON2";
         tblTable7_Internalname = sPrefix+"TABLE7";
         lblTextblock18_Internalname = sPrefix+"TEXTBLOCK18";
         lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16";
         lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17";
         edtavCountgenerado_Internalname = sPrefix+"vCOUNTGENERADO";
         edtavCountenviado_Internalname = sPrefix+"vCOUNTENVIADO";
         bttDesbloqcfes_Internalname = sPrefix+"DESBLOQCFES";
         tblTab_cfs_bloq_Internalname = sPrefix+"TAB_CFS_BLOQ";
         divSection5_Internalname = sPrefix+"SECTION5";
         lblJsconfirm_Internalname = sPrefix+"JSCONFIRM";
         lblJsconfirm2_Internalname = sPrefix+"JSCONFIRM2";
         lblJsconfirm3_Internalname = sPrefix+"JSCONFIRM3";
         lblJsconfirm4_Internalname = sPrefix+"JSCONFIRM4";
         lblJsconfirm5_Internalname = sPrefix+"JSCONFIRM5";
         lblJsconfirm6_Internalname = sPrefix+"JSCONFIRM6";
         lblJstopo_Internalname = sPrefix+"JSTOPO";
         bttCambiarstatusjs_Internalname = sPrefix+"CAMBIARSTATUSJS";
         bttCambiarfechajs_Internalname = sPrefix+"CAMBIARFECHAJS";
         bttAssinarjs_Internalname = sPrefix+"ASSINARJS";
         bttCambiarfechaemissjs_Internalname = sPrefix+"CAMBIARFECHAEMISSJS";
         bttDesbloquearjs_Internalname = sPrefix+"DESBLOQUEARJS";
         bttDesvincularjs_Internalname = sPrefix+"DESVINCULARJS";
         // The form itself is prefixed like every other control, not only the fields inside it.
         Form.Internalname = sPrefix+"FORM";
         subGrdcfe_Internalname = sPrefix+"GRDCFE";
      }

      /// <summary>
      /// init_default_properties runs first, so sPrefix must already hold its final value here; the
      /// assignments after it are independent of those names.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( );
         // Grid column fields get an empty Jsonclick and Visible -1, while the type and status
         // combos in the same grid get Visible 0.
         cmbavCfestatus_Jsonclick = "";
         cmbavCfestatus.Visible = 0;
         cmbavCfetipo_Jsonclick = "";
         cmbavCfetipo.Visible = 0;
         edtavGridcfestatus_Jsonclick = "";
         edtavGridcfestatus_Visible = -1;
         edtavCfetotmntpagargrid_Jsonclick = "";
         edtavCfetotmntpagargrid_Visible = -1;
         edtavGridcfercprazsocial_Jsonclick = "";
         edtavGridcfercprazsocial_Visible = -1;
         edtavGridcfedatassinatura_Jsonclick = "";
         edtavGridcfedatassinatura_Visible = -1;
         edtavGridcfedatemiss_Jsonclick = "";
         edtavGridcfedatemiss_Visible = -1;
         edtavGridcfenumero_Jsonclick = "";
         edtavGridcfenumero_Visible = -1;
         edtavGridcfeserie_Jsonclick = "";
         edtavGridcfeserie_Visible = -1;
         edtavGridcfetipo_Jsonclick = "";
         edtavGridcfetipo_Visible = -1;
         chkavIscfeselecionado.Visible = -1;
         edtavCodigonomesucursal_Jsonclick = "";
         edtavCodigonomesucursal_Enabled = 1;
         edtavFildatefinal_Jsonclick = "";
         edtavFildateinicial_Jsonclick = "";
         cmbavFildatemiass_Jsonclick = "";
         cmbavFilcfestatus_Jsonclick = "";
         edtavFilcfenumerofinal_Jsonclick = "";
         edtavFilcfenumeroinicial_Jsonclick = "";
         edtavFilcfeserie_Jsonclick = "";
         cmbavFilcfetipo_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // Backcolor 0 and Enabled 1 are only starting values; initialize sets Enabled for these
         // total fields to 0.
         edtavTotalregistors_Backcolor = 0;
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = 0;
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         edtavNovadateemiss_Jsonclick = "";
         edtavNovadatefirma_Jsonclick = "";
         cmbavNovocfestatus_Jsonclick = "";
         bttDesbloqcfes_Enabled = 1;
         edtavCountenviado_Jsonclick = "";
         edtavCountenviado_Enabled = 1;
         edtavCountgenerado_Jsonclick = "";
         edtavCountgenerado_Enabled = 1;
         // Pagination starts with first and previous styled "paginacao_inativa" and next and last
         // styled "paginacao_ativa", while all four stay enabled.
         bttDesbloqcfes_Class = "btn-primario";
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         // Help and button labels start with their own control ID as caption text until other code
         // replaces it.
         lblTxtajudafechaemiss_Caption = "txtAjudaFechaEmiss";
         lblTxtajudadesvlote_Caption = "txtAjudaDesvLote";
         lblTxtajudadesbloquear_Caption = "txtAjudaDesbloquear";
         lblTxtajudaassinar_Caption = "txtAjudaAssinar";
         lblTxtajudafechafirma_Caption = "txtAjudaFechaFirma";
         lblTxtajudanovoestado_Caption = "txtAjudaNovoEstado";
         lblTxtbtncambiarfechaemiss_Caption = "txtBtnCambiarFechaEmiss";
         lblTxtbtndesvincular_Caption = "txtBtnDesvincular";
         lblTxtbtndesbloquear_Caption = "txtBtnDesbloquear";
         lblTxtbtnassinar_Caption = "txtBtnAssinar";
         lblTxtbtncambiarfechafrima_Caption = "txtBtnCambiarFechaFrima";
         lblTxtbtnnovoestado_Caption = "txtBtnNovoEstado";
         // The js buttons start visible here, but initialize sets each of them to 0.
         bttDesvincularjs_Visible = 1;
         bttDesbloquearjs_Visible = 1;
         bttCambiarfechaemissjs_Visible = 1;
         bttAssinarjs_Visible = 1;
         bttCambiarfechajs_Visible = 1;
         bttCambiarstatusjs_Visible = 1;
         lblJstopo_Caption = "JSTopo";
         lblJstopo_Visible = 1;
         lblJsconfirm6_Caption = "Js6";
         lblJsconfirm5_Caption = "Js5";
         lblJsconfirm4_Caption = "Js4";
         lblJsconfirm3_Caption = "Js3";
         lblJsconfirm2_Caption = "Js2";
         lblJsconfirm_Caption = "Js";
         lblJsconfirm_Visible = 1;
         // Grid rows can be neither collapsed nor selected through the grid's built-in selection;
         // row choice goes through the chkavIscfeselecionado checkbox column.
         subGrdcfe_Allowcollapsing = 0;
         subGrdcfe_Allowselection = 0;
         cmbavCfestatus.Enabled = 1;
         cmbavCfetipo.Enabled = 1;
         edtavGridcfestatus_Enabled = 1;
         edtavCfetotmntpagargrid_Enabled = 1;
         edtavGridcfercprazsocial_Enabled = 1;
         edtavGridcfedatassinatura_Enabled = 1;
         edtavGridcfedatemiss_Enabled = 1;
         edtavGridcfenumero_Enabled = 1;
         edtavGridcfeserie_Enabled = 1;
         edtavGridcfetipo_Enabled = 1;
         chkavIscfeselecionado.Enabled = 1;
         // Width 100 and a class string holding three CSS classes ("Grid", "selectAll",
         // "tab_master") are the grid's only layout defaults.
         subGrdcfe_Width = 100;
         subGrdcfe_Class = "Grid selectAll tab_master";
         subGrdcfe_Backcolorstyle = 0;
         lblTxtmensagem2_Caption = "txtMensagem2";
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxbtitulo_Caption = "txbTitulo";
         tblTab_cfs_bloq_Visible = 1;
      }

      /// <summary>
      /// Returns false on every call, so the base class's SPA check always gets a no for this
      /// component.
      /// </summary>
      protected override bool IsSpaSupported()
      {
         return false ;
      }

      #endregion
      #region Standard Methods

      public override void InitializeDynEvents( )
      {
      }
      /// <summary>
      /// Output is flushed before connections are closed, so buffered content is written out first.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections close only when IsMain is true; when this component is not the main object
         // they stay open for the code that runs it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
      protected void CloseOpenCursors( )
      {
      }
      /// <summary>
      /// Gives every field a non-null starting value so later string concatenation and collection
      /// calls need no null checks, then sets its starting visibility and enabled flags.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         // Resetting sPrefix does not alter internal names already built from it; they change only
         // when init_default_properties runs again.
         sPrefix = "" ;
         AV87Pgmname = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // Arguments are the item type name, its namespace, the item class and the .NET namespace;
         // this collection and AV27SDT_CFE_Manutencao are separate instances of the same item
         // type.
         AV81Count_SDT_CFE_Manutencao = new GxObjectCollection( context, "SDT_CFE_Manutencao.CFE", "", "SdtSDT_CFE_Manutencao_CFE", "GeneXus.Programs");
         AV6VariaveisGlobais = new SdtVariaveisGlobais( context);
         AV27SDT_CFE_Manutencao = new GxObjectCollection( context, "SDT_CFE_Manutencao.CFE", "", "SdtSDT_CFE_Manutencao_CFE", "GeneXus.Programs");
         // Key collection items belong to the KB_DorraViaUY namespace, unlike the maintenance
         // collections, which pass an empty namespace; serialized item names depend on this
         // argument.
         AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
         GX_FocusControl = "" ;
         lblTxbtitulo_Jsonclick = "" ;
         lblTxtmensagem_Jsonclick = "" ;
         lblTxtmensagem2_Jsonclick = "" ;
         // The grid container, column and row objects are created once here and reused while the
         // grid is rendered.
         GrdcfeContainer = new GXWebGrid( context);
         sStyleString = "" ;
         subGrdcfe_Linesclass = "" ;
         GrdcfeColumn = new GXWebColumn();
         AV20GridCFETipo = "" ;
         AV21GridCFESerie = "" ;
         // Dates start at DateTime.MinValue rather than the current time, so they hold no real
         // date until filled.
         AV23GridCFEDatEmiss = DateTime.MinValue;
         AV24GridCFEDatAssinatura = DateTime.MinValue;
         AV33GridCFERcpRazSocial = "" ;
         AV18CFETotMntPagarGrid = "" ;
         AV26GridCFEStatus = "" ;
         lblJsconfirm_Jsonclick = "" ;
         lblJsconfirm2_Jsonclick = "" ;
         lblJsconfirm3_Jsonclick = "" ;
         lblJsconfirm4_Jsonclick = "" ;
         lblJsconfirm5_Jsonclick = "" ;
         lblJsconfirm6_Jsonclick = "" ;
         lblJstopo_Jsonclick = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttCambiarstatusjs_Jsonclick = "" ;
         bttCambiarfechajs_Jsonclick = "" ;
         bttAssinarjs_Jsonclick = "" ;
         bttCambiarfechaemissjs_Jsonclick = "" ;
         bttDesbloquearjs_Jsonclick = "" ;
         bttDesvincularjs_Jsonclick = "" ;
         GXKey = "" ;
         Form = new GXWebForm();
         sXEvt = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         chkavIscfeselecionado_Internalname = "" ;
         edtavGridcfetipo_Internalname = "" ;
         edtavGridcfeserie_Internalname = "" ;
         edtavGridcfenumero_Internalname = "" ;
         edtavGridcfedatemiss_Internalname = "" ;
         edtavGridcfedatassinatura_Internalname = "" ;
         edtavGridcfercprazsocial_Internalname = "" ;
         edtavCfetotmntpagargrid_Internalname = "" ;
         edtavGridcfestatus_Internalname = "" ;
         cmbavCfetipo_Internalname = "" ;
         cmbavCfestatus_Internalname = "" ;
         GXCCtl = "" ;
         AV5CodigoNomeSucursal = "" ;
         AV9FilCFESerie = "" ;
         AV14FilDateInicial = DateTime.MinValue;
         AV15FilDateFinal = DateTime.MinValue;
         AV35TotalRegistors = "" ;
         AV47NovaDateFirma = DateTime.MinValue;
         AV84NovaDateEmiss = DateTime.MinValue;
         GXEncryptionTmp = "" ;
         AV16AtualDateTime = DateTime.MinValue;
         AV60BtnHTML = "" ;
         // AV88GXV1 is a plain GxSimpleCollection, unlike the typed GxObjectCollection fields.
         AV88GXV1 = new GeneXus.Utils.GxSimpleCollection();
         AV79auxTexto = "" ;
         AV32SDT_CFE_Manutencao_CFE = new SdtSDT_CFE_Manutencao_CFE(context);
         AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
         AV43AuxCFERcpRazSocialGrid = "" ;
         AV55auxMsg = "" ;
         AV53auxVarchar = "" ;
         AV65DateTime = DateTime.MinValue;
         // The generated and sent counts use the same item type but separate collections, so
         // filling one leaves the other untouched.
         AV71GeradoSDTCountCFE = new GxObjectCollection( context, "SDTCountCFE.SDTCountCFEItem", "KB_DorraViaUY", "SdtSDTCountCFE_SDTCountCFEItem", "GeneXus.Programs");
         AV72EnviadoSDTCountCFE = new GxObjectCollection( context, "SDTCountCFE.SDTCountCFEItem", "KB_DorraViaUY", "SdtSDTCountCFE_SDTCountCFEItem", "GeneXus.Programs");
         AV73Mensagem = "" ;
         // The GXt_ fields are temporaries whose types match the values they hold: a count
         // collection, two dates, a string and a maintenance collection.
         GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = new GxObjectCollection( context, "SDTCountCFE.SDTCountCFEItem", "KB_DorraViaUY", "SdtSDTCountCFE_SDTCountCFEItem", "GeneXus.Programs");
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         GXt_dtime9 = (DateTime)(DateTime.MinValue);
         GXt_char4 = "" ;
         GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = new GxObjectCollection( context, "SDT_CFE_Manutencao.CFE", "", "SdtSDT_CFE_Manutencao_CFE", "GeneXus.Programs");
         lblTextblock18_Jsonclick = "" ;
         lblTextblock16_Jsonclick = "" ;
         lblTextblock17_Jsonclick = "" ;
         bttDesbloqcfes_Jsonclick = "" ;
         lblTextblock15_Jsonclick = "" ;
         bttButton2_Jsonclick = "" ;
         lblTextblock12_Jsonclick = "" ;
         lblTextblock13_Jsonclick = "" ;
         lblTxtbtnnovoestado_Jsonclick = "" ;
         lblTxtajudanovoestado_Jsonclick = "" ;
         lblTxtbtnassinar_Jsonclick = "" ;
         lblTxtajudaassinar_Jsonclick = "" ;
         lblTextblock14_Jsonclick = "" ;
         lblTxtbtncambiarfechafrima_Jsonclick = "" ;
         lblTxtajudafechafirma_Jsonclick = "" ;
         lblTxtbtndesbloquear_Jsonclick = "" ;
         lblTxtajudadesbloquear_Jsonclick = "" ;
         lblTextblock19_Jsonclick = "" ;
         lblTxtbtncambiarfechaemiss_Jsonclick = "" ;
         lblTxtajudafechaemiss_Jsonclick = "" ;
         lblTxtbtndesvincular_Jsonclick = "" ;
         lblTxtajudadesvlote_Jsonclick = "" ;
         bttBtn_primeiro_Jsonclick = "" ;
         bttBtn_anterior_Jsonclick = "" ;
         bttBtn_proximo_Jsonclick = "" ;
         bttBtn_ultimo_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock666_Jsonclick = "" ;
         lblTextblock10_Jsonclick = "" ;
         lblTextblock11_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         lblTextblock6_Jsonclick = "" ;
         lblTextblock7_Jsonclick = "" ;
         lblTextblock8_Jsonclick = "" ;
         lblTextblock9_Jsonclick = "" ;
         bttButton1_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         // Two separate message lists are kept, so messages in one are not mixed into the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GrdcfeRow = new GXWebRow();
         ROClassString = "" ;
         // The program name is set again after the blank reset above; it identifies this component
         // in logging and security checks and must stay "ALNOREN".
         AV87Pgmname = "ALNOREN" ;
         // Clears the context's error code so an earlier failure is not read as belonging to this
         // request.
         context.Gx_err = 0 ;
         // Script confirmation label, the six js buttons, the blocked-CFE table and the top script
         // label all start hidden.
         lblJsconfirm_Visible = 0 ;
         bttCambiarstatusjs_Visible = 0 ;
         bttCambiarfechajs_Visible = 0 ;
         bttAssinarjs_Visible = 0 ;
         bttCambiarfechaemissjs_Visible = 0 ;
         bttDesbloquearjs_Visible = 0 ;
         bttDesvincularjs_Visible = 0 ;
         tblTab_cfs_bloq_Visible = 0 ;
         lblJstopo_Visible = 0 ;
         // Branch code/name and every grid data column are made read-only; chkavIscfeselecionado
         // is the one grid column not disabled here, so row selection stays possible.
         edtavCodigonomesucursal_Enabled = 0 ;
         edtavGridcfetipo_Enabled = 0 ;
         edtavGridcfeserie_Enabled = 0 ;
         edtavGridcfenumero_Enabled = 0 ;
         edtavGridcfedatemiss_Enabled = 0 ;
         edtavGridcfedatassinatura_Enabled = 0 ;
         edtavGridcfercprazsocial_Enabled = 0 ;
         edtavCfetotmntpagargrid_Enabled = 0 ;
         edtavGridcfestatus_Enabled = 0 ;
         cmbavCfetipo.Enabled = 0 ;
         cmbavCfestatus.Enabled = 0 ;
         // Total records, total pages and the generated and sent counters are display-only values
         // and are locked against editing.
         edtavTotalregistors_Enabled = 0 ;
         edtavTotalpaginas_Enabled = 0 ;
         edtavCountgenerado_Enabled = 0 ;
         edtavCountenviado_Enabled = 0 ;
      }

      #endregion
   }
}
