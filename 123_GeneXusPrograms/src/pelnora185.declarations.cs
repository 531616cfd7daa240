/*
 * Holds the setup and teardown for a web page class that runs on GeneXus's data-area base and
 * keeps ASP.NET session state. initialize resets string fields to empty and timestamps to
 * DateTime.MinValue. It also builds the page's form, grid, session handle, message lists and
 * structured-data objects. It then hands eight groups of single-row fetch buffers to a
 * DataStoreProvider backed by pelnora185__default. cleanup releases those cursors and closes the
 * context's connections only when this page is the main program; initialize must run before
 * pr_default is used.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Notifications;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Html;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Management;
using GeneXus.WebControls;
using Artech.Connector.Diagnostics;
using GeneXus.Mail;
using GeneXus.Mail.MIMEReaderPackage;
using GeneXus.Mail.MIMEWriterPackage;
using GeneXus.Mail.MIME4jPackage;
using GeneXus.Mail.GenericConnector;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora185 : GXDataArea, IRequiresSessionState
   {
             /// <summary>
             /// Cursors are closed before connections, so no open reader is still tied to a
             /// connection when the connections are shut.
             /// </summary>
             public override void cleanup( )
         {
            CloseCursors();
            // When IsMain is false the context's connections stay open, so other code running on
            // the same context keeps them.
            if ( IsMain )
            {
               context.CloseConnections();
            }
         }

         /// <summary>
         /// Giving every listed field a non-null start value lets later code compare, append or
         /// assign to them without null checks.
         /// </summary>
         public override void initialize( )
         {
             gxfirstwebparm	= "";
		   gxfirstwebparm_bkp	= "";
		  sDynURL				= "";
		  FormProcess			= "";
		  bodyStyle				= "";
		  GXKey				= "";
		  forbiddenHiddens	= new GXProperties( );
		  A508EmpChaveParceiro	= "";
		  A156EmpRuc			= "";
		  AV46VariaveisGlobais	= new SdtVariaveisGlobais( context);
		  A810EmpRazSocial	= "";
		  // DateTime.MinValue is the start value for both sync timestamps, here and in
		  // AV57ParSincNubeFchHoraUlt below.
		  A1765ParSincNubeFchHoraUlt	= (DateTime)(DateTime.MinValue);
		  A2332ExtInSocio	= "";
		  AV54EmpChaveParceiro	= "";
		  A2335ExtInHash	= "";
		  A2333ExtInEmpRuc	= "";
		  AV15EmpRuc	= "";
		  AV57ParSincNubeFchHoraUlt	= (DateTime)(DateTime.MinValue);
		  AV56ExtInHash	= "";
		  AV59stringDescriptografada	= "";
		  // AV63FilterdSDT_EmpParceiro and AV36SDT_EmpParceiro below are separate instances, so
		  // filling one does not change the other; AV64 and AV37 likewise hold separate company
		  // objects.
		  AV63FilterdSDT_EmpParceiro	= new SdtSDT_EmpParceiro( context);
		  GX_FocusControl	= "";
		  Form				= new GXWebForm();
		  sPrefix				= "";
		  TempTags				= "";
		  ClassString			= "";
		  StyleString			= "";
		  bttBtnvoltar_Jsonclick	= "";
		  lblTxbtopo_Jsonclick	= "";
		  GrddadosContainer	= new GXWebGrid( context);
		  sStyleString			= "";
		  sEvt					= "";
		  EvtGridId				= "";
		  EvtRowId				= "";
		  sEvtType				= "";
		  AV72gridEmpRuc		= "";
		  AV14EmpRazSocial	= "";
		  AV75gridChaveParceiro	= "";
		  gxdynajaxctrlcodr	= new GeneXus.Utils.GxStringCollection();
		  gxdynajaxctrldescr	= new GeneXus.Utils.GxStringCollection();
		  gxwrpcisep			= "";
		  AV66filtroSocio		= "";
		  // Each H00IC buffer is a one-element array, so a fetch leaves only the current row's
		  // value in index 0; code must copy a value out before the next fetch overwrites it.
		  H00IC2_A1574SocSequencial	= new long[1] ;
		  H00IC2_A1575SocClaveSocio	= new string[] {""} ;
		  H00IC2_A1577SocRazaoSocial	= new string[] {""} ;
		  H00IC2_A1579SocAtivo	= new string[] {""} ;
		  AV71filtroEstado		= "";
		  AV77Pgmdesc			= "";
		  AV5FiltroRUC			= "";
		  AV67FiltroRazSocial	= "";
		  AV45TotalRegistros	= "";
		  hsh					= "";
		  GXEncryptionTmp		= "";
		  AV39SdtBread			= new SdtSDTBread(context);
		  // The session is taken from the context once, at initialization; IRequiresSessionState
		  // on the class is what makes ASP.NET provide it for the request.
		  AV47WebSession		= context.GetSession();
		  // The RUC collection starts empty, and its contents come only from later code.
		  AV16EmpRucCollection	= new GeneXus.Utils.GxSimpleCollection<string>();
		  H00IC3_A169ProCodigo	= new long[1] ;
		  H00IC3_A1EmpCodigo	= new long[1] ;
		  H00IC3_A508EmpChaveParceiro	= new string[] {""} ;
		  H00IC3_A156EmpRuc	= new string[] {""} ;
		  H00IC4_A169ProCodigo	= new long[1] ;
		  H00IC4_A1EmpCodigo	= new long[1] ;
		  H00IC4_A508EmpChaveParceiro	= new string[] {""} ;
		  H00IC4_A156EmpRuc	= new string[] {""} ;
		  AV64FilterdSDT_EmpParceiro_Empresas	= new SdtSDT_EmpParceiro_Parceiro_Empresas(context);
		  AV8auxLongvarchar		= "";
		  GXt_char1				= "";
		  AV36SDT_EmpParceiro	= new SdtSDT_EmpParceiro(context);
		  lV5FiltroRUC			= "";
		  lV67FiltroRazSocial	= "";
		  H00IC5_A169ProCodigo	= new long[1] ;
		  H00IC5_A1EmpCodigo	= new long[1] ;
		  H00IC5_A810EmpRazSocial	= new string[] {""} ;
		  H00IC5_A156EmpRuc	= new string[] {""} ;
		  H00IC5_A508EmpChaveParceiro	= new string[] {""} ;
		  AV37SDT_EmpParceiro_Empresas	= new SdtSDT_EmpParceiro_Parceiro_Empresas(context);
		  H00IC6_A2333ExtInEmpRuc	= new string[] {""} ;
		  H00IC6_A2332ExtInSocio	= new string[] {""} ;
		  H00IC6_A2331ExtInTipo	= new short[1] ;
		  H00IC6_A2336ExtInEmpAtiva	= new bool[] {false} ;
		  H00IC7_A224ParCodigo	= new long[1] ;
		  // The bool buffers prefixed with n sit right after the value buffer of the same column
		  // number in their group (1765 here, 2335 in the H00IC8 group), so the provider fills
		  // both together.
		  H00IC7_A1765ParSincNubeFchHoraUlt	= new DateTime[] {DateTime.MinValue} ;
		  H00IC7_n1765ParSincNubeFchHoraUlt	= new bool[] {false} ;
		  H00IC8_A2331ExtInTipo	= new short[1] ;
		  H00IC8_A2332ExtInSocio	= new string[] {""} ;
		  H00IC8_A2335ExtInHash	= new string[] {""} ;
		  H00IC8_n2335ExtInHash	= new bool[] {false} ;
		  H00IC9_A169ProCodigo	= new long[1] ;
		  H00IC9_A1EmpCodigo	= new long[1] ;
		  H00IC9_A810EmpRazSocial	= new string[] {""} ;
		  H00IC9_A156EmpRuc	= new string[] {""} ;
		  H00IC9_A508EmpChaveParceiro	= new string[] {""} ;
		  lblTxtmensagem_Jsonclick	= "";
		  lblTxbcabecalho2_Jsonclick	= "";
		  bttBtn_primeiro_Jsonclick	= "";
		  bttBtn_anterior_Jsonclick	= "";
		  bttBtn_proximo_Jsonclick	= "";
		  bttBtn_ultimo_Jsonclick	= "";
		  lblTextblock3_Jsonclick	= "";
		  lblTextblock2_Jsonclick	= "";
		  lblTextblock666_Jsonclick	= "";
		  bttBtnbuscar_Jsonclick	= "";
		  bttBtnselectall_Jsonclick	= "";
		  bttBtnunselectall_Jsonclick	= "";
		  lblTxbfiltroruc_Jsonclick	= "";
		  lblTxbfiltroruc2_Jsonclick	= "";
		  lblTxbsocio_Jsonclick	= "";
		  lblTxbsocio2_Jsonclick	= "";
		  // BackMsgLst and LclMsgLst are two distinct message lists, which keeps one set of
		  // messages apart from the other.
		  BackMsgLst			= new msglist();
		  LclMsgLst			= new msglist();
		  // A single row and column object are created here and reused as the grid is rendered.
		  GrddadosRow			= new GXWebRow();
		  subGrddados_Linesclass	= "";
		  GXCCtl				= "";
		  ROClassString			= "";
		  GrddadosColumn		= new GXWebColumn();
		  // Each inner array lists one cursor's fetch buffers. Groups follow the cursor order in
		  // pelnora185__default, and each group follows that cursor's column order. The provider
		  // fills them by position, so reordering either side puts values in the wrong fields.
		  pr_default = new DataStoreProvider(context, new pelnora185__default(),
            new Object[][] {
                new Object[] {
               H00IC2_A1574SocSequencial, H00IC2_A1575SocClaveSocio, H00IC2_A1577SocRazaoSocial, H00IC2_A1579SocAtivo
               }
               , new Object[] {
               H00IC3_A169ProCodigo, H00IC3_A1EmpCodigo, H00IC3_A508EmpChaveParceiro, H00IC3_A156EmpRuc
               }
               , new Object[] {
               H00IC4_A169ProCodigo, H00IC4_A1EmpCodigo, H00IC4_A508EmpChaveParceiro, H00IC4_A156EmpRuc
               }
               , new Object[] {
               H00IC5_A169ProCodigo, H00IC5_A1EmpCodigo, H00IC5_A810EmpRazSocial, H00IC5_A156EmpRuc, H00IC5_A508EmpChaveParceiro
               }
               , new Object[] {
               H00IC6_A2333ExtInEmpRuc, H00IC6_A2332ExtInSocio, H00IC6_A2331ExtInTipo, H00IC6_A2336ExtInEmpAtiva
               }
               , new Object[] {
               H00IC7_A224ParCodigo, H00IC7_A1765ParSincNubeFchHoraUlt, H00IC7_n1765ParSincNubeFchHoraUlt
               }
               , new Object[] {
               H00IC8_A2331ExtInTipo, H00IC8_A2332ExtInSocio, H00IC8_A2335ExtInHash, H00IC8_n2335ExtInHash
               }
               , new Object[] {
               H00IC9_A169ProCodigo, H00IC9_A1EmpCodigo, H00IC9_A810EmpRazSocial, H00IC9_A156EmpRuc, H00IC9_A508EmpChaveParceiro
               }
            }
         );
         // Sets the fixed program description label; the second assignment stores the same text,
         // so the result is unchanged.
         AV77Pgmdesc = "Activación DorraVia Intercambio";
         AV77Pgmdesc = "Activación DorraVia Intercambio";
         // An Enabled value of 0 makes the total-records and total-pages fields read-only from the
         // first render, so they only display counts and never accept input.
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
	}
   }
}
