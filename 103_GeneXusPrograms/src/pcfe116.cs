/*
 * Asks an external service for the state of one CFE, identified by company, type, series and
 * number, and writes the answer back into the matching stored rows. ExecutePrivate builds a small
 * XML identifier and sends it through pcfe018. It parses the reply into
 * SdtSDTDGIAckConsultaEstadoCFE, then walks cursor P00IE2 and adjusts each row's status,
 * situation, receptor ID, token and query time. Each row is written back through two update
 * cursors, and any description built along the way goes to pcfe005. The public entry points copy
 * their inputs into fields first. initialize must run before ExecutePrivate, because it creates
 * pr_default and the row buffers the loop reads.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcfe116 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections.
		/// </summary>
		public pcfe116( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain = false makes cleanup
		/// leave the caller's connections open.
		/// </summary>
		public pcfe116( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Sets AV23CFEStatus to 0 before running, so the caller gets 0 unless a row branch in the
		/// loop sets it to 2, 4 or 5.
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
		/// Wraps execute and sends its out value into the aP5_CFEStatus field, then returns
		/// AV23CFEStatus.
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
		/// Copies the inputs the same way as execute but runs through SubmitImpl, and hands back
		/// whatever AV23CFEStatus holds when that call returns.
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
			// Str pads to width 3 or 7 and Trim removes the padding, so type 111, series "A" and
			// number 1234 give
			// <dgi:Cfeid><dgi:TipoCFE>111</dgi:TipoCFE><dgi:Serie>A</dgi:Serie><dgi:Nro>1234</dgi:Nro></dgi:Cfeid>.
			AV21XMLEnvio = "<dgi:Cfeid>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0)) + "</dgi:TipoCFE>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:Serie>" + StringUtil.Trim( AV12CFESerie) + "</dgi:Serie>";
			AV21XMLEnvio = AV21XMLEnvio + "<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)) + "</dgi:Nro>";
			AV21XMLEnvio += "</dgi:Cfeid>";
			// Sends the XML with the operation name, code 13, two zeros and an empty date, and
			// receives the raw reply XML, an error collection, an error code and a description.
			new pcfe018(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  AV10EmpRuc,  0,  0,  AV16emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE",  AV21XMLEnvio,  13, out  AV17XMLRetorno, out  AV18SDTCFEErroRetornoCollection, out  AV19ErrorCode, out  AV20ErrorDsc) ;
			// Only error code 0 or 101 goes on; for any other code the method just cleans up, with
			// no row updates, no log entry here and status 0.
			if ( ( AV19ErrorCode == 0 ) || ( AV19ErrorCode == 101 ) )
			{
				// A blank reply skips parsing and all row updates.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17XMLRetorno)) )
				{
					try
					{
						// If parsing fails, the description combines a fixed message, the
						// exception text and the trimmed reply, is logged through S111, and the
						// method ends after cleanup on either branch.
						AV22SDTDGIAckConsultaEstadoCFE.FromXml(AV17XMLRetorno, null, "", "");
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
						/* Execute user subroutine: 'LOGERROR' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						cleanup();
						if (true) return;
					}
					// Copies the reply's state string, receptor ID, token and query date-time,
					// which the row loop compares against the stored values.
					AV29StatusConsultaDGI = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Estadocfe;
					AV31LotIDReceptor = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Idreceptor;
					AV32LotToken = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Token;
					AV33LotDtaHoraConsulta = AV22SDTDGIAckConsultaEstadoCFE.gxTpr_Paramconsulta.gxTpr_Fechahora;
					GXt_dtime1 = AV34Now;
					// pnuc140 supplies the current date-time, used below to check whether a row's
					// stored query time has already been reached.
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV34Now = GXt_dtime1;
					// Clears the code and description left by pcfe018 (for example 101), so the
					// log after the loop fires only when a row branch writes a description; the
					// log type defaults to 2.
					AV35TipoLog = 2;
					AV19ErrorCode = 0;
					AV20ErrorDsc = "";
					AV27auxErrorDsc = "";
					/* Using cursor P00IE2 */
					pr_default.execute(0, new Object[] {AV8EmpCodigo, AV11CFETipo, AV12CFESerie, AV9CFENumero});
					// Loops over every row matching company, type, series and number, loading each
					// row's columns from the one-element buffers into the A fields.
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
						// The reply has no state, the stored query time is not after now, and the
						// row status is 4, 5, 6 or 8: the row goes back to status 2 with situation
						// 4, and the description for code 43 comes from pcfe025.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) && ( A138LotDtaHoraConsulta <= AV34Now ) && ( ( A275LotCFEStatus == 4 ) || ( A275LotCFEStatus == 5 ) || ( A275LotCFEStatus == 6 ) || ( A275LotCFEStatus == 8 ) ) )
						{
							A275LotCFEStatus = 2;
							AV23CFEStatus = 2;
							A136LotSituacao = 4;
							AV19ErrorCode = 43;
							GXt_char2 = AV20ErrorDsc;
							new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char2) ;
							AV20ErrorDsc = GXt_char2;
						}
						// When the reply has a state, code 44 is used and the receptor ID, token
						// and query time are synced even if the status stays unchanged.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29StatusConsultaDGI)) )
						{
							AV19ErrorCode = 44;
							// Rows in status 1, 2, 3, 4 or 9 get a new status: "AE" gives status
							// 5, processing flag 2 and a sync flag from pnuc117, and any other
							// state gives status 4. Both set situation 1.
							if ( ( A275LotCFEStatus == 1 ) || ( A275LotCFEStatus == 2 ) || ( A275LotCFEStatus == 3 ) || ( A275LotCFEStatus == 9 ) || ( A275LotCFEStatus == 4 ) )
							{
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
									new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char2) ;
									// The trailing space keeps the field-update text appended
									// below separate from this description.
									AV20ErrorDsc = GXt_char2 + " ";
								}
								else
								{
									AV23CFEStatus = 4;
									A275LotCFEStatus = AV23CFEStatus;
									A136LotSituacao = 1;
									GXt_char2 = AV20ErrorDsc;
									new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char2) ;
									AV20ErrorDsc = GXt_char2 + " ";
								}
							}
							// Each field is replaced only when the reply value is set and differs
							// from the row's value. Its label is added to AV27auxErrorDsc:
							// receptor ID alone gives "ID del sobre del emisor", and adding the
							// token gives "ID del sobre del emisor, Token".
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
									AV27auxErrorDsc = AV27auxErrorDsc + ", ";
								}
								AV27auxErrorDsc = AV27auxErrorDsc + "Token";
							}
							// The query time is joined with " y ", so all three changes read "ID
							// del sobre del emisor, Token y Fecha y hora para consulta en la DGI".
							if ( ( DateTime.MinValue != AV33LotDtaHoraConsulta ) && ( A138LotDtaHoraConsulta != AV33LotDtaHoraConsulta ) )
							{
								A138LotDtaHoraConsulta = AV33LotDtaHoraConsulta;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxErrorDsc)) )
								{
									AV27auxErrorDsc = AV27auxErrorDsc + " " + "y" + " ";
								}
								AV27auxErrorDsc = AV27auxErrorDsc + "Fecha y hora para consulta en la DGI";
							}
							// If any field changed, the list and a suffix are appended. Otherwise
							// a fixed sentence is appended, and the log type becomes 3 when
							// nothing else had been written, as when the status was outside the
							// listed values.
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
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TCFE002");
						/* Using cursor P00IE4 */
						pr_default.execute(2, new Object[] {A275LotCFEStatus, A481LotCFEProcessamento, A1058LotCFEWebSincronizar, A1EmpCodigo, A143LotCFETipo, A142LotCFESerie, A141LotCFENumero});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("TCFE001");
						/*
							Next Record
						*/
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// A single log entry for the whole loop, using the last code, accumulated
					// description and log type.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ErrorDsc)) )
					{
						new pcfe005(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  "",  "",  "",  AV37Pgmname,  13,  1,  AV19ErrorCode,  AV20ErrorDsc,  AV35TipoLog) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logging routine: it resets returnInSub and records the current code and description
		/// through plog004 with code 13 and the program name.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV8EmpCodigo,  13,  AV19ErrorCode,  AV20ErrorDsc,  AV37Pgmname,  1) ;
		}

		/// <summary>
		/// Commits before closing cursors, closes connections only when this instance created the
		/// context, then exits.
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
		/// Every field gets a known empty value here, so a second run through execute starts clean.
		/// </summary>
		public override void initialize( )
		{
			AV21XMLEnvio = "";
			AV16emptyDate = DateTime.MinValue;
			AV17XMLRetorno = "";
			AV18SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV20ErrorDsc = "";
			AV22SDTDGIAckConsultaEstadoCFE = new SdtSDTDGIAckConsultaEstadoCFE(context);
			AV27auxErrorDsc = "";
			AV29StatusConsultaDGI = "";
			AV32LotToken = "";
			AV33LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			AV34Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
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
			// Only cursor 0 gets result buffers, 12 of them in column order, because cursors 1 and
			// 2 only write.
			pr_default = new DataStoreProvider(context, new pcfe116__default(),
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
			/* GeneXus formulas. */
			AV37Pgmname = "PCFE116";
		}

		/// <summary>
		/// AV fields hold inputs and working values, A fields hold the current row's columns, and
		/// the P00IE2 arrays are the one-slot fetch buffers pr_default fills for each row.
		/// </summary>
		private short AV11CFETipo ;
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
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV18SDTCFEErroRetornoCollection ;
		private IGxDataStore dsDefault ;
		private SdtSDTDGIAckConsultaEstadoCFE AV22SDTDGIAckConsultaEstadoCFE ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute; executeUdp itself returns
		/// AV23CFEStatus.
		/// </summary>
		private short aP5_CFEStatus ;
	}

}
