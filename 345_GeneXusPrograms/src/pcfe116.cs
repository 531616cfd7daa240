/*
 * Asks the tax authority's web service for the state of one electronic invoice and brings the
 * matching local rows in line with the answer. execute builds a small Cfeid XML request from type,
 * series and number and sends it through pcfe018. If the reply parses, executePrivate reads the
 * state, receptor ID, token and query time from it. It then walks each matching row of cursor 0,
 * rewrites status fields and the ID, token and time, and saves them through update cursors 1 and
 * 2. A combined message is logged through pcfe005, parse failures are logged through S111, and
 * cleanup commits and ends every run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pcfe116 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and sets IsMain so that
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public pcfe116()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pcfe116( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields, resets the result to 0, then runs initialize before
		/// executePrivate; initialize must come first because it creates the cursor provider and
		/// buffers. aP5_CFEStatus stays 0 unless a matching row is found and a status branch
		/// assigns it.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 long aP1_EmpCodigo ,
							 short aP2_CFETipo ,
							 string aP3_CFESerie ,
							 int aP4_CFENumero ,
							 out short aP5_CFEStatus )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV11CFETipo = aP2_CFETipo;
			this.AV12CFESerie = aP3_CFESerie;
			this.AV9CFENumero = aP4_CFENumero;
			this.AV23CFEStatus = 0;
			initialize();
			executePrivate();
			aP5_CFEStatus=this.AV23CFEStatus;
		}

		/// <summary>
		/// Same run as execute, with the status handed back as the return value.
		/// </summary>
		public short executeUdp( string aP0_EmpRuc ,
								 long aP1_EmpCodigo ,
								 short aP2_CFETipo ,
								 string aP3_CFESerie ,
								 int aP4_CFENumero )
		{
			execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_CFETipo, aP3_CFESerie, aP4_CFENumero, out aP5_CFEStatus);
			return AV23CFEStatus ;
		}

		/// <summary>
		/// Runs the query on a fresh standalone instance on a thread-pool thread, with the caller's
		/// culture carried across. The out value is read from this instance at once, without
		/// waiting for the queued work to finish.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_EmpCodigo ,
								   short aP2_CFETipo ,
								   string aP3_CFESerie ,
								   int aP4_CFENumero ,
								   out short aP5_CFEStatus )
		{
			pcfe116 objpcfe116;
			objpcfe116 = new pcfe116();
			objpcfe116.AV10EmpRuc = aP0_EmpRuc;
			objpcfe116.AV8EmpCodigo = aP1_EmpCodigo;
			objpcfe116.AV11CFETipo = aP2_CFETipo;
			objpcfe116.AV12CFESerie = aP3_CFESerie;
			objpcfe116.AV9CFENumero = aP4_CFENumero;
			objpcfe116.AV23CFEStatus = 0;
			objpcfe116.context.SetSubmitInitialConfig(context);
			objpcfe116.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe116);
			aP5_CFEStatus=this.AV23CFEStatus;
		}

		/// <summary>
		/// Worker for executeSubmit: writes any failure to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe116)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Builds the request; Str pads to a fixed width with no decimals and Trim drops the
		/// padding. Example: type 11, series "A ", number 1234 give
		/// &lt;dgi:Cfeid&gt;&lt;dgi:TipoCFE&gt;11&lt;/dgi:TipoCFE&gt;&lt;dgi:Serie&gt;A&lt;/dgi:Serie&gt;&lt;dgi:Nro&gt;1234&lt;/dgi:Nro&gt;&lt;/dgi:Cfeid&gt;.
		/// </summary>
		void executePrivate()
		{
			AV21XMLEnvio = "<dgi:Cfeid>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0)) + "</dgi:TipoCFE>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:Serie>" + StringUtil.Trim( AV12CFESerie) + "</dgi:Serie>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)) + "</dgi:Nro>";
			AV21XMLEnvio = AV21XMLEnvio + "</dgi:Cfeid>";
			// Hands the request, the company keys and the operation name to pcfe018, getting back
			// the reply XML, an error collection, an error code and a description. The receptor
			// and token arguments are passed as zero, and an empty date is passed.
			new pcfe018(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  AV10EmpRuc,  0L,  0L,  AV16emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE",  AV21XMLEnvio,  13, out  AV17XMLRetorno, out  AV18SDTCFEErroRetornoCollection, out  AV19ErrorCode, out  AV20ErrorDsc) ;
			// Only error codes 0 and 101 with a non-blank reply go on. Any other outcome skips all
			// updates and logging and goes straight to cleanup.
			if ( ( AV19ErrorCode == 0 || AV19ErrorCode == 101 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17XMLRetorno)) )
			{
				// A reply that cannot be parsed gets a description made of a fixed text, the
				// exception text and the raw reply. It is logged through S111, and the run ends
				// without touching any row.
				try
				{
					AV22SDTDGIAckConsultaEstadoCFE.FromXml(AV17XMLRetorno, null, "Ackconsultaestadocfe", "");
				}
				catch ( Exception e )
				{
					AV27auxErrorDsc = e.ToString();
					AV20ErrorDsc = "XML en formato inválido.";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
					{
						AV20ErrorDsc = AV20ErrorDsc + " [" + AV27auxErrorDsc + "]";
					}
					AV20ErrorDsc = AV20ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV17XMLRetorno);
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					cleanup();
					return  ;
				}
				// Values taken from the acknowledgement; an empty state string selects the expiry
				// branch below instead of the sync branch.
				AV29StatusConsultaDGI = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Estadocfe;
				AV31LotIDReceptor = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Idreceptor;
				AV32LotToken = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Token;
				AV33LotDtaHoraConsulta = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Fechahora;
				GXt_dtime1 = AV34Now;
				// pcfe140's output becomes the reference time compared against each row's stored
				// query time.
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV34Now = GXt_dtime1;
				// The error fields are cleared here so that the final log holds only what the row
				// loop adds. The log type starts at 2 and changes only in the branch further down.
				AV35TipoLog = 2;
				AV19ErrorCode = 0;
				AV20ErrorDsc = "";
				AV27auxErrorDsc = "";
				/* Using cursor P00IE2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo, AV11CFETipo, AV12CFESerie, AV9CFENumero});
				// Loops over the rows cursor 0 returns for the four invoice keys until the cursor
				// reports status 101; with no matching row, nothing is updated or logged.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A133LotCodigo = P00IE2_A133LotCodigo[0];
					A141LotCFENumero = P00IE2_A141LotCFENumero[0];
					A142LotCFESerie = P00IE2_A142LotCFESerie[0];
					A143LotCFETipo = P00IE2_A143LotCFETipo[0];
					A1EmpCodigo = P00IE2_A1EmpCodigo[0];
					A275LotCFEStatus = P00IE2_A275LotCFEStatus[0];
					n275LotCFEStatus = P00IE2_n275LotCFEStatus[0];
					A138LotDtaHoraConsulta = P00IE2_A138LotDtaHoraConsulta[0];
					A136LotSituacao = P00IE2_A136LotSituacao[0];
					A481LotCFEProcessamento = P00IE2_A481LotCFEProcessamento[0];
					n481LotCFEProcessamento = P00IE2_n481LotCFEProcessamento[0];
					A1058LotCFEWebSincronizar = P00IE2_A1058LotCFEWebSincronizar[0];
					n1058LotCFEWebSincronizar = P00IE2_n1058LotCFEWebSincronizar[0];
					A135LotIDReceptor = P00IE2_A135LotIDReceptor[0];
					A137LotToken = P00IE2_A137LotToken[0];
					A138LotDtaHoraConsulta = P00IE2_A138LotDtaHoraConsulta[0];
					A136LotSituacao = P00IE2_A136LotSituacao[0];
					A135LotIDReceptor = P00IE2_A135LotIDReceptor[0];
					A137LotToken = P00IE2_A137LotToken[0];
					A275LotCFEStatus = P00IE2_A275LotCFEStatus[0];
					n275LotCFEStatus = P00IE2_n275LotCFEStatus[0];
					A481LotCFEProcessamento = P00IE2_A481LotCFEProcessamento[0];
					n481LotCFEProcessamento = P00IE2_n481LotCFEProcessamento[0];
					A1058LotCFEWebSincronizar = P00IE2_A1058LotCFEWebSincronizar[0];
					n1058LotCFEWebSincronizar = P00IE2_n1058LotCFEWebSincronizar[0];
					// When the reply carries no state, the stored query time has been reached, and
					// the stored status is 4, 5, 6 or 8, the row is set to status 2 and situation
					// 4 and gets error 43's text.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) && ( A138LotDtaHoraConsulta <= AV34Now ) && ( ( A275LotCFEStatus == 4 ) || ( A275LotCFEStatus == 5 ) || ( A275LotCFEStatus == 6 ) || ( A275LotCFEStatus == 8 ) ) )
					{
						A275LotCFEStatus = 2;
						n275LotCFEStatus = false;
						AV23CFEStatus = 2;
						A136LotSituacao = 4;
						AV19ErrorCode = 43;
						GXt_char2 = AV20ErrorDsc;
						new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char2) ;
						AV20ErrorDsc = GXt_char2;
					}
					// When a state is present the code is 44. Rows in status 1, 2, 3, 4 or 9
					// become status 4, except "AE" with a blank token, which gives status 5. That
					// case also sets processing to 2 and refreshes the sync flag through pnuc117.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) )
					{
						AV19ErrorCode = 44;
						if ( ( A275LotCFEStatus == 1 ) || ( A275LotCFEStatus == 2 ) || ( A275LotCFEStatus == 3 ) || ( A275LotCFEStatus == 9 ) || ( A275LotCFEStatus == 4 ) )
						{
							if ( StringUtil.StrCmp(AV29StatusConsultaDGI, "AE") == 0 )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32LotToken)) )
								{
									AV23CFEStatus = 5;
									A275LotCFEStatus = AV23CFEStatus;
									n275LotCFEStatus = false;
									A481LotCFEProcessamento = 2;
									n481LotCFEProcessamento = false;
									GXt_boolean3 = A1058LotCFEWebSincronizar;
									new pnuc117(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
									A1058LotCFEWebSincronizar = GXt_boolean3;
									n1058LotCFEWebSincronizar = false;
									A136LotSituacao = 1;
									GXt_char2 = AV20ErrorDsc;
									new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char2) ;
									AV20ErrorDsc = GXt_char2 + " ";
								}
								else
								{
									AV23CFEStatus = 4;
									A275LotCFEStatus = AV23CFEStatus;
									n275LotCFEStatus = false;
									A136LotSituacao = 1;
									GXt_char2 = AV20ErrorDsc;
									new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char2) ;
									AV20ErrorDsc = GXt_char2 + " ";
								}
							}
							else
							{
								AV23CFEStatus = 4;
								A275LotCFEStatus = AV23CFEStatus;
								n275LotCFEStatus = false;
								A136LotSituacao = 1;
								GXt_char2 = AV20ErrorDsc;
								new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char2) ;
								AV20ErrorDsc = GXt_char2 + " ";
							}
						}
						// Receptor ID, token and query time from the reply replace the stored ones
						// only when the reply has a value and it differs. Each replaced field adds
						// its name to a list: with all three changed the list reads "ID del sobre
						// del emisor, Token y Fecha y hora para consulta en la DGI".
						if ( 0L != AV31LotIDReceptor )
						{
							if ( A135LotIDReceptor != AV31LotIDReceptor )
							{
								A135LotIDReceptor = AV31LotIDReceptor;
								AV27auxErrorDsc = "ID del sobre del emisor";
							}
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32LotToken)) )
						{
							if ( StringUtil.StrCmp(A137LotToken, AV32LotToken) != 0 )
							{
								A137LotToken = AV32LotToken;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
								{
									AV27auxErrorDsc += ", ";
								}
								AV27auxErrorDsc += "Token";
							}
						}
						if ( ! ( DateTime.MinValue == AV33LotDtaHoraConsulta ) )
						{
							if ( A138LotDtaHoraConsulta != AV33LotDtaHoraConsulta )
							{
								A138LotDtaHoraConsulta = AV33LotDtaHoraConsulta;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
								{
									AV27auxErrorDsc += " y ";
								}
								AV27auxErrorDsc += "Fecha y hora para consulta en la DGI";
							}
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
						{
							AV20ErrorDsc = AV20ErrorDsc + AV27auxErrorDsc + " fueran actualizados.";
						}
						else
						{
							// Log type 3 is used only when nothing changed and no status text was
							// added; the description still accumulates across rows.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
							{
								AV35TipoLog = 3;
							}
							AV20ErrorDsc = AV20ErrorDsc + "Los campos ID del lote del Emisor, Token y fecha y hora para consulta en la DGI estaban correctos y no fueran cambiados.";
						}
					}
					/* Using cursor P00IE3 */
					pr_default.execute(1, new Object[] {A138LotDtaHoraConsulta, A136LotSituacao, A135LotIDReceptor, A137LotToken, A1EmpCodigo, A133LotCodigo});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE002") ;
					/* Using cursor P00IE4 */
					pr_default.execute(2, new Object[] {n275LotCFEStatus, A275LotCFEStatus, n481LotCFEProcessamento, A481LotCFEProcessamento, n1058LotCFEWebSincronizar, A1058LotCFEWebSincronizar, A1EmpCodigo, A143LotCFETipo, A142LotCFESerie, A141LotCFENumero});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// One log call for the whole loop, made only when some message was produced.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
				{
					new pcfe005(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  "",  "",  "",  AV39Pgmname,  13,  1,  AV19ErrorCode,  AV20ErrorDsc,  AV35TipoLog) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and description with the program name through plog004.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGEXCEPTION' Routine */
			new plog004(context ).execute(  AV8EmpCodigo,  13,  AV19ErrorCode,  AV20ErrorDsc,  AV39Pgmname,  1) ;
		}

		/// <summary>
		/// Commits before cursors close; connections close only for a standalone instance, and
		/// exitApplication runs every time.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe116", pr_default);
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
		/// Resets every working value and builds the provider. The one-element arrays are the
		/// buffers cursor 0 fills for each row, listed in the cursor's column order. Cursors 1 and
		/// 2 get no output buffers.
		/// </summary>
		public override void initialize( )
		{
			AV21XMLEnvio = "";
			AV16emptyDate = DateTime.MinValue;
			AV17XMLRetorno = "";
			AV18SDTCFEErroRetornoCollection = new GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV20ErrorDsc = "";
			AV22SDTDGIAckConsultaEstadoCFE = new SdtSDTDGIAckConsultaEstadoCFE(context);
			AV27auxErrorDsc = "";
			AV29StatusConsultaDGI = "";
			AV32LotToken = "";
			AV33LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			AV34Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00IE2_A133LotCodigo = new long[1] ;
			P00IE2_A141LotCFENumero = new int[1] ;
			P00IE2_A142LotCFESerie = new string[] {""} ;
			P00IE2_A143LotCFETipo = new short[1] ;
			P00IE2_A1EmpCodigo = new long[1] ;
			P00IE2_A275LotCFEStatus = new short[1] ;
			P00IE2_n275LotCFEStatus = new bool[] {false} ;
			P00IE2_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			P00IE2_A136LotSituacao = new short[1] ;
			P00IE2_A481LotCFEProcessamento = new short[1] ;
			P00IE2_n481LotCFEProcessamento = new bool[] {false} ;
			P00IE2_A1058LotCFEWebSincronizar = new bool[] {false} ;
			P00IE2_n1058LotCFEWebSincronizar = new bool[] {false} ;
			P00IE2_A135LotIDReceptor = new long[1] ;
			P00IE2_A137LotToken = new string[] {""} ;
			A142LotCFESerie = "";
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			A137LotToken = "";
			GXt_char2 = "";
			AV39Pgmname = "";
			pr_default = new DataStoreProvider(context, new pcfe116__default(),
				new Object[][]{
					new Object[] {
					P00IE2_A133LotCodigo, P00IE2_A141LotCFENumero, P00IE2_A142LotCFESerie, P00IE2_A143LotCFETipo, P00IE2_A1EmpCodigo, P00IE2_A275LotCFEStatus, P00IE2_n275LotCFEStatus, P00IE2_A138LotDtaHoraConsulta, P00IE2_A136LotSituacao, P00IE2_A481LotCFEProcessamento,
					P00IE2_n481LotCFEProcessamento, P00IE2_A1058LotCFEWebSincronizar, P00IE2_n1058LotCFEWebSincronizar, P00IE2_A135LotIDReceptor, P00IE2_A137LotToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV39Pgmname = "PCFE116";
			AV39Pgmname = "PCFE116";
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		/// <summary>
		/// Status handed back to the caller; stays 0 when the call fails or no row matches.
		/// </summary>
		private short AV23CFEStatus ;
		private short AV19ErrorCode ;
		private short AV35TipoLog ;
		private short A143LotCFETipo ;
		private short A275LotCFEStatus ;
		private short A136LotSituacao ;
		private short A481LotCFEProcessamento ;
		private int AV9CFENumero ;
		private int A141LotCFENumero ;
		private long AV8EmpCodigo ;
		private long AV31LotIDReceptor ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long A135LotIDReceptor ;
		private string AV10EmpRuc ;
		private string scmdbuf ;
		private string GXt_char2 ;
		private string AV39Pgmname ;
		private DateTime AV33LotDtaHoraConsulta ;
		private DateTime AV34Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A138LotDtaHoraConsulta ;
		private DateTime AV16emptyDate ;
		private bool returnInSub ;
		/// <summary>
		/// Null indicators paired with the nullable status, processing and sync columns.
		/// </summary>
		private bool n275LotCFEStatus ;
		private bool n481LotCFEProcessamento ;
		private bool A1058LotCFEWebSincronizar ;
		private bool n1058LotCFEWebSincronizar ;
		private bool GXt_boolean3 ;
		private string AV21XMLEnvio ;
		private string AV17XMLRetorno ;
		private string AV32LotToken ;
		private string A137LotToken ;
		private string AV12CFESerie ;
		private string AV20ErrorDsc ;
		private string AV27auxErrorDsc ;
		private string AV29StatusConsultaDGI ;
		private string A142LotCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00IE2_A133LotCodigo ;
		private int[] P00IE2_A141LotCFENumero ;
		private string[] P00IE2_A142LotCFESerie ;
		private short[] P00IE2_A143LotCFETipo ;
		private long[] P00IE2_A1EmpCodigo ;
		private short[] P00IE2_A275LotCFEStatus ;
		private bool[] P00IE2_n275LotCFEStatus ;
		private DateTime[] P00IE2_A138LotDtaHoraConsulta ;
		private short[] P00IE2_A136LotSituacao ;
		private short[] P00IE2_A481LotCFEProcessamento ;
		private bool[] P00IE2_n481LotCFEProcessamento ;
		private bool[] P00IE2_A1058LotCFEWebSincronizar ;
		private bool[] P00IE2_n1058LotCFEWebSincronizar ;
		private long[] P00IE2_A135LotIDReceptor ;
		private string[] P00IE2_A137LotToken ;
		private short aP5_CFEStatus ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV18SDTCFEErroRetornoCollection ;
		private SdtSDTDGIAckConsultaEstadoCFE AV22SDTDGIAckConsultaEstadoCFE ;
	}

}
