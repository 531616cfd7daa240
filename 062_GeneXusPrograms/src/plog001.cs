/*
 * Writes one log entry, either to a message queue or to the TNUC010 table, depending on a flag
 * from pnuc308. Both paths first gather thread, machine, memory and session values from pnuc055.
 * When the flag is true, S111 fills an SDTLogSistema item, and its JSON goes to prabbit001 with
 * queue arguments "Logs_DorraVia" and "DorraVia". Otherwise S121 takes a sequence number from
 * pnuc019 and inserts a row through the single cursor defined in plog001__default. If the insert
 * reports status 1, S121 retries with a new number, up to 50 attempts. cleanup commits pr_default
 * before closing cursors, and closes connections only when this procedure created its own context.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class plog001 : GXProcedure
{
	/// <summary>
	/// Creates its own context and resolves the "Logs" and "Default" data stores. IsMain is true,
	/// so cleanup closes connections.
	/// </summary>
	public plog001( )
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsLogs = this.context.GetDataStore("Logs");
		dsDefault = this.context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Reuses the caller's context. IsMain is false, so the caller keeps its connections open.
	/// </summary>
	public plog001( IGxContext context )
	{
		this.context = context;	
		IsMain = false;
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Copies the twelve arguments into fields before initialize runs. initialize resets only the
	/// row buffers, scratch values and pr_default, so these inputs survive into ExecutePrivate.
	/// </summary>
	public void execute( long aP0_EmpCodigo ,
                        String aP1_EmpRuc ,
                        short aP2_LogCFETipo ,
                        int aP3_LogCFENro ,
                        String aP4_LogCFESerie ,
                        long aP5_LogLotCodigo ,
                        long aP6_LogCAECodigo ,
                        short aP7_LogOrigem ,
                        short aP8_LogErrCodigo ,
                        String aP9_LogErrDescricao ,
                        String aP10_LogObj ,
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
	/// Same inputs as execute, but run through SubmitImpl instead of the direct
	/// initialize/ExecutePrivate calls.
	/// </summary>
	public void executeSubmit( long aP0_EmpCodigo ,
                             String aP1_EmpRuc ,
                             short aP2_LogCFETipo ,
                             int aP3_LogCFENro ,
                             String aP4_LogCFESerie ,
                             long aP5_LogLotCodigo ,
                             long aP6_LogCAECodigo ,
                             short aP7_LogOrigem ,
                             short aP8_LogErrCodigo ,
                             String aP9_LogErrDescricao ,
                             String aP10_LogObj ,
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
		// These four out values feed both branches: the queue item and the inserted row.
		new pnuc055(context ).execute(  out  AV22LogUidThread,  out  AV23LogNomMaquina,  out  AV24LogQtdMemoria,  out  AV25LogSesId) ;
		GXt_boolean1 = AV28isNuvem;
		new pnuc308(context ).execute( out  GXt_boolean1) ;
		AV28isNuvem = GXt_boolean1;
		if ( AV28isNuvem )
		{
			/* Execute user subroutine: ob */
			S111 ();
			// S111 only ever clears returnInSub, so control always reaches the send.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// ToJSonString(false, true) serializes the item built in S111. The reply code and
			// description are stored in AV29 and AV30.
			new prabbit001(context ).execute(  "Logs_DorraVia",  "DorraVia",  AV32SDTLogSistema.ToJSonString(false, true),  out  AV29RabbitErrorCode,  out  AV30RabbitErrorDsc) ;
		}
		else
		{
			// The attempt counter must be reset before the first S121 call, because S121
			// increments it on every attempt, including recursive ones.
			AV27Count = 0;
			/* Execute user subroutine: nextnumber */
			S121 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
		}
		cleanup();
	}

	/// <summary>
	/// A new item is created on each call, so no field from an earlier call is left behind. The
	/// timestamp comes from pnuc140.
	/// </summary>
	protected void S111( )
	{
		/* 'OB' Routine */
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
	/// Each attempt increments Count, fetches a new sequence for "TNUC010", and inserts. On status
	/// 1 it calls itself. Example trace: failures on attempts 1 to 50 bring Count to 51 on the next
	/// call, which sets returnInSub and returns without inserting. At that point Gx_err is still 1
	/// from the last failure.
	/// </summary>
	protected void S121( )
	{
		/* 'NEXTNUMBER' Routine */
		returnInSub = false;
		AV27Count = (short)(AV27Count+1);
		if ( AV27Count > 50 )
		{
			returnInSub = true;
			return;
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
		// A blank RUC is written as SQL NULL. The n-flag set true marks the column null, while
		// A878 keeps an empty string.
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
		// An EmpCodigo of 0 is stored as NULL rather than zero.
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
		// These two columns are always inserted as NULL by this procedure.
		A949LogRptDtaAssinatura = DateTime.MinValue;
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
		/* Using cursor P000X3 */
		pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
		pr_default.close(0);
		// Marks TNUC010 as changed in the smart cache, so cached reads of that table are
		// refreshed.
		pr_default.SmartCacheProvider.SetUpdated("TNUC010");
		// Status 1 from the insert is treated as a failed write. It sets Gx_err and the
		// GXM_noupdate message, then tries again with a new sequence number.
		if ( (pr_default.getStatus(0) == 1) )
		{
			context.Gx_err = 1;
			Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			/* Execute user subroutine: nextnumber */
			S121 ();
			if (returnInSub) return;
		}
		else
		{
			context.Gx_err = 0;
			Gx_emsg = "";
		}
	}

	/// <summary>
	/// The commit happens here, after either branch. The row inserted in S121 is committed only
	/// when cleanup runs.
	/// </summary>
	public override void cleanup( )
	{
		this.context.CommitDataStores( "plog001",pr_default);
		CloseCursors();
		if (IsMain)
		{
			context.CloseConnections();
		}
		ExitApp();
	}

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
		// The single empty result buffer matches a helper whose only cursor is an insert that
		// returns no rows.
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
	private String AV21EmpRuc ;
	private String A878LogRuc ;
	private String Gx_emsg ;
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
	private String AV11LogCFESerie ;
	private String AV16LogErrDescricao ;
	private String AV17LogObj ;
	private String AV23LogNomMaquina ;
	private String AV25LogSesId ;
	private String AV30RabbitErrorDsc ;
	private String A205LogCFESerie ;
	private String A210LogErrDescricao ;
	private String A212LogObj ;
	private String A1274LogNomMaquina ;
	private String A1276LogSesId ;
	private IGxDataStore dsDefault ;
	private IGxDataStore dsLogs ;
	private SdtSDTLogSistema_SDTLogSistemaItem AV32SDTLogSistema ;
	private IDataStoreProvider pr_default ;
}

/// <summary>
/// Supplies the cursor list for pr_default: one UpdateCursor over the INSERT defined below.
/// </summary>
public class plog001__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors()
	{
		cursorDefinitions();
		return new Cursor[] {
       new UpdateCursor(def[0])
    };
 }

 /// <summary>
 /// Static, so the definitions are built once, on the first getCursors call, and shared by every
 /// instance.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       Object[] prmP000X3;
       // Order and types must match the @ placeholders in the INSERT and the value array built in
       // S121. Entries marked Nullable take a null flag before their value.
       prmP000X3 = new Object[] {
       new ParDef("LogSequencial",GXType.Int64,10,0) ,
       new ParDef("LogCFETipo",GXType.Int16,1,0) ,
       new ParDef("LogCFENro",GXType.Int32,9,0) ,
       new ParDef("LogCFESerie",GXType.NChar,10,0) ,
       new ParDef("LogLotCodigo",GXType.Int64,10,0) ,
       new ParDef("LogCAECodigo",GXType.Int64,10,0) ,
       new ParDef("LogOrigem",GXType.Int16,1,0) ,
       new ParDef("LogErrCodigo",GXType.Int16,1,0) ,
       new ParDef("LogErrDescricao",GXType.VarChar,1000,0) ,
       new ParDef("LogDtaHora",GXType.DateTime,8,0) ,
       new ParDef("LogObj",GXType.LongVarChar,2097152,0) ,
       new ParDef("LogTipo",GXType.Int16,1,0) ,
       new ParDef("EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("LogRuc",GXType.VarChar,14,0){Nullable=true} ,
       new ParDef("LogRptDtaAssinatura",GXType.DateTime,8,0){Nullable=true} ,
       new ParDef("LogRptSeq",GXType.Int32,9,0){Nullable=true} ,
       new ParDef("LogUidThread",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("LogNomMaquina",GXType.Char,100,0){Nullable=true} ,
       new ParDef("LogQtdMemoria",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("LogSesId",GXType.Char,20,0){Nullable=true}
       };
       // WITH (ROWLOCK) is a SQL Server table hint asking for row-level locks during the insert.
       def= new CursorDef[] {
           new CursorDef("P000X3", "INSERT INTO [TNUC010] WITH (ROWLOCK) ([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES (@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP000X3)
       };
    }
 }

 /// <summary>
 /// Left empty because the only cursor is an insert and produces no result rows to read.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
 }

}

}
