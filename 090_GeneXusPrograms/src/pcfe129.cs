/*
 * Asks a remote service for the status of one daily report, keyed by RUC, signature date and
 * sequence, and writes that status back to its TRPT001 row. executePrivate builds the request XML,
 * sends it through pcfe018 and parses the reply into an acknowledgement SDT. S141 maps each
 * returned entry to a numeric status. The row is then read under lock with P00LL2 and may trigger
 * a notification (S131) and an import adjustment (S151) before P00LL3 updates it. A message built
 * by S121 is logged through S111, and cleanup commits. The routines share no parameters: they read
 * and write the instance fields that execute fills.
 */
using System;
using System.Data;
using System.Security;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	/// <summary>
	/// One instance serves one run. The inputs, the parsed reply, the row buffers and the message
	/// being built all live in fields, so the S-routines can read and change them directly.
	/// </summary>
	public class pcfe129 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes
		/// connections; executeSubmit uses this constructor for its background copy.
		/// </summary>
		public pcfe129( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe129( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// the SDTs, the cursor buffers and pr_default that executePrivate uses.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 DateTime aP1_RptDtaAssinatura ,
							 int aP2_RptSeq )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV31RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV32RptSeq = aP2_RptSeq;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the inputs into a fresh instance and queues it on the thread pool, so this
		/// returns at once. The caller gets no result and cannot observe errors.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   DateTime aP1_RptDtaAssinatura ,
								   int aP2_RptSeq )
		{
			pcfe129 objpcfe129;
			objpcfe129 = new pcfe129();
			objpcfe129.AV10EmpRuc = aP0_EmpRuc;
			objpcfe129.AV31RptDtaAssinatura = aP1_RptDtaAssinatura;
			objpcfe129.AV32RptSeq = aP2_RptSeq;
			objpcfe129.context.SetSubmitInitialConfig(context);
			objpcfe129.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe129);
		}

		/// <summary>
		/// Any exception from the background run is written to the event log with this fixed label
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe129)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// GXt_char1 carries the old value into the out call. pcfe010 receives the signature
			// date with its time reset to midnight, and its output becomes the FechaResumen text.
			GXt_char1 = AV47RptDatAssFormat;
			GXt_dtime2 = DateTimeUtil.ResetTime( AV31RptDtaAssinatura ) ;
			new pcfe010(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
			AV47RptDatAssFormat = GXt_char1;
			// Request body holds the formatted date, the sequence and a fixed IdEmisor of 0. The
			// sequence passes through Str with width 5 and is then trimmed, so 42 becomes "42".
			AV18XMLEnvio = "<dgi:Consultaenviosreporte>";
			AV18XMLEnvio += "<dgi:FechaResumen>" + AV47RptDatAssFormat + "</dgi:FechaResumen>";
			AV18XMLEnvio += "<dgi:Secuencia>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV32RptSeq), 5, 0)) + "</dgi:Secuencia>";
			AV18XMLEnvio += "<dgi:IdEmisor>0</dgi:IdEmisor>";
			AV18XMLEnvio += "</dgi:Consultaenviosreporte>";
			// The document-related arguments of pcfe018 are zero, an empty string or
			// DateTime.MinValue (AV13emptyDate). Only the RUC, the service name, the request XML
			// and the value 13 carry this call's data.
			AV55EmptyEmpCodigo = 0;
			AV60EmptyCFETipo = 0;
			AV59EmptyCFESerie = "";
			AV58EmptyCFENumero = 0;
			AV61EmptyLotCodigo = 0;
			AV62EmptyCerSequencial = 0;
			// Returns the reply XML, an error collection, a numeric code and a description in the
			// out parameters.
			new pcfe018(context ).execute( AV55EmptyEmpCodigo, AV60EmptyCFETipo, AV59EmptyCFESerie, AV58EmptyCFENumero, AV10EmpRuc, AV61EmptyLotCodigo, AV62EmptyCerSequencial, AV13emptyDate, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE", AV18XMLEnvio, 13, out  AV14XMLRetorno, out  AV15SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
			// Codes 0 and 101 both count as success, but only with a non-blank reply. Any other
			// outcome goes to the else branch, which logs the description returned by pcfe018.
			if ( ( ( AV16ErrorCode == 0 ) || ( AV16ErrorCode == 101 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14XMLRetorno)) )
			{
				try
				{
					// On a parse failure the code becomes 111. The description combines pcfe025's
					// text, the exception text and the raw reply. The run logs with TipoLog 1 and
					// origin 2 and then returns without touching TRPT001.
					AV34SDTAckConsultaEnviosReporte.FromXml(AV14XMLRetorno, (GXBaseCollection<SdtMessages_Message>)(null), "Ackconsultaenviosreporte", "");
				}
				catch ( Exception e )
				{
					AV22auxErrorDsc = e.ToString( );
					AV16ErrorCode = 111;
					GXt_char1 = AV17ErrorDsc;
					new pcfe025(context ).execute( AV16ErrorCode, 0, out  GXt_char1) ;
					AV17ErrorDsc = GXt_char1 + ".";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22auxErrorDsc)) )
					{
						AV17ErrorDsc = AV17ErrorDsc + " [" + AV22auxErrorDsc + "]";
					}
					AV17ErrorDsc += " XML Retorno: " + StringUtil.Trim( AV14XMLRetorno);
					AV39ErrorMessage = AV17ErrorDsc + ". ";
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV29TipoLog = 1;
					AV37OrigemRetorno = 2;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					cleanup();
					if (true) return;
				}
				// An empty report collection sets code 407 and its description, then returns. This
				// path neither logs nor updates the table.
				if ( ! ( AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count > 0 ) )
				{
					AV16ErrorCode = 407;
					GXt_char1 = AV17ErrorDsc;
					new pcfe025(context ).execute( AV16ErrorCode, 0, out  GXt_char1) ;
					AV17ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				// The collection index is 1-based. The loop stops at the first entry mapped to 5,
				// 2 or 6; otherwise the last recognised entry wins. For example, entries FR then
				// BR end with status 3, while FR then ER stop at 5.
				AV72GXV1 = 1;
				while ( AV72GXV1 <= AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count )
				{
					AV35SDTAckConsultaEnviosReporte_DatosReporte = ((SdtSDTAckConsultaEnviosReporte_DatosReporte)AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Item(AV72GXV1));
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					if ( ( AV30RptStatus == 5 ) || ( AV30RptStatus == 2 ) || ( AV30RptStatus == 6 ) )
					{
						if (true) break;
					}
					AV72GXV1 = (int)(AV72GXV1+1);
				}
				/* Using cursor P00LL2 */
				pr_default.execute(0, new Object[] {AV10EmpRuc, AV31RptDtaAssinatura, AV32RptSeq});
				// The key matches at most one row, and the body breaks after it. If no row exists,
				// nothing is updated, but the message and log below still run.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A390RptSeq = P00LL2_A390RptSeq[0];
					A389RptDtaAssinatura = P00LL2_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00LL2_A388RptRucEmi[0];
					A393RptStatus = P00LL2_A393RptStatus[0];
					A392RptTmstAssReporte = P00LL2_A392RptTmstAssReporte[0];
					A1762RptDtaGenerImpor = P00LL2_A1762RptDtaGenerImpor[0];
					n1762RptDtaGenerImpor = P00LL2_n1762RptDtaGenerImpor[0];
					// The stored status is kept apart before A393RptStatus is overwritten, so that
					// S151 can compare the old status with the new one.
					AV63AuxRptStatus = A393RptStatus;
					AV64RptTmstAssReporte = A392RptTmstAssReporte;
					AV67RptDtaGenerImpor = A1762RptDtaGenerImpor;
					// Notifies only when the service reports 5 and the stored status is different.
					// A repeated query returning the same 5 therefore sends nothing more.
					if ( ( AV30RptStatus == 5 ) && ( A393RptStatus != AV30RptStatus ) )
					{
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					// S151 may replace AV67RptDtaGenerImpor with today's date. Setting the null
					// flag to false makes P00LL3 write that date rather than NULL.
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					A1762RptDtaGenerImpor = AV67RptDtaGenerImpor;
					n1762RptDtaGenerImpor = false;
					A393RptStatus = AV30RptStatus;
					/* Using cursor P00LL3 */
					pr_default.execute(1, new Object[] {A393RptStatus, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(1);
					// Marks TRPT001 as changed for the smart cache after the update.
					dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
					if (true) break;
				}
				pr_default.close(0);
				// Status 3 is logged as a rejection with TipoLog 2. Every other value, including 0
				// when no Estado matched, takes its text from gxdomainstatusreporte and uses
				// TipoLog 3.
				if ( AV30RptStatus == 3 )
				{
					AV39ErrorMessage = "Reporte Diario rechazado. ";
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV17ErrorDsc = AV39ErrorMessage;
					AV29TipoLog = 2;
					AV37OrigemRetorno = 2;
				}
				else
				{
					AV39ErrorMessage = "Reporte Diario " + gxdomainstatusreporte.getDescription(context,AV30RptStatus) + ". ";
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV17ErrorDsc = AV39ErrorMessage;
					AV29TipoLog = 3;
					AV37OrigemRetorno = 2;
				}
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// Failure path: the description from pcfe018 plus the key suffix is logged with
				// TipoLog 1. The table is not read.
				AV39ErrorMessage = AV17ErrorDsc + ". ";
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV29TipoLog = 1;
				AV37OrigemRetorno = 2;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Sends the report key, the program name, the log type, the fixed value 29, the error
		/// code, the composed message and the origin to prpt012.
		/// </summary>
		protected void S111( )
		{
			/* 'AUDITLOG' Routine */
			new prpt012(context ).execute( AV10EmpRuc, AV31RptDtaAssinatura, AV32RptSeq, AV74Pgmname, AV29TipoLog, 29, AV16ErrorCode, AV39ErrorMessage, "", "", "", AV37OrigemRetorno) ;
		}

		/// <summary>
		/// Appends the key in brackets to AV39ErrorMessage, so callers must set the message first.
		/// For example, "Reporte Diario rechazado. " gains a bracketed RUT and date and ends with
		/// "Secuencial: 7]".
		/// </summary>
		protected void S121( )
		{
			/* 'MONTAMSGLOG' Routine */
			AV39ErrorMessage = AV39ErrorMessage + "[RUT: " + AV10EmpRuc + ", ";
			AV39ErrorMessage = AV39ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV31RptDtaAssinatura, 2, "/")) + ", ";
			AV39ErrorMessage = AV39ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32RptSeq), 5, 0)) + "]";
		}

		/// <summary>
		/// Looks up the template text for code 63 through pnuc023 and fills it with the date (mask
		/// 99/99/9999) and the sequence. It wraps that text in a notification with action 6 and the
		/// report key, then submits it through pnuc025.
		/// </summary>
		protected void S131( )
		{
			/* 'DEVNOT' Routine */
			AV43NotCodigo = 63;
			GXt_char1 = AV42NotDescricao;
			new pnuc023(context ).execute( AV43NotCodigo, out  GXt_char1) ;
			AV42NotDescricao = GXt_char1;
			AV42NotDescricao = StringUtil.Format( AV42NotDescricao, StringUtil.Trim( context.localUtil.Format( AV31RptDtaAssinatura, "99/99/9999")), StringUtil.Str( (decimal)(AV32RptSeq), 5, 0), "", "", "", "", "", "", "");
			AV44SDTCreaNotificacion.gxTpr_Empruc = AV10EmpRuc;
			AV45SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV45SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
			AV45SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV43NotCodigo;
			AV45SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
			AV45SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV10EmpRuc;
			AV45SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV31RptDtaAssinatura;
			AV45SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV32RptSeq;
			AV44SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV45SDTCreaNotificacion_Notificacion, 0);
			new pnuc025(context ).execute( AV44SDTCreaNotificacion) ;
		}

		/// <summary>
		/// Maps the Estado text: ER gives 5, AR gives 2, FR gives 4, BR gives 3 and DR gives 6. Any
		/// other text leaves AV30RptStatus unchanged, so it keeps the previous entry's value, or 0.
		/// </summary>
		protected void S141( )
		{
			/* 'DEFINESTATUS' Routine */
			if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "ER") == 0 )
			{
				AV30RptStatus = 5;
			}
			else
			{
				if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "AR") == 0 )
				{
					AV30RptStatus = 2;
				}
				else
				{
					if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "FR") == 0 )
					{
						AV30RptStatus = 4;
					}
					else
					{
						if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "BR") == 0 )
						{
							AV30RptStatus = 3;
						}
						else
						{
							if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "DR") == 0 )
							{
								AV30RptStatus = 6;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Acts only when status 3 is entered or left. If the old status was 3 and the new one is
		/// 2, the first branch calls pnuc402 with today's year and month and the final argument 1,
		/// and records today as the import date. If the old status was 4 and the new one is 3, the
		/// second branch uses the stored import date with the final argument 2. If both are 3,
		/// nothing happens.
		/// </summary>
		protected void S151( )
		{
			/* 'ATUAIMPORTACION' Routine */
			AV66TpComprovante = 0;
			if ( ( AV63AuxRptStatus == 3 ) && ( AV30RptStatus != 3 ) )
			{
				GXt_dtime2 = AV69DataHoje;
				GXt_dtime3 = GXt_dtime2;
				new pnuc140(context ).execute( out  GXt_dtime3) ;
				GXt_dtime2 = GXt_dtime3;
				AV69DataHoje = GXt_dtime2;
				AV65Month = (short)(DateTimeUtil.Month( AV69DataHoje));
				// The year and the month both come from today's date.
				new pnuc402(context ).execute( (short)(DateTimeUtil.Year( AV69DataHoje)), AV65Month, AV10EmpRuc, 0, "P", AV66TpComprovante, 1) ;
				AV67RptDtaGenerImpor = AV69DataHoje;
			}
			else if ( ( AV63AuxRptStatus != 3 ) && ( AV30RptStatus == 3 ) )
			{
				// Year and month come from the stored import date, which stays unchanged and is
				// written back as read.
				AV68AuxMonth = (short)(DateTimeUtil.Month( AV67RptDtaGenerImpor));
				new pnuc402(context ).execute( (short)(DateTimeUtil.Year( AV67RptDtaGenerImpor)), AV68AuxMonth, AV10EmpRuc, 0, "P", AV66TpComprovante, 2) ;
			}
		}

		/// <summary>
		/// Commits pr_default, so the update and the UPDLOCK taken by P00LL2 end here. Connections
		/// are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe129",pr_default);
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
		/// Resets every field. It creates one-element buffers that P00LL2 fills and binds them to
		/// cursor 0 in a new DataStoreProvider; cursor 1 gets no buffers because it only updates.
		/// </summary>
		public override void initialize( )
		{
			AV47RptDatAssFormat = "";
			AV18XMLEnvio = "";
			AV59EmptyCFESerie = "";
			AV13emptyDate = DateTime.MinValue;
			AV14XMLRetorno = "";
			AV15SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV17ErrorDsc = "";
			AV34SDTAckConsultaEnviosReporte = new SdtSDTAckConsultaEnviosReporte(context);
			AV22auxErrorDsc = "";
			AV39ErrorMessage = "";
			AV35SDTAckConsultaEnviosReporte_DatosReporte = new SdtSDTAckConsultaEnviosReporte_DatosReporte(context);
			scmdbuf = "";
			P00LL2_A390RptSeq = new int[1] ;
			P00LL2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00LL2_A388RptRucEmi = new string[] {""} ;
			P00LL2_A393RptStatus = new short[1] ;
			P00LL2_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P00LL2_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
			P00LL2_n1762RptDtaGenerImpor = new bool[] {false} ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			A1762RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			AV64RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			AV67RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			AV74Pgmname = "";
			AV42NotDescricao = "";
			GXt_char1 = "";
			AV44SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV45SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV69DataHoje = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pcfe129__default(),
				new Object[][ ]{
					new Object[] {
					P00LL2_A390RptSeq, P00LL2_A389RptDtaAssinatura, P00LL2_A388RptRucEmi, P00LL2_A393RptStatus, P00LL2_A392RptTmstAssReporte, P00LL2_A1762RptDtaGenerImpor, P00LL2_n1762RptDtaGenerImpor
					}
					, new Object[] {
					}
				}
			);
			AV74Pgmname = "PCFE129";
			/* GeneXus formulas. */
			AV74Pgmname = "PCFE129";
			context.Gx_err = 0;
		}

		private short AV60EmptyCFETipo ;
		private short AV16ErrorCode ;
		private short AV29TipoLog ;
		private short AV37OrigemRetorno ;
		/// <summary>
		/// Status mapped from the service reply; it stays 0 until an entry's Estado matches.
		/// </summary>
		private short AV30RptStatus ;
		private short A393RptStatus ;
		/// <summary>
		/// Status stored in TRPT001 before this run's update.
		/// </summary>
		private short AV63AuxRptStatus ;
		private short AV43NotCodigo ;
		private short AV66TpComprovante ;
		private short AV65Month ;
		private short AV68AuxMonth ;
		private int AV32RptSeq ;
		private int AV58EmptyCFENumero ;
		private int AV72GXV1 ;
		private int A390RptSeq ;
		private long AV55EmptyEmpCodigo ;
		private long AV61EmptyLotCodigo ;
		private long AV62EmptyCerSequencial ;
		private string AV10EmpRuc ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		private string AV74Pgmname ;
		private string GXt_char1 ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime AV64RptTmstAssReporte ;
		private DateTime AV67RptDtaGenerImpor ;
		private DateTime AV69DataHoje ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime AV31RptDtaAssinatura ;
		private DateTime AV13emptyDate ;
		private DateTime A389RptDtaAssinatura ;
		private bool returnInSub ;
		/// <summary>
		/// True when the stored RptDtaGenerImpor was NULL. It is forced to false before the update.
		/// </summary>
		private bool n1762RptDtaGenerImpor ;
		private string AV18XMLEnvio ;
		private string AV14XMLRetorno ;
		private string AV47RptDatAssFormat ;
		private string AV59EmptyCFESerie ;
		private string AV17ErrorDsc ;
		private string AV22auxErrorDsc ;
		private string AV39ErrorMessage ;
		private string AV42NotDescricao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00LL2_A390RptSeq ;
		private DateTime[] P00LL2_A389RptDtaAssinatura ;
		private string[] P00LL2_A388RptRucEmi ;
		private short[] P00LL2_A393RptStatus ;
		private DateTime[] P00LL2_A392RptTmstAssReporte ;
		private DateTime[] P00LL2_A1762RptDtaGenerImpor ;
		private bool[] P00LL2_n1762RptDtaGenerImpor ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV15SDTCFEErroRetornoCollection ;
		private SdtSDTAckConsultaEnviosReporte AV34SDTAckConsultaEnviosReporte ;
		private SdtSDTAckConsultaEnviosReporte_DatosReporte AV35SDTAckConsultaEnviosReporte_DatosReporte ;
		private SdtSDTCreaNotificacion AV44SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV45SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Defines the two cursors for pcfe129. Their positions in getCursors must match the numbers
	/// passed to pr_default.execute: 0 is the locked select and 1 is the update.
	/// </summary>
	public class pcfe129__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Shared by all instances. It is built on the first getCursors call and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00LL2;
				 prmP00LL2 = new Object[] {
				 new Object[] {"@AV10EmpRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@AV31RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV32RptSeq",SqlDbType.Int,5,0}
				 } ;
				 Object[] prmP00LL3;
				 prmP00LL3 = new Object[] {
				 new Object[] {"@RptStatus",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@RptDtaGenerImpor",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				 new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@RptSeq",SqlDbType.Int,5,0}
				 } ;
				 // UPDLOCK keeps the selected row locked until the commit in cleanup, so a
				 // concurrent run for the same key waits. The UPDATE uses the same three-column
				 // key as the select.
				 def= new CursorDef[] {
					 new CursorDef("P00LL2", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptTmstAssReporte], [RptDtaGenerImpor] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV10EmpRuc and [RptDtaAssinatura] = @AV31RptDtaAssinatura and [RptSeq] = @AV32RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LL2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LL3", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus, [RptDtaGenerImpor]=@RptDtaGenerImpor  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LL3)
				 };
			 }
		}

		/// <summary>
		/// Copies one fetched row into slot 0 of each buffer, in the order initialize registered
		/// them. wasNull on column 6 sets the null flag for RptDtaGenerImpor.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :

					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
			}
		}

		/// <summary>
		/// Parameters are read from the Object[] in the order executePrivate passes them. For
		/// cursor 1, a true flag at index 1 sends NULL for the date and skips the value at index 2.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(2, (DateTime)parms[2]);
					}
					stmt.SetParameter(3, (string)parms[3]);
					stmt.SetParameter(4, (DateTime)parms[4]);
					stmt.SetParameter(5, (int)parms[5]);
					return;
			}
		}

	}

}
