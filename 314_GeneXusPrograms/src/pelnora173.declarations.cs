/*
 * Prepares the pelnora173 page's state. Its initialize method gives each field a starting value:
 * empty strings, DateTime.MinValue for dates, and new web, grid and message-list objects. It also
 * creates a one-element result buffer for each of the four cursors and hands them to the
 * DataStoreProvider, which pelnora173__default.getResults fills when a cursor is read. Then it
 * sets the program name and description, clears the error code and makes the grid columns, the
 * totals fields and the mode combo read-only.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebScript;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using System;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mime;
using System.Xml.Serialization;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlTypes;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.localizacao;
using GeneXus.Programs.Common;
using GeneXus.Programs.usercontrols;
namespace GeneXus.Programs {
   public partial class pelnora173 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV13BtnEditar = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         // The page mode starts as "INS". Its combo box is disabled at the end of this method, so
         // nothing in this method lets the user change it.
         AV5Modo = "INS";
         lblJs_Jsonclick = "";
         AV10AuxRUT = "";
         bttDelete_Jsonclick = "";
         AV57LicEmpInhChaveSocio = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV31GridChaveSocio = "";
         AV14BtnExcluir = "";
         AV41GridSocio = "";
         AV40GridRUT = "";
         AV37GridNombreSucursal = "";
         AV30GridCasaPrincipal = "";
         // DateTime.MinValue stands for an empty date in the grid row fields and in the other date
         // fields below.
         AV34GridFechaActivacion = DateTime.MinValue;
         AV35GridFechaInactivacion = DateTime.MinValue;
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each buffer has one element because getResults writes every fetched row into index 0.
         // Reading the next row overwrites the previous one, so a row's values must be copied out
         // before the cursor advances.
         H00HJ2_A1574SocSequencial = new long[1] ;
         H00HJ2_A1577SocRazaoSocial = new string[] {""} ;
         AV18CasaPrincipal = "";
         AV88Pgmdesc = "";
         AV87Pgmname = "";
         hsh = "";
         AV63LicEmpInhRUT = "";
         AV62LicEmpInhNombreSucursal = "";
         AV60LicEmpInhFechaActivacion = DateTime.MinValue;
         AV61LicEmpInhFechaInactivacion = DateTime.MinValue;
         AV76TotalRegistors = "";
         GXEncryptionTmp = "";
         // The global-variables, breadcrumb and TINH003 objects are bound to this request's
         // context, and the web session is taken once from that same context.
         AV79VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV6SDTBRead = new SdtSDTBread(context);
         AV7WebSession = context.GetSession();
         AV11BtnBaseHTML = "";
         // The partner data is kept in a typed collection whose elements are serialized under the
         // name "Item".
         AV80SDTDadosPELNORA173 = new GXBaseCollection<SdtSDTDadosPELNORA173_Item>( context, "Item", "");
         AV81Item = new SdtSDTDadosPELNORA173_Item(context);
         AV26ErrorDsc = "";
         AV56LicEmpInhCasaPrincipal = "";
         AV69SDT_TINH003 = new SdtSDT_TINH003(context);
         GXt_char4 = "";
         H00HJ3_A1574SocSequencial = new long[1] ;
         H00HJ3_A1575SocClaveSocio = new string[] {""} ;
         A1575SocClaveSocio = "";
         H00HJ4_A2145LicEmpInhCasaPrincipal = new string[] {""} ;
         H00HJ4_A2138LicEmpInhCodDGI = new short[1] ;
         H00HJ4_A2137LicEmpInhRUT = new string[] {""} ;
         A2145LicEmpInhCasaPrincipal = "";
         A2137LicEmpInhRUT = "";
         H00HJ5_A2138LicEmpInhCodDGI = new short[1] ;
         H00HJ5_A2137LicEmpInhRUT = new string[] {""} ;
         AV23DataAtual = DateTime.MinValue;
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         lblTxbcabecalho2_Jsonclick = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxbsociodesc_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         bttBtnagregar_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         ROClassString = "";
         GXCCtl = "";
         // Each inner group receives the rows of the cursor at the same position in
         // pelnora173__default. Group order and field order must match that cursor list and its
         // getResults buffers, or values land in the wrong variables.
         pr_default = new DataStoreProvider(context, new pelnora173__default(),
            new Object[][] {
                new Object[] {
               H00HJ2_A1574SocSequencial, H00HJ2_A1577SocRazaoSocial
               }
               , new Object[] {
               H00HJ3_A1574SocSequencial, H00HJ3_A1575SocClaveSocio
               }
               , new Object[] {
               H00HJ4_A2145LicEmpInhCasaPrincipal, H00HJ4_A2138LicEmpInhCodDGI, H00HJ4_A2137LicEmpInhRUT
               }
               , new Object[] {
               H00HJ5_A2138LicEmpInhCodDGI, H00HJ5_A2137LicEmpInhRUT
               }
            }
         );
         // The description and name are assigned before the formulas section and again inside it,
         // with the same values both times.
         AV88Pgmdesc = "Agregar datos manualmente";
         AV87Pgmname = "PELNORA173";
         /* GeneXus formulas. */
         AV88Pgmdesc = "Agregar datos manualmente";
         AV87Pgmname = "PELNORA173";
         // The context error code is reset so that a nonzero value later comes from this request
         // only.
         context.Gx_err = 0;
         // The hidden division starts invisible.
         divOculto_Visible = 0;
         // The grid row fields, including the edit and delete button cells, are disabled, so the
         // grid is display-only.
         edtavGridchavesocio_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridsociosequencial_Enabled = 0;
         edtavBtneditar_Enabled = 0;
         edtavBtnexcluir_Enabled = 0;
         edtavGridsocio_Enabled = 0;
         edtavGridrut_Enabled = 0;
         edtavGridnombresucursal_Enabled = 0;
         cmbavGridcasaprincipal.Enabled = 0;
         edtavGridcoddgisucursal_Enabled = 0;
         edtavGridfechaactivacion_Enabled = 0;
         edtavGridfechainactivacion_Enabled = 0;
         // The record and page total fields are read-only outputs.
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         cmbavModo.Enabled = 0;
      }

   }
}
