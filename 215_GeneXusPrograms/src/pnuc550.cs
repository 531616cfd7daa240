/*
 * Collects data about an existing CFE and its references, stores it in the web session and
 * redirects to renvivel029.aspx. S111 fills an SDTDig001Saida for the company and CFE type. It
 * reads the special CAE type for the given CAESeq and lets pcae001 fill series, number, CAE
 * sequence and Fxacodigo. S121 builds a list with the given CFE as the selected item, followed by
 * every reference row stored for it. S131 packs both into an SDTDIG006Entrada, which goes to
 * pdig006 and then into session keys suffixed with the hash from pnuc292.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    /// <summary>
    /// A GXProcedure whose public entry points take the company code, RUC, CFE type, number, series
    /// and CAE sequence. All work happens in ExecutePrivate and its three S-routines, which share
    /// state through the AV fields.
    /// </summary>
    public class pnuc550 : GXProcedure
    {
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and loads the data
		/// stores. IsMain = true makes cleanup close the connections this instance opened.
		/// </summary>
		public pnuc550( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
         }

		/// <summary>
		/// Used when called from another object: it reuses the caller's context, and IsMain = false
		/// leaves those connections open in cleanup.
		/// </summary>
		public pnuc550( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The arguments are stored before initialize, which resets only the other fields, so the
		/// inputs survive into ExecutePrivate.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           short aP2_CFETipo ,
                           int aP3_CFENumero ,
                           string aP4_CFESerie ,
                           long aP5_CAESeq )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV12EmpRuc = aP1_EmpRuc;
			this.AV10CFETipo = aP2_CFETipo;
			this.AV8CFENumero = aP3_CFENumero;
			this.AV9CFESerie = aP4_CFESerie;
			this.AV25CAESeq = aP5_CAESeq;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments but hands control to SubmitImpl from the base class instead of
		/// calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 short aP2_CFETipo ,
                                 int aP3_CFENumero ,
                                 string aP4_CFESerie ,
                                 long aP5_CAESeq )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV12EmpRuc = aP1_EmpRuc;
			this.AV10CFETipo = aP2_CFETipo;
			this.AV8CFENumero = aP3_CFENumero;
			this.AV9CFESerie = aP4_CFESerie;
			this.AV25CAESeq = aP5_CAESeq;
			SubmitImpl();
		}

		/// <summary>
		/// Order matters: S131 links the objects that S111 and S121 build. The session entries are
		/// serialized after pdig006 returns, so they hold those objects as they stand then. Each
		/// routine resets returnInSub at its start, and the checks end the run through cleanup when
		/// it is true.
		/// </summary>
		protected override void ExecutePrivate( )
		{
         // The hash suffixes every session key set below and is the only value passed to renvivel029,
         // so that page can find this copy's data. Two copies open in one session therefore keep
         // separate entries.
         new pnuc292( context ).execute(  out  AV13HashCFE) ;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         S121 ();
         if (returnInSub) { cleanup(); return; }
         S131 ();
         if (returnInSub) { cleanup(); return; }
         // pdig006 receives the request assembled by S131, with Isapenasvalidar set to true and
         // Opcao set to 2.
         new pdig006(context ).execute(  AV18SDTDIG006Entrada,  out  AV14Retorno) ;
         AV21sessionIsDigitando = "isDigitando" + AV13HashCFE;
         AV23WebSession.Set(AV21sessionIsDigitando, "true");
         AV22SessionValidarNovoCFE = "ValidarNovoCFE_" + AV13HashCFE;
         AV23WebSession.Set(AV22SessionValidarNovoCFE, "A");
         AV20SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV13HashCFE;
         AV23WebSession.Set(AV20SessionDIG006, AV18SDTDIG006Entrada.ToXml(false, true, "", ""));
         AV19SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV13HashCFE;
         AV23WebSession.Set(AV19SessionDig001Saida, AV15SDTDig001Saida.ToXml(false, true, "", ""));
         // SessionDuplicar, like CAEEspecial in S111, has no hash suffix, so two copies running in
         // one session write the same entry.
         AV23WebSession.Set("SessionDuplicar", "true");
         GXKey = Crypto.GetSiteKey( );
         // The plain text is the page name followed by the URL-encoded, right-trimmed hash; for
         // example, hash "H1" gives "renvivel029.aspxH1". A checksum of length 6 is appended, and
         // the whole is encrypted by UriEncrypt64 with the site key.
         GXEncryptionTmp = "renvivel029.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV13HashCFE));
         CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey)) ;
         context.wjLocDisableFrm = 1;
         cleanup();
      }

		/// <summary>
		/// Builds AV15SDTDig001Saida from the inputs, then lets pcae001 fill the numbering fields.
		/// </summary>
		protected void S111( )
		{
         /* 'INICIALIZASTAGS' Routine */
         returnInSub = false;
         AV15SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV15SDTDig001Saida.gxTpr_Empcodigo = AV11EmpCodigo;
         AV15SDTDig001Saida.gxTpr_Empruc = AV12EmpRuc;
         AV15SDTDig001Saida.gxTpr_Cfetipo = AV10CFETipo;
         /* Using cursor P017O2 */
         pr_default.execute(0, new Object[] {AV25CAESeq});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30CAESeq = P017O2_A30CAESeq[0];
            A1692CAETipoCAEEspecial = P017O2_A1692CAETipoCAEEspecial[0];
            n1692CAETipoCAEEspecial = P017O2_n1692CAETipoCAEEspecial[0];
            // Str with length 1 and 0 decimals formats the code as one character; for example, 2
            // becomes "2".
            AV24CAETipoCAEEspecial = StringUtil.Str( (decimal)(A1692CAETipoCAEEspecial), 1, 0);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         AV23WebSession.Set("CAEEspecial", AV24CAETipoCAEEspecial);
         // C# cannot pass properties by ref or out, so the SDT values go through the GXt_
         // temporaries and are copied back after the call.
         GXt_char1 = AV15SDTDig001Saida.gxTpr_Cfeserie;
         GXt_int2 = AV15SDTDig001Saida.gxTpr_Cfenumero;
         GXt_int3 = AV15SDTDig001Saida.gxTpr_Caeseq;
         GXt_int4 = AV15SDTDig001Saida.gxTpr_Fxacodigo;
         // Series and number go in and come back by ref, while CAE sequence and Fxacodigo come
         // back by out. The empty string, the 1s and the false flags are fixed arguments.
         new pcae001(context ).execute(  AV11EmpCodigo,  "",  false,  false,  AV15SDTDig001Saida.gxTpr_Cfetipo,  ref  GXt_char1,  ref  GXt_int2,  1,  1,  AV24CAETipoCAEEspecial, out  GXt_int3, out  GXt_int4,  false) ;
         AV15SDTDig001Saida.gxTpr_Cfeserie = GXt_char1;
         AV15SDTDig001Saida.gxTpr_Cfenumero = GXt_int2;
         AV15SDTDig001Saida.gxTpr_Caeseq = GXt_int3;
         // GXt_int4 is a long, narrowed to int for Fxacodigo.
         AV15SDTDig001Saida.gxTpr_Fxacodigo = (int)(GXt_int4);
      }

		/// <summary>
		/// The first item is the CFE passed to the procedure, marked Selecionado = true. Each
		/// reference row read by cursor 1 then appends an item with Selecionado = false.
		/// </summary>
		protected void S121( )
		{
         /* 'INICIALIZA002SAIDA' Routine */
         returnInSub = false;
         AV16SDTDig002Saida = new SdtSDTDIG002Saida(context);
         AV17SDTDig002Saida_CFEs = new SdtSDTDIG002Saida_CFEsItem(context);
         AV17SDTDig002Saida_CFEs.gxTpr_Selecionado = true;
         AV17SDTDig002Saida_CFEs.gxTpr_Cfenumero = AV8CFENumero;
         AV17SDTDig002Saida_CFEs.gxTpr_Cfeserie = AV9CFESerie;
         AV17SDTDig002Saida_CFEs.gxTpr_Cfetipo = AV10CFETipo;
         AV16SDTDig002Saida.gxTpr_Cfes.Add(AV17SDTDig002Saida_CFEs, 0);
         /* Using cursor P017O3 */
         pr_default.execute(1, new Object[] {AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Each fetch overwrites index 0 of the P017O3 buffers, so the values are copied into
            // fields before readNext.
            A28CFENumero = P017O3_A28CFENumero[0];
            A27CFESerie = P017O3_A27CFESerie[0];
            A26CFEtipo = P017O3_A26CFEtipo[0];
            A1EmpCodigo = P017O3_A1EmpCodigo[0];
            A126CFERefNro = P017O3_A126CFERefNro[0];
            A125CFERefSerie = P017O3_A125CFERefSerie[0];
            A124CFERefTipDoc = P017O3_A124CFERefTipDoc[0];
            A128CFERefData = P017O3_A128CFERefData[0];
            A2380CFERefMonto = P017O3_A2380CFERefMonto[0];
            n2380CFERefMonto = P017O3_n2380CFERefMonto[0];
            A2379CFERefTpoMoneda = P017O3_A2379CFERefTpoMoneda[0];
            n2379CFERefTpoMoneda = P017O3_n2379CFERefTpoMoneda[0];
            A2381CFERefTipCambio = P017O3_A2381CFERefTipCambio[0];
            n2381CFERefTipCambio = P017O3_n2381CFERefTipCambio[0];
            A122CFERefSeq = P017O3_A122CFERefSeq[0];
            AV17SDTDig002Saida_CFEs = new SdtSDTDIG002Saida_CFEsItem(context);
            AV17SDTDig002Saida_CFEs.gxTpr_Selecionado = false;
            AV17SDTDig002Saida_CFEs.gxTpr_Cfenumero = A126CFERefNro;
            AV17SDTDig002Saida_CFEs.gxTpr_Cfeserie = A125CFERefSerie;
            AV17SDTDig002Saida_CFEs.gxTpr_Cfetipo = A124CFERefTipDoc;
            AV17SDTDig002Saida_CFEs.gxTpr_Cfedatemiss = A128CFERefData;
            // Amount, currency and exchange rate are copied only when pcfe187 returns "S";
            // otherwise those item fields keep the values of a new item. pcfe187 is called once
            // per reference row.
            if ( StringUtil.StrCmp(new pcfe187( context).executeUdp( ), "S") == 0 )
            {
               AV17SDTDig002Saida_CFEs.gxTpr_Cfetotmntpagar = A2380CFERefMonto;
               AV17SDTDig002Saida_CFEs.gxTpr_Tpomoneda = A2379CFERefTpoMoneda;
               AV17SDTDig002Saida_CFEs.gxTpr_Tpocambio = A2381CFERefTipCambio;
            }
            AV16SDTDig002Saida.gxTpr_Cfes.Add(AV17SDTDig002Saida_CFEs, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

		/// <summary>
		/// Writes into the SDTDIG006Entrada created by initialize and links it to the objects built
		/// by S111 and S121, so it must run after both.
		/// </summary>
		protected void S131( )
		{
         /* 'INICIALIZAENTRADA' Routine */
         returnInSub = false;
         AV18SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV15SDTDig001Saida;
         AV18SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV16SDTDig002Saida;
         AV18SDTDIG006Entrada.gxTpr_Dados.gxTpr_Isapenasvalidar = true;
         AV18SDTDIG006Entrada.gxTpr_Dados.gxTpr_Opcao = 2;
      }

		/// <summary>
		/// Closes cursors every time, but closes connections only when this instance created its
		/// own context; ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

		/// <summary>
		/// Resets the working fields before each run. The cursor buffers are one-element arrays
		/// because each row is read from index 0.
		/// </summary>
		public override void initialize( )
		{
         AV13HashCFE = "";
         AV18SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV14Retorno = "";
         AV21sessionIsDigitando = "";
         AV23WebSession = context.GetSession();
         AV22SessionValidarNovoCFE = "";
         AV20SessionDIG006 = "";
         AV19SessionDig001Saida = "";
         AV15SDTDig001Saida = new SdtSDTDig001Saida(context);
         GXKey = "";
         GXEncryptionTmp = "";
         P017O2_A30CAESeq = new long[1] ;
         P017O2_A1692CAETipoCAEEspecial = new short[1] ;
         P017O2_n1692CAETipoCAEEspecial = new bool[] {false} ;
         AV24CAETipoCAEEspecial = "";
         GXt_char1 = "";
         AV16SDTDig002Saida = new SdtSDTDIG002Saida(context);
         AV17SDTDig002Saida_CFEs = new SdtSDTDIG002Saida_CFEsItem(context);
         P017O3_A28CFENumero = new int[1] ;
         P017O3_A27CFESerie = new string[] {""} ;
         P017O3_A26CFEtipo = new short[1] ;
         P017O3_A1EmpCodigo = new long[1] ;
         P017O3_A126CFERefNro = new int[1] ;
         P017O3_A125CFERefSerie = new string[] {""} ;
         P017O3_A124CFERefTipDoc = new short[1] ;
         P017O3_A128CFERefData = new DateTime[] {DateTime.MinValue} ;
         P017O3_A2380CFERefMonto = new decimal[1] ;
         P017O3_n2380CFERefMonto = new bool[] {false} ;
         P017O3_A2379CFERefTpoMoneda = new string[] {""} ;
         P017O3_n2379CFERefTpoMoneda = new bool[] {false} ;
         P017O3_A2381CFERefTipCambio = new decimal[1] ;
         P017O3_n2381CFERefTipCambio = new bool[] {false} ;
         P017O3_A122CFERefSeq = new short[1] ;
         A27CFESerie = "";
         A125CFERefSerie = "";
         A128CFERefData = DateTime.MinValue;
         A2379CFERefTpoMoneda = "";
         // Cursor 0 uses the P017O2 buffers and cursor 1 the P017O3 buffers, matching the indexes
         // given to execute, getStatus, readNext and close.
         pr_default = new DataStoreProvider(context, new pnuc550__default(),
            new Object[][] {
                new Object[] {
               P017O2_A30CAESeq, P017O2_A1692CAETipoCAEEspecial, P017O2_n1692CAETipoCAEEspecial
               }
               , new Object[] {
               P017O3_A28CFENumero, P017O3_A27CFESerie, P017O3_A26CFEtipo, P017O3_A1EmpCodigo, P017O3_A126CFERefNro, P017O3_A125CFERefSerie, P017O3_A124CFERefTipDoc, P017O3_A128CFERefData, P017O3_A2380CFERefMonto, P017O3_n2380CFERefMonto,
               P017O3_A2379CFERefTpoMoneda, P017O3_n2379CFERefTpoMoneda, P017O3_A2381CFERefTipCambio, P017O3_n2381CFERefTipCambio, P017O3_A122CFERefSeq
               }
            }
         );
      }

		/// <summary>
		/// Fields prefixed A hold the current cursor row, AV the inputs and working values, and
		/// GXt_ the temporaries for ref and out arguments.
		/// </summary>
		private short AV10CFETipo ;
		private short A1692CAETipoCAEEspecial ;
		private short A26CFEtipo ;
		private short A124CFERefTipDoc ;
		private short A122CFERefSeq ;
		private int AV8CFENumero ;
		private int GXt_int2 ;
		private int A28CFENumero ;
		private int A126CFERefNro ;
		private long AV11EmpCodigo ;
		private long AV25CAESeq ;
		private long A30CAESeq ;
		private long GXt_int3 ;
		private long GXt_int4 ;
		private long A1EmpCodigo ;
		private decimal A2380CFERefMonto ;
		private decimal A2381CFERefTipCambio ;
		private string AV12EmpRuc ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GXt_char1 ;
		private DateTime A128CFERefData ;
		private bool returnInSub ;
		/// <summary>
		/// Each n-prefixed flag is filled by the cursor along with its column; the code copies the
		/// flags but bases no decision on them.
		/// </summary>
		private bool n1692CAETipoCAEEspecial ;
		private bool n2380CFERefMonto ;
		private bool n2379CFERefTpoMoneda ;
		private bool n2381CFERefTipCambio ;
		private string AV9CFESerie ;
		private string AV13HashCFE ;
		private string AV14Retorno ;
		private string AV21sessionIsDigitando ;
		private string AV22SessionValidarNovoCFE ;
		private string AV20SessionDIG006 ;
		private string AV19SessionDig001Saida ;
		private string AV24CAETipoCAEEspecial ;
		private string A27CFESerie ;
		private string A125CFERefSerie ;
		private string A2379CFERefTpoMoneda ;
		private IGxSession AV23WebSession ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG006Entrada AV18SDTDIG006Entrada ;
		private SdtSDTDig001Saida AV15SDTDig001Saida ;
		private IDataStoreProvider pr_default ;
		private long[] P017O2_A30CAESeq ;
		private short[] P017O2_A1692CAETipoCAEEspecial ;
		private bool[] P017O2_n1692CAETipoCAEEspecial ;
		private SdtSDTDIG002Saida AV16SDTDig002Saida ;
		private SdtSDTDIG002Saida_CFEsItem AV17SDTDig002Saida_CFEs ;
		private int[] P017O3_A28CFENumero ;
		private string[] P017O3_A27CFESerie ;
		private short[] P017O3_A26CFEtipo ;
		private long[] P017O3_A1EmpCodigo ;
		private int[] P017O3_A126CFERefNro ;
		private string[] P017O3_A125CFERefSerie ;
		private short[] P017O3_A124CFERefTipDoc ;
		private DateTime[] P017O3_A128CFERefData ;
		private decimal[] P017O3_A2380CFERefMonto ;
		private bool[] P017O3_n2380CFERefMonto ;
		private string[] P017O3_A2379CFERefTpoMoneda ;
		private bool[] P017O3_n2379CFERefTpoMoneda ;
		private decimal[] P017O3_A2381CFERefTipCambio ;
		private bool[] P017O3_n2381CFERefTipCambio ;
		private short[] P017O3_A122CFERefSeq ;
	}
}
