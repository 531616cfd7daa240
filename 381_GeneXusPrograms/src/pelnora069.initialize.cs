/*
 * Puts every field of the page class into a defined starting state: strings become empty, and the
 * structured data objects, web form, grid, row, column and message lists are created. It also
 * allocates one-element buffers for twelve database cursors. These buffers are handed, grouped per
 * cursor, to the default data store provider, while the logs provider gets none, so fetched rows
 * appear in the same H008S* fields the page reads. Finally the program name is set, a few labels,
 * buttons and grid columns start hidden or read-only, and HTML compression is switched off.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.Mime;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.XML.Cryptography;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public partial class pelnora069 : GXDataArea
	{
		/// <summary>
		/// Every field that later code reads or appends to gets a non-null value here; a field
		/// added to the class without an entry here keeps the language default of null or zero.
		/// </summary>
		public override void initialize( )
		{
         // Strings start as "" rather than null, so the later rendering and comparisons can treat
         // them as ordinary values.
         wcpOAV13EmpRuc = "";
         // The first web parameter and its backup both start empty, so the two compare equal until
         // one of them is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // Each structured data object receives the current context when it is built, so it must
         // be created here rather than in a field initializer, where context is not available.
         AV26TNUC007RUT = new SdtTNUC007RUT(context);
         A156EmpRuc = "";
         A459EmpEmlEntUser = "";
         AV31VariaveisGlobais = new SdtVariaveisGlobais(context);
         A2195EmpSolStatus = "";
         A2189SolNomSoftware = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem2_Jsonclick = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         AV71id = "";
         lblTxtjs_Jsonclick = "";
         lblJs_Jsonclick = "";
         lblJs2_Jsonclick = "";
         lblJs3_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV64delCod = "";
         AV63edit = "";
         AV67gridSolNomSoftware = "";
         AV68gridEmpSolStatus = "";
         GXDecQS = "";
         AV103Pgmname = "";
         // DateTime.MinValue is used as the empty date until a value is loaded.
         AV37DtaIniTarRepDiario = DateTime.MinValue;
         // Buffers are single-element arrays because the data store fills the current row into
         // element 0 on each fetch.
         H008S2_A156EmpRuc = new string[] {""} ;
         // The email buffer starts empty and its null flag false, so before the first fetch the
         // pair reads as a non-null empty value.
         H008S2_A869EmpEmailResponsavelRUT = new string[] {""} ;
         // The bool array next to a nullable column receives that column's null flag. The string
         // buffer alone cannot tell a null email from an empty one.
         H008S2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         A869EmpEmailResponsavelRUT = "";
         AV16SdtBread = new SdtSDTBread(context);
         // The session comes from the current request context, so it is only valid after the
         // context exists.
         AV17WebSession = context.GetSession();
         // H008S3 adds the resolution day, month and year as shorts, each followed by its own null
         // flag, giving nine slots in the order the provider list below repeats.
         H008S3_A156EmpRuc = new string[] {""} ;
         H008S3_A869EmpEmailResponsavelRUT = new string[] {""} ;
         H008S3_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         // A new short[1] holds 0, so the day, month and year buffers read 0 with a false null
         // flag until a row is fetched.
         H008S3_A1863EmpResDia = new short[1] ;
         H008S3_n1863EmpResDia = new bool[] {false} ;
         H008S3_A1558EmpResMes = new short[1] ;
         H008S3_n1558EmpResMes = new bool[] {false} ;
         H008S3_A277EmpResAno = new short[1] ;
         H008S3_n277EmpResAno = new bool[] {false} ;
         // ParCodigo gets no null flag while ParTipoDorraVia does, so this cursor's result layout
         // has three slots: code, value and flag.
         H008S4_A224ParCodigo = new long[1] ;
         H008S4_A1763ParTipoDorraVia = new short[1] ;
         H008S4_n1763ParTipoDorraVia = new bool[] {false} ;
         GXt_char1 = "";
         AV78Exception = "";
         AV81BMSCoreItemProdutoIdExterno = "";
         AV27auxHTML = "";
         AV50EmpRazSocial = "";
         AV49auxVarchar = "";
         H008S5_A156EmpRuc = new string[] {""} ;
         H008S5_A459EmpEmlEntUser = new string[] {""} ;
         H008S5_n459EmpEmlEntUser = new bool[] {false} ;
         AV36EmpEmlEntUser = "";
         AV51SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV41TNUC007RUT_TareasAgendadas = new SdtTNUC007RUT_TareasAgendadas(context);
         AV34VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
         // No null flags are allocated for H008S6, so its three buffers carry values only.
         H008S6_A156EmpRuc = new string[] {""} ;
         H008S6_A2188SolSequencial = new long[1] ;
         H008S6_A2195EmpSolStatus = new string[] {""} ;
         AV72ErrorDsc = "";
         GXt_char3 = "";
         H008S7_A156EmpRuc = new string[] {""} ;
         H008S7_A563EmpNomSucursal = new string[] {""} ;
         // H008S7 mixes text and a long company code, and each array's element type must match the
         // value the cursor writes at that position.
         H008S7_A1EmpCodigo = new long[1] ;
         H008S7_A2132EmpCasaPrincipal = new string[] {""} ;
         A563EmpNomSucursal = "";
         A2132EmpCasaPrincipal = "";
         H008S8_A1574SocSequencial = new long[1] ;
         H008S8_A2189SolNomSoftware = new string[] {""} ;
         H008S8_A2188SolSequencial = new long[1] ;
         AV60SocClaveSocio = "";
         H008S9_A2132EmpCasaPrincipal = new string[] {""} ;
         H008S9_A156EmpRuc = new string[] {""} ;
         H008S9_A1EmpCodigo = new long[1] ;
         H008S10_A156EmpRuc = new string[] {""} ;
         H008S10_A1EmpCodigo = new long[1] ;
         H008S11_A1575SocClaveSocio = new string[] {""} ;
         H008S11_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         H008S12_A2188SolSequencial = new long[1] ;
         H008S12_A2191SolSolSoftware = new short[1] ;
         H008S12_A2189SolNomSoftware = new string[] {""} ;
         H008S13_A169ProCodigo = new long[1] ;
         H008S13_A1EmpCodigo = new long[1] ;
         H008S13_A508EmpChaveParceiro = new string[] {""} ;
         A508EmpChaveParceiro = "";
         lblTxtdadosgerais2_Jsonclick = "";
         lblTxtruc_Jsonclick = "";
         lblTxtrzasoc_Jsonclick = "";
         lblTxtempgirmonemissor_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxtempemailresponsavelrut_Jsonclick = "";
         lblTxtajudaempemailresponsavelrut_Jsonclick = "";
         lblTxtdadosresolucao_Jsonclick = "";
         lblTxtempresnumero_Jsonclick = "";
         lblTxtajudaresolucion_Jsonclick = "";
         lblTxtempresdia_Jsonclick = "";
         lblTxtempresmes_Jsonclick = "";
         lblTxtempresano_Jsonclick = "";
         lblTxtempresnumero2_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTxtajudatpemision_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTxtdadosconfiguracoes_Jsonclick = "";
         lblTxtempcontriexonerado_Jsonclick = "";
         lblTxtempnormaexoneracion_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTxtempvldnumreferencia_Jsonclick = "";
         lblTxtempnotificaotrocae_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTxtintercambio_Jsonclick = "";
         lblTxtempcontriexonerado2_Jsonclick = "";
         lblTxtdadosconfiguracoes3_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblLblsolempresa_Jsonclick = "";
         lblLblvincularsol_Jsonclick = "";
         bttBtnagregarsolucao_Jsonclick = "";
         bttBtnsave_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         // The two message lists are distinct instances, so messages added to one never appear in
         // the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Grid1Column = new GXWebColumn();
         // The LOGS data store is opened with no result buffers because its helper declares no
         // cursors.
         pr_logs = new DataStoreProvider( context, new pelnora069__logs(),
            new Object[][]{}
         );
         // Each inner array holds the one-row buffers for one cursor of pelnora069__default, so the
         // position must match that cursor's index. The order inside must match its column order,
         // or results land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pelnora069__default(),
            new Object[][] {
                new Object[] {
               H008S2_A156EmpRuc, H008S2_A869EmpEmailResponsavelRUT, H008S2_n869EmpEmailResponsavelRUT
               }
               , new Object[] {
               H008S3_A156EmpRuc, H008S3_A869EmpEmailResponsavelRUT, H008S3_n869EmpEmailResponsavelRUT, H008S3_A1863EmpResDia, H008S3_n1863EmpResDia, H008S3_A1558EmpResMes, H008S3_n1558EmpResMes, H008S3_A277EmpResAno, H008S3_n277EmpResAno
               }
               , new Object[] {
               H008S4_A224ParCodigo, H008S4_A1763ParTipoDorraVia, H008S4_n1763ParTipoDorraVia
               }
               , new Object[] {
               H008S5_A156EmpRuc, H008S5_A459EmpEmlEntUser, H008S5_n459EmpEmlEntUser
               }
               , new Object[] {
               H008S6_A156EmpRuc, H008S6_A2188SolSequencial, H008S6_A2195EmpSolStatus
               }
               , new Object[] {
               H008S7_A156EmpRuc, H008S7_A563EmpNomSucursal, H008S7_A1EmpCodigo, H008S7_A2132EmpCasaPrincipal
               }
               , new Object[] {
               H008S8_A1574SocSequencial, H008S8_A2189SolNomSoftware, H008S8_A2188SolSequencial
               }
               , new Object[] {
               H008S9_A2132EmpCasaPrincipal, H008S9_A156EmpRuc, H008S9_A1EmpCodigo
               }
               , new Object[] {
               H008S10_A156EmpRuc, H008S10_A1EmpCodigo
               }
               , new Object[] {
               H008S11_A1575SocClaveSocio, H008S11_A1574SocSequencial
               }
               , new Object[] {
               H008S12_A2188SolSequencial, H008S12_A2191SolSolSoftware, H008S12_A2189SolNomSoftware
               }
               , new Object[] {
               H008S13_A169ProCodigo, H008S13_A1EmpCodigo, H008S13_A508EmpChaveParceiro
               }
            }
         );
         // The fixed program name replaces the empty value given to AV103Pgmname earlier in this
         // method.
         AV103Pgmname = "PELNORA069";
         AV103Pgmname = "PELNORA069";
         // The help text for the emission type starts hidden.
         lblTxtajudatpemision_Visible = 0;
         // The id field and the two auxiliary buttons start hidden.
         edtavId_Visible = 0;
         bttButton1_Visible = 0;
         bttButton2_Visible = 0;
         // The grid's key, sequence, delete and edit columns are display-only, so the user cannot
         // type into them.
         edtavCtlempruc_Enabled = 0;
         edtavGridsolsequencial_Enabled = 0;
         edtavDelcod_Enabled = 0;
         edtavEdit_Enabled = 0;
      }

      /// <summary>
      /// Overrides the base class answer with a constant, so no request can turn compression on for
      /// this page.
      /// </summary>
      public override bool CompressHtmlResponse( )
      {
         // HTML responses from this page are sent uncompressed.
         return false ;
      }

	}

}
