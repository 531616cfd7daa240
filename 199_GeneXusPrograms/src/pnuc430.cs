/*
 * Sends a branch licence request and reports whether it succeeded. It reads an installation Guid
 * from the first GALRORIO row, builds an SdtSDTSolicitacionLicencia with old values from the
 * passed item and new values from the parameters, and then delivers it one of two ways. When the
 * flag from pnuc308 is true, the SDT goes to pnuc432. Otherwise S111 serializes, compresses and
 * encrypts it, posts it in a SOAP envelope to the endpoint stored in TNUC011 row 22, and S121
 * extracts the reply XML before it is parsed. AV10isSucesso starts false and becomes true only
 * when pnuc432 returns code 0 or the reply header carries error code 100. initialize must run
 * before executePrivate because it creates the cursor buffers and the DataStoreProvider that fills
 * them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webpanels;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Net;
namespace GeneXus.Programs {
	//
	// Procedure pnuc430
	//
	public class pnuc430 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own GxContext and data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc430( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pnuc430( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the working variables and creates the one-element arrays that the cursors fill.
		/// The arrays handed to DataStoreProvider are listed per cursor in the same order that
		/// pnuc430__default.getResults writes buf[0], buf[1] and so on, so adding a column means
		/// changing both places together.
		/// </summary>
		public override void initialize( )
		{
			AV28ErrorDsc = "";
			scmdbuf = "";
			P010Q2_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
			P010Q2_n1774ParIdentificadorDorraVia = new bool[] {false} ;
			P010Q2_A224ParCodigo = new long[] {0} ;
			A1774ParIdentificadorDorraVia = Guid.Empty;
			AV22ParIdentificadorDorraVia = Guid.Empty;
			AV45DataHoraNow = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV8SDTSolicitacionLicencia = new SdtSDTSolicitacionLicencia(context);
			AV49Pgmname = "";
			AV29auxErrorDsc = "";
			P010Q3_A214WsvCodigo = new long[] {0} ;
			P010Q3_A217WsvServidor = new String[] {""} ;
			P010Q3_A216WsvProtocolo = new short[] {0} ;
			P010Q3_A219WsvPorta = new int[] {0} ;
			P010Q3_n219WsvPorta = new bool[] {false} ;
			P010Q3_A218WsvURLBase = new String[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV21HttpClient = new GxHttpClient( context);
			AV23WsvURLBase = "";
			AV40SolicitacionLicencia_xml = "";
			AV41XmlCompactado = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV33XMLCompactadoCriptografado = "";
			AV43MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV24XmlEnvio = "";
			AV25XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV26XmlRetorno = "";
			AV9SDTSolicitacionLicenciaRetorno = new SdtSDTSolicitacionLicenciaRetorno(context);
			GXt_char4 = "";
			pr_default = new DataStoreProvider(context, new pnuc430__default(),
				new Object[][] {
					new Object[] {
					P010Q2_A1774ParIdentificadorDorraVia, P010Q2_n1774ParIdentificadorDorraVia, P010Q2_A224ParCodigo
					}
					, new Object[] {
					P010Q3_A214WsvCodigo, P010Q3_A217WsvServidor, P010Q3_A216WsvProtocolo, P010Q3_A219WsvPorta, P010Q3_n219WsvPorta, P010Q3_A218WsvURLBase
					}
				}
			);
			/* GeneXus formulas. */
			AV49Pgmname = "PNUC430";
			context.Gx_err = 0;
		}

		private short AV16EmpAmbiente ;
		private short AV17EmpSucStatus ;
		private short AV12AcaoLicenciamiento ;
		private short AV19EstadoLicenca ;
		private short AV27ErrorCode ;
		private short AV44EmpCodDGISucursal ;
		private short GXt_int3 ;
		private short A216WsvProtocolo ;
		private int A219WsvPorta ;
		private long AV14EmpCodigo ;
		private long A224ParCodigo ;
		private long A214WsvCodigo ;
		/// <summary>
		/// AV30PosIni, AV31PosFim and AV32Tamanho are the 1-based start, the end just past the
		/// closing tag, and the length that S121 uses to cut the reply.
		/// </summary>
		private long AV30PosIni ;
		private long AV31PosFim ;
		private long AV32Tamanho ;
		private String AV15ModeloComercial ;
		private String AV18EmpRuc ;
		private String scmdbuf ;
		private String AV49Pgmname ;
		private String GXt_char4 ;
		private DateTime AV45DataHoraNow ;
		private DateTime GXt_dtime2 ;
		private bool AV10isSucesso ;
		private bool n1774ParIdentificadorDorraVia ;
		private bool AV39isNuvem ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private bool n219WsvPorta ;
		private String AV40SolicitacionLicencia_xml ;
		private String AV41XmlCompactado ;
		private String AV33XMLCompactadoCriptografado ;
		private String AV24XmlEnvio ;
		private String AV26XmlRetorno ;
		private String AV13EmpChaveParceiro ;
		private String AV35NomeSolicitante ;
		private String AV36Email ;
		private String AV37EspecificacaoLic ;
		private String AV38NomeSucursal ;
		private String AV28ErrorDsc ;
		private String AV29auxErrorDsc ;
		private String A217WsvServidor ;
		private String A218WsvURLBase ;
		private String AV23WsvURLBase ;
		private Guid A1774ParIdentificadorDorraVia ;
		/// <summary>
		/// Holds the installation Guid after cursor 0 is closed; it stays Guid.Empty when GALRORIO
		/// has no row and is sent that way.
		/// </summary>
		private Guid AV22ParIdentificadorDorraVia ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtMigrateGxCrypt AV43MigrateGxCrypt ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P010Q2_A1774ParIdentificadorDorraVia ;
		private bool[] P010Q2_n1774ParIdentificadorDorraVia ;
		private long[] P010Q2_A224ParCodigo ;
		private long[] P010Q3_A214WsvCodigo ;
		private String[] P010Q3_A217WsvServidor ;
		private short[] P010Q3_A216WsvProtocolo ;
		private int[] P010Q3_A219WsvPorta ;
		private bool[] P010Q3_n219WsvPorta ;
		private String[] P010Q3_A218WsvURLBase ;
		/// <summary>
		/// Serves as the out target when executeUdp calls execute.
		/// </summary>
		private bool aP13_isSucesso ;
		private GXXMLWriter AV25XmlWriter ;
		private GxHttpClient AV21HttpClient ;
		private SdtSDTSolicitacionLicencia AV8SDTSolicitacionLicencia ;
		private SdtSDTSolicitacionLicenciaRetorno AV9SDTSolicitacionLicenciaRetorno ;
		private SdtSDTDadosAntigos_SDTDadosAntigosItem AV20SDTDadosAntigos_Item ;

		/// <summary>
		/// Copies the arguments into fields because executePrivate and its subroutines read them
		/// from there. AV10isSucesso is reset on every call, so a reused instance does not return a
		/// previous result.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     String aP1_EmpChaveParceiro ,
		                     String aP2_ModeloComercial ,
		                     short aP3_EmpAmbiente ,
		                     short aP4_EmpSucStatus ,
		                     String aP5_NomeSolicitante ,
		                     String aP6_Email ,
		                     String aP7_EspecificacaoLic ,
		                     String aP8_NomeSucursal ,
		                     short aP9_AcaoLicenciamiento ,
		                     SdtSDTDadosAntigos_SDTDadosAntigosItem aP10_SDTDadosAntigos_Item ,
		                     String aP11_EmpRuc ,
		                     short aP12_EstadoLicenca ,
		                     out bool aP13_isSucesso )
		{
			this.AV14EmpCodigo = aP0_EmpCodigo;
			this.AV13EmpChaveParceiro = aP1_EmpChaveParceiro;
			this.AV15ModeloComercial = aP2_ModeloComercial;
			this.AV16EmpAmbiente = aP3_EmpAmbiente;
			this.AV17EmpSucStatus = aP4_EmpSucStatus;
			this.AV35NomeSolicitante = aP5_NomeSolicitante;
			this.AV36Email = aP6_Email;
			this.AV37EspecificacaoLic = aP7_EspecificacaoLic;
			this.AV38NomeSucursal = aP8_NomeSucursal;
			this.AV12AcaoLicenciamiento = aP9_AcaoLicenciamiento;
			this.AV20SDTDadosAntigos_Item = aP10_SDTDadosAntigos_Item;
			this.AV18EmpRuc = aP11_EmpRuc;
			this.AV19EstadoLicenca = aP12_EstadoLicenca;
			this.AV10isSucesso = false ;
			initialize();
			executePrivate();
			aP13_isSucesso=this.AV10isSucesso;
		}

		/// <summary>
		/// Invoca procedimento PNUC430
		/// </summary>
		/// <param name="EmpCodigo">Código da empresa</param>
		/// <param name="EmpChaveParceiro">PNUC430 - Chave para identificar o parceiro</param>
		/// <param name="ModeloComercial">PNUC430 - Modelo Comercial</param>
		/// <param name="EmpAmbiente">PNUC430 - Ambiente</param>
		/// <param name="EmpSucStatus">PNUC430 - Status da sucursal</param>
		/// <param name="NomeSolicitante">PNUC430 - Nome Solicitante</param>
		/// <param name="Email">PNUC430 - E-mail Solicitante</param>
		/// <param name="EspecificacaoLic">PNUC430 - Especificação da Licença</param>
		/// <param name="NomeSucursal">PNUC430 - Nome da Sucursal</param>
		/// <param name="AcaoLicenciamiento">PNUC430 - Descrição Ação do Licenciamento</param>
		/// <param name="SDTDadosAntigos_SDTDadosAntigosItem">Registros antigos</param>
		/// <param name="EmpRuc">Ruc da empresa</param>
		/// <param name="EstadoLicenca">Estado da licença</param>
		public bool executeUdp( long aP0_EmpCodigo ,
		                        String aP1_EmpChaveParceiro ,
		                        String aP2_ModeloComercial ,
		                        short aP3_EmpAmbiente ,
		                        short aP4_EmpSucStatus ,
		                        String aP5_NomeSolicitante ,
		                        String aP6_Email ,
		                        String aP7_EspecificacaoLic ,
		                        String aP8_NomeSucursal ,
		                        short aP9_AcaoLicenciamiento ,
		                        SdtSDTDadosAntigos_SDTDadosAntigosItem aP10_SDTDadosAntigos_Item ,
		                        String aP11_EmpRuc ,
		                        short aP12_EstadoLicenca )
		{
			// Routes through execute, using the aP13_isSucesso field as the out target, then
			// returns the same value from AV10isSucesso.
			execute(aP0_EmpCodigo, aP1_EmpChaveParceiro, aP2_ModeloComercial, aP3_EmpAmbiente, aP4_EmpSucStatus, aP5_NomeSolicitante, aP6_Email, aP7_EspecificacaoLic, aP8_NomeSucursal, aP9_AcaoLicenciamiento, aP10_SDTDadosAntigos_Item, aP11_EmpRuc, aP12_EstadoLicenca, out aP13_isSucesso);
			return AV10isSucesso ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           String aP1_EmpChaveParceiro ,
		                           String aP2_ModeloComercial ,
		                           short aP3_EmpAmbiente ,
		                           short aP4_EmpSucStatus ,
		                           String aP5_NomeSolicitante ,
		                           String aP6_Email ,
		                           String aP7_EspecificacaoLic ,
		                           String aP8_NomeSucursal ,
		                           short aP9_AcaoLicenciamiento ,
		                           SdtSDTDadosAntigos_SDTDadosAntigosItem aP10_SDTDadosAntigos_Item ,
		                           String aP11_EmpRuc ,
		                           short aP12_EstadoLicenca ,
		                           out bool aP13_isSucesso )
		{
			pnuc430 objpnuc430;
			// A separate instance gives the background run its own state; SetSubmitInitialConfig
			// carries this context's settings over before initialize runs on the new object.
			objpnuc430 = new pnuc430();
			objpnuc430.AV14EmpCodigo = aP0_EmpCodigo;
			objpnuc430.AV13EmpChaveParceiro = aP1_EmpChaveParceiro;
			objpnuc430.AV15ModeloComercial = aP2_ModeloComercial;
			objpnuc430.AV16EmpAmbiente = aP3_EmpAmbiente;
			objpnuc430.AV17EmpSucStatus = aP4_EmpSucStatus;
			objpnuc430.AV35NomeSolicitante = aP5_NomeSolicitante;
			objpnuc430.AV36Email = aP6_Email;
			objpnuc430.AV37EspecificacaoLic = aP7_EspecificacaoLic;
			objpnuc430.AV38NomeSucursal = aP8_NomeSucursal;
			objpnuc430.AV12AcaoLicenciamiento = aP9_AcaoLicenciamiento;
			objpnuc430.AV20SDTDadosAntigos_Item = aP10_SDTDadosAntigos_Item;
			objpnuc430.AV18EmpRuc = aP11_EmpRuc;
			objpnuc430.AV19EstadoLicenca = aP12_EstadoLicenca;
			objpnuc430.AV10isSucesso = false ;
			objpnuc430.context.SetSubmitInitialConfig(context);
			objpnuc430.initialize();
			// The new instance runs executePrivateCatch on the thread pool, with the current
			// culture propagated to the worker thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc430);
			// Gets this instance's AV10isSucesso, not the queued worker's outcome, since the
			// worker may not have finished yet.
			aP13_isSucesso=this.AV10isSucesso;
		}

		/// <summary>
		/// Thread-pool entry point: it writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc430)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				/* Using cursor P010Q2 */
				pr_default.execute(0);
				// Only the first GALRORIO row by ParCodigo is used. With no rows, the installation
				// id stays Guid.Empty and is sent as such.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1774ParIdentificadorDorraVia = P010Q2_A1774ParIdentificadorDorraVia[0];
					n1774ParIdentificadorDorraVia = P010Q2_n1774ParIdentificadorDorraVia[0];
					A224ParCodigo = P010Q2_A224ParCodigo[0];
					AV22ParIdentificadorDorraVia = A1774ParIdentificadorDorraVia;
					break;
				}
				pr_default.close(0);
				// The code and description are cleared so that any error reported later comes only
				// from this run's calls.
				AV27ErrorCode = 0;
				AV28ErrorDsc = "";
				new pnuc308(context ).execute( out  AV39isNuvem) ;
				// The same AV45DataHoraNow goes to pnuc389 and into Fechahoraaccion, so the branch
				// code lookup and the request carry one shared moment.
				new pnuc140(context ).execute( out  AV45DataHoraNow) ;
				new pnuc389(context ).execute(  AV14EmpCodigo,  AV45DataHoraNow, out  AV44EmpCodDGISucursal) ;
				// A fresh SDT for each run keeps fields from an earlier call out of this request.
				AV8SDTSolicitacionLicencia = new SdtSDTSolicitacionLicencia(context);
				AV8SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid = AV22ParIdentificadorDorraVia;
				// Origem is 2 when AV39isNuvem is true and 1 otherwise.
				if ( AV39isNuvem )
				{
					AV8SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem = 2;
				}
				else
				{
					AV8SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem = 1;
				}
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion = AV45DataHoraNow;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Nombresolicitante = AV35NomeSolicitante;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Correosolicitante = AV36Email;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Especificacionlicencia = AV37EspecificacaoLic;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion = AV12AcaoLicenciamiento;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo = AV14EmpCodigo;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc = AV18EmpRuc;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal = AV38NomeSucursal;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal = AV44EmpCodDGISucursal;
				// Antiguos comes from the passed item and Nuevos from the parameters. A null
				// AV20SDTDadosAntigos_Item throws here inside the try, and the catch below logs it
				// with code 101.
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente = AV20SDTDadosAntigos_Item.gxTpr_Empambiente;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio = AV20SDTDadosAntigos_Item.gxTpr_Empchaveparceiro;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia = AV20SDTDadosAntigos_Item.gxTpr_Empstatuslicenca;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal = AV20SDTDadosAntigos_Item.gxTpr_Empsucstatus;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom = AV20SDTDadosAntigos_Item.gxTpr_Siglamodcomercial;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente = AV16EmpAmbiente;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio = AV13EmpChaveParceiro;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia = AV19EstadoLicenca;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal = AV17EmpSucStatus;
				AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom = AV15ModeloComercial;
				if ( AV39isNuvem )
				{
					// pnuc432 gets the SDT by ref and returns its own code and text. Only a code
					// of 0 counts as success; any other code is logged with the same log arguments
					// used by every failure path.
					new pnuc432(context ).execute( ref  AV8SDTSolicitacionLicencia, out  AV27ErrorCode, out  AV28ErrorDsc) ;
					if ( 0 != AV27ErrorCode )
					{
						new plog004(context ).execute(  AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo,  43,  AV27ErrorCode,  AV28ErrorDsc,  AV49Pgmname,  1) ;
						AV10isSucesso = false;
					}
					else
					{
						AV10isSucesso = true;
					}
				}
				else
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception becomes code 101. The description is pcfe025's text for that code,
				// then " - ", then the exception message; for a message "x" the result is that
				// text followed by " - x".
				AV29auxErrorDsc = e.Message;
				AV27ErrorCode = 101;
				GXt_char4 = AV28ErrorDsc;
				new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char4) ;
				AV28ErrorDsc = GXt_char4+" - "+AV29auxErrorDsc;
				new plog004(context ).execute(  AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo,  43,  AV27ErrorCode,  AV28ErrorDsc,  AV49Pgmname,  1) ;
				AV10isSucesso = false;
			}
			// Runs after both a completed run and a caught exception.
			cleanup();
		}

		protected void S111( )
		{
			/* Using cursor P010Q3 */
			pr_default.execute(1);
			// As with cursor 0, only the first row is read. If TNUC011 has no row 22, the client
			// keeps its defaults and AV23WsvURLBase stays empty.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A214WsvCodigo = P010Q3_A214WsvCodigo[0];
				A217WsvServidor = P010Q3_A217WsvServidor[0];
				A216WsvProtocolo = P010Q3_A216WsvProtocolo[0];
				A219WsvPorta = P010Q3_A219WsvPorta[0];
				n219WsvPorta = P010Q3_n219WsvPorta[0];
				A218WsvURLBase = P010Q3_A218WsvURLBase[0];
				AV21HttpClient.Host = StringUtil.Trim( A217WsvServidor);
				// The stored protocol number is passed straight through as the client's Secure
				// setting.
				AV21HttpClient.Secure = (int)(A216WsvProtocolo);
				AV21HttpClient.Port = A219WsvPorta;
				AV21HttpClient.Timeout = 60;
				AV23WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				break;
			}
			pr_default.close(1);
			GXt_char4 = AV40SolicitacionLicencia_xml;
			// The SDT is rendered as XML under the root SolicitacionLicencia and run through
			// pnuc399 with fixed flags; the result lands in AV40SolicitacionLicencia_xml.
			new pnuc399(context ).execute(  AV8SDTSolicitacionLicencia.ToXml(false, true, "SolicitacionLicencia", ""), true, false, false, true, true, true, "", out  GXt_char4) ;
			AV40SolicitacionLicencia_xml = GXt_char4;
			// The XML is compressed first, and then, using the key from pnuc005, the compressed
			// text is encrypted to base64.
			AV41XmlCompactado = GxZipUnzip.compactargzipdorravia(  AV40SolicitacionLicencia_xml) ;
			GXt_char4 = AV33XMLCompactadoCriptografado;
			new pnuc005(context ).execute( out  GXt_char4) ;
			// Base64 output holds only letters, digits, '+', '/' and '=', so it can be placed
			// inside the envelope below without XML escaping.
			AV33XMLCompactadoCriptografado = AV43MigrateGxCrypt.gxencryptstringtobase64string(AV41XmlCompactado, GXt_char4);
			// pnuc067 receives the client by ref before the headers and body are added, so its
			// changes to the client apply to this request.
			new pnuc067(context ).execute( ref  AV21HttpClient) ;
			// The envelope is built by plain concatenation. Its element names and the SOAPAction
			// header below must match the remote operation for the call to be accepted.
			AV24XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:gx=\"Gx\"><soapenv:Header/>";
			AV24XmlEnvio += "<soapenv:Body><gx:WS_SolicitacionLicencia.Execute><gx:Xmlentrada>";
			AV24XmlEnvio += AV33XMLCompactadoCriptografado;
			AV24XmlEnvio += "</gx:Xmlentrada></gx:WS_SolicitacionLicencia.Execute></soapenv:Body></soapenv:Envelope>";
			AV21HttpClient.AddHeader("content-type", "text/xml");
			AV21HttpClient.AddHeader("SOAPAction", "Gxaction/AWS_SOLICITACIONLICENCIA.Execute");
			// The writer streams the envelope into the client's request body. It is closed before
			// Execute so the body is complete when the POST is sent.
			AV25XmlWriter.OpenRequest(AV21HttpClient);
			AV25XmlWriter.WriteRawText(AV24XmlEnvio);
			AV25XmlWriter.Close();
			// SecurityProtocol is a static setting on ServicePointManager, so this choice applies
			// to all later connections in the process, not only this client.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			AV21HttpClient.Execute("POST",AV23WsvURLBase);
			AV26XmlRetorno = AV21HttpClient.ToString();
			// Both the HTTP client error and the SOAP error must be zero for the reply to be read;
			// otherwise the request is logged as code 801.
			if ( ( AV21HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				// The narrowed reply is parsed into the return SDT. A header Errorcode of 100
				// means success, and any other value is logged with the service's own code and
				// description.
				AV9SDTSolicitacionLicenciaRetorno.FromXml(AV26XmlRetorno, null, "SolicitacionLicenciaRetorno", "");
				if ( AV9SDTSolicitacionLicenciaRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 100 )
				{
					AV10isSucesso = false;
					new plog004(context ).execute(  AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo,  43,  AV9SDTSolicitacionLicenciaRetorno.gxTpr_Encabezado.gxTpr_Errorcode,  AV9SDTSolicitacionLicenciaRetorno.gxTpr_Encabezado.gxTpr_Errordsc,  AV49Pgmname,  1) ;
				}
				else
				{
					AV10isSucesso = true;
				}
			}
			else
			{
				// The description combines pcfe025's text for 801, the client's ErrDescription and
				// the SOAP error message, joined by " - ".
				AV27ErrorCode = 801;
				GXt_char4 = AV28ErrorDsc;
				new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char4) ;
				AV28ErrorDsc = (string)( GXt_char4+" - "+AV21HttpClient.ErrDescription+" - "+context.GetSoapErrMsg() ) ;
				new plog004(context ).execute(  AV8SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo,  43,  AV27ErrorCode,  AV28ErrorDsc,  AV49Pgmname,  1) ;
				AV10isSucesso = false;
			}
		}

		protected void S121( )
		{
			/* 'CONVERTIRPARAENVIO' Routine */
			AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&lt;", "<");
			// The &lt; and &gt; replacements turn escaped markup in the reply back into tags.
			// &amp; is replaced last so that text such as "&amp;lt;" becomes "&lt;" rather than
			// "<".
			AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&gt;", ">");
			AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&amp;", "&");
			// StringSearch positions are 1-based. The search for the closing tag starts at PosIni
			// so that it finds the tag belonging to this element.
			AV30PosIni = StringUtil.StringSearch( AV26XmlRetorno, "<SolicitacionLicenciaRetorno>", 1);
			// The closing tag is 30 characters long. With the opening tag at 40 and the closing
			// tag at 200, PosFim is 230 and Tamanho is 190, so the substring covers 40 through
			// 229, ending on the tag's '>'.
			AV31PosFim = (long)(StringUtil.StringSearch( AV26XmlRetorno, "</SolicitacionLicenciaRetorno>", (int)(AV30PosIni))+StringUtil.Len( "</SolicitacionLicenciaRetorno>"));
			AV32Tamanho = (long)(AV31PosFim-AV30PosIni);
			// The reply is cut only when the computed length is positive; otherwise the unescaped
			// reply is parsed whole.
			if ( AV32Tamanho > 0 )
			{
				AV26XmlRetorno = StringUtil.Substring( AV26XmlRetorno, (int)(AV30PosIni), (int)(AV32Tamanho));
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain);
		/// exitApplication then runs in either case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

	}

	/// <summary>
	/// Cursor definitions for this procedure. Index 0 is P010Q2 and index 1 is P010Q3, matching the
	/// numbers used in pr_default.execute, getStatus and close.
	/// </summary>
	public class pnuc430__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and reused by every instance, since the field is
		/// static.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP010Q2;
				prmP010Q2 = new Object[] {
				};
				Object[] prmP010Q3;
				prmP010Q3 = new Object[] {
				};
				// Neither query takes parameters; each uses TOP 1 with ORDER BY so at most one row
				// returns, and the NOLOCK hint reads without taking shared locks. The web-service
				// row number 22 is fixed in the SQL text.
				def= new CursorDef[] {
					new CursorDef("P010Q2", "SELECT TOP 1 [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010Q2,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P010Q3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 22 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010Q3,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Copies one row into the buffers in the order given in initialize. Column indexes are
		/// 1-based, and wasNull follows the read of the same column to fill its null flag.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getVarchar(5);
					return;
			}
		}

		/// <summary>
		/// Neither cursor has parameters, so both cases return without binding anything.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					return;
				case 1 :
					return;
			}
		}

	}

}
