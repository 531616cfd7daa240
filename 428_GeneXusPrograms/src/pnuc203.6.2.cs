/*
 * Checks each user entry in AV27SDTRegistroEmpresa_Sucursales according to its UsrAccion code, and
 * adds one error item for each failed check to the Erros collection of
 * AV33SDTRegistroEmpresaRetorno_Sucursales. S201 takes its inputs and writes its results only
 * through instance fields of the partial class pnuc203. The caller must therefore have set the
 * branch input, AV8SDTRegistroEmpresa, AV44PK and the Empcodigo of the branch return before
 * calling it. Each error item gets a numeric code and a text; for most codes the text is fetched
 * from pcfe025 and then formatted with the offending field name or values. For each user the
 * checks run in sequence, and the per-user flag AV56isErroUsuario stops most later checks once one
 * has failed, so usually only the first problem is reported. Database lookups use pr_default
 * cursors 21 to 27, and each cursor is executed and closed within the same user pass.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pnuc203 {
      /// <summary>
      /// Walks the user list of the branch with an index from 1 to Count, because the collection's
      /// Item accessor is called with 1-based positions. An empty list runs no pass and adds no
      /// errors. Each user is routed by UsrAccion: 0 must come with every other field empty, 1 to 4
      /// each select their own checks, and any other value is reported with code 247.
      /// </summary>
      protected void S201( )
      {
         AV354GXV13 = 1;
         while ( AV354GXV13 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
         {
            // The item is cast to the branch-user type, and every later Usr* field is read through
            // this variable.
            AV55SDTRegistroEmpresa_Sucursales_Usuarios = (SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV354GXV13));
            // The flag is reset for every user, so an error on one user does not suppress the
            // checks on the next one. It is the guard tested before most of the later steps.
            AV56isErroUsuario = false;
            // Action 0 is accepted only when password, access e-mail, state and name are all blank
            // and the profile is 0. Example: an entry with action 0 and profile 3 gets code 221
            // naming UsrAccion.
            if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 0 )
            {
               // RTrim before IsNullOrEmpty makes a value made only of spaces count as blank.
               // Every blank test in this method uses the same rule.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)) || AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil != 0 )
               {
                  // A new error item is built for each reported error and filled in three steps:
                  // the code, then the template text that pcfe025 returns for that code, then that
                  // template formatted with the field name.
                  AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                  // GXt_char2 is a scratch buffer shared by every pcfe025 call in this method, so
                  // it is cleared before each call and read right after it.
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  // StringUtil.Format puts its first extra argument, here the field name, into the
                  // template's first parameter slot. The remaining eight arguments are passed
                  // empty.
                  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrAccion", "", "", "", "", "", "", "", "");
                  // All errors of all users in the branch go into this single Erros collection, so
                  // after the loop it can hold entries from several users.
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                  AV56isErroUsuario = true;
               }
            }
            else if ( ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 1 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 2 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 3 ) && ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion != 4 ) )
            {
               // Actions outside 0 to 4 set AV54isErroLicenciamento, a flag kept outside this loop
               // and never cleared here, instead of the per-user flag. The error is built in the
               // separate item variable AV46, with code 247 and the field name UsrAccion.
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
               // Only actions 1 to 4 reach this block, and each is handled by its own branch
               // below.
               if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 1 )
               {
                  // Action 1 checks access e-mail, name and password for blanks, in that order.
                  // The else-if chain reports only the first blank field with code 221; for
                  // example, a blank name and a blank password yield one error naming UsrNombre.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) )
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
                  else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)) )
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
                  else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) )
                  {
                     // Reaching this test means the e-mail and the name are both present.
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, "UsrContrasena", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // Once all three fields are present, the e-mail is passed to pnuc114. A true
                  // result leads to the pnuc195 check and the pblk steps; a false result yields
                  // code 620 with the pcfe025 text.
                  if ( ! AV56isErroUsuario )
                  {
                     if ( new pnuc114(context).executeUdp(  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso) )
                     {
                        // pnuc195 is called with 0 and the e-mail, and a true result adds code 621
                        // and sets the flag. The pblk002 and pblk001 steps below still run
                        // afterwards, so one user can collect both 621 and 620.
                        if ( new pnuc195(context).executeUdp(  0,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 621;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                        // pblk002 fills AV312SDTBlkEmailValidacao from the e-mail as an out value,
                        // then pblk001 receives it by ref and may change it. A non-blank Errordsc
                        // afterwards is reported as code 620 with that text as the description,
                        // without a pcfe025 lookup.
                        new pblk002(context).execute(  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, out  AV312SDTBlkEmailValidacao) ;
                        new pblk001(context).execute( ref  AV312SDTBlkEmailValidacao) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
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
                        // This code 620 carries the pcfe025 template text, unlike the 620 above,
                        // which carries the text returned in Errordsc.
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  // Each step from here on runs only if nothing before it failed, so a user with a
                  // rejected e-mail never reaches pnuc610 or the profile lookup.
                  if ( ! AV56isErroUsuario )
                  {
                     // The password is passed to pnuc610 with user code 0. Any non-blank text it
                     // returns becomes the description of code 952.
                     AV134UsrCodigo = 0;
                     AV24ErrorDsc = "";
                     new pnuc610(context).execute(  AV134UsrCodigo,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, out  AV24ErrorDsc) ;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ErrorDsc)) )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 952;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = AV24ErrorDsc;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // The level flag records whether cursor 21 returns at least one row; the
                     // cursor is opened with the company RUT from AV8SDTRegistroEmpresa and the
                     // user's profile. A profile of 0 is not rejected directly in action 1 and is
                     // decided only by this lookup.
                     AV355GXLvl1792 = 0;
                     /* Using cursor P00LK23 */
                     pr_default.execute(21, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil});
                     // getStatus returning 101 is the stop condition used with every cursor in
                     // this method, both before the first row and after readNext runs out. Here
                     // the break makes the loop act as a single if.
                     while ( (pr_default.getStatus(21) != 101) )
                     {
                        A8PerCodigo = P00LK23_A8PerCodigo[0];
                        n8PerCodigo = P00LK23_n8PerCodigo[0];
                        A156EmpRuc = P00LK23_A156EmpRuc[0];
                        AV355GXLvl1792 = 1;
                        break;
                     }
                     // The cursor is closed whether or not a row was found, so it is not left open
                     // when the next user's pass executes it again.
                     pr_default.close(21);
                     // When no row is found, code 240 is formatted with the profile and the RUT.
                     // LTrimStr with length 10 and 0 decimals writes the number without decimals
                     // or leading spaces, e.g. profile 7 becomes "7".
                     if ( AV355GXLvl1792 == 0 )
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
               else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 2 )
               {
                  // Action 2 requires cursor 22, opened with the access e-mail and AV44PK, to
                  // return a row. Only the first row is examined.
                  AV356GXLvl1812 = 0;
                  /* Using cursor P00LK24 */
                  pr_default.execute(22, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV44PK});
                  while ( (pr_default.getStatus(22) != 101) )
                  {
                     A1405UsrChaveParceiro = P00LK24_A1405UsrChaveParceiro[0];
                     n1405UsrChaveParceiro = P00LK24_n1405UsrChaveParceiro[0];
                     A486UsrEmail = P00LK24_A486UsrEmail[0];
                     A1404UsrTipo = P00LK24_A1404UsrTipo[0];
                     A491UsrCodigo = P00LK24_A491UsrCodigo[0];
                     AV356GXLvl1812 = 1;
                     // A user whose UsrTipo is anything but "N" gets code 232, with the template
                     // filled by the description gxdomaintipousuario gives for that type. The
                     // level flag still marks the lookup as found, so code 233 is not added as
                     // well.
                     if ( StringUtil.StrCmp(A1404UsrTipo, "N") != 0 )
                     {
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 232;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc, gxdomaintipousuario.getDescription(context,A1404UsrTipo), "", "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                     }
                     break;
                  }
                  pr_default.close(22);
                  // No row at all yields code 233.
                  if ( AV356GXLvl1812 == 0 )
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
                     // Cursor 23 runs only if the user passed the checks above, and is opened with
                     // the branch return's Empcodigo and the e-mail. Unlike cursors 21 and 22, it
                     // is read with readNext until status 101, so every row is fetched, but only
                     // the fact that one existed is used.
                     AV357GXLvl1842 = 0;
                     /* Using cursor P00LK25 */
                     pr_default.execute(23, new Object[] {AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                     while ( (pr_default.getStatus(23) != 101) )
                     {
                        A491UsrCodigo = P00LK25_A491UsrCodigo[0];
                        A1EmpCodigo = P00LK25_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK25_n1EmpCodigo[0];
                        A486UsrEmail = P00LK25_A486UsrEmail[0];
                        A486UsrEmail = P00LK25_A486UsrEmail[0];
                        AV357GXLvl1842 = 1;
                        pr_default.readNext(23);
                     }
                     pr_default.close(23);
                     // When the company and e-mail pair has no row, code 231 is reported.
                     if ( AV357GXLvl1842 == 0 )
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
                  // A blank password in action 2 skips both password steps without any error,
                  // unlike action 1, where a blank password is rejected.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) )
                  {
                     if ( ! AV56isErroUsuario )
                     {
                        // This is the same pnuc610 strength check as in action 1, reported as code
                        // 952 with the returned text.
                        AV134UsrCodigo = 0;
                        AV24ErrorDsc = "";
                        new pnuc610(context).execute(  AV134UsrCodigo,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, out  AV24ErrorDsc) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ErrorDsc)) )
                        {
                           AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 952;
                           AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = AV24ErrorDsc;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                           AV56isErroUsuario = true;
                        }
                     }
                     if ( ! AV56isErroUsuario )
                     {
                        // pnuc611 receives user code 0, the e-mail, an empty Guid in AV309UsrSal,
                        // the new password, false in AV308isUsrNovo, another empty Guid and true.
                        // A non-blank text returned through AV24ErrorDsc becomes code 953.
                        AV308isUsrNovo = false;
                        AV309UsrSal = Guid.Empty;
                        AV311GUID = Guid.Empty;
                        new pnuc611(context ).execute(  AV134UsrCodigo,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso,  AV309UsrSal,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena,  AV308isUsrNovo,  AV311GUID, true, out  AV24ErrorDsc) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ErrorDsc)) )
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
                  // In action 4, a blank e-mail is reported first as code 221 naming
                  // UsrCorreoAcceso; otherwise a profile of 0 is reported as code 221 naming
                  // UsrPerfil.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) )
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
                  else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil == 0 )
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
                  // Cursor 24 runs even after either error above, because it is not guarded by the
                  // flag. A user with profile 0 whose e-mail has no row therefore gets both 221
                  // and 222.
                  AV358GXLvl1920 = 0;
                  /* Using cursor P00LK26 */
                  pr_default.execute(24, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                  while ( (pr_default.getStatus(24) != 101) )
                  {
                     A486UsrEmail = P00LK26_A486UsrEmail[0];
                     A491UsrCodigo = P00LK26_A491UsrCodigo[0];
                     AV358GXLvl1920 = 1;
                     break;
                  }
                  pr_default.close(24);
                  // When no user row matches the e-mail, code 222 is reported.
                  if ( AV358GXLvl1920 == 0 )
                  {
                     AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 222;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     AV56isErroUsuario = true;
                  }
                  // Cursor 25, opened with Empcodigo and the e-mail, is read to the end and adds
                  // code 234 once for every row it returns, so two matching rows give two 234
                  // errors. Any row also blocks the checks below.
                  if ( ! AV56isErroUsuario )
                  {
                     /* Using cursor P00LK27 */
                     pr_default.execute(25, new Object[] {AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                     while ( (pr_default.getStatus(25) != 101) )
                     {
                        A491UsrCodigo = P00LK27_A491UsrCodigo[0];
                        A1EmpCodigo = P00LK27_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK27_n1EmpCodigo[0];
                        A486UsrEmail = P00LK27_A486UsrEmail[0];
                        A486UsrEmail = P00LK27_A486UsrEmail[0];
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 234;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                        AV56isErroUsuario = true;
                        pr_default.readNext(25);
                     }
                     pr_default.close(25);
                  }
                  if ( ! AV56isErroUsuario )
                  {
                     // Cursor 26, opened with the e-mail and AV44PK, must find a row, otherwise
                     // code 242 is added. Only the first row is looked at.
                     AV360GXLvl1954 = 0;
                     /* Using cursor P00LK28 */
                     pr_default.execute(26, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, AV44PK});
                     while ( (pr_default.getStatus(26) != 101) )
                     {
                        A1405UsrChaveParceiro = P00LK28_A1405UsrChaveParceiro[0];
                        n1405UsrChaveParceiro = P00LK28_n1405UsrChaveParceiro[0];
                        A486UsrEmail = P00LK28_A486UsrEmail[0];
                        A491UsrCodigo = P00LK28_A491UsrCodigo[0];
                        AV360GXLvl1954 = 1;
                        break;
                     }
                     pr_default.close(26);
                     if ( AV360GXLvl1954 == 0 )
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
                     // The last action 4 step repeats the profile-and-RUT lookup of action 1 on
                     // cursor 27. It uses the same code 240 and the same formatting when nothing
                     // is found.
                     AV361GXLvl1973 = 0;
                     /* Using cursor P00LK29 */
                     pr_default.execute(27, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil});
                     while ( (pr_default.getStatus(27) != 101) )
                     {
                        A8PerCodigo = P00LK29_A8PerCodigo[0];
                        n8PerCodigo = P00LK29_n8PerCodigo[0];
                        A156EmpRuc = P00LK29_A156EmpRuc[0];
                        AV361GXLvl1973 = 1;
                        break;
                     }
                     pr_default.close(27);
                     if ( AV361GXLvl1973 == 0 )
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
                  // Action 3 only checks that the access e-mail is not blank, and no database
                  // lookup is made for it in this method.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) )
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
            // The index advances after every branch, including those that reported errors, so each
            // user in the list is visited exactly once.
            AV354GXV13 = (int)(AV354GXV13+1);
         }
      }

   }
}
