/*
 * Puts every field of the pelnora152 page into its starting state. Strings become empty, dates
 * become DateTime.MinValue, and structured-data holders and collections become new objects bound
 * to the current context. One-slot arrays are created to receive the columns of eight queries.
 * Those arrays are handed to a DataStoreProvider together with pelnora152__default, so the
 * provider can fill them whenever a cursor fetches a row. After that the program name is set, the
 * context's error code is cleared, and sixteen edit controls get an Enabled value of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pelnora152 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Class Constructor
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV56VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV59SDT_Filtro_PELNORA152 = new SdtSDT_Filtro_PELNORA152(context);
         AV63HTMLStatus = "";
         AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
         AV64HTMLStatus2 = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagemerro_Jsonclick = "";
         lblTxtmensagemupdate_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV74GridChaveSocio = "";
         AV71GridRUT = "";
         AV69GridEstadoRUC = "";
         AV70GridRazaoSocial = "";
         AV103GridNomSucursal = "";
         AV31GridSocio = "";
         AV109gridTipoDorravia = "";
         AV27GridQntdEmitidos = "";
         AV28GridQntdRecebidos = "";
         AV29GridQntdReportesDiarios = "";
         AV30GridQntdTotal = "";
         AV58Estado = "";
         AV83GridDatosIntegros = "";
         AV75GridUltimaSincronizacion = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         AV49SocClaveSocio = "";
         scmdbuf = "";
         // The H00FX arrays are the receiving buffers for the queries. Each has a single slot
         // because a fetch writes only the current row into index 0, the same pattern pnuc547 uses
         // when it copies its cursor's slot 0 into attribute fields.
         H00FX2_A1574SocSequencial = new long[1] ;
         // String buffers start with an empty string in slot 0, not null.
         H00FX2_A1575SocClaveSocio = new string[] {""} ;
         H00FX2_A1577SocRazaoSocial = new string[] {""} ;
         AV25FilEmpModComercial = 0;
         AV33isContabilizarReporte = "";
         AV113Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXEncryptionTmp = "";
         AV48SDTBRead = new SdtSDTBread(context);
         // The web session is taken from the context rather than created anew, so values stored in
         // AV57WebSession belong to the user's existing session.
         AV57WebSession = context.GetSession();
         // DateTime.MinValue is the empty value used for every date and date-time field here,
         // including AV20DataHoraAtual and GXt_dtime5.
         AV73dataAtual = DateTime.MinValue;
         AV21EmpChaveParceiro = "";
         H00FX3_A1575SocClaveSocio = new string[] {""} ;
         H00FX3_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         H00FX4_A1574SocSequencial = new long[1] ;
         H00FX4_A1568ModComSequencial = new long[1] ;
         AV6auxCodigosModelos = new GxSimpleCollection<long>();
         H00FX5_A1568ModComSequencial = new long[1] ;
         H00FX5_A1569ModComNome = new string[] {""} ;
         H00FX5_A1571ModComSigla = new string[] {""} ;
         A1569ModComNome = "";
         A1571ModComSigla = "";
         H00FX6_A1574SocSequencial = new long[1] ;
         H00FX7_A1569ModComNome = new string[] {""} ;
         H00FX7_A1568ModComSequencial = new long[1] ;
         H00FX7_A1571ModComSigla = new string[] {""} ;
         AV11auxMes = "";
         H00FX8_A224ParCodigo = new long[1] ;
         H00FX8_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         // The bool buffer paired with ParDtaHraTarPerComEmitidos is that column's null flag. It
         // starts at false, like the flag pnuc547 fills for its nullable column.
         H00FX8_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         A1710ParDtaHraTarPerComEmitidos = DateTime.MinValue;
         AV40ParDtaHraTarPerComEmitidos = DateTime.MinValue;
         AV20DataHoraAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         // Each collection is built with the context and the name of its item type. The
         // single-item objects created alongside it, such as
         // AV61SDT_Filtro_PELNORA152_Retorno_Itens, are separate objects of that same item type.
         AV60SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
         AV61SDT_Filtro_PELNORA152_Retorno_Itens = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV66SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
         AV105SDT_Franquicias = new GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem>( context, "SDT_FranquiciasItem", "");
         AV106SDT_Franquicias_Item = new SdtSDT_Franquicias_SDT_FranquiciasItem(context);
         AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
         AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "");
         AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
         AV107SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "");
         AV108SDT_Franquicias_DetalhadaItem = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
         H00FX9_A1568ModComSequencial = new long[1] ;
         H00FX9_A1569ModComNome = new string[] {""} ;
         AV88ModComercialStr = "";
         // AV90SDT1 through AV94SDT4 are single items of the Retorno, InHouse_Retorno,
         // Nuvem_Detalhado and InHouse_Detalhado item types declared above, created beside the
         // franchise activation list.
         AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
         AV90SDT1 = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV91SDTRelatorioActivacionesFranquicia_item = new SdtSDTRelatorioActivacionesFranquicia_Item(context);
         AV92SDT2 = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
         AV93SDT3 = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV94SDT4 = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
         AV87FileName = "";
         AV86ErrorDsc = "";
         AV102Diretorio = "";
         GXt_char6 = "";
         lblTxbcabecalho2_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnexportarexcel_Jsonclick = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         lblTxttipodorravia_Jsonclick = "";
         lblTbparceiro_Jsonclick = "";
         lblTxtreportediario_Jsonclick = "";
         lblTxtreportediario2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // The position of each inner array is its cursor number, from 0 for the H00FX2 buffers
         // through 7 for H00FX9. The order of buffers inside each array must match the order in
         // which pelnora152__default copies that cursor's columns.
         pr_default = new DataStoreProvider(context, new pelnora152__default(),
            new Object[][] {
                new Object[] {
               H00FX2_A1574SocSequencial, H00FX2_A1575SocClaveSocio, H00FX2_A1577SocRazaoSocial
               }
               , new Object[] {
               H00FX3_A1575SocClaveSocio, H00FX3_A1574SocSequencial
               }
               , new Object[] {
               H00FX4_A1574SocSequencial, H00FX4_A1568ModComSequencial
               }
               , new Object[] {
               H00FX5_A1568ModComSequencial, H00FX5_A1569ModComNome, H00FX5_A1571ModComSigla
               }
               , new Object[] {
               H00FX6_A1574SocSequencial
               }
               , new Object[] {
               H00FX7_A1569ModComNome, H00FX7_A1568ModComSequencial, H00FX7_A1571ModComSigla
               }
               , new Object[] {
               H00FX8_A224ParCodigo, H00FX8_A1710ParDtaHraTarPerComEmitidos, H00FX8_n1710ParDtaHraTarPerComEmitidos
               }
               , new Object[] {
               H00FX9_A1568ModComSequencial, H00FX9_A1569ModComNome
               }
            }
         );
         // The program name is set after the provider is built, replacing the empty value given to
         // AV113Pgmname earlier in this method.
         AV113Pgmname = "PELNORA152";
         /* GeneXus formulas. */
         AV113Pgmname = "PELNORA152";
         // Clearing Gx_err on the context means a later check of the error code sees only errors
         // raised after initialization.
         context.Gx_err = 0;
         // Each of the sixteen edit controls that follow starts with Enabled set to 0. This runs
         // after the grid container and its column and row objects have been created.
         edtavGridchavesocio_Enabled = 0;
         edtavGridrut_Enabled = 0;
         edtavGridestadoruc_Enabled = 0;
         edtavGridrazaosocial_Enabled = 0;
         edtavGridnomsucursal_Enabled = 0;
         edtavGridlicsociosequencial_Enabled = 0;
         edtavGridsociosequencial_Enabled = 0;
         edtavGridsocio_Enabled = 0;
         edtavGridtipodorravia_Enabled = 0;
         edtavGridqntdemitidos_Enabled = 0;
         edtavGridqntdrecebidos_Enabled = 0;
         edtavGridqntdreportesdiarios_Enabled = 0;
         edtavGridqntdtotal_Enabled = 0;
         edtavEstado_Enabled = 0;
         edtavGriddatosintegros_Enabled = 0;
         edtavGridultimasincronizacion_Enabled = 0;
      }

      #endregion
   }

}
