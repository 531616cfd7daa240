/*
 * Annuls ranges of CFE numbers requested for one company and builds a response that holds one
 * result per range plus a summary code and text. executePrivate reads the company RUC, its branch
 * status and the maximum range size, and checks the company with pnuc152. For each range it then
 * validates the fields, requires a matching CAE row and a company range row, and refuses the range
 * if it holds CFEs whose status is 2, 4, 5 or 6. Accepted ranges are walked in number order: S111
 * inserts each missing number as a new annulled row, existing rows are updated to status 6 in
 * place, and every annulment is logged through S121. The routines share state through class fields
 * rather than parameters, so AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero, AV13ErrorCode
 * and AV14ErrorDsc must hold the intended values before S121, S131 or S151 runs.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
	public class pcfe036 : GXProcedure {
		/// <summary>
		/// Zero export type that S151 passes to pnuc076, together with the empty e-mail and
		/// export-file strings, when it sends an acknowledgement.
		/// </summary>
		private short AV57Empty_TipoExportacao;
		/// <summary>
		/// Log type read by S121. Callers set it to 3 just before a success log, and S121 resets it
		/// to 1 after every write, so the 3 applies to a single log entry.
		/// </summary>
		private short AV19TipoLog;
		/// <summary>
		/// Branch status of the company: it is read from P00AH2, starts at 1 in initialize and is
		/// passed by ref to pnuc152. The OV copy keeps the value from before the row overwrote it.
		/// </summary>
		private short A1285EmpSucStatus, OV29EmpSucStatus, AV29EmpSucStatus;
		/// <summary>
		/// Error code of the range being processed; 0 means the range has passed every check so
		/// far. After the loop it also becomes the header code of the response.
		/// </summary>
		private short AV13ErrorCode;
		private short AV8CFETipo;
		/// <summary>
		/// Count of numbers in the requested range, final minus initial plus one. For example,
		/// 101..150 gives 50. It is compared with AV59ParQtdRangoAnular.
		/// </summary>
		private int AV58auxTamRango;
		/// <summary>
		/// Set to 1 when cursor P00AH4 returns at least one CAE row. If it is still 0 after the
		/// loop, the range gets error 607.
		/// </summary>
		private short AV89GXLvl113;
		private short A155CAETipoCFE;
		/// <summary>
		/// Set to 1 when P00AH5 finds a company range row for the current CAE row. If it is still
		/// 0, that CAE row produces error 607.
		/// </summary>
		private short AV91GXLvl122;
		private short AV62dpCFETipo;
		private short AV65dpCFEStatus;
		private short AV73dpCFEEmpCodDGISucursal;
		private short AV74dpCFEStatusAcuse;
		private short AV75dpCFEOrigem;
		private short AV31Year;
		private short AV32Month;
		private short AV34CFEEmpCodDGISucursal;
		private short A26CFEtipo;
		private short A29CFEStatus;
		private short A480CFEProcessamento;
		private short A447CFEEmpCodDGISucursal;
		private short AV77Dias;
		private short AV24EmpCodDGISucursal;
		private short AV54CFEStatusAcuse;
		private short GXt_int6;
		private short A866CFEImpFormato;
		private short A976CFEEmlArchivos;
		private short A1082CFETpoOperacion;
		private short AV44AuxCFETipo;
		private short A847FilTipoTarefa;
		private int A1650ParQtdRangoAnular;
		/// <summary>
		/// Largest range size allowed. It defaults to 5000 in initialize and is replaced by the
		/// first row of P00AH3 when that cursor returns one.
		/// </summary>
		private int OV59ParQtdRangoAnular, AV59ParQtdRangoAnular;
		/// <summary>
		/// One-based index over the ranges in the request.
		/// </summary>
		private int AV88GXV1;
		private int AV10CFENumero;
		private int AV16SDTAnulacionCFE_CFE_gxTpr_Cfenumeroinicial;
		private int AV16SDTAnulacionCFE_CFE_gxTpr_Cfenumerofinal;
		private int A150CAENroIni;
		private int A151CAENroFim;
		private int A501EmpCAENroFim;
		private int A500EmpCAENroIni;
		private int AV92GXV2;
		/// <summary>
		/// Next number of the current range that still has to be annulled. It moves across each gap
		/// and past each existing CFE, so after a full pass it sits one past the final number.
		/// </summary>
		private int AV11CFENumeroAnular;
		private int AV93GXV3;
		private int AV63dpCFENumero;
		private int A28CFENumero;
		/// <summary>
		/// Next number to use, computed by pcae012 and written back to the company CAE row after a
		/// range succeeds.
		/// </summary>
		private int A904EmpCAEProxNumUtilizar, OV30EmpCAEProxNumUtilizar, AV30EmpCAEProxNumUtilizar;
		private int GXt_int7;
		private int GX_INS142;
		private int A1387CAEQtdNroDisponiveis;
		private int A1388EmpCAEQtdNroDisponiveis;
		private int AV100GXV4;
		private int AV47AuxCFENumeroInicial;
		private int AV48AuxCFENumeroFinal;
		private long AV9EmpCodigo;
		private long A1EmpCodigo;
		private long A224ParCodigo;
		private long AV22CAESeq;
		private long A30CAESeq;
		private long A1382FsuEmpCodigo;
		private long A523FxaCodigo;
		private long AV25FxaCodigo;
		private long A986CFENSU;
		private long GXt_int5;
		private long A1327CFEEnvIntentos;
		private long A846FilSequencial;
		private decimal A1189CFETotMntCreditoFiscal;
		private string scmdbuf;
		private string A156EmpRuc;
		private string AV23EmpRuc;
		private string A469CAERuc;
		private string AV72dpCFEEmpRuc;
		private string AV33CFEEmpRuc;
		private string AV83OrigemComprovante;
		private string A446CFEEmpRuc;
		private string Gx_emsg;
		private string AV99Pgmname;
		private string GXt_char2;
		/// <summary>
		/// Current timestamp, fetched once from pnuc140 before the range loop. Every changed-time
		/// value and every time-stripped date written in this run derives from it.
		/// </summary>
		private DateTime AV26Now;
		private DateTime AV71dpCFEDatHorAssinatura;
		private DateTime A1065CFEFchHorCambiado;
		private DateTime AV76LimiteDateTime;
		private DateTime GXt_dtime1;
		private DateTime A152CAEDtaAutorizacao;
		private DateTime Gx_date;
		private DateTime A448CFEDatAssinatura;
		private DateTime A32CFEDatEmiss;
		/// <summary>
		/// Set when at least one range is fully annulled. Together with AV20isFalha it selects the
		/// summary code 100, 180 or 181.
		/// </summary>
		private bool AV21isSucesso;
		/// <summary>
		/// Set when at least one range is rejected or not fully annulled.
		/// </summary>
		private bool AV20isFalha;
		private bool returnInSub;
		private bool n523FxaCodigo;
		private bool n28CFENumero;
		private bool n27CFESerie;
		private bool n26CFEtipo;
		private bool n1443CFETpoAnulacao;
		private bool A998CFEWebSincronizar;
		private bool n1065CFEFchHorCambiado;
		private bool GXt_boolean4;
		private bool AV78isDatInvalida;
		private bool AV82isError;
		private bool n986CFENSU;
		private bool n866CFEImpFormato;
		private bool n976CFEEmlArchivos;
		private bool n1108CFEMndEncriptar;
		private bool n1189CFETotMntCreditoFiscal;
		private bool n1327CFEEnvIntentos;
		private bool n1504CFESecretoProfesional;
		private bool n1387CAEQtdNroDisponiveis;
		private bool n1388EmpCAEQtdNroDisponiveis;
		private bool AV52isEnviarAcuseAnulacao;
		private string AV55Empty_EmailEnvio;
		private string AV56Empty_ArquivoExportacao;
		private string AV14ErrorDsc;
		private string AV12CFESerie;
		private string A149CAESerie;
		private string AV64dpCFESerie;
		private string A27CFESerie;
		private string A1443CFETpoAnulacao;
		private string A1108CFEMndEncriptar;
		private string A1504CFESecretoProfesional;
		private string AV45AuxCFESerie;
		private string AV39MsgAnulacao;
		/// <summary>
		/// Status filter handed to dp_busca_faixa_cfe. It is refilled with 2, 4, 5 and 6 for every
		/// range, and any CFE returned with one of these statuses blocks the range.
		/// </summary>
		private GxSimpleCollection<short> AV80AuxCFEStatus;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store fills on each fetch. initialize binds them to
		/// their cursor in the order listed there, so the field order and the binding order must
		/// match.
		/// </summary>
		private long[] P00AH2_A1EmpCodigo ;
		private string[] P00AH2_A156EmpRuc ;
		private short[] P00AH2_A1285EmpSucStatus ;
		private int[] P00AH3_A1650ParQtdRangoAnular ;
		private long[] P00AH3_A224ParCodigo ;
		private long[] P00AH4_A30CAESeq ;
		private DateTime[] P00AH4_A152CAEDtaAutorizacao ;
		private int[] P00AH4_A151CAENroFim ;
		private int[] P00AH4_A150CAENroIni ;
		private string[] P00AH4_A149CAESerie ;
		private short[] P00AH4_A155CAETipoCFE ;
		private string[] P00AH4_A469CAERuc ;
		private long[] P00AH5_A30CAESeq ;
		private int[] P00AH5_A501EmpCAENroFim ;
		private int[] P00AH5_A500EmpCAENroIni ;
		private long[] P00AH5_A1382FsuEmpCodigo ;
		private long[] P00AH5_A523FxaCodigo ;
		private bool[] P00AH5_n523FxaCodigo ;
		private int[] P00AH6_A28CFENumero ;
		private bool[] P00AH6_n28CFENumero ;
		private string[] P00AH6_A27CFESerie ;
		private bool[] P00AH6_n27CFESerie ;
		private short[] P00AH6_A26CFEtipo ;
		private bool[] P00AH6_n26CFEtipo ;
		private long[] P00AH6_A1EmpCodigo ;
		private short[] P00AH6_A29CFEStatus ;
		private string[] P00AH6_A1443CFETpoAnulacao ;
		private bool[] P00AH6_n1443CFETpoAnulacao ;
		private short[] P00AH6_A480CFEProcessamento ;
		private bool[] P00AH6_A998CFEWebSincronizar ;
		private DateTime[] P00AH6_A1065CFEFchHorCambiado ;
		private bool[] P00AH6_n1065CFEFchHorCambiado ;
		private string[] P00AH6_A446CFEEmpRuc ;
		private DateTime[] P00AH6_A448CFEDatAssinatura ;
		private DateTime[] P00AH6_A32CFEDatEmiss ;
		private short[] P00AH6_A447CFEEmpCodDGISucursal ;
		private bool[] P00AH6_n446CFEEmpRuc ;
		private bool[] P00AH6_n32CFEDatEmiss ;
		private long[] P00AH8_A523FxaCodigo ;
		private bool[] P00AH8_n523FxaCodigo ;
		private long[] P00AH8_A30CAESeq ;
		private int[] P00AH8_A500EmpCAENroIni ;
		private int[] P00AH8_A501EmpCAENroFim ;
		private int[] P00AH8_A904EmpCAEProxNumUtilizar ;
		private long[] P00AH11_A30CAESeq ;
		private string[] P00AH11_A149CAESerie ;
		private short[] P00AH11_A155CAETipoCFE ;
		private string[] P00AH11_A469CAERuc ;
		private int[] P00AH11_A1387CAEQtdNroDisponiveis ;
		private bool[] P00AH11_n1387CAEQtdNroDisponiveis ;
		private long[] P00AH12_A523FxaCodigo ;
		private bool[] P00AH12_n523FxaCodigo ;
		private long[] P00AH12_A30CAESeq ;
		private int[] P00AH12_A501EmpCAENroFim ;
		private int[] P00AH12_A500EmpCAENroIni ;
		private long[] P00AH12_A1382FsuEmpCodigo ;
		private int[] P00AH12_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P00AH12_n1388EmpCAEQtdNroDisponiveis ;
		private int[] P00AH16_A28CFENumero ;
		private bool[] P00AH16_n28CFENumero ;
		private string[] P00AH16_A27CFESerie ;
		private bool[] P00AH16_n27CFESerie ;
		private short[] P00AH16_A26CFEtipo ;
		private bool[] P00AH16_n26CFEtipo ;
		private short[] P00AH16_A847FilTipoTarefa ;
		private long[] P00AH16_A1EmpCodigo ;
		private long[] P00AH16_A846FilSequencial ;
		private SdtSDTAnulacionCFERetorno aP1_SDTAnulacionCFERetorno ;
		private GXBaseCollection<SdtSDT_CFE_CFE> AV66SDT_CFE ;
		private GXBaseCollection<SdtSDT_CFE_CFE> GXt_objcol_SdtSDT_CFE_CFE3 ;
		private SdtSDTAnulacionCFE AV15SDTAnulacionCFE ;
		/// <summary>
		/// Result of the range being processed. After it is appended to the response it is replaced
		/// with a new object, so each response entry stays a distinct instance.
		/// </summary>
		private SdtSDTAnulacionCFE_RangoCFE AV16SDTAnulacionCFE_CFE ;
		private SdtSDTAnulacionCFERetorno AV17SDTAnulacionCFERetorno ;
		private SdtSDTAnulacionCFERetorno_RangoCFE AV18SDTAnulacionCFERetorno_CFE ;
		private SdtSDTAnulacionCFERetorno_RangoCFE AV51RangoCFEAnulado ;
		private SdtVariaveisGlobais AV37VariaveisGlobais ;
		private SdtVariaveisGlobais GXt_SdtVariaveisGlobais8 ;
		private SdtGxStrBuilder AV49MsgCFEAnulados ;
		private SdtSDT_CFE_CFE AV70SDT_CFE_ITEM ;
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. It sets IsMain so
		/// that cleanup also closes the connections.
		/// </summary>
		public pcfe036( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from other procedures that share their context. IsMain stays
		/// false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pcfe036( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. The response object is created first, and initialize must run before
		/// executePrivate because it builds the provider whose cursors executePrivate opens. The
		/// caller receives the object that executePrivate filled.
		/// </summary>
		public void execute( SdtSDTAnulacionCFE aP0_SDTAnulacionCFE ,
		                     out SdtSDTAnulacionCFERetorno aP1_SDTAnulacionCFERetorno )
		{
			this.AV15SDTAnulacionCFE = aP0_SDTAnulacionCFE;
			this.AV17SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTAnulacionCFERetorno=this.AV17SDTAnulacionCFERetorno;
		}

		/// <summary>
		/// Same sequence as execute, but it also returns the filled response object.
		/// </summary>
		public SdtSDTAnulacionCFERetorno executeUdp( SdtSDTAnulacionCFE aP0_SDTAnulacionCFE )
		{
			this.AV15SDTAnulacionCFE = aP0_SDTAnulacionCFE;
			this.AV17SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTAnulacionCFERetorno=this.AV17SDTAnulacionCFERetorno;
			return AV17SDTAnulacionCFERetorno ;
		}

		/// <summary>
		/// Runs the work on a thread-pool worker with a new instance whose context takes its submit
		/// configuration from this one. initialize runs on the calling thread before the item is
		/// queued, and the method returns without waiting for the worker.
		/// </summary>
		public void executeSubmit( SdtSDTAnulacionCFE aP0_SDTAnulacionCFE ,
		                           out SdtSDTAnulacionCFERetorno aP1_SDTAnulacionCFERetorno )
		{
			pcfe036 objpcfe036;
			objpcfe036 = new pcfe036();
			objpcfe036.AV15SDTAnulacionCFE = aP0_SDTAnulacionCFE;
			objpcfe036.AV17SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context) ;
			objpcfe036.context.SetSubmitInitialConfig(context);
			objpcfe036.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe036);
			aP1_SDTAnulacionCFERetorno = this.AV17SDTAnulacionCFERetorno;
		}

		/// <summary>
		/// Worker entry for executeSubmit. Any exception is written to the event log and then
		/// rethrown, so it is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe036)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Steps run in a fixed order: company data, range limit, company check, timestamp, then
		/// one pass per requested range, and finally the summary code. Every early return still
		/// goes through cleanup, which commits whatever earlier ranges already wrote.
		/// </summary>
		private void executePrivate( )
		{
			AV55Empty_EmailEnvio = "";
			AV56Empty_ArquivoExportacao = "";
			AV57Empty_TipoExportacao = 0;
			AV19TipoLog = 1;
			AV21isSucesso = false;
			AV20isFalha = false;
			// The company code is copied into the response header before any check, so even an
			// early error response identifies the company.
			AV9EmpCodigo = AV15SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV9EmpCodigo;
			/* Using cursor P00AH2 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo});
			// Only the first company row is used. If there is none, AV23EmpRuc stays empty and
			// AV29EmpSucStatus keeps its initial 1. Like every fetch loop here, it stops when the
			// cursor reports status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00AH2_A1EmpCodigo[0];
				A156EmpRuc = P00AH2_A156EmpRuc[0];
				A1285EmpSucStatus = P00AH2_A1285EmpSucStatus[0];
				// The previous value is kept in the OV field before the row value replaces it.
				OV29EmpSucStatus = AV29EmpSucStatus;
				AV23EmpRuc = A156EmpRuc;
				AV29EmpSucStatus = A1285EmpSucStatus;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00AH3 */
			pr_default.execute(1);
			// First parameter row only. If no row exists, the 5000 default from initialize remains
			// the range limit.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1650ParQtdRangoAnular = P00AH3_A1650ParQtdRangoAnular[0];
				A224ParCodigo = P00AH3_A224ParCodigo[0];
				OV59ParQtdRangoAnular = AV59ParQtdRangoAnular;
				AV59ParQtdRangoAnular = A1650ParQtdRangoAnular;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// pnuc152 is called in mode 1 with the branch status by ref. A nonzero error stops the
			// whole request before any range is touched, and the header carries that error.
			new pnuc152(context ).execute(  AV9EmpCodigo, ref  AV29EmpSucStatus,  1, out  AV13ErrorCode, out  AV14ErrorDsc) ;
			if ( AV13ErrorCode != 0 )
			{
				AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
				AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV14ErrorDsc;
				cleanup();
				return  ;
			}
			// The temporary is seeded with the current value because pnuc140 delivers the
			// timestamp through an out parameter.
			GXt_dtime1 = AV26Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV26Now = GXt_dtime1;
			AV88GXV1 = 1;
			while ( AV88GXV1 <= AV15SDTAnulacionCFE.gxTpr_Anulacioncfe.Count )
			{
				AV16SDTAnulacionCFE_CFE = ((SdtSDTAnulacionCFE_RangoCFE)AV15SDTAnulacionCFE.gxTpr_Anulacioncfe.Item(AV88GXV1));
				// The error is cleared per range so that a failure in one range does not carry
				// into the next.
				AV13ErrorCode = 0;
				AV14ErrorDsc = "";
				AV12CFESerie = AV16SDTAnulacionCFE_CFE.gxTpr_Cfeserie;
				AV8CFETipo = AV16SDTAnulacionCFE_CFE.gxTpr_Cfetipo;
				AV10CFENumero = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
				AV22CAESeq = AV16SDTAnulacionCFE_CFE.gxTpr_Caeseq;
				// A final number of 0 means a single number. For example, initial 25 with final 0
				// becomes 25..25, a range of size 1. The change is written into the request object
				// itself.
				if ( AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal == 0 )
				{
					AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
				}
				// The range is echoed into its result before validation, so rejected ranges are
				// reported with their numbers too.
				AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfenumeroinicial = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
				AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfenumerofinal = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal;
				AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfeserie = AV12CFESerie;
				AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfetipo = AV8CFETipo;
				AV58auxTamRango = (int)(AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal-AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial+1);
				// Checks run in order and the first failing one sets the code: company 165, type
				// 167, serie 164, initial number 170, final below initial 182, size over the limit
				// 831. For example, 10..5 stops at 182 before the size check is reached. With a
				// limit of 5000, 1..5001 has size 5001 and gets 831.
				if ( AV9EmpCodigo == 0 )
				{
					AV13ErrorCode = 165;
					GXt_char2 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
					AV14ErrorDsc = GXt_char2;
				}
				else if ( AV16SDTAnulacionCFE_CFE.gxTpr_Cfetipo == 0 )
				{
					AV13ErrorCode = 167;
					GXt_char2 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
					AV14ErrorDsc = GXt_char2;
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTAnulacionCFE_CFE.gxTpr_Cfeserie)) )
				{
					AV13ErrorCode = 164;
					GXt_char2 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
					AV14ErrorDsc = GXt_char2;
				}
				else if ( AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial == 0 )
				{
					AV13ErrorCode = 170;
					GXt_char2 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
					AV14ErrorDsc = GXt_char2;
				}
				else if ( AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal < AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial )
				{
					AV13ErrorCode = 182;
					GXt_char2 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
					AV14ErrorDsc = GXt_char2;
				}
				else if ( AV58auxTamRango > AV59ParQtdRangoAnular )
				{
					AV13ErrorCode = 831;
					GXt_char2 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
					AV14ErrorDsc = GXt_char2;
					// The 831 text is a format string; the limit, trimmed from a 7-digit field,
					// fills its first placeholder.
					AV14ErrorDsc = StringUtil.Format( AV14ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV59ParQtdRangoAnular), 7, 0)), "", "", "", "", "", "", "", "");
				}
				// A rejected range is logged first, then its result message becomes the code,
				// trimmed from 3 digits, a dash and the text, for example "164 - " followed by the
				// description.
				if ( AV13ErrorCode != 0 )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0))+" - "+AV14ErrorDsc;
				}
				else
				{
					// Reset before the CAE lookup. dynParam supplies the variable and column pairs
					// from which the dynamic filter of cursor P00AH4 is built. The cursor is then
					// opened with the RUC, type, range ends, today's date, serie and CAE sequence.
					AV89GXLvl113 = 0;
					pr_default.dynParam(2, new Object[]{ new Object[]{
					                                     AV22CAESeq ,
					                                     A30CAESeq ,
					                                     A150CAENroIni ,
					                                     AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial ,
					                                     A151CAENroFim ,
					                                     AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal ,
					                                     A152CAEDtaAutorizacao ,
					                                     Gx_date ,
					                                     A149CAESerie ,
					                                     AV12CFESerie ,
					                                     AV23EmpRuc ,
					                                     AV8CFETipo ,
					                                     A469CAERuc ,
					                                     A155CAETipoCFE } ,
					                                     new int[]{
					                                     4, 4, 3, 3, 3, 3, 8, 8, 7, 7, 7, 2, 7, 2
					                                     }
					});
					/* Using cursor P00AH4 */
					pr_default.execute(2, new Object[] {AV23EmpRuc, AV8CFETipo, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal, Gx_date, AV12CFESerie, AV22CAESeq});
					// Each CAE row returned marks the lookup as found and is checked for a
					// matching company range below.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A30CAESeq = P00AH4_A30CAESeq[0];
						A152CAEDtaAutorizacao = P00AH4_A152CAEDtaAutorizacao[0];
						A151CAENroFim = P00AH4_A151CAENroFim[0];
						A150CAENroIni = P00AH4_A150CAENroIni[0];
						A149CAESerie = P00AH4_A149CAESerie[0];
						A155CAETipoCFE = P00AH4_A155CAETipoCFE[0];
						A469CAERuc = P00AH4_A469CAERuc[0];
						AV89GXLvl113 = 1;
						AV91GXLvl122 = 0;
						/* Using cursor P00AH5 */
						pr_default.execute(3, new Object[] {A30CAESeq, AV9EmpCodigo, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial, AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal});
						// Company range rows of this CAE for the company and requested numbers.
						// Each row overwrites AV22CAESeq and AV25FxaCodigo and clears the error,
						// so the last row read decides which range pcae012 later updates.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A501EmpCAENroFim = P00AH5_A501EmpCAENroFim[0];
							A500EmpCAENroIni = P00AH5_A500EmpCAENroIni[0];
							A1382FsuEmpCodigo = P00AH5_A1382FsuEmpCodigo[0];
							A523FxaCodigo = P00AH5_A523FxaCodigo[0];
							n523FxaCodigo = P00AH5_n523FxaCodigo[0];
							A501EmpCAENroFim = P00AH5_A501EmpCAENroFim[0];
							A500EmpCAENroIni = P00AH5_A500EmpCAENroIni[0];
							AV91GXLvl122 = 1;
							AV22CAESeq = A30CAESeq;
							AV25FxaCodigo = A523FxaCodigo;
							AV13ErrorCode = 0;
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// No company range row for this CAE: the range ids are cleared, 607 is
						// logged and becomes the range message. The outer cursor is closed
						// explicitly before the early return path.
						if ( AV91GXLvl122 == 0 )
						{
							AV22CAESeq = 0;
							AV25FxaCodigo = 0;
							AV13ErrorCode = 607;
							GXt_char2 = AV14ErrorDsc;
							new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
							AV14ErrorDsc = GXt_char2;
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								cleanup();
								return;
							}
							AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0))+" - "+AV14ErrorDsc;
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// No CAE row matched at all: the same 607 handling applies at range level.
					if ( AV89GXLvl113 == 0 )
					{
						AV22CAESeq = 0;
						AV25FxaCodigo = 0;
						AV13ErrorCode = 607;
						GXt_char2 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
						AV14ErrorDsc = GXt_char2;
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0))+" - "+AV14ErrorDsc;
					}
				}
				// Runs only when validation and the CAE lookup left no error. Existing CFEs in the
				// range with a blocking status are reported one by one.
				if ( AV13ErrorCode == 0 )
				{
					AV80AuxCFEStatus.Clear();
					AV80AuxCFEStatus.Add(2, 0);
					AV80AuxCFEStatus.Add(4, 0);
					AV80AuxCFEStatus.Add(5, 0);
					AV80AuxCFEStatus.Add(6, 0);
					AV66SDT_CFE = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
					GXt_objcol_SdtSDT_CFE_CFE3 = AV66SDT_CFE;
					new dp_busca_faixa_cfe(context ).execute(  AV9EmpCodigo,  AV12CFESerie,  AV8CFETipo,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal,  AV80AuxCFEStatus, out  GXt_objcol_SdtSDT_CFE_CFE3) ;
					AV66SDT_CFE = GXt_objcol_SdtSDT_CFE_CFE3;
					AV92GXV2 = 1;
					while ( AV92GXV2 <= AV66SDT_CFE.Count )
					{
						AV70SDT_CFE_ITEM = ((SdtSDT_CFE_CFE)AV66SDT_CFE.Item(AV92GXV2));
						AV62dpCFETipo = AV70SDT_CFE_ITEM.gxTpr_Cfetipo;
						AV64dpCFESerie = AV70SDT_CFE_ITEM.gxTpr_Cfeserie;
						AV65dpCFEStatus = AV70SDT_CFE_ITEM.gxTpr_Cfestatus;
						AV10CFENumero = AV70SDT_CFE_ITEM.gxTpr_Cfenumero;
						// Status maps to code as follows: 5 to 177, 4 to 178, 6 to 179, 2 to 352.
						// The text is looked up afterwards through pcfe025.
						if ( AV65dpCFEStatus == 5 )
						{
							AV13ErrorCode = 177;
						}
						else if ( AV65dpCFEStatus == 4 )
						{
							AV13ErrorCode = 178;
						}
						else if ( AV65dpCFEStatus == 6 )
						{
							AV13ErrorCode = 179;
						}
						else if ( AV65dpCFEStatus == 2 )
						{
							AV13ErrorCode = 352;
						}
						GXt_char2 = AV14ErrorDsc;
						new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
						AV14ErrorDsc = GXt_char2;
						// The log is written before the bracketed suffix is added, so the log text
						// lacks the type, serie and number, while the response message includes
						// them.
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV14ErrorDsc = AV14ErrorDsc+" [Tipo "+((String)gxdomaintpcomprovante.getDescription(context,(short)AV62dpCFETipo))+", serie "+StringUtil.Trim( AV64dpCFESerie)+", número "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFENumero), 7, 0))+"]";
						// The range status is overwritten only while it is 0 or 6. For example,
						// statuses 6 then 4 leave 4, and a later 5 no longer replaces it.
						if ( (0==AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus) || (6==AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus) )
						{
							AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus = AV65dpCFEStatus;
						}
						// Several blocking CFEs are joined with " | ", giving for example "177 -
						// ... | 178 - ...".
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
						{
							AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje+" | ";
						}
						AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje = AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje+StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0))+" - "+AV14ErrorDsc;
						AV92GXV2 = (int)(AV92GXV2+1);
					}
				}
				// Annulment proceeds only when the range collected no message at all. The message,
				// not AV13ErrorCode, is what gates this step.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
				{
					AV11CFENumeroAnular = AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial;
					AV66SDT_CFE = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
					GXt_objcol_SdtSDT_CFE_CFE3 = AV66SDT_CFE;
					// The gap logic below depends on this list arriving in ascending number order.
					// Each element is an existing CFE of the range.
					new dp_busca_faixa_cfe_ordenado(context ).execute(  AV9EmpCodigo,  AV12CFESerie,  AV8CFETipo,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial,  AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal, out  GXt_objcol_SdtSDT_CFE_CFE3) ;
					AV66SDT_CFE = GXt_objcol_SdtSDT_CFE_CFE3;
					AV93GXV3 = 1;
					while ( AV93GXV3 <= AV66SDT_CFE.Count )
					{
						AV70SDT_CFE_ITEM = ((SdtSDT_CFE_CFE)AV66SDT_CFE.Item(AV93GXV3));
						AV62dpCFETipo = AV70SDT_CFE_ITEM.gxTpr_Cfetipo;
						AV64dpCFESerie = AV70SDT_CFE_ITEM.gxTpr_Cfeserie;
						AV65dpCFEStatus = AV70SDT_CFE_ITEM.gxTpr_Cfestatus;
						AV63dpCFENumero = AV70SDT_CFE_ITEM.gxTpr_Cfenumero;
						AV71dpCFEDatHorAssinatura = AV70SDT_CFE_ITEM.gxTpr_Cfedathorassinatura;
						AV72dpCFEEmpRuc = AV70SDT_CFE_ITEM.gxTpr_Cfeempruc;
						AV73dpCFEEmpCodDGISucursal = AV70SDT_CFE_ITEM.gxTpr_Cfeempcoddgisucursal;
						AV74dpCFEStatusAcuse = AV70SDT_CFE_ITEM.gxTpr_Cfestatusacuse;
						AV75dpCFEOrigem = AV70SDT_CFE_ITEM.gxTpr_Cfeorigem;
						// Every number below the next existing CFE is missing and is inserted as
						// an annulled row. Example: range 10..15 with existing 12 and 14 inserts
						// 10 and 11, updates 12, inserts 13, updates 14, and then the trailing
						// loop inserts 15.
						while ( AV11CFENumeroAnular < AV63dpCFENumero )
						{
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// Year and month come from the signing date of the existing CFE,
							// converted to text and back to a number. pnuc402 is called once for
							// each inserted number with origin "E", the type and the value 2.
							AV31Year = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
							AV32Month = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
							AV33CFEEmpRuc = AV72dpCFEEmpRuc;
							AV34CFEEmpCodDGISucursal = AV73dpCFEEmpCodDGISucursal;
							AV83OrigemComprovante = "E";
							// AV8CFETipo takes the type of the listed CFE. From here on the P00AH6
							// lookup, S151 and S131 use that type.
							AV8CFETipo = AV62dpCFETipo;
							new pnuc402(context ).execute(  AV31Year,  AV32Month,  AV33CFEEmpRuc,  AV34CFEEmpCodDGISucursal,  AV83OrigemComprovante,  AV8CFETipo,  2) ;
							AV11CFENumeroAnular = (int)(AV11CFENumeroAnular+1);
						}
						AV10CFENumero = AV63dpCFENumero;
						// For an existing CFE with status 2 or 8, pnuc402 gets one more call with
						// the same arguments before the row is changed.
						if ( (2==AV65dpCFEStatus) || (8==AV65dpCFEStatus) )
						{
							AV31Year = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
							AV32Month = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV71dpCFEDatHorAssinatura)), 10, 0), "."));
							AV33CFEEmpRuc = AV72dpCFEEmpRuc;
							AV34CFEEmpCodDGISucursal = AV73dpCFEEmpCodDGISucursal;
							AV83OrigemComprovante = "E";
							AV8CFETipo = AV62dpCFETipo;
							new pnuc402(context ).execute(  AV31Year,  AV32Month,  AV33CFEEmpRuc,  AV34CFEEmpCodDGISucursal,  AV83OrigemComprovante,  AV8CFETipo,  2) ;
						}
						/* Using cursor P00AH6 */
						pr_default.execute(4, new Object[] {AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero});
						// Locates the existing CFE by company, type, serie and number, and changes
						// only the first row found. It sets status 6, annulment type "U",
						// processing 2, the web-sync flag from pnuc117 and the changed time to
						// now.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A28CFENumero = P00AH6_A28CFENumero[0];
							n28CFENumero = P00AH6_n28CFENumero[0];
							A27CFESerie = P00AH6_A27CFESerie[0];
							n27CFESerie = P00AH6_n27CFESerie[0];
							A26CFEtipo = P00AH6_A26CFEtipo[0];
							n26CFEtipo = P00AH6_n26CFEtipo[0];
							A1EmpCodigo = P00AH6_A1EmpCodigo[0];
							A29CFEStatus = P00AH6_A29CFEStatus[0];
							A1443CFETpoAnulacao = P00AH6_A1443CFETpoAnulacao[0];
							n1443CFETpoAnulacao = P00AH6_n1443CFETpoAnulacao[0];
							A480CFEProcessamento = P00AH6_A480CFEProcessamento[0];
							A998CFEWebSincronizar = P00AH6_A998CFEWebSincronizar[0];
							A1065CFEFchHorCambiado = P00AH6_A1065CFEFchHorCambiado[0];
							n1065CFEFchHorCambiado = P00AH6_n1065CFEFchHorCambiado[0];
							A446CFEEmpRuc = P00AH6_A446CFEEmpRuc[0];
							A448CFEDatAssinatura = P00AH6_A448CFEDatAssinatura[0];
							A32CFEDatEmiss = P00AH6_A32CFEDatEmiss[0];
							A447CFEEmpCodDGISucursal = P00AH6_A447CFEEmpCodDGISucursal[0];
							A29CFEStatus = 6;
							A1443CFETpoAnulacao = "U";
							n1443CFETpoAnulacao = false;
							A480CFEProcessamento = 2;
							GXt_boolean4 = A998CFEWebSincronizar;
							new pnuc117(context ).execute(  AV9EmpCodigo,  AV8CFETipo,  AV12CFESerie,  AV10CFENumero, out  GXt_boolean4) ;
							A998CFEWebSincronizar = GXt_boolean4;
							A1065CFEFchHorCambiado = AV26Now;
							n1065CFEFchHorCambiado = false;
							// A blank or null RUC on the row is filled with the company RUC read
							// at the start.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( A446CFEEmpRuc)) || ( P00AH6_n446CFEEmpRuc[0] ) )
							{
								A446CFEEmpRuc = AV23EmpRuc;
							}
							// The signing date becomes today's date with its time part stripped.
							A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV26Now ) ;
							AV76LimiteDateTime = context.localUtil.YMDHMSToT( (short)(2011), (short)(10), (short)(1), (short)(0), (short)(0), (short)(0));
							GXt_dtime1 = DateTimeUtil.ResetTime( A32CFEDatEmiss ) ;
							GXt_int5 = AV77Dias;
							// pnuc107 returns a day count for the time-stripped emission date
							// against the fixed limit date built above. A negative count marks the
							// emission date as invalid.
							new pnuc107(context ).execute(  GXt_dtime1,  AV76LimiteDateTime, out  GXt_int5) ;
							AV77Dias = Convert.ToInt16(GXt_int5);
							AV78isDatInvalida = false;
							if ( AV77Dias < 0 )
							{
								AV78isDatInvalida = true;
							}
							// A missing, null or invalid emission date is replaced with today's
							// date, and the branch code comes from pnuc389 for today. Otherwise
							// pnuc391 resolves the branch for the original date, and an error from
							// it falls back to today in the same way.
							if ( ( DateTime.MinValue == A32CFEDatEmiss ) || ( P00AH6_n32CFEDatEmiss[0] ) || AV78isDatInvalida )
							{
								A32CFEDatEmiss = DateTimeUtil.ResetTime( AV26Now ) ;
								GXt_int6 = AV24EmpCodDGISucursal;
								new pnuc389(context ).execute(  AV9EmpCodigo,  DateTimeUtil.ResetTime( AV26Now) , out  GXt_int6) ;
								AV24EmpCodDGISucursal = GXt_int6;
								A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
							}
							else
							{
								new pnuc391(context ).execute(  AV9EmpCodigo,  A32CFEDatEmiss, out  AV24EmpCodDGISucursal, out  AV82isError) ;
								if ( AV82isError )
								{
									A32CFEDatEmiss = DateTimeUtil.ResetTime( AV26Now ) ;
									GXt_int6 = AV24EmpCodDGISucursal;
									new pnuc389(context ).execute(  AV9EmpCodigo,  DateTimeUtil.ResetTime( AV26Now) , out  GXt_int6) ;
									AV24EmpCodDGISucursal = GXt_int6;
									A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
								}
								else
								{
									A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
								}
							}
							/* Using cursor P00AH7 */
							pr_default.execute(5, new Object[] {A29CFEStatus, n1443CFETpoAnulacao, A1443CFETpoAnulacao, A480CFEProcessamento, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A446CFEEmpRuc, A448CFEDatAssinatura, A32CFEDatEmiss, A447CFEEmpCodDGISucursal, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(4);
						// S151 reads the acknowledgement status from this field, together with the
						// current company, type, serie and number.
						AV54CFEStatusAcuse = AV74dpCFEStatusAcuse;
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Origin 2 also runs S131 for the same CFE key.
						if ( AV75dpCFEOrigem == 2 )
						{
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// The success entry for an existing CFE is logged with type 3. S121 then
						// resets the type to 1.
						AV19TipoLog = 3;
						AV14ErrorDsc = "CFE anulado correctamente";
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Continues one past the existing number, so the gap loop of the next
						// element starts right after it.
						AV11CFENumeroAnular = (int)(AV10CFENumero+1);
						AV93GXV3 = (int)(AV93GXV3+1);
					}
					// Inserts the trailing gap after the last existing CFE, up to the final number
					// of the range.
					while ( AV11CFENumeroAnular <= AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV11CFENumeroAnular = (int)(AV11CFENumeroAnular+1);
					}
					// After a full pass the counter is final plus one; stepping back makes it
					// equal to the final number. For example, final 15 leaves 16, then 15, and the
					// range succeeds. Any other value marks the range as failed.
					AV11CFENumeroAnular = (int)(AV11CFENumeroAnular-1);
					if ( AV11CFENumeroAnular == AV16SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal )
					{
						// Success: the range status becomes 6 and the overall success flag is set.
						AV18SDTAnulacionCFERetorno_CFE.gxTpr_Cfestatus = 6;
						AV21isSucesso = true;
						/* Using cursor P00AH8 */
						pr_default.execute(6, new Object[] {AV22CAESeq, AV25FxaCodigo});
						// First company CAE row for the CAE sequence and range code chosen during
						// the lookup. pcae012 derives the next number to use from the last
						// annulled number and the row's bounds.
						while ( (pr_default.getStatus(6) != 101) )
						{
							A523FxaCodigo = P00AH8_A523FxaCodigo[0];
							n523FxaCodigo = P00AH8_n523FxaCodigo[0];
							A30CAESeq = P00AH8_A30CAESeq[0];
							A500EmpCAENroIni = P00AH8_A500EmpCAENroIni[0];
							A501EmpCAENroFim = P00AH8_A501EmpCAENroFim[0];
							A904EmpCAEProxNumUtilizar = P00AH8_A904EmpCAEProxNumUtilizar[0];
							OV30EmpCAEProxNumUtilizar = AV30EmpCAEProxNumUtilizar;
							GXt_int7 = AV30EmpCAEProxNumUtilizar;
							new pcae012(context ).execute(  AV22CAESeq,  AV25FxaCodigo,  AV23EmpRuc,  AV8CFETipo,  AV12CFESerie,  AV11CFENumeroAnular,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int7) ;
							AV30EmpCAEProxNumUtilizar = GXt_int7;
							A904EmpCAEProxNumUtilizar = AV30EmpCAEProxNumUtilizar;
							/* Using cursor P00AH9 */
							pr_default.execute(7, new Object[] {A904EmpCAEProxNumUtilizar, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
							// P00AH9 stores that next number on the company CAE row, and the cache
							// for TCAE001Empresas is marked updated.
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(6);
					}
					else
					{
						AV20isFalha = true;
					}
				}
				else
				{
					// A range with any message counts as a failure, whether validation, lookup or
					// a blocking status produced it.
					AV20isFalha = true;
				}
				// The result is appended and then replaced with a new object, so the next range
				// cannot change the entry just stored.
				AV17SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Add(AV18SDTAnulacionCFERetorno_CFE, 0);
				AV18SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
				AV88GXV1 = (int)(AV88GXV1+1);
			}
			// All ranges succeeded gives 100 and an event; all failed gives 180; a mix gives 181
			// and an event. If the request had no ranges, neither flag is set and the header keeps
			// the code and text left by pnuc152, which was 0 to reach this point.
			if ( AV21isSucesso && ! AV20isFalha )
			{
				AV13ErrorCode = 100;
				AV14ErrorDsc = "Rangos de CFE anulados correctamente";
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV20isFalha && ! AV21isSucesso )
			{
				AV13ErrorCode = 180;
				GXt_char2 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
				AV14ErrorDsc = GXt_char2;
			}
			else if ( AV21isSucesso && AV20isFalha )
			{
				AV13ErrorCode = 181;
				GXt_char2 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
				AV14ErrorDsc = GXt_char2;
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// The header receives the summary code and text; cleanup then commits.
			AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV13ErrorCode;
			AV17SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV14ErrorDsc;
			cleanup();
		}

		/// <summary>
		/// Inserts a new CFE row for number AV11CFENumeroAnular, already annulled (status 6, type
		/// "U"), with today's dates and fixed defaults. It then lowers the available-number counts
		/// of the matching CAE and company CAE rows by one and logs the annulment. The gap loops
		/// call it once per missing number.
		/// </summary>
		protected void S111( )
		{
			/* 'GRABAR_TCFE001' Routine */
			A1EmpCodigo = AV9EmpCodigo;
			A27CFESerie = AV12CFESerie;
			n27CFESerie = false;
			A26CFEtipo = AV8CFETipo;
			n26CFEtipo = false;
			A28CFENumero = AV11CFENumeroAnular;
			n28CFENumero = false;
			A29CFEStatus = 6;
			A1443CFETpoAnulacao = "U";
			n1443CFETpoAnulacao = false;
			GXt_int5 = A986CFENSU;
			// The NSU comes from the counter pnuc095 keeps for TCFE001 under "CFENSU_" plus the
			// company code; company 42 uses "CFENSU_42".
			new pnuc095(context ).execute(  "TCFE001",  "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0)), out  GXt_int5) ;
			A986CFENSU = GXt_int5;
			n986CFENSU = false;
			A480CFEProcessamento = 2;
			A30CAESeq = AV22CAESeq;
			A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV26Now ) ;
			A446CFEEmpRuc = AV23EmpRuc;
			// The branch code is resolved by pnuc389 for today's date and stored on the new row.
			GXt_int6 = AV24EmpCodDGISucursal;
			new pnuc389(context ).execute(  AV9EmpCodigo,  DateTimeUtil.ResetTime( AV26Now) , out  GXt_int6) ;
			AV24EmpCodDGISucursal = GXt_int6;
			A447CFEEmpCodDGISucursal = AV24EmpCodDGISucursal;
			A32CFEDatEmiss = DateTimeUtil.ResetTime( AV26Now ) ;
			A998CFEWebSincronizar = false;
			A1065CFEFchHorCambiado = AV26Now;
			n1065CFEFchHorCambiado = false;
			A866CFEImpFormato = 0;
			n866CFEImpFormato = false;
			A976CFEEmlArchivos = 1;
			n976CFEEmlArchivos = false;
			A1082CFETpoOperacion = 1;
			A1108CFEMndEncriptar = "N";
			n1108CFEMndEncriptar = false;
			A1189CFETotMntCreditoFiscal = 0;
			n1189CFETotMntCreditoFiscal = false;
			A1327CFEEnvIntentos = 0;
			n1327CFEEnvIntentos = false;
			A1504CFESecretoProfesional = "0";
			n1504CFESecretoProfesional = false;
			/* Using cursor P00AH10 */
			pr_default.execute(8, new Object[] {A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A480CFEProcessamento, A30CAESeq, A448CFEDatAssinatura, A32CFEDatEmiss, n866CFEImpFormato, A866CFEImpFormato, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1443CFETpoAnulacao, A1443CFETpoAnulacao, n1504CFESecretoProfesional, A1504CFESecretoProfesional});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00AH11 */
			pr_default.execute(9, new Object[] {AV23EmpRuc, AV8CFETipo, AV22CAESeq, AV12CFESerie});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A30CAESeq = P00AH11_A30CAESeq[0];
				A149CAESerie = P00AH11_A149CAESerie[0];
				A155CAETipoCFE = P00AH11_A155CAETipoCFE[0];
				A469CAERuc = P00AH11_A469CAERuc[0];
				A1387CAEQtdNroDisponiveis = P00AH11_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P00AH11_n1387CAEQtdNroDisponiveis[0];
				A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis-1);
				n1387CAEQtdNroDisponiveis = false;
				/* Using cursor P00AH12 */
				pr_default.execute(10, new Object[] {A30CAESeq, AV9EmpCodigo, AV11CFENumeroAnular});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A523FxaCodigo = P00AH12_A523FxaCodigo[0];
					n523FxaCodigo = P00AH12_n523FxaCodigo[0];
					A501EmpCAENroFim = P00AH12_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P00AH12_A500EmpCAENroIni[0];
					A1382FsuEmpCodigo = P00AH12_A1382FsuEmpCodigo[0];
					A1388EmpCAEQtdNroDisponiveis = P00AH12_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P00AH12_n1388EmpCAEQtdNroDisponiveis[0];
					A501EmpCAENroFim = P00AH12_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P00AH12_A500EmpCAENroIni[0];
					A1388EmpCAEQtdNroDisponiveis = P00AH12_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P00AH12_n1388EmpCAEQtdNroDisponiveis[0];
					A1388EmpCAEQtdNroDisponiveis = (int)(A1388EmpCAEQtdNroDisponiveis-1);
					n1388EmpCAEQtdNroDisponiveis = false;
					/* Using cursor P00AH13 */
					pr_default.execute(11, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P00AH14 */
				pr_default.execute(12, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
				// The decremented CAE count is written, and the cache for TCAE001 is marked
				// updated.
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
				pr_default.readNext(9);
			}
			pr_default.close(9);
			// S121 logs against the number just inserted, so AV10CFENumero is moved to it first.
			AV10CFENumero = AV11CFENumeroAnular;
			AV19TipoLog = 3;
			AV14ErrorDsc = "CFE anulado correctamente";
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs statement P00AH15 against TCBD001, keyed by company, type, serie and number, and
		/// marks that cache updated. No row buffers are bound to it in initialize.
		/// </summary>
		protected void S131( )
		{
			/* 'GRABAR_TCBD001' Routine */
			/* Using cursor P00AH15 */
			pr_default.execute(13, new Object[] {AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("TCBD001");
		}

		/// <summary>
		/// Picks the logger. If the company, type, serie or number is zero or blank, the entry goes
		/// to plog001 without a CFE key; otherwise pcfe005 logs against that CFE. Both calls pass
		/// 17 and the program name set in initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABAR_LOG' Routine */
			if ( (0==AV9EmpCodigo) || (AV8CFETipo==0) || String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) || (0==AV10CFENumero) )
			{
				new plog001(context ).execute(  AV9EmpCodigo,  "",  AV8CFETipo,  AV10CFENumero,  AV12CFESerie,  0,  0,  17,  AV13ErrorCode,  AV14ErrorDsc,  AV99Pgmname,  AV19TipoLog) ;
			}
			else
			{
				new pcfe005(context ).execute(  AV9EmpCodigo,  AV8CFETipo,  AV12CFESerie,  AV10CFENumero,  "",  "",  "",  AV99Pgmname,  17,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV19TipoLog) ;
			}
			// The reset makes the default log type 1 for the next call, whatever this call used.
			AV19TipoLog = 1;
		}

		/// <summary>
		/// Loads the global variables through pnuc004 in mode 2. Events are written only when a
		/// logged-in user id is nonzero: one event per range whose result message is empty, meaning
		/// a range that passed every check.
		/// </summary>
		protected void S141( )
		{
			/* 'INSERT EVENT' Routine */
			GXt_SdtVariaveisGlobais8 = AV37VariaveisGlobais;
			new pnuc004(context ).execute(  2, ref  GXt_SdtVariaveisGlobais8) ;
			AV37VariaveisGlobais = GXt_SdtVariaveisGlobais8;
			if ( AV37VariaveisGlobais.gxTpr_Usuariologado != 0 )
			{
				AV49MsgCFEAnulados = new SdtGxStrBuilder();
				AV100GXV4 = 1;
				while ( AV100GXV4 <= AV17SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Count )
				{
					AV51RangoCFEAnulado = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV17SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(AV100GXV4));
					AV44AuxCFETipo = AV51RangoCFEAnulado.gxTpr_Cfetipo;
					AV45AuxCFESerie = StringUtil.Trim( AV51RangoCFEAnulado.gxTpr_Cfeserie);
					AV47AuxCFENumeroInicial = AV51RangoCFEAnulado.gxTpr_Cfenumeroinicial;
					AV48AuxCFENumeroFinal = AV51RangoCFEAnulado.gxTpr_Cfenumerofinal;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51RangoCFEAnulado.gxTpr_Mensaje)) )
					{
						// A single number gives "Fue anulado el CFE tipo ... Serie A Numero 5"; a
						// range adds " hasta el " and the final number.
						if ( AV47AuxCFENumeroInicial == AV48AuxCFENumeroFinal )
						{
							AV49MsgCFEAnulados.append("Fue anulado el CFE tipo ");
							AV49MsgCFEAnulados.append(((String)gxdomaintpcomprovante.getDescription(context,(short)AV44AuxCFETipo)));
							AV49MsgCFEAnulados.append(" Serie ");
							AV49MsgCFEAnulados.append(StringUtil.Trim( AV45AuxCFESerie));
							AV49MsgCFEAnulados.append(" Numero ");
							AV49MsgCFEAnulados.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV47AuxCFENumeroInicial), 7, 0)));
						}
						else
						{
							AV49MsgCFEAnulados.append("Fueron anulados los CFE de tipo ");
							AV49MsgCFEAnulados.append(((String)gxdomaintpcomprovante.getDescription(context,(short)AV44AuxCFETipo)));
							AV49MsgCFEAnulados.append(" Serie ");
							AV49MsgCFEAnulados.append(StringUtil.Trim( AV45AuxCFESerie));
							AV49MsgCFEAnulados.append(" Numero ");
							AV49MsgCFEAnulados.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV47AuxCFENumeroInicial), 7, 0)));
							AV49MsgCFEAnulados.append(" hasta el ");
							AV49MsgCFEAnulados.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV48AuxCFENumeroFinal), 7, 0)));
						}
						AV39MsgAnulacao = AV49MsgCFEAnulados.tostring();
						new pnuc052(context ).execute(  AV37VariaveisGlobais.gxTpr_Usuariologado,  AV39MsgAnulacao,  AV99Pgmname,  AV9EmpCodigo) ;
					}
					// The fields and the builder are reset after each range, so each event holds
					// one sentence only.
					AV44AuxCFETipo = 0;
					AV45AuxCFESerie = "";
					AV47AuxCFENumeroInicial = 0;
					AV48AuxCFENumeroFinal = 0;
					AV39MsgAnulacao = "";
					AV49MsgCFEAnulados = new SdtGxStrBuilder();
					AV100GXV4 = (int)(AV100GXV4+1);
				}
			}
		}

		/// <summary>
		/// An acknowledgement status of 5 or 7 sends only if P00AH16 finds a matching row for the
		/// CFE; any other status always sends. pnuc076 is called with value 4 and the empty export
		/// values. When nothing is sent, error 915 is logged; the range's success flags are not
		/// changed.
		/// </summary>
		protected void S151( )
		{
			/* 'ENVIAR_ACUSERECEBIDO' Routine */
			AV52isEnviarAcuseAnulacao = false;
			if ( ( AV54CFEStatusAcuse == 5 ) || ( AV54CFEStatusAcuse == 7 ) )
			{
				/* Using cursor P00AH16 */
				pr_default.execute(14, new Object[] {AV9EmpCodigo, AV8CFETipo, AV12CFESerie, AV10CFENumero});
				// Only whether a row exists matters. The first row sets the flag and the loop
				// exits.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A28CFENumero = P00AH16_A28CFENumero[0];
					n28CFENumero = P00AH16_n28CFENumero[0];
					A27CFESerie = P00AH16_A27CFESerie[0];
					n27CFESerie = P00AH16_n27CFESerie[0];
					A26CFEtipo = P00AH16_A26CFEtipo[0];
					n26CFEtipo = P00AH16_n26CFEtipo[0];
					A847FilTipoTarefa = P00AH16_A847FilTipoTarefa[0];
					A1EmpCodigo = P00AH16_A1EmpCodigo[0];
					A846FilSequencial = P00AH16_A846FilSequencial[0];
					AV52isEnviarAcuseAnulacao = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(14);
			}
			else
			{
				AV52isEnviarAcuseAnulacao = true;
			}
			if ( AV52isEnviarAcuseAnulacao )
			{
				new pnuc076(context ).execute(  AV9EmpCodigo,  "",  "",  AV10CFENumero,  AV12CFESerie,  AV8CFETipo,  4,  "",  0,  0,  0,  AV55Empty_EmailEnvio,  AV56Empty_ArquivoExportacao,  AV57Empty_TipoExportacao) ;
			}
			else
			{
				AV13ErrorCode = 915;
				GXt_char2 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
				AV14ErrorDsc = GXt_char2;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Called on every exit path. It commits all data-store work under "pcfe036", so ranges
		/// finished before an early return stay written. Connections are closed only by a
		/// standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe036",pr_default);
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
		/// Allocates the fetch buffers and sets the starting values, including branch status 1 and
		/// a range limit of 5000. The provider binds each cursor index to its buffer set in the
		/// listed order; the empty arrays belong to statements that return no rows. It also sets
		/// the program name for logs and today's date, which feeds the P00AH4 filter.
		/// </summary>
		public override void initialize( )
		{
			AV55Empty_EmailEnvio = "";
			AV56Empty_ArquivoExportacao = "";
			scmdbuf = "";
			P00AH2_A1EmpCodigo = new long[1] ;
			P00AH2_A156EmpRuc = new string[] {""} ;
			P00AH2_A1285EmpSucStatus = new short[1] ;
			A156EmpRuc = "";
			AV29EmpSucStatus = 1;
			AV23EmpRuc = "";
			P00AH3_A1650ParQtdRangoAnular = new int[1] ;
			P00AH3_A224ParCodigo = new long[1] ;
			AV59ParQtdRangoAnular = 5000;
			AV14ErrorDsc = "";
			AV26Now = (DateTime)(DateTime.MinValue);
			AV16SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
			AV12CFESerie = "";
			AV18SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			Gx_date = (DateTime)(DateTime.MinValue);
			A149CAESerie = "";
			A469CAERuc = "";
			P00AH4_A30CAESeq = new long[1] ;
			P00AH4_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P00AH4_A151CAENroFim = new int[1] ;
			P00AH4_A150CAENroIni = new int[1] ;
			P00AH4_A149CAESerie = new string[] {""} ;
			P00AH4_A155CAETipoCFE = new short[1] ;
			P00AH4_A469CAERuc = new string[] {""} ;
			P00AH5_A30CAESeq = new long[1] ;
			P00AH5_A501EmpCAENroFim = new int[1] ;
			P00AH5_A500EmpCAENroIni = new int[1] ;
			P00AH5_A1382FsuEmpCodigo = new long[1] ;
			P00AH5_A523FxaCodigo = new long[1] ;
			P00AH5_n523FxaCodigo = new bool[] {false} ;
			AV80AuxCFEStatus = new GxSimpleCollection<short>();
			AV66SDT_CFE = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
			AV70SDT_CFE_ITEM = new SdtSDT_CFE_CFE(context);
			AV64dpCFESerie = "";
			GXt_objcol_SdtSDT_CFE_CFE3 = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "");
			AV71dpCFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV72dpCFEEmpRuc = "";
			AV33CFEEmpRuc = "";
			AV83OrigemComprovante = "";
			P00AH6_A28CFENumero = new int[1] ;
			P00AH6_n28CFENumero = new bool[] {false} ;
			P00AH6_A27CFESerie = new string[] {""} ;
			P00AH6_n27CFESerie = new bool[] {false} ;
			P00AH6_A26CFEtipo = new short[1] ;
			P00AH6_n26CFEtipo = new bool[] {false} ;
			P00AH6_A1EmpCodigo = new long[1] ;
			P00AH6_A29CFEStatus = new short[1] ;
			P00AH6_A1443CFETpoAnulacao = new string[] {""} ;
			P00AH6_n1443CFETpoAnulacao = new bool[] {false} ;
			P00AH6_A480CFEProcessamento = new short[1] ;
			P00AH6_A998CFEWebSincronizar = new bool[] {false} ;
			P00AH6_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00AH6_n1065CFEFchHorCambiado = new bool[] {false} ;
			P00AH6_A446CFEEmpRuc = new string[] {""} ;
			P00AH6_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00AH6_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00AH6_A447CFEEmpCodDGISucursal = new short[1] ;
			A27CFESerie = "";
			A1443CFETpoAnulacao = "";
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A446CFEEmpRuc = "";
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			P00AH6_n446CFEEmpRuc = new bool[] {false} ;
			AV76LimiteDateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P00AH6_n32CFEDatEmiss = new bool[] {false} ;
			P00AH8_A523FxaCodigo = new long[1] ;
			P00AH8_n523FxaCodigo = new bool[] {false} ;
			P00AH8_A30CAESeq = new long[1] ;
			P00AH8_A500EmpCAENroIni = new int[1] ;
			P00AH8_A501EmpCAENroFim = new int[1] ;
			P00AH8_A904EmpCAEProxNumUtilizar = new int[1] ;
			AV30EmpCAEProxNumUtilizar = 0;
			A1108CFEMndEncriptar = "";
			A1504CFESecretoProfesional = "";
			Gx_emsg = "";
			P00AH11_A30CAESeq = new long[1] ;
			P00AH11_A149CAESerie = new string[] {""} ;
			P00AH11_A155CAETipoCFE = new short[1] ;
			P00AH11_A469CAERuc = new string[] {""} ;
			P00AH11_A1387CAEQtdNroDisponiveis = new int[1] ;
			P00AH11_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P00AH12_A523FxaCodigo = new long[1] ;
			P00AH12_n523FxaCodigo = new bool[] {false} ;
			P00AH12_A30CAESeq = new long[1] ;
			P00AH12_A501EmpCAENroFim = new int[1] ;
			P00AH12_A500EmpCAENroIni = new int[1] ;
			P00AH12_A1382FsuEmpCodigo = new long[1] ;
			P00AH12_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P00AH12_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			AV99Pgmname = "";
			AV37VariaveisGlobais = new SdtVariaveisGlobais(context);
			GXt_SdtVariaveisGlobais8 = new SdtVariaveisGlobais(context);
			AV49MsgCFEAnulados = new SdtGxStrBuilder(context);
			AV51RangoCFEAnulado = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
			AV45AuxCFESerie = "";
			AV39MsgAnulacao = "";
			P00AH16_A28CFENumero = new int[1] ;
			P00AH16_n28CFENumero = new bool[] {false} ;
			P00AH16_A27CFESerie = new string[] {""} ;
			P00AH16_n27CFESerie = new bool[] {false} ;
			P00AH16_A26CFEtipo = new short[1] ;
			P00AH16_n26CFEtipo = new bool[] {false} ;
			P00AH16_A847FilTipoTarefa = new short[1] ;
			P00AH16_A1EmpCodigo = new long[1] ;
			P00AH16_A846FilSequencial = new long[1] ;
			GXt_char2 = "";
			// The position of each entry is its cursor index in pr_default.execute. Inserting or
			// removing an entry shifts every later cursor.
			pr_default = new DataStoreProvider(context, new pcfe036__default(),
				new Object[][] {
					new Object[] {
					P00AH2_A1EmpCodigo, P00AH2_A156EmpRuc, P00AH2_A1285EmpSucStatus
					}
					, new Object[] {
					P00AH3_A1650ParQtdRangoAnular, P00AH3_A224ParCodigo
					}
					, new Object[] {
					P00AH4_A30CAESeq, P00AH4_A152CAEDtaAutorizacao, P00AH4_A151CAENroFim, P00AH4_A150CAENroIni, P00AH4_A149CAESerie, P00AH4_A155CAETipoCFE, P00AH4_A469CAERuc
					}
					, new Object[] {
					P00AH5_A30CAESeq, P00AH5_A501EmpCAENroFim, P00AH5_A500EmpCAENroIni, P00AH5_A1382FsuEmpCodigo, P00AH5_A523FxaCodigo
					}
					, new Object[] {
					P00AH6_A28CFENumero, P00AH6_A27CFESerie, P00AH6_A26CFEtipo, P00AH6_A1EmpCodigo, P00AH6_A29CFEStatus, P00AH6_A1443CFETpoAnulacao, P00AH6_n1443CFETpoAnulacao, P00AH6_A480CFEProcessamento, P00AH6_A998CFEWebSincronizar, P00AH6_A1065CFEFchHorCambiado,
					P00AH6_n1065CFEFchHorCambiado, P00AH6_A446CFEEmpRuc, P00AH6_A448CFEDatAssinatura, P00AH6_A32CFEDatEmiss, P00AH6_A447CFEEmpCodDGISucursal
					}
					, new Object[] {
					}
					, new Object[] {
					P00AH8_A523FxaCodigo, P00AH8_A30CAESeq, P00AH8_A500EmpCAENroIni, P00AH8_A501EmpCAENroFim, P00AH8_A904EmpCAEProxNumUtilizar
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00AH11_A30CAESeq, P00AH11_A149CAESerie, P00AH11_A155CAETipoCFE, P00AH11_A469CAERuc, P00AH11_A1387CAEQtdNroDisponiveis, P00AH11_n1387CAEQtdNroDisponiveis
					}
					, new Object[] {
					P00AH12_A523FxaCodigo, P00AH12_A30CAESeq, P00AH12_A501EmpCAENroFim, P00AH12_A500EmpCAENroIni, P00AH12_A1382FsuEmpCodigo, P00AH12_A1388EmpCAEQtdNroDisponiveis, P00AH12_n1388EmpCAEQtdNroDisponiveis
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00AH16_A28CFENumero, P00AH16_n28CFENumero, P00AH16_A27CFESerie, P00AH16_n27CFESerie, P00AH16_A26CFEtipo, P00AH16_n26CFEtipo, P00AH16_A847FilTipoTarefa, P00AH16_A1EmpCodigo, P00AH16_A846FilSequencial
					}
				}
			);
			AV99Pgmname = "PCFE036";
			Gx_date = DateTimeUtil.Today( context);
			AV99Pgmname = "PCFE036";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

	}

}
