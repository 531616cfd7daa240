/*
 * Handles one branch entry of a company registration request: its users, its logo and its
 * licensing. Each step writes to the database and fills the matching branch return entry. S251
 * walks the branch's user list and, by each item's action code, does one of four things: writes a
 * new user row with its company link, updates an existing user and its profile, adds only a
 * company link, or removes the link and, when the count is 1, the user row too. S231 checks the
 * base64 logo, then stores three resized copies and saves their ids on the company row. S241 runs
 * licensing through pnuc344 and copies its errors and status into the return entry. All three read
 * the input entry AV27SDTRegistroEmpresa_Sucursales and the company code AV100EmpCodigo, which
 * they never set. All three add items to the return entry
 * AV33SDTRegistroEmpresaRetorno_Sucursales.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.InteropServices;
using GeneXus.Cryptography;
namespace GeneXus.Programs
{
   public partial class pnuc203 : GeneXus.Procedure.GXProcedure
   {
      protected void S251( )
      {
         // The user collection is 1-based, so the index runs from 1 up to and including Count.
         AV337GXV18 = 1;
         while ( AV337GXV18 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
         {
            AV55SDTRegistroEmpresa_Sucursales_Usuarios = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV337GXV18));
            // Reset for each user, so a code found for the previous user can't carry over into
            // this one when the email lookup finds nothing.
            AV134UsrCodigo = 0;
            /* Using cursor P00LK48 */
            pr_default.execute(46, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
            // Only the first row with this access email is read. If none matches, AV134UsrCodigo
            // stays 0, and actions 2, 3 and 4 then use that code.
            while ( (pr_default.getStatus(46) != 101) )
            {
               A486UsrEmail = P00LK48_A486UsrEmail[0];
               A491UsrCodigo = P00LK48_A491UsrCodigo[0];
               AV134UsrCodigo = A491UsrCodigo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(46);
            // Only "A" and "I" set the flag. Any other state, including blank, leaves
            // AV164UsrAtivo with whatever value it already had, which can be the previous user's.
            if ( StringUtil.StrCmp(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado, "A") == 0 )
            {
               AV164UsrAtivo = true;
            }
            else if ( StringUtil.StrCmp(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado, "I") == 0 )
            {
               AV164UsrAtivo = false;
            }
            // Action 1 writes a new user, 2 updates one, 4 only adds a company link and 3 removes
            // one. Any other code does nothing beyond the lookup above.
            if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 1 )
            {
               GXt_int2 = AV134UsrCodigo;
               // pnuc019 hands out a code for TNUC002 through the out parameter, and that code
               // replaces the one the email lookup found.
               new pnuc019(context ).execute( "TNUC002", out  GXt_int2) ;
               AV134UsrCodigo = GXt_int2;
               A491UsrCodigo = AV134UsrCodigo;
               A24UsrNome = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
               A486UsrEmail = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
               GXt_char1 = A25UsrSenha;
               GXt_guid4 = AV276sal;
               // pnuc408 takes the plain password and the salt by ref and returns the stored
               // password. The salt it gives back is the one saved with the row, so both must be
               // kept together.
               new pnuc408(context ).execute(  AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena, ref  GXt_guid4, out  GXt_char1) ;
               AV276sal = GXt_guid4;
               A25UsrSenha = GXt_char1;
               A1711UsrSal = AV276sal;
               // In GeneXus a false "n" flag marks the column as holding a value rather than null.
               // The same pattern applies to the partner key, company and profile below.
               n1711UsrSal = false;
               A18UsrAtivo = AV164UsrAtivo;
               A1405UsrChaveParceiro = AV44PK;
               n1405UsrChaveParceiro = false;
               A1404UsrTipo = "N";
               A21UsrCorporativo = false;
               A1001UsrWebSincronizar = false;
               A1003UsrWebEliminar = false;
               pr_default.execute(47, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal});
               pr_default.close(47);
               // The cache for TNUC002 is marked as updated before the status is checked, so it is
               // marked even when the write failed.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
               // Status 1 sets Gx_err and the "no update" message, and success clears both.
               // Neither case adds an error to the return entry, and the link write below runs
               // either way.
               if ( (pr_default.getStatus(47) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A491UsrCodigo = AV134UsrCodigo;
               // The link row joins the user code to this company, with the profile number taken
               // straight from the request item.
               A1EmpCodigo = AV100EmpCodigo;
               n1EmpCodigo = false;
               A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               n8PerCodigo = false;
               pr_default.execute(48, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
               pr_default.close(48);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
               if ( (pr_default.getStatus(48) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // The return item echoes the request's email, state, name and profile, not the
               // stored row. It is added after both writes, whatever their status.
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrnombre = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
               AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
            }
            else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 2 )
            {
               /* Using cursor P00LK51 */
               pr_default.execute(49, new Object[] {AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
               // Each field from the request replaces the stored value only when it is non-blank
               // after a right trim. For example, a name of "  " trims to empty and keeps the
               // stored name.
               while ( (pr_default.getStatus(49) != 101) )
               {
                  A486UsrEmail = P00LK51_A486UsrEmail[0];
                  A24UsrNome = P00LK51_A24UsrNome[0];
                  A1711UsrSal = P00LK51_A1711UsrSal[0];
                  n1711UsrSal = P00LK51_n1711UsrSal[0];
                  A25UsrSenha = P00LK51_A25UsrSenha[0];
                  A18UsrAtivo = P00LK51_A18UsrAtivo[0];
                  A491UsrCodigo = P00LK51_A491UsrCodigo[0];
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre)) ) )
                  {
                     A24UsrNome = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrnombre;
                  }
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso)) ) )
                  {
                     A486UsrEmail = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso;
                  }
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena)) ) )
                  {
                     AV160Key = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcontrasena;
                     // A stored empty salt is handled apart from an existing one: the salt that
                     // pnuc408 makes becomes the row's. With an existing salt, that salt goes to
                     // pnuc408 and is written back to A1711UsrSal.
                     if ( System.Guid.Empty == A1711UsrSal )
                     {
                        GXt_char1 = A25UsrSenha;
                        GXt_guid4 = AV276sal;
                        new pnuc408(context ).execute(  AV160Key, ref  GXt_guid4, out  GXt_char1) ;
                        AV276sal = GXt_guid4;
                        A25UsrSenha = GXt_char1;
                        A1711UsrSal = AV276sal;
                        n1711UsrSal = false;
                     }
                     else
                     {
                        GXt_char1 = A25UsrSenha;
                        GXt_guid4 = A1711UsrSal;
                        new pnuc408(context ).execute(  AV160Key, ref  GXt_guid4, out  GXt_char1) ;
                        A1711UsrSal = GXt_guid4;
                        A25UsrSenha = GXt_char1;
                     }
                  }
                  // The active flag is overwritten only when the request gives a state. It then
                  // uses AV164UsrAtivo as set at the top of the loop.
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrestado)) ) )
                  {
                     A18UsrAtivo = AV164UsrAtivo;
                  }
                  // Unlike action 1, this return item reports the row's values after the merge,
                  // with the boolean turned back into "A" or "I".
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem(context);
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrcorreoacceso = A486UsrEmail;
                  if ( A18UsrAtivo )
                  {
                     AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = "A";
                  }
                  else
                  {
                     AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrestado = "I";
                  }
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrnombre = A24UsrNome;
                  // Statement 50 writes the merged email, name, salt, password and active flag
                  // back, keyed by user code.
                  pr_default.execute(50, new Object[] {A486UsrEmail, A24UsrNome, n1711UsrSal, A1711UsrSal, A25UsrSenha, A18UsrAtivo, A491UsrCodigo});
                  pr_default.close(50);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(49);
               /* Using cursor P00LK54 */
               pr_default.execute(52, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
               while ( (pr_default.getStatus(52) != 101) )
               {
                  A1EmpCodigo = P00LK54_A1EmpCodigo[0];
                  n1EmpCodigo = P00LK54_n1EmpCodigo[0];
                  A491UsrCodigo = P00LK54_A491UsrCodigo[0];
                  A8PerCodigo = P00LK54_A8PerCodigo[0];
                  n8PerCodigo = P00LK54_n8PerCodigo[0];
                  // A profile of 0 in the request means "keep": the stored profile stays and is
                  // what gets reported.
                  if ( ! ( 0 == AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil ) )
                  {
                     A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
                     n8PerCodigo = false;
                  }
                  AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios.gxTpr_Usrperfil = A8PerCodigo;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Usuarios.Add(AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios, 0);
                  pr_default.execute(53, new Object[] {n8PerCodigo, A8PerCodigo, A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                  pr_default.close(53);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(52);
            }
            else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 4 )
            {
               // Unlike action 1, no new code is drawn: the link uses the code from the email
               // lookup, which is 0 when no user matched.
               A491UsrCodigo = AV134UsrCodigo;
               A1EmpCodigo = AV100EmpCodigo;
               n1EmpCodigo = false;
               A8PerCodigo = AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrperfil;
               n8PerCodigo = false;
               pr_default.execute(55, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
               pr_default.close(55);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
               if ( (pr_default.getStatus(55) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
            else if ( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usraccion == 3 )
            {
               // Cursor 56 yields a single aggregate for the user code, read at index 0 without a
               // status check. A result of 2 takes the first branch, 1 the second, and 0 does
               // nothing.
               AV154CountUsers = 0;
               /* Using cursor P00LK58 */
               pr_default.execute(56, new Object[] {AV134UsrCodigo});
               cV154CountUsers = P00LK58_AV154CountUsers[0];
               pr_default.close(56);
               AV154CountUsers = (short)(AV154CountUsers+cV154CountUsers);
               // With a count above 1, only statement 58 runs, on the row cursor 57 found for this
               // user and company. The user row is not touched.
               if ( AV154CountUsers > 1 )
               {
                  /* Using cursor P00LK59 */
                  pr_default.execute(57, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
                  while ( (pr_default.getStatus(57) != 101) )
                  {
                     A491UsrCodigo = P00LK59_A491UsrCodigo[0];
                     A1EmpCodigo = P00LK59_A1EmpCodigo[0];
                     n1EmpCodigo = P00LK59_n1EmpCodigo[0];
                     pr_default.execute(58, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                     pr_default.close(58);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(57);
               }
               else if ( AV154CountUsers == 1 )
               {
                  /* Using cursor P00LK61 */
                  pr_default.execute(59, new Object[] {AV134UsrCodigo, AV100EmpCodigo});
                  while ( (pr_default.getStatus(59) != 101) )
                  {
                     A491UsrCodigo = P00LK61_A491UsrCodigo[0];
                     A1EmpCodigo = P00LK61_A1EmpCodigo[0];
                     n1EmpCodigo = P00LK61_n1EmpCodigo[0];
                     pr_default.execute(60, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo});
                     pr_default.close(60);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(59);
                  /* Using cursor P00LK63 */
                  pr_default.execute(61, new Object[] {AV134UsrCodigo, AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso});
                  while ( (pr_default.getStatus(61) != 101) )
                  {
                     A486UsrEmail = P00LK63_A486UsrEmail[0];
                     A491UsrCodigo = P00LK63_A491UsrCodigo[0];
                     pr_default.execute(62, new Object[] {A491UsrCodigo});
                     pr_default.close(62);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(61);
               }
            }
            // No branch leaves the loop early, so the index is always advanced here.
            AV337GXV18 = (int)(AV337GXV18+1);
         }
      }

      protected void S231( )
      {
         // A blank logo skips the whole routine: nothing is written and no error is added.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo)) ) )
         {
            // The limit is in kilobytes, and the file length is divided by 1024 to compare. For
            // example, 2,100,000 bytes gives about 2050.8 KB, which is over 2048 and yields error
            // 227.
            AV98TamanhoMaximo = 2048;
            // A string that doesn't load as a base64 image goes to the else branch and error 226.
            if ( GxImage.loadbase64(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo) )
            {
               AV173BlobImg = context.FileFromBase64( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo);
               AV39File.Source = AV173BlobImg;
               if ( AV39File.GetLength()/ (decimal)(1024) > Convert.ToDecimal( AV98TamanhoMaximo) )
               {
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 227;
                  GXt_char1 = "";
                  // pcfe025 returns the text for the error code. Format then puts the branch alias
                  // into %1 and the trimmed limit "2048" into %2.
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo, StringUtil.Trim( StringUtil.Str( (decimal)(AV98TamanhoMaximo), 5, 0)), "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
               else
               {
                  GXt_char1 = AV87FilePath;
                  new pnuc027(context ).execute(  1, out  GXt_char1) ;
                  AV87FilePath = GXt_char1;
                  // The extension comes from the image loaded from base64, so all three file names
                  // share it. The "%1" in the two later names is filled in once the main logo id
                  // is known.
                  AV88Ext = GxImage.gxTpr_Extension;
                  AV89EmpLogoFile = "logo." + AV88Ext;
                  AV90EmpRepImpLogoFile = "logo_%1_repimpresa." + AV88Ext;
                  AV91EmpWebLogoFile = "logo_%1_dorraviaweb." + AV88Ext;
                  // Each of the three images loads the same temp file on its own, so each resize
                  // starts from the full-size original.
                  AV206LogoGxImage.loadfile(AV39File.GetAbsoluteName());
                  AV207LogRepImpGxImage.loadfile(AV39File.GetAbsoluteName());
                  AV208LogWebGxImage.loadfile(AV39File.GetAbsoluteName());
                  // These empty values fill pcfe001 parameters that play no part in storing a
                  // logo.
                  AV186EmptyConteudoArquivo = "";
                  AV187EmptyRepNomeCompleto = "";
                  AV188EmptyRepCAESeq = 0;
                  AV189EmptyRepTipCFE = 0;
                  AV190EmptyRepCFESerie = "";
                  AV191EmptyRepCFENumero = 0;
                  AV192EmptyEmpRuc = "";
                  AV185EmptyRepIdLote = 0;
                  // The image is scaled proportionally to fit 250 by 100. pcfe001 with kind 6
                  // stores it and returns its id into AV93EmpLogo.
                  AV206LogoGxImage.resize(250, 100, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int2 = AV93EmpLogo;
                  new pcfe001(context ).execute(  6,  "",  AV206LogoGxImage.tobase64(),  AV89EmpLogoFile,  AV188EmptyRepCAESeq,  AV189EmptyRepTipCFE,  AV190EmptyRepCFESerie,  AV191EmptyRepCFENumero,  AV100EmpCodigo,  AV192EmptyEmpRuc,  AV185EmptyRepIdLote,  AV209EmptyRepEmiRuc, out  GXt_int2) ;
                  AV93EmpLogo = GXt_int2;
                  // The main logo must be stored first because the other two names embed its id.
                  // Str pads to 10 characters and LTrim strips the padding, so id 57 gives
                  // "logo_57_repimpresa" plus the extension.
                  AV90EmpRepImpLogoFile = StringUtil.Format( AV90EmpRepImpLogoFile, StringUtil.LTrim( StringUtil.Str( (decimal)(AV93EmpLogo), 10, 0)), "", "", "", "", "", "", "", "");
                  AV91EmpWebLogoFile = StringUtil.Format( AV91EmpWebLogoFile, StringUtil.LTrim( StringUtil.Str( (decimal)(AV93EmpLogo), 10, 0)), "", "", "", "", "", "", "", "");
                  // The report copy fits 385 by 160 and is stored with kind 15.
                  AV207LogRepImpGxImage.resize(385, 160, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int2 = AV95EmpRepImpLogo;
                  new pcfe001(context ).execute(  15,  "",  AV207LogRepImpGxImage.tobase64(),  AV90EmpRepImpLogoFile,  AV188EmptyRepCAESeq,  AV189EmptyRepTipCFE,  AV190EmptyRepCFESerie,  AV191EmptyRepCFENumero,  AV100EmpCodigo,  AV192EmptyEmpRuc,  AV185EmptyRepIdLote,  AV209EmptyRepEmiRuc, out  GXt_int2) ;
                  AV95EmpRepImpLogo = GXt_int2;
                  // The web copy fits 142 by 55 and is stored with kind 14.
                  AV208LogWebGxImage.resize(142, 55, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int2 = AV96EmpWebLogo;
                  new pcfe001(context ).execute(  14,  "",  AV208LogWebGxImage.tobase64(),  AV91EmpWebLogoFile,  AV188EmptyRepCAESeq,  AV189EmptyRepTipCFE,  AV190EmptyRepCFESerie,  AV191EmptyRepCFENumero,  AV100EmpCodigo,  AV192EmptyEmpRuc,  AV185EmptyRepIdLote,  AV209EmptyRepEmiRuc, out  GXt_int2) ;
                  AV96EmpWebLogo = GXt_int2;
                  // Statement 63 saves the three ids on the company row for AV100EmpCodigo, and
                  // the cache for TNUC007 is then marked updated.
                  pr_default.execute(63, new Object[] {n1010EmpWebLogo, AV96EmpWebLogo, n1050EmpRepImpLogo, AV95EmpRepImpLogo, n271EmpLogo, AV93EmpLogo, AV100EmpCodigo});
                  pr_default.close(63);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
               }
            }
            else
            {
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 226;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo, "", "", "", "", "", "", "", "");
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
         }
      }

      protected void S241( )
      {
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion == 1 )
         {
            // pnuc344 receives the company RUT and the branch entry by ref, so it may change
            // AV27SDTRegistroEmpresa_Sucursales. It returns the licensing flags, an error code and
            // text, and a return entry of its own.
            new pnuc344(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, ref  AV27SDTRegistroEmpresa_Sucursales, out  AV135isCadLicDefault, out  AV54isErroLicenciamento, out  AV255isLimpaBaseParm, out  AV258LicErrorCode, out  AV259LicErrorDsc, out  AV256ParmSDTRegistroEmpresaRetorno_Sucursales) ;
            AV346GXV19 = 1;
            // Only error items with a non-zero code are copied into this branch's return entry;
            // items with code 0 are dropped.
            while ( AV346GXV19 <= AV256ParmSDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Count )
            {
               AV257SdtLicErros = ((SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)AV256ParmSDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Item(AV346GXV19));
               if ( ! ( 0 == AV257SdtLicErros.gxTpr_Sucerrcod ) )
               {
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV257SdtLicErros, 0);
               }
               AV346GXV19 = (int)(AV346GXV19+1);
            }
            // Code 100 counts as success here: message 228 is set and the requested environment is
            // echoed back.
            if ( AV258LicErrorCode == 100 )
            {
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
               GXt_char1 = "";
               new pcfe025(context ).execute(  228,  0, out  GXt_char1) ;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licmsgretorno = GXt_char1;
               /* Using cursor P00LK66 */
               pr_default.execute(64, new Object[] {AV100EmpCodigo});
               // Only the first product row for the company is read. plic019 derives the encrypted
               // license status, which is reported along with the branch status. The validity flag
               // and last-query date it also returns are not copied.
               while ( (pr_default.getStatus(64) != 101) )
               {
                  A169ProCodigo = P00LK66_A169ProCodigo[0];
                  A1EmpCodigo = P00LK66_A1EmpCodigo[0];
                  n1EmpCodigo = P00LK66_n1EmpCodigo[0];
                  A1435EmpStatusLicenca = P00LK66_A1435EmpStatusLicenca[0];
                  A1285EmpSucStatus = P00LK66_A1285EmpSucStatus[0];
                  A1285EmpSucStatus = P00LK66_A1285EmpSucStatus[0];
                  new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV181EmpStatusLicCriptografada, out  AV202isLicencaValida, out  AV277dataUltimaConsultaLicenca) ;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licestado = AV181EmpStatusLicCriptografada;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licsucestado = A1285EmpSucStatus;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(64);
            }
            else
            {
               // Any other code sets message 229 and adds an error built from pnuc344's code and
               // text.
               GXt_char1 = "";
               new pcfe025(context ).execute(  229,  0, out  GXt_char1) ;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licmsgretorno = GXt_char1;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = AV258LicErrorCode;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV259LicErrorDsc;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
            // A clean-base request is honored only when pnuc344 reported no licensing error. The
            // requested environment is kept as the new one.
            if ( AV255isLimpaBaseParm && ! AV54isErroLicenciamento )
            {
               AV253isLimpaBase = true;
               AV263NovoAmbienteLicenca = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
            }
         }
         else
         {
            // Without licensing action 1, a branch action of 1 sets the default-license flag and
            // clears the licensing error. Any other action leaves both flags as they were.
            if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
            {
               AV135isCadLicDefault = true;
               AV54isErroLicenciamento = false;
            }
         }
      }

   }

}
