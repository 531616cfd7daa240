/*
 * Runs one paged query against the "Logs" data store and returns its rows as a collection of
 * SDTLogsIntercambio items. The query filters on a date range, a description prefix, RUC, action,
 * and CFE number, series and type. execute copies the arguments into AV fields, creates an empty
 * result collection, and calls initialize to build the one-row buffers and the provider bound to
 * them. ExecutePrivate then works out the page window, opens cursor 0 and copies each row into a
 * new item until the provider reports the end. It finally closes the cursor and runs cleanup,
 * which closes the connections only when this instance owns its context.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class dp_tlog008 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads its data stores, so IsMain is
		/// true and cleanup later closes the connections.
		/// </summary>
		public dp_tlog008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry point: shares the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public dp_tlog008( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call path. The page number counts from 1, and the page size sets both the
		/// offset and the row limit. The output is a new collection on every call; it is empty when
		/// no row matches.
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
			this.AV14LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
			this.AV12QtdRegistrosPorPagina = aP8_QtdRegistrosPorPagina;
			this.AV13NumeroDaPagina = aP9_NumeroDaPagina;
			// A fresh collection per call, so results from an earlier call on the same instance
			// are not carried over.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "") ;
			// initialize must run before ExecutePrivate, because it creates pr_logs and the buffer
			// arrays the loop reads.
			initialize();
			ExecutePrivate();
			aP10_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value. The out target is the
		/// aP10_Gxm2rootcol field, and the method returns Gxm2rootcol, which execute filled.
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
		/// Sets the same inputs and result collection as execute, but hands control to SubmitImpl
		/// instead of calling initialize and ExecutePrivate here.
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
			this.AV14LgIntAcaoIntercambio = aP7_LgIntAcaoIntercambio;
			this.AV12QtdRegistrosPorPagina = aP8_QtdRegistrosPorPagina;
			this.AV13NumeroDaPagina = aP9_NumeroDaPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "") ;
			SubmitImpl();
			aP10_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Builds the page window, registers the filter values, then streams the cursor rows into
		/// Gxm2rootcol in the order the cursor returns them.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* "Logs" DataStore optimized paging technique #1 */
			GXPagingFrom2 = (int)(((AV13NumeroDaPagina - 1) * AV12QtdRegistrosPorPagina));
			// The page size is the number of rows to fetch; it is passed twice to the cursor
			// below.
			GXPagingTo2 = AV12QtdRegistrosPorPagina;
			// Gives the provider the values for parameter set 0 before execution: the filter
			// inputs followed by the current row attribute fields, plus an integer array whose
			// meaning is defined by the provider.
			pr_logs.dynParam(0, new Object[]{ new Object[]{
			AV5IniLgIntDatetime,AV6FimLgIntDatetime,AV7LogIntDescripcion,AV8LogIntRUC,AV14LgIntAcaoIntercambio,AV9LogIntCFENumero,AV11LogIntCFESerie,AV10LogIntCFETipo,A2525LgIntDatetime,A2540LgIntDescripcion,A2541LgIntRUC,A2528LgIntAcaoIntercambio,A2534LgIntCFENumero,A2535LgIntCFESerie,A2536LgIntCFETipo} ,
			new int[]{
			8, 8, 3, 2, 8, 10, 10, 3, 10, 10, 2, 10
			}
			});
			// Trailing spaces are trimmed and "%" is appended to build a prefix pattern. For
			// example, "Envio  " becomes "Envio%", and an empty description becomes "%". It is
			// built after dynParam, which received the untrimmed AV7 value, and is passed to
			// execute in its place.
			lV7LogIntDescripcion = StringUtil.Concat( StringUtil.RTrim( AV7LogIntDescripcion), "%", "");
			/* Using cursor P00332 */
			pr_logs.execute(0, new Object[] {AV5IniLgIntDatetime, AV6FimLgIntDatetime, lV7LogIntDescripcion, AV8LogIntRUC, AV14LgIntAcaoIntercambio, AV9LogIntCFENumero, AV11LogIntCFESerie, AV10LogIntCFETipo, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
			// The provider refills the P00332 buffers on each read; status 101 is the stop
			// condition, so an empty result skips the loop entirely.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				// Each buffer holds only the current row at index 0, so values must be copied out
				// before readNext overwrites them. The n flags are copied alongside the values,
				// but the item below is filled from the value fields only.
				A2536LgIntCFETipo = P00332_A2536LgIntCFETipo[0];
				n2536LgIntCFETipo = P00332_n2536LgIntCFETipo[0];
				A2535LgIntCFESerie = P00332_A2535LgIntCFESerie[0];
				n2535LgIntCFESerie = P00332_n2535LgIntCFESerie[0];
				A2534LgIntCFENumero = P00332_A2534LgIntCFENumero[0];
				n2534LgIntCFENumero = P00332_n2534LgIntCFENumero[0];
				A2528LgIntAcaoIntercambio = P00332_A2528LgIntAcaoIntercambio[0];
				n2528LgIntAcaoIntercambio = P00332_n2528LgIntAcaoIntercambio[0];
				A2541LgIntRUC = P00332_A2541LgIntRUC[0];
				n2541LgIntRUC = P00332_n2541LgIntRUC[0];
				A2540LgIntDescripcion = P00332_A2540LgIntDescripcion[0];
				A2525LgIntDatetime = P00332_A2525LgIntDatetime[0];
				A2526LgIntEmiEmpRuc = P00332_A2526LgIntEmiEmpRuc[0];
				A2527LgIntRcpEmpRuc = P00332_A2527LgIntRcpEmpRuc[0];
				A2529LgIntTipo = P00332_A2529LgIntTipo[0];
				A2530LgIntWsvURL = P00332_A2530LgIntWsvURL[0];
				n2530LgIntWsvURL = P00332_n2530LgIntWsvURL[0];
				A2531LgIntTecnicoEmail = P00332_A2531LgIntTecnicoEmail[0];
				n2531LgIntTecnicoEmail = P00332_n2531LgIntTecnicoEmail[0];
				A2532LgIntFilaIntercambioEstado = P00332_A2532LgIntFilaIntercambioEstado[0];
				n2532LgIntFilaIntercambioEstado = P00332_n2532LgIntFilaIntercambioEstado[0];
				A2533LgIntEmpCodigo = P00332_A2533LgIntEmpCodigo[0];
				n2533LgIntEmpCodigo = P00332_n2533LgIntEmpCodigo[0];
				A2537LgIntEnvioBucket = P00332_A2537LgIntEnvioBucket[0];
				n2537LgIntEnvioBucket = P00332_n2537LgIntEnvioBucket[0];
				A2538LgIntEnvioPathName = P00332_A2538LgIntEnvioPathName[0];
				n2538LgIntEnvioPathName = P00332_n2538LgIntEnvioPathName[0];
				A2539LgIntEnvioFilename = P00332_A2539LgIntEnvioFilename[0];
				n2539LgIntEnvioFilename = P00332_n2539LgIntEnvioFilename[0];
				A2524LgIntSecuencial = P00332_A2524LgIntSecuencial[0];
				// A new item is created for every row so that rows do not share one object. It is
				// added to the collection first and then its properties are set.
				Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context) ;
				Gxm2rootcol.Add(Gxm1sdtlogsintercambio, 0);
				Gxm1sdtlogsintercambio.gxTpr_Lgintsecuencial = A2524LgIntSecuencial;
				Gxm1sdtlogsintercambio.gxTpr_Lgintdatetime = A2525LgIntDatetime;
				Gxm1sdtlogsintercambio.gxTpr_Lgintemiempruc = A2526LgIntEmiEmpRuc;
				Gxm1sdtlogsintercambio.gxTpr_Lgintrcpempruc = A2527LgIntRcpEmpRuc;
				Gxm1sdtlogsintercambio.gxTpr_Lgintacaointercambio = A2528LgIntAcaoIntercambio;
				Gxm1sdtlogsintercambio.gxTpr_Lginttipo = A2529LgIntTipo;
				Gxm1sdtlogsintercambio.gxTpr_Lgintwsvurl = A2530LgIntWsvURL;
				Gxm1sdtlogsintercambio.gxTpr_Lginttecnicoemail = A2531LgIntTecnicoEmail;
				Gxm1sdtlogsintercambio.gxTpr_Lgintfilaintercambioestado = A2532LgIntFilaIntercambioEstado;
				Gxm1sdtlogsintercambio.gxTpr_Lgintempcodigo = A2533LgIntEmpCodigo;
				Gxm1sdtlogsintercambio.gxTpr_Lgintcfenumero = A2534LgIntCFENumero;
				Gxm1sdtlogsintercambio.gxTpr_Lgintcfeserie = A2535LgIntCFESerie;
				Gxm1sdtlogsintercambio.gxTpr_Lgintcfetipo = A2536LgIntCFETipo;
				Gxm1sdtlogsintercambio.gxTpr_Lgintenviobucket = A2537LgIntEnvioBucket;
				Gxm1sdtlogsintercambio.gxTpr_Lgintenviopathname = A2538LgIntEnvioPathName;
				Gxm1sdtlogsintercambio.gxTpr_Lgintenviofilename = A2539LgIntEnvioFilename;
				Gxm1sdtlogsintercambio.gxTpr_Lgintdescripcion = A2540LgIntDescripcion;
				Gxm1sdtlogsintercambio.gxTpr_Lgintruc = A2541LgIntRUC;
				// Advances cursor 0 and refills the buffers, or sets the status to 101 when no
				// rows remain.
				pr_logs.readNext(0);
			}
			// The cursor is closed explicitly before cleanup, which also calls CloseCursors and
			// ExitApp.
			pr_logs.close(0);
			cleanup();
		}

		/// <summary>
		/// Releases cursors, closes connections only for a standalone instance, then calls ExitApp.
		/// It runs at the end of ExecutePrivate, so the same instance is not reused afterwards.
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
		/// Resets the row and filter fields to empty values, sizes every buffer to one element, and
		/// creates the data store provider for this procedure's cursor definitions.
		/// </summary>
		public override void initialize( )
		{
			lV7LogIntDescripcion = "";
			A2525LgIntDatetime = DateTime.MinValue;
			A2540LgIntDescripcion = "";
			A2541LgIntRUC = "";
			A2528LgIntAcaoIntercambio = "";
			A2535LgIntCFESerie = "";
			// Numeric buffers start at zero and flag buffers at false, so an unread buffer yields
			// default values rather than null.
			P00332_A2536LgIntCFETipo = new short[1] ;
			P00332_n2536LgIntCFETipo = new bool[] {false} ;
			P00332_A2535LgIntCFESerie = new string[] {""} ;
			P00332_n2535LgIntCFESerie = new bool[] {false} ;
			P00332_A2534LgIntCFENumero = new int[1] ;
			P00332_n2534LgIntCFENumero = new bool[] {false} ;
			P00332_A2528LgIntAcaoIntercambio = new string[] {""} ;
			P00332_n2528LgIntAcaoIntercambio = new bool[] {false} ;
			P00332_A2541LgIntRUC = new string[] {""} ;
			P00332_n2541LgIntRUC = new bool[] {false} ;
			P00332_A2540LgIntDescripcion = new string[] {""} ;
			P00332_A2525LgIntDatetime = new DateTime[] {DateTime.MinValue} ;
			P00332_A2526LgIntEmiEmpRuc = new string[] {""} ;
			P00332_A2527LgIntRcpEmpRuc = new string[] {""} ;
			P00332_A2529LgIntTipo = new string[] {""} ;
			P00332_A2530LgIntWsvURL = new string[] {""} ;
			P00332_n2530LgIntWsvURL = new bool[] {false} ;
			P00332_A2531LgIntTecnicoEmail = new string[] {""} ;
			P00332_n2531LgIntTecnicoEmail = new bool[] {false} ;
			P00332_A2532LgIntFilaIntercambioEstado = new string[] {""} ;
			P00332_n2532LgIntFilaIntercambioEstado = new bool[] {false} ;
			P00332_A2533LgIntEmpCodigo = new long[1] ;
			P00332_n2533LgIntEmpCodigo = new bool[] {false} ;
			P00332_A2537LgIntEnvioBucket = new string[] {""} ;
			P00332_n2537LgIntEnvioBucket = new bool[] {false} ;
			P00332_A2538LgIntEnvioPathName = new string[] {""} ;
			P00332_n2538LgIntEnvioPathName = new bool[] {false} ;
			P00332_A2539LgIntEnvioFilename = new string[] {""} ;
			P00332_n2539LgIntEnvioFilename = new bool[] {false} ;
			P00332_A2524LgIntSecuencial = new long[1] ;
			A2526LgIntEmiEmpRuc = "";
			A2527LgIntRcpEmpRuc = "";
			A2529LgIntTipo = "";
			A2530LgIntWsvURL = "";
			A2531LgIntTecnicoEmail = "";
			A2532LgIntFilaIntercambioEstado = "";
			A2537LgIntEnvioBucket = "";
			A2538LgIntEnvioPathName = "";
			A2539LgIntEnvioFilename = "";
			// Placeholder item only; the loop replaces it with a new item for each row.
			Gxm1sdtlogsintercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
			// The buffers are passed by position as the output slots of cursor 0. Their order must
			// stay in step with the column order in dp_tlog008__logs, or values would land in the
			// wrong fields.
			pr_logs = new DataStoreProvider(context, new dp_tlog008__logs(),
				new Object[][] {
					new Object[] {
					P00332_A2536LgIntCFETipo, P00332_n2536LgIntCFETipo, P00332_A2535LgIntCFESerie, P00332_n2535LgIntCFESerie, P00332_A2534LgIntCFENumero, P00332_n2534LgIntCFENumero, P00332_A2528LgIntAcaoIntercambio, P00332_n2528LgIntAcaoIntercambio, P00332_A2541LgIntRUC, P00332_n2541LgIntRUC,
					P00332_A2540LgIntDescripcion, P00332_A2525LgIntDatetime, P00332_A2526LgIntEmiEmpRuc, P00332_A2527LgIntRcpEmpRuc, P00332_A2529LgIntTipo, P00332_A2530LgIntWsvURL, P00332_n2530LgIntWsvURL, P00332_A2531LgIntTecnicoEmail, P00332_n2531LgIntTecnicoEmail, P00332_A2532LgIntFilaIntercambioEstado,
					P00332_n2532LgIntFilaIntercambioEstado, P00332_A2533LgIntEmpCodigo, P00332_n2533LgIntEmpCodigo, P00332_A2537LgIntEnvioBucket, P00332_n2537LgIntEnvioBucket, P00332_A2538LgIntEnvioPathName, P00332_n2538LgIntEnvioPathName, P00332_A2539LgIntEnvioFilename, P00332_n2539LgIntEnvioFilename, P00332_A2524LgIntSecuencial
					}
				}
			);
		}

		/// <summary>
		/// A-prefixed fields hold the current row's column values; AV-prefixed fields hold the
		/// call's inputs.
		/// </summary>
		private short A2536LgIntCFETipo ;
		private short AV10LogIntCFETipo ;
		private int AV9LogIntCFENumero ;
		private int AV12QtdRegistrosPorPagina ;
		/// <summary>
		/// Window for the current call: the number of rows to skip and the number of rows to
		/// return.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A2534LgIntCFENumero ;
		private long AV13NumeroDaPagina ;
		private long A2533LgIntEmpCodigo ;
		private long A2524LgIntSecuencial ;
		private string AV8LogIntRUC ;
		private string AV14LgIntAcaoIntercambio ;
		private string A2541LgIntRUC ;
		private string A2528LgIntAcaoIntercambio ;
		private string A2526LgIntEmiEmpRuc ;
		private string A2527LgIntRcpEmpRuc ;
		private string A2529LgIntTipo ;
		private string A2532LgIntFilaIntercambioEstado ;
		private DateTime AV5IniLgIntDatetime ;
		private DateTime AV6FimLgIntDatetime ;
		private DateTime A2525LgIntDatetime ;
		/// <summary>
		/// n-prefixed flags record whether the matching column of the current row was null.
		/// </summary>
		private bool n2536LgIntCFETipo ;
		private bool n2535LgIntCFESerie ;
		private bool n2534LgIntCFENumero ;
		private bool n2528LgIntAcaoIntercambio ;
		private bool n2541LgIntRUC ;
		private bool n2530LgIntWsvURL ;
		private bool n2531LgIntTecnicoEmail ;
		private bool n2532LgIntFilaIntercambioEstado ;
		private bool n2533LgIntEmpCodigo ;
		private bool n2537LgIntEnvioBucket ;
		private bool n2538LgIntEnvioPathName ;
		private bool n2539LgIntEnvioFilename ;
		private string AV7LogIntDescripcion ;
		/// <summary>
		/// Prefix pattern derived from AV7LogIntDescripcion and sent to the cursor as the
		/// description filter.
		/// </summary>
		private string lV7LogIntDescripcion ;
		private string A2540LgIntDescripcion ;
		private string AV11LogIntCFESerie ;
		private string A2535LgIntCFESerie ;
		private string A2530LgIntWsvURL ;
		private string A2531LgIntTecnicoEmail ;
		private string A2537LgIntEnvioBucket ;
		private string A2538LgIntEnvioPathName ;
		private string A2539LgIntEnvioFilename ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> Gxm2rootcol ;
		/// <summary>
		/// Provider for the "Logs" cursors. It is created in initialize and is valid only after
		/// that call.
		/// </summary>
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// One-element buffers shared with pr_logs; it writes each fetched row into index 0.
		/// </summary>
		private short[] P00332_A2536LgIntCFETipo ;
		private bool[] P00332_n2536LgIntCFETipo ;
		private string[] P00332_A2535LgIntCFESerie ;
		private bool[] P00332_n2535LgIntCFESerie ;
		private int[] P00332_A2534LgIntCFENumero ;
		private bool[] P00332_n2534LgIntCFENumero ;
		private string[] P00332_A2528LgIntAcaoIntercambio ;
		private bool[] P00332_n2528LgIntAcaoIntercambio ;
		private string[] P00332_A2541LgIntRUC ;
		private bool[] P00332_n2541LgIntRUC ;
		private string[] P00332_A2540LgIntDescripcion ;
		private DateTime[] P00332_A2525LgIntDatetime ;
		private string[] P00332_A2526LgIntEmiEmpRuc ;
		private string[] P00332_A2527LgIntRcpEmpRuc ;
		private string[] P00332_A2529LgIntTipo ;
		private string[] P00332_A2530LgIntWsvURL ;
		private bool[] P00332_n2530LgIntWsvURL ;
		private string[] P00332_A2531LgIntTecnicoEmail ;
		private bool[] P00332_n2531LgIntTecnicoEmail ;
		private string[] P00332_A2532LgIntFilaIntercambioEstado ;
		private bool[] P00332_n2532LgIntFilaIntercambioEstado ;
		private long[] P00332_A2533LgIntEmpCodigo ;
		private bool[] P00332_n2533LgIntEmpCodigo ;
		private string[] P00332_A2537LgIntEnvioBucket ;
		private bool[] P00332_n2537LgIntEnvioBucket ;
		private string[] P00332_A2538LgIntEnvioPathName ;
		private bool[] P00332_n2538LgIntEnvioPathName ;
		private string[] P00332_A2539LgIntEnvioFilename ;
		private bool[] P00332_n2539LgIntEnvioFilename ;
		private long[] P00332_A2524LgIntSecuencial ;
		private SdtSDTLogsIntercambio_SDTLogsIntercambioItem Gxm1sdtlogsintercambio ;
		/// <summary>
		/// Out target used by executeUdp when it calls execute; the method returns Gxm2rootcol
		/// rather than this field.
		/// </summary>
		private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> aP10_Gxm2rootcol ;
	}

}
