/*
 * Calls a remote key-management SOAP service for a company and returns the service's reply as a
 * string. Inputs are copied into fields, and a log entry records the target endpoint. The service
 * location is then pointed at the caller's host, port and base URL, and the action code picks one
 * of ten service operations. Each operation takes as its first argument a value that pdel005
 * produces from the company id and the request XML. Any exception is turned by S111 into an
 * "ERROR: " reply and an error log entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pdel002 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure builds its own context and loads data stores, and IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public pdel002( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: the caller's context is shared, and with IsMain false its connections stay
		/// open after cleanup.
		/// </summary>
		public pdel002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Action codes 1 to 10 each map to one service call; any other code makes no call, so the
		/// reply stays "".
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           string aP1_Host ,
                           string aP2_BaseURL ,
                           int aP3_Porta ,
                           short aP4_Acao ,
                           string aP5_XMLEntrada ,
                           string aP6_XMLChave ,
                           out string aP7_Retorno )
		{
			this.AV27EmpRuc = aP0_EmpRuc;
			this.AV21Host = aP1_Host;
			this.AV22BaseURL = aP2_BaseURL;
			this.AV23Porta = aP3_Porta;
			this.AV9Acao = aP4_Acao;
			this.AV11XMLEntrada = aP5_XMLEntrada;
			this.AV24XMLChave = aP6_XMLChave;
			this.AV12Retorno = "" ;
			// initialize must run first because it creates the location and service client objects
			// and sets the program name used in every log call.
			initialize();
			ExecutePrivate();
			aP7_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Returns the same reply that execute writes to its out parameter.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
                                string aP1_Host ,
                                string aP2_BaseURL ,
                                int aP3_Porta ,
                                short aP4_Acao ,
                                string aP5_XMLEntrada ,
                                string aP6_XMLChave )
		{
			execute(aP0_EmpRuc, aP1_Host, aP2_BaseURL, aP3_Porta, aP4_Acao, aP5_XMLEntrada, aP6_XMLChave, out aP7_Retorno);
			return AV12Retorno ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_Host ,
                                 string aP2_BaseURL ,
                                 int aP3_Porta ,
                                 short aP4_Acao ,
                                 string aP5_XMLEntrada ,
                                 string aP6_XMLChave ,
                                 out string aP7_Retorno )
		{
			this.AV27EmpRuc = aP0_EmpRuc;
			this.AV21Host = aP1_Host;
			this.AV22BaseURL = aP2_BaseURL;
			this.AV23Porta = aP3_Porta;
			this.AV9Acao = aP4_Acao;
			this.AV11XMLEntrada = aP5_XMLEntrada;
			this.AV24XMLChave = aP6_XMLChave;
			this.AV12Retorno = "" ;
			SubmitImpl();
			aP7_Retorno=this.AV12Retorno;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV14ErrorDsc = "Trabajando con módulo Deloitte";
				AV14ErrorDsc = AV14ErrorDsc + " [" + StringUtil.Trim( AV21Host);
				// The port is added only when it is nonzero. The base URL follows with no
				// separator, so host "srv", port 8080 and base URL "/ws" give "[srv:8080/ws]", and
				// port 0 gives "[srv/ws]".
				if ( ! (0==AV23Porta) )
				{
					AV14ErrorDsc = AV14ErrorDsc + ":" + StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( (decimal)(AV23Porta), 5, 0)), ".00", "");
				}
				AV14ErrorDsc = AV14ErrorDsc + AV22BaseURL + "]";
				// AV13ErrorCode is still 0 here, because only the error routine assigns it.
				new GeneXus.Programs.plog002(context ).execute(  AV27EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV33Pgmname,  3) ;
				// Cleared so that, if a call fails, the error text starts from the exception
				// message alone.
				AV14ErrorDsc = "";
				// The location is fetched under the service's name, then every endpoint setting is
				// overwritten from the inputs, with Secure 0 and a 60-second timeout.
				AV32Location = SoapParm.getlocation( context, "SvcGestionClavesService");
				AV32Location.Host = AV21Host;
				AV32Location.Port = AV23Porta;
				AV32Location.BaseUrl = AV22BaseURL;
				AV32Location.Secure = 0;
				AV32Location.Timeout = 60;
				AV12Retorno = "";
				if ( AV9Acao == 1 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.agregarclave(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 6 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.activarclave(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 3 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.consultarclave(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 4 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.consultarcertificado(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 7 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.desactivarclave(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 5 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.eliminarclave(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 2 )
				{
					GXt_char1 = AV12Retorno;
					// The list actions 2 and 8 send no request XML, so pdel005 gets an empty
					// payload.
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  "", out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.listaclavescertificados(GXt_char1);
				}
				else if ( AV9Acao == 8 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  "", out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.listadispositivos(GXt_char1);
				}
				else if ( AV9Acao == 9 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.consultardispositivo(GXt_char1,  AV11XMLEntrada);
				}
				else if ( AV9Acao == 10 )
				{
					GXt_char1 = AV12Retorno;
					// The edit action gives pdel005 the entry XML and the key XML joined together,
					// while editarclave receives them as two separate arguments.
					new GeneXus.Programs.pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada+AV24XMLChave, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.editarclave(GXt_char1,  AV11XMLEntrada,  AV24XMLChave);
				}
			}
			catch ( Exception e )
			{
				AV14ErrorDsc = e.Message + "]";
				/* Execute user subroutine: 'ERROR LOG' */
				S111 ();
				// S111 clears returnInSub and never sets it, so control reaches the cleanup call
				// below.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// The error text becomes code 199's description from pcfe025, trimmed, followed by the
		/// message and a second "]". For a message "Timeout" and a description "T", that gives
		/// "TTimeout]]", and the reply becomes "ERROR: TTimeout]]".
		/// </summary>
		protected void S111( )
		{
			/* 'ERROR LOG' Routine */
			returnInSub = false;
			AV13ErrorCode = 199;
			GXt_char1 = AV14ErrorDsc;
			new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
			AV14ErrorDsc = StringUtil.Trim( GXt_char1) + AV14ErrorDsc + "]";
			AV12Retorno = "ERROR: " + AV14ErrorDsc;
			new GeneXus.Programs.plog002(context ).execute(  AV27EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV33Pgmname,  1) ;
		}

		/// <summary>
		/// Connections are closed only for a standalone run; ExitApp runs in both cases.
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

		public override void initialize( )
		{
			AV12Retorno = "";
			AV14ErrorDsc = "";
			AV33Pgmname = "";
			AV32Location = new GeneXus.Utils.GxLocation();
			AV31SvcGestionClavesService = new SdtSvcGestionClavesService(context);
			GXt_char1 = "";
			/* GeneXus formula. */
			AV33Pgmname = "PDEL002";
			/* GeneXus formula. */
			AV33Pgmname = "PDEL002";
		}

		/// <summary>
		/// The action code chosen by the caller, which ExecutePrivate compares against 1 to 10.
		/// </summary>
		private short AV9Acao ;
		private short AV13ErrorCode ;
		private int AV23Porta ;
		private string AV27EmpRuc ;
		private string AV33Pgmname ;
		/// <summary>
		/// Scratch slot that receives the out values of pdel005 and pcfe025.
		/// </summary>
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV24XMLChave ;
		private string AV21Host ;
		private string AV22BaseURL ;
		private string AV11XMLEntrada ;
		private string AV12Retorno ;
		private string AV14ErrorDsc ;
		private GeneXus.Utils.GxLocation AV32Location ;
		private SdtSvcGestionClavesService AV31SvcGestionClavesService ;
		private string aP7_Retorno ;
	}

}
