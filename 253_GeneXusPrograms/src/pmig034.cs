/*
 * Exports the stored files of one company's received entries to a migration target, one file per
 * message, and records progress as it goes. ExecutePrivate reads TENT001 rows for the given RUC
 * from the highest NSU downward. It can limit them to NSUs below the last one sent and to rows
 * imported at or after a cutoff. For each row it tries up to four repository codes: it fetches the
 * file with pstor013 (S111), wraps it in an XML message (S121) and sends it with pmig038 (S131).
 * After each row the NSU is written to the TMIG001Datos row for this migration and data type 11,
 * then committed; a failed send ends the run, and if anything was packaged a closing last-batch
 * message follows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Utils;
using Buffer = System.Buffer;
using Thread = System.Threading.Thread;
using NetCoreSpeedMode;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The subroutines S111, S121 and S131 take no parameters; they share state with ExecutePrivate
	/// only through the AV* fields and returnInSub, so the order in which the fields are set before
	/// each call matters.
	/// </summary>
	public class pmig034 : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close the connections afterwards.
		/// </summary>
		public pmig034( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context, and because IsMain is false,
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public pmig034( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs to fields and resets both output flags before initialize rebuilds the
		/// buffers and providers. An empty aP2 means no upper NSU bound, and an aP3 equal to
		/// DateTime.MinValue means no import-date bound. isSucesso holds the result of the last
		/// pmig038 send and stays false if nothing was sent; isNotEmpty becomes true once any file
		/// has been packaged.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigRuc ,
							 string aP2_MigDatUltimoRegEnviado ,
							 DateTime aP3_MaxRetroativoDateTime ,
							 out bool aP4_isSucesso ,
							 out bool aP5_isNotEmpty )
		{
			this.AV8MigSec = aP0_MigSec;
			this.AV9MigRuc = aP1_MigRuc;
			this.AV29MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			this.AV33MaxRetroativoDateTime = aP3_MaxRetroativoDateTime;
			this.AV13isSucesso = false ;
			this.AV30isNotEmpty = false ;
			initialize();
			ExecutePrivate();
			aP4_isSucesso=this.AV13isSucesso;
			aP5_isNotEmpty=this.AV30isNotEmpty;
		}

		/// <summary>
		/// Runs execute with the second out argument bound to the aP5_isNotEmpty field, and returns
		/// AV30isNotEmpty as the function value.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigRuc ,
								string aP2_MigDatUltimoRegEnviado ,
								DateTime aP3_MaxRetroativoDateTime ,
								out bool aP4_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_MigDatUltimoRegEnviado, aP3_MaxRetroativoDateTime, out aP4_isSucesso, out aP5_isNotEmpty);
			return AV30isNotEmpty ;
		}

		/// <summary>
		/// Sets up the fields the same way as execute but runs through SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly. The outputs copy whatever the flags hold
		/// when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
									string aP1_MigRuc ,
									string aP2_MigDatUltimoRegEnviado ,
									DateTime aP3_MaxRetroativoDateTime ,
									out bool aP4_isSucesso ,
									out bool aP5_isNotEmpty )
		{
			this.AV8MigSec = aP0_MigSec;
			this.AV9MigRuc = aP1_MigRuc;
			this.AV29MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			this.AV33MaxRetroativoDateTime = aP3_MaxRetroativoDateTime;
			this.AV13isSucesso = false ;
			this.AV30isNotEmpty = false ;
			SubmitImpl();
			aP4_isSucesso=this.AV13isSucesso;
			aP5_isNotEmpty=this.AV30isNotEmpty;
		}

		protected override void ExecutePrivate( )
		{
			// Records whether any file was packaged in this run; it decides whether the closing
			// last-batch message is sent.
			AV31isTemRegistro = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29MigDatUltimoRegEnviado)) )
			{
				// Parses the checkpoint text; for example, "500" gives 500, so only rows with
				// EntNSU below 500 are read. When the text is blank, AV16EntNSU keeps its current
				// value (0 on a fresh instance), and a value of 0 drops the NSU filter.
				AV16EntNSU = (long)(Math.Round(NumberUtil.Val( AV29MigDatUltimoRegEnviado, "."), 18, MidpointRounding.ToEven));
			}
			// Passes the filter values to conditional_P013R2, which chooses the WHERE clauses; the
			// execute call that follows binds @AV9MigRuc, @AV16EntNSU and
			// @AV33MaxRetroativoDateTime in that order and leaves out any parameter that was
			// skipped.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV16EntNSU ,
												AV33MaxRetroativoDateTime ,
												A931EntNSU ,
												A1355EntDtaHraImportacao ,
												AV9MigRuc ,
												A156EmpRuc } ,
												new int[]{
												4, 8, 4, 10, 8, 10
												}
			});
			/* Using cursor P013R2 */
			pr_default.execute(0, new Object[] {AV9MigRuc, AV16EntNSU, AV33MaxRetroativoDateTime});
			// Status 101 marks the end of the cursor. Rows arrive in descending EntNSU order, so
			// the run moves from higher NSUs to lower ones.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1355EntDtaHraImportacao = P013R2_A1355EntDtaHraImportacao[0];
				n1355EntDtaHraImportacao = P013R2_n1355EntDtaHraImportacao[0];
				A931EntNSU = P013R2_A931EntNSU[0];
				n931EntNSU = P013R2_n931EntNSU[0];
				A156EmpRuc = P013R2_A156EmpRuc[0];
				A282EntRutEmi = P013R2_A282EntRutEmi[0];
				A284EntTipo = P013R2_A284EntTipo[0];
				A285EntSerie = P013R2_A285EntSerie[0];
				A286EntNumero = P013R2_A286EntNumero[0];
				A193RepCodigo = P013R2_A193RepCodigo[0];
				n193RepCodigo = P013R2_n193RepCodigo[0];
				A1368EntAnlRepCodigo = P013R2_A1368EntAnlRepCodigo[0];
				n1368EntAnlRepCodigo = P013R2_n1368EntAnlRepCodigo[0];
				A1375EntAcuRepCodigo = P013R2_A1375EntAcuRepCodigo[0];
				n1375EntAcuRepCodigo = P013R2_n1375EntAcuRepCodigo[0];
				A1369EntAckCFERepCodigo = P013R2_A1369EntAckCFERepCodigo[0];
				n1369EntAckCFERepCodigo = P013R2_n1369EntAckCFERepCodigo[0];
				// AV16EntNSU now holds this row's NSU, which is the value the checkpoint update
				// below writes.
				AV16EntNSU = A931EntNSU;
				AV25EntRutEmi = A282EntRutEmi;
				AV19CFeTipo = A284EntTipo;
				AV18CfeSerie = A285EntSerie;
				AV20CFENumero = A286EntNumero;
				// Each of the four repository codes is tried in turn with its repository type (13,
				// 16, 8, then 12), and a code of 0 skips that file. Every block runs the same
				// sequence: fetch, then package and send only if the file exists.
				if ( ! (0==A193RepCodigo) )
				{
					AV26TipoRepositorio = 13;
					AV28RepCodigo = A193RepCodigo;
					/* Execute user subroutine: S111 */
					S111 ();
					// returnInSub is set only by S131 after a failed send. The cursor is closed
					// and cleanup commits before returning, so checkpoints from earlier rows stay
					// saved while this row's checkpoint is never written.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					// A file that is missing or has blank content is skipped without any message,
					// and processing goes on to the next code.
					if ( AV21isExisteArquivo && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ReqArqBase64)) )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
				}
				if ( ! (0==A1368EntAnlRepCodigo) )
				{
					AV26TipoRepositorio = 16;
					AV28RepCodigo = A1368EntAnlRepCodigo;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					if ( AV21isExisteArquivo && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ReqArqBase64)) )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
				}
				if ( ! (0==A1375EntAcuRepCodigo) )
				{
					AV26TipoRepositorio = 8;
					AV28RepCodigo = A1375EntAcuRepCodigo;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					if ( AV21isExisteArquivo && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ReqArqBase64)) )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
				}
				if ( ! (0==A1369EntAckCFERepCodigo) )
				{
					// The flag is cleared here, and S111 also clears it before calling pstor013.
					AV21isExisteArquivo = false;
					AV26TipoRepositorio = 12;
					AV28RepCodigo = A1369EntAckCFERepCodigo;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					if ( AV21isExisteArquivo && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ReqArqBase64)) )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
				}
				/* Using cursor P013R3 */
				pr_default.execute(1, new Object[] {AV8MigSec});
				// Reads the single TMIG001Datos row for this migration and data type 11; the
				// unconditional break after the first pass makes this a for-first loop.
				while ( (pr_default.getStatus(1) != 101) )
				{
					GXt_int1 = 0;
					A1887MigDatosMigracion = P013R3_A1887MigDatosMigracion[0];
					A1879MigSec = P013R3_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013R3_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013R3_n1901MigDatUltimoRegEnviado[0];
					// The checkpoint is the current NSU as text, so 499 becomes "499". It is
					// written only after all four files of the row were handled without a failed
					// send.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV16EntNSU), 10, 0));
					n1901MigDatUltimoRegEnviado = false;
					// Setting GXt_int1 to 1 records that an update was issued, and that is what
					// triggers the commit below.
					GXt_int1 = 1;
					/* Using cursor P013R4 */
					pr_default.execute(2, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(2);
					// Marks TMIG001Datos as changed so that cached reads of it are not reused.
					pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos");
					if ( GXt_int1 == 1 )
					{
						// Commits once per row, so progress already made survives a failure later
						// in the loop.
						this.context.CommitDataStores("pmig034",pr_default);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// Moves the outer cursor on to the next row only after this row's checkpoint is
				// committed.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The closing message has no entry key and no file, only Isultimolote set to true. It
			// is sent only if at least one file was packaged, and a failure here also ends the run
			// through cleanup.
			if ( AV31isTemRegistro )
			{
				AV10SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
				AV10SDTMigracionDatosXMLRecibidos.gxTpr_Isultimolote = true;
				AV12XMLenvio = AV10SDTMigracionDatosXMLRecibidos.ToXml(false, true, "", "");
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Calls pstor013 with AV28RepCodigo, the current entry's type, serie and number, and
		/// AV26TipoRepositorio. Its outputs go into AV21isExisteArquivo, AV22RepArquivo,
		/// AV23RepNomeCompleto and AV24ReqArqBase64, which ExecutePrivate and S121 then read.
		/// </summary>
		protected void S111( )
		{
			/* 'GETARQUIVO' Routine */
			returnInSub = false;
			AV21isExisteArquivo = false;
			new pstor013(context ).execute(  AV28RepCodigo,  0L,  AV19CFeTipo,  AV18CfeSerie,  AV20CFENumero,  AV26TipoRepositorio,  1, out  AV21isExisteArquivo, out  AV22RepArquivo, out  AV23RepNomeCompleto, out  AV24ReqArqBase64) ;
		}

		/// <summary>
		/// Builds a new message holding the entry key (RUC, emitter, type, serie, number) and the
		/// file's name, repository type and base64 content, marks it as not the last batch, and
		/// serializes it into AV12XMLenvio for S131. Both flags are raised here, before the send
		/// takes place.
		/// </summary>
		protected void S121( )
		{
			/* 'PREENCHESDT' Routine */
			returnInSub = false;
			AV30isNotEmpty = true;
			AV31isTemRegistro = true;
			AV10SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc = AV9MigRuc;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi = AV25EntRutEmi;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Enttipo = AV19CFeTipo;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entserie = AV18CfeSerie;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entnumero = AV20CFENumero;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Repnomecompleto = AV23RepNomeCompleto;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo = AV26TipoRepositorio;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Base64archivo = AV24ReqArqBase64;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Isultimolote = false;
			AV12XMLenvio = AV10SDTMigracionDatosXMLRecibidos.ToXml(false, true, "", "");
		}

		/// <summary>
		/// Sends AV12XMLenvio through pmig038 with the migration key and data type 11. On failure
		/// it sets returnInSub so the caller stops; the error code, description and reply XML are
		/// only stored in fields.
		/// </summary>
		protected void S131( )
		{
			/* 'ENVIAXMLCONT' Routine */
			returnInSub = false;
			new pmig038(context ).execute(  AV8MigSec,  11,  AV12XMLenvio, out  AV13isSucesso, out  AV14ErrorCode, out  AV15ErrorDsc, out  AV32XMLRetorno) ;
			if ( ! AV13isSucesso )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits first, so any checkpoint written before an early return persists. It then closes
		/// the cursors, closes the connections only for a standalone instance, and exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig034",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each P013R* buffer is a one-element array that the provider overwrites for every fetched
		/// row. The object arrays given to pr_default must follow the cursor order of
		/// pmig034__default.getCursors and the buf indices in getResults: 17 buffers for P013R2, 4
		/// for P013R3 and none for the update.
		/// </summary>
		public override void initialize( )
		{
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			A156EmpRuc = "";
			P013R2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			P013R2_n1355EntDtaHraImportacao = new bool[] {false} ;
			P013R2_A931EntNSU = new long[1] ;
			P013R2_n931EntNSU = new bool[] {false} ;
			P013R2_A156EmpRuc = new string[] {""} ;
			P013R2_A282EntRutEmi = new string[] {""} ;
			P013R2_A284EntTipo = new short[1] ;
			P013R2_A285EntSerie = new string[] {""} ;
			P013R2_A286EntNumero = new int[1] ;
			P013R2_A193RepCodigo = new long[1] ;
			P013R2_n193RepCodigo = new bool[] {false} ;
			P013R2_A1368EntAnlRepCodigo = new long[1] ;
			P013R2_n1368EntAnlRepCodigo = new bool[] {false} ;
			P013R2_A1375EntAcuRepCodigo = new long[1] ;
			P013R2_n1375EntAcuRepCodigo = new bool[] {false} ;
			P013R2_A1369EntAckCFERepCodigo = new long[1] ;
			P013R2_n1369EntAckCFERepCodigo = new bool[] {false} ;
			A282EntRutEmi = "";
			A285EntSerie = "";
			AV25EntRutEmi = "";
			AV18CfeSerie = "";
			AV24ReqArqBase64 = "";
			P013R3_A1887MigDatosMigracion = new short[1] ;
			P013R3_A1879MigSec = new long[1] ;
			P013R3_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013R3_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			AV10SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
			AV12XMLenvio = "";
			AV22RepArquivo = "";
			AV23RepNomeCompleto = "";
			AV15ErrorDsc = "";
			AV32XMLRetorno = "";
			// The Dashboards and Logs stores get providers with no cursors.
			pr_dashboards = new DataStoreProvider(context, new pmig034__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new pmig034__logs(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pmig034__default(),
				new Object[][] {
					new Object[] {
					P013R2_A1355EntDtaHraImportacao, P013R2_n1355EntDtaHraImportacao, P013R2_A931EntNSU, P013R2_n931EntNSU, P013R2_A156EmpRuc, P013R2_A282EntRutEmi, P013R2_A284EntTipo, P013R2_A285EntSerie, P013R2_A286EntNumero, P013R2_A193RepCodigo,
					P013R2_n193RepCodigo, P013R2_A1368EntAnlRepCodigo, P013R2_n1368EntAnlRepCodigo, P013R2_A1375EntAcuRepCodigo, P013R2_n1375EntAcuRepCodigo, P013R2_A1369EntAckCFERepCodigo, P013R2_n1369EntAckCFERepCodigo
					}
					, new Object[] {
					P013R3_A1887MigDatosMigracion, P013R3_A1879MigSec, P013R3_A1901MigDatUltimoRegEnviado, P013R3_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
		}

		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private short A284EntTipo ;
		private short AV19CFeTipo ;
		private short AV26TipoRepositorio ;
		/// <summary>
		/// Flag that gates the per-row commit after the checkpoint update.
		/// </summary>
		private short GXt_int1 ;
		private short A1887MigDatosMigracion ;
		private short AV14ErrorCode ;
		private int A286EntNumero ;
		private int AV20CFENumero ;
		private long AV8MigSec ;
		private long AV16EntNSU ;
		private long A931EntNSU ;
		private long A193RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long A1375EntAcuRepCodigo ;
		private long A1369EntAckCFERepCodigo ;
		private long AV28RepCodigo ;
		private long A1879MigSec ;
		private string AV9MigRuc ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private string AV25EntRutEmi ;
		private DateTime AV33MaxRetroativoDateTime ;
		private DateTime A1355EntDtaHraImportacao ;
		private bool AV13isSucesso ;
		private bool AV30isNotEmpty ;
		private bool AV31isTemRegistro ;
		private bool n1355EntDtaHraImportacao ;
		private bool n931EntNSU ;
		private bool n193RepCodigo ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1375EntAcuRepCodigo ;
		private bool n1369EntAckCFERepCodigo ;
		/// <summary>
		/// Set by S131 when a send fails; ExecutePrivate checks it after every subroutine call.
		/// </summary>
		private bool returnInSub ;
		private bool AV21isExisteArquivo ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string AV24ReqArqBase64 ;
		private string AV12XMLenvio ;
		private string AV32XMLRetorno ;
		private string AV29MigDatUltimoRegEnviado ;
		private string A285EntSerie ;
		private string AV18CfeSerie ;
		private string A1901MigDatUltimoRegEnviado ;
		private string AV23RepNomeCompleto ;
		private string AV15ErrorDsc ;
		private string AV22RepArquivo ;
		/// <summary>
		/// Provider for the Default store: cursor 0 is P013R2, cursor 1 is P013R3 and cursor 2 is
		/// the P013R4 update.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private DateTime[] P013R2_A1355EntDtaHraImportacao ;
		private bool[] P013R2_n1355EntDtaHraImportacao ;
		private long[] P013R2_A931EntNSU ;
		private bool[] P013R2_n931EntNSU ;
		private string[] P013R2_A156EmpRuc ;
		private string[] P013R2_A282EntRutEmi ;
		private short[] P013R2_A284EntTipo ;
		private string[] P013R2_A285EntSerie ;
		private int[] P013R2_A286EntNumero ;
		private long[] P013R2_A193RepCodigo ;
		private bool[] P013R2_n193RepCodigo ;
		private long[] P013R2_A1368EntAnlRepCodigo ;
		private bool[] P013R2_n1368EntAnlRepCodigo ;
		private long[] P013R2_A1375EntAcuRepCodigo ;
		private bool[] P013R2_n1375EntAcuRepCodigo ;
		private long[] P013R2_A1369EntAckCFERepCodigo ;
		private bool[] P013R2_n1369EntAckCFERepCodigo ;
		private short[] P013R3_A1887MigDatosMigracion ;
		private long[] P013R3_A1879MigSec ;
		private string[] P013R3_A1901MigDatUltimoRegEnviado ;
		private bool[] P013R3_n1901MigDatUltimoRegEnviado ;
		private SdtSDTMigracionDatosXMLRecibidos AV10SDTMigracionDatosXMLRecibidos ;
		private bool aP4_isSucesso ;
		private bool aP5_isNotEmpty ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Dashboards store; it defines no cursors, so getResults has nothing to fill.
	/// </summary>
	public class pmig034__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		private static CursorDef[] def;
	}

	/// <summary>
	/// Helper for the Logs store, also with no cursors.
	/// </summary>
	public class pmig034__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		private static CursorDef[] def;
	}

	/// <summary>
	/// Supplies the SQL, the parameter definitions and the column mapping for the Default store's
	/// three cursors.
	/// </summary>
	public class pmig034__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds P013R2's SQL at run time. The RUC filter is always added; the NSU bound is added
		/// only when AV16EntNSU is nonzero, and the date bound only when the cutoff is not
		/// DateTime.MinValue. skippedParameters flags positions 1 and 2 of prmP013R2 so they are
		/// not bound. For example, NSU 500 with a MinValue cutoff filters on EmpRuc and EntNSU &lt;
		/// 500, with position 2 skipped.
		/// </summary>
		protected Object[] conditional_P013R2( IGxContext context ,
												long AV16EntNSU ,
												DateTime AV33MaxRetroativoDateTime ,
												long A931EntNSU ,
												DateTime A1355EntDtaHraImportacao ,
												string AV9MigRuc ,
												string A156EmpRuc )
		{
			System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
			string sqlCommand ;
			short[] skippedParameters = new short[3];
			Object[] statement = new Object[2];
			sqlCommand = "SELECT [EntDtaHraImportacao], [EntNSU], [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [RepCodigo], [EntAnlRepCodigo], [EntAcuRepCodigo], [EntAckCFERepCodigo] FROM [TENT001] WITH (NOLOCK)";
			AddWhere(whereClause, "([EmpRuc] = @AV9MigRuc)");
			if ( ! (0==AV16EntNSU) )
			{
				AddWhere(whereClause, "([EntNSU] < @AV16EntNSU)");
			}
			else
			{
				skippedParameters[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV33MaxRetroativoDateTime) )
			{
				AddWhere(whereClause, "([EntDtaHraImportacao] >= @AV33MaxRetroativoDateTime)");
			}
			else
			{
				skippedParameters[2] = 1;
			}
			sqlCommand = sqlCommand + whereClause;
			// Descending NSU order is what lets the stored checkpoint move downward from run to
			// run.
			sqlCommand = sqlCommand + " ORDER BY [EmpRuc] DESC, [EntNSU] DESC";
			statement[0] = sqlCommand;
			statement[1] = skippedParameters;
			return statement ;
		}

		/// <summary>
		/// Cursor 0 is sent to conditional_P013R2 with the six values from dynParam, cast in the
		/// same order they were packed.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P013R2(context, (long)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// This order must match def and the buffer sets in pmig034.initialize: two read cursors,
		/// then one update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// def is static and built once on first use, so every instance shares the same
		/// definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP013R2 ;
				prmP013R2 = new Object[] {
				new ParDef("@AV9MigRuc",GXType.NChar,12,0) ,
				new ParDef("@AV16EntNSU",GXType.Int64,10,0) ,
				new ParDef("@AV33MaxRetroativoDateTime",GXType.DateTime,8,5)
				} ;
				Object[] prmP013R3 ;
				prmP013R3 = new Object[] {
				new ParDef("@AV8MigSec",GXType.Int64,10,0)
				} ;
				Object[] prmP013R4 ;
				prmP013R4 = new Object[] {
				new ParDef("@MigDatUltimoRegEnviado",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@MigSec",GXType.Int64,10,0) ,
				new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
				} ;
				// P013R2's statement text comes from conditional_P013R2 through
				// getDynamicStatement. P013R3 reads with UPDLOCK, so the P013R4 update that
				// follows changes the same locked row.
				def = new CursorDef[] {
					new CursorDef("P013R2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013R2, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P013R3", "SELECT [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV8MigSec and [MigDatosMigracion] = 11 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013R3, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P013R4", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP013R4)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers. The ordinals are 1-based positions in the
		/// SELECT list, and each wasNull call placed right after a read records whether that column
		/// was NULL.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 12);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((int[]) buf[8])[0] = rslt.getInt(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((long[]) buf[11])[0] = rslt.getLong(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((long[]) buf[13])[0] = rslt.getLong(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((long[]) buf[15])[0] = rslt.getLong(11);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					break;
				// P013R3 fills its four buffers: the data type, the migration key, the checkpoint
				// text and that text's null flag.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
			}
		}

		private static CursorDef[] def;
	}

}
