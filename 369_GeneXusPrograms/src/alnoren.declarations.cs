/*
 * Holds the teardown and field-setup half of the alnoren web page class. initialize gives most
 * string holders an empty value and every date DateTime.MinValue, and builds fresh collections,
 * grid, row, column, form and message-list objects and a session handle, so no reference field is
 * left null. It then fixes the program name and description and switches off a group of helper
 * controls. cleanup releases cursors, and closes the context's connections only for a main-program
 * run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Engine.AsyncActions;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.XML.Schema;
using GeneXus.WebControls;
using GeneXus.WebServices;
namespace GeneXus.Programs {
public partial class alnoren : GXDataArea
{
   /// <summary>
   /// Cursors are closed in every case; connections only when IsMain is true, so when IsMain is
   /// false the connections are left to whoever owns the context.
   /// </summary>
   public override void cleanup( )
   {
      this.CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Until this runs, the string and object fields below hold null. Each collection is created
   /// empty with its item class and an item name ("CFE", "SDTChavesCFEItem" or "SDTCountCFEItem").
   /// </summary>
   public override void initialize( )
   {
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      forbiddenHiddens = new GXProperties();
      AV6VariaveisGlobais = new SdtVariaveisGlobais(context);
      AV27SDT_CFE_Manutencao = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "");
      AV62SDTChavesCFE = new GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
      AV81Count_SDT_CFE_Manutencao = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "");
      AV87Pgmname = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      lblTxbtitulo_Jsonclick = "";
      lblTxtmensagem_Jsonclick = "";
      lblTxtmensagem2_Jsonclick = "";
      GrdcfeContainer = new GXWebGrid( context);
      sStyleString = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttBtnvoltar_Jsonclick = "";
      lblTxbtopo_Jsonclick = "";
      lblJsconfirm_Jsonclick = "";
      lblJsconfirm2_Jsonclick = "";
      lblJsconfirm3_Jsonclick = "";
      lblJsconfirm4_Jsonclick = "";
      lblJsconfirm5_Jsonclick = "";
      lblJsconfirm6_Jsonclick = "";
      lblJstopo_Jsonclick = "";
      bttCambiarstatusjs_Jsonclick = "";
      bttCambiarfechajs_Jsonclick = "";
      bttAssinarjs_Jsonclick = "";
      bttCambiarfechaemissjs_Jsonclick = "";
      bttDesbloquearjs_Jsonclick = "";
      bttDesvincularjs_Jsonclick = "";
      lblJspadding_Jsonclick = "";
      sEvt = "";
      EvtGridId = "";
      // Obtained from the context rather than created here, so it refers to the session of the
      // running request.
      EvtRowId = "";
      sEvtType = "";
      AV20GridCFETipo = "";
      AV21GridCFESerie = "";
      // DateTime.MinValue serves as the empty-date value for every date variable here, such as the
      // grid emission and signature dates and the filter start and end dates.
      AV23GridCFEDatEmiss = DateTime.MinValue;
      AV24GridCFEDatAssinatura = DateTime.MinValue;
      AV33GridCFERcpRazSocial = "";
      AV18CFETotMntPagarGrid = "";
      AV26GridCFEStatus = "";
      AV88Pgmdesc = "";
      hsh = "";
      AV5CodigoNomeSucursal = "";
      AV9FilCFESerie = "";
      AV14FilDateInicial = DateTime.MinValue;
      AV15FilDateFinal = DateTime.MinValue;
      AV35TotalRegistors = "";
      AV47NovaDateFirma = DateTime.MinValue;
      AV84NovaDateEmiss = DateTime.MinValue;
      GXEncryptionTmp = "";
      AV85SDTBRead = new SdtSDTBread(context);
      AV86WebSession = context.GetSession();
      AV16AtualDateTime = DateTime.MinValue;
      AV60BtnHTML = "";
      AV89GXV1 = new GxSimpleCollection<short>();
      AV79auxTexto = "";
      AV32SDT_CFE_Manutencao_CFE = new SdtSDT_CFE_Manutencao_CFE(context);
      AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
      AV43AuxCFERcpRazSocialGrid = "";
      AV55auxMsg = "";
      AV53auxVarchar = "";
      AV65DateTime = DateTime.MinValue;
      AV71GeradoSDTCountCFE = new GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem>( context, "SDTCountCFEItem", "");
      AV72EnviadoSDTCountCFE = new GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem>( context, "SDTCountCFEItem", "");
      // The GXt_ fields are initialised like the rest, so none of them is null when first read.
      GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = new GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem>( context, "SDTCountCFEItem", "");
      AV73Mensagem = "";
      GXt_dtime5 = (DateTime)(DateTime.MinValue);
      GXt_dtime9 = (DateTime)(DateTime.MinValue);
      GXt_char4 = "";
      GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "");
      lblTextblock18_Jsonclick = "";
      lblTextblock16_Jsonclick = "";
      lblTextblock17_Jsonclick = "";
      bttDesbloqcfes_Jsonclick = "";
      lblTextblock15_Jsonclick = "";
      bttButton2_Jsonclick = "";
      lblTextblock12_Jsonclick = "";
      lblTextblock13_Jsonclick = "";
      lblTxtbtnnovoestado_Jsonclick = "";
      lblTxtajudanovoestado_Jsonclick = "";
      lblTxtbtnassinar_Jsonclick = "";
      lblTxtajudaassinar_Jsonclick = "";
      lblTextblock14_Jsonclick = "";
      lblTxtbtncambiarfechafrima_Jsonclick = "";
      lblTxtajudafechafirma_Jsonclick = "";
      lblTxtbtndesbloquear_Jsonclick = "";
      lblTxtajudadesbloquear_Jsonclick = "";
      lblTextblock19_Jsonclick = "";
      lblTxtbtncambiarfechaemiss_Jsonclick = "";
      lblTxtajudafechaemiss_Jsonclick = "";
      lblTxtbtndesvincular_Jsonclick = "";
      lblTxtajudadesvlote_Jsonclick = "";
      bttBtn_primeiro_Jsonclick = "";
      bttBtn_anterior_Jsonclick = "";
      bttBtn_proximo_Jsonclick = "";
      bttBtn_ultimo_Jsonclick = "";
      lblTextblock3_Jsonclick = "";
      lblTextblock2_Jsonclick = "";
      lblTextblock666_Jsonclick = "";
      lblTextblock10_Jsonclick = "";
      lblTextblock11_Jsonclick = "";
      lblTextblock4_Jsonclick = "";
      lblTextblock5_Jsonclick = "";
      lblTextblock6_Jsonclick = "";
      lblTextblock7_Jsonclick = "";
      lblTextblock8_Jsonclick = "";
      lblTextblock9_Jsonclick = "";
      bttButton1_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      // Two separate message lists are created, one held as BackMsgLst and one as LclMsgLst.
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      GrdcfeRow = new GXWebRow();
      subGrdcfe_Linesclass = "";
      GXCCtl = "";
      ROClassString = "";
      GrdcfeColumn = new GXWebColumn();
      // Program name and description get fixed values after the resets above.
      AV88Pgmdesc = "CFE";
      AV87Pgmname = "ALNOREN";
      /* GeneXus formulas. */
      AV88Pgmdesc = "CFE";
      AV87Pgmname = "ALNOREN";
      // Zero hides these controls by default: the JS confirmation label, the six buttons whose
      // names end in js, the tab_cfs_bloq table and the top JS label.
      lblJsconfirm_Visible = 0;
      bttCambiarstatusjs_Visible = 0;
      bttCambiarfechajs_Visible = 0;
      bttAssinarjs_Visible = 0;
      bttCambiarfechaemissjs_Visible = 0;
      bttDesbloquearjs_Visible = 0;
      bttDesvincularjs_Visible = 0;
      tblTab_cfs_bloq_Visible = 0;
      lblJstopo_Visible = 0;
      // Enabled = 0 makes the branch name field, every grid column field, both combo boxes and the
      // total, page-count and count fields read-only, so they only display values.
      edtavCodigonomesucursal_Enabled = 0;
      edtavGridcfetipo_Enabled = 0;
      edtavGridcfeserie_Enabled = 0;
      edtavGridcfenumero_Enabled = 0;
      edtavGridcfedatemiss_Enabled = 0;
      edtavGridcfedatassinatura_Enabled = 0;
      edtavGridcfercprazsocial_Enabled = 0;
      edtavCfetotmntpagargrid_Enabled = 0;
      edtavGridcfestatus_Enabled = 0;
      cmbavCfetipo.Enabled = 0;
      cmbavCfestatus.Enabled = 0;
      edtavTotalregistors_Enabled = 0;
      edtavTotalpaginas_Enabled = 0;
      edtavCountgenerado_Enabled = 0;
      edtavCountenviado_Enabled = 0;
   }

}

}
