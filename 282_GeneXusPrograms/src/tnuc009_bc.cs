/*
 * Reads, validates, inserts, updates and deletes one row keyed by RepCodigo and RepTipo through
 * numbered statements on the Default data store, exchanging its values with an SdtTNUC009 object.
 * The public entry points (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check) copy the
 * object into A-prefixed fields, run the work, then copy the fields back, with LclMsgLst swapped
 * in as the context's message list for the duration of the call. Every write goes through the same
 * chain: field and reference checks, an optimistic-concurrency comparison of the Z-prefixed
 * snapshot against the stored row, the write statement, and then EndLevel0C64 and AfterTrn.
 * AnyError is shared by all steps and gates each later one, so a failure stops the write, while
 * the checks inside one step keep collecting messages. initialize must run before any database
 * call, because it builds pr_default and the result buffers each statement fills.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Acts as the transaction object behind an SdtTNUC009: the SDT is reached through bcTNUC009,
	/// and callers read the outcome through the IGxSilentTrn members Errors, GetMessages, GetMode
	/// and SetMode.
	/// </summary>
	public class tnuc009_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Set to 1 by Save, Insert, Update and InsertOrUpdate before they work, and by CONFIRM_0C0
		/// when its checks pass; Check and insert_Check set it back to 0.
		/// </summary>
		private short IsConfirmed;

		private short IsModified;

		/// <summary>
		/// 0 while no step has failed and 1 once any step adds an error message; each write step
		/// tests it before running, and Errors() reports it to callers. UpdateImpl also copies
		/// another transaction's error count into it.
		/// </summary>
		private short AnyError;

		private short nKeyPressed;

		/// <summary>
		/// Z-prefixed fields are the snapshot of values as last read or loaded, and A-prefixed
		/// fields are the current values. SaveImpl and Check compare the A and Z keys to spot a
		/// changed key, and CheckOptimisticConcurrency0C64 compares Z non-key values with the
		/// stored row.
		/// </summary>
		private short Z194RepTipo;

		private short A194RepTipo;

		private short GX_JID;

		private short Z201RepTipCFE;

		private short A201RepTipCFE;

		private short Z1536ReqArqTipo;

		private short A1536ReqArqTipo;

		/// <summary>
		/// 1 when the last existence check or read found a row for the current key, 0 otherwise;
		/// GetKey0C64, getByPrimaryKey, Load0C64 and the ScanKey methods all set it.
		/// </summary>
		private short RcdFound64;

		private short nIsDirty_64;

		/// <summary>
		/// Set to 1 by EndLevel0C64 when a write ended without error; AfterTrn reads it and resets
		/// it to 0.
		/// </summary>
		private int trnEnded;

		private int Z197RepCAESeq;

		private int A197RepCAESeq;

		private int Z198RepCFENumIni;

		private int A198RepCFENumIni;

		private int Z199RepCFENumFim;

		private int A199RepCFENumFim;

		private long Z193RepCodigo;

		private long A193RepCodigo;

		private long Z1004RepWebCodigo;

		private long A1004RepWebCodigo;

		private long Z1434RepIdLote;

		private long A1434RepIdLote;

		private long Z1EmpCodigo;

		private long A1EmpCodigo;

		private string scmdbuf = "";

		private string PreviousTooltip = "";

		private string PreviousCaption = "";

		/// <summary>
		/// Holds one of the strings "INS", "UPD", "DLT" or "DSP" tested by IsIns, IsUpd, IsDlt and
		/// IsDsp, and is exchanged with the SDT's Mode property in both directions.
		/// </summary>
		private string Gx_mode;

		private string Z1361RepEmiRuc;

		private string A1361RepEmiRuc;

		private string Z933RepEmpRuc;

		private string A933RepEmpRuc;

		/// <summary>
		/// Filetype and Filename are copies of RepExtArquivo and RepNome taken wherever a row is
		/// read; neither is sent to the SDT or written by any statement.
		/// </summary>
		private string A195RepArquivo_Filetype;

		private string A195RepArquivo_Filename;

		/// <summary>
		/// Keeps the caller's Gx_mode while a read switches to "DSP", so the mode can be put back
		/// afterwards.
		/// </summary>
		private string sMode64;

		private DateTime Z1130RepFchHora;

		private DateTime A1130RepFchHora;

		/// <summary>
		/// Each n-prefixed flag marks its column as null; every write statement receives the flag
		/// just before its value, and the SDT exchange turns the flags into its _N properties as 0
		/// or 1.
		/// </summary>
		private bool n1130RepFchHora;

		private bool n1318RepNomeCompleto;

		private bool n197RepCAESeq;

		private bool n198RepCFENumIni;

		private bool n199RepCFENumFim;

		private bool n200RepCFESerie;

		private bool n201RepTipCFE;

		private bool n1004RepWebCodigo;

		private bool n1361RepEmiRuc;

		private bool n1434RepIdLote;

		private bool n1535ReqArqBase64;

		private bool n1536ReqArqTipo;

		private bool n1870RepBucketName;

		private bool n1871RepPathNameStorage;

		private bool n1872RepFilenameStorage;

		private bool n341RepExtArquivo;

		private bool n196RepNome;

		private bool n1EmpCodigo;

		private bool n933RepEmpRuc;

		private bool n195RepArquivo;

		/// <summary>
		/// Carries the result of the snapshot comparison through the four chained conditions in
		/// CheckOptimisticConcurrency0C64; once true, the later conditions hold immediately.
		/// </summary>
		private bool Gx_longc;

		private bool mustCommit;

		private string Z1535ReqArqBase64;

		private string A1535ReqArqBase64;

		private string Z1318RepNomeCompleto;

		private string A1318RepNomeCompleto;

		private string Z200RepCFESerie;

		private string A200RepCFESerie;

		private string Z1870RepBucketName;

		private string A1870RepBucketName;

		private string Z1871RepPathNameStorage;

		private string A1871RepPathNameStorage;

		private string Z1872RepFilenameStorage;

		private string A1872RepFilenameStorage;

		private string Z341RepExtArquivo;

		private string A341RepExtArquivo;

		private string Z196RepNome;

		private string A196RepNome;

		private string Z195RepArquivo;

		private string A195RepArquivo;

		/// <summary>
		/// The SDT that this object reads its input from and writes its results to; SetSDT replaces
		/// it and TNUC009_BC exposes it.
		/// </summary>
		private SdtTNUC009 bcTNUC009;

		private IGxDataStore dsDefault;

		/// <summary>
		/// Runs the statements by number; each statement's results land in the BC000C* arrays that
		/// initialize registers at the same position.
		/// </summary>
		private IDataStoreProvider pr_default;

		/// <summary>
		/// Buffers for statement 4, the full-row read in Load0C64; each array has one element, so
		/// only index 0 is read after a fetch.
		/// </summary>
		private long[] BC000C6_A193RepCodigo;

		private short[] BC000C6_A194RepTipo;

		private DateTime[] BC000C6_A1130RepFchHora;

		private bool[] BC000C6_n1130RepFchHora;

		private string[] BC000C6_A1318RepNomeCompleto;

		private bool[] BC000C6_n1318RepNomeCompleto;

		private int[] BC000C6_A197RepCAESeq;

		private bool[] BC000C6_n197RepCAESeq;

		private int[] BC000C6_A198RepCFENumIni;

		private bool[] BC000C6_n198RepCFENumIni;

		private int[] BC000C6_A199RepCFENumFim;

		private bool[] BC000C6_n199RepCFENumFim;

		private string[] BC000C6_A200RepCFESerie;

		private bool[] BC000C6_n200RepCFESerie;

		private short[] BC000C6_A201RepTipCFE;

		private bool[] BC000C6_n201RepTipCFE;

		private long[] BC000C6_A1004RepWebCodigo;

		private bool[] BC000C6_n1004RepWebCodigo;

		private string[] BC000C6_A1361RepEmiRuc;

		private bool[] BC000C6_n1361RepEmiRuc;

		private long[] BC000C6_A1434RepIdLote;

		private bool[] BC000C6_n1434RepIdLote;

		private string[] BC000C6_A1535ReqArqBase64;

		private bool[] BC000C6_n1535ReqArqBase64;

		private short[] BC000C6_A1536ReqArqTipo;

		private bool[] BC000C6_n1536ReqArqTipo;

		private string[] BC000C6_A1870RepBucketName;

		private bool[] BC000C6_n1870RepBucketName;

		private string[] BC000C6_A1871RepPathNameStorage;

		private bool[] BC000C6_n1871RepPathNameStorage;

		private string[] BC000C6_A1872RepFilenameStorage;

		private bool[] BC000C6_n1872RepFilenameStorage;

		private string[] BC000C6_A341RepExtArquivo;

		private bool[] BC000C6_n341RepExtArquivo;

		private string[] BC000C6_A196RepNome;

		private bool[] BC000C6_n196RepNome;

		private long[] BC000C6_A1EmpCodigo;

		private bool[] BC000C6_n1EmpCodigo;

		private string[] BC000C6_A933RepEmpRuc;

		private bool[] BC000C6_n933RepEmpRuc;

		private string[] BC000C6_A195RepArquivo;

		private bool[] BC000C6_n195RepArquivo;

		/// <summary>
		/// Buffer for statement 2, the EmpCodigo reference lookup in CheckExtendedTable0C64.
		/// </summary>
		private long[] BC000C4_A1EmpCodigo;

		private bool[] BC000C4_n1EmpCodigo;

		/// <summary>
		/// Buffer for statement 3, the RepEmpRuc reference lookup in CheckExtendedTable0C64.
		/// </summary>
		private string[] BC000C5_A933RepEmpRuc;

		private bool[] BC000C5_n933RepEmpRuc;

		/// <summary>
		/// Buffers for statement 5, the key-only existence check in GetKey0C64.
		/// </summary>
		private long[] BC000C7_A193RepCodigo;

		private short[] BC000C7_A194RepTipo;

		/// <summary>
		/// Buffers for statement 1, the full-row read in getByPrimaryKey.
		/// </summary>
		private long[] BC000C3_A193RepCodigo;

		private short[] BC000C3_A194RepTipo;

		private DateTime[] BC000C3_A1130RepFchHora;

		private bool[] BC000C3_n1130RepFchHora;

		private string[] BC000C3_A1318RepNomeCompleto;

		private bool[] BC000C3_n1318RepNomeCompleto;

		private int[] BC000C3_A197RepCAESeq;

		private bool[] BC000C3_n197RepCAESeq;

		private int[] BC000C3_A198RepCFENumIni;

		private bool[] BC000C3_n198RepCFENumIni;

		private int[] BC000C3_A199RepCFENumFim;

		private bool[] BC000C3_n199RepCFENumFim;

		private string[] BC000C3_A200RepCFESerie;

		private bool[] BC000C3_n200RepCFESerie;

		private short[] BC000C3_A201RepTipCFE;

		private bool[] BC000C3_n201RepTipCFE;

		private long[] BC000C3_A1004RepWebCodigo;

		private bool[] BC000C3_n1004RepWebCodigo;

		private string[] BC000C3_A1361RepEmiRuc;

		private bool[] BC000C3_n1361RepEmiRuc;

		private long[] BC000C3_A1434RepIdLote;

		private bool[] BC000C3_n1434RepIdLote;

		private string[] BC000C3_A1535ReqArqBase64;

		private bool[] BC000C3_n1535ReqArqBase64;

		private short[] BC000C3_A1536ReqArqTipo;

		private bool[] BC000C3_n1536ReqArqTipo;

		private string[] BC000C3_A1870RepBucketName;

		private bool[] BC000C3_n1870RepBucketName;

		private string[] BC000C3_A1871RepPathNameStorage;

		private bool[] BC000C3_n1871RepPathNameStorage;

		private string[] BC000C3_A1872RepFilenameStorage;

		private bool[] BC000C3_n1872RepFilenameStorage;

		private string[] BC000C3_A341RepExtArquivo;

		private bool[] BC000C3_n341RepExtArquivo;

		private string[] BC000C3_A196RepNome;

		private bool[] BC000C3_n196RepNome;

		private long[] BC000C3_A1EmpCodigo;

		private bool[] BC000C3_n1EmpCodigo;

		private string[] BC000C3_A933RepEmpRuc;

		private bool[] BC000C3_n933RepEmpRuc;

		private string[] BC000C3_A195RepArquivo;

		private bool[] BC000C3_n195RepArquivo;

		/// <summary>
		/// Buffers for statement 0, the stored row that CheckOptimisticConcurrency0C64 compares
		/// against the snapshot.
		/// </summary>
		private long[] BC000C2_A193RepCodigo;

		private short[] BC000C2_A194RepTipo;

		private DateTime[] BC000C2_A1130RepFchHora;

		private bool[] BC000C2_n1130RepFchHora;

		private string[] BC000C2_A1318RepNomeCompleto;

		private bool[] BC000C2_n1318RepNomeCompleto;

		private int[] BC000C2_A197RepCAESeq;

		private bool[] BC000C2_n197RepCAESeq;

		private int[] BC000C2_A198RepCFENumIni;

		private bool[] BC000C2_n198RepCFENumIni;

		private int[] BC000C2_A199RepCFENumFim;

		private bool[] BC000C2_n199RepCFENumFim;

		private string[] BC000C2_A200RepCFESerie;

		private bool[] BC000C2_n200RepCFESerie;

		private short[] BC000C2_A201RepTipCFE;

		private bool[] BC000C2_n201RepTipCFE;

		private long[] BC000C2_A1004RepWebCodigo;

		private bool[] BC000C2_n1004RepWebCodigo;

		private string[] BC000C2_A1361RepEmiRuc;

		private bool[] BC000C2_n1361RepEmiRuc;

		private long[] BC000C2_A1434RepIdLote;

		private bool[] BC000C2_n1434RepIdLote;

		private string[] BC000C2_A1535ReqArqBase64;

		private bool[] BC000C2_n1535ReqArqBase64;

		private short[] BC000C2_A1536ReqArqTipo;

		private bool[] BC000C2_n1536ReqArqTipo;

		private string[] BC000C2_A1870RepBucketName;

		private bool[] BC000C2_n1870RepBucketName;

		private string[] BC000C2_A1871RepPathNameStorage;

		private bool[] BC000C2_n1871RepPathNameStorage;

		private string[] BC000C2_A1872RepFilenameStorage;

		private bool[] BC000C2_n1872RepFilenameStorage;

		private string[] BC000C2_A341RepExtArquivo;

		private bool[] BC000C2_n341RepExtArquivo;

		private string[] BC000C2_A196RepNome;

		private bool[] BC000C2_n196RepNome;

		private long[] BC000C2_A1EmpCodigo;

		private bool[] BC000C2_n1EmpCodigo;

		private string[] BC000C2_A933RepEmpRuc;

		private bool[] BC000C2_n933RepEmpRuc;

		private string[] BC000C2_A195RepArquivo;

		private bool[] BC000C2_n195RepArquivo;

		/// <summary>
		/// Buffers for statements 10 to 12 of OnDeleteControls0C64; a fetched row there blocks the
		/// delete.
		/// </summary>
		private long[] BC000C12_A1409WLbCodigo;

		private long[] BC000C13_A1409WLbCodigo;

		private long[] BC000C14_A1409WLbCodigo;

		/// <summary>
		/// Buffers for statements 13 to 15 of OnDeleteControls0C64.
		/// </summary>
		private long[] BC000C15_A1EmpCodigo;

		private bool[] BC000C15_n1EmpCodigo;

		private long[] BC000C16_A1EmpCodigo;

		private bool[] BC000C16_n1EmpCodigo;

		private long[] BC000C17_A1EmpCodigo;

		private bool[] BC000C17_n1EmpCodigo;

		/// <summary>
		/// Buffers for statement 16 of OnDeleteControls0C64.
		/// </summary>
		private string[] BC000C18_A156EmpRuc;

		private long[] BC000C18_A173CerSequencial;

		/// <summary>
		/// Buffer for statement 17 of OnDeleteControls0C64.
		/// </summary>
		private long[] BC000C19_A1916RepArqCodigo;

		/// <summary>
		/// Buffers for statement 18, the scan opened by ScanKeyStart0C64 and advanced by
		/// ScanKeyNext0C64.
		/// </summary>
		private long[] BC000C20_A193RepCodigo;

		private short[] BC000C20_A194RepTipo;

		private DateTime[] BC000C20_A1130RepFchHora;

		private bool[] BC000C20_n1130RepFchHora;

		private string[] BC000C20_A1318RepNomeCompleto;

		private bool[] BC000C20_n1318RepNomeCompleto;

		private int[] BC000C20_A197RepCAESeq;

		private bool[] BC000C20_n197RepCAESeq;

		private int[] BC000C20_A198RepCFENumIni;

		private bool[] BC000C20_n198RepCFENumIni;

		private int[] BC000C20_A199RepCFENumFim;

		private bool[] BC000C20_n199RepCFENumFim;

		private string[] BC000C20_A200RepCFESerie;

		private bool[] BC000C20_n200RepCFESerie;

		private short[] BC000C20_A201RepTipCFE;

		private bool[] BC000C20_n201RepTipCFE;

		private long[] BC000C20_A1004RepWebCodigo;

		private bool[] BC000C20_n1004RepWebCodigo;

		private string[] BC000C20_A1361RepEmiRuc;

		private bool[] BC000C20_n1361RepEmiRuc;

		private long[] BC000C20_A1434RepIdLote;

		private bool[] BC000C20_n1434RepIdLote;

		private string[] BC000C20_A1535ReqArqBase64;

		private bool[] BC000C20_n1535ReqArqBase64;

		private short[] BC000C20_A1536ReqArqTipo;

		private bool[] BC000C20_n1536ReqArqTipo;

		private string[] BC000C20_A1870RepBucketName;

		private bool[] BC000C20_n1870RepBucketName;

		private string[] BC000C20_A1871RepPathNameStorage;

		private bool[] BC000C20_n1871RepPathNameStorage;

		private string[] BC000C20_A1872RepFilenameStorage;

		private bool[] BC000C20_n1872RepFilenameStorage;

		private string[] BC000C20_A341RepExtArquivo;

		private bool[] BC000C20_n341RepExtArquivo;

		private string[] BC000C20_A196RepNome;

		private bool[] BC000C20_n196RepNome;

		private long[] BC000C20_A1EmpCodigo;

		private bool[] BC000C20_n1EmpCodigo;

		private string[] BC000C20_A933RepEmpRuc;

		private bool[] BC000C20_n933RepEmpRuc;

		private string[] BC000C20_A195RepArquivo;

		private bool[] BC000C20_n195RepArquivo;

		/// <summary>
		/// Holds the out value that BeforeInsert0C64 receives from pnuc140.
		/// </summary>
		private DateTime GXt_dtime1;

		/// <summary>
		/// Keeps the context's message list while a public call runs against LclMsgLst; each entry
		/// point puts it back before returning.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst;

		/// <summary>
		/// Collects the messages of the current call; GetMessages returns it, and UpdateImpl
		/// replaces it with the list from the transaction it delegates to.
		/// </summary>
		private GeneXus.Application.msglist LclMsgLst;

		/// <summary>
		/// Builds its own context and loads its data stores; IsMain = true makes cleanup close the
		/// connections this object opened.
		/// </summary>
		public tnuc009_bc()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup leaves the connections
		/// open for the caller.
		/// </summary>
		public tnuc009_bc(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Reads the SDT into the fields, clears every non-key field and the snapshot, and writes
		/// the result back; the keys taken from the SDT stay. Gx_mode becomes "INS" only after
		/// AddRow0C64, so the SDT keeps the mode it arrived with.
		/// </summary>
		public void GetInsDefault()
		{
			ReadRow0C64();
			standaloneNotModal();
			InitializeNonKey0C64();
			standaloneModal();
			AddRow0C64();
			Gx_mode = "INS";
		}

		/// <summary>
		/// After a successful insert, copies the new keys into the snapshot and switches to "UPD"
		/// through SetMode, which also updates the SDT, so a second Save on the same SDT updates
		/// the row instead of inserting it again.
		/// </summary>
		protected void AfterTrn()
		{
			if (trnEnded == 1)
			{
				trnEnded = 0;
				standaloneNotModal();
				standaloneModal();
				if (IsIns())
				{
					Z193RepCodigo = A193RepCodigo;
					Z194RepTipo = A194RepTipo;
					SetMode("UPD");
				}
			}
		}

		public override string ToString()
		{
			return "";
		}

		public GxContentInfo GetContentInfo()
		{
			return null;
		}

		public bool Reindex()
		{
			return true;
		}

		/// <summary>
		/// Validates without writing: in "DLT" mode it runs only the reference checks that would
		/// block a delete, and otherwise it runs the field and reference checks; IsConfirmed
		/// becomes 1 only when none of them failed.
		/// </summary>
		protected void CONFIRM_0C0()
		{
			BeforeValidate0C64();
			if (AnyError == 0)
			{
				if (IsDlt())
				{
					OnDeleteControls0C64();
				}
				else
				{
					CheckExtendedTable0C64();
					if (AnyError == 0)
					{
						ZM0C64(8);
						ZM0C64(9);
					}
					CloseExtendedTableCursors0C64();
				}
			}
			if (AnyError == 0)
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies current A values into the Z snapshot, chosen by the code passed in: 7 or 0 copy
		/// the non-key columns the concurrency check compares, -7 copies every column including the
		/// keys, file content and names, and 8 or 9 copy nothing. Example: getByPrimaryKey passes 7
		/// before it reads, then Load0C64 passes -7 after reading, so the snapshot ends up equal to
		/// the row just read.
		/// </summary>
		protected void ZM0C64(short GX_JID)
		{
			if (GX_JID == 7 || GX_JID == 0)
			{
				Z1130RepFchHora = A1130RepFchHora;
				Z1318RepNomeCompleto = A1318RepNomeCompleto;
				Z197RepCAESeq = A197RepCAESeq;
				Z198RepCFENumIni = A198RepCFENumIni;
				Z199RepCFENumFim = A199RepCFENumFim;
				Z200RepCFESerie = A200RepCFESerie;
				Z201RepTipCFE = A201RepTipCFE;
				Z1004RepWebCodigo = A1004RepWebCodigo;
				Z1361RepEmiRuc = A1361RepEmiRuc;
				Z1434RepIdLote = A1434RepIdLote;
				Z1536ReqArqTipo = A1536ReqArqTipo;
				Z1870RepBucketName = A1870RepBucketName;
				Z1871RepPathNameStorage = A1871RepPathNameStorage;
				Z1872RepFilenameStorage = A1872RepFilenameStorage;
				Z1EmpCodigo = A1EmpCodigo;
				Z933RepEmpRuc = A933RepEmpRuc;
			}
			if (GX_JID == 8 || GX_JID == 0)
			{
			}
			if (GX_JID == 9 || GX_JID == 0)
			{
			}
			if (GX_JID == -7)
			{
				Z193RepCodigo = A193RepCodigo;
				Z194RepTipo = A194RepTipo;
				Z1130RepFchHora = A1130RepFchHora;
				Z195RepArquivo = A195RepArquivo;
				Z1318RepNomeCompleto = A1318RepNomeCompleto;
				Z197RepCAESeq = A197RepCAESeq;
				Z198RepCFENumIni = A198RepCFENumIni;
				Z199RepCFENumFim = A199RepCFENumFim;
				Z200RepCFESerie = A200RepCFESerie;
				Z201RepTipCFE = A201RepTipCFE;
				Z1004RepWebCodigo = A1004RepWebCodigo;
				Z1361RepEmiRuc = A1361RepEmiRuc;
				Z1434RepIdLote = A1434RepIdLote;
				Z1535ReqArqBase64 = A1535ReqArqBase64;
				Z1536ReqArqTipo = A1536ReqArqTipo;
				Z1870RepBucketName = A1870RepBucketName;
				Z1871RepPathNameStorage = A1871RepPathNameStorage;
				Z1872RepFilenameStorage = A1872RepFilenameStorage;
				Z341RepExtArquivo = A341RepExtArquivo;
				Z196RepNome = A196RepNome;
				Z1EmpCodigo = A1EmpCodigo;
				Z933RepEmpRuc = A933RepEmpRuc;
			}
		}

		protected void standaloneNotModal()
		{
		}

		protected void standaloneModal()
		{
		}

		/// <summary>
		/// Reads the row for the current keys through statement 4 and fills every non-key field.
		/// The keys are not read back because they are the search values; on a miss the fields and
		/// RcdFound64 are left as they were.
		/// </summary>
		protected void Load0C64()
		{
			pr_default.execute(4, new object[2] { A193RepCodigo, A194RepTipo });
			if ((pr_default.getStatus(4) != 101))
			{
				RcdFound64 = 1;
				A1130RepFchHora = BC000C6_A1130RepFchHora[0];
				n1130RepFchHora = BC000C6_n1130RepFchHora[0];
				A1318RepNomeCompleto = BC000C6_A1318RepNomeCompleto[0];
				n1318RepNomeCompleto = BC000C6_n1318RepNomeCompleto[0];
				A197RepCAESeq = BC000C6_A197RepCAESeq[0];
				n197RepCAESeq = BC000C6_n197RepCAESeq[0];
				A198RepCFENumIni = BC000C6_A198RepCFENumIni[0];
				n198RepCFENumIni = BC000C6_n198RepCFENumIni[0];
				A199RepCFENumFim = BC000C6_A199RepCFENumFim[0];
				n199RepCFENumFim = BC000C6_n199RepCFENumFim[0];
				A200RepCFESerie = BC000C6_A200RepCFESerie[0];
				n200RepCFESerie = BC000C6_n200RepCFESerie[0];
				A201RepTipCFE = BC000C6_A201RepTipCFE[0];
				n201RepTipCFE = BC000C6_n201RepTipCFE[0];
				A1004RepWebCodigo = BC000C6_A1004RepWebCodigo[0];
				n1004RepWebCodigo = BC000C6_n1004RepWebCodigo[0];
				A1361RepEmiRuc = BC000C6_A1361RepEmiRuc[0];
				n1361RepEmiRuc = BC000C6_n1361RepEmiRuc[0];
				A1434RepIdLote = BC000C6_A1434RepIdLote[0];
				n1434RepIdLote = BC000C6_n1434RepIdLote[0];
				A1535ReqArqBase64 = BC000C6_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = BC000C6_n1535ReqArqBase64[0];
				A1536ReqArqTipo = BC000C6_A1536ReqArqTipo[0];
				n1536ReqArqTipo = BC000C6_n1536ReqArqTipo[0];
				A1870RepBucketName = BC000C6_A1870RepBucketName[0];
				n1870RepBucketName = BC000C6_n1870RepBucketName[0];
				A1871RepPathNameStorage = BC000C6_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = BC000C6_n1871RepPathNameStorage[0];
				A1872RepFilenameStorage = BC000C6_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = BC000C6_n1872RepFilenameStorage[0];
				A341RepExtArquivo = BC000C6_A341RepExtArquivo[0];
				n341RepExtArquivo = BC000C6_n341RepExtArquivo[0];
				// The Filetype copy is taken right after the extension it mirrors is assigned.
				A195RepArquivo_Filetype = A341RepExtArquivo;
				A196RepNome = BC000C6_A196RepNome[0];
				n196RepNome = BC000C6_n196RepNome[0];
				// The Filename copy is taken right after the name it mirrors is assigned.
				A195RepArquivo_Filename = A196RepNome;
				A1EmpCodigo = BC000C6_A1EmpCodigo[0];
				n1EmpCodigo = BC000C6_n1EmpCodigo[0];
				A933RepEmpRuc = BC000C6_A933RepEmpRuc[0];
				n933RepEmpRuc = BC000C6_n933RepEmpRuc[0];
				A195RepArquivo = BC000C6_A195RepArquivo[0];
				n195RepArquivo = BC000C6_n195RepArquivo[0];
				// The snapshot is taken after every field is set, so a later concurrency check
				// compares against exactly this row.
				ZM0C64(-7);
			}
			// The statement is closed before OnLoadActions0C64 runs, whether or not a row was
			// found.
			pr_default.close(4);
			OnLoadActions0C64();
		}

		protected void OnLoadActions0C64()
		{
		}

		/// <summary>
		/// Each failing check adds its own message and sets AnyError, and no check stops the next
		/// one, so a single call can report several problems at once.
		/// </summary>
		protected void CheckExtendedTable0C64()
		{
			nIsDirty_64 = 0;
			standaloneModal();
			// RepTipo must lie in 1 through 27; 0 or 28, for example, gives an OutOfRange message.
			if (A194RepTipo != 1 && A194RepTipo != 2 && A194RepTipo != 3 && A194RepTipo != 4 && A194RepTipo != 5 && A194RepTipo != 6 && A194RepTipo != 7 && A194RepTipo != 8 && A194RepTipo != 9 && A194RepTipo != 10 && A194RepTipo != 11 && A194RepTipo != 12 && A194RepTipo != 13 && A194RepTipo != 14 && A194RepTipo != 15 && A194RepTipo != 16 && A194RepTipo != 17 && A194RepTipo != 18 && A194RepTipo != 19 && A194RepTipo != 20 && A194RepTipo != 21 && A194RepTipo != 22 && A194RepTipo != 23 && A194RepTipo != 24 && A194RepTipo != 25 && A194RepTipo != 26 && A194RepTipo != 27)
			{
				GX_msglist.addItem("Campo Tipo fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// StringSearch gives the position of the match, searching from position 1, or 0 when
			// the text is absent; for "a/b" it gives 2, so a value containing either slash is
			// rejected.
			if (GeneXus.Utils.StringUtil.StringSearch(A1318RepNomeCompleto, "/", 1) != 0 || GeneXus.Utils.StringUtil.StringSearch(A1318RepNomeCompleto, "\\", 1) != 0)
			{
				GX_msglist.addItem("Apodo del certificado no puede tener caracter \"/' o \"\\\"", 1, "");
				AnyError = 1;
			}
			// Only the listed CFE type codes pass, and 0 is among them, so a value left at its
			// default of 0 is accepted.
			if (A201RepTipCFE != 101 && A201RepTipCFE != 102 && A201RepTipCFE != 103 && A201RepTipCFE != 111 && A201RepTipCFE != 112 && A201RepTipCFE != 113 && A201RepTipCFE != 151 && A201RepTipCFE != 152 && A201RepTipCFE != 153 && A201RepTipCFE != 181 && A201RepTipCFE != 182 && A201RepTipCFE != 121 && A201RepTipCFE != 122 && A201RepTipCFE != 123 && A201RepTipCFE != 124 && A201RepTipCFE != 131 && A201RepTipCFE != 132 && A201RepTipCFE != 133 && A201RepTipCFE != 141 && A201RepTipCFE != 142 && A201RepTipCFE != 143 && A201RepTipCFE != 201 && A201RepTipCFE != 202 && A201RepTipCFE != 203 && A201RepTipCFE != 211 && A201RepTipCFE != 212 && A201RepTipCFE != 213 && A201RepTipCFE != 251 && A201RepTipCFE != 252 && A201RepTipCFE != 253 && A201RepTipCFE != 281 && A201RepTipCFE != 282 && A201RepTipCFE != 221 && A201RepTipCFE != 222 && A201RepTipCFE != 223 && A201RepTipCFE != 224 && A201RepTipCFE != 231 && A201RepTipCFE != 232 && A201RepTipCFE != 233 && A201RepTipCFE != 241 && A201RepTipCFE != 242 && A201RepTipCFE != 243 && A201RepTipCFE != 0)
			{
				GX_msglist.addItem("Campo Tipo de CFE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Statement 2 looks up EmpCodigo, with its null flag passed first. A miss counts as an
			// error only for a non-zero code, so 0 means no reference.
			pr_default.execute(2, new object[2] { n1EmpCodigo, A1EmpCodigo });
			if ((pr_default.getStatus(2) == 101))
			{
				if (!(0L == A1EmpCodigo))
				{
					GX_msglist.addItem("No existe 'Cadastro de Sucursais'.", "ForeignKeyNotFound", 1, "EMPCODIGO");
					AnyError = 1;
				}
			}
			pr_default.close(2);
			// RepEmpRuc is looked up the same way; a value that is blank after trimming trailing
			// spaces counts as no reference.
			pr_default.execute(3, new object[2] { n933RepEmpRuc, A933RepEmpRuc });
			if ((pr_default.getStatus(3) == 101))
			{
				if (!string.IsNullOrEmpty(StringUtil.RTrim(A933RepEmpRuc)))
				{
					GX_msglist.addItem("No existe 'RUT_ X_ Repositorio'.", "ForeignKeyNotFound", 1, "REPEMPRUC");
					AnyError = 1;
				}
			}
			pr_default.close(3);
			// DateTime.MinValue means no date and skips the check; any other value must be on or
			// after 1753-01-01 00:00:00.
			if (!(DateTime.MinValue == A1130RepFchHora))
			{
				if (!(A1130RepFchHora >= context.localUtil.YMDHMSToT(1753, 1, 1, 0, 0, 0)))
				{
					GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
					AnyError = 1;
				}
			}
			// ReqArqTipo accepts only 0, 1 or 2.
			if (A1536ReqArqTipo != 1 && A1536ReqArqTipo != 2 && A1536ReqArqTipo != 0)
			{
				GX_msglist.addItem("Campo Req Arq Tipo fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes statements 2 and 3 from CheckExtendedTable0C64; Insert0C64 and Update0C64 call it
		/// at the end even when the checks never ran, and CONFIRM_0C0 calls it in its non-delete
		/// branch.
		/// </summary>
		protected void CloseExtendedTableCursors0C64()
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable()
		{
		}

		/// <summary>
		/// Checks only whether the key exists, through statement 5, and sets RcdFound64 without
		/// touching any other field; SaveImpl and Check use the result to choose between insert,
		/// update and delete.
		/// </summary>
		protected void GetKey0C64()
		{
			pr_default.execute(5, new object[2] { A193RepCodigo, A194RepTipo });
			if ((pr_default.getStatus(5) != 101))
			{
				RcdFound64 = 1;
			}
			else
			{
				RcdFound64 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the row through statement 1 and then calls Load0C64, which reads it again through
		/// statement 4 and takes the snapshot; the mode is "DSP" during the load and is restored
		/// afterwards. On a miss, the non-key fields and the snapshot are cleared. Update0C64 calls
		/// it after a successful write so the fields reflect the stored row.
		/// </summary>
		protected void getByPrimaryKey()
		{
			pr_default.execute(1, new object[2] { A193RepCodigo, A194RepTipo });
			if ((pr_default.getStatus(1) != 101))
			{
				ZM0C64(7);
				RcdFound64 = 1;
				A193RepCodigo = BC000C3_A193RepCodigo[0];
				A194RepTipo = BC000C3_A194RepTipo[0];
				A1130RepFchHora = BC000C3_A1130RepFchHora[0];
				n1130RepFchHora = BC000C3_n1130RepFchHora[0];
				A1318RepNomeCompleto = BC000C3_A1318RepNomeCompleto[0];
				n1318RepNomeCompleto = BC000C3_n1318RepNomeCompleto[0];
				A197RepCAESeq = BC000C3_A197RepCAESeq[0];
				n197RepCAESeq = BC000C3_n197RepCAESeq[0];
				A198RepCFENumIni = BC000C3_A198RepCFENumIni[0];
				n198RepCFENumIni = BC000C3_n198RepCFENumIni[0];
				A199RepCFENumFim = BC000C3_A199RepCFENumFim[0];
				n199RepCFENumFim = BC000C3_n199RepCFENumFim[0];
				A200RepCFESerie = BC000C3_A200RepCFESerie[0];
				n200RepCFESerie = BC000C3_n200RepCFESerie[0];
				A201RepTipCFE = BC000C3_A201RepTipCFE[0];
				n201RepTipCFE = BC000C3_n201RepTipCFE[0];
				A1004RepWebCodigo = BC000C3_A1004RepWebCodigo[0];
				n1004RepWebCodigo = BC000C3_n1004RepWebCodigo[0];
				A1361RepEmiRuc = BC000C3_A1361RepEmiRuc[0];
				n1361RepEmiRuc = BC000C3_n1361RepEmiRuc[0];
				A1434RepIdLote = BC000C3_A1434RepIdLote[0];
				n1434RepIdLote = BC000C3_n1434RepIdLote[0];
				A1535ReqArqBase64 = BC000C3_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = BC000C3_n1535ReqArqBase64[0];
				A1536ReqArqTipo = BC000C3_A1536ReqArqTipo[0];
				n1536ReqArqTipo = BC000C3_n1536ReqArqTipo[0];
				A1870RepBucketName = BC000C3_A1870RepBucketName[0];
				n1870RepBucketName = BC000C3_n1870RepBucketName[0];
				A1871RepPathNameStorage = BC000C3_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = BC000C3_n1871RepPathNameStorage[0];
				A1872RepFilenameStorage = BC000C3_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = BC000C3_n1872RepFilenameStorage[0];
				A341RepExtArquivo = BC000C3_A341RepExtArquivo[0];
				n341RepExtArquivo = BC000C3_n341RepExtArquivo[0];
				A195RepArquivo_Filetype = A341RepExtArquivo;
				A196RepNome = BC000C3_A196RepNome[0];
				n196RepNome = BC000C3_n196RepNome[0];
				A195RepArquivo_Filename = A196RepNome;
				A1EmpCodigo = BC000C3_A1EmpCodigo[0];
				n1EmpCodigo = BC000C3_n1EmpCodigo[0];
				A933RepEmpRuc = BC000C3_A933RepEmpRuc[0];
				n933RepEmpRuc = BC000C3_n933RepEmpRuc[0];
				A195RepArquivo = BC000C3_A195RepArquivo[0];
				n195RepArquivo = BC000C3_n195RepArquivo[0];
				Z193RepCodigo = A193RepCodigo;
				Z194RepTipo = A194RepTipo;
				sMode64 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal();
				Load0C64();
				// If an error was already pending, the loaded values are dropped and the row is
				// treated as not found.
				if (AnyError == 1)
				{
					RcdFound64 = 0;
					InitializeNonKey0C64();
				}
				Gx_mode = sMode64;
			}
			else
			{
				RcdFound64 = 0;
				InitializeNonKey0C64();
				sMode64 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal();
				Gx_mode = sMode64;
			}
			// Statement 1 is closed here on both paths; CloseOpenCursors and Check close it as
			// well.
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode to "INS" or "UPD" according to whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal()
		{
			GetKey0C64();
			if (RcdFound64 == 0)
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey();
		}

		/// <summary>
		/// Runs CONFIRM_0C0 only for its messages and AnyError; IsConfirmed is put back to 0
		/// whatever the outcome.
		/// </summary>
		protected void insert_Check()
		{
			CONFIRM_0C0();
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks take the same path because CONFIRM_0C0 branches on Gx_mode, so
		/// the mode has to be set before these are called.
		/// </summary>
		protected void update_Check()
		{
			insert_Check();
		}

		protected void delete_Check()
		{
			insert_Check();
		}

		/// <summary>
		/// For update and delete, reads the stored row through statement 0 and compares each
		/// snapshot column with it; a missing row or any difference gives RecordWasChanged.
		/// RepArquivo, ReqArqBase64, RepExtArquivo and RepNome are not compared, so a change to
		/// those alone does not raise the conflict. Statement 0 stays open until EndLevel0C64
		/// closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0C64()
		{
			if (IsIns())
			{
				return;
			}
			pr_default.execute(0, new object[2] { A193RepCodigo, A194RepTipo });
			// Status 103 is reported as RecordIsLocked, and the method returns before comparing
			// anything.
			if ((pr_default.getStatus(0) == 103))
			{
				GX_msglist.addItem(context.GetMessage("GXM_lock", new object[1] { "TNUC009" }), "RecordIsLocked", 1, "");
				AnyError = 1;
				return;
			}
			Gx_longc = false;
			// Status 101 (no row) comes first in the condition, so short-circuiting skips reading
			// the buffers. Example: snapshot CAESeq 5 against stored 6 makes this condition true,
			// and Gx_longc carries that through to the RecordWasChanged message.
			if ((pr_default.getStatus(0) == 101) || Z1130RepFchHora != BC000C2_A1130RepFchHora[0] || StringUtil.StrCmp(Z1318RepNomeCompleto, BC000C2_A1318RepNomeCompleto[0]) != 0 || Z197RepCAESeq != BC000C2_A197RepCAESeq[0] || Z198RepCFENumIni != BC000C2_A198RepCFENumIni[0] || Z199RepCFENumFim != BC000C2_A199RepCFENumFim[0])
			{
				Gx_longc = true;
			}
			if (Gx_longc || StringUtil.StrCmp(Z200RepCFESerie, BC000C2_A200RepCFESerie[0]) != 0 || Z201RepTipCFE != BC000C2_A201RepTipCFE[0] || Z1004RepWebCodigo != BC000C2_A1004RepWebCodigo[0] || StringUtil.StrCmp(Z1361RepEmiRuc, BC000C2_A1361RepEmiRuc[0]) != 0 || Z1434RepIdLote != BC000C2_A1434RepIdLote[0])
			{
				Gx_longc = true;
			}
			if (Gx_longc || Z1536ReqArqTipo != BC000C2_A1536ReqArqTipo[0] || StringUtil.StrCmp(Z1870RepBucketName, BC000C2_A1870RepBucketName[0]) != 0 || StringUtil.StrCmp(Z1871RepPathNameStorage, BC000C2_A1871RepPathNameStorage[0]) != 0 || StringUtil.StrCmp(Z1872RepFilenameStorage, BC000C2_A1872RepFilenameStorage[0]) != 0 || Z1EmpCodigo != BC000C2_A1EmpCodigo[0])
			{
				Gx_longc = true;
			}
			if (Gx_longc || StringUtil.StrCmp(Z933RepEmpRuc, BC000C2_A933RepEmpRuc[0]) != 0)
			{
				GX_msglist.addItem(context.GetMessage("GXM_waschg", new object[1] { "TNUC009" }), "RecordWasChanged", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Runs validation, the snapshot refresh, the concurrency check (which returns at once in
		/// insert mode), BeforeInsert0C64 and then statement 6. If the field checks fail, nothing
		/// is written and EndLevel0C64 is skipped, but the reference statements are still closed.
		/// </summary>
		protected void Insert0C64()
		{
			BeforeValidate0C64();
			if (AnyError == 0)
			{
				CheckExtendedTable0C64();
			}
			if (AnyError == 0)
			{
				// The snapshot is refreshed before BeforeInsert0C64 stamps RepFchHora, so
				// Z1130RepFchHora keeps the value that held before the stamp.
				ZM0C64(0);
				CheckOptimisticConcurrency0C64();
				if (AnyError == 0)
				{
					AfterConfirm0C64();
					if (AnyError == 0)
					{
						BeforeInsert0C64();
						if (AnyError == 0)
						{
							// The 42 arguments are the two keys followed by 20 pairs, each null
							// flag just before its value; RepArquivo is included here, unlike in
							// the update statement.
							pr_default.execute(6, new object[42]
							{
								A193RepCodigo, A194RepTipo, n1130RepFchHora, A1130RepFchHora, n195RepArquivo, A195RepArquivo, n1318RepNomeCompleto, A1318RepNomeCompleto, n197RepCAESeq, A197RepCAESeq,
								n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1004RepWebCodigo, A1004RepWebCodigo,
								n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName,
								n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage, n341RepExtArquivo, A341RepExtArquivo, n196RepNome, A196RepNome, n1EmpCodigo, A1EmpCodigo,
								n933RepEmpRuc, A933RepEmpRuc
							});
							pr_default.close(6);
							// Marks the TNUC009 entry in the data store's smart cache as updated
							// once the write has been issued.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
							// Status 1 produces a DuplicatePrimaryKey message, and InsertOrUpdate
							// looks for that identifier to fall back to an update.
							if ((pr_default.getStatus(6) == 1))
							{
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if (AnyError == 0 && AnyError == 0)
							{
								GX_msglist.addItem(context.GetMessage("GXM_sucadded", ""), "SuccessfullyAdded", 0, "", needBlockConfirmation: true);
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0C64();
				}
				EndLevel0C64();
			}
			CloseExtendedTableCursors0C64();
		}

		/// <summary>
		/// Follows the same chain as Insert0C64 but never refreshes the snapshot first, so the
		/// values read earlier are what gets compared with the stored row. Statement 7 writes 19
		/// columns, DeferredUpdate0C64 writes the file column, and on success getByPrimaryKey
		/// re-reads the row.
		/// </summary>
		protected void Update0C64()
		{
			BeforeValidate0C64();
			if (AnyError == 0)
			{
				CheckExtendedTable0C64();
			}
			if (AnyError == 0)
			{
				CheckOptimisticConcurrency0C64();
				if (AnyError == 0)
				{
					AfterConfirm0C64();
					if (AnyError == 0)
					{
						BeforeUpdate0C64();
						if (AnyError == 0)
						{
							// 19 null-flag/value pairs come first and the two keys last, making 40
							// arguments; the RepArquivo column is left to DeferredUpdate0C64.
							pr_default.execute(7, new object[40]
							{
								n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim,
								n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1004RepWebCodigo, A1004RepWebCodigo, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote,
								n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage,
								n341RepExtArquivo, A341RepExtArquivo, n196RepNome, A196RepNome, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, A193RepCodigo, A194RepTipo
							});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
							// A locked result sets AnyError, so DeferredUpdate0C64 does nothing
							// and the branch below adds the unexpected-error message as well.
							if ((pr_default.getStatus(7) == 103))
							{
								GX_msglist.addItem(context.GetMessage("GXM_lock", new object[1] { "TNUC009" }), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0C64();
							if (AnyError == 0)
							{
								if (AnyError == 0)
								{
									getByPrimaryKey();
									GX_msglist.addItem(context.GetMessage("GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", needBlockConfirmation: true);
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0C64();
			}
			CloseExtendedTableCursors0C64();
		}

		/// <summary>
		/// Writes only RepArquivo with its null flag through statement 8, matched by the two keys,
		/// and only while no error is pending.
		/// </summary>
		protected void DeferredUpdate0C64()
		{
			if (AnyError == 0)
			{
				pr_default.execute(8, new object[4]
				{
					n195RepArquivo, A195RepArquivo, A193RepCodigo, A194RepTipo
				});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
			}
		}

		/// <summary>
		/// Sets "DLT", runs the concurrency check and then the reference checks; any referencing
		/// row keeps statement 9 from running. CheckExtendedTable0C64 is not part of this path, and
		/// EndLevel0C64 runs in "DLT" mode whatever the outcome.
		/// </summary>
		protected void delete()
		{
			Gx_mode = "DLT";
			BeforeValidate0C64();
			if (AnyError == 0)
			{
				CheckOptimisticConcurrency0C64();
			}
			if (AnyError == 0)
			{
				OnDeleteControls0C64();
				AfterConfirm0C64();
				if (AnyError == 0)
				{
					BeforeDelete0C64();
					if (AnyError == 0)
					{
						pr_default.execute(9, new object[2] { A193RepCodigo, A194RepTipo });
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
						if (AnyError == 0)
						{
							if (AnyError == 0)
							{
								GX_msglist.addItem(context.GetMessage("GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", needBlockConfirmation: true);
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode64 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0C64();
			Gx_mode = sMode64;
		}

		/// <summary>
		/// Eight lookups, statements 10 to 17, each search for a row that refers to this key. Every
		/// lookup runs even after an earlier one found a row, so all blocking references are
		/// reported together, each as CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls0C64()
		{
			standaloneModal();
			if (AnyError == 0)
			{
				pr_default.execute(10, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(10) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Configuraciones White Label (White Label_X_Repositorio3)" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				pr_default.execute(11, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(11) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Configuraciones White Label (White Label_X_Repositorio_2)" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
				pr_default.execute(12, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(12) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Configuraciones White Label (White Label_X_Repositorio)" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
				pr_default.execute(13, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(13) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Cadastro de Sucursais (Empresa_ X_ Repositorio_ Rep Imp Logo)" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
				pr_default.execute(14, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(14) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Cadastro de Sucursais (Empresa_ X_ Repositorio_ Web Logo)" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				pr_default.execute(15, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(15) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Cadastro de Sucursais (Empresa_ X_ Repositorio_ Logo)" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				pr_default.execute(16, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(16) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { "Cadastro de certificados da empresa" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				pr_default.execute(17, new object[2] { A193RepCodigo, A194RepTipo });
				if ((pr_default.getStatus(17) != 101))
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[1] { " T238" }), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
			}
		}

		/// <summary>
		/// Closes statement 0, which the concurrency check opens only outside insert mode. It then
		/// sets trnEnded on success, clears IsModified, and on error resets context.wjLoc and
		/// context.nUserReturn.
		/// </summary>
		protected void EndLevel0C64()
		{
			if (!IsIns())
			{
				pr_default.close(0);
			}
			if (AnyError == 0)
			{
				BeforeComplete0C64();
			}
			if (AnyError == 0)
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if (AnyError != 0)
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens statement 18 for the current keys and, when a row comes back, fills the keys and
		/// every field from it. The statement stays open until ScanKeyEnd0C64, and LoadKey and Load
		/// both make that closing call.
		/// </summary>
		public void ScanKeyStart0C64()
		{
			pr_default.execute(18, new object[2] { A193RepCodigo, A194RepTipo });
			// RcdFound64 is reset before the status test so that a miss leaves it at 0.
			RcdFound64 = 0;
			if ((pr_default.getStatus(18) != 101))
			{
				RcdFound64 = 1;
				A193RepCodigo = BC000C20_A193RepCodigo[0];
				A194RepTipo = BC000C20_A194RepTipo[0];
				A1130RepFchHora = BC000C20_A1130RepFchHora[0];
				n1130RepFchHora = BC000C20_n1130RepFchHora[0];
				A1318RepNomeCompleto = BC000C20_A1318RepNomeCompleto[0];
				n1318RepNomeCompleto = BC000C20_n1318RepNomeCompleto[0];
				A197RepCAESeq = BC000C20_A197RepCAESeq[0];
				n197RepCAESeq = BC000C20_n197RepCAESeq[0];
				A198RepCFENumIni = BC000C20_A198RepCFENumIni[0];
				n198RepCFENumIni = BC000C20_n198RepCFENumIni[0];
				A199RepCFENumFim = BC000C20_A199RepCFENumFim[0];
				n199RepCFENumFim = BC000C20_n199RepCFENumFim[0];
				A200RepCFESerie = BC000C20_A200RepCFESerie[0];
				n200RepCFESerie = BC000C20_n200RepCFESerie[0];
				A201RepTipCFE = BC000C20_A201RepTipCFE[0];
				n201RepTipCFE = BC000C20_n201RepTipCFE[0];
				A1004RepWebCodigo = BC000C20_A1004RepWebCodigo[0];
				n1004RepWebCodigo = BC000C20_n1004RepWebCodigo[0];
				A1361RepEmiRuc = BC000C20_A1361RepEmiRuc[0];
				n1361RepEmiRuc = BC000C20_n1361RepEmiRuc[0];
				A1434RepIdLote = BC000C20_A1434RepIdLote[0];
				n1434RepIdLote = BC000C20_n1434RepIdLote[0];
				A1535ReqArqBase64 = BC000C20_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = BC000C20_n1535ReqArqBase64[0];
				A1536ReqArqTipo = BC000C20_A1536ReqArqTipo[0];
				n1536ReqArqTipo = BC000C20_n1536ReqArqTipo[0];
				A1870RepBucketName = BC000C20_A1870RepBucketName[0];
				n1870RepBucketName = BC000C20_n1870RepBucketName[0];
				A1871RepPathNameStorage = BC000C20_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = BC000C20_n1871RepPathNameStorage[0];
				A1872RepFilenameStorage = BC000C20_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = BC000C20_n1872RepFilenameStorage[0];
				A341RepExtArquivo = BC000C20_A341RepExtArquivo[0];
				n341RepExtArquivo = BC000C20_n341RepExtArquivo[0];
				A195RepArquivo_Filetype = A341RepExtArquivo;
				A196RepNome = BC000C20_A196RepNome[0];
				n196RepNome = BC000C20_n196RepNome[0];
				A195RepArquivo_Filename = A196RepNome;
				A1EmpCodigo = BC000C20_A1EmpCodigo[0];
				n1EmpCodigo = BC000C20_n1EmpCodigo[0];
				A933RepEmpRuc = BC000C20_A933RepEmpRuc[0];
				n933RepEmpRuc = BC000C20_n933RepEmpRuc[0];
				A195RepArquivo = BC000C20_A195RepArquivo[0];
				n195RepArquivo = BC000C20_n195RepArquivo[0];
			}
		}

		/// <summary>
		/// Fetches the next row of statement 18 and copies it through ScanKeyLoad0C64; it only
		/// works between ScanKeyStart0C64 and ScanKeyEnd0C64.
		/// </summary>
		protected void ScanKeyNext0C64()
		{
			pr_default.readNext(18);
			RcdFound64 = 0;
			ScanKeyLoad0C64();
		}

		/// <summary>
		/// Makes the same copy as ScanKeyStart0C64 but in "DSP" mode, and puts the caller's mode
		/// back afterwards.
		/// </summary>
		protected void ScanKeyLoad0C64()
		{
			sMode64 = Gx_mode;
			Gx_mode = "DSP";
			if ((pr_default.getStatus(18) != 101))
			{
				RcdFound64 = 1;
				A193RepCodigo = BC000C20_A193RepCodigo[0];
				A194RepTipo = BC000C20_A194RepTipo[0];
				A1130RepFchHora = BC000C20_A1130RepFchHora[0];
				n1130RepFchHora = BC000C20_n1130RepFchHora[0];
				A1318RepNomeCompleto = BC000C20_A1318RepNomeCompleto[0];
				n1318RepNomeCompleto = BC000C20_n1318RepNomeCompleto[0];
				A197RepCAESeq = BC000C20_A197RepCAESeq[0];
				n197RepCAESeq = BC000C20_n197RepCAESeq[0];
				A198RepCFENumIni = BC000C20_A198RepCFENumIni[0];
				n198RepCFENumIni = BC000C20_n198RepCFENumIni[0];
				A199RepCFENumFim = BC000C20_A199RepCFENumFim[0];
				n199RepCFENumFim = BC000C20_n199RepCFENumFim[0];
				A200RepCFESerie = BC000C20_A200RepCFESerie[0];
				n200RepCFESerie = BC000C20_n200RepCFESerie[0];
				A201RepTipCFE = BC000C20_A201RepTipCFE[0];
				n201RepTipCFE = BC000C20_n201RepTipCFE[0];
				A1004RepWebCodigo = BC000C20_A1004RepWebCodigo[0];
				n1004RepWebCodigo = BC000C20_n1004RepWebCodigo[0];
				A1361RepEmiRuc = BC000C20_A1361RepEmiRuc[0];
				n1361RepEmiRuc = BC000C20_n1361RepEmiRuc[0];
				A1434RepIdLote = BC000C20_A1434RepIdLote[0];
				n1434RepIdLote = BC000C20_n1434RepIdLote[0];
				A1535ReqArqBase64 = BC000C20_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = BC000C20_n1535ReqArqBase64[0];
				A1536ReqArqTipo = BC000C20_A1536ReqArqTipo[0];
				n1536ReqArqTipo = BC000C20_n1536ReqArqTipo[0];
				A1870RepBucketName = BC000C20_A1870RepBucketName[0];
				n1870RepBucketName = BC000C20_n1870RepBucketName[0];
				A1871RepPathNameStorage = BC000C20_A1871RepPathNameStorage[0];
				n1871RepPathNameStorage = BC000C20_n1871RepPathNameStorage[0];
				A1872RepFilenameStorage = BC000C20_A1872RepFilenameStorage[0];
				n1872RepFilenameStorage = BC000C20_n1872RepFilenameStorage[0];
				A341RepExtArquivo = BC000C20_A341RepExtArquivo[0];
				n341RepExtArquivo = BC000C20_n341RepExtArquivo[0];
				A195RepArquivo_Filetype = A341RepExtArquivo;
				A196RepNome = BC000C20_A196RepNome[0];
				n196RepNome = BC000C20_n196RepNome[0];
				A195RepArquivo_Filename = A196RepNome;
				A1EmpCodigo = BC000C20_A1EmpCodigo[0];
				n1EmpCodigo = BC000C20_n1EmpCodigo[0];
				A933RepEmpRuc = BC000C20_A933RepEmpRuc[0];
				n933RepEmpRuc = BC000C20_n933RepEmpRuc[0];
				A195RepArquivo = BC000C20_A195RepArquivo[0];
				n195RepArquivo = BC000C20_n195RepArquivo[0];
			}
			Gx_mode = sMode64;
		}

		protected void ScanKeyEnd0C64()
		{
			pr_default.close(18);
		}

		protected void AfterConfirm0C64()
		{
		}

		/// <summary>
		/// Replaces RepFchHora with the value pnuc140 returns and clears its null flag, so any date
		/// the caller set is overwritten on insert. It runs after CheckExtendedTable0C64, so the
		/// 1753 lower bound was checked against the caller's value, not this one.
		/// </summary>
		protected void BeforeInsert0C64()
		{
			GXt_dtime1 = A1130RepFchHora;
			new GeneXus.Programs.pnuc140(context).execute(out GXt_dtime1);
			A1130RepFchHora = GXt_dtime1;
			n1130RepFchHora = false;
		}

		protected void BeforeUpdate0C64()
		{
		}

		protected void BeforeDelete0C64()
		{
		}

		protected void BeforeComplete0C64()
		{
		}

		protected void BeforeValidate0C64()
		{
		}

		protected void DisableAttributes0C64()
		{
		}

		protected void send_integrity_lvl_hashes0C64()
		{
		}

		/// <summary>
		/// Pushes the current fields, snapshot and null flags into bcTNUC009.
		/// </summary>
		protected void AddRow0C64()
		{
			VarsToRow64(bcTNUC009);
		}

		/// <summary>
		/// Pulls bcTNUC009 into the fields, including the mode.
		/// </summary>
		protected void ReadRow0C64()
		{
			RowToVars64(bcTNUC009, 1);
		}

		/// <summary>
		/// Clears every non-key field to an empty string, 0 or DateTime.MinValue with its null flag
		/// off, and clears the concurrency snapshot. The keys are left alone, so a following read
		/// or insert uses the same key.
		/// </summary>
		protected void InitializeNonKey0C64()
		{
			A1130RepFchHora = DateTime.MinValue;
			n1130RepFchHora = false;
			A195RepArquivo = "";
			n195RepArquivo = false;
			A1318RepNomeCompleto = "";
			n1318RepNomeCompleto = false;
			A197RepCAESeq = 0;
			n197RepCAESeq = false;
			A198RepCFENumIni = 0;
			n198RepCFENumIni = false;
			A199RepCFENumFim = 0;
			n199RepCFENumFim = false;
			A200RepCFESerie = "";
			n200RepCFESerie = false;
			A201RepTipCFE = 0;
			n201RepTipCFE = false;
			A1EmpCodigo = 0L;
			n1EmpCodigo = false;
			A933RepEmpRuc = "";
			n933RepEmpRuc = false;
			A1004RepWebCodigo = 0L;
			n1004RepWebCodigo = false;
			A1361RepEmiRuc = "";
			n1361RepEmiRuc = false;
			A1434RepIdLote = 0L;
			n1434RepIdLote = false;
			A1535ReqArqBase64 = "";
			n1535ReqArqBase64 = false;
			A1536ReqArqTipo = 0;
			n1536ReqArqTipo = false;
			A1870RepBucketName = "";
			n1870RepBucketName = false;
			A1871RepPathNameStorage = "";
			n1871RepPathNameStorage = false;
			A1872RepFilenameStorage = "";
			n1872RepFilenameStorage = false;
			A341RepExtArquivo = "";
			n341RepExtArquivo = false;
			A196RepNome = "";
			n196RepNome = false;
			Z1130RepFchHora = DateTime.MinValue;
			Z1318RepNomeCompleto = "";
			Z197RepCAESeq = 0;
			Z198RepCFENumIni = 0;
			Z199RepCFENumFim = 0;
			Z200RepCFESerie = "";
			Z201RepTipCFE = 0;
			Z1004RepWebCodigo = 0L;
			Z1361RepEmiRuc = "";
			Z1434RepIdLote = 0L;
			Z1536ReqArqTipo = 0;
			Z1870RepBucketName = "";
			Z1871RepPathNameStorage = "";
			Z1872RepFilenameStorage = "";
			Z1EmpCodigo = 0L;
			Z933RepEmpRuc = "";
		}

		/// <summary>
		/// Also zeroes both keys before clearing the rest.
		/// </summary>
		protected void InitAll0C64()
		{
			A193RepCodigo = 0L;
			A194RepTipo = 0;
			InitializeNonKey0C64();
		}

		protected void StandaloneModalInsert()
		{
		}

		/// <summary>
		/// Most mode tests go through these four helpers, each a string comparison of Gx_mode with
		/// a fixed mode name.
		/// </summary>
		protected bool IsIns()
		{
			return ((StringUtil.StrCmp(Gx_mode,"INS") == 0) ? true : false);
		}

		protected bool IsDlt()
		{
			return ((StringUtil.StrCmp(Gx_mode,"DLT") == 0) ? true : false);
		}

		protected bool IsUpd()
		{
			return ((StringUtil.StrCmp(Gx_mode,"UPD") == 0) ? true : false);
		}

		protected bool IsDsp()
		{
			return ((StringUtil.StrCmp(Gx_mode,"DSP") == 0) ? true : false);
		}

		/// <summary>
		/// Copies the fields, the snapshot and the null flags into the SDT; Mode is set at the
		/// start and again at the end.
		/// </summary>
		public void VarsToRow64(SdtTNUC009 obj64)
		{
			obj64.gxTpr_Mode = Gx_mode;
			obj64.gxTpr_Repfchhora = A1130RepFchHora;
			obj64.gxTpr_Reparquivo = A195RepArquivo;
			obj64.gxTpr_Repnomecompleto = A1318RepNomeCompleto;
			obj64.gxTpr_Repcaeseq = A197RepCAESeq;
			obj64.gxTpr_Repcfenumini = A198RepCFENumIni;
			obj64.gxTpr_Repcfenumfim = A199RepCFENumFim;
			obj64.gxTpr_Repcfeserie = A200RepCFESerie;
			obj64.gxTpr_Reptipcfe = A201RepTipCFE;
			obj64.gxTpr_Empcodigo = A1EmpCodigo;
			obj64.gxTpr_Repempruc = A933RepEmpRuc;
			obj64.gxTpr_Repwebcodigo = A1004RepWebCodigo;
			obj64.gxTpr_Repemiruc = A1361RepEmiRuc;
			obj64.gxTpr_Repidlote = A1434RepIdLote;
			obj64.gxTpr_Reqarqbase64 = A1535ReqArqBase64;
			obj64.gxTpr_Reqarqtipo = A1536ReqArqTipo;
			obj64.gxTpr_Repbucketname = A1870RepBucketName;
			obj64.gxTpr_Reppathnamestorage = A1871RepPathNameStorage;
			obj64.gxTpr_Repfilenamestorage = A1872RepFilenameStorage;
			obj64.gxTpr_Repextarquivo = A341RepExtArquivo;
			obj64.gxTpr_Repnome = A196RepNome;
			obj64.gxTpr_Repcodigo = A193RepCodigo;
			obj64.gxTpr_Reptipo = A194RepTipo;
			obj64.gxTpr_Repcodigo_Z = Z193RepCodigo;
			obj64.gxTpr_Reptipo_Z = Z194RepTipo;
			obj64.gxTpr_Repnomecompleto_Z = Z1318RepNomeCompleto;
			obj64.gxTpr_Repnome_Z = Z196RepNome;
			obj64.gxTpr_Repextarquivo_Z = Z341RepExtArquivo;
			obj64.gxTpr_Repcaeseq_Z = Z197RepCAESeq;
			obj64.gxTpr_Repcfenumini_Z = Z198RepCFENumIni;
			obj64.gxTpr_Repcfenumfim_Z = Z199RepCFENumFim;
			obj64.gxTpr_Repcfeserie_Z = Z200RepCFESerie;
			obj64.gxTpr_Reptipcfe_Z = Z201RepTipCFE;
			obj64.gxTpr_Empcodigo_Z = Z1EmpCodigo;
			obj64.gxTpr_Repempruc_Z = Z933RepEmpRuc;
			obj64.gxTpr_Repwebcodigo_Z = Z1004RepWebCodigo;
			obj64.gxTpr_Repfchhora_Z = Z1130RepFchHora;
			obj64.gxTpr_Repemiruc_Z = Z1361RepEmiRuc;
			obj64.gxTpr_Repidlote_Z = Z1434RepIdLote;
			obj64.gxTpr_Reqarqtipo_Z = Z1536ReqArqTipo;
			obj64.gxTpr_Repbucketname_Z = Z1870RepBucketName;
			obj64.gxTpr_Reppathnamestorage_Z = Z1871RepPathNameStorage;
			obj64.gxTpr_Repfilenamestorage_Z = Z1872RepFilenameStorage;
			// Convert.ToInt16 turns true into 1 and false into 0 for the SDT's _N properties.
			obj64.gxTpr_Reparquivo_N = (short)(Convert.ToInt16(n195RepArquivo));
			obj64.gxTpr_Repnomecompleto_N = (short)(Convert.ToInt16(n1318RepNomeCompleto));
			obj64.gxTpr_Repnome_N = (short)(Convert.ToInt16(n196RepNome));
			obj64.gxTpr_Repextarquivo_N = (short)(Convert.ToInt16(n341RepExtArquivo));
			obj64.gxTpr_Repcaeseq_N = (short)(Convert.ToInt16(n197RepCAESeq));
			obj64.gxTpr_Repcfenumini_N = (short)(Convert.ToInt16(n198RepCFENumIni));
			obj64.gxTpr_Repcfenumfim_N = (short)(Convert.ToInt16(n199RepCFENumFim));
			obj64.gxTpr_Repcfeserie_N = (short)(Convert.ToInt16(n200RepCFESerie));
			obj64.gxTpr_Reptipcfe_N = (short)(Convert.ToInt16(n201RepTipCFE));
			obj64.gxTpr_Empcodigo_N = (short)(Convert.ToInt16(n1EmpCodigo));
			obj64.gxTpr_Repempruc_N = (short)(Convert.ToInt16(n933RepEmpRuc));
			obj64.gxTpr_Repwebcodigo_N = (short)(Convert.ToInt16(n1004RepWebCodigo));
			obj64.gxTpr_Repfchhora_N = (short)(Convert.ToInt16(n1130RepFchHora));
			obj64.gxTpr_Repemiruc_N = (short)(Convert.ToInt16(n1361RepEmiRuc));
			obj64.gxTpr_Repidlote_N = (short)(Convert.ToInt16(n1434RepIdLote));
			obj64.gxTpr_Reqarqbase64_N = (short)(Convert.ToInt16(n1535ReqArqBase64));
			obj64.gxTpr_Reqarqtipo_N = (short)(Convert.ToInt16(n1536ReqArqTipo));
			obj64.gxTpr_Repbucketname_N = (short)(Convert.ToInt16(n1870RepBucketName));
			obj64.gxTpr_Reppathnamestorage_N = (short)(Convert.ToInt16(n1871RepPathNameStorage));
			obj64.gxTpr_Repfilenamestorage_N = (short)(Convert.ToInt16(n1872RepFilenameStorage));
			obj64.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the two keys into the SDT.
		/// </summary>
		public void KeyVarsToRow64(SdtTNUC009 obj64)
		{
			obj64.gxTpr_Repcodigo = A193RepCodigo;
			obj64.gxTpr_Reptipo = A194RepTipo;
		}

		/// <summary>
		/// Copies the SDT into the fields. Each null flag is first set false beside its value and
		/// then overwritten from the SDT's _N properties near the end, so the SDT's flags decide.
		/// </summary>
		public void RowToVars64(SdtTNUC009 obj64, int forceLoad)
		{
			Gx_mode = obj64.gxTpr_Mode;
			A1130RepFchHora = obj64.gxTpr_Repfchhora;
			n1130RepFchHora = false;
			A195RepArquivo = obj64.gxTpr_Reparquivo;
			n195RepArquivo = false;
			A1318RepNomeCompleto = obj64.gxTpr_Repnomecompleto;
			n1318RepNomeCompleto = false;
			A197RepCAESeq = obj64.gxTpr_Repcaeseq;
			n197RepCAESeq = false;
			A198RepCFENumIni = obj64.gxTpr_Repcfenumini;
			n198RepCFENumIni = false;
			A199RepCFENumFim = obj64.gxTpr_Repcfenumfim;
			n199RepCFENumFim = false;
			A200RepCFESerie = obj64.gxTpr_Repcfeserie;
			n200RepCFESerie = false;
			A201RepTipCFE = obj64.gxTpr_Reptipcfe;
			n201RepTipCFE = false;
			A1EmpCodigo = obj64.gxTpr_Empcodigo;
			n1EmpCodigo = false;
			A933RepEmpRuc = obj64.gxTpr_Repempruc;
			n933RepEmpRuc = false;
			A1004RepWebCodigo = obj64.gxTpr_Repwebcodigo;
			n1004RepWebCodigo = false;
			A1361RepEmiRuc = obj64.gxTpr_Repemiruc;
			n1361RepEmiRuc = false;
			A1434RepIdLote = obj64.gxTpr_Repidlote;
			n1434RepIdLote = false;
			A1535ReqArqBase64 = obj64.gxTpr_Reqarqbase64;
			n1535ReqArqBase64 = false;
			A1536ReqArqTipo = obj64.gxTpr_Reqarqtipo;
			n1536ReqArqTipo = false;
			A1870RepBucketName = obj64.gxTpr_Repbucketname;
			n1870RepBucketName = false;
			A1871RepPathNameStorage = obj64.gxTpr_Reppathnamestorage;
			n1871RepPathNameStorage = false;
			A1872RepFilenameStorage = obj64.gxTpr_Repfilenamestorage;
			n1872RepFilenameStorage = false;
			// A blank extension is taken from FileUtil.GetFileType of the file value;
			// A195RepArquivo is assigned above, so the value just received is the one used.
			A341RepExtArquivo = (string.IsNullOrEmpty(StringUtil.RTrim( obj64.gxTpr_Repextarquivo)) ? FileUtil.GetFileType( A195RepArquivo) : obj64.gxTpr_Repextarquivo);
			n341RepExtArquivo = false;
			// A blank name is taken from FileUtil.GetFileName of the same file value.
			A196RepNome = (string.IsNullOrEmpty(StringUtil.RTrim( obj64.gxTpr_Repnome)) ? FileUtil.GetFileName( A195RepArquivo) : obj64.gxTpr_Repnome);
			n196RepNome = false;
			A193RepCodigo = obj64.gxTpr_Repcodigo;
			A194RepTipo = obj64.gxTpr_Reptipo;
			Z193RepCodigo = obj64.gxTpr_Repcodigo_Z;
			Z194RepTipo = obj64.gxTpr_Reptipo_Z;
			Z1318RepNomeCompleto = obj64.gxTpr_Repnomecompleto_Z;
			Z196RepNome = obj64.gxTpr_Repnome_Z;
			Z341RepExtArquivo = obj64.gxTpr_Repextarquivo_Z;
			Z197RepCAESeq = obj64.gxTpr_Repcaeseq_Z;
			Z198RepCFENumIni = obj64.gxTpr_Repcfenumini_Z;
			Z199RepCFENumFim = obj64.gxTpr_Repcfenumfim_Z;
			Z200RepCFESerie = obj64.gxTpr_Repcfeserie_Z;
			Z201RepTipCFE = obj64.gxTpr_Reptipcfe_Z;
			Z1EmpCodigo = obj64.gxTpr_Empcodigo_Z;
			Z933RepEmpRuc = obj64.gxTpr_Repempruc_Z;
			Z1004RepWebCodigo = obj64.gxTpr_Repwebcodigo_Z;
			Z1130RepFchHora = obj64.gxTpr_Repfchhora_Z;
			Z1361RepEmiRuc = obj64.gxTpr_Repemiruc_Z;
			Z1434RepIdLote = obj64.gxTpr_Repidlote_Z;
			Z1536ReqArqTipo = obj64.gxTpr_Reqarqtipo_Z;
			Z1870RepBucketName = obj64.gxTpr_Repbucketname_Z;
			Z1871RepPathNameStorage = obj64.gxTpr_Reppathnamestorage_Z;
			Z1872RepFilenameStorage = obj64.gxTpr_Repfilenamestorage_Z;
			n195RepArquivo = Convert.ToBoolean(obj64.gxTpr_Reparquivo_N);
			n1318RepNomeCompleto = Convert.ToBoolean(obj64.gxTpr_Repnomecompleto_N);
			n196RepNome = Convert.ToBoolean(obj64.gxTpr_Repnome_N);
			n341RepExtArquivo = Convert.ToBoolean(obj64.gxTpr_Repextarquivo_N);
			n197RepCAESeq = Convert.ToBoolean(obj64.gxTpr_Repcaeseq_N);
			n198RepCFENumIni = Convert.ToBoolean(obj64.gxTpr_Repcfenumini_N);
			n199RepCFENumFim = Convert.ToBoolean(obj64.gxTpr_Repcfenumfim_N);
			n200RepCFESerie = Convert.ToBoolean(obj64.gxTpr_Repcfeserie_N);
			n201RepTipCFE = Convert.ToBoolean(obj64.gxTpr_Reptipcfe_N);
			n1EmpCodigo = Convert.ToBoolean(obj64.gxTpr_Empcodigo_N);
			n933RepEmpRuc = Convert.ToBoolean(obj64.gxTpr_Repempruc_N);
			n1004RepWebCodigo = Convert.ToBoolean(obj64.gxTpr_Repwebcodigo_N);
			n1130RepFchHora = Convert.ToBoolean(obj64.gxTpr_Repfchhora_N);
			n1361RepEmiRuc = Convert.ToBoolean(obj64.gxTpr_Repemiruc_N);
			n1434RepIdLote = Convert.ToBoolean(obj64.gxTpr_Repidlote_N);
			n1535ReqArqBase64 = Convert.ToBoolean(obj64.gxTpr_Reqarqbase64_N);
			n1536ReqArqTipo = Convert.ToBoolean(obj64.gxTpr_Reqarqtipo_N);
			n1870RepBucketName = Convert.ToBoolean(obj64.gxTpr_Repbucketname_N);
			n1871RepPathNameStorage = Convert.ToBoolean(obj64.gxTpr_Reppathnamestorage_N);
			n1872RepFilenameStorage = Convert.ToBoolean(obj64.gxTpr_Repfilenamestorage_N);
			Gx_mode = obj64.gxTpr_Mode;
		}

		/// <summary>
		/// Takes the keys from obj[0] and obj[1], cast to long and short, clears the other fields
		/// and scans. Found gives "UPD" with the keys copied into the snapshot; not found gives
		/// "INS" and a PrimaryKeyNotFound error, and the SDT still receives the requested keys with
		/// cleared fields.
		/// </summary>
		public void LoadKey(object[] obj)
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A193RepCodigo = (long)((long)getParm(obj,0));
			A194RepTipo = (short)((short)getParm(obj,1));
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0C64();
			ScanKeyStart0C64();
			if (RcdFound64 == 0)
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z193RepCodigo = A193RepCodigo;
				Z194RepTipo = A194RepTipo;
			}
			// The snapshot is taken after the scan, so it matches the row found, or the cleared
			// values on a miss.
			ZM0C64(-7);
			OnLoadActions0C64();
			AddRow0C64();
			ScanKeyEnd0C64();
			if (RcdFound64 == 0)
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey but takes the keys from the current SDT through RowToVars64.
		/// </summary>
		public void Load()
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars64(bcTNUC009, 0);
			ScanKeyStart0C64();
			if (RcdFound64 == 0)
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z193RepCodigo = A193RepCodigo;
				Z194RepTipo = A194RepTipo;
			}
			ZM0C64(-7);
			OnLoadActions0C64();
			AddRow0C64();
			ScanKeyEnd0C64();
			if (RcdFound64 == 0)
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the action from Gx_mode and whether the key exists. For example, after an SDT is
		/// loaded in "UPD" and another user deletes the row, GetKey0C64 finds nothing, the keys
		/// still equal the snapshot, and the result is GXM_recdeleted.
		/// </summary>
		protected void SaveImpl()
		{
			nKeyPressed = 1;
			GetKey0C64();
			if (IsIns())
			{
				Insert0C64();
			}
			else
			{
				if (RcdFound64 == 1)
				{
					// The key was changed after reading, so the keys are put back from the
					// snapshot and the save is refused; an update cannot move a row to a new key.
					if (A193RepCodigo != Z193RepCodigo || A194RepTipo != Z194RepTipo)
					{
						A193RepCodigo = Z193RepCodigo;
						A194RepTipo = Z194RepTipo;
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if (IsDlt())
					{
						delete();
						AfterTrn();
					}
					else
					{
						Gx_mode = "UPD";
						Update0C64();
					}
				}
				else
				{
					// The key is not stored: a delete is refused, and an update or insert depends
					// on whether the key differs from the snapshot.
					if (IsDlt())
					{
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if (A193RepCodigo != Z193RepCodigo || A194RepTipo != Z194RepTipo)
						{
							// A changed key in "UPD" mode is refused rather than inserted as a new
							// row.
							if (IsUpd())
							{
								GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0C64();
							}
						}
						else
						{
							// The key matches what was read but the row is gone; in "UPD" mode
							// that is reported as deleted, and any other mode inserts it.
							if (StringUtil.StrCmp(Gx_mode, "UPD") == 0)
							{
								GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0C64();
							}
						}
					}
				}
			}
			// Runs after every branch, so a successful insert switches this object and the SDT to
			// "UPD".
			AfterTrn();
		}

		/// <summary>
		/// The SDT's own mode decides, through SaveImpl, whether the row is inserted, updated or
		/// deleted, and the results are copied back into the SDT.
		/// </summary>
		public void Save()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars64(bcTNUC009, 0);
			SaveImpl();
			VarsToRow64(bcTNUC009);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces "INS" whatever mode the SDT carries, and returns true only when no error was
		/// raised.
		/// </summary>
		public bool Insert()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars64(bcTNUC009, 0);
			Gx_mode = "INS";
			Insert0C64();
			AfterTrn();
			VarsToRow64(bcTNUC009);
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In "UPD" mode it behaves like Save. Otherwise it loads a fresh SDT by the current key,
		/// copies across the changed fields from bcTNUC009 with UpdateDirties, saves that SDT, and
		/// takes over its messages, error state and mode.
		/// </summary>
		protected void UpdateImpl()
		{
			if (IsUpd())
			{
				SaveImpl();
			}
			else
			{
				SdtTNUC009 tmpBC64 = new SdtTNUC009(context);
				IGxSilentTrn tmpTrn = ((GxSilentTrnSdt)tmpBC64).getTransaction();
				tmpBC64.Load(A193RepCodigo, A194RepTipo);
				if (tmpTrn.Errors() == 0)
				{
					tmpBC64.UpdateDirties(bcTNUC009);
					((GxSilentTrnSdt)tmpBC64).Save();
				}
				// From here on, LclMsgLst is the other transaction's list, and the context points
				// to it until Update restores BackMsgLst.
				LclMsgLst = tmpTrn.GetMessages();
				AnyError = (short)(tmpTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if (tmpTrn.Errors() == 0)
				{
					Gx_mode = tmpTrn.GetMode();
					AfterTrn();
				}
			}
		}

		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars64(bcTNUC009, 0);
			UpdateImpl();
			VarsToRow64(bcTNUC009);
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first; a DuplicatePrimaryKey result clears the messages and falls back
		/// to UpdateImpl. Gx_mode is still "INS" at that point, so UpdateImpl takes its
		/// load-and-merge branch, and any other insert error is returned unchanged.
		/// </summary>
		public bool InsertOrUpdate()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars64(bcTNUC009, 0);
			Gx_mode = "INS";
			Insert0C64();
			if (AnyError == 1)
			{
				if (StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0)
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl();
				}
			}
			else
			{
				AfterTrn();
			}
			VarsToRow64(bcTNUC009);
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the insert, update or delete checks that match key existence and mode without
		/// writing anything. A stored key is refused in "INS" mode or when changed, and a missing
		/// key is checked as an insert unless the row was read in "UPD" mode and has since
		/// disappeared.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars64(bcTNUC009, 0);
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0C64();
			if (RcdFound64 == 1)
			{
				if (IsIns())
				{
					GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if (A193RepCodigo != Z193RepCodigo || A194RepTipo != Z194RepTipo)
				{
					A193RepCodigo = Z193RepCodigo;
					A194RepTipo = Z194RepTipo;
					GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if (IsDlt())
				{
					delete_Check();
				}
				else
				{
					Gx_mode = "UPD";
					update_Check();
				}
			}
			else
			{
				if (A193RepCodigo != Z193RepCodigo || A194RepTipo != Z194RepTipo)
				{
					Gx_mode = "INS";
					insert_Check();
				}
				else
				{
					if (IsUpd())
					{
						GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check();
					}
				}
			}
			pr_default.close(1);
			// Rolls back the data store's work so that a check leaves no changes behind.
			context.RollbackDataStores("tnuc009_bc",pr_default);
			VarsToRow64(bcTNUC009);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError into 0 for success and 1 for failure.
		/// </summary>
		public int Errors()
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public GeneXus.Application.msglist GetMessages()
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The SDT's Mode wins and overwrites Gx_mode before it is returned.
		/// </summary>
		public string GetMode()
		{
			Gx_mode = bcTNUC009.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Writes the mode to both this object and the SDT so that the two stay in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC009.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Adopts a different SDT and defaults its empty mode to "INS". With sdtToBc equal to 1,
		/// VarsToRow64 copies this object's fields into that SDT; any other value copies the SDT
		/// into the fields. Passing the same SDT again only applies the mode default.
		/// </summary>
		public void SetSDT(GxSilentTrnSdt sdt, short sdtToBc)
		{
			if ( ! ( sdt == bcTNUC009 ) )
			{
				bcTNUC009 = (SdtTNUC009)(sdt);
				if ( StringUtil.StrCmp(bcTNUC009.gxTpr_Mode, "") == 0 )
				{
					bcTNUC009.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow64( bcTNUC009) ;
				}
				else
				{
					RowToVars64( bcTNUC009, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC009.gxTpr_Mode, "") == 0 )
				{
					bcTNUC009.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Copies the current SDT into the fields again, for example after the caller has changed
		/// its properties.
		/// </summary>
		public void ReloadFromSDT()
		{
			RowToVars64(bcTNUC009, 1) ;
		}

		public void ForceCommitOnExit()
		{
			mustCommit = true;
		}

		public SdtTNUC009 TNUC009_BC
		{
			get {
				return bcTNUC009 ;
			}

		}

		/// <summary>
		/// createObjects has no body, so initialize does the real setup, including building
		/// pr_default.
		/// </summary>
		public override void webExecute()
		{
			createObjects();
			initialize();
		}

		protected override void createObjects()
		{
		}

		protected void Process()
		{
		}

		/// <summary>
		/// Flushes output and closes statement 1, and closes the connections only when this object
		/// built its own context.
		/// </summary>
		public override void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Resets the string and date fields, allocates one-element result buffers and builds
		/// pr_default. pr_default is assigned nowhere else, so every method that runs a statement
		/// needs this to have run first.
		/// </summary>
		public override void initialize()
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z1130RepFchHora = (DateTime)(DateTime.MinValue);
			A1130RepFchHora = (DateTime)(DateTime.MinValue);
			Z1318RepNomeCompleto = "";
			A1318RepNomeCompleto = "";
			Z200RepCFESerie = "";
			A200RepCFESerie = "";
			Z1361RepEmiRuc = "";
			A1361RepEmiRuc = "";
			Z1870RepBucketName = "";
			A1870RepBucketName = "";
			Z1871RepPathNameStorage = "";
			A1871RepPathNameStorage = "";
			Z1872RepFilenameStorage = "";
			A1872RepFilenameStorage = "";
			Z933RepEmpRuc = "";
			A933RepEmpRuc = "";
			Z195RepArquivo = "";
			A195RepArquivo = "";
			Z1535ReqArqBase64 = "";
			A1535ReqArqBase64 = "";
			Z341RepExtArquivo = "";
			A341RepExtArquivo = "";
			Z196RepNome = "";
			A196RepNome = "";
			BC000C6_A193RepCodigo = new long[1] ;
			BC000C6_A194RepTipo = new short[1] ;
			BC000C6_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
			BC000C6_n1130RepFchHora = new bool[] {false} ;
			BC000C6_A1318RepNomeCompleto = new string[] {""} ;
			BC000C6_n1318RepNomeCompleto = new bool[] {false} ;
			BC000C6_A197RepCAESeq = new int[1] ;
			BC000C6_n197RepCAESeq = new bool[] {false} ;
			BC000C6_A198RepCFENumIni = new int[1] ;
			BC000C6_n198RepCFENumIni = new bool[] {false} ;
			BC000C6_A199RepCFENumFim = new int[1] ;
			BC000C6_n199RepCFENumFim = new bool[] {false} ;
			BC000C6_A200RepCFESerie = new string[] {""} ;
			BC000C6_n200RepCFESerie = new bool[] {false} ;
			BC000C6_A201RepTipCFE = new short[1] ;
			BC000C6_n201RepTipCFE = new bool[] {false} ;
			BC000C6_A1004RepWebCodigo = new long[1] ;
			BC000C6_n1004RepWebCodigo = new bool[] {false} ;
			BC000C6_A1361RepEmiRuc = new string[] {""} ;
			BC000C6_n1361RepEmiRuc = new bool[] {false} ;
			BC000C6_A1434RepIdLote = new long[1] ;
			BC000C6_n1434RepIdLote = new bool[] {false} ;
			BC000C6_A1535ReqArqBase64 = new string[] {""} ;
			BC000C6_n1535ReqArqBase64 = new bool[] {false} ;
			BC000C6_A1536ReqArqTipo = new short[1] ;
			BC000C6_n1536ReqArqTipo = new bool[] {false} ;
			BC000C6_A1870RepBucketName = new string[] {""} ;
			BC000C6_n1870RepBucketName = new bool[] {false} ;
			BC000C6_A1871RepPathNameStorage = new string[] {""} ;
			BC000C6_n1871RepPathNameStorage = new bool[] {false} ;
			BC000C6_A1872RepFilenameStorage = new string[] {""} ;
			BC000C6_n1872RepFilenameStorage = new bool[] {false} ;
			BC000C6_A341RepExtArquivo = new string[] {""} ;
			BC000C6_n341RepExtArquivo = new bool[] {false} ;
			BC000C6_A196RepNome = new string[] {""} ;
			BC000C6_n196RepNome = new bool[] {false} ;
			BC000C6_A1EmpCodigo = new long[1] ;
			BC000C6_n1EmpCodigo = new bool[] {false} ;
			BC000C6_A933RepEmpRuc = new string[] {""} ;
			BC000C6_n933RepEmpRuc = new bool[] {false} ;
			BC000C6_A195RepArquivo = new string[] {""} ;
			BC000C6_n195RepArquivo = new bool[] {false} ;
			A195RepArquivo_Filetype = "";
			A195RepArquivo_Filename = "";
			BC000C4_A1EmpCodigo = new long[1] ;
			BC000C4_n1EmpCodigo = new bool[] {false} ;
			BC000C5_A933RepEmpRuc = new string[] {""} ;
			BC000C5_n933RepEmpRuc = new bool[] {false} ;
			BC000C7_A193RepCodigo = new long[1] ;
			BC000C7_A194RepTipo = new short[1] ;
			BC000C3_A193RepCodigo = new long[1] ;
			BC000C3_A194RepTipo = new short[1] ;
			BC000C3_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
			BC000C3_n1130RepFchHora = new bool[] {false} ;
			BC000C3_A1318RepNomeCompleto = new string[] {""} ;
			BC000C3_n1318RepNomeCompleto = new bool[] {false} ;
			BC000C3_A197RepCAESeq = new int[1] ;
			BC000C3_n197RepCAESeq = new bool[] {false} ;
			BC000C3_A198RepCFENumIni = new int[1] ;
			BC000C3_n198RepCFENumIni = new bool[] {false} ;
			BC000C3_A199RepCFENumFim = new int[1] ;
			BC000C3_n199RepCFENumFim = new bool[] {false} ;
			BC000C3_A200RepCFESerie = new string[] {""} ;
			BC000C3_n200RepCFESerie = new bool[] {false} ;
			BC000C3_A201RepTipCFE = new short[1] ;
			BC000C3_n201RepTipCFE = new bool[] {false} ;
			BC000C3_A1004RepWebCodigo = new long[1] ;
			BC000C3_n1004RepWebCodigo = new bool[] {false} ;
			BC000C3_A1361RepEmiRuc = new string[] {""} ;
			BC000C3_n1361RepEmiRuc = new bool[] {false} ;
			BC000C3_A1434RepIdLote = new long[1] ;
			BC000C3_n1434RepIdLote = new bool[] {false} ;
			BC000C3_A1535ReqArqBase64 = new string[] {""} ;
			BC000C3_n1535ReqArqBase64 = new bool[] {false} ;
			BC000C3_A1536ReqArqTipo = new short[1] ;
			BC000C3_n1536ReqArqTipo = new bool[] {false} ;
			BC000C3_A1870RepBucketName = new string[] {""} ;
			BC000C3_n1870RepBucketName = new bool[] {false} ;
			BC000C3_A1871RepPathNameStorage = new string[] {""} ;
			BC000C3_n1871RepPathNameStorage = new bool[] {false} ;
			BC000C3_A1872RepFilenameStorage = new string[] {""} ;
			BC000C3_n1872RepFilenameStorage = new bool[] {false} ;
			BC000C3_A341RepExtArquivo = new string[] {""} ;
			BC000C3_n341RepExtArquivo = new bool[] {false} ;
			BC000C3_A196RepNome = new string[] {""} ;
			BC000C3_n196RepNome = new bool[] {false} ;
			BC000C3_A1EmpCodigo = new long[1] ;
			BC000C3_n1EmpCodigo = new bool[] {false} ;
			BC000C3_A933RepEmpRuc = new string[] {""} ;
			BC000C3_n933RepEmpRuc = new bool[] {false} ;
			BC000C3_A195RepArquivo = new string[] {""} ;
			BC000C3_n195RepArquivo = new bool[] {false} ;
			sMode64 = "";
			BC000C2_A193RepCodigo = new long[1] ;
			BC000C2_A194RepTipo = new short[1] ;
			BC000C2_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
			BC000C2_n1130RepFchHora = new bool[] {false} ;
			BC000C2_A1318RepNomeCompleto = new string[] {""} ;
			BC000C2_n1318RepNomeCompleto = new bool[] {false} ;
			BC000C2_A197RepCAESeq = new int[1] ;
			BC000C2_n197RepCAESeq = new bool[] {false} ;
			BC000C2_A198RepCFENumIni = new int[1] ;
			BC000C2_n198RepCFENumIni = new bool[] {false} ;
			BC000C2_A199RepCFENumFim = new int[1] ;
			BC000C2_n199RepCFENumFim = new bool[] {false} ;
			BC000C2_A200RepCFESerie = new string[] {""} ;
			BC000C2_n200RepCFESerie = new bool[] {false} ;
			BC000C2_A201RepTipCFE = new short[1] ;
			BC000C2_n201RepTipCFE = new bool[] {false} ;
			BC000C2_A1004RepWebCodigo = new long[1] ;
			BC000C2_n1004RepWebCodigo = new bool[] {false} ;
			BC000C2_A1361RepEmiRuc = new string[] {""} ;
			BC000C2_n1361RepEmiRuc = new bool[] {false} ;
			BC000C2_A1434RepIdLote = new long[1] ;
			BC000C2_n1434RepIdLote = new bool[] {false} ;
			BC000C2_A1535ReqArqBase64 = new string[] {""} ;
			BC000C2_n1535ReqArqBase64 = new bool[] {false} ;
			BC000C2_A1536ReqArqTipo = new short[1] ;
			BC000C2_n1536ReqArqTipo = new bool[] {false} ;
			BC000C2_A1870RepBucketName = new string[] {""} ;
			BC000C2_n1870RepBucketName = new bool[] {false} ;
			BC000C2_A1871RepPathNameStorage = new string[] {""} ;
			BC000C2_n1871RepPathNameStorage = new bool[] {false} ;
			BC000C2_A1872RepFilenameStorage = new string[] {""} ;
			BC000C2_n1872RepFilenameStorage = new bool[] {false} ;
			BC000C2_A341RepExtArquivo = new string[] {""} ;
			BC000C2_n341RepExtArquivo = new bool[] {false} ;
			BC000C2_A196RepNome = new string[] {""} ;
			BC000C2_n196RepNome = new bool[] {false} ;
			BC000C2_A1EmpCodigo = new long[1] ;
			BC000C2_n1EmpCodigo = new bool[] {false} ;
			BC000C2_A933RepEmpRuc = new string[] {""} ;
			BC000C2_n933RepEmpRuc = new bool[] {false} ;
			BC000C2_A195RepArquivo = new string[] {""} ;
			BC000C2_n195RepArquivo = new bool[] {false} ;
			BC000C12_A1409WLbCodigo = new long[1] ;
			BC000C13_A1409WLbCodigo = new long[1] ;
			BC000C14_A1409WLbCodigo = new long[1] ;
			BC000C15_A1EmpCodigo = new long[1] ;
			BC000C15_n1EmpCodigo = new bool[] {false} ;
			BC000C16_A1EmpCodigo = new long[1] ;
			BC000C16_n1EmpCodigo = new bool[] {false} ;
			BC000C17_A1EmpCodigo = new long[1] ;
			BC000C17_n1EmpCodigo = new bool[] {false} ;
			BC000C18_A156EmpRuc = new string[] {""} ;
			BC000C18_A173CerSequencial = new long[1] ;
			BC000C19_A1916RepArqCodigo = new long[1] ;
			BC000C20_A193RepCodigo = new long[1] ;
			BC000C20_A194RepTipo = new short[1] ;
			BC000C20_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
			BC000C20_n1130RepFchHora = new bool[] {false} ;
			BC000C20_A1318RepNomeCompleto = new string[] {""} ;
			BC000C20_n1318RepNomeCompleto = new bool[] {false} ;
			BC000C20_A197RepCAESeq = new int[1] ;
			BC000C20_n197RepCAESeq = new bool[] {false} ;
			BC000C20_A198RepCFENumIni = new int[1] ;
			BC000C20_n198RepCFENumIni = new bool[] {false} ;
			BC000C20_A199RepCFENumFim = new int[1] ;
			BC000C20_n199RepCFENumFim = new bool[] {false} ;
			BC000C20_A200RepCFESerie = new string[] {""} ;
			BC000C20_n200RepCFESerie = new bool[] {false} ;
			BC000C20_A201RepTipCFE = new short[1] ;
			BC000C20_n201RepTipCFE = new bool[] {false} ;
			BC000C20_A1004RepWebCodigo = new long[1] ;
			BC000C20_n1004RepWebCodigo = new bool[] {false} ;
			BC000C20_A1361RepEmiRuc = new string[] {""} ;
			BC000C20_n1361RepEmiRuc = new bool[] {false} ;
			BC000C20_A1434RepIdLote = new long[1] ;
			BC000C20_n1434RepIdLote = new bool[] {false} ;
			BC000C20_A1535ReqArqBase64 = new string[] {""} ;
			BC000C20_n1535ReqArqBase64 = new bool[] {false} ;
			BC000C20_A1536ReqArqTipo = new short[1] ;
			BC000C20_n1536ReqArqTipo = new bool[] {false} ;
			BC000C20_A1870RepBucketName = new string[] {""} ;
			BC000C20_n1870RepBucketName = new bool[] {false} ;
			BC000C20_A1871RepPathNameStorage = new string[] {""} ;
			BC000C20_n1871RepPathNameStorage = new bool[] {false} ;
			BC000C20_A1872RepFilenameStorage = new string[] {""} ;
			BC000C20_n1872RepFilenameStorage = new bool[] {false} ;
			BC000C20_A341RepExtArquivo = new string[] {""} ;
			BC000C20_n341RepExtArquivo = new bool[] {false} ;
			BC000C20_A196RepNome = new string[] {""} ;
			BC000C20_n196RepNome = new bool[] {false} ;
			BC000C20_A1EmpCodigo = new long[1] ;
			BC000C20_n1EmpCodigo = new bool[] {false} ;
			BC000C20_A933RepEmpRuc = new string[] {""} ;
			BC000C20_n933RepEmpRuc = new bool[] {false} ;
			BC000C20_A195RepArquivo = new string[] {""} ;
			BC000C20_n195RepArquivo = new bool[] {false} ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The outer array is indexed by statement number: 0 to 5 use BC000C2 to BC000C7, 6 to
			// 9 (insert, update, file update, delete) have no result buffers, 10 to 17 use
			// BC000C12 to BC000C19, and 18 uses BC000C20. Adding an entry shifts every later
			// index, so the execute calls would need renumbering.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.tnuc009_bc__default(),
				new Object[][] {
					new Object[] {
					BC000C2_A193RepCodigo, BC000C2_A194RepTipo, BC000C2_A1130RepFchHora, BC000C2_n1130RepFchHora, BC000C2_A1318RepNomeCompleto, BC000C2_n1318RepNomeCompleto, BC000C2_A197RepCAESeq, BC000C2_n197RepCAESeq, BC000C2_A198RepCFENumIni, BC000C2_n198RepCFENumIni,
					BC000C2_A199RepCFENumFim, BC000C2_n199RepCFENumFim, BC000C2_A200RepCFESerie, BC000C2_n200RepCFESerie, BC000C2_A201RepTipCFE, BC000C2_n201RepTipCFE, BC000C2_A1004RepWebCodigo, BC000C2_n1004RepWebCodigo, BC000C2_A1361RepEmiRuc, BC000C2_n1361RepEmiRuc,
					BC000C2_A1434RepIdLote, BC000C2_n1434RepIdLote, BC000C2_A1535ReqArqBase64, BC000C2_n1535ReqArqBase64, BC000C2_A1536ReqArqTipo, BC000C2_n1536ReqArqTipo, BC000C2_A1870RepBucketName, BC000C2_n1870RepBucketName, BC000C2_A1871RepPathNameStorage, BC000C2_n1871RepPathNameStorage,
					BC000C2_A1872RepFilenameStorage, BC000C2_n1872RepFilenameStorage, BC000C2_A341RepExtArquivo, BC000C2_n341RepExtArquivo, BC000C2_A196RepNome, BC000C2_n196RepNome, BC000C2_A1EmpCodigo, BC000C2_n1EmpCodigo, BC000C2_A933RepEmpRuc, BC000C2_n933RepEmpRuc,
					BC000C2_A195RepArquivo, BC000C2_n195RepArquivo
					}
					, new Object[] {
					BC000C3_A193RepCodigo, BC000C3_A194RepTipo, BC000C3_A1130RepFchHora, BC000C3_n1130RepFchHora, BC000C3_A1318RepNomeCompleto, BC000C3_n1318RepNomeCompleto, BC000C3_A197RepCAESeq, BC000C3_n197RepCAESeq, BC000C3_A198RepCFENumIni, BC000C3_n198RepCFENumIni,
					BC000C3_A199RepCFENumFim, BC000C3_n199RepCFENumFim, BC000C3_A200RepCFESerie, BC000C3_n200RepCFESerie, BC000C3_A201RepTipCFE, BC000C3_n201RepTipCFE, BC000C3_A1004RepWebCodigo, BC000C3_n1004RepWebCodigo, BC000C3_A1361RepEmiRuc, BC000C3_n1361RepEmiRuc,
					BC000C3_A1434RepIdLote, BC000C3_n1434RepIdLote, BC000C3_A1535ReqArqBase64, BC000C3_n1535ReqArqBase64, BC000C3_A1536ReqArqTipo, BC000C3_n1536ReqArqTipo, BC000C3_A1870RepBucketName, BC000C3_n1870RepBucketName, BC000C3_A1871RepPathNameStorage, BC000C3_n1871RepPathNameStorage,
					BC000C3_A1872RepFilenameStorage, BC000C3_n1872RepFilenameStorage, BC000C3_A341RepExtArquivo, BC000C3_n341RepExtArquivo, BC000C3_A196RepNome, BC000C3_n196RepNome, BC000C3_A1EmpCodigo, BC000C3_n1EmpCodigo, BC000C3_A933RepEmpRuc, BC000C3_n933RepEmpRuc,
					BC000C3_A195RepArquivo, BC000C3_n195RepArquivo
					}
					, new Object[] {
					BC000C4_A1EmpCodigo
					}
					, new Object[] {
					BC000C5_A933RepEmpRuc
					}
					, new Object[] {
					BC000C6_A193RepCodigo, BC000C6_A194RepTipo, BC000C6_A1130RepFchHora, BC000C6_n1130RepFchHora, BC000C6_A1318RepNomeCompleto, BC000C6_n1318RepNomeCompleto, BC000C6_A197RepCAESeq, BC000C6_n197RepCAESeq, BC000C6_A198RepCFENumIni, BC000C6_n198RepCFENumIni,
					BC000C6_A199RepCFENumFim, BC000C6_n199RepCFENumFim, BC000C6_A200RepCFESerie, BC000C6_n200RepCFESerie, BC000C6_A201RepTipCFE, BC000C6_n201RepTipCFE, BC000C6_A1004RepWebCodigo, BC000C6_n1004RepWebCodigo, BC000C6_A1361RepEmiRuc, BC000C6_n1361RepEmiRuc,
					BC000C6_A1434RepIdLote, BC000C6_n1434RepIdLote, BC000C6_A1535ReqArqBase64, BC000C6_n1535ReqArqBase64, BC000C6_A1536ReqArqTipo, BC000C6_n1536ReqArqTipo, BC000C6_A1870RepBucketName, BC000C6_n1870RepBucketName, BC000C6_A1871RepPathNameStorage, BC000C6_n1871RepPathNameStorage,
					BC000C6_A1872RepFilenameStorage, BC000C6_n1872RepFilenameStorage, BC000C6_A341RepExtArquivo, BC000C6_n341RepExtArquivo, BC000C6_A196RepNome, BC000C6_n196RepNome, BC000C6_A1EmpCodigo, BC000C6_n1EmpCodigo, BC000C6_A933RepEmpRuc, BC000C6_n933RepEmpRuc,
					BC000C6_A195RepArquivo, BC000C6_n195RepArquivo
					}
					, new Object[] {
					BC000C7_A193RepCodigo, BC000C7_A194RepTipo
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					, new Object[] {
					BC000C12_A1409WLbCodigo
					}
					, new Object[] {
					BC000C13_A1409WLbCodigo
					}
					, new Object[] {
					BC000C14_A1409WLbCodigo
					}
					, new Object[] {
					BC000C15_A1EmpCodigo
					}
					, new Object[] {
					BC000C16_A1EmpCodigo
					}
					, new Object[] {
					BC000C17_A1EmpCodigo
					}
					, new Object[] {
					BC000C18_A156EmpRuc, BC000C18_A173CerSequencial
					}
					, new Object[] {
					BC000C19_A1916RepArqCodigo
					}
					, new Object[] {
					BC000C20_A193RepCodigo, BC000C20_A194RepTipo, BC000C20_A1130RepFchHora, BC000C20_n1130RepFchHora, BC000C20_A1318RepNomeCompleto, BC000C20_n1318RepNomeCompleto, BC000C20_A197RepCAESeq, BC000C20_n197RepCAESeq, BC000C20_A198RepCFENumIni, BC000C20_n198RepCFENumIni,
					BC000C20_A199RepCFENumFim, BC000C20_n199RepCFENumFim, BC000C20_A200RepCFESerie, BC000C20_n200RepCFESerie, BC000C20_A201RepTipCFE, BC000C20_n201RepTipCFE, BC000C20_A1004RepWebCodigo, BC000C20_n1004RepWebCodigo, BC000C20_A1361RepEmiRuc, BC000C20_n1361RepEmiRuc,
					BC000C20_A1434RepIdLote, BC000C20_n1434RepIdLote, BC000C20_A1535ReqArqBase64, BC000C20_n1535ReqArqBase64, BC000C20_A1536ReqArqTipo, BC000C20_n1536ReqArqTipo, BC000C20_A1870RepBucketName, BC000C20_n1870RepBucketName, BC000C20_A1871RepPathNameStorage, BC000C20_n1871RepPathNameStorage,
					BC000C20_A1872RepFilenameStorage, BC000C20_n1872RepFilenameStorage, BC000C20_A341RepExtArquivo, BC000C20_n341RepExtArquivo, BC000C20_A196RepNome, BC000C20_n196RepNome, BC000C20_A1EmpCodigo, BC000C20_n1EmpCodigo, BC000C20_A933RepEmpRuc, BC000C20_n933RepEmpRuc,
					BC000C20_A195RepArquivo, BC000C20_n195RepArquivo
					}
				}
			);
			// These run last, once pr_default and the buffers exist.
			INITTRN();
			standaloneNotModal();
		}
	}

}
