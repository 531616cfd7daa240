/*
 * Reprocesses stored CFE records, either from the command line or for a calling procedure. Each
 * row that the first cursor of the default data store returns is turned into a send message by
 * pcbd006 and passed to pcfe069. Every CFE in the reply then updates that same row with either the
 * generated document data or an error code and description. ExecutePrivate drives the row loop and
 * the counters, S111 handles one row, S121 and S131 write the success and error outcomes, and S141
 * and S151 print the start banner and the totals. The origin key in AV8–AV11 is the state shared
 * by S111, S121 and S131; initialize must run before ExecutePrivate, and cleanup commits and exits
 * on every path out.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// A GeneXus procedure whose cursors all run through the data store providers built in
	/// initialize.
	/// </summary>
	public class sylerex : GXProcedure
	{
		/// <summary>
		/// Command-line entry point; it builds a standalone instance, so IsMain is true and cleanup
		/// also closes the connections.
		/// </summary>
		public static int Main( string[] args )
		{
			return new sylerex().MainImpl(args) ;
		}

		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Runs the whole procedure and returns GX.GXRuntime.ExitCode, whatever value the runtime
		/// holds once execute has returned.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}
		/// <summary>
		/// Standalone constructor: it creates its own context and marks the instance as main, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public sylerex( )
		{
			context = new GeneXus.Application.GxContext();
			// The data stores are loaded into the new context before the three named stores are
			// looked up from it.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from other procedures: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public sylerex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize has to come first, because it allocates the cursor buffers and builds
		/// pr_default, which ExecutePrivate uses at once.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Hands execution to the base class's SubmitImpl instead of running initialize and
		/// ExecutePrivate here.
		/// </summary>
		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// AV19Count counts rows read, while the success and error counters count CFE items in
			// pcfe069's replies, so the two counters need not add up to AV19Count.
			AV19Count = 0;
			AV17CountSucesso = 0;
			AV18CountErro = 0;
			/* Execute user subroutine: 'S141' */
			S141 ();
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			/* Using cursor P01GA2 */
			pr_default.execute(0);
			// Cursor 0 lists the rows to reprocess; each fetch fills the one-element P01GA2
			// buffers, and status 101 means no row is left.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched columns are copied out of the buffers before anything else, because
				// the next readNext overwrites them.
				A2205CBDEstadoProcesamiento = P01GA2_A2205CBDEstadoProcesamiento[0];
				A2201CBDEmpCodigoOrigen = P01GA2_A2201CBDEmpCodigoOrigen[0];
				A2202CBDCFETipoOrigen = P01GA2_A2202CBDCFETipoOrigen[0];
				A2203CBDCFESerieOrigen = P01GA2_A2203CBDCFESerieOrigen[0];
				A2204CBDCFENumeroOrigen = P01GA2_A2204CBDCFENumeroOrigen[0];
				AV19Count = (long)(AV19Count+1);
				// The origin key goes into AV8–AV11 because S111, S121 and S131 read it from
				// there; S121 and S131 overwrite the A fields with their own cursor's values.
				AV8CBDEmpCodigoOrigen = A2201CBDEmpCodigoOrigen;
				AV9CBDCFETipoOrigen = A2202CBDCFETipoOrigen;
				AV10CBDCFESerieOrigen = A2203CBDCFESerieOrigen;
				AV11CBDCFENumeroOrigen = A2204CBDCFENumeroOrigen;
				/* Execute user subroutine: 'S111' */
				S111 ();
				if (returnInSub) 
				{
					// On an early exit, the open scan cursor is closed before cleanup commits and
					// ends the application.
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			// The scan cursor is closed before the totals are printed; cleanup then commits any
			// pending work.
			pr_default.close(0);
			/* Execute user subroutine: 'S151' */
			S151 ();
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Processes one row: builds the send message from the origin key through pcbd006, submits
		/// it through pcfe069, and records each returned CFE on that row.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESARCFERECIBIDA' Routine */
			returnInSub = false;
			AV13SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			new pcbd006(context ).execute(  AV8CBDEmpCodigoOrigen,  AV9CBDCFETipoOrigen,  AV10CBDCFESerieOrigen,  AV11CBDCFENumeroOrigen, out  AV13SDTEnvioCFE) ;
			AV12SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			// pcfe069 gets zero and empty values for its first four arguments, so the row's
			// identity reaches it only inside AV13SDTEnvioCFE.
			AV21EmptyEmpCodigo = 0;
			AV22EmptyCFETipo = 0;
			AV23EmptyCFENumero = 0;
			AV24EmptyCFESerie = "";
			GXt_SdtSDTEnvioCFERetorno1 = AV12SDTEnvioCFERetorno;
			new pcfe069(context ).execute(  AV21EmptyEmpCodigo,  AV22EmptyCFETipo,  AV23EmptyCFENumero,  AV24EmptyCFESerie,  AV13SDTEnvioCFE,  0,  false,  0,  0, out  GXt_SdtSDTEnvioCFERetorno1) ;
			AV12SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno1;
			// The reply list is 1-based, running from 1 to Count. An empty list leaves the row
			// untouched and moves no counter. With two items, S121 or S131 runs twice and the
			// second write replaces the first.
			AV35GXV1 = 1;
			while ( AV35GXV1 <= AV12SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
			{
				AV14SDTEnvioCFERet_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV12SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV35GXV1));
				// The whole reply, not just this item, is serialized and trimmed. It is rebuilt on
				// each pass because S121 and S131 clear AV16CBDCFERetornoGenerado after writing
				// it.
				AV16CBDCFERetornoGenerado = StringUtil.Trim( AV12SDTEnvioCFERetorno.ToXml(false, true, "", ""));
				// Statuses 2, 4 and 5 count as success and set processing state 5; any other
				// status counts as an error and sets state 2.
				if ( ( AV14SDTEnvioCFERet_CFE.gxTpr_Cfestatus == 2 ) || ( AV14SDTEnvioCFERet_CFE.gxTpr_Cfestatus == 4 ) || ( AV14SDTEnvioCFERet_CFE.gxTpr_Cfestatus == 5 ) )
				{
					AV17CountSucesso = (long)(AV17CountSucesso+1);
					AV15CBDEstadoProcesamiento = 5;
					// The generated type, series, number, status, QR code, query time and security
					// code are staged in AV fields for S121 to write.
					AV25CBDCFETipoGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfetipo;
					AV26CBDCFESerieGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfeserie;
					AV27CBDCFENumeroGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfenro;
					AV28CBDCFEStatusGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfestatus;
					AV29CBDCFEQrCodeGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfeqrcode;
					AV30CBDCFEFechaHoraConsGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfefechahoraconsulta;
					AV31CBDCFECodigoSeguridadGenerado = AV14SDTEnvioCFERet_CFE.gxTpr_Cfecodigoseguridad;
					/* Execute user subroutine: 'ATUALIZARCFERECBIDAGENERADA' */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					AV18CountErro = (long)(AV18CountErro+1);
					AV15CBDEstadoProcesamiento = 2;
					// Only the message code and description are staged here, because S131 writes
					// just these, the state and the reply.
					AV32CBDErrCodProcesamiento = AV14SDTEnvioCFERet_CFE.gxTpr_Cfemsgcod;
					AV33CBDErrDscProcesamiento = AV14SDTEnvioCFERet_CFE.gxTpr_Cfemsgdsc;
					/* Execute user subroutine: 'ATUALIZARCFERECBIDAMSGERRO' */
					S131 ();
					if (returnInSub) return;
				}
				AV35GXV1 = (int)(AV35GXV1+1);
			}
		}

		/// <summary>
		/// Writes the success outcome for the current origin key: cursor 1 finds the row, cursor 2
		/// updates it, and the change is committed at once.
		/// </summary>
		protected void S121( )
		{
			/* 'ATUALIZARCFERECBIDAGENERADA' Routine */
			returnInSub = false;
			/* Using cursor P01GA3 */
			pr_default.execute(1, new Object[] {AV8CBDEmpCodigoOrigen, AV9CBDCFETipoOrigen, AV10CBDCFESerieOrigen, AV11CBDCFENumeroOrigen});
			// The break below limits the update to the first matching row. If no row matches,
			// nothing is written, but the commit and the XML reset still run.
			while ( (pr_default.getStatus(1) != 101) )
			{
				// The fetched values are loaded and then replaced; the update sends the staged AV
				// values, not the fetched ones.
				A2204CBDCFENumeroOrigen = P01GA3_A2204CBDCFENumeroOrigen[0];
				A2203CBDCFESerieOrigen = P01GA3_A2203CBDCFESerieOrigen[0];
				A2202CBDCFETipoOrigen = P01GA3_A2202CBDCFETipoOrigen[0];
				A2201CBDEmpCodigoOrigen = P01GA3_A2201CBDEmpCodigoOrigen[0];
				A2205CBDEstadoProcesamiento = P01GA3_A2205CBDEstadoProcesamiento[0];
				A2213CBDCFERetornoGenerado = P01GA3_A2213CBDCFERetornoGenerado[0];
				n2213CBDCFERetornoGenerado = P01GA3_n2213CBDCFERetornoGenerado[0];
				A2206CBDCFETipoGenerado = P01GA3_A2206CBDCFETipoGenerado[0];
				n2206CBDCFETipoGenerado = P01GA3_n2206CBDCFETipoGenerado[0];
				A2207CBDCFESerieGenerado = P01GA3_A2207CBDCFESerieGenerado[0];
				n2207CBDCFESerieGenerado = P01GA3_n2207CBDCFESerieGenerado[0];
				A2208CBDCFENumeroGenerado = P01GA3_A2208CBDCFENumeroGenerado[0];
				n2208CBDCFENumeroGenerado = P01GA3_n2208CBDCFENumeroGenerado[0];
				A2209CBDCFEStatusGenerado = P01GA3_A2209CBDCFEStatusGenerado[0];
				n2209CBDCFEStatusGenerado = P01GA3_n2209CBDCFEStatusGenerado[0];
				A2210CBDCFEQrCodeGenerado = P01GA3_A2210CBDCFEQrCodeGenerado[0];
				n2210CBDCFEQrCodeGenerado = P01GA3_n2210CBDCFEQrCodeGenerado[0];
				A2211CBDCFEFechaHoraConsGenerado = P01GA3_A2211CBDCFEFechaHoraConsGenerado[0];
				n2211CBDCFEFechaHoraConsGenerado = P01GA3_n2211CBDCFEFechaHoraConsGenerado[0];
				A2212CBDCFECodigoSeguridadGenerado = P01GA3_A2212CBDCFECodigoSeguridadGenerado[0];
				n2212CBDCFECodigoSeguridadGenerado = P01GA3_n2212CBDCFECodigoSeguridadGenerado[0];
				A2214CBDErrCodProcesamiento = P01GA3_A2214CBDErrCodProcesamiento[0];
				n2214CBDErrCodProcesamiento = P01GA3_n2214CBDErrCodProcesamiento[0];
				A2215CBDErrDscProcesamiento = P01GA3_A2215CBDErrDscProcesamiento[0];
				n2215CBDErrDscProcesamiento = P01GA3_n2215CBDErrDscProcesamiento[0];
				A2205CBDEstadoProcesamiento = AV15CBDEstadoProcesamiento;
				A2213CBDCFERetornoGenerado = AV16CBDCFERetornoGenerado;
				// Each n flag set to false makes its paired column be written as a value rather
				// than null.
				n2213CBDCFERetornoGenerado = false;
				A2206CBDCFETipoGenerado = AV25CBDCFETipoGenerado;
				n2206CBDCFETipoGenerado = false;
				A2207CBDCFESerieGenerado = AV26CBDCFESerieGenerado;
				n2207CBDCFESerieGenerado = false;
				A2208CBDCFENumeroGenerado = AV27CBDCFENumeroGenerado;
				n2208CBDCFENumeroGenerado = false;
				A2209CBDCFEStatusGenerado = AV28CBDCFEStatusGenerado;
				n2209CBDCFEStatusGenerado = false;
				A2210CBDCFEQrCodeGenerado = AV29CBDCFEQrCodeGenerado;
				n2210CBDCFEQrCodeGenerado = false;
				A2211CBDCFEFechaHoraConsGenerado = AV30CBDCFEFechaHoraConsGenerado;
				n2211CBDCFEFechaHoraConsGenerado = false;
				A2212CBDCFECodigoSeguridadGenerado = AV31CBDCFECodigoSeguridadGenerado;
				n2212CBDCFECodigoSeguridadGenerado = false;
				// Error code 0 and an empty description clear any error left on this row by an
				// earlier failed run.
				A2214CBDErrCodProcesamiento = 0;
				n2214CBDErrCodProcesamiento = false;
				A2215CBDErrDscProcesamiento = "";
				n2215CBDErrDscProcesamiento = false;
				// Parameters come as null flag and value pairs for each column, with the state
				// first and the four origin key fields last as the row selector; this order must
				// match cursor 2's statement.
				pr_default.execute(2, new Object[] {A2205CBDEstadoProcesamiento, n2213CBDCFERetornoGenerado, A2213CBDCFERetornoGenerado, n2206CBDCFETipoGenerado, A2206CBDCFETipoGenerado, n2207CBDCFESerieGenerado, A2207CBDCFESerieGenerado, n2208CBDCFENumeroGenerado, A2208CBDCFENumeroGenerado, n2209CBDCFEStatusGenerado, A2209CBDCFEStatusGenerado, n2210CBDCFEQrCodeGenerado, A2210CBDCFEQrCodeGenerado, n2211CBDCFEFechaHoraConsGenerado, A2211CBDCFEFechaHoraConsGenerado, n2212CBDCFECodigoSeguridadGenerado, A2212CBDCFECodigoSeguridadGenerado, n2214CBDErrCodProcesamiento, A2214CBDErrCodProcesamiento, n2215CBDErrDscProcesamiento, A2215CBDErrDscProcesamiento, A2201CBDEmpCodigoOrigen, A2202CBDCFETipoOrigen, A2203CBDCFESerieOrigen, A2204CBDCFENumeroOrigen});
				pr_default.close(2);
				// Marks TCBD004 as updated for the smart cache after the write.
				pr_default.SmartCacheProvider.SetUpdated("TCBD004");
				break;
			}
			pr_default.close(1);
			// Each update is committed on its own, so rows already written stay saved if a later
			// call fails; the XML is then cleared for the next item.
			context.CommitDataStores("cbdcfereprocesamiento",pr_default);
			AV16CBDCFERetornoGenerado = "";
		}

		/// <summary>
		/// Writes the error outcome through cursors 4 and 5: state 2, the full reply XML, and the
		/// error code and description. The generated CFE columns keep whatever they held.
		/// </summary>
		protected void S131( )
		{
			/* 'ATUALIZARCFERECBIDAMSGERRO' Routine */
			returnInSub = false;
			/* Using cursor P01GA6 */
			pr_default.execute(4, new Object[] {AV8CBDEmpCodigoOrigen, AV9CBDCFETipoOrigen, AV10CBDCFESerieOrigen, AV11CBDCFENumeroOrigen});
			// As in S121, the break limits the update to the first row matching the origin key.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A2204CBDCFENumeroOrigen = P01GA6_A2204CBDCFENumeroOrigen[0];
				A2203CBDCFESerieOrigen = P01GA6_A2203CBDCFESerieOrigen[0];
				A2202CBDCFETipoOrigen = P01GA6_A2202CBDCFETipoOrigen[0];
				A2201CBDEmpCodigoOrigen = P01GA6_A2201CBDEmpCodigoOrigen[0];
				A2205CBDEstadoProcesamiento = P01GA6_A2205CBDEstadoProcesamiento[0];
				A2213CBDCFERetornoGenerado = P01GA6_A2213CBDCFERetornoGenerado[0];
				n2213CBDCFERetornoGenerado = P01GA6_n2213CBDCFERetornoGenerado[0];
				A2214CBDErrCodProcesamiento = P01GA6_A2214CBDErrCodProcesamiento[0];
				n2214CBDErrCodProcesamiento = P01GA6_n2214CBDErrCodProcesamiento[0];
				A2215CBDErrDscProcesamiento = P01GA6_A2215CBDErrDscProcesamiento[0];
				n2215CBDErrDscProcesamiento = P01GA6_n2215CBDErrDscProcesamiento[0];
				A2205CBDEstadoProcesamiento = AV15CBDEstadoProcesamiento;
				A2213CBDCFERetornoGenerado = AV16CBDCFERetornoGenerado;
				n2213CBDCFERetornoGenerado = false;
				A2214CBDErrCodProcesamiento = AV32CBDErrCodProcesamiento;
				n2214CBDErrCodProcesamiento = false;
				A2215CBDErrDscProcesamiento = AV33CBDErrDscProcesamiento;
				n2215CBDErrDscProcesamiento = false;
				// Cursor 5 takes the state, then null flag and value pairs for the reply and error
				// columns, then the origin key; the order must match its statement.
				pr_default.execute(5, new Object[] {A2205CBDEstadoProcesamiento, n2213CBDCFERetornoGenerado, A2213CBDCFERetornoGenerado, n2214CBDErrCodProcesamiento, A2214CBDErrCodProcesamiento, n2215CBDErrDscProcesamiento, A2215CBDErrDscProcesamiento, A2201CBDEmpCodigoOrigen, A2202CBDCFETipoOrigen, A2203CBDCFESerieOrigen, A2204CBDCFENumeroOrigen});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TCBD004");
				break;
			}
			pr_default.close(4);
			// Commits each error write at once and clears the XML, so the next item serializes the
			// reply again.
			context.CommitDataStores("cbdcfereprocesamiento",pr_default);
			AV16CBDCFERetornoGenerado = "";
		}

		/// <summary>
		/// Prints the start banner in console colours; each colour change is reset, so later output
		/// goes back to the default colours.
		/// </summary>
		protected void S141( )
		{
			/* 'MENSAGENSINICIOPROCESSAMENTO' Routine */
			returnInSub = false;
			context.StatusMessage( "");
			context.StatusMessage( "");
			context.StatusMessage( "");
			Console.BackgroundColor = ConsoleColor.Blue;
			Console.ForegroundColor = ConsoleColor.Yellow;
			context.StatusMessage( "Inicio del flujo de reprocesamiento de CFE");
			Console.ResetColor();
			context.StatusMessage( "");
			context.StatusMessage( "");
			Console.ForegroundColor = ConsoleColor.Cyan;
			AV20msgretorno = "Procesando CFEs. Aguarde, por favor...";
			context.StatusMessage( AV20msgretorno);
			Console.ResetColor();
		}

		/// <summary>
		/// Prints the row total and the success and error totals per item, each formatted by
		/// StringUtil.Str as a 10-character field with no decimals.
		/// </summary>
		protected void S151( )
		{
			/* 'MENSAGENSFIMPROCESSAMENTO' Routine */
			returnInSub = false;
			context.StatusMessage( "");
			context.StatusMessage( "");
			Console.ForegroundColor = ConsoleColor.White;
			AV20msgretorno = "Total de CFE: " + StringUtil.Str( (decimal)(AV19Count), 10, 0);
			context.StatusMessage( AV20msgretorno);
			context.StatusMessage( "");
			Console.ForegroundColor = ConsoleColor.Green;
			// For example, 3 rows with one reply item each, two of them succeeding, give totals of
			// 3, 2 and 1.
			AV20msgretorno = "Total de CFE procesadas con éxito: " + StringUtil.Str( (decimal)(AV17CountSucesso), 10, 0);
			context.StatusMessage( AV20msgretorno);
			context.StatusMessage( "");
			Console.ForegroundColor = ConsoleColor.Red;
			AV20msgretorno = "Total de CFE procesadas con error: " + StringUtil.Str( (decimal)(AV18CountErro), 10, 0);
			context.StatusMessage( AV20msgretorno);
			context.StatusMessage( "");
			Console.BackgroundColor = ConsoleColor.Blue;
			Console.ForegroundColor = ConsoleColor.Yellow;
			context.StatusMessage( "Fin.");
			Console.ResetColor();
		}

		/// <summary>
		/// Reached on every exit from ExecutePrivate. It commits pending work, closes cursors,
		/// closes connections only when this instance owns its context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("cbdcfereprocesamiento",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers that each cursor fills per fetched row and wires them
		/// to the providers; it must run before any cursor executes.
		/// </summary>
		public override void initialize( )
		{
			P01GA2_A2205CBDEstadoProcesamiento = new short[1] ;
			P01GA2_A2201CBDEmpCodigoOrigen = new long[1] ;
			P01GA2_A2202CBDCFETipoOrigen = new short[1] ;
			P01GA2_A2203CBDCFESerieOrigen = new string[] {""} ;
			P01GA2_A2204CBDCFENumeroOrigen = new int[1] ;
			A2203CBDCFESerieOrigen = "";
			AV10CBDCFESerieOrigen = "";
			AV13SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV12SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV24EmptyCFESerie = "";
			GXt_SdtSDTEnvioCFERetorno1 = new SdtSDTEnvioCFERetorno(context);
			AV14SDTEnvioCFERet_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
			AV16CBDCFERetornoGenerado = "";
			AV26CBDCFESerieGenerado = "";
			AV29CBDCFEQrCodeGenerado = "";
			AV30CBDCFEFechaHoraConsGenerado = (DateTime)(DateTime.MinValue);
			AV31CBDCFECodigoSeguridadGenerado = "";
			AV33CBDErrDscProcesamiento = "";
			P01GA3_A2204CBDCFENumeroOrigen = new int[1] ;
			P01GA3_A2203CBDCFESerieOrigen = new string[] {""} ;
			P01GA3_A2202CBDCFETipoOrigen = new short[1] ;
			P01GA3_A2201CBDEmpCodigoOrigen = new long[1] ;
			P01GA3_A2205CBDEstadoProcesamiento = new short[1] ;
			P01GA3_A2213CBDCFERetornoGenerado = new string[] {""} ;
			P01GA3_n2213CBDCFERetornoGenerado = new bool[] {false} ;
			P01GA3_A2206CBDCFETipoGenerado = new short[1] ;
			P01GA3_n2206CBDCFETipoGenerado = new bool[] {false} ;
			P01GA3_A2207CBDCFESerieGenerado = new string[] {""} ;
			P01GA3_n2207CBDCFESerieGenerado = new bool[] {false} ;
			P01GA3_A2208CBDCFENumeroGenerado = new int[1] ;
			P01GA3_n2208CBDCFENumeroGenerado = new bool[] {false} ;
			P01GA3_A2209CBDCFEStatusGenerado = new short[1] ;
			P01GA3_n2209CBDCFEStatusGenerado = new bool[] {false} ;
			P01GA3_A2210CBDCFEQrCodeGenerado = new string[] {""} ;
			P01GA3_n2210CBDCFEQrCodeGenerado = new bool[] {false} ;
			P01GA3_A2211CBDCFEFechaHoraConsGenerado = new DateTime[] {DateTime.MinValue} ;
			P01GA3_n2211CBDCFEFechaHoraConsGenerado = new bool[] {false} ;
			P01GA3_A2212CBDCFECodigoSeguridadGenerado = new string[] {""} ;
			P01GA3_n2212CBDCFECodigoSeguridadGenerado = new bool[] {false} ;
			P01GA3_A2214CBDErrCodProcesamiento = new short[1] ;
			P01GA3_n2214CBDErrCodProcesamiento = new bool[] {false} ;
			P01GA3_A2215CBDErrDscProcesamiento = new string[] {""} ;
			P01GA3_n2215CBDErrDscProcesamiento = new bool[] {false} ;
			A2213CBDCFERetornoGenerado = "";
			A2207CBDCFESerieGenerado = "";
			A2210CBDCFEQrCodeGenerado = "";
			A2211CBDCFEFechaHoraConsGenerado = (DateTime)(DateTime.MinValue);
			A2212CBDCFECodigoSeguridadGenerado = "";
			A2215CBDErrDscProcesamiento = "";
			P01GA6_A2204CBDCFENumeroOrigen = new int[1] ;
			P01GA6_A2203CBDCFESerieOrigen = new string[] {""} ;
			P01GA6_A2202CBDCFETipoOrigen = new short[1] ;
			P01GA6_A2201CBDEmpCodigoOrigen = new long[1] ;
			P01GA6_A2205CBDEstadoProcesamiento = new short[1] ;
			P01GA6_A2213CBDCFERetornoGenerado = new string[] {""} ;
			P01GA6_n2213CBDCFERetornoGenerado = new bool[] {false} ;
			P01GA6_A2214CBDErrCodProcesamiento = new short[1] ;
			P01GA6_n2214CBDErrCodProcesamiento = new bool[] {false} ;
			P01GA6_A2215CBDErrDscProcesamiento = new string[] {""} ;
			P01GA6_n2215CBDErrDscProcesamiento = new bool[] {false} ;
			AV20msgretorno = "";
			// The dashboards and logs providers are built with no cursors.
			pr_dashboards = new DataStoreProvider(context, new sylerex__dashboards(),
				new Object[][] {
			}
			);
			pr_logs = new DataStoreProvider(context, new sylerex__logs(),
				new Object[][] {
			}
			);
			// Each inner array lists the output buffers of the cursor with that index. Index 0 is
			// the scan, 1 and 4 are the lookups by origin key, and 2 and 5, the updates, return
			// nothing. Buffer order must match each select's column order.
			pr_default = new DataStoreProvider(context, new sylerex__default(),
				new Object[][] {new Object[] {
				P01GA2_A2205CBDEstadoProcesamiento, P01GA2_A2201CBDEmpCodigoOrigen, P01GA2_A2202CBDCFETipoOrigen, P01GA2_A2203CBDCFESerieOrigen, P01GA2_A2204CBDCFENumeroOrigen
				}
				, new Object[] {
				P01GA3_A2204CBDCFENumeroOrigen, P01GA3_A2203CBDCFESerieOrigen, P01GA3_A2202CBDCFETipoOrigen, P01GA3_A2201CBDEmpCodigoOrigen, P01GA3_A2205CBDEstadoProcesamiento, P01GA3_A2213CBDCFERetornoGenerado, P01GA3_n2213CBDCFERetornoGenerado, P01GA3_A2206CBDCFETipoGenerado, P01GA3_n2206CBDCFETipoGenerado, P01GA3_A2207CBDCFESerieGenerado,
				P01GA3_n2207CBDCFESerieGenerado, P01GA3_A2208CBDCFENumeroGenerado, P01GA3_n2208CBDCFENumeroGenerado, P01GA3_A2209CBDCFEStatusGenerado, P01GA3_n2209CBDCFEStatusGenerado, P01GA3_A2210CBDCFEQrCodeGenerado, P01GA3_n2210CBDCFEQrCodeGenerado, P01GA3_A2211CBDCFEFechaHoraConsGenerado, P01GA3_n2211CBDCFEFechaHoraConsGenerado, P01GA3_A2212CBDCFECodigoSeguridadGenerado,
				P01GA3_n2212CBDCFECodigoSeguridadGenerado, P01GA3_A2214CBDErrCodProcesamiento, P01GA3_n2214CBDErrCodProcesamiento, P01GA3_A2215CBDErrDscProcesamiento, P01GA3_n2215CBDErrDscProcesamiento
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P01GA6_A2204CBDCFENumeroOrigen, P01GA6_A2203CBDCFESerieOrigen, P01GA6_A2202CBDCFETipoOrigen, P01GA6_A2201CBDEmpCodigoOrigen, P01GA6_A2205CBDEstadoProcesamiento, P01GA6_A2213CBDCFERetornoGenerado, P01GA6_n2213CBDCFERetornoGenerado, P01GA6_A2214CBDErrCodProcesamiento, P01GA6_n2214CBDErrCodProcesamiento, P01GA6_A2215CBDErrDscProcesamiento,
				P01GA6_n2215CBDErrDscProcesamiento
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
			);
		}

		/// <summary>
		/// A fields hold the current row's column values as read from or written to the default
		/// store; AV fields are working values shared between the subroutines.
		/// </summary>
		private short A2205CBDEstadoProcesamiento ;
		private short A2202CBDCFETipoOrigen ;
		private short AV9CBDCFETipoOrigen ;
		private short AV22EmptyCFETipo ;
		private short AV15CBDEstadoProcesamiento ;
		private short AV25CBDCFETipoGenerado ;
		private short AV28CBDCFEStatusGenerado ;
		private short AV32CBDErrCodProcesamiento ;
		private short A2206CBDCFETipoGenerado ;
		private short A2209CBDCFEStatusGenerado ;
		private short A2214CBDErrCodProcesamiento ;
		private int A2204CBDCFENumeroOrigen ;
		private int AV11CBDCFENumeroOrigen ;
		private int AV23EmptyCFENumero ;
		/// <summary>
		/// 1-based position in the reply list walked by S111.
		/// </summary>
		private int AV35GXV1 ;
		private int AV27CBDCFENumeroGenerado ;
		private int A2208CBDCFENumeroGenerado ;
		/// <summary>
		/// Run totals printed by S151: rows read, successful CFE items and failed CFE items.
		/// </summary>
		private long AV19Count ;
		private long AV17CountSucesso ;
		private long AV18CountErro ;
		private long A2201CBDEmpCodigoOrigen ;
		private long AV8CBDEmpCodigoOrigen ;
		private long AV21EmptyEmpCodigo ;
		private DateTime AV30CBDCFEFechaHoraConsGenerado ;
		private DateTime A2211CBDCFEFechaHoraConsGenerado ;
		/// <summary>
		/// Checked after each subroutine call to leave early; every subroutine here sets it to
		/// false on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators paired with the nullable columns; false means the column holds a value.
		/// </summary>
		private bool n2213CBDCFERetornoGenerado ;
		private bool n2206CBDCFETipoGenerado ;
		private bool n2207CBDCFESerieGenerado ;
		private bool n2208CBDCFENumeroGenerado ;
		private bool n2209CBDCFEStatusGenerado ;
		private bool n2210CBDCFEQrCodeGenerado ;
		private bool n2211CBDCFEFechaHoraConsGenerado ;
		private bool n2212CBDCFECodigoSeguridadGenerado ;
		private bool n2214CBDErrCodProcesamiento ;
		private bool n2215CBDErrDscProcesamiento ;
		private string AV16CBDCFERetornoGenerado ;
		private string AV29CBDCFEQrCodeGenerado ;
		private string A2213CBDCFERetornoGenerado ;
		private string A2210CBDCFEQrCodeGenerado ;
		private string A2203CBDCFESerieOrigen ;
		private string AV10CBDCFESerieOrigen ;
		private string AV24EmptyCFESerie ;
		private string AV26CBDCFESerieGenerado ;
		private string AV31CBDCFECodigoSeguridadGenerado ;
		private string AV33CBDErrDscProcesamiento ;
		private string A2207CBDCFESerieGenerado ;
		private string A2212CBDCFECodigoSeguridadGenerado ;
		private string A2215CBDErrDscProcesamiento ;
		private string AV20msgretorno ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the default data store; every cursor the procedure runs goes through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 0; the provider overwrites element 0 on each fetch.
		/// </summary>
		private short[] P01GA2_A2205CBDEstadoProcesamiento ;
		private long[] P01GA2_A2201CBDEmpCodigoOrigen ;
		private short[] P01GA2_A2202CBDCFETipoOrigen ;
		private string[] P01GA2_A2203CBDCFESerieOrigen ;
		private int[] P01GA2_A2204CBDCFENumeroOrigen ;
		/// <summary>
		/// Message built by pcbd006 for the current row.
		/// </summary>
		private SdtSDTEnvioCFE AV13SDTEnvioCFE ;
		/// <summary>
		/// Reply from pcfe069 whose Listacfe items S111 walks.
		/// </summary>
		private SdtSDTEnvioCFERetorno AV12SDTEnvioCFERetorno ;
		/// <summary>
		/// Receives pcfe069's out reply before it is copied into AV12SDTEnvioCFERetorno.
		/// </summary>
		private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno1 ;
		private SdtSDTEnvioCFERetorno_CFE AV14SDTEnvioCFERet_CFE ;
		/// <summary>
		/// Fetch buffers, including null flags, for cursor 1, which S121 uses.
		/// </summary>
		private int[] P01GA3_A2204CBDCFENumeroOrigen ;
		private string[] P01GA3_A2203CBDCFESerieOrigen ;
		private short[] P01GA3_A2202CBDCFETipoOrigen ;
		private long[] P01GA3_A2201CBDEmpCodigoOrigen ;
		private short[] P01GA3_A2205CBDEstadoProcesamiento ;
		private string[] P01GA3_A2213CBDCFERetornoGenerado ;
		private bool[] P01GA3_n2213CBDCFERetornoGenerado ;
		private short[] P01GA3_A2206CBDCFETipoGenerado ;
		private bool[] P01GA3_n2206CBDCFETipoGenerado ;
		private string[] P01GA3_A2207CBDCFESerieGenerado ;
		private bool[] P01GA3_n2207CBDCFESerieGenerado ;
		private int[] P01GA3_A2208CBDCFENumeroGenerado ;
		private bool[] P01GA3_n2208CBDCFENumeroGenerado ;
		private short[] P01GA3_A2209CBDCFEStatusGenerado ;
		private bool[] P01GA3_n2209CBDCFEStatusGenerado ;
		private string[] P01GA3_A2210CBDCFEQrCodeGenerado ;
		private bool[] P01GA3_n2210CBDCFEQrCodeGenerado ;
		private DateTime[] P01GA3_A2211CBDCFEFechaHoraConsGenerado ;
		private bool[] P01GA3_n2211CBDCFEFechaHoraConsGenerado ;
		private string[] P01GA3_A2212CBDCFECodigoSeguridadGenerado ;
		private bool[] P01GA3_n2212CBDCFECodigoSeguridadGenerado ;
		private short[] P01GA3_A2214CBDErrCodProcesamiento ;
		private bool[] P01GA3_n2214CBDErrCodProcesamiento ;
		private string[] P01GA3_A2215CBDErrDscProcesamiento ;
		private bool[] P01GA3_n2215CBDErrDscProcesamiento ;
		/// <summary>
		/// Fetch buffers, including null flags, for cursor 4, which S131 uses.
		/// </summary>
		private int[] P01GA6_A2204CBDCFENumeroOrigen ;
		private string[] P01GA6_A2203CBDCFESerieOrigen ;
		private short[] P01GA6_A2202CBDCFETipoOrigen ;
		private long[] P01GA6_A2201CBDEmpCodigoOrigen ;
		private short[] P01GA6_A2205CBDEstadoProcesamiento ;
		private string[] P01GA6_A2213CBDCFERetornoGenerado ;
		private bool[] P01GA6_n2213CBDCFERetornoGenerado ;
		private short[] P01GA6_A2214CBDErrCodProcesamiento ;
		private bool[] P01GA6_n2214CBDErrCodProcesamiento ;
		private string[] P01GA6_A2215CBDErrDscProcesamiento ;
		private bool[] P01GA6_n2215CBDErrDscProcesamiento ;
		/// <summary>
		/// Providers for the dashboards and logs stores, created without cursors.
		/// </summary>
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

}
