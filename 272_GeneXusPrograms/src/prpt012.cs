/*
 * Records one return entry for a daily report, keyed by issuer code, signature date and report
 * sequence, then builds an SdtSDTLogElasticEntrada entry and hands it to inserirlogelastic.
 * ExecutePrivate checks that all three keys are set, gets a flag from pnuc308 and thread, machine,
 * memory and session values from pnuc055, then calls S111. S111 gets a return sequence number from
 * pnuc095 and a timestamp from pnuc140, copies the inputs into one of two sets of column fields,
 * and inserts a row through pr_logs into tlog004 or through pr_default into TRPT001Retornos. The
 * two helper classes supply those insert statements and their parameter layouts. Every path
 * through ExecutePrivate ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class prpt012 : GXProcedure
	{
		/// <summary>
		/// Fields with the AV prefix hold the caller's inputs and values gathered during the run;
		/// the A-prefixed fields are the column values bound to the insert cursors.
		/// </summary>
		private short AV10RptRetLogTipo;

		private short AV11RptRetLogOrigem;

		private short AV12RptRetErrCodigo;

		private short AV17RptRetOrigem;

		/// <summary>
		/// This group of Lg-prefixed fields is filled only when AV28isNuvem is true and is bound to
		/// the tlog004 insert.
		/// </summary>
		private short A2450LgRptRetLogTipo;

		private short A2451LgRptRetLogOrigem;

		private short A2452LgRptRetErrCodigo;

		private short A2457LgRptRetOrigem;

		/// <summary>
		/// This group, together with A388, A389, A390 and A432, is filled only when AV28isNuvem is
		/// false and is bound to the TRPT001Retornos insert.
		/// </summary>
		private short A1163RptRetLogTipo;

		private short A1164RptRetLogOrigem;

		private short A1165RptRetErrCodigo;

		private short A1169RptRetOrigem;

		private int AV27RptSeq;

		private int AV21RptRetSecuencial;

		private int GX_INS311;

		private int A390RptSeq;

		private int GX_INS63;

		private int A432RptRetSecuencial;

		private long AV19RptRetUidThread;

		private long AV23RptRetQtdMemoria;

		private long A2447LgRptRetSecuencial;

		private long A2445LgRptSecuencial;

		private long A2458LgRptRetUidThread;

		private long A2460LgRptRetQtdMemoria;

		/// <summary>
		/// GXt_int2, GXt_dtime3 and GXt_boolean1 are scratch variables that receive out parameters
		/// before the results are copied into their target fields.
		/// </summary>
		private long GXt_int2;

		private long A1167RptRetUidThread;

		private long A1281RptRetQtdMemoria;

		private string AV25RptRucEmi;

		private string AV32Pgmname;

		private string A2444LgRptRucEmi;

		private string Gx_emsg;

		private string A388RptRucEmi;

		private DateTime A2448LgRptRetFchHora;

		private DateTime A951RptRetFchHora;

		private DateTime GXt_dtime3;

		private DateTime AV26RptDtaAssinatura;

		private DateTime A2446LgLgRptDtaAssinatura;

		private DateTime A389RptDtaAssinatura;

		/// <summary>
		/// Filled by pnuc308; S111 uses it to choose between the tlog004 and TRPT001Retornos
		/// inserts.
		/// </summary>
		private bool AV28isNuvem;

		private bool GXt_boolean1;

		/// <summary>
		/// Reset to false at the start of S111; ExecutePrivate checks it after S111 and goes
		/// straight to cleanup if it is true.
		/// </summary>
		private bool returnInSub;

		/// <summary>
		/// The n-prefixed flags travel with their nullable columns in the parameter arrays; each is
		/// set to false before an insert, so the value is bound instead of NULL.
		/// </summary>
		private bool n2458LgRptRetUidThread;

		private bool n2459LgRptRetNomMaquina;

		private bool n2460LgRptRetQtdMemoria;

		private bool n2461LgRptRetSesId;

		private bool n951RptRetFchHora;

		private bool n1167RptRetUidThread;

		private bool n1280RptRetNomMaquina;

		private bool n1281RptRetQtdMemoria;

		private bool n1282RptRetSesId;

		private string AV9RptRetObjeto;

		private string AV13RptRetErrDescricao;

		private string AV14RptRetRchMotivo;

		private string AV15RptRetRchGlosa;

		private string AV16RptRetRchDetalle;

		private string AV22RptRetNomMaquina;

		private string AV24RptRetSesId;

		private string AV29auxErrorDsc;

		private string A2449LgRptRetObjeto;

		private string A2453LgRptRetErrDescricao;

		private string A2454LgRptRetRchMotivo;

		private string A2455LgRptRetRchGlosa;

		private string A2456LgRptRetRchDetalle;

		private string A2459LgRptRetNomMaquina;

		private string A2461LgRptRetSesId;

		private string A1162RptRetObjeto;

		private string A1166RptRetErrDescricao;

		private string A433RptRetRchMotivo;

		private string A1168RptRetRchGlosa;

		private string A434RptRetRchDetalle;

		private string A1280RptRetNomMaquina;

		private string A1282RptRetSesId;

		/// <summary>
		/// Kept from the constructors; the cursors themselves go through pr_logs and pr_default,
		/// which initialize creates.
		/// </summary>
		private IGxDataStore dsLogs;

		private IGxDataStore dsDefault;

		private SdtSDTLogElasticEntrada AV30SDTLogElasticEntrada;

		private IDataStoreProvider pr_logs;

		private IDataStoreProvider pr_default;

		/// <summary>
		/// Standalone entry point: it builds its own context and loads its data stores, and IsMain
		/// = true makes cleanup close the connections at the end.
		/// </summary>
		public prpt012()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// remoteHandle and jContext are ignored; the work is delegated to the context-only
		/// constructor.
		/// </summary>
		public prpt012( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Used when another program calls this one: IsMain = false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public prpt012(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously: copies the twelve arguments into fields, resets working state with
		/// initialize, then runs ExecutePrivate on this thread.
		/// </summary>
		public void execute(string aP0_RptRucEmi, DateTime aP1_RptDtaAssinatura, int aP2_RptSeq, string aP3_RptRetObjeto, short aP4_RptRetLogTipo, short aP5_RptRetLogOrigem, short aP6_RptRetErrCodigo, string aP7_RptRetErrDescricao, string aP8_RptRetRchMotivo, string aP9_RptRetRchGlosa, string aP10_RptRetRchDetalle, short aP11_RptRetOrigem)
		{
			AV25RptRucEmi = aP0_RptRucEmi;
			AV26RptDtaAssinatura = aP1_RptDtaAssinatura;
			AV27RptSeq = aP2_RptSeq;
			AV9RptRetObjeto = aP3_RptRetObjeto;
			AV10RptRetLogTipo = aP4_RptRetLogTipo;
			AV11RptRetLogOrigem = aP5_RptRetLogOrigem;
			AV12RptRetErrCodigo = aP6_RptRetErrCodigo;
			AV13RptRetErrDescricao = aP7_RptRetErrDescricao;
			AV14RptRetRchMotivo = aP8_RptRetRchMotivo;
			AV15RptRetRchGlosa = aP9_RptRetRchGlosa;
			AV16RptRetRchDetalle = aP10_RptRetRchDetalle;
			AV17RptRetOrigem = aP11_RptRetOrigem;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Copies the same twelve arguments as execute, then passes control to the base class
		/// SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit(string aP0_RptRucEmi, DateTime aP1_RptDtaAssinatura, int aP2_RptSeq, string aP3_RptRetObjeto, short aP4_RptRetLogTipo, short aP5_RptRetLogOrigem, short aP6_RptRetErrCodigo, string aP7_RptRetErrDescricao, string aP8_RptRetRchMotivo, string aP9_RptRetRchGlosa, string aP10_RptRetRchDetalle, short aP11_RptRetOrigem)
		{
			AV25RptRucEmi = aP0_RptRucEmi;
			AV26RptDtaAssinatura = aP1_RptDtaAssinatura;
			AV27RptSeq = aP2_RptSeq;
			AV9RptRetObjeto = aP3_RptRetObjeto;
			AV10RptRetLogTipo = aP4_RptRetLogTipo;
			AV11RptRetLogOrigem = aP5_RptRetLogOrigem;
			AV12RptRetErrCodigo = aP6_RptRetErrCodigo;
			AV13RptRetErrDescricao = aP7_RptRetErrDescricao;
			AV14RptRetRchMotivo = aP8_RptRetRchMotivo;
			AV15RptRetRchGlosa = aP9_RptRetRchGlosa;
			AV16RptRetRchDetalle = aP10_RptRetRchDetalle;
			AV17RptRetOrigem = aP11_RptRetOrigem;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			try
			{
				// All three keys must be present: issuer code not blank after right-trimming,
				// signature date not DateTime.MinValue and sequence not 0. If any is missing,
				// nothing is written and only cleanup runs.
				if (!(StringUtil.RTrim(AV25RptRucEmi) == "") && !(AV26RptDtaAssinatura == DateTime.MinValue) && AV27RptSeq != 0)
				{
					GXt_boolean1 = AV28isNuvem;
					new pnuc308(context).execute(out GXt_boolean1);
					AV28isNuvem = GXt_boolean1;
					// Gathers the runtime details that S111 stores in the nullable thread,
					// machine, memory and session columns.
					new pnuc055(context).execute(out AV19RptRetUidThread, out AV22RptRetNomMaquina, out AV23RptRetQtdMemoria, out AV24RptRetSesId );
					// Writes the return row before the log entry is built; if S111 reports
					// returnInSub, the run ends here without a log entry.
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV30SDTLogElasticEntrada = new SdtSDTLogElasticEntrada(context);
					AV30SDTLogElasticEntrada.gxTpr_Nivel = 2;
					// Nivel starts at 2 and becomes 4 when any of the three rejection texts is
					// non-blank after trimming. For example, motive "R1", glosa "Err" and detail
					// "X" give Excecao "R1 - Err - X"; blank parts still keep their " - "
					// separators.
					if (!(StringUtil.RTrim(StringUtil.Trim( AV14RptRetRchMotivo )) == "") || !(StringUtil.RTrim(StringUtil.Trim( AV15RptRetRchGlosa )) == "") || !(StringUtil.RTrim(StringUtil.Trim( AV16RptRetRchDetalle )) == ""))
					{
						AV30SDTLogElasticEntrada.gxTpr_Nivel = 4;
						AV30SDTLogElasticEntrada.gxTpr_Excecao = AV14RptRetRchMotivo + " - " + AV15RptRetRchGlosa + " - " + AV16RptRetRchDetalle;
					}
					// The short error code is widened to int for the entry; the description goes
					// in unchanged as the auxiliary message.
					AV30SDTLogElasticEntrada.gxTpr_Codigoerro = (int)(AV12RptRetErrCodigo);
					AV30SDTLogElasticEntrada.gxTpr_Mensagemaux = AV13RptRetErrDescricao;
					AV30SDTLogElasticEntrada.gxTpr_Acao = 25;
					AV30SDTLogElasticEntrada.gxTpr_Detalheacao = "Gerar Reporte diário";
					AV30SDTLogElasticEntrada.gxTpr_Rutcliente = AV25RptRucEmi;
					// AV32Pgmname is set to "PRPT012" in initialize, so every entry carries that
					// program name.
					AV30SDTLogElasticEntrada.gxTpr_Objeto = AV32Pgmname;
					AV30SDTLogElasticEntrada.gxTpr_Tags.Add("Gerar Report", 0);
					new inserirlogelastic(context).execute(AV30SDTLogElasticEntrada);
				}
			}
			catch (Exception e)
			{
				// Any exception from the steps above lands here: its full text, stack trace
				// included, is passed to plog002 with the issuer code and program name, and
				// execution continues to cleanup.
				AV29auxErrorDsc = e.ToString();
				new plog002(context).execute( AV25RptRucEmi, 13, 0, AV29auxErrorDsc, AV32Pgmname, 1);
			}
			cleanup();
		}

		/// <summary>
		/// Writes one return row. Both branches build the same key for pnuc095 from the trimmed
		/// issuer code, the DToC text of the signature date (format 2, "/" separator) and the
		/// sequence via Str with length 5 and no decimals, joined by underscores; sequence 7
		/// becomes "7", giving "&lt;ruc&gt;_&lt;date&gt;_7". The branches differ only in table
		/// name, target fields and data store.
		/// </summary>
		protected void S111()
		{
			returnInSub = false;
			if (AV28isNuvem)
			{
				GXt_int2 = AV21RptRetSecuencial;
				new pnuc095(context).execute( "TLOG004", StringUtil.Trim( AV25RptRucEmi) + "_" + StringUtil.Trim( context.localUtil.DToC( AV26RptDtaAssinatura, 2, "/")) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27RptSeq), 5, 0)), out GXt_int2) ;
				// The long from pnuc095 is narrowed to int here and then widened back to long for
				// the Int64 LgRptRetSecuencial column.
				AV21RptRetSecuencial = (int)(GXt_int2);
				A2447LgRptRetSecuencial = (long)(AV21RptRetSecuencial);
				A2444LgRptRucEmi = AV25RptRucEmi;
				A2446LgLgRptDtaAssinatura = AV26RptDtaAssinatura;
				A2445LgRptSecuencial = (long)(AV27RptSeq);
				GXt_dtime3 = A2448LgRptRetFchHora;
				// The timestamp from pnuc140 becomes LgRptRetFchHora; in this table it has no null
				// flag.
				new pnuc140(context).execute( out  GXt_dtime3) ;
				A2448LgRptRetFchHora = GXt_dtime3;
				A2449LgRptRetObjeto = AV9RptRetObjeto;
				A2450LgRptRetLogTipo = AV10RptRetLogTipo;
				A2451LgRptRetLogOrigem = AV11RptRetLogOrigem;
				A2452LgRptRetErrCodigo = AV12RptRetErrCodigo;
				A2453LgRptRetErrDescricao = AV13RptRetErrDescricao;
				A2454LgRptRetRchMotivo = AV14RptRetRchMotivo;
				A2455LgRptRetRchGlosa = AV15RptRetRchGlosa;
				A2456LgRptRetRchDetalle = AV16RptRetRchDetalle;
				A2457LgRptRetOrigem = AV17RptRetOrigem;
				A2458LgRptRetUidThread = AV19RptRetUidThread;
				n2458LgRptRetUidThread = false;
				A2459LgRptRetNomMaquina = AV22RptRetNomMaquina;
				n2459LgRptRetNomMaquina = false;
				A2460LgRptRetQtdMemoria = AV23RptRetQtdMemoria;
				n2460LgRptRetQtdMemoria = false;
				A2461LgRptRetSesId = AV24RptRetSesId;
				n2461LgRptRetSesId = false;
				/* Using cursor P00GL2 */
				pr_logs.execute(0, new Object[] {A2444LgRptRucEmi, A2445LgRptSecuencial, A2446LgLgRptDtaAssinatura, A2447LgRptRetSecuencial, A2448LgRptRetFchHora, A2449LgRptRetObjeto, A2450LgRptRetLogTipo, A2451LgRptRetLogOrigem, A2452LgRptRetErrCodigo, A2453LgRptRetErrDescricao, A2454LgRptRetRchMotivo, A2455LgRptRetRchGlosa, A2456LgRptRetRchDetalle, A2457LgRptRetOrigem, n2458LgRptRetUidThread, A2458LgRptRetUidThread, n2459LgRptRetNomMaquina, A2459LgRptRetNomMaquina, n2460LgRptRetQtdMemoria, A2460LgRptRetQtdMemoria, n2461LgRptRetSesId, A2461LgRptRetSesId});
				pr_logs.close(0);
				// Marks tlog004 as changed in the smart cache, so cached reads of that table are
				// not reused.
				pr_logs.SmartCacheProvider.SetUpdated("tlog004");
				// On status 1, Gx_err is set to 1, the GXM_noupdate message is loaded and S111
				// runs again from the top, so pnuc095 is asked for a number again and the insert
				// is repeated. Any other status clears Gx_err and the message.
				if ( pr_logs.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					S111 ();
					if (returnInSub)
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				GXt_int2 = AV21RptRetSecuencial;
				// Same key layout as the tlog004 branch, but asked for under the name
				// TRPT001Retornos.
				new pnuc095(context).execute( "TRPT001Retornos", StringUtil.Trim( AV25RptRucEmi) + "_" + StringUtil.Trim( context.localUtil.DToC( AV26RptDtaAssinatura, 2, "/")) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27RptSeq), 5, 0)), out GXt_int2) ;
				AV21RptRetSecuencial = (int)(GXt_int2);
				// Stored as int here because the @RptRetSecuencial parameter is Int32 with length
				// 5.
				A432RptRetSecuencial = AV21RptRetSecuencial;
				A388RptRucEmi = AV25RptRucEmi;
				A389RptDtaAssinatura = AV26RptDtaAssinatura;
				A390RptSeq = AV27RptSeq;
				GXt_dtime3 = A951RptRetFchHora;
				new pnuc140(context).execute( out  GXt_dtime3) ;
				A951RptRetFchHora = GXt_dtime3;
				// Unlike LgRptRetFchHora, this timestamp column is nullable, so its flag is
				// cleared to bind the value.
				n951RptRetFchHora = false;
				A1162RptRetObjeto = AV9RptRetObjeto;
				A1163RptRetLogTipo = AV10RptRetLogTipo;
				A1164RptRetLogOrigem = AV11RptRetLogOrigem;
				A1165RptRetErrCodigo = AV12RptRetErrCodigo;
				A1166RptRetErrDescricao = AV13RptRetErrDescricao;
				A433RptRetRchMotivo = AV14RptRetRchMotivo;
				A1168RptRetRchGlosa = AV15RptRetRchGlosa;
				A434RptRetRchDetalle = AV16RptRetRchDetalle;
				A1169RptRetOrigem = AV17RptRetOrigem;
				A1167RptRetUidThread = AV19RptRetUidThread;
				n1167RptRetUidThread = false;
				A1280RptRetNomMaquina = AV22RptRetNomMaquina;
				n1280RptRetNomMaquina = false;
				A1281RptRetQtdMemoria = AV23RptRetQtdMemoria;
				n1281RptRetQtdMemoria = false;
				A1282RptRetSesId = AV24RptRetSesId;
				n1282RptRetSesId = false;
				/* Using cursor P00GL3 */
				pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, A433RptRetRchMotivo, A434RptRetRchDetalle, n951RptRetFchHora, A951RptRetFchHora, A1162RptRetObjeto, A1163RptRetLogTipo, A1164RptRetLogOrigem, A1165RptRetErrCodigo, A1166RptRetErrDescricao, n1167RptRetUidThread, A1167RptRetUidThread, A1168RptRetRchGlosa, A1169RptRetOrigem, n1280RptRetNomMaquina, A1280RptRetNomMaquina, n1281RptRetQtdMemoria, A1281RptRetQtdMemoria, n1282RptRetSesId, A1282RptRetSesId});
				pr_default.close(0);
				// Marks TRPT001Retornos as changed in the smart cache.
				pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos");
				// Same status handling as the tlog004 branch: status 1 sets the error and re-runs
				// S111, anything else clears it.
				if ( pr_default.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					S111 ();
					if (returnInSub)
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Passes pr_default, with program name "prpt012", to CommitDataStores, then closes the
		/// cursors; connections close only when IsMain is true. ExitApp runs in either case.
		/// </summary>
		public override void cleanup()
		{
			context.CommitDataStores("prpt012",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every string and date field to "" or DateTime.MinValue, so values from an earlier
		/// call do not carry over. It also creates both data store providers, each bound to its
		/// helper class.
		/// </summary>
		public override void initialize()
		{
			AV22RptRetNomMaquina = "";
			AV24RptRetSesId = "";
			AV30SDTLogElasticEntrada = new SdtSDTLogElasticEntrada(context);
			AV32Pgmname = "";
			AV29auxErrorDsc = "";
			A2444LgRptRucEmi = "";
			A2446LgLgRptDtaAssinatura = DateTime.MinValue;
			A2448LgRptRetFchHora = (DateTime)(DateTime.MinValue);
			A2449LgRptRetObjeto = "";
			A2453LgRptRetErrDescricao = "";
			A2454LgRptRetRchMotivo = "";
			A2455LgRptRetRchGlosa = "";
			A2456LgRptRetRchDetalle = "";
			A2459LgRptRetNomMaquina = "";
			A2461LgRptRetSesId = "";
			Gx_emsg = "";
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			A951RptRetFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			A1162RptRetObjeto = "";
			A1166RptRetErrDescricao = "";
			A433RptRetRchMotivo = "";
			A1168RptRetRchGlosa = "";
			A434RptRetRchDetalle = "";
			A1280RptRetNomMaquina = "";
			A1282RptRetSesId = "";
			pr_logs = new DataStoreProvider(context, new prpt012__logs(),
				new Object[][]{
				new Object[] {
				}
			}
			);
			pr_default = new DataStoreProvider(context, new prpt012__default(),
				new Object[][]{
				new Object[] {
				}
			}
			);
			AV32Pgmname = "PRPT012";
			/* GeneXus formulas. */
			AV32Pgmname = "PRPT012";
		}

	}

	/// <summary>
	/// Supplies the tlog004 insert for the Logs data store, reached through pr_logs when
	/// AV28isNuvem is true.
	/// </summary>
	public class prpt012__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definition is built once and shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			// Builds the definition on first use; getCursors returns one update cursor, which is
			// index 0 in pr_logs.execute(0, ...).
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			 {
				Object[] prmP00GL2;
				 // Parameter order must match the values array in S111, including each null flag
				 // placed just before its nullable value. Lengths here set the column limits, for
				 // example 12 characters for the issuer code and 3 for the rejection motive.
				 prmP00GL2 = new Object[] {
				new ParDef("LgRptRucEmi",GXType.Char,12,0) ,
				new ParDef("LgRptSecuencial",GXType.Int64,10,0) ,
				new ParDef("LgLgRptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("LgRptRetSecuencial",GXType.Int64,10,0) ,
				new ParDef("LgRptRetFchHora",GXType.DateTime,10,8) ,
				new ParDef("LgRptRetObjeto",GXType.VarChar,100,0) ,
				new ParDef("LgRptRetLogTipo",GXType.Int16,1,0) ,
				new ParDef("LgRptRetLogOrigem",GXType.Int16,2,0) ,
				new ParDef("LgRptRetErrCodigo",GXType.Int16,3,0) ,
				new ParDef("LgRptRetErrDescricao",GXType.VarChar,255,0) ,
				new ParDef("LgRptRetRchMotivo",GXType.VarChar,3,0) ,
				new ParDef("LgRptRetRchGlosa",GXType.VarChar,50,0) ,
				new ParDef("LgRptRetRchDetalle",GXType.VarChar,255,0) ,
				new ParDef("LgRptRetOrigem",GXType.Int16,1,0) ,
				new ParDef("LgRptRetUidThread",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("LgRptRetNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
				new ParDef("LgRptRetQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("LgRptRetSesId",GXType.VarChar,40,0){Nullable=true}
				} ;
				// The insert is wrapped in a savepoint named gxupdate. Its error mask asks for
				// savepoint rollback and foreign-key masking, while the default helper uses
				// GX_NOMASK.
				def= new CursorDef[] {
					new CursorDef("P00GL2", "SAVEPOINT gxupdate;INSERT INTO tlog004(lgrptrucemi, lgrptsecuencial, lglgrptdtaassinatura, lgrptretsecuencial, lgrptretfchhora, lgrptretobjeto, lgrptretlogtipo, lgrptretlogorigem, lgrptreterrcodigo, lgrptreterrdescricao, lgrptretrchmotivo, lgrptretrchglosa, lgrptretrchdetalle, lgrptretorigem, lgrptretuidthread, lgrptretnommaquina, lgrptretqtdmemoria, lgrptretsesid) VALUES(:LgRptRucEmi, :LgRptSecuencial, :LgLgRptDtaAssinatura, :LgRptRetSecuencial, :LgRptRetFchHora, :LgRptRetObjeto, :LgRptRetLogTipo, :LgRptRetLogOrigem, :LgRptRetErrCodigo, :LgRptRetErrDescricao, :LgRptRetRchMotivo, :LgRptRetRchGlosa, :LgRptRetRchDetalle, :LgRptRetOrigem, :LgRptRetUidThread, :LgRptRetNomMaquina, :LgRptRetQtdMemoria, :LgRptRetSesId);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKFOREIGNKEY,prmP00GL2)
				};
			 }
		}

		/// <summary>
		/// Empty because the only cursor is an insert and returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		/// <summary>
		/// Names this helper's store "LOGS"; the default helper does not override this method.
		/// </summary>
		public override string getDataStoreName()
		{
			return "LOGS";
		}
	}

	/// <summary>
	/// Supplies the TRPT001Retornos insert for the Default data store, reached through pr_default
	/// when AV28isNuvem is false.
	/// </summary>
	public class prpt012__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definition is built once and shared by every instance, as in the logs
		/// helper.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			 {
				Object[] prmP00GL3;
				 // Order must match the values array of the TRPT001Retornos branch, whose column
				 // order differs from tlog004. Here the error description allows 5000 characters
				 // instead of 255, and thread and memory are bound as Decimal rather than Int64.
				 prmP00GL3 = new Object[] {
				new ParDef("@RptRucEmi",GXType.Char,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@RptSeq",GXType.Int32,5,0) ,
				new ParDef("@RptRetSecuencial",GXType.Int32,5,0) ,
				new ParDef("@RptRetRchMotivo",GXType.VarChar,3,0) ,
				new ParDef("@RptRetRchDetalle",GXType.VarChar,500,0) ,
				new ParDef("@RptRetFchHora",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@RptRetObjeto",GXType.VarChar,100,0) ,
				new ParDef("@RptRetLogTipo",GXType.Int16,1,0) ,
				new ParDef("@RptRetLogOrigem",GXType.Int16,2,0) ,
				new ParDef("@RptRetErrCodigo",GXType.Int16,3,0) ,
				new ParDef("@RptRetErrDescricao",GXType.VarChar,5000,0) ,
				new ParDef("@RptRetUidThread",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@RptRetRchGlosa",GXType.VarChar,50,0) ,
				new ParDef("@RptRetOrigem",GXType.Int16,1,0) ,
				new ParDef("@RptRetNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
				new ParDef("@RptRetQtdMemoria",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@RptRetSesId",GXType.VarChar,40,0){Nullable=true}
				} ;
				// A plain parameterized insert with no savepoint, run as cursor 0 of pr_default.
				def= new CursorDef[] {
					new CursorDef("P00GL3", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetFchHora], [RptRetObjeto], [RptRetLogTipo], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetRchGlosa], [RptRetOrigem], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetRchMotivo, @RptRetRchDetalle, @RptRetFchHora, @RptRetObjeto, @RptRetLogTipo, @RptRetLogOrigem, @RptRetErrCodigo, @RptRetErrDescricao, @RptRetUidThread, @RptRetRchGlosa, @RptRetOrigem, @RptRetNomMaquina, @RptRetQtdMemoria, @RptRetSesId)", GxErrorMask.GX_NOMASK,prmP00GL3)
				};
			 }
		}

		/// <summary>
		/// Empty because the insert cursor returns no result rows.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}
	}

}
