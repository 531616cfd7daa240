/*
 * Creates a user record after validating the input and checking permissions. The execute methods
 * copy their arguments into instance fields, call initialize, and then run executePrivate.
 * executePrivate runs S111, S121, S131 and S141 in that order. Each step reports a problem by
 * setting AV15ErrorDsc and returnInSub, and the first step that sets returnInSub skips every later
 * step and the write. Only when all four steps finish does the code copy the collected fields into
 * the A-prefixed row fields and write them through cursor 0. cleanup commits and ends the run on
 * every path, including validation failures and caught exceptions.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.InteropServices;
namespace GeneXus.Programs {
	/// <summary>
	/// A caller can run one instance synchronously through execute or executeUdp, or through
	/// executeSubmit, which runs a fresh instance on a pool thread.
	/// </summary>
	public class pnuc614 : GXProcedure {
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores. IsMain is true,
		/// so cleanup also closes the connections.
		/// </summary>
		public pnuc614( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, and IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc614( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 ref long aP1_UsrCodigo ,
							 string aP2_UsrEmail ,
							 string aP3_UsrSenha ,
							 string aP4_UsrNome ,
							 string aP5_UsrChaveParceiro ,
							 string aP6_UsrTipo ,
							 bool aP7_UsrAtivo ,
							 long aP8_PerCodigo ,
							 out string aP9_ErrorDsc )
		{
			this.AV29EmpCodigo = aP0_EmpCodigo;
			// This is a ref parameter: a caller passing 0 gets back the code that S131 obtains
			// from pnuc019.
			this.AV8UsrCodigo = aP1_UsrCodigo;
			this.AV21UsrEmail = aP2_UsrEmail;
			this.AV10UsrSenha = aP3_UsrSenha;
			this.AV11UsrNome = aP4_UsrNome;
			this.AV12UsrChaveParceiro = aP5_UsrChaveParceiro;
			this.AV13UsrTipo = aP6_UsrTipo;
			this.AV14UsrAtivo = aP7_UsrAtivo;
			this.AV27PerCodigo = aP8_PerCodigo;
			// The error text starts empty; an empty result after the run means every check passed
			// and the write did not report status 1.
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			// Copied back after cleanup, so the caller sees any code assigned in S131 and the last
			// error text.
			aP1_UsrCodigo=this.AV8UsrCodigo;
			aP9_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but returns the error text instead of exposing it as an out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  ref long aP1_UsrCodigo ,
								  string aP2_UsrEmail ,
								  string aP3_UsrSenha ,
								  string aP4_UsrNome ,
								  string aP5_UsrChaveParceiro ,
								  string aP6_UsrTipo ,
								  bool aP7_UsrAtivo ,
								  long aP8_PerCodigo )
		{
			execute(aP0_EmpCodigo, ref aP1_UsrCodigo, aP2_UsrEmail, aP3_UsrSenha, aP4_UsrNome, aP5_UsrChaveParceiro, aP6_UsrTipo, aP7_UsrAtivo, aP8_PerCodigo, out aP9_ErrorDsc);
			return AV15ErrorDsc ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   ref long aP1_UsrCodigo ,
								   string aP2_UsrEmail ,
								   string aP3_UsrSenha ,
								   string aP4_UsrNome ,
								   string aP5_UsrChaveParceiro ,
								   string aP6_UsrTipo ,
								   bool aP7_UsrAtivo ,
								   long aP8_PerCodigo ,
								   out string aP9_ErrorDsc )
		{
			pnuc614 objpnuc614;
			// A separate instance with its own context, so the queued work does not share fields
			// with this one.
			objpnuc614 = new pnuc614();
			objpnuc614.AV29EmpCodigo = aP0_EmpCodigo;
			objpnuc614.AV8UsrCodigo = aP1_UsrCodigo;
			objpnuc614.AV21UsrEmail = aP2_UsrEmail;
			objpnuc614.AV10UsrSenha = aP3_UsrSenha;
			objpnuc614.AV11UsrNome = aP4_UsrNome;
			objpnuc614.AV12UsrChaveParceiro = aP5_UsrChaveParceiro;
			objpnuc614.AV13UsrTipo = aP6_UsrTipo;
			objpnuc614.AV14UsrAtivo = aP7_UsrAtivo;
			objpnuc614.AV27PerCodigo = aP8_PerCodigo;
			objpnuc614.AV15ErrorDsc = "" ;
			// The new context takes its initial configuration from the caller's context before
			// initialize builds the cursors.
			objpnuc614.context.SetSubmitInitialConfig(context);
			objpnuc614.initialize();
			// Queued with the current culture propagated; this method returns without waiting for
			// the work to finish.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc614);
			aP1_UsrCodigo=this.AV8UsrCodigo;
			aP9_ErrorDsc=this.AV15ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc614)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and rethrows it, so the failure still
				// surfaces on the worker thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				S131 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				S141 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// The stored password is the hash produced in S131, not the plain AV10UsrSenha,
				// and the salt goes with it. The corporate and web-delete flags are always false
				// for rows written here.
				A491UsrCodigo = AV8UsrCodigo;
				A486UsrEmail = AV21UsrEmail;
				A25UsrSenha = AV31UsrSenhaMD5;
				A24UsrNome = AV11UsrNome;
				A18UsrAtivo = AV14UsrAtivo;
				A1404UsrTipo = AV13UsrTipo;
				A1405UsrChaveParceiro = AV12UsrChaveParceiro;
				// These paired flags sit just ahead of their values in the cursor parameters and
				// are set false before the write.
				n1405UsrChaveParceiro = false;
				A1711UsrSal = AV20UsrSal;
				n1711UsrSal = false;
				A1001UsrWebSincronizar = AV28UsrWebSincronizar;
				A2096UsrEmailConfirmado = AV36UsrEmailConfirmado;
				n2096UsrEmailConfirmado = false;
				A21UsrCorporativo = false;
				A1003UsrWebEliminar = false;
				/* Using cursor P01BU7 */
				pr_default.execute(0, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado});
				pr_default.close(0);
				// Marks cached TNUC002 data as changed; this runs before the status check, so it
				// happens even when the write reports status 1.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
				// The code treats status 1 as the user already existing and sets both the generic
				// no-update message and a specific error text.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					AV15ErrorDsc = "Este usuario ya existe. Para cambiar los permisos debe tener acceso a \"Usuarios del sistema\".";
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				// Any exception becomes the returned error text; the catch does not rethrow, so
				// cleanup below still commits.
				AV15ErrorDsc = e.Message;
			}
			cleanup();
		}

		/// <summary>
		/// Checks the required inputs in a fixed order and reports only the first failure. For
		/// example, an empty e-mail hides a missing name.
		/// </summary>
		protected void S111( )
		{
			/* 'OBRIGATORIOS' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21UsrEmail), "") == 0 )
			{
				AV15ErrorDsc = "¡E-mail es obligatorio!";
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10UsrSenha), "") == 0 )
			{
				AV15ErrorDsc = "¡Contraseña es obligatorio!";
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV11UsrNome), "") == 0 )
			{
				AV15ErrorDsc = "¡Nombre es obligatorio!";
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV13UsrTipo), "") == 0 )
			{
				AV15ErrorDsc = "¡Perfil es obligatorio!";
				returnInSub = true;
				if (true) return;
			}
			// Only type "A" may omit the partner key; for type "B" with key "  ", the trimmed key
			// is empty, so the check fails.
			if ( StringUtil.StrCmp(AV13UsrTipo, "A") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV12UsrChaveParceiro), "") == 0 )
				{
					AV15ErrorDsc = "¡Clave del Socio es obligatorio!";
					returnInSub = true;
					if (true) return;
				}
			}
			// A company code of 0 is rejected with text fetched from pcfe025.
			if ( AV29EmpCodigo == 0 )
			{
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute( 833, 0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Rejects the e-mail when pnuc195 reports it as existing, or when pnuc114 reports it as
		/// invalid. It also rejects the e-mail when pblk002 followed by pblk001 leave error text in
		/// the validation structure. Finally, it rejects the password when pnuc610 returns
		/// non-blank text.
		/// </summary>
		protected void S121( )
		{
			/* 'UNICA_TNUC002' Routine */
			new pnuc195(context ).execute( AV8UsrCodigo, AV21UsrEmail, out  AV16isUsrExiste) ;
			if ( AV16isUsrExiste )
			{
				AV15ErrorDsc = "¡Este e-mail ya está siendo utilizado y por eso no está disponible!";
				returnInSub = true;
				if (true) return;
			}
			new pnuc114(context ).execute( AV21UsrEmail, out  AV22isEmailValido) ;
			if ( ! AV22isEmailValido )
			{
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute( 620, 0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				returnInSub = true;
				if (true) return;
			}
			// pblk002 fills the validation structure from the e-mail, and pblk001 then takes it by
			// ref, so this order matters.
			new pblk002(context ).execute( AV21UsrEmail, out  AV35SDTBlkEmailValidacao) ;
			new pblk001(context ).execute(ref  AV35SDTBlkEmailValidacao) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV35SDTBlkEmailValidacao.gxTpr_Errordsc), "") != 0 )
			{
				AV15ErrorDsc = AV35SDTBlkEmailValidacao.gxTpr_Errordsc;
				returnInSub = true;
				if (true) return;
			}
			// pnuc610 writes straight into AV15ErrorDsc, and any non-blank text it returns stops
			// the run.
			new pnuc610(context ).execute( AV8UsrCodigo, AV10UsrSenha, out  AV15ErrorDsc) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15ErrorDsc), "") != 0 )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Derives the salt and password hash, assigns a user code if none was given, and calls
		/// pnuc611 and pnuc615. It then stores a success message in the session.
		/// </summary>
		protected void S131( )
		{
			/* 'SENHA' Routine */
			AV20UsrSal = (Guid)(Guid.Empty);
			GXt_char1 = AV31UsrSenhaMD5;
			GXt_guid2 = AV20UsrSal;
			new pnuc408(context ).execute( AV10UsrSenha, ref  GXt_guid2, out  GXt_char1) ;
			AV20UsrSal = GXt_guid2;
			AV31UsrSenhaMD5 = GXt_char1;
			// A code of 0 means no code was supplied, so a new code is taken from pnuc019 for
			// "TNUC002".
			if ( AV8UsrCodigo == 0 )
			{
				GXt_int3 = AV8UsrCodigo;
				new pnuc019(context ).execute( "TNUC002", out  GXt_int3) ;
				AV8UsrCodigo = GXt_int3;
			}
			AV32isUsrNovo = true;
			new pnuc611(context ).execute( AV8UsrCodigo, AV21UsrEmail, AV20UsrSal, AV10UsrSenha, AV32isUsrNovo, AV33GUID, false, out  AV15ErrorDsc) ;
			// Overwrites AV15ErrorDsc and also returns exception text and the confirmation flag,
			// which later goes into the row.
			new pnuc615(context ).gxep_enviaremailliberacao( AV8UsrCodigo, AV21UsrEmail, AV11UsrNome, out  AV36UsrEmailConfirmado, out  AV15ErrorDsc, out  AV38Exception) ;
			// Exception text takes priority over the ordinary error text when both are present.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV38Exception), "") != 0 )
			{
				AV15ErrorDsc = AV38Exception;
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15ErrorDsc), "") != 0 )
			{
				returnInSub = true;
				if (true) return;
			}
			// The session message differs only in whether it tells the user to unlock the account
			// through the e-mail that was sent.
			if ( AV36UsrEmailConfirmado )
			{
				AV37WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario "+StringUtil.Trim( AV21UsrEmail)+" fue creado correctamente!");
			}
			else
			{
				AV37WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario "+StringUtil.Trim( AV21UsrEmail)+" fue creado correctamente! Sin embargo, para que el usuario pueda iniciar sesión en la aplicación es necesario desbloquearlo a través del correo electrónico enviado. Por lo tanto, solicite al usuario que revise su casilla de correo electrónico.");
			}
		}

		/// <summary>
		/// Decides AV28UsrWebSincronizar, which becomes the row's web-sync flag. It is left false
		/// for user code 1, when the web type is 1, or when no consult permission is found.
		/// </summary>
		protected void S141( )
		{
			/* 'SINCRONIZAR_USUARIO_WEB' Routine */
			/* Using cursor P01BU3 */
			pr_default.execute(1, new Object[] {AV29EmpCodigo});
			// The loop ends at status 101 and breaks after the first row, so only the first
			// matching company's RUC is kept. If no row matches, the RUC stays "".
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01BU3_A1EmpCodigo[0];
				A156EmpRuc = P01BU3_A156EmpRuc[0];
				AV24EmpRuc = A156EmpRuc;
				if (true) break;
				/* Exiting implicit for */
			}
			pr_default.close(1);
			/* Using cursor P01BU4 */
			pr_default.execute(2);
			// Takes the web type from the first parameter row only. With no rows, the value stays
			// at 1 from initialize, and the sync check below is skipped.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A994ParWebTipo = P01BU4_A994ParWebTipo[0];
				A224ParCodigo = P01BU4_A224ParCodigo[0];
				OV23ParWebTipo = AV23ParWebTipo;
				AV23ParWebTipo = A994ParWebTipo;
				if (true) break;
				/* Exiting implicit for */
			}
			pr_default.close(2);
			if ( ( AV8UsrCodigo != 1 ) && ( AV23ParWebTipo != 1 ) )
			{
				GXt_char1 = AV25SisObjNome;
				new pnuc115(context ).execute( out  GXt_char1) ;
				AV25SisObjNome = GXt_char1;
				AV26DeveSincronizar = false;
				/* Using cursor P01BU5 */
				pr_default.execute(3, new Object[] {AV25SisObjNome, AV8UsrCodigo});
				// Reads every matching user permission row, so the last row read decides the
				// result. Convert.ToBoolean on a short gives true for any nonzero value.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A4ObjUsrConsultar = P01BU5_A4ObjUsrConsultar[0];
					A491UsrCodigo = P01BU5_A491UsrCodigo[0];
					A14SisObjNome = P01BU5_A14SisObjNome[0];
					A3ObjUsrAlterar = P01BU5_A3ObjUsrAlterar[0];
					A1EmpCodigo = P01BU5_A1EmpCodigo[0];
					AV26DeveSincronizar = System.Convert.ToBoolean(A4ObjUsrConsultar);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// The profile permission, looked up by RUC, object name and AV27PerCodigo, is used
				// only when no user-level row granted consult access.
				if ( ! AV26DeveSincronizar )
				{
					/* Using cursor P01BU6 */
					pr_default.execute(4, new Object[] {AV24EmpRuc, AV25SisObjNome, AV27PerCodigo});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A10PerConsultar = P01BU6_A10PerConsultar[0];
						A8PerCodigo = P01BU6_A8PerCodigo[0];
						A14SisObjNome = P01BU6_A14SisObjNome[0];
						A156EmpRuc = P01BU6_A156EmpRuc[0];
						A7PerAlterar = P01BU6_A7PerAlterar[0];
						AV26DeveSincronizar = System.Convert.ToBoolean(A10PerConsultar);
						if (true) break;
						/* Exiting implicit for */
					}
					pr_default.close(4);
				}
				if ( AV26DeveSincronizar )
				{
					AV28UsrWebSincronizar = true;
				}
			}
		}

		public override void cleanup( )
		{
			// Commits on every path that reaches cleanup, including the early returns after a
			// failed check.
			context.CommitDataStores( "pnuc614",pr_default);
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
		/// Resets every field so that each run starts from empty values, and binds the cursor
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			A486UsrEmail = "";
			A25UsrSenha = "";
			AV31UsrSenhaMD5 = "";
			A24UsrNome = "";
			A1404UsrTipo = "";
			A1405UsrChaveParceiro = "";
			A1711UsrSal = (Guid)(Guid.Empty);
			AV20UsrSal = (Guid)(Guid.Empty);
			AV28UsrWebSincronizar = false;
			Gx_emsg = "";
			scmdbuf = "";
			P01BU3_A1EmpCodigo = new long[1] ;
			P01BU3_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV24EmpRuc = "";
			P01BU4_A994ParWebTipo = new short[1] ;
			P01BU4_A224ParCodigo = new long[1] ;
			// Defaulting to 1 means S141 skips synchronization unless a parameter row supplies
			// another value.
			AV23ParWebTipo = 1;
			AV25SisObjNome = "";
			GXt_char1 = "";
			P01BU5_A4ObjUsrConsultar = new short[1] ;
			P01BU5_A491UsrCodigo = new long[1] ;
			P01BU5_A14SisObjNome = new string[] {""} ;
			P01BU5_A3ObjUsrAlterar = new short[1] ;
			P01BU5_A1EmpCodigo = new long[1] ;
			A14SisObjNome = "";
			P01BU6_A10PerConsultar = new short[1] ;
			P01BU6_A8PerCodigo = new long[1] ;
			P01BU6_A14SisObjNome = new string[] {""} ;
			P01BU6_A156EmpRuc = new string[] {""} ;
			P01BU6_A7PerAlterar = new short[1] ;
			AV37WebSession = context.GetSession();
			AV35SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			GXt_guid2 = (Guid)(Guid.Empty);
			AV33GUID = (Guid)(Guid.Empty);
			AV38Exception = "";
			// Each inner array supplies the output buffers for the cursor at that position. Cursor
			// 0, the write, has none, and cursors 1 to 4 fill the one-element arrays read in S141.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc614__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01BU3_A1EmpCodigo, P01BU3_A156EmpRuc
					}
					, new Object[] {
					P01BU4_A994ParWebTipo, P01BU4_A224ParCodigo
					}
					, new Object[] {
					P01BU5_A4ObjUsrConsultar, P01BU5_A491UsrCodigo, P01BU5_A14SisObjNome, P01BU5_A3ObjUsrAlterar, P01BU5_A1EmpCodigo
					}
					, new Object[] {
					P01BU6_A10PerConsultar, P01BU6_A8PerCodigo, P01BU6_A14SisObjNome, P01BU6_A156EmpRuc, P01BU6_A7PerAlterar
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A994ParWebTipo ;
		private short OV23ParWebTipo ;
		/// <summary>
		/// Web type read in S141; its value of 1 from initialize matters when no parameter row
		/// exists.
		/// </summary>
		private short AV23ParWebTipo ;
		private short A4ObjUsrConsultar ;
		private short A3ObjUsrAlterar ;
		private short A10PerConsultar ;
		private short A7PerAlterar ;
		private int GX_INS69 ;
		private long AV29EmpCodigo ;
		private long AV8UsrCodigo ;
		private long AV27PerCodigo ;
		private long A491UsrCodigo ;
		private long GXt_int3 ;
		private long A1EmpCodigo ;
		private long A224ParCodigo ;
		private long A8PerCodigo ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV24EmpRuc ;
		private string GXt_char1 ;
		private bool AV14UsrAtivo ;
		/// <summary>
		/// Set by any step that fails; executePrivate checks it after each step to stop the run.
		/// </summary>
		private bool returnInSub ;
		private bool A18UsrAtivo ;
		private bool n1405UsrChaveParceiro ;
		private bool n1711UsrSal ;
		private bool A1001UsrWebSincronizar ;
		private bool AV28UsrWebSincronizar ;
		private bool A2096UsrEmailConfirmado ;
		private bool AV36UsrEmailConfirmado ;
		private bool n2096UsrEmailConfirmado ;
		private bool A21UsrCorporativo ;
		private bool A1003UsrWebEliminar ;
		private bool AV16isUsrExiste ;
		private bool AV22isEmailValido ;
		private bool AV32isUsrNovo ;
		private bool AV26DeveSincronizar ;
		private string AV21UsrEmail ;
		private string AV10UsrSenha ;
		private string AV11UsrNome ;
		private string AV12UsrChaveParceiro ;
		private string AV13UsrTipo ;
		/// <summary>
		/// Error text returned to the caller; several called procedures write into it directly.
		/// </summary>
		private string AV15ErrorDsc ;
		private string A486UsrEmail ;
		private string A25UsrSenha ;
		/// <summary>
		/// Hash produced by pnuc408 in S131 and stored as the user's password column.
		/// </summary>
		private string AV31UsrSenhaMD5 ;
		private string A24UsrNome ;
		private string A1404UsrTipo ;
		private string A1405UsrChaveParceiro ;
		private string AV38Exception ;
		private string AV25SisObjNome ;
		private string A14SisObjNome ;
		private Guid A1711UsrSal ;
		private Guid AV20UsrSal ;
		private Guid GXt_guid2 ;
		private Guid AV33GUID ;
		private IGxDataStore dsDefault ;
		private long aP1_UsrCodigo ;
		private IGxSession AV37WebSession ;
		private IDataStoreProvider pr_default ;
		private long[] P01BU3_A1EmpCodigo ;
		private string[] P01BU3_A156EmpRuc ;
		private short[] P01BU4_A994ParWebTipo ;
		private long[] P01BU4_A224ParCodigo ;
		private short[] P01BU5_A4ObjUsrConsultar ;
		private long[] P01BU5_A491UsrCodigo ;
		private string[] P01BU5_A14SisObjNome ;
		private short[] P01BU5_A3ObjUsrAlterar ;
		private long[] P01BU5_A1EmpCodigo ;
		private short[] P01BU6_A10PerConsultar ;
		private long[] P01BU6_A8PerCodigo ;
		private string[] P01BU6_A14SisObjNome ;
		private string[] P01BU6_A156EmpRuc ;
		private short[] P01BU6_A7PerAlterar ;
		private string aP9_ErrorDsc ;
		private SdtSDTBlkEmailValidacao AV35SDTBlkEmailValidacao ;
	}

}
