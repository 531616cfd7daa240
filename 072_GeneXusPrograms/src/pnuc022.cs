/*
 * Sends a queue of e-mails held in an SdtSDTFila_Email over one SMTP connection and writes the
 * outcome back into that same object, which callers pass by ref. With a configured host,
 * executePrivate connects and walks the sending items. For each item it turns accented letters in
 * the recipient into plain ones and validates a single address through pnuc114. It then builds the
 * message with its attachments, sends it, and stores a result code and description on the item.
 * Connection failures, exceptions and a missing host are recorded in the queue-level Retornos
 * instead. Error paths go through S131 (SMTP error text), S121 (log through plog005) and S111
 * (notification through pnuc025), which share their state through instance fields.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Process;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	public class pnuc022 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain = true lets cleanup close
		/// connections.
		/// </summary>
		public pnuc022( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false, so cleanup leaves the connections open.
		/// </summary>
		public pnuc022( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The e-mail object is updated in place with per-item and queue-level results and handed
		/// back through the ref parameter. The last two inputs control whether failure
		/// notifications are suppressed for early attempts.
		/// </summary>
		public void execute( ref SdtSDTFila_Email aP0_SDTFila_Email ,
							 long aP1_EmpCodigo ,
							 string aP2_EmpRuc ,
							 bool aP3_isGeraNotificacao ,
							 long aP4_TarConfQtdIntentos ,
							 bool aP5_isValIntentos )
		{
			this.AV31SDTFila_Email = aP0_SDTFila_Email;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV48EmpRuc = aP2_EmpRuc;
			this.AV67isGeraNotificacao = aP3_isGeraNotificacao;
			this.AV76TarConfQtdIntentos = aP4_TarConfQtdIntentos;
			this.AV78isValIntentos = aP5_isValIntentos;
			initialize();
			executePrivate();
			aP0_SDTFila_Email=this.AV31SDTFila_Email;
		}

		/// <summary>
		/// Runs a new instance on the thread pool. The reference handed back is the same object the
		/// background run will fill in, assigned before that run finishes.
		/// </summary>
		public void executeSubmit( ref SdtSDTFila_Email aP0_SDTFila_Email ,
								   long aP1_EmpCodigo ,
								   string aP2_EmpRuc ,
								   bool aP3_isGeraNotificacao ,
								   long aP4_TarConfQtdIntentos ,
								   bool aP5_isValIntentos )
		{
			pnuc022 objpnuc022;
			objpnuc022 = new pnuc022();
			objpnuc022.AV31SDTFila_Email = aP0_SDTFila_Email;
			objpnuc022.AV9EmpCodigo = aP1_EmpCodigo;
			objpnuc022.AV48EmpRuc = aP2_EmpRuc;
			objpnuc022.AV67isGeraNotificacao = aP3_isGeraNotificacao;
			objpnuc022.AV76TarConfQtdIntentos = aP4_TarConfQtdIntentos;
			objpnuc022.AV78isValIntentos = aP5_isValIntentos;
			objpnuc022.context.SetSubmitInitialConfig(context);
			objpnuc022.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc022);
			aP0_SDTFila_Email=objpnuc022.AV31SDTFila_Email;
		}

		/// <summary>
		/// Background entry point; the exception is logged to the event log and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc022)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A host that is empty after trimming skips sending altogether and goes to the error
			// 807 branch at the end.
			if ( StringUtil.Len( StringUtil.RTrim( AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) > 0 )
			{
				try
				{
					AV79teste = 1;
					AV59MigrateSMTP = new SdtMigrateSMTP(context);
					AV59MigrateSMTP.gxTpr_Host = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Host;
					AV59MigrateSMTP.gxTpr_Port = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Port;
					// SSL is enabled only when the configured flag is exactly "S".
					AV59MigrateSMTP.gxTpr_Ssl = StringUtil.StrCmp(AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl, "S")==0;
					// The configured timeout is multiplied by 1000 and truncated to int, e.g. 30
					// becomes 30000 in Timeoutms.
					AV59MigrateSMTP.gxTpr_Timeoutms = (int)(AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout*1000);
					AV59MigrateSMTP.gxTpr_User = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_User;
					AV59MigrateSMTP.gxTpr_Userpassword = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha;
					AV77isGeraNotificacaoAux = AV67isGeraNotificacao;
					if ( AV59MigrateSMTP.connect() )
					{
						AV82GXV1 = 1;
						// Walks the 1-based Sending collection; the loop ends early at the first
						// send failure because of the break below.
						while ( AV82GXV1 <= AV31SDTFila_Email.gxTpr_Sending.Count )
						{
							AV32SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV31SDTFila_Email.gxTpr_Sending.Item(AV82GXV1));
							AV77isGeraNotificacaoAux = AV67isGeraNotificacao;
							// When isValIntentos is set, notifications are withheld until the
							// item's attempt count reaches the limit minus one. For example, with
							// a limit of 3, an item with 1 attempt (1 < 2) gets no notification,
							// while an item with 2 attempts does.
							if ( ( AV32SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Filenvintentos < AV76TarConfQtdIntentos - 1 ) && AV78isValIntentos )
							{
								AV77isGeraNotificacaoAux = false;
							}
							AV29EmailRecebedor = AV32SDTFila_Email_Sending.gxTpr_Emailrecebedor;
							// Lookup string whose 1-based positions decide the plain letter used
							// below: 1–11 become a, 12–19 e, 20–27 i, 28–37 o, 38–44 u, 45–46 c.
							AV71A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
							AV73TotalA = (short)(StringUtil.Len( AV71A));
							AV72countA = 0;
							AV75isTemAcento = false;
							// Checks every character of AV71A in turn. Each one found anywhere in
							// the address is replaced at all its occurrences, and AV75isTemAcento
							// is set.
							while ( AV73TotalA > 0 )
							{
								AV72countA = (short)(AV72countA+1);
								AV73TotalA = (short)(AV73TotalA-1);
								AV74auxA = StringUtil.Substring( AV71A, AV72countA, 1);
								if ( StringUtil.StringSearch( AV29EmailRecebedor, AV74auxA, 1) > 0 )
								{
									AV75isTemAcento = true;
									// The replacement comes from the position, e.g. position 12
									// ('É') gives "e" and position 46 ('ç') gives "c".
									if ( AV72countA <= 11 )
									{
										AV29EmailRecebedor = StringUtil.StringReplace( AV29EmailRecebedor, AV74auxA, "a");
									}
									else if ( ( AV72countA >= 12 ) && ( AV72countA <= 19 ) )
									{
										AV29EmailRecebedor = StringUtil.StringReplace( AV29EmailRecebedor, AV74auxA, "e");
									}
									else if ( ( AV72countA >= 20 ) && ( AV72countA <= 27 ) )
									{
										AV29EmailRecebedor = StringUtil.StringReplace( AV29EmailRecebedor, AV74auxA, "i");
									}
									else if ( ( AV72countA >= 28 ) && ( AV72countA <= 37 ) )
									{
										AV29EmailRecebedor = StringUtil.StringReplace( AV29EmailRecebedor, AV74auxA, "o");
									}
									else if ( ( AV72countA >= 38 ) && ( AV72countA <= 44 ) )
									{
										AV29EmailRecebedor = StringUtil.StringReplace( AV29EmailRecebedor, AV74auxA, "u");
									}
									else if ( ( AV72countA >= 45 ) && ( AV72countA <= 46 ) )
									{
										AV29EmailRecebedor = StringUtil.StringReplace( AV29EmailRecebedor, AV74auxA, "c");
									}
								}
							}
							// An address without ';' is checked by pnuc114. One containing ';' is
							// treated as several addresses, is not validated, and is later added
							// as a single recipient with no display name.
							if ( StringUtil.StringSearch( AV29EmailRecebedor, ";", 1) == 0 )
							{
								new pnuc114(context ).execute( AV29EmailRecebedor, out  AV69isEmailValido) ;
								AV68isMaisDeUmEmail = false;
							}
							else
							{
								AV69isEmailValido = true;
								AV68isMaisDeUmEmail = true;
							}
							// Empty or invalid recipients are not sent and get error 628 instead.
							if ( ( StringUtil.Len( StringUtil.RTrim( AV29EmailRecebedor)) > 0 ) && AV69isEmailValido )
							{
								AV60MigrateMail = new SdtMigrateMail(context);
								AV60MigrateMail.gxTpr_Readconfirmation = false;
								AV60MigrateMail.setfrom(AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente, AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente);
								AV60MigrateMail.gxTpr_Subject = AV32SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto;
								AV60MigrateMail.gxTpr_Bodyhtml = AV32SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem;
								if ( AV68isMaisDeUmEmail )
								{
									AV60MigrateMail.addto(AV29EmailRecebedor, "");
								}
								else
								{
									AV60MigrateMail.addto(AV29EmailRecebedor, AV32SDTFila_Email_Sending.gxTpr_Nomerecebedor);
								}
								AV83GXV2 = 1;
								// Each attachment loads from a file path if one is given.
								// Otherwise it loads from inline content, but only when both the
								// content and the file name are non-empty. Only attachments that
								// report Loaded are added.
								while ( AV83GXV2 <= AV32SDTFila_Email_Sending.gxTpr_Anexos.Count )
								{
									AV33SDTFila_Email_Sending_Anexos = ((SdtSDTFila_Email_SendItem_AnexosItem)AV32SDTFila_Email_Sending.gxTpr_Anexos.Item(AV83GXV2));
									AV64MigrateMailAttachment = new SdtMigrateMailAttachment(context);
									if ( StringUtil.Len( StringUtil.RTrim( AV33SDTFila_Email_Sending_Anexos.gxTpr_Arquivo)) > 0 )
									{
										AV64MigrateMailAttachment.loadfile(AV33SDTFila_Email_Sending_Anexos.gxTpr_Arquivo);
									}
									else
									{
										if ( ( StringUtil.Len( StringUtil.RTrim( AV33SDTFila_Email_Sending_Anexos.gxTpr_Conteudoarquivo)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV33SDTFila_Email_Sending_Anexos.gxTpr_Nomearquivo)) > 0 ) )
										{
											AV64MigrateMailAttachment.loadstring(AV33SDTFila_Email_Sending_Anexos.gxTpr_Conteudoarquivo, AV33SDTFila_Email_Sending_Anexos.gxTpr_Nomearquivo);
										}
									}
									if ( AV64MigrateMailAttachment.gxTpr_Loaded )
									{
										AV60MigrateMail.gxTpr_Attachments.Add(AV64MigrateMailAttachment, 0);
									}
									AV83GXV2 = (int)(AV83GXV2+1);
								}
								if ( AV59MigrateSMTP.send(AV60MigrateMail) )
								{
									// A sent message whose address had accents removed is recorded
									// as code 351, with text from pcfe025, rather than 100, so the
									// caller can tell the address was altered.
									if ( AV75isTemAcento )
									{
										AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 351;
										GXt_char2 = "";
										new pcfe025(context ).execute(  AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo,  0, out  GXt_char2) ;
										AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = GXt_char2;
									}
									else
									{
										AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 100;
										AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = "¡E-mail enviado correctamente!";
									}
								}
								else
								{
									/* Execute user subroutine: 'GET SEND MAIL ERROR' */
									S131 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									// The send error from S131 is stored on the item. S111 may
									// raise a notification, and the break stops processing the
									// remaining items, which keep whatever results they already
									// had.
									AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV55ErrorCode;
									AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV56ErrorDsc;
									/* Execute user subroutine: 'CREATE NOTIFICACION' */
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									if (true) break;
								}
							}
							else
							{
								// The description of 628 comes from pcfe025 with the trimmed
								// recipient appended, e.g. "<text>: name@host". Processing
								// continues with the next item.
								AV55ErrorCode = 628;
								GXt_char2 = AV56ErrorDsc;
								new pcfe025(context ).execute(  AV55ErrorCode,  0, out  GXt_char2) ;
								AV56ErrorDsc = GXt_char2+": "+StringUtil.Trim( AV29EmailRecebedor);
								AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV55ErrorCode;
								AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV56ErrorDsc;
								/* Execute user subroutine: 'CREATE NOTIFICACION' */
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV82GXV1 = (int)(AV82GXV1+1);
						}
					}
					else
					{
						/* Execute user subroutine: 'GET SEND MAIL ERROR' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// A failed connect is recorded on the queue-level Retornos, not on any
						// item, and no item is attempted.
						AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV55ErrorCode;
						AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV56ErrorDsc;
						/* Execute user subroutine: 'CREATE NOTIFICACION' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				catch ( Exception e )
				{
					// Any exception inside the try gets code 805. The log text (pcfe025
					// description plus the exception in brackets) goes to S121, while Retornos
					// receives only the raw exception text.
					AV56ErrorDsc = e.ToString();
					AV52TipoLog = 1;
					AV51LogErrCodigo = 805;
					GXt_char2 = AV50LogErrDescricao;
					new pcfe025(context ).execute(  AV51LogErrCodigo,  0, out  GXt_char2) ;
					AV50LogErrDescricao = GXt_char2;
					AV50LogErrDescricao = AV50LogErrDescricao+" ["+AV56ErrorDsc+"]";
					AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV51LogErrCodigo;
					AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV56ErrorDsc;
					/* Execute user subroutine: 'GET LOG ERROR' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'CREATE NOTIFICACION' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				finally
				{
					// The SMTP connection is closed on every path out of the try, including the
					// early returns after subroutines.
					AV59MigrateSMTP.close();
				}
			}
			else
			{
				// No SMTP host: code 807 and its pcfe025 description go to the queue-level
				// Retornos, then a notification may be raised.
				AV55ErrorCode = 807;
				GXt_char2 = AV56ErrorDsc;
				new pcfe025(context ).execute(  AV55ErrorCode,  0, out  GXt_char2) ;
				AV56ErrorDsc = GXt_char2;
				AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV55ErrorCode;
				AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV56ErrorDsc;
				/* Execute user subroutine: 'CREATE NOTIFICACION' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Raises a notification only when the caller asked for them and the per-item flag was not
		/// cleared by the attempt check. The list is cleared first, so each call sends exactly one
		/// notification (code 76, action 7), whose text is the pnuc023 description plus the current
		/// AV56ErrorDsc in brackets.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATE NOTIFICACION' Routine */
			if ( AV67isGeraNotificacao && AV77isGeraNotificacaoAux )
			{
				AV44NotCodigo = 76;
				GXt_char2 = AV46NotDescricao;
				new pnuc023(context ).execute(  AV44NotCodigo, out  GXt_char2) ;
				AV46NotDescricao = StringUtil.Trim( GXt_char2)+" ["+StringUtil.Trim( AV56ErrorDsc)+"]";
				AV45SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV45SDTCreaNotificacion.gxTpr_Empruc = AV48EmpRuc;
				AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV44NotCodigo;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV46NotDescricao;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV48EmpRuc;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV9EmpCodigo;
				AV45SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV47SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute(  AV45SDTCreaNotificacion) ;
			}
		}

		/// <summary>
		/// A log type of 0 is replaced with 3 before logging. It is reset to 0 afterwards, so a
		/// type set by the caller of S121 (1 in the exception path) applies to one log entry only.
		/// </summary>
		protected void S121( )
		{
			/* 'GET LOG ERROR' Routine */
			if ( 0 == AV52TipoLog )
			{
				AV52TipoLog = 3;
			}
			new plog005(context ).execute(  AV9EmpCodigo,  AV48EmpRuc,  13,  AV51LogErrCodigo,  AV50LogErrDescricao,  AV84Pgmname,  AV52TipoLog) ;
			AV52TipoLog = 0;
		}

		/// <summary>
		/// pnuc161 reads the error code and detail from the SMTP object. The detail is wrapped into
		/// a fixed user-facing message, and AV65auxErrorDsc is cleared afterwards so it does not
		/// carry over to the next failure.
		/// </summary>
		protected void S131( )
		{
			/* 'GET SEND MAIL ERROR' Routine */
			new pnuc161(context ).execute(  AV59MigrateSMTP, out  AV55ErrorCode, out  AV65auxErrorDsc) ;
			AV56ErrorDsc = "Falla en el envío del e-mail, ";
			AV56ErrorDsc += "cheque si su conexión con la Internet esta activa y si las configuraciones del servidor SMTP están correctas";
			AV56ErrorDsc = AV56ErrorDsc+" ["+AV65auxErrorDsc+"]";
			AV65auxErrorDsc = "";
		}

		/// <summary>
		/// Unlike pnuc001, no data store commit is done here; only the connections of a standalone
		/// instance are closed.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Creates fresh SDT and SMTP objects for each run. AV84Pgmname is the program name passed
		/// to plog005 in S121.
		/// </summary>
		public override void initialize( )
		{
			AV59MigrateSMTP = new SdtMigrateSMTP(context);
			AV32SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV29EmailRecebedor = "";
			AV71A = "";
			AV74auxA = "";
			AV60MigrateMail = new SdtMigrateMail(context);
			AV33SDTFila_Email_Sending_Anexos = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV64MigrateMailAttachment = new SdtMigrateMailAttachment(context);
			AV56ErrorDsc = "";
			AV50LogErrDescricao = "";
			AV46NotDescricao = "";
			GXt_char2 = "";
			AV45SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV84Pgmname = "";
			AV65auxErrorDsc = "";
			/* GeneXus formulas. */
			AV84Pgmname = "PNUC022";
			AV84Pgmname = "PNUC022";
			context.Gx_err = 0;
		}

		private short AV79teste ;
		private short AV73TotalA ;
		private short AV72countA ;
		private short AV55ErrorCode ;
		private short AV52TipoLog ;
		private short AV51LogErrCodigo ;
		private short AV44NotCodigo ;
		private int AV82GXV1 ;
		private int AV83GXV2 ;
		private long AV9EmpCodigo ;
		private long AV76TarConfQtdIntentos ;
		private string AV48EmpRuc ;
		private string GXt_char2 ;
		private string AV84Pgmname ;
		private bool AV67isGeraNotificacao ;
		private bool AV78isValIntentos ;
		private bool AV77isGeraNotificacaoAux ;
		private bool AV75isTemAcento ;
		private bool AV69isEmailValido ;
		private bool GXt_boolean1 ;
		private bool AV68isMaisDeUmEmail ;
		private bool returnInSub ;
		private string AV29EmailRecebedor ;
		private string AV71A ;
		private string AV74auxA ;
		private string AV56ErrorDsc ;
		private string AV50LogErrDescricao ;
		private string AV46NotDescricao ;
		private string AV65auxErrorDsc ;
		private SdtSDTFila_Email aP0_SDTFila_Email ;
		private SdtSDTCreaNotificacion AV45SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV47SDTCreaNotificacion_Notificacion ;
		private SdtSDTFila_Email AV31SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV32SDTFila_Email_Sending ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV33SDTFila_Email_Sending_Anexos ;
		private SdtMigrateSMTP AV59MigrateSMTP ;
		private SdtMigrateMail AV60MigrateMail ;
		private SdtMigrateMailAttachment AV64MigrateMailAttachment ;
	}

}
