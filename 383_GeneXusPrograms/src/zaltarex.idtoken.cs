/*
 * Handles the batch actions of a paged lot maintenance grid. Two events read every posted grid row
 * back from the request, validate its fields, and for each ticked row call pnuc359 with either a
 * new response ID or a new token and pnuc052 with a formatted message. Both events then set a
 * status caption and call S112 to reload the grid. S112 builds the date range, requires a filter,
 * enforces a 30-day limit and fills the count and page collections, while S122 derives a page
 * count from a total and a page size. Two further events open pelnora135.aspx in a popup through
 * an encrypted link, or navigate to pelnora088.aspx.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.SD.HTTP;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using GeneXus.Programs;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Management;
using GeneXus.SD.Integration.UtilsREST;
using GeneXus.SD.RestMethod;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Security;
namespace GeneXus.Programs
{
	public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Applies AV66NovoLotIdRespuesta to every ticked grid row; it needs at least one ticked row
      /// and a non-zero new ID, otherwise it only shows a warning caption.
      /// </summary>
      protected void E20F02( )
      {
         /* 'E_ActualizarID' Routine */
         returnInSub = false;
         // S132 runs first and can end the event by setting returnInSub; AV24isTemCFESelecionado
         // is tested only after it has run.
         S132 ();
         if (returnInSub) return;
         if ( AV24isTemCFESelecionado )
         {
            // A zero new ID is treated as not informed, so 0 can never be written through this
            // event.
            if ( ! (0==AV66NovoLotIdRespuesta) )
            {
               // The key list is emptied first so that, after the loop, it holds only the lot
               // codes ticked in this submission.
               AV59ChaveLote.Clear();
               AV23isMarcar = false;
               // The number of grid rows comes from a hidden field posted by the client, parsed
               // with "," as thousands and "." as decimal separator, then rounded half-to-even to
               // an int.
               nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_72_fel_idx = 0;
               while ( nGXsfl_72_fel_idx < nRC_GXsfl_72 )
               {
                  // Steps the row index; on the last page, once index+1 would pass the
                  // records-per-page count, it goes back to 1 instead, e.g. with 10 per page an
                  // index of 10 becomes 1.
                  nGXsfl_72_fel_idx = ((subGrdlote_Islastpage==1)&&(nGXsfl_72_fel_idx+1>subGrdlote_fnc_Recordsperpage( )) ? 1 : nGXsfl_72_fel_idx+1);
                  // The index is left-padded to four digits (7 becomes "0007") before
                  // SubsflControlProps_fel_722 and the cgiGet reads below, which use this row
                  // suffix.
                  sGXsfl_72_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_722( ) ;
                  // The checkbox value is read as text and turned into a bool; only rows where it
                  // is true are updated further down.
                  AV22isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                  // Each numeric cell must lie in 0..9999999999; a value outside that range adds a
                  // "bad number" message for the field, moves focus to it, sets wbErr and leaves
                  // the variable at 0, while the loop goes on to the remaining fields and rows.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTCODIGO");
                     GX_FocusControl = edtavGridlotcodigo_Internalname;
                     wbErr = true;
                     AV55GridLotCodigo = 0;
                  }
                  else
                  {
                     // In range, the value is rounded half-to-even to a whole number before the
                     // cast, so 12.5 becomes 12 and 13.5 becomes 14.
                     AV55GridLotCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRESPUESTA");
                     GX_FocusControl = edtavGridlotidrespuesta_Internalname;
                     wbErr = true;
                     AV44GridLotIdRespuesta = 0;
                  }
                  else
                  {
                     AV44GridLotIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRECEPTOR");
                     GX_FocusControl = edtavGridlotidreceptor_Internalname;
                     wbErr = true;
                     AV45GridLotIdReceptor = 0;
                  }
                  else
                  {
                     AV45GridLotIdReceptor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  // VCDateTime returning 0 marks the text as an invalid date-time; the field then
                  // gets an error message and DateTime.MinValue.
                  if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoracriacao_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Criacao"}), 1, "vGRIDLOTDTAHORACRIACAO");
                     GX_FocusControl = edtavGridlotdtahoracriacao_Internalname;
                     wbErr = true;
                     AV46GridLotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     AV46GridLotDtaHoraCriacao = context.localUtil.CToT( cgiGet( edtavGridlotdtahoracriacao_Internalname));
                  }
                  if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoraconsulta_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Consulta"}), 1, "vGRIDLOTDTAHORACONSULTA");
                     GX_FocusControl = edtavGridlotdtahoraconsulta_Internalname;
                     wbErr = true;
                     AV47GridLotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     AV47GridLotDtaHoraConsulta = context.localUtil.CToT( cgiGet( edtavGridlotdtahoraconsulta_Internalname));
                  }
                  AV49GridLotSituacao = cgiGet( edtavGridlotsituacao_Internalname);
                  cmbavLotsituacao.Name = cmbavLotsituacao_Internalname;
                  cmbavLotsituacao.CurrentValue = cgiGet( cmbavLotsituacao_Internalname);
                  // The combo's posted text is parsed with "." as decimal separator and rounded to
                  // a short.
                  AV71LotSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavLotsituacao_Internalname), "."), 18, MidpointRounding.ToEven));
                  AV48GridLotToken = cgiGet( edtavGridlottoken_Internalname);
                  AV50btnCfsLoteHTML = cgiGet( edtavBtncfslotehtml_Internalname);
                  // The row is checked before any update; if that sets GxWebError, the event
                  // returns at once, skipping the caption and the response assignments at the end.
                  CheckSecurityRowF072( sGXsfl_72_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // Only ticked rows are sent on; for each one pnuc359 gets the company code, the
                  // lot code, an empty situation, DateTime.MinValue, an empty token and the new
                  // ID, with 3 as the last argument.
                  if ( AV22isCFESelecionado )
                  {
                     AV59ChaveLote.Add(AV55GridLotCodigo, 0);
                     AV64EmptyLotSituacao = 0;
                     AV65EmptyDateTime = (DateTime)(DateTime.MinValue);
                     AV70EmptyLotToken = "";
                     new pnuc359(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV55GridLotCodigo,  AV64EmptyLotSituacao,  AV65EmptyDateTime,  AV66NovoLotIdRespuesta,  AV70EmptyLotToken,  3) ;
                     AV9auxMsg = "Lote de código %1 tuve su ID Respuesta cambiado manualmente para %2.";
                     // %1 receives the lot code trimmed to up to 10 digits and %2 the new ID; the
                     // seven remaining format slots are empty.
                     AV9auxMsg = StringUtil.Format( AV9auxMsg, StringUtil.LTrimStr( (decimal)(AV55GridLotCodigo), 10, 0), StringUtil.Str( (decimal)(AV66NovoLotIdRespuesta), 10, 0), "", "", "", "", "", "", "");
                     // The formatted text is passed to pnuc052 together with the logged user,
                     // AV76Pgmname and the company code.
                     new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV9auxMsg,  AV76Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                  }
               }
               // An index still at 0 means the loop ran for no row, so the regular grid index is
               // set to "0001" and its control properties are prepared.
               if ( nGXsfl_72_fel_idx == 0 )
               {
                  nGXsfl_72_idx = 1;
                  sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
                  SubsflControlProps_722( ) ;
               }
               // The row index is left at 1 after the loop whether or not any row was read.
               nGXsfl_72_fel_idx = 1;
               GXt_char5 = "";
               // pnuc037 returns the caption text through GXt_char5; its second argument is 1 on
               // this success path and 3 on the warning paths.
               new pnuc037(context ).execute( "¡ID Respuesta actualizado!”", 1, "", out  GXt_char5) ;
               lblTxtmensagem2_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               // AV23isMarcar is false while the rows are read and true only when the grid is
               // reloaded through S112.
               AV23isMarcar = true;
               S112 ();
               if (returnInSub) return;
            }
            else
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( "¡Es obligatorio informar el “Nuevo ID Respuesta” deseado!”", 3, "", out  GXt_char5) ;
               lblTxtmensagem2_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
         }
         else
         {
            GXt_char5 = "";
            new pnuc037(context ).execute( "Al menos un CFE debe ser seleccionado!", 3, "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // Runs on every path that reaches the end: the key list, the current page combo and both
         // lot collections are sent back in the Ajax response so the client state matches the
         // server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59ChaveLote", AV59ChaveLote);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }

      /// <summary>
      /// Applies AV68NovoLotToken to every ticked grid row; it follows the same sequence as E20F02
      /// but checks the token text instead of a numeric ID.
      /// </summary>
      protected void E21F02( )
      {
         /* 'E_ActualizarToken' Routine */
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
         if ( AV24isTemCFESelecionado )
         {
            // The token is right-trimmed first, so a value made only of spaces counts as not
            // informed.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68NovoLotToken)) )
            {
               AV59ChaveLote.Clear();
               AV23isMarcar = false;
               nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_72_fel_idx = 0;
               while ( nGXsfl_72_fel_idx < nRC_GXsfl_72 )
               {
                  nGXsfl_72_fel_idx = ((subGrdlote_Islastpage==1)&&(nGXsfl_72_fel_idx+1>subGrdlote_fnc_Recordsperpage( )) ? 1 : nGXsfl_72_fel_idx+1);
                  sGXsfl_72_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_722( ) ;
                  AV22isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTCODIGO");
                     GX_FocusControl = edtavGridlotcodigo_Internalname;
                     wbErr = true;
                     AV55GridLotCodigo = 0;
                  }
                  else
                  {
                     AV55GridLotCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRESPUESTA");
                     GX_FocusControl = edtavGridlotidrespuesta_Internalname;
                     wbErr = true;
                     AV44GridLotIdRespuesta = 0;
                  }
                  else
                  {
                     AV44GridLotIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRECEPTOR");
                     GX_FocusControl = edtavGridlotidreceptor_Internalname;
                     wbErr = true;
                     AV45GridLotIdReceptor = 0;
                  }
                  else
                  {
                     AV45GridLotIdReceptor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoracriacao_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Criacao"}), 1, "vGRIDLOTDTAHORACRIACAO");
                     GX_FocusControl = edtavGridlotdtahoracriacao_Internalname;
                     wbErr = true;
                     AV46GridLotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     AV46GridLotDtaHoraCriacao = context.localUtil.CToT( cgiGet( edtavGridlotdtahoracriacao_Internalname));
                  }
                  if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoraconsulta_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Consulta"}), 1, "vGRIDLOTDTAHORACONSULTA");
                     GX_FocusControl = edtavGridlotdtahoraconsulta_Internalname;
                     wbErr = true;
                     AV47GridLotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     AV47GridLotDtaHoraConsulta = context.localUtil.CToT( cgiGet( edtavGridlotdtahoraconsulta_Internalname));
                  }
                  AV49GridLotSituacao = cgiGet( edtavGridlotsituacao_Internalname);
                  cmbavLotsituacao.Name = cmbavLotsituacao_Internalname;
                  cmbavLotsituacao.CurrentValue = cgiGet( cmbavLotsituacao_Internalname);
                  AV71LotSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavLotsituacao_Internalname), "."), 18, MidpointRounding.ToEven));
                  AV48GridLotToken = cgiGet( edtavGridlottoken_Internalname);
                  AV50btnCfsLoteHTML = cgiGet( edtavBtncfslotehtml_Internalname);
                  CheckSecurityRowF072( sGXsfl_72_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  if ( AV22isCFESelecionado )
                  {
                     AV59ChaveLote.Add(AV55GridLotCodigo, 0);
                     AV64EmptyLotSituacao = 0;
                     AV65EmptyDateTime = (DateTime)(DateTime.MinValue);
                     AV67EmptyNovoLotIdRespuesta = 0;
                     // Here pnuc359 gets a zero ID and the new token, with 4 as the last argument
                     // instead of 3.
                     new pnuc359(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV55GridLotCodigo,  AV64EmptyLotSituacao,  AV65EmptyDateTime,  AV67EmptyNovoLotIdRespuesta,  AV68NovoLotToken,  4) ;
                     AV9auxMsg = "Lote de código %1 tuve su token cambiado manualmente para %2.";
                     // %2 receives the right-trimmed new token; the lot code fills %1 as in the ID
                     // event.
                     AV9auxMsg = StringUtil.Format( AV9auxMsg, StringUtil.LTrimStr( (decimal)(AV55GridLotCodigo), 10, 0), StringUtil.RTrim( AV68NovoLotToken), "", "", "", "", "", "", "");
                     new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV9auxMsg,  AV76Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                  }
               }
               if ( nGXsfl_72_fel_idx == 0 )
               {
                  nGXsfl_72_idx = 1;
                  sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
                  SubsflControlProps_722( ) ;
               }
               nGXsfl_72_fel_idx = 1;
               GXt_char5 = "";
               new pnuc037(context ).execute( "¡Token actualizado!”", 1, "", out  GXt_char5) ;
               lblTxtmensagem2_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               AV23isMarcar = true;
               S112 ();
               if (returnInSub) return;
            }
            else
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( "¡Es obligatorio informar el “Nuevo token” deseado!””", 3, "", out  GXt_char5) ;
               lblTxtmensagem2_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
         }
         else
         {
            GXt_char5 = "";
            new pnuc037(context ).execute( "Al menos un CFE debe ser seleccionado!", 3, "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59ChaveLote", AV59ChaveLote);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }

      /// <summary>
      /// Opens pelnora135.aspx in a new window for the lot held in AV55GridLotCodigo and
      /// AV48GridLotToken.
      /// </summary>
      protected void E26F02( )
      {
         /* 'E_VerLoteCFEs' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The plain query is the page name followed by the URL-encoded company code, lot code and
         // right-trimmed token, separated by commas.
         this.GXEncryptionTmp = "pelnora135.aspx"+UrlEncode(StringUtil.LTrimStr(AV6VariaveisGlobais.gxTpr_Codigoempresa,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV55GridLotCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV48GridLotToken));
         // A checksum of that text is appended before UriEncrypt64 encrypts everything with the
         // site key from Crypto.GetSiteKey, so the parameters travel encrypted in the query
         // string.
         AV73Window.Url = formatLink("pelnora135.aspx")+"?"+UriEncrypt64( this.GXEncryptionTmp+Crypto.CheckSum( this.GXEncryptionTmp ,6), GXKey) ;
         AV73Window.SetReturnParms(new Object[] {});
         // The popup is 900 by 500 and Autoresize is set to 0.
         AV73Window.Width = 900;
         AV73Window.Height = 500;
         AV73Window.Autoresize = 0;
         context.NewWindow(AV73Window);
      }

      /// <summary>
      /// Navigates to pelnora088.aspx and then sets wjLocDisableFrm to 1 on the context.
      /// </summary>
      protected void E22F02( )
      {
         /* 'E_Atualizar' Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora088.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Loads the grid data from the filter fields into AV51Count_SDT_Lote_Manutencao and
      /// AV52SDT_Lote_Manutencao, or sets a warning caption and leaves both collections as they
      /// were.
      /// </summary>
      protected void S112( )
      {
         /* 'S_CARREGAGRID' Routine */
         returnInSub = false;
         // A missing page number falls back to page 1, and the corrected value is pushed to the
         // client.
         if ( 0==AV27PagAtual || AV27PagAtual == 0 )
         {
            AV27PagAtual = 1;
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         }
         // The date-only filters become a full day range: the start at 00:00:00 and the end at
         // 23:59:59, e.g. the same day as both bounds covers that whole day.
         AV14FilDateInicial = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV61AuxFilDateInicial)), (short)(DateTimeUtil.Month( AV61AuxFilDateInicial)), (short)(DateTimeUtil.Day( AV61AuxFilDateInicial)), 0, 0, 0);
         AV13FilDateFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV62AuxFilDateFinal)), (short)(DateTimeUtil.Month( AV62AuxFilDateFinal)), (short)(DateTimeUtil.Day( AV62AuxFilDateFinal)), 23, 59, 59);
         // When only the start is set, the end takes the start's value and the displayed end date
         // is set to that day; the next block does the same the other way round.
         if ( ! (DateTime.MinValue==AV14FilDateInicial) && DateTime.MinValue == AV13FilDateFinal )
         {
            AV13FilDateFinal = AV14FilDateInicial;
            AV62AuxFilDateFinal = DateTimeUtil.ResetTime( AV14FilDateInicial ) ;
            AssignAttri("", false, "AV62AuxFilDateFinal", context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"));
         }
         if ( ! (DateTime.MinValue==AV13FilDateFinal) && DateTime.MinValue == AV14FilDateInicial )
         {
            AV14FilDateInicial = AV13FilDateFinal;
            AV61AuxFilDateInicial = DateTimeUtil.ResetTime( AV13FilDateFinal ) ;
            AssignAttri("", false, "AV61AuxFilDateInicial", context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"));
         }
         // At least one of start date, lot code or receptor lot ID must be given; with none of
         // them, only a warning caption is set.
         if ( DateTime.MinValue==AV14FilDateInicial && 0==AV53FilLotCodigo && 0==AV38FilLotIDReceptor )
         {
            GXt_char5 = "";
            new pnuc037(context ).execute( "Es necesario informar el filtro de 'Codigo' o 'Id del Lote del Receptor' o 'Fecha de creación'.", 3, "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         else
         {
            GXt_int6 = AV12dias;
            // pnuc107 returns the day count through GXt_int6, taking the end date before the start
            // date.
            new pnuc107(context ).execute( AV13FilDateFinal, AV14FilDateInicial, out  GXt_int6) ;
            AV12dias = (short)(GXt_int6);
            // Spans of more than 30 days are refused with a warning and no data load, so 30 is the
            // largest accepted value.
            if ( AV12dias > 30 )
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( "No es posible buscar lotes con un rango de fecha mayor que 30 días.", 3, "", out  GXt_char5) ;
               lblTxtmensagem2_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else
            {
               // The out parameter is first set to the current collection, then the result
               // replaces the field; the count query gets the same filters as the page query.
               GXt_objcol_SdtSDT_Lote_Manutencao_Lote7 = AV51Count_SDT_Lote_Manutencao;
               new dp_lote_manutencao_count(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV38FilLotIDReceptor,  AV39FilLotSituacao,  AV53FilLotCodigo,  AV14FilDateInicial,  AV13FilDateFinal, out  GXt_objcol_SdtSDT_Lote_Manutencao_Lote7) ;
               AV51Count_SDT_Lote_Manutencao = GXt_objcol_SdtSDT_Lote_Manutencao_Lote7;
               GXt_objcol_SdtSDT_Lote_Manutencao_Lote7 = AV52SDT_Lote_Manutencao;
               // The page query also gets AV25Mostrando2 and AV27PagAtual, so only the current
               // page's lots are loaded.
               new dp_lote_manutencao(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV38FilLotIDReceptor,  AV39FilLotSituacao,  AV53FilLotCodigo,  AV14FilDateInicial,  AV13FilDateFinal,  AV25Mostrando2,  (short)((AV27PagAtual)), out  GXt_objcol_SdtSDT_Lote_Manutencao_Lote7) ;
               AV52SDT_Lote_Manutencao = GXt_objcol_SdtSDT_Lote_Manutencao_Lote7;
            }
         }
      }

      /// <summary>
      /// Derives AV35TotalPaginas from AV34TotalCFE and the page size AV25Mostrando2; after each
      /// change the value is sent to the client together with a signed hash in the hidden field
      /// gxhash_vTOTALPAGINAS.
      /// </summary>
      protected void S122( )
      {
         /* 'S_CALCULARTOTALPAG' Routine */
         returnInSub = false;
         // A zero total gives the text "0" for the record count and zero pages.
         if ( 0==AV34TotalCFE )
         {
            AV36TotalRegistors = "0";
            AssignAttri("", false, "AV36TotalRegistors", AV36TotalRegistors);
            AV35TotalPaginas = 0;
            AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            AV29resto = 0;
            AV35TotalPaginas = 0;
            AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            // A page size of zero gives zero pages instead of dividing by it.
            if ( ! ( 0 == AV25Mostrando2 ) )
            {
               // Whole pages come from the truncated quotient, e.g. 45 records at 20 per page give
               // 2.
               AV35TotalPaginas = (long)(Math.Round(NumberUtil.Trunc( (decimal)(AV34TotalCFE/ (decimal)(AV25Mostrando2)), 0), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
               // The remainder adds one partial page: 45 mod 20 is 5, so the total becomes 3,
               // while 40 at 20 per page stays at 2.
               AV29resto = (short)(AV34TotalCFE%AV25Mostrando2);
               if ( AV29resto > 0 )
               {
                  AV35TotalPaginas = AV35TotalPaginas + 1;
                  AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
               }
            }
            else
            {
               // The page count is reset to zero and its signed hash written again on this branch
               // as well.
               AV35TotalPaginas = 0;
               AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
         }
      }

   }

}
