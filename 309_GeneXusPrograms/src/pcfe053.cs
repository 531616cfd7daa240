/*
 * Checks an incoming CFE XML for a company identifier and routes it onward. pcfe051 checks the XML
 * structure and fills AV10SDTAceitacao_CFE. A "V" result sends the XML to pnuc118 or to pcfe052,
 * depending on a flag from pnuc110; any other outcome writes a log entry through S111. Each entry
 * point copies its parameters into fields, runs the logic, then copies AV8XMLEnvio and the SDT
 * back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class pcfe053 : GXProcedure {
		/// <summary>
		/// Standalone constructor: owns a new context and loads data stores, and IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pcfe053( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and with
		/// IsMain false the connections stay open.
		/// </summary>
		public pcfe053( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pEmpRuc ,
							 ref string aP1_XMLEnvio ,
							 short aP2_WSEmail ,
							 string aP3_NomeArquivo ,
							 string aP4_Arquivo ,
							 out SdtSDTAceitacao_CFE aP5_SDTAceitacao_CFE )
		{
			this.AV24pEmpRuc = aP0_pEmpRuc;
			this.AV8XMLEnvio = aP1_XMLEnvio;
			this.AV16WSEmail = aP2_WSEmail;
			this.AV15NomeArquivo = aP3_NomeArquivo;
			this.AV13Arquivo = aP4_Arquivo;
			// initialize replaces this instance with another new one, and pcfe051 later sets it
			// again through its out parameter.
			this.AV10SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
			initialize();
			ExecutePrivate();
			aP1_XMLEnvio=this.AV8XMLEnvio;
			aP5_SDTAceitacao_CFE=this.AV10SDTAceitacao_CFE;
		}

		public SdtSDTAceitacao_CFE executeUdp( string aP0_pEmpRuc ,
												ref string aP1_XMLEnvio ,
												short aP2_WSEmail ,
												string aP3_NomeArquivo ,
												string aP4_Arquivo )
		{
			// The out argument is the aP5_SDTAceitacao_CFE field; the value returned is
			// AV10SDTAceitacao_CFE, which execute also assigned to that out parameter.
			execute(aP0_pEmpRuc, ref aP1_XMLEnvio, aP2_WSEmail, aP3_NomeArquivo, aP4_Arquivo, out aP5_SDTAceitacao_CFE);
			return AV10SDTAceitacao_CFE ;
		}

		public void executeSubmit( string aP0_pEmpRuc ,
								   ref string aP1_XMLEnvio ,
								   short aP2_WSEmail ,
								   string aP3_NomeArquivo ,
								   string aP4_Arquivo ,
								   out SdtSDTAceitacao_CFE aP5_SDTAceitacao_CFE )
		{
			this.AV24pEmpRuc = aP0_pEmpRuc;
			this.AV8XMLEnvio = aP1_XMLEnvio;
			this.AV16WSEmail = aP2_WSEmail;
			this.AV15NomeArquivo = aP3_NomeArquivo;
			this.AV13Arquivo = aP4_Arquivo;
			this.AV10SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
			// Fields are set exactly as in execute, but control goes through SubmitImpl instead of
			// calling initialize and ExecutePrivate directly.
			SubmitImpl();
			aP1_XMLEnvio=this.AV8XMLEnvio;
			aP5_SDTAceitacao_CFE=this.AV10SDTAceitacao_CFE;
		}

		protected override void ExecutePrivate()
		{
			AV23EmpRuc = AV24pEmpRuc;
			// An empty or all-space identifier skips validation entirely and logs a fixed message
			// with TipoLog 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23EmpRuc)) )
			{
				AV19if = true;
				if ( AV19if )
				{
					new pcfe051(context ).execute(  AV23EmpRuc,  AV8XMLEnvio, out  AV9Estrutura, out  AV10SDTAceitacao_CFE) ;
					// Only an exact "V" from pcfe051 leads to delivery; any other value logs code
					// 800 with TipoLog 3, with its text fetched from pcfe025.
					if ( StringUtil.StrCmp(AV9Estrutura, "V") == 0 )
					{
						GXt_boolean1 = AV25isWebSincronizar;
						new pnuc110(context ).execute(  AV23EmpRuc, out  GXt_boolean1) ;
						AV25isWebSincronizar = GXt_boolean1;
						if ( AV25isWebSincronizar )
						{
							new pnuc118(context ).execute(  AV23EmpRuc,  3,  AV8XMLEnvio) ;
						}
						else
						{
							// The XML is passed by ref, so any change pcfe052 makes reaches the
							// caller through aP1_XMLEnvio.
							new pcfe052(context ).execute(  AV10SDTAceitacao_CFE,  AV16WSEmail,  AV15NomeArquivo,  AV13Arquivo, ref  AV8XMLEnvio) ;
						}
					}
					else
					{
						AV21TipoLog = 3;
						AV11LogErrCode = 800;
						GXt_char2 = AV12LogErrDescricao;
						new pcfe025(context ).execute(  AV11LogErrCode,  0L, out  GXt_char2) ;
						AV12LogErrDescricao = GXt_char2;
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				else
				{
					AV21TipoLog = 1;
					AV11LogErrCode = 502;
					GXt_char2 = AV12LogErrDescricao;
					new pcfe025(context ).execute(  AV11LogErrCode,  0L, out  GXt_char2) ;
					AV12LogErrDescricao = GXt_char2;
					S111( ) ;
					if (returnInSub) { cleanup(); return; }
				}
			}
			else
			{
				AV21TipoLog = 1;
				// S111 logs AV11LogErrCode, not this field, and nothing on this path assigns
				// AV11LogErrCode before the call.
				AV20LogErrCodigo = 0;
				AV12LogErrDescricao = "Falla en la comunicación entre empresas. No fue posible identificar la empresa destinataria del archivo.";
				S111( ) ;
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Clears returnInSub first, so the check after each call lets ExecutePrivate go on to
		/// cleanup. Passes the identifier, the fixed value 6, the code, the description, the
		/// program name and TipoLog to plog002.
		/// </summary>
		protected void S111( )
		{
			/* 'LOG DE ERRO/INFORMAÇÃO' Routine */
			returnInSub = false;
			new plog002(context ).execute(  AV23EmpRuc,  6,  AV11LogErrCode,  AV12LogErrDescricao,  AV26Pgmname,  AV21TipoLog) ;
		}

		/// <summary>
		/// Closes cursors every time, closes connections only for a standalone run, then exits.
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
		/// Resets working fields before each run; AV26Pgmname is the program name that S111 sends
		/// to the log.
		/// </summary>
		public override void initialize( )
		{
			AV10SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
			AV23EmpRuc = "";
			AV9Estrutura = "";
			AV12LogErrDescricao = "";
			GXt_char2 = "";
			AV26Pgmname = "";
			/* GeneXus formula. */
			AV26Pgmname = "PCFE053";
			AV26Pgmname = "PCFE053";
		}

		private short AV16WSEmail ;
		private short AV21TipoLog ;
		private short AV11LogErrCode ;
		private short AV20LogErrCodigo ;
		private string AV24pEmpRuc ;
		private string AV23EmpRuc ;
		private string GXt_char2 ;
		private string AV26Pgmname ;
		private bool AV19if ;
		private bool AV25isWebSincronizar ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private string AV8XMLEnvio ;
		private string AV15NomeArquivo ;
		private string AV13Arquivo ;
		private string AV9Estrutura ;
		private string AV12LogErrDescricao ;
		private string aP1_XMLEnvio ;
		private SdtSDTAceitacao_CFE aP5_SDTAceitacao_CFE ;
		private SdtSDTAceitacao_CFE AV10SDTAceitacao_CFE ;
	}
}
