/*
 * Sends the Rpt rows of one MigRuc in batches through pmig038 and saves where it stopped, so a
 * later run can carry on from there. ExecutePrivate reads rows through up to two cursors and holds
 * each row back by one step, so the final row can be flagged as last. S111 adds the held row to
 * the open batch and, once the batch reaches the requested size, serializes it to XML and calls
 * S121. S121 sends the XML and, on success, stores a "date|sequence" marker, the same format
 * ExecutePrivate parses at the start. A failed send sets returnInSub, and each caller then closes
 * its cursor, runs cleanup and returns.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	/// <summary>
	/// All state moves between ExecutePrivate, S111 and S121 through these fields, and execute
	/// calls initialize before ExecutePrivate so buffers and batch objects are fresh.
	/// </summary>
	public class pmig026 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, and IsMain = true makes
		/// cleanup close the connections it opened.
		/// </summary>
		public pmig026( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain =
		/// false leaves the caller's connections open at cleanup.
		/// </summary>
		public pmig026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Both outputs start false; aP6 ends up reflecting only the most recent batch send, and
		/// both stay false when no row is picked up.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigRuc ,
							 short aP2_QntdEnviadaPar ,
							 string aP3_MigDatUltimoRegEnviado ,
							 string aP4_MigDatUltimoRegEnviado ,
							 DateTime aP5_MaxRetroativoDateTime ,
							 out bool aP6_isSucesso ,
							 out bool aP7_isNotEmpty )
		{
			this.AV19MigSec = aP0_MigSec;
			this.AV9MigRuc = aP1_MigRuc;
			this.AV29QntdEnviadaPar = aP2_QntdEnviadaPar;
			this.AV30MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			this.AV30MigDatUltimoRegEnviado = aP4_MigDatUltimoRegEnviado;
			this.AV51MaxRetroativoDateTime = aP5_MaxRetroativoDateTime;
			this.AV21isSucesso = false ;
			this.AV32isNotEmpty = false ;
			initialize();
			ExecutePrivate();
			aP6_isSucesso=this.AV21isSucesso;
			aP7_isNotEmpty=this.AV32isNotEmpty;
		}

		/// <summary>
		/// Runs execute and returns the isNotEmpty result instead of passing it out; that value
		/// lands in the aP7_isNotEmpty field.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigRuc ,
								short aP2_QntdEnviadaPar ,
								string aP3_MigDatUltimoRegEnviado ,
								string aP4_MigDatUltimoRegEnviado ,
								DateTime aP5_MaxRetroativoDateTime ,
								out bool aP6_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_QntdEnviadaPar, aP3_MigDatUltimoRegEnviado, aP4_MigDatUltimoRegEnviado, aP5_MaxRetroativoDateTime, out aP6_isSucesso, out aP7_isNotEmpty);
			return AV32isNotEmpty ;
		}

		/// <summary>
		/// Fills the same fields as execute but runs through SubmitImpl; the out values are copied
		/// from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   string aP1_MigRuc ,
								   short aP2_QntdEnviadaPar ,
								   string aP3_MigDatUltimoRegEnviado ,
								   string aP4_MigDatUltimoRegEnviado ,
								   DateTime aP5_MaxRetroativoDateTime ,
								   out bool aP6_isSucesso ,
								   out bool aP7_isNotEmpty )
		{
			this.AV19MigSec = aP0_MigSec;
			this.AV9MigRuc = aP1_MigRuc;
			this.AV29QntdEnviadaPar = aP2_QntdEnviadaPar;
			this.AV30MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			this.AV30MigDatUltimoRegEnviado = aP4_MigDatUltimoRegEnviado;
			this.AV51MaxRetroativoDateTime = aP5_MaxRetroativoDateTime;
			this.AV21isSucesso = false ;
			this.AV32isNotEmpty = false ;
			SubmitImpl();
			aP6_isSucesso=this.AV21isSucesso;
			aP7_isNotEmpty=this.AV32isNotEmpty;
		}

		protected override void ExecutePrivate( )
		{
			// Status codes handed to both dynamic cursors; clearing first keeps repeated runs on
			// one instance from adding duplicates.
			AV36AuxRptStatusCollection.Clear();
			AV36AuxRptStatusCollection.Add((short)(7), 0);
			AV36AuxRptStatusCollection.Add((short)(2), 0);
			AV36AuxRptStatusCollection.Add((short)(6), 0);
			AV36AuxRptStatusCollection.Add((short)(5), 0);
			AV36AuxRptStatusCollection.Add((short)(4), 0);
			// A marker has the form "date|seq", as S121 writes it; with "|" at position 11,
			// characters 1 to 10 are parsed as a date in format 2 and characters 12 onward give
			// the sequence.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30MigDatUltimoRegEnviado)) )
			{
				AV31quebraIndice = (short)(StringUtil.StringSearch( AV30MigDatUltimoRegEnviado, "|", 1));
				AV10RptDtaAssinatura = context.localUtil.CToD( StringUtil.Substring( AV30MigDatUltimoRegEnviado, 1, AV31quebraIndice-1), 2);
				AV33RptDtaAssinaturaUlt = AV10RptDtaAssinatura;
				AV11RptSeq = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV30MigDatUltimoRegEnviado, AV31quebraIndice+1, StringUtil.Len( AV30MigDatUltimoRegEnviado)), "."), 18, MidpointRounding.ToEven));
				AV34RptSeqUlt = AV11RptSeq;
				// AV49 marks a row that has been read but not yet sent; each row is sent only when
				// the next one arrives or the loop ends, so the final row can go out with
				// AV41isUltimoRegistro true.
				AV49isExecutaBuscaDados = false;
				// The first cursor is bound to MigRuc and the resume date and sequence, and the
				// status collection goes to its dynamic conditions.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 A393RptStatus ,
													 AV36AuxRptStatusCollection ,
													 AV9MigRuc ,
													 AV33RptDtaAssinaturaUlt ,
													 A388RptRucEmi ,
													 A389RptDtaAssinatura ,
													 A390RptSeq ,
													 AV34RptSeqUlt } ,
													 new int[]{
													 2, 8, 8, 3, 3
													 }
				});
				/* Using cursor P013J2 */
				pr_default.execute(0, new Object[] {AV9MigRuc, AV33RptDtaAssinaturaUlt, AV34RptSeqUlt});
				// Reads until the cursor status is 101; each pass copies the one-element buffers
				// the provider fills on every fetch.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A390RptSeq = P013J2_A390RptSeq[0];
					A389RptDtaAssinatura = P013J2_A389RptDtaAssinatura[0];
					A388RptRucEmi = P013J2_A388RptRucEmi[0];
					A393RptStatus = P013J2_A393RptStatus[0];
					A392RptTmstAssReporte = P013J2_A392RptTmstAssReporte[0];
					A1647RptIntentosRechazo = P013J2_A1647RptIntentosRechazo[0];
					n1647RptIntentosRechazo = P013J2_n1647RptIntentosRechazo[0];
					A1762RptDtaGenerImpor = P013J2_A1762RptDtaGenerImpor[0];
					n1762RptDtaGenerImpor = P013J2_n1762RptDtaGenerImpor[0];
					// Sends the row held from the previous pass, not the one just read; a failed
					// send closes cursor 0 and ends the procedure.
					if ( AV49isExecutaBuscaDados )
					{
						AV41isUltimoRegistro = false;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							if (true) return;
						}
					}
					// The current row becomes the held row; S111 builds the batch item from these
					// fields and S121 builds the marker from them.
					AV10RptDtaAssinatura = A389RptDtaAssinatura;
					AV11RptSeq = A390RptSeq;
					AV37RptTmstAssReporte = A392RptTmstAssReporte;
					AV40RptStatus = A393RptStatus;
					AV39RptIntentosRechazo = A1647RptIntentosRechazo;
					AV38RptDtaGenerImpor = A1762RptDtaGenerImpor;
					AV49isExecutaBuscaDados = true;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Sends the last held row of this phase with the last-record flag set.
				if ( AV49isExecutaBuscaDados )
				{
					AV41isUltimoRegistro = true;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			// The second phase starts with no held row and uses AV10RptDtaAssinatura as its date
			// bound: the last date from the first phase, the parsed marker date, or
			// DateTime.MinValue when there was no marker.
			AV49isExecutaBuscaDados = false;
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A393RptStatus ,
												 AV36AuxRptStatusCollection ,
												 AV10RptDtaAssinatura ,
												 A389RptDtaAssinatura ,
												 AV51MaxRetroativoDateTime ,
												 AV9MigRuc ,
												 A388RptRucEmi } ,
												 new int[]{
												 2, 8, 8, 8
												 }
			});
			/* Using cursor P013J3 */
			pr_default.execute(1, new Object[] {AV9MigRuc, AV10RptDtaAssinatura});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A389RptDtaAssinatura = P013J3_A389RptDtaAssinatura[0];
				A388RptRucEmi = P013J3_A388RptRucEmi[0];
				A393RptStatus = P013J3_A393RptStatus[0];
				A392RptTmstAssReporte = P013J3_A392RptTmstAssReporte[0];
				A1647RptIntentosRechazo = P013J3_A1647RptIntentosRechazo[0];
				n1647RptIntentosRechazo = P013J3_n1647RptIntentosRechazo[0];
				A1762RptDtaGenerImpor = P013J3_A1762RptDtaGenerImpor[0];
				n1762RptDtaGenerImpor = P013J3_n1762RptDtaGenerImpor[0];
				A390RptSeq = P013J3_A390RptSeq[0];
				// A MaxRetroativoDateTime of DateTime.MinValue turns the age limit off; otherwise
				// a row is held only if its date, with the time removed, falls on or after that
				// day, and skipped rows still move the cursor on.
				if ( (DateTime.MinValue==AV51MaxRetroativoDateTime) || ( DateTimeUtil.ResetTime(A389RptDtaAssinatura) >= DateTimeUtil.ResetTime( DateTimeUtil.ResetTime(AV51MaxRetroativoDateTime)) ) )
				{
					if ( AV49isExecutaBuscaDados )
					{
						AV41isUltimoRegistro = false;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
					}
					AV10RptDtaAssinatura = A389RptDtaAssinatura;
					AV11RptSeq = A390RptSeq;
					AV37RptTmstAssReporte = A392RptTmstAssReporte;
					AV40RptStatus = A393RptStatus;
					AV39RptIntentosRechazo = A1647RptIntentosRechazo;
					AV38RptDtaGenerImpor = A1762RptDtaGenerImpor;
					AV49isExecutaBuscaDados = true;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( AV49isExecutaBuscaDados )
			{
				AV41isUltimoRegistro = true;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			// Flushes a partial batch. After a full send the count is 0, so no empty batch goes
			// out. Example: with a limit of 3 and 7 rows, S111 sends after rows 3 and 6, and this
			// step sends row 7 with Isultimolote true.
			if ( AV26QntdEnviada > 0 )
			{
				AV12SDTMigracionDatosRepDir.gxTpr_Isultimolote = true;
				AV20XMLenvio = AV12SDTMigracionDatosRepDir.ToXml(false, true, "", "");
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Adds the held row to the open batch and starts a new batch object on the first row after
		/// each send.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIA_REPORTE' Routine */
			returnInSub = false;
			if ( ! AV27isFirst )
			{
				AV12SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
				AV12SDTMigracionDatosRepDir.gxTpr_Empruc = AV9MigRuc;
				AV27isFirst = true;
			}
			// Any row that gets here makes isNotEmpty true, even if its batch later fails to send.
			AV32isNotEmpty = true;
			AV13SDTMigracionDatosRepDir_DatosReporte = new SdtSDTMigracionDatosRepDir_DatosReporteItem(context);
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptdtaassinatura = AV10RptDtaAssinatura;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptseq = AV11RptSeq;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rpttmstassreporte = AV37RptTmstAssReporte;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptstatus = AV40RptStatus;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptintentosrechazo = AV39RptIntentosRechazo;
			AV13SDTMigracionDatosRepDir_DatosReporte.gxTpr_Rptdtagenerimpor = AV38RptDtaGenerImpor;
			// pmig042 gets the RUC, date and sequence and can fill more fields of the item through
			// the ref argument before it is added.
			new pmig042(context ).execute(  AV9MigRuc,  AV10RptDtaAssinatura,  AV11RptSeq, ref  AV13SDTMigracionDatosRepDir_DatosReporte) ;
			AV12SDTMigracionDatosRepDir.gxTpr_Datosreporte.Add(AV13SDTMigracionDatosRepDir_DatosReporte, 0);
			AV26QntdEnviada = (short)(AV26QntdEnviada+1);
			// A full batch takes the last-row flag of the row that filled it. With a limit of 0
			// the count, which starts at 1, misses it, so rows gather for the final flush.
			if ( AV26QntdEnviada == AV29QntdEnviadaPar )
			{
				AV12SDTMigracionDatosRepDir.gxTpr_Isultimolote = AV41isUltimoRegistro;
				AV20XMLenvio = AV12SDTMigracionDatosRepDir.ToXml(false, true, "", "");
				AV26QntdEnviada = 0;
				AV27isFirst = false;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Sends AV20XMLenvio through pmig038 with MigSec and the constant 4, and on success writes
		/// the resume marker; on failure returnInSub makes S111 and ExecutePrivate stop.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIA_LOTE' Routine */
			returnInSub = false;
			new pmig038(context ).execute(  AV19MigSec,  4,  AV20XMLenvio, out  AV21isSucesso, out  AV22ErrorCode, out  AV23ErrorDsc, out  AV50XMLRetorno) ;
			if ( AV21isSucesso )
			{
				/* Using cursor P013J4 */
				pr_default.execute(2, new Object[] {AV19MigSec});
				// Only the first migration row for MigSec is updated, because the loop breaks
				// after one pass.
				while ( (pr_default.getStatus(2) != 101) )
				{
					GXT13J4 = 0;
					A1887MigDatosMigracion = P013J4_A1887MigDatosMigracion[0];
					A1879MigSec = P013J4_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013J4_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013J4_n1901MigDatUltimoRegEnviado[0];
					// S111 calls S121 before the held row is replaced, so the date (format 2, "/")
					// and the sequence (5 wide, trimmed) are those of the last row in the sent
					// batch; ExecutePrivate splits this string at "|" on the next run.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( context.localUtil.DToC( AV10RptDtaAssinatura, 2, "/")) + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11RptSeq), 5, 0));
					n1901MigDatUltimoRegEnviado = false;
					GXT13J4 = 1;
					// Cursor 3 writes the marker, then the TMIG001Datos cache is flagged as
					// updated so cached reads of that table are refreshed.
					pr_default.execute(3, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos");
					// GXT13J4 was set to 1 just above, so each marker update is committed at once,
					// before any later batch is sent.
					if ( GXT13J4 == 1 )
					{
						context.CommitDataStores("pmig026",pr_default);
					}
					if (true) break;
				}
				pr_default.close(2);
			}
			else
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits, closes cursors, closes connections only for a standalone instance, and exits;
		/// it runs on normal and early-return paths alike.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig026",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				this.context.CloseConnections();;
			}
			ExitApp();
		}

		/// <summary>
		/// The provider fills the single-element arrays on each fetch; each inner array matches
		/// cursor 0 to 3 in order, and cursor 3, the marker update, returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV36AuxRptStatusCollection = new GxSimpleCollection<short>();
			AV10RptDtaAssinatura = DateTime.MinValue;
			AV33RptDtaAssinaturaUlt = DateTime.MinValue;
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			P013J2_A390RptSeq = new int[1] ;
			P013J2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013J2_A388RptRucEmi = new string[] {""} ;
			P013J2_A393RptStatus = new short[1] ;
			P013J2_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P013J2_A1647RptIntentosRechazo = new long[1] ;
			P013J2_n1647RptIntentosRechazo = new bool[] {false} ;
			P013J2_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
			P013J2_n1762RptDtaGenerImpor = new bool[] {false} ;
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			A1762RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			AV37RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			AV38RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			P013J3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013J3_A388RptRucEmi = new string[] {""} ;
			P013J3_A393RptStatus = new short[1] ;
			P013J3_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P013J3_A1647RptIntentosRechazo = new long[1] ;
			P013J3_n1647RptIntentosRechazo = new bool[] {false} ;
			P013J3_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
			P013J3_n1762RptDtaGenerImpor = new bool[] {false} ;
			P013J3_A390RptSeq = new int[1] ;
			AV12SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
			AV20XMLenvio = "";
			AV13SDTMigracionDatosRepDir_DatosReporte = new SdtSDTMigracionDatosRepDir_DatosReporteItem(context);
			AV23ErrorDsc = "";
			AV50XMLRetorno = "";
			P013J4_A1887MigDatosMigracion = new short[1] ;
			P013J4_A1879MigSec = new long[1] ;
			P013J4_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013J4_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			pr_dashboards = new DataStoreProvider(context, new pmig026__dashboards(),
				new Object[][]{
				}
			);
			pr_logs = new DataStoreProvider(context, new pmig026__logs(),
				new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new pmig026__default(),
				new Object[][]{
					new Object[] {
					P013J2_A390RptSeq, P013J2_A389RptDtaAssinatura, P013J2_A388RptRucEmi, P013J2_A393RptStatus, P013J2_A392RptTmstAssReporte, P013J2_A1647RptIntentosRechazo, P013J2_n1647RptIntentosRechazo, P013J2_A1762RptDtaGenerImpor, P013J2_n1762RptDtaGenerImpor
					}
					, new Object[] {
					P013J3_A389RptDtaAssinatura, P013J3_A388RptRucEmi, P013J3_A393RptStatus, P013J3_A392RptTmstAssReporte, P013J3_A1647RptIntentosRechazo, P013J3_n1647RptIntentosRechazo, P013J3_A1762RptDtaGenerImpor, P013J3_n1762RptDtaGenerImpor, P013J3_A390RptSeq
					}
					, new Object[] {
					P013J4_A1887MigDatosMigracion, P013J4_A1879MigSec, P013J4_A1901MigDatUltimoRegEnviado, P013J4_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Batch size from the caller; S111 sends when the running count equals it.
		/// </summary>
		private short AV29QntdEnviadaPar ;
		private short AV31quebraIndice ;
		private short A393RptStatus ;
		private short AV40RptStatus ;
		/// <summary>
		/// Rows in the open batch; set back to 0 after each full send.
		/// </summary>
		private short AV26QntdEnviada ;
		private short AV22ErrorCode ;
		private short GXT13J4 ;
		private short A1887MigDatosMigracion ;
		private int AV11RptSeq ;
		private int AV34RptSeqUlt ;
		private int A390RptSeq ;
		private long AV19MigSec ;
		private long A1647RptIntentosRechazo ;
		private long AV39RptIntentosRechazo ;
		private long A1879MigSec ;
		private string AV9MigRuc ;
		private string A388RptRucEmi ;
		private DateTime AV51MaxRetroativoDateTime ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime AV37RptTmstAssReporte ;
		private DateTime AV38RptDtaGenerImpor ;
		private DateTime AV10RptDtaAssinatura ;
		private DateTime AV33RptDtaAssinaturaUlt ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV21isSucesso ;
		private bool AV32isNotEmpty ;
		/// <summary>
		/// True while a read row is waiting to be sent.
		/// </summary>
		private bool AV49isExecutaBuscaDados ;
		private bool n1647RptIntentosRechazo ;
		private bool n1762RptDtaGenerImpor ;
		/// <summary>
		/// Copied into Isultimolote when a row fills a batch.
		/// </summary>
		private bool AV41isUltimoRegistro ;
		/// <summary>
		/// Set by S121 on a failed send and checked by each caller right after the call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True while a batch object is open; cleared after each send so the next row starts a new
		/// one with EmpRuc set.
		/// </summary>
		private bool AV27isFirst ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string AV20XMLenvio ;
		private string AV50XMLRetorno ;
		private string AV30MigDatUltimoRegEnviado ;
		private string AV23ErrorDsc ;
		private string A1901MigDatUltimoRegEnviado ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<short> AV36AuxRptStatusCollection ;
		private IDataStoreProvider pr_default ;
		private int[] P013J2_A390RptSeq ;
		private DateTime[] P013J2_A389RptDtaAssinatura ;
		private string[] P013J2_A388RptRucEmi ;
		private short[] P013J2_A393RptStatus ;
		private DateTime[] P013J2_A392RptTmstAssReporte ;
		private long[] P013J2_A1647RptIntentosRechazo ;
		private bool[] P013J2_n1647RptIntentosRechazo ;
		private DateTime[] P013J2_A1762RptDtaGenerImpor ;
		private bool[] P013J2_n1762RptDtaGenerImpor ;
		private DateTime[] P013J3_A389RptDtaAssinatura ;
		private string[] P013J3_A388RptRucEmi ;
		private short[] P013J3_A393RptStatus ;
		private DateTime[] P013J3_A392RptTmstAssReporte ;
		private long[] P013J3_A1647RptIntentosRechazo ;
		private bool[] P013J3_n1647RptIntentosRechazo ;
		private DateTime[] P013J3_A1762RptDtaGenerImpor ;
		private bool[] P013J3_n1762RptDtaGenerImpor ;
		private int[] P013J3_A390RptSeq ;
		private SdtSDTMigracionDatosRepDir AV12SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosRepDir_DatosReporteItem AV13SDTMigracionDatosRepDir_DatosReporte ;
		private short[] P013J4_A1887MigDatosMigracion ;
		private long[] P013J4_A1879MigSec ;
		private string[] P013J4_A1901MigDatUltimoRegEnviado ;
		private bool[] P013J4_n1901MigDatUltimoRegEnviado ;
		private bool aP6_isSucesso ;
		private bool aP7_isNotEmpty ;
		private IDataStoreProvider pr_dashboards;
		private IDataStoreProvider pr_logs;
	}

	/// <summary>
	/// Helper for the Dashboards store, which this procedure uses with no cursors: getCursors
	/// returns an empty array and getResults reads nothing.
	/// </summary>
	public class pmig026__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		/// <summary>
		/// Static, so it is shared by all instances and built only on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def != null )
				 return  ;
			 def = new CursorDef[] {
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}
	}
	/// <summary>
	/// The same empty helper for the Logs store; only the store name is different.
	/// </summary>
	public class pmig026__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def != null )
				 return  ;
			 def = new CursorDef[] {
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}
	}
}
