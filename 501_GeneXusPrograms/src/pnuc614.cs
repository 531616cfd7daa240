/*
 * Creates a new user record from caller-supplied data and reports any problem as a text message
 * instead of throwing. The execute entry points copy the arguments into fields, and ExecutePrivate
 * then runs four subroutines in order: S111 checks required fields, S121 checks e-mail uniqueness,
 * validity, blocklist and password rules, S131 derives the password hash, salt and user code and
 * sends the release e-mail, and S141 decides the web-synchronization flag. Each subroutine raises
 * returnInSub to stop the chain. Only when all four pass are the fields moved into table
 * attributes and inserted into TNUC002, after which cleanup commits and releases the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc614 : GXProcedure
   {
      /// <summary>
      /// Login type requested by the caller; 2 skips every password step, and any value other than
      /// 2 is stored as 1.
      /// </summary>
      short AV39UsrTpoLogin ;
      short A2319UsrTpoLogin ;
      short A994ParWebTipo ;
      short OV23ParWebTipo ;
      short AV23ParWebTipo ;
      short A4ObjUsrConsultar ;
      short A3ObjUsrAlterar ;
      short A10PerConsultar ;
      short A7PerAlterar ;
      int GX_INS69 ;
      long AV29EmpCodigo ;
      long AV8UsrCodigo ;
      long AV27PerCodigo ;
      long A491UsrCodigo ;
      long GXt_int2 ;
      long A1EmpCodigo ;
      long A224ParCodigo ;
      long A8PerCodigo ;
      string Gx_emsg ;
      string A156EmpRuc ;
      string AV24EmpRuc ;
      string GXt_char1 ;
      bool AV14UsrAtivo ;
      /// <summary>
      /// Raised by a subroutine to tell ExecutePrivate to stop before the insert; each subroutine
      /// resets it to false on entry.
      /// </summary>
      bool returnInSub ;
      bool A18UsrAtivo ;
      /// <summary>
      /// The n-prefixed flags are passed to the insert just ahead of their paired column;
      /// ExecutePrivate sets each one to false before the insert.
      /// </summary>
      bool n1405UsrChaveParceiro ;
      bool n1711UsrSal ;
      bool A1001UsrWebSincronizar ;
      bool AV28UsrWebSincronizar ;
      bool n2319UsrTpoLogin ;
      /// <summary>
      /// Null for type-2 logins: S131 never calls the e-mail release routine for them, so only the
      /// insert path forces the stored value to true.
      /// </summary>
      bool A2096UsrEmailConfirmado ;
      bool AV36UsrEmailConfirmado ;
      bool n2096UsrEmailConfirmado ;
      bool A21UsrCorporativo ;
      bool A1003UsrWebEliminar ;
      bool AV16isUsrExiste ;
      bool AV22isEmailValido ;
      bool AV32isUsrNovo ;
      bool AV26DeveSincronizar ;
      string AV21UsrEmail ;
      string AV10UsrSenha ;
      string AV11UsrNome ;
      string AV12UsrChaveParceiro ;
      string AV13UsrTipo ;
      string AV15ErrorDsc ;
      string A486UsrEmail ;
      string A24UsrNome ;
      string A1404UsrTipo ;
      string A1405UsrChaveParceiro ;
      string A25UsrSenha ;
      string AV31UsrSenhaMD5 ;
      string AV38Exception ;
      string AV25SisObjNome ;
      string A14SisObjNome ;
      Guid A1711UsrSal ;
      Guid AV20UsrSal ;
      Guid AV33GUID ;
      IGxSession AV37WebSession ;
      IGxDataStore dsDashboards ;
      IGxDataStore dsLogs ;
      IGxDataStore dsDefault ;
      long aP1_UsrCodigo ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Result of the blocklist lookup; a non-blank Errordsc stops creation with that text.
      /// </summary>
      SdtSDTBlkEmailValidacao AV35SDTBlkEmailValidacao ;
      /// <summary>
      /// The P01BU arrays are one-row buffers that the data store provider fills on each fetch of
      /// cursors 1 to 4, as bound in initialize.
      /// </summary>
      long[] P01BU3_A1EmpCodigo ;
      string[] P01BU3_A156EmpRuc ;
      short[] P01BU4_A994ParWebTipo ;
      long[] P01BU4_A224ParCodigo ;
      short[] P01BU5_A4ObjUsrConsultar ;
      long[] P01BU5_A491UsrCodigo ;
      string[] P01BU5_A14SisObjNome ;
      short[] P01BU5_A3ObjUsrAlterar ;
      long[] P01BU5_A1EmpCodigo ;
      short[] P01BU6_A10PerConsultar ;
      long[] P01BU6_A8PerCodigo ;
      string[] P01BU6_A14SisObjNome ;
      string[] P01BU6_A156EmpRuc ;
      short[] P01BU6_A7PerAlterar ;
      /// <summary>
      /// Target for the out argument in executeUdp, which returns AV15ErrorDsc instead.
      /// </summary>
      string aP10_ErrorDsc ;
      /// <summary>
      /// Standalone construction creates its own context and sets IsMain, so cleanup also closes
      /// the connections.
      /// </summary>
      public pnuc614( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so the caller keeps its connections open
      /// after cleanup.
      /// </summary>
      public pnuc614( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP1_UsrCodigo is both input and output: pass 0 to have S131 allocate a new code, and read
      /// the final code back afterwards. aP10_ErrorDsc is blank on success and otherwise holds the
      /// first failure message.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           ref long aP1_UsrCodigo ,
                           string aP2_UsrEmail ,
                           string aP3_UsrSenha ,
                           string aP4_UsrNome ,
                           string aP5_UsrChaveParceiro ,
                           string aP6_UsrTipo ,
                           bool aP7_UsrAtivo ,
                           long aP8_PerCodigo ,
                           short aP9_UsrTpoLogin ,
                           out string aP10_ErrorDsc )
      {
         this.AV29EmpCodigo = aP0_EmpCodigo;
         this.AV8UsrCodigo = aP1_UsrCodigo;
         this.AV21UsrEmail = aP2_UsrEmail;
         this.AV10UsrSenha = aP3_UsrSenha;
         this.AV11UsrNome = aP4_UsrNome;
         this.AV12UsrChaveParceiro = aP5_UsrChaveParceiro;
         this.AV13UsrTipo = aP6_UsrTipo;
         this.AV14UsrAtivo = aP7_UsrAtivo;
         this.AV27PerCodigo = aP8_PerCodigo;
         this.AV39UsrTpoLogin = aP9_UsrTpoLogin;
         this.AV15ErrorDsc = "" ;
         // initialize must run before ExecutePrivate because it creates the session, the blocklist
         // structure and the cursor provider that the subroutines use.
         initialize();
         ExecutePrivate();
         // Copied back even on failure, so a code allocated in S131 is returned even if a later
         // step or the insert failed.
         aP1_UsrCodigo=this.AV8UsrCodigo;
         aP10_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Returns the error description directly; an empty string means the user was inserted.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                ref long aP1_UsrCodigo ,
                                string aP2_UsrEmail ,
                                string aP3_UsrSenha ,
                                string aP4_UsrNome ,
                                string aP5_UsrChaveParceiro ,
                                string aP6_UsrTipo ,
                                bool aP7_UsrAtivo ,
                                long aP8_PerCodigo ,
                                short aP9_UsrTpoLogin )
      {
         execute(aP0_EmpCodigo, ref aP1_UsrCodigo, aP2_UsrEmail, aP3_UsrSenha, aP4_UsrNome, aP5_UsrChaveParceiro, aP6_UsrTipo, aP7_UsrAtivo, aP8_PerCodigo, aP9_UsrTpoLogin, out aP10_ErrorDsc);
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Fills the same fields as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 ref long aP1_UsrCodigo ,
                                 string aP2_UsrEmail ,
                                 string aP3_UsrSenha ,
                                 string aP4_UsrNome ,
                                 string aP5_UsrChaveParceiro ,
                                 string aP6_UsrTipo ,
                                 bool aP7_UsrAtivo ,
                                 long aP8_PerCodigo ,
                                 short aP9_UsrTpoLogin ,
                                 out string aP10_ErrorDsc )
      {
         this.AV29EmpCodigo = aP0_EmpCodigo;
         this.AV8UsrCodigo = aP1_UsrCodigo;
         this.AV21UsrEmail = aP2_UsrEmail;
         this.AV10UsrSenha = aP3_UsrSenha;
         this.AV11UsrNome = aP4_UsrNome;
         this.AV12UsrChaveParceiro = aP5_UsrChaveParceiro;
         this.AV13UsrTipo = aP6_UsrTipo;
         this.AV14UsrAtivo = aP7_UsrAtivo;
         this.AV27PerCodigo = aP8_PerCodigo;
         this.AV39UsrTpoLogin = aP9_UsrTpoLogin;
         this.AV15ErrorDsc = "" ;
         SubmitImpl();
         aP1_UsrCodigo=this.AV8UsrCodigo;
         aP10_ErrorDsc=this.AV15ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Each early return still goes through cleanup, so the data stores are committed and
         // closed on every path out of the try block.
         try
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Every check has passed at this point, so the validated inputs and the derived salt,
            // hash and sync flag are copied into the table attributes.
            A491UsrCodigo = AV8UsrCodigo;
            A486UsrEmail = AV21UsrEmail;
            A24UsrNome = AV11UsrNome;
            A18UsrAtivo = AV14UsrAtivo;
            A1404UsrTipo = AV13UsrTipo;
            A1405UsrChaveParceiro = AV12UsrChaveParceiro;
            n1405UsrChaveParceiro = false;
            A1711UsrSal = AV20UsrSal;
            n1711UsrSal = false;
            A1001UsrWebSincronizar = AV28UsrWebSincronizar;
            // Type 2 stores no password hash and marks the e-mail confirmed; every other type,
            // including unknown values such as 0 or 3, is stored as type 1 with the hash and the
            // confirmation result from S131.
            if ( AV39UsrTpoLogin == 1 )
            {
               A2319UsrTpoLogin = 1;
               n2319UsrTpoLogin = false;
               A25UsrSenha = AV31UsrSenhaMD5;
               A2096UsrEmailConfirmado = AV36UsrEmailConfirmado;
               n2096UsrEmailConfirmado = false;
            }
            else if ( AV39UsrTpoLogin == 2 )
            {
               A2319UsrTpoLogin = 2;
               n2319UsrTpoLogin = false;
               A2096UsrEmailConfirmado = true;
               n2096UsrEmailConfirmado = false;
            }
            else
            {
               A2319UsrTpoLogin = 1;
               n2319UsrTpoLogin = false;
               A25UsrSenha = AV31UsrSenhaMD5;
               A2096UsrEmailConfirmado = AV36UsrEmailConfirmado;
               n2096UsrEmailConfirmado = false;
            }
            // New users are always inserted as non-corporate and not flagged for web elimination.
            A21UsrCorporativo = false;
            A1003UsrWebEliminar = false;
            /*
               INSERT RECORD ON TABLE TNUC002

            */
            pr_default.execute(0, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2319UsrTpoLogin, A2319UsrTpoLogin});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
            // Status 1 after the insert is reported as an already existing user, with the
            // permissions message, rather than as an exception.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               AV15ErrorDsc = "Este usuario ya existe. Para cambiar los permisos debe tener acceso a \"Usuarios del sistema\"." ;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "" ;
            }
         }
         catch ( Exception e )
         {
            // Any exception is turned into its message so callers always receive text instead of
            // an exception; cleanup still runs afterwards.
            AV15ErrorDsc = e.Message;
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'DADOS DO USUARIO' Routine */
         returnInSub = false;
         // Blank checks use RTrim, so a value made only of trailing spaces counts as missing; the
         // first failing check sets the message and stops.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV21UsrEmail), "") == 0 )
         {
            AV15ErrorDsc = "¡E-mail es obligatorio!";
            returnInSub = true;
            if (true) return;
         }
         // Password is required only when the login type is not 2.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV10UsrSenha), "") == 0 ) && ( AV39UsrTpoLogin != 2 ) )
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
         // Only type "A" may omit the partner key; this comparison is not trimmed, so "A " still
         // requires one.
         if ( StringUtil.StrCmp(AV13UsrTipo, "A") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV12UsrChaveParceiro), "") == 0 )
            {
               AV15ErrorDsc = "¡Clave del Socio es obligatorio!";
               returnInSub = true;
               if (true) return;
            }
         }
         // A company code of 0 is rejected with a localized message that pcfe025 looks up for
         // message 833.
         if ( 0 == AV29EmpCodigo )
         {
            GXt_char1 = AV15ErrorDsc;
            new pcfe025(context ).execute(  833,  0, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S121( )
      {
         /* 'USUARIO JA CADASTRADO' Routine */
         returnInSub = false;
         // pnuc195 receives both the user code and the e-mail, so the existence test is tied to
         // this user code as well as to the address.
         new pnuc195(context ).execute(  AV8UsrCodigo,  AV21UsrEmail, out  AV16isUsrExiste) ;
         if ( AV16isUsrExiste )
         {
            AV15ErrorDsc = "¡Este e-mail ya está siendo utilizado y por eso no está disponible!";
            returnInSub = true;
            if (true) return;
         }
         new pnuc114(context ).execute(  AV21UsrEmail, out  AV22isEmailValido) ;
         if ( ! AV22isEmailValido )
         {
            GXt_char1 = AV15ErrorDsc;
            new pcfe025(context ).execute(  620,  0, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
            returnInSub = true;
            if (true) return;
         }
         // pblk002 builds the validation structure for the e-mail and pblk001 fills it by
         // reference; any non-blank Errordsc stops creation.
         new pblk002(context ).execute(  AV21UsrEmail, out  AV35SDTBlkEmailValidacao) ;
         new pblk001(context ).execute( ref  AV35SDTBlkEmailValidacao) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35SDTBlkEmailValidacao.gxTpr_Errordsc)) )
         {
            AV15ErrorDsc = AV35SDTBlkEmailValidacao.gxTpr_Errordsc;
            returnInSub = true;
            if (true) return;
         }
         if ( AV39UsrTpoLogin != 2 )
         {
            // pnuc610 writes straight into AV15ErrorDsc, so the password check's own text becomes
            // the caller's error message.
            new pnuc610(context ).execute(  AV8UsrCodigo,  AV10UsrSenha, out  AV15ErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorDsc)) )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S131( )
      {
         /* 'ATRIBUTOS TABELA' Routine */
         returnInSub = false;
         if ( AV39UsrTpoLogin != 2 )
         {
            // The salt is reset before pnuc408, which hashes the password and can set the salt
            // through the ref argument; both values are stored later by the insert.
            AV20UsrSal = Guid.Empty;
            GXt_char1 = AV31UsrSenhaMD5;
            new pnuc408(context ).execute(  AV10UsrSenha, ref  AV20UsrSal, out  GXt_char1) ;
            AV31UsrSenhaMD5 = GXt_char1;
         }
         else
         {
            // Type-2 logins keep neither a password nor a hash, so the stored password column
            // comes from the empty value set in initialize.
            AV10UsrSenha = "";
            AV31UsrSenhaMD5 = "";
         }
         // A code of 0 means "allocate one": pnuc019 returns the next code for TNUC002, and that
         // code is later returned to the caller.
         if ( 0 == AV8UsrCodigo )
         {
            GXt_int2 = AV8UsrCodigo;
            new pnuc019(context ).execute(  "TNUC002", out  GXt_int2) ;
            AV8UsrCodigo = GXt_int2;
         }
         AV32isUsrNovo = true;
         if ( AV39UsrTpoLogin != 2 )
         {
            // pnuc611 receives the new code, e-mail, salt, plain password, a new-user flag of true
            // and an empty GUID.
            new pnuc611(context ).execute(  AV8UsrCodigo,  AV21UsrEmail,  AV20UsrSal,  AV10UsrSenha,  AV32isUsrNovo,  AV33GUID,  false, out  AV15ErrorDsc) ;
         }
         if ( AV39UsrTpoLogin != 2 )
         {
            // Sends the release e-mail and reports whether the address counts as confirmed, plus
            // an error and an exception text.
            new pnuc615(context).gxep_enviaremailliberacao(  AV8UsrCodigo,  AV21UsrEmail,  AV11UsrNome, out  AV36UsrEmailConfirmado, out  AV15ErrorDsc, out  AV38Exception) ;
         }
         // Exception text takes precedence over the error description; either one stops creation
         // before the insert.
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
         // The success message goes into the web session under "Msg_Retorno_Sucesso" before the
         // insert runs, so it can be present even if the insert then fails.
         if ( AV36UsrEmailConfirmado )
         {
            AV37WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario "+StringUtil.Trim( AV21UsrEmail)+" fue creado correctamente!");
         }
         else
         {
            // An unconfirmed password user gets the longer message asking them to unlock the
            // account through the e-mail; type 2 always gets the short one.
            if ( AV39UsrTpoLogin != 2 )
            {
               AV37WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario "+StringUtil.Trim( AV21UsrEmail)+" fue creado correctamente! Sin embargo, para que el usuario pueda iniciar sesión en la aplicación es necesario desbloquearlo a través del correo electrónico enviado. Por lo tanto, solicite al usuario que revise su casilla de correo electrónico.");
            }
            else
            {
               AV37WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario "+StringUtil.Trim( AV21UsrEmail)+" fue creado correctamente!");
            }
         }
      }

      protected void S141( )
      {
         /* 'SETA SINCRONIZACAO' Routine */
         returnInSub = false;
         /* Using cursor P01BU3 */
         pr_default.execute(1, new Object[] {AV29EmpCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = P01BU3_A1EmpCodigo[0];
            A156EmpRuc = P01BU3_A156EmpRuc[0];
            AV24EmpRuc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P01BU4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A994ParWebTipo = P01BU4_A994ParWebTipo[0];
            A224ParCodigo = P01BU4_A224ParCodigo[0];
            OV23ParWebTipo = AV23ParWebTipo;
            AV23ParWebTipo = A994ParWebTipo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // Sync is evaluated only when the user code is not 1 and the web type is not 1; for
         // example, code 57 with type 2 is evaluated, while code 1 or type 1 leaves the flag
         // false.
         if ( ( AV8UsrCodigo != 1 ) && ( AV23ParWebTipo != 1 ) )
         {
            GXt_char1 = AV25SisObjNome;
            new pnuc115(context ).execute( out  GXt_char1) ;
            AV25SisObjNome = GXt_char1;
            AV26DeveSincronizar = false;
            /* Using cursor P01BU5 */
            pr_default.execute(3, new Object[] {AV25SisObjNome, AV8UsrCodigo});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A4ObjUsrConsultar = P01BU5_A4ObjUsrConsultar[0];
               A491UsrCodigo = P01BU5_A491UsrCodigo[0];
               A14SisObjNome = P01BU5_A14SisObjNome[0];
               A3ObjUsrAlterar = P01BU5_A3ObjUsrAlterar[0];
               A1EmpCodigo = P01BU5_A1EmpCodigo[0];
               // Convert.ToBoolean on a short is true for any nonzero value, so Consultar 2 also
               // enables sync.
               AV26DeveSincronizar = Convert.ToBoolean(A4ObjUsrConsultar);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Only when the user rows give no sync does the profile permission decide, using the
            // company RUC, object name and the caller's profile code.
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
                  AV26DeveSincronizar = Convert.ToBoolean(A10PerConsultar);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
            }
            if ( AV26DeveSincronizar )
            {
               // The flag is only ever switched on here; it stays at the false set in initialize
               // otherwise.
               AV28UsrWebSincronizar = true;
            }
         }
      }

      public override void cleanup( )
      {
         // Commits before closing the cursors, so the insert is kept even when the connections
         // belong to the caller's context.
         context.CommitDataStores("pnuc614",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         this.ExitApp();
      }

      /// <summary>
      /// Resets every field the subroutines read, so each execute starts from blank strings, empty
      /// GUIDs and false flags.
      /// </summary>
      public override void initialize( )
      {
         AV15ErrorDsc = "" ;
         A486UsrEmail = "" ;
         A24UsrNome = "" ;
         A1404UsrTipo = "" ;
         A1405UsrChaveParceiro = "" ;
         A1711UsrSal = Guid.Empty;
         AV20UsrSal = Guid.Empty;
         AV28UsrWebSincronizar = false;
         A25UsrSenha = "" ;
         AV31UsrSenhaMD5 = "" ;
         Gx_emsg = "" ;
         AV35SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV33GUID = Guid.Empty;
         AV38Exception = "" ;
         AV37WebSession = context.GetSession();
         P01BU3_A1EmpCodigo = new long[1] ;
         P01BU3_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "" ;
         AV24EmpRuc = "" ;
         P01BU4_A994ParWebTipo = new short[1] ;
         P01BU4_A224ParCodigo = new long[1] ;
         // Web type 1 is the default that disables the sync evaluation when cursor 2 finds no row.
         AV23ParWebTipo = 1;
         AV25SisObjNome = "" ;
         GXt_char1 = "" ;
         P01BU5_A4ObjUsrConsultar = new short[1] ;
         P01BU5_A491UsrCodigo = new long[1] ;
         P01BU5_A14SisObjNome = new string[] {""} ;
         P01BU5_A3ObjUsrAlterar = new short[1] ;
         P01BU5_A1EmpCodigo = new long[1] ;
         A14SisObjNome = "" ;
         P01BU6_A10PerConsultar = new short[1] ;
         P01BU6_A8PerCodigo = new long[1] ;
         P01BU6_A14SisObjNome = new string[] {""} ;
         P01BU6_A156EmpRuc = new string[] {""} ;
         P01BU6_A7PerAlterar = new short[1] ;
         // Each inner array lists the output buffers for one cursor in cursor-number order;
         // position 0 is empty because the insert returns no columns.
         pr_default = new DataStoreProvider(context, new pnuc614__default(),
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
      }

   }

}
