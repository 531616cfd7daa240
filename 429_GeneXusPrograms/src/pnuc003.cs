/*
 * Checks a login by e-mail against the TNUC002 table and returns the session globals, an error
 * text and a URL. The outputs are produced by one of three paths: a local password hash, the
 * Google login path through pnuc532, or an LDAP bind. The caller calls execute, which runs
 * initialize and then ExecutePrivate. ExecutePrivate first loads the Google settings through S121,
 * then reads one user row, and may call S111 for LDAP. When no user row exists and the call is not
 * via web, a successful LDAP bind also creates a TNUC002 row of type "A". The three helper classes
 * at the end supply the SQL for cursors P00082 to P00084 and copy each row into one-element buffer
 * arrays.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps all state in fields, so each instance serves one login; execute resets the inputs and
	/// outputs, and initialize rebuilds the buffers and providers.
	/// </summary>
	public class pnuc003 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes the connections this
		/// instance opened.
		/// </summary>
		public pnuc003( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup closes only this
		/// object's cursors and leaves the caller's connections open.
		/// </summary>
		public pnuc003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Copies the inputs into fields and calls initialize before ExecutePrivate, because
		/// initialize binds the cursor buffers that ExecutePrivate reads. The outputs are copied
		/// back after every exit path; on an early return, ErrorDsc holds the reason.
		/// </summary>
		public void execute( string aP0_pUsrEmail ,
							 string aP1_pUsrSenha ,
							 string aP2_SessionName ,
							 bool aP3_isDorraViaWeb ,
							 out SdtVariaveisGlobais aP4_VariaveisGlobais ,
							 out string aP5_ErrorDsc ,
							 out string aP6_Url )
		{
			this.AV23pUsrEmail = aP0_pUsrEmail;
			this.AV22pUsrSenha = aP1_pUsrSenha;
			this.AV42SessionName = aP2_SessionName;
			this.AV36isDorraViaWeb = aP3_isDorraViaWeb;
			this.AV24VariaveisGlobais = new SdtVariaveisGlobais(context) ;
			this.AV21ErrorDsc = "" ;
			this.AV55Url = "" ;
			initialize();
			ExecutePrivate();
			aP4_VariaveisGlobais=this.AV24VariaveisGlobais;
			aP5_ErrorDsc=this.AV21ErrorDsc;
			aP6_Url=this.AV55Url;
		}

		/// <summary>
		/// Same as execute, but the URL is returned as the value rather than through an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_pUsrEmail ,
								  string aP1_pUsrSenha ,
								  string aP2_SessionName ,
								  bool aP3_isDorraViaWeb ,
								  out SdtVariaveisGlobais aP4_VariaveisGlobais ,
								  out string aP5_ErrorDsc )
		{
			execute(aP0_pUsrEmail, aP1_pUsrSenha, aP2_SessionName, aP3_isDorraViaWeb, out aP4_VariaveisGlobais, out aP5_ErrorDsc, out aP6_Url);
			return AV55Url ;
		}

		/// <summary>
		/// Sets the same fields as execute but runs through SubmitImpl; the outputs are read from
		/// the fields once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_pUsrEmail ,
								   string aP1_pUsrSenha ,
								   string aP2_SessionName ,
								   bool aP3_isDorraViaWeb ,
								   out SdtVariaveisGlobais aP4_VariaveisGlobais ,
								   out string aP5_ErrorDsc ,
								   out string aP6_Url )
		{
			this.AV23pUsrEmail = aP0_pUsrEmail;
			this.AV22pUsrSenha = aP1_pUsrSenha;
			this.AV42SessionName = aP2_SessionName;
			this.AV36isDorraViaWeb = aP3_isDorraViaWeb;
			this.AV24VariaveisGlobais = new SdtVariaveisGlobais(context) ;
			this.AV21ErrorDsc = "" ;
			this.AV55Url = "" ;
			SubmitImpl();
			aP4_VariaveisGlobais=this.AV24VariaveisGlobais;
			aP5_ErrorDsc=this.AV21ErrorDsc;
			aP6_Url=this.AV55Url;
		}

		/// <summary>
		/// ErrorDsc and Url are cleared first, so any text left in them at the end was set by this
		/// run. A blank ErrorDsc together with a blank Url and no login is turned into the generic
		/// invalid-login message.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV21ErrorDsc = "" ;
			AV55Url = "" ;
			// A blank or all-space e-mail stops at once, before any database read.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV23pUsrEmail)) )
			{
				AV21ErrorDsc = "¡Informe su usuario!" ;
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'CHECACONFEXTERNA' */
			S121 ();
			// S121 must run before the user loop, because the Google checks below read
			// AV57ParSsoGoogle and AV58ParSsoGoogleUsuarios, which S121 loads.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Only the trimmed e-mail is used for the lookup, so the stored UsrEmail must match it
			// without surrounding spaces.
			AV19UsrEmail = StringUtil.Trim( AV23pUsrEmail);
			AV32isUsrLogin = false;
			AV48isUsuarioEncontrado = false;
			// The flag from feature state 7 decides below whether the e-mail confirmation rule is
			// applied at all.
			new funcionalidades.interfacebd(context ).gxep_buscaestado( 7,  "",  0,  0, out  AV52isFuncAtiva) ;
			/* Using cursor P00082 */
			pr_default.execute(0, new Object[] {AV19UsrEmail});
			// The loop stops as soon as the cursor reports 101, before it reads any field, and the
			// break at the end of the body limits it to the first row. So at most one user is
			// processed, and having no row leaves AV48isUsuarioEncontrado false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A486UsrEmail = P00082_A486UsrEmail[0];
				A2319UsrTpoLogin = P00082_A2319UsrTpoLogin[0];
				n2319UsrTpoLogin = P00082_n2319UsrTpoLogin[0];
				A18UsrAtivo = P00082_A18UsrAtivo[0];
				A2096UsrEmailConfirmado = P00082_A2096UsrEmailConfirmado[0];
				n2096UsrEmailConfirmado = P00082_n2096UsrEmailConfirmado[0];
				A2098UsrEmailLimiteLogin = P00082_A2098UsrEmailLimiteLogin[0];
				n2098UsrEmailLimiteLogin = P00082_n2098UsrEmailLimiteLogin[0];
				A1404UsrTipo = P00082_A1404UsrTipo[0];
				A19UsrAutenticacao = P00082_A19UsrAutenticacao[0];
				A1711UsrSal = P00082_A1711UsrSal[0];
				n1711UsrSal = P00082_n1711UsrSal[0];
				A25UsrSenha = P00082_A25UsrSenha[0];
				A491UsrCodigo = P00082_A491UsrCodigo[0];
				OV56UsrTpoLogin = AV56UsrTpoLogin;
				// A null or zero login type is treated as type 1 (password): null gives 1, 0 gives
				// 1, and 2 stays 2.
				if ( (P00082_n2319UsrTpoLogin[0]||(0==A2319UsrTpoLogin)) )
				{
					AV56UsrTpoLogin = 1;
				}
				else
				{
					AV56UsrTpoLogin = A2319UsrTpoLogin;
				}
				// Only type 1 needs a password here; a type 2 user with a blank password goes on
				// to the Google checks.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV22pUsrSenha)) && ( AV56UsrTpoLogin == 1 ) )
				{
					AV21ErrorDsc = "¡Informe su contraseña!" ;
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// The user is marked as found before the active check, so an inactive user never
				// falls through to the LDAP auto-registration below.
				AV48isUsuarioEncontrado = true;
				if ( ! A18UsrAtivo )
				{
					AV21ErrorDsc = "¡Usuario o Contraseña no válidos!" ;
				}
				else
				{
					if ( AV52isFuncAtiva )
					{
						// A null confirmation flag counts as confirmed, just like true.
						if ( ( A2096UsrEmailConfirmado ) || (P00082_n2096UsrEmailConfirmado[0]) )
						{
							AV54isEmailConfirmado = true;
						}
						else
						{
							// An unconfirmed e-mail can still log in while UsrEmailLimiteLogin is
							// on or after the value from pnuc140. Otherwise ErrorDsc is set and no
							// login is tried.
							if ( A2098UsrEmailLimiteLogin >= new pnuc140(context).executeUdp( ) )
							{
								AV54isEmailConfirmado = true;
							}
							else
							{
								AV21ErrorDsc = "¡Usuario o Contraseña no válidos!" ;
							}
						}
					}
					else
					{
						AV54isEmailConfirmado = true;
					}
					if ( AV54isEmailConfirmado )
					{
						// Because initialize sets AV57ParSsoGoogle to "N", a type 2 user is
						// refused here when S121 found no GALRORIO row.
						if ( ( StringUtil.StrCmp(AV57ParSsoGoogle, "N") == 0 || string.IsNullOrEmpty(StringUtil.RTrim( AV57ParSsoGoogle)) ) && ( AV56UsrTpoLogin == 2 ) )
						{
							AV21ErrorDsc = "La autenticación a través de Google está desactivada, comuníquese con el administrador del sistema." ;
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// A value of 0 or 1 blocks every type 2 user. initialize sets it to 1, so
						// this check also blocks them when no settings row exists.
						if ( ( AV58ParSsoGoogleUsuarios == 1 || AV58ParSsoGoogleUsuarios == 0 ) && ( AV56UsrTpoLogin == 2 ) )
						{
							AV21ErrorDsc = "La autenticación a través de Google está desactivada, comuníquese con el administrador del sistema." ;
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// A value of 2 lets only users of type "A" through. Any other value, for
						// example 3, passes all three checks for a type 2 user once ParSsoGoogle
						// is set to something other than "N" or blank.
						if ( ( AV58ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(A1404UsrTipo, "A") != 0 ) && ( AV56UsrTpoLogin == 2 ) )
						{
							AV21ErrorDsc = "La autenticación a través de Google está desactivada, comuníquese con el administrador del sistema." ;
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// pnuc408 combines the given password with the stored salt, and login
						// succeeds only when the result matches UsrSenha exactly. A mismatch
						// leaves the error blank, so the final check reports the generic message.
						if ( ( A19UsrAutenticacao == 0 ) && ( AV56UsrTpoLogin == 1 ) )
						{
							GXt_char1 = AV15UsrSenha;
							new pnuc408(context ).execute(  AV22pUsrSenha, ref  A1711UsrSal, out  GXt_char1) ;
							AV15UsrSenha = GXt_char1;
							if ( StringUtil.StrCmp(A25UsrSenha, AV15UsrSenha) == 0 )
							{
								AV32isUsrLogin = true;
							}
						}
						else if ( ( A19UsrAutenticacao == 0 ) && ( AV56UsrTpoLogin == 2 ) )
						{
							// This path never sets AV32isUsrLogin. Success is shown by the Url or
							// ErrorDsc that pnuc532 fills in, and a non-blank Url stops the final
							// generic message.
							new pnuc532(context ).execute(  false,  false,  false,  2,  true, out  AV55Url, out  AV21ErrorDsc) ;
						}
						else if ( A19UsrAutenticacao == 1 )
						{
							/* Execute user subroutine: 'CHECALOGINLDAP' */
							S111 ();
							// S111 can only set AV32isUsrLogin to true; the returnInSub check lets
							// the cursor be closed before leaving.
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								if (true) return;
							}
						}
						// Session globals are built only for a login that succeeded locally or
						// through LDAP, using the row's UsrCodigo.
						if ( AV32isUsrLogin )
						{
							AV26UsrCodigo = A491UsrCodigo;
							new pnuc723(context ).execute(  AV26UsrCodigo,  "",  AV36isDorraViaWeb,  AV42SessionName, out  AV24VariaveisGlobais) ;
						}
					}
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing the cursor here covers both the break and the case of no rows; the early
			// returns above close it themselves.
			pr_default.close(0);
			// The LDAP fallback runs only for an e-mail with no TNUC002 row and only when
			// AV36isDorraViaWeb is false.
			if ( ! AV48isUsuarioEncontrado )
			{
				if ( ! AV36isDorraViaWeb )
				{
					/* Execute user subroutine: 'CHECALOGINLDAP' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// After a successful bind, a new row is created. Its code comes from pnuc019
					// for "TNUC002", and it is stored as active, type "A", authentication 1, with
					// the e-mail as the name. Later logins by the same e-mail then take the
					// A19UsrAutenticacao == 1 branch.
					if ( AV32isUsrLogin )
					{
						GXt_int2 = AV26UsrCodigo;
						new pnuc019(context ).execute( "TNUC002", out  GXt_int2) ;
						AV26UsrCodigo = GXt_int2;
						AV37TNUC002.gxTpr_Usrcodigo = AV26UsrCodigo;
						AV37TNUC002.gxTpr_Usremail = AV19UsrEmail;
						AV37TNUC002.gxTpr_Usrativo = true;
						AV37TNUC002.gxTpr_Usrtipo = "A";
						AV37TNUC002.gxTpr_Usrnome = AV19UsrEmail;
						AV37TNUC002.gxTpr_Usrautenticacao = 1;
						// The data store is committed only when Save succeeds. In both outcomes
						// ErrorDsc is set, and AV24VariaveisGlobais is not built on this path.
						AV37TNUC002.Save();
						if ( AV37TNUC002.Success() )
						{
							context.CommitDataStores( "pnuc003",pr_default);
							AV21ErrorDsc = "¡Su usuario fue registrado al sistema con permisos de administrador!" ;
						}
						else
						{
							AV21ErrorDsc = "¡Error al registrar usuario de red (LDAP)!" ;
						}
					}
				}
			}
			// Example: a local user with a wrong password ends with a blank error, no login and a
			// blank Url, so the generic message is set here.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV21ErrorDsc)) && ! AV32isUsrLogin && string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV55Url))) )
			{
				AV21ErrorDsc = "¡Usuario o Contraseña no válidos!" ;
			}
			cleanup();
		}

		/// <summary>
		/// Reads the LDAP settings from the first GALRORIO row by ParCodigo and tries a bind with
		/// the trimmed e-mail and the raw password. It only ever sets AV32isUsrLogin to true and
		/// never clears it.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECALOGINLDAP' Routine */
			returnInSub = false;
			// This row counter tells the code after the loop whether any settings row was read.
			AV62GXLvl166 = 0;
			/* Using cursor P00083 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A504ParServidorLDAP = P00083_A504ParServidorLDAP[0];
				A505ParPortaLDAP = P00083_A505ParPortaLDAP[0];
				A506ParSegurancaLDAP = P00083_A506ParSegurancaLDAP[0];
				A503ParMetodoAuthLDAP = P00083_A503ParMetodoAuthLDAP[0];
				A224ParCodigo = P00083_A224ParCodigo[0];
				AV62GXLvl166 = 1;
				AV33LDAPClient.Host = A504ParServidorLDAP;
				AV33LDAPClient.Port = (int)(A505ParPortaLDAP);
				AV33LDAPClient.Secure = (int)(A506ParSegurancaLDAP);
				AV33LDAPClient.AuthenticationMethod = A503ParMetodoAuthLDAP;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// With no settings row the host is blanked, so no connection is tried and the login
			// result is left unchanged.
			if ( AV62GXLvl166 == 0 )
			{
				AV33LDAPClient.Host = "";
			}
			// The password test does not trim, so a password of only spaces is still sent to the
			// server; an empty host or an empty password skips the bind.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV33LDAPClient.Host)) && ! string.IsNullOrEmpty(AV22pUsrSenha) )
			{
				AV33LDAPClient.User = AV19UsrEmail;
				AV33LDAPClient.Password = AV22pUsrSenha;
				AV34ret = AV33LDAPClient.Connect();
				// Only a return of 1 counts as success, and only then is the client disconnected
				// here.
				if ( AV34ret == 1 )
				{
					AV32isUsrLogin = true;
					AV33LDAPClient.Disconnect();
				}
			}
		}

		/// <summary>
		/// Loads the Google settings from the first GALRORIO row by ParCodigo into the AV57 to AV60
		/// fields. With no row, the defaults from initialize ("N" and 1) stay in place.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECACONFEXTERNA' Routine */
			returnInSub = false;
			/* Using cursor P00084 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2321ParSsoGoogle = P00084_A2321ParSsoGoogle[0];
				n2321ParSsoGoogle = P00084_n2321ParSsoGoogle[0];
				A2322ParSsoGoogleUsuarios = P00084_A2322ParSsoGoogleUsuarios[0];
				n2322ParSsoGoogleUsuarios = P00084_n2322ParSsoGoogleUsuarios[0];
				A2323ParSsoGoogleDominios = P00084_A2323ParSsoGoogleDominios[0];
				n2323ParSsoGoogleDominios = P00084_n2323ParSsoGoogleDominios[0];
				A2324ParSsoGoogleDominiosBloqueados = P00084_A2324ParSsoGoogleDominiosBloqueados[0];
				n2324ParSsoGoogleDominiosBloqueados = P00084_n2324ParSsoGoogleDominiosBloqueados[0];
				A224ParCodigo = P00084_A224ParCodigo[0];
				OV57ParSsoGoogle = AV57ParSsoGoogle;
				OV58ParSsoGoogleUsuarios = AV58ParSsoGoogleUsuarios;
				AV57ParSsoGoogle = A2321ParSsoGoogle;
				AV58ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios;
				AV59ParSsoGoogleDominios = A2323ParSsoGoogleDominios;
				AV60ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Called on every exit path of ExecutePrivate; closing the cursors first releases them
		/// before any connection is closed.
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

		/// <summary>
		/// Each P0008x array has one element and is registered with pr_default below. The cursor
		/// writes the current row into element 0, and ExecutePrivate and the subroutines copy it
		/// into the A fields.
		/// </summary>
		public override void initialize( )
		{
			AV24VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV21ErrorDsc = "";
			AV55Url = "";
			AV19UsrEmail = "";
			P00082_A486UsrEmail = new string[] {""} ;
			P00082_A2319UsrTpoLogin = new short[1] ;
			P00082_n2319UsrTpoLogin = new bool[] {false} ;
			P00082_A18UsrAtivo = new bool[] {false} ;
			P00082_A2096UsrEmailConfirmado = new bool[] {false} ;
			P00082_n2096UsrEmailConfirmado = new bool[] {false} ;
			P00082_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
			P00082_n2098UsrEmailLimiteLogin = new bool[] {false} ;
			P00082_A1404UsrTipo = new string[] {""} ;
			P00082_A19UsrAutenticacao = new short[1] ;
			P00082_A1711UsrSal = new Guid[] {Guid.Empty} ;
			P00082_n1711UsrSal = new bool[] {false} ;
			P00082_A25UsrSenha = new string[] {""} ;
			P00082_A491UsrCodigo = new long[1] ;
			A486UsrEmail = "";
			A2098UsrEmailLimiteLogin = DateTime.MinValue;
			A1404UsrTipo = "";
			A1711UsrSal = Guid.Empty;
			A25UsrSenha = "";
			// These defaults matter when no row is read: login type 1 means password, "N" turns
			// Google login off, and 1 makes the user-type rule block Google.
			AV56UsrTpoLogin = 1;
			AV57ParSsoGoogle = "N";
			AV58ParSsoGoogleUsuarios = 1;
			AV15UsrSenha = "";
			GXt_char1 = "";
			AV37TNUC002 = new SdtTNUC002(context);
			P00083_A504ParServidorLDAP = new string[] {""} ;
			P00083_A505ParPortaLDAP = new short[1] ;
			P00083_A506ParSegurancaLDAP = new short[1] ;
			P00083_A503ParMetodoAuthLDAP = new string[] {""} ;
			P00083_A224ParCodigo = new long[1] ;
			A504ParServidorLDAP = "";
			A503ParMetodoAuthLDAP = "";
			AV33LDAPClient = new GeneXus.Utils.GXLDAPClient();
			P00084_A2321ParSsoGoogle = new string[] {""} ;
			P00084_n2321ParSsoGoogle = new bool[] {false} ;
			P00084_A2322ParSsoGoogleUsuarios = new short[1] ;
			P00084_n2322ParSsoGoogleUsuarios = new bool[] {false} ;
			P00084_A2323ParSsoGoogleDominios = new string[] {""} ;
			P00084_n2323ParSsoGoogleDominios = new bool[] {false} ;
			P00084_A2324ParSsoGoogleDominiosBloqueados = new string[] {""} ;
			P00084_n2324ParSsoGoogleDominiosBloqueados = new bool[] {false} ;
			P00084_A224ParCodigo = new long[1] ;
			A2321ParSsoGoogle = "";
			A2323ParSsoGoogleDominios = "";
			A2324ParSsoGoogleDominiosBloqueados = "";
			OV57ParSsoGoogle = "";
			AV59ParSsoGoogleDominios = "";
			AV60ParSsoGoogleDominiosBloqueados = "";
			// The dashboards and logs providers have no cursors; only pr_default is used by the
			// logic above.
			pr_dashboards = new DataStoreProvider(context, new pnuc003__dashboards(),
				 new Object[][] {
				 }
			);
			pr_logs = new DataStoreProvider(context, new pnuc003__logs(),
				 new Object[][] {
				 }
			);
			// The outer array's order gives the cursor numbers 0, 1 and 2 used with execute,
			// getStatus and close. The order of arrays inside each entry must match the buf
			// indexes in pnuc003__default.getResults.
			pr_default = new DataStoreProvider(context, new pnuc003__default(),
				 new Object[][] {
					 new Object[] {
					 P00082_A486UsrEmail, P00082_A2319UsrTpoLogin, P00082_n2319UsrTpoLogin, P00082_A18UsrAtivo, P00082_A2096UsrEmailConfirmado, P00082_n2096UsrEmailConfirmado, P00082_A2098UsrEmailLimiteLogin, P00082_n2098UsrEmailLimiteLogin, P00082_A1404UsrTipo, P00082_A19UsrAutenticacao,
					 P00082_A1711UsrSal, P00082_n1711UsrSal, P00082_A25UsrSenha, P00082_A491UsrCodigo
					 }
					 , new Object[] {
					 P00083_A504ParServidorLDAP, P00083_A505ParPortaLDAP, P00083_A506ParSegurancaLDAP, P00083_A503ParMetodoAuthLDAP, P00083_A224ParCodigo
					 }
					 , new Object[] {
					 P00084_A2321ParSsoGoogle, P00084_n2321ParSsoGoogle, P00084_A2322ParSsoGoogleUsuarios, P00084_n2322ParSsoGoogleUsuarios, P00084_A2323ParSsoGoogleDominios, P00084_n2323ParSsoGoogleDominios, P00084_A2324ParSsoGoogleDominiosBloqueados, P00084_n2324ParSsoGoogleDominiosBloqueados, P00084_A224ParCodigo
					 }
				 }
			);
		}

		/// <summary>
		/// Fields starting with A hold the current row's columns, and fields starting with n hold
		/// the matching null flags. AV fields are working values, and aP fields have the names of
		/// execute's out parameters.
		/// </summary>
		private short A2319UsrTpoLogin ;
		private short A19UsrAutenticacao ;
		private short OV56UsrTpoLogin ;
		private short AV56UsrTpoLogin ;
		private short AV58ParSsoGoogleUsuarios ;
		private short AV62GXLvl166 ;
		private short A505ParPortaLDAP ;
		private short A506ParSegurancaLDAP ;
		private short AV34ret ;
		private short A2322ParSsoGoogleUsuarios ;
		private short OV58ParSsoGoogleUsuarios ;
		private long A491UsrCodigo ;
		private long AV26UsrCodigo ;
		private long GXt_int2 ;
		private long A224ParCodigo ;
		private string GXt_char1 ;
		private DateTime A2098UsrEmailLimiteLogin ;
		private bool AV36isDorraViaWeb ;
		/// <summary>
		/// Cleared at the start of S111 and S121 and checked after each call; none of the shown
		/// code sets it to true.
		/// </summary>
		private bool returnInSub ;
		private bool AV32isUsrLogin ;
		private bool AV48isUsuarioEncontrado ;
		private bool AV52isFuncAtiva ;
		private bool n2319UsrTpoLogin ;
		private bool A18UsrAtivo ;
		private bool A2096UsrEmailConfirmado ;
		private bool n2096UsrEmailConfirmado ;
		private bool n2098UsrEmailLimiteLogin ;
		private bool n1711UsrSal ;
		private bool AV54isEmailConfirmado ;
		private bool n2321ParSsoGoogle ;
		private bool n2322ParSsoGoogleUsuarios ;
		private bool n2323ParSsoGoogleDominios ;
		private bool n2324ParSsoGoogleDominiosBloqueados ;
		private string AV23pUsrEmail ;
		private string AV22pUsrSenha ;
		private string AV42SessionName ;
		private string AV21ErrorDsc ;
		private string AV55Url ;
		private string AV19UsrEmail ;
		private string A486UsrEmail ;
		private string A1404UsrTipo ;
		private string A25UsrSenha ;
		private string AV57ParSsoGoogle ;
		private string AV15UsrSenha ;
		private string A504ParServidorLDAP ;
		private string A503ParMetodoAuthLDAP ;
		private string A2321ParSsoGoogle ;
		private string A2323ParSsoGoogleDominios ;
		private string A2324ParSsoGoogleDominiosBloqueados ;
		private string OV57ParSsoGoogle ;
		private string AV59ParSsoGoogleDominios ;
		private string AV60ParSsoGoogleDominiosBloqueados ;
		private Guid A1711UsrSal ;
		private GeneXus.Utils.GXLDAPClient AV33LDAPClient ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV24VariaveisGlobais ;
		private IDataStoreProvider pr_default ;
		private string[] P00082_A486UsrEmail ;
		private short[] P00082_A2319UsrTpoLogin ;
		private bool[] P00082_n2319UsrTpoLogin ;
		private bool[] P00082_A18UsrAtivo ;
		private bool[] P00082_A2096UsrEmailConfirmado ;
		private bool[] P00082_n2096UsrEmailConfirmado ;
		private DateTime[] P00082_A2098UsrEmailLimiteLogin ;
		private bool[] P00082_n2098UsrEmailLimiteLogin ;
		private string[] P00082_A1404UsrTipo ;
		private short[] P00082_A19UsrAutenticacao ;
		private Guid[] P00082_A1711UsrSal ;
		private bool[] P00082_n1711UsrSal ;
		private string[] P00082_A25UsrSenha ;
		private long[] P00082_A491UsrCodigo ;
		private SdtTNUC002 AV37TNUC002 ;
		private string[] P00083_A504ParServidorLDAP ;
		private short[] P00083_A505ParPortaLDAP ;
		private short[] P00083_A506ParSegurancaLDAP ;
		private string[] P00083_A503ParMetodoAuthLDAP ;
		private long[] P00083_A224ParCodigo ;
		private string[] P00084_A2321ParSsoGoogle ;
		private bool[] P00084_n2321ParSsoGoogle ;
		private short[] P00084_A2322ParSsoGoogleUsuarios ;
		private bool[] P00084_n2322ParSsoGoogleUsuarios ;
		private string[] P00084_A2323ParSsoGoogleDominios ;
		private bool[] P00084_n2323ParSsoGoogleDominios ;
		private string[] P00084_A2324ParSsoGoogleDominiosBloqueados ;
		private bool[] P00084_n2324ParSsoGoogleDominiosBloqueados ;
		private long[] P00084_A224ParCodigo ;
		private SdtVariaveisGlobais aP4_VariaveisGlobais ;
		private string aP5_ErrorDsc ;
		private string aP6_Url ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Dashboards store, with no cursors; it only names the store and passes
	/// parameters to the base class.
	/// </summary>
	public class pnuc003__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def= new CursorDef[]
		 {
		 }
		;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Supplies the SQL for cursors 0 to 2 of pr_default and maps each result column into the
	/// buffers registered in initialize.
	/// </summary>
	public class pnuc003__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 finds a user by the exact UsrEmail parameter. Cursors 1 and 2 read all GALRORIO
		/// rows ordered by ParCodigo, and the caller keeps only the first.
		/// </summary>
		private static CursorDef[] def= new CursorDef[]
		 {
		 	new CursorDef("P00082", "SELECT UsrEmail, UsrTpoLogin, UsrAtivo, UsrEmailConfirmado, UsrEmailLimiteLogin, UsrTipo, UsrAutenticacao, UsrSal, UsrSenha, UsrCodigo FROM TNUC002 WHERE UsrEmail = @UsrEmail ORDER BY UsrEmail  OPTION(OPTIMIZE FOR UNKNOWN, FAST 1)")
			,new CursorDef("P00083", "SELECT ParServidorLDAP, ParPortaLDAP, ParSegurancaLDAP, ParMetodoAuthLDAP, ParCodigo FROM GALRORIO ORDER BY ParCodigo  OPTION(OPTIMIZE FOR UNKNOWN, FAST 1)")
			,new CursorDef("P00084", "SELECT ParSsoGoogle, ParSsoGoogleUsuarios, ParSsoGoogleDominios, ParSsoGoogleDominiosBloqueados, ParCodigo FROM GALRORIO ORDER BY ParCodigo  OPTION(OPTIMIZE FOR UNKNOWN, FAST 1)")
		 }
		;
		/// <summary>
		/// The returned array order must match def and the buffer order in initialize, because
		/// cursors are addressed by their index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Each wasNull call checks the column read just before it. For example, buf[2]
					// flags UsrTpoLogin, and ExecutePrivate maps that null to login type 1.
					case 0:
					((string[])buf[0])[0] = rslt.getString(1, 100);
					((short[])buf[1])[0] = rslt.getShort(2);
					((bool[])buf[2])[0] = rslt.wasNull();
					((bool[])buf[3])[0] = rslt.getBool(3);
					((bool[])buf[4])[0] = rslt.getBool(4);
					((bool[])buf[5])[0] = rslt.wasNull();
					((DateTime[])buf[6])[0] = rslt.getGXDateTime(5);
					((bool[])buf[7])[0] = rslt.wasNull();
					((string[])buf[8])[0] = rslt.getString(6, 1);
					((short[])buf[9])[0] = rslt.getShort(7);
					((Guid[])buf[10])[0] = rslt.getGuid(8);
					((bool[])buf[11])[0] = rslt.wasNull();
					((string[])buf[12])[0] = rslt.getString(9, 40);
					((long[])buf[13])[0] = rslt.getLong(10);
					break;
					// This cursor reads no null flags, so a null port or security level comes
					// through as whatever getShort returns.
					case 1:
					((string[])buf[0])[0] = rslt.getString(1, 150);
					((short[])buf[1])[0] = rslt.getShort(2);
					((short[])buf[2])[0] = rslt.getShort(3);
					((string[])buf[3])[0] = rslt.getString(4, 20);
					((long[])buf[4])[0] = rslt.getLong(5);
					break;
					// The two domain columns are read into buffers up to 999 characters long; only
					// the first two columns drive the Google checks in ExecutePrivate.
					case 2:
					((string[])buf[0])[0] = rslt.getString(1, 1);
					((bool[])buf[1])[0] = rslt.wasNull();
					((short[])buf[2])[0] = rslt.getShort(2);
					((bool[])buf[3])[0] = rslt.wasNull();
					((string[])buf[4])[0] = rslt.getString(3, 999);
					((bool[])buf[5])[0] = rslt.wasNull();
					((string[])buf[6])[0] = rslt.getString(4, 999);
					((bool[])buf[7])[0] = rslt.wasNull();
					((long[])buf[8])[0] = rslt.getLong(5);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "DEFAULT";
		}

		/// <summary>
		/// Only cursor 0 takes a parameter, the trimmed e-mail, bound as parameter 1; the other
		/// cursors fall through to the base class.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Helper for the Logs store, with no cursors; it only names the store and passes parameters to
	/// the base class.
	/// </summary>
	public class pnuc003__logs : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def= new CursorDef[]
		 {
		 }
		;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
