/*
 * Applies the user requests listed for one branch in AV27SDTRegistroEmpresa_Sucursales to the
 * database and reports the outcome in AV33SDTRegistroEmpresaRetorno_Sucursales. S321 walks the
 * Usuarios list, looks up each entry's user code by email, and then branches on Usraccion. Action
 * 1 writes a user row under a code from pnuc019, together with its link to AV100EmpCodigo. Action
 * 2 merges the input into the user found by email and into its link. Action 4 writes a link with
 * the given profile. Action 3 acts on the link and, when the user's count is exactly 1, also on
 * the user's own rows; any other action value is skipped. Login type 2 depends on
 * AV324ParSsoGoogle and on the flags read after S331. Rejections add coded entries to Erros, and
 * accepted users are added to Usuarios. Every cursor runs by number on the shared pr_default, and
 * each write marks its table changed in the smart cache.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
  public class pnuc203 : GXProcedure
  {
    /// <summary>
    /// Handles the entries of AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios in order, one full
    /// pass per entry. It returns early only when returnInSub is set after S331; later entries are
    /// then not processed, and rows already written stay in place.
    /// </summary>
    protected void S321()
    {
      // Cleared first so that the checks after each S331 call see only what happens during this
      // run.
      returnInSub = false;
      // AV409GXV26 is a 1-based position: Item(1) is the first entry and the loop ends after
      // Item(Count). An empty list does nothing.
      AV409GXV26 = 1;
      while ( AV409GXV26 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
      {
        AV55SDTRegistroEmpresa_Sucursales_Usuarios = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV409GXV26));
        // Reset for each entry so that a failed lookup yields 0 rather than the previous entry's
        // code.
        AV134UsrCodigo = 0;
        /* Using cursor P00LK55 */
        pr_default.execute(53, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
        // Only the first row with this email is read. If none matches, AV134UsrCodigo stays 0;
        // actions 3 and 4 and the update email use it.
        while ((pr_default.getStatus(53) != 101))
        {
          A486UsrEmail = P00LK55_A486UsrEmail[0];
          A491UsrCodigo = P00LK55_A491UsrCodigo[0];
          AV134UsrCodigo = A491UsrCodigo;
          break;
        }
        pr_default.close(53);
        // Only "A" and "I" set AV164UsrAtivo, to true and false. An empty or any other state
        // leaves the value it already had.
        if ((StringUtil.StrCmp(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado, "A") == 0))
        {
          AV164UsrAtivo = true;
        }
        else
        {
          if ((StringUtil.StrCmp(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado, "I") == 0))
          {
            AV164UsrAtivo = false;
          }
        }
        // Action 1: validate the login type, then write a user row, its company link and a success
        // entry. AV333ErroUsuario collects every rejection for this entry.
        if ((AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 1))
        {
          AV333ErroUsuario = false;
          // Login types other than 1 and 2 are rejected here without an entry in the Erros list,
          // so such a user does not appear anywhere in the result.
          if ((AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin != 1) && (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin != 2))
          {
            AV333ErroUsuario = true;
          }
          if ((AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 2))
          {
            // Login 2 is allowed only when AV324ParSsoGoogle is "S"; otherwise error 991 is
            // reported in the else branch.
            if ((StringUtil.StrCmp(AV324ParSsoGoogle, "S") == 0))
            {
              // The flags read right after S331, AV326IsErroDominio and AV325ParSsoGoogleUsuarios,
              // decide whether login 2 is accepted. A set returnInSub ends the whole routine here.
              S331();
              if (returnInSub) return;
              if (!AV326IsErroDominio)
              {
                // Creating a login-2 user needs AV325ParSsoGoogleUsuarios to be 3; any other value
                // gives error 992. For example, 2 is rejected here, while the update path accepts
                // it for users of type "A".
                if (!(AV325ParSsoGoogleUsuarios == 3))
                {
                  AV333ErroUsuario = true;
                  // Each error entry carries a code. Its description joins a fixed prefix, the
                  // user's email and the text pcfe025 returns for that code.
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 992;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar registrar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". " + GXt_char2;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                }
              }
              else
              {
                // A domain error rejects the user without adding an error entry at this point.
                AV333ErroUsuario = true;
              }
            }
            else
            {
              AV333ErroUsuario = true;
              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 991;
              GXt_char2 = "";
              new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar registrar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". " + GXt_char2;
              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
          }
          if (!AV333ErroUsuario)
          {
            // GXt_int4 is an out argument, so the code found by email is never passed in. pnuc019
            // supplies the user code, and that code replaces AV134UsrCodigo for the rest of this
            // entry.
            GXt_int4 = AV134UsrCodigo;
            new pnuc019(context ).execute( "TNUC002", out  GXt_int4) ;
            AV134UsrCodigo = GXt_int4;
            // Login 1 asks pnuc615 for the email-confirmed flag; its AV24ErrorDsc and
            // AV314Exception outputs are not read here. Login 2 counts as confirmed at once.
            if ((AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 1))
            {
              new pnuc615(context ).gxep_enviaremailliberacao(  AV134UsrCodigo,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre, out  AV313UsrEmailConfirmado, out  AV24ErrorDsc, out  AV314Exception) ;
            }
            else
            {
              AV313UsrEmailConfirmado = true;
            }
            // && binds tighter than ||, so this means (login 2 and no domain error) or login 1.
            // Any other login value is rejected above and never reaches this point.
            if ( (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 2) && !AV326IsErroDominio || (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 1))
            {
              A491UsrCodigo = AV134UsrCodigo;
              A24UsrNome = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
              A486UsrEmail = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
              // Login 1 stores the password that pnuc408 derives from the given one and AV276sal.
              // AV276sal is passed by ref and then stored as the row's salt. Login 2 stores an
              // empty password and the empty Guid.
              if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 1)
              {
                GXt_char2 = A25UsrSenha;
                new pnuc408(context ).execute(  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, ref  AV276sal, out  GXt_char2) ;
                A25UsrSenha = GXt_char2;
              }
              else
              {
                A25UsrSenha = "";
                AV276sal = Guid.Empty;
              }
              A1711UsrSal = AV276sal;
              // Each n flag sent beside a value marks that value null when true. Setting it false
              // writes the assigned value, even an empty Guid.
              n1711UsrSal = false;
              A18UsrAtivo = AV164UsrAtivo;
              A1405UsrChaveParceiro = AV44PK;
              n1405UsrChaveParceiro = false;
              // Every row written here gets type "N", with corporate and both web flags false.
              // Type "A" is what the update path checks for SSO users.
              A1404UsrTipo = "N";
              A2096UsrEmailConfirmado = AV313UsrEmailConfirmado;
              n2096UsrEmailConfirmado = false;
              A2319UsrTpoLogin = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin;
              n2319UsrTpoLogin = false;
              A21UsrCorporativo = false;
              A1001UsrWebSincronizar = false;
              A1003UsrWebEliminar = false;
              /* Using cursor P00LK56 */
              pr_default.execute(54, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2319UsrTpoLogin, A2319UsrTpoLogin});
              pr_default.close(54);
              pr_default.SmartCacheProvider.SetUpdated("TNUC002");
              // Status 1 from this write sets Gx_err to 1 with the GXM_noupdate message; any other
              // status clears both. The next write resets them, so they hold only the last write's
              // outcome, and processing continues either way.
              if ( (pr_default.getStatus(54) == 1) )
              {
                context.Gx_err = 1;
                Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
              }
              else
              {
                context.Gx_err = 0;
                Gx_emsg = "";
              }
              // Link the new user code to company AV100EmpCodigo with the requested profile
              // through cursor 55.
              A491UsrCodigo = AV134UsrCodigo;
              A1EmpCodigo = AV100EmpCodigo;
              n1EmpCodigo = false;
              A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
              n8PerCodigo = false;
              /* Using cursor P00LK57 */
              pr_default.execute(55, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
              pr_default.close(55);
              pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas");
              if ( (pr_default.getStatus(55) == 1) )
              {
                context.Gx_err = 1;
                Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
              }
              else
              {
                context.Gx_err = 0;
                Gx_emsg = "";
              }
            }
          }
          // AV56isErroUsuario is not set in this routine, so it must already be false for this
          // step to run. pnuc611 runs only when a non-blank password was given, with isUsrNovo
          // true, an empty email, empty Guids and false.
          if (!AV56isErroUsuario && !AV333ErroUsuario)
          {
            AV308isUsrNovo = true;
            AV310UsrEmail = "";
            AV309UsrSal = Guid.Empty;
            AV311GUID = Guid.Empty;
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena))) )
            {
              new pnuc611(context ).execute(  AV134UsrCodigo,  AV310UsrEmail,  AV309UsrSal,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena,  AV308isUsrNovo,  AV311GUID,  false, out  AV24ErrorDsc) ;
            }
          }
          // The success entry repeats the input values, not what was stored.
          if (!AV333ErroUsuario)
          {
            AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
            AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
            AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado;
            AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrnombre = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
            AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
            AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
          }
        }
        else if ( (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 2) )
        {
          // Action 2: update the user found by email. AV334VerificarUserAdmin is set only when
          // AV325ParSsoGoogleUsuarios is 2.
          AV333ErroUsuario = false;
          AV334VerificarUserAdmin = false;
          if ( (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 2) )
          {
            if ((StringUtil.StrCmp(AV324ParSsoGoogle, "S") == 0))
            {
              S331();
              if (returnInSub) return;
              if (!AV326IsErroDominio)
              {
                if (!(AV325ParSsoGoogleUsuarios == 3))
                {
                  // For AV325ParSsoGoogleUsuarios, 3 accepts and 2 accepts only a stored user of
                  // type "A", which is checked on the row below. Any other value gives error 992.
                  if (AV325ParSsoGoogleUsuarios == 2)
                  {
                    AV334VerificarUserAdmin = true;
                  }
                  else
                  {
                    AV333ErroUsuario = true;
                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 992;
                    GXt_char2 = "";
                    new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar actualizar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". " + GXt_char2;
                    AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                }
              }
              else
              {
                AV333ErroUsuario = true;
              }
            }
            else
            {
              // As in action 1, login 2 without AV324ParSsoGoogle "S" gives error 991, but the
              // message uses the update prefix.
              AV333ErroUsuario = true;
              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 991;
              GXt_char2 = "";
              new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar actualizar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". " + GXt_char2;
              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
          }
          if (!AV333ErroUsuario)
          {
            // Login 0, or any value other than 1 and 2, passes the checks above but fails this
            // test, so such an update writes and reports nothing.
            if ( (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 2) && !AV326IsErroDominio || (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 1))
            {
              /* Using cursor P00LK58 */
              pr_default.execute(56, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
              // Only the first row matching the email is handled, because every path through the
              // body ends in break. If no row matches, nothing is written here, and the link step
              // runs with AV134UsrCodigo at 0.
              while ((pr_default.getStatus(56) != 101))
              {
                A486UsrEmail = P00LK58_A486UsrEmail[0];
                A1404UsrTipo = P00LK58_A1404UsrTipo[0];
                A25UsrSenha = P00LK58_A25UsrSenha[0];
                A2319UsrTpoLogin = P00LK58_A2319UsrTpoLogin[0];
                n2319UsrTpoLogin = P00LK58_n2319UsrTpoLogin[0];
                A2096UsrEmailConfirmado = P00LK58_A2096UsrEmailConfirmado[0];
                n2096UsrEmailConfirmado = P00LK58_n2096UsrEmailConfirmado[0];
                A24UsrNome = P00LK58_A24UsrNome[0];
                A1711UsrSal = P00LK58_A1711UsrSal[0];
                n1711UsrSal = P00LK58_n1711UsrSal[0];
                A18UsrAtivo = P00LK58_A18UsrAtivo[0];
                A491UsrCodigo = P00LK58_A491UsrCodigo[0];
                // A row whose type is not "A" under admin-only SSO gives error 992. Cursor 57 then
                // writes the row back with the values just read, none of them changed, and leaves
                // the loop.
                if (AV334VerificarUserAdmin)
                {
                  if ((StringUtil.StrCmp(A1404UsrTipo, "A") != 0))
                  {
                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 992;
                    GXt_char2 = "";
                    new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar actualizar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". " + GXt_char2;
                    AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                    AV333ErroUsuario = true;
                    /* Using cursor P00LK59 */
                    pr_default.execute(57, new Object[] {A486UsrEmail, A25UsrSenha, n2319UsrTpoLogin, A2319UsrTpoLogin, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, A24UsrNome, A18UsrAtivo, A491UsrCodigo});
                    pr_default.close(57);
                    pr_default.SmartCacheProvider.SetUpdated("TNUC002");
                    break;
                  }
                }
                // Error 988 is raised when a login-1 user would end up with no password, because
                // the stored one is blank or null and none is given. Example: stored password
                // null, input blank, login 1 gives 988, while a given password skips the check.
                // The row is again written back unchanged.
                if ((String.IsNullOrEmpty(StringUtil.RTrim( A25UsrSenha)) || ( P00LK58_n25UsrSenha[0] )) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 1 )))
                {
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 988;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar actualizar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". " + GXt_char2;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  AV333ErroUsuario = true;
                  /* Using cursor P00LK60 */
                  pr_default.execute(58, new Object[] {A486UsrEmail, A25UsrSenha, n2319UsrTpoLogin, A2319UsrTpoLogin, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, A24UsrNome, A18UsrAtivo, A491UsrCodigo});
                  pr_default.close(58);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002");
                  break;
                }
                // Switching a user from login 2 to login 1 asks pnuc615 for a new email-confirmed
                // flag, using the code found by email, and stores it.
                if ( (A2319UsrTpoLogin == 2) && (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin == 1) )
                {
                  new pnuc615(context ).gxep_enviaremailliberacao(  AV134UsrCodigo,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre, out  AV313UsrEmailConfirmado, out  AV24ErrorDsc, out  AV314Exception) ;
                  A2096UsrEmailConfirmado = AV313UsrEmailConfirmado;
                  n2096UsrEmailConfirmado = false;
                }
                // From here on, input fields replace stored ones only when they are given: a
                // non-zero login type, or a non-blank name, email, password or state.
                if (!(0==AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin))
                {
                  A2319UsrTpoLogin = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin;
                  n2319UsrTpoLogin = false;
                }
                if (!String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)))
                {
                  A24UsrNome = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
                }
                if (!String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)))
                {
                  A486UsrEmail = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
                }
                if (!String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)))
                {
                  AV160Key = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena;
                  // With no stored salt, the hash uses AV276sal, which becomes the row's salt. With
                  // a stored salt, the same salt is passed by ref and reused.
                  if ( Guid.Empty == A1711UsrSal )
                  {
                    GXt_char2 = A25UsrSenha;
                    new pnuc408(context ).execute(  AV160Key, ref  AV276sal, out  GXt_char2) ;
                    A25UsrSenha = GXt_char2;
                    A1711UsrSal = AV276sal;
                    n1711UsrSal = false;
                  }
                  else
                  {
                    GXt_char2 = A25UsrSenha;
                    new pnuc408(context ).execute(  AV160Key, ref  A1711UsrSal, out  GXt_char2) ;
                    // pnuc408 may change A1711UsrSal through ref, and an empty Guid after the call
                    // is written as null.
                    n1711UsrSal = (Guid.Empty==A1711UsrSal);
                    A25UsrSenha = GXt_char2;
                  }
                }
                // A non-blank state writes AV164UsrAtivo, which was derived from that state at the
                // top; a blank state keeps the stored flag.
                if (!String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado)))
                {
                  A18UsrAtivo = AV164UsrAtivo;
                }
                // The result entry reflects the merged row: a true flag becomes "A" and a false
                // one "I". Its profile is filled only by the link step below.
                AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
                AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = A486UsrEmail;
                if (A18UsrAtivo)
                {
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = "A";
                }
                else
                {
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = "I";
                }
                AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrnombre = A24UsrNome;
                /* Using cursor P00LK61 */
                pr_default.execute(59, new Object[] {A486UsrEmail, A25UsrSenha, n2319UsrTpoLogin, A2319UsrTpoLogin, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, A24UsrNome, n1711UsrSal, A1711UsrSal, A18UsrAtivo, A491UsrCodigo});
                pr_default.close(59);
                pr_default.SmartCacheProvider.SetUpdated("TNUC002");
                break;
              }
              pr_default.close(56);
              // The link update runs only if no error was raised above. The user's result entry is
              // added only inside it, so an update with no link row for AV134UsrCodigo and
              // AV100EmpCodigo adds no user entry.
              if (!AV333ErroUsuario)
              {
                /* Using cursor P00LK63 */
                pr_default.execute(61, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
                while ((pr_default.getStatus(61) != 101))
                {
                  A1EmpCodigo = P00LK63_A1EmpCodigo[0];
                  n1EmpCodigo = P00LK63_n1EmpCodigo[0];
                  A491UsrCodigo = P00LK63_A491UsrCodigo[0];
                  A8PerCodigo = P00LK63_A8PerCodigo[0];
                  n8PerCodigo = P00LK63_n8PerCodigo[0];
                  // A profile of 0 keeps the stored one, which then goes into the result; a
                  // non-zero profile replaces it. Example: stored 5 and input 0 gives 5, while
                  // input 7 gives 7.
                  if (!(0==AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil))
                  {
                    A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
                    n8PerCodigo = false;
                  }
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = A8PerCodigo;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
                  /* Using cursor P00LK64 */
                  pr_default.execute(62, new Object[] {n8PerCodigo, A8PerCodigo, A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                  pr_default.close(62);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas");
                  break;
                }
                pr_default.close(61);
              }
            }
          }
        }
        else if ( (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 4) )
        {
          // Action 4: write a link between AV134UsrCodigo, which is 0 when no user has the email,
          // and AV100EmpCodigo with the given profile. It is then reported with the input email
          // and profile, and Gx_err follows the same status-1 rule as above.
          A491UsrCodigo = AV134UsrCodigo;
          A1EmpCodigo = AV100EmpCodigo;
          n1EmpCodigo = false;
          A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
          n8PerCodigo = false;
          /* Using cursor P00LK66 */
          pr_default.execute(64, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
          pr_default.close(64);
          pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas");
          if ( (pr_default.getStatus(64) == 1) )
          {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
          }
          else
          {
            context.Gx_err = 0;
            Gx_emsg = "";
          }
          AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
          AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
          AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
          AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
        }
        else if ( (AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 3) )
        {
          // Action 3: cursor 65 yields one count for the user code, which is added to a zeroed
          // AV154CountUsers and cast to short. Above 1, only the link to AV100EmpCodigo is acted
          // on; exactly 1 also runs cursors 71, 72 and 73 on the user's own rows; 0 does nothing.
          AV154CountUsers = 0;
          /* Using cursor P00LK67 */
          pr_default.execute(65, new Object[] {AV134UsrCodigo});
          cV154CountUsers = P00LK67_AV154CountUsers[0];
          pr_default.close(65);
          AV154CountUsers = (short)(AV154CountUsers+cV154CountUsers);
          if ( AV154CountUsers > 1 )
          {
            /* Using cursor P00LK68 */
            pr_default.execute(66, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
            // Example: with a count of 2, only the first row matching both AV134UsrCodigo and
            // AV100EmpCodigo is passed to cursor 67.
            while ((pr_default.getStatus(66) != 101))
            {
              A491UsrCodigo = P00LK68_A491UsrCodigo[0];
              A1EmpCodigo = P00LK68_A1EmpCodigo[0];
              n1EmpCodigo = P00LK68_n1EmpCodigo[0];
              /* Using cursor P00LK69 */
              pr_default.execute(67, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
              pr_default.close(67);
              pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas");
              break;
            }
            pr_default.close(66);
          }
          else if ( AV154CountUsers == 1 )
          {
            /* Using cursor P00LK70 */
            pr_default.execute(68, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
            // With a count of 1, the matching link row goes to cursor 69, and the user row
            // matching both code and email goes to cursor 71. Cursors 72 and 73 then run on the
            // code alone and mark TNUC002Historico and TNUC002ConfirmaEmail changed.
            while ((pr_default.getStatus(68) != 101))
            {
              A491UsrCodigo = P00LK70_A491UsrCodigo[0];
              A1EmpCodigo = P00LK70_A1EmpCodigo[0];
              n1EmpCodigo = P00LK70_n1EmpCodigo[0];
              /* Using cursor P00LK71 */
              pr_default.execute(69, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
              pr_default.close(69);
              pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas");
              break;
            }
            pr_default.close(68);
            /* Using cursor P00LK72 */
            pr_default.execute(70, new Object[] {AV134UsrCodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
            while ((pr_default.getStatus(70) != 101))
            {
              A486UsrEmail = P00LK72_A486UsrEmail[0];
              A491UsrCodigo = P00LK72_A491UsrCodigo[0];
              /* Using cursor P00LK73 */
              pr_default.execute(71, new Object[] {A491UsrCodigo});
              pr_default.close(71);
              pr_default.SmartCacheProvider.SetUpdated("TNUC002");
              break;
            }
            pr_default.close(70);
            /* Using cursor P00LK74 */
            pr_default.execute(72, new Object[] {AV134UsrCodigo});
            pr_default.close(72);
            pr_default.SmartCacheProvider.SetUpdated("TNUC002Historico");
            /* Using cursor P00LK75 */
            pr_default.execute(73, new Object[] {AV134UsrCodigo});
            pr_default.close(73);
            pr_default.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail");
          }
        }
        // Advance to the next entry. Every action branch, including values that match none,
        // reaches this line unless S331 ended the routine.
        AV409GXV26 = (int)(AV409GXV26+1);
      }
    }
  }
}
