/*
 * Records one log entry built from the twelve execute arguments, either as a JSON message or as a
 * row in table TNUC010. ExecutePrivate first gathers thread, machine, memory and session values
 * from pnuc055, then asks pnuc308 for a flag. When the flag is true, S111 fills an SDTLogSistema
 * item that is serialized and passed to prabbit001; otherwise S121 inserts the row through
 * pr_default. S121 takes a fresh sequence number on each attempt and calls itself after a failed
 * insert, with AV27Count capping the attempts. cleanup commits the Default data store and closes
 * connections only when the procedure runs as its own main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// All arguments and working values live in instance fields, which execute and executeSubmit
	/// overwrite on each call.
	/// </summary>
	public class plog001 : GXProcedure
	{

		/// <summary>
		/// Stand-alone constructor: it builds its own context and data stores and sets IsMain, so
		/// cleanup will also close the connections.
		/// </summary>
		public plog001( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context, and IsMain
		/// false leaves connection closing to the caller.
		/// </summary>
		public plog001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry: copies the arguments into fields, resets working fields through
		/// initialize, then runs ExecutePrivate. Nothing is returned to the caller.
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
		/// Copies the same arguments as execute, but hands the run to SubmitImpl from the
		/// GXProcedure base instead of calling ExecutePrivate directly.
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
			// pnuc055 supplies the thread id, machine name, memory amount and session id, which
			// both branches copy into the log.
			new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
			GXt_boolean1 = AV28isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV28isNuvem = GXt_boolean1;
			// The pnuc308 flag chooses the route: true sends a serialized message, false writes a
			// database row.
			if ( AV28isNuvem )
			{
				/* Execute user subroutine: 'MONTARLOG' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// The item is serialized with ToJSonString(false, true) and sent together with two
				// fixed name strings; the error code and text that prabbit001 returns land in
				// AV29RabbitErrorCode and AV30RabbitErrorDsc.
				new prabbit001(context ).execute(  "Logs_DorraVia",  "DorraVia",  AV32SDTLogSistema.ToJSonString(false, true), out  AV29RabbitErrorCode, out  AV30RabbitErrorDsc) ;
			}
			else
			{
				// The attempt counter has to start at zero before the first S121 call, because
				// S121 increments it on every recursive retry.
				AV27Count = 0;
				/* Execute user subroutine: 'GRAVARLOG' */
				S121 ();
				// S121 sets returnInSub only when the attempt limit is passed; cleanup still runs
				// on that path, so the commit happens either way.
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Copies every argument and the pnuc055 values into a new SDTLogSistema item and stamps it
		/// with the time from pnuc140, replacing any item left from an earlier call.
		/// </summary>
		protected void S111( )
		{
			/* 'MONTARLOG' Routine */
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
		/// Inserts one row into TNUC010 through cursor 0 of plog001__default. Each attempt asks
		/// pnuc019 for a new sequence number and re-reads the time, so a retry does not reuse the
		/// values of the failed attempt.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVARLOG' Routine */
			returnInSub = false;
			// Example: the first call raises AV27Count to 1; after 50 failed inserts, the 51st
			// call sees 51 > 50, sets returnInSub and returns without inserting.
			AV27Count = (short)(AV27Count+1);
			if ( AV27Count > 50 )
			{
				returnInSub = true;
				if (true) return;
			}
			GXt_int3 = AV8LogSequencial;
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
			// A blank or whitespace-only RUC is stored as null: setting n878LogRuc to true makes
			// the insert write null instead of the empty string.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
			{
				A878LogRuc = AV21EmpRuc;
				n878LogRuc = false;
			}
			else
			{
				A878LogRuc = "";
				n878LogRuc = false;
				n878LogRuc = true;
			}
			// A company code of 0 is also written as null.
			if ( ! (0==AV20EmpCodigo) )
			{
				A1EmpCodigo = AV20EmpCodigo;
				n1EmpCodigo = false;
			}
			else
			{
				A1EmpCodigo = 0;
				n1EmpCodigo = false;
				n1EmpCodigo = true;
			}
			// The signature date and the report sequence are always inserted as null.
			A949LogRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			n949LogRptDtaAssinatura = false;
			n949LogRptDtaAssinatura = true;
			A950LogRptSeq = 0;
			n950LogRptSeq = false;
			n950LogRptSeq = true;
			A1149LogUidThread = AV22LogUidThread;
			n1149LogUidThread = false;
			A1274LogNomMaquina = AV23LogNomMaquina;
			n1274LogNomMaquina = false;
			A1275LogQtdMemoria = AV24LogQtdMemoria;
			n1275LogQtdMemoria = false;
			A1276LogSesId = AV25LogSesId;
			n1276LogSesId = false;
			/* Using cursors, execute statements and copy statements */
			pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
			pr_default.close(0);
			// Marks TNUC010 as changed so that the smart cache stops serving earlier query results
			// for that table.
			pr_default.SmartCacheProvider.SetUpdated("TNUC010");
			// A status of 1 after the insert is handled as a failed write: Gx_err and Gx_emsg
			// record it, and S121 recurses with a new sequence number.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'GRAVARLOG' */
				S121 ();
				// Passes the give-up signal from a deeper attempt back up to ExecutePrivate.
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits pr_default's work before closing cursors; ExitApp ends the run after connections
		/// are closed for a main program.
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
		/// Resets strings and dates and creates pr_default. execute calls this before
		/// ExecutePrivate so that S121 has a provider to insert with.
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

		/// <summary>
		/// A-prefixed fields hold the column values for the insert, AV-prefixed fields hold
		/// arguments and working values, and n-prefixed booleans are the null flags for the
		/// matching columns.
		/// </summary>
		private short AV9LogCFETipo ;
		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private short AV29RabbitErrorCode ;
		/// <summary>
		/// Counts S121 attempts and is reset in ExecutePrivate before the first attempt.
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
		private bool returnInSub ;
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
		private SdtSDTLogSistema_SDTLogSistemaItem AV32SDTLogSistema ;
		private IDataStoreProvider pr_default ;
	}

}
