/*
               File: PCFE116
        Description: Procedure de consuta de estado CFE en DGI
       Program type: Callable routine
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Queries the state of one CFE through pcfe018, using the service name
	/// "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE" and a Cfeid XML fragment built from type,
	/// series and number, then reconciles the reply with local rows. A non-empty reply is parsed
	/// into SdtSDTDGIAckConsultaEstadoCFE; a parse failure is logged through S111 and ends the run.
	/// Each row read by cursor P00IE2 for the given company, type, series and number gets values
	/// decided from the returned state and its stored status, and is passed to cursors P00IE3 and
	/// P00IE4. Any resulting message is logged through pcfe005, and cleanup commits before
	/// returning.
	/// </summary>
	public class pcfe116 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates its own context and loads the data stores; IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pcfe116( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe116( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs to fields, resets the status to 0, runs initialize and ExecutePrivate,
		/// then returns AV23CFEStatus, which stays 0 when pcfe018 returns another code, the reply
		/// is blank or no cursor row reaches a branch that sets it.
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
			this.AV23CFEStatus = 0 ;
			initialize();
			ExecutePrivate();
			aP5_CFEStatus=this.AV23CFEStatus;
		}

		/// <summary>
		/// Function-style wrapper: routes the out value into the aP5_CFEStatus field and returns
		/// the same status.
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
		/// Same inputs as execute, but runs through SubmitImpl and does not call initialize here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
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
			this.AV23CFEStatus = 0 ;
			SubmitImpl();
			aP5_CFEStatus=this.AV23CFEStatus;
		}

		protected override void ExecutePrivate( )
		{
			// For type 5, series "A " and number 1234 the fragment is
			// <dgi:Cfeid><dgi:TipoCFE>5</dgi:TipoCFE><dgi:Serie>A</dgi:Serie><dgi:Nro>1234</dgi:Nro></dgi:Cfeid>;
			// Str pads to widths 3 and 7 and Trim removes the padding.
			AV21XMLEnvio = "<dgi:Cfeid>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0)) + "</dgi:TipoCFE>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:Serie>" + StringUtil.Trim( AV12CFESerie) + "</dgi:Serie>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)) + "</dgi:Nro>";
			AV21XMLEnvio += "</dgi:Cfeid>";
			// The two zeros and AV16emptyDate (DateTime.MinValue from initialize) are fixed
			// arguments; 13 is also passed to plog004 and pcfe005 below.
			new pcfe018(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  AV10EmpRuc,  0,  0,  AV16emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE",  AV21XMLEnvio,  13, out  AV17XMLRetorno, out  AV18SDTCFEErroRetornoCollection, out  AV19ErrorCode, out  AV20ErrorDsc) ;
			// Only codes 0 and 101 let processing continue; any other code skips the parse, the
			// cursor loop and the pcfe005 log.
			if ( ( AV19ErrorCode == 0 ) || ( AV19ErrorCode == 101 ) )
			{
				// A blank reply updates and logs nothing.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17XMLRetorno)) )
				{
					try
					{
						AV22SDTDGIAckConsultaEstadoCFE.FromXml(AV17XMLRetorno, null, "", "");
					}
					catch ( Exception  e )
					{
						// The description joins a fixed message, the exception text in brackets
						// and the trimmed reply, so the log shows what could not be parsed.
						AV27auxErrorDsc = e.ToString();
						AV20ErrorDsc = "XML en formato inválido.";
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
						{
							AV20ErrorDsc = AV20ErrorDsc + " [" + AV27auxErrorDsc + "]";
						}
						AV20ErrorDsc = AV20ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV17XMLRetorno);
						/* Execute user subroutine: 'PLOG004DEBUG' */
						S111 ();
						// S111 clears returnInSub, so both paths end in cleanup and return; no row
						// is touched after a parse failure.
						if (returnInSub) { cleanup(); return; }
						cleanup();
						return  ;
					}
					// A blank state, zero receiver ID, blank token or MinValue date-time in the
					// reply leaves the matching row field unchanged in the checks below.
					AV29StatusConsultaDGI = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Estadocfe;
					AV31LotIDReceptor = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Idreceptor;
					AV32LotToken = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Token;
					AV33LotDtaHoraConsulta = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Fechahora;
					GXt_dtime1 = AV34Now;
					// AV34Now is compared with each row's stored query date-time in the loop's
					// first branch.
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV34Now = GXt_dtime1;
					// TipoLog starts at 2 and becomes 3 only when the reply carried a state, no
					// field changed and no description had been built yet.
					AV35TipoLog = 2;
					// Resetting code and descriptions lets only what the loop decides reach the
					// pcfe005 log.
					AV19ErrorCode = 0;
					AV20ErrorDsc = "";
					AV27auxErrorDsc = "";
					/* Using cursor P00IE2 */
					pr_default.execute(0, new Object[] {AV8EmpCodigo, AV11CFETipo, AV12CFESerie, AV9CFENumero});
					// Cursor 0 fills the one-element P00IE2 arrays with the current row; readNext
					// at the end of the body advances it, and the loop ends when getStatus reports
					// 101.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A133LotCodigo = P00IE2_A133LotCodigo[0];
						A141LotCFENumero = P00IE2_A141LotCFENumero[0];
						A142LotCFESerie = P00IE2_A142LotCFESerie[0];
						A143LotCFETipo = P00IE2_A143LotCFETipo[0];
						A1EmpCodigo = P00IE2_A1EmpCodigo[0];
						A275LotCFEStatus = P00IE2_A275LotCFEStatus[0];
						A138LotDtaHoraConsulta = P00IE2_A138LotDtaHoraConsulta[0];
						A136LotSituacao = P00IE2_A136LotSituacao[0];
						A481LotCFEProcessamento = P00IE2_A481LotCFEProcessamento[0];
						A1058LotCFEWebSincronizar = P00IE2_A1058LotCFEWebSincronizar[0];
						A135LotIDReceptor = P00IE2_A135LotIDReceptor[0];
						A137LotToken = P00IE2_A137LotToken[0];
						A138LotDtaHoraConsulta = P00IE2_A138LotDtaHoraConsulta[0];
						A136LotSituacao = P00IE2_A136LotSituacao[0];
						A135LotIDReceptor = P00IE2_A135LotIDReceptor[0];
						A137LotToken = P00IE2_A137LotToken[0];
						A275LotCFEStatus = P00IE2_A275LotCFEStatus[0];
						A481LotCFEProcessamento = P00IE2_A481LotCFEProcessamento[0];
						A1058LotCFEWebSincronizar = P00IE2_A1058LotCFEWebSincronizar[0];
						// No state in the reply: a row whose query date-time has passed and whose
						// status is 4, 5, 6 or 8 gets status 4 and situation 4, and code 43 is
						// turned into a message by pcfe025.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) && ( A138LotDtaHoraConsulta <= AV34Now ) && ( ( A275LotCFEStatus == 4 ) || ( A275LotCFEStatus == 5 ) || ( A275LotCFEStatus == 6 ) || ( A275LotCFEStatus == 8 ) ) )
						{
							AV23CFEStatus = 4;
							A275LotCFEStatus = AV23CFEStatus;
							A136LotSituacao = 4;
							AV19ErrorCode = 43;
							GXt_char2 = AV20ErrorDsc;
							new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char2) ;
							AV20ErrorDsc = GXt_char2;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) )
						{
							// Code 44 is set whenever the reply has a state, even when the row's
							// status keeps it out of the branches below.
							AV19ErrorCode = 44;
							// Only statuses 1, 2, 3, 9 and 4 take a new status; other rows keep
							// theirs but can still have fields refreshed below.
							if ( ( A275LotCFEStatus == 1 ) || ( A275LotCFEStatus == 2 ) || ( A275LotCFEStatus == 3 ) || ( A275LotCFEStatus == 9 ) || ( A275LotCFEStatus == 4 ) )
							{
								// "AE" gives status 5 and "BE" status 6; both set processing to 2
								// and situation to 1, ask pnuc117 for the sync flag and take the
								// message for 155 or 154 from pcfe025, with a trailing space so
								// appended text stays separate.
								if ( StringUtil.StrCmp(AV29StatusConsultaDGI, "AE") == 0 )
								{
									AV23CFEStatus = 5;
									A275LotCFEStatus = AV23CFEStatus;
									A481LotCFEProcessamento = 2;
									GXt_boolean3 = A1058LotCFEWebSincronizar;
									new pnuc117(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
									A1058LotCFEWebSincronizar = GXt_boolean3;
									A136LotSituacao = 1;
									GXt_char2 = AV20ErrorDsc;
									new pcfe025(context ).execute(  155,  0, out  GXt_char2) ;
									AV20ErrorDsc = GXt_char2 + " ";
								}
								else if ( StringUtil.StrCmp(AV29StatusConsultaDGI, "BE") == 0 )
								{
									AV23CFEStatus = 6;
									A275LotCFEStatus = AV23CFEStatus;
									A481LotCFEProcessamento = 2;
									GXt_boolean3 = A1058LotCFEWebSincronizar;
									new pnuc117(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
									A1058LotCFEWebSincronizar = GXt_boolean3;
									A136LotSituacao = 1;
									GXt_char2 = AV20ErrorDsc;
									new pcfe025(context ).execute(  154,  0, out  GXt_char2) ;
									AV20ErrorDsc = GXt_char2 + " ";
								}
								else
								{
									// Any other state gives status 4, situation 1 and the message
									// for code 44.
									AV23CFEStatus = 4;
									A275LotCFEStatus = AV23CFEStatus;
									A136LotSituacao = 1;
									GXt_char2 = AV20ErrorDsc;
									new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char2) ;
									AV20ErrorDsc = GXt_char2 + " ";
								}
							}
							// Receiver ID, token and query date-time are replaced only when the
							// reply has a value that differs; AV27auxErrorDsc collects the names,
							// so all three give "ID del sobre del emisor, Token y Fecha y hora
							// para consulta en la DGI".
							if ( ( 0 != AV31LotIDReceptor ) && ( A135LotIDReceptor != AV31LotIDReceptor ) )
							{
								A135LotIDReceptor = AV31LotIDReceptor;
								AV27auxErrorDsc = "ID del sobre del emisor";
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32LotToken)) && ( StringUtil.StrCmp(A137LotToken, AV32LotToken) != 0 ) )
							{
								A137LotToken = AV32LotToken;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
								{
									AV27auxErrorDsc += ", ";
								}
								AV27auxErrorDsc += "Token";
							}
							if ( ! ( DateTime.MinValue == AV33LotDtaHoraConsulta ) && ( A138LotDtaHoraConsulta != AV33LotDtaHoraConsulta ) )
							{
								A138LotDtaHoraConsulta = AV33LotDtaHoraConsulta;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
								{
									AV27auxErrorDsc += " y ";
								}
								AV27auxErrorDsc += "Fecha y hora para consulta en la DGI";
							}
							// The changed-field list is appended to the message; with no change a
							// fixed sentence is appended instead.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
							{
								AV20ErrorDsc = AV20ErrorDsc + AV27auxErrorDsc + " fueran actualizados.";
							}
							else
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
								{
									AV35TipoLog = 3;
								}
								AV20ErrorDsc += "Los campos ID del lote del Emisor, Token y fecha y hora para consulta en la DGI estaban correctos y no fueran cambiados.";
							}
						}
						/* Using cursor P00IE3 */
						pr_default.execute(1, new Object[] {A138LotDtaHoraConsulta, A136LotSituacao, A135LotIDReceptor, A137LotToken, A1EmpCodigo, A133LotCodigo});
						// Cursor 1 ran with the row's date-time, situation, receiver ID and token
						// followed by EmpCodigo and LotCodigo, even when nothing changed;
						// SetUpdated marks TCFE002 in the smart cache.
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TCFE002") ;
						/* Using cursor P00IE4 */
						pr_default.execute(2, new Object[] {A275LotCFEStatus, A481LotCFEProcessamento, A1058LotCFEWebSincronizar, A1EmpCodigo, A143LotCFETipo, A142LotCFESerie, A141LotCFENumero});
						// Cursor 2 ran with status, processing and sync flag followed by company,
						// type, series and number; SetUpdated marks TCFE001.
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// Logs the final code and description with TipoLog; with no matching rows the
					// description stays empty and nothing is logged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
					{
						new pcfe005(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  "",  "",  "",  AV37Pgmname,  13,  1,  AV19ErrorCode,  AV20ErrorDsc,  AV35TipoLog) ;
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'PLOG004DEBUG' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV8EmpCodigo,  13,  AV19ErrorCode,  AV20ErrorDsc,  AV37Pgmname,  1) ;
		}

		/// <summary>
		/// Commits pr_default's store before closing cursors, so the loop's writes are saved on
		/// every exit path; connections close only for the stand-alone entry.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe116",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets work fields and builds pr_default: cursor 0 binds the twelve P00IE2 arrays as its
		/// output buffers, cursors 1 and 2 bind none.
		/// </summary>
		public override void initialize( )
		{
			AV21XMLEnvio = "";
			AV16emptyDate = DateTime.MinValue;
			AV17XMLRetorno = "";
			AV18SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "GeneXusFiscalEdition2017");
			AV20ErrorDsc = "";
			AV22SDTDGIAckConsultaEstadoCFE = new SdtSDTDGIAckConsultaEstadoCFE(context);
			AV27auxErrorDsc = "";
			AV29StatusConsultaDGI = "";
			AV32LotToken = "";
			AV33LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			AV34Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// Each buffer holds one element, the current cursor row.
			P00IE2_A133LotCodigo = new long[1] ;
			P00IE2_A141LotCFENumero = new int[1] ;
			P00IE2_A142LotCFESerie = new string[] {""} ;
			P00IE2_A143LotCFETipo = new short[1] ;
			P00IE2_A1EmpCodigo = new long[1] ;
			P00IE2_A275LotCFEStatus = new short[1] ;
			P00IE2_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			P00IE2_A136LotSituacao = new short[1] ;
			P00IE2_A481LotCFEProcessamento = new short[1] ;
			P00IE2_A1058LotCFEWebSincronizar = new bool[] {false} ;
			P00IE2_A135LotIDReceptor = new long[1] ;
			P00IE2_A137LotToken = new string[] {""} ;
			A142LotCFESerie = "";
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			A137LotToken = "";
			GXt_char2 = "";
			AV37Pgmname = "";
			// The cursor statements themselves come from pcfe116__default.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcfe116__default(),
				new Object[][] {
					new Object[] {
					P00IE2_A133LotCodigo, P00IE2_A141LotCFENumero, P00IE2_A142LotCFESerie, P00IE2_A143LotCFETipo, P00IE2_A1EmpCodigo, P00IE2_A275LotCFEStatus, P00IE2_A138LotDtaHoraConsulta, P00IE2_A136LotSituacao, P00IE2_A481LotCFEProcessamento, P00IE2_A1058LotCFEWebSincronizar,
					P00IE2_A135LotIDReceptor, P00IE2_A137LotToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV37Pgmname = "PCFE116";
			/* GeneXus formulas. */
			AV37Pgmname = "PCFE116";
		}

		private short AV11CFETipo ;
		/// <summary>
		/// Output status; 0 unless a loop branch sets 4, 5 or 6.
		/// </summary>
		private short AV23CFEStatus ;
		private short AV19ErrorCode ;
		/// <summary>
		/// Log type for pcfe005: 2 by default, 3 for the unchanged case.
		/// </summary>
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
		private string GXt_char2 ;
		private string AV37Pgmname ;
		private DateTime AV33LotDtaHoraConsulta ;
		private DateTime AV34Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A138LotDtaHoraConsulta ;
		private DateTime AV16emptyDate ;
		private bool returnInSub ;
		private bool A1058LotCFEWebSincronizar ;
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
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV18SDTCFEErroRetornoCollection ;
		private SdtSDTDGIAckConsultaEstadoCFE AV22SDTDGIAckConsultaEstadoCFE ;
		private IDataStoreProvider pr_default ;
		private long[] P00IE2_A133LotCodigo ;
		private int[] P00IE2_A141LotCFENumero ;
		private string[] P00IE2_A142LotCFESerie ;
		private short[] P00IE2_A143LotCFETipo ;
		private long[] P00IE2_A1EmpCodigo ;
		private short[] P00IE2_A275LotCFEStatus ;
		private DateTime[] P00IE2_A138LotDtaHoraConsulta ;
		private short[] P00IE2_A136LotSituacao ;
		private short[] P00IE2_A481LotCFEProcessamento ;
		private bool[] P00IE2_A1058LotCFEWebSincronizar ;
		private long[] P00IE2_A135LotIDReceptor ;
		private string[] P00IE2_A137LotToken ;
		/// <summary>
		/// Target for executeUdp's out argument.
		/// </summary>
		private short aP5_CFEStatus ;
	}

}
