/*
 * Resolves the SMTP settings for an outbound email queue item and writes them into the item's
 * configuration. It then hands the item to pnuc540 to send, and folds the per-recipient results
 * into an error flag and a description. Settings come first from a row matched by the SMTP use
 * code, which defaults to 4 when 0 is passed. If no row is found, they come from the company's
 * email settings, looked up by RUC. OAuth rows take the sender and user from an auth-account row
 * and the host, port and SSL from a provider row; other rows get a password decrypted with a key
 * from pnuc005. initialize must run before executePrivate, because it builds the buffers that
 * pr_default fills and that S111 and S122 read.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// A GeneXus procedure whose fields carry state between executePrivate, S111 and S122. Caller
	/// inputs, resolved settings and cursor buffers all live on the instance, so each instance
	/// serves one run at a time.
	/// </summary>
	public class pnuc372 : GXProcedure {
		/// <summary>
		/// Standalone entry point that builds its own context and data stores. IsMain is true so
		/// that cleanup closes the connections this instance opened.
		/// </summary>
		public pnuc372( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pnuc372( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: copies every input into a field, resets the error outputs, builds the
		/// cursor buffers with initialize and then runs executePrivate. Afterwards the queue item
		/// and both error outputs are read back from the fields. The queue item now has its
		/// configuration filled and its return codes set by pnuc540, or by the 939, 940 or 805
		/// paths.
		/// </summary>
		public void execute( ref SdtSDTFila_Email aP0_SDTFila_Email ,
							 short aP1_pUsoSMTP ,
							 long aP2_EmpCodigo ,
							 string aP3_pEmpRuc ,
							 bool aP4_isGeraNotificacao ,
							 long aP5_TarConfQtdIntentos ,
							 bool aP6_isValIntentos ,
							 bool aP7_isConteudoHTML ,
							 out bool aP8_isErro ,
							 out string aP9_ErrorDsc )
		{
			this.AV20SDTFila_Email = aP0_SDTFila_Email;
			this.AV31pUsoSMTP = aP1_pUsoSMTP;
			this.AV29EmpCodigo = aP2_EmpCodigo;
			this.AV32pEmpRuc = aP3_pEmpRuc;
			this.AV45isGeraNotificacao = aP4_isGeraNotificacao;
			this.AV44TarConfQtdIntentos = aP5_TarConfQtdIntentos;
			this.AV43isValIntentos = aP6_isValIntentos;
			this.AV46isConteudoHTML = aP7_isConteudoHTML;
			this.AV18isErro = false ;
			this.AV19ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTFila_Email=this.AV20SDTFila_Email;
			aP8_isErro=this.AV18isErro;
			aP9_ErrorDsc=this.AV19ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description is the return value instead of an out
		/// parameter. The out slot for it is the private field aP9_ErrorDsc, which is otherwise
		/// ignored.
		/// </summary>
		public string executeUdp( ref SdtSDTFila_Email aP0_SDTFila_Email ,
								  short aP1_pUsoSMTP ,
								  long aP2_EmpCodigo ,
								  string aP3_pEmpRuc ,
								  bool aP4_isGeraNotificacao ,
								  long aP5_TarConfQtdIntentos ,
								  bool aP6_isValIntentos ,
								  bool aP7_isConteudoHTML ,
								  out bool aP8_isErro )
		{
			execute(ref aP0_SDTFila_Email, aP1_pUsoSMTP, aP2_EmpCodigo, aP3_pEmpRuc, aP4_isGeraNotificacao, aP5_TarConfQtdIntentos, aP6_isValIntentos, aP7_isConteudoHTML, out aP8_isErro, out aP9_ErrorDsc);
			return AV19ErrorDsc ;
		}

		/// <summary>
		/// Asynchronous variant: a fresh instance with its own context takes the inputs, gets its
		/// submit configuration from this context and is initialized. It is then queued on the
		/// thread pool through executePrivateCatch, so this method returns before any email is
		/// sent.
		/// </summary>
		public void executeSubmit( ref SdtSDTFila_Email aP0_SDTFila_Email ,
								   short aP1_pUsoSMTP ,
								   long aP2_EmpCodigo ,
								   string aP3_pEmpRuc ,
								   bool aP4_isGeraNotificacao ,
								   long aP5_TarConfQtdIntentos ,
								   bool aP6_isValIntentos ,
								   bool aP7_isConteudoHTML ,
								   out bool aP8_isErro ,
								   out string aP9_ErrorDsc )
		{
			pnuc372 objpnuc372;
			objpnuc372 = new pnuc372();
			objpnuc372.AV20SDTFila_Email = aP0_SDTFila_Email;
			objpnuc372.AV31pUsoSMTP = aP1_pUsoSMTP;
			objpnuc372.AV29EmpCodigo = aP2_EmpCodigo;
			objpnuc372.AV32pEmpRuc = aP3_pEmpRuc;
			objpnuc372.AV45isGeraNotificacao = aP4_isGeraNotificacao;
			objpnuc372.AV44TarConfQtdIntentos = aP5_TarConfQtdIntentos;
			objpnuc372.AV43isValIntentos = aP6_isValIntentos;
			objpnuc372.AV46isConteudoHTML = aP7_isConteudoHTML;
			objpnuc372.AV18isErro = false ;
			objpnuc372.AV19ErrorDsc = "" ;
			objpnuc372.context.SetSubmitInitialConfig(context);
			objpnuc372.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc372);
			aP0_SDTFila_Email=this.AV20SDTFila_Email;
			aP8_isErro=this.AV18isErro;
			aP9_ErrorDsc=this.AV19ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback. It covers exceptions that executePrivate's own catch does not see,
		/// such as those raised in cleanup, by writing them to the event log before rethrowing.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc372)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow: resolve settings with S111, copy them into the queue item's configuration,
		/// send through pnuc540, then build the error flag and text from the overall and per-item
		/// return codes. Any exception inside the try becomes code 805 on the queue item.
		/// </summary>
		void executePrivate( )
		{
			AV18isErro = false ;
			AV15isSmtpConfigurado = false ;
			AV30EmpRuc = AV32pEmpRuc;
			try
			{
				// A use code of 0 means 4, so passing 0 makes S111 query cursor 0 with 4.
				AV28usoSMTP = AV31pUsoSMTP;
				if ( (0==AV28usoSMTP) )
				{
					AV28usoSMTP = 4;
				}
				S111 ();
				// S111 sets returnInSub after writing code 939 or 940. Cleanup runs here and
				// nothing is sent, so the final cleanup below is not reached on this path.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// AV18isErro is still false here when S111 returned normally; this check stops the
				// send if it was set anyway.
				if ( ! AV18isErro )
				{
					// A stored timeout of 0 becomes 30. The line that writes the timeout
					// multiplies by 1000, so 30 reaches the configuration as 30000 and a stored 45
					// as 45000.
					if ( (0==AV14EmailTimeout) )
					{
						AV14EmailTimeout = 30;
					}
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Host = AV8EmailHost;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Port = AV9EmailPorta;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha = AV10EmailSenha;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl = AV11EmailSSL;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_User = AV12EmailUsuario;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente = AV13EmailRemetente;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout = AV14EmailTimeout*1000;
					AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV53EmailNombreRemetente;
					// pnuc540 also gets the OAuth flag and auth-account sequence resolved by S111.
					// Its out flag overwrites AV18isErro, so the checks below can only turn the
					// error on.
					new pnuc540(context ).execute( ref  AV20SDTFila_Email,  AV29EmpCodigo,  AV30EmpRuc,  AV39isOAuth,  AV42AuthContaSeq,  AV45isGeraNotificacao,  AV44TarConfQtdIntentos,  AV43isValIntentos,  AV46isConteudoHTML, out  AV18isErro) ;
					// A nonzero overall return code replaces the description with the code,
					// right-aligned to three characters in brackets, followed by the text. For
					// example, code 7 gives "[  7] - " plus the description.
					if ( ! (0==AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo) )
					{
						AV18isErro = true ;
						AV19ErrorDsc = "[" + StringUtil.Str( (decimal)(AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0) + "] - " + AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
					}
					// The Sending collection is indexed from 1, so the loop runs from 1 to Count
					// inclusive.
					AV56GXV1 = 1;
					while ( AV56GXV1 <= AV20SDTFila_Email.gxTpr_Sending.Count )
					{
						AV21SDTFila_EmailSendin = ((SdtSDTFila_Email_SendItem)AV20SDTFila_Email.gxTpr_Sending.Item(AV56GXV1));
						// Codes 0, 100 and 351 never set the error flag or add a bracketed code.
						// Any other code sets the flag and appends the code, e.g. "[ 12] ".
						if ( ( AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 ) && ! (0==AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo) )
						{
							if ( ! ( AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 ) )
							{
								AV18isErro = true ;
								AV19ErrorDsc = AV19ErrorDsc + "[" + StringUtil.Str( (decimal)(AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0) + "] ";
							}
						}
						// Every item's description is appended with a trailing space whatever its
						// code, so the text can be non-empty while the flag is false. For example,
						// items (0, "ok") and (12, "fail") give "ok [ 12] fail ".
						AV19ErrorDsc = AV19ErrorDsc + AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrdescricao + " ";
						AV56GXV1 = (int)(AV56GXV1+1);
					}
				}
			}
			catch ( Exception e )
			{
				// The description is the text pcfe025 returns for 805 followed by the full
				// exception text in brackets. Both are written to the queue item's returns so a
				// caller that reads only the item still sees the failure.
				AV50isError = true ;
				AV18isErro = true ;
				AV49Exception = e.ToString();
				AV51ErrorCode = 805;
				GXt_char1 = AV19ErrorDsc;
				new pcfe025(context ).execute(  AV51ErrorCode,  0, out  GXt_char1) ;
				AV19ErrorDsc = GXt_char1;
				AV19ErrorDsc = AV19ErrorDsc + " [" + AV49Exception + "]";
				AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV51ErrorCode;
				AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV19ErrorDsc;
			}
			this.cleanup();
		}

		/// <summary>
		/// OAuth lookup: reads the first auth-account row for AV42AuthContaSeq. Its email becomes
		/// both the sender and the SMTP user, replacing the values S111 copied from the settings
		/// row. If no row matches, those values stay as they were.
		/// </summary>
		protected void S122( )
		{
			/* Using cursor P00X55 */
			pr_default.execute(3, new Object[] {AV42AuthContaSeq});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1968AuthContaSeq = P00X55_A1968AuthContaSeq[0];
				n1968AuthContaSeq = P00X55_n1968AuthContaSeq[0];
				A1965AuthContaToken = P00X55_A1965AuthContaToken[0];
				A1963AuthContaEmail = P00X55_A1963AuthContaEmail[0];
				AV40OAuthToken = A1965AuthContaToken;
				AV13EmailRemetente = A1963AuthContaEmail;
				AV12EmailUsuario = A1963AuthContaEmail;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(3);
			// Only when a sender is set does the first row of cursor 4, which takes no parameters,
			// overwrite the host, port and SSL. With a blank sender those keep the settings-row
			// values, and S111 then fails with 939.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmailRemetente)) )
			{
				/* Using cursor P00X56 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1937ProvIsGoogle = P00X56_A1937ProvIsGoogle[0];
					A1846ProvHostSMTP = P00X56_A1846ProvHostSMTP[0];
					A1847ProvPortaSMTP = P00X56_A1847ProvPortaSMTP[0];
					A1848ProvSSLSMTP = P00X56_A1848ProvSSLSMTP[0];
					A1844ProvSequencial = P00X56_A1844ProvSequencial[0];
					AV8EmailHost = A1846ProvHostSMTP;
					AV9EmailPorta = A1847ProvPortaSMTP;
					AV11EmailSSL = A1848ProvSSLSMTP;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(4);
			}
		}

		/// <summary>
		/// Settings resolution. It tries the first row of the use-code table, then falls back to
		/// the first company email row for the RUC. It leaves AV8 through AV14, AV53, AV39isOAuth
		/// and AV42AuthContaSeq filled for executePrivate. On failure it writes code 939 or 940 to
		/// the queue item and sets returnInSub.
		/// </summary>
		protected void S111( )
		{
			AV36EmailSeq = 0;
			AV48isTNUC007RutSMTP = false ;
			AV38isEncontrouRegistro = false ;
			/* Using cursor P00X52 */
			pr_default.execute(0, new Object[] {AV28usoSMTP});
			// Only the first row is used: the loop breaks after one pass, or returns early when
			// S122 set returnInSub.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1858EmailUsoSMTP = P00X52_A1858EmailUsoSMTP[0];
				A1954EmailIsOAuth = P00X52_A1954EmailIsOAuth[0];
				A1968AuthContaSeq = P00X52_A1968AuthContaSeq[0];
				n1968AuthContaSeq = P00X52_n1968AuthContaSeq[0];
				A1673EmailHost = P00X52_A1673EmailHost[0];
				A1674EmailPorta = P00X52_A1674EmailPorta[0];
				A1675EmailSSL = P00X52_A1675EmailSSL[0];
				A1670EmailUsuario = P00X52_A1670EmailUsuario[0];
				A1671EmailRemetente = P00X52_A1671EmailRemetente[0];
				A1676EmailTimeOut = P00X52_A1676EmailTimeOut[0];
				A1669EmailSeq = P00X52_A1669EmailSeq[0];
				A2101EmailNombreRemetente = P00X52_A2101EmailNombreRemetente[0];
				n2101EmailNombreRemetente = P00X52_n2101EmailNombreRemetente[0];
				A1672EmailSenha = P00X52_A1672EmailSenha[0];
				A1954EmailIsOAuth = P00X52_A1954EmailIsOAuth[0];
				A1968AuthContaSeq = P00X52_A1968AuthContaSeq[0];
				n1968AuthContaSeq = P00X52_n1968AuthContaSeq[0];
				A1673EmailHost = P00X52_A1673EmailHost[0];
				A1674EmailPorta = P00X52_A1674EmailPorta[0];
				A1675EmailSSL = P00X52_A1675EmailSSL[0];
				A1670EmailUsuario = P00X52_A1670EmailUsuario[0];
				A1671EmailRemetente = P00X52_A1671EmailRemetente[0];
				A1676EmailTimeOut = P00X52_A1676EmailTimeOut[0];
				A2101EmailNombreRemetente = P00X52_A2101EmailNombreRemetente[0];
				n2101EmailNombreRemetente = P00X52_n2101EmailNombreRemetente[0];
				A1672EmailSenha = P00X52_A1672EmailSenha[0];
				AV39isOAuth = A1954EmailIsOAuth;
				AV42AuthContaSeq = A1968AuthContaSeq;
				AV8EmailHost = A1673EmailHost;
				AV9EmailPorta = A1674EmailPorta;
				AV11EmailSSL = A1675EmailSSL;
				AV12EmailUsuario = A1670EmailUsuario;
				AV13EmailRemetente = A1671EmailRemetente;
				AV14EmailTimeout = A1676EmailTimeOut;
				AV36EmailSeq = A1669EmailSeq;
				AV53EmailNombreRemetente = A2101EmailNombreRemetente;
				// OAuth rows do not decrypt the stored password. AV10EmailSenha then stays at the
				// empty value from initialize, and the account data from S122 is used instead.
				if ( AV39isOAuth )
				{
					S122( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					// pnuc005's out value is used as the key for Decrypt64 on the stored password.
					// The stored password is read on every row but decoded only on this branch.
					GXt_char1 = AV10EmailSenha;
					new pnuc005(context ).execute( out  GXt_char1) ;
					AV10EmailSenha = Decrypt64( A1672EmailSenha, GXt_char1);
				}
				// isEncontrouRegistro tells the fallback below to skip the company lookup;
				// isSmtpConfigurado feeds the final 939 check.
				AV15isSmtpConfigurado = true ;
				AV38isEncontrouRegistro = true ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			if ( ! AV38isEncontrouRegistro )
			{
				// The RUC is fetched by company code only when a code is given and the RUC passed
				// in is blank. If no company matches, the RUC stays blank and cursor 2 is queried
				// with the blank value.
				if ( ( AV29EmpCodigo != 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpRuc)) )
				{
					/* Using cursor P00X53 */
					pr_default.execute(1, new Object[] {AV29EmpCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1EmpCodigo = P00X53_A1EmpCodigo[0];
						A156EmpRuc = P00X53_A156EmpRuc[0];
						AV30EmpRuc = A156EmpRuc;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
				}
				/* Using cursor P00X54 */
				pr_default.execute(2, new Object[] {AV30EmpRuc});
				// First company email row for the RUC. Its nullable columns are read with their
				// null flags, but only the values are copied into the working settings.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00X54_A156EmpRuc[0];
					A1943EmpEmailIsOAuth = P00X54_A1943EmpEmailIsOAuth[0];
					A1971EmpEmailAuthContaSeq = P00X54_A1971EmpEmailAuthContaSeq[0];
					n1971EmpEmailAuthContaSeq = P00X54_n1971EmpEmailAuthContaSeq[0];
					A163EmpEmailHost = P00X54_A163EmpEmailHost[0];
					n163EmpEmailHost = P00X54_n163EmpEmailHost[0];
					A166EmpEmailPort = P00X54_A166EmpEmailPort[0];
					n166EmpEmailPort = P00X54_n166EmpEmailPort[0];
					A164EmpEmailSSL = P00X54_A164EmpEmailSSL[0];
					n164EmpEmailSSL = P00X54_n164EmpEmailSSL[0];
					A161EmpEmailUser = P00X54_A161EmpEmailUser[0];
					n161EmpEmailUser = P00X54_n161EmpEmailUser[0];
					A167EmpEmailRemetente = P00X54_A167EmpEmailRemetente[0];
					n167EmpEmailRemetente = P00X54_n167EmpEmailRemetente[0];
					A981EmpEmailTimeout = P00X54_A981EmpEmailTimeout[0];
					A1941EmpEmailEstado = P00X54_A1941EmpEmailEstado[0];
					A2103EmpEmailNombreRemetente = P00X54_A2103EmpEmailNombreRemetente[0];
					n2103EmpEmailNombreRemetente = P00X54_n2103EmpEmailNombreRemetente[0];
					A162EmpEmailSenha = P00X54_A162EmpEmailSenha[0];
					n162EmpEmailSenha = P00X54_n162EmpEmailSenha[0];
					OV47EmpEmailEstado = AV47EmpEmailEstado;
					AV39isOAuth = A1943EmpEmailIsOAuth;
					AV42AuthContaSeq = A1971EmpEmailAuthContaSeq;
					AV8EmailHost = A163EmpEmailHost;
					AV9EmailPorta = A166EmpEmailPort;
					AV11EmailSSL = A164EmpEmailSSL;
					AV12EmailUsuario = A161EmpEmailUser;
					AV13EmailRemetente = A167EmpEmailRemetente;
					AV14EmailTimeout = A981EmpEmailTimeout;
					AV47EmpEmailEstado = A1941EmpEmailEstado;
					AV53EmailNombreRemetente = A2103EmpEmailNombreRemetente;
					// Records that the settings came from the company table. Only then does the
					// state check below apply.
					AV48isTNUC007RutSMTP = true ;
					if ( AV39isOAuth )
					{
						S122( ) ;
						if ( returnInSub )
						{
							pr_default.close(2);
							returnInSub = true;
							if (true) return;
						}
					}
					else
					{
						GXt_char1 = AV10EmailSenha;
						new pnuc005(context ).execute( out  GXt_char1) ;
						AV10EmailSenha = Decrypt64( A162EmpEmailSenha, GXt_char1);
					}
					AV15isSmtpConfigurado = true ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(2);
			}
			// Fails with 939 when no row was found, or when the host or sender is blank after
			// trimming trailing spaces. A row whose host is only spaces therefore counts as not
			// configured.
			if ( ! AV15isSmtpConfigurado || String.IsNullOrEmpty(StringUtil.RTrim( AV8EmailHost)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13EmailRemetente)) )
			{
				AV18isErro = true ;
				GXt_char1 = AV19ErrorDsc;
				new pcfe025(context ).execute(  939,  0, out GXt_char1) ;
				AV19ErrorDsc = GXt_char1;
				AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = 939;
				AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV19ErrorDsc;
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// A company row in state "I" fails with 940. AV47EmpEmailEstado starts as "A" in
				// initialize, and the flag stays false on the use-code path, so that path never
				// reaches 940.
				if ( ( AV48isTNUC007RutSMTP ) && ( StringUtil.StrCmp(AV47EmpEmailEstado, "I") == 0 ) )
				{
					AV18isErro = true ;
					GXt_char1 = AV19ErrorDsc;
					new pcfe025(context ).execute(  940,  0, out GXt_char1) ;
					AV19ErrorDsc = GXt_char1;
					AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = 940;
					AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV19ErrorDsc;
					returnInSub = true;
					if (true) return;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Only a standalone instance (IsMain) closes the context's connections. An instance
		/// sharing a caller's context leaves them open.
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
		/// Resets the working strings and builds one-element arrays that act as output buffers for
		/// each cursor. pr_default binds the buffer groups in order, so the group at position n is
		/// what pr_default.execute(n) fills: 0 use-code settings, 1 company RUC, 2 company email, 3
		/// auth account, 4 provider.
		/// </summary>
		public override void initialize( )
		{
			AV30EmpRuc = "" ;
			AV8EmailHost = "" ;
			AV10EmailSenha = "" ;
			AV11EmailSSL = "" ;
			AV12EmailUsuario = "" ;
			AV13EmailRemetente = "" ;
			AV53EmailNombreRemetente = "" ;
			AV21SDTFila_EmailSendin = new SdtSDTFila_Email_SendItem(context);
			AV49Exception = "" ;
			scmdbuf = "" ;
			P00X52_A1858EmailUsoSMTP = new short[1] ;
			P00X52_A1954EmailIsOAuth = new bool[] {false} ;
			P00X52_A1968AuthContaSeq = new long[1] ;
			P00X52_n1968AuthContaSeq = new bool[] {false} ;
			P00X52_A1673EmailHost = new string[] {""} ;
			P00X52_A1674EmailPorta = new int[1] ;
			P00X52_A1675EmailSSL = new string[] {""} ;
			P00X52_A1670EmailUsuario = new string[] {""} ;
			P00X52_A1671EmailRemetente = new string[] {""} ;
			P00X52_A1676EmailTimeOut = new long[1] ;
			P00X52_A1669EmailSeq = new long[1] ;
			P00X52_A2101EmailNombreRemetente = new string[] {""} ;
			P00X52_n2101EmailNombreRemetente = new bool[] {false} ;
			P00X52_A1672EmailSenha = new string[] {""} ;
			A1673EmailHost = "" ;
			A1675EmailSSL = "" ;
			A1670EmailUsuario = "" ;
			A1671EmailRemetente = "" ;
			A2101EmailNombreRemetente = "" ;
			A1672EmailSenha = "" ;
			P00X53_A1EmpCodigo = new long[1] ;
			P00X53_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "" ;
			P00X54_A156EmpRuc = new string[] {""} ;
			P00X54_A1943EmpEmailIsOAuth = new bool[] {false} ;
			P00X54_A1971EmpEmailAuthContaSeq = new long[1] ;
			P00X54_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
			P00X54_A163EmpEmailHost = new string[] {""} ;
			P00X54_n163EmpEmailHost = new bool[] {false} ;
			P00X54_A166EmpEmailPort = new int[1] ;
			P00X54_n166EmpEmailPort = new bool[] {false} ;
			P00X54_A164EmpEmailSSL = new string[] {""} ;
			P00X54_n164EmpEmailSSL = new bool[] {false} ;
			P00X54_A161EmpEmailUser = new string[] {""} ;
			P00X54_n161EmpEmailUser = new bool[] {false} ;
			P00X54_A167EmpEmailRemetente = new string[] {""} ;
			P00X54_n167EmpEmailRemetente = new bool[] {false} ;
			P00X54_A981EmpEmailTimeout = new long[1] ;
			P00X54_A1941EmpEmailEstado = new string[] {""} ;
			P00X54_A2103EmpEmailNombreRemetente = new string[] {""} ;
			P00X54_n2103EmpEmailNombreRemetente = new bool[] {false} ;
			P00X54_A162EmpEmailSenha = new string[] {""} ;
			P00X54_n162EmpEmailSenha = new bool[] {false} ;
			A163EmpEmailHost = "" ;
			A164EmpEmailSSL = "" ;
			A161EmpEmailUser = "" ;
			A167EmpEmailRemetente = "" ;
			A1941EmpEmailEstado = "" ;
			A2103EmpEmailNombreRemetente = "" ;
			A162EmpEmailSenha = "" ;
			OV47EmpEmailEstado = "" ;
			// Default state "A", so the 940 check stays off until a company email row overwrites
			// it.
			AV47EmpEmailEstado = "A" ;
			GXt_char1 = "" ;
			P00X55_A1968AuthContaSeq = new long[1] ;
			P00X55_n1968AuthContaSeq = new bool[] {false} ;
			P00X55_A1965AuthContaToken = new string[] {""} ;
			P00X55_A1963AuthContaEmail = new string[] {""} ;
			A1965AuthContaToken = "" ;
			A1963AuthContaEmail = "" ;
			AV40OAuthToken = "" ;
			P00X56_A1937ProvIsGoogle = new bool[] {false} ;
			P00X56_A1846ProvHostSMTP = new string[] {""} ;
			P00X56_A1847ProvPortaSMTP = new short[1] ;
			P00X56_A1848ProvSSLSMTP = new string[] {""} ;
			P00X56_A1844ProvSequencial = new long[1] ;
			A1846ProvHostSMTP = "" ;
			A1848ProvSSLSMTP = "" ;
			// The cursor definitions object and buffer groups must stay in the same order as the
			// indices S111 and S122 pass to execute and close.
			pr_default = new DataStoreProvider(context, new pnuc372__default(),
				new Object[][] {
					new Object[] {
					P00X52_A1858EmailUsoSMTP, P00X52_A1954EmailIsOAuth, P00X52_A1968AuthContaSeq, P00X52_n1968AuthContaSeq, P00X52_A1673EmailHost, P00X52_A1674EmailPorta, P00X52_A1675EmailSSL, P00X52_A1670EmailUsuario, P00X52_A1671EmailRemetente, P00X52_A1676EmailTimeOut,
					P00X52_A1669EmailSeq, P00X52_A2101EmailNombreRemetente, P00X52_n2101EmailNombreRemetente, P00X52_A1672EmailSenha
					}
					, new Object[] {
					P00X53_A1EmpCodigo, P00X53_A156EmpRuc
					}
					, new Object[] {
					P00X54_A156EmpRuc, P00X54_A1943EmpEmailIsOAuth, P00X54_A1971EmpEmailAuthContaSeq, P00X54_n1971EmpEmailAuthContaSeq, P00X54_A163EmpEmailHost, P00X54_n163EmpEmailHost, P00X54_A166EmpEmailPort, P00X54_n166EmpEmailPort, P00X54_A164EmpEmailSSL, P00X54_n164EmpEmailSSL,
					P00X54_A161EmpEmailUser, P00X54_n161EmpEmailUser, P00X54_A167EmpEmailRemetente, P00X54_n167EmpEmailRemetente, P00X54_A981EmpEmailTimeout, P00X54_A1941EmpEmailEstado, P00X54_A2103EmpEmailNombreRemetente, P00X54_n2103EmpEmailNombreRemetente, P00X54_A162EmpEmailSenha, P00X54_n162EmpEmailSenha
					}
					, new Object[] {
					P00X55_A1968AuthContaSeq, P00X55_A1965AuthContaToken, P00X55_A1963AuthContaEmail
					}
					, new Object[] {
					P00X56_A1937ProvIsGoogle, P00X56_A1846ProvHostSMTP, P00X56_A1847ProvPortaSMTP, P00X56_A1848ProvSSLSMTP, P00X56_A1844ProvSequencial
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV31pUsoSMTP ;
		private short AV28usoSMTP ;
		private short AV51ErrorCode ;
		private short A1858EmailUsoSMTP ;
		private short A1847ProvPortaSMTP ;
		private int AV9EmailPorta ;
		private int AV56GXV1 ;
		private int A1674EmailPorta ;
		private int A166EmpEmailPort ;
		private long AV29EmpCodigo ;
		private long AV44TarConfQtdIntentos ;
		/// <summary>
		/// Timeout as stored in settings; 0 means 30 before it is multiplied by 1000 for the queue
		/// item.
		/// </summary>
		private long AV14EmailTimeout ;
		private long AV42AuthContaSeq ;
		private long AV36EmailSeq ;
		private long A1968AuthContaSeq ;
		private long A1676EmailTimeOut ;
		private long A1669EmailSeq ;
		private long A1EmpCodigo ;
		private long A1971EmpEmailAuthContaSeq ;
		private long A981EmpEmailTimeout ;
		private long A1844ProvSequencial ;
		private string AV32pEmpRuc ;
		private string AV30EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private bool AV45isGeraNotificacao ;
		private bool AV43isValIntentos ;
		private bool AV46isConteudoHTML ;
		private bool AV18isErro ;
		private bool AV15isSmtpConfigurado ;
		/// <summary>
		/// Set by S111 to tell executePrivate to clean up and skip sending. It is cleared only when
		/// a new instance is constructed, not by initialize.
		/// </summary>
		private bool returnInSub ;
		private bool AV39isOAuth ;
		private bool AV50isError ;
		private bool AV48isTNUC007RutSMTP ;
		private bool AV38isEncontrouRegistro ;
		private bool A1954EmailIsOAuth ;
		private bool n1968AuthContaSeq ;
		private bool n2101EmailNombreRemetente ;
		private bool A1943EmpEmailIsOAuth ;
		private bool n1971EmpEmailAuthContaSeq ;
		private bool n163EmpEmailHost ;
		private bool n166EmpEmailPort ;
		private bool n164EmpEmailSSL ;
		private bool n161EmpEmailUser ;
		private bool n167EmpEmailRemetente ;
		private bool n2103EmpEmailNombreRemetente ;
		private bool n162EmpEmailSenha ;
		private bool A1937ProvIsGoogle ;
		private string AV19ErrorDsc ;
		private string AV8EmailHost ;
		private string AV10EmailSenha ;
		private string AV11EmailSSL ;
		private string AV12EmailUsuario ;
		private string AV13EmailRemetente ;
		private string AV53EmailNombreRemetente ;
		private string AV49Exception ;
		private string A1673EmailHost ;
		private string A1675EmailSSL ;
		private string A1670EmailUsuario ;
		private string A1671EmailRemetente ;
		private string A2101EmailNombreRemetente ;
		private string A1672EmailSenha ;
		private string A163EmpEmailHost ;
		private string A164EmpEmailSSL ;
		private string A161EmpEmailUser ;
		private string A167EmpEmailRemetente ;
		private string A1941EmpEmailEstado ;
		private string A2103EmpEmailNombreRemetente ;
		private string A162EmpEmailSenha ;
		private string OV47EmpEmailEstado ;
		private string AV47EmpEmailEstado ;
		private string A1965AuthContaToken ;
		private string A1963AuthContaEmail ;
		private string AV40OAuthToken ;
		private string A1846ProvHostSMTP ;
		private string A1848ProvSSLSMTP ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtSDTFila_Email aP0_SDTFila_Email ;
		private IDataStoreProvider pr_default ;
		private short[] P00X52_A1858EmailUsoSMTP ;
		private bool[] P00X52_A1954EmailIsOAuth ;
		private long[] P00X52_A1968AuthContaSeq ;
		private bool[] P00X52_n1968AuthContaSeq ;
		private string[] P00X52_A1673EmailHost ;
		private int[] P00X52_A1674EmailPorta ;
		private string[] P00X52_A1675EmailSSL ;
		private string[] P00X52_A1670EmailUsuario ;
		private string[] P00X52_A1671EmailRemetente ;
		private long[] P00X52_A1676EmailTimeOut ;
		private long[] P00X52_A1669EmailSeq ;
		private string[] P00X52_A2101EmailNombreRemetente ;
		private bool[] P00X52_n2101EmailNombreRemetente ;
		private string[] P00X52_A1672EmailSenha ;
		private long[] P00X53_A1EmpCodigo ;
		private string[] P00X53_A156EmpRuc ;
		private string[] P00X54_A156EmpRuc ;
		private bool[] P00X54_A1943EmpEmailIsOAuth ;
		private long[] P00X54_A1971EmpEmailAuthContaSeq ;
		private bool[] P00X54_n1971EmpEmailAuthContaSeq ;
		private string[] P00X54_A163EmpEmailHost ;
		private bool[] P00X54_n163EmpEmailHost ;
		private int[] P00X54_A166EmpEmailPort ;
		private bool[] P00X54_n166EmpEmailPort ;
		private string[] P00X54_A164EmpEmailSSL ;
		private bool[] P00X54_n164EmpEmailSSL ;
		private string[] P00X54_A161EmpEmailUser ;
		private bool[] P00X54_n161EmpEmailUser ;
		private string[] P00X54_A167EmpEmailRemetente ;
		private bool[] P00X54_n167EmpEmailRemetente ;
		private long[] P00X54_A981EmpEmailTimeout ;
		private string[] P00X54_A1941EmpEmailEstado ;
		private string[] P00X54_A2103EmpEmailNombreRemetente ;
		private bool[] P00X54_n2103EmpEmailNombreRemetente ;
		private string[] P00X54_A162EmpEmailSenha ;
		private bool[] P00X54_n162EmpEmailSenha ;
		private long[] P00X55_A1968AuthContaSeq ;
		private bool[] P00X55_n1968AuthContaSeq ;
		private string[] P00X55_A1965AuthContaToken ;
		private string[] P00X55_A1963AuthContaEmail ;
		private bool[] P00X56_A1937ProvIsGoogle ;
		private string[] P00X56_A1846ProvHostSMTP ;
		private short[] P00X56_A1847ProvPortaSMTP ;
		private string[] P00X56_A1848ProvSSLSMTP ;
		private long[] P00X56_A1844ProvSequencial ;
		/// <summary>
		/// Discarded out slots that let executeUdp call execute; their values are never read.
		/// </summary>
		private bool aP8_isErro ;
		private string aP9_ErrorDsc ;
		private SdtSDTFila_Email AV20SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV21SDTFila_EmailSendin ;
	}

}
