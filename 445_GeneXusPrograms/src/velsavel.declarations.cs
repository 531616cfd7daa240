/*
 * Sets the starting state of the velsavel web page before any event or cursor runs. Text fields
 * become empty strings, dates become DateTime.MinValue, and the objects for the totals hierarchy,
 * the four grids and their rows and columns are created. It allocates one-element buffers for the
 * ten cursors H00B32 through H00B311 and hands them to a DataStoreProvider backed by
 * velsavel__default, which fills them on each fetch. It then sets the program name and
 * description, switches off editing for several grid cells and the cfetipo combo, and hides the
 * isnuvem checkbox.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class velsavel : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any cursor is used, because pr_default is created here. The empty strings
      /// give later comparisons and concatenations a non-null starting value.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The nested type names give the levels of the totals structure: years, then months, then
         // companies, then branches, and in the innermost level the type items created further
         // down.
         AV49SDTTotComprovantes_Sucursales = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV65SocClaveSocio = "";
         GXKey = "";
         AV36Visualizar = "";
         AV37Visualizar2 = "";
         AV48SDTTotComprovantes_Empresas = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
         AV47SDTTotComprovantes_Mes = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         AV67ContabilizaRepDiario = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         // The page form is rebuilt here, so nothing from an earlier form object carries over.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         // Period, companies, branches and vouchers each get a grid container here. Their row and
         // column objects are created near the end of the method.
         GrdperiodoContainer = new GXWebGrid( context);
         sStyleString = "";
         GrdempresasContainer = new GXWebGrid( context);
         GrdsucursalesContainer = new GXWebGrid( context);
         GrdcomprovantesContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV25Periodo = "";
         AV14EmpRucGrid = "";
         AV12EmpRazSocial = "";
         AV51EmpNomSucursal = "";
         // These two collections hold codes and descriptions for dynamic controls, starting empty.
         gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
         gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Single-slot buffers: each fetch of a cursor writes its columns into index 0, replacing
         // the previous row.
         H00B32_A1574SocSequencial = new long[1] ;
         H00B32_A1575SocClaveSocio = new string[] {""} ;
         H00B32_A1577SocRazaoSocial = new string[] {""} ;
         // Two separate message lists are created, so messages can be kept apart from the page's
         // main list.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         AV59FilEmpModComercial = 0;
         AV80Pgmdesc = "";
         AV79Pgmname = "";
         GXCCtl = "";
         AV41TelaEmpRuc = "";
         AV43ChaveParceiro = "";
         GXEncryptionTmp = "";
         AV35VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV13EmpRuc = "";
         AV27SDTBRead = new SdtSDTBread(context);
         // The session is taken from the current context when the page initializes.
         AV38WebSession = context.GetSession();
         H00B33_A1391TCoAno = new short[1] ;
         // Arrays whose names begin with n hold the null flag of a nullable column and start as
         // false, meaning not null.
         H00B33_n1391TCoAno = new bool[] {false} ;
         H00B34_A1392TCoMes = new short[1] ;
         H00B34_n1392TCoMes = new bool[] {false} ;
         H00B35_A1EmpCodigo = new long[1] ;
         H00B35_A563EmpNomSucursal = new string[] {""} ;
         A563EmpNomSucursal = "";
         H00B36_A1569ModComNome = new string[] {""} ;
         H00B36_A1568ModComSequencial = new long[1] ;
         A1569ModComNome = "";
         H00B37_A169ProCodigo = new long[1] ;
         H00B37_A508EmpChaveParceiro = new string[] {""} ;
         H00B37_A1EmpCodigo = new long[1] ;
         H00B37_A563EmpNomSucursal = new string[] {""} ;
         A508EmpChaveParceiro = "";
         H00B38_A1574SocSequencial = new long[1] ;
         H00B38_A1572ModComAtivo = new string[] {""} ;
         H00B38_A1575SocClaveSocio = new string[] {""} ;
         H00B38_A1569ModComNome = new string[] {""} ;
         H00B38_A1568ModComSequencial = new long[1] ;
         A1572ModComAtivo = "";
         A1575SocClaveSocio = "";
         H00B39_A491UsrCodigo = new long[1] ;
         H00B39_A1EmpCodigo = new long[1] ;
         H00B39_A563EmpNomSucursal = new string[] {""} ;
         H00B310_A224ParCodigo = new long[1] ;
         // DateTime.MinValue acts as the empty date for the buffer, the column value and the
         // variables that follow.
         H00B310_A1710ParDtaHraTarPerComEmitidos = new System.DateTime[] {DateTime.MinValue} ;
         H00B310_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV69ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV75DataHoraAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV17ErrorDsc = "";
         AV66AuxChaveParceiro = "";
         // AV45SDTTotComprovantes and GXt_SdtSDTTotComprovantes3 are two separate instances of the
         // same totals type, created empty.
         AV45SDTTotComprovantes = new SdtSDTTotComprovantes(context);
         GXt_SdtSDTTotComprovantes3 = new SdtSDTTotComprovantes(context);
         AV46SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
         GXt_char1 = "";
         AV61Window = new GeneXus.Application.GXWindow();
         H00B311_A156EmpRuc = new string[] {""} ;
         H00B311_A810EmpRazSocial = new string[] {""} ;
         // The type item is the innermost level below each branch in the totals structure.
         AV50SDTTotComprovantes_Tipo = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         lblTxtmensagem_Jsonclick = "";
         lblTxttitle_Jsonclick = "";
         lblTxtmensagemupdate_Jsonclick = "";
         lblTxtano_Jsonclick = "";
         lblTxtcontrepdiario_Jsonclick = "";
         lblTxtempresa_Jsonclick = "";
         lblTbtrut_Jsonclick = "";
         lblTbchaveparceiro_Jsonclick = "";
         lblFilmodcomercial_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         bttBtngeraexcel_Jsonclick = "";
         lblTxtcabecalho2_Jsonclick = "";
         subGrdperiodo_Header = "";
         // Grid columns and rows are created empty here, and their properties are set when the
         // grids are rendered.
         GrdperiodoColumn = new GXWebColumn();
         lblTxbajuda_Jsonclick = "";
         GrdcomprovantesRow = new GXWebRow();
         subGrdcomprovantes_Linesclass = "";
         ROClassString = "";
         GrdsucursalesRow = new GXWebRow();
         subGrdsucursales_Linesclass = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         GrdcomprovantesColumn = new GXWebColumn();
         GrdempresasRow = new GXWebRow();
         subGrdempresas_Linesclass = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxbrepdiario_Jsonclick = "";
         subGrdsucursales_Header = "";
         GrdsucursalesColumn = new GXWebColumn();
         GrdperiodoRow = new GXWebRow();
         subGrdperiodo_Linesclass = "";
         subGrdempresas_Header = "";
         GrdempresasColumn = new GXWebColumn();
         // Each inner array is bound by position to cursor 0, 1, 2 and so on of velsavel__default,
         // starting with H00B32 at 0 and ending with H00B311 at 9. Inside a group, the order must
         // match the column order the helper writes into buf, so reordering or inserting a group
         // shifts every later cursor.
         pr_default = new DataStoreProvider(context, new velsavel__default(),
            new Object[][] {
                new Object[] {
               H00B32_A1574SocSequencial, H00B32_A1575SocClaveSocio, H00B32_A1577SocRazaoSocial
               }
               , new Object[] {
               H00B33_A1391TCoAno, H00B33_n1391TCoAno
               }
               , new Object[] {
               H00B34_A1392TCoMes, H00B34_n1392TCoMes
               }
               , new Object[] {
               H00B35_A1EmpCodigo, H00B35_A563EmpNomSucursal
               }
               , new Object[] {
               H00B36_A1569ModComNome, H00B36_A1568ModComSequencial
               }
               , new Object[] {
               H00B37_A169ProCodigo, H00B37_A508EmpChaveParceiro, H00B37_A1EmpCodigo, H00B37_A563EmpNomSucursal
               }
               , new Object[] {
               H00B38_A1574SocSequencial, H00B38_A1572ModComAtivo, H00B38_A1575SocClaveSocio, H00B38_A1569ModComNome, H00B38_A1568ModComSequencial
               }
               , new Object[] {
               H00B39_A491UsrCodigo, H00B39_A1EmpCodigo, H00B39_A563EmpNomSucursal
               }
               , new Object[] {
               H00B310_A224ParCodigo, H00B310_A1710ParDtaHraTarPerComEmitidos, H00B310_n1710ParDtaHraTarPerComEmitidos
               }
               , new Object[] {
               H00B311_A156EmpRuc, H00B311_A810EmpRazSocial
               }
            }
         );
         // The program description and name are fixed strings, repeated under the formulas block
         // below with the same values.
         AV80Pgmdesc = "Informe de Volumen";
         AV79Pgmname = "VELSAVEL";
         /* GeneXus formulas. */
         AV80Pgmdesc = "Informe de Volumen";
         AV79Pgmname = "VELSAVEL";
         // Gx_err is cleared so that a later error check does not see a value left by earlier
         // work.
         context.Gx_err = 0;
         // Visible set to 0 hides the isnuvem checkbox.
         chkavIsnuvem.Visible = 0;
         // Enabled set to 0 makes these grid cells display-only: period, RUC, the three totals,
         // branch code and name, total, and both view cells.
         edtavPeriodo_Enabled = 0;
         edtavEmprucgrid_Enabled = 0;
         edtavTotalrecemi_Enabled = 0;
         edtavTotalrecebidos_Enabled = 0;
         edtavTotalrepdiario_Enabled = 0;
         edtavEmpcoddgisucursal_Enabled = 0;
         edtavEmpnomsucursal_Enabled = 0;
         edtavTotal_Enabled = 0;
         edtavVisualizar_Enabled = 0;
         edtavVisualizar2_Enabled = 0;
         // The cfetipo combo is disabled the same way, so it shows its value but cannot be
         // changed.
         cmbavCfetipo.Enabled = 0;
      }
   }

}
