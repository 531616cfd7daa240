/*
 * Decides what to return for a company identifier and report date by comparing a stored attempt
 * count against a configured limit, and may run data-changing statements for matching report rows.
 * Cursor 0 supplies the limit from its first row only, then cursor 1 walks the report rows for the
 * given identifier and date. The first row returned decides the outcome: above the limit the
 * result is 1 and nothing else runs. Otherwise every row, the first included, has S111 and
 * statement 2 run against its keys. cleanup commits all work issued through pr_default and closes
 * connections only when this instance created its own context.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class prpt015 : GeneXus.Procedure.GXProcedure {
		public prpt015( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public prpt015( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Delegates to the context constructor; remoteHandle and jContext are not stored.
		/// </summary>
		public prpt015( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public void execute( string aP0_EmpRUC ,
							 DateTime aP1_DataReporte ,
							 out long aP2_Ret_RptIntentosRechazo )
		{
			this.AV12EmpRUC = aP0_EmpRUC;
			this.AV9DataReporte = aP1_DataReporte;
			this.AV17Ret_RptIntentosRechazo = 0 ;
			initialize();
			ExecutePrivate();
			aP2_Ret_RptIntentosRechazo=this.AV17Ret_RptIntentosRechazo;
		}

		public long executeUdp( string aP0_EmpRUC ,
								DateTime aP1_DataReporte )
		{
			execute(aP0_EmpRUC, aP1_DataReporte, out aP2_Ret_RptIntentosRechazo);
			return AV17Ret_RptIntentosRechazo ;
		}

		public void executeSubmit( string aP0_EmpRUC ,
								   DateTime aP1_DataReporte ,
								   out long aP2_Ret_RptIntentosRechazo )
		{
			this.AV12EmpRUC = aP0_EmpRUC;
			this.AV9DataReporte = aP1_DataReporte;
			this.AV17Ret_RptIntentosRechazo = 0 ;
			SubmitImpl();
			aP2_Ret_RptIntentosRechazo=this.AV17Ret_RptIntentosRechazo;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00VL2 */
			pr_default.execute(0);
			// The loop breaks after one pass, so AV14TarConfQtdIntentos takes the limit from
			// whichever row the cursor returns first. With no row it is not assigned and keeps its
			// current value, 0 on a new instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A860TarTipo = P00VL2_A860TarTipo[0];
				A1566TarConfQtdIntentos = P00VL2_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = P00VL2_n1566TarConfQtdIntentos[0];
				A859TarEmpCodigo = P00VL2_A859TarEmpCodigo[0];
				AV14TarConfQtdIntentos = A1566TarConfQtdIntentos;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// These flags are reset before each scan so a reused instance does not carry results
			// from an earlier call.
			AV10isTemRepRechazado = false;
			AV15isSeqMaisRecente = true;
			AV18isDeleteReportes = false;
			/* Using cursor P00VL3 */
			pr_default.execute(1, new Object[] {AV12EmpRUC, AV9DataReporte});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A389RptDtaAssinatura = P00VL3_A389RptDtaAssinatura[0];
				A393RptStatus = P00VL3_A393RptStatus[0];
				A388RptRucEmi = P00VL3_A388RptRucEmi[0];
				A1647RptIntentosRechazo = P00VL3_A1647RptIntentosRechazo[0];
				n1647RptIntentosRechazo = P00VL3_n1647RptIntentosRechazo[0];
				A390RptSeq = P00VL3_A390RptSeq[0];
				AV20RptSeq = A390RptSeq;
				AV10isTemRepRechazado = true;
				// True only for the first row read, so the comparison happens once. Example: with
				// a limit of 3, a first-row count of 5 sets the result to 1, while a count of 2
				// turns on the statements for this and every later row.
				if ( AV15isSeqMaisRecente )
				{
					AV16RptIntentosRechazo = A1647RptIntentosRechazo;
					if ( AV16RptIntentosRechazo > AV14TarConfQtdIntentos )
					{
						AV17Ret_RptIntentosRechazo = 1;
					}
					else
					{
						AV18isDeleteReportes = true;
					}
					AV15isSeqMaisRecente = false;
				}
				// S111 filters by AV20RptSeq, which was just set from the current row, so the
				// subroutine must run after that assignment.
				if ( AV18isDeleteReportes )
				{
					/* Execute user subroutine: 'TRPT001ELIMINAR DUPLICACION DE REPORTES' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					/* Using cursor P00VL4 */
					pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001");
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Final result: no rows at all gives 1; a first-row count above the limit keeps the 1
			// set in the loop; otherwise the first row's count plus one, so a count of 2 returns
			// 3.
			if ( AV10isTemRepRechazado )
			{
				if ( AV18isDeleteReportes )
				{
					AV17Ret_RptIntentosRechazo = (long)(AV16RptIntentosRechazo+1);
				}
			}
			else
			{
				AV17Ret_RptIntentosRechazo = 1;
			}
			cleanup();
		}

		/// <summary>
		/// Runs statements 3 to 7 in order, each with the company identifier, report date and
		/// AV20RptSeq, and flags each related cache name as updated right after its statement. No
		/// rows are read back, since the buffer groups for these cursors in initialize are empty.
		/// </summary>
		protected void S111( )
		{
			/* 'TRPT001ELIMINAR DUPLICACION DE REPORTES' Routine */
			returnInSub = false;
			/* Using cursor P00VL5 */
			pr_default.execute(3, new Object[] {AV12EmpRUC, AV9DataReporte, AV20RptSeq});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
			/* Using cursor P00VL6 */
			pr_default.execute(4, new Object[] {AV12EmpRUC, AV9DataReporte, AV20RptSeq});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
			/* Using cursor P00VL7 */
			pr_default.execute(5, new Object[] {AV12EmpRUC, AV9DataReporte, AV20RptSeq});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
			/* Using cursor P00VL8 */
			pr_default.execute(6, new Object[] {AV12EmpRUC, AV9DataReporte, AV20RptSeq});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos");
			/* Using cursor P00VL9 */
			pr_default.execute(7, new Object[] {AV12EmpRUC, AV9DataReporte, AV20RptSeq});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo");
		}

		public override void cleanup( )
		{
			// Committing before cursors and connections are closed makes the work of statements 2
			// to 7 permanent on every exit path, including the early return inside the loop.
			context.CommitDataStores("prpt015",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each one-element array is the fetch buffer for one cursor column, which is why the
			// loops read element [0]. The buffer groups passed to DataStoreProvider follow cursor
			// order 0 to 7, and those for 2 to 7 are empty.
			P00VL2_A860TarTipo = new short[1] ;
			P00VL2_A1566TarConfQtdIntentos = new long[1] ;
			P00VL2_n1566TarConfQtdIntentos = new bool[] {false} ;
			P00VL2_A859TarEmpCodigo = new long[1] ;
			P00VL3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00VL3_A393RptStatus = new short[1] ;
			P00VL3_A388RptRucEmi = new string[] {""} ;
			P00VL3_A1647RptIntentosRechazo = new long[1] ;
			P00VL3_n1647RptIntentosRechazo = new bool[] {false} ;
			P00VL3_A390RptSeq = new int[1] ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			pr_default = new DataStoreProvider(context, new prpt015__default(),
				new Object[][] {
					new Object[] {
					P00VL2_A860TarTipo, P00VL2_A1566TarConfQtdIntentos, P00VL2_n1566TarConfQtdIntentos, P00VL2_A859TarEmpCodigo
					}
					, new Object[] {
					P00VL3_A389RptDtaAssinatura, P00VL3_A393RptStatus, P00VL3_A388RptRucEmi, P00VL3_A1647RptIntentosRechazo, P00VL3_n1647RptIntentosRechazo, P00VL3_A390RptSeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
		}

		private short A860TarTipo ;
		private short A393RptStatus ;
		private int A390RptSeq ;
		private int AV20RptSeq ;
		private long AV17Ret_RptIntentosRechazo ;
		private long A1566TarConfQtdIntentos ;
		private long A859TarEmpCodigo ;
		private long AV14TarConfQtdIntentos ;
		private long A1647RptIntentosRechazo ;
		private long AV16RptIntentosRechazo ;
		private string AV12EmpRUC ;
		private string A388RptRucEmi ;
		private DateTime AV9DataReporte ;
		private DateTime A389RptDtaAssinatura ;
		private bool n1566TarConfQtdIntentos ;
		private bool AV10isTemRepRechazado ;
		private bool AV15isSeqMaisRecente ;
		private bool AV18isDeleteReportes ;
		private bool n1647RptIntentosRechazo ;
		private bool returnInSub ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00VL2_A860TarTipo ;
		private long[] P00VL2_A1566TarConfQtdIntentos ;
		private bool[] P00VL2_n1566TarConfQtdIntentos ;
		private long[] P00VL2_A859TarEmpCodigo ;
		private DateTime[] P00VL3_A389RptDtaAssinatura ;
		private short[] P00VL3_A393RptStatus ;
		private string[] P00VL3_A388RptRucEmi ;
		private long[] P00VL3_A1647RptIntentosRechazo ;
		private bool[] P00VL3_n1647RptIntentosRechazo ;
		private int[] P00VL3_A390RptSeq ;
		private long aP2_Ret_RptIntentosRechazo ;
	}

}
