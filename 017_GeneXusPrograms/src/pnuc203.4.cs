/*
 * S181 checks each user entry in the branch record AV27SDTRegistroEmpresa_Sucursales and adds
 * error items to the Erros collection of the return record
 * AV33SDTRegistroEmpresaRetorno_Sucursales. It runs one set of checks for each Usraccion value.
 * The checks are required fields, calls to pnuc114 and pnuc195, and database lookups through
 * pr_default cursors 14 to 20, each opened with execute and closed after reading. Every error is
 * built the same way: a new item gets a code, pcfe025 returns its description through an out
 * parameter, StringUtil.Format sometimes fills in values, and the item is added. The per-user flag
 * AV56isErroUsuario decides whether later checks for the same entry still run.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.GXCommon;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class pnuc203 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Reads the company RUT from AV8SDTRegistroEmpresa, the key AV44PK and the Empcodigo of
      /// AV33SDTRegistroEmpresaRetorno_Sucursales, all set before this runs. It also overwrites the
      /// shared A-prefixed and n-prefixed fields with whatever the cursors return.
      /// </summary>
      protected void S181( )
      {
         // The index starts at 1 and runs up to Count inclusive, so Item is called with positions
         // 1 to Count. An empty Usuarios collection skips the loop and adds no errors.
         AV310GXV12 = 1;
         while ( AV310GXV12 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
         {
            // The cast gives typed access to the user fields. Every check below reads from this
            // one variable.
            AV55SDTRegistroEmpresa_Sucursales_Usuarios = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV310GXV12));
            // Resets the flag for each entry, so an error on one user does not block the checks on
            // the next.
            AV56isErroUsuario = false;
            // Action 0 is allowed only when the entry carries no data at all. Password, email,
            // state and name must all be blank and the profile must be 0.
            if ( 0 == AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion )
            {
               // Each text field is right-trimmed before its length is taken, so a value made only
               // of spaces counts as blank. For example, action 0 with Usrnombre "Ana" makes this
               // condition true and adds one 221 error.
               if ( ! ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) == 0 ) || ! ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) == 0 ) || ! ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado)) == 0 ) || ! ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)) == 0 ) || ! ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil == 0 ) )
               {
                  AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                  // Clears the shared output variable before each pcfe025 call. That way no text
                  // from an earlier error carries into this one.
                  GXt_char1 = "";
                  new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                  // StringUtil.Format takes the description from pcfe025 and passes "UsrAccion" as
                  // the first of nine substitution arguments. The other eight are empty strings.
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
                  // Adds the finished item to the Erros collection of the return record. Errors
                  // from all users pile up in this one list.
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                  AV56isErroUsuario = true;
               }
            }
            else if ( ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 1 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 2 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 3 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 4 ) )
            {
               // Reached when Usraccion is nonzero and is not 1, 2, 3 or 4. This branch sets
               // AV54isErroLicenciamento instead of the per-user flag, and nothing in this loop
               // resets it, so it stays true for the rest of the method once set.
               AV54isErroLicenciamento = true;
               // Builds the error in the separate variable
               // AV46SDTRegistroEmpresaRetorno_Sucursal_Erro with code 247 and "UsrAccion" as the
               // substituted value.
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 247;
               GXt_char1 = "";
               new GeneXus.Programs.pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
            else
            {
               // Action 1 requires email, name and password, checked in that order. Because they
               // are chained with else-if, only the first blank field is reported. For example, a
               // blank email and a blank name give a single 221 error naming "UsrCorreoAcceso".
               if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 1 )
               {
                  // Uses the same right-trim-then-length test as above, so an email of only spaces
                  // is treated as missing.
                  if ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrCorreoAcceso", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  else if ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)) == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrNombre", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  else if ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrContrasena", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // Runs only when the required fields passed. The email is passed to pnuc114, and
                  // only a true result leads on to the pnuc195 check.
                  if ( ! AV56isErroUsuario )
                  {
                     // When pnuc114 returns true, pnuc195 is called with 0 and the email. If that
                     // also returns true, error 621 is recorded.
                     if ( new GeneXus.Programs.pnuc114(context).executeUdp( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso) )
                     {
                        if ( new GeneXus.Programs.pnuc195(context).executeUdp(  0,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 621;
                           GXt_char1 = "";
                           new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                           // The pcfe025 text for 621 is stored without a Format call, so no field
                           // name is substituted into it.
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                     }
                     else
                     {
                        // This is the pnuc114 false path. Error 620 is recorded and the entry is
                        // marked failed, so the profile lookup below is skipped.
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  // Checks the profile only for entries with no earlier error. AV311GXLvl1438
                  // starts at 0 and becomes 1 only if cursor 14 returns a row.
                  if ( ! AV56isErroUsuario )
                  {
                     AV311GXLvl1438 = 0;
                     /* Using cursor P00LK16 */
                     pr_default.execute(14, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil});
                     // The loop body ends in break, so it reads at most the first row for the
                     // company RUT and Usrperfil. The fields it copies are not used again in this
                     // branch.
                     while ( (pr_default.getStatus(14) != 101) )
                     {
                        A8PerCodigo = P00LK16_A8PerCodigo[0];
                        n8PerCodigo = P00LK16_n8PerCodigo[0];
                        A156EmpRuc = P00LK16_A156EmpRuc[0];
                        AV311GXLvl1438 = 1;
                        break;
                     }
                     // The cursor is closed on both paths, whether or not a row was found, before
                     // the flag is tested.
                     pr_default.close(14);
                     // With no matching profile, error 240 receives two values: the profile number
                     // as text and the company RUT. For example, Usrperfil 5 goes through Str with
                     // width 10 and no decimals, and LTrim strips the padding, giving "5".
                     if ( AV311GXLvl1438 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 240;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil), 10, 0)), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
               }
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 2 )
               {
                  // Action 2 looks up the user by email together with AV44PK through cursor 15.
                  // AV312GXLvl1458 records whether any row came back.
                  AV312GXLvl1458 = 0;
                  /* Using cursor P00LK17 */
                  pr_default.execute(15, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV44PK});
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A1405UsrChaveParceiro = P00LK17_A1405UsrChaveParceiro[0];
                     n1405UsrChaveParceiro = P00LK17_n1405UsrChaveParceiro[0];
                     A486UsrEmail = P00LK17_A486UsrEmail[0];
                     A1404UsrTipo = P00LK17_A1404UsrTipo[0];
                     A491UsrCodigo = P00LK17_A491UsrCodigo[0];
                     AV312GXLvl1458 = 1;
                     // A row was found but its UsrTipo is not "N". Error 232 is recorded, with
                     // gxdomaintipousuario supplying the description of that type for the message.
                     if ( StringUtil.StrCmp(A1404UsrTipo, "N") != 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 232;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, gxdomaintipousuario.getDescription(context,A1404UsrTipo), "", "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                     // Only the first row from cursor 15 is read, whatever its type.
                     break;
                  }
                  pr_default.close(15);
                  // No user matched the email and key, so error 233 is recorded and the company
                  // lookup below is skipped.
                  if ( AV312GXLvl1458 == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 233;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // Cursor 16 searches by the return record's Empcodigo and the email. Unlike
                     // the other lookups it reads every row with readNext, but only the found flag
                     // AV313GXLvl1488 is used afterwards.
                     AV313GXLvl1488 = 0;
                     /* Using cursor P00LK18 */
                     pr_default.execute(16, new Object[] {AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                     while ( (pr_default.getStatus(16) != 101) )
                     {
                        A491UsrCodigo = P00LK18_A491UsrCodigo[0];
                        A1EmpCodigo = P00LK18_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK18_n1EmpCodigo[0];
                        A486UsrEmail = P00LK18_A486UsrEmail[0];
                        A486UsrEmail = P00LK18_A486UsrEmail[0];
                        AV313GXLvl1488 = 1;
                        pr_default.readNext(16);
                     }
                     pr_default.close(16);
                     // No row for this company and email gives error 231.
                     if ( AV313GXLvl1488 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 231;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
               }
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 4 )
               {
                  if ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrCorreoAcceso", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrPerfil", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // Cursor 17 runs even when one of the two checks above has already failed. So a
                  // blank email with no matching user gives both a 221 and a 222 error for the
                  // same entry.
                  AV314GXLvl1532 = 0;
                  /* Using cursor P00LK19 */
                  pr_default.execute(17, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                  // Only the first row by email is read. Finding any row is enough to pass.
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A486UsrEmail = P00LK19_A486UsrEmail[0];
                     A491UsrCodigo = P00LK19_A491UsrCodigo[0];
                     AV314GXLvl1532 = 1;
                     break;
                  }
                  pr_default.close(17);
                  // No user exists with this email, so error 222 is recorded.
                  if ( AV314GXLvl1532 == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 222;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // Cursor 18 searches by Empcodigo and email. Each row it returns adds its own
                  // 234 error, so two matching rows give two 234 items for the entry.
                  if ( ! AV56isErroUsuario )
                  {
                     /* Using cursor P00LK20 */
                     pr_default.execute(18, new Object[] {AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                     while ( (pr_default.getStatus(18) != 101) )
                     {
                        A491UsrCodigo = P00LK20_A491UsrCodigo[0];
                        A1EmpCodigo = P00LK20_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK20_n1EmpCodigo[0];
                        A486UsrEmail = P00LK20_A486UsrEmail[0];
                        A486UsrEmail = P00LK20_A486UsrEmail[0];
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 234;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                        // readNext moves on to the next matching row. The loop keeps adding errors
                        // until the cursor is exhausted.
                        pr_default.readNext(18);
                     }
                     pr_default.close(18);
                  }
                  // Runs only when no 234 or earlier error was recorded. It repeats the email and
                  // AV44PK lookup on cursor 19 and records 242 if nothing matches.
                  if ( ! AV56isErroUsuario )
                  {
                     AV316GXLvl1566 = 0;
                     /* Using cursor P00LK21 */
                     pr_default.execute(19, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV44PK});
                     while ( (pr_default.getStatus(19) != 101) )
                     {
                        A1405UsrChaveParceiro = P00LK21_A1405UsrChaveParceiro[0];
                        n1405UsrChaveParceiro = P00LK21_n1405UsrChaveParceiro[0];
                        A486UsrEmail = P00LK21_A486UsrEmail[0];
                        A491UsrCodigo = P00LK21_A491UsrCodigo[0];
                        AV316GXLvl1566 = 1;
                        break;
                     }
                     pr_default.close(19);
                     if ( AV316GXLvl1566 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 242;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  // Applies the same profile-existence check as action 1, here on cursor 20. A
                  // missing profile gives error 240 with the profile number and RUT.
                  if ( ! AV56isErroUsuario )
                  {
                     AV317GXLvl1585 = 0;
                     /* Using cursor P00LK22 */
                     pr_default.execute(20, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil});
                     while ( (pr_default.getStatus(20) != 101) )
                     {
                        A8PerCodigo = P00LK22_A8PerCodigo[0];
                        n8PerCodigo = P00LK22_n8PerCodigo[0];
                        A156EmpRuc = P00LK22_A156EmpRuc[0];
                        AV317GXLvl1585 = 1;
                        break;
                     }
                     pr_default.close(20);
                     if ( AV317GXLvl1585 == 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 240;
                        GXt_char1 = "";
                        new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil), 10, 0)), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
               }
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 3 )
               {
                  if ( StringUtil.Len( StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new GeneXus.Programs.pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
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
                  GXt_char1 = "";
                  new GeneXus.Programs.pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0L, out  GXt_char1) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
            }
            // Moves to the next user entry. This runs after every branch, so no entry is skipped
            // or read twice.
            AV310GXV12 = (int)(AV310GXV12+1);
         }
      }

   }

}
