/*
 * Writes one log entry either to a message queue or to the database. ExecutePrivate first gathers
 * thread, machine, memory and session data through pnuc055 and asks pnuc308 for the isNuvem flag.
 * When the flag is true, S111 fills an SDTLogSistema item and its JSON is sent through prabbit001.
 * Otherwise S121 inserts a row through the default data store and takes a new TNUC010 sequence
 * number on each attempt. Caller values sit in AV fields, S121 copies them into A fields with
 * matching n null flags, and cleanup commits and closes at the end of every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class plog001 : GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates its own context and loads the data stores, so IsMain is
		/// true and cleanup also closes the connections.
		/// </summary>
		public plog001( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Used when another program calls this one with its own context, so IsMain is false and
		/// cleanup leaves the connections open.
		/// </summary>
		public plog001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields because ExecutePrivate and its routines read only the
		/// fields. initialize must run before ExecutePrivate, since it creates pr_default.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                             string aP1_EmpRuc ,
                             short aP2_LogCFETipo ,
                             int aP3_LogCFENro ,
                             string aP4_LogCFESerie ,
                             long aP5_LogLotCodigo ,
                             long aP6_LogCAECodigo ,
                             short aP7_LogOrigem ,
                             short aP8_LogErrCodigo ,
                             string aP9_LogErrDescricao ,
                             string aP10_LogObj ,
                             short aP11_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV21EmpRuc = aP1_EmpRuc;
			this.AV9LogCFETipo = aP2_LogCFETipo;
			this.AV10LogCFENro = aP3_LogCFENro;
			this.AV11LogCFESerie = aP4_LogCFESerie;
			this.AV12LogLotCodigo = aP5_LogLotCodigo;
			this.AV13LogCAECodigo = aP6_LogCAECodigo;
			this.AV14LogOrigem = aP7_LogOrigem;
			this.AV15LogErrCodigo = aP8_LogErrCodigo;
			this.AV16LogErrDescricao = aP9_LogErrDescricao;
			this.AV17LogObj = aP10_LogObj;
			this.AV19LogTipo = aP11_LogTipo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments as execute, then hands the run to SubmitImpl instead of
		/// calling ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                   string aP1_EmpRuc ,
                                   short aP2_LogCFETipo ,
                                   int aP3_LogCFENro ,
                                   string aP4_LogCFESerie ,
                                   long aP5_LogLotCodigo ,
                                   long aP6_LogCAECodigo ,
                                   short aP7_LogOrigem ,
                                   short aP8_LogErrCodigo ,
                                   string aP9_LogErrDescricao ,
                                   string aP10_LogObj ,
                                   short aP11_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV21EmpRuc = aP1_EmpRuc;
			this.AV9LogCFETipo = aP2_LogCFETipo;
			this.AV10LogCFENro = aP3_LogCFENro;
			this.AV11LogCFESerie = aP4_LogCFESerie;
			this.AV12LogLotCodigo = aP5_LogLotCodigo;
			this.AV13LogCAECodigo = aP6_LogCAECodigo;
			this.AV14LogOrigem = aP7_LogOrigem;
			this.AV15LogErrCodigo = aP8_LogErrCodigo;
			this.AV16LogErrDescricao = aP9_LogErrDescricao;
			this.AV17LogObj = aP10_LogObj;
			this.AV19LogTipo = aP11_LogTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// These four out values feed both paths, either the message item in S111 or the
			// inserted row in S121.
			new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
			GXt_boolean1 = AV28isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV28isNuvem = GXt_boolean1;
			// isNuvem picks the destination: true sends the entry as JSON and false writes it to
			// the database.
			if ( AV28isNuvem )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				new prabbit001(context ).execute(  "Logs_DorraVia",  "DorraVia",  AV32SDTLogSistema.ToJSonString(false, true), out  AV29RabbitErrorCode, out  AV30RabbitErrorDsc) ;
			}
			else
			{
				// Resets the attempt counter before the first insert, because S121 counts its own
				// recursive retries in AV27Count.
				AV27Count = 0;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Builds a fresh message item from the caller's values, a timestamp from pnuc140 and the
		/// host data gathered in ExecutePrivate. This routine only ever sets returnInSub to false.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVALOGSISTEMA' Routine */
			returnInSub = false;
			AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			AV32SDTLogSistema.gxTpr_Empcodigo = AV20EmpCodigo;
			AV32SDTLogSistema.gxTpr_Logruc = AV21EmpRuc;
			AV32SDTLogSistema.gxTpr_Logcfenro = AV10LogCFENro;
			AV32SDTLogSistema.gxTpr_Logcfeserie = AV11LogCFESerie;
			AV32SDTLogSistema.gxTpr_Logcfetipo = AV9LogCFETipo;
			GXt_dtime2 = DateTime.MinValue;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV32SDTLogSistema.gxTpr_Logdtahora = GXt_dtime2;
			AV32SDTLogSistema.gxTpr_Logerrcodigo = AV15LogErrCodigo;
			AV32SDTLogSistema.gxTpr_Logerrdescricao = AV16LogErrDescricao;
			AV32SDTLogSistema.gxTpr_Logobj = AV17LogObj;
			AV32SDTLogSistema.gxTpr_Logorigem = AV14LogOrigem;
			AV32SDTLogSistema.gxTpr_Logtipo = AV19LogTipo;
			AV32SDTLogSistema.gxTpr_Logcaecodigo = AV13LogCAECodigo;
			AV32SDTLogSistema.gxTpr_Loglotcodigo = AV12LogLotCodigo;
			AV32SDTLogSistema.gxTpr_Lognommaquina = AV23LogNomMaquina;
			AV32SDTLogSistema.gxTpr_Logqtdmemoria = AV24LogQtdMemoria;
			AV32SDTLogSistema.gxTpr_Loguidthread = AV22LogUidThread;
			AV32SDTLogSistema.gxTpr_Logsesid = AV25LogSesId;
		}

		/// <summary>
		/// Makes one insert attempt and, when cursor 0 reports status 1, calls itself again with a
		/// new sequence number.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVAR' Routine */
			returnInSub = false;
			AV27Count = (short)(AV27Count+1);
			// Caps the attempts: the first call makes the count 1, so the 51st call finds 51 and
			// returns with returnInSub true, which allows at most 50 insert attempts.
			if ( AV27Count > 50 )
			{
				returnInSub = true;
				if (true) return;
			}
			GXt_int3 = AV8LogSequencial;
			// Takes the next sequence number for TNUC010 as the row's LogSequencial, so each retry
			// uses a fresh number.
			new pnuc019(context ).execute(  "TNUC010", out  GXt_int3) ;
			AV8LogSequencial = GXt_int3;
			A202LogSequencial = AV8LogSequencial;
			A203LogCFETipo = AV9LogCFETipo;
			A204LogCFENro = AV10LogCFENro;
			A205LogCFESerie = AV11LogCFESerie;
			A206LogLotCodigo = AV12LogLotCodigo;
			A207LogCAECodigo = AV13LogCAECodigo;
			A208LogOrigem = AV14LogOrigem;
			A209LogErrCodigo = AV15LogErrCodigo;
			A210LogErrDescricao = AV16LogErrDescricao;
			GXt_dtime2 = A211LogDtaHora;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			A211LogDtaHora = GXt_dtime2;
			A212LogObj = AV17LogObj;
			A213LogTipo = AV19LogTipo;
			// A RUC that is empty or only trailing blanks is stored with its null flag set; any
			// other RUC is stored with the flag cleared.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
			{
				A878LogRuc = AV21EmpRuc;
				n878LogRuc = false;
			}
			else
			{
				A878LogRuc = "";
				n878LogRuc = true;
			}
			// A company code of 0 is treated as none and is flagged null.
			if ( AV20EmpCodigo != 0 )
			{
				A1EmpCodigo = AV20EmpCodigo;
				n1EmpCodigo = false;
			}
			else
			{
				A1EmpCodigo = 0;
				n1EmpCodigo = true;
			}
			// The report signature date and sequence are always written as null, while the four
			// host fields are always marked present.
			A949LogRptDtaAssinatura = DateTime.MinValue;
			n949LogRptDtaAssinatura = true;
			A950LogRptSeq = 0;
			n950LogRptSeq = true;
			A1149LogUidThread = AV22LogUidThread;
			n1149LogUidThread = false;
			A1274LogNomMaquina = AV23LogNomMaquina;
			n1274LogNomMaquina = false;
			A1275LogQtdMemoria = AV24LogQtdMemoria;
			n1275LogQtdMemoria = false;
			A1276LogSesId = AV25LogSesId;
			n1276LogSesId = false;
			// Each nullable column is passed as its n flag followed by its value, and this order
			// must match the parameter order of cursor 0.
			pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
			pr_default.close(0);
			// Marks TNUC010 as updated for the smart cache after the attempt.
			pr_default.SmartCacheProvider.SetUpdated("TNUC010");
			// Status 1 counts as a failed insert, so the error is recorded and S121 retries. If
			// the retry chain reaches the cap, returnInSub is passed back up so that
			// ExecutePrivate stops.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
			}
			else
			{
				// A successful insert clears the error state left by any earlier failed attempt.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the data stores under this procedure's name before closing cursors, so the
		/// written row is kept. Connections are closed only on a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("plog001",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets strings to empty and dates to DateTime.MinValue, then creates pr_default over
		/// plog001__default with an empty result buffer set.
		/// </summary>
		public override void initialize( )
		{
			AV23LogNomMaquina = "";
			AV25LogSesId = "";
			AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			AV30RabbitErrorDsc = "";
			A205LogCFESerie = "";
			A210LogErrDescricao = "";
			A211LogDtaHora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A212LogObj = "";
			A878LogRuc = "";
			A949LogRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A1274LogNomMaquina = "";
			A1276LogSesId = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new plog001__default(),
				new Object[][] {
				    new Object[] {
				    }
				}
			);
		}

		private short AV9LogCFETipo ;
		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private short AV29RabbitErrorCode ;
		/// <summary>
		/// Number of insert attempts made in the current run; ExecutePrivate zeroes it and S121
		/// increments it.
		/// </summary>
		private short AV27Count ;
		private short A203LogCFETipo ;
		private short A208LogOrigem ;
		private short A209LogErrCodigo ;
		private short A213LogTipo ;
		private int AV10LogCFENro ;
		private int GX_INS66 ;
		private int A204LogCFENro ;
		private int A950LogRptSeq ;
		private long AV20EmpCodigo ;
		private long AV12LogLotCodigo ;
		private long AV13LogCAECodigo ;
		private long AV22LogUidThread ;
		private long AV24LogQtdMemoria ;
		private long AV8LogSequencial ;
		private long GXt_int3 ;
		private long A202LogSequencial ;
		private long A206LogLotCodigo ;
		private long A207LogCAECodigo ;
		private long A1EmpCodigo ;
		private long A1149LogUidThread ;
		private long A1275LogQtdMemoria ;
		private string AV21EmpRuc ;
		private string A878LogRuc ;
		private string Gx_emsg ;
		private DateTime A211LogDtaHora ;
		private DateTime GXt_dtime2 ;
		private DateTime A949LogRptDtaAssinatura ;
		private bool AV28isNuvem ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Set by S121 when the attempt cap is reached; each caller checks it after a routine
		/// returns and stops.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Each n flag pairs with the A field of the same number and makes the insert write NULL
		/// instead of that value.
		/// </summary>
		private bool n878LogRuc ;
		private bool n1EmpCodigo ;
		private bool n949LogRptDtaAssinatura ;
		private bool n950LogRptSeq ;
		private bool n1149LogUidThread ;
		private bool n1274LogNomMaquina ;
		private bool n1275LogQtdMemoria ;
		private bool n1276LogSesId ;
		private string AV11LogCFESerie ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
		private string AV23LogNomMaquina ;
		private string AV25LogSesId ;
		private string AV30RabbitErrorDsc ;
		private string A205LogCFESerie ;
		private string A210LogErrDescricao ;
		private string A212LogObj ;
		private string A1274LogNomMaquina ;
		private string A1276LogSesId ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Message item that S111 builds and ExecutePrivate serializes; initialize creates an empty
		/// one first.
		/// </summary>
		private SdtSDTLogSistema_SDTLogSistemaItem AV32SDTLogSistema ;
		/// <summary>
		/// Default data store provider, which exists only after initialize has run.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
