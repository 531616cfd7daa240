/*
 * Sends queued emails from table TNUC021 in batches and records the outcome of each on its queue
 * row. ExecutePrivate drains three queue types in a fixed order (13, then 15, then 14). For each
 * type it repeats the same cycle: S171 fetches a batch, S111 builds and sends each email, and the
 * row count is subtracted from the remaining budget. The subroutines share state through instance
 * fields rather than parameters: the current row key, the target status, the error text and the
 * retry counter. S121 is the single writer of status, execution time and error text.
 * pnuc595__default holds the SQL that S121 and S161 run through pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Batch email procedure whose only input and output beyond its arguments is the remaining
	/// execution budget passed by reference.
	/// </summary>
	public class pnuc595 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and sets IsMain, so
		/// cleanup also closes the connections.
		/// </summary>
		public pnuc595( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it reuses the caller's context and leaves IsMain
		/// false, so cleanup commits but does not close the caller's connections.
		/// </summary>
		public pnuc595( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields and runs the whole batch synchronously. Afterwards it
		/// writes back through aP3 how much of the execution budget remains unused.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 short aP1_pTarQtdLote ,
							 long aP2_pTarConfQtdIntentos ,
							 ref long aP3_pTarQtdExecucao )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV59pTarQtdLote = aP1_pTarQtdLote;
			this.AV63pTarConfQtdIntentos = aP2_pTarConfQtdIntentos;
			this.AV60pTarQtdExecucao = aP3_pTarQtdExecucao;
			initialize();
			ExecutePrivate();
			aP3_pTarQtdExecucao=this.AV60pTarQtdExecucao;
		}

		/// <summary>
		/// Runs the same procedure, passing the private field aP3_pTarQtdExecucao as the starting
		/// budget, and returns the remaining budget instead of using a ref argument.
		/// </summary>
		public long executeUdp( string aP0_EmpRuc ,
								short aP1_pTarQtdLote ,
								long aP2_pTarConfQtdIntentos )
		{
			execute(aP0_EmpRuc, aP1_pTarQtdLote, aP2_pTarConfQtdIntentos, ref aP3_pTarQtdExecucao);
			return AV60pTarQtdExecucao ;
		}

		/// <summary>
		/// Takes the same arguments as execute, but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_pTarQtdLote ,
								   long aP2_pTarConfQtdIntentos ,
								   ref long aP3_pTarQtdExecucao )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV59pTarQtdLote = aP1_pTarQtdLote;
			this.AV63pTarConfQtdIntentos = aP2_pTarConfQtdIntentos;
			this.AV60pTarQtdExecucao = aP3_pTarQtdExecucao;
			SubmitImpl();
			aP3_pTarQtdExecucao=this.AV60pTarQtdExecucao;
		}

		/// <summary>
		/// The budget counts emails, not batches. Example with budget 10 and batches of 4 returned
		/// as 4, 4 and 2: the budget goes 10 → 6 → 2 → 0. At that point the remaining loops for the
		/// other queue types do not run at all.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV45TarQtdExecucao = AV60pTarQtdExecucao;
			AV44TarQtdLote = AV59pTarQtdLote;
			AV52TarConfQtdIntentos = AV63pTarConfQtdIntentos;
			AV48pagina = 1;
			AV64LastFilSequencial = 0;
			// Each iteration fetches up to AV44TarQtdLote rows of the current queue type, starting
			// after AV64LastFilSequencial, which S111 advances as it processes rows.
			while ( AV45TarQtdExecucao > 0 )
			{
				AV61TipoTarefaFila = 13;
				/* Execute user subroutine: 'BUSCATAREFAS' */
				S171 ();
				if (returnInSub) { cleanup(); return; }
				// An empty batch ends this queue type and moves on to the next one, even if budget
				// remains.
				if ( ! ( AV62AuxCount > 0 ) )
				{
					if (true) break;
				}
				/* Execute user subroutine: 'PROCESSAMENSAGENS' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// The whole batch count is subtracted, whatever the outcome of each email, because
				// failed sends also consume the budget.
				AV45TarQtdExecucao = (long)(AV45TarQtdExecucao-AV62AuxCount);
			}
			// The starting sequence is reset so that the next queue type is read from its
			// beginning, not from where the previous type stopped.
			AV64LastFilSequencial = 0;
			while ( AV45TarQtdExecucao > 0 )
			{
				AV61TipoTarefaFila = 15;
				/* Execute user subroutine: 'BUSCATAREFAS' */
				S171 ();
				if (returnInSub) { cleanup(); return; }
				if ( ! ( AV62AuxCount > 0 ) )
				{
					if (true) break;
				}
				/* Execute user subroutine: 'PROCESSAMENSAGENS' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV45TarQtdExecucao = (long)(AV45TarQtdExecucao-AV62AuxCount);
			}
			AV64LastFilSequencial = 0;
			while ( AV45TarQtdExecucao > 0 )
			{
				AV61TipoTarefaFila = 14;
				/* Execute user subroutine: 'BUSCATAREFAS' */
				S171 ();
				if (returnInSub) { cleanup(); return; }
				if ( ! ( AV62AuxCount > 0 ) )
				{
					if (true) break;
				}
				/* Execute user subroutine: 'PROCESSAMENSAGENS' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV45TarQtdExecucao = (long)(AV45TarQtdExecucao-AV62AuxCount);
			}
			// The remaining budget is copied back to the parameter field so that execute and
			// executeUdp can return it.
			AV60pTarQtdExecucao = AV45TarQtdExecucao;
			AV49SDT_EmailsInformeGestion.Clear();
			cleanup();
		}

		/// <summary>
		/// Processes the batch loaded by S171 item by item. Each item's JSON payload supplies the
		/// title and recipient. The row is first marked "E", the body is built with pnuc523, the
		/// email is sent with S131, and the row ends as "C" on success or goes through S141 on any
		/// failure, including exceptions.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESSAMENSAGENS' Routine */
			returnInSub = false;
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV49SDT_EmailsInformeGestion.Count )
			{
				AV50item = ((SdtSDT_EmailsInformeGestion_Item)AV49SDT_EmailsInformeGestion.Item(AV66GXV1));
				// The error fields are reset for each item so that an earlier item's error is not
				// written onto this row by S121.
				AV11ErrorCode = 0;
				AV12ErrorDsc = "";
				try
				{
					AV58AuxEmpRuc = AV50item.gxTpr_Filruc;
					AV54FilSequencial = AV50item.gxTpr_Filsequencial;
					AV31SDTTituloEDadosEmail.FromJSonString(AV50item.gxTpr_Filtxtemail, null);
					AV24titulo = AV31SDTTituloEDadosEmail.gxTpr_Titulo;
					AV15EmpEmailResponsavelRUT = AV31SDTTituloEDadosEmail.gxTpr_Email;
					// Recording the key here makes the next S171 fetch start after this row, even
					// if processing fails further down.
					AV64LastFilSequencial = AV54FilSequencial;
					// The row is marked "E" before the email is built. The execution time is left
					// unchanged, and because AV12ErrorDsc is still empty, no error text is written
					// in this first update.
					AV55StatusTarefa = "E";
					AV56isAlteraHraExecucao = false;
					/* Execute user subroutine: 'UPDATEREGISTER' */
					S121 ();
					if (returnInSub) return;
					// The boolean is passed to pnuc523 through a short temporary field and
					// converted back afterwards, so any nonzero value returned counts as an error
					// in building the email.
					GXt_int1 = (short)(Convert.ToInt16(AV22isErroMontaEmail));
					new pnuc523(context ).execute(  AV58AuxEmpRuc,  0, ref  AV24titulo,  AV31SDTTituloEDadosEmail.gxTpr_Sdtdadosemail,  "", false, false, out  AV21ConteudoEmail, out  GXt_int1, out  AV12ErrorDsc) ;
					AV22isErroMontaEmail = Convert.ToBoolean(GXt_int1);
					// A successful send moves the row to "C" and stamps the execution time. Any
					// failure, whether in building or in sending, goes through S141, which counts
					// an attempt and picks the retry status.
					if ( ! AV22isErroMontaEmail )
					{
						/* Execute user subroutine: 'ENVIAEMAIL' */
						S131 ();
						if (returnInSub) return;
						if ( ! AV51isErro )
						{
							AV55StatusTarefa = "C";
							AV56isAlteraHraExecucao = true;
							/* Execute user subroutine: 'UPDATEREGISTER' */
							S121 ();
							if (returnInSub) return;
						}
						else
						{
							/* Execute user subroutine: 'ERRORPROCESS' */
							S141 ();
							if (returnInSub) return;
						}
					}
					else
					{
						/* Execute user subroutine: 'ERRORPROCESS' */
						S141 ();
						if (returnInSub) return;
					}
				}
				catch ( Exception e )
				{
					// An exception anywhere in the item's processing is logged with code 101 and
					// then handled like an ordinary failure, so the loop continues with the next
					// item.
					AV12ErrorDsc = e.ToString();
					AV11ErrorCode = 101;
					GXt_char2 = AV12ErrorDsc;
					new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char2) ;
					// The text from pcfe025 for code 101 comes first and the exception text
					// follows in brackets.
					AV12ErrorDsc = GXt_char2 + " [" + AV12ErrorDsc + "]";
					AV18TipoLog = 1;
					/* Execute user subroutine: 'LOGPROCESS' */
					S151 ();
					if (returnInSub) return;
					/* Execute user subroutine: 'ERRORPROCESS' */
					S141 ();
					if (returnInSub) return;
				}
				AV66GXV1 = (int)(AV66GXV1+1);
			}
		}

		/// <summary>
		/// Wraps the single email to send in a fresh queue object and passes it to pnuc372 together
		/// with AV9EmpRuc. The error flag and the description returned by pnuc372 feed the decision
		/// in S111.
		/// </summary>
		protected void S131( )
		{
			/* 'ENVIAEMAIL' Routine */
			returnInSub = false;
			AV26SDTFila_Email = new SdtSDTFila_Email(context);
			AV25SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV25SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV15EmpEmailResponsavelRUT;
			AV25SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV24titulo;
			AV25SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV21ConteudoEmail;
			AV26SDTFila_Email.gxTpr_Sending.Add(AV25SDTFila_Email_Sending, 0);
			new pnuc372(context ).execute( ref  AV26SDTFila_Email,  6,  0,  AV9EmpRuc,  false,  0,  false,  true, out  AV51isErro, out  AV12ErrorDsc) ;
			// The send list is emptied after the call so that the object does not hold a recipient
			// that has already been sent.
			AV26SDTFila_Email.gxTpr_Sending.Clear();
		}

		/// <summary>
		/// Reads the row for AV54FilSequencial with UPDLOCK and rewrites its time, status and error
		/// text according to the shared fields AV56isAlteraHraExecucao, AV55StatusTarefa and
		/// AV12ErrorDsc.
		/// </summary>
		protected void S121( )
		{
			/* 'UPDATEREGISTER' Routine */
			returnInSub = false;
			/* Using cursor P019S2 */
			pr_default.execute(0, new Object[] {AV54FilSequencial});
			// The break at the end limits this loop to the first matching row. If no row matches,
			// nothing is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A846FilSequencial = P019S2_A846FilSequencial[0];
				A1326FilFchHorEjecucion = P019S2_A1326FilFchHorEjecucion[0];
				n1326FilFchHorEjecucion = P019S2_n1326FilFchHorEjecucion[0];
				A848FilStatus = P019S2_A848FilStatus[0];
				A850FilErrDesc = P019S2_A850FilErrDesc[0];
				n850FilErrDesc = P019S2_n850FilErrDesc[0];
				A1EmpCodigo = P019S2_A1EmpCodigo[0];
				// Only when the flag is set is the time replaced with the value returned by
				// pnuc140, and the null flag is cleared so that the value is stored.
				if ( AV56isAlteraHraExecucao )
				{
					GXt_dtime3 = A1326FilFchHorEjecucion;
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					A1326FilFchHorEjecucion = GXt_dtime3;
					n1326FilFchHorEjecucion = false;
				}
				// A blank status leaves the column as it is.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55StatusTarefa)) )
				{
					A848FilStatus = AV55StatusTarefa;
				}
				// Error text is written only for non-"C" statuses. When a retry eventually
				// succeeds, the last error text stays on the row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorDsc)) && ( StringUtil.StrCmp(AV55StatusTarefa, "C") != 0 ) )
				{
					A850FilErrDesc = StringUtil.Trim( AV12ErrorDsc);
					n850FilErrDesc = false;
				}
				/* Using cursor P019S3 */
				pr_default.execute(1, new Object[] {n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A848FilStatus, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
				pr_default.close(1);
				// The table is marked as updated for the data store's smart cache, so that later
				// cached reads of TNUC021 are not served stale.
				pr_default.SmartCacheProvider.SetUpdated("TNUC021");
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Increments the row's attempt counter in the database and copies the new value to
		/// AV57FilEnvIntentos, which S141 then compares with the configured limit.
		/// </summary>
		protected void S161( )
		{
			/* 'ACUMULAENVIO' Routine */
			returnInSub = false;
			/* Using cursor P019S5 */
			pr_default.execute(3, new Object[] {AV54FilSequencial});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A846FilSequencial = P019S5_A846FilSequencial[0];
				A1567FilEnvIntentos = P019S5_A1567FilEnvIntentos[0];
				n1567FilEnvIntentos = P019S5_n1567FilEnvIntentos[0];
				A1EmpCodigo = P019S5_A1EmpCodigo[0];
				OV57FilEnvIntentos = AV57FilEnvIntentos;
				// A null counter is read as 0 by getResults, so the first failure stores 1.
				A1567FilEnvIntentos = (long)(A1567FilEnvIntentos+1);
				n1567FilEnvIntentos = false;
				AV57FilEnvIntentos = A1567FilEnvIntentos;
				/* Using cursor P019S6 */
				pr_default.execute(4, new Object[] {n1567FilEnvIntentos, A1567FilEnvIntentos, A1EmpCodigo, A846FilSequencial});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TNUC021");
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Example with a limit of 3: after the increment, a count of 1 or 2 gives "N", while a
		/// count of 3 gives "R". Both cases stamp the execution time, and the error text in
		/// AV12ErrorDsc is saved by S121.
		/// </summary>
		protected void S141( )
		{
			/* 'ERRORPROCESS' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'ACUMULAENVIO' */
			S161 ();
			if (returnInSub) return;
			if ( AV52TarConfQtdIntentos > AV57FilEnvIntentos )
			{
				AV55StatusTarefa = "N";
				AV56isAlteraHraExecucao = true;
			}
			else
			{
				AV55StatusTarefa = "R";
				AV56isAlteraHraExecucao = true;
			}
			/* Execute user subroutine: 'UPDATEREGISTER' */
			S121 ();
			if (returnInSub) return;
		}

		protected void S151( )
		{
			/* 'LOGPROCESS' Routine */
			returnInSub = false;
			new plog005(context ).execute(  0,  AV9EmpRuc,  48,  AV11ErrorCode,  AV12ErrorDsc,  AV69Pgmname,  AV18TipoLog) ;
		}

		/// <summary>
		/// Replaces the shared batch with the rows returned by dp_buscaemailinformegestion for the
		/// company, the last sequence, the queue type, the batch size and page 1. Its count drives
		/// both the stop test and the budget decrement in ExecutePrivate.
		/// </summary>
		protected void S171( )
		{
			/* 'BUSCATAREFAS' Routine */
			returnInSub = false;
			AV49SDT_EmailsInformeGestion.Clear();
			GXt_objcol_SdtSDT_EmailsInformeGestion_Item4 = AV49SDT_EmailsInformeGestion;
			new dp_buscaemailinformegestion(context ).execute(  AV9EmpRuc,  AV64LastFilSequencial,  AV61TipoTarefaFila,  AV44TarQtdLote,  AV48pagina, out  GXt_objcol_SdtSDT_EmailsInformeGestion_Item4) ;
			AV49SDT_EmailsInformeGestion = GXt_objcol_SdtSDT_EmailsInformeGestion_Item4;
			AV62AuxCount = AV49SDT_EmailsInformeGestion.Count;
		}

		/// <summary>
		/// Commits all changes made through pr_default, closes the cursors, closes the connections
		/// only when running as the main program, and then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc595", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Allocates every collection and the single-element fetch buffers that the cursors
			// fill. The fields must exist before ExecutePrivate and the cursor reads use them.
			AV49SDT_EmailsInformeGestion = new GXBaseCollection<SdtSDT_EmailsInformeGestion_Item>( context, "Item", "");
			AV50item = new SdtSDT_EmailsInformeGestion_Item(context);
			AV12ErrorDsc = "";
			AV58AuxEmpRuc = "";
			AV31SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
			AV24titulo = "";
			AV15EmpEmailResponsavelRUT = "";
			AV55StatusTarefa = "N";
			AV21ConteudoEmail = "";
			GXt_char2 = "";
			AV26SDTFila_Email = new SdtSDTFila_Email(context);
			AV25SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			P019S2_A846FilSequencial = new long[1] ;
			P019S2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P019S2_n1326FilFchHorEjecucion = new bool[] {false} ;
			P019S2_A848FilStatus = new string[] {""} ;
			P019S2_A850FilErrDesc = new string[] {""} ;
			P019S2_n850FilErrDesc = new bool[] {false} ;
			P019S2_A1EmpCodigo = new long[1] ;
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A848FilStatus = "";
			A850FilErrDesc = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			P019S5_A846FilSequencial = new long[1] ;
			P019S5_A1567FilEnvIntentos = new long[1] ;
			P019S5_n1567FilEnvIntentos = new bool[] {false} ;
			P019S5_A1EmpCodigo = new long[1] ;
			AV57FilEnvIntentos = 0;
			AV69Pgmname = "";
			GXt_objcol_SdtSDT_EmailsInformeGestion_Item4 = new GXBaseCollection<SdtSDT_EmailsInformeGestion_Item>( context, "Item", "");
			// The buffer groups line up by position with the cursors of getCursors: group 0
			// receives the P019S2 row and group 3 receives the P019S5 row, while the update
			// cursors need no buffers.
			pr_default = new DataStoreProvider(context, new pnuc595__default(),
				new Object[][] {
					new Object[] {
					P019S2_A846FilSequencial, P019S2_A1326FilFchHorEjecucion, P019S2_n1326FilFchHorEjecucion, P019S2_A848FilStatus, P019S2_A850FilErrDesc, P019S2_n850FilErrDesc, P019S2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P019S5_A846FilSequencial, P019S5_A1567FilEnvIntentos, P019S5_n1567FilEnvIntentos, P019S5_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV69Pgmname = "PNUC595";
			AV69Pgmname = "PNUC595";
		}

		private short AV59pTarQtdLote ;
		private short AV44TarQtdLote ;
		private short AV48pagina ;
		private short AV61TipoTarefaFila ;
		private short AV11ErrorCode ;
		private short AV18TipoLog ;
		private int AV66GXV1 ;
		private int GXt_int1 ;
		private long AV63pTarConfQtdIntentos ;
		private long AV60pTarQtdExecucao ;
		private long AV45TarQtdExecucao ;
		private long AV52TarConfQtdIntentos ;
		private long AV64LastFilSequencial ;
		private long AV62AuxCount ;
		private long AV54FilSequencial ;
		private long A846FilSequencial ;
		private long A1EmpCodigo ;
		private long A1567FilEnvIntentos ;
		private long OV57FilEnvIntentos ;
		private long AV57FilEnvIntentos ;
		private string AV9EmpRuc ;
		private string AV58AuxEmpRuc ;
		private string GXt_char2 ;
		private string AV69Pgmname ;
		private DateTime A1326FilFchHorEjecucion ;
		private DateTime GXt_dtime3 ;
		private bool returnInSub ;
		private bool AV56isAlteraHraExecucao ;
		private bool AV22isErroMontaEmail ;
		private bool AV51isErro ;
		private bool n1326FilFchHorEjecucion ;
		private bool n850FilErrDesc ;
		private bool n1567FilEnvIntentos ;
		private string AV21ConteudoEmail ;
		private string AV12ErrorDsc ;
		private string AV24titulo ;
		private string AV15EmpEmailResponsavelRUT ;
		private string AV55StatusTarefa ;
		private string A848FilStatus ;
		private string A850FilErrDesc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private long aP3_pTarQtdExecucao ;
		private GXBaseCollection<SdtSDT_EmailsInformeGestion_Item> AV49SDT_EmailsInformeGestion ;
		private SdtSDT_EmailsInformeGestion_Item AV50item ;
		private SdtSDTTituloEDadosEmail AV31SDTTituloEDadosEmail ;
		private SdtSDTFila_Email AV26SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV25SDTFila_Email_Sending ;
		private IDataStoreProvider pr_default ;
		private long[] P019S2_A846FilSequencial ;
		private DateTime[] P019S2_A1326FilFchHorEjecucion ;
		private bool[] P019S2_n1326FilFchHorEjecucion ;
		private string[] P019S2_A848FilStatus ;
		private string[] P019S2_A850FilErrDesc ;
		private bool[] P019S2_n850FilErrDesc ;
		private long[] P019S2_A1EmpCodigo ;
		private long[] P019S5_A846FilSequencial ;
		private long[] P019S5_A1567FilEnvIntentos ;
		private bool[] P019S5_n1567FilEnvIntentos ;
		private long[] P019S5_A1EmpCodigo ;
		private GXBaseCollection<SdtSDT_EmailsInformeGestion_Item> GXt_objcol_SdtSDT_EmailsInformeGestion_Item4 ;
	}

	/// <summary>
	/// Holds the SQL Server statements for TNUC021 and maps result columns to the buffers declared
	/// in pnuc595.initialize.
	/// </summary>
	public class pnuc595__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array index is the cursor number passed to pr_default.execute: 0 and 3 are
			// locked reads, and 1 and 4 are the updates that follow them.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
			 };
		}

		public override string getDataStoreName( )
		{
			return "Default";
		}

		/// <summary>
		/// The definitions are shared by every instance and are rebuilt by each call to getCursors.
		/// </summary>
		private static CursorDef[] def;

		protected void cursorDefinitions( )
		{
			Object[] prmP019S2;
			prmP019S2 = new Object[] {
			new ParDef("FilSequencial",GXType.Int64,18,0)
			};
			Object[] prmP019S3;
			prmP019S3 = new Object[] {
			new ParDef("FilFchHorEjecucion",GXType.DateTime,8,0){Nullable=true} ,
			new ParDef("FilStatus",GXType.Char,1,0) ,
			new ParDef("FilErrDesc",GXType.LongVarChar,2097152,0){Nullable=true} ,
			new ParDef("EmpCodigo",GXType.Int64,18,0) ,
			new ParDef("FilSequencial",GXType.Int64,18,0)
			};
			Object[] prmP019S4;
			prmP019S4 = new Object[] {
			new ParDef("FilFchHorEjecucion",GXType.DateTime,8,0){Nullable=true} ,
			new ParDef("FilStatus",GXType.Char,1,0) ,
			new ParDef("FilErrDesc",GXType.LongVarChar,2097152,0){Nullable=true} ,
			new ParDef("EmpCodigo",GXType.Int64,18,0) ,
			new ParDef("FilSequencial",GXType.Int64,18,0)
			};
			Object[] prmP019S5;
			prmP019S5 = new Object[] {
			new ParDef("FilSequencial",GXType.Int64,18,0)
			};
			Object[] prmP019S6;
			prmP019S6 = new Object[] {
			new ParDef("FilEnvIntentos",GXType.Int64,3,0){Nullable=true} ,
			new ParDef("EmpCodigo",GXType.Int64,18,0) ,
			new ParDef("FilSequencial",GXType.Int64,18,0)
			};
			Object[] prmP019S7;
			prmP019S7 = new Object[] {
			new ParDef("FilEnvIntentos",GXType.Int64,3,0){Nullable=true} ,
			new ParDef("EmpCodigo",GXType.Int64,18,0) ,
			new ParDef("FilSequencial",GXType.Int64,18,0)
			};
			// Both SELECTs take UPDLOCK, so the row stays locked between the read and the UPDATE
			// that follows it until the data stores are committed.
			def= new CursorDef[] {
					new CursorDef("P019S2", "SELECT [FilSequencial], [FilFchHorEjecucion], [FilStatus], [FilErrDesc], [EmpCodigo] FROM [TNUC021] WITH (UPDLOCK) WHERE [FilSequencial] = @FilSequencial ORDER BY [FilSequencial], [EmpCodigo]", true, GxErrorMask.GX_NOMASK, false, this,prmP019S2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P019S3", "UPDATE [TNUC021] SET [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc  WHERE [FilSequencial] = @FilSequencial AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP019S3)
					,new CursorDef("P019S4", "UPDATE [TNUC021] SET [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc  WHERE [FilSequencial] = @FilSequencial AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP019S4)
					,new CursorDef("P019S5", "SELECT [FilSequencial], [FilEnvIntentos], [EmpCodigo] FROM [TNUC021] WITH (UPDLOCK) WHERE [FilSequencial] = @FilSequencial ORDER BY [FilSequencial], [EmpCodigo]", true, GxErrorMask.GX_NOMASK, false, this,prmP019S5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P019S6", "UPDATE [TNUC021] SET [FilEnvIntentos]=@FilEnvIntentos  WHERE [FilSequencial] = @FilSequencial AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP019S6)
					,new CursorDef("P019S7", "UPDATE [TNUC021] SET [FilEnvIntentos]=@FilEnvIntentos  WHERE [FilSequencial] = @FilSequencial AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP019S7)
				 };
		}

		/// <summary>
		/// The column numbers are 1-based and follow the SELECT lists. Each nullable column also
		/// fills a separate wasNull flag, which the procedure copies into its n-prefixed fields.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((string[]) buf[4])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((long[]) buf[6])[0] = rslt.getLong(5);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}
	}

}
