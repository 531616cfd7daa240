/*
 * Updates one user record from optional inputs and reports problems through a single error string
 * instead of throwing. execute copies its arguments into fields, initialize binds the result
 * buffers to the cursor provider, and executePrivate then runs fixed steps in order. S111 resolves
 * the user and checks the email and passwords, S121 decides the web-sync flag, the user row is
 * read and rewritten, and S131 handles the GUID record. Subroutines signal a stop through the
 * shared returnInSub flag after setting AV8ErrorDsc. Every path ends in cleanup, which commits the
 * default data store.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Empty or whitespace string inputs leave their column unchanged, while the boolean active
	/// flag is always written.
	/// </summary>
	public class pnuc609 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context, loads the data stores and marks itself
		/// main, so cleanup closes the connections it opened.
		/// </summary>
		public pnuc609( )
		{
			context = new GxContext( );
			#pragma warning disable 162
			DataStoreUtil.LoadDataStores( context);
			#pragma warning restore 162
			dsDefault = this.context.GetDataStore("Default");

			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context and leaves
		/// IsMain false, so cleanup commits but does not close the caller's connections.
		/// </summary>
		public pnuc609( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. AV8ErrorDsc starts empty and is still empty when every step
		/// succeeded; any validation or database message comes back in aP12_ErrorDsc.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 long aP1_pUsrCodigo ,
							 Guid aP2_GUID ,
							 string aP3_UsrEMail ,
							 string aP4_pUsrSenhaAtual ,
							 string aP5_pUsrSenhaNova ,
							 string aP6_UsrNome ,
							 string aP7_UsrChaveParceiro ,
							 string aP8_UsrTipo ,
							 bool aP9_UsrAtivo ,
							 long aP10_PerCodigo ,
							 bool aP11_isValidarHistSempre ,
							 out string aP12_ErrorDsc )
		{
			this.AV18EmpCodigo = aP0_EmpCodigo;
			this.AV33pUsrCodigo = aP1_pUsrCodigo;
			this.AV31GUID = aP2_GUID;
			this.AV11UsrEMail = aP3_UsrEMail;
			this.AV34pUsrSenhaAtual = aP4_pUsrSenhaAtual;
			this.AV35pUsrSenhaNova = aP5_pUsrSenhaNova;
			this.AV12UsrNome = aP6_UsrNome;
			this.AV17UsrChaveParceiro = aP7_UsrChaveParceiro;
			this.AV16UsrTipo = aP8_UsrTipo;
			this.AV25UsrAtivo = aP9_UsrAtivo;
			this.AV23PerCodigo = aP10_PerCodigo;
			this.AV37isValidarHistSempre = aP11_isValidarHistSempre;
			this.AV8ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP12_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the error text instead of using an out
		/// parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  long aP1_pUsrCodigo ,
								  Guid aP2_GUID ,
								  string aP3_UsrEMail ,
								  string aP4_pUsrSenhaAtual ,
								  string aP5_pUsrSenhaNova ,
								  string aP6_UsrNome ,
								  string aP7_UsrChaveParceiro ,
								  string aP8_UsrTipo ,
								  bool aP9_UsrAtivo ,
								  long aP10_PerCodigo ,
								  bool aP11_isValidarHistSempre )
		{
			execute(aP0_EmpCodigo, aP1_pUsrCodigo, aP2_GUID, aP3_UsrEMail, aP4_pUsrSenhaAtual, aP5_pUsrSenhaNova, aP6_UsrNome, aP7_UsrChaveParceiro, aP8_UsrTipo, aP9_UsrAtivo, aP10_PerCodigo, aP11_isValidarHistSempre, out aP12_ErrorDsc);
			return AV8ErrorDsc ;
		}

		/// <summary>
		/// Runs the update on a thread-pool thread with a fresh instance, whose context takes this
		/// instance's submit configuration; the caller does not wait for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_pUsrCodigo ,
								   Guid aP2_GUID ,
								   string aP3_UsrEMail ,
								   string aP4_pUsrSenhaAtual ,
								   string aP5_pUsrSenhaNova ,
								   string aP6_UsrNome ,
								   string aP7_UsrChaveParceiro ,
								   string aP8_UsrTipo ,
								   bool aP9_UsrAtivo ,
								   long aP10_PerCodigo ,
								   bool aP11_isValidarHistSempre ,
								   out string aP12_ErrorDsc )
		{
			pnuc609 objpnuc609;
			objpnuc609 = new pnuc609();
			objpnuc609.AV18EmpCodigo = aP0_EmpCodigo;
			objpnuc609.AV33pUsrCodigo = aP1_pUsrCodigo;
			objpnuc609.AV31GUID = aP2_GUID;
			objpnuc609.AV11UsrEMail = aP3_UsrEMail;
			objpnuc609.AV34pUsrSenhaAtual = aP4_pUsrSenhaAtual;
			objpnuc609.AV35pUsrSenhaNova = aP5_pUsrSenhaNova;
			objpnuc609.AV12UsrNome = aP6_UsrNome;
			objpnuc609.AV17UsrChaveParceiro = aP7_UsrChaveParceiro;
			objpnuc609.AV16UsrTipo = aP8_UsrTipo;
			objpnuc609.AV25UsrAtivo = aP9_UsrAtivo;
			objpnuc609.AV23PerCodigo = aP10_PerCodigo;
			objpnuc609.AV37isValidarHistSempre = aP11_isValidarHistSempre;
			objpnuc609.AV8ErrorDsc = "" ;
			objpnuc609.context.SetSubmitInitialConfig(context);
			objpnuc609.initialize();
			// The queued state is the new instance, so executePrivateCatch runs that object's
			// fields, not this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc609);
			aP12_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: it logs any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc609)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				// S111 must run first because it sets AV10UsrCodigo, which every later cursor
				// uses, and it prepares the new password value.
				S111( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// S121 runs before the row is read so that AV24UsrWebSincronizar is known when the
				// row is rewritten.
				S121( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// Stays 0 unless cursor 0 finds the user; the check after the loop uses it to
				// choose error 222.
				AV45GXLvl9 = 0;
				/* Using cursor P01BV2 */
				pr_default.execute(0, new Object[] {AV10UsrCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A491UsrCodigo = P01BV2_A491UsrCodigo[0];
					A25UsrSenha = P01BV2_A25UsrSenha[0];
					A486UsrEmail = P01BV2_A486UsrEmail[0];
					A24UsrNome = P01BV2_A24UsrNome[0];
					A1404UsrTipo = P01BV2_A1404UsrTipo[0];
					A1405UsrChaveParceiro = P01BV2_A1405UsrChaveParceiro[0];
					n1405UsrChaveParceiro = P01BV2_n1405UsrChaveParceiro[0];
					A18UsrAtivo = P01BV2_A18UsrAtivo[0];
					A1001UsrWebSincronizar = P01BV2_A1001UsrWebSincronizar[0];
					A2096UsrEmailConfirmado = P01BV2_A2096UsrEmailConfirmado[0];
					n2096UsrEmailConfirmado = P01BV2_n2096UsrEmailConfirmado[0];
					A2098UsrEmailLimiteLogin = P01BV2_A2098UsrEmailLimiteLogin[0];
					n2098UsrEmailLimiteLogin = P01BV2_n2098UsrEmailLimiteLogin[0];
					AV45GXLvl9 = 1;
					// AV29UsrSenhaNova is filled by S111 only when a new password was given, so an
					// empty value keeps the stored password.
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV29UsrSenhaNova)) )
					{
						A25UsrSenha = AV29UsrSenhaNova;
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11UsrEMail)) )
					{
						AV40isEmailAlterado = false;
						if ( StringUtil.StrCmp(A486UsrEmail, AV11UsrEMail) != 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.Upper( A486UsrEmail), StringUtil.Upper( AV11UsrEMail)) != 0 )
							{
								AV40isEmailAlterado = true;
								// If sending the confirmation fails, the method returns before the
								// update, so the row stays untouched while cleanup still commits.
								S141 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
							}
							A486UsrEmail = AV11UsrEMail;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12UsrNome)) )
					{
						if ( StringUtil.StrCmp(A24UsrNome, AV12UsrNome) != 0 )
						{
							A24UsrNome = AV12UsrNome;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16UsrTipo)) )
					{
						if ( StringUtil.StrCmp(A1404UsrTipo, AV16UsrTipo) != 0 )
						{
							A1404UsrTipo = AV16UsrTipo;
						}
					}
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17UsrChaveParceiro)) )
					{
						if ( StringUtil.StrCmp(A1405UsrChaveParceiro, AV17UsrChaveParceiro) != 0 )
						{
							A1405UsrChaveParceiro = AV17UsrChaveParceiro;
							n1405UsrChaveParceiro = false;
						}
					}
					// Booleans have no empty value, so the active flag is always applied. The sync
					// flag is always set to what S121 decided, which is false unless a consult
					// permission was found.
					if ( A18UsrAtivo != AV25UsrAtivo )
					{
						A18UsrAtivo = AV25UsrAtivo;
					}
					if ( A1001UsrWebSincronizar != AV24UsrWebSincronizar )
					{
						A1001UsrWebSincronizar = AV24UsrWebSincronizar;
					}
					// The confirmation state and login deadline come from S141 and are written
					// only for a real address change; clearing the n flags marks those values as
					// non-null.
					if ( AV40isEmailAlterado )
					{
						A2096UsrEmailConfirmado = AV39UsrEmailConfirmado;
						n2096UsrEmailConfirmado = false;
						A2098UsrEmailLimiteLogin = AV41UsrEmailLimiteLogin;
						n2098UsrEmailLimiteLogin = false;
					}
					// Parameters follow the update statement's order: each nullable column is
					// preceded by its null flag, and the user code comes last as the key.
					pr_default.execute(1, new Object[] {A25UsrSenha, A486UsrEmail, A24UsrNome, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, A18UsrAtivo, A1001UsrWebSincronizar, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2098UsrEmailLimiteLogin, A2098UsrEmailLimiteLogin, A491UsrCodigo});
					pr_default.close(1);
					// Marks the user table as updated in the smart cache after the write.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
					// Only the first row found for the code is processed.
					if (true) break;
				}
				pr_default.close(0);
				// No user row matched, so the error text comes from pcfe025 with code 222; S131
				// still runs afterward.
				if ( AV45GXLvl9 == 0 )
				{
					GXt_char1 = AV8ErrorDsc;
					new pcfe025(context ).execute(  222,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception becomes the returned error text; cleanup then commits whatever was
				// already written.
				AV8ErrorDsc = e.Message;
			}
			cleanup();
		}

		/// <summary>
		/// Resolves the user code and validates the inputs, setting returnInSub together with an
		/// error on the first failure.
		/// </summary>
		protected void S111( )
		{
			// An explicit code wins. Otherwise the GUID reads the session value stored under "UC-"
			// plus the GUID, and with neither one the error comes from code 222.
			if ( AV33pUsrCodigo != 0 )
			{
				AV10UsrCodigo = AV33pUsrCodigo;
			}
			else
			{
				if ( AV31GUID != Guid.Empty )
				{
					AV10UsrCodigo = (long)(NumberUtil.Val( AV32WebSession.Get("UC-"+AV31GUID.ToString()), ".")) ;
				}
				else
				{
					GXt_char1 = AV8ErrorDsc;
					new pcfe025(context ).execute(  222,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
					returnInSub = true;
					if (true) return;
				}
			}
			// A non-empty email must pass pnuc114 and then the validation object filled by pblk002
			// and pblk001; any Errordsc they leave stops the update.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11UsrEMail)) )
			{
				new pnuc114(context ).execute(  AV11UsrEMail, out  AV9isEmailValido) ;
				if ( ! AV9isEmailValido )
				{
					GXt_char1 = AV8ErrorDsc;
					new pcfe025(context ).execute(  620,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
					returnInSub = true;
					if (true) return;
				}
				new pblk002(context ).execute(  AV11UsrEMail, out  AV38SDTBlkEmailValidacao) ;
				new pblk001(context ).execute( ref  AV38SDTBlkEmailValidacao) ;
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV38SDTBlkEmailValidacao.gxTpr_Errordsc)) )
				{
					AV8ErrorDsc = AV38SDTBlkEmailValidacao.gxTpr_Errordsc;
					returnInSub = true;
					if (true) return;
				}
			}
			// With a current password, the stored value must equal what pnuc408 produces from that
			// password and the stored salt, and a mismatch stops with a fixed message. Without
			// one, the salt is read with no check. If no row matches, neither branch reports an
			// error and AV13UsrSal stays Guid.Empty.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV34pUsrSenhaAtual)) )
			{
				/* Using cursor P01BV5 */
				pr_default.execute(3, new Object[] {AV10UsrCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A491UsrCodigo = P01BV5_A491UsrCodigo[0];
					A1711UsrSal = P01BV5_A1711UsrSal[0];
					n1711UsrSal = P01BV5_n1711UsrSal[0];
					A25UsrSenha = P01BV5_A25UsrSenha[0];
					// pnuc408 takes the salt by reference, so the value-type copy in GXt_guid2
					// keeps A1711UsrSal unchanged.
					GXt_guid2 = A1711UsrSal;
					if ( StringUtil.StrCmp(A25UsrSenha, new pnuc408(context).executeUdp( AV34pUsrSenhaAtual, ref GXt_guid2)) == 0 )
					{
						AV13UsrSal = A1711UsrSal;
						AV30UsrSenhaAtual = A25UsrSenha;
					}
					else
					{
						AV8ErrorDsc = "¡Contraseña actual no coincide!";
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					if (true) break;
				}
				pr_default.close(3);
			}
			else
			{
				/* Using cursor P01BV6 */
				pr_default.execute(4, new Object[] {AV10UsrCodigo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A491UsrCodigo = P01BV6_A491UsrCodigo[0];
					A25UsrSenha = P01BV6_A25UsrSenha[0];
					A1711UsrSal = P01BV6_A1711UsrSal[0];
					n1711UsrSal = P01BV6_n1711UsrSal[0];
					AV30UsrSenhaAtual = A25UsrSenha;
					AV13UsrSal = A1711UsrSal;
					if (true) break;
				}
				pr_default.close(4);
			}
			// pnuc610 checks the new password first; its out parameter overwrites AV8ErrorDsc, and
			// any text stops the update. pnuc408 then derives the value to store and may replace
			// the salt through its ref argument.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV35pUsrSenhaNova)) )
			{
				new pnuc610(context ).execute(  AV10UsrCodigo,  AV35pUsrSenhaNova, out  AV8ErrorDsc) ;
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
				{
					returnInSub = true;
					if (true) return;
				}
				GXt_char1 = AV29UsrSenhaNova;
				GXt_guid2 = AV13UsrSal;
				new pnuc408(context ).execute(  AV35pUsrSenhaNova, ref  GXt_guid2, out  GXt_char1) ;
				AV13UsrSal = GXt_guid2;
				AV29UsrSenhaNova = GXt_char1;
			}
			// Same condition, but this runs after pnuc408, so pnuc611 receives the plain new
			// password, the salt as pnuc408 left it, the GUID and the history flag. Its out
			// parameter again replaces AV8ErrorDsc.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV35pUsrSenhaNova)) )
			{
				AV36isUsrNovo = false;
				new pnuc611(context ).execute(  AV10UsrCodigo,  AV11UsrEMail,  AV13UsrSal,  AV35pUsrSenhaNova,  AV36isUsrNovo,  AV31GUID,  AV37isValidarHistSempre, out  AV8ErrorDsc) ;
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Decides whether the user is flagged for web synchronisation, using the company RUC, the
		/// parameter's web type and the consult permissions.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P01BV7 */
			pr_default.execute(5, new Object[] {AV18EmpCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P01BV7_A1EmpCodigo[0];
				A156EmpRuc = P01BV7_A156EmpRuc[0];
				AV19EmpRuc = A156EmpRuc;
				if (true) break;
			}
			pr_default.close(5);
			/* Using cursor P01BV8 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A994ParWebTipo = P01BV8_A994ParWebTipo[0];
				A224ParCodigo = P01BV8_A224ParCodigo[0];
				OV20ParWebTipo = AV20ParWebTipo;
				AV20ParWebTipo = A994ParWebTipo;
				if (true) break;
			}
			pr_default.close(6);
			// User code 1 or web type 1 bypasses the checks and leaves the sync flag false.
			if ( ( AV10UsrCodigo != 1 ) && ( AV20ParWebTipo != 1 ) )
			{
				GXt_char1 = AV21SisObjNome;
				new pnuc115(context ).execute( out  GXt_char1) ;
				AV21SisObjNome = GXt_char1;
				AV22DeveSincronizar = false;
				/* Using cursor P01BV9 */
				pr_default.execute(7, new Object[] {AV21SisObjNome, AV10UsrCodigo});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A4ObjUsrConsultar = P01BV9_A4ObjUsrConsultar[0];
					A491UsrCodigo = P01BV9_A491UsrCodigo[0];
					A14SisObjNome = P01BV9_A14SisObjNome[0];
					A3ObjUsrAlterar = P01BV9_A3ObjUsrAlterar[0];
					A1EmpCodigo = P01BV9_A1EmpCodigo[0];
					AV22DeveSincronizar = Convert.ToBoolean(A4ObjUsrConsultar);
					pr_default.readNext(7);
				}
				pr_default.close(7);
				// Only when there is no user-level grant does the first profile row matching the
				// company RUC, the object and AV23PerCodigo decide.
				if ( ! AV22DeveSincronizar )
				{
					/* Using cursor P01BV10 */
					pr_default.execute(8, new Object[] {AV19EmpRuc, AV21SisObjNome, AV23PerCodigo});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A10PerConsultar = P01BV10_A10PerConsultar[0];
						A8PerCodigo = P01BV10_A8PerCodigo[0];
						A14SisObjNome = P01BV10_A14SisObjNome[0];
						A156EmpRuc = P01BV10_A156EmpRuc[0];
						A7PerAlterar = P01BV10_A7PerAlterar[0];
						AV22DeveSincronizar = Convert.ToBoolean(A10PerConsultar);
						if (true) break;
					}
					pr_default.close(8);
				}
				if ( AV22DeveSincronizar )
				{
					AV24UsrWebSincronizar = true;
				}
			}
		}

		/// <summary>
		/// When a GUID was supplied, runs statement 10 on the first row matching the user and GUID,
		/// then marks that table updated in the smart cache.
		/// </summary>
		protected void S131( )
		{
			if ( AV31GUID != Guid.Empty )
			{
				/* Using cursor P01BV11 */
				pr_default.execute(9, new Object[] {AV10UsrCodigo, AV31GUID});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A1677RecUsrGUID = P01BV11_A1677RecUsrGUID[0];
					A491UsrCodigo = P01BV11_A491UsrCodigo[0];
					pr_default.execute(10, new Object[] {A491UsrCodigo, A1677RecUsrGUID});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002RecuperaSenha");
					if (true) break;
				}
				pr_default.close(9);
			}
		}

		/// <summary>
		/// Sends the confirmation for the new address through pnuc615, which also returns the
		/// confirmation flag and login deadline that get written to the row.
		/// </summary>
		protected void S141( )
		{
			new pnuc615(context ).gxep_enviaremailconfirmacao(  AV10UsrCodigo,  AV11UsrEMail,  AV12UsrNome, out  AV39UsrEmailConfirmado, out  AV41UsrEmailLimiteLogin, out  AV8ErrorDsc, out  AV42Exception);
			// Exception text takes precedence over the error text, and either one stops the
			// update; only on success is a message left in the session.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV42Exception)) )
			{
				AV8ErrorDsc = AV42Exception;
				returnInSub = true;
			}
			else
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
				{
					returnInSub = true;
				}
				else
				{
					AV32WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario " + StringUtil.Trim( AV11UsrEMail) + " fue cambiado correctamente!");
				}
			}
		}

		/// <summary>
		/// Called on every exit path, early returns included: it commits pending changes, closes
		/// connections only for a standalone instance, and then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc609", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives each buffer and working variable a starting value and binds one-element arrays to
		/// the cursor provider. The provider writes each fetched row into those arrays, which is
		/// why the loops read element 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01BV2_A491UsrCodigo = new long[1] ;
			P01BV2_A25UsrSenha = new string[] {""} ;
			P01BV2_A486UsrEmail = new string[] {""} ;
			P01BV2_A24UsrNome = new string[] {""} ;
			P01BV2_A1404UsrTipo = new string[] {""} ;
			P01BV2_A1405UsrChaveParceiro = new string[] {""} ;
			P01BV2_n1405UsrChaveParceiro = new bool[] {false} ;
			P01BV2_A18UsrAtivo = new bool[] {false} ;
			P01BV2_A1001UsrWebSincronizar = new bool[] {false} ;
			P01BV2_A2096UsrEmailConfirmado = new bool[] {false} ;
			P01BV2_n2096UsrEmailConfirmado = new bool[] {false} ;
			P01BV2_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
			P01BV2_n2098UsrEmailLimiteLogin = new bool[] {false} ;
			A25UsrSenha = "";
			A486UsrEmail = "";
			A24UsrNome = "";
			A1404UsrTipo = "";
			A1405UsrChaveParceiro = "";
			A2098UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
			AV29UsrSenhaNova = "";
			AV24UsrWebSincronizar = false;
			AV41UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV32WebSession = context.GetSession();
			AV38SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			P01BV5_A491UsrCodigo = new long[1] ;
			P01BV5_A1711UsrSal = new Guid[] {Guid.Empty} ;
			P01BV5_n1711UsrSal = new bool[] {false} ;
			P01BV5_A25UsrSenha = new string[] {""} ;
			A1711UsrSal = (Guid)(Guid.Empty);
			AV13UsrSal = (Guid)(Guid.Empty);
			AV30UsrSenhaAtual = "";
			P01BV6_A491UsrCodigo = new long[1] ;
			P01BV6_A25UsrSenha = new string[] {""} ;
			P01BV6_A1711UsrSal = new Guid[] {Guid.Empty} ;
			P01BV6_n1711UsrSal = new bool[] {false} ;
			GXt_guid2 = (Guid)(Guid.Empty);
			P01BV7_A1EmpCodigo = new long[1] ;
			P01BV7_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV19EmpRuc = "";
			P01BV8_A994ParWebTipo = new short[1] ;
			P01BV8_A224ParCodigo = new long[1] ;
			// Default of 1 means the sync checks in S121 are skipped unless a parameter row says
			// otherwise.
			AV20ParWebTipo = 1;
			AV21SisObjNome = "";
			GXt_char1 = "";
			P01BV9_A4ObjUsrConsultar = new short[1] ;
			P01BV9_A491UsrCodigo = new long[1] ;
			P01BV9_A14SisObjNome = new string[] {""} ;
			P01BV9_A3ObjUsrAlterar = new short[1] ;
			P01BV9_A1EmpCodigo = new long[1] ;
			A14SisObjNome = "";
			P01BV10_A10PerConsultar = new short[1] ;
			P01BV10_A8PerCodigo = new long[1] ;
			P01BV10_A14SisObjNome = new string[] {""} ;
			P01BV10_A156EmpRuc = new string[] {""} ;
			P01BV10_A7PerAlterar = new short[1] ;
			P01BV11_A1677RecUsrGUID = new Guid[] {Guid.Empty} ;
			P01BV11_A491UsrCodigo = new long[1] ;
			A1677RecUsrGUID = (Guid)(Guid.Empty);
			AV42Exception = "";
			// Slot order must match the cursor indexes used above; the empty entries are for
			// statements that return no columns.
			this.pr_default = new DataStoreProvider(context, new pnuc609__default(),
				new Object[][] {
					new Object[] {
					P01BV2_A491UsrCodigo, P01BV2_A25UsrSenha, P01BV2_A486UsrEmail, P01BV2_A24UsrNome, P01BV2_A1404UsrTipo, P01BV2_A1405UsrChaveParceiro, P01BV2_n1405UsrChaveParceiro, P01BV2_A18UsrAtivo, P01BV2_A1001UsrWebSincronizar, P01BV2_A2096UsrEmailConfirmado,
					P01BV2_n2096UsrEmailConfirmado, P01BV2_A2098UsrEmailLimiteLogin, P01BV2_n2098UsrEmailLimiteLogin
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01BV5_A491UsrCodigo, P01BV5_A1711UsrSal, P01BV5_n1711UsrSal, P01BV5_A25UsrSenha
					}
					, new Object[] {
					P01BV6_A491UsrCodigo, P01BV6_A25UsrSenha, P01BV6_A1711UsrSal, P01BV6_n1711UsrSal
					}
					, new Object[] {
					P01BV7_A1EmpCodigo, P01BV7_A156EmpRuc
					}
					, new Object[] {
					P01BV8_A994ParWebTipo, P01BV8_A224ParCodigo
					}
					, new Object[] {
					P01BV9_A4ObjUsrConsultar, P01BV9_A491UsrCodigo, P01BV9_A14SisObjNome, P01BV9_A3ObjUsrAlterar, P01BV9_A1EmpCodigo
					}
					, new Object[] {
					P01BV10_A10PerConsultar, P01BV10_A8PerCodigo, P01BV10_A14SisObjNome, P01BV10_A156EmpRuc, P01BV10_A7PerAlterar
					}
					, new Object[] {
					P01BV11_A1677RecUsrGUID, P01BV11_A491UsrCodigo
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Becomes nonzero once cursor 0 has found the user row.
		/// </summary>
		private short AV45GXLvl9 ;
		private short A994ParWebTipo ;
		private short OV20ParWebTipo ;
		private short AV20ParWebTipo ;
		private short A4ObjUsrConsultar ;
		private short A3ObjUsrAlterar ;
		private short A10PerConsultar ;
		private short A7PerAlterar ;
		private long AV18EmpCodigo ;
		private long AV33pUsrCodigo ;
		private long AV23PerCodigo ;
		/// <summary>
		/// Resolved user code used by every user cursor; it is set only in S111.
		/// </summary>
		private long AV10UsrCodigo ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private long A224ParCodigo ;
		private long A8PerCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A156EmpRuc ;
		private string AV19EmpRuc ;
		private string GXt_char1 ;
		private DateTime A2098UsrEmailLimiteLogin ;
		private DateTime AV41UsrEmailLimiteLogin ;
		private bool AV25UsrAtivo ;
		private bool AV37isValidarHistSempre ;
		/// <summary>
		/// Shared stop signal: a subroutine sets it after putting the reason in AV8ErrorDsc, and
		/// the caller returns without running further steps.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The n-prefixed flags are null indicators sent along with their column; false means the
		/// value is stored.
		/// </summary>
		private bool n1405UsrChaveParceiro ;
		private bool A18UsrAtivo ;
		private bool A1001UsrWebSincronizar ;
		private bool A2096UsrEmailConfirmado ;
		private bool n2096UsrEmailConfirmado ;
		private bool n2098UsrEmailLimiteLogin ;
		private bool AV40isEmailAlterado ;
		/// <summary>
		/// Web-sync value written to the updated row; it starts false on every run and only S121
		/// can set it true.
		/// </summary>
		private bool AV24UsrWebSincronizar ;
		private bool AV39UsrEmailConfirmado ;
		private bool AV9isEmailValido ;
		private bool n1711UsrSal ;
		private bool AV36isUsrNovo ;
		private bool AV22DeveSincronizar ;
		private string AV11UsrEMail ;
		private string AV34pUsrSenhaAtual ;
		private string AV35pUsrSenhaNova ;
		private string AV12UsrNome ;
		private string AV17UsrChaveParceiro ;
		private string AV16UsrTipo ;
		private string AV8ErrorDsc ;
		private string A25UsrSenha ;
		private string A486UsrEmail ;
		private string A24UsrNome ;
		private string A1404UsrTipo ;
		private string A1405UsrChaveParceiro ;
		private string AV29UsrSenhaNova ;
		private string AV30UsrSenhaAtual ;
		private string AV21SisObjNome ;
		private string A14SisObjNome ;
		private string AV42Exception ;
		private Guid AV31GUID ;
		private Guid A1711UsrSal ;
		private Guid AV13UsrSal ;
		private Guid GXt_guid2 ;
		private Guid A1677RecUsrGUID ;
		private IGxSession AV32WebSession ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01BV2_A491UsrCodigo ;
		private string[] P01BV2_A25UsrSenha ;
		private string[] P01BV2_A486UsrEmail ;
		private string[] P01BV2_A24UsrNome ;
		private string[] P01BV2_A1404UsrTipo ;
		private string[] P01BV2_A1405UsrChaveParceiro ;
		private bool[] P01BV2_n1405UsrChaveParceiro ;
		private bool[] P01BV2_A18UsrAtivo ;
		private bool[] P01BV2_A1001UsrWebSincronizar ;
		private bool[] P01BV2_A2096UsrEmailConfirmado ;
		private bool[] P01BV2_n2096UsrEmailConfirmado ;
		private DateTime[] P01BV2_A2098UsrEmailLimiteLogin ;
		private bool[] P01BV2_n2098UsrEmailLimiteLogin ;
		private long[] P01BV5_A491UsrCodigo ;
		private Guid[] P01BV5_A1711UsrSal ;
		private bool[] P01BV5_n1711UsrSal ;
		private string[] P01BV5_A25UsrSenha ;
		private long[] P01BV6_A491UsrCodigo ;
		private string[] P01BV6_A25UsrSenha ;
		private Guid[] P01BV6_A1711UsrSal ;
		private bool[] P01BV6_n1711UsrSal ;
		private long[] P01BV7_A1EmpCodigo ;
		private string[] P01BV7_A156EmpRuc ;
		private short[] P01BV8_A994ParWebTipo ;
		private long[] P01BV8_A224ParCodigo ;
		private short[] P01BV9_A4ObjUsrConsultar ;
		private long[] P01BV9_A491UsrCodigo ;
		private string[] P01BV9_A14SisObjNome ;
		private short[] P01BV9_A3ObjUsrAlterar ;
		private long[] P01BV9_A1EmpCodigo ;
		private short[] P01BV10_A10PerConsultar ;
		private long[] P01BV10_A8PerCodigo ;
		private string[] P01BV10_A14SisObjNome ;
		private string[] P01BV10_A156EmpRuc ;
		private short[] P01BV10_A7PerAlterar ;
		private Guid[] P01BV11_A1677RecUsrGUID ;
		private long[] P01BV11_A491UsrCodigo ;
		private string aP12_ErrorDsc ;
		private SdtSDTBlkEmailValidacao AV38SDTBlkEmailValidacao ;
	}

}
