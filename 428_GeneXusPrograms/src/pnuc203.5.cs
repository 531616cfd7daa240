/*
 * Checks every user entry of one branch record from the incoming company registration and records
 * each problem as an error item in that branch's return object. S231 reads the users from
 * AV27SDTRegistroEmpresa_Sucursales and writes errors only to
 * AV33SDTRegistroEmpresaRetorno_Sucursales. Its lookups take the company tax key from
 * AV8SDTRegistroEmpresa and the company code from the return object, so both must be filled before
 * the routine runs. Each user is dispatched on its action code, 0 to 4, and most checks of a
 * branch run in a fixed order behind the per-user flag AV56isErroUsuario, so most lookups and
 * external calls happen only while no earlier check has failed. Database lookups use pr_default
 * cursors 23 to 29, each executed, read and closed inside one check, and error texts come from
 * pcfe025 by error code.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Utils;
   public partial class pnuc203 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Walks the whole user collection in one call and returns nothing. Its result is the set of
      /// error items appended to the branch return object, plus the AV54isErroLicenciamento flag,
      /// which is set when an action code lies outside 0 to 4.
      /// </summary>
      protected void S231( )
      {
         /* 'USUARIOS' Routine */
         returnInSub = false;
         // The collection is 1-based, so the index starts at 1 and runs up to Count inclusive.
         // Count is read again on every pass, and an empty collection runs no iteration and adds
         // no error.
         AV384GXV20 = 1;
         while ( AV384GXV20 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
         {
            // Item returns an untyped element, so the cast to the users item type is needed before
            // its fields can be read.
            AV55SDTRegistroEmpresa_Sucursales_Usuarios = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV384GXV20));
            // The flag is reset for every user, so an error found for one user does not suppress
            // the checks of the next. Within one user it only ever goes from false to true.
            AV56isErroUsuario = false;
            // Action 0 is accepted only for a completely empty entry. Codes 1 to 4 go to their own
            // branches below, and any other code is an unknown action.
            if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 0 )
            {
               // Each string field is right-trimmed before it is compared with the empty string,
               // so a value of only spaces such as "   " counts as empty. The error is raised when
               // any of password, access e-mail, status or name is non-blank or the profile is
               // non-zero, so an action-0 entry must carry no data at all.
               if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre), "") == 0 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil == 0 ) ) )
               {
                  // Every error follows the same pattern: build a fresh item, set the code, fetch
                  // the description from pcfe025, optionally fill the template, and append the
                  // item to the branch's error list.
                  AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                  GXt_char2 = "";
                  // pcfe025 receives the error code and 0 and returns the message text through
                  // GXt_char2, which is then copied into Sucerrdsc.
                  new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  // The pcfe025 template gets the field name "UsrAccion" as its first argument,
                  // and the other eight arguments are passed empty.
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
                  // The Erros collection of the branch return object accumulates the errors of all
                  // users of this branch, in the order they are found.
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                  AV56isErroUsuario = true;
               }
            }
            else if ( ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 1 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 2 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 3 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 4 ) )
            {
               // For an unknown action code the routine sets AV54isErroLicenciamento and adds
               // error 247 for UsrAccion. No other check runs for this user.
               AV54isErroLicenciamento = true;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 247;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
            else
            {
               // Action 1 checks the required fields first, then the e-mail, the password and
               // finally the profile.
               if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 1 )
               {
                  // The three required-field checks form an else-if chain, so only the first
                  // missing field is reported. For example, with both e-mail and name blank, only
                  // the UsrCorreoAcceso error is added.
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso), "") == 0 ) )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrCorreoAcceso", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre), "") == 0 ) )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrNombre", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena), "") == 0 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin != 2 ) )
                  {
                     // The password is required only when Usrlogin is not 2. With Usrlogin 2, a
                     // blank password passes here, and the password check further down is skipped
                     // as well.
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrContrasena", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // The e-mail checks run only when all required fields were present.
                  if ( ! AV56isErroUsuario )
                  {
                     // A false result from pnuc114 for the e-mail leads straight to error 620 in
                     // the else branch. A true result opens the two further checks below.
                     if ( (new pnuc114(context).executeUdp( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) )
                     {
                        // A true result from pnuc195, called with 0 and the e-mail, adds error
                        // 621.
                        if ( (new pnuc195(context).executeUdp( 0, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 621;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           // Error 621 keeps the pcfe025 text as returned, with no field name
                           // filled in.
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                        // These two calls are not guarded by the flag, so they run even after
                        // error 621, and one user can receive both 621 and 620. pblk002 fills
                        // AV312SDTBlkEmailValidacao from the e-mail, and pblk001 then receives
                        // that object by ref.
                        new pblk002(context ).execute( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, out  AV312SDTBlkEmailValidacao) ;
                        new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
                        // Any non-blank Errordsc after these calls counts as a failure. Its text
                        // becomes the description of error 620 as it is, without a pcfe025 lookup.
                        if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc), "") != 0 ) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                     }
                     else
                     {
                        // This 620 takes its description from pcfe025, unlike the 620 above, which
                        // copies Errordsc.
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  // The password is checked only when no earlier error was found and Usrlogin is
                  // not 2, matching the rule above that lets such users omit it.
                  if ( ( ! AV56isErroUsuario ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrlogin != 2 ) )
                  {
                     AV134UsrCodigo = 0;
                     AV24ErrorDsc = "";
                     // pnuc610 gets user code 0 and the password. A non-blank AV24ErrorDsc after
                     // the call counts as a failure.
                     new pnuc610(context ).execute( AV134UsrCodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, out  AV24ErrorDsc) ;
                     if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV24ErrorDsc), "") != 0 ) )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 952;
                        // The text returned by pnuc610 is used directly as the description, so no
                        // pcfe025 lookup is made for error 952.
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = AV24ErrorDsc;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // AV385GXLvl2010 records whether cursor 23 returned a row. It stays 0 when no
                     // profile matches the company tax key together with the given Usrperfil.
                     AV385GXLvl2010 = 0;
                     /* Using cursor P00LK25 */
                     pr_default.execute(23, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil});
                     // The body runs at most once. Status 101 ends the loop when no row is left,
                     // and the break after the first row turns this into a first-row existence
                     // check.
                     while ( (pr_default.getStatus(23) != 101) )
                     {
                        // The row values are copied into the attribute fields, but later in this
                        // routine only the found flag is used.
                        A8PerCodigo = P00LK25_A8PerCodigo[0];
                        n8PerCodigo = P00LK25_n8PerCodigo[0];
                        A156EmpRuc = P00LK25_A156EmpRuc[0];
                        AV385GXLvl2010 = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     // Closing cursor 23 here releases it before the next user executes it again.
                     pr_default.close(23);
                     if ( AV385GXLvl2010 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 240;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        // LTrimStr turns the profile number into text with up to 10 digits and no
                        // decimals, so profile 7 becomes "7". That text and the company tax key
                        // are the two template arguments.
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil), 10, 0), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
               }
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 2 )
               {
                  // Action 2 starts with cursor 24, which looks up a user by e-mail and AV44PK and
                  // reads only the first row.
                  AV386GXLvl2030 = 0;
                  /* Using cursor P00LK26 */
                  pr_default.execute(24, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV44PK});
                  while ( (pr_default.getStatus(24) != 101) )
                  {
                     A1405UsrChaveParceiro = P00LK26_A1405UsrChaveParceiro[0];
                     n1405UsrChaveParceiro = P00LK26_n1405UsrChaveParceiro[0];
                     A486UsrEmail = P00LK26_A486UsrEmail[0];
                     A1404UsrTipo = P00LK26_A1404UsrTipo[0];
                     A491UsrCodigo = P00LK26_A491UsrCodigo[0];
                     AV386GXLvl2030 = 1;
                     // A found user whose UsrTipo is anything other than "N" gets error 232.
                     if ( StringUtil.StrCmp(A1404UsrTipo, "N") != 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 232;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        // The message is filled with the domain description of the stored UsrTipo,
                        // obtained from gxdomaintipousuario, rather than the raw code.
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, gxdomaintipousuario.getDescription(context,A1404UsrTipo), "", "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(24);
                  // When cursor 24 returns no row, the user gets error 233.
                  if ( AV386GXLvl2030 == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 233;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // Cursor 25 is filtered by the company code held in the return object and by
                     // the e-mail. Unlike the first-row lookups it reads every row with readNext,
                     // yet only whether any row came back matters.
                     AV387GXLvl2060 = 0;
                     /* Using cursor P00LK27 */
                     pr_default.execute(25, new Object[] {AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                     while ( (pr_default.getStatus(25) != 101) )
                     {
                        A491UsrCodigo = P00LK27_A491UsrCodigo[0];
                        A1EmpCodigo = P00LK27_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK27_n1EmpCodigo[0];
                        A486UsrEmail = P00LK27_A486UsrEmail[0];
                        A486UsrEmail = P00LK27_A486UsrEmail[0];
                        AV387GXLvl2060 = 1;
                        // readNext advances cursor 25, and the loop ends once the status becomes
                        // 101.
                        pr_default.readNext(25);
                     }
                     pr_default.close(25);
                     // When no row exists for this company and e-mail, the user gets error 231.
                     if ( AV387GXLvl2060 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 231;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  // The password steps for action 2 run only when a non-blank password is
                  // supplied. A blank password skips both pnuc610 and pnuc611.
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena), "") != 0 ) )
                  {
                     if ( ! AV56isErroUsuario )
                     {
                        // AV134UsrCodigo is 0 here, so pnuc610 and pnuc611 both receive user code
                        // 0 and not the A491UsrCodigo read by the cursors.
                        AV134UsrCodigo = 0;
                        AV24ErrorDsc = "";
                        new pnuc610(context ).execute( AV134UsrCodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, out  AV24ErrorDsc) ;
                        if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV24ErrorDsc), "") != 0 ) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 952;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = AV24ErrorDsc;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                     }
                     // pnuc611 runs only when pnuc610 reported no problem with the password.
                     if ( ! AV56isErroUsuario )
                     {
                        AV308isUsrNovo = false;
                        AV309UsrSal = System.Guid.Empty;
                        AV311GUID = System.Guid.Empty;
                        // pnuc611 receives the user code, the e-mail, an empty salt Guid, the
                        // password, false for AV308isUsrNovo, an empty GUID and true. Here its
                        // only result is the error text, which becomes error 953 when non-blank.
                        new pnuc611(context ).execute( AV134UsrCodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV309UsrSal, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, AV308isUsrNovo, AV311GUID, true, out  AV24ErrorDsc) ;
                        if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV24ErrorDsc), "") != 0 ) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 953;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = AV24ErrorDsc;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                     }
                  }
               }
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 4 )
               {
                  // Action 4 checks e-mail and profile in an else-if chain, so at most one of
                  // these two 221 errors is added.
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso), "") == 0 ) )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrCorreoAcceso", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  else if ( ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil == 0 ) )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrPerfil", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // This lookup is not guarded by the flag. It runs even after a 221 error above,
                  // so a user can also get error 222 when cursor 26 finds no row for the e-mail.
                  AV388GXLvl2138 = 0;
                  /* Using cursor P00LK28 */
                  pr_default.execute(26, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                  while ( (pr_default.getStatus(26) != 101) )
                  {
                     // Only the existence of a user with this e-mail matters here. The fetched
                     // code and e-mail are not used later in this routine.
                     A486UsrEmail = P00LK28_A486UsrEmail[0];
                     A491UsrCodigo = P00LK28_A491UsrCodigo[0];
                     AV388GXLvl2138 = 1;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(26);
                  if ( AV388GXLvl2138 == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 222;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // The next three checks run in order only while the user has no error yet, so
                  // the first failing check stops the rest.
                  if ( ! AV56isErroUsuario )
                  {
                     /* Using cursor P00LK29 */
                     pr_default.execute(27, new Object[] {AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                     // Cursor 27 uses the company code and the e-mail. Every returned row is an
                     // error and adds its own 234 item, so two matching rows add two errors.
                     while ( (pr_default.getStatus(27) != 101) )
                     {
                        A491UsrCodigo = P00LK29_A491UsrCodigo[0];
                        A1EmpCodigo = P00LK29_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK29_n1EmpCodigo[0];
                        A486UsrEmail = P00LK29_A486UsrEmail[0];
                        A486UsrEmail = P00LK29_A486UsrEmail[0];
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 234;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                        // readNext moves to the next matching row, so all of them are reported
                        // before the loop ends.
                        pr_default.readNext(27);
                     }
                     pr_default.close(27);
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // Cursor 28 takes the e-mail and AV44PK, the same arguments cursor 24 uses in
                     // action 2. When it returns no row, the user gets error 242.
                     AV390GXLvl2172 = 0;
                     /* Using cursor P00LK30 */
                     pr_default.execute(28, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV44PK});
                     while ( (pr_default.getStatus(28) != 101) )
                     {
                        A1405UsrChaveParceiro = P00LK30_A1405UsrChaveParceiro[0];
                        n1405UsrChaveParceiro = P00LK30_n1405UsrChaveParceiro[0];
                        A486UsrEmail = P00LK30_A486UsrEmail[0];
                        A491UsrCodigo = P00LK30_A491UsrCodigo[0];
                        AV390GXLvl2172 = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(28);
                     if ( AV390GXLvl2172 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 242;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // This repeats the action 1 profile lookup with cursor 29. When no row
                     // matches, error 240 is added with the profile number and the company tax
                     // key.
                     AV391GXLvl2191 = 0;
                     /* Using cursor P00LK31 */
                     pr_default.execute(29, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil});
                     while ( (pr_default.getStatus(29) != 101) )
                     {
                        A8PerCodigo = P00LK31_A8PerCodigo[0];
                        n8PerCodigo = P00LK31_n8PerCodigo[0];
                        A156EmpRuc = P00LK31_A156EmpRuc[0];
                        AV391GXLvl2191 = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(29);
                     if ( AV391GXLvl2191 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 240;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil), 10, 0), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
               }
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 3 )
               {
                  // Action 3 only requires a non-blank e-mail. No lookup or external call follows
                  // for it.
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso), "") == 0 ) )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrCorreoAcceso", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
               }
               else
               {
                  AV56isErroUsuario = true;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 247;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
            }
            // The index advances at the end of every iteration whatever the outcome, so each user
            // is checked once and an error never stops the loop.
            AV384GXV20 = (int)(AV384GXV20+1);
         }
      }

   }

}
