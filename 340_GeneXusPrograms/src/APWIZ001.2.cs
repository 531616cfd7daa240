/*
 * Reads an XML request into an SdtSDTParmWizard and uses its Cabecalho.Acao code to run one
 * subroutine. That subroutine copies request fields into member variables, calls a single pwiz
 * procedure with them, and copies its outputs into an SdtSDTParmWizardRet. It also copies the
 * procedure's error code and text into that object. The response object is serialized back to XML
 * and handed out as ParmSaida. The member variables are shared by all the subroutines, but only
 * one subroutine runs per call. A thrown exception becomes error code 101 with a composed message
 * in the same response shape.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each request performs at most one action. All state lives in instance fields, so an instance
	/// should not serve two calls at once.
	/// </summary>
	public class apwiz001 : GXProcedure
	{
		/// <summary>
		/// Process entry point: builds an instance with the parameterless constructor, so it owns
		/// its context and closes its connections in cleanup.
		/// </summary>
		public static int Main( string[] args )
		{
			return new apwiz001().MainImpl( args )
				;
		}

		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// args[0] is the request XML, and a missing argument becomes an empty string. args[1] is
		/// read but then overwritten by the out parameter, so only args[0] affects the run. The
		/// response XML is discarded here, and only the runtime exit code is returned.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			String cLineParmEntrada0;
			String cLineParmSaida1;
			cLineParmEntrada0 = (String)(((0 < args.Length) ? args[0] : ""));
			cLineParmSaida1 = (String)(((1 < args.Length) ? args[1] : ""));
			execute( cLineParmEntrada0, out cLineParmSaida1);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain false makes cleanup leave the shared connections
		/// open for the caller.
		/// </summary>
		public apwiz001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone construction creates a fresh context and loads data stores into it. IsMain
		/// true makes cleanup close its connections.
		/// </summary>
		public apwiz001()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// initialize must run after the input is stored, because it resets the output and rebuilds
		/// the request and response objects but does not touch AV31ParmEntrada.
		/// </summary>
		public void execute( string aP0_ParmEntrada ,
							 out string aP1_ParmSaida )
		{
			this.AV31ParmEntrada = aP0_ParmEntrada;
			this.AV32ParmSaida = "" ;
			initialize();
			ExecutePrivate();
			aP1_ParmSaida=this.AV32ParmSaida;
		}

		/// <summary>
		/// Returns the response XML directly. The out value lands in the aP1_ParmSaida field only
		/// because the call syntax requires an out target.
		/// </summary>
		public string executeUdp( string aP0_ParmEntrada )
		{
			execute(aP0_ParmEntrada, out aP1_ParmSaida);
			return AV32ParmSaida ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize before handing off to SubmitImpl. It
		/// copies whatever AV32ParmSaida holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_ParmEntrada ,
								   out string aP1_ParmSaida )
		{
			this.AV31ParmEntrada = aP0_ParmEntrada;
			this.AV32ParmSaida = "" ;
			SubmitImpl();
			aP1_ParmSaida=this.AV32ParmSaida;
		}

		/// <summary>
		/// Dispatches on the Acao value: 1→S111, 3→S191, 4→S201, 5→S121, 6→S131, 7→S141, 8→S151,
		/// 9→S161, 10→S171, 11→S181, 12→S211. The branch order does not follow the subroutine
		/// numbering, so check this mapping when adding a case.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				AV16ENT = new SdtSDTParmWizard(context);
				AV35RET = new SdtSDTParmWizardRet(context);
				// A blank or whitespace-only request skips deserialization. The dispatch then sees
				// whatever Acao the freshly constructed object holds.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31ParmEntrada)) )
				{
					AV16ENT.FromXml(AV31ParmEntrada, null, "", "");
				}
				if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 1 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					// If a subroutine asked to return early, cleanup runs and the method exits
					// before AV32ParmSaida is serialized, so the caller gets an empty string. The
					// same pattern repeats in every branch below.
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 3 )
				{
					/* Execute user subroutine: S191 */
					S191 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 4 )
				{
					/* Execute user subroutine: S201 */
					S201 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 5 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 6 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 7 )
				{
					/* Execute user subroutine: S141 */
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 8 )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 9 )
				{
					/* Execute user subroutine: S161 */
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 10 )
				{
					/* Execute user subroutine: S171 */
					S171 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 11 )
				{
					/* Execute user subroutine: S181 */
					S181 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16ENT.gxTpr_Cabecalho.gxTpr_Acao == 12 )
				{
					/* Execute user subroutine: S211 */
					S211 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// Acao values with no branch, such as 2, reach this line with AV35RET as just
				// constructed. The caller then gets an empty-looking response rather than an
				// error.
				AV32ParmSaida = AV35RET.ToXml(false, true, "", "");
			}
			catch ( Exception e )
			{
				// Example: with code 101, a description D from pcfe025, and exception text T, the
				// message becomes "[APWIZ001] 101 - D [ T ]". Str(101, 3, 0) gives "101", and
				// AV68Pgmname comes from initialize.
				AV17ErrorCode = 101;
				GXt_char1 = AV18ErrorDsc;
				new pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char1) ;
				AV18ErrorDsc = GXt_char1;
				AV9AuxErrorDsc = e.ToString();
				AV18ErrorDsc = "[" + StringUtil.Trim( AV68Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV18ErrorDsc) + " [ " + StringUtil.Trim( AV9AuxErrorDsc) + " ]";
				AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
				AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
				// Result fields that a subroutine set before the exception stay in the response
				// alongside this error.
				AV32ParmSaida = AV35RET.ToXml(false, true, "", "");
			}
			// cleanup runs once on both the normal and exception paths, after the response has
			// been serialized.
			cleanup();
		}

		/// <summary>
		/// Reads the module flags from Cabecalho and the connection fields from
		/// Configuraarquivosbd, including a port that no other subroutine passes. It returns
		/// pwiz002's Resultado text under Configuraarquivosbd.
		/// </summary>
		protected void S111( )
		{
			/* 'INSTALACAO_BASEDADOS' Routine */
			returnInSub = false;
			AV37ModuloDorraVia = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulodorravia;
			AV38ModuloWeb = AV16ENT.gxTpr_Cabecalho.gxTpr_Moduloweb;
			AV36ModuloFirma = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulofirma;
			AV11DBHostName = AV16ENT.gxTpr_Configuraarquivosbd.gxTpr_Dbhostname;
			AV12DBHostPort = AV16ENT.gxTpr_Configuraarquivosbd.gxTpr_Dbhostport;
			AV13DBName = AV16ENT.gxTpr_Configuraarquivosbd.gxTpr_Dbname;
			AV14DBUserName = AV16ENT.gxTpr_Configuraarquivosbd.gxTpr_Dbusername;
			AV15DBUserPassword = AV16ENT.gxTpr_Configuraarquivosbd.gxTpr_Dbuserpassword;
			new pwiz002(context ).execute(  AV37ModuloDorraVia,  AV38ModuloWeb,  AV36ModuloFirma,  AV11DBHostName,  AV12DBHostPort,  AV13DBName,  AV14DBUserName,  AV15DBUserPassword, out  AV34Resultado, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Configuraarquivosbd.gxTpr_Resultado = AV34Resultado;
			// Error code and text are copied unconditionally. The caller must inspect
			// Mensagemretorno rather than assume success. Every subroutine ends this way.
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Takes no request input. The fourteen out values of pwiz010 fill Requisitossistema as six
		/// flag-and-message pairs plus the error pair.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDA_REQUISITOS_SISTEMA' Routine */
			returnInSub = false;
			new pwiz010(context ).execute( out  AV19isASPNETminimo, out  AV25MsgASPNET, out  AV22isIISminimo, out  AV28MsgIIS, out  AV24isUsuarioAdmin, out  AV30MsgUsuarioAdmin, out  AV23isRAMminima, out  AV29MsgRAM, out  AV20isCPUminimo, out  AV26MsgCPU, out  AV21isEspacoHDMinimo, out  AV27MsgEspacoHD, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Isaspnetminimo = AV19isASPNETminimo;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Msgaspnet = AV25MsgASPNET;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Isiisminimo = AV22isIISminimo;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Msgiis = AV28MsgIIS;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Isusuarioadmin = AV24isUsuarioAdmin;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Msgusuarioadmin = AV30MsgUsuarioAdmin;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Isramminima = AV23isRAMminima;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Msgram = AV29MsgRAM;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Iscpuminimo = AV20isCPUminimo;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Msgcpu = AV26MsgCPU;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Isespacohdminimo = AV21isEspacoHDMinimo;
			AV35RET.gxTpr_Requisitossistema.gxTpr_Msgespacohd = AV27MsgEspacoHD;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Module flags flow the other way here: pwiz011 produces them into the shared AV36–AV38
		/// fields, and they are written to Modulosinstalados.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDA_MODULOS_INSTALADOS' Routine */
			returnInSub = false;
			new pwiz011(context ).execute( out  AV37ModuloDorraVia, out  AV38ModuloWeb, out  AV36ModuloFirma, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Modulosinstalados.gxTpr_Modulodorravia = AV37ModuloDorraVia;
			AV35RET.gxTpr_Modulosinstalados.gxTpr_Moduloweb = AV38ModuloWeb;
			AV35RET.gxTpr_Modulosinstalados.gxTpr_Modulofirma = AV36ModuloFirma;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// The database name goes through AV42BDName, not the AV13DBName used by the other database
		/// steps. All values come from the Testaconexaobanco section of the request.
		/// </summary>
		protected void S141( )
		{
			/* 'TESTA_CONEXAO_BANCO' Routine */
			returnInSub = false;
			AV41DBMS = AV16ENT.gxTpr_Testaconexaobanco.gxTpr_Dbms;
			AV11DBHostName = AV16ENT.gxTpr_Testaconexaobanco.gxTpr_Dbhostname;
			AV42BDName = AV16ENT.gxTpr_Testaconexaobanco.gxTpr_Dbname;
			AV14DBUserName = AV16ENT.gxTpr_Testaconexaobanco.gxTpr_Dbusername;
			AV15DBUserPassword = AV16ENT.gxTpr_Testaconexaobanco.gxTpr_Dbuserpassword;
			new pwiz012(context ).execute(  AV41DBMS,  AV11DBHostName,  AV42BDName,  AV14DBUserName,  AV15DBUserPassword, out  AV40isFalhaValidacoesBasicas, out  AV43ConnectionState, out  AV39isCriaBase, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Testaconexaobanco.gxTpr_Isfalhavalidacoesbasicas = AV40isFalhaValidacoesBasicas;
			AV35RET.gxTpr_Testaconexaobanco.gxTpr_Connectionstate = AV43ConnectionState;
			AV35RET.gxTpr_Testaconexaobanco.gxTpr_Iscriabase = AV39isCriaBase;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Takes no request input. The DBMS returned by pwiz013 is placed in Tipodbms.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDA_TIPO_DBMS' Routine */
			returnInSub = false;
			new pwiz013(context ).execute( out  AV41DBMS, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Tipodbms.gxTpr_Dbms = AV41DBMS;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// The site collection returned by pwiz014 replaces the empty collection built in
		/// initialize. It is assigned to Sitesiis.Sites as an object, not element by element.
		/// </summary>
		protected void S161( )
		{
			/* 'LISTA_SITES' Routine */
			returnInSub = false;
			new pwiz014(context ).execute( out  AV44SDTSitesIIS, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Sitesiis.gxTpr_Sites = AV44SDTSitesIIS;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Combines the Cabecalho module flags with the Criapools section. It returns a success
		/// flag and two alert messages under Criapools.
		/// </summary>
		protected void S171( )
		{
			/* 'CRIA_POOLS' Routine */
			returnInSub = false;
			AV37ModuloDorraVia = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulodorravia;
			AV38ModuloWeb = AV16ENT.gxTpr_Cabecalho.gxTpr_Moduloweb;
			AV36ModuloFirma = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulofirma;
			AV50WSCode = AV16ENT.gxTpr_Criapools.gxTpr_Wscode;
			AV51WSName = AV16ENT.gxTpr_Criapools.gxTpr_Wsname;
			AV52VDServerName = AV16ENT.gxTpr_Criapools.gxTpr_Vdservername;
			AV46IdentidadePool = AV16ENT.gxTpr_Criapools.gxTpr_Identidadepool;
			AV53UsuarioPool = AV16ENT.gxTpr_Criapools.gxTpr_Usuariopool;
			AV54SenhaUsuPool = AV16ENT.gxTpr_Criapools.gxTpr_Senhausupool;
			new pwiz015(context ).execute(  AV37ModuloDorraVia,  AV38ModuloWeb,  AV36ModuloFirma,  AV50WSCode,  AV51WSName,  AV52VDServerName,  AV46IdentidadePool,  AV53UsuarioPool,  AV54SenhaUsuPool, out  AV45isProcessoOK, out  AV65MensagemAlertaDiretorioVirtual, out  AV66MensagemAlertaPool, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Criapools.gxTpr_Sucesso = AV45isProcessoOK;
			AV35RET.gxTpr_Criapools.gxTpr_Mensagemalertadiretoriovirtual = AV65MensagemAlertaDiretorioVirtual;
			AV35RET.gxTpr_Criapools.gxTpr_Mensagemalertapool = AV66MensagemAlertaPool;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// The request section is read through gxTpr_Validadirvitualcriados, while the response
		/// uses gxTpr_Validadirvirtualcriados. These are two distinct property names and must both
		/// be kept as written.
		/// </summary>
		protected void S181( )
		{
			/* 'VALIDA_DIR_VIRTUAL_CRIADO' Routine */
			returnInSub = false;
			AV37ModuloDorraVia = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulodorravia;
			AV38ModuloWeb = AV16ENT.gxTpr_Cabecalho.gxTpr_Moduloweb;
			AV36ModuloFirma = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulofirma;
			AV50WSCode = AV16ENT.gxTpr_Validadirvitualcriados.gxTpr_Wscode;
			AV51WSName = AV16ENT.gxTpr_Validadirvitualcriados.gxTpr_Wsname;
			AV52VDServerName = AV16ENT.gxTpr_Validadirvitualcriados.gxTpr_Vdservername;
			new pwiz017(context ).execute(  AV37ModuloDorraVia,  AV38ModuloWeb,  AV36ModuloFirma,  AV50WSCode,  AV51WSName,  AV52VDServerName, out  AV56DiretoriosVirtuaisExistem, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Validadirvirtualcriados.gxTpr_Diretoriosvirtuaisexistem = AV56DiretoriosVirtuaisExistem;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// All inputs come from the Criarbd section. The result is written to Criarbd.Sucesso.
		/// </summary>
		protected void S191( )
		{
			/* 'CRIA_BASEDADOS' Routine */
			returnInSub = false;
			AV57CriarNovoBD = AV16ENT.gxTpr_Criarbd.gxTpr_Criarnovobd;
			AV41DBMS = AV16ENT.gxTpr_Criarbd.gxTpr_Dbms;
			AV11DBHostName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbhostname;
			AV13DBName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbname;
			AV14DBUserName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbusername;
			AV15DBUserPassword = AV16ENT.gxTpr_Criarbd.gxTpr_Dbuserpassword;
			new pwiz023(context ).execute(  AV57CriarNovoBD,  AV41DBMS,  AV11DBHostName,  AV13DBName,  AV14DBUserName,  AV15DBUserPassword, out  AV58Sucesso, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Criarbd.gxTpr_Sucesso = AV58Sucesso;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Reads the same Criarbd section as S191, plus VDServerName, WebTipo and ProtocoloWS. It
		/// reports success through the same Criarbd.Sucesso field, so the response does not
		/// distinguish actions 3 and 4 beyond the Acao sent.
		/// </summary>
		protected void S201( )
		{
			/* 'CONFIGURAR_SISTEMA' Routine */
			returnInSub = false;
			AV37ModuloDorraVia = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulodorravia;
			AV38ModuloWeb = AV16ENT.gxTpr_Cabecalho.gxTpr_Moduloweb;
			AV36ModuloFirma = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulofirma;
			AV57CriarNovoBD = AV16ENT.gxTpr_Criarbd.gxTpr_Criarnovobd;
			AV52VDServerName = AV16ENT.gxTpr_Criarbd.gxTpr_Vdservername;
			AV33ParWebTipo = AV16ENT.gxTpr_Criarbd.gxTpr_Webtipo;
			AV67ProtocoloWS = AV16ENT.gxTpr_Criarbd.gxTpr_Protocolows;
			AV41DBMS = AV16ENT.gxTpr_Criarbd.gxTpr_Dbms;
			AV11DBHostName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbhostname;
			AV13DBName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbname;
			AV14DBUserName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbusername;
			AV15DBUserPassword = AV16ENT.gxTpr_Criarbd.gxTpr_Dbuserpassword;
			// The argument order here is DorraVia, Firma, Web, unlike the other steps, which pass
			// DorraVia, Web, Firma.
			new pwiz018(context ).execute(  AV37ModuloDorraVia,  AV36ModuloFirma,  AV38ModuloWeb,  AV57CriarNovoBD,  AV52VDServerName,  AV33ParWebTipo,  AV67ProtocoloWS,  AV41DBMS,  AV11DBHostName,  AV13DBName,  AV14DBUserName,  AV15DBUserPassword, out  AV58Sucesso, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Criarbd.gxTpr_Sucesso = AV58Sucesso;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Server, site and protocol values come from Finalizainstalacao, but the database
		/// connection values are read from Criarbd. Both sections therefore need to be filled in a
		/// request with Acao 12.
		/// </summary>
		protected void S211( )
		{
			/* 'FINALIZAR_INSTALACAO' Routine */
			returnInSub = false;
			AV37ModuloDorraVia = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulodorravia;
			AV38ModuloWeb = AV16ENT.gxTpr_Cabecalho.gxTpr_Moduloweb;
			AV36ModuloFirma = AV16ENT.gxTpr_Cabecalho.gxTpr_Modulofirma;
			AV52VDServerName = AV16ENT.gxTpr_Finalizainstalacao.gxTpr_Vdservername;
			AV50WSCode = AV16ENT.gxTpr_Finalizainstalacao.gxTpr_Wscode;
			AV51WSName = AV16ENT.gxTpr_Finalizainstalacao.gxTpr_Wsname;
			AV64AbrirAplicacao = AV16ENT.gxTpr_Finalizainstalacao.gxTpr_Abriraplicacaoaoterminar;
			AV67ProtocoloWS = AV16ENT.gxTpr_Finalizainstalacao.gxTpr_Protocolows;
			AV41DBMS = AV16ENT.gxTpr_Criarbd.gxTpr_Dbms;
			AV11DBHostName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbhostname;
			AV13DBName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbname;
			AV14DBUserName = AV16ENT.gxTpr_Criarbd.gxTpr_Dbusername;
			AV15DBUserPassword = AV16ENT.gxTpr_Criarbd.gxTpr_Dbuserpassword;
			new pwiz019(context ).execute(  AV37ModuloDorraVia,  AV38ModuloWeb,  AV36ModuloFirma,  AV64AbrirAplicacao,  AV52VDServerName,  AV50WSCode,  AV51WSName,  AV67ProtocoloWS,  AV41DBMS,  AV11DBHostName,  AV13DBName,  AV14DBUserName,  AV15DBUserPassword, out  AV59ArquivosConfigurados, out  AV60ErroGravarRegistro, out  AV61ErroCertificado, out  AV62ErroPanelControl, out  AV17ErrorCode, out  AV18ErrorDsc) ;
			AV35RET.gxTpr_Finalizainstalacao.gxTpr_Arquivosconfigurados = AV59ArquivosConfigurados;
			AV35RET.gxTpr_Finalizainstalacao.gxTpr_Errogravarregistro = AV60ErroGravarRegistro;
			AV35RET.gxTpr_Finalizainstalacao.gxTpr_Errocertificado = AV61ErroCertificado;
			AV35RET.gxTpr_Finalizainstalacao.gxTpr_Erropanelcontrol = AV62ErroPanelControl;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errorcode = AV17ErrorCode;
			AV35RET.gxTpr_Mensagemretorno.gxTpr_Errordsc = AV18ErrorDsc;
		}

		/// <summary>
		/// Closes cursors and, only for an instance that owns its context, the connections, then
		/// calls ExitApp.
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
		/// Resets every string to empty and rebuilds the request, response and site collection.
		/// State left over from a previous call on the same instance therefore cannot leak into the
		/// next response.
		/// </summary>
		public override void initialize( )
		{
			AV32ParmSaida = "";
			AV16ENT = new SdtSDTParmWizard(context);
			AV35RET = new SdtSDTParmWizardRet(context);
			AV18ErrorDsc = "";
			GXt_char1 = "";
			AV9AuxErrorDsc = "";
			AV68Pgmname = "";
			AV11DBHostName = "";
			AV12DBHostPort = "";
			AV13DBName = "";
			AV14DBUserName = "";
			AV15DBUserPassword = "";
			AV34Resultado = "";
			AV25MsgASPNET = "";
			AV28MsgIIS = "";
			AV30MsgUsuarioAdmin = "";
			AV29MsgRAM = "";
			AV26MsgCPU = "";
			AV27MsgEspacoHD = "";
			AV41DBMS = "";
			AV42BDName = "";
			AV43ConnectionState = "";
			AV44SDTSitesIIS = new GXBaseCollection<SdtSDTSitesIIS_Site>( context, "Site", "");
			AV51WSName = "";
			AV52VDServerName = "";
			AV53UsuarioPool = "";
			AV54SenhaUsuPool = "";
			AV65MensagemAlertaDiretorioVirtual = "";
			AV66MensagemAlertaPool = "";
			// Default web type 1. Only S201 reads this field, and it overwrites the value from the
			// request first.
			AV33ParWebTipo = 1;
			AV68Pgmname = "APWIZ001";
			AV68Pgmname = "APWIZ001";
		}

		/// <summary>
		/// Error code returned by each pwiz procedure, or 101 when ExecutePrivate catches an
		/// exception.
		/// </summary>
		private short AV17ErrorCode ;
		private short AV50WSCode ;
		private short AV46IdentidadePool ;
		private short AV33ParWebTipo ;
		private short AV67ProtocoloWS ;
		/// <summary>
		/// Temporary holder for pcfe025's out description in the exception handler.
		/// </summary>
		private string GXt_char1 ;
		private string AV68Pgmname ;
		/// <summary>
		/// Set to false at the start of each subroutine and checked by the dispatch after it
		/// returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Module flags shared by most subroutines. They are inputs read from Cabecalho except in
		/// S131, where pwiz011 produces them.
		/// </summary>
		private bool AV37ModuloDorraVia ;
		private bool AV38ModuloWeb ;
		private bool AV36ModuloFirma ;
		private bool AV19isASPNETminimo ;
		private bool AV22isIISminimo ;
		private bool AV24isUsuarioAdmin ;
		private bool AV23isRAMminima ;
		private bool AV20isCPUminimo ;
		private bool AV21isEspacoHDMinimo ;
		private bool AV40isFalhaValidacoesBasicas ;
		private bool AV39isCriaBase ;
		private bool AV45isProcessoOK ;
		private bool AV56DiretoriosVirtuaisExistem ;
		private bool AV57CriarNovoBD ;
		private bool AV58Sucesso ;
		private bool AV64AbrirAplicacao ;
		private bool AV59ArquivosConfigurados ;
		private bool AV60ErroGravarRegistro ;
		private bool AV61ErroCertificado ;
		private bool AV62ErroPanelControl ;
		private string AV31ParmEntrada ;
		private string AV32ParmSaida ;
		private string AV18ErrorDsc ;
		private string AV9AuxErrorDsc ;
		private string AV11DBHostName ;
		private string AV12DBHostPort ;
		private string AV13DBName ;
		private string AV14DBUserName ;
		private string AV15DBUserPassword ;
		private string AV34Resultado ;
		private string AV25MsgASPNET ;
		private string AV28MsgIIS ;
		private string AV30MsgUsuarioAdmin ;
		private string AV29MsgRAM ;
		private string AV26MsgCPU ;
		private string AV27MsgEspacoHD ;
		private string AV41DBMS ;
		private string AV42BDName ;
		private string AV43ConnectionState ;
		private string AV51WSName ;
		private string AV52VDServerName ;
		private string AV53UsuarioPool ;
		private string AV54SenhaUsuPool ;
		private string AV65MensagemAlertaDiretorioVirtual ;
		private string AV66MensagemAlertaPool ;
		/// <summary>
		/// Target for the out argument in executeUdp only.
		/// </summary>
		private string aP1_ParmSaida ;
		private GXBaseCollection<SdtSDTSitesIIS_Site> AV44SDTSitesIIS ;
		/// <summary>
		/// Parsed request. It is created in initialize and again at the start of ExecutePrivate.
		/// </summary>
		private SdtSDTParmWizard AV16ENT ;
		/// <summary>
		/// Response accumulated by the chosen subroutine and serialized into AV32ParmSaida.
		/// </summary>
		private SdtSDTParmWizardRet AV35RET ;
	}

}
