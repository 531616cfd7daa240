/*
 * Relays one key- or device-management request to a SOAP service and returns the service's reply
 * text. The caller picks the operation with a numeric action code. executePrivate first logs the
 * endpoint it will use. It then points the SvcGestionClavesService location at the given host,
 * port and base URL. For each recognised code it asks pdel005 for a first argument before calling
 * the matching service method. Any exception becomes an 'ERROR: ' reply plus a log entry through
 * S111. execute, executeUdp and executeSubmit copy their arguments into fields and then call
 * initialize before executePrivate, because initialize creates the location and service objects
 * that executePrivate uses.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Windows.Threading;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
	public class pdel002 : GXWinProcedure
	{
		/// <summary>
		/// This constructor and the parameterless one replace the context with a new GxContext of
		/// their own, load its data stores and mark the instance as main, so cleanup later closes
		/// that context's connections.
		/// </summary>
		public pdel002( int remoteHandle ,
                        ModelContext context ) :base( remoteHandle , context )
		{
            IsMain = true;
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores( this.context);
			this.context.SetDefaultTheme("Blank");
		}

		public pdel002( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pdel002( IGxContext context ) :base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain false, so cleanup leaves the caller's
		/// connections open; pfir005 builds pdel002 through this constructor.
		/// </summary>
		public pdel002( IGxContext context, int remoteHandle, ModelContext mcontext ) :base( remoteHandle , mcontext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Blocking entry: the service reply or an 'ERROR: ...' text comes back in aP7_Retorno, and
		/// an action code outside 1 to 10 yields an empty string because no branch runs.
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
			initialize();
			executePrivate();
			aP7_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Same run as execute, but the reply is returned directly.
		/// </summary>
		public String executeUdp( string aP0_EmpRuc ,
                                  string aP1_Host ,
                                  string aP2_BaseURL ,
                                  int aP3_Porta ,
                                  short aP4_Acao ,
                                  string aP5_XMLEntrada ,
                                  string aP6_XMLChave )
		{
			this.AV27EmpRuc = aP0_EmpRuc;
			this.AV21Host = aP1_Host;
			this.AV22BaseURL = aP2_BaseURL;
			this.AV23Porta = aP3_Porta;
			this.AV9Acao = aP4_Acao;
			this.AV11XMLEntrada = aP5_XMLEntrada;
			this.AV24XMLChave = aP6_XMLChave;
			this.AV12Retorno = "" ;
			initialize();
			executePrivate();
			aP7_Retorno=this.AV12Retorno;
			return AV12Retorno ;
		}

		/// <summary>
		/// Runs a fresh pdel002 with its own context on a thread-pool thread and returns at once;
		/// aP7_Retorno receives this instance's AV12Retorno, not the queued run's reply.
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
			pdel002 objpdel002;
			objpdel002 = new pdel002();
			objpdel002.AV27EmpRuc = aP0_EmpRuc;
			objpdel002.AV21Host = aP1_Host;
			objpdel002.AV22BaseURL = aP2_BaseURL;
			objpdel002.AV23Porta = aP3_Porta;
			objpdel002.AV9Acao = aP4_Acao;
			objpdel002.AV11XMLEntrada = aP5_XMLEntrada;
			objpdel002.AV24XMLChave = aP6_XMLChave;
			objpdel002.AV12Retorno = "" ;
			// Submit settings are copied into the new context before initialize, so the service
			// client that initialize creates is built on the configured context.
			objpdel002.context.SetSubmitInitialConfig(context);
			objpdel002.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpdel002);
			aP7_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Worker for executeSubmit: writes any exception to the event log, then rethrows it on the
		/// pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdel002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				AV14ErrorDsc = "Trabajando con módulo Deloitte";
				// With host 'srv', port 8080 and base URL '/ws/', the text ends ' [srv:8080/ws/]';
				// a port of 0 drops the ':port' part.
				AV14ErrorDsc = AV14ErrorDsc + " [" + StringUtil.Trim( AV21Host);
				if ( !(0==AV23Porta) )
				{
					AV14ErrorDsc = AV14ErrorDsc + ":" + StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( (decimal)(AV23Porta), 5, 0)), ".00", "");
				}
				AV14ErrorDsc = AV14ErrorDsc + AV22BaseURL + "]";
				// The endpoint is logged before any service call, so this entry exists even when
				// the call later fails.
				new GeneXus.Programs.plog002(context, remoteHandle, jContext ).execute(  AV27EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV35Pgmname,  3) ;
				AV14ErrorDsc = "";
				// The location is fetched by service name and overwritten with the caller's
				// endpoint: Secure 0 and a 60 timeout. This happens before any service method
				// runs.
				AV32Location = SoapParm.getlocation(context, "SvcGestionClavesService");
				AV32Location.Host = AV21Host;
				AV32Location.Port = AV23Porta;
				AV32Location.BaseUrl = AV22BaseURL;
				AV32Location.Secure = 0;
				AV32Location.Timeout = 60;
				// Reset so that an unmatched action code returns an empty string.
				AV12Retorno = "";
				// Each branch asks pdel005 for a value built from the company id and a request
				// text, then passes it as the service call's first argument. Codes 2 and 8 give
				// pdel005 an empty text and send the service only that value. Code 10 gives
				// pdel005 the input and key XML joined together.
				if ( AV9Acao == 1 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.agregarclave(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 6 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.activarclave(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 3 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.consultarclave(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 4 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.consultarcertificado(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 7 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.desactivarclave(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 5 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.eliminarclave(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 2 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  "", out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.listaclavescertificados(GXt_char1);
				}
				else if ( AV9Acao == 8 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  "", out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.listadispositivos(GXt_char1);
				}
				else if ( AV9Acao == 9 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.consultardispositivo(GXt_char1, AV11XMLEntrada);
				}
				else if ( AV9Acao == 10 )
				{
					GXt_char1 = AV12Retorno;
					new GeneXus.Programs.pdel005(context, remoteHandle, jContext ).execute( AV27EmpRuc,  AV11XMLEntrada + AV24XMLChave, out  GXt_char1) ;
					AV12Retorno = AV31SvcGestionClavesService.editarclave(GXt_char1, AV11XMLEntrada, AV24XMLChave);
				}
			}
			catch ( Exception e )
			{
				// With exception message M and text P from pcfe025, S111 turns this into the reply
				// 'ERROR: ' + P + M + ']]'.
				AV14ErrorDsc = e.Message + "]";
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Error path: sets code 199 and asks pcfe025 for the text of that code. It prepends that
		/// text to the pending message, builds the reply and logs the combined text under this
		/// company and program name.
		/// </summary>
		protected void S111( )
		{
			AV13ErrorCode = 199;
			GXt_char1 = AV14ErrorDsc;
			new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
			AV14ErrorDsc = StringUtil.Trim( GXt_char1) + AV14ErrorDsc + "]";
			AV12Retorno = "ERROR: " + AV14ErrorDsc;
			new GeneXus.Programs.plog002(context, remoteHandle, jContext ).execute(  AV27EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV35Pgmname,  1) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context; exitApplication runs in
		/// both cases.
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

		/// <summary>
		/// Must run before executePrivate. It builds a fresh location and service client on the
		/// current context, sets the program name that the log calls pass, and clears the context
		/// error code.
		/// </summary>
		public override void initialize( )
		{
			AV14ErrorDsc = "";
			AV35Pgmname = "";
			AV32Location = new GeneXus.Utils.GxLocation();
			AV31SvcGestionClavesService = new SdtSvcGestionClavesService(context);
			GXt_char1 = "";
			AV35Pgmname = "PDEL002";
			AV35Pgmname = "PDEL002";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Action code that selects the service operation; only 1 to 10 are handled.
		/// </summary>
		private short AV9Acao ;
		private short AV13ErrorCode ;
		private int AV23Porta ;
		private string AV27EmpRuc ;
		private string AV35Pgmname ;
		private string GXt_char1 ;
		private bool returnInSub;
		private string AV24XMLChave ;
		private string AV21Host ;
		private string AV22BaseURL ;
		private string AV11XMLEntrada ;
		/// <summary>
		/// Reply handed back to the caller: the service response, an 'ERROR: ...' text, or empty.
		/// </summary>
		private string AV12Retorno ;
		private string AV14ErrorDsc ;
		private SdtSvcGestionClavesService AV31SvcGestionClavesService ;
		private string aP7_Retorno ;
		/// <summary>
		/// Endpoint settings for SvcGestionClavesService, recreated by initialize on each run.
		/// </summary>
		private GeneXus.Utils.GxLocation AV32Location ;
	}

	/// <summary>
	/// Thin GXJWin subclass that only forwards the handle and model context to its base.
	/// </summary>
	public class pdel002_wrapper : GXJWin
	{
		public pdel002_wrapper( int remoteHandle ,
                                ModelContext context ) :base( remoteHandle , context )
		{
		}
	}

}
