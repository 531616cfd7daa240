/*
 * Sends a queued batch of e-mails over one SMTP connection and records a result code and
 * description on each send item or, for batch-wide failures, on the batch's return fields. execute
 * or executeSubmit copy the arguments into fields, initialize creates fresh working objects, and
 * executePrivate then does the sending. For each send item it replaces accented letters in the
 * recipient address, validates single addresses, builds the message with its attachments and sends
 * it. Failures go through the shared fields AV55ErrorCode and AV56ErrorDsc, which S131 fills and
 * S111 reads, and S111 raises a notification only when the caller asked for one.
 */
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Randomization;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc022 : GXWinProcedure
	{
		/// <summary>
		/// Standalone constructors (this one and the parameterless one) create their own context,
		/// load its data stores and set IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public pnuc022( int remoteHandle ,
							 ModelContext jContext )
			  : base( remoteHandle ,
					 jContext )
		{
			IsMain = true;
			context = (GeneXus.Application.IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc022( )
		{
			context = (GeneXus.Application.IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructors taking a caller's context share it and leave IsMain false, so cleanup does
		/// not close the caller's connections.
		/// </summary>
		public pnuc022( IGxContext context )  : base(-1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc022( IGxContext context ,
							 int remoteHandle ,
							 ModelContext pContext )
			  : base( remoteHandle,
			 pContext )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the calling thread; the batch is passed by ref and handed back
		/// after executePrivate, carrying the result codes written on it and on its send items.
		/// </summary>
		public void execute( ref SdtSDTFila_Email aP0_SDTFila_Email ,
							 long aP1_EmpCodigo ,
							 String aP2_EmpRuc ,
							 bool aP3_isGeraNotificacao )
		{
			this.AV31SDTFila_Email = aP0_SDTFila_Email;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV48EmpRuc = aP2_EmpRuc;
			this.AV67isGeraNotificacao = aP3_isGeraNotificacao;
			initialize();
			executePrivate();
			aP0_SDTFila_Email=this.AV31SDTFila_Email;
		}

		/// <summary>
		/// Configures a fresh instance with the same arguments and the caller's submit settings,
		/// queues its executePrivate on the thread pool and returns without waiting; the batch
		/// argument is read back before the queued run has necessarily finished.
		/// </summary>
		public void executeSubmit( ref SdtSDTFila_Email aP0_SDTFila_Email ,
									long aP1_EmpCodigo ,
									String aP2_EmpRuc ,
									bool aP3_isGeraNotificacao )
		{
			pnuc022 objpnuc022;
			objpnuc022 = new pnuc022();
			objpnuc022.AV31SDTFila_Email = aP0_SDTFila_Email;
			objpnuc022.AV9EmpCodigo = aP1_EmpCodigo;
			objpnuc022.AV48EmpRuc = aP2_EmpRuc;
			objpnuc022.AV67isGeraNotificacao = aP3_isGeraNotificacao;
			objpnuc022.context.SetSubmitInitialConfig(context);
			objpnuc022.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc022);
			aP0_SDTFila_Email=objpnuc022.AV31SDTFila_Email;
		}

		/// <summary>
		/// Thread-pool entry point: an exception from the background run is written to the event
		/// log and then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc022)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Execute user subroutine: Main */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) )
			{
				// The whole send phase sits in this try so that an exception becomes error 805,
				// and the finally block closes the SMTP session whether sending succeeded, failed
				// or threw.
				try
				{
					AV59MigrateSMTP = new SdtMigrateSMTP(context);
					AV59MigrateSMTP.gxTpr_Host = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Host;
					AV59MigrateSMTP.gxTpr_Port = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Port;
					AV59MigrateSMTP.gxTpr_Ssl = (bool)(StringUtil.StrCmp(AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl, "S")==0);
					// Timeout is configured in seconds and the client takes milliseconds, e.g. 30
					// becomes 30000; Ssl is on only when the setting is exactly "S".
					AV59MigrateSMTP.gxTpr_Timeoutms = (int)(AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout*1000);
					AV59MigrateSMTP.gxTpr_User = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_User;
					AV59MigrateSMTP.gxTpr_Userpassword = AV31SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha;
					// When the connection fails no item is attempted; the SMTP error lands on the
					// batch-level return fields instead of on any send item.
					if ( AV59MigrateSMTP.connect() )
					{
						// Collection positions are 1-based, so the loop runs from 1 to Count
						// inclusive.
						AV78GXV1 = 1;
						while ( AV78GXV1 <= AV31SDTFila_Email.gxTpr_Sending.Count )
						{
							AV32SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV31SDTFila_Email.gxTpr_Sending.Item(AV78GXV1));
							AV29EmailRecebedor = AV32SDTFila_Email_Sending.gxTpr_Emailrecebedor;
							// Lookup table of 46 accented letters grouped by base letter:
							// positions 1-11 map to "a", 12-19 to "e", 20-27 to "i", 28-37 to "o",
							// 38-44 to "u" and 45-46 to "c", with upper and lower case alike
							// replaced by the lower-case letter.
							AV71A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
							AV73TotalA = (short)(StringUtil.Len(AV71A));
							AV72countA = 0;
							AV75isTemAcento = false;
							// Walks the table once per recipient with countA running from 1 to 46;
							// each letter found is replaced everywhere in the address, e.g.
							// "josé@x" contains "é" at position 16, which falls in 12-19, giving
							// "jose@x", and isTemAcento is set so the result code later reports
							// the change.
							while ( AV73TotalA > 0 )
							{
								AV72countA = (short)(AV72countA+1);
								AV73TotalA = (short)(AV73TotalA-1);
								AV74auxA = StringUtil.Substring( AV71A, AV72countA, 1);
								if ( StringUtil.StringSearch( AV29EmailRecebedor, AV74auxA, 1) != 0 )
								{
									AV75isTemAcento = true;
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
							// An address containing ";" is treated as a list of recipients: it
							// skips the pnuc114 validation, counts as valid and is added without
							// the recipient name.
							if ( StringUtil.StringSearch( AV29EmailRecebedor, ";", 1) == 0 )
							{
								/* 'S_VALIDA_EMAIL' */
								GXt_boolean1 = AV69isEmailValido;
								new GeneXus.Programs.pnuc114(context, remoteHandle, jContext ).execute(  AV29EmailRecebedor, out  GXt_boolean1) ;
								AV69isEmailValido = GXt_boolean1;
								AV68isMaisDeUmEmail = false;
							}
							else
							{
								AV69isEmailValido = true;
								AV68isMaisDeUmEmail = true;
							}
							// Empty addresses and those that failed validation go to the else
							// branch and get error 628 instead of being sent.
							if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29EmailRecebedor)) ) && (false!=AV69isEmailValido) )
							{
								/* 'S_ENVIA_EMAIL' */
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
								// An attachment with a file path is loaded from that file;
								// otherwise both the inline content and a file name are required,
								// and an item that loads neither is skipped because only loaded
								// attachments are added.
								AV79GXV2 = 1;
								while ( AV79GXV2 <= AV32SDTFila_Email_Sending.gxTpr_Anexos.Count )
								{
									AV33SDTFila_Email_Sending_Anexos = ((SdtSDTFila_Email_SendItem_AnexosItem)AV32SDTFila_Email_Sending.gxTpr_Anexos.Item(AV79GXV2));
									AV64MigrateMailAttachment = new SdtMigrateMailAttachment(context);
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33SDTFila_Email_Sending_Anexos.gxTpr_Arquivo)) )
									{
										AV64MigrateMailAttachment.loadfile(AV33SDTFila_Email_Sending_Anexos.gxTpr_Arquivo);
									}
									else if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33SDTFila_Email_Sending_Anexos.gxTpr_Conteudoarquivo)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33SDTFila_Email_Sending_Anexos.gxTpr_Nomearquivo)) ) )
									{
										AV64MigrateMailAttachment.loadstring(AV33SDTFila_Email_Sending_Anexos.gxTpr_Conteudoarquivo, AV33SDTFila_Email_Sending_Anexos.gxTpr_Nomearquivo);
									}
									if ( AV64MigrateMailAttachment.gxTpr_Loaded )
									{
										AV60MigrateMail.gxTpr_Attachments.Add(AV64MigrateMailAttachment, 0);
									}
									AV79GXV2 = (int)(AV79GXV2+1);
								}
								if ( AV59MigrateSMTP.send(AV60MigrateMail) )
								{
									// A successful send still gets code 351 with its pcfe025
									// description when accents were replaced, so the stored
									// outcome shows the address was altered; an untouched address
									// gets 100 and a fixed success text.
									if ( AV75isTemAcento )
									{
										AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 351;
										GXt_char2 = "";
										new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo,  0, out  GXt_char2) ;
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
									/* Execute user subroutine: S131 */
									S131 ();
									if ( returnInSub )
									{
										cleanup();
										return  ;
									}
									// After a send failure S131 has set the SMTP error code and
									// message; they are stored on the item, a notification may be
									// raised, and the break stops the batch so later items keep
									// whatever return values they already had.
									AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = (short)(AV55ErrorCode);
									AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV56ErrorDsc;
									/* Execute user subroutine: S111 */
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										return  ;
									}
									break;
								}
							}
							else
							{
								// The description is the pcfe025 text for code 628 with the
								// trimmed address appended after ": "; processing then continues
								// with the next item.
								AV55ErrorCode = 628;
								GXt_char2 = AV56ErrorDsc;
								new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV55ErrorCode,  0, out  GXt_char2) ;
								AV56ErrorDsc = GXt_char2 + ": " + StringUtil.Trim( AV29EmailRecebedor);
								AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV55ErrorCode;
								AV32SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV56ErrorDsc;
								/* Execute user subroutine: S111 */
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									return  ;
								}
							}
							AV78GXV1 = (int)(AV78GXV1+1);
						}
					}
					else
					{
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = (short)(AV55ErrorCode);
						AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV56ErrorDsc;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
				catch ( Exception e )
				{
					// On an exception the batch gets code 805 with the raw exception text, while
					// the log entry written by S121 uses the pcfe025 description for 805 with that
					// text in brackets and TipoLog 1.
					AV56ErrorDsc = e.ToString();
					AV52TipoLog = 1;
					AV51LogErrCodigo = 805;
					GXt_char2 = AV50LogErrDescricao;
					new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV51LogErrCodigo,  0, out  GXt_char2) ;
					AV50LogErrDescricao = GXt_char2;
					AV50LogErrDescricao = AV50LogErrDescricao + " [" + AV56ErrorDsc + "]";
					AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = (short)(AV51LogErrCodigo);
					AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV56ErrorDsc;
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				finally
				{
					/* Execute Post Actions */
					AV59MigrateSMTP.close();
				}
			}
			else
			{
				// Without an SMTP host no connection is attempted and the batch gets code 807 with
				// its pcfe025 description.
				AV55ErrorCode = 807;
				GXt_char2 = AV56ErrorDsc;
				new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV55ErrorCode,  0, out  GXt_char2) ;
				AV56ErrorDsc = GXt_char2;
				AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = (short)(AV55ErrorCode);
				AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV56ErrorDsc;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Does nothing unless isGeraNotificacao is set; otherwise builds one notification with
		/// code 76 and action 7 whose text is the pnuc023 description for 76 followed by the
		/// current AV56ErrorDsc in brackets, and hands it to pnuc025, clearing the reused request
		/// first so each call sends only this notification.
		/// </summary>
		protected void S111( )
		{
			/* 'S_LOG_NOTIFICACAO' Routine */
			if ( AV67isGeraNotificacao )
			{
				AV44NotCodigo = 76;
				GXt_char2 = AV46NotDescricao;
				new GeneXus.Programs.pnuc023(context, remoteHandle, jContext ).execute(  AV44NotCodigo, out  GXt_char2) ;
				AV46NotDescricao = StringUtil.Trim( GXt_char2) + " [" + StringUtil.Trim( AV56ErrorDsc) + "]";
				AV45SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV45SDTCreaNotificacion.gxTpr_Empruc = AV48EmpRuc;
				AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV44NotCodigo;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV46NotDescricao;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV48EmpRuc;
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV9EmpCodigo;
				AV45SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV47SDTCreaNotificacion_Notificacion, 0);
				new GeneXus.Programs.pnuc025(context, remoteHandle, jContext ).execute(  AV45SDTCreaNotificacion) ;
			}
		}

		/// <summary>
		/// Writes a log entry through plog005 with the company code, RUC, 13, AV51LogErrCodigo,
		/// AV50LogErrDescricao and the program name; a TipoLog of 0 is sent as 3, and TipoLog is
		/// reset to 0 afterwards so a later call starts from the default.
		/// </summary>
		protected void S121( )
		{
			/* 'S_LOG_ELMAH' Routine */
			if ( AV52TipoLog == 0 )
			{
				AV52TipoLog = 3;
			}
			new GeneXus.Programs.plog005(context, remoteHandle, jContext ).execute(  AV9EmpCodigo,  AV48EmpRuc,  13,  AV51LogErrCodigo,  AV50LogErrDescricao,  AV80Pgmname,  AV52TipoLog) ;
			AV52TipoLog = 0;
		}

		/// <summary>
		/// Asks pnuc161 for the error code and detail of the current SMTP session, writing the code
		/// straight into AV55ErrorCode, and builds AV56ErrorDsc as a fixed message about the
		/// connection and SMTP settings with that detail in brackets; callers run it before reading
		/// either field.
		/// </summary>
		protected void S131( )
		{
			/* 'S_ERROR_CONTROLADO' Routine */
			GXt_char2 = AV65auxErrorDsc;
			new GeneXus.Programs.pnuc161(context, remoteHandle, jContext ).execute(  AV59MigrateSMTP, out  AV55ErrorCode, out  GXt_char2) ;
			AV65auxErrorDsc = GXt_char2;
			AV56ErrorDsc = "Falla en el envío del e-mail, ";
			AV56ErrorDsc += "cheque si su conexión con la Internet esta activa y si las configuraciones del servidor SMTP están correctas";
			AV56ErrorDsc = AV56ErrorDsc + " [" + AV65auxErrorDsc + "]";
			AV65auxErrorDsc = "";
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context (IsMain),
		/// leaving a shared caller context open.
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
		/// Creates fresh working objects and empty strings before a run; executeSubmit calls it on
		/// the new instance before queuing. AV80Pgmname is the program name passed to the log in
		/// S121.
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
			AV80Pgmname = "";
			AV65auxErrorDsc = "";
			AV80Pgmname = "PNUC022";
			/* GeneXus formulas. */
			AV80Pgmname = "PNUC022";
			context.Gx_err = 0;
		}

		private short AV73TotalA ;
		private short AV72countA ;
		private short AV55ErrorCode ;
		private short AV52TipoLog ;
		private short AV51LogErrCodigo ;
		private short AV44NotCodigo ;
		private int AV78GXV1 ;
		private int AV79GXV2 ;
		private long AV9EmpCodigo ;
		private String AV48EmpRuc ;
		private String GXt_char2 ;
		private String AV80Pgmname ;
		private bool AV67isGeraNotificacao ;
		private bool AV75isTemAcento ;
		private bool AV69isEmailValido ;
		private bool GXt_boolean1 ;
		private bool AV68isMaisDeUmEmail ;
		private bool returnInSub ;
		/// <summary>
		/// Working copy of the recipient address that accent replacement alters; reassigning this
		/// string leaves the send item's own address field as given.
		/// </summary>
		private String AV29EmailRecebedor ;
		private String AV71A ;
		private String AV74auxA ;
		private String AV56ErrorDsc ;
		private String AV50LogErrDescricao ;
		private String AV46NotDescricao ;
		private String AV65auxErrorDsc ;
		private SdtSDTFila_Email aP0_SDTFila_Email ;
		private SdtSDTCreaNotificacion AV45SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV47SDTCreaNotificacion_Notificacion ;
		private SdtMigrateMail AV60MigrateMail ;
		private SdtMigrateMailAttachment AV64MigrateMailAttachment ;
		private SdtMigrateSMTP AV59MigrateSMTP ;
		private SdtSDTFila_Email AV31SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV32SDTFila_Email_Sending ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV33SDTFila_Email_Sending_Anexos ;
	}

}
