/*
 * Event handlers for a paged user-listing web page. The refresh handler rebuilds the page-number
 * combo, the record total and the enabled state and CSS class of the four navigation buttons from
 * the grid's paging functions. It also shows a one-time message taken from the session. The
 * navigation and reload handlers move the grid to another page and then request an Ajax refresh.
 * The per-row load handler builds each row's HTML action links and its status codes, and stores
 * the row's user type and resend flag in page variables. The row click handlers read those
 * variables back to decide which page or popup to open, using query strings encrypted with the
 * site key.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class pelnora057 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. Once gx_refresh_fired is true, any later call returns immediately, so the
      /// rebuild below runs at most once while the flag stays set.
      /// </summary>
      protected void E217Y2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         GXt_char2 = AV39auxHTML;
         // pnuc038 is called with an empty string and writes into GXt_char2. Its output replaces
         // the message caption only when it is not blank, so a blank result keeps the existing
         // caption.
         new pnuc038(context ).execute( "", out  GXt_char2) ;
         AV39auxHTML = GXt_char2;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39auxHTML)) )
         {
            lblTxtmensagem_Caption = AV39auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         /* Refresh Attribute Used by Events*/
         subGrddados_Rows = (int)((decimal)(AV14Mostrando2));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         /*  Sending validation outputs */
         cmbavPagatual.removeAllItems();
         // The page count is cast to short and sent to the client. The count is read again in each
         // branch below instead of reusing this value.
         AV24TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV24TotalPaginas", StringUtil.LTrimStr( (decimal)(AV24TotalPaginas), 4, 0));
         // There are three cases. With 0 pages the combo is disabled, holds only "0", and page and
         // total are both forced to 0. With 1 page it is disabled and holds only "1". With more
         // pages it is enabled and lists a window of pages around the current one.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV24TotalPaginas = 0;
            AssignAttri("", false, "AV24TotalPaginas", StringUtil.LTrimStr( (decimal)(AV24TotalPaginas), 4, 0));
            AV19PagAtual = 0;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV19PagAtual = 1;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            AV24TotalPaginas = 1;
            AssignAttri("", false, "AV24TotalPaginas", StringUtil.LTrimStr( (decimal)(AV24TotalPaginas), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The window runs from the current page minus 5 to the current page plus 5, and only
            // pages from 1 to the page count are added. Example: current 3 of 20 gives i = -2..8
            // and items 1..8. Current 18 of 20 gives i = 13..23 and items 13..20.
            AV36i = (short)(subGrddados_fnc_Currentpage( )-5);
            while ( AV36i <= subGrddados_fnc_Currentpage( )+5 )
            {
               if ( ( AV36i > 0 ) && ( AV36i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV36i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36i), 4, 0)), 0);
               }
               AV36i = (short)(AV36i+1);
            }
            AV19PagAtual = (short)(subGrddados_fnc_Currentpage( ));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         // The record count is formatted with up to 10 digits, trimmed and kept as a string.
         AV35TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV35TotalRegistors", AV35TotalRegistors);
         // On page 1, First and Previous are always inactive, and Next and Last are active only
         // when there is more than one page. On any other page, First and Previous are active, and
         // Next and Last are inactive only when the current page equals the page count.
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
            // The current page is not 1 here. Reaching the last page disables forward navigation
            // only.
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
         // The session key IsUsuarioExcluido is read as a boolean only when it holds a non-blank
         // value. True shows the deletion message and false shows the scheduled-deletion message.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34WebSession.Get("IsUsuarioExcluido"))) )
         {
            AV54isExcluido = BooleanUtil.Val( AV34WebSession.Get("IsUsuarioExcluido"));
            if ( AV54isExcluido )
            {
               GXt_char2 = "";
               new pnuc037(context ).execute( "¡Usuario eliminado con sucesso!", 1, "", out  GXt_char2) ;
               lblTxtmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               GXt_char2 = "";
               new pnuc037(context ).execute( "¡Usuario agendado para eliminación! El usuario será eliminado cuando ocurra el proceso de sincronización con DorraVia Web.", 1, "", out  GXt_char2) ;
               lblTxtmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The key is removed after use, so the message appears on one refresh only and not on
            // every later refresh.
            AV34WebSession.Remove("IsUsuarioExcluido");
         }
         // The combo value is set to AV19PagAtual, and the whole item list is sent as the Values
         // property so the client sees the rebuilt options.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Reload handler. It returns to the first page, reapplies the page size from AV14Mostrando2
      /// and its hidden field, then triggers an Ajax refresh.
      /// </summary>
      protected void E117Y2( )
      {
         /* 'Reload' Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = (int)((decimal)(AV14Mostrando2));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         /*  Sending validation outputs */
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Double-clicking the page combo jumps to the page held in AV19PagAtual. Unlike the button
      /// handlers, it does not call DoAjaxRefresh or resend the combo values.
      /// </summary>
      protected void E127Y2( )
      {
         /* Pagatual_Dblclick Routine */
         returnInSub = false;
         subgrddados_gotopage( AV19PagAtual) ;
      }

      /// <summary>
      /// First-page button. It moves the grid, refreshes, and resends the combo with AV19PagAtual
      /// as its value.
      /// </summary>
      protected void E137Y2( )
      {
         /* Bttbtn_primeiro_Click Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         /*  Sending validation outputs */
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Previous-page button. It follows the same sequence as the first-page handler, using
      /// subgrddados_previouspage.
      /// </summary>
      protected void E147Y2( )
      {
         /* Bttbtn_anterior_Click Routine */
         returnInSub = false;
         subgrddados_previouspage( ) ;
         /*  Sending validation outputs */
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Next-page button. It follows the same sequence, using subgrddados_nextpage.
      /// </summary>
      protected void E157Y2( )
      {
         /* Bttbtn_proximo_Click Routine */
         returnInSub = false;
         subgrddados_nextpage( ) ;
         /*  Sending validation outputs */
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Last-page button. It follows the same sequence, using subgrddados_lastpage.
      /// </summary>
      protected void E167Y2( )
      {
         /* Bttbtn_ultimo_Click Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         /*  Sending validation outputs */
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// New-record action. It redirects to pelnora098 with the parameters 0, AV8EmpCodigo, "INS"
      /// and AV73Pgmname.
      /// </summary>
      protected void E177Y2( )
      {
         /* 'E_Novo' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The parameter string is the page name followed by comma-separated URL-encoded values. A
         // 6-character checksum is appended, and the result is encrypted with the site key before
         // it becomes the query string.
         GXEncryptionTmp = "pelnora098.aspx" + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
         CallWebObject(formatLink("pelnora098.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // The flag is set right after the redirect call, as in the other redirecting handlers in
         // this class.
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Per-row load handler, run once for each grid record. It copies the current record's fields
      /// into the row variables, sends the row, then increments GRDDADOS_nCurrentRecord.
      /// </summary>
      private void E227Y2( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         AV50TipoUsuario = A1404UsrTipo;
         // The flag is reset at the start of each row, so a resend permission from an earlier row
         // cannot carry over. E237Y2 reads this flag.
         AV67isReenviarEmail = false;
         // When AV57isFuncAtiva is false, the confirmation combo and the resend column are hidden,
         // and AV62UsuarioConfirmado and AV58ReenviarEmail are not assigned for this row.
         if ( AV57isFuncAtiva )
         {
            // A confirmed email gives "S" and an inactive resend icon. An unconfirmed email gives
            // "N", and resend is offered only when A18UsrAtivo is true.
            if ( A2096UsrEmailConfirmado )
            {
               AV62UsuarioConfirmado = "S";
               AV58ReenviarEmail = "<a class=\"ico ico-mail icon-link-sm bcontexto inactive\"><span>Reenviar e-mail no disponible</span></a>";
            }
            else
            {
               AV62UsuarioConfirmado = "N";
               if ( A18UsrAtivo )
               {
                  AV58ReenviarEmail = "<a class=\"ico ico-mail icon-link-sm bcontexto\"><span>Reenviar e-mail de liberación</span></a>";
                  AV67isReenviarEmail = true;
               }
               else
               {
                  AV58ReenviarEmail = "<a class=\"ico ico-mail icon-link-sm bcontexto inactive\"><span>Reenviar e-mail no disponible</span></a>";
               }
            }
         }
         else
         {
            cmbavUsuarioconfirmado.Visible = 0;
            edtavReenviaremail_Visible = 0;
         }
         GXKey = Crypto.GetSiteKey( );
         // The edit link opens pelnora098 with the row's user code, the company code, "UPD" and
         // the program name. It is encrypted the same way as in the new-record action.
         GXEncryptionTmp = "pelnora098.aspx" + UrlEncode(StringUtil.LTrimStr(A491UsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
         AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"" + formatLink("pelnora098.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Editar</span></a>";
         // The delete cell is a plain icon with no href.
         AV9Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         // AV72isNuvem selects the log page: pelnora193 when true and pelnora045 when false. Both
         // receive only the row's user code.
         if ( AV72isNuvem )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora193.aspx" + UrlEncode(StringUtil.LTrimStr(A491UsrCodigo,10,0));
            AV52LogUsuario = "<a class=\"ico ico-file-text icon-link-sm bcontexto\" href=\"" + formatLink("pelnora193.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Logs del Usuario</span></a>";
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora045.aspx" + UrlEncode(StringUtil.LTrimStr(A491UsrCodigo,10,0));
            AV52LogUsuario = "<a class=\"ico ico-file-text icon-link-sm bcontexto\" href=\"" + formatLink("pelnora045.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Logs del Usuario</span></a>";
         }
         // Only type "N" gets the active Empresas icon, matching E257Y2, which navigates only for
         // type "N".
         if ( StringUtil.StrCmp(AV50TipoUsuario, "N") == 0 )
         {
            AV51EmpUsuarios = "<i class=\"ico ico-folder icon-link-sm bcontexto\"><span>Empresas</span></i>";
         }
         else
         {
            AV51EmpUsuarios = "<i class=\"ico ico-folder icon-link-sm bcontexto inactive\"><span>Empresas no disponible</span></i>";
         }
         // The status combo value is "A" for an active user and "I" otherwise.
         if ( A18UsrAtivo )
         {
            AV46gridStatus = "A";
         }
         else
         {
            AV46gridStatus = "I";
         }
         // wbStart is set to 54 unless it already holds -1.
         if ( ! ( wbStart == -1 ) )
         {
            wbStart = (short)(54);
         }
         // The row and its security data are emitted before the record counter is incremented.
         sendrow_542( ) ;
         sendsecurityrow_542( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         cmbavTipousuario.CurrentValue = StringUtil.RTrim( AV50TipoUsuario);
         cmbavUsuarioconfirmado.CurrentValue = StringUtil.RTrim( AV62UsuarioConfirmado);
         cmbavGridstatus.CurrentValue = StringUtil.RTrim( AV46gridStatus);
      }

      /// <summary>
      /// Resend-email click. It does nothing unless the load handler marked the row as eligible,
      /// meaning an unconfirmed, active user with the feature on.
      /// </summary>
      protected void E237Y2( )
      {
         /* Btt_reenviaremail_Click Routine */
         returnInSub = false;
         if ( AV67isReenviarEmail )
         {
            // The call takes the user code, email and name. It returns a confirmation value, an
            // error description and an exception text through out parameters.
            new pnuc615(context ).gxep_enviaremailliberacao( A491UsrCodigo, A486UsrEmail, A24UsrNome, out  AV60UsrEmailConfirmadoReturn, out  AV65ErrorDsc, out  AV56Exception) ;
            // Failure is any non-blank error or exception text. When both are present, the
            // exception text wins because it is assigned second.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65ErrorDsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Exception)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65ErrorDsc)) )
               {
                  AV66AuxMessage = AV65ErrorDsc;
                  AssignAttri("", false, "AV66AuxMessage", AV66AuxMessage);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Exception)) )
               {
                  AV66AuxMessage = AV56Exception;
                  AssignAttri("", false, "AV66AuxMessage", AV66AuxMessage);
               }
               GXt_char2 = "";
               // Failures pass 3 to pnuc037, while the success path below passes 1.
               new pnuc037(context ).execute( AV66AuxMessage, 3, "", out  GXt_char2) ;
               lblTxtmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               AV66AuxMessage = "¡Email de liberación fue reenviado! Por lo tanto, solicite al usuario que revise su casilla de correo electrónico.";
               AssignAttri("", false, "AV66AuxMessage", AV66AuxMessage);
               GXt_char2 = "";
               new pnuc037(context ).execute( AV66AuxMessage, 1, "", out  GXt_char2) ;
               lblTxtmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Edit click. Types "A" and "P" open pelnora122 in a 500x200 popup with the user code, the
      /// web code and AV54isExcluido, and get AV54isExcluido back as a return parameter. Every
      /// other type opens pelnora086 in a 600x500 popup with the user code only and no return
      /// parameters.
      /// </summary>
      protected void E247Y2( )
      {
         /* Alterar_Click Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV50TipoUsuario, "A") == 0 ) || ( StringUtil.StrCmp(AV50TipoUsuario, "P") == 0 ) )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora122.aspx" + UrlEncode(StringUtil.LTrimStr(A491UsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1002UsrWebCodigo,10,0)) + "," + UrlEncode(StringUtil.BoolToStr(AV54isExcluido));
            AV42Window.Url = formatLink("pelnora122.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV42Window.SetReturnParms(new Object[] {"AV54isExcluido"});
            AV42Window.Autoresize = 0;
            AV42Window.Width = 500;
            AV42Window.Height = 200;
            context.NewWindow(AV42Window);
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora086.aspx" + UrlEncode(StringUtil.LTrimStr(A491UsrCodigo,10,0));
            AV42Window.Url = formatLink("pelnora086.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV42Window.SetReturnParms(new Object[] {});
            AV42Window.Autoresize = 0;
            AV42Window.Width = 600;
            AV42Window.Height = 500;
            context.NewWindow(AV42Window);
         }
         // After the popup is opened, the page refreshes and resends the combo values.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Back button. It redirects to pelnora020 without parameters.
      /// </summary>
      protected void E187Y2( )
      {
         /* E_voltar_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora020.aspx"));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Companies click. Only type "N" navigates, to pelnora096 with the user code and the program
      /// name. Other types do nothing.
      /// </summary>
      protected void E257Y2( )
      {
         /* Empusuarios_Click Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV50TipoUsuario, "N") == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora096.aspx" + UrlEncode(StringUtil.LTrimStr(A491UsrCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
            CallWebObject(formatLink("pelnora096.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Writes the outer layout table only when wbgen is true: a title row with the label inside
      /// the chamada_pag div, then a second row whose full-width cell holds the nested table. The
      /// second row and cell are not closed in this method. When wbgen is false, only false is
      /// passed on to wb_table2_10_7Y2.
      /// </summary>
      protected void wb_table1_3_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA057.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_10_7Y2( true) ;
         }
         else
         {
            wb_table2_10_7Y2( false) ;
         }
      }

   }

}
