/*
 * Runs a batch pass that picks companies with an active type-19 limit task, keeps those whose tax
 * id passes pnuc259, and for each recent omission-report signature date calls prpt001 and then,
 * when a status-1 report exists, prpt006. A company code of 0 scans all qualifying task rows; any
 * other value restricts the pass to that one company. When a start date is read from a type-18
 * task of the given company, it gates selection against the date returned by pnuc140. Each cursor
 * row flows through one-element buffer arrays that pnuc294__default fills by cursor index, so the
 * buffer layout built in initialize must match getResults.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// The A-prefixed fields are loaded from the current cursor row; the AV-prefixed fields hold
	/// the procedure's own working values.
	/// </summary>
	public class pnuc294 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores and sets IsMain, so cleanup
		/// will also close the connections.
		/// </summary>
		public pnuc294( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc294( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the cursor buffers, the
		/// provider and today's date that ExecutePrivate reads.
		/// </summary>
		public void execute( long aP0_pEmpCodigo )
		{
			this.AV21pEmpCodigo = aP0_pEmpCodigo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Hands the run to SubmitImpl with the company code already stored on the instance.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo )
		{
			this.AV21pEmpCodigo = aP0_pEmpCodigo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Fixed filter values bound to the cursors: company status 1, task type 19, task
			// status "A"; the window start is today minus 15 days, so a run on day D still
			// includes a signature from D-15 because P00SB10 uses >=.
			AV8StatusEmpresa = 1;
			AV9TipoTarefa = 19;
			AV12AmbienteLicenca = 3;
			AV19FOmiRptDtaAssinatura = DateTimeUtil.DAdd( Gx_date, -(15));
			AV22AtivoInativo = "A";
			/* Using cursor P00SB2 */
			pr_default.execute(0, new Object[] {AV21pEmpCodigo});
			// Status 101 from getStatus ends each cursor loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P00SB2_A156EmpRuc[0];
				A1EmpCodigo = P00SB2_A1EmpCodigo[0];
				/* Using cursor P00SB3 */
				pr_default.execute(1, new Object[] {A156EmpRuc});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1364EmpTarTipo = P00SB3_A1364EmpTarTipo[0];
					A1559EmpTarDataInicio = P00SB3_A1559EmpTarDataInicio[0];
					n1559EmpTarDataInicio = P00SB3_n1559EmpTarDataInicio[0];
					AV36auxEmpTarDataInicio = A1559EmpTarDataInicio;
					break;
				}
				pr_default.close(1);
				break;
			}
			pr_default.close(0);
			// Passes the current value with time removed into pnuc140 and keeps the date it
			// returns, again with time removed, as the reference for the start-date gate.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV35Agora ) ;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
			AV35Agora = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			AV11EmpCodigoArr.Clear();
			// Code 0 scans every active type-19 limit task of companies with status 1; any other
			// code checks only that company.
			if ( AV21pEmpCodigo == 0 )
			{
				/* Using cursor P00SB4 */
				pr_default.execute(2, new Object[] {AV9TipoTarefa, AV22AtivoInativo, AV8StatusEmpresa});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00SB4_A156EmpRuc[0];
					A1365EmpTarStatus = P00SB4_A1365EmpTarStatus[0];
					A1364EmpTarTipo = P00SB4_A1364EmpTarTipo[0];
					A1286EmpStatus = P00SB4_A1286EmpStatus[0];
					A1286EmpStatus = P00SB4_A1286EmpStatus[0];
					// The gate uses the single start date captured before this loop, the same for
					// each row; MinValue means none was read and the company is taken without a
					// date check. Example: start on day 10 and reference on day 12 passes (10 <=
					// 12); start on day 14 adds nothing.
					if ( AV36auxEmpTarDataInicio != DateTime.MinValue )
					{
						if ( DateTimeUtil.ResetTime( AV36auxEmpTarDataInicio ) <= DateTimeUtil.ResetTime( AV35Agora ) )
						{
							/* Using cursor P00SB5 */
							pr_default.execute(3, new Object[] {A156EmpRuc});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A1EmpCodigo = P00SB5_A1EmpCodigo[0];
								AV11EmpCodigoArr.Add(A1EmpCodigo, 0);
								pr_default.readNext(3);
							}
							pr_default.close(3);
						}
					}
					else
					{
						/* Using cursor P00SB6 */
						pr_default.execute(4, new Object[] {A156EmpRuc});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A1EmpCodigo = P00SB6_A1EmpCodigo[0];
							AV11EmpCodigoArr.Add(A1EmpCodigo, 0);
							pr_default.readNext(4);
						}
						pr_default.close(4);
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else
			{
				/* Using cursor P00SB7 */
				pr_default.execute(5, new Object[] {AV21pEmpCodigo});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A156EmpRuc = P00SB7_A156EmpRuc[0];
					A1EmpCodigo = P00SB7_A1EmpCodigo[0];
					/* Using cursor P00SB8 */
					pr_default.execute(6, new Object[] {A156EmpRuc, AV9TipoTarefa, AV8StatusEmpresa, AV22AtivoInativo});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1365EmpTarStatus = P00SB8_A1365EmpTarStatus[0];
						A1364EmpTarTipo = P00SB8_A1364EmpTarTipo[0];
						A1286EmpStatus = P00SB8_A1286EmpStatus[0];
						A1286EmpStatus = P00SB8_A1286EmpStatus[0];
						if ( AV36auxEmpTarDataInicio != DateTime.MinValue )
						{
							if ( DateTimeUtil.ResetTime( AV36auxEmpTarDataInicio ) <= DateTimeUtil.ResetTime( AV35Agora ) )
							{
								AV11EmpCodigoArr.Add(A1EmpCodigo, 0);
							}
						}
						else
						{
							AV11EmpCodigoArr.Add(A1EmpCodigo, 0);
						}
						break;
					}
					pr_default.close(6);
					break;
				}
				pr_default.close(5);
			}
			// Converts the collected codes to tax ids; these collections are 1-based, so the index
			// runs from 1 to Count inclusive, and a code without a company row adds nothing.
			AV14RUCArr.Clear();
			AV45GXV1 = 1;
			while ( AV45GXV1 <= AV11EmpCodigoArr.Count )
			{
				AV10EmpCodigo = (long)(AV11EmpCodigoArr.GetNumeric(AV45GXV1));
				/* Using cursor P00SB9 */
				pr_default.execute(7, new Object[] {AV10EmpCodigo});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1EmpCodigo = P00SB9_A1EmpCodigo[0];
					A156EmpRuc = P00SB9_A156EmpRuc[0];
					AV14RUCArr.Add(A156EmpRuc, 0);
					break;
				}
				pr_default.close(7);
				AV45GXV1 = (int)(AV45GXV1+1);
			}
			AV47GXV2 = 1;
			while ( AV47GXV2 <= AV14RUCArr.Count )
			{
				AV16EmpRuc = AV14RUCArr.GetString(AV47GXV2);
				// pnuc259 sets the flag for this tax id; when it is false the tax id is skipped
				// entirely.
				new GeneXus.Programs.pnuc259(context ).execute(  AV16EmpRuc, out  AV13IsCertificadoValido) ;
				if ( AV13IsCertificadoValido )
				{
					// Cleared per tax id so dates from the previous company are not processed
					// again.
					AV18OmiRptDtaAssinaturaArr.Clear();
					/* Using cursor P00SB10 */
					pr_default.execute(8, new Object[] {AV16EmpRuc, AV19FOmiRptDtaAssinatura});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1583OmiRptDtaAssinatura = P00SB10_A1583OmiRptDtaAssinatura[0];
						A1582OmiRptRucEmi = P00SB10_A1582OmiRptRucEmi[0];
						if ( DateTimeUtil.ResetTime( Gx_date ) != DateTimeUtil.ResetTime( A1583OmiRptDtaAssinatura ) )
						{
							AV18OmiRptDtaAssinaturaArr.Add(A1583OmiRptDtaAssinatura, 0);
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					AV49GXV3 = 1;
					while ( AV49GXV3 <= AV18OmiRptDtaAssinaturaArr.Count )
					{
						AV17OmiRptDtaAssinatura = AV18OmiRptDtaAssinaturaArr.GetDatetime(AV49GXV3);
						GXt_int2 = 0;
						GXt_int3 = 0;
						GXt_char4 = "";
						// Calls prpt001 once per date with this program's name and 1; the scratch
						// outputs are reset before each call.
						new GeneXus.Programs.prpt001(context ).execute(  AV16EmpRuc,  AV17OmiRptDtaAssinatura,  AV50Pgmname,  1, out  GXt_int2, out  AV20StatusReporte, out  GXt_int3, out  GXt_char4) ;
						// Looks for status-1 reports for this tax id and date; each row overwrites
						// the saved key, so when several match the last row returned wins.
						AV25RptStatus = 1;
						AV26IsGerouReporte = false;
						/* Using cursor P00SB11 */
						pr_default.execute(9, new Object[] {AV16EmpRuc, AV17OmiRptDtaAssinatura, AV25RptStatus});
						while ( (pr_default.getStatus(9) != 101) )
						{
							A393RptStatus = P00SB11_A393RptStatus[0];
							A389RptDtaAssinatura = P00SB11_A389RptDtaAssinatura[0];
							A388RptRucEmi = P00SB11_A388RptRucEmi[0];
							A390RptSeq = P00SB11_A390RptSeq[0];
							A439RptRepCodigo = P00SB11_A439RptRepCodigo[0];
							n439RptRepCodigo = P00SB11_n439RptRepCodigo[0];
							AV26IsGerouReporte = true;
							AV29RptRucEmi = A388RptRucEmi;
							AV30RptDtaAssinatura = A389RptDtaAssinatura;
							AV31RptSeq = A390RptSeq;
							AV32RptRepCodigo = A439RptRepCodigo;
							pr_default.readNext(9);
						}
						pr_default.close(9);
						// prpt006 runs once per date, only when such a report was found, using the
						// key of that last row.
						if ( AV26IsGerouReporte )
						{
							new GeneXus.Programs.prpt006(context ).execute(  0,  AV29RptRucEmi,  AV30RptDtaAssinatura,  AV31RptSeq,  AV32RptRepCodigo, out  AV34AuxStatusReporte, out  AV27isError, out  AV28ErrorDsc) ;
						}
						AV49GXV3 = (int)(AV49GXV3+1);
					}
				}
				AV47GXV2 = (int)(AV47GXV2+1);
			}
			// cleanup ends with ExitApp, so nothing should follow it here.
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this instance created its own context,
		/// then calls ExitApp.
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
		/// Resets the fields to empty values and allocates one-element buffers that receive each
		/// fetched row; the buffer order given for cursor i must match the order getResults writes
		/// for case i. Gx_date is set last from the context.
		/// </summary>
		public override void initialize( )
		{
			AV8StatusEmpresa = 1;
			AV19FOmiRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			AV22AtivoInativo = "";
			P00SB2_A156EmpRuc = new string[] {""} ;
			P00SB2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			P00SB3_A156EmpRuc = new string[] {""} ;
			P00SB3_A1364EmpTarTipo = new short[1] ;
			P00SB3_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
			P00SB3_n1559EmpTarDataInicio = new bool[] {false} ;
			A1559EmpTarDataInicio = DateTime.MinValue;
			AV36auxEmpTarDataInicio = DateTime.MinValue;
			AV35Agora = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV11EmpCodigoArr = new GxSimpleCollection<long>();
			P00SB4_A156EmpRuc = new string[] {""} ;
			P00SB4_A1365EmpTarStatus = new string[] {""} ;
			P00SB4_A1364EmpTarTipo = new short[1] ;
			P00SB4_A1286EmpStatus = new short[1] ;
			A1365EmpTarStatus = "";
			P00SB5_A156EmpRuc = new string[] {""} ;
			P00SB5_A1EmpCodigo = new long[1] ;
			P00SB6_A156EmpRuc = new string[] {""} ;
			P00SB6_A1EmpCodigo = new long[1] ;
			P00SB7_A156EmpRuc = new string[] {""} ;
			P00SB7_A1EmpCodigo = new long[1] ;
			P00SB8_A156EmpRuc = new string[] {""} ;
			P00SB8_A1365EmpTarStatus = new string[] {""} ;
			P00SB8_A1364EmpTarTipo = new short[1] ;
			P00SB8_A1286EmpStatus = new short[1] ;
			AV14RUCArr = new GxSimpleCollection<string>();
			P00SB9_A1EmpCodigo = new long[1] ;
			P00SB9_A156EmpRuc = new string[] {""} ;
			AV16EmpRuc = "";
			AV18OmiRptDtaAssinaturaArr = new GxSimpleCollection<DateTime>();
			P00SB10_A1583OmiRptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00SB10_A1582OmiRptRucEmi = new string[] {""} ;
			A1583OmiRptDtaAssinatura = DateTime.MinValue;
			A1582OmiRptRucEmi = "";
			AV17OmiRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV50Pgmname = "";
			GXt_char4 = "";
			P00SB11_A393RptStatus = new short[1] ;
			P00SB11_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00SB11_A388RptRucEmi = new string[] {""} ;
			P00SB11_A390RptSeq = new int[1] ;
			P00SB11_A439RptRepCodigo = new long[1] ;
			P00SB11_n439RptRepCodigo = new bool[] {false} ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			AV29RptRucEmi = "";
			AV30RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV28ErrorDsc = "";
			// Each inner array is the buffer set for the cursor at the same index, 0 for P00SB2
			// through 9 for P00SB11.
			pr_default = new DataStoreProvider(context, new pnuc294__default(),
				new Object[][] {
					new Object[] {
					P00SB2_A156EmpRuc, P00SB2_A1EmpCodigo
					}
					, new Object[] {
					P00SB3_A156EmpRuc, P00SB3_A1364EmpTarTipo, P00SB3_A1559EmpTarDataInicio, P00SB3_n1559EmpTarDataInicio
					}
					, new Object[] {
					P00SB4_A156EmpRuc, P00SB4_A1365EmpTarStatus, P00SB4_A1364EmpTarTipo, P00SB4_A1286EmpStatus
					}
					, new Object[] {
					P00SB5_A156EmpRuc, P00SB5_A1EmpCodigo
					}
					, new Object[] {
					P00SB6_A156EmpRuc, P00SB6_A1EmpCodigo
					}
					, new Object[] {
					P00SB7_A156EmpRuc, P00SB7_A1EmpCodigo
					}
					, new Object[] {
					P00SB8_A156EmpRuc, P00SB8_A1365EmpTarStatus, P00SB8_A1364EmpTarTipo, P00SB8_A1286EmpStatus
					}
					, new Object[] {
					P00SB9_A1EmpCodigo, P00SB9_A156EmpRuc
					}
					, new Object[] {
					P00SB10_A1583OmiRptDtaAssinatura, P00SB10_A1582OmiRptRucEmi
					}
					, new Object[] {
					P00SB11_A393RptStatus, P00SB11_A389RptDtaAssinatura, P00SB11_A388RptRucEmi, P00SB11_A390RptSeq, P00SB11_A439RptRepCodigo, P00SB11_n439RptRepCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV50Pgmname = "PNUC294";
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV8StatusEmpresa ;
		private short AV9TipoTarefa ;
		private short AV12AmbienteLicenca ;
		private short A1364EmpTarTipo ;
		private short A1286EmpStatus ;
		private short AV20StatusReporte ;
		private short GXt_int3 ;
		private short AV25RptStatus ;
		private short A393RptStatus ;
		private short AV34AuxStatusReporte ;
		private int AV45GXV1 ;
		private int AV47GXV2 ;
		private int AV49GXV3 ;
		private int GXt_int2 ;
		private int A390RptSeq ;
		private int AV31RptSeq ;
		/// <summary>
		/// Company code given to execute; 0 selects the scan branch.
		/// </summary>
		private long AV21pEmpCodigo ;
		private long A1EmpCodigo ;
		private long AV10EmpCodigo ;
		private long A439RptRepCodigo ;
		private long AV32RptRepCodigo ;
		private string A156EmpRuc ;
		private string AV16EmpRuc ;
		private string A1582OmiRptRucEmi ;
		private string AV50Pgmname ;
		private string GXt_char4 ;
		private string A388RptRucEmi ;
		private string AV29RptRucEmi ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Lower bound for signature dates, today minus 15 days.
		/// </summary>
		private DateTime AV19FOmiRptDtaAssinatura ;
		private DateTime Gx_date ;
		private DateTime A1559EmpTarDataInicio ;
		/// <summary>
		/// Start date of the given company's type-18 limit task; MinValue when none was read.
		/// </summary>
		private DateTime AV36auxEmpTarDataInicio ;
		/// <summary>
		/// Reference date from pnuc140 with time removed, compared with the start date.
		/// </summary>
		private DateTime AV35Agora ;
		private DateTime A1583OmiRptDtaAssinatura ;
		private DateTime AV17OmiRptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV30RptDtaAssinatura ;
		private bool n1559EmpTarDataInicio ;
		private bool AV13IsCertificadoValido ;
		private bool AV26IsGerouReporte ;
		private bool n439RptRepCodigo ;
		private bool AV27isError ;
		private string AV22AtivoInativo ;
		private string A1365EmpTarStatus ;
		private string AV28ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs the ten cursors of pnuc294__default by index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00SB2_A156EmpRuc ;
		private long[] P00SB2_A1EmpCodigo ;
		private string[] P00SB3_A156EmpRuc ;
		private short[] P00SB3_A1364EmpTarTipo ;
		private DateTime[] P00SB3_A1559EmpTarDataInicio ;
		private bool[] P00SB3_n1559EmpTarDataInicio ;
		/// <summary>
		/// Company codes chosen for processing; the scan branch can add the same code more than
		/// once.
		/// </summary>
		private GxSimpleCollection<long> AV11EmpCodigoArr ;
		private string[] P00SB4_A156EmpRuc ;
		private string[] P00SB4_A1365EmpTarStatus ;
		private short[] P00SB4_A1364EmpTarTipo ;
		private short[] P00SB4_A1286EmpStatus ;
		private string[] P00SB5_A156EmpRuc ;
		private long[] P00SB5_A1EmpCodigo ;
		private string[] P00SB6_A156EmpRuc ;
		private long[] P00SB6_A1EmpCodigo ;
		private string[] P00SB7_A156EmpRuc ;
		private long[] P00SB7_A1EmpCodigo ;
		private string[] P00SB8_A156EmpRuc ;
		private string[] P00SB8_A1365EmpTarStatus ;
		private short[] P00SB8_A1364EmpTarTipo ;
		private short[] P00SB8_A1286EmpStatus ;
		/// <summary>
		/// Tax ids looked up from those codes, in the same order.
		/// </summary>
		private GxSimpleCollection<string> AV14RUCArr ;
		private long[] P00SB9_A1EmpCodigo ;
		private string[] P00SB9_A156EmpRuc ;
		/// <summary>
		/// Signature dates still to report for the current tax id.
		/// </summary>
		private GxSimpleCollection<DateTime> AV18OmiRptDtaAssinaturaArr ;
		private DateTime[] P00SB10_A1583OmiRptDtaAssinatura ;
		private string[] P00SB10_A1582OmiRptRucEmi ;
		private short[] P00SB11_A393RptStatus ;
		private DateTime[] P00SB11_A389RptDtaAssinatura ;
		private string[] P00SB11_A388RptRucEmi ;
		private int[] P00SB11_A390RptSeq ;
		private long[] P00SB11_A439RptRepCodigo ;
		private bool[] P00SB11_n439RptRepCodigo ;
	}

	/// <summary>
	/// Holds the SQL for the ten cursors and copies each fetched row into the buffers that pnuc294
	/// registered.
	/// </summary>
	public class pnuc294__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps each in a ForEachCursor in index order, so
		/// execute(i) in pnuc294 runs def[i].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
			};
		}

		/// <summary>
		/// Static, so it is shared across instances and built only while still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[10];
				 def[0] = new CursorDef("P00SB2", "SELECT EmpRuc, EmpCodigo FROM Norteria.Empresa WHERE EmpCodigo = :AV21pEmpCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 // Here the task type 18 is fixed in the SQL, and TOP 1 limits the result to one
				 // row.
				 def[1] = new CursorDef("P00SB3", "SELECT TOP 1 EmpRuc, EmpTarTipo, EmpTarDataInicio FROM Norteria.EmpresaTarefa WHERE EmpRuc = ( :EmpRuc) AND EmpTarTipo = 18 AND EmpTarIsTipoLimite = 1 ORDER BY EmpRuc, EmpTarTipo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 // All active type-19 limit tasks of companies with status 1, ordered by tax id.
				 def[2] = new CursorDef("P00SB4", "SELECT T1.EmpRuc, T1.EmpTarStatus, T1.EmpTarTipo, T2.EmpStatus FROM (Norteria.EmpresaTarefa T1 INNER JOIN Norteria.Empresa T2 ON T2.EmpRuc = T1.EmpRuc) WHERE (T1.EmpTarTipo = :AV9TipoTarefa) AND (T1.EmpTarStatus = ( :AV22AtivoInativo) and (T1.EmpTarIsTipoLimite = 1)) AND (T2.EmpStatus = :AV8StatusEmpresa) ORDER BY T1.EmpRuc, T1.EmpTarTipo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 def[3] = new CursorDef("P00SB5", "SELECT EmpRuc, EmpCodigo FROM Norteria.Empresa WHERE EmpRuc = ( :EmpRuc) ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 def[4] = new CursorDef("P00SB6", "SELECT EmpRuc, EmpCodigo FROM Norteria.Empresa WHERE EmpRuc = ( :EmpRuc) ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 def[5] = new CursorDef("P00SB7", "SELECT EmpRuc, EmpCodigo FROM Norteria.Empresa WHERE EmpCodigo = :AV21pEmpCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 // Same filters as P00SB4, narrowed to one tax id.
				 def[6] = new CursorDef("P00SB8", "SELECT T1.EmpRuc, T1.EmpTarStatus, T1.EmpTarTipo, T2.EmpStatus FROM (Norteria.EmpresaTarefa T1 INNER JOIN Norteria.Empresa T2 ON T2.EmpRuc = T1.EmpRuc) WHERE (T1.EmpRuc = ( :EmpRuc)) AND (T1.EmpTarTipo = :AV9TipoTarefa) AND (T2.EmpStatus = :AV8StatusEmpresa) AND (T1.EmpTarStatus = ( :AV22AtivoInativo) and (T1.EmpTarIsTipoLimite = 1)) ORDER BY T1.EmpRuc, T1.EmpTarTipo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 def[7] = new CursorDef("P00SB9", "SELECT EmpCodigo, EmpRuc FROM Norteria.Empresa WHERE EmpCodigo = :AV10EmpCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 // DESC on the signature date yields the newest dates first; >= makes the window
				 // start inclusive.
				 def[8] = new CursorDef("P00SB10", "SELECT OmiRptDtaAssinatura, OmiRptRucEmi FROM Norteria.OmissaoRpt WHERE OmiRptRucEmi = ( :AV16EmpRuc) AND OmiRptDtaAssinatura >= ( :AV19FOmiRptDtaAssinatura) ORDER BY OmiRptRucEmi, OmiRptDtaAssinatura DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
				 // There is no ordering on RptSeq, so when several rows match, which one comes
				 // last depends on the database.
				 def[9] = new CursorDef("P00SB11", "SELECT RptStatus, RptDtaAssinatura, RptRucEmi, RptSeq, RptRepCodigo FROM Norteria.Reporte WHERE RptRucEmi = ( :AV16EmpRuc) AND RptDtaAssinatura = ( :AV17OmiRptDtaAssinatura) AND RptStatus = :AV25RptStatus ORDER BY RptStatus, RptRucEmi, RptDtaAssinatura ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[]{new UpdateCursor(0)
					,new UpdateCursor(1)
					,new UpdateCursor(2)
					,new UpdateCursor(3)
					,new UpdateCursor(4)
					,new UpdateCursor(5)
					,new UpdateCursor(6)
					,new UpdateCursor(7)
					,new UpdateCursor(8)
					,new UpdateCursor(9)
					}
					, new Object[] {new ForEachCursorEntry() {UpdateCursor = ""} });
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into slot 0 of its buffers; tax ids are read
		/// as 14-character strings and task status as 1 character, and wasNull records nulls for
		/// the task start date and the report code.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf
                                )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					return;
				case 8 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					return;
				case 9 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getString(3, 14);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

	}

}
