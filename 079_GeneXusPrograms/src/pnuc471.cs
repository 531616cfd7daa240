/*
 * Checks a user's login by email and, on success, fills a SdtVariaveisGlobais object with the
 * user's identity, first linked company and profile. ExecutePrivate first reads the user's login
 * type by email. Type 2 stores the email and provider in the web session and redirects to a URL
 * obtained from pnuc532; any other type needs a password, which S121 checks against the stored
 * value derived with the row's salt. On a match S121 runs S132 to copy the first linked company,
 * its environment and the user's profile into the result, then passes the object to pnuc142. Each
 * query reads at most one row through pr_default, whose cursors are defined in pnuc471__default
 * and whose result buffers are bound in initialize; refusals end with a message in ErrorDsc and
 * caught exceptions with text in Excepcion.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.XI;
using GeneXus.Printer;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object holding the inputs, outputs and per-row buffers of one login attempt in
   /// fields, so execute, the subroutines and cleanup share state instead of passing arguments.
   /// </summary>
   public class pnuc471 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and marks itself as main, so cleanup also closes
      /// the connections it opened.
      /// </summary>
      public pnuc471( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         this.context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves its connections open for the caller,
      /// because IsMain is false here.
      /// </summary>
      public pnuc471( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_pUsrEmail ,
                           string aP1_pUsrSenha ,
                           out SdtVariaveisGlobais aP2_VariaveisGlobais ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Excepcion )
      {
         // Inputs and outputs are staged in fields before initialize and ExecutePrivate run, and
         // the outputs are copied back only after ExecutePrivate returns, whichever path it took.
         this.AV20pUsrEmail = aP0_pUsrEmail;
         this.AV21pUsrSenha = aP1_pUsrSenha;
         this.AV30VariaveisGlobais = new SdtVariaveisGlobais(context) ;
         this.AV11ErrorDsc = "" ;
         this.AV12Excepcion = "" ;
         initialize();
         ExecutePrivate();
         aP2_VariaveisGlobais=this.AV30VariaveisGlobais;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_Excepcion=this.AV12Excepcion;
      }

      /// <summary>
      /// Variant that returns the exception text instead of passing it as an out argument; the
      /// fifth out slot is the class field aP4_Excepcion, and the value returned is read from
      /// AV12Excepcion after execute has finished.
      /// </summary>
      public string executeUdp( string aP0_pUsrEmail ,
                                string aP1_pUsrSenha ,
                                out SdtVariaveisGlobais aP2_VariaveisGlobais ,
                                out string aP3_ErrorDsc )
      {
         execute(aP0_pUsrEmail, aP1_pUsrSenha, out aP2_VariaveisGlobais, out aP3_ErrorDsc, out aP4_Excepcion);
         return AV12Excepcion ;
      }

      /// <summary>
      /// Same staging as execute, but the work goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the outputs are copied from the fields when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_pUsrEmail ,
                                 string aP1_pUsrSenha ,
                                 out SdtVariaveisGlobais aP2_VariaveisGlobais ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Excepcion )
      {
         this.AV20pUsrEmail = aP0_pUsrEmail;
         this.AV21pUsrSenha = aP1_pUsrSenha;
         this.AV30VariaveisGlobais = new SdtVariaveisGlobais(context) ;
         this.AV11ErrorDsc = "" ;
         this.AV12Excepcion = "" ;
         SubmitImpl();
         aP2_VariaveisGlobais=this.AV30VariaveisGlobais;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_Excepcion=this.AV12Excepcion;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Both strings are cleared at the start so a reused instance does not hand back a URL
            // or message from an earlier call.
            this.AV45Url = "";
            this.AV11ErrorDsc = "";
            // The trimmed email is the value bound to both email queries, while the untrimmed
            // input is what the emptiness test below looks at.
            AV27UsrEmail = StringUtil.Trim( AV20pUsrEmail);
            /* Execute user subroutine: 'VALIDAR TIPO LOGIN' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The emptiness test runs after the login-type lookup, so an empty email still causes
            // one query that finds no row and keeps the default type 1.
            if ( (StringUtil.StrCmp(StringUtil.RTrim( AV20pUsrEmail), "")==0) )
            {
               AV11ErrorDsc = "¡Informe su usuario!";
               cleanup();
               if (true) return;
            }
            // Type 2 comes from the user's row; an email with no row keeps type 1 from initialize
            // and therefore takes the password branch, where S121 ends with the
            // invalid-credentials message.
            if ( AV44UsrTpoLogin == 2 )
            {
               /* Execute user subroutine: 'VALIDAR LOGIN GOOGLE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // A blank password (after RTrim) is refused before any lookup; the Google branch
               // never asks for one.
               if ( (StringUtil.StrCmp(StringUtil.RTrim( AV21pUsrSenha), "")==0) )
               {
                  AV11ErrorDsc = "¡Informe su contraseña!";
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'VALIDAR LOGIN' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception ex )
         {
            // Code 101 goes to pcfe025, whose output text becomes the prefix of the message. For
            // example, if it returns "X", the caller gets "X: " followed by the exception's
            // ToString.
            AV37ErrorCode = 101;
            GXt_char1 = AV39Exception;
            new pcfe025(context ).execute(  AV37ErrorCode,  0, out  GXt_char1) ;
            AV39Exception = GXt_char1;
            AV40auxException = ex.ToString();
            AV39Exception = AV39Exception + ": " + AV40auxException;
            AV12Excepcion = AV39Exception;
            // The result object is replaced with a fresh one so a failure never returns the partly
            // filled user or company data.
            AV30VariaveisGlobais = new SdtVariaveisGlobais(context) ;
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'VALIDAR LOGIN GOOGLE' Routine */
         returnInSub = false;
         // pcfe532's outputs go straight into AV45Url and AV11ErrorDsc; the URL it returns is the
         // redirect target used below.
         new pnuc532(context ).execute(  false,  false,  false,  2,  true, out  AV45Url, out  AV11ErrorDsc) ;
         // These session keys are written before the redirect so the page reached through the URL
         // can read which flow, provider and email it has to validate.
         AV33WebSession.Set("TelaConfigOAuth", "LoginMobile");
         AV33WebSession.Set("Provedor", "Google");
         AV33WebSession.Set("Email_Validar", AV27UsrEmail);
         CallWebObject(formatLink(AV45Url) );
         // Sets the flag that suppresses the form so the redirect takes effect in this
         // response.
         context.wjLocDisableFrm = 1;
      }

      protected void S121( )
      {
         /* 'VALIDAR LOGIN' Routine */
         returnInSub = false;
         // The flags are reset on each run, so their values reflect only this lookup.
         AV15isUsrLogin = false;
         AV16isUsuarioEncontrado = false;
         AV42isErroEmailConfirmado = false;
         // The fetched flag decides whether the email-confirmation rules below apply at all; when
         // it is false every active user counts as confirmed.
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado(  7,  "",  0,  0, out  AV41isFuncAtiva) ;
         // A fresh result object, so no data from an earlier attempt survives into this one.
         AV30VariaveisGlobais = new SdtVariaveisGlobais(context) ;
         /* Using cursor P014K2 */
         pr_default.execute(0, new Object[] {AV27UsrEmail});
         // Status 101 marks that no more rows are left; together with TOP 1 in the query and the
         // break at the end, the body runs at most once, and not at all when no user has this
         // email.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A486UsrEmail = P014K2_A486UsrEmail[0] ;
            A1711UsrSal = P014K2_A1711UsrSal[0] ;
            n1711UsrSal = P014K2_n1711UsrSal[0] ;
            A18UsrAtivo = P014K2_A18UsrAtivo[0] ;
            A2096UsrEmailConfirmado = P014K2_A2096UsrEmailConfirmado[0] ;
            n2096UsrEmailConfirmado = P014K2_n2096UsrEmailConfirmado[0] ;
            A2098UsrEmailLimiteLogin = P014K2_A2098UsrEmailLimiteLogin[0] ;
            n2098UsrEmailLimiteLogin = P014K2_n2098UsrEmailLimiteLogin[0] ;
            A25UsrSenha = P014K2_A25UsrSenha[0] ;
            A491UsrCodigo = P014K2_A491UsrCodigo[0] ;
            A24UsrNome = P014K2_A24UsrNome[0] ;
            A1404UsrTipo = P014K2_A1404UsrTipo[0] ;
            A1405UsrChaveParceiro = P014K2_A1405UsrChaveParceiro[0] ;
            n1405UsrChaveParceiro = P014K2_n1405UsrChaveParceiro[0] ;
            GXt_char1 = AV29UsrSenha;
            // The typed password and the row's salt go to pnuc408, and its output is the value
            // later compared with the stored password; the salt is passed by ref, so the call may
            // change A1711UsrSal.
            new pnuc408(context ).execute(  AV21pUsrSenha, ref  A1711UsrSal, out  GXt_char1) ;
            AV29UsrSenha = GXt_char1;
            AV16isUsuarioEncontrado = true;
            // An inactive user gets the same message as a wrong password, so the caller cannot
            // tell the two apart.
            if ( ! A18UsrAtivo )
            {
               AV11ErrorDsc = "¡Usuario o Contraseña no válidos!";
            }
            else
            {
               if ( AV41isFuncAtiva )
               {
                  // A confirmed email passes, and so does a NULL confirmation column (its null
                  // flag is true), so rows that never had the field set are not blocked.
                  if ( ( A2096UsrEmailConfirmado ) || ( P014K2_n2096UsrEmailConfirmado[0] ) )
                  {
                     AV43isEmailConfirmado = true;
                  }
                  else
                  {
                     // An unconfirmed email is still allowed while its limit date is not earlier
                     // than the value pnuc140 returns; for example a limit of the 10th against a
                     // value of the 9th passes, against the 11th it fails with the
                     // invalid-credentials message.
                     if ( A2098UsrEmailLimiteLogin >= new pnuc140(context).executeUdp( ) )
                     {
                        AV43isEmailConfirmado = true;
                     }
                     else
                     {
                        AV11ErrorDsc = "¡Usuario o Contraseña no válidos!";
                     }
                  }
               }
               else
               {
                  AV43isEmailConfirmado = true;
               }
               if ( AV43isEmailConfirmado )
               {
                  // Exact, case-sensitive ordinal string comparison of the stored value with the
                  // one just derived from the typed password; on a mismatch no message is set
                  // here, and the check after the loop supplies it.
                  if ( StringUtil.StrCmp(A25UsrSenha, AV29UsrSenha) == 0 )
                  {
                     AV15isUsrLogin = true;
                  }
                  if ( AV15isUsrLogin )
                  {
                     // The user code is kept in AV26UsrCodigo because S132 and its queries read it
                     // from there.
                     AV26UsrCodigo = A491UsrCodigo;
                     AV30VariaveisGlobais.gxTpr_Isdorraviaweb = false;
                     AV30VariaveisGlobais.gxTpr_Usuariologado = A491UsrCodigo;
                     AV30VariaveisGlobais.gxTpr_Nomeusuariologado = A24UsrNome;
                     AV30VariaveisGlobais.gxTpr_Usrtipo = A1404UsrTipo;
                     AV30VariaveisGlobais.gxTpr_Usrchaveparceiro = A1405UsrChaveParceiro;
                     /* Execute user subroutine: 'BUSCA NOVA EMPRESA' */
                     S132 ();
                     // If S132 asks to stop, the user cursor is closed here because the normal
                     // close after the loop is skipped, and the flag is set again so
                     // ExecutePrivate also stops.
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                     // pnuc142 gets the filled object by ref and may change or replace it before
                     // it goes back to the caller.
                     new pnuc142(context ).execute( ref  AV30VariaveisGlobais) ;
                  }
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing cursor 0 here covers every path through the loop: no row, refused user, or
         // successful login.
         pr_default.close(0);
         // Catches every case that set no message of its own: no row for the email, or a password
         // mismatch. Because S132 can write its own text into AV11ErrorDsc, that text stays in
         // place on a successful login.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV11ErrorDsc), "")==0) && ! AV15isUsrLogin )
         {
            AV11ErrorDsc = "¡Usuario o Contraseña no válidos!";
         }
      }

      protected void S132( )
      {
         /* 'BUSCA NOVA EMPRESA' Routine */
         returnInSub = false;
         // pnuc481 receives the user code and fills the Empresas list of the shared object; its
         // error code and description overwrite AV37ErrorCode and AV11ErrorDsc.
         new pnuc481(context ).execute(  AV26UsrCodigo, ref  AV30VariaveisGlobais, out  AV37ErrorCode, out  AV11ErrorDsc) ;
         // With an empty list no company fields are set and the list is left as it is.
         if ( AV30VariaveisGlobais.gxTpr_Empresas.Count > 0 )
         {
            // The collection index starts at 1, yet the break at the end of the loop body means
            // only the first company is ever copied into the top-level fields.
            AV47GXV1 = 1;
            while ( AV47GXV1 <= AV30VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV38Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV30VariaveisGlobais.gxTpr_Empresas.Item(AV47GXV1));
               AV30VariaveisGlobais.gxTpr_Codigoempresa = AV38Empresa.gxTpr_Codigoempresa;
               AV30VariaveisGlobais.gxTpr_Nomeempresa = AV38Empresa.gxTpr_Nomeempresa;
               AV30VariaveisGlobais.gxTpr_Rucempresa = AV38Empresa.gxTpr_Rucempresa;
               AV30VariaveisGlobais.gxTpr_Empsucstatus = AV38Empresa.gxTpr_Empsucstatus;
               AV30VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV38Empresa.gxTpr_Coddgisucursalempresa;
               AV30VariaveisGlobais.gxTpr_Emprazsocial = AV38Empresa.gxTpr_Emprazsocial;
               /* Using cursor P014K3 */
               pr_default.execute(1, new Object[] {AV38Empresa.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = P014K3_A1EmpCodigo[0] ;
                  A451EmpAmbiente = P014K3_A451EmpAmbiente[0] ;
                  A169ProCodigo = P014K3_A169ProCodigo[0] ;
                  AV30VariaveisGlobais.gxTpr_Empambiente = A451EmpAmbiente;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               /* Using cursor P014K4 */
               pr_default.execute(2, new Object[] {AV26UsrCodigo, AV38Empresa.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A156EmpRuc = P014K4_A156EmpRuc[0] ;
                  A491UsrCodigo = P014K4_A491UsrCodigo[0] ;
                  A1EmpCodigo = P014K4_A1EmpCodigo[0] ;
                  A8PerCodigo = P014K4_A8PerCodigo[0] ;
                  n8PerCodigo = P014K4_n8PerCodigo[0] ;
                  A9PerNome = P014K4_A9PerNome[0] ;
                  A156EmpRuc = P014K4_A156EmpRuc[0] ;
                  A9PerNome = P014K4_A9PerNome[0] ;
                  AV30VariaveisGlobais.gxTpr_Perfilcodigo = A8PerCodigo;
                  AV30VariaveisGlobais.gxTpr_Perfilnome = A9PerNome;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The list is emptied once the first company has been copied, so callers see only the
            // selected company in the flat fields.
            AV30VariaveisGlobais.gxTpr_Empresas.Clear();
         }
      }

      protected void S141( )
      {
         /* 'VALIDAR TIPO LOGIN' Routine */
         returnInSub = false;
         /* Using cursor P014K5 */
         pr_default.execute(3, new Object[] {AV27UsrEmail});
         // At most one row; when the email matches no user, AV44UsrTpoLogin keeps the value set in
         // initialize (1).
         while ( (pr_default.getStatus(3) != 101) )
         {
            A486UsrEmail = P014K5_A486UsrEmail[0] ;
            A2319UsrTpoLogin = P014K5_A2319UsrTpoLogin[0] ;
            n2319UsrTpoLogin = P014K5_n2319UsrTpoLogin[0] ;
            A491UsrCodigo = P014K5_A491UsrCodigo[0] ;
            // The previous login type is saved in OV44UsrTpoLogin before being overwritten with
            // the value from the row.
            OV44UsrTpoLogin = AV44UsrTpoLogin;
            // The value is copied even when the column is NULL; the null flag n2319UsrTpoLogin is
            // read but not checked here.
            AV44UsrTpoLogin = A2319UsrTpoLogin;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      public override void cleanup( )
      {
         // Cursors are always closed, but the connections are closed only by an instance that
         // created its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Runs at the start of execute and sets the defaults the flow relies on, notably login
         // type 1, so that an email with no row takes the password branch.
         AV30VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV11ErrorDsc = "";
         AV12Excepcion = "";
         AV45Url = "";
         AV27UsrEmail = "";
         AV44UsrTpoLogin = 1;
         AV39Exception = "";
         AV40auxException = "";
         // The session handle is taken from the context once here and is used only by the Google
         // branch.
         AV33WebSession = context.GetSession();
         // Each P014K* array has exactly one slot because every cursor reads a single row; the
         // provider writes each fetched column into slot 0 of these arrays.
         P014K2_A486UsrEmail = new string[] {""} ;
         P014K2_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P014K2_n1711UsrSal = new bool[] {false} ;
         P014K2_A18UsrAtivo = new bool[] {false} ;
         P014K2_A2096UsrEmailConfirmado = new bool[] {false} ;
         P014K2_n2096UsrEmailConfirmado = new bool[] {false} ;
         P014K2_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
         P014K2_n2098UsrEmailLimiteLogin = new bool[] {false} ;
         P014K2_A25UsrSenha = new string[] {""} ;
         P014K2_A491UsrCodigo = new long[1] ;
         P014K2_A24UsrNome = new string[] {""} ;
         P014K2_A1404UsrTipo = new string[] {""} ;
         P014K2_A1405UsrChaveParceiro = new string[] {""} ;
         P014K2_n1405UsrChaveParceiro = new bool[] {false} ;
         A486UsrEmail = "";
         A1711UsrSal = Guid.Empty;
         A2098UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
         A25UsrSenha = "";
         A24UsrNome = "";
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         AV29UsrSenha = "";
         GXt_char1 = "";
         AV38Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         P014K3_A1EmpCodigo = new long[1] ;
         P014K3_A451EmpAmbiente = new short[1] ;
         P014K3_A169ProCodigo = new long[1] ;
         P014K4_A156EmpRuc = new string[] {""} ;
         P014K4_A491UsrCodigo = new long[1] ;
         P014K4_A1EmpCodigo = new long[1] ;
         P014K4_A8PerCodigo = new long[1] ;
         P014K4_n8PerCodigo = new bool[] {false} ;
         P014K4_A9PerNome = new string[] {""} ;
         A156EmpRuc = "";
         A9PerNome = "";
         P014K5_A486UsrEmail = new string[] {""} ;
         P014K5_A2319UsrTpoLogin = new short[1] ;
         P014K5_n2319UsrTpoLogin = new bool[] {false} ;
         P014K5_A491UsrCodigo = new long[1] ;
         // The buffer groups are listed in cursor order 0 to 3 and in column order, and getResults
         // writes to them by those positions, so adding or moving a column must change both places
         // together.
         pr_default = new DataStoreProvider(context, new pnuc471__default(),
            new Object[][] {
                new Object[] {
               P014K2_A486UsrEmail, P014K2_A1711UsrSal, P014K2_n1711UsrSal, P014K2_A18UsrAtivo, P014K2_A2096UsrEmailConfirmado, P014K2_n2096UsrEmailConfirmado, P014K2_A2098UsrEmailLimiteLogin, P014K2_n2098UsrEmailLimiteLogin, P014K2_A25UsrSenha, P014K2_A491UsrCodigo,
               P014K2_A24UsrNome, P014K2_A1404UsrTipo, P014K2_A1405UsrChaveParceiro, P014K2_n1405UsrChaveParceiro
               }
               , new Object[] {
               P014K3_A1EmpCodigo, P014K3_A451EmpAmbiente, P014K3_A169ProCodigo
               }
               , new Object[] {
               P014K4_A156EmpRuc, P014K4_A491UsrCodigo, P014K4_A1EmpCodigo, P014K4_A8PerCodigo, P014K4_n8PerCodigo, P014K4_A9PerNome
               }
               , new Object[] {
               P014K5_A486UsrEmail, P014K5_A2319UsrTpoLogin, P014K5_n2319UsrTpoLogin, P014K5_A491UsrCodigo
               }
            }
         );
      }

      /// <summary>
      /// Login type read from the user row; value 2 selects the Google branch in ExecutePrivate.
      /// </summary>
      private short AV44UsrTpoLogin ;
      private short AV37ErrorCode ;
      private short A451EmpAmbiente ;
      private short A2319UsrTpoLogin ;
      private short OV44UsrTpoLogin ;
      private int AV47GXV1 ;
      private long A491UsrCodigo ;
      private long AV26UsrCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A8PerCodigo ;
      private string GXt_char1 ;
      private string A156EmpRuc ;
      private DateTime A2098UsrEmailLimiteLogin ;
      /// <summary>
      /// Set to false at the start of each subroutine and checked by the caller after the call;
      /// true means the caller must stop and return.
      /// </summary>
      private bool returnInSub ;
      private bool AV15isUsrLogin ;
      private bool AV16isUsuarioEncontrado ;
      private bool AV42isErroEmailConfirmado ;
      private bool AV41isFuncAtiva ;
      private bool n1711UsrSal ;
      private bool A18UsrAtivo ;
      private bool A2096UsrEmailConfirmado ;
      private bool n2096UsrEmailConfirmado ;
      private bool n2098UsrEmailLimiteLogin ;
      private bool n1405UsrChaveParceiro ;
      /// <summary>
      /// Not reset at the start of S121; it is only ever set to true there.
      /// </summary>
      private bool AV43isEmailConfirmado ;
      private bool n8PerCodigo ;
      private bool n2319UsrTpoLogin ;
      private string AV12Excepcion ;
      private string AV20pUsrEmail ;
      private string AV21pUsrSenha ;
      private string AV11ErrorDsc ;
      private string AV45Url ;
      private string AV27UsrEmail ;
      private string AV39Exception ;
      private string AV40auxException ;
      private string A486UsrEmail ;
      private string A25UsrSenha ;
      private string A24UsrNome ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private string AV29UsrSenha ;
      private string A9PerNome ;
      /// <summary>
      /// Salt read from the user row and passed with the typed password to pnuc408.
      /// </summary>
      private Guid A1711UsrSal ;
      private IGxSession AV33WebSession ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private SdtVariaveisGlobais AV30VariaveisGlobais ;
      /// <summary>
      /// Runs the four cursors defined in pnuc471__default, numbered 0 to 3 in the order of the def
      /// array.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P014K2_A486UsrEmail ;
      private Guid[] P014K2_A1711UsrSal ;
      private bool[] P014K2_n1711UsrSal ;
      private bool[] P014K2_A18UsrAtivo ;
      private bool[] P014K2_A2096UsrEmailConfirmado ;
      private bool[] P014K2_n2096UsrEmailConfirmado ;
      private DateTime[] P014K2_A2098UsrEmailLimiteLogin ;
      private bool[] P014K2_n2098UsrEmailLimiteLogin ;
      private string[] P014K2_A25UsrSenha ;
      private long[] P014K2_A491UsrCodigo ;
      private string[] P014K2_A24UsrNome ;
      private string[] P014K2_A1404UsrTipo ;
      private string[] P014K2_A1405UsrChaveParceiro ;
      private bool[] P014K2_n1405UsrChaveParceiro ;
      private SdtVariaveisGlobais_EmpresasItem AV38Empresa ;
      private long[] P014K3_A1EmpCodigo ;
      private short[] P014K3_A451EmpAmbiente ;
      private long[] P014K3_A169ProCodigo ;
      private string[] P014K4_A156EmpRuc ;
      private long[] P014K4_A491UsrCodigo ;
      private long[] P014K4_A1EmpCodigo ;
      private long[] P014K4_A8PerCodigo ;
      private bool[] P014K4_n8PerCodigo ;
      private string[] P014K4_A9PerNome ;
      private string[] P014K5_A486UsrEmail ;
      private short[] P014K5_A2319UsrTpoLogin ;
      private bool[] P014K5_n2319UsrTpoLogin ;
      private long[] P014K5_A491UsrCodigo ;
      private SdtVariaveisGlobais aP2_VariaveisGlobais ;
      private string aP3_ErrorDsc ;
      private string aP4_Excepcion ;
   }

   /// <summary>
   /// Describes this procedure's queries and copies each fetched row into the buffers bound in
   /// initialize.
   /// </summary>
   public class pnuc471__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The returned array position is the cursor number used in pr_default.execute, getStatus and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only on first use; later calls find def already set and reuse it.
       if ( def == null )
       {
          Object[] prmP014K2;
          prmP014K2 = new Object[] {
             new ParDef("@AV27UsrEmail",GXType.NVarChar,80,0)
          };
          Object[] prmP014K3;
          prmP014K3 = new Object[] {
             new ParDef("@AV38Empresa__Codigoempresa",GXType.Int64,10,0)
          };
          Object[] prmP014K4;
          prmP014K4 = new Object[] {
             new ParDef("@AV26UsrCodigo",GXType.Int64,10,0) ,
             new ParDef("@AV38Empresa__Codigoempresa",GXType.Int64,10,0)
          };
          Object[] prmP014K5;
          prmP014K5 = new Object[] {
             new ParDef("@AV27UsrEmail",GXType.NVarChar,80,0)
          };
          // Each query uses TOP 1 with NOLOCK, so it returns at most one row and reads without
          // taking shared locks, which means it can see rows other transactions have not committed
          // yet.
          def= new CursorDef[] {
              new CursorDef("P014K2", "SELECT TOP 1 [UsrEmail], [UsrSal], [UsrAtivo], [UsrEmailConfirmado], [UsrEmailLimiteLogin], [UsrSenha], [UsrCodigo], [UsrNome], [UsrTipo], [UsrChaveParceiro] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV27UsrEmail ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014K2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P014K3", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV38Empresa__Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014K3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P014K4", "SELECT TOP 1 T2.[EmpRuc], T1.[UsrCodigo], T1.[EmpCodigo], T1.[PerCodigo], T3.[PerNome] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[UsrCodigo] = @AV26UsrCodigo and T1.[EmpCodigo] = @AV38Empresa__Codigoempresa ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014K4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P014K5", "SELECT TOP 1 [UsrEmail], [UsrTpoLogin], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV27UsrEmail ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014K5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into slot 0 of the buffers; column numbers start at 1 and follow the
    /// SELECT list of each query.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 (user row): the wasNull calls capture NULL for the salt, confirmation
             // flag, limit date and partner key, and S121 checks only the confirmation flag's.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((bool[]) buf[3])[0] = rslt.getBool(3);
                ((bool[]) buf[4])[0] = rslt.getBool(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((long[]) buf[9])[0] = rslt.getLong(7);
                ((string[]) buf[10])[0] = rslt.getVarchar(8);
                ((string[]) buf[11])[0] = rslt.getVarchar(9);
                ((string[]) buf[12])[0] = rslt.getVarchar(10);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Cursor 2 reads EmpRuc as a fixed-length string of 12 characters, unlike the varchar
             // columns read elsewhere.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
       }
    }

	/// <summary>
	/// Parameters are bound by the base class from the ParDef lists, in the order they are declared
	/// in cursorDefinitions.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		base.setParameters(cursor, stmt, parms);
	}

 }

}
