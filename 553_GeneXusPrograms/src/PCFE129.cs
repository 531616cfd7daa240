/*
 * Asks a remote service for the status of one daily report, identified by company id, signing date
 * and sequence, and stores that status in table TRPT001. executePrivate formats the date with
 * pcfe010 and builds a small XML request. It sends the request through pcfe018, parses the reply
 * into an acknowledgement object and maps each returned state code to a number in S141. It then
 * locks and updates the matching row, may raise a notification (S131) and writes a log entry
 * (S111). The subroutines share state only through the AV fields and returnInSub, so initialize
 * must run before executePrivate, as both execute and executeSubmit ensure. pcfe129__default holds
 * the SQL for the locked select and the update.
 */
using GeneXus.Core;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Windows;
using System.Data;

using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class pcfe129 : GXWinProcedure
	{

		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pcfe129( int hnd ,com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe129( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context with IsMain false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pcfe129( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe129( IGxContext context , int hnd , com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The inputs are copied into fields before initialize. initialize never touches these
		/// three fields, so they survive it and are read by executePrivate and every subroutine.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 DateTime aP1_RptDtaAssinatura ,
							 int aP2_RptSeq )
		{
			AV10EmpRuc = aP0_EmpRuc;
			AV31RptDtaAssinatura = aP1_RptDtaAssinatura;
			AV32RptSeq = aP2_RptSeq;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a fresh instance queued to the thread pool and returns at once. The
		/// caller gets no result and cannot see errors except through the event log written by
		/// executePrivateCatch.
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
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe129);
		}

		/// <summary>
		/// Logs any exception under "Design" and rethrows it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe129)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// GXt_char1 carries the out value of pcfe010, which receives the signing date with its
			// time part cleared and the argument 1, and returns the text placed in FechaResumen.
			GXt_char1 = AV47RptDatAssFormat;
			GXt_dtime2 = DateTimeUtil.ResetTime( AV31RptDtaAssinatura ) ;
			new pcfe010(context, remoteHandle, jContext ).execute( GXt_dtime2, 1, out  GXt_char1) ;
			AV47RptDatAssFormat = GXt_char1;
			AV18XMLEnvio = "<dgi:Consultaenviosreporte>";
			AV18XMLEnvio = AV18XMLEnvio + "<dgi:FechaResumen>" + AV47RptDatAssFormat + "</dgi:FechaResumen>";
			// Str pads the sequence to five characters and Trim strips the padding, so sequence 7
			// becomes <dgi:Secuencia>7</dgi:Secuencia>.
			AV18XMLEnvio = AV18XMLEnvio + "<dgi:Secuencia>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV32RptSeq), 5, 0)) + "</dgi:Secuencia>";
			AV18XMLEnvio = AV18XMLEnvio + "<dgi:IdEmisor>0</dgi:IdEmisor>";
			AV18XMLEnvio = AV18XMLEnvio + "</dgi:Consultaenviosreporte>";
			// These zero and empty values fill pcfe018's document-level parameters. In this call
			// only AV10EmpRuc, the service name, the XML and the argument 13 come from real data.
			AV55EmptyEmpCodigo = 0;
			AV60EmptyCFETipo = 0;
			AV59EmptyCFESerie = "";
			AV58EmptyCFENumero = 0;
			AV61EmptyLotCodigo = 0;
			AV62EmptyCerSequencial = 0;
			new pcfe018(context, remoteHandle, jContext ).execute(  AV55EmptyEmpCodigo,  AV60EmptyCFETipo,  AV59EmptyCFESerie,  AV58EmptyCFENumero,  AV10EmpRuc,  AV61EmptyLotCodigo,  AV62EmptyCerSequencial,  AV13emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE",  AV18XMLEnvio,  13, out  AV14XMLRetorno, out  AV15SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc ) ;
			// Codes 0 and 101 both go on to read the reply. Any other code is logged as type 1
			// with the description that pcfe018 returned.
			if ( AV16ErrorCode == 0 || AV16ErrorCode == 101 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14XMLRetorno)) )
				{
					try
					{
						// If parsing fails, the code is set to 111 and its description comes from
						// pcfe025. The exception text and the raw reply are appended, the result
						// is logged as type 1 and the method ends.
						AV34SDTAckConsultaEnviosReporte.FromXml(AV14XMLRetorno, "");
					}
					catch ( Exception e )
					{
						AV22auxErrorDsc = e.ToString();
						AV16ErrorCode = 111;
						GXt_char1 = AV17ErrorDsc;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
						AV17ErrorDsc = GXt_char1 + ".";
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22auxErrorDsc)) )
						{
							AV17ErrorDsc = AV17ErrorDsc + " [" + AV22auxErrorDsc + "]";
						}
						AV17ErrorDsc = AV17ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV14XMLRetorno);
						AV39ErrorMessage = AV17ErrorDsc + ". ";
						/* Execute user subroutine: 'MONTA_MSG_ERROR' */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV29TipoLog = 1;
						AV37OrigemRetorno = 2;
						/* Execute user subroutine: 'LOGA_DADOS_RESPOSTA_WS' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						cleanup();
						if (true) return;
					}
					// An empty collection sets code 407 with its pcfe025 description and returns
					// without any log entry or row update.
					if ( AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count > 0 )
					{
						// The loop is 1-based. Each entry overwrites AV30RptStatus, so with
						// several entries the last recognised state wins. If no entry matches, the
						// value stays at its default of 0, and that 0 is what gets written below.
						AV65GXV1 = 1;
						while ( AV65GXV1 <= AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count )
						{
							AV35SDTAckConsultaEnviosReporte_DatosReporte = ((SdtSDTAckConsultaEnviosReporte_DatosReporte)AV34SDTAckConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Item(AV65GXV1));
							/* Execute user subroutine: 'BUSCA_STATUS_REPORTE' */
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV65GXV1 = (int)(AV65GXV1+1);
						}
						/* Using cursor P00LL2 */
						pr_default.execute(0, new Object[] {AV10EmpRuc, AV31RptDtaAssinatura, AV32RptSeq});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A390RptSeq = P00LL2_A390RptSeq[0];
							A389RptDtaAssinatura = P00LL2_A389RptDtaAssinatura[0];
							A388RptRucEmi = P00LL2_A388RptRucEmi[0];
							A393RptStatus = P00LL2_A393RptStatus[0];
							// A notification is sent only when the new status is 5 and the stored
							// one differs, so re-checking a report already at 5 does not notify
							// again.
							if ( ( AV30RptStatus == 5 ) && ( A393RptStatus != AV30RptStatus ) )
							{
								/* Execute user subroutine: 'NOTIF_MUDANCA_STATUS' */
								S131 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									cleanup();
									if (true) return;
								}
							}
							A393RptStatus = AV30RptStatus;
							/* Using cursor P00LL3 */
							pr_default.execute(1, new Object[] {A393RptStatus, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
							pr_default.close(1);
							// Marks TRPT001 as changed so that cached query results over it are
							// not reused.
							dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
							if (true) break;
						}
						pr_default.close(0);
						// Status 3 is logged as type 2 with a fixed rejection text. Every other
						// status, including 0, is logged as type 3 using the domain description.
						if ( AV30RptStatus == 3 )
						{
							AV39ErrorMessage = "Reporte Diario rechazado. ";
							/* Execute user subroutine: 'MONTA_MSG_ERROR' */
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
							/* Execute user subroutine: 'MONTA_MSG_ERROR' */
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
						/* Execute user subroutine: 'LOGA_DADOS_RESPOSTA_WS' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						AV16ErrorCode = 407;
						GXt_char1 = AV17ErrorDsc;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
						AV17ErrorDsc = GXt_char1;
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// The code was accepted but the reply is empty: the pcfe018 description is
					// logged as type 1 and the method stops.
					AV39ErrorMessage = AV17ErrorDsc + ". ";
					/* Execute user subroutine: 'MONTA_MSG_ERROR' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV29TipoLog = 1;
					AV37OrigemRetorno = 2;
					/* Execute user subroutine: 'LOGA_DADOS_RESPOSTA_WS' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// pcfe018 reported an error other than 0 or 101. The message reuses its
				// description and is logged as type 1.
				AV39ErrorMessage = AV17ErrorDsc + ". ";
				/* Execute user subroutine: 'MONTA_MSG_ERROR' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV29TipoLog = 1;
				AV37OrigemRetorno = 2;
				/* Execute user subroutine: 'LOGA_DADOS_RESPOSTA_WS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Reached on the normal path. cleanup commits the status update.
			cleanup();
		}

		/// <summary>
		/// Passes the report key, the program name, the log type, the constant 29, the error code
		/// and message, three empty strings and the origin to prpt012. All of these must be set
		/// before the call.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGA_DADOS_RESPOSTA_WS' Routine */
			new prpt012(context, remoteHandle, jContext ).execute(  AV10EmpRuc,  AV31RptDtaAssinatura,  AV32RptSeq,  AV67Pgmname,  AV29TipoLog,  29,  AV16ErrorCode,  AV39ErrorMessage,  "",  "",  "",  AV37OrigemRetorno) ;
		}

		/// <summary>
		/// Appends a bracketed context to whatever AV39ErrorMessage already holds, ending in, for
		/// example, "Secuencial: 12]" for sequence 12. Callers set the message text first.
		/// </summary>
		protected void S121( )
		{
			/* 'MONTA_MSG_ERROR' Routine */
			AV39ErrorMessage = AV39ErrorMessage + "[RUT: " + AV10EmpRuc + ", ";
			AV39ErrorMessage = AV39ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV31RptDtaAssinatura, 2, "/")) + ", ";
			AV39ErrorMessage = AV39ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32RptSeq), 5, 0)) + "]";
		}

		/// <summary>
		/// Loads the text for notification code 63 from pnuc023 and fills its placeholders with the
		/// formatted date and the untrimmed sequence (12 gives "   12"). It then adds one
		/// notification with action 6 and passes the whole set to pnuc025.
		/// </summary>
		protected void S131( )
		{
			/* 'NOTIF_MUDANCA_STATUS' Routine */
			AV43NotCodigo = 63;
			GXt_char1 = AV42NotDescricao;
			new pnuc023(context, remoteHandle, jContext ).execute(  AV43NotCodigo, out  GXt_char1) ;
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
			new pnuc025(context, remoteHandle, jContext ).execute(  AV44SDTCreaNotificacion) ;
		}

		/// <summary>
		/// Maps the reply's state text to a status number. For example, "ER" gives 5 and "BR" gives
		/// 3. Any other text leaves AV30RptStatus unchanged.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCA_STATUS_REPORTE' Routine */
			if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "ER") == 0 )
			{
				AV30RptStatus = 5;
			}
			else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "AR") == 0 )
			{
				AV30RptStatus = 2;
			}
			else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "FR") == 0 )
			{
				AV30RptStatus = 4;
			}
			else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "BR") == 0 )
			{
				AV30RptStatus = 3;
			}
			else if ( StringUtil.StrCmp(AV35SDTAckConsultaEnviosReporte_DatosReporte.gxTpr_Estado, "DR") == 0 )
			{
				AV30RptStatus = 6;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Commits before closing cursors and connections, so the update is kept on every return
		/// path that calls cleanup. Connections close only for an instance that owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PCFE129");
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
		/// Resets the working fields and creates the objects the parse and notification steps fill.
		/// It also binds the P00LL2 arrays as the output buffer of cursor 0. Cursor 1 is an update
		/// and has no outputs.
		/// </summary>
		public override void initialize( )
		{
			AV47RptDatAssFormat = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV18XMLEnvio = "";
			AV59EmptyCFESerie = "";
			AV13emptyDate = (DateTime)(DateTime.MinValue);
			AV14XMLRetorno = "";
			AV15SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "KB_DorraViaUY");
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
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			AV67Pgmname = "";
			AV42NotDescricao = "";
			GXt_char1 = "";
			AV44SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV45SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			pr_default = new DataStoreProvider(context, new pcfe129__default(),
				new Object[][] {
					new Object[] {
					P00LL2_A390RptSeq, P00LL2_A389RptDtaAssinatura, P00LL2_A388RptRucEmi, P00LL2_A393RptStatus
					}
					, new Object[] {
					}
				}
			);
			// This name is what S111 records as the source of each log entry.
			AV67Pgmname = "PCFE129";
			context.Gx_err = 0;
		}

		private short AV60EmptyCFETipo ;
		private short AV16ErrorCode ;
		private short AV29TipoLog ;
		private short AV37OrigemRetorno ;
		private short A393RptStatus ;
		/// <summary>
		/// The status derived by S141, written to RptStatus and used to choose the log type and
		/// message.
		/// </summary>
		private short AV30RptStatus ;
		private short AV43NotCodigo ;
		private int AV32RptSeq ;
		private int AV58EmptyCFENumero ;
		private int AV65GXV1 ;
		private int A390RptSeq ;
		private long AV55EmptyEmpCodigo ;
		private long AV61EmptyLotCodigo ;
		private long AV62EmptyCerSequencial ;
		private string AV10EmpRuc ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		private string AV67Pgmname ;
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private DateTime AV31RptDtaAssinatura ;
		private DateTime AV13emptyDate ;
		private DateTime A389RptDtaAssinatura ;
		private bool returnInSub ;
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
		/// <summary>
		/// Single-element buffers that getResults fills for each row read by cursor 0.
		/// executePrivate copies them into the A fields.
		/// </summary>
		private int[] P00LL2_A390RptSeq ;
		private DateTime[] P00LL2_A389RptDtaAssinatura ;
		private string[] P00LL2_A388RptRucEmi ;
		private short[] P00LL2_A393RptStatus ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV15SDTCFEErroRetornoCollection ;
		private SdtSDTAckConsultaEnviosReporte AV34SDTAckConsultaEnviosReporte ;
		private SdtSDTAckConsultaEnviosReporte_DatosReporte AV35SDTAckConsultaEnviosReporte_DatosReporte ;
		private SdtSDTCreaNotificacion AV44SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV45SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Supplies the SQL, parameter types and result mapping for the two cursors that pcfe129 runs
	/// through pr_default, by index: 0 is the select, 1 is the update.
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
		/// Static, so the cursor definitions are built once on first use and shared by every
		/// instance.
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
				};
				 Object[] prmP00LL3;
				 prmP00LL3 = new Object[] {
				new Object[] {"@RptStatus",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RptSeq",SqlDbType.Int,5,0}
				};
				// The parameter lists match the @ placeholders by position. The lengths (12 for
				// the company id, 5 for the sequence) match the field sizes used in pcfe129.
				def= new CursorDef[] {
					new CursorDef("P00LL2", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV10EmpRuc and [RptDtaAssinatura] = @AV31RptDtaAssinatura and [RptSeq] = @AV32RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LL2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LL3", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LL3)
				};
			}
		}

		/// <summary>
		/// Writes columns 1 to 4 of the current row into element 0 of each buffer, in the order
		/// they were bound in initialize.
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
					return;
			}
		}

		/// <summary>
		/// Binds values in the order the caller's Object array gives them. For cursor 1 the new
		/// status comes first, then the three key parts.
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
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
			}
		}
	}

	/// <summary>
	/// Only forwards the handle and context to its base class and adds no members.
	/// </summary>
	public class pcfe068_wrapper : GXJWin
	{
		public pcfe068_wrapper( int hnd ,com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
		}
	}

}
