/*
 * Validates and saves a company branch record when the user submits the pelnora030 form. It
 * rejects purely numeric names, checks the branch codes kept in the web session, and checks two
 * e-mail addresses. It then saves the company through AV28Empresa. On the first save for a RUC it
 * also creates an AV43TNUC007RUT record, copying settings from the company row. After saving, it
 * syncs the branch codes and the in-memory global company data, and reloads the page with an
 * encrypted query string. Every failure writes its text into lblTxtmensagem_Caption and stops
 * further steps, so the checks run in strict order.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
    public partial class pelnora030 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Runs the whole submit flow in one pass, writing state into page fields rather than
        /// returning a value. The checks come in this order: numeric names, then the session branch
        /// codes, then the e-mails, then the duplicate-mailbox check, then the RUC check. Each
        /// later stage runs only when all earlier ones passed, because each failure sits in an
        /// if/else chain with no code after it.
        /// </summary>
        protected void E124M2()
        {
         // The names are copied out so they can be tested as text before any database work starts.
         AV105EmpNomComercial = AV28Empresa.gxTpr_Empnomcomercial;
         AV106EmpNomSucursal = AV28Empresa.gxTpr_Empnomsucursal;
         long AV105EmpNomComercial_num;
         long AV106EmpNomSucursal_num;
         AV105EmpNomComercial_num = 0;
         AV106EmpNomSucursal_num = 0;
         // long.TryParse returns false for null or non-digit text. It allows surrounding spaces
         // and a sign, so " -42 " counts as numeric while "Centro 1" does not.
         AV102isNumeric = long.TryParse(AV105EmpNomComercial, out AV105EmpNomComercial_num);
         AV103isNumeric2 = long.TryParse(AV106EmpNomSucursal, out AV106EmpNomSucursal_num);
         // If either name is wholly numeric, the rest of the event is skipped. Only a message is
         // shown and no data is touched.
         if (AV102isNumeric || AV103isNumeric2)
         {
            // The message template is fetched through pcfe025 with the fixed arguments shown, and
            // its output lands in AV104auxVarchar.
            GXt_char1 = AV104auxVarchar;
            new pcfe025(context ).execute(  353L,  0L, out  GXt_char1) ;
            AV104auxVarchar = GXt_char1;
            // If both names are numeric, only the commercial name is reported and focused. The
            // branch nickname is checked only when the commercial name passed.
            if (AV102isNumeric)
            {
               // StringUtil.Format fills the first placeholder of the template with the field
               // label and leaves the other eight arguments empty.
               AV104auxVarchar = StringUtil.Format( AV104auxVarchar, "Nombre comercial", "", "", "", "", "", "", "", "");
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV104auxVarchar,  3,  ""
                                              , out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // Focus is set both as a page attribute and through an Ajax call, so the client
               // cursor moves to the offending input.
               GX_FocusControl = edtavCtlempnomcomercial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
            else
            {
               // Same handling as above, but for the branch nickname label and its input control.
               AV104auxVarchar = StringUtil.Format( AV104auxVarchar, "Apodo de la sucursal", "", "", "", "", "", "", "", "");
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV104auxVarchar,  3,  ""
                                              , out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               GX_FocusControl = edtavCtlempnomsucursal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
         }
         else
         {
            /* Using cursor H004M3 */
            pr_default.execute(1, new Object[] {AV10EmpRUC});
            // The loop reads rows until the status is 101 and breaks after the first one, so at
            // most one row for AV10EmpRUC is used. If no row comes back, AV60EmpEmlEntUser keeps
            // whatever value it held before this event.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = H004M3_A156EmpRuc[0];
               A459EmpEmlEntUser = H004M3_A459EmpEmlEntUser[0];
               n459EmpEmlEntUser = H004M3_n459EmpEmlEntUser[0];
               // AV60EmpEmlEntUser is compared later with the responsible e-mail, to refuse the
               // same mailbox being used for both purposes.
               AV60EmpEmlEntUser = A459EmpEmlEntUser;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed right away because it is reopened, by number, on the next
            // submit.
            pr_default.close(1);
            // The branch code list is rebuilt from XML stored in the session under
            // "SDTTNUC007CodigosSucursal". A fresh collection is created first, so entries from an
            // earlier read do not mix in.
            AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
            // An empty list falls through to the final else branch, which demands at least one
            // registered code.
            if ( AV73SDTTNUC007CodigosSucursal.Count > 0 )
            {
               // Three flags summarise the list: a missing date, at least one date already in
               // force, and a repeated date. They are reset on each submit because they are page
               // fields.
               AV87isSemData = false;
               AV89isVigenciaAtual = false;
               AV83isMesmaData = false;
               // The seen-dates collection is cleared so duplicate detection only compares items
               // from this submit.
               AV85EmpSucFechaVigenciaCollection.Clear();
               // The collection is 1-based: Item(1) through Item(Count).
               AV128GXV15 = 1;
               while ( AV128GXV15 <= AV73SDTTNUC007CodigosSucursal.Count )
               {
                  AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV128GXV15));
                  // An item that is not marked Excluir and has DateTime.MinValue as its date
                  // counts as having no date. The loop stops at once, so the later flags may be
                  // only partly set. That does not matter, because the missing-date error
                  // suppresses every later check.
                  if ( (DateTime.MinValue==AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) && ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV87isSemData = true;
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "¡Es obligatorio informar la Fecha de Vigencia del código de la sucursal!",  3,  ""
                                                    , out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     // The script label makes the browser scroll to the top, where the message
                     // label is shown.
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // The date is compared with the current date from pnuc140, with its time reset
                  // to midnight, so a date equal to today counts as in force. pnuc140 is called
                  // again for each item.
                  if ( ( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia <= DateTimeUtil.ResetTime( new pnuc140(context).executeUdp( ) )) && ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV89isVigenciaAtual = true;
                  }
                  // A positive IndexOf means the date was already collected from an earlier
                  // non-excluded item. Example: non-excluded items dated D, D and D+5 make the
                  // second D set AV83isMesmaData. Excluded items never add or flag a date.
                  if ( AV85EmpSucFechaVigenciaCollection.IndexOf(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) > 0 )
                  {
                     if ( ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                     {
                        AV83isMesmaData = true;
                     }
                  }
                  else
                  {
                     // Only non-excluded items register their date. An excluded item dated D
                     // therefore never makes a later item dated D a duplicate.
                     if ( ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                     {
                        AV85EmpSucFechaVigenciaCollection.Add(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, 0);
                     }
                  }
                  // The index advances here. The Excluir checks above skip items without leaving
                  // the loop early.
                  AV128GXV15 = (int)(AV128GXV15+1);
               }
               // The error checks have a fixed priority: missing date first, then no code in
               // force, then duplicate dates. Only one message is shown per submit. Example: dates
               // D+5 and D+5, both future, report "no code in force" rather than the duplicate.
               if ( ! AV87isSemData )
               {
                  if ( ! AV89isVigenciaAtual )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "¡Es necesario tener al menos un código de la sucursal con vigencia actual!",  3,  ""
                                                    , out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
                  else if ( AV83isMesmaData )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "¡No es posible tener dos códigos con la misma fecha de vigencia!",  3,  ""
                                                    , out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
                  else
                  {
                     // AV108isEmailErro holds 0 or 1 as a short. From here on, any e-mail error
                     // blocks the save.
                     AV108isEmailErro = Convert.ToInt16(false);
                     // A blank responsible e-mail is not validated here. Only non-empty addresses
                     // go through pblk002 and then pblk001.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Empemailresponsavel)) )
                     {
                        // pblk002 builds the validation structure from the address, and pblk001
                        // updates it by reference. A non-empty Errordsc afterwards means the
                        // address was rejected.
                        new pblk002(context ).execute(  AV28Empresa.gxTpr_Empemailresponsavel, out  AV107SDTBlkEmailValidacao) ;
                        new pblk001(context ).execute( ref  AV107SDTBlkEmailValidacao) ;
                        // The returned error text is shown as is, and focus moves to the
                        // responsible e-mail input.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                        {
                           GXt_char1 = "";
                           new pnuc037(context ).execute(  AV107SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  ""
                                                          , out  GXt_char1) ;
                           lblTxtmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           GX_FocusControl = edtavCtlempemailresponsavel_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           context.DoAjaxSetFocus(GX_FocusControl);
                           AV108isEmailErro = Convert.ToInt16(true);
                        }
                     }
                     // The printing e-mail is validated only if it is non-empty and the
                     // responsible e-mail passed, so at most one e-mail error is shown.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Empsucemlimpressao)) && ( AV108isEmailErro == 0 ) )
                     {
                        new pblk002(context ).execute(  AV28Empresa.gxTpr_Empsucemlimpressao, out  AV107SDTBlkEmailValidacao) ;
                        new pblk001(context ).execute( ref  AV107SDTBlkEmailValidacao) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                        {
                           GXt_char1 = "";
                           new pnuc037(context ).execute(  AV107SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  ""
                                                          , out  GXt_char1) ;
                           lblTxtmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           GX_FocusControl = edtavCtlempsucemlimpressao_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           context.DoAjaxSetFocus(GX_FocusControl);
                           AV108isEmailErro = Convert.ToInt16(true);
                        }
                     }
                     // All later steps, including any saving, run only when neither address
                     // reported an error.
                     if ( AV108isEmailErro == 0 )
                     {
                        // StrCmp equal to 0 means the responsible e-mail matches the mailbox read
                        // from the database. A match stops the save with a message that passes 2
                        // instead of 3 to pnuc037. A blank responsible e-mail never matches here.
                        if ( ( StringUtil.StrCmp(AV60EmpEmlEntUser, AV28Empresa.gxTpr_Empemailresponsavel) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Empemailresponsavel)) )
                        {
                           GXt_char1 = "";
                           new pnuc037(context ).execute(  "Es necesario que el correo informado para recibir notificaciones sea diferente del correo configurado en la pantalla de \"Descarga de e-mail.",  2,  ""
                                                          , out  GXt_char1) ;
                           lblTxtmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           GX_FocusControl = edtavCtlempemailresponsavel_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           context.DoAjaxSetFocus(GX_FocusControl);
                        }
                        else
                        {
                           // When the Isdorraviaweb flag is set, the entire save block is skipped
                           // and only the reload steps below run.
                           if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
                           {
                              // pnuc102 is called with the RUC and 2 and reports validity, a
                              // numeric code and a description. Nothing is saved when it reports
                              // invalid.
                              new pnuc102(context ).execute(  AV28Empresa.gxTpr_Empruc,  2, out  AV53isValid, out  AV54ErrorCode, out  AV55ErrorDsc) ;
                              if ( ! AV53isValid )
                              {
                                 GXt_char1 = "";
                                 // The code is formatted with Str at width 3 and no decimals, then
                                 // trimmed. For example, code 7 with text "x" gives "[7] x".
                                 new pnuc037(context ).execute(  "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV54ErrorCode), 3, 0))+"] "+StringUtil.Trim( AV55ErrorDsc),  3,  ""
                                                                , out  GXt_char1) ;
                                 lblTxtmensagem_Caption = GXt_char1;
                                 AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              }
                              else
                              {
                                 // AV57Now is taken once here and used as the change timestamp on
                                 // the new RUT record.
                                 GXt_dtime5 = AV57Now;
                                 new pnuc140(context ).execute( out  GXt_dtime5) ;
                                 AV57Now = GXt_dtime5;
                                 // AV129GXLvl357 stays 0 only if no row exists for this RUC, which
                                 // decides whether a RUT record must be created.
                                 AV129GXLvl357 = 0;
                                 /* Using cursor H004M4 */
                                 pr_default.execute(2, new Object[] {AV28Empresa.gxTpr_Empruc});
                                 // Only the existence of a row matters. Its values are copied into
                                 // attributes but not used further in this branch.
                                 while ( (pr_default.getStatus(2) != 101) )
                                 {
                                    A156EmpRuc = H004M4_A156EmpRuc[0];
                                    A869EmpEmailResponsavelRUT = H004M4_A869EmpEmailResponsavelRUT[0];
                                    n869EmpEmailResponsavelRUT = H004M4_n869EmpEmailResponsavelRUT[0];
                                    AV129GXLvl357 = 1;
                                    /* Exiting from a For First loop. */
                                    if (true) break;
                                 }
                                 pr_default.close(2);
                                 // First save for this RUC: a RUT record is built, saved and
                                 // committed before the company itself is saved.
                                 if ( AV129GXLvl357 == 0 )
                                 {
                                    // The key comes from the RUC typed on the form, while the
                                    // settings copied below are read from the row for AV10EmpRUC.
                                    AV43TNUC007RUT.gxTpr_Empruc = AV28Empresa.gxTpr_Empruc;
                                    // Each assignment below is followed by
                                    // ajax_rsp_assign_sdt_attri, which pushes the updated SDT into
                                    // the Ajax response so the client copy stays in step.
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                    /* Using cursor H004M5 */
                                    pr_default.execute(3, new Object[] {AV10EmpRUC});
                                    // Reads at most one company row and copies its resolution,
                                    // mail server, incoming mail, template, site and status fields
                                    // into the RUT record. If no row is found, only the RUC is set
                                    // before saving.
                                    while ( (pr_default.getStatus(3) != 101) )
                                    {
                                       A156EmpRuc = H004M5_A156EmpRuc[0];
                                       A276EmpResNumero = H004M5_A276EmpResNumero[0];
                                       n276EmpResNumero = H004M5_n276EmpResNumero[0];
                                       A277EmpResAno = H004M5_A277EmpResAno[0];
                                       n277EmpResAno = H004M5_n277EmpResAno[0];
                                       A161EmpEmailUser = H004M5_A161EmpEmailUser[0];
                                       n161EmpEmailUser = H004M5_n161EmpEmailUser[0];
                                       A162EmpEmailSenha = H004M5_A162EmpEmailSenha[0];
                                       n162EmpEmailSenha = H004M5_n162EmpEmailSenha[0];
                                       A163EmpEmailHost = H004M5_A163EmpEmailHost[0];
                                       n163EmpEmailHost = H004M5_n163EmpEmailHost[0];
                                       A164EmpEmailSSL = H004M5_A164EmpEmailSSL[0];
                                       n164EmpEmailSSL = H004M5_n164EmpEmailSSL[0];
                                       A166EmpEmailPort = H004M5_A166EmpEmailPort[0];
                                       n166EmpEmailPort = H004M5_n166EmpEmailPort[0];
                                       A459EmpEmlEntUser = H004M5_A459EmpEmlEntUser[0];
                                       n459EmpEmlEntUser = H004M5_n459EmpEmlEntUser[0];
                                       A460EmpEmlEntSenha = H004M5_A460EmpEmlEntSenha[0];
                                       n460EmpEmlEntSenha = H004M5_n460EmpEmlEntSenha[0];
                                       A461EmpEmlEntHost = H004M5_A461EmpEmlEntHost[0];
                                       n461EmpEmlEntHost = H004M5_n461EmpEmlEntHost[0];
                                       A462EmpEmlEntSSL = H004M5_A462EmpEmlEntSSL[0];
                                       n462EmpEmlEntSSL = H004M5_n462EmpEmlEntSSL[0];
                                       A464EmpEmlEntPort = H004M5_A464EmpEmlEntPort[0];
                                       n464EmpEmlEntPort = H004M5_n464EmpEmlEntPort[0];
                                       A167EmpEmailRemetente = H004M5_A167EmpEmailRemetente[0];
                                       n167EmpEmailRemetente = H004M5_n167EmpEmailRemetente[0];
                                       A869EmpEmailResponsavelRUT = H004M5_A869EmpEmailResponsavelRUT[0];
                                       n869EmpEmailResponsavelRUT = H004M5_n869EmpEmailResponsavelRUT[0];
                                       A562EmpGirMonEmissor = H004M5_A562EmpGirMonEmissor[0];
                                       n562EmpGirMonEmissor = H004M5_n562EmpGirMonEmissor[0];
                                       A240EmpEsqCodigo = H004M5_A240EmpEsqCodigo[0];
                                       n240EmpEsqCodigo = H004M5_n240EmpEsqCodigo[0];
                                       A1175EmpSite = H004M5_A1175EmpSite[0];
                                       A1284EmpVldNumReferencia = H004M5_A1284EmpVldNumReferencia[0];
                                       A1256EmpEmlAssCFEEntEmpresas = H004M5_A1256EmpEmlAssCFEEntEmpresas[0];
                                       n1256EmpEmlAssCFEEntEmpresas = H004M5_n1256EmpEmlAssCFEEntEmpresas[0];
                                       A1257EmpEmlTplCFEEntEmpresas = H004M5_A1257EmpEmlTplCFEEntEmpresas[0];
                                       n1257EmpEmlTplCFEEntEmpresas = H004M5_n1257EmpEmlTplCFEEntEmpresas[0];
                                       A1258EmpEmlAssCFERepImpresa = H004M5_A1258EmpEmlAssCFERepImpresa[0];
                                       n1258EmpEmlAssCFERepImpresa = H004M5_n1258EmpEmlAssCFERepImpresa[0];
                                       A1259EmpEmlTplCFERepImpresa = H004M5_A1259EmpEmlTplCFERepImpresa[0];
                                       n1259EmpEmlTplCFERepImpresa = H004M5_n1259EmpEmlTplCFERepImpresa[0];
                                       A1260EmpEmlAssCFEXMLPDF = H004M5_A1260EmpEmlAssCFEXMLPDF[0];
                                       n1260EmpEmlAssCFEXMLPDF = H004M5_n1260EmpEmlAssCFEXMLPDF[0];
                                       A1261EmpEmlTplCFEXMLPDF = H004M5_A1261EmpEmlTplCFEXMLPDF[0];
                                       n1261EmpEmlTplCFEXMLPDF = H004M5_n1261EmpEmlTplCFEXMLPDF[0];
                                       A1262EmpEmlAssAcsRecibo = H004M5_A1262EmpEmlAssAcsRecibo[0];
                                       n1262EmpEmlAssAcsRecibo = H004M5_n1262EmpEmlAssAcsRecibo[0];
                                       A1263EmpEmlTplAcsRecibo = H004M5_A1263EmpEmlTplAcsRecibo[0];
                                       n1263EmpEmlTplAcsRecibo = H004M5_n1263EmpEmlTplAcsRecibo[0];
                                       A1264EmpEmlAssAceptacion = H004M5_A1264EmpEmlAssAceptacion[0];
                                       n1264EmpEmlAssAceptacion = H004M5_n1264EmpEmlAssAceptacion[0];
                                       A1265EmpEmlTplAceptacion = H004M5_A1265EmpEmlTplAceptacion[0];
                                       n1265EmpEmlTplAceptacion = H004M5_n1265EmpEmlTplAceptacion[0];
                                       A1266EmpEmlAssAnulacion = H004M5_A1266EmpEmlAssAnulacion[0];
                                       n1266EmpEmlAssAnulacion = H004M5_n1266EmpEmlAssAnulacion[0];
                                       A1267EmpEmlTplAnulacion = H004M5_A1267EmpEmlTplAnulacion[0];
                                       n1267EmpEmlTplAnulacion = H004M5_n1267EmpEmlTplAnulacion[0];
                                       A1286EmpStatus = H004M5_A1286EmpStatus[0];
                                       // The A-fields above are filled from the cursor buffers
                                       // together with their null flags. Only the values are
                                       // copied into the RUT record; the null flags are not passed
                                       // on.
                                       AV43TNUC007RUT.gxTpr_Empresnumero = A276EmpResNumero;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empresano = A277EmpResAno;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       // The timestamp comes from AV57Now, read once before the
                                       // lookup, so every field written here shares one instant.
                                       AV43TNUC007RUT.gxTpr_Rutresfchhorcambiado = AV57Now;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailuser = A161EmpEmailUser;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailsenha = A162EmpEmailSenha;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailhost = A163EmpEmailHost;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailssl = A164EmpEmailSSL;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailport = A166EmpEmailPort;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlentuser = A459EmpEmlEntUser;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlentsenha = A460EmpEmlEntSenha;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlenthost = A461EmpEmlEntHost;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlentssl = A462EmpEmlEntSSL;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlentport = A464EmpEmlEntPort;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailremetente = A167EmpEmailRemetente;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemailresponsavelrut = A869EmpEmailResponsavelRUT;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empgirmonemissor = A562EmpGirMonEmissor;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empesqcodigo = A240EmpEsqCodigo;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empsite = A1175EmpSite;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empvldnumreferencia = A1284EmpVldNumReferencia;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlasscfeentempresas = A1256EmpEmlAssCFEEntEmpresas;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemltplcfeentempresas = A1257EmpEmlTplCFEEntEmpresas;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlasscferepimpresa = A1258EmpEmlAssCFERepImpresa;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemltplcferepimpresa = A1259EmpEmlTplCFERepImpresa;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlasscfexmlpdf = A1260EmpEmlAssCFEXMLPDF;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemltplcfexmlpdf = A1261EmpEmlTplCFEXMLPDF;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlassacsrecibo = A1262EmpEmlAssAcsRecibo;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemltplacsrecibo = A1263EmpEmlTplAcsRecibo;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlassaceptacion = A1264EmpEmlAssAceptacion;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemltplaceptacion = A1265EmpEmlTplAceptacion;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemlassanulacion = A1266EmpEmlAssAnulacion;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empemltplanulacion = A1267EmpEmlTplAnulacion;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       AV43TNUC007RUT.gxTpr_Empstatus = A1286EmpStatus;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       /* Exiting from a For First loop. */
                                       if (true) break;
                                    }
                                    // The cursor must be closed before Save, which runs its own
                                    // data access through the business component.
                                    pr_default.close(3);
                                    // Save reports its outcome through Success() instead of
                                    // throwing, so the result has to be checked explicitly.
                                    AV43TNUC007RUT.Save();
                                    // pnuc245 runs only after a successful save, with the fixed
                                    // arguments 3 and 0L.
                                    if ( AV43TNUC007RUT.Success() )
                                    {
                                       new pnuc245(context ).execute(  3,  AV43TNUC007RUT.gxTpr_Empruc,  0L) ;
                                    }
                                    // The commit runs whether or not the RUT save succeeded,
                                    // followed by pnuc085 for the RUC.
                                    context.CommitDataStores("pelnora030",pr_default);
                                    // pnuc085 runs on every first-save path, regardless of the RUT
                                    // save result.
                                    new pnuc085(context ).execute(  AV28Empresa.gxTpr_Empruc) ;
                                 }
                                 // These two fields are changed on every successful pass before
                                 // saving. Empsucverdados goes up by one per save, so 4 becomes 5.
                                 AV28Empresa.gxTpr_Empwebsincronizar = true;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                 AV28Empresa.gxTpr_Empsucverdados = AV28Empresa.gxTpr_Empsucverdados+1;
                                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                 // S112 may set returnInSub. In that case the event ends here and
                                 // the company is not saved, though any RUT record created above
                                 // has already been committed.
                                 S112 ();
                                 if (returnInSub) return;
                                 // Save writes the changes to the company. Until Success() is
                                 // checked, AV58isSucessoUpd stays false, and that value later
                                 // decides whether the page is reloaded.
                                 AV28Empresa.Save();
                                 AV58isSucessoUpd = false;
                                 AssignAttri("", false, "AV58isSucessoUpd", AV58isSucessoUpd);
                                 if ( AV28Empresa.Success() )
                                 {
                                    GXt_char1 = "";
                                    new pnuc037(context ).execute(  "¡Datos guardados correctamente!",  1,  ""
                                                                   , out  GXt_char1) ;
                                    lblTxtmensagem_Caption = GXt_char1;
                                    AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                    AV58isSucessoUpd = true;
                                    AssignAttri("", false, "AV58isSucessoUpd", AV58isSucessoUpd);
                                    // The commit comes after the success message and runs only
                                    // when the save succeeded.
                                    context.CommitDataStores("pelnora030",pr_default);
                                 }
                                 else
                                 {
                                    // On failure, pnuc093 turns the business component messages
                                    // into text that replaces the caption. AV56isError is returned
                                    // but not read here.
                                    new pnuc093(context ).execute(  AV28Empresa.GetMessages(), "", out  AV52auxHTML, out  AV56isError) ;
                                    lblTxtmensagem_Caption = AV52auxHTML;
                                    AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                 }
                                 // The address-change notice is appended with += after the save
                                 // result, so both messages show together. It is added whether the
                                 // save succeeded or failed.
                                 if ( AV67isTeveAlteracaoEndereco )
                                 {
                                    GXt_char1 = "";
                                    new pnuc037(context ).execute(  "Normalmente cuando la sucursal cambia de Domicílio Fiscal, Ciudad y/o Departamento, DGI genera un nuevo \"Código de la Sucursal\". Para no tener problema de comprobantes anulados por la DGI, es necesario verificar en los Servicios en Linea de DGI si el código de la casa central/sucursal registrado es el mismo configurado en DorraVia.",  4,  ""
                                                                   , out  GXt_char1) ;
                                    lblTxtmensagem_Caption += GXt_char1;
                                    AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                    // AV59isBoolean is written to the session as "Msg2". Its value
                                    // is not set in this method.
                                    AV33WebSession.Set("Msg2", StringUtil.BoolToStr( AV59isBoolean));
                                 }
                                 // The code list is read from the session again and passed to
                                 // pnuc385 with the current company code from the global data.
                                 AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
                                 AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
                                 // This call and the pnuc059 and pnuc340 calls after it run
                                 // whether or not the company save succeeded. pnuc340 fills the
                                 // three environment flags, which are not read further here.
                                 new pnuc385(context ).execute(  AV45VariaveisGlobais.gxTpr_Codigoempresa,  AV73SDTTNUC007CodigosSucursal) ;
                                 new pnuc059(context ).execute(  AV9EmpCodigo,  "") ;
                                 new pnuc340(context ).execute(  AV10EmpRUC, out  AV61isAmbienteProducao, out  AV62isAmbienteHomolocacion, out  AV63isAmbienteTesting) ;
                                 // Scans for the first item flagged Novovigenciaatual and stops
                                 // there. Finding one is enough to call pnuc146 once for the whole
                                 // list.
                                 AV92isAtualizaCod = false;
                                 AV131GXV16 = 1;
                                 while ( AV131GXV16 <= AV73SDTTNUC007CodigosSucursal.Count )
                                 {
                                    AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV131GXV16));
                                    if ( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual )
                                    {
                                       AV92isAtualizaCod = true;
                                       /* Exiting from a For First loop. */
                                       if (true) break;
                                    }
                                    AV131GXV16 = (int)(AV131GXV16+1);
                                 }
                                 // pnuc146 receives the company code, the RUC and the full list,
                                 // not just the flagged item.
                                 if ( AV92isAtualizaCod )
                                 {
                                    new pnuc146(context ).execute(  AV9EmpCodigo,  AV10EmpRUC,  AV73SDTTNUC007CodigosSucursal) ;
                                 }
                                 // If the saved company is the active one in the global data, its
                                 // displayed name, RUC and DGI branch code are refreshed. The name
                                 // comes from Empnomsucursal.
                                 if ( AV45VariaveisGlobais.gxTpr_Codigoempresa == AV28Empresa.gxTpr_Empcodigo )
                                 {
                                    AV45VariaveisGlobais.gxTpr_Nomeempresa = AV28Empresa.gxTpr_Empnomsucursal;
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
                                    AV45VariaveisGlobais.gxTpr_Rucempresa = AV28Empresa.gxTpr_Empruc;
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
                                    AV45VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV28Empresa.gxTpr_Empcoddgisucursal;
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
                                 }
                                 // The same three values are also updated in the first matching
                                 // entry of the global Empresas list, which is 1-based.
                                 AV132GXV17 = 1;
                                 while ( AV132GXV17 <= AV45VariaveisGlobais.gxTpr_Empresas.Count )
                                 {
                                    AV46VariaveisGlobais_Empresas = ((SdtVariaveisGlobais_EmpresasItem)AV45VariaveisGlobais.gxTpr_Empresas.Item(AV132GXV17));
                                    if ( AV46VariaveisGlobais_Empresas.gxTpr_Codigoempresa == AV28Empresa.gxTpr_Empcodigo )
                                    {
                                       AV46VariaveisGlobais_Empresas.gxTpr_Nomeempresa = AV28Empresa.gxTpr_Empnomsucursal;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46VariaveisGlobais_Empresas", AV46VariaveisGlobais_Empresas);
                                       AV46VariaveisGlobais_Empresas.gxTpr_Rucempresa = AV28Empresa.gxTpr_Empruc;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46VariaveisGlobais_Empresas", AV46VariaveisGlobais_Empresas);
                                       AV46VariaveisGlobais_Empresas.gxTpr_Coddgisucursalempresa = AV28Empresa.gxTpr_Empcoddgisucursal;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46VariaveisGlobais_Empresas", AV46VariaveisGlobais_Empresas);
                                       /* Exiting from a For First loop. */
                                       if (true) break;
                                    }
                                    AV132GXV17 = (int)(AV132GXV17+1);
                                 }
                                 // pnuc004 receives the updated global data by reference with the
                                 // argument 1.
                                 new pnuc004(context ).execute(  1, ref  AV45VariaveisGlobais) ;
                              }
                           }
                           // AV75isOnce is reset on every path that reaches this point, including
                           // the path where Isdorraviaweb skipped the save.
                           AV75isOnce = false;
                           AssignAttri("", false, "AV75isOnce", AV75isOnce);
                           // The company is reloaded from AV49pEmpCodigo, so the form shows stored
                           // values instead of the values just submitted.
                           AV28Empresa.Load(AV49pEmpCodigo);
                           // AV58isSucessoUpd is only reset inside the save branch. When that
                           // branch was skipped, the reload depends on the value left by an
                           // earlier submit.
                           if ( AV58isSucessoUpd )
                           {
                              AV33WebSession.Set("Msg1", StringUtil.BoolToStr( AV59isBoolean));
                              // The site key from Crypto encrypts the parameters the page is
                              // reloaded with.
                              GXKey = Crypto.GetSiteKey( );
                              // The plain text is the page name followed directly by the encoded
                              // company code, a comma and the encoded previous-screen value. A
                              // 6-character checksum is added before it is encrypted.
                              GXEncryptionTmp = "pelnora030.aspx"+UrlEncode(""+AV49pEmpCodigo) + "," + UrlEncode(StringUtil.RTrim(AV42TelaAnterior));
                              // CallWebObject sends the client to this same page with the
                              // encrypted, checksummed parameters as the query string.
                              CallWebObject(formatLink("pelnora030.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                              // wjLocDisableFrm is set to 1 right after the redirect is requested.
                              context.wjLocDisableFrm = 1;
                           }
                        }
                     }
                  }
               }
            }
            else
            {
               // Reached when the session holds no branch codes. The save is refused and the page
               // scrolls to the top to show the message.
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio tener al menos un código de la sucursal registrado en la DGI!",  3,  ""
                                              , out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
               AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
            }
         }
      }

   }
}
