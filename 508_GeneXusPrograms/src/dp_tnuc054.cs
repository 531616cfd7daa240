/*
 * Runs one paged, filtered query over interchange log records and returns each row of the
 * requested page as an SDTLogsIntercambio item in a collection. A caller passes a date range, a
 * description prefix, RUC, action, CFE number, series and type, plus page size and page number.
 * execute stores these in fields, calls initialize to set up the row buffers and the data-store
 * provider, then runs ExecutePrivate. ExecutePrivate turns the page number into a row range, opens
 * cursor 0, copies each fetched row into a new item and closes everything through cleanup. The
 * fields act as shared state between these steps, so initialize has to run before ExecutePrivate.
 */
using GeneXus;
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.SqlDataStoreHelpers;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Search;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose result is the collection in Gxm2rootcol, rebuilt from scratch on each
	/// execute call.
	/// </summary>
	public class dp_tnuc054 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup will close the connections it opened.
		/// </summary>
		public dp_tnuc054( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public dp_tnuc054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the filters into fields, then runs the query synchronously; the out parameter
		/// receives the filled collection once ExecutePrivate has finished.
		/// </summary>
		public void execute( DateTime aP0_IniLgIntDatetime ,
						  DateTime aP1_FimLgIntDatetime ,
						  string aP2_LogIntDescripcion ,
						  string aP3_LogIntRUC ,
						  int aP4_LogIntCFENumero ,
						  string aP5_LogIntCFESerie ,
						  short aP6_LogIntCFETipo ,
						  string aP7_LgIntAcaoIntercambio ,
						  int aP8_QtdRegistrosPorPagina ,
						  long aP9_NumeroDaPagina ,
						  out GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP10_Gxm2rootcol )
		{
			this.AV5IniLgIntDatetime = aP0_IniLgIntDatetime;
			this.AV6FimLgIntDatetime = aP1_FimLgIntDatetime;
			this.AV7LogIntDescripcion = aP2_LogIntDescripcion;
			this.AV8LogIntRUC = aP3_LogIntRUC;
			this.AV9LogIntCFENumero = aP4_LogIntCFENumero;
			this.AV11LogIntCFESerie = aP5_LogIntCFESerie;
			this.AV10LogIntCFETipo = aP6_LogIntCFETipo;
			this.AV18LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
			this.AV12QtdRegistrosPorPagina = aP8_QtdRegistrosPorPagina;
			this.AV13NumeroDaPagina = aP9_NumeroDaPagina;
			// A fresh collection per call keeps rows from an earlier call on the same instance out
			// of this result.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "");
			// initialize must come first, because it creates pr_default and the one-slot buffers
			// that ExecutePrivate reads.
			initialize();
			ExecutePrivate();
			aP10_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the result instead of using an out parameter; execute writes its out value into
		/// the aP10_Gxm2rootcol field here.
		/// </summary>
		public GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> executeUdp( DateTime aP0_IniLgIntDatetime ,
														       DateTime aP1_FimLgIntDatetime ,
														       string aP2_LogIntDescripcion ,
														       string aP3_LogIntRUC ,
														       int aP4_LogIntCFENumero ,
														       string aP5_LogIntCFESerie ,
														       short aP6_LogIntCFETipo ,
														       string aP7_LgIntAcaoIntercambio ,
														       int aP8_QtdRegistrosPorPagina ,
														       long aP9_NumeroDaPagina )
		{
			execute(aP0_IniLgIntDatetime, aP1_FimLgIntDatetime, aP2_LogIntDescripcion, aP3_LogIntRUC, aP4_LogIntCFENumero, aP5_LogIntCFESerie, aP6_LogIntCFETipo, aP7_LgIntAcaoIntercambio, aP8_QtdRegistrosPorPagina, aP9_NumeroDaPagina, out aP10_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Stores the same inputs but hands execution to the base class's SubmitImpl and does not
		/// call initialize itself; the out value is the collection reference as it stands when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( DateTime aP0_IniLgIntDatetime ,
					   DateTime aP1_FimLgIntDatetime ,
					   string aP2_LogIntDescripcion ,
					   string aP3_LogIntRUC ,
					   int aP4_LogIntCFENumero ,
					   string aP5_LogIntCFESerie ,
					   short aP6_LogIntCFETipo ,
					   string aP7_LgIntAcaoIntercambio ,
					   int aP8_QtdRegistrosPorPagina ,
					   long aP9_NumeroDaPagina ,
					   out GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP10_Gxm2rootcol )
		{
			this.AV5IniLgIntDatetime = aP0_IniLgIntDatetime;
			this.AV6FimLgIntDatetime = aP1_FimLgIntDatetime;
			this.AV7LogIntDescripcion = aP2_LogIntDescripcion;
			this.AV8LogIntRUC = aP3_LogIntRUC;
			this.AV9LogIntCFENumero = aP4_LogIntCFENumero;
			this.AV11LogIntCFESerie = aP5_LogIntCFESerie;
			this.AV10LogIntCFETipo = aP6_LogIntCFETipo;
			this.AV18LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
			this.AV12QtdRegistrosPorPagina = aP8_QtdRegistrosPorPagina;
			this.AV13NumeroDaPagina = aP9_NumeroDaPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "");
			SubmitImpl();
			aP10_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// The page is 1-based: page 3 with 20 rows per page gives a range from (3-1)*20+1 = 41
			// to (3-1)*20+20 = 60. The long result is cast to int.
			GXPagingFrom2 = (int)(((AV13NumeroDaPagina-1)*AV12QtdRegistrosPorPagina+1));
			GXPagingTo2 = (int)(((AV13NumeroDaPagina-1)*AV12QtdRegistrosPorPagina+AV12QtdRegistrosPorPagina));
			// Hands the filter values and current row attributes to cursor 0 before it executes,
			// together with a type code array that is kept as is.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												  AV5IniLgIntDatetime ,
												  AV6FimLgIntDatetime ,
												  AV7LogIntDescripcion ,
												  AV8LogIntRUC ,
												  AV18LgIntAcaoIntercambio ,
												  AV9LogIntCFENumero ,
												  AV11LogIntCFESerie ,
												  AV10LogIntCFETipo ,
												  A2507LogIntDateTime ,
												  A2522LogIntDescripcion ,
												  A2523LogIntRUC ,
												  A2510LogIntAcaoIntercambio ,
												  A2516LogIntCfeNumero ,
												  A2517LogIntCfeSerie ,
												  A2518LogIntCfeTipo } ,
												  new int[]{
												  8, 8, 3, 2, 8, 10, 10, 3, 10, 10, 2, 10
												  }
			});
			// Trailing spaces are trimmed and a % wildcard appended, so "ABC  " becomes "ABC%"; an
			// empty description becomes just "%".
			lV7LogIntDescripcion = StringUtil.Concat( StringUtil.RTrim( AV7LogIntDescripcion), "%", "");
			/* Using cursor P00342 */
			pr_default.execute(0, new Object[] {AV5IniLgIntDatetime, AV6FimLgIntDatetime, lV7LogIntDescripcion, AV8LogIntRUC, AV18LgIntAcaoIntercambio, AV9LogIntCFENumero, AV11LogIntCFESerie, AV10LogIntCFETipo, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
			// Reads until the cursor reports status 101; an empty result skips the loop and leaves
			// the collection empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column arrives in slot 0 of its P00342 buffer; the n flags receive the null
				// indicator for the columns that can be null.
				A2518LogIntCfeTipo = P00342_A2518LogIntCfeTipo[0];
				n2518LogIntCfeTipo = P00342_n2518LogIntCfeTipo[0];
				A2517LogIntCfeSerie = P00342_A2517LogIntCfeSerie[0];
				n2517LogIntCfeSerie = P00342_n2517LogIntCfeSerie[0];
				A2516LogIntCfeNumero = P00342_A2516LogIntCfeNumero[0];
				n2516LogIntCfeNumero = P00342_n2516LogIntCfeNumero[0];
				A2510LogIntAcaoIntercambio = P00342_A2510LogIntAcaoIntercambio[0];
				n2510LogIntAcaoIntercambio = P00342_n2510LogIntAcaoIntercambio[0];
				A2523LogIntRUC = P00342_A2523LogIntRUC[0];
				n2523LogIntRUC = P00342_n2523LogIntRUC[0];
				A2522LogIntDescripcion = P00342_A2522LogIntDescripcion[0];
				A2507LogIntDateTime = P00342_A2507LogIntDateTime[0];
				A2508LogIntEmiEmpRuc = P00342_A2508LogIntEmiEmpRuc[0];
				A2509LogIntRcpEmpRuc = P00342_A2509LogIntRcpEmpRuc[0];
				A2511LogIntTipo = P00342_A2511LogIntTipo[0];
				A2512LogIntWsvUrl = P00342_A2512LogIntWsvUrl[0];
				n2512LogIntWsvUrl = P00342_n2512LogIntWsvUrl[0];
				A2513LogIntTecnicoEmail = P00342_A2513LogIntTecnicoEmail[0];
				n2513LogIntTecnicoEmail = P00342_n2513LogIntTecnicoEmail[0];
				A2514LogIntFilaIntercambioEstado = P00342_A2514LogIntFilaIntercambioEstado[0];
				n2514LogIntFilaIntercambioEstado = P00342_n2514LogIntFilaIntercambioEstado[0];
				A2515LogIntEmpCodigo = P00342_A2515LogIntEmpCodigo[0];
				n2515LogIntEmpCodigo = P00342_n2515LogIntEmpCodigo[0];
				A2519LogIntEnvioBucket = P00342_A2519LogIntEnvioBucket[0];
				n2519LogIntEnvioBucket = P00342_n2519LogIntEnvioBucket[0];
				A2520LogIntEnvioPathname = P00342_A2520LogIntEnvioPathname[0];
				n2520LogIntEnvioPathname = P00342_n2520LogIntEnvioPathname[0];
				A2521LogIntEnvioFilename = P00342_A2521LogIntEnvioFilename[0];
				n2521LogIntEnvioFilename = P00342_n2521LogIntEnvioFilename[0];
				A2506LogIntSecuencial = P00342_A2506LogIntSecuencial[0];
				// A new item per row; it is added before its properties are set, and since the
				// collection holds the reference the later assignments still show in the result.
				Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
				Gxm2rootcol.Add(Gxm1sdtlogsintercambio, 0);
				Gxm1sdtlogsintercambio.gxTpr_Lgintsecuencial = A2506LogIntSecuencial;
				Gxm1sdtlogsintercambio.gxTpr_Lgintdatetime = A2507LogIntDateTime;
				Gxm1sdtlogsintercambio.gxTpr_Lgintemiempruc = A2508LogIntEmiEmpRuc;
				Gxm1sdtlogsintercambio.gxTpr_Lgintrcpempruc = A2509LogIntRcpEmpRuc;
				Gxm1sdtlogsintercambio.gxTpr_Lgintacaointercambio = A2510LogIntAcaoIntercambio;
				Gxm1sdtlogsintercambio.gxTpr_Lginttipo = A2511LogIntTipo;
				Gxm1sdtlogsintercambio.gxTpr_Lgintwsvurl = A2512LogIntWsvUrl;
				Gxm1sdtlogsintercambio.gxTpr_Lginttecnicoemail = A2513LogIntTecnicoEmail;
				Gxm1sdtlogsintercambio.gxTpr_Lgintfilaintercambioestado = A2514LogIntFilaIntercambioEstado;
				Gxm1sdtlogsintercambio.gxTpr_Lgintempcodigo = A2515LogIntEmpCodigo;
				Gxm1sdtlogsintercambio.gxTpr_Lgintcfenumero = A2516LogIntCfeNumero;
				Gxm1sdtlogsintercambio.gxTpr_Lgintcfeserie = A2517LogIntCfeSerie;
				Gxm1sdtlogsintercambio.gxTpr_Lgintcfetipo = A2518LogIntCfeTipo;
				Gxm1sdtlogsintercambio.gxTpr_Lgintenviobucket = A2519LogIntEnvioBucket;
				Gxm1sdtlogsintercambio.gxTpr_Lgintenviopathname = A2520LogIntEnvioPathname;
				Gxm1sdtlogsintercambio.gxTpr_Lgintenviofilename = A2521LogIntEnvioFilename;
				Gxm1sdtlogsintercambio.gxTpr_Lgintdescripcion = A2522LogIntDescripcion;
				Gxm1sdtlogsintercambio.gxTpr_Lgintruc = A2523LogIntRUC;
				// Advances cursor 0 and refills the P00342 buffers with the next row, or sets the
				// status that ends the loop.
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, so it is not still open when connections are
			// released.
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors, releases connections only when this object made its own context, then
		/// ends the procedure via ExitApp.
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
		/// Resets row attributes to empty defaults and allocates the one-element buffers that the
		/// cursor fills on every read.
		/// </summary>
		public override void initialize( )
		{
			lV7LogIntDescripcion = "";
			A2507LogIntDateTime = (DateTime)(DateTime.MinValue);
			A2522LogIntDescripcion = "";
			A2523LogIntRUC = "";
			A2510LogIntAcaoIntercambio = "";
			A2517LogIntCfeSerie = "";
			P00342_A2518LogIntCfeTipo = new short[1] ;
			P00342_n2518LogIntCfeTipo = new bool[] {false} ;
			P00342_A2517LogIntCfeSerie = new string[] {""} ;
			P00342_n2517LogIntCfeSerie = new bool[] {false} ;
			P00342_A2516LogIntCfeNumero = new int[1] ;
			P00342_n2516LogIntCfeNumero = new bool[] {false} ;
			P00342_A2510LogIntAcaoIntercambio = new string[] {""} ;
			P00342_n2510LogIntAcaoIntercambio = new bool[] {false} ;
			P00342_A2523LogIntRUC = new string[] {""} ;
			P00342_n2523LogIntRUC = new bool[] {false} ;
			P00342_A2522LogIntDescripcion = new string[] {""} ;
			P00342_A2507LogIntDateTime = new DateTime[] {DateTime.MinValue} ;
			P00342_A2508LogIntEmiEmpRuc = new string[] {""} ;
			P00342_A2509LogIntRcpEmpRuc = new string[] {""} ;
			P00342_A2511LogIntTipo = new string[] {""} ;
			P00342_A2512LogIntWsvUrl = new string[] {""} ;
			P00342_n2512LogIntWsvUrl = new bool[] {false} ;
			P00342_A2513LogIntTecnicoEmail = new string[] {""} ;
			P00342_n2513LogIntTecnicoEmail = new bool[] {false} ;
			P00342_A2514LogIntFilaIntercambioEstado = new string[] {""} ;
			P00342_n2514LogIntFilaIntercambioEstado = new bool[] {false} ;
			P00342_A2515LogIntEmpCodigo = new long[1] ;
			P00342_n2515LogIntEmpCodigo = new bool[] {false} ;
			P00342_A2519LogIntEnvioBucket = new string[] {""} ;
			P00342_n2519LogIntEnvioBucket = new bool[] {false} ;
			P00342_A2520LogIntEnvioPathname = new string[] {""} ;
			P00342_n2520LogIntEnvioPathname = new bool[] {false} ;
			P00342_A2521LogIntEnvioFilename = new string[] {""} ;
			P00342_n2521LogIntEnvioFilename = new bool[] {false} ;
			P00342_A2506LogIntSecuencial = new long[1] ;
			A2508LogIntEmiEmpRuc = "";
			A2509LogIntRcpEmpRuc = "";
			A2511LogIntTipo = "";
			A2512LogIntWsvUrl = "";
			A2513LogIntTecnicoEmail = "";
			A2514LogIntFilaIntercambioEstado = "";
			A2519LogIntEnvioBucket = "";
			A2520LogIntEnvioPathname = "";
			A2521LogIntEnvioFilename = "";
			Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
			// The provider fills these buffers by position, so their order has to stay in step
			// with the column list of the dp_tnuc054__default cursor; reordering would put values
			// into the wrong fields.
			pr_default = new DataStoreProvider(context, new dp_tnuc054__default(),
				new Object[][] {
					new Object[] {
					P00342_A2518LogIntCfeTipo, P00342_n2518LogIntCfeTipo, P00342_A2517LogIntCfeSerie, P00342_n2517LogIntCfeSerie, P00342_A2516LogIntCfeNumero, P00342_n2516LogIntCfeNumero, P00342_A2510LogIntAcaoIntercambio, P00342_n2510LogIntAcaoIntercambio, P00342_A2523LogIntRUC, P00342_n2523LogIntRUC,
					P00342_A2522LogIntDescripcion, P00342_A2507LogIntDateTime, P00342_A2508LogIntEmiEmpRuc, P00342_A2509LogIntRcpEmpRuc, P00342_A2511LogIntTipo, P00342_A2512LogIntWsvUrl, P00342_n2512LogIntWsvUrl, P00342_A2513LogIntTecnicoEmail, P00342_n2513LogIntTecnicoEmail, P00342_A2514LogIntFilaIntercambioEstado,
					P00342_n2514LogIntFilaIntercambioEstado, P00342_A2515LogIntEmpCodigo, P00342_n2515LogIntEmpCodigo, P00342_A2519LogIntEnvioBucket, P00342_n2519LogIntEnvioBucket, P00342_A2520LogIntEnvioPathname, P00342_n2520LogIntEnvioPathname, P00342_A2521LogIntEnvioFilename, P00342_n2521LogIntEnvioFilename, P00342_A2506LogIntSecuencial
					}
				}
			);
		}

		/// <summary>
		/// Fields prefixed AV hold the caller's filters and paging inputs, copied in by execute or
		/// executeSubmit.
		/// </summary>
		private short AV10LogIntCFETipo ;
		/// <summary>
		/// Fields prefixed A hold the current row's column values, refreshed on each pass of the
		/// read loop.
		/// </summary>
		private short A2518LogIntCfeTipo ;
		private int AV9LogIntCFENumero ;
		private int AV12QtdRegistrosPorPagina ;
		/// <summary>
		/// Inclusive 1-based bounds of the requested page, computed at the start of ExecutePrivate.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A2516LogIntCfeNumero ;
		private long AV13NumeroDaPagina ;
		private long A2515LogIntEmpCodigo ;
		private long A2506LogIntSecuencial ;
		private string AV8LogIntRUC ;
		private string AV18LgIntAcaoIntercambio ;
		private string A2523LogIntRUC ;
		private string A2510LogIntAcaoIntercambio ;
		private string A2508LogIntEmiEmpRuc ;
		private string A2509LogIntRcpEmpRuc ;
		private string A2511LogIntTipo ;
		private string A2514LogIntFilaIntercambioEstado ;
		private DateTime AV5IniLgIntDatetime ;
		private DateTime AV6FimLgIntDatetime ;
		private DateTime A2507LogIntDateTime ;
		/// <summary>
		/// Null indicators for the nullable columns, set alongside the matching A values on each
		/// read.
		/// </summary>
		private bool n2518LogIntCfeTipo ;
		private bool n2517LogIntCfeSerie ;
		private bool n2516LogIntCfeNumero ;
		private bool n2510LogIntAcaoIntercambio ;
		private bool n2523LogIntRUC ;
		private bool n2512LogIntWsvUrl ;
		private bool n2513LogIntTecnicoEmail ;
		private bool n2514LogIntFilaIntercambioEstado ;
		private bool n2515LogIntEmpCodigo ;
		private bool n2519LogIntEnvioBucket ;
		private bool n2520LogIntEnvioPathname ;
		private bool n2521LogIntEnvioFilename ;
		private string AV7LogIntDescripcion ;
		/// <summary>
		/// Description filter with the % wildcard appended; this is what the cursor receives
		/// instead of AV7LogIntDescripcion.
		/// </summary>
		private string lV7LogIntDescripcion ;
		private string A2522LogIntDescripcion ;
		private string AV11LogIntCFESerie ;
		private string A2517LogIntCfeSerie ;
		private string A2512LogIntWsvUrl ;
		private string A2513LogIntTecnicoEmail ;
		private string A2519LogIntEnvioBucket ;
		private string A2520LogIntEnvioPathname ;
		private string A2521LogIntEnvioFilename ;
		/// <summary>
		/// Data-store handles obtained from the context in both constructors.
		/// </summary>
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Result collection, replaced on each execute call and returned through the out parameter.
		/// </summary>
		private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> Gxm2rootcol ;
		/// <summary>
		/// Provider for cursor 0, built in initialize and bound to the P00342 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot receive buffers written by the provider on each fetch, read back as index 0.
		/// </summary>
		private short[] P00342_A2518LogIntCfeTipo ;
		private bool[] P00342_n2518LogIntCfeTipo ;
		private string[] P00342_A2517LogIntCfeSerie ;
		private bool[] P00342_n2517LogIntCfeSerie ;
		private int[] P00342_A2516LogIntCfeNumero ;
		private bool[] P00342_n2516LogIntCfeNumero ;
		private string[] P00342_A2510LogIntAcaoIntercambio ;
		private bool[] P00342_n2510LogIntAcaoIntercambio ;
		private string[] P00342_A2523LogIntRUC ;
		private bool[] P00342_n2523LogIntRUC ;
		private string[] P00342_A2522LogIntDescripcion ;
		private DateTime[] P00342_A2507LogIntDateTime ;
		private string[] P00342_A2508LogIntEmiEmpRuc ;
		private string[] P00342_A2509LogIntRcpEmpRuc ;
		private string[] P00342_A2511LogIntTipo ;
		private string[] P00342_A2512LogIntWsvUrl ;
		private bool[] P00342_n2512LogIntWsvUrl ;
		private string[] P00342_A2513LogIntTecnicoEmail ;
		private bool[] P00342_n2513LogIntTecnicoEmail ;
		private string[] P00342_A2514LogIntFilaIntercambioEstado ;
		private bool[] P00342_n2514LogIntFilaIntercambioEstado ;
		private long[] P00342_A2515LogIntEmpCodigo ;
		private bool[] P00342_n2515LogIntEmpCodigo ;
		private string[] P00342_A2519LogIntEnvioBucket ;
		private bool[] P00342_n2519LogIntEnvioBucket ;
		private string[] P00342_A2520LogIntEnvioPathname ;
		private bool[] P00342_n2520LogIntEnvioPathname ;
		private string[] P00342_A2521LogIntEnvioFilename ;
		private bool[] P00342_n2521LogIntEnvioFilename ;
		private long[] P00342_A2506LogIntSecuencial ;
		/// <summary>
		/// Item being filled for the current row; a new one is assigned on every loop pass.
		/// </summary>
		private SdtSDTLogsIntercambio_SDTLogsIntercambioItem Gxm1sdtlogsintercambio ;
		/// <summary>
		/// Target of the out argument when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP10_Gxm2rootcol ;
		
	}
}
