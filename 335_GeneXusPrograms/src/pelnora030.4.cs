/*
 * Validates the company and branch settings edited on the page and, when every check passes, saves
 * them and reloads the page. The handler works from three sources: the edited company SDT, a list
 * of branch codes kept as XML in the web session, and database rows found by RUC. Each failed
 * check writes a formatted message into the message label, often moves focus to the field at
 * fault, and stops without saving. The save path may first create a RUT record for a newly entered
 * RUC. It then saves the company, refreshes branch-code data and the global-variables SDT, and
 * finally redirects to the same page. Every path that does not return early ends by pushing the
 * four SDTs back to the client.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XF;

using GeneXus.Data.ADO;


using Message = System.Messaging.Message;
using MessageQueue = System.Messaging.MessageQueue;

using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class pelnora030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// The checks run in a fixed order and the first one that fails ends the chain: numeric
      /// names, no branch codes, a missing vigency date, no current code, duplicated dates, invalid
      /// e-mails, a notification e-mail equal to the inbound-mail user, and an invalid RUC. Only
      /// the innermost else branch saves anything. returnInSub is cleared on entry so that a value
      /// left from an earlier call cannot make the check after S112 end this handler.
      /// </summary>
      protected void E124M2( )
      {
         /* 'E_Cancel' Routine */
         returnInSub = false;
         AV105EmpNomComercial = AV28Empresa.gxTpr_Empnomcomercial;
         AV106EmpNomSucursal = AV28Empresa.gxTpr_Empnomsucursal;
         long parsedNumber = 0;
         // long.TryParse with its default number style accepts surrounding white space and a
         // leading sign. So a name such as " -42 " counts as numeric, while "42A" or an empty name
         // does not. parsedNumber is only the out target shared by both calls.
         AV102isNumeric = long.TryParse(AV105EmpNomComercial, out parsedNumber);
         AV103isNumeric2 = long.TryParse(AV106EmpNomSucursal, out parsedNumber);
         // A purely numeric commercial name or branch nickname blocks the save; in that case
         // nothing else in the method runs except the final pushes of the SDTs.
         if ( AV102isNumeric || AV103isNumeric2 )
         {
            GXt_char1 = AV104auxVarchar;
            // The message text comes back from pcfe025 as a template and is filled with the field
            // label in the branch below, so both name errors share one wording.
            new GeneXus.Programs.pcfe025(context ).execute(  353,  0, out  GXt_char1) ;
            AV104auxVarchar = GXt_char1;
            // When both names are numeric, only the commercial name is reported and focused; the
            // nickname error appears on the next attempt, once the first is corrected.
            if ( AV102isNumeric )
            {
               // The label goes into the first placeholder of the template and the other eight
               // arguments are empty strings.
               AV104auxVarchar = StringUtil.Format( AV104auxVarchar, "Nombre comercial", "", "", "", "", "", "", "", "");
               GXt_char1 = "";
               // pnuc037 receives the text and a level number and returns the string that becomes
               // the label caption. Every message in this method is produced the same way, with
               // levels 1 to 4.
               new GeneXus.Programs.pnuc037(context ).execute(  AV104auxVarchar,  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               // AssignProp sends the new caption to the browser, and DoAjaxSetFocus below moves
               // the cursor to the field that failed.
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               GX_FocusControl = edtavCtlempnomcomercial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
            else
            {
               // Same handling as the branch above, but the label and the focused field are those
               // of the branch nickname.
               AV104auxVarchar = StringUtil.Format( AV104auxVarchar, "Apodo de la sucursal", "", "", "", "", "", "", "", "");
               GXt_char1 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  AV104auxVarchar,  3,  "", out  GXt_char1) ;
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
            // Only the first row matching AV10EmpRUC is read. Its EmpEmlEntUser is kept in
            // AV60EmpEmlEntUser for the comparison with the responsible e-mail further down. When
            // no row matches, AV60EmpEmlEntUser keeps whatever value it already held.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = H004M3_A156EmpRuc[0];
               A459EmpEmlEntUser = H004M3_A459EmpEmlEntUser[0];
               n459EmpEmlEntUser = H004M3_n459EmpEmlEntUser[0];
               AV60EmpEmlEntUser = A459EmpEmlEntUser;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The branch codes are not taken from a form field. They are rebuilt from the XML
            // stored in the web session under "SDTTNUC007CodigosSucursal", so the session must
            // already hold the list edited on the page. A list with no items leads to the error in
            // the final else branch.
            AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
            if ( AV73SDTTNUC007CodigosSucursal.Count > 0 )
            {
               // Three flags summarise the scan: an active item without a date, at least one
               // active item already current, and two active items sharing a date.
               // AV85EmpSucFechaVigenciaCollection gathers the distinct dates of active items and
               // is cleared first, so dates from an earlier call do not count.
               AV87isSemData = false;
               AV89isVigenciaAtual = false;
               AV83isMesmaData = false;
               AV85EmpSucFechaVigenciaCollection.Clear();
               // The index runs from 1 up to Count because items are fetched with Item by a
               // 1-based position.
               AV128GXV15 = 1;
               while ( AV128GXV15 <= AV73SDTTNUC007CodigosSucursal.Count )
               {
                  AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV128GXV15));
                  // Items marked Excluir are skipped by every check in this loop. An active item
                  // whose date is DateTime.MinValue raises the error at once and breaks out of the
                  // loop. Later items are therefore not examined, and the missing-date error is
                  // the only one shown.
                  if ( (DateTime.MinValue==AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) && ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV87isSemData = true;
                     GXt_char1 = "";
                     // The missing-date error is fixed text at level 3 and moves no focus; instead
                     // the page is scrolled to the top.
                     new GeneXus.Programs.pnuc037(context ).execute(  "¡Es obligatorio informar la Fecha de Vigencia del código de la sucursal!",  3,  "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     // Writing a script into the lblTopojs label scrolls the browser to the top,
                     // so the message at the head of the page is visible.
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                     /* Exiting from a For Each loop. */
                     if (true) break;
                  }
                  // Both sides have their time removed before comparing. An active item dated
                  // today or any earlier day therefore counts as current, and one dated tomorrow
                  // does not. A single current item is enough to set the flag.
                  if ( DateTimeUtil.ResetTime( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) <= DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( new GeneXus.Programs.pnuc140(context ).executeUdp( ))) && ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV89isVigenciaAtual = true;
                  }
                  // A positive index means this date was already collected from an earlier active
                  // item. Example: active items dated yesterday, yesterday and last week raise the
                  // flag on the second item. If that second item were excluded, no flag would be
                  // raised and nothing would be added.
                  if ( AV85EmpSucFechaVigenciaCollection.IndexOf(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) > 0 )
                  {
                     if ( ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                     {
                        AV83isMesmaData = true;
                     }
                  }
                  else
                  {
                     if ( ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                     {
                        // Only dates of active items are stored, so an excluded item can neither
                        // cause nor hide a duplicate.
                        AV85EmpSucFechaVigenciaCollection.Add((DateTime)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia), 0);
                     }
                  }
                  AV128GXV15 = (int)(AV128GXV15+1);
               }
               // The flags are reported in priority order. A missing date, already reported inside
               // the loop, suppresses everything else; next comes the lack of a current code, and
               // only then duplicated dates.
               if ( ! AV87isSemData )
               {
                  if ( ! AV89isVigenciaAtual )
                  {
                     GXt_char1 = "";
                     // Reached when every active item has a date but all of them lie in the
                     // future, or when every item is excluded; nothing is saved.
                     new GeneXus.Programs.pnuc037(context ).execute(  "¡Es necesario tener al menos un código de la sucursal con vigencia actual!",  3,  "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
                  else
                  {
                     if ( AV83isMesmaData )
                     {
                        GXt_char1 = "";
                        // Reached when at least one active code is current but two active codes
                        // share a vigency date; nothing is saved.
                        new GeneXus.Programs.pnuc037(context ).execute(  "¡No es posible tener dos códigos con la misma fecha de vigencia!",  3,  "", out  GXt_char1) ;
                        lblTxtmensagem_Caption = GXt_char1;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                        AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                     }
                     else
                     {
                        // AV108isEmailErro holds 0 or 1. Once the responsible e-mail fails, the
                        // print e-mail is not checked, so at most one e-mail error is shown per
                        // attempt.
                        AV108isEmailErro = Convert.ToInt16(0);
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Empemailresponsavel)) )
                        {
                           // pblk002 fills AV107SDTBlkEmailValidacao from the address, and pblk001
                           // then processes it by reference. A non-empty Errordsc after both calls
                           // counts as a failure and is shown as it is, at level 3. A blank
                           // address skips the validation entirely.
                           new GeneXus.Programs.pblk002(context ).execute(  AV28Empresa.gxTpr_Empemailresponsavel, out  AV107SDTBlkEmailValidacao) ;
                           new GeneXus.Programs.pblk001(context ).execute( ref  AV107SDTBlkEmailValidacao) ;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                           {
                              GXt_char1 = "";
                              new GeneXus.Programs.pnuc037(context ).execute(  AV107SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char1) ;
                              lblTxtmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              // Focus moves to the responsible e-mail field so that the reported
                              // address can be corrected there.
                              GX_FocusControl = edtavCtlempemailresponsavel_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              context.DoAjaxSetFocus(GX_FocusControl);
                              AV108isEmailErro = Convert.ToInt16(1);
                           }
                        }
                        // The print address goes through the same two calls, reusing
                        // AV107SDTBlkEmailValidacao, which pblk002 assigns afresh through its out
                        // parameter.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Empsucemlimpressao)) && ( AV108isEmailErro == 0 ) )
                        {
                           new GeneXus.Programs.pblk002(context ).execute(  AV28Empresa.gxTpr_Empsucemlimpressao, out  AV107SDTBlkEmailValidacao) ;
                           new GeneXus.Programs.pblk001(context ).execute( ref  AV107SDTBlkEmailValidacao) ;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                           {
                              GXt_char1 = "";
                              new GeneXus.Programs.pnuc037(context ).execute(  AV107SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char1) ;
                              lblTxtmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              // Same handling as for the responsible e-mail, but with focus on the
                              // print e-mail field.
                              GX_FocusControl = edtavCtlempsucemlimpressao_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              context.DoAjaxSetFocus(GX_FocusControl);
                              AV108isEmailErro = Convert.ToInt16(1);
                           }
                        }
                        if ( AV108isEmailErro == 0 )
                        {
                           // StrCmp compares exactly against the value read from the H004M3 row,
                           // so the responsible e-mail must differ from that user; a blank
                           // responsible e-mail never triggers this. The message uses level 2.
                           // Like the errors above, it skips the save, and the reload and redirect
                           // that follow the else branch also do not run.
                           if ( StringUtil.StrCmp(AV60EmpEmlEntUser, AV28Empresa.gxTpr_Empemailresponsavel) == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Empemailresponsavel)) )
                           {
                              GXt_char1 = "";
                              new GeneXus.Programs.pnuc037(context ).execute(  "Es necesario que el correo informado para recibir notificaciones sea diferente del correo configurado en la pantalla de \"Descarga de e-mail.",  2,  "", out  GXt_char1) ;
                              lblTxtmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              GX_FocusControl = edtavCtlempemailresponsavel_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              context.DoAjaxSetFocus(GX_FocusControl);
                           }
                           else
                           {
                              // The whole save path runs only when Isdorraviaweb is false.
                              // Otherwise the code goes straight to the reload below without
                              // saving anything.
                              if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
                              {
                                 // pnuc102 checks the entered RUC in mode 2 and reports validity,
                                 // a numeric code and a description. On failure the message reads
                                 // "[code] description": code 7 with description "abc " gives "[7]
                                 // abc", because Str pads the number to three characters and both
                                 // parts are trimmed. Nothing is saved, but the reset of
                                 // AV75isOnce and the company reload after the save block still
                                 // run.
                                 new GeneXus.Programs.pnuc102(context ).execute(  AV28Empresa.gxTpr_Empruc,  2, out  AV53isValid, out  AV54ErrorCode, out  AV55ErrorDsc) ;
                                 if ( ! AV53isValid )
                                 {
                                    GXt_char1 = "";
                                    new GeneXus.Programs.pnuc037(context ).execute(  "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV54ErrorCode), 3, 0)) + "] " + StringUtil.Trim( AV55ErrorDsc),  3,  "", out  GXt_char1) ;
                                    lblTxtmensagem_Caption = GXt_char1;
                                    AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                 }
                                 else
                                 {
                                    // The current moment from pnuc140 is kept in AV57Now and is
                                    // stamped on the RUT record as its time of change.
                                    GXt_dtime5 = AV57Now;
                                    new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
                                    AV57Now = GXt_dtime5;
                                    // AV129GXLvl371 becomes 1 only when H004M4 finds a row for the
                                    // RUC now entered in the SDT. A value of 0 means that RUC has
                                    // no RUT record yet, and one is created below.
                                    AV129GXLvl371 = 0;
                                    /* Using cursor H004M4 */
                                    pr_default.execute(2, new Object[] {AV28Empresa.gxTpr_Empruc});
                                    while ( (pr_default.getStatus(2) != 101) )
                                    {
                                       A156EmpRuc = H004M4_A156EmpRuc[0];
                                       A869EmpEmailResponsavelRUT = H004M4_A869EmpEmailResponsavelRUT[0];
                                       n869EmpEmailResponsavelRUT = H004M4_n869EmpEmailResponsavelRUT[0];
                                       AV129GXLvl371 = 1;
                                       /* Exiting from a For First loop. */
                                       if (true) break;
                                    }
                                    pr_default.close(2);
                                    if ( AV129GXLvl371 == 0 )
                                    {
                                       // The new RUT record takes the entered RUC as its key,
                                       // while its remaining fields come from the row H004M5 finds
                                       // for AV10EmpRUC. If H004M5 finds nothing, the record is
                                       // saved with only the RUC set by this code.
                                       AV43TNUC007RUT.gxTpr_Empruc = AV28Empresa.gxTpr_Empruc;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                       /* Using cursor H004M5 */
                                       pr_default.execute(3, new Object[] {AV10EmpRUC});
                                       while ( (pr_default.getStatus(3) != 101) )
                                       {
                                          // Each column and its null indicator are first copied
                                          // into the A fields; only the first row is used.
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
                                          // Each copied field is followed by a push of the whole
                                          // RUT SDT to the client, so the browser copy stays in
                                          // step after every assignment.
                                          AV43TNUC007RUT.gxTpr_Empresnumero = A276EmpResNumero;
                                          context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
                                          AV43TNUC007RUT.gxTpr_Empresano = A277EmpResAno;
                                          context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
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
                                       pr_default.close(3);
                                       // pnuc245 is called with 3, the new RUC and 0 only when the
                                       // record was stored. The commit and the pnuc085 call for
                                       // the entered RUC run whether or not the save succeeded.
                                       AV43TNUC007RUT.Save();
                                       if ( AV43TNUC007RUT.Success() )
                                       {
                                          new GeneXus.Programs.pnuc245(context ).execute(  3,  AV43TNUC007RUT.gxTpr_Empruc,  0) ;
                                       }
                                       context.CommitDataStores("pelnora030", pr_default);
                                       new GeneXus.Programs.pnuc085(context ).execute(  AV28Empresa.gxTpr_Empruc) ;
                                    }
                                    // These updates run whether or not a RUT record was created.
                                    // The company is flagged for web synchronisation, and
                                    // Empsucverdados goes up by one on each pass, for example from
                                    // 4 to 5.
                                    AV28Empresa.gxTpr_Empwebsincronizar = true;
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                    AV28Empresa.gxTpr_Empsucverdados = AV28Empresa.gxTpr_Empsucverdados + 1;
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                    GXt_int4 = 0;
                                    GXt_dtime5 = (DateTime)(DateTime.MinValue);
                                    new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
                                    // pnuc738 receives the branch-code list from the session and
                                    // today's date without time, and returns the number stored as
                                    // the company's Empcoddgisucursal.
                                    new GeneXus.Programs.pnuc738(context ).execute(  AV73SDTTNUC007CodigosSucursal,  DateTimeUtil.ResetTime( GXt_dtime5), out  GXt_int4) ;
                                    AV28Empresa.gxTpr_Empcoddgisucursal = GXt_int4;
                                    context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                    // S112 runs before the company is saved. If it sets
                                    // returnInSub, the handler ends here, skipping the save, the
                                    // reload and the final pushes of the SDTs.
                                    S112 ();
                                    if (returnInSub) return;
                                    // pnuc004 is called with 2 to fill AV110VariaveisGlobaisSessao
                                    // by reference; its Usrtipo then decides whether the delete
                                    // permission is recomputed.
                                    new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV110VariaveisGlobaisSessao) ;
                                    // For user types other than "A" and "P", pnuc742 decides from
                                    // the company code whether documents may be deleted, and the
                                    // flag is stored as "S" or "N". For "A" and "P" the current
                                    // value is left as it is.
                                    if ( StringUtil.StrCmp(AV110VariaveisGlobaisSessao.gxTpr_Usrtipo, "A") != 0 && StringUtil.StrCmp(AV110VariaveisGlobaisSessao.gxTpr_Usrtipo, "P") != 0 )
                                    {
                                       GXt_boolean6 = AV109isPermiteEliminar;
                                       new GeneXus.Programs.pnuc742(context ).execute(  AV28Empresa.gxTpr_Empcodigo, out  GXt_boolean6) ;
                                       AV109isPermiteEliminar = GXt_boolean6;
                                       if ( AV109isPermiteEliminar )
                                       {
                                          AV28Empresa.gxTpr_Emppermiteeliminardoc = "S";
                                          context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                       }
                                       else
                                       {
                                          AV28Empresa.gxTpr_Emppermiteeliminardoc = "N";
                                          context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
                                       }
                                    }
                                    // AV58isSucessoUpd is cleared before the result is known, so a
                                    // success from an earlier call cannot trigger the redirect
                                    // below.
                                    AV28Empresa.Save();
                                    AV58isSucessoUpd = false;
                                    AssignAttri("", false, "AV58isSucessoUpd", AV58isSucessoUpd);
                                    if ( AV28Empresa.Success() )
                                    {
                                       GXt_char1 = "";
                                       // Level 1 is used only for this success message. Setting
                                       // AV58isSucessoUpd to true is what later allows the
                                       // redirect, and the data stores are then committed again.
                                       new GeneXus.Programs.pnuc037(context ).execute(  "¡Datos guardados correctamente!",  1,  "", out  GXt_char1) ;
                                       lblTxtmensagem_Caption = GXt_char1;
                                       AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                       AV58isSucessoUpd = true;
                                       AssignAttri("", false, "AV58isSucessoUpd", AV58isSucessoUpd);
                                       context.CommitDataStores("pelnora030", pr_default);
                                    }
                                    else
                                    {
                                       // On failure, pnuc093 turns the SDT's messages into HTML
                                       // that replaces the label caption; AV58isSucessoUpd stays
                                       // false, so the page is reloaded without a redirect.
                                       new GeneXus.Programs.pnuc093(context ).execute(  AV28Empresa.GetMessages(), "", out  AV52auxHTML, out  AV56isError) ;
                                       lblTxtmensagem_Caption = AV52auxHTML;
                                       AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                    }
                                    // The address-change notice is appended to the caption rather
                                    // than replacing it, so it appears after the success or error
                                    // text. Msg2 is then stored in the session with the text of
                                    // AV59isBoolean.
                                    if ( AV67isTeveAlteracaoEndereco )
                                    {
                                       GXt_char1 = "";
                                       new GeneXus.Programs.pnuc037(context ).execute(  "Normalmente cuando la sucursal cambia de Domicílio Fiscal, Ciudad y/o Departamento, DGI genera un nuevo \"Código de la Sucursal\". Para no tener problema de comprobantes anulados por la DGI, es necesario verificar en los Servicios en Linea de DGI si el código de la casa central/sucursal registrado es el mismo configurado en DorraVia.",  4,  "", out  GXt_char1) ;
                                       lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char1;
                                       AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                       AV33WebSession.Set("Msg2", StringUtil.BoolToStr( AV59isBoolean));
                                    }
                                    // The branch-code list is read from the session again before
                                    // the follow-up calls. pnuc385 and pnuc146 therefore receive a
                                    // new instance built from the stored XML, not the one passed
                                    // to pnuc738 above.
                                    AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
                                    AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
                                    // pnuc385 and pnuc059 both take AV9EmpCodigo rather than
                                    // AV28Empresa.gxTpr_Empcodigo.
                                    new GeneXus.Programs.pnuc385(context ).execute(  AV9EmpCodigo,  AV73SDTTNUC007CodigosSucursal) ;
                                    new GeneXus.Programs.pnuc059(context ).execute(  AV9EmpCodigo,  "") ;
                                    // pnuc340 reports three environment flags for AV10EmpRUC, the
                                    // RUC also used by the cursors above.
                                    new GeneXus.Programs.pnuc340(context ).execute(  AV10EmpRUC, out  AV61isAmbienteProducao, out  AV62isAmbienteHomolocacion, out  AV63isAmbienteTesting) ;
                                    // The scan stops at the first item marked Novovigenciaatual.
                                    // If any item is marked, pnuc146 receives the company code,
                                    // AV10EmpRUC and the whole list.
                                    AV92isAtualizaCod = false;
                                    AV131GXV16 = 1;
                                    while ( AV131GXV16 <= AV73SDTTNUC007CodigosSucursal.Count )
                                    {
                                       AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV131GXV16));
                                       if ( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual )
                                       {
                                          AV92isAtualizaCod = true;
                                          /* Exiting from a For Each loop. */
                                          if (true) break;
                                       }
                                       AV131GXV16 = (int)(AV131GXV16+1);
                                    }
                                    if ( AV92isAtualizaCod )
                                    {
                                       new GeneXus.Programs.pnuc146(context ).execute(  AV9EmpCodigo,  AV10EmpRUC,  AV73SDTTNUC007CodigosSucursal) ;
                                    }
                                    // When the company being edited is the one selected in the
                                    // global variables, its displayed name becomes the branch
                                    // nickname rather than the commercial name. Its RUC becomes
                                    // the entered one, and its branch code is recomputed by
                                    // pnuc389 for today.
                                    if ( AV45VariaveisGlobais.gxTpr_Codigoempresa == AV28Empresa.gxTpr_Empcodigo )
                                    {
                                       AV45VariaveisGlobais.gxTpr_Nomeempresa = AV28Empresa.gxTpr_Empnomsucursal;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
                                       AV45VariaveisGlobais.gxTpr_Rucempresa = AV28Empresa.gxTpr_Empruc;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
                                       GXt_int4 = 0;
                                       GXt_dtime5 = (DateTime)(DateTime.MinValue);
                                       new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
                                       new GeneXus.Programs.pnuc389(context ).execute(  AV28Empresa.gxTpr_Empcodigo,  DateTimeUtil.ResetTime( GXt_dtime5), out  GXt_int4) ;
                                       AV45VariaveisGlobais.gxTpr_Coddgisucursalempresa = GXt_int4;
                                       context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
                                    }
                                    // The matching entry in the global company list gets the same
                                    // three values. The loop stops at the first entry with the
                                    // same code, so any later entry with that code keeps its old
                                    // values.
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
                                          GXt_int4 = 0;
                                          GXt_dtime5 = (DateTime)(DateTime.MinValue);
                                          new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
                                          new GeneXus.Programs.pnuc389(context ).execute(  AV28Empresa.gxTpr_Empcodigo,  DateTimeUtil.ResetTime( GXt_dtime5), out  GXt_int4) ;
                                          AV46VariaveisGlobais_Empresas.gxTpr_Coddgisucursalempresa = GXt_int4;
                                          context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46VariaveisGlobais_Empresas", AV46VariaveisGlobais_Empresas);
                                          /* Exiting from a For Each loop. */
                                          if (true) break;
                                       }
                                       AV132GXV17 = (int)(AV132GXV17+1);
                                    }
                                    // AV45VariaveisGlobais is passed to pnuc004 with 1 only after
                                    // both updates above, so the changed name, RUC and code are
                                    // part of what it receives.
                                    new GeneXus.Programs.pnuc004(context ).execute(  1, ref  AV45VariaveisGlobais) ;
                                 }
                              }
                              // This part runs after the save block, and also when Isdorraviaweb
                              // is true or the RUC was rejected. AV75isOnce is cleared and the
                              // company SDT is loaded again from AV49pEmpCodigo, which replaces
                              // the values held in AV28Empresa with the stored ones.
                              AV75isOnce = false;
                              AssignAttri("", false, "AV75isOnce", AV75isOnce);
                              AV28Empresa.Load(AV49pEmpCodigo);
                              // The redirect happens only after a successful company save. Before
                              // the page is left, Msg1 is stored in the session with the text of
                              // AV59isBoolean.
                              if ( AV58isSucessoUpd )
                              {
                                 AV33WebSession.Set("Msg1", StringUtil.BoolToStr( AV59isBoolean));
                                 // Crypto.GetSiteKey supplies the key used to encrypt the query
                                 // string below.
                                 GXKey = Crypto.GetSiteKey( );
                                 // The page reopens itself with the company code and the
                                 // previous-screen value as parameters. Example: code 15 and
                                 // TelaAnterior "X" give "pelnora030.aspx15,X". A checksum is
                                 // appended before it is encrypted with the site key.
                                 GXEncryptionTmp = "pelnora030.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV49pEmpCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV42TelaAnterior));
                                 CallWebObject(formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                                 // wjLocDisableFrm is set to 1 right after the redirect is
                                 // requested.
                                 context.wjLocDisableFrm = 1;
                              }
                           }
                        }
                     }
                  }
               }
            }
            else
            {
               // Reached when the session list holds no branch codes; nothing is validated further
               // and nothing is saved.
               GXt_char1 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "¡Es obligatorio tener al menos un código de la sucursal registrado en la DGI!",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
               AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
            }
         }
         // These four pushes run on every path that reaches the end, so the client receives the
         // SDTs in their final state, including the reloaded company after a save.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43TNUC007RUT", AV43TNUC007RUT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV110VariaveisGlobaisSessao", AV110VariaveisGlobaisSessao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45VariaveisGlobais", AV45VariaveisGlobais);
      }
	}
}
