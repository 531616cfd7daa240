/*
 * Drives the events of a page that lists report rows in a paged grid. For each loaded row, E223K2
 * builds HTML action links (send, edit, delete, download) from one shared anchor template and
 * turns each on or off from user permissions and the row's status. It then colors the row by
 * status and emits it. E233K2 handles refresh: it applies the page size held in AV32Mostrando2,
 * rebuilds the page-number combo around the current page, and sets the first/previous/next/last
 * buttons. The other handlers move the grid or change its size, then push the combo values
 * AV14PagAtual, AV32Mostrando2 and AV30RptStatus back to the client.
 */
using System;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.WebSocket;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.Diagnostics;
using GeneXus.Reorg;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class hrpt001 : GXDataArea, IRequiresSessionState
   {
/// <summary>
/// Row-load handler, run once per grid row. It reads the row's attributes (A388RptRucEmi,
/// A389RptDtaAssinatura, A390RptSeq, A393RptStatus, A439RptRepCodigo) and fills the row's link
/// variables. It then sends the row and advances GRDDADOS_nCurrentRecord.
/// </summary>
private void E223K2( )
{
   /* Grdados_Load Routine                                             */
   returnInSub = false;
   // Clears the HRPT010 session entry each time a row is loaded, before any links for the row are
   // built.
   AV19WebSession.Remove("HRPT010");
   // Template for every action link: %1 is the href, %2 is appended to "ico-" and %3 is the span
   // text. For example, Format(template, "javascript:void(0);", "pencil inactive", "Editar
   // indisponible") yields class "ico ico-pencil inactive ...", so the anchor gets the extra class
   // "inactive".
   AV39auxBtnHTML = "<a class=\"ico ico-%2 icon-link-sm bcontexto bcontexto-left\" style=\"z-index: auto; \"href=\"%1\"><span>%3</span></a>";
   // Status 0 has no domain description, so the status column is left empty instead of looking one
   // up.
   if ( ( A393RptStatus != 0 ) )
   {
      AV40gridRptStatus = gxdomainstatusreporte.getDescription(context,A393RptStatus);
   }
   else
   {
      AV40gridRptStatus = "";
   }
   // Without edit permission (AV10ObjUsrAlterar is 0), both the send and edit columns are hidden
   // and given inactive links. The status of the row is not checked at all in this branch.
   if ( ( AV10ObjUsrAlterar == 0 ) )
   {
      edtavEnvio_Visible = 0;
      AV21Envio = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "cloud-upload inactive", "Enviar indisponible", "", "", "", "", "", "");
      edtavEditar_Visible = 0;
      AV42Editar = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "pencil inactive", "Editar indisponible", "", "", "", "", "", "");
   }
   else
   {
      // Sending is offered only for status 1. Even then, AV50StatusDGI equal to 2 replaces the
      // link with an inactive one whose text asks the user to try later.
      if ( A393RptStatus == 1 )
      {
         if ( AV50StatusDGI == 2 )
         {
            AV21Envio = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "cloud-upload inactive", "¡DGI en mantenimiento! Intente más tarde.", "", "", "", "", "", "");
         }
         else
         {
            // Each target link is built the same way. The page name and comma-joined, URL-encoded
            // parameters form a string, a 6-character checksum of it is appended, and the result
            // is encrypted with the site key into the query string. LTrimStr(x,10,0) writes a
            // number with no decimals and no leading blanks, e.g. 42 becomes "42".
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "hrpt010.aspx" + UrlEncode(StringUtil.LTrimStr(AV20EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A388RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A389RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(A390RptSeq,5,0)) + "," + UrlEncode(StringUtil.LTrimStr(A439RptRepCodigo,10,0));
            AV21Envio = StringUtil.Format( AV39auxBtnHTML, formatLink("hrpt010.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey)
            , "cloud-upload", "Enviar", "", "", "", "", "", "");
         }
      }
      else
      {
         AV21Envio = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "cloud-upload inactive", "Enviar indisponible", "", "", "", "", "", "");
      }
      // Editing is offered for status 1 or 3. Any other status gets the inactive pencil.
      if ( A393RptStatus == 1 || A393RptStatus == 3 )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hrpt012.aspx" + UrlEncode(StringUtil.RTrim(A388RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A389RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(A390RptSeq,5,0));
         AV42Editar = StringUtil.Format( AV39auxBtnHTML, formatLink("hrpt012.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey)
         , "pencil", "Editar", "", "", "", "", "", "");
      }
      else
      {
         AV42Editar = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "pencil inactive", "Editar indisponible", "", "", "", "", "", "");
      }
   }
   // Without delete permission, the delete column is hidden. Otherwise the link depends on the
   // status.
   if ( AV12ObjUsrExcluir == 0 )
   {
      edtavExcluir_Visible = 0;
      AV6Excluir = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "file-x inactive", "Eliminar indisponible", "", "", "", "", "", "");
   }
   else
   {
      if ( A393RptStatus == 1 || A393RptStatus == 3 )
      {
         // AV55ResTipCFE is forced to 0 so the fourth parameter of the delete link is always "0".
         // The program name AV56Pgmname is passed last.
         AV55ResTipCFE = 0;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hrpt011.aspx" + UrlEncode(StringUtil.RTrim(A388RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A389RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(A390RptSeq,5,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV55ResTipCFE,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV56Pgmname));
         // The href is a JavaScript confirm(). The browser goes to the encrypted hrpt011 link only
         // if the user accepts the question, and cancelling leaves the page as is.
         AV6Excluir = StringUtil.Format( AV39auxBtnHTML, "javascript:if(confirm('" + "¿Desea realmente eliminar este reporte diario?" + "')) location.href='" + formatLink("hrpt011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) + "'", "file-x", "Eliminar", "", "", "", "", "", "");
      }
      else
      {
         AV6Excluir = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "file-x inactive", "Eliminar indisponible", "", "", "", "", "", "");
      }
   }
   // A zero repository code means there is nothing to look up, so the download is treated as
   // unavailable without touching the database.
   if ( ( A439RptRepCodigo == 0 ) || ( A439RptRepCodigo == 0 ) )
   {
      AV49isTemNoRepositorio = false;
   }
   else
   {
      // The flag starts false and becomes true only if cursor 2 returns a record for
      // A439RptRepCodigo.
      AV49isTemNoRepositorio = false;
      /* Using cursor H003K10 */
      pr_default.execute(2, new Object[] {n439RptRepCodigo, A439RptRepCodigo});
      // Status 101 ends the loop when no record is found. Otherwise, only the first record is read
      // before the unconditional break. Its name and extension also become the file name and file
      // type of A195RepArquivo.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A193RepCodigo = H003K10_A193RepCodigo[0];
         A196RepNome = H003K10_A196RepNome[0];
         n196RepNome = H003K10_n196RepNome[0];
         A195RepArquivo_Filename = A196RepNome;
         A341RepExtArquivo = H003K10_A341RepExtArquivo[0];
         n341RepExtArquivo = H003K10_n341RepExtArquivo[0];
         A195RepArquivo_Filetype = A341RepExtArquivo;
         A194RepTipo = H003K10_A194RepTipo[0];
         A195RepArquivo = H003K10_A195RepArquivo[0];
         n195RepArquivo = H003K10_n195RepArquivo[0];
         AV49isTemNoRepositorio = true;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if (true) break;
      }
      // The cursor is closed after each row so it can be executed again for the next row's code.
      pr_default.close(2);
   }
   // A download link is made only when the repository record exists.
   if ( AV49isTemNoRepositorio )
   {
      GXKey = Crypto.GetSiteKey( );
      GXEncryptionTmp = "renvivel062.aspx" + UrlEncode(StringUtil.LTrimStr(A439RptRepCodigo,10,0));
      AV48LinkDownload = formatLink("renvivel062.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
      AV43Download = StringUtil.Format( AV39auxBtnHTML, AV48LinkDownload
      , "download", "Descargar documento", "", "", "", "", "", "");
   }
   else
   {
      // Without a stored document, download, edit and send all get inactive links. This overrides
      // any active edit or send link built above. It does not change the visibility flags set
      // earlier.
      AV43Download = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "download inactive", "Documento no disponible", "", "", "", "", "", "");
      AV42Editar = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "pencil inactive", "Editar indisponible", "", "", "", "", "", "");
      AV21Envio = StringUtil.Format( AV39auxBtnHTML, "javascript:void(0);", "cloud-upload inactive", "Enviar indisponible", "", "", "", "", "", "");
   }
   // Picks the row color and status-column CSS class by status. Statuses 1, 2 and 7 get white
   // (255,255,255) and no class. Statuses 3 and 5 get light gray (245,245,245) with
   // "statusRejeitado", 4 gets gray with "statusInativo", and 6 gets gray with "statusConfirmado".
   // Any other status assigns nothing here, so AV41Cor and the column class keep the values they
   // already held.
   if ( A393RptStatus == 1 )
   {
      AV41Cor = GXUtil.RGB(255, 255, 255);
      // The color is sent to the client as a plain number. The hidden gxhash_vCOR field carries a
      // signed token of the same value, formatted with the 10-digit picture "ZZZZZZZZZ9", so a
      // returned value can be checked against it.
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "";
   }
   else if ( A393RptStatus == 3 )
   {
      AV41Cor = GXUtil.RGB(245, 245, 245);
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "statusRejeitado";
   }
   else if ( A393RptStatus == 2 )
   {
      AV41Cor = GXUtil.RGB(255, 255, 255);
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "";
   }
   else if ( A393RptStatus == 4 )
   {
      AV41Cor = GXUtil.RGB(245, 245, 245);
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "statusInativo";
   }
   else if ( A393RptStatus == 5 )
   {
      AV41Cor = GXUtil.RGB(245, 245, 245);
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "statusRejeitado";
   }
   else if ( A393RptStatus == 6 )
   {
      AV41Cor = GXUtil.RGB(245, 245, 245);
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "statusConfirmado";
   }
   else if ( A393RptStatus == 7 )
   {
      AV41Cor = GXUtil.RGB(255, 255, 255);
      AssignAttri("", false, "AV41Cor", StringUtil.LTrimStr( (decimal)(AV41Cor), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vCOR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41Cor), "ZZZZZZZZZ9"), context));
      edtavGridrptstatus_Columnclass = "";
   }
   // Every visible cell of the row takes the same back color, cast from AV41Cor to int.
   edtavExcluir_Backcolor = (int)(AV41Cor);
   edtavEditar_Backcolor = (int)(AV41Cor);
   edtRptRucEmi_Backcolor = (int)(AV41Cor);
   edtavGridrptstatus_Backcolor = (int)(AV41Cor);
   edtRptDtaAssinatura_Backcolor = (int)(AV41Cor);
   edtRptQtdComprovantes_Backcolor = (int)(AV41Cor);
   edtRptSeq_Backcolor = (int)(AV41Cor);
   edtavEnvio_Backcolor = (int)(AV41Cor);
   edtavDownload_Backcolor = (int)(AV41Cor);
   // Emits the finished row and moves the record counter to the next position. Any link or color
   // assigned after this call would not reach this row.
   sendrow_472( ) ;
   GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
}

/// <summary>
/// Refresh handler. It sets the grid page size and the message caption, then rebuilds the page
/// combo, the total counts and the four navigation buttons from the grid's current page and page
/// count.
/// </summary>
protected void E233K2( )
{
   /* Refresh Routine */
   if ( gx_refresh_fired )
   {
      // While gx_refresh_fired stays true, later calls return immediately, so the refresh work
      // runs only once until the flag is cleared.
      return  ;
   }
   gx_refresh_fired = true ;
   returnInSub = false;
   /* Execute user subroutine: S112 */
   S112 ();
   if (returnInSub) return;
   GXt_char2 = "";
   // pnuc038 is called with an empty input, and the text it returns becomes the message label
   // caption.
   new pnuc038(context ).execute( "", out  GXt_char2) ;
   lblTxtmensagem_Caption = GXt_char2;
   AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
   // The rows-per-page value chosen in the combo becomes the grid's page size. It is also written
   // to the GRDDADOS_Rows hidden field as a number of up to 6 digits with no decimals.
   subGrddados_Rows = AV32Mostrando2;
   GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
   /* Execute user subroutine: S122 */
   S122 ();
   if (returnInSub) return;
   // The page combo is emptied first, so each refresh lists only the pages computed below.
   cmbavPagatual.removeAllItems();
   AV16TotalPaginas = subGrddados_fnc_Pagecount( );
   AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
   // With no pages, the combo is disabled and holds the single item "0". Both the current page and
   // the total are set to 0.
   if ( subGrddados_fnc_Pagecount( ) == 0 )
   {
      cmbavPagatual.Enabled = 0;
      AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
      cmbavPagatual.addItem("0", "0", 0);
      AV16TotalPaginas = 0;
      AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
      AV14PagAtual = 0;
      AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
   }
   else if ( subGrddados_fnc_Pagecount( ) == 1 )
   {
      cmbavPagatual.Enabled = 0;
      AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
      cmbavPagatual.addItem("1", "1", 0);
      AV14PagAtual = 1;
      AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
      AV16TotalPaginas = 1;
      AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
   }
   else
   {
      cmbavPagatual.Enabled = 1;
      AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
      // Lists a window of up to 11 pages centred on the current one, skipping numbers outside
      // 1..page count. For example, page 3 of 20 loops i from -2 to 8 and adds 1 to 8, while page
      // 18 of 20 adds 13 to 20.
      AV37i = (short)((long)(subGrddados_fnc_Currentpage( )-5));
      while ( AV37i <= subGrddados_fnc_Currentpage( )+5 )
      {
         if ( ( AV37i > 0 ) && ( AV37i <= subGrddados_fnc_Pagecount( ) ) )
         {
            cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV37i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV37i), 4, 0)), 0);
         }
         AV37i = (short)(AV37i+1);
      }
      AV14PagAtual = (short)subGrddados_fnc_Currentpage( );
      AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
   }
   // The total record count is kept as a trimmed text of up to 10 digits.
   AV36TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
   AssignAttri("", false, "AV36TotalRegistors", AV36TotalRegistors);
   // On page 1, first and previous are disabled. Next and last are enabled only when more than one
   // page exists. On the last page the reverse holds, and on any middle page all four buttons are
   // enabled.
   if ( subGrddados_fnc_Currentpage( ) == 1 )
   {
      bttBtn_primeiro_Class = "paginacao_inativa";
      AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
      bttBtn_primeiro_Enabled = 0;
      AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
      bttBtn_anterior_Class = "paginacao_inativa";
      AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
      bttBtn_anterior_Enabled = 0;
      AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
      if ( subGrddados_fnc_Pagecount( ) > 1 )
      {
         bttBtn_proximo_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
         bttBtn_proximo_Enabled = 1;
         AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
         bttBtn_ultimo_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
         bttBtn_ultimo_Enabled = 1;
         AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
      }
      else
      {
         bttBtn_proximo_Class = "paginacao_inativa";
         AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
         bttBtn_proximo_Enabled = 0;
         AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
         bttBtn_ultimo_Class = "paginacao_inativa";
         AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
         bttBtn_ultimo_Enabled = 0;
         AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
      }
   }
   else
   {
      if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
      {
         bttBtn_primeiro_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
         bttBtn_primeiro_Enabled = 1;
         AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
         bttBtn_anterior_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
         bttBtn_anterior_Enabled = 1;
         AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
         bttBtn_proximo_Class = "paginacao_inativa";
         AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
         bttBtn_proximo_Enabled = 0;
         AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
         bttBtn_ultimo_Class = "paginacao_inativa";
         AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
         bttBtn_ultimo_Enabled = 0;
         AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
      }
      else
      {
         bttBtn_primeiro_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
         bttBtn_primeiro_Enabled = 1;
         AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
         bttBtn_anterior_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
         bttBtn_anterior_Enabled = 1;
         AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
         bttBtn_proximo_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
         bttBtn_proximo_Enabled = 1;
         AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
         bttBtn_ultimo_Class = "paginacao_ativa";
         AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
         bttBtn_ultimo_Enabled = 1;
         AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
      }
   }
   // The combos' selected values are re-sent to the client as JavaScript sources. The page is
   // written with up to 4 digits, the row count with 3 and the status with 1, so the status value
   // must fit one digit.
   cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
   AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0));
   AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
   cmbavRptstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
   AssignProp("", false, cmbavRptstatus_Internalname, "Values", cmbavRptstatus.ToJavascriptSource(), true);
}

/// <summary>
/// Applies a new rows-per-page choice. It returns to the first page before changing the size, so
/// the grid is not left on a page number computed for the old size. It then asks for an Ajax
/// refresh so the grid reloads.
/// </summary>
protected void E113K2( )
{
   /* 'Mostrar' Routine */
   returnInSub = false;
   subgrddados_firstpage( ) ;
   subGrddados_Rows = AV32Mostrando2;
   GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
   // The page-size hidden field is already updated when the refresh is requested, so the reload
   // uses the new size.
   context.DoAjaxRefresh();
   cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
   AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0));
   AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
   cmbavRptstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
   AssignProp("", false, cmbavRptstatus_Internalname, "Values", cmbavRptstatus.ToJavascriptSource(), true);
}

/// <summary>
/// Jumps to the page chosen in the page combo. Unlike the button handlers, it requests no explicit
/// Ajax refresh and re-sends no combo values.
/// </summary>
protected void E123K2( )
{
   /* Pagatual_Click Routine */
   returnInSub = false;
   subgrddados_gotopage( AV14PagAtual) ;
}

/// <summary>
/// Handler for the first-page button. It moves the grid, requests an Ajax refresh and re-sends the
/// three combo values, just as the size handler does.
/// </summary>
protected void E133K2( )
{
   /* 'Primeiro' Routine */
   returnInSub = false;
   subgrddados_firstpage( ) ;
   context.DoAjaxRefresh();
   cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
   AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0));
   AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
   cmbavRptstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
   AssignProp("", false, cmbavRptstatus_Internalname, "Values", cmbavRptstatus.ToJavascriptSource(), true);
}

/// <summary>
/// Handler for the previous-page button. It follows the same sequence as the first-page handler but
/// steps the grid back one page.
/// </summary>
protected void E143K2( )
{
   /* 'Anterior' Routine */
   returnInSub = false;
   subgrddados_previouspage( ) ;
   context.DoAjaxRefresh();
   cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
   AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
   cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0));
   AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
   cmbavRptstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
   AssignProp("", false, cmbavRptstatus_Internalname, "Values", cmbavRptstatus.ToJavascriptSource(), true);
}

   }
}
