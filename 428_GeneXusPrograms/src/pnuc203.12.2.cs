/*
 * Two routines of pnuc203 that act on the entry held in AV27SDTRegistroEmpresa_Sucursales and
 * report into AV33SDTRegistroEmpresaRetorno_Sucursales, adding to its Usuarios and Erros lists
 * without creating it. S291 walks the entry's Usuarios list and, for each item, looks up the user
 * by access email and then branches on its action code to write, change or remove user rows and
 * the rows linking a user to AV100EmpCodigo. S271 checks the entry's base64 logo, reports an
 * unreadable or oversized image as an error item, and otherwise stores three resized copies whose
 * codes are saved on the row for AV100EmpCodigo. Both use AV100EmpCodigo as set elsewhere in the
 * class. Each database step runs a numbered cursor on pr_default, closes it, and marks the
 * affected table name as updated in the smart cache.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      protected void S291( )
      {
         // AV379GXV19 is a 1-based index into Usuarios. The loop runs Count times, so an empty
         // list does nothing.
         AV379GXV19 = 1;
         while ( AV379GXV19 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
         {
            AV55SDTRegistroEmpresa_Sucursales_Usuarios = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV379GXV19));
            // Reset before each lookup so that an item whose email matches no row does not reuse
            // the previous item's code.
            AV134UsrCodigo = 0;
            /* Using cursor P00LK53 */
            pr_default.execute(51, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
            // Only the first row matching the access email is read. If none matches,
            // AV134UsrCodigo stays 0, and actions 2, 3 and 4 then act on that code.
            while ( (pr_default.getStatus(51) != 101) )
            {
               A486UsrEmail = P00LK53_A486UsrEmail[0];
               A491UsrCodigo = P00LK53_A491UsrCodigo[0];
               AV134UsrCodigo = A491UsrCodigo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(51);
            if ( StringUtil.StrCmp(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado, "A") == 0 )
            {
               AV164UsrAtivo = true;
            }
            else if ( StringUtil.StrCmp(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado, "I") == 0 )
            {
               AV164UsrAtivo = false;
            }
            // The action code picks the work. 1 writes a full user row plus a link row, 2 changes
            // the matched user and its link row, 4 writes only a link row, and 3 acts on how many
            // rows the count returns. Any other code does nothing beyond the lookup.
            if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 1 )
            {
               GXt_int4 = AV134UsrCodigo;
               // The out value from pnuc019, called with the TNUC002 name, replaces the code the
               // email lookup found. Every row written below uses that value.
               new pnuc019(context ).execute( "TNUC002", out  GXt_int4) ;
               AV134UsrCodigo = GXt_int4;
               // The confirmed flag returned here is stored in the new row as
               // A2096UsrEmailConfirmado.
               new pnuc615(context ).gxep_enviaremailliberacao(  AV134UsrCodigo,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre, out  AV313UsrEmailConfirmado, out  AV24ErrorDsc, out  AV314Exception) ;
               A491UsrCodigo = AV134UsrCodigo;
               A24UsrNome = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
               A486UsrEmail = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
               GXt_char2 = A25UsrSenha;
               GXt_guid6 = AV276sal;
               // pnuc408 turns the plain password into the stored value and fills AV276sal through
               // the ref parameter. The result and the salt both go into the row, and n1711UsrSal
               // is cleared so the salt is written as non-null.
               new pnuc408(context ).execute( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, ref  GXt_guid6, out  GXt_char2) ;
               AV276sal = GXt_guid6;
               A25UsrSenha = GXt_char2;
               A1711UsrSal = AV276sal;
               n1711UsrSal = false;
               A18UsrAtivo = AV164UsrAtivo;
               A1405UsrChaveParceiro = AV44PK;
               n1405UsrChaveParceiro = false;
               // Type N, not corporate, and both web flags false are fixed for every row that
               // action 1 writes.
               A1404UsrTipo = "N";
               A2096UsrEmailConfirmado = AV313UsrEmailConfirmado;
               n2096UsrEmailConfirmado = false;
               A21UsrCorporativo = false;
               A1001UsrWebSincronizar = false;
               A1003UsrWebEliminar = false;
               /* Using cursor P00LK54 */
               pr_default.execute(52, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado});
               pr_default.close(52);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
               // Status 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status
               // clears both. Each later write overwrites them, so only the last check's outcome
               // remains.
               if ( pr_default.getStatus(52) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // The link row ties the user code to AV100EmpCodigo using the input profile as
               // given, zero included, unlike action 2.
               A491UsrCodigo = AV134UsrCodigo;
               A1EmpCodigo = AV100EmpCodigo;
               n1EmpCodigo = false;
               A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               n8PerCodigo = false;
               /* Using cursor P00LK55 */
               pr_default.execute(53, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
               pr_default.close(53);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
               if ( pr_default.getStatus(53) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // pnuc611 runs only while AV56isErroUsuario is false. It is called as a new user
               // with an empty email, empty GUIDs and the plain password, and its message lands in
               // AV24ErrorDsc.
               if ( ! AV56isErroUsuario )
               {
                  AV308isUsrNovo = true;
                  AV310UsrEmail = "";
                  AV309UsrSal = Guid.Empty;
                  AV311GUID = Guid.Empty;
                  new pnuc611(context ).execute(  AV134UsrCodigo,  AV310UsrEmail,  AV309UsrSal,  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena,  AV308isUsrNovo,  AV311GUID,  false, out  AV24ErrorDsc) ;
               }
               // The return item echoes the input fields, not stored values, and is added whatever
               // status cursors 52 and 53 left.
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrnombre = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
            }
            else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 2 )
            {
               /* Using cursor P00LK56 */
               pr_default.execute(54, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
               // Only the first row matching the access email is changed. If none matches, no user
               // row is written.
               while ( (pr_default.getStatus(54) != 101) )
               {
                  A486UsrEmail = P00LK56_A486UsrEmail[0];
                  A24UsrNome = P00LK56_A24UsrNome[0];
                  A1711UsrSal = P00LK56_A1711UsrSal[0];
                  n1711UsrSal = P00LK56_n1711UsrSal[0];
                  A25UsrSenha = P00LK56_A25UsrSenha[0];
                  A18UsrAtivo = P00LK56_A18UsrAtivo[0];
                  A491UsrCodigo = P00LK56_A491UsrCodigo[0];
                  // Each input field overrides the stored one only when it is not blank. A blank
                  // name, email or password keeps the stored value.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)) )
                  {
                     A24UsrNome = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) )
                  {
                     A486UsrEmail = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) )
                  {
                     AV160Key = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena;
                     // With no stored salt, pnuc408 makes a new one into AV276sal, and that salt
                     // becomes the row's salt, which the update below writes with the hash.
                     if ( Guid.Empty == A1711UsrSal )
                     {
                        GXt_char2 = A25UsrSenha;
                        GXt_guid6 = AV276sal;
                        new pnuc408(context ).execute(  AV160Key, ref  GXt_guid6, out  GXt_char2) ;
                        AV276sal = GXt_guid6;
                        A25UsrSenha = GXt_char2;
                        A1711UsrSal = AV276sal;
                        n1711UsrSal = false;
                     }
                     else
                     {
                        // With a stored salt, that salt is passed in so the new hash uses it. The
                        // null flag is then set from the value pnuc408 leaves in the ref
                        // parameter.
                        GXt_char2 = A25UsrSenha;
                        GXt_guid6 = A1711UsrSal;
                        new pnuc408(context ).execute(  AV160Key, ref  GXt_guid6, out  GXt_char2) ;
                        A1711UsrSal = GXt_guid6;
                        n1711UsrSal = (bool)(((Guid.Empty==A1711UsrSal) ? true : false));
                        n1711UsrSal = (bool)(((Guid.Empty==A1711UsrSal) ? true : false));
                        A25UsrSenha = GXt_char2;
                     }
                  }
                  // A non-blank state applies the flag worked out before the action branch. A
                  // blank state keeps the stored flag.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado)) )
                  {
                     A18UsrAtivo = AV164UsrAtivo;
                  }
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = A486UsrEmail;
                  // The returned state is rebuilt from the merged flag, so true reports A and
                  // false reports I.
                  if ( A18UsrAtivo )
                  {
                     AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = "A";
                  }
                  else
                  {
                     AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = "I";
                  }
                  // The return item is filled from the merged values, so it shows what the
                  // following write stores.
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrnombre = A24UsrNome;
                  /* Using cursor P00LK57 */
                  pr_default.execute(55, new Object[] {A486UsrEmail, A24UsrNome, n1711UsrSal, A1711UsrSal, A25UsrSenha, A18UsrAtivo, A491UsrCodigo});
                  pr_default.close(55);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(54);
               /* Using cursor P00LK59 */
               pr_default.execute(57, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
               // Only the first link row for AV134UsrCodigo and AV100EmpCodigo is used. The item
               // is added to the return list only inside this loop, so a user with no such link
               // row adds no return item.
               while ( (pr_default.getStatus(57) != 101) )
               {
                  A1EmpCodigo = P00LK59_A1EmpCodigo[0];
                  n1EmpCodigo = P00LK59_n1EmpCodigo[0];
                  A491UsrCodigo = P00LK59_A491UsrCodigo[0];
                  A8PerCodigo = P00LK59_A8PerCodigo[0];
                  n8PerCodigo = P00LK59_n8PerCodigo[0];
                  // A profile of 0 keeps the stored one. For example, input 5 over stored 3 writes
                  // 5, while input 0 keeps 3.
                  if ( ! (0==AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil) )
                  {
                     A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
                     n8PerCodigo = false;
                  }
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = A8PerCodigo;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
                  /* Using cursor P00LK60 */
                  pr_default.execute(58, new Object[] {n8PerCodigo, A8PerCodigo, A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                  pr_default.close(58);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(57);
            }
            else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 4 )
            {
               // Action 4 writes a link row for the looked-up code and AV100EmpCodigo and checks
               // the write status the same way action 1 does.
               A491UsrCodigo = AV134UsrCodigo;
               A1EmpCodigo = AV100EmpCodigo;
               n1EmpCodigo = false;
               A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               n8PerCodigo = false;
               /* Using cursor P00LK62 */
               pr_default.execute(60, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
               pr_default.close(60);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
               if ( pr_default.getStatus(60) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // This return item carries only the email and profile. Name and state are left
               // unset.
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
            }
            else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 3 )
            {
               // AV154CountUsers starts at 0 and has the cursor 61 result added, so it equals that
               // result. Above 1, only this link is touched. At exactly 1, the user row and the
               // Historico and ConfirmaEmail tables are touched too. At 0, nothing is written.
               AV154CountUsers = 0;
               /* Using cursor P00LK63 */
               pr_default.execute(61, new Object[] {AV134UsrCodigo});
               cV154CountUsers = P00LK63_AV154CountUsers[0];
               pr_default.close(61);
               AV154CountUsers += cV154CountUsers;
               if ( AV154CountUsers > 1 )
               {
                  /* Using cursor P00LK64 */
                  pr_default.execute(62, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
                  // Cursor 63 runs for the first link row of this user with AV100EmpCodigo. If
                  // there is none, nothing is written and no cache entry is marked.
                  while ( (pr_default.getStatus(62) != 101) )
                  {
                     A491UsrCodigo = P00LK64_A491UsrCodigo[0];
                     A1EmpCodigo = P00LK64_A1EmpCodigo[0];
                     n1EmpCodigo = P00LK64_n1EmpCodigo[0];
                     /* Using cursor P00LK65 */
                     pr_default.execute(63, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                     pr_default.close(63);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(62);
               }
               else if ( AV154CountUsers == 1 )
               {
                  /* Using cursor P00LK66 */
                  pr_default.execute(64, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
                  // Same link step as the count-above-1 path, run before the user-level steps that
                  // follow.
                  while ( (pr_default.getStatus(64) != 101) )
                  {
                     A491UsrCodigo = P00LK66_A491UsrCodigo[0];
                     A1EmpCodigo = P00LK66_A1EmpCodigo[0];
                     n1EmpCodigo = P00LK66_n1EmpCodigo[0];
                     /* Using cursor P00LK67 */
                     pr_default.execute(65, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                     pr_default.close(65);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(64);
                  /* Using cursor P00LK68 */
                  pr_default.execute(66, new Object[] {AV134UsrCodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                  // The user row is matched by both code and input email, so a code whose stored
                  // email differs from the input leaves that row untouched.
                  while ( (pr_default.getStatus(66) != 101) )
                  {
                     A486UsrEmail = P00LK68_A486UsrEmail[0];
                     A491UsrCodigo = P00LK68_A491UsrCodigo[0];
                     /* Using cursor P00LK69 */
                     pr_default.execute(67, new Object[] {A491UsrCodigo});
                     pr_default.close(67);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Cursors 68 and 69 then run by user code alone, with no AV100EmpCodigo filter,
                  // and mark TNUC002Historico and TNUC002ConfirmaEmail as updated.
                  pr_default.close(66);
                  /* Using cursor P00LK70 */
                  pr_default.execute(68, new Object[] {AV134UsrCodigo});
                  pr_default.close(68);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Historico") ;
                  /* Using cursor P00LK71 */
                  pr_default.execute(69, new Object[] {AV134UsrCodigo});
                  pr_default.close(69);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail") ;
               }
            }
            // Advances to the next item whatever the action's outcome. No status or error value
            // stops the loop.
            AV379GXV19 = (int)(AV379GXV19+1);
         }
      }

      /// <summary>
      /// A blank logo skips everything. A bad image or one too large adds an item to the return
      /// Erros list. Otherwise three resized copies are stored and their codes are saved on the row
      /// for AV100EmpCodigo.
      /// </summary>
      protected void S271( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo)) )
         {
            // The limit is compared in kilobytes, because the file length is divided by 1024
            // below.
            AV98TamanhoMaximo = 2048;
            // Text that does not load as an image falls to the else branch and gives error 226.
            if ( GxImage.loadbase64(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo) )
            {
               AV173BlobImg = context.FileFromBase64( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo);
               AV39File.Source = AV173BlobImg;
               // For example, 3,145,728 bytes gives 3072, which is above 2048 and yields error
               // 227. 2,097,152 bytes gives exactly 2048 and passes, because the test is strictly
               // greater.
               if ( NumberUtil.Val( AV39File.GetLength( ).ToString(), ".")/ (decimal) (1024) > Convert.ToDecimal( AV98TamanhoMaximo ))
               {
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 227;
                  GXt_char2 = "";
                  // pcfe025 turns the code into message text. Its placeholders then receive
                  // Sucapodo and the limit as trimmed text, here 2048.
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo, StringUtil.Trim( StringUtil.Str( (decimal)(AV98TamanhoMaximo), 5, 0)), "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
               else
               {
                  GXt_char2 = AV87FilePath;
                  new pnuc027(context ).execute( 1, out  GXt_char2) ;
                  AV87FilePath = GXt_char2;
                  // The extension is the one GxImage reports after the base64 text was loaded, so
                  // all three file names share the upload's format.
                  AV88Ext = GxImage.gxTpr_Extension;
                  AV89EmpLogoFile = "logo."+AV88Ext;
                  // %1 in both names is filled later with the code returned for the first logo.
                  AV90EmpRepImpLogoFile = "logo_%1_repimpresa."+AV88Ext;
                  AV91EmpWebLogoFile = "logo_%1_dorraviaweb."+AV88Ext;
                  // Each copy loads from the same file, so each resize starts from the original
                  // image and not from a smaller copy.
                  AV206LogoGxImage.loadfile(AV39File.GetAbsoluteName());
                  AV207LogRepImpGxImage.loadfile(AV39File.GetAbsoluteName());
                  AV208LogWebGxImage.loadfile(AV39File.GetAbsoluteName());
                  // These empty and zero values fill the remaining pcfe001 parameters, which all
                  // three logo calls pass unchanged.
                  AV186EmptyConteudoArquivo = ("");
                  AV187EmptyRepNomeCompleto = ("");
                  AV188EmptyRepCAESeq = 0;
                  AV189EmptyRepTipCFE = 0;
                  AV190EmptyRepCFESerie = ("");
                  AV191EmptyRepCFENumero = 0;
                  AV192EmptyEmpRuc = ("");
                  AV185EmptyRepIdLote = 0;
                  // The resize keeps the aspect ratio and fits the image within 250 by 100.
                  AV206LogoGxImage.resize(250, 100, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int4 = AV93EmpLogo;
                  // pcfe001 receives the resized image as base64 with its file name and
                  // AV100EmpCodigo and returns a code. The first argument is 6 here, and 15 and 14
                  // in the two calls below.
                  new pcfe001(context ).execute( 6,  "",  AV206LogoGxImage.tobase64(),  AV89EmpLogoFile,  AV188EmptyRepCAESeq,  AV189EmptyRepTipCFE,  AV190EmptyRepCFESerie,  AV191EmptyRepCFENumero,  AV100EmpCodigo,  AV192EmptyEmpRuc,  AV185EmptyRepIdLote,  AV209EmptyRepEmiRuc, out  GXt_int4) ;
                  AV93EmpLogo = GXt_int4;
                  // This must follow the first pcfe001 call. With code 42 and extension png, the
                  // first name becomes logo_42_repimpresa.png, and the web name gets 42 the same
                  // way.
                  AV90EmpRepImpLogoFile = StringUtil.Format( AV90EmpRepImpLogoFile, StringUtil.LTrimStr( (decimal)(AV93EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV91EmpWebLogoFile = StringUtil.Format( AV91EmpWebLogoFile, StringUtil.LTrimStr( (decimal)(AV93EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  // The second copy fits within 385 by 160 and the third within 142 by 55, each
                  // sent with its own formatted name.
                  AV207LogRepImpGxImage.resize(385, 160, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int4 = AV95EmpRepImpLogo;
                  new pcfe001(context ).execute( 15,  "",  AV207LogRepImpGxImage.tobase64(),  AV90EmpRepImpLogoFile,  AV188EmptyRepCAESeq,  AV189EmptyRepTipCFE,  AV190EmptyRepCFESerie,  AV191EmptyRepCFENumero,  AV100EmpCodigo,  AV192EmptyEmpRuc,  AV185EmptyRepIdLote,  AV209EmptyRepEmiRuc, out  GXt_int4) ;
                  AV95EmpRepImpLogo = GXt_int4;
                  AV208LogWebGxImage.resize(142, 55, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int4 = AV96EmpWebLogo;
                  new pcfe001(context ).execute( 14,  "",  AV208LogWebGxImage.tobase64(),  AV91EmpWebLogoFile,  AV188EmptyRepCAESeq,  AV189EmptyRepTipCFE,  AV190EmptyRepCFESerie,  AV191EmptyRepCFENumero,  AV100EmpCodigo,  AV192EmptyEmpRuc,  AV185EmptyRepIdLote,  AV209EmptyRepEmiRuc, out  GXt_int4) ;
                  AV96EmpWebLogo = GXt_int4;
                  /* Using cursor P00LK72 */
                  pr_default.execute(70, new Object[] {n1010EmpWebLogo, AV96EmpWebLogo, n1050EmpRepImpLogo, AV95EmpRepImpLogo, n271EmpLogo, AV93EmpLogo, AV100EmpCodigo});
                  // Cursor 70 writes all three codes to the row keyed by AV100EmpCodigo in one
                  // statement after all three calls, and TNUC007 is then marked as updated.
                  pr_default.close(70);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
               }
            }
            else
            {
               // Error 226's message gets only Sucapodo, since no size applies when the text is
               // not an image.
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 226;
               GXt_char2 = "";
               new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0, out GXt_char2) ;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo, "", "", "", "", "", "", "", "");
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
         }
      }

   }

}
