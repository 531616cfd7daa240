/*
 * Downloads the inbox of one company's mail account for a scheduled task and hands each message to
 * another procedure, logging every outcome. ExecutePrivate loads the company's mail settings by
 * RUC, resolves OAuth credentials through S181/S191/S201, runs status, licence and parameter
 * checks, and then calls S141. S141 either pulls messages through pnuc711 with S111/S121 or
 * connects over POP with S151 and walks the mailbox, reconnecting after each download batch. All
 * routines share state through instance fields, and each one clears returnInSub on entry; a
 * routine that sets it makes every caller return at once. S131 writes the log entries, and
 * S161/S171 handle connection errors and notifications.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs.funcionalidades;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus program: pcfe162
	/// </summary>
	public class pcfe162 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the database connections.
		/// </summary>
		public pcfe162( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcfe162( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// aP3_auxTarQtdExecucao is both input and output: it is the running count of POP messages
		/// already processed, and the POP loop in S141 stops once it reaches aP1_TarQtdExecucao.
		/// initialize must run before ExecutePrivate because it creates the cursor buffers and
		/// pr_default.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 long aP1_TarQtdExecucao ,
							 short aP2_TarQtdLote ,
			ref long aP3_auxTarQtdExecucao )
		{
			this.AV31EmpRuc = aP0_EmpRuc;
			this.AV50TarQtdExecucao = aP1_TarQtdExecucao;
			this.AV45TarQtdLote = aP2_TarQtdLote;
			this.AV51auxTarQtdExecucao = aP3_auxTarQtdExecucao;
			initialize();
			ExecutePrivate();
			// Copies the updated counter back, so the caller sees how many messages this run
			// added.
			aP3_auxTarQtdExecucao=this.AV51auxTarQtdExecucao;
		}

		/// <summary>
		/// Passes the field aP3_auxTarQtdExecucao by reference, so the counter starts at zero on
		/// the first call and at the previous result afterwards, and the updated count is returned.
		/// </summary>
		public long executeUdp( string aP0_EmpRuc ,
								long aP1_TarQtdExecucao ,
								short aP2_TarQtdLote )
		{
			execute(aP0_EmpRuc, aP1_TarQtdExecucao, aP2_TarQtdLote, ref aP3_auxTarQtdExecucao);
			return AV51auxTarQtdExecucao ;
		}

		/// <summary>
		/// Same parameter handling as execute, but the work runs through SubmitImpl and initialize
		/// is not called here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_TarQtdExecucao ,
								   short aP2_TarQtdLote ,
			ref long aP3_auxTarQtdExecucao )
		{
			this.AV31EmpRuc = aP0_EmpRuc;
			this.AV50TarQtdExecucao = aP1_TarQtdExecucao;
			this.AV45TarQtdLote = aP2_TarQtdLote;
			this.AV51auxTarQtdExecucao = aP3_auxTarQtdExecucao;
			SubmitImpl();
			aP3_auxTarQtdExecucao=this.AV51auxTarQtdExecucao;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01AC2 */
			pr_default.execute(0, new Object[] {AV31EmpRuc});
			// Only the first company row matching the RUC is used; the break ends the loop after
			// one pass. If no row matches, the defaults from initialize remain: state "A", status
			// 1 and auth account 0, so the checks below still pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01AC2_A156EmpRuc[0];
				A810EmpRazSocial = P01AC2_A810EmpRazSocial[0];
				A869EmpEmailResponsavelRUT = P01AC2_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P01AC2_n869EmpEmailResponsavelRUT[0];
				A974EmpEmlEntGravar = P01AC2_A974EmpEmlEntGravar[0];
				n974EmpEmlEntGravar = P01AC2_n974EmpEmlEntGravar[0];
				A975EmpEmlEntDirGravar = P01AC2_A975EmpEmlEntDirGravar[0];
				n975EmpEmlEntDirGravar = P01AC2_n975EmpEmlEntDirGravar[0];
				A461EmpEmlEntHost = P01AC2_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = P01AC2_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = P01AC2_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = P01AC2_n464EmpEmlEntPort[0];
				A462EmpEmlEntSSL = P01AC2_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = P01AC2_n462EmpEmlEntSSL[0];
				A459EmpEmlEntUser = P01AC2_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = P01AC2_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = P01AC2_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = P01AC2_n460EmpEmlEntSenha[0];
				A980EmpEmlEntAuthMethod = P01AC2_A980EmpEmlEntAuthMethod[0];
				A2089EmpEmlEntMailKitAuth = P01AC2_A2089EmpEmlEntMailKitAuth[0];
				n2089EmpEmlEntMailKitAuth = P01AC2_n2089EmpEmlEntMailKitAuth[0];
				A1286EmpStatus = P01AC2_A1286EmpStatus[0];
				A1433EmpEmlQtdDownload = P01AC2_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = P01AC2_n1433EmpEmlQtdDownload[0];
				A1947EmpEmlEstado = P01AC2_A1947EmpEmlEstado[0];
				A1949EmpEmlIsOAuth = P01AC2_A1949EmpEmlIsOAuth[0];
				A1970EmpEmlAuthContaSeq = P01AC2_A1970EmpEmlAuthContaSeq[0];
				n1970EmpEmlAuthContaSeq = P01AC2_n1970EmpEmlAuthContaSeq[0];
				OV18EmpEmlEntAuthMethod = AV18EmpEmlEntAuthMethod;
				OV62EmpEmlEntMailKitAuth = AV62EmpEmlEntMailKitAuth;
				OV21EmpEmlEstado = AV21EmpEmlEstado;
				OV22EmpEmlIsOAuth = AV22EmpEmlIsOAuth;
				OV19EmpStatus = AV19EmpStatus;
				AV9EmpRazSocial = A810EmpRazSocial;
				AV10EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				AV11EmpEmlEntGravar = A974EmpEmlEntGravar;
				AV12EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
				AV13EmpEmlEntHost = A461EmpEmlEntHost;
				AV14EmpEmlEntPort = A464EmpEmlEntPort;
				AV15EmpEmlEntSSL = A462EmpEmlEntSSL;
				AV16EmpEmlEntUser = A459EmpEmlEntUser;
				// GXt_char1 receives the key from pnuc005, and Decrypt64 uses it to turn the
				// stored password into plain text for the POP login.
				GXt_char1 = AV17EmpEmlEntSenha;
				new pnuc005(context ).execute( out  GXt_char1) ;
				AV17EmpEmlEntSenha = Decrypt64( A460EmpEmlEntSenha, GXt_char1);
				AV18EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
				AV62EmpEmlEntMailKitAuth = A2089EmpEmlEntMailKitAuth;
				AV19EmpStatus = A1286EmpStatus;
				AV20EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
				AV21EmpEmlEstado = A1947EmpEmlEstado;
				AV22EmpEmlIsOAuth = A1949EmpEmlIsOAuth;
				AV23EmpEmlAuthContaSeq = A1970EmpEmlAuthContaSeq;
				break;
			}
			pr_default.close(0);
			// S181 runs first because it may replace the user, password, host, port, SSL flag and
			// auth mode with OAuth account values before any check or connection uses them.
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV62EmpEmlEntMailKitAuth == 0 )
			{
				AV62EmpEmlEntMailKitAuth = 0;
			}
			// A state of "I" ends the run after logging code 879, with its text taken from
			// pcfe025.
			if ( StringUtil.StrCmp(AV21EmpEmlEstado, "I") == 0 )
			{
				AV24TipoLog = 1;
				AV25LogErrCodigo = 879;
				GXt_char1 = AV26LogErrDescricao;
				new pcfe025(context ).execute( AV25LogErrCodigo, 0L, out  GXt_char1) ;
				AV26LogErrDescricao = GXt_char1;
				S131 ();
				cleanup();
				return;
			}
			// Status 3 is handed to pnuc153 with the value 4, and the run ends without
			// downloading.
			if ( AV19EmpStatus == 3 )
			{
				new pnuc153(context ).execute(  AV31EmpRuc, ref  AV19EmpStatus,  4, out  AV38ErrorCode, out  AV39ErrorDsc) ;
				cleanup();
				return;
			}
			// pnuc268 must approve the RUC with argument 7, otherwise the run stops silently.
			if ( ! new pnuc268(context).executeUdp(  AV31EmpRuc,  7) )
			{
				cleanup();
				return;
			}
			/* Using cursor P01AC3 */
			pr_default.execute(1, new Object[] {AV31EmpRuc});
			// Walks the company codes for the RUC and asks plic023 about each one, stopping at the
			// first "S". If no row comes back, AV48Autorizado keeps the empty string from
			// initialize. Only an exact "N" (from the last row checked) stops the run below.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P01AC3_A156EmpRuc[0];
				A1EmpCodigo = P01AC3_A1EmpCodigo[0];
				new plic023(context ).execute(  A1EmpCodigo, out  AV48Autorizado, out  AV38ErrorCode, out  AV39ErrorDsc) ;
				if ( StringUtil.StrCmp(AV48Autorizado, "S") == 0 )
				{
					break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( StringUtil.StrCmp(AV48Autorizado, "N") == 0 )
			{
				cleanup();
				return;
			}
			// POP3 parameters arrive as JSON from interfacebd with selector 1, giving the
			// attachment byte limit and the extension whitelist. Whitelist entries are trimmed
			// before they are added.
			new funcionalidades.interfacebd(context).gxep_buscaparametros(  1, out  AV59json) ;
			AV58SDTParametrosPOP3.FromJSonString(AV59json, null);
			AV28BytesLimit = (int)(AV58SDTParametrosPOP3.gxTpr_Limiteemail);
			AV27ExtensionWhiteList.Clear();
			AV82GXV1 = 1;
			while ( AV82GXV1 <= AV58SDTParametrosPOP3.gxTpr_Extensionwhitelist.Count )
			{
				AV60ext = AV58SDTParametrosPOP3.gxTpr_Extensionwhitelist.GetString(AV82GXV1);
				AV27ExtensionWhiteList.Add(StringUtil.Trim( AV60ext), 0);
				AV82GXV1 = (int)(AV82GXV1+1);
			}
			if ( StringUtil.StrCmp(AV15EmpEmlEntSSL, "S") == 0 )
			{
				AV29isSSL = true;
			}
			else
			{
				AV29isSSL = false;
			}
			GXt_boolean2 = AV54isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean2) ;
			AV54isNuvem = GXt_boolean2;
			// Host, port, user and password must all be non-blank; the password may by now be an
			// OAuth token. Otherwise code 880 is logged and nothing is downloaded.
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV13EmpEmlEntHost), "")!=0) && ( AV14EmpEmlEntPort != 0 ) && (StringUtil.StrCmp(StringUtil.RTrim( AV16EmpEmlEntUser), "")!=0) && (StringUtil.StrCmp(StringUtil.RTrim( AV17EmpEmlEntSenha), "")!=0) )
			{
				// A stored batch size of 0 falls back to the task's lot size, so S141 always has a
				// nonzero reconnect threshold unless AV45TarQtdLote is also 0.
				if ( 0L == AV20EmpEmlQtdDownload )
				{
					AV20EmpEmlQtdDownload = AV45TarQtdLote;
				}
				// Saving only applies when the flag is "S" and a directory is set. The directory
				// is created if missing and checked again; if it still does not exist, saving is
				// turned off and code 87 is logged with an extra message, and the download goes
				// ahead.
				if ( (StringUtil.StrCmp(AV11EmpEmlEntGravar, "S") == 0) && (StringUtil.StrCmp(StringUtil.RTrim( AV12EmpEmlEntDirGravar), "")!=0) )
				{
					AV46Directory.Source = AV12EmpEmlEntDirGravar;
					if ( ! AV46Directory.Exists() )
					{
						AV46Directory.Create();
					}
					if ( ! AV46Directory.Exists() )
					{
						AV11EmpEmlEntGravar = "N";
						AV24TipoLog = 2;
						AV25LogErrCodigo = 87;
						GXt_char1 = AV26LogErrDescricao;
						new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
						AV26LogErrDescricao = GXt_char1+". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						// Appends a backslash when the path ends in neither separator, so later
						// file names can be concatenated directly; for example "C:\xml" becomes
						// "C:\xml\", while "C:\xml/" is left unchanged.
						if ( ( StringUtil.StrCmp(StringUtil.Substring( AV12EmpEmlEntDirGravar, StringUtil.Len( AV12EmpEmlEntDirGravar), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV12EmpEmlEntDirGravar, StringUtil.Len( AV12EmpEmlEntDirGravar), 1), "/") != 0 ) )
						{
							AV12EmpEmlEntDirGravar = AV12EmpEmlEntDirGravar + "\\";
						}
					}
				}
				// S141 does the actual download; a returnInSub from it means the batch logic hit
				// the execution limit or a routine asked to stop.
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				AV24TipoLog = 1;
				AV25LogErrCodigo = 880;
				GXt_char1 = AV26LogErrDescricao;
				new pcfe025(context ).execute( AV25LogErrCodigo, 0L, out  GXt_char1) ;
				AV26LogErrDescricao = GXt_char1;
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// API path. Asks pnuc711 for messages filtered to ".xml" using the OAuth token from S191,
		/// adds each batch size to AV79countMS, and repeats until the count reaches
		/// AV50TarQtdExecucao. For example, a limit of 50 with batches of 20 runs three fetches
		/// (20, 40, 60). S121 forces the count to the limit on an error or an empty batch, which
		/// ends the loop.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV79countMS = 0;
			AV74ExtCollection.Add(".xml", 0);
			while ( AV79countMS < AV50TarQtdExecucao )
			{
				new pnuc711(context ).gxep_getmessages(  AV77SDTOAuthToken,  AV74ExtCollection, out  AV75MessageMicrosoftMail, out  AV26LogErrDescricao) ;
				AV79countMS = (short)(AV79countMS+AV75MessageMicrosoftMail.Count);
				S121 ();
				if (returnInSub) return;
			}
		}

		protected void S121( )
		{
			/* 'QTDVALIDARMENSAGENS' Routine */
			returnInSub = false;
			// A non-blank description here is the error text returned by gxep_getmessages; it is
			// logged as code 803 and the loop in S111 is stopped.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV26LogErrDescricao), "")!=0 )
			{
				AV24TipoLog = 1;
				AV25LogErrCodigo = 803;
				S131 ();
				if (returnInSub) return;
				AV79countMS = (short)(AV50TarQtdExecucao);
			}
			else
			{
				// An empty batch logs code 19 with the account user appended and stops the loop,
				// so an empty mailbox costs only one request.
				if ( AV75MessageMicrosoftMail.Count == 0 )
				{
					AV25LogErrCodigo = 19;
					GXt_char1 = AV26LogErrDescricao;
					new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
					AV26LogErrDescricao = GXt_char1;
					AV26LogErrDescricao = AV26LogErrDescricao+" ["+AV16EmpEmlEntUser+"]";
					S131 ();
					if (returnInSub) return;
					AV79countMS = (short)(AV50TarQtdExecucao);
				}
				else
				{
					AV83GXV2 = 1;
					// Each message in the batch goes to pcfe180 with the RUC, save flag, directory
					// and isNuvem flag; this path has no per-message error handling of its own.
					while ( AV83GXV2 <= AV75MessageMicrosoftMail.Count )
					{
						AV78MessageMail = ((SdtMessageMicrosoftMail)AV75MessageMicrosoftMail.Item(AV83GXV2));
						new pcfe180(context ).execute(  AV31EmpRuc,  AV11EmpEmlEntGravar,  AV12EmpEmlEntDirGravar,  AV54isNuvem,  AV78MessageMail) ;
						AV83GXV2 = (int)(AV83GXV2+1);
					}
				}
			}
		}

		/// <summary>
		/// Download dispatcher. An office flag of exactly "N" selects the API path in S111. Any
		/// other value, including the "" that S181 sets when there is no auth account, selects the
		/// POP path. Any exception in either path is caught, logged as code 803 with the exception
		/// text, and triggers the S171 notification.
		/// </summary>
		protected void S141( )
		{
			/* 'CONECATARENDOWNLOADSEMEL' Routine */
			returnInSub = false;
			try
			{
				if ( StringUtil.StrCmp(AV73AuthContaOfficeOldAPI, "N") == 0 )
				{
					S111 ();
					if (returnInSub) return;
				}
				else
				{
					S151 ();
					if (returnInSub) return;
					// A zero error code after connect means the login worked; pnuc277 is told of
					// the success before the mailbox is read.
					if ( AV38ErrorCode == 0 )
					{
						new pnuc277(context ).execute(  AV31EmpRuc,  true, out  AV40isExcedeuTentativas) ;
						if ( AV30QtdMensagens == 0 )
						{
							AV25LogErrCodigo = 19;
							GXt_char1 = AV26LogErrDescricao;
							new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
							AV26LogErrDescricao = GXt_char1;
							AV26LogErrDescricao = AV26LogErrDescricao+" ["+AV16EmpEmlEntUser+"]";
							S131 ();
							if (returnInSub) return;
							// With no messages the routine logs code 19, closes the POP session
							// and returns without logging code 88.
							AV8POPMailKit.disconnet();
						}
						else
						{
							AV25LogErrCodigo = 16;
							GXt_char1 = AV26LogErrDescricao;
							new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
							AV26LogErrDescricao = GXt_char1;
							AV26LogErrDescricao += StringUtil.Trim( StringUtil.Str( (decimal)(AV30QtdMensagens), 10, 0));
							AV26LogErrDescricao = AV26LogErrDescricao+" ["+AV16EmpEmlEntUser+"]";
							S131 ();
							if (returnInSub) return;
							// Messages are read from the highest index down to 0, and each is
							// deleted after processing, so lower indexes stay valid while the loop
							// runs. For example, 5 messages with a limit of 3 and a counter
							// starting at 0 process indexes 4, 3 and 2, and then the counter check
							// stops the loop.
							AV32i = AV30QtdMensagens - 1;
							AV55count = 0;
							while ( (AV32i >= 0) && ( AV51auxTarQtdExecucao < AV50TarQtdExecucao ) )
							{
								GxEmailObject = new SdtGxEmailObject(context);
								GxEmailObject = AV8POPMailKit.getmessage((int)(AV32i));
								AV38ErrorCode = (short)(AV8POPMailKit.gxTpr_Errorcode);
								if ( AV38ErrorCode == 0 )
								{
									new pnuc277(context ).execute(  AV31EmpRuc,  true, out  AV40isExcedeuTentativas) ;
									// Each fetched message goes to pcfe164 along with AV55count,
									// its position within this connection, and is then deleted
									// from the server. All three counters then advance: AV55count,
									// the batch counter and the overall counter.
									new pcfe164(context ).execute( AV31EmpRuc, AV11EmpEmlEntGravar, AV12EmpEmlEntDirGravar, AV54isNuvem, AV55count, GxEmailObject) ;
									AV8POPMailKit.deletemessage((int)(AV32i));
									AV55count = (long)(AV55count+1);
									AV56countAux = (long)(AV56countAux+1);
									AV51auxTarQtdExecucao = (long)(AV51auxTarQtdExecucao+1);
									// When the batch counter reaches the per-connection download
									// size, code 18 is logged with the count, and the session is
									// closed. If the overall limit is not yet reached, S141 is
									// called again to reconnect and carry on. Otherwise
									// returnInSub is set so every caller up to ExecutePrivate
									// returns. For example, with a batch size of 2 and a limit of
									// 3, the reconnect happens after the second message.
									if ( AV56countAux == AV20EmpEmlQtdDownload )
									{
										AV25LogErrCodigo = 18;
										GXt_char1 = AV26LogErrDescricao;
										new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
										AV26LogErrDescricao = StringUtil.Format( GXt_char1, StringUtil.Trim( StringUtil.Str( (decimal)(AV56countAux), 10, 0)), "", "", "", "", "", "", "", "");
										S131 ();
										if (returnInSub) return;
										AV56countAux = 0;
										AV8POPMailKit.disconnet();
										if ( AV51auxTarQtdExecucao < AV50TarQtdExecucao )
										{
											S141 ();
											if (returnInSub) return;
										}
										else
										{
											returnInSub = true;
											return;
										}
									}
								}
								else
								{
									// A failed fetch is logged through S161, and the loop moves on
									// to the next lower index.
									S161 ();
									if (returnInSub) return;
								}
								AV32i = (long)(AV32i-1);
								AV36emailJson = "";
							}
							// After the loop the session is closed and code 88 is logged. In the
							// recursive case this also runs once the inner S141 returns.
							AV32i = 0;
							AV8POPMailKit.disconnet();
							AV25LogErrCodigo = 88;
							GXt_char1 = AV26LogErrDescricao;
							new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
							AV26LogErrDescricao = GXt_char1;
							S131 ();
							if (returnInSub) return;
						}
					}
					else
					{
						S161 ();
						if (returnInSub) return;
					}
				}
			}
			catch ( Exception e )
			{
				AV47Erro = e.ToString();
				AV24TipoLog = 2;
				AV25LogErrCodigo = 803;
				GXt_char1 = AV26LogErrDescricao;
				new pcfe025(context ).execute( AV25LogErrCodigo, 0L, out  GXt_char1) ;
				AV26LogErrDescricao = GXt_char1;
				AV26LogErrDescricao = AV26LogErrDescricao+" - "+AV47Erro;
				S131 ();
				if (returnInSub) return;
				S171 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Resolves the OAuth account when the company has one. It resets the office flag to ""
		/// first, so a company without an account always takes the POP path in S141. Only the first
		/// account row is read, and its email replaces the login user.
		/// </summary>
		protected void S181( )
		{
			returnInSub = false;
			AV73AuthContaOfficeOldAPI = "";
			if ( AV23EmpEmlAuthContaSeq != 0 )
			{
				/* Using cursor P01AC4 */
				pr_default.execute(2, new Object[] {AV23EmpEmlAuthContaSeq});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1968AuthContaSeq = P01AC4_A1968AuthContaSeq[0];
					A1965AuthContaToken = P01AC4_A1965AuthContaToken[0];
					A1963AuthContaEmail = P01AC4_A1963AuthContaEmail[0];
					A1966AuthContaExpiration = P01AC4_A1966AuthContaExpiration[0];
					A1967AuthContaRefreshToken = P01AC4_A1967AuthContaRefreshToken[0];
					A2263AuthContaTpProvedorOAuth = P01AC4_A2263AuthContaTpProvedorOAuth[0];
					n2263AuthContaTpProvedorOAuth = P01AC4_n2263AuthContaTpProvedorOAuth[0];
					A2360AuthContaOfficeOldAPI = P01AC4_A2360AuthContaOfficeOldAPI[0];
					n2360AuthContaOfficeOldAPI = P01AC4_n2360AuthContaOfficeOldAPI[0];
					AV68OAuthToken = A1965AuthContaToken;
					AV16EmpEmlEntUser = A1963AuthContaEmail;
					AV69EmailExpireToken = A1966AuthContaExpiration;
					AV67OAuthRefreshToken = A1967AuthContaRefreshToken;
					AV70AuthContaTpProvedorOAuth = A2263AuthContaTpProvedorOAuth;
					AV73AuthContaOfficeOldAPI = A2360AuthContaOfficeOldAPI;
					break;
				}
				pr_default.close(2);
				// S191 may refresh the token; only when it reports no error does the access token
				// replace the decrypted password for the later login.
				S191 ();
				if (returnInSub) return;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV65RetErrorDsc), "")==0 )
				{
					AV17EmpEmlEntSenha = AV68OAuthToken;
				}
				// For provider type 1, host, port and SSL come from the first row of cursor 3,
				// which takes no parameters. The MailKit auth mode is set to 4 and the auth method
				// to 0, overriding the company's own settings.
				if ( AV70AuthContaTpProvedorOAuth == 1 )
				{
					/* Using cursor P01AC5 */
					pr_default.execute(3);
					while ( (pr_default.getStatus(3) != 101) )
					{
						A2274ProvIsMicrosoft = P01AC5_A2274ProvIsMicrosoft[0];
						A1849ProvHostPOP3 = P01AC5_A1849ProvHostPOP3[0];
						A1850ProvPortaPOP3 = P01AC5_A1850ProvPortaPOP3[0];
						A1851ProvSSLPOP3 = P01AC5_A1851ProvSSLPOP3[0];
						A1844ProvSequencial = P01AC5_A1844ProvSequencial[0];
						OV18EmpEmlEntAuthMethod = AV18EmpEmlEntAuthMethod;
						OV62EmpEmlEntMailKitAuth = AV62EmpEmlEntMailKitAuth;
						AV13EmpEmlEntHost = A1849ProvHostPOP3;
						AV14EmpEmlEntPort = (int)(A1850ProvPortaPOP3);
						AV15EmpEmlEntSSL = A1851ProvSSLPOP3;
						AV62EmpEmlEntMailKitAuth = 4;
						AV18EmpEmlEntAuthMethod = 0;
						break;
					}
					pr_default.close(3);
				}
			}
		}

		/// <summary>
		/// Refreshes the OAuth token through pnuc548 when no expiry is stored or when it is 300
		/// seconds away or less. For example, a token expiring in 240 seconds gives a difference of
		/// 240, which is refreshed, while 600 is not. A refresh error is logged as code 803 and
		/// S171 raises a notification. The token object is rebuilt in both cases, and S201 supplies
		/// its API URL.
		/// </summary>
		protected void S191( )
		{
			/* 'VERIFICAEXPIRE' Routine */
			returnInSub = false;
			AV63DTAgora = DateTimeUtil.Now( context);
			AV64Diferenca = DateTimeUtil.TDiff( AV69EmailExpireToken, AV63DTAgora);
			if ( ( AV69EmailExpireToken == DateTime.MinValue ) || ( AV64Diferenca <= 300 ) )
			{
				new pnuc548(context ).execute(  AV23EmpEmlAuthContaSeq,  AV67OAuthRefreshToken,  AV31EmpRuc, out  AV68OAuthToken, out  AV69EmailExpireToken, out  AV65RetErrorDsc) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV65RetErrorDsc), "")!=0 )
				{
					AV24TipoLog = 2;
					AV25LogErrCodigo = 803;
					GXt_char1 = AV26LogErrDescricao;
					new pcfe025(context ).execute( AV25LogErrCodigo, 0L, out  GXt_char1) ;
					AV26LogErrDescricao = GXt_char1;
					AV26LogErrDescricao = AV26LogErrDescricao+" - "+AV65RetErrorDsc;
					S131 ();
					if (returnInSub) return;
					S171 ();
					if (returnInSub) return;
				}
			}
			AV77SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV77SDTOAuthToken.gxTpr_Accesstoken = AV68OAuthToken;
			S201 ();
			if (returnInSub) return;
			AV77SDTOAuthToken.gxTpr_Apiurl = AV72ApiURL;
		}

		protected void S201( )
		{
			/* 'PEGARURLAPI' Routine */
			returnInSub = false;
			// Cursor 4 is built at run time from the office flag and A214WsvCodigo. The first
			// row's address becomes AV72ApiURL; with no row the URL keeps its previous value,
			// which is "" after initialize.
			pr_default.dynParam(4, new Object[]{ new Object[]{
												 AV73AuthContaOfficeOldAPI ,
												 A214WsvCodigo } ,
												 new int[]{
												 4
												 }
			} );
			/* Using cursor P01AC6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A214WsvCodigo = P01AC6_A214WsvCodigo[0];
				A1000WsvDireccion = P01AC6_A1000WsvDireccion[0];
				n1000WsvDireccion = P01AC6_n1000WsvDireccion[0];
				AV72ApiURL = A1000WsvDireccion;
				break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Copies the shared settings into the POP client: host, port, user, password or token,
		/// SSL, extension whitelist, attachment byte limit and MailKit auth mode. connect returns
		/// the message count, and the client's error code is copied into AV38ErrorCode for S141 to
		/// check.
		/// </summary>
		protected void S151( )
		{
			/* 'CONECTA' Routine */
			returnInSub = false;
			AV8POPMailKit.gxTpr_Serverhost = AV13EmpEmlEntHost;
			AV8POPMailKit.gxTpr_Serverport = AV14EmpEmlEntPort;
			AV8POPMailKit.gxTpr_Username = AV16EmpEmlEntUser;
			AV8POPMailKit.gxTpr_Password = AV17EmpEmlEntSenha;
			AV8POPMailKit.gxTpr_Usessl = AV29isSSL;
			AV8POPMailKit.gxTpr_Extensionwhitelist = AV27ExtensionWhiteList;
			AV8POPMailKit.gxTpr_Byteslimitattachment = (long)(AV28BytesLimit);
			AV8POPMailKit.gxTpr_Authmethod = NumberUtil.Int( (int)(AV62EmpEmlEntMailKitAuth));
			AV30QtdMensagens = AV8POPMailKit.connect();
			AV38ErrorCode = (short)(AV8POPMailKit.gxTpr_Errorcode);
		}

		/// <summary>
		/// Central logger. A log type of 0 becomes 3 before writing, and the type is reset to 0
		/// afterwards. A caller that does not set a type therefore gets type 3 instead of a value
		/// left over from an earlier entry. Every entry carries the RUC, the constant 16 and the
		/// program name.
		/// </summary>
		protected void S131( )
		{
			/* 'GRAVALOG' Routine */
			returnInSub = false;
			if ( AV24TipoLog == 0 )
			{
				AV24TipoLog = 3;
			}
			new plog002(context ).execute(  AV31EmpRuc,  16,  AV25LogErrCodigo,  AV26LogErrDescricao,  AV87Pgmname,  AV24TipoLog) ;
			AV24TipoLog = 0;
		}

		/// <summary>
		/// Logs the POP client's current error code and description as type 2 with a fixed prefix.
		/// It then reports the failure to pnuc277, and S171 sends a notification only when pnuc277
		/// says the attempt limit is exceeded.
		/// </summary>
		protected void S161( )
		{
			/* 'GRAVALOGERRO' Routine */
			returnInSub = false;
			AV24TipoLog = 2;
			AV38ErrorCode = (short)(AV8POPMailKit.gxTpr_Errorcode);
			AV25LogErrCodigo = AV38ErrorCode;
			AV26LogErrDescricao = StringUtil.Trim( AV8POPMailKit.gxTpr_Errordescription);
			AV26LogErrDescricao = "Error al conectar al e-mail: "+StringUtil.Trim( AV26LogErrDescricao);
			S131 ();
			if (returnInSub) return;
			new pnuc277(context ).execute(  AV31EmpRuc,  false, out  AV40isExcedeuTentativas) ;
			if ( AV40isExcedeuTentativas )
			{
				S171 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds a single notification (code 75, action 7, text from pnuc023) for the RUC and
		/// sends it through pnuc024. The list is cleared first so repeated calls never resend older
		/// entries.
		/// </summary>
		protected void S171( )
		{
			/* 'GERARNOTIFICACAOPLATFORMERROR' Routine */
			returnInSub = false;
			AV41NotCodigo = 75;
			GXt_char1 = AV42NotDescricao;
			new pnuc023(context ).execute( AV41NotCodigo, out  GXt_char1) ;
			AV42NotDescricao = GXt_char1;
			AV43SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV43SDTCreaNotificacion.gxTpr_Empruc = AV31EmpRuc;
			AV44SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV44SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
			AV44SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
			AV44SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
			AV44SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV31EmpRuc;
			AV43SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV44SDTCreaNotificacion_Notificacion, 0);
			new pnuc024(context ).execute( AV43SDTCreaNotificacion, out  AV38ErrorCode, out  AV39ErrorDsc) ;
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this procedure owns the
		/// context (standalone constructor).
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The cursor buffers are one-element arrays; pr_default writes each fetched row into
			// element 0, which is why the read loops use [0].
			P01AC2_A156EmpRuc = new string[] {""} ;
			P01AC2_A810EmpRazSocial = new string[] {""} ;
			P01AC2_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P01AC2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P01AC2_A974EmpEmlEntGravar = new string[] {""} ;
			P01AC2_n974EmpEmlEntGravar = new bool[] {false} ;
			P01AC2_A975EmpEmlEntDirGravar = new string[] {""} ;
			P01AC2_n975EmpEmlEntDirGravar = new bool[] {false} ;
			P01AC2_A461EmpEmlEntHost = new string[] {""} ;
			P01AC2_n461EmpEmlEntHost = new bool[] {false} ;
			P01AC2_A464EmpEmlEntPort = new int[1] ;
			P01AC2_n464EmpEmlEntPort = new bool[] {false} ;
			P01AC2_A462EmpEmlEntSSL = new string[] {""} ;
			P01AC2_n462EmpEmlEntSSL = new bool[] {false} ;
			P01AC2_A459EmpEmlEntUser = new string[] {""} ;
			P01AC2_n459EmpEmlEntUser = new bool[] {false} ;
			P01AC2_A460EmpEmlEntSenha = new string[] {""} ;
			P01AC2_n460EmpEmlEntSenha = new bool[] {false} ;
			P01AC2_A980EmpEmlEntAuthMethod = new short[1] ;
			P01AC2_A2089EmpEmlEntMailKitAuth = new short[1] ;
			P01AC2_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
			P01AC2_A1286EmpStatus = new short[1] ;
			P01AC2_A1433EmpEmlQtdDownload = new long[1] ;
			P01AC2_n1433EmpEmlQtdDownload = new bool[] {false} ;
			P01AC2_A1947EmpEmlEstado = new string[] {""} ;
			P01AC2_A1949EmpEmlIsOAuth = new bool[] {false} ;
			P01AC2_A1970EmpEmlAuthContaSeq = new long[1] ;
			P01AC2_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			A974EmpEmlEntGravar = "";
			A975EmpEmlEntDirGravar = "";
			A461EmpEmlEntHost = "";
			A462EmpEmlEntSSL = "";
			A459EmpEmlEntUser = "";
			A460EmpEmlEntSenha = "";
			A1947EmpEmlEstado = "";
			// These defaults matter when no company row is found: auth method 2, state "A" and
			// status 1 let ExecutePrivate skip the early exits.
			AV18EmpEmlEntAuthMethod = 2;
			AV62EmpEmlEntMailKitAuth = 0;
			OV21EmpEmlEstado = "";
			AV21EmpEmlEstado = "A";
			AV22EmpEmlIsOAuth = false;
			AV19EmpStatus = 1;
			AV9EmpRazSocial = "";
			AV10EmpEmailResponsavelRUT = "";
			AV11EmpEmlEntGravar = "";
			AV12EmpEmlEntDirGravar = "";
			AV13EmpEmlEntHost = "";
			AV15EmpEmlEntSSL = "";
			AV16EmpEmlEntUser = "";
			AV17EmpEmlEntSenha = "";
			AV26LogErrDescricao = "";
			AV39ErrorDsc = "";
			P01AC3_A156EmpRuc = new string[] {""} ;
			P01AC3_A1EmpCodigo = new long[1] ;
			AV48Autorizado = "";
			AV59json = "";
			AV58SDTParametrosPOP3 = new SdtSDTParametrosPOP3(context);
			AV27ExtensionWhiteList = new GxSimpleCollection<string>();
			AV60ext = "";
			AV46Directory = new GxDirectory(context.GetPhysicalPath());
			AV74ExtCollection = new GxSimpleCollection<string>();
			AV77SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV75MessageMicrosoftMail = new GXBaseCollection<SdtMessageMicrosoftMail>( context, "MessageMicrosoftMail", "");
			AV78MessageMail = new SdtMessageMicrosoftMail(context);
			AV73AuthContaOfficeOldAPI = "";
			AV8POPMailKit = new SdtPOPMailKit(context);
			GxEmailObject = new SdtGxEmailObject(context);
			AV36emailJson = "";
			AV47Erro = "";
			P01AC4_A1968AuthContaSeq = new long[1] ;
			P01AC4_A1965AuthContaToken = new string[] {""} ;
			P01AC4_A1963AuthContaEmail = new string[] {""} ;
			P01AC4_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
			P01AC4_A1967AuthContaRefreshToken = new string[] {""} ;
			P01AC4_A2263AuthContaTpProvedorOAuth = new short[1] ;
			P01AC4_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
			P01AC4_A2360AuthContaOfficeOldAPI = new string[] {""} ;
			P01AC4_n2360AuthContaOfficeOldAPI = new bool[] {false} ;
			A1965AuthContaToken = "";
			A1963AuthContaEmail = "";
			A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
			A1967AuthContaRefreshToken = "";
			A2360AuthContaOfficeOldAPI = "";
			AV68OAuthToken = "";
			AV69EmailExpireToken = (DateTime)(DateTime.MinValue);
			AV67OAuthRefreshToken = "";
			AV65RetErrorDsc = "";
			P01AC5_A2274ProvIsMicrosoft = new bool[] {false} ;
			P01AC5_A1849ProvHostPOP3 = new string[] {""} ;
			P01AC5_A1850ProvPortaPOP3 = new short[1] ;
			P01AC5_A1851ProvSSLPOP3 = new string[] {""} ;
			P01AC5_A1844ProvSequencial = new long[1] ;
			A1849ProvHostPOP3 = "";
			A1851ProvSSLPOP3 = "";
			AV63DTAgora = (DateTime)(DateTime.MinValue);
			AV72ApiURL = "";
			P01AC6_A214WsvCodigo = new long[1] ;
			P01AC6_A1000WsvDireccion = new string[] {""} ;
			P01AC6_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			AV87Pgmname = "";
			AV42NotDescricao = "";
			GXt_char1 = "";
			AV43SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV44SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// The five buffer groups are bound in order to cursors 0 to 4: company, company codes,
			// auth account, provider and web-service address. That order matches the indexes
			// passed to execute and close.
			pr_default = new DataStoreProvider(context, new pcfe162__default(),
				new Object[][] {
					new Object[] {
					P01AC2_A156EmpRuc, P01AC2_A810EmpRazSocial, P01AC2_A869EmpEmailResponsavelRUT, P01AC2_n869EmpEmailResponsavelRUT, P01AC2_A974EmpEmlEntGravar, P01AC2_n974EmpEmlEntGravar, P01AC2_A975EmpEmlEntDirGravar, P01AC2_n975EmpEmlEntDirGravar, P01AC2_A461EmpEmlEntHost, P01AC2_n461EmpEmlEntHost,
					P01AC2_A464EmpEmlEntPort, P01AC2_n464EmpEmlEntPort, P01AC2_A462EmpEmlEntSSL, P01AC2_n462EmpEmlEntSSL, P01AC2_A459EmpEmlEntUser, P01AC2_n459EmpEmlEntUser, P01AC2_A460EmpEmlEntSenha, P01AC2_n460EmpEmlEntSenha, P01AC2_A980EmpEmlEntAuthMethod, P01AC2_A2089EmpEmlEntMailKitAuth,
					P01AC2_n2089EmpEmlEntMailKitAuth, P01AC2_A1286EmpStatus, P01AC2_A1433EmpEmlQtdDownload, P01AC2_n1433EmpEmlQtdDownload, P01AC2_A1947EmpEmlEstado, P01AC2_A1949EmpEmlIsOAuth, P01AC2_A1970EmpEmlAuthContaSeq, P01AC2_n1970EmpEmlAuthContaSeq
					}
					, new Object[] {
					P01AC3_A156EmpRuc, P01AC3_A1EmpCodigo
					}
					, new Object[] {
					P01AC4_A1968AuthContaSeq, P01AC4_A1965AuthContaToken, P01AC4_A1963AuthContaEmail, P01AC4_A1966AuthContaExpiration, P01AC4_A1967AuthContaRefreshToken, P01AC4_A2263AuthContaTpProvedorOAuth, P01AC4_n2263AuthContaTpProvedorOAuth, P01AC4_A2360AuthContaOfficeOldAPI, P01AC4_n2360AuthContaOfficeOldAPI
					}
					, new Object[] {
					P01AC5_A2274ProvIsMicrosoft, P01AC5_A1849ProvHostPOP3, P01AC5_A1850ProvPortaPOP3, P01AC5_A1851ProvSSLPOP3, P01AC5_A1844ProvSequencial
					}
					, new Object[] {
					P01AC6_A214WsvCodigo, P01AC6_A1000WsvDireccion, P01AC6_n1000WsvDireccion
					}
				}
			);
			// The program name is set after the provider is built and is passed by S131 with every
			// log entry.
			AV87Pgmname = "PCFE162";
		}

		private short AV45TarQtdLote ;
		private short A980EmpEmlEntAuthMethod ;
		private short A2089EmpEmlEntMailKitAuth ;
		private short A1286EmpStatus ;
		private short OV18EmpEmlEntAuthMethod ;
		private short AV18EmpEmlEntAuthMethod ;
		private short OV62EmpEmlEntMailKitAuth ;
		private short AV62EmpEmlEntMailKitAuth ;
		private short OV19EmpStatus ;
		private short AV19EmpStatus ;
		/// <summary>
		/// Log type for the next S131 call; S131 resets it to 0 after each write.
		/// </summary>
		private short AV24TipoLog ;
		private short AV25LogErrCodigo ;
		private short AV38ErrorCode ;
		/// <summary>
		/// Message count for the API path only; the POP path uses AV51auxTarQtdExecucao and
		/// AV56countAux.
		/// </summary>
		private short AV79countMS ;
		private short A2263AuthContaTpProvedorOAuth ;
		private short AV70AuthContaTpProvedorOAuth ;
		private short A1850ProvPortaPOP3 ;
		private short AV41NotCodigo ;
		private int A464EmpEmlEntPort ;
		private int AV14EmpEmlEntPort ;
		private int AV28BytesLimit ;
		private int AV82GXV1 ;
		private int AV83GXV2 ;
		private long AV50TarQtdExecucao ;
		/// <summary>
		/// Running count across calls; it is compared with AV50TarQtdExecucao both in the POP loop
		/// and before each reconnect.
		/// </summary>
		private long AV51auxTarQtdExecucao ;
		private long A1433EmpEmlQtdDownload ;
		private long A1970EmpEmlAuthContaSeq ;
		private long AV20EmpEmlQtdDownload ;
		private long AV23EmpEmlAuthContaSeq ;
		private long A1EmpCodigo ;
		private long AV30QtdMensagens ;
		private long AV32i ;
		private long AV55count ;
		/// <summary>
		/// Messages processed since the last POP connect; it is reset to 0 when it reaches
		/// AV20EmpEmlQtdDownload.
		/// </summary>
		private long AV56countAux ;
		private long A1968AuthContaSeq ;
		private long A1844ProvSequencial ;
		private long AV64Diferenca ;
		private long A214WsvCodigo ;
		private string AV31EmpRuc ;
		private string A156EmpRuc ;
		private string AV60ext ;
		private string AV87Pgmname ;
		/// <summary>
		/// Scratch target for out parameters of called procedures, copied into the real field right
		/// after each call.
		/// </summary>
		private string GXt_char1 ;
		private DateTime A1966AuthContaExpiration ;
		private DateTime AV69EmailExpireToken ;
		private DateTime AV63DTAgora ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool n974EmpEmlEntGravar ;
		private bool n975EmpEmlEntDirGravar ;
		private bool n461EmpEmlEntHost ;
		private bool n464EmpEmlEntPort ;
		private bool n462EmpEmlEntSSL ;
		private bool n459EmpEmlEntUser ;
		private bool n460EmpEmlEntSenha ;
		private bool n2089EmpEmlEntMailKitAuth ;
		private bool n1433EmpEmlQtdDownload ;
		private bool A1949EmpEmlIsOAuth ;
		private bool n1970EmpEmlAuthContaSeq ;
		private bool OV22EmpEmlIsOAuth ;
		private bool AV22EmpEmlIsOAuth ;
		/// <summary>
		/// Set by a routine to make every caller return at once; each routine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV29isSSL ;
		private bool AV54isNuvem ;
		private bool GXt_boolean2 ;
		private bool AV40isExcedeuTentativas ;
		private bool n2263AuthContaTpProvedorOAuth ;
		private bool n2360AuthContaOfficeOldAPI ;
		private bool A2274ProvIsMicrosoft ;
		private bool n1000WsvDireccion ;
		private string AV59json ;
		private string AV36emailJson ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string A974EmpEmlEntGravar ;
		private string A975EmpEmlEntDirGravar ;
		private string A461EmpEmlEntHost ;
		private string A462EmpEmlEntSSL ;
		private string A459EmpEmlEntUser ;
		private string A460EmpEmlEntSenha ;
		private string A1947EmpEmlEstado ;
		private string OV21EmpEmlEstado ;
		private string AV21EmpEmlEstado ;
		private string AV9EmpRazSocial ;
		private string AV10EmpEmailResponsavelRUT ;
		private string AV11EmpEmlEntGravar ;
		private string AV12EmpEmlEntDirGravar ;
		private string AV13EmpEmlEntHost ;
		private string AV15EmpEmlEntSSL ;
		private string AV16EmpEmlEntUser ;
		private string AV17EmpEmlEntSenha ;
		/// <summary>
		/// Shared log text: some routines build it before S131, and in S111 it also receives the
		/// error text from gxep_getmessages.
		/// </summary>
		private string AV26LogErrDescricao ;
		private string AV39ErrorDsc ;
		private string AV48Autorizado ;
		/// <summary>
		/// "N" selects the API path in S141; any other value, including "", selects POP.
		/// </summary>
		private string AV73AuthContaOfficeOldAPI ;
		private string AV47Erro ;
		private string A1965AuthContaToken ;
		private string A1963AuthContaEmail ;
		private string A1967AuthContaRefreshToken ;
		private string A2360AuthContaOfficeOldAPI ;
		private string AV68OAuthToken ;
		private string AV67OAuthRefreshToken ;
		private string AV65RetErrorDsc ;
		private string A1849ProvHostPOP3 ;
		private string A1851ProvSSLPOP3 ;
		private string AV72ApiURL ;
		private string A1000WsvDireccion ;
		private string AV42NotDescricao ;
		private GxDirectory AV46Directory ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private long aP3_auxTarQtdExecucao ;
		private IDataStoreProvider pr_default ;
		private string[] P01AC2_A156EmpRuc ;
		private string[] P01AC2_A810EmpRazSocial ;
		private string[] P01AC2_A869EmpEmailResponsavelRUT ;
		private bool[] P01AC2_n869EmpEmailResponsavelRUT ;
		private string[] P01AC2_A974EmpEmlEntGravar ;
		private bool[] P01AC2_n974EmpEmlEntGravar ;
		private string[] P01AC2_A975EmpEmlEntDirGravar ;
		private bool[] P01AC2_n975EmpEmlEntDirGravar ;
		private string[] P01AC2_A461EmpEmlEntHost ;
		private bool[] P01AC2_n461EmpEmlEntHost ;
		private int[] P01AC2_A464EmpEmlEntPort ;
		private bool[] P01AC2_n464EmpEmlEntPort ;
		private string[] P01AC2_A462EmpEmlEntSSL ;
		private bool[] P01AC2_n462EmpEmlEntSSL ;
		private string[] P01AC2_A459EmpEmlEntUser ;
		private bool[] P01AC2_n459EmpEmlEntUser ;
		private string[] P01AC2_A460EmpEmlEntSenha ;
		private bool[] P01AC2_n460EmpEmlEntSenha ;
		private short[] P01AC2_A980EmpEmlEntAuthMethod ;
		private short[] P01AC2_A2089EmpEmlEntMailKitAuth ;
		private bool[] P01AC2_n2089EmpEmlEntMailKitAuth ;
		private short[] P01AC2_A1286EmpStatus ;
		private long[] P01AC2_A1433EmpEmlQtdDownload ;
		private bool[] P01AC2_n1433EmpEmlQtdDownload ;
		private string[] P01AC2_A1947EmpEmlEstado ;
		private bool[] P01AC2_A1949EmpEmlIsOAuth ;
		private long[] P01AC2_A1970EmpEmlAuthContaSeq ;
		private bool[] P01AC2_n1970EmpEmlAuthContaSeq ;
		private string[] P01AC3_A156EmpRuc ;
		private long[] P01AC3_A1EmpCodigo ;
		private SdtSDTParametrosPOP3 AV58SDTParametrosPOP3 ;
		private GxSimpleCollection<string> AV27ExtensionWhiteList ;
		private GxSimpleCollection<string> AV74ExtCollection ;
		private SdtSDTOAuthToken AV77SDTOAuthToken ;
		private GXBaseCollection<SdtMessageMicrosoftMail> AV75MessageMicrosoftMail ;
		private SdtMessageMicrosoftMail AV78MessageMail ;
		/// <summary>
		/// One POP client is shared by S151, S141 and S161, so error codes read in S161 belong to
		/// the last connect or fetch.
		/// </summary>
		private SdtPOPMailKit AV8POPMailKit ;
		private SdtGxEmailObject GxEmailObject ;
		private long[] P01AC4_A1968AuthContaSeq ;
		private string[] P01AC4_A1965AuthContaToken ;
		private string[] P01AC4_A1963AuthContaEmail ;
		private DateTime[] P01AC4_A1966AuthContaExpiration ;
		private string[] P01AC4_A1967AuthContaRefreshToken ;
		private short[] P01AC4_A2263AuthContaTpProvedorOAuth ;
		private bool[] P01AC4_n2263AuthContaTpProvedorOAuth ;
		private string[] P01AC4_A2360AuthContaOfficeOldAPI ;
		private bool[] P01AC4_n2360AuthContaOfficeOldAPI ;
		private bool[] P01AC5_A2274ProvIsMicrosoft ;
		private string[] P01AC5_A1849ProvHostPOP3 ;
		private short[] P01AC5_A1850ProvPortaPOP3 ;
		private string[] P01AC5_A1851ProvSSLPOP3 ;
		private long[] P01AC5_A1844ProvSequencial ;
		private long[] P01AC6_A214WsvCodigo ;
		private string[] P01AC6_A1000WsvDireccion ;
		private bool[] P01AC6_n1000WsvDireccion ;
		private SdtSDTCreaNotificacion AV43SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV44SDTCreaNotificacion_Notificacion ;
	}
}
