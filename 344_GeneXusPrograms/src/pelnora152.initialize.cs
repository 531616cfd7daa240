/*
 * Gives every field of the pelnora152 page its starting value before a request is handled: strings
 * empty, dates DateTime.MinValue, numbers zero, and the filter, the result collections and the
 * item objects created new. It also builds the grid container, row and column objects, the message
 * lists that getresponse swaps, the session handle, and the data store provider whose cursor
 * groups are tied to one-element row buffers. webExecute and setparameters both call it right
 * after createObjects, so each request starts from these values and nothing carries over from an
 * earlier use of the instance.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GxExcelUtilities;
namespace GeneXus.Programs {
   public partial class pelnora152 : GXDataArea, IRequiresSessionState
   {
      public override void initialize( )
      {
         // Both stay empty until INITWEB reads the first request parameter; the backup keeps the
         // undecrypted text, which INITWEB restores for non-ajax requests.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Only getresponse sets sDynURL, and RenderHtmlOpenForm writes a BASE tag only when it is
         // non-empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Result collections and item objects are created up front so the page never works with
         // null holders before a search has run.
         AV56VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Filter object for the report, created empty on every request.
         AV59SDT_Filtro_PELNORA152 = new SdtSDT_Filtro_PELNORA152(context);
         AV63HTMLStatus = "";
         AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
         AV64HTMLStatus2 = "";
         A1569ModComNome = "";
         // Each collection receives its item type's name as a string, the same name as the suffix
         // of the item class it holds, plus an empty second string.
         AV60SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
         AV66SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
         AV90SDT1 = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV105SDT_Franquicias = new GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem>( context, "SDT_FranquiciasItem", "");
         AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
         AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "");
         AV107SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "");
         AV89SDTRelatorioActivacionesFranquicia = new GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item>( context, "Item", "");
         // Left empty here; on a full page load PAFX2 points it at the month combo.
         GX_FocusControl = "";
         // A new form object for each request; init_default_properties names it FORM, and the
         // rendering reads its caption, colors and meta items.
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagemerro_Jsonclick = "";
         lblTxtmensagemupdate_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         // Holds the rows that sendrow_672 adds; StartGridControl67 gives it the name Grid1 and
         // its class.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         // EVTFX2 fills these from the posted hidden fields _EventGridId and _EventRowId.
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // sendrow_672 reads these fields to fill each row's cells, so they must hold the current
         // row's values whenever a row is sent.
         AV74GridChaveSocio = "";
         AV71GridRUT = "";
         AV69GridEstadoRUC = "";
         AV70GridRazaoSocial = "";
         AV103GridNomSucursal = "";
         AV31GridSocio = "";
         AV111gridModComercial = "";
         AV109gridTipoDorravia = "";
         AV27GridQntdEmitidos = "";
         AV28GridQntdRecebidos = "";
         AV29GridQntdReportesDiarios = "";
         AV30GridQntdTotal = "";
         AV58Estado = "";
         AV83GridDatosIntegros = "";
         AV75GridUltimaSincronizacion = "";
         AV49SocClaveSocio = "";
         // Starts at zero; when the combo has items, fix_multi_value_controls later turns it into
         // a value the combo offers.
         AV25FilEmpModComercial = 0;
         AV33isContabilizarReporte = "";
         AV112Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXEncryptionTmp = "";
         AV48SDTBRead = new SdtSDTBread(context);
         // The class carries the IRequiresSessionState marker, so ASP.NET gives the request read
         // and write session state, which GetSession then returns.
         AV57WebSession = context.GetSession();
         // DateTime.MinValue serves as the empty date for every date field here.
         AV73dataAtual = (DateTime)(DateTime.MinValue);
         AV21EmpChaveParceiro = "";
         // One-element arrays act as row buffers for the data store. getResults overwrites element
         // 0 on each fetch, and their order in each group below must match what getResults writes.
         H00FX2_A1575SocClaveSocio = new string[] {""} ;
         H00FX2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         H00FX3_A1574SocSequencial = new long[1] ;
         H00FX3_A1568ModComSequencial = new long[1] ;
         // Starts as an empty collection of model codes.
         AV6auxCodigosModelos = new GxSimpleCollection<long>();
         H00FX4_A1568ModComSequencial = new long[1] ;
         H00FX4_A1569ModComNome = new string[] {""} ;
         H00FX4_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         H00FX5_A1574SocSequencial = new long[1] ;
         H00FX6_A1569ModComNome = new string[] {""} ;
         H00FX6_A1568ModComSequencial = new long[1] ;
         H00FX6_A1571ModComSigla = new string[] {""} ;
         AV11auxMes = "";
         H00FX7_A224ParCodigo = new long[1] ;
         H00FX7_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         // The bool buffer is the third value of the same cursor group, fetched together with the
         // date beside it.
         H00FX7_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV40ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV20DataHoraAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         H00FX8_A1574SocSequencial = new long[1] ;
         H00FX8_A1575SocClaveSocio = new string[] {""} ;
         H00FX8_A1577SocRazaoSocial = new string[] {""} ;
         A1577SocRazaoSocial = "";
         AV61SDT_Filtro_PELNORA152_Retorno_Itens = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
         AV106SDT_Franquicias_Item = new SdtSDT_Franquicias_SDT_FranquiciasItem(context);
         AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
         AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
         AV108SDT_Franquicias_DetalhadaItem = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
         H00FX9_A1568ModComSequencial = new long[1] ;
         H00FX9_A1569ModComNome = new string[] {""} ;
         AV88ModComercialStr = "";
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
         lblTxttipodorravia_Jsonclick = "";
         lblTbparceiro_Jsonclick = "";
         lblTxtreportediario_Jsonclick = "";
         lblTxtreportediario2_Jsonclick = "";
         // getresponse saves the context's message list into BackMsgLst, uses LclMsgLst while it
         // runs and then puts the saved list back.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Only a starting object; sendrow_672 replaces it with GXWebRow.GetNew for every row.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         Grid1Column = new GXWebColumn();
         // The groups in this array are indexed by cursor number 0 to 7 (H00FX2 to H00FX9), in the
         // same order as pelnora152__default.getCursors.
         pr_default = new DataStoreProvider(context, new pelnora152__default(),
            new Object[][]
            {
                new Object[] {
               H00FX2_A1575SocClaveSocio, H00FX2_A1574SocSequencial
               }
               , new Object[] {
               H00FX3_A1574SocSequencial, H00FX3_A1568ModComSequencial
               }
               , new Object[] {
               H00FX4_A1568ModComSequencial, H00FX4_A1569ModComNome, H00FX4_A1571ModComSigla
               }
               , new Object[] {
               H00FX5_A1574SocSequencial
               }
               , new Object[] {
               H00FX6_A1569ModComNome, H00FX6_A1568ModComSequencial, H00FX6_A1571ModComSigla
               }
               , new Object[] {
               H00FX7_A224ParCodigo, H00FX7_A1710ParDtaHraTarPerComEmitidos, H00FX7_n1710ParDtaHraTarPerComEmitidos
               }
               , new Object[] {
               H00FX8_A1574SocSequencial, H00FX8_A1575SocClaveSocio, H00FX8_A1577SocRazaoSocial
               }
               , new Object[] {
               H00FX9_A1568ModComSequencial, H00FX9_A1569ModComNome
               }
            }
         );
         // The program name used by the page, set after the provider is built.
         AV112Pgmname = "PELNORA152";
         /* GeneXus formulas. */
         AV112Pgmname = "PELNORA152";
         // All grid columns are output-only, so each cell is rendered read-only.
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

   }
}
