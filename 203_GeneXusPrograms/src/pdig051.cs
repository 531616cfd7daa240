/*
 * Removes one CFE that is still in entry, together with its related rows, after checking that the
 * caller may do so, and logs the outcome. ExecutePrivate loads the session globals, then S111
 * decides AV16isPodeEliminar and logs any refusal. Only when the flag is true do S121, S141 and
 * S131 run, in that order. S121 must come before S141 because S121's header loop sets AV15CAESeq,
 * the CAE range whose available count S141 raises by one. All statements run through pr_default,
 * whose cursor indexes match the buffer table built in initialize, and cleanup commits that store
 * before closing.
 */
using System;

using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pdig051 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns a new context and sets IsMain so cleanup also closes
		/// connections. It binds the three named data stores.
		/// </summary>
		public pdig051( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public pdig051( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both arguments are ref: the record and the company code are copied in, then copied back
		/// after the run, though this code only reads them.
		/// </summary>
		public void execute( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida ,
                        ref long aP1_empcodigo )
		{
			this.AV8SDTDIG017Saida = aP0_SDTDIG017Saida;
			this.AV9empcodigo = aP1_empcodigo;
			initialize();
			ExecutePrivate();
			aP0_SDTDIG017Saida=this.AV8SDTDIG017Saida;
			aP1_empcodigo=this.AV9empcodigo;
		}

		/// <summary>
		/// Passes the field aP1_empcodigo as the company code, and returns AV9empcodigo as it
		/// stands after the run.
		/// </summary>
		public long executeUdp( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida )
		{
			execute(ref aP0_SDTDIG017Saida, ref aP1_empcodigo);
			return AV9empcodigo ;
		}

		/// <summary>
		/// Stores the inputs and hands off to SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida ,
                        ref long aP1_empcodigo )
		{
			this.AV8SDTDIG017Saida = aP0_SDTDIG017Saida;
			this.AV9empcodigo = aP1_empcodigo;
			SubmitImpl();
			aP0_SDTDIG017Saida=this.AV8SDTDIG017Saida;
			aP1_empcodigo=this.AV9empcodigo;
		}

		protected override void ExecutePrivate( )
		{
			// Fills AV10VariaveisGlobais. The logged-in user and session company taken from it
			// drive the checks in S111 and every log call.
			new pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
			AV11UsrCodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
			AV12UsrLogEmpCodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
			/* Execute user subroutine: S111 */
			S111 ();
			// Each subroutine resets returnInSub at its start. A true value after any call stops
			// the run through cleanup.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The deletion steps run only when S111 approved; otherwise only cleanup follows.
			if ( AV16isPodeEliminar )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Sets AV16isPodeEliminar and, on refusal, AV13msgEliminacion. The checks run in order: a
		/// valid session with the same company, then the branch permission from pnuc742, then the
		/// stored CFE status. The first check that fails chooses the message.
		/// </summary>
		protected void S111( )
		{
			/* 'VERIFICAOPERMITEALTERACAO' Routine */
			returnInSub = false;
			AV16isPodeEliminar = false;
			GXt_boolean1 = AV17isPermiteEliminar;
			new pnuc742(context ).execute(  AV9empcodigo, out  GXt_boolean1) ;
			AV17isPermiteEliminar = GXt_boolean1;
			// A user code of 0, or a company other than the session's, is refused before any
			// database read.
			if ( ( AV11UsrCodigo == 0 ) || ( AV9empcodigo != AV12UsrLogEmpCodigo ) )
			{
				AV13msgEliminacion = "Eliminación de CFE en digitación rechazada: sesión inválida o sucursal distinta de la sesión";
			}
			else
			{
				if ( ! ( AV17isPermiteEliminar ) )
				{
					AV13msgEliminacion = "Eliminación de CFE en digitación rechazada: la sucursal no permite eliminar documentos";
				}
				else
				{
					/* Using cursor P01I52 */
					pr_default.execute(0, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
					// Only the first row is examined because of the break. If cursor 0 returns no
					// row, the flag stays false and the not-in-entry message is used.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1EmpCodigo = P01I52_A1EmpCodigo[0];
						A27CFESerie = P01I52_A27CFESerie[0];
						A26CFEtipo = P01I52_A26CFEtipo[0];
						A28CFENumero = P01I52_A28CFENumero[0];
						A29CFEStatus = P01I52_A29CFEStatus[0];
						// Only a stored status of 9 allows deletion; any other status is refused.
						if ( A29CFEStatus == 9 )
						{
							AV16isPodeEliminar = true;
						}
						break;
					}
					pr_default.close(0);
					if ( ! ( AV16isPodeEliminar ) )
					{
						AV13msgEliminacion = "Eliminación de CFE en digitación rechazada: el CFE no está en digitación";
					}
				}
			}
			// Refusals are logged only when the user code is nonzero, so an invalid-session
			// refusal with user 0 writes no log entry.
			if ( ! ( AV16isPodeEliminar ) && ( AV11UsrCodigo != 0 ) )
			{
				AV14TpComprovante = AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo;
				// Example: CFE number 123 gives Str(123,7,0) = "    123", which trims to "123".
				// The suffix then reads " [CFE número: 123 - tipo: <type description>]".
				AV13msgEliminacion = AV13msgEliminacion + " [CFE número: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero), 7, 0)) + " - tipo: " + gxdomaintpcomprovante.getDescription(context,(short)AV14TpComprovante) + "]";
				new pnuc052(context ).execute(  AV11UsrCodigo,  AV13msgEliminacion,  AV19Pgmname,  AV12UsrLogEmpCodigo) ;
			}
		}

		/// <summary>
		/// Runs one statement per related table, keyed by company, number, type and series, then
		/// walks the header rows. The child tables come before TCFE001 itself. Each touched table
		/// is marked updated in the smart cache so later cached queries on it are not served stale.
		/// </summary>
		protected void S121( )
		{
			/* 'DELETENUEVABASEDIGITACION' Routine */
			returnInSub = false;
			/* Using cursor P01I53 */
			pr_default.execute(1, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI");
			/* Using cursor P01I54 */
			pr_default.execute(2, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
			/* Using cursor P01I55 */
			pr_default.execute(3, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
			/* Using cursor P01I56 */
			pr_default.execute(4, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
			/* Using cursor P01I57 */
			pr_default.execute(5, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
			/* Using cursor P01I58 */
			pr_default.execute(6, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
			/* Using cursor P01I59 */
			pr_default.execute(7, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
			/* Using cursor P01I510 */
			pr_default.execute(8, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(8);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
			/* Using cursor P01I511 */
			pr_default.execute(9, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(9);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
			/* Using cursor P01I512 */
			pr_default.execute(10, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(10);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
			/* Using cursor P01I513 */
			pr_default.execute(11, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			pr_default.close(11);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
			/* Using cursor P01I514 */
			pr_default.execute(12, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
			// For each matching header row, CAESeq is saved in AV15CAESeq before cursor 13 runs on
			// that row's key. With several rows, the last row's value is the one S141 uses.
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1EmpCodigo = P01I514_A1EmpCodigo[0];
				A27CFESerie = P01I514_A27CFESerie[0];
				A26CFEtipo = P01I514_A26CFEtipo[0];
				A28CFENumero = P01I514_A28CFENumero[0];
				A30CAESeq = P01I514_A30CAESeq[0];
				AV15CAESeq = A30CAESeq;
				/* Using cursor P01I515 */
				pr_default.execute(13, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001");
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Logs the success message through pnuc052 with the same user, program name and session
		/// company used for refusals.
		/// </summary>
		protected void S131( )
		{
			/* 'ENVIAALOGAOPERACIONSUCESSO' Routine */
			returnInSub = false;
			AV14TpComprovante = AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo;
			// The series part is added only when the series is non-blank after trimming. For
			// example, series "A" appends " - serie: A", while a blank series adds nothing.
			AV13msgEliminacion = "Eliminación de CFE en digitación [CFE número: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero), 7, 0)) + " - tipo: " + gxdomaintpcomprovante.getDescription(context,(short)AV14TpComprovante) + (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie))) ? "" : " - serie: " + AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie) + "]";
			new pnuc052(context ).execute(  AV11UsrCodigo,  AV13msgEliminacion,  AV19Pgmname,  AV12UsrLogEmpCodigo) ;
		}

		/// <summary>
		/// Reads the CAE row for AV15CAESeq, adds one to its available-number count and writes it
		/// back. The break limits this to the first row found.
		/// </summary>
		protected void S141( )
		{
			/* 'DELETECAE' Routine */
			returnInSub = false;
			/* Using cursor P01I516 */
			pr_default.execute(14, new Object[] {AV15CAESeq});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A30CAESeq = P01I516_A30CAESeq[0];
				A1387CAEQtdNroDisponiveis = P01I516_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P01I516_n1387CAEQtdNroDisponiveis[0];
				// Example: a count of 40 becomes 41. The null flag is cleared so the write stores
				// this value instead of a null.
				A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis+1) ;
				n1387CAEQtdNroDisponiveis = false ;
				/* Using cursor P01I517 */
				pr_default.execute(15, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
				pr_default.close(15);
				pr_default.SmartCacheProvider.SetUpdated("TCAE001");
				break;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Commits pr_default's work before closing cursors. Connections are closed only in a
		/// standalone run.
		/// </summary>
		public override void cleanup()
		{
			context.CommitDataStores("pdig051",pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates one-element output buffers for the cursors that return rows, then builds
		/// pr_default. The position in the outer array is the cursor index: slot 0 binds P01I52_*,
		/// slot 12 binds P01I514_* and slot 14 binds P01I516_*, while the statement-only cursors
		/// get empty slots. Reordering this array would misbind the reads in S111, S121 and S141.
		/// </summary>
		public override void initialize()
		{
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV13msgEliminacion = "" ;
			P01I52_A1EmpCodigo = new long[1] ;
			P01I52_A27CFESerie = new string[] {""} ;
			P01I52_A26CFEtipo = new short[1] ;
			P01I52_A28CFENumero = new int[1] ;
			P01I52_A29CFEStatus = new short[1] ;
			A27CFESerie = "" ;
			AV19Pgmname = "" ;
			P01I514_A1EmpCodigo = new long[1] ;
			P01I514_A27CFESerie = new string[] {""} ;
			P01I514_A26CFEtipo = new short[1] ;
			P01I514_A28CFENumero = new int[1] ;
			P01I514_A30CAESeq = new long[1] ;
			P01I516_A30CAESeq = new long[1] ;
			P01I516_A1387CAEQtdNroDisponiveis = new int[1] ;
			P01I516_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pdig051__default(),
				new Object[][] {
					new Object[] {
					P01I52_A1EmpCodigo, P01I52_A27CFESerie, P01I52_A26CFEtipo, P01I52_A28CFENumero, P01I52_A29CFEStatus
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
					P01I514_A1EmpCodigo, P01I514_A27CFESerie, P01I514_A26CFEtipo, P01I514_A28CFENumero, P01I514_A30CAESeq
					}
					, new Object[] {
					}
					, new Object[] {
					P01I516_A30CAESeq, P01I516_A1387CAEQtdNroDisponiveis, P01I516_n1387CAEQtdNroDisponiveis
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// AV19Pgmname is the program name passed to pnuc052 in every log call.
			AV19Pgmname = "PDIG051";
			/* GeneXus formulas. */
			AV19Pgmname = "PDIG051";
		}

		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV14TpComprovante ;
		private int A28CFENumero ;
		private int A1387CAEQtdNroDisponiveis ;
		private long AV9empcodigo ;
		private long AV11UsrCodigo ;
		private long AV12UsrLogEmpCodigo ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		/// <summary>
		/// CAE range key, set only in S121's header loop and read in S141.
		/// </summary>
		private long AV15CAESeq ;
		private string AV19Pgmname ;
		private bool returnInSub ;
		/// <summary>
		/// S111's verdict, which gates the deletion steps in ExecutePrivate.
		/// </summary>
		private bool AV16isPodeEliminar ;
		private bool AV17isPermiteEliminar ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Null flag paired with A1387CAEQtdNroDisponiveis for cursors 14 and 15.
		/// </summary>
		private bool n1387CAEQtdNroDisponiveis ;
		private string AV13msgEliminacion ;
		private string A27CFESerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Input record whose Campos supply the CFE number, type and series for every keyed
		/// statement and log message.
		/// </summary>
		private SdtSDTDIG017Saida AV8SDTDIG017Saida ;
		private SdtSDTDIG017Saida aP0_SDTDIG017Saida ;
		private long aP1_empcodigo ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private IDataStoreProvider pr_default ;
		private long[] P01I52_A1EmpCodigo ;
		private string[] P01I52_A27CFESerie ;
		private short[] P01I52_A26CFEtipo ;
		private int[] P01I52_A28CFENumero ;
		private short[] P01I52_A29CFEStatus ;
		private long[] P01I514_A1EmpCodigo ;
		private string[] P01I514_A27CFESerie ;
		private short[] P01I514_A26CFEtipo ;
		private int[] P01I514_A28CFENumero ;
		private long[] P01I514_A30CAESeq ;
		private long[] P01I516_A30CAESeq ;
		private int[] P01I516_A1387CAEQtdNroDisponiveis ;
		private bool[] P01I516_n1387CAEQtdNroDisponiveis ;
	}

}
