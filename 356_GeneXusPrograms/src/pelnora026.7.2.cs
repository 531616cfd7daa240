/*
 * Validates the company-registration wizard's input and switches which wizard step is shown,
 * working on page variables shared across the partial class. S152 runs a chain of checks. Each
 * failure clears AV63isSuccess and writes a formatted message into lblTxbmensagem through pnuc037.
 * Most checks run only while AV63isSuccess is still true, so usually the first failure's message
 * is the one left on the page. S132 uses AV21Terminou and AV5Etapa to pick which step table is
 * visible and which follow-up routines run. When the wizard is finished, it fills the final
 * summary's display variables instead.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Events;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the validations and leaves the result in AV63isSuccess. Callers read that flag after
      /// the call; the method returns nothing. The company-level checks run only when AV112pEmpRuc
      /// is blank. The branch nickname checks run only when AV112pEmpRuc is filled. The
      /// commercial-name and e-mail checks run on both paths.
      /// </summary>
      protected void S152( )
      {
         /* 'VALIDATIONS' Routine */
         long numericValue;
         // Starts as true and is only ever cleared afterwards. Every gated check below relies on
         // this reset, so a failure left over from a previous call cannot block a new one.
         AV63isSuccess = true;
         AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
         // A blank AV112pEmpRuc selects the new-company path, where the RUT typed into AV44EmpRuc
         // must be present and unused. RTrim makes a value of only spaces count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44EmpRuc)) )
            {
               if ( AV63isSuccess )
               {
                  // pnuc102 receives the RUT and the constant 2. It returns a validity flag, a
                  // numeric error code and a description through its out parameters.
                  new pnuc102(context ).execute(  AV44EmpRuc,  2, out  AV114isValid, out  AV37ErrorCode, out  AV72ErrorDsc) ;
                  if ( ! AV114isValid )
                  {
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                     // Prefixes the code in brackets. For example, code 12 with description "X"
                     // becomes "[12] X": Str formats 12 to width 4 with no decimals and Trim
                     // strips the padding.
                     AV72ErrorDsc = "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37ErrorCode), 4, 0)) + "] " + AV72ErrorDsc;
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
               }
               if ( AV63isSuccess )
               {
                  AV191isExisteMigracao = false;
                  // Records whether the existing-company cursor found a row (1) or not (0). The
                  // migration lookup below depends on this value.
                  AV231GXLvl755 = 0;
                  /* Using cursor H004B5 */
                  pr_default.execute(2, new Object[] {AV44EmpRuc});
                  // Status 101 ends the loop when no row remains. The unconditional break stops
                  // after the first row, so the loop works as an existence test on the RUT.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A156EmpRuc = H004B5_A156EmpRuc[0];
                     AV231GXLvl755 = 1;
                     AV65isExisteRUT = true;
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                     GXKey = Crypto.GetSiteKey();
                     // Plain query text for a link back to this same page, carrying
                     // AV48TelaAnterior and the RUT.
                     GXEncryptionTmp = "pelnora026.aspx"+UrlEncode(StringUtil.RTrim(AV48TelaAnterior)) + "," + UrlEncode(StringUtil.RTrim(AV44EmpRuc));
                     // The query text gets a 6-character checksum and is encrypted with the site
                     // key from Crypto.GetSiteKey. The resulting link is embedded as HTML in the
                     // message.
                     AV72ErrorDsc = "La empresa ya existe. Se desea registrar una nueva sucursal <a href=\"" + formatLink("pelnora026.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">clic aquí</a>";
                     // StringUtil.Format puts the RUT in place of the message's first placeholder.
                     // The remaining eight arguments are empty.
                     AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, AV44EmpRuc, "", "", "", "", "", "", "", "");
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     break;
                  }
                  pr_default.close(2);
                  // The migration table is consulted only when no company row matched and pnuc308
                  // returns true. As a result, at most one of the two "already exists" messages is
                  // produced.
                  if ( AV231GXLvl755 == 0 )
                  {
                     if ( new pnuc308(context).executeUdp( ) )
                     {
                        /* Using cursor H004B6 */
                        pr_default.execute(3, new Object[] {AV44EmpRuc});
                        // Same existence-test pattern as the company cursor: the first matching
                        // row sets AV191isExisteMigracao and the loop ends.
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A1882MigRuc = H004B6_A1882MigRuc[0];
                           AV191isExisteMigracao = true;
                           break;
                        }
                        pr_default.close(3);
                     }
                  }
                  if ( AV191isExisteMigracao )
                  {
                     AV65isExisteRUT = true;
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                     GXt_char2 = AV72ErrorDsc;
                     // Message text comes from pcfe025 for code 455. The value preloaded into
                     // GXt_char2 is replaced, because the parameter is out-only.
                     new pcfe025(context ).execute(  455,  0,  out  GXt_char2) ;
                     AV72ErrorDsc = GXt_char2;
                     AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, AV44EmpRuc, "", "", "", "", "", "", "", "");
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
               }
               if ( AV63isSuccess )
               {
                  // Reached only if the RUT passed every check so far. The corporate name on
                  // AV64TNUC007RUT must be non-blank and must not be a bare number.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64TNUC007RUT.gxTpr_Emprazsocial)) )
                  {
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  "Razón Social es obligatorio",  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
                  else
                  {
                     AV190AuxEmpRazSocial = AV64TNUC007RUT.gxTpr_Emprazsocial;
                     // long.TryParse accepts optional surrounding spaces and a sign. So "12345", "
                     // -7 " count as numeric and are rejected, while "Acme 1" is accepted. A digit
                     // string too long for a long, such as 25 nines, fails to parse and is
                     // therefore accepted.
                     AV189isNumeric = long.TryParse( AV190AuxEmpRazSocial, out numericValue);
                     // The copy was needed only for the parse and is cleared at once.
                     AV190AuxEmpRazSocial = "";
                     if ( AV189isNumeric )
                     {
                        AV63isSuccess = false;
                        AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                        GXt_char2 = AV72ErrorDsc;
                        new pcfe025(context ).execute(  353,  0,  out  GXt_char2) ;
                        AV72ErrorDsc = GXt_char2;
                        AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Razón Social", "", "", "", "", "", "", "", "");
                        GXt_char2 = "";
                        new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                        lblTxbmensagem_Caption = GXt_char2;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     }
                  }
               }
               if ( AV63isSuccess )
               {
                  // The head-office nickname goes through the same rules as the corporate name: it
                  // is required and must not be purely numeric.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV116cpEmpNomSucursal)) )
                  {
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  "Apodo Casa Principal es obligatorio",  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                  }
                  else
                  {
                     AV189isNumeric = long.TryParse( AV116cpEmpNomSucursal, out numericValue);
                     if ( AV189isNumeric )
                     {
                        AV63isSuccess = false;
                        AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                        GXt_char2 = AV72ErrorDsc;
                        new pcfe025(context ).execute(  353,  0,  out  GXt_char2) ;
                        AV72ErrorDsc = GXt_char2;
                        AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Apodo de la Casa Principal", "", "", "", "", "", "", "", "");
                        GXt_char2 = "";
                        new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                        lblTxbmensagem_Caption = GXt_char2;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     }
                  }
               }
               // This check is not gated on AV63isSuccess, so when it fails its message replaces
               // any earlier one. When pnuc308 returns true, at least one of three emission flags
               // must be set. Otherwise Empemisionbd also counts as a fourth option.
               if ( new pnuc308(context).executeUdp( ) )
               {
                  if ( ! ( AV64TNUC007RUT.gxTpr_Empemisiondigitacion || AV64TNUC007RUT.gxTpr_Empemisionws || AV64TNUC007RUT.gxTpr_Empemisionconector ) )
                  {
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                     AV72ErrorDsc = "¡Es necesario seleccionar un o más tipos de integración!";
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     // Sets a label's caption to a script that scrolls the page to the top, so the
                     // message just written is visible.
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
               }
               else
               {
                  if ( ! ( AV64TNUC007RUT.gxTpr_Empemisiondigitacion || AV64TNUC007RUT.gxTpr_Empemisionws || AV64TNUC007RUT.gxTpr_Empemisionconector || AV64TNUC007RUT.gxTpr_Empemisionbd ) )
                  {
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                     AV72ErrorDsc = "¡Es necesario seleccionar un o más tipos de integración!";
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
               }
               // Copies the commercial name typed on this path into AV43EmpNomComercial before the
               // shared checks further down read it. On the branch path this copy is skipped and
               // the variable keeps its current value.
               AV43EmpNomComercial = AV117cpEmpNomComercial;
               AssignAttri("", false, "AV43EmpNomComercial", AV43EmpNomComercial);
               // An uploaded image is checked only when one is present, and this check is not
               // gated on AV63isSuccess. pnuc542 compares the blob against the listed PNG, GIF and
               // JPEG MIME types and returns the verdict in AV194IsArquivoValido.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV123cpBlob)) ) )
               {
                  AV195MimeTypeEsperado.Add("image/png", 0);
                  AV195MimeTypeEsperado.Add("image/x-png", 0);
                  AV195MimeTypeEsperado.Add("image/gif", 0);
                  AV195MimeTypeEsperado.Add("image/jpeg", 0);
                  AV195MimeTypeEsperado.Add("image/pjpeg", 0);
                  new pnuc542(context ).execute(  AV123cpBlob,  AV195MimeTypeEsperado, out  AV194IsArquivoValido) ;
                  if ( ! AV194IsArquivoValido )
                  {
                     GXt_char2 = AV72ErrorDsc;
                     new pcfe025(context ).execute(  937,  0,  out  GXt_char2) ;
                     AV72ErrorDsc = GXt_char2;
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     AV63isSuccess = false;
                     AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                  }
               }
            }
            else
            {
               // A blank RUT on the new-company path is reported here, and every other check on
               // that path is skipped.
               AV63isSuccess = false;
               AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
               AV72ErrorDsc = "Es obligatorio informar el RUT";
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         // Branch path: AV112pEmpRuc identifies an existing company, so only the branch nickname
         // needs checking here. It must be non-blank after trimming and must not parse as a
         // number.
         if ( AV63isSuccess && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV87EmpNomSucursal))) )
            {
               AV63isSuccess = false;
               AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
               GXt_char2 = "";
               new pnuc037(context ).execute(  "Apodo Sucursal es obligatorio",  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               AV189isNumeric = long.TryParse( AV87EmpNomSucursal, out numericValue);
               if ( AV189isNumeric )
               {
                  AV63isSuccess = false;
                  AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                  GXt_char2 = AV72ErrorDsc;
                  new pcfe025(context ).execute(  353,  0,  out  GXt_char2) ;
                  AV72ErrorDsc = GXt_char2;
                  AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Apodo de la sucursal", "", "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
         if ( AV63isSuccess )
         {
            // StringSearch returns the 1-based position of the apostrophe, or 0 when there is
            // none. Any apostrophe in the commercial name rejects it.
            if ( StringUtil.StringSearch( AV43EmpNomComercial, "'", 1) != 0 )
            {
               AV63isSuccess = false;
               AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
               GXt_char2 = "";
               new pnuc037(context ).execute(  "Caracter invalido en el campo Nombre Comercial",  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         if ( AV63isSuccess )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46EmpEmailResponsavel)) )
            {
               // pblk002 builds a validation structure from the address, and pblk001 processes
               // that structure by ref. A non-blank Errordsc afterwards means the address was
               // rejected, and that text becomes the page message.
               new pblk002(context ).execute(  AV46EmpEmailResponsavel, out  AV196SDTBlkEmailValidacao) ;
               new pblk001(context ).execute( ref  AV196SDTBlkEmailValidacao) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196SDTBlkEmailValidacao.gxTpr_Errordsc)) )
               {
                  AV63isSuccess = false;
                  AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV196SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
         if ( AV63isSuccess )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127EmpSucEmlImpressao)) )
            {
               // Reuses the same structure for the print e-mail. The out parameter of pblk002
               // replaces the result of the previous address, so no earlier error carries over.
               new pblk002(context ).execute(  AV127EmpSucEmlImpressao, out  AV196SDTBlkEmailValidacao) ;
               new pblk001(context ).execute( ref  AV196SDTBlkEmailValidacao) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196SDTBlkEmailValidacao.gxTpr_Errordsc)) )
               {
                  AV63isSuccess = false;
                  AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV196SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
         // A commercial name that is purely numeric is rejected. An empty one passes, because this
         // check and the apostrophe check both accept blank.
         if ( AV63isSuccess && ! String.IsNullOrEmpty(StringUtil.RTrim( AV43EmpNomComercial)) )
         {
            AV189isNumeric = long.TryParse( AV43EmpNomComercial, out numericValue);
            if ( AV189isNumeric )
            {
               AV63isSuccess = false;
               AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
               GXt_char2 = AV72ErrorDsc;
               new pcfe025(context ).execute(  353,  0,  out  GXt_char2) ;
               AV72ErrorDsc = GXt_char2;
               AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Nombre Comercial", "", "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV72ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
      }
      /// <summary>
      /// Arranges the page for the current step. While AV21Terminou is false, AV5Etapa values 1, 3
      /// and 6 show tables etapa1, etapa2 and etapa5 respectively; any other value changes only the
      /// summary table. Once finished, all step tables are hidden and the summary is filled. Any
      /// called routine that sets returnInSub makes this method return at once, which also skips
      /// the final pnuc246 call.
      /// </summary>
      protected void S132( )
      {
         /* 'INITVARIABLES' Routine */
         if ( ! AV21Terminou )
         {
            // The summary table stays hidden during every unfinished step.
            tblTableresumofinal_Visible = 0;
            AssignProp("", false, tblTableresumofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableresumofinal_Visible), 5, 0), true);
            if ( AV5Etapa == 1 )
            {
               tblTbl_etapa1_Visible = 1;
               AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
               tblTbl_etapa2_Visible = 0;
               AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
               tblTbl_etapa3_Visible = 0;
               AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
               tblTbl_etapa4_Visible = 0;
               AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
               tblTbl_etapa5_Visible = 0;
               AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
               S182 ();
               if (returnInSub) return;
               // A code of 0 means no company has been chosen yet, so the business component is
               // loaded only for a non-zero code.
               if ( ! (0==AV49EmpCodigo) )
               {
                  AV12TNUC007.Load(AV49EmpCodigo);
               }
               S122 ();
               if (returnInSub) return;
            }
            else if ( AV5Etapa == 3 )
            {
               tblTbl_etapa1_Visible = 0;
               AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
               tblTbl_etapa2_Visible = 1;
               AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
               tblTbl_etapa3_Visible = 0;
               AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
               tblTbl_etapa4_Visible = 0;
               AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
               tblTbl_etapa5_Visible = 0;
               AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
               // Only certificate types 0 and 1 embed the wizard component. Afterwards the type is
               // forced to 1, so a 0 is normalized.
               if ( ( AV61TpCertificado == 0 ) || ( AV61TpCertificado == 1 ) )
               {
                  // The component is created only when the slot does not already hold
                  // PELNORA015_WIZARD, compared case-insensitively. This keeps an existing
                  // instance on repeated calls.
                  if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA015_WIZARD")) != 0 )
                  {
                     WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora015_wizard", new Object[] {context} );
                     WebComp_Webcomp1.ComponentInit();
                     WebComp_Webcomp1.Name = "PELNORA015_WIZARD";
                     WebComp_Webcomp1_Component = "PELNORA015_WIZARD";
                  }
                  // When the slot's component name differs from OldWebcomp1, the instance is
                  // flagged as newly created.
                  if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
                  {
                     WebComp_Webcomp1.setjustcreated();
                  }
                  if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
                  {
                     // Passes the prefix "W0369", the RUT, the company code and AV27ExibirBotao to
                     // the component. Binding then links the component to vEMPRUC and vEMPCODIGO.
                     WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0369",(string)"",(string)AV44EmpRuc,(long)AV49EmpCodigo,(bool)AV27ExibirBotao});
                     WebComp_Webcomp1.componentbind(new Object[] {(string)"vEMPRUC",(string)"vEMPCODIGO",(string)""});
                  }
                  AV61TpCertificado = 1;
                  AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
                  lblCertificadoixdaveldorravia_Caption = "Si la gestión de sus certificados será hecha por Ixdavel, haga clic aquí.";
                  AssignProp("", false, lblCertificadoixdaveldorravia_Internalname, "Caption", lblCertificadoixdaveldorravia_Caption, true);
               }
               S192 ();
               if (returnInSub) return;
            }
            else if ( AV5Etapa == 6 )
            {
               tblTbl_etapa1_Visible = 0;
               AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
               tblTbl_etapa2_Visible = 0;
               AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
               tblTbl_etapa3_Visible = 0;
               AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
               tblTbl_etapa4_Visible = 0;
               AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
               tblTbl_etapa5_Visible = 1;
               AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
               S202 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Finished state: every step table and Button2 are hidden, and AV5Etapa becomes 7
            // before the summary table is shown.
            tblTbl_etapa1_Visible = 0;
            AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
            tblTbl_etapa2_Visible = 0;
            AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
            tblTbl_etapa3_Visible = 0;
            AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
            tblTbl_etapa4_Visible = 0;
            AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
            tblTbl_etapa5_Visible = 0;
            AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
            bttButton2_Visible = 0;
            AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
            AV5Etapa = 7;
            AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
            tblTableresumofinal_Visible = 1;
            AssignProp("", false, tblTableresumofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableresumofinal_Visible), 5, 0), true);
            // The d-prefixed variables are the summary's display copies of the entered company
            // data.
            AV77dEmpCodigo = AV49EmpCodigo;
            AssignAttri("", false, "AV77dEmpCodigo", StringUtil.LTrimStr( (decimal)(AV77dEmpCodigo), 10, 0));
            AV81dEmpRuc = AV44EmpRuc;
            AssignAttri("", false, "AV81dEmpRuc", AV81dEmpRuc);
            AV79dEmpEmailResponsavel = AV46EmpEmailResponsavel;
            AssignAttri("", false, "AV79dEmpEmailResponsavel", AV79dEmpEmailResponsavel);
            AV147dEmpNomSucursal = AV87EmpNomSucursal;
            AssignAttri("", false, "AV147dEmpNomSucursal", AV147dEmpNomSucursal);
            GXt_char2 = AV80dEmpChaveAcesso;
            // pnuc047 derives the access key shown in the summary from the company code, the RUT
            // and AV45EmpCodDGISucursal.
            new pnuc047(context ).execute(  AV49EmpCodigo,  AV44EmpRuc,  AV45EmpCodDGISucursal, out  GXt_char2) ;
            AV80dEmpChaveAcesso = GXt_char2;
            AssignAttri("", false, "AV80dEmpChaveAcesso", AV80dEmpChaveAcesso);
            AV154dStatusLicenca = "No licenciada";
            AssignAttri("", false, "AV154dStatusLicenca", AV154dStatusLicenca);
            // Shows the license status in red, RGB(216, 73, 56), alongside the fixed "No
            // licenciada" text.
            edtavDstatuslicenca_Forecolor = (int)(GXUtil.RGB( 216, 73, 56));
            AssignProp("", false, edtavDstatuslicenca_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavDstatuslicenca_Forecolor), 9, 0), true);
            AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            // Branch codes come from the session's "CodigosSucursal" XML and are sorted by
            // effective date before the scan.
            AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
            AV168SDTTNUC007CodigosSucursal.Sort("EmpSucFechaVigencia");
            AV233GXV24 = 1;
            // Each item whose effective date is on or before today's date (pnuc140, with the time
            // reset) overwrites AV78dEmpCodDGISucursal. The last qualifying item in sort order
            // wins. Example: codes 1, 2 and 3 effective ten days ago, two days ago and tomorrow
            // leave code 2. If no item qualifies, the variable keeps its prior value.
            while ( AV233GXV24 <= AV168SDTTNUC007CodigosSucursal.Count )
            {
               AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV233GXV24));
               if ( AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia <= GeneXus.Utils.DateTimeUtil.ResetTime( new pnuc140(context).executeUdp( ) ) )
               {
                  AV78dEmpCodDGISucursal = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
                  AssignAttri("", false, "AV78dEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV78dEmpCodDGISucursal), 4, 0));
               }
               AV233GXV24 = (int)(AV233GXV24+1);
            }
            S212 ();
            if (returnInSub) return;
         }
         // Runs after either branch for any non-zero company code, unless an earlier routine set
         // returnInSub and the method returned first.
         if ( ! (0==AV49EmpCodigo) )
         {
            new pnuc246(context ).execute(  AV44EmpRuc,  AV49EmpCodigo) ;
         }
      }

   }
}
