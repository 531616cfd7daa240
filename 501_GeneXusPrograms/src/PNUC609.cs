/*
 * Updates one user row in TNUC002 from the supplied arguments and reports the outcome as a single
 * error text, which is empty on success. ExecutePrivate runs its steps in a fixed order. S111
 * resolves the user code and validates the email and passwords. S121 works out the web-sync flag
 * from the company, parameter and permission tables. The user row is then read under an update
 * lock, merged field by field with the inputs and written back, and S131 deletes the matching
 * password-recovery row. The steps share state through instance fields: returnInSub asks for an
 * early stop and AV8ErrorDsc carries the error. pnuc609__default supplies the SQL, parameter
 * binding and row unpacking for every cursor number pr_default uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Wrapper;
using GeneXus.XML;
using GeneXus.Base;
using GeneXus.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Data;
using System.Xml.Xsl;
namespace GeneXus.Programs
{
   /// <summary>
   /// Keeps all arguments, row values and cursor buffers as instance fields. A-prefixed fields
   /// mirror columns of the row being read, AV-prefixed ones hold inputs and working values, and
   /// n-prefixed booleans mark a nullable column as NULL.
   /// </summary>
   public class pnuc609 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a fresh context and loads its data stores. IsMain is set
      /// so that cleanup also closes the connections.
      /// </summary>
      public pnuc609( )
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
      /// Nested use: shares the caller's context. IsMain is false, so cleanup commits but leaves
      /// the caller's connections open.
      /// </summary>
      public pnuc609( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, resets the error text and runs the procedure;
      /// aP13_ErrorDsc stays empty when every step succeeded. Empty or blank strings leave email,
      /// name, type and partner key unchanged, and a zero login type leaves that column as stored.
      /// aP9_UsrAtivo is always applied.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_pUsrCodigo ,
                           System.Guid aP2_GUID ,
                           string aP3_UsrEMail ,
                           string aP4_pUsrSenhaAtual ,
                           string aP5_pUsrSenhaNova ,
                           string aP6_UsrNome ,
                           string aP7_UsrChaveParceiro ,
                           string aP8_UsrTipo ,
                           bool aP9_UsrAtivo ,
                           long aP10_PerCodigo ,
                           bool aP11_isValidarHistSempre ,
                           short aP12_UsrTpoLogin ,
                           out string aP13_ErrorDsc )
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
         this.AV44UsrTpoLogin = aP12_UsrTpoLogin;
         this.AV8ErrorDsc = "" ;
         // initialize must run before ExecutePrivate because it creates pr_default and the
         // one-element arrays the cursors fill.
         initialize();
         ExecutePrivate();
         aP13_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out value lands in the aP13_ErrorDsc field, and
      /// the returned AV8ErrorDsc holds the same text.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                long aP1_pUsrCodigo ,
                                System.Guid aP2_GUID ,
                                string aP3_UsrEMail ,
                                string aP4_pUsrSenhaAtual ,
                                string aP5_pUsrSenhaNova ,
                                string aP6_UsrNome ,
                                string aP7_UsrChaveParceiro ,
                                string aP8_UsrTipo ,
                                bool aP9_UsrAtivo ,
                                long aP10_PerCodigo ,
                                bool aP11_isValidarHistSempre ,
                                short aP12_UsrTpoLogin )
      {
         execute(aP0_EmpCodigo, aP1_pUsrCodigo, aP2_GUID, aP3_UsrEMail, aP4_pUsrSenhaAtual, aP5_pUsrSenhaNova, aP6_UsrNome, aP7_UsrChaveParceiro, aP8_UsrTipo, aP9_UsrAtivo, aP10_PerCodigo, aP11_isValidarHistSempre, aP12_UsrTpoLogin, out aP13_ErrorDsc);
         return AV8ErrorDsc ;
      }

      /// <summary>
      /// Copies the same arguments as execute, then hands control to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly. aP13_ErrorDsc is read as soon
      /// as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_pUsrCodigo ,
                                 System.Guid aP2_GUID ,
                                 string aP3_UsrEMail ,
                                 string aP4_pUsrSenhaAtual ,
                                 string aP5_pUsrSenhaNova ,
                                 string aP6_UsrNome ,
                                 string aP7_UsrChaveParceiro ,
                                 string aP8_UsrTipo ,
                                 bool aP9_UsrAtivo ,
                                 long aP10_PerCodigo ,
                                 bool aP11_isValidarHistSempre ,
                                 short aP12_UsrTpoLogin ,
                                 out string aP13_ErrorDsc )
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
         this.AV44UsrTpoLogin = aP12_UsrTpoLogin;
         this.AV8ErrorDsc = "" ;
         SubmitImpl();
         aP13_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Any step that sets returnInSub ends the call through cleanup, which still commits pending
      /// work. An exception becomes AV8ErrorDsc and also reaches cleanup, so the error text is the
      /// only failure signal a caller gets.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            // S111 must come first: it fills AV10UsrCodigo, AV13UsrSal and AV29UsrSenhaNova, which
            // the read and update below depend on.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // S121 only ever resets returnInSub to false, so this check never stops the flow on
            // its own; its real output is AV24UsrWebSincronizar.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // AV45GXLvl9 stays 0 unless the loop body runs, which tells the code after the loop
            // whether a row for AV10UsrCodigo exists.
            AV45GXLvl9 = 0;
            /* Using cursor P01BV2 */
            pr_default.execute(0, new Object[] {AV10UsrCodigo});
            // At most one pass, because the body ends with break. The SELECT takes an UPDLOCK on
            // the row, so the read and the UPDATE below stay in one locked unit until cleanup
            // commits.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P01BV2_A491UsrCodigo[0];
               A25UsrSenha = P01BV2_A25UsrSenha[0];
               A1711UsrSal = P01BV2_A1711UsrSal[0];
               n1711UsrSal = P01BV2_n1711UsrSal[0];
               A486UsrEmail = P01BV2_A486UsrEmail[0];
               A2319UsrTpoLogin = P01BV2_A2319UsrTpoLogin[0];
               n2319UsrTpoLogin = P01BV2_n2319UsrTpoLogin[0];
               A24UsrNome = P01BV2_A24UsrNome[0];
               A2096UsrEmailConfirmado = P01BV2_A2096UsrEmailConfirmado[0];
               n2096UsrEmailConfirmado = P01BV2_n2096UsrEmailConfirmado[0];
               A2098UsrEmailLimiteLogin = P01BV2_A2098UsrEmailLimiteLogin[0];
               n2098UsrEmailLimiteLogin = P01BV2_n2098UsrEmailLimiteLogin[0];
               A1404UsrTipo = P01BV2_A1404UsrTipo[0];
               A1405UsrChaveParceiro = P01BV2_A1405UsrChaveParceiro[0];
               n1405UsrChaveParceiro = P01BV2_n1405UsrChaveParceiro[0];
               A18UsrAtivo = P01BV2_A18UsrAtivo[0];
               A1001UsrWebSincronizar = P01BV2_A1001UsrWebSincronizar[0];
               AV45GXLvl9 = 1;
               // The new password value was already derived by pnuc408 in S111. The salt is
               // replaced only when S111 produced a non-empty one; otherwise the row keeps its
               // current salt and NULL flag.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29UsrSenhaNova)) )
               {
                  A25UsrSenha = AV29UsrSenhaNova;
                  if ( ! ( AV13UsrSal == Guid.Empty ) )
                  {
                     A1711UsrSal = AV13UsrSal;
                     n1711UsrSal = false;
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11UsrEMail)) )
               {
                  AV40isEmailAlterado = false;
                  if ( StringUtil.StrCmp(A486UsrEmail, AV11UsrEMail) != 0 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Upper( A486UsrEmail), StringUtil.Upper( AV11UsrEMail)) != 0 )
                     {
                        AV40isEmailAlterado = true;
                        // For login type 2 no confirmation is sent; only the success message is
                        // put into the session. Any other type goes through S141, and a failure
                        // there stops the call before the UPDATE runs.
                        if ( AV44UsrTpoLogin != 2 )
                        {
                           S141 ();
                           if ( returnInSub )
                           {
                              // Cursor 0 is still open inside the loop, so it has to be closed
                              // before cleanup.
                              pr_default.close(0);
                              cleanup();
                              if (true) return;
                           }
                        }
                        else
                        {
                           AV32WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario " + StringUtil.Trim( AV11UsrEMail) + " fue cambiado correctamente!");
                        }
                     }
                     A486UsrEmail = AV11UsrEMail;
                  }
               }
               // Runs when the stored login type is not 1, the requested one is 1 and the email
               // did not change. It receives the row's current code, email and name; the name is
               // replaced by AV12UsrNome only below. Its error output overwrites AV8ErrorDsc but
               // does not stop the update.
               if ( ( A2319UsrTpoLogin != 1 ) && ( AV44UsrTpoLogin == 1 ) && ! AV40isEmailAlterado )
               {
                  new pnuc615(context ).gxep_enviaremailliberacao(  A491UsrCodigo,  A486UsrEmail,  A24UsrNome, out  AV39UsrEmailConfirmado, out  AV8ErrorDsc, out  AV42Exception) ;
               }
               // An empty or all-space input keeps the stored value, because RTrim turns blanks
               // into an empty string. The type and partner key below follow the same rule.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UsrNome)) )
               {
                  if ( StringUtil.StrCmp(A24UsrNome, AV12UsrNome) != 0 )
                  {
                     A24UsrNome = AV12UsrNome;
                  }
               }
               // When the email changed, the confirmation flag and deadline from S141 are stored
               // and marked non-NULL. For login type 2, S141 was skipped, so these still hold
               // false and DateTime.MinValue, and the confirmed flag is then forced to true just
               // below.
               if ( AV40isEmailAlterado )
               {
                  A2096UsrEmailConfirmado = AV39UsrEmailConfirmado;
                  n2096UsrEmailConfirmado = false;
                  A2098UsrEmailLimiteLogin = AV41UsrEmailLimiteLogin;
                  n2098UsrEmailLimiteLogin = false;
               }
               // Zero leaves UsrTpoLogin as stored. Values 1 and 2 are written explicitly, and 2
               // also marks the email as confirmed. Any other value changes nothing here.
               if ( ! (0==AV44UsrTpoLogin) )
               {
                  if ( AV44UsrTpoLogin == 1 )
                  {
                     A2319UsrTpoLogin = 1;
                     n2319UsrTpoLogin = false;
                  }
                  else if ( AV44UsrTpoLogin == 2 )
                  {
                     A2319UsrTpoLogin = 2;
                     n2319UsrTpoLogin = false;
                     A2096UsrEmailConfirmado = true;
                     n2096UsrEmailConfirmado = false;
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16UsrTipo)) )
               {
                  if ( StringUtil.StrCmp(A1404UsrTipo, AV16UsrTipo) != 0 )
                  {
                     A1404UsrTipo = AV16UsrTipo;
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17UsrChaveParceiro)) )
               {
                  if ( StringUtil.StrCmp(A1405UsrChaveParceiro, AV17UsrChaveParceiro) != 0 )
                  {
                     A1405UsrChaveParceiro = AV17UsrChaveParceiro;
                     n1405UsrChaveParceiro = false;
                  }
               }
               // UsrAtivo and UsrWebSincronizar have no "unchanged" input. The row always ends
               // with AV25UsrAtivo and with the flag S121 computed, which is false unless S121 set
               // it.
               if ( ! ( A18UsrAtivo == AV25UsrAtivo ) )
               {
                  A18UsrAtivo = AV25UsrAtivo;
               }
               if ( ! ( A1001UsrWebSincronizar == AV24UsrWebSincronizar ) )
               {
                  A1001UsrWebSincronizar = AV24UsrWebSincronizar;
               }
               /* Using cursor P01BV3 */
               pr_default.execute(1, new Object[] {A25UsrSenha, n1711UsrSal, A1711UsrSal, A486UsrEmail, n2319UsrTpoLogin, A2319UsrTpoLogin, A24UsrNome, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2098UsrEmailLimiteLogin, A2098UsrEmailLimiteLogin, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, A18UsrAtivo, A1001UsrWebSincronizar, A491UsrCodigo});
               // Cursor 1 has just written every column, unchanged ones included, with the n-flags
               // choosing NULL. Marking TNUC002 as updated in the smart cache makes later reads
               // see the new row.
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No row for the user code: the error text comes from pcfe025 with code 222, the same
            // call S111 makes when no user can be resolved.
            if ( AV45GXLvl9 == 0 )
            {
               new pcfe025(context ).execute(  222,  0, out  AV8ErrorDsc) ;
            }
            // S131 also runs when no row was found, so a matching recovery row is removed in that
            // case too.
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // The exception message replaces any earlier error text, and cleanup below still
            // commits.
            AV8ErrorDsc = e.Message;
         }
         cleanup();
      }

      /// <summary>
      /// Resolves which user to update and validates the inputs. It leaves AV10UsrCodigo,
      /// AV13UsrSal, AV30UsrSenhaAtual and AV29UsrSenhaNova for ExecutePrivate. Every failure
      /// writes AV8ErrorDsc and sets returnInSub.
      /// </summary>
      protected void S111( )
      {
         /* 'VAL_DADOS' Routine */
         returnInSub = false;
         // The user code comes from the first source that applies: a non-zero argument, then a
         // number parsed from the web session under "UC-" plus the GUID, else error 222 from
         // pcfe025. Example: pUsrCodigo 0 with GUID g reads session key "UC-g".
         if ( ! ( AV33pUsrCodigo == 0 ) )
         {
            AV10UsrCodigo = AV33pUsrCodigo;
         }
         else
         {
            if ( ! ( AV31GUID == Guid.Empty ) )
            {
               AV10UsrCodigo = (long)(NumberUtil.Val( AV32WebSession.Get("UC-"+AV31GUID.ToString()), "."));
            }
            else
            {
               new pcfe025(context ).execute(  222,  0, out  AV8ErrorDsc) ;
               returnInSub = true;
               if (true) return;
            }
         }
         // A non-empty email must pass pnuc114 and then the pblk002/pblk001 pair. pblk001 receives
         // the structure by ref, and any Errordsc it leaves becomes the call's error.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11UsrEMail)) )
         {
            new pnuc114(context ).execute(  AV11UsrEMail, out  AV9isEmailValido) ;
            if ( AV9isEmailValido == false )
            {
               new pcfe025(context ).execute(  620,  0, out  AV8ErrorDsc) ;
               returnInSub = true;
               if (true) return;
            }
            new pblk002(context ).execute(  AV11UsrEMail, out  AV38SDTBlkEmailValidacao) ;
            new pblk001(context ).execute( ref  AV38SDTBlkEmailValidacao) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38SDTBlkEmailValidacao.gxTpr_Errordsc)) )
            {
               AV8ErrorDsc = AV38SDTBlkEmailValidacao.gxTpr_Errordsc;
               returnInSub = true;
               if (true) return;
            }
         }
         // With a current password, the stored value must equal what pnuc408 derives from that
         // password and the row's salt; a mismatch stops with the Spanish message below. If no row
         // exists, the loop body never runs and no error is set here; ExecutePrivate reports the
         // missing row later.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34pUsrSenhaAtual)) )
         {
            /* Using cursor P01BV5 */
            pr_default.execute(3, new Object[] {AV10UsrCodigo});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A491UsrCodigo = P01BV5_A491UsrCodigo[0];
               A1711UsrSal = P01BV5_A1711UsrSal[0];
               n1711UsrSal = P01BV5_n1711UsrSal[0];
               A25UsrSenha = P01BV5_A25UsrSenha[0];
               if ( StringUtil.StrCmp(A25UsrSenha, new pnuc408(context).executeUdp(  AV34pUsrSenhaAtual, ref  A1711UsrSal)) == 0 )
               {
                  // A1711UsrSal went to pnuc408 by ref, so the salt kept in AV13UsrSal is its
                  // value after that call.
                  AV13UsrSal = A1711UsrSal;
                  AV30UsrSenhaAtual = A25UsrSenha;
               }
               else
               {
                  AV8ErrorDsc = "¡Contraseña actual no coincide!";
                  // The cursor is still open inside the loop, so it is closed before leaving.
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
         }
         else
         {
            /* Using cursor P01BV6 */
            pr_default.execute(4, new Object[] {AV10UsrCodigo});
            // Without a current password, the stored password and salt are loaded without any
            // check. AV13UsrSal then holds the row's salt for the new-password step.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A491UsrCodigo = P01BV6_A491UsrCodigo[0];
               A25UsrSenha = P01BV6_A25UsrSenha[0];
               A1711UsrSal = P01BV6_A1711UsrSal[0];
               n1711UsrSal = P01BV6_n1711UsrSal[0];
               AV30UsrSenhaAtual = A25UsrSenha;
               AV13UsrSal = A1711UsrSal;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
         }
         // pnuc610 checks the new password for this user first, and any error stops here. Only
         // after that does pnuc408 derive AV29UsrSenhaNova, and it may update AV13UsrSal through
         // its ref argument.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35pUsrSenhaNova)) )
         {
            new pnuc610(context ).execute(  AV10UsrCodigo,  AV35pUsrSenhaNova, out  AV8ErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
            {
               returnInSub = true;
               if (true) return;
            }
            new pnuc408(context ).execute(  AV35pUsrSenhaNova, ref  AV13UsrSal, out  AV29UsrSenhaNova) ;
         }
         // This comes after the derivation so that pnuc611 receives the final salt. It gets the
         // plain new password, isUsrNovo false, the GUID and isValidarHistSempre, and any error it
         // returns stops the update.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35pUsrSenhaNova)) )
         {
            AV36isUsrNovo = false;
            new pnuc611(context ).execute(  AV10UsrCodigo,  AV11UsrEMail,  AV13UsrSal,  AV35pUsrSenhaNova,  AV36isUsrNovo,  AV31GUID,  AV37isValidarHistSempre, out  AV8ErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Decides AV24UsrWebSincronizar from the company's RUC, the first TWRI010 row and the
      /// permission tables. It only reads data and never requests an early exit.
      /// </summary>
      protected void S121( )
      {
         /* 'PROGRAMAS_PADROES' Routine */
         returnInSub = false;
         /* Using cursor P01BV7 */
         pr_default.execute(5, new Object[] {AV18EmpCodigo});
         // Only the first matching company row is used. With no match, AV19EmpRuc stays empty and
         // the later TNUC022 lookup runs with an empty RUC.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1EmpCodigo = P01BV7_A1EmpCodigo[0];
            A156EmpRuc = P01BV7_A156EmpRuc[0];
            AV19EmpRuc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         /* Using cursor P01BV8 */
         pr_default.execute(6);
         // ParWebTipo comes from the TWRI010 row with the lowest ParCodigo. With no row,
         // AV20ParWebTipo keeps the 1 set in initialize, which skips the block below.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A994ParWebTipo = P01BV8_A994ParWebTipo[0];
            A224ParCodigo = P01BV8_A224ParCodigo[0];
            OV20ParWebTipo = AV20ParWebTipo;
            AV20ParWebTipo = A994ParWebTipo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         // Sync rights are computed only for user codes other than 1 and when ParWebTipo is not 1.
         // User-level rights in TNUC023 are checked first, then profile-level rights in TNUC022
         // for AV23PerCodigo.
         if ( ( AV10UsrCodigo != 1 ) && ( AV20ParWebTipo != 1 ) )
         {
            new pnuc115(context ).execute( out  AV21SisObjNome) ;
            AV22DeveSincronizar = false;
            /* Using cursor P01BV9 */
            pr_default.execute(7, new Object[] {AV21SisObjNome, AV10UsrCodigo});
            // Reads every TNUC023 row for this object name and user. The WHERE already requires
            // ObjUsrConsultar = 1, so any row sets AV22DeveSincronizar to true, since
            // Convert.ToBoolean of 1 is true.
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
            // The profile check runs only when no user-level right was found, and its TOP 1 row
            // must also have PerConsultar = 1.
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
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(8);
            }
            // The flag only moves from false to true here. initialize set it to false, so users
            // skipped by the condition above are written with UsrWebSincronizar false.
            if ( AV22DeveSincronizar )
            {
               AV24UsrWebSincronizar = true;
            }
         }
      }

      /// <summary>
      /// With an empty GUID this does nothing. Otherwise it locks the TNUC002RecuperaSenha row
      /// keyed by the user code and the GUID, then deletes it; the delete becomes permanent with
      /// the commit in cleanup.
      /// </summary>
      protected void S131( )
      {
         /* 'RECUPERASENHA' Routine */
         returnInSub = false;
         if ( ! ( AV31GUID == Guid.Empty ) )
         {
            /* Using cursor P01BV11 */
            pr_default.execute(9, new Object[] {AV10UsrCodigo, AV31GUID});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A1677RecUsrGUID = P01BV11_A1677RecUsrGUID[0];
               A491UsrCodigo = P01BV11_A491UsrCodigo[0];
               /* Using cursor P01BV12 */
               pr_default.execute(10, new Object[] {A491UsrCodigo, A1677RecUsrGUID});
               // Cursor 10 is the DELETE. It is closed at once, and the recovery table is marked
               // as updated for the smart cache.
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("TNUC002RecuperaSenha") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Asks pnuc615 to send a confirmation for the new email, using the input email and name. It
      /// receives the confirmed flag and the login deadline that ExecutePrivate stores. An
      /// exception text takes precedence over the error text, either one stops the update, and only
      /// a clean result puts the success message into the session.
      /// </summary>
      protected void S141( )
      {
         /* 'GXEP_ENVIAREMAILCONFIRMACAO' Routine */
         returnInSub = false;
         new pnuc615(context ).gxep_enviaremailconfirmacao(  AV10UsrCodigo,  AV11UsrEMail,  AV12UsrNome, out  AV39UsrEmailConfirmado, out  AV41UsrEmailLimiteLogin, out  AV8ErrorDsc, out  AV42Exception) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42Exception)) )
         {
            AV8ErrorDsc = AV42Exception;
            returnInSub = true;
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
         {
            returnInSub = true;
            if (true) return;
         }
         else
         {
            AV32WebSession.Set("Msg_Retorno_Sucesso", "¡El usuario " + StringUtil.Trim( AV11UsrEMail) + " fue cambiado correctamente!");
         }
      }

      /// <summary>
      /// Reached on every exit from ExecutePrivate. It commits even after errors, closes the
      /// cursors, closes connections only for a standalone instance (IsMain), and ends through
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores( "pnuc609",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the one-element arrays that receive each cursor's row and gives working values
      /// their start values. These start values matter: AV20ParWebTipo 1 and AV24UsrWebSincronizar
      /// false decide S121's outcome when no data changes them.
      /// </summary>
      public override void initialize( )
      {
         AV8ErrorDsc = "";
         P01BV2_A491UsrCodigo = new long[1] ;
         P01BV2_A25UsrSenha = new string[] {""} ;
         P01BV2_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P01BV2_n1711UsrSal = new bool[] {false} ;
         P01BV2_A486UsrEmail = new string[] {""} ;
         P01BV2_A2319UsrTpoLogin = new short[1] ;
         P01BV2_n2319UsrTpoLogin = new bool[] {false} ;
         P01BV2_A24UsrNome = new string[] {""} ;
         P01BV2_A2096UsrEmailConfirmado = new bool[] {false} ;
         P01BV2_n2096UsrEmailConfirmado = new bool[] {false} ;
         P01BV2_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
         P01BV2_n2098UsrEmailLimiteLogin = new bool[] {false} ;
         P01BV2_A1404UsrTipo = new string[] {""} ;
         P01BV2_A1405UsrChaveParceiro = new string[] {""} ;
         P01BV2_n1405UsrChaveParceiro = new bool[] {false} ;
         P01BV2_A18UsrAtivo = new bool[] {false} ;
         P01BV2_A1001UsrWebSincronizar = new bool[] {false} ;
         A25UsrSenha = "";
         A1711UsrSal = Guid.Empty;
         A486UsrEmail = "";
         A24UsrNome = "";
         A2098UsrEmailLimiteLogin = DateTime.MinValue;
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         AV29UsrSenhaNova = "";
         AV13UsrSal = Guid.Empty;
         // The session is used both to read the user code in S111 and to store the success
         // message.
         AV32WebSession = context.GetSession();
         AV42Exception = "";
         AV41UsrEmailLimiteLogin = DateTime.MinValue;
         AV24UsrWebSincronizar = false;
         Gx_emsg = "";
         AV38SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         P01BV5_A491UsrCodigo = new long[1] ;
         P01BV5_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P01BV5_n1711UsrSal = new bool[] {false} ;
         P01BV5_A25UsrSenha = new string[] {""} ;
         AV30UsrSenhaAtual = "";
         P01BV6_A491UsrCodigo = new long[1] ;
         P01BV6_A25UsrSenha = new string[] {""} ;
         P01BV6_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P01BV6_n1711UsrSal = new bool[] {false} ;
         P01BV7_A1EmpCodigo = new long[1] ;
         P01BV7_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV19EmpRuc = "";
         P01BV8_A994ParWebTipo = new short[1] ;
         P01BV8_A224ParCodigo = new long[1] ;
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
         A1677RecUsrGUID = Guid.Empty;
         // The outer array is indexed by cursor number and must line up with getCursors and
         // getResults. Index 0 gets the P01BV2 buffers, indexes 1, 2 and 10 return no rows and get
         // empty arrays, and indexes 3 to 9 get their SELECT buffers.
         pr_default = new DataStoreProvider(context, new pnuc609__default(),
            new Object[][] {
                new Object[] {
               P01BV2_A491UsrCodigo, P01BV2_A25UsrSenha, P01BV2_A1711UsrSal, P01BV2_n1711UsrSal, P01BV2_A486UsrEmail, P01BV2_A2319UsrTpoLogin, P01BV2_n2319UsrTpoLogin, P01BV2_A24UsrNome, P01BV2_A2096UsrEmailConfirmado, P01BV2_n2096UsrEmailConfirmado,
               P01BV2_A2098UsrEmailLimiteLogin, P01BV2_n2098UsrEmailLimiteLogin, P01BV2_A1404UsrTipo, P01BV2_A1405UsrChaveParceiro, P01BV2_n1405UsrChaveParceiro, P01BV2_A18UsrAtivo, P01BV2_A1001UsrWebSincronizar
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
      }

      private short AV44UsrTpoLogin ;
      /// <summary>
      /// 0 before the locked read, 1 once a user row was found.
      /// </summary>
      private short AV45GXLvl9 ;
      private short A2319UsrTpoLogin ;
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
      /// The user code actually updated, resolved in S111 from the argument or from the session.
      /// </summary>
      private long AV10UsrCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long A224ParCodigo ;
      private long A8PerCodigo ;
      private string Gx_emsg ;
      private string A156EmpRuc ;
      private string AV19EmpRuc ;
      private string GXt_char1 ;
      private DateTime A2098UsrEmailLimiteLogin ;
      private DateTime AV41UsrEmailLimiteLogin ;
      private bool AV25UsrAtivo ;
      private bool AV37isValidarHistSempre ;
      /// <summary>
      /// Set by a subroutine that wants ExecutePrivate to stop. Each subroutine resets it to false
      /// on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags: true means the matching nullable column is NULL, and setParameters then
      /// binds NULL instead of the value.
      /// </summary>
      private bool n1711UsrSal ;
      private bool n2319UsrTpoLogin ;
      private bool A2096UsrEmailConfirmado ;
      private bool n2096UsrEmailConfirmado ;
      private bool n2098UsrEmailLimiteLogin ;
      private bool n1405UsrChaveParceiro ;
      private bool A18UsrAtivo ;
      private bool A1001UsrWebSincronizar ;
      /// <summary>
      /// True only when the email differs beyond letter case. It drives the confirmation call and
      /// the stored confirmation fields.
      /// </summary>
      private bool AV40isEmailAlterado ;
      private bool AV39UsrEmailConfirmado ;
      private bool AV24UsrWebSincronizar ;
      private bool AV9isEmailValido ;
      private bool AV36isUsrNovo ;
      private bool AV22DeveSincronizar ;
      private string AV16UsrTipo ;
      /// <summary>
      /// The single error channel for the whole call; an empty value means success.
      /// </summary>
      private string AV8ErrorDsc ;
      private string AV11UsrEMail ;
      private string AV34pUsrSenhaAtual ;
      private string AV35pUsrSenhaNova ;
      private string AV12UsrNome ;
      private string AV17UsrChaveParceiro ;
      private string AV21SisObjNome ;
      private string A25UsrSenha ;
      private string A486UsrEmail ;
      private string A24UsrNome ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private string A14SisObjNome ;
      private string AV29UsrSenhaNova ;
      private string AV42Exception ;
      private string AV30UsrSenhaAtual ;
      private Guid AV31GUID ;
      private Guid A1711UsrSal ;
      /// <summary>
      /// Salt for password derivation, taken from the row and possibly replaced through pnuc408's
      /// ref argument. Guid.Empty makes the update keep the stored salt.
      /// </summary>
      private Guid AV13UsrSal ;
      private Guid A1677RecUsrGUID ;
      private IGxSession AV32WebSession ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers of cursor 0, filled by getResults in slot order 0 to 16.
      /// </summary>
      private long[] P01BV2_A491UsrCodigo ;
      private string[] P01BV2_A25UsrSenha ;
      private Guid[] P01BV2_A1711UsrSal ;
      private bool[] P01BV2_n1711UsrSal ;
      private string[] P01BV2_A486UsrEmail ;
      private short[] P01BV2_A2319UsrTpoLogin ;
      private bool[] P01BV2_n2319UsrTpoLogin ;
      private string[] P01BV2_A24UsrNome ;
      private bool[] P01BV2_A2096UsrEmailConfirmado ;
      private bool[] P01BV2_n2096UsrEmailConfirmado ;
      private DateTime[] P01BV2_A2098UsrEmailLimiteLogin ;
      private bool[] P01BV2_n2098UsrEmailLimiteLogin ;
      private string[] P01BV2_A1404UsrTipo ;
      private string[] P01BV2_A1405UsrChaveParceiro ;
      private bool[] P01BV2_n1405UsrChaveParceiro ;
      private bool[] P01BV2_A18UsrAtivo ;
      private bool[] P01BV2_A1001UsrWebSincronizar ;
      private SdtSDTBlkEmailValidacao AV38SDTBlkEmailValidacao ;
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
      /// <summary>
      /// Target of the out argument in executeUdp; execute copies AV8ErrorDsc into it.
      /// </summary>
      private string aP13_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL of each cursor, binds its parameters and unpacks its rows into the buffers
   /// given in initialize. The cursor numbers used in pnuc609 index all three of these members.
   /// </summary>
   public class pnuc609__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index order is fixed: 0 and 3 to 9 are SELECT cursors, 1 and 2 are UPDATEs and 10 is
      /// the DELETE, matching the def array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
       };
     }

     /// <summary>
     /// Static, so it is built once by cursorDefinitions and shared by all instances.
     /// </summary>
     private static CursorDef[] def;

     /// <summary>
     /// Each case writes column values into buf slots in SELECT-list order, and a nullable column
     /// is followed by its wasNull flag. Example for cursor 0: column 3, UsrSal, goes to buf[2] and
     /// its NULL state to buf[3], which becomes n1711UsrSal. The string lengths match the column
     /// sizes in the parameter definitions.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    ((string[]) buf[1])[0] = rslt.getString(2, 100);
                    ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                    ((bool[]) buf[3])[0] = rslt.wasNull(3);
                    ((string[]) buf[4])[0] = rslt.getString(4, 100);
                    ((short[]) buf[5])[0] = rslt.getShort(5);
                    ((bool[]) buf[6])[0] = rslt.wasNull(5);
                    ((string[]) buf[7])[0] = rslt.getString(6, 100);
                    ((bool[]) buf[8])[0] = rslt.getBool(7);
                    ((bool[]) buf[9])[0] = rslt.wasNull(7);
                    ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                    ((bool[]) buf[11])[0] = rslt.wasNull(8);
                    ((string[]) buf[12])[0] = rslt.getString(9, 10);
                    ((string[]) buf[13])[0] = rslt.getString(10, 10);
                    ((bool[]) buf[14])[0] = rslt.wasNull(10);
                    ((bool[]) buf[15])[0] = rslt.getBool(11);
                    ((bool[]) buf[16])[0] = rslt.getBool(12);
                    return;
              case 3 :
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                    ((bool[]) buf[2])[0] = rslt.wasNull(2);
                    ((string[]) buf[3])[0] = rslt.getString(3, 100);
                    return;
              case 4 :
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    ((string[]) buf[1])[0] = rslt.getString(2, 100);
                    ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                    ((bool[]) buf[3])[0] = rslt.wasNull(3);
                    return;
              case 5 :
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    ((string[]) buf[1])[0] = rslt.getString(2, 15);
                    return;
              case 6 :
                    ((short[]) buf[0])[0] = rslt.getShort(1);
                    ((long[]) buf[1])[0] = rslt.getLong(2);
                    return;
              // Cursor 7 can return many rows; S121 reads them all with readNext.
              case 7 :
                    ((short[]) buf[0])[0] = rslt.getShort(1);
                    ((long[]) buf[1])[0] = rslt.getLong(2);
                    ((string[]) buf[2])[0] = rslt.getString(3, 100);
                    ((short[]) buf[3])[0] = rslt.getShort(4);
                    ((long[]) buf[4])[0] = rslt.getLong(5);
                    return;
              case 8 :
                    ((short[]) buf[0])[0] = rslt.getShort(1);
                    ((long[]) buf[1])[0] = rslt.getLong(2);
                    ((string[]) buf[2])[0] = rslt.getString(3, 100);
                    ((string[]) buf[3])[0] = rslt.getString(4, 15);
                    ((short[]) buf[4])[0] = rslt.getShort(5);
                    return;
              case 9 :
                    ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                    ((long[]) buf[1])[0] = rslt.getLong(2);
                    return;
        }
     }

     /// <summary>
     /// Binds parms in the order the caller built them. For the updates, each nullable column takes
     /// two entries, a NULL flag and then the value, so the parms index and the SQL parameter
     /// number drift apart. For example, parms[1] and [2] feed parameter 2, and parms[16] feeds
     /// parameter 12, UsrCodigo.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                    stmt.SetParameter(1, (long)parms[0]);
                    return;
              // Cursors 1 and 2 share one binding because their statements and parameter lists are
              // identical.
              case 1 :
              case 2 :
                    stmt.SetParameter(1, (string)parms[0]);
                    // Example: when n1711UsrSal is true, UsrSal is bound as a NULL
                    // UniqueIdentifier and the Guid in parms[2] is ignored.
                    if ( (bool)parms[1] )
                    {
                       stmt.setNull( 2 , SqlDbType.UniqueIdentifier );
                    }
                    else
                    {
                       stmt.SetParameter(2, (Guid)parms[2]);
                    }
                    stmt.SetParameter(3, (string)parms[3]);
                    if ( (bool)parms[4] )
                    {
                       stmt.setNull( 4 , SqlDbType.SmallInt );
                    }
                    else
                    {
                       stmt.SetParameter(4, (short)parms[5]);
                    }
                    stmt.SetParameter(5, (string)parms[6]);
                    if ( (bool)parms[7] )
                    {
                       stmt.setNull( 6 , SqlDbType.Bit );
                    }
                    else
                    {
                       stmt.SetParameter(6, (bool)parms[8]);
                    }
                    if ( (bool)parms[9] )
                    {
                       stmt.setNull( 7 , SqlDbType.DateTime );
                    }
                    else
                    {
                       stmt.SetParameter(7, (DateTime)parms[10]);
                    }
                    stmt.SetParameter(8, (string)parms[11]);
                    if ( (bool)parms[12] )
                    {
                       stmt.setNull( 9 , SqlDbType.NChar );
                    }
                    else
                    {
                       stmt.SetParameter(9, (string)parms[13]);
                    }
                    stmt.SetParameter(10, (bool)parms[14]);
                    stmt.SetParameter(11, (bool)parms[15]);
                    stmt.SetParameter(12, (long)parms[16]);
                    return;
              case 3 :
                    stmt.SetParameter(1, (long)parms[0]);
                    return;
              case 4 :
                    stmt.SetParameter(1, (long)parms[0]);
                    return;
              case 5 :
                    stmt.SetParameter(1, (long)parms[0]);
                    return;
              // Cursor 6 has no WHERE parameters.
              case 6 :
                    return;
              case 7 :
                    stmt.SetParameter(1, (string)parms[0]);
                    stmt.SetParameter(2, (long)parms[1]);
                    return;
              case 8 :
                    stmt.SetParameter(1, (string)parms[0]);
                    stmt.SetParameter(2, (string)parms[1]);
                    stmt.SetParameter(3, (long)parms[2]);
                    return;
              case 9 :
                    stmt.SetParameter(1, (long)parms[0]);
                    stmt.SetParameter(2, (Guid)parms[1]);
                    return;
              case 10 :
                    stmt.SetParameter(1, (long)parms[0]);
                    stmt.SetParameter(2, (Guid)parms[1]);
                    return;
        }
     }

     /// <summary>
     /// Fills def only on first use; later calls return immediately.
     /// </summary>
     protected void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP01BV2 = new Object[] {
           new ParDef("@AV10UsrCodigo",GXType.Int64,18,0)
           };
           // The parameter order mirrors the UPDATE's SET list and ends with the key, the same
           // order setParameters fills.
           Object[] prmP01BV3 = new Object[] {
           new ParDef("@UsrSenha",GXType.NVarChar,100,0) ,
           new ParDef("@UsrSal",GXType.UniqueIdentifier,4,0){Nullable=true} ,
           new ParDef("@UsrEmail",GXType.NVarChar,100,0) ,
           new ParDef("@UsrTpoLogin",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@UsrNome",GXType.NVarChar,100,0) ,
           new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
           new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@UsrTipo",GXType.NChar,10,0) ,
           new ParDef("@UsrChaveParceiro",GXType.NChar,10,0){Nullable=true} ,
           new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
           new ParDef("@UsrWebSincronizar",GXType.Boolean,4,0) ,
           new ParDef("@UsrCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV4 = new Object[] {
           new ParDef("@UsrSenha",GXType.NVarChar,100,0) ,
           new ParDef("@UsrSal",GXType.UniqueIdentifier,4,0){Nullable=true} ,
           new ParDef("@UsrEmail",GXType.NVarChar,100,0) ,
           new ParDef("@UsrTpoLogin",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@UsrNome",GXType.NVarChar,100,0) ,
           new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
           new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@UsrTipo",GXType.NChar,10,0) ,
           new ParDef("@UsrChaveParceiro",GXType.NChar,10,0){Nullable=true} ,
           new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
           new ParDef("@UsrWebSincronizar",GXType.Boolean,4,0) ,
           new ParDef("@UsrCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV5 = new Object[] {
           new ParDef("@AV10UsrCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV6 = new Object[] {
           new ParDef("@AV10UsrCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV7 = new Object[] {
           new ParDef("@AV18EmpCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV8 = new Object[] {
           };
           Object[] prmP01BV9 = new Object[] {
           new ParDef("@AV21SisObjNome",GXType.NVarChar,100,0) ,
           new ParDef("@AV10UsrCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV10 = new Object[] {
           new ParDef("@AV19EmpRuc",GXType.NChar,15,0) ,
           new ParDef("@AV21SisObjNome",GXType.NVarChar,100,0) ,
           new ParDef("@AV23PerCodigo",GXType.Int64,18,0)
           };
           Object[] prmP01BV11 = new Object[] {
           new ParDef("@AV10UsrCodigo",GXType.Int64,18,0) ,
           new ParDef("@AV31GUID",GXType.UniqueIdentifier,4,0)
           };
           Object[] prmP01BV12 = new Object[] {
           new ParDef("@UsrCodigo",GXType.Int64,18,0) ,
           new ParDef("@RecUsrGUID",GXType.UniqueIdentifier,4,0)
           };
           // Cursors 0 and 9 SELECT with UPDLOCK, so the rows they read stay locked for the UPDATE
           // or DELETE that follows until commit. The other SELECTs use NOLOCK, and TOP 1 where a
           // single row is enough.
           def = new CursorDef[] {
               new CursorDef("P01BV2", "SELECT [UsrCodigo], [UsrSenha], [UsrSal], [UsrEmail], [UsrTpoLogin], [UsrNome], [UsrEmailConfirmado], [UsrEmailLimiteLogin], [UsrTipo], [UsrChaveParceiro], [UsrAtivo], [UsrWebSincronizar] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BV2,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("P01BV3", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha, [UsrSal]=@UsrSal, [UsrEmail]=@UsrEmail, [UsrTpoLogin]=@UsrTpoLogin, [UsrNome]=@UsrNome, [UsrEmailConfirmado]=@UsrEmailConfirmado, [UsrEmailLimiteLogin]=@UsrEmailLimiteLogin, [UsrTipo]=@UsrTipo, [UsrChaveParceiro]=@UsrChaveParceiro, [UsrAtivo]=@UsrAtivo, [UsrWebSincronizar]=@UsrWebSincronizar  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmP01BV3)
              ,new CursorDef("P01BV4", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha, [UsrSal]=@UsrSal, [UsrEmail]=@UsrEmail, [UsrTpoLogin]=@UsrTpoLogin, [UsrNome]=@UsrNome, [UsrEmailConfirmado]=@UsrEmailConfirmado, [UsrEmailLimiteLogin]=@UsrEmailLimiteLogin, [UsrTipo]=@UsrTipo, [UsrChaveParceiro]=@UsrChaveParceiro, [UsrAtivo]=@UsrAtivo, [UsrWebSincronizar]=@UsrWebSincronizar  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmP01BV4)
              ,new CursorDef("P01BV5", "SELECT TOP 1 [UsrCodigo], [UsrSal], [UsrSenha] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01BV5,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P01BV6", "SELECT TOP 1 [UsrCodigo], [UsrSenha], [UsrSal] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01BV6,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P01BV7", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV18EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01BV7,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P01BV8", "SELECT TOP 1 [ParWebTipo], [ParCodigo] FROM [TWRI010] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01BV8,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P01BV9", "SELECT [ObjUsrConsultar], [UsrCodigo], [SisObjNome], [ObjUsrAlterar], [EmpCodigo] FROM [TNUC023] WITH (NOLOCK) WHERE ([SisObjNome] = @AV21SisObjNome AND [UsrCodigo] = @AV10UsrCodigo) AND ([ObjUsrConsultar] = 1) ",false, GxErrorMask.GX_NOMASK, false, this,prmP01BV9,100, GxCacheFrequency.OFF ,false,false )
              ,new CursorDef("P01BV10", "SELECT TOP 1 [PerConsultar], [PerCodigo], [SisObjNome], [EmpRuc], [PerAlterar] FROM [TNUC022] WITH (NOLOCK) WHERE ([EmpRuc] = @AV19EmpRuc and [SisObjNome] = @AV21SisObjNome and [PerCodigo] = @AV23PerCodigo) AND ([PerConsultar] = 1) ORDER BY [EmpRuc], [SisObjNome], [PerCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01BV10,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P01BV11", "SELECT TOP 1 [RecUsrGUID], [UsrCodigo] FROM [TNUC002RecuperaSenha] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo and [RecUsrGUID] = @AV31GUID ORDER BY [UsrCodigo], [RecUsrGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BV11,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("P01BV12", "DELETE FROM [TNUC002RecuperaSenha]  WHERE [UsrCodigo] = @UsrCodigo AND [RecUsrGUID] = @RecUsrGUID", GxErrorMask.GX_NOMASK,prmP01BV12)
           };
        }
     }
  }

}
