/*
 * Runs as part of a company and branch registration procedure. It stores a branch's logo in three
 * sizes, records licence results and licence status, and decides whether a licence request must be
 * computed. It also updates the company's web addresses and checks a user's e-mail domain against
 * single sign-on parameters. The routines share state through the class's AV fields. S281 fills
 * the web fields that S291 reads, and S361 loads the domain lists that S331 checks, so each of
 * those pairs must run in that order. Errors are not thrown: each becomes an error item appended
 * to the branch's return errors, and processing goes on.
 */
using System;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure {
      /// <summary>
      /// Validates the branch logo sent as base64 and stores it in three sizes. It does nothing
      /// when the logo is blank. It adds error 226 if the data is not a loadable image and error
      /// 227 if the image is over 2048 KB. It adds error 993 if a logo name is given and pcfe177
      /// rejects it. Otherwise it stores the three sizes and writes their ids on the company row.
      /// </summary>
      protected void S301( )
      {
         /* 'LOGOIMAGEN' Routine */
         returnInSub = false;
         // RTrim makes a logo made only of spaces count as empty, so nothing is checked or stored.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo)) )
         {
            AV98TamanhoMaximo = 2048;
            // Loading into GxImage also supplies the extension read later, so the stored file
            // names keep the uploaded image's format.
            if ( GxImage.loadbase64(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo) )
            {
               AV173BlobImg = this.context.FileFromBase64(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo);
               AV39File.Source = AV173BlobImg;
               // The byte length is divided by 1024 and compared in KB. For example, 3,000,000
               // bytes gives 2929.7 KB, which is over 2048 and adds error 227, while 2,097,152
               // bytes is exactly 2048 KB and passes.
               if ( AV39File.GetLength( )/ ( decimal ) (1024) > Convert.ToDecimal( AV98TamanhoMaximo) )
               {
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 227;
                  GXt_char2 = "";
                  // Each error item gets its text from pcfe025 by passing the error code and
                  // taking the text from the out parameter.
                  new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  // Fills the message placeholders with the branch alias and the size limit.
                  // Str(2048, 5, 0) trimmed gives "2048".
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo, StringUtil.Trim( StringUtil.Str( (decimal)(AV98TamanhoMaximo), 5, 0)), "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogonombre)) && ! new pcfe177(context).executeUdp( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogonombre,  6,  AV100EmpCodigo) )
               {
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 993;
                  GXt_char2 = "";
                  new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
               else
               {
                  GXt_char2 = AV87FilePath;
                  new pnuc027(context ).execute( 1, out  GXt_char2) ;
                  AV87FilePath = GXt_char2;
                  AV88Ext = GxImage.gxTpr_Extension;
                  // Only the report and web names carry a %1 placeholder; it is replaced by the
                  // main logo's id once the first store returns.
                  AV89EmpLogoFile = "logo." + AV88Ext;
                  AV90EmpRepImpLogoFile = "logo_%1_repimpresa." + AV88Ext;
                  AV91EmpWebLogoFile = "logo_%1_dorraviaweb." + AV88Ext;
                  // The same source file is loaded into three separate image objects because each
                  // one is resized differently. One shared object would compound the resizes.
                  AV206LogoGxImage.loadfile(AV39File.GetAbsoluteName());
                  AV207LogRepImpGxImage.loadfile(AV39File.GetAbsoluteName());
                  AV208LogWebGxImage.loadfile(AV39File.GetAbsoluteName());
                  // These empty or zero values fill the pcfe001 parameters that do not apply to a
                  // logo. All three calls below use the same set.
                  AV186EmptyConteudoArquivo = "";
                  AV187EmptyRepNomeCompleto = "";
                  AV188EmptyRepCAESeq = 0;
                  AV189EmptyRepTipCFE = 0;
                  AV190EmptyRepCFESerie = "";
                  AV191EmptyRepCFENumero = 0;
                  AV192EmptyEmpRuc = "";
                  AV185EmptyRepIdLote = 0;
                  // A proportional resize keeps the aspect ratio within the box. For example,
                  // 1000x200 becomes 250x50 inside 250x100.
                  AV206LogoGxImage.resize(250, 100, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int4 = AV93EmpLogo;
                  // Stores the 250x100 logo under kind 6 and returns its id in GXt_int4. This call
                  // must come first because that id names the other two files.
                  new pcfe001(context ).execute( 6, "", AV206LogoGxImage.tobase64(), AV89EmpLogoFile, AV188EmptyRepCAESeq, AV189EmptyRepTipCFE, AV190EmptyRepCFESerie, AV191EmptyRepCFENumero, AV100EmpCodigo, AV192EmptyEmpRuc, AV185EmptyRepIdLote, AV209EmptyRepEmiRuc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogonombre, out  GXt_int4) ;
                  AV93EmpLogo = GXt_int4;
                  // For example, if the returned id is 57, the names become
                  // "logo_57_repimpresa.<ext>" and "logo_57_dorraviaweb.<ext>".
                  AV90EmpRepImpLogoFile = StringUtil.Format( AV90EmpRepImpLogoFile, StringUtil.LTrimStr( (decimal)(AV93EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV91EmpWebLogoFile = StringUtil.Format( AV91EmpWebLogoFile, StringUtil.LTrimStr( (decimal)(AV93EmpLogo), 10, 0), "", "", "", "", "", "", "", "");
                  AV207LogRepImpGxImage.resize(385, 160, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int4 = AV95EmpRepImpLogo;
                  // Stores the 385x160 copy under kind 15; its id goes into AV95EmpRepImpLogo.
                  new pcfe001(context ).execute( 15, "", AV207LogRepImpGxImage.tobase64(), AV90EmpRepImpLogoFile, AV188EmptyRepCAESeq, AV189EmptyRepTipCFE, AV190EmptyRepCFESerie, AV191EmptyRepCFENumero, AV100EmpCodigo, AV192EmptyEmpRuc, AV185EmptyRepIdLote, AV209EmptyRepEmiRuc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogonombre, out  GXt_int4) ;
                  AV95EmpRepImpLogo = GXt_int4;
                  AV208LogWebGxImage.resize(142, 55, GxImageResizeTypes.gxTpr_Proportional);
                  GXt_int4 = AV96EmpWebLogo;
                  // Stores the 142x55 copy under kind 14; its id goes into AV96EmpWebLogo.
                  new pcfe001(context ).execute( 14, "", AV208LogWebGxImage.tobase64(), AV91EmpWebLogoFile, AV188EmptyRepCAESeq, AV189EmptyRepTipCFE, AV190EmptyRepCFESerie, AV191EmptyRepCFENumero, AV100EmpCodigo, AV192EmptyEmpRuc, AV185EmptyRepIdLote, AV209EmptyRepEmiRuc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogonombre, out  GXt_int4) ;
                  AV96EmpWebLogo = GXt_int4;
                  // Clearing the null indicators makes the update below write the three ids as
                  // real values instead of nulls.
                  n1011EmpWebLogoTipo = false;
                  n1010EmpWebLogo = false;
                  n1051EmpRepImpLogoTipo = false;
                  n1050EmpRepImpLogo = false;
                  n272EmpLogoTipo = false;
                  n271EmpLogo = false;
                  /* Using cursor P00LK74 */
                  pr_default.execute(72, new Object[] {n1010EmpWebLogo, AV96EmpWebLogo, n1050EmpRepImpLogo, AV95EmpRepImpLogo, n271EmpLogo, AV93EmpLogo, AV100EmpCodigo});
                  pr_default.close(72);
                  // Marks table TNUC007 as updated in the smart cache so cached reads of it are
                  // not reused after this write.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007");
               }
            }
            else
            {
               // Reached when the base64 text does not load as an image; the message is filled
               // with the branch alias only.
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 226;
               GXt_char2 = "";
               new pcfe025(context ).execute( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod, 0L, out  GXt_char2) ;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo, "", "", "", "", "", "", "", "");
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
         }
      }

      /// <summary>
      /// Handles licensing for the branch. When the licence action is 1, it calls pnuc344, merges
      /// the licence errors it returns and fills the licence part of the return. On success it also
      /// runs S341 and S351. Any other action only sets the default licence flags when the branch
      /// action is 1.
      /// </summary>
      protected void S311( )
      {
         /* 'CADLICENCIA' Routine */
         returnInSub = false;
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion == 1 )
         {
            // pnuc344 gets the branch by ref and can change it. It returns the default-licence and
            // error flags, a clean-base flag, an error code and text, and its own list of branch
            // errors.
            new pnuc344(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, ref  AV27SDTRegistroEmpresa_Sucursales, out  AV135isCadLicDefault, out  AV54isErroLicenciamento, out  AV255isLimpaBaseParm, out  AV258LicErrorCode, out  AV259LicErrorDsc, out  AV256ParmSDTRegistroEmpresaRetorno_Sucursales) ;
            AV420GXV27 = 1;
            // The error list is 1-based, so the index runs from 1 to Count inclusive.
            while ( AV420GXV27 <= AV256ParmSDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Count )
            {
               AV257SdtLicErros = ((SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)AV256ParmSDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Item(AV420GXV27));
               // Items with code 0 are treated as "no error" and are not copied into the branch
               // return.
               if ( 0 != AV257SdtLicErros.gxTpr_Sucerrcod )
               {
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV257SdtLicErros, 0);
               }
               AV420GXV27 = (int)(AV420GXV27+1);
            }
            // Code 100 is the success path here. Any other code gives message 229 and becomes an
            // error item with that code and description.
            if ( AV258LicErrorCode == 100 )
            {
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
               GXt_char2 = "";
               new pcfe025(context ).execute( 228L, 0L, out  GXt_char2) ;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licmsgretorno = GXt_char2;
               /* Using cursor P00LK77 */
               pr_default.execute(75, new Object[] {AV100EmpCodigo});
               // The break at the end of the body means only the first row for the company is
               // read, even if the cursor could return more.
               while ( (pr_default.getStatus(75) != 101) )
               {
                  A169ProCodigo = P00LK77_A169ProCodigo[0];
                  A1EmpCodigo = P00LK77_A1EmpCodigo[0];
                  n1EmpCodigo = P00LK77_n1EmpCodigo[0];
                  A1435EmpStatusLicenca = P00LK77_A1435EmpStatusLicenca[0];
                  A1285EmpSucStatus = P00LK77_A1285EmpSucStatus[0];
                  A1285EmpSucStatus = P00LK77_A1285EmpSucStatus[0];
                  // plic019 turns the company's licence status into the value returned as
                  // Licestado. Its validity flag and last-query date are not read here.
                  new plic019(context ).execute( A1EmpCodigo, A1435EmpStatusLicenca, out  AV181EmpStatusLicCriptografada, out  AV202isLicencaValida, out  AV277dataUltimaConsultaLicenca) ;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licestado = AV181EmpStatusLicCriptografada;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licsucestado = (int)(A1285EmpSucStatus);
                  if (true) break;
               }
               pr_default.close(75);
               // returnInSub is reset at the start of each routine, and the checks after the calls
               // stop this routine early if one of them asks to return.
               S341 ();
               if (returnInSub) return;
               S351 ();
               if (returnInSub) return;
            }
            else
            {
               GXt_char2 = "";
               new pcfe025(context ).execute( 229L, 0L, out  GXt_char2) ;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licmsgretorno = GXt_char2;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = AV258LicErrorCode;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV259LicErrorDsc;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
            // The base is flagged for cleaning only when pnuc344 asked for it and reported no
            // licensing error. The licence environment is kept as the new environment.
            if ( AV255isLimpaBaseParm && ! AV54isErroLicenciamento )
            {
               AV253isLimpaBase = true;
               AV263NovoAmbienteLicenca = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
            }
         }
         else
         {
            // Without a licence action, a branch action of 1 selects the default licence and
            // clears the error flag. Any other action leaves both flags unchanged.
            if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
            {
               AV135isCadLicDefault = true;
               AV54isErroLicenciamento = false;
            }
         }
      }

      /// <summary>
      /// Reads the company's environment and its previous branch status, then sets
      /// AV279isCalculaSolLic from the previous status and the new one in AV62EmpSucStatus.
      /// Environments other than 3 never compute. In environment 3, only the changes 1 to 2 and 2
      /// to 1 skip computing; every other pair computes, including an unchanged status.
      /// </summary>
      protected void S221( )
      {
         /* 'MONTAPARMTRATALICENCA' Routine */
         returnInSub = false;
         /* Using cursor P00LK78 */
         pr_default.execute(76, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
         // Only the first matching row is read because of the break. If no row exists, the
         // environment and old status keep whatever values they already had.
         while ( (pr_default.getStatus(76) != 101) )
         {
            A169ProCodigo = P00LK78_A169ProCodigo[0];
            A1EmpCodigo = P00LK78_A1EmpCodigo[0];
            n1EmpCodigo = P00LK78_n1EmpCodigo[0];
            A451EmpAmbiente = P00LK78_A451EmpAmbiente[0];
            A1285EmpSucStatus = P00LK78_A1285EmpSucStatus[0];
            A1285EmpSucStatus = P00LK78_A1285EmpSucStatus[0];
            // The old status is saved in OV280 before it is overwritten.
            OV280AntigoStatusEmpresa = AV280AntigoStatusEmpresa;
            AV282ValEmpAmbiente = A451EmpAmbiente;
            AV280AntigoStatusEmpresa = A1285EmpSucStatus;
            if (true) break;
         }
         pr_default.close(76);
         if ( AV282ValEmpAmbiente != 3 )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 1 ) && ( AV62EmpSucStatus == 2 ) )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 1 ) && ( AV62EmpSucStatus == 3 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else if ( ( AV280AntigoStatusEmpresa == 2 ) && ( AV62EmpSucStatus == 1 ) )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 2 ) && ( AV62EmpSucStatus == 3 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else if ( ( AV280AntigoStatusEmpresa == 3 ) && ( AV62EmpSucStatus == 1 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else
         {
            AV279isCalculaSolLic = true;
         }
      }

      /// <summary>
      /// Writes the web address and the return-links host to the company row. Both are set only
      /// when a web address is present. When the web address is blank, the row is updated with the
      /// values it already had.
      /// </summary>
      protected void S291( )
      {
         /* 'ATUALIZAWSVDIRECAO' Routine */
         returnInSub = false;
         // Without WL the DorraVia address is blanked, so the return-links host written below is
         // stored empty.
         if ( ! AV182isTemWL )
         {
            AV296WsvDireccionDorraVia = "";
         }
         /* Using cursor P00LK79 */
         pr_default.execute(77, new Object[] {AV100EmpCodigo});
         // Reads only the first row for the company, because of the break after the update.
         while ( (pr_default.getStatus(77) != 101) )
         {
            A1EmpCodigo = P00LK79_A1EmpCodigo[0];
            n1EmpCodigo = P00LK79_n1EmpCodigo[0];
            A1005EmpEndDorraviaWeb = P00LK79_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P00LK79_n1005EmpEndDorraviaWeb[0];
            A1272EmpHstRetLinks = P00LK79_A1272EmpHstRetLinks[0];
            n1272EmpHstRetLinks = P00LK79_n1272EmpHstRetLinks[0];
            // Both fields are set together, so the host is replaced only when a web address
            // exists. When the host is blank, it is stored as an empty, non-null value.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289WsvDireccionWeb)) )
            {
               A1005EmpEndDorraviaWeb = StringUtil.Trim( AV289WsvDireccionWeb);
               n1005EmpEndDorraviaWeb = false;
               A1272EmpHstRetLinks = StringUtil.Trim( AV296WsvDireccionDorraVia);
               n1272EmpHstRetLinks = false;
            }
            /* Using cursor P00LK80 */
            pr_default.execute(78, new Object[] {n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1272EmpHstRetLinks, A1272EmpHstRetLinks, n1EmpCodigo, A1EmpCodigo});
            pr_default.close(78);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007");
            if (true) break;
         }
         pr_default.close(77);
      }

      /// <summary>
      /// Fetches the DorraVia address, the web address and the WL flag for AV44PK from pnuc455.
      /// These fields are what S291 reads, so this routine must run first.
      /// </summary>
      protected void S281( )
      {
         /* 'RETORNAWSV' Routine */
         returnInSub = false;
         new pnuc455(context ).execute(  AV44PK, out  AV296WsvDireccionDorraVia, out  AV289WsvDireccionWeb, out  AV182isTemWL) ;
      }

      /// <summary>
      /// Finds the company name and passes it, with the RUT, licence environment and partner key,
      /// to pnuc642. A name sent in the request is used as given; a blank one is looked up by RUT.
      /// </summary>
      protected void S341( )
      {
         /* 'RETORNANOVOSTATUSLICENCA' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) )
         {
            /* Using cursor P00LK82 */
            pr_default.execute(80, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
            // Takes the name from the first row found for the RUT. If there is no row,
            // AV316AuxEmpRazSocial keeps its previous value.
            while ( (pr_default.getStatus(80) != 101) )
            {
               A156EmpRuc = P00LK82_A156EmpRuc[0];
               A810EmpRazSocial = P00LK82_A810EmpRazSocial[0];
               AV316AuxEmpRazSocial = A810EmpRazSocial;
               if (true) break;
            }
            pr_default.close(80);
         }
         else
         {
            AV316AuxEmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
         }
         new pnuc642(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV316AuxEmpRazSocial, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner) ;
      }

      /// <summary>
      /// Passes the RUT, licence environment, partner key and AV344isJaEsteveProducao to pnuc741.
      /// AV344 is passed as an input here, so whatever it holds at this point is what is sent.
      /// </summary>
      protected void S351( )
      {
         /* 'ACHOPRIMEIROLICENCIAPARTNER' Routine */
         returnInSub = false;
         new pnuc741(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente, AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner, AV344isJaEsteveProducao) ;
      }

      /// <summary>
      /// Loads the Google single sign-on parameters from the first parameter row into AV fields.
      /// The allowed and blocked domain lists are what S331 checks, so this routine must run before
      /// it.
      /// </summary>
      protected void S361( )
      {
         /* 'PARAMETROSSSOGOOGLE' Routine */
         returnInSub = false;
         /* Using cursor P00LK83 */
         pr_default.execute(81);
         // Only the first row is read. With no rows, the fields keep their earlier values.
         while ( (pr_default.getStatus(81) != 101) )
         {
            A2321ParSsoGoogle = P00LK83_A2321ParSsoGoogle[0];
            n2321ParSsoGoogle = P00LK83_n2321ParSsoGoogle[0];
            A2322ParSsoGoogleUsuarios = P00LK83_A2322ParSsoGoogleUsuarios[0];
            n2322ParSsoGoogleUsuarios = P00LK83_n2322ParSsoGoogleUsuarios[0];
            A2323ParSsoGoogleDominios = P00LK83_A2323ParSsoGoogleDominios[0];
            n2323ParSsoGoogleDominios = P00LK83_n2323ParSsoGoogleDominios[0];
            A2324ParSsoGoogleDominiosBloqueados = P00LK83_A2324ParSsoGoogleDominiosBloqueados[0];
            n2324ParSsoGoogleDominiosBloqueados = P00LK83_n2324ParSsoGoogleDominiosBloqueados[0];
            A224ParCodigo = P00LK83_A224ParCodigo[0];
            // The previous SSO flag and user setting are kept in the OV fields before being
            // overwritten.
            OV324ParSsoGoogle = AV324ParSsoGoogle;
            OV325ParSsoGoogleUsuarios = AV325ParSsoGoogleUsuarios;
            AV324ParSsoGoogle = A2321ParSsoGoogle;
            AV325ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios;
            AV327ParSsoGoogleDominios = A2323ParSsoGoogleDominios;
            AV332ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados;
            if (true) break;
         }
         pr_default.close(81);
      }

      /// <summary>
      /// Checks the domain of the user's access e-mail against the allowed list, then the blocked
      /// list. Both lists are separated by semicolons. It adds error 990 when an allowed list
      /// exists and does not contain the domain. It adds error 989 when the domain is blocked. At
      /// most one of these errors is added per user.
      /// </summary>
      protected void S331( )
      {
         /* 'MONTATIPOUSUARIO' Routine */
         returnInSub = false;
         AV326IsErroDominio = false;
         // The check is skipped when either the allowed list or the e-mail is blank, so an empty
         // allowed list allows every domain.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV327ParSsoGoogleDominios))) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso))) )
         {
            AV328DominioEmail = GxRegex.Split(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, "@");
            // An e-mail with no "@" splits into one item, so the domain check is skipped for it.
            if ( AV328DominioEmail.Count > 1 )
            {
               if ( StringUtil. StringSearch( AV327ParSsoGoogleDominios, ";", 1) > 0 )
               {
                  AV329AuxParSsoGoogleDominios = GxRegex.Split(AV327ParSsoGoogleDominios, ";");
                  AV330IsAcho = false;
                  AV426GXV28 = 1;
                  // The loop stops at the first match. Both sides are trimmed and upper-cased, so
                  // " Corp.COM " matches "corp.com".
                  while ( AV426GXV28 <= AV329AuxParSsoGoogleDominios.Count )
                  {
                     AV331ParSsoGoogleDominio = ((string)AV329AuxParSsoGoogleDominios.Item(AV426GXV28));
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV331ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( AV328DominioEmail.Item(2)))) == 0 )
                     {
                        AV330IsAcho = true;
                        if (true) break;
                     }
                     AV426GXV28 = (int)(AV426GXV28+1);
                  }
                  // A user is rejected only after every listed domain has been compared without a
                  // match.
                  if ( ! AV330IsAcho )
                  {
                     AV326IsErroDominio = true;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 990;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar registrar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". El dominio " + StringUtil.Trim( AV328DominioEmail.Item(2)) + " no está liberado en los parámetros.";
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
               }
               else
               {
                  // With no semicolon, the whole list is one domain and is compared directly.
                  AV331ParSsoGoogleDominio = AV327ParSsoGoogleDominios;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV331ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( AV328DominioEmail.Item(2)))) != 0 )
                  {
                     AV326IsErroDominio = true;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 990;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar registrar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". El dominio " + StringUtil.Trim( AV328DominioEmail.Item(2)) + " no está liberado en los parámetros.";
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
               }
            }
         }
         // The blocked list is checked only if the allowed-list check passed, so one user never
         // gets both 990 and 989.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV332ParSsoGoogleDominiosBloqueados))) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso))) && ! AV326IsErroDominio )
         {
            AV328DominioEmail = GxRegex.Split(AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso, "@");
            if ( AV328DominioEmail.Count > 1 )
            {
               if ( StringUtil. StringSearch( AV332ParSsoGoogleDominiosBloqueados, ";", 1) > 0 )
               {
                  AV329AuxParSsoGoogleDominios = GxRegex.Split(AV332ParSsoGoogleDominiosBloqueados, ";");
                  AV330IsAcho = false;
                  AV427GXV29 = 1;
                  while ( AV427GXV29 <= AV329AuxParSsoGoogleDominios.Count )
                  {
                     AV331ParSsoGoogleDominio = ((string)AV329AuxParSsoGoogleDominios.Item(AV427GXV29));
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV331ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( AV328DominioEmail.Item(2)))) == 0 )
                     {
                        AV330IsAcho = true;
                        if (true) break;
                     }
                     AV427GXV29 = (int)(AV427GXV29+1);
                  }
                  // Here a match is the failure, the opposite of the allowed-list check above.
                  if ( AV330IsAcho )
                  {
                     AV326IsErroDominio = true;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 989;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar registrar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". El dominio " + StringUtil.Trim( AV328DominioEmail.Item(2)) + " está obstruido en los parámetros.";
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
               }
               else
               {
                  // A single blocked domain with no semicolon is compared directly, in the same
                  // trimmed, case-insensitive way.
                  AV331ParSsoGoogleDominio = AV332ParSsoGoogleDominiosBloqueados;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV331ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( AV328DominioEmail.Item(2)))) == 0 )
                  {
                     AV326IsErroDominio = true;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 989;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = "Error al intentar registrar al usuario " + AV55SDTRegistroEmpresa_Sucursales_Usuarios.gxTpr_Usrcorreoacceso + ". El dominio " + StringUtil.Trim( AV328DominioEmail.Item(2)) + " está obstruido en los parámetros.";
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
               }
            }
         }
      }

   }

}
