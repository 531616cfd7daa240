/*
 * Removes a stored daily report, or just one summary type of it, through the default data store,
 * and returns the outcome as an error flag plus a message. The report is keyed by the RUC,
 * signature date and sequence passed in; a zero summary type selects the whole-report path. The
 * entry points copy their arguments into instance fields, and initialize builds the cursor buffers
 * and the provider before ExecutePrivate runs the cursors by index. For each linked record, S111
 * first removes stored files and their file rows. cleanup then closes cursors and, for a
 * standalone run, the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class prpt008 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores and sets IsMain, so
		/// cleanup also closes the connections.
		/// </summary>
		public prpt008( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for running inside a caller's context; IsMain is false, so cleanup leaves
		/// the shared connections open.
		/// </summary>
		public prpt008( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Outputs are reset to false and empty before initialize runs, so a not-found or success
		/// path always overwrites a known starting state.
		/// </summary>
		public void execute( string aP0_RptRucEmi ,
		                     DateTime aP1_RptDtaAssinatura ,
		                     int aP2_RptSeq ,
		                     short aP3_ResTipCFE ,
		                     out bool aP4_isError ,
		                     out string aP5_ErrorDsc )
		{
			this.AV8RptRucEmi = aP0_RptRucEmi;
			this.AV9RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV10RptSeq = aP2_RptSeq;
			this.AV15ResTipCFE = aP3_ResTipCFE;
			this.AV14isError = false ;
			this.AV12ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP4_isError=this.AV14isError;
			aP5_ErrorDsc=this.AV12ErrorDsc;
		}

		/// <summary>
		/// Variant that returns the message directly; the description goes into the aP5_ErrorDsc
		/// field and is also read back from AV12ErrorDsc.
		/// </summary>
		public string executeUdp( string aP0_RptRucEmi ,
		                          DateTime aP1_RptDtaAssinatura ,
		                          int aP2_RptSeq ,
		                          short aP3_ResTipCFE ,
		                          out bool aP4_isError )
		{
			execute(aP0_RptRucEmi, aP1_RptDtaAssinatura, aP2_RptSeq, aP3_ResTipCFE, out aP4_isError, out aP5_ErrorDsc);
			return AV12ErrorDsc ;
		}

		/// <summary>
		/// Same argument handling as execute, but the work is started through SubmitImpl and the
		/// out values are read as soon as it returns.
		/// </summary>
		public void executeSubmit( string aP0_RptRucEmi ,
		                           DateTime aP1_RptDtaAssinatura ,
		                           int aP2_RptSeq ,
		                           short aP3_ResTipCFE ,
		                           out bool aP4_isError ,
		                           out string aP5_ErrorDsc )
		{
			this.AV8RptRucEmi = aP0_RptRucEmi;
			this.AV9RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV10RptSeq = aP2_RptSeq;
			this.AV15ResTipCFE = aP3_ResTipCFE;
			this.AV14isError = false ;
			this.AV12ErrorDsc = "" ;
			SubmitImpl();
			aP4_isError=this.AV14isError;
			aP5_ErrorDsc=this.AV12ErrorDsc;
		}

		protected override void ExecutePrivate()
		{
			// Zero deletes the whole report with all its dependents; any other value, such as 3,
			// goes to the else branch and touches only the summary rows of type 3.
			if (AV15ResTipCFE == 0)
			{
				// Found flag: it is set to 1 on the first matching row and stays 0 when cursor 0
				// returns nothing, which yields the not-found error below.
				AV22GXLvl10 = 0;
				/* Using cursor P00D42 */
				pr_default.execute(0, new Object[] {AV8RptRucEmi, AV9RptDtaAssinatura, AV10RptSeq});
				// 101 is the end-of-data status this loop tests; the break at the end means at
				// most one report row is processed.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The dependent cursors below are keyed by these values read from the row, not
					// by the caller's arguments.
					A439RptRepCodigo = P00D42_A439RptRepCodigo[0];
					n439RptRepCodigo = P00D42_n439RptRepCodigo[0];
					A390RptSeq = P00D42_A390RptSeq[0];
					A389RptDtaAssinatura = P00D42_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00D42_A388RptRucEmi[0];
					AV22GXLvl10 = 1;
					/* Using cursor P00D43 */
					pr_default.execute(1, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					// For every summary type stored under the report, runs the four per-type
					// cursors and marks each table updated so the smart cache does not serve stale
					// rows.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A394ResTipCFE = P00D43_A394ResTipCFE[0];
						A395ResCantDocsUtil = P00D43_A395ResCantDocsUtil[0];
						/* Using cursor P00D44 */
						pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
						/* Using cursor P00D45 */
						pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
						/* Using cursor P00D46 */
						pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
						/* Using cursor P00D47 */
						pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo");
						pr_default.readNext(1);
					}
					pr_default.close(1);
					/* Using cursor P00D48 */
					pr_default.execute(6, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos");
					/* Using cursor P00D49 */
					pr_default.execute(7, new Object[] {n439RptRepCodigo, A439RptRepCodigo});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A193RepCodigo = P00D49_A193RepCodigo[0];
						A1870RepBucketName = P00D49_A1870RepBucketName[0];
						n1870RepBucketName = P00D49_n1870RepBucketName[0];
						A1872RepFilenameStorage = P00D49_A1872RepFilenameStorage[0];
						n1872RepFilenameStorage = P00D49_n1872RepFilenameStorage[0];
						A1871RepPathNameStorage = P00D49_A1871RepPathNameStorage[0];
						n1871RepPathNameStorage = P00D49_n1871RepPathNameStorage[0];
						A194RepTipo = P00D49_A194RepTipo[0];
						// S111 reads the AV copies, so these must be set before calling it.
						AV17RepBucketName = A1870RepBucketName;
						AV18RepFilenameStorage = A1872RepFilenameStorage;
						AV19RepPathNameStorage = A1871RepPathNameStorage;
						AV16RepCodigo = A193RepCodigo;
						S111();
						// On an early-return flag from S111, cursor 7 is closed and cleanup runs
						// before leaving, so no cursor is left open.
						if (returnInSub) 
						{
							pr_default.close(7);
							this.cleanup();
							if (true) return;
						}
						/* Using cursor P00D410 */
						pr_default.execute(8, new Object[] {A193RepCodigo, A194RepTipo});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("TNUC009");
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P00D411 */
					pr_default.execute(9, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001");
					AV14isError = false;
					// Message meaning the daily report was deleted successfully.
					AV12ErrorDsc = "Reporte diario eliminado correctamente";
					if (true) break;
				}
				pr_default.close(0);
				if ( AV22GXLvl10 == 0 )
				{
					AV14isError = true;
					// Message meaning the daily report was not found.
					AV12ErrorDsc = "Reporte diario no encontrado";
				}
			}
			else
			{
				// Same found-flag pattern as the whole-report branch, using cursor 10 filtered by
				// the requested type as well.
				AV29GXLvl71 = 0;
				/* Using cursor P00D412 */
				pr_default.execute(10, new Object[] {AV8RptRucEmi, AV9RptDtaAssinatura, AV10RptSeq, AV15ResTipCFE});
				// The break below limits this to one matching summary row.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A394ResTipCFE = P00D412_A394ResTipCFE[0];
					A390RptSeq = P00D412_A390RptSeq[0];
					A389RptDtaAssinatura = P00D412_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00D412_A388RptRucEmi[0];
					AV29GXLvl71 = 1;
					/* Using cursor P00D413 */
					pr_default.execute(11, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					// These four cursors mirror cursors 2 to 5 but only for the requested summary
					// type; the report row and its links are kept.
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
					/* Using cursor P00D414 */
					pr_default.execute(12, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(12);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
					/* Using cursor P00D415 */
					pr_default.execute(13, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(13);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
					/* Using cursor P00D416 */
					pr_default.execute(14, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(14);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo");
					AV14isError = false;
					// Message meaning the daily report summary was deleted successfully.
					AV12ErrorDsc = "Resumen del reporte diario eliminado correctamente";
					if (true) break;
				}
				pr_default.close(10);
				if ( AV29GXLvl71 == 0 )
				{
					AV14isError = true;
					// Message meaning the daily report summary was not found.
					AV12ErrorDsc = "Resumen del reporte diario no encontrado";
				}
			}
			// Reached on both branches whether or not a row was found, so cursors and connections
			// are released.
			this.cleanup();
		}

		/// <summary>
		/// File removal for one linked record: the external delete via pstor010 only happens when
		/// both bucket and filename are non-blank after right-trimming; a blank path is still
		/// passed through.
		/// </summary>
		protected void S111( )
		{
			/* 'EXCLUIARQUIVOS' Routine */
			returnInSub = false;
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV17RepBucketName)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18RepFilenameStorage)))
			{
				new pstor010(context ).gxep_excluiarquivo(  AV17RepBucketName,  AV19RepPathNameStorage,  AV18RepFilenameStorage, out  AV20RepErrorCode, out  AV21RepErrorDsc) ;
			}
			/* Using cursor P00D417 */
			pr_default.execute(15, new Object[] {AV16RepCodigo});
			pr_default.close(15);
			pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos");
		}

		/// <summary>
		/// Closes cursors first, then connections only for a standalone run, then calls ExitApp.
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
		/// Must run before ExecutePrivate, because pr_default is created here and every cursor call
		/// depends on it.
		/// </summary>
		public override void initialize( )
		{
			AV12ErrorDsc = "";
			// One-element buffers: the provider writes the current row's columns into slot 0 on
			// each execute or readNext.
			P00D42_A439RptRepCodigo = new long[1] ;
			P00D42_n439RptRepCodigo = new bool[] {false} ;
			P00D42_A390RptSeq = new int[1] ;
			P00D42_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00D42_A388RptRucEmi = new string[] {""} ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			P00D43_A388RptRucEmi = new string[] {""} ;
			P00D43_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00D43_A390RptSeq = new int[1] ;
			P00D43_A394ResTipCFE = new short[1] ;
			P00D43_A395ResCantDocsUtil = new long[1] ;
			P00D49_A193RepCodigo = new long[1] ;
			P00D49_A1870RepBucketName = new string[] {""} ;
			P00D49_n1870RepBucketName = new bool[] {false} ;
			P00D49_A1872RepFilenameStorage = new string[] {""} ;
			P00D49_n1872RepFilenameStorage = new bool[] {false} ;
			P00D49_A1871RepPathNameStorage = new string[] {""} ;
			P00D49_n1871RepPathNameStorage = new bool[] {false} ;
			P00D49_A194RepTipo = new short[1] ;
			A1870RepBucketName = "";
			A1872RepFilenameStorage = "";
			A1871RepPathNameStorage = "";
			AV17RepBucketName = "";
			AV18RepFilenameStorage = "";
			AV19RepPathNameStorage = "";
			P00D412_A394ResTipCFE = new short[1] ;
			P00D412_A390RptSeq = new int[1] ;
			P00D412_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00D412_A388RptRucEmi = new string[] {""} ;
			AV21RepErrorDsc = "";
			// The outer array has 16 entries, one per cursor index used with pr_default, from 0 to
			// 15. Entries 7 and 10 match P00D49 and P00D412; empty entries belong to cursors that
			// return no columns. The order of buffers inside each entry must match the column
			// order of the cursor definitions in prpt008__default.
			pr_default = new DataStoreProvider(context, new prpt008__default(),
				new Object[][] {
					new Object[] {
					P00D42_A439RptRepCodigo, P00D42_n439RptRepCodigo, P00D42_A390RptSeq, P00D42_A389RptDtaAssinatura, P00D42_A388RptRucEmi
					}
					, new Object[] {
					P00D43_A388RptRucEmi, P00D43_A389RptDtaAssinatura, P00D43_A390RptSeq, P00D43_A394ResTipCFE, P00D43_A395ResCantDocsUtil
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
					P00D49_A193RepCodigo, P00D49_A1870RepBucketName, P00D49_n1870RepBucketName, P00D49_A1872RepFilenameStorage, P00D49_n1872RepFilenameStorage, P00D49_A1871RepPathNameStorage, P00D49_n1871RepPathNameStorage, P00D49_A194RepTipo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00D412_A394ResTipCFE, P00D412_A390RptSeq, P00D412_A389RptDtaAssinatura, P00D412_A388RptRucEmi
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
		}

		/// <summary>
		/// AV-prefixed fields hold procedure variables and parameters, and A-prefixed fields hold
		/// columns of the row being processed.
		/// </summary>
		private short AV15ResTipCFE ;
		/// <summary>
		/// Found flags for the two branches; each is 0 until a row is read.
		/// </summary>
		private short AV22GXLvl10 ;
		private short A394ResTipCFE ;
		private short A194RepTipo ;
		private short AV29GXLvl71 ;
		private short AV20RepErrorCode ;
		private int AV10RptSeq ;
		private int A390RptSeq ;
		private long A439RptRepCodigo ;
		private long A395ResCantDocsUtil ;
		private long A193RepCodigo ;
		private long AV16RepCodigo ;
		private string AV8RptRucEmi ;
		private string A388RptRucEmi ;
		private DateTime AV9RptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV14isError ;
		/// <summary>
		/// Null indicators paired with the same-numbered column; n439RptRepCodigo is passed into
		/// cursor 7 with its value.
		/// </summary>
		private bool n439RptRepCodigo ;
		private bool n1870RepBucketName ;
		private bool n1872RepFilenameStorage ;
		private bool n1871RepPathNameStorage ;
		/// <summary>
		/// Set by S111 and checked right after each call to it.
		/// </summary>
		private bool returnInSub ;
		private string AV12ErrorDsc ;
		private string A1870RepBucketName ;
		private string A1872RepFilenameStorage ;
		private string A1871RepPathNameStorage ;
		private string AV17RepBucketName ;
		private string AV18RepFilenameStorage ;
		private string AV19RepPathNameStorage ;
		private string AV21RepErrorDsc ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers bound to the provider in initialize; they are reused for every row the
		/// matching cursor reads.
		/// </summary>
		private long[] P00D42_A439RptRepCodigo ;
		private bool[] P00D42_n439RptRepCodigo ;
		private int[] P00D42_A390RptSeq ;
		private DateTime[] P00D42_A389RptDtaAssinatura ;
		private string[] P00D42_A388RptRucEmi ;
		private string[] P00D43_A388RptRucEmi ;
		private DateTime[] P00D43_A389RptDtaAssinatura ;
		private int[] P00D43_A390RptSeq ;
		private short[] P00D43_A394ResTipCFE ;
		private long[] P00D43_A395ResCantDocsUtil ;
		private long[] P00D49_A193RepCodigo ;
		private string[] P00D49_A1870RepBucketName ;
		private bool[] P00D49_n1870RepBucketName ;
		private string[] P00D49_A1872RepFilenameStorage ;
		private bool[] P00D49_n1872RepFilenameStorage ;
		private string[] P00D49_A1871RepPathNameStorage ;
		private bool[] P00D49_n1871RepPathNameStorage ;
		private short[] P00D49_A194RepTipo ;
		private short[] P00D412_A394ResTipCFE ;
		private int[] P00D412_A390RptSeq ;
		private DateTime[] P00D412_A389RptDtaAssinatura ;
		private string[] P00D412_A388RptRucEmi ;
		/// <summary>
		/// Fields named like the out parameters; executeUdp uses aP5_ErrorDsc as the target for the
		/// description.
		/// </summary>
		private bool aP4_isError ;
		private string aP5_ErrorDsc ;
	}
}
