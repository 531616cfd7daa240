/*
 * Processes one company's pending print tasks for its fiscal documents and records the outcome of
 * each task. The caller passes a company code to execute, which runs synchronously, or to
 * executeSubmit, which runs a fresh instance on the thread pool. executePrivate first reads the
 * company's status and tax identifier and may stop early. It then marks the matching task rows
 * with status "E" and commits. Finally it walks the tasks again: for each one it resolves the
 * file, the printer and the copy count, prints, and writes back status, time and error text. Every
 * exit path goes through cleanup, which commits and ends the procedure.
 */
using System;
using System.Threading;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pnuc082 : GXWinProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc082( int hnd ,
                        ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true ;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc082( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup commits but leaves the shared
		/// connections open.
		/// </summary>
		public pnuc082( IGxContext context ) : base( -1 , (ModelContext)null )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc082( IGxContext context, int hnd , ModelContext jContext ) : base( hnd , jContext )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// Synchronous run: the company code must be set before initialize, because initialize
		/// resets the other working fields but not this one.
		/// </summary>
		public void execute( long aP0_EmpCodigo )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run on a separate instance, so this object's state is not shared with the
		/// worker; the new context copies the submit settings from the current one.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo )
		{
			pnuc082 objpnuc082;
			objpnuc082 = new pnuc082();
			objpnuc082.AV9EmpCodigo = aP0_EmpCodigo;
			objpnuc082.context.SetSubmitInitialConfig(context);
			objpnuc082.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc082);
		}

		/// <summary>
		/// Any exception from the background run is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc082)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Each early return goes through cleanup, which commits, so updates already made are kept.
		/// </summary>
		private void executePrivate( )
		{
			// The timestamp is taken once, and every task processed in this run gets the same
			// execution time.
			GXt_dtime1 = AV28Now;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV28Now = GXt_dtime1;
			/* Using cursor P009E2 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo});
			// Only the first row is read (break), so if the company is missing, AV26EmpSucStatus
			// keeps the default 1 set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P009E2_A1EmpCodigo[0];
				A1285EmpSucStatus = P009E2_A1285EmpSucStatus[0];
				A156EmpRuc = P009E2_A156EmpRuc[0];
				OV26EmpSucStatus = AV26EmpSucStatus;
				AV26EmpSucStatus = A1285EmpSucStatus;
				AV32EmpRuc = A156EmpRuc;
				break;
			}
			pr_default.close(0);
			// Status 3 is handed to pnuc152 with the value 4 passed in, and nothing is printed.
			if ( AV26EmpSucStatus == 3 )
			{
				new pnuc152(context, remoteHandle, jContext ).execute( AV9EmpCodigo, ref  AV26EmpSucStatus,  4, out  AV24ErrorCode, out  AV25ErrorDsc) ;
				cleanup();
				return  ;
			}
			// pnuc172 is asked about the company's tax identifier with argument 3; a result of "I"
			// ends the run before any task is touched.
			if ( StringUtil.StrCmp(new pnuc172(context).executeUdp( AV32EmpRuc,  3), "I") == 0 )
			{
				cleanup();
				return  ;
			}
			// Flag set to 1 when at least one row comes back from cursor 1; if it stays 0 there is
			// nothing to print and the run ends.
			AV36GXLvl27 = 0;
			/* Using cursor P009E3 */
			pr_default.execute(1, new Object[] {AV9EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A847FilTipoTarefa = P009E3_A847FilTipoTarefa[0];
				A848FilStatus = P009E3_A848FilStatus[0];
				A1EmpCodigo = P009E3_A1EmpCodigo[0];
				A846FilSequencial = P009E3_A846FilSequencial[0];
				AV36GXLvl27 = 1;
				// Each selected task is set to "E" through update cursor 2, and the smart cache
				// for TNUC021 is told the table changed.
				A848FilStatus = "E";
				pr_default.execute(2, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( AV36GXLvl27 == 0 )
			{
				cleanup();
				return  ;
			}
			// Commit after the "E" updates so they are persisted before the print loop starts.
			context.CommitDataStores("PNUC082");
			/* Using cursor P009E5 */
			pr_default.execute(3, new Object[] {AV9EmpCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A847FilTipoTarefa = P009E5_A847FilTipoTarefa[0];
				A848FilStatus = P009E5_A848FilStatus[0];
				A1EmpCodigo = P009E5_A1EmpCodigo[0];
				A26CFEtipo = P009E5_A26CFEtipo[0];
				n26CFEtipo = P009E5_n26CFEtipo[0];
				A27CFESerie = P009E5_A27CFESerie[0];
				n27CFESerie = P009E5_n27CFESerie[0];
				A28CFENumero = P009E5_A28CFENumero[0];
				n28CFENumero = P009E5_n28CFENumero[0];
				A1326FilFchHorEjecucion = P009E5_A1326FilFchHorEjecucion[0];
				n1326FilFchHorEjecucion = P009E5_n1326FilFchHorEjecucion[0];
				A850FilErrDesc = P009E5_A850FilErrDesc[0];
				n850FilErrDesc = P009E5_n850FilErrDesc[0];
				A846FilSequencial = P009E5_A846FilSequencial[0];
				/* Using cursor P009E6 */
				pr_default.execute(4, new Object[] {A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
				A854CFEImpresora = P009E6_A854CFEImpresora[0];
				n854CFEImpresora = P009E6_n854CFEImpresora[0];
				A858CFEImpCantidad = P009E6_A858CFEImpCantidad[0];
				n858CFEImpCantidad = P009E6_n858CFEImpCantidad[0];
				try{
				// Builds the key object for table "cfe1" so that pnuc080 can return the directory,
				// file name and any error text for this document.
				AV27SDTChavesTabela = new SdtSDTChavesTabela(context);
				AV27SDTChavesTabela.gxTpr_Tabela = "cfe1";
				AV27SDTChavesTabela.gxTpr_Empcodigo = AV9EmpCodigo;
				AV27SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = A26CFEtipo;
				AV27SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = A27CFESerie;
				AV27SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = A28CFENumero;
				AV22Filename = "";
				GXt_int2 = 0;
				new pnuc080(context, remoteHandle, jContext ).execute( AV27SDTChavesTabela, ref  GXt_int2, out  AV21Diretorio, ref  AV22Filename, out  AV24ErrorCode, out  AV19FilErrDesc) ;
				// Directory and file name are joined by plain concatenation, so the directory
				// value must already end with any separator it needs.
				AV21Diretorio = AV21Diretorio + AV22Filename;
				// Printing is attempted only if pnuc080 returned blank error text; otherwise the
				// error branch below records the failure.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV19FilErrDesc)) )
				{
					AV23CFEImpresora = A854CFEImpresora;
					/* Execute user subroutine: 'ENVIAR IMPRIMIR' */
					S111 ();
					// If the subroutine asks to return, both open cursors are closed before
					// cleanup ends the run.
					if ( returnInSub )
					{
						pr_default.close(3);
						pr_default.close(4);
						cleanup();
						return  ;
					}
					// S111 clears and may refill the error text, so this second check covers
					// failures in getting the printer settings.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV19FilErrDesc)) )
					{
						GXt_char3 = AV31FilenameToPrint;
						new pnom001(context, remoteHandle, jContext ).execute( AV9EmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero, out  GXt_char3) ;
						AV31FilenameToPrint = GXt_char3;
						// Prints the file with the printer settings from S111 and the copy count
						// from cursor 4; a zero error code means success.
						new pnuc164(context, remoteHandle, jContext ).execute( AV30SDTNUC020,  AV21Diretorio,  AV31FilenameToPrint,  A858CFEImpCantidad, out  AV24ErrorCode, out  AV25ErrorDsc) ;
						A1326FilFchHorEjecucion = AV28Now;
						n1326FilFchHorEjecucion = false;
						// On success the task becomes "C", and the error code is replaced by 127
						// so that pcfe025 supplies its description.
						if ( 0 == AV24ErrorCode )
						{
							A848FilStatus = "C";
							AV24ErrorCode = 127;
							GXt_char3 = AV25ErrorDsc;
							new pcfe025(context, remoteHandle, jContext ).execute( AV24ErrorCode,  0, out  GXt_char3) ;
							AV25ErrorDsc = GXt_char3;
						}
						else
						{
							A848FilStatus = "R";
							// Stores code and message, for example code 5 with "x" gives "5 - x";
							// Str pads the code to width 3 and Trim strips the padding.
							A850FilErrDesc = StringUtil.Trim( StringUtil.Str( (decimal)(AV24ErrorCode), 3, 0)) + " - " + AV25ErrorDsc;
							n850FilErrDesc = false;
						}
						// Logs the result for this document, passing the program name and the
						// final code and description.
						new pcfe005(context, remoteHandle, jContext ).execute( A1EmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero,  "",  "",  "",  AV38Pgmname,  8,  1,  AV24ErrorCode,  AV25ErrorDsc,  3) ;
					}
				}
				}
				catch (Exception exception1)
				{
				// Any exception inside the try is turned into error text, so one failing task does
				// not stop the loop.
				AV19FilErrDesc = exception1.ToString();
				}
				// Common failure path for pnuc080, S111 and exceptions: status "R", prefixed
				// message, code 126, and the pcfe025 text with the raw error in brackets.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV19FilErrDesc)) )
				{
					A850FilErrDesc = "Falla en la tarea: " + AV19FilErrDesc;
					n850FilErrDesc = false;
					A848FilStatus = "R";
					A1326FilFchHorEjecucion = AV28Now;
					n1326FilFchHorEjecucion = false;
					AV24ErrorCode = 126;
					GXt_char3 = AV25ErrorDsc;
					new pcfe025(context, remoteHandle, jContext ).execute( AV24ErrorCode,  0, out  GXt_char3) ;
					AV25ErrorDsc = GXt_char3 + " [" + AV19FilErrDesc + "]";
					new pcfe005(context, remoteHandle, jContext ).execute( A1EmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero,  "",  "",  "",  AV38Pgmname,  8,  1,  AV24ErrorCode,  AV25ErrorDsc,  1) ;
				}
				// Writes status, execution time and error text back to the task row through cursor
				// 5, using the null flags so cleared fields are stored as values.
				pr_default.execute(5, new Object[] {A848FilStatus, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
				pr_default.readNext(3);
			}
			pr_default.close(3);
			pr_default.close(4);
			cleanup();
		}

		/// <summary>
		/// Loads the printer settings for AV23CFEImpresora into AV30SDTNUC020; the error text is
		/// cleared first so that only this call's result is checked afterwards.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIAR IMPRIMIR' Routine */
			AV19FilErrDesc = "";
			new pnuc168(context, remoteHandle, jContext ).execute( AV23CFEImpresora, out  AV30SDTNUC020, out  AV24ErrorCode, out  AV19FilErrDesc) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Commits, then closes connections only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PNUC082");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every working field, then registers the one-element row buffers with the data
		/// store provider by cursor index; each buffer list must match the columns its cursor
		/// returns, and the update cursors 2 and 5 get empty lists.
		/// </summary>
		public override void initialize( )
		{
			AV28Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P009E2_A1EmpCodigo = new long[1] ;
			P009E2_A1285EmpSucStatus = new short[1] ;
			P009E2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			// Default 1 applies when the company row is not found, so the status-3 branch is
			// skipped.
			AV26EmpSucStatus = 1;
			AV32EmpRuc = "";
			AV25ErrorDsc = "";
			P009E3_A847FilTipoTarefa = new short[1] ;
			P009E3_A848FilStatus = new string[] {""} ;
			P009E3_A1EmpCodigo = new long[1] ;
			P009E3_A846FilSequencial = new long[1] ;
			A848FilStatus = "";
			P009E5_A847FilTipoTarefa = new short[1] ;
			P009E5_A848FilStatus = new string[] {""} ;
			P009E5_A1EmpCodigo = new long[1] ;
			P009E5_A26CFEtipo = new short[1] ;
			P009E5_n26CFEtipo = new bool[] {false} ;
			P009E5_A27CFESerie = new string[] {""} ;
			P009E5_n27CFESerie = new bool[] {false} ;
			P009E5_A28CFENumero = new int[1] ;
			P009E5_n28CFENumero = new bool[] {false} ;
			P009E5_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P009E5_n1326FilFchHorEjecucion = new bool[] {false} ;
			P009E5_A850FilErrDesc = new string[] {""} ;
			P009E5_n850FilErrDesc = new bool[] {false} ;
			P009E5_A846FilSequencial = new long[1] ;
			A27CFESerie = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A850FilErrDesc = "";
			P009E6_A854CFEImpresora = new string[] {""} ;
			P009E6_n854CFEImpresora = new bool[] {false} ;
			P009E6_A858CFEImpCantidad = new short[1] ;
			P009E6_n858CFEImpCantidad = new bool[] {false} ;
			A854CFEImpresora = "";
			AV27SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV22Filename = "";
			AV21Diretorio = "";
			AV19FilErrDesc = "";
			AV23CFEImpresora = "";
			AV31FilenameToPrint = "";
			AV30SDTNUC020 = new SdtSDTNUC020(context);
			AV38Pgmname = "";
			GXt_char3 = "";
			pr_default = new DataStoreProvider(context, new pnuc082__default(),
				new Object[][] {
					new Object[] {
					P009E2_A1EmpCodigo, P009E2_A1285EmpSucStatus, P009E2_A156EmpRuc
					}
					,new Object[] {
					P009E3_A847FilTipoTarefa, P009E3_A848FilStatus, P009E3_A1EmpCodigo, P009E3_A846FilSequencial
					}
					,new Object[] {
					}
					,new Object[] {
					P009E5_A847FilTipoTarefa, P009E5_A848FilStatus, P009E5_A1EmpCodigo, P009E5_A26CFEtipo, P009E5_n26CFEtipo, P009E5_A27CFESerie, P009E5_n27CFESerie, P009E5_A28CFENumero, P009E5_n28CFENumero, P009E5_A1326FilFchHorEjecucion,
					P009E5_n1326FilFchHorEjecucion, P009E5_A850FilErrDesc, P009E5_n850FilErrDesc, P009E5_A846FilSequencial
					}
					,new Object[] {
					P009E6_A854CFEImpresora, P009E6_n854CFEImpresora, P009E6_A858CFEImpCantidad, P009E6_n858CFEImpCantidad
					}
					,new Object[] {
					}
				}
			);
			AV38Pgmname = "PNUC082";
			/* GeneXus formulas. */
			AV38Pgmname = "PNUC082";
			context.Gx_err = 0;
		}

		private short A1285EmpSucStatus ;
		private short OV26EmpSucStatus ;
		private short AV26EmpSucStatus ;
		private short AV24ErrorCode ;
		/// <summary>
		/// Set to 1 when the marking loop found at least one task; 0 means there is nothing to
		/// print.
		/// </summary>
		private short AV36GXLvl27 ;
		private short A847FilTipoTarefa ;
		private short A26CFEtipo ;
		private short A858CFEImpCantidad ;
		private short GXt_int2 ;
		private int A28CFENumero ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		private long A846FilSequencial ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV32EmpRuc ;
		private string AV38Pgmname ;
		private string GXt_char3 ;
		private DateTime AV28Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1326FilFchHorEjecucion ;
		private bool n26CFEtipo ;
		private bool n27CFESerie ;
		private bool n28CFENumero ;
		private bool n1326FilFchHorEjecucion ;
		private bool n850FilErrDesc ;
		private bool n854CFEImpresora ;
		private bool n858CFEImpCantidad ;
		/// <summary>
		/// Checked after S111 to leave the procedure early; it is not set anywhere in this class.
		/// </summary>
		private bool returnInSub ;
		private string AV25ErrorDsc ;
		private string A848FilStatus ;
		private string A27CFESerie ;
		private string A850FilErrDesc ;
		private string A854CFEImpresora ;
		private string AV22Filename ;
		private string AV21Diretorio ;
		private string AV19FilErrDesc ;
		private string AV23CFEImpresora ;
		private string AV31FilenameToPrint ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursors 0 to 5 by index; execute, getStatus, readNext and close each take that
		/// index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P009E2_A1EmpCodigo ;
		private short[] P009E2_A1285EmpSucStatus ;
		private string[] P009E2_A156EmpRuc ;
		private short[] P009E3_A847FilTipoTarefa ;
		private string[] P009E3_A848FilStatus ;
		private long[] P009E3_A1EmpCodigo ;
		private long[] P009E3_A846FilSequencial ;
		private short[] P009E5_A847FilTipoTarefa ;
		private string[] P009E5_A848FilStatus ;
		private long[] P009E5_A1EmpCodigo ;
		private short[] P009E5_A26CFEtipo ;
		private bool[] P009E5_n26CFEtipo ;
		private string[] P009E5_A27CFESerie ;
		private bool[] P009E5_n27CFESerie ;
		private int[] P009E5_A28CFENumero ;
		private bool[] P009E5_n28CFENumero ;
		private DateTime[] P009E5_A1326FilFchHorEjecucion ;
		private bool[] P009E5_n1326FilFchHorEjecucion ;
		private string[] P009E5_A850FilErrDesc ;
		private bool[] P009E5_n850FilErrDesc ;
		private long[] P009E5_A846FilSequencial ;
		private string[] P009E6_A854CFEImpresora ;
		private bool[] P009E6_n854CFEImpresora ;
		private short[] P009E6_A858CFEImpCantidad ;
		private bool[] P009E6_n858CFEImpCantidad ;
		private SdtSDTChavesTabela AV27SDTChavesTabela ;
		private SdtSDTNUC020 AV30SDTNUC020 ;
	}

}
