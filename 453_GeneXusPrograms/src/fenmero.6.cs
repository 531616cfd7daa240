/*
 * Sets up a page when it starts. It either sends the user to pelnora130, or loads the session
 * globals and permissions and then prepares the company status message, the reference-number
 * fields, the default date range, the send-button caption, a directory warning and a certificate
 * check against the company RUC. Each value the code assigns is also sent to the client through
 * ajax_rsp_assign_attri or ajax_rsp_assign_prop, so the browser state matches the server fields.
 * All steps share the fields of the partial class. AV21VariaveisGlobais must be filled by pnuc004
 * before any later step reads its company or user values.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.SessionState;


namespace GeneXus.Programs{
    public partial class fenmero : GXDataArea, IRequiresSessionState
   
   {
    
	    /// <summary>
	    /// Entry point of the start event. It runs E690A2, and the returnInSub test comes after
	    /// that call.
	    /// </summary>
	    protected void GXStart( )
      {
         E690A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event body. The pelnora130 branch only sets the redirect. The other branch does all
      /// page setup in a fixed order, where later steps read values that earlier steps set.
      /// </summary>
      protected void E690A2( )
      {
         // Registers the page's filter script by a relative path, so it is loaded with the form
         // whichever branch below is taken.
         Form.Jscriptsrc.Add(".\\js\\FiltrosTelaInicialUy.js");
         // GXt_boolean1 is a temporary that carries the out value of pnuc341 back into
         // AV208ParUtiPelnora130; the other GXt_ temporaries below are used the same way for out
         // parameters.
         GXt_boolean1 = AV208ParUtiPelnora130;
         new pnuc341(context ).execute( out  GXt_boolean1) ;
         AV208ParUtiPelnora130 = GXt_boolean1;
         this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV208ParUtiPelnora130", AV208ParUtiPelnora130);
         // When pnuc341 returns true, the user is sent to pelnora130 and nothing else on this page is
         // set up. wjLocDisableFrm keeps the form from being rendered before the redirect.
         if ( AV208ParUtiPelnora130 )
         {
            context.wjLoc = formatLink("pelnora130.aspx") ;
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // pnuc004 is called three times in this order (2, 1, 2) on the same globals structure,
            // passed by reference. Everything below reads the user type, company code, RUC and
            // status from that structure, so these calls must come first.
            new pnuc004(context ).execute(  2, ref  AV21VariaveisGlobais) ;
            new pnuc004(context ).execute(  1, ref  AV21VariaveisGlobais) ;
            new pnuc004(context ).execute(  2, ref  AV21VariaveisGlobais) ;
            // Gets the four numeric permission values for the current program name. They are sent
            // to the client as single digits (Str width 1), and a consult value of zero triggers
            // the redirect that follows.
            new pnuc002(context ).execute( AV211Pgmname, out  AV15ObjUsrConsultar, out  AV16ObjUsrIncluir, out  AV17ObjUsrAlterar, out  AV18ObjUsrExcluir) ;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ObjUsrConsultar", StringUtil.Str( (decimal)(AV15ObjUsrConsultar), 1, 0));
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ObjUsrIncluir", StringUtil.Str( (decimal)(AV16ObjUsrIncluir), 1, 0));
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ObjUsrAlterar", StringUtil.Str( (decimal)(AV17ObjUsrAlterar), 1, 0));
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18ObjUsrExcluir", StringUtil.Str( (decimal)(AV18ObjUsrExcluir), 1, 0));
            // Without consult permission the user is redirected to pelnora004. The target's
            // parameters and a 6-character checksum are encrypted with the site key, so the
            // receiving page can detect altered parameters. Setup below still runs, but the
            // redirect wins.
            if ( 0 == AV15ObjUsrConsultar )
            {
               // The site key encrypts the redirect parameters below, and the receiving page needs
               // the same key to read them.
               GXKey = Crypto.GetSiteKey( ) ;
               // The plaintext is the page name followed by the URL-encoded value 1 and the
               // program name with trailing spaces removed, separated by a comma.
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV211Pgmname));
               context.wjLoc = formatLink("pelnora004.aspx") + "?" +Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               context.wjLocDisableFrm = 1;
            }
            // Reset first, so the flag stays false for every user whose type is not "N".
            AV150isTemAcessoFENMERO_USU = false;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV150isTemAcessoFENMERO_USU", AV150isTemAcessoFENMERO_USU);
            // Only type "N" users get the extra FENMERO_USU check. It overwrites the four ObjUsr
            // values with that object's permissions, so from here on they no longer describe this
            // page. The flag becomes true only when FENMERO_USU grants consult.
            if ( StringUtil.StrCmp(AV21VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
               new pnuc002(context ).execute( "FENMERO_USU", out  AV15ObjUsrConsultar, out  AV16ObjUsrIncluir, out  AV17ObjUsrAlterar, out  AV18ObjUsrExcluir) ;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ObjUsrConsultar", StringUtil.Str( (decimal)(AV15ObjUsrConsultar), 1, 0));
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ObjUsrIncluir", StringUtil.Str( (decimal)(AV16ObjUsrIncluir), 1, 0));
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ObjUsrAlterar", StringUtil.Str( (decimal)(AV17ObjUsrAlterar), 1, 0));
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18ObjUsrExcluir", StringUtil.Str( (decimal)(AV18ObjUsrExcluir), 1, 0));
               if ( ! ( 0 == AV15ObjUsrConsultar ) )
               {
                  AV150isTemAcessoFENMERO_USU = true;
                  this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV150isTemAcessoFENMERO_USU", AV150isTemAcessoFENMERO_USU);
               }
            }
            // The "Bread" session entry is removed on every start of this page.
            AV34WebSession.Remove("Bread");
            // The company code is copied from the globals and sent to the client left-trimmed in a
            // 10-digit format.
            AV20EmpCodigo = AV21VariaveisGlobais.gxTpr_Codigoempresa;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20EmpCodigo), 10, 0)));
            AV92EmpRuc = AV21VariaveisGlobais.gxTpr_Rucempresa;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92EmpRuc", AV92EmpRuc);
            AV127EmpSucStatus = AV21VariaveisGlobais.gxTpr_Empsucstatus;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV127EmpSucStatus", StringUtil.Str( (decimal)(AV127EmpSucStatus), 1, 0));
            // Cleared first, so that for any status other than 2 or 3 the emptiness check below
            // finds no text and clears the label.
            AV128MsgTexto = "";
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128MsgTexto", AV128MsgTexto);
            // Status 2 uses a fixed text. Status 3 below fetches its text from pcfe025 with
            // message code 243. Only one of the two can match, because the status holds a single
            // value.
            if ( AV127EmpSucStatus == 2 )
            {
               AV128MsgTexto = "¡Esta empresa está BLOQUEADA! Sólo los procesos automáticos se están ejecutando.";
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128MsgTexto", AV128MsgTexto);
            }
            if ( AV127EmpSucStatus == 3 )
            {
               AV155MsgCod = 243;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV155MsgCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV155MsgCod), 4, 0)));
               GXt_char2 = AV128MsgTexto;
               // The message text comes back through GXt_char2 and is copied into AV128MsgTexto
               // afterwards.
               new pcfe025(context ).execute(  AV155MsgCod, 0L, out  GXt_char2) ;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV155MsgCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV155MsgCod), 4, 0)));
               AV128MsgTexto = GXt_char2;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128MsgTexto", AV128MsgTexto);
            }
            // RTrim makes whitespace-only text count as empty. Non-empty text goes through pnuc037
            // with style 2, and that call's output becomes the label caption. Otherwise the
            // caption is set to an empty string.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128MsgTexto)) )
            {
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV128MsgTexto,  2,  "", out  GXt_char2) ;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128MsgTexto", AV128MsgTexto);
               lblTxtmensagem_Caption = GXt_char2;
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
            }
            else
            {
               lblTxtmensagem_Caption = "";
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
            }
            GXt_boolean1 = AV179isValidaNumRef;
            // pnuc260 takes the company RUC and returns a flag. When the flag is false, both the
            // reference-number edit field and its label get Visible 0.
            new pnuc260(context ).execute( AV21VariaveisGlobais.gxTpr_Rucempresa, out  GXt_boolean1) ;
            this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21VariaveisGlobais", (object)(AV21VariaveisGlobais));
            AV179isValidaNumRef = GXt_boolean1;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV179isValidaNumRef", AV179isValidaNumRef);
            if ( ! AV179isValidaNumRef )
            {
               edtavCfenumreferencia_Visible = 0;
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumreferencia_Visible), 5, 0)));
               lblTxbfilnumreferencia_Visible = 0;
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbfilnumreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbfilnumreferencia_Visible), 5, 0)));
            }
            // S112 runs before the date check. Whatever it leaves in AV108isFiltroData,
            // AV27DataIni or AV28DataFim is what that check reads, and if returnInSub is set,
            // setup stops here.
            S112 ();
            if (returnInSub) return;
            // A default range applies only when both dates are still DateTime.MinValue and either
            // the "FENMEROFiltros" session entry is empty or AV108isFiltroData is true. Saved
            // filters with that flag false keep the empty dates.
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV34WebSession.Get("FENMEROFiltros"))) || AV108isFiltroData) && (DateTime.MinValue==AV27DataIni) && (DateTime.MinValue==AV28DataFim) )
            {
               // The range covers the seven days before today through today. For example, a start
               // on the 10th gives DataIni on the 3rd and DataFim on the 10th, each sent to the
               // client in the 99/99/99 format.
               AV27DataIni = DateTimeUtil.DAdd( Gx_date, (-7));
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27DataIni", context.localUtil.Format(AV27DataIni, "99/99/99"));
               AV28DataFim = Gx_date;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28DataFim", context.localUtil.Format(AV28DataFim, "99/99/99"));
            }
            // S122 runs after the dates are settled. A returnInSub set there skips the rest of
            // setup.
            S122 ();
            if (returnInSub) return;
            // The shown count is set to 20 on each start and sent to the client in a 3-digit
            // format.
            AV12Mostrando2 = 20;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0)));
            // pnuc255 returns a status. Value 2 makes the send button inactive with a maintenance
            // tooltip and shows message 761 from pcfe025 with style 4. Any other value builds an
            // active button from the batch size.
            GXt_int3 = AV172StatusDGI;
            new pnuc255(context ).execute( out  GXt_int3) ;
            AV172StatusDGI = GXt_int3;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV172StatusDGI", StringUtil.Str( (decimal)(AV172StatusDGI), 1, 0));
            if ( AV172StatusDGI == 2 )
            {
               lblEnviartodos_Caption = "<i class=\"ico icon-link-sm ico-upload icon-btn-sm inactive bcontexto bcontexto-left\" style=\"z-index: 2;\"><span style=\"top:35px;left:-50px;min-width:95px;\">¡DGI en mantenimiento! Intente más tarde.</span></i>";
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblEnviartodos_Internalname, "Caption", lblEnviartodos_Caption);
               GXt_char2 = AV173MsgErrorDsc;
               new pcfe025(context ).execute(  761L, 0L, out  GXt_char2) ;
               AV173MsgErrorDsc = GXt_char2;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV173MsgErrorDsc", AV173MsgErrorDsc);
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV173MsgErrorDsc,  4,  "", out  GXt_char2) ;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV173MsgErrorDsc", AV173MsgErrorDsc);
               lblTxtmensagem_Caption = GXt_char2;
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
            }
            else
            {
               GXt_int3 = AV175TamLote;
               new pnuc258(context ).execute( out  GXt_int3) ;
               AV175TamLote = GXt_int3;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV175TamLote", StringUtil.LTrim( StringUtil.Str( (decimal)(AV175TamLote), 4, 0)));
               // The batch size fills %1 after Str pads it to width 4 and Trim removes the
               // padding. For example, a batch size of 50 gives "Enviar sobre de 50 CFE".
               AV176TxtBotao = StringUtil.Format( "Enviar sobre de %1 CFE", StringUtil.Trim( StringUtil.Str( (decimal)(AV175TamLote), 4, 0)), "", "", "", "", "", "", "", "");
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV176TxtBotao", AV176TxtBotao);
               // The button caption is HTML markup, with the text from AV176TxtBotao placed inside
               // the tooltip span.
               lblEnviartodos_Caption = "<i class=\"ico ico-upload icon-btn-sm bcontexto\" style=\"z-index: 0;\"><span style=\"top:35px;left:-50px;min-width:95px;\">" + AV176TxtBotao + "</span></i>";
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblEnviartodos_Internalname, "Caption", lblEnviartodos_Caption);
            }
            // AV160isNotPDE and AV162th go back to false and 0 on every start, whatever they held
            // before.
            AV160isNotPDE = false;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV160isNotPDE", AV160isNotPDE);
            AV162th = 0;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV162th", StringUtil.LTrim( StringUtil.Str( (decimal)(AV162th), 4, 0)));
            // pnuc303 returns a flag. The directory warning is shown through pnuc037 with style 4
            // only when the flag is false and the user type is "A". In every other case the
            // caption is cleared.
            GXt_boolean1 = AV191isExistDirXsd;
            new pnuc303(context ).execute( out  GXt_boolean1) ;
            AV191isExistDirXsd = GXt_boolean1;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV191isExistDirXsd", AV191isExistDirXsd);
            if ( ! AV191isExistDirXsd && ( StringUtil.StrCmp(AV21VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) )
            {
               GXt_char2 = "";
               new pnuc037(context ).execute(  "Identificamos que la ruta configurada en el campo \"Directorio de Archivos\" de los \"Parámetros\" esta incorrecta o no existe. Acceda a la opción y revise. También es importante revisar la ruta de los esquemas en la opción \"Lista de esquemas\".",  4,  "", out  GXt_char2) ;
               lblTxtmsgdirxsd_Caption = GXt_char2;
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgdirxsd_Internalname, "Caption", lblTxtmsgdirxsd_Caption);
            }
            else
            {
               lblTxtmsgdirxsd_Caption = "";
               this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgdirxsd_Internalname, "Caption", lblTxtmsgdirxsd_Caption);
            }
            // Starts as false and becomes true only if cursor H000A4, queried with the company
            // RUC, returns a row. The loop reads at most the first row and then breaks.
            AV197isProducao = false;
            this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV197isProducao", AV197isProducao);
            /* Using cursor H000A4 */
            pr_default.execute(2, new Object[] {AV21VariaveisGlobais.gxTpr_Rucempresa});
            // Status 101 ends the loop, meaning the cursor has no more rows. Both this loop and
            // the one for cursor 3 close their cursor after leaving it.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = H000A4_A1EmpCodigo[0];
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A451EmpAmbiente = H000A4_A451EmpAmbiente[0];
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451EmpAmbiente", StringUtil.Str( (decimal)(A451EmpAmbiente), 1, 0));
               A156EmpRuc = H000A4_A156EmpRuc[0];
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A156EmpRuc = H000A4_A156EmpRuc[0];
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               AV197isProducao = true;
               this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV197isProducao", AV197isProducao);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(2);
            // Cleared before the try block, so the certificate caption stays empty if the check
            // does not run or throws before setting it.
            lblTxtmsgcert_Caption = "";
            this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgcert_Internalname, "Caption", lblTxtmsgcert_Caption);
            // Any exception inside this block is caught and ignored, so the page finishes setup
            // without a certificate message.
            try
            {
               if ( AV197isProducao )
               {
                  // Starts as false and becomes true only when cursor H000A5, queried with the
                  // company RUC, returns a row. Only that first row is read.
                  AV203isTemCert = false;
                  this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV203isTemCert", AV203isTemCert);
                  /* Using cursor H000A5 */
                  pr_default.execute(3, new Object[] {AV21VariaveisGlobais.gxTpr_Rucempresa});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A180CerAtivoInativo = H000A5_A180CerAtivoInativo[0];
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A180CerAtivoInativo", A180CerAtivoInativo);
                     n180CerAtivoInativo = H000A5_n180CerAtivoInativo[0];
                     A156EmpRuc = H000A5_A156EmpRuc[0];
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
                     A1602CerRequerenteDoc = H000A5_A1602CerRequerenteDoc[0];
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1602CerRequerenteDoc", A1602CerRequerenteDoc);
                     n1602CerRequerenteDoc = H000A5_n1602CerRequerenteDoc[0];
                     A1066CerIssuerName = H000A5_A1066CerIssuerName[0];
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1066CerIssuerName", A1066CerIssuerName);
                     n1066CerIssuerName = H000A5_n1066CerIssuerName[0];
                     AV202CerRequerenteDoc = A1602CerRequerenteDoc;
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV202CerRequerenteDoc", AV202CerRequerenteDoc);
                     // Takes 12 characters starting at position 4 of the requester document and
                     // then left-pads with "0" to 12 characters. For example, a 10-character
                     // extract gets two leading zeros before the comparison with the RUC.
                     AV198auxRUC = StringUtil.Substring( AV202CerRequerenteDoc, 4, 12);
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV198auxRUC", AV198auxRUC);
                     AV198auxRUC = StringUtil.PadL( AV198auxRUC, 12, "0");
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV198auxRUC", AV198auxRUC);
                     AV200CerIssuerName = A1066CerIssuerName;
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV200CerIssuerName", AV200CerIssuerName);
                     AV203isTemCert = true;
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV203isTemCert", AV203isTemCert);
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  // The mismatch message appears only when a certificate row was found and the
                  // padded document differs from the company RUC. With no row, AV203isTemCert
                  // stays false and nothing is shown.
                  if ( ( StringUtil.StrCmp(AV198auxRUC, AV21VariaveisGlobais.gxTpr_Rucempresa) != 0 ) && AV203isTemCert )
                  {
                     AV199auxMsg = "El certificado digital fue emitido para un numero de documento diferente del RUT de la empresa. Por favor, importe un certificado digital válido [Documento del certificado: %1 - Nome: %2]";
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV199auxMsg", AV199auxMsg);
                     // %1 and %2 are replaced by the full requester document and the issuer name,
                     // and the remaining placeholders are empty.
                     AV199auxMsg = StringUtil.Format( AV199auxMsg, AV202CerRequerenteDoc, AV200CerIssuerName, "", "", "", "", "", "", "");
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV199auxMsg", AV199auxMsg);
                     GXt_char2 = "";
                     // The mismatch text is passed through pnuc037 with style 4, the same style as
                     // the other warnings, and its output becomes the certificate label caption.
                     new pnuc037(context ).execute(  AV199auxMsg,  4,  "", out  GXt_char2) ;
                     this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV199auxMsg", AV199auxMsg);
                     lblTxtmsgcert_Caption = GXt_char2;
                     this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgcert_Internalname, "Caption", lblTxtmsgcert_Caption);
                  }
               }
            }
            catch ( Exception )
            {
            }
         }
      }
   }
   
}
