/*
 * Handles the events of a paged grid (Grddados). The refresh routine works out the page count from
 * AV60count and the page size in AV32Mostrando2. It then rebuilds the page combo and turns the
 * first, previous, next and last buttons on or off. The load routine reads rows from cursor 0,
 * fills each one through S133 and S143, drops rows that fail the screen filters, builds encrypted
 * action links, and sends only the kept rows that fall in the current page window. Navigation
 * handlers change AV16PagAtual, move the grid and ask for an Ajax refresh, and other handlers open
 * related pages through encrypted, checksummed query strings.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Webpanels;
using GeneXus.Encryption;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
using System.Web;
using GeneXus;
namespace GeneXus.Programs {
   public partial class renvoro : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns at once on any call after the first, because gx_refresh_fired is set here and
      /// never cleared here. AV20TotalPaginas comes from ceiling division. With AV60count = 23 and
      /// AV32Mostrando2 = 10, Trunc gives 2 and the remainder 3 is above zero, so the result is 3.
      /// With AV60count = 20 the remainder is 0 and the result stays 2.
      /// </summary>
      protected void E210D2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // A zero count skips the division and leaves zero pages. AV37TotalRegistors is set again
         // below from the formatted count.
         if ( AV60count == 0 )
         {
            AV37TotalRegistors = "0";
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            AV20TotalPaginas = 0;
            AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
            // Each time AV20TotalPaginas changes, this hidden hash field is rewritten with a
            // signed token of the new "ZZZ9"-formatted value, so the token always matches the
            // final value.
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            AV61resto = 0;
            AV20TotalPaginas = 0;
            AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
            // A zero page size skips the division, so even a non-zero count gives zero pages and
            // the combo below shows only 0.
            if ( AV32Mostrando2 != 0 )
            {
               AV20TotalPaginas = (short)(NumberUtil.Trunc( AV60count/ (decimal)(AV32Mostrando2), 0));
               AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
               AV61resto = (short)(AV60count%AV32Mostrando2);
               if ( AV61resto > 0 )
               {
                  AV20TotalPaginas = (short)(AV20TotalPaginas+1);
                  AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
               }
            }
         }
         // The count is formatted by Str with width 10 and no decimals, then trimmed, so 23
         // becomes "23".
         AV37TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV60count), 10, 0));
         AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
         // The combo is rebuilt from scratch on every refresh, so its items follow the current
         // AV20TotalPaginas and AV16PagAtual rather than earlier values.
         cmbavPagatual.removeAllItems();
         // With zero or one page the combo is disabled and holds a single item, and that item is
         // also forced as the selected page.
         if ( AV20TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV16PagAtual = 0;
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            AV16PagAtual = 0;
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         }
         else if ( AV20TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV16PagAtual = 1;
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            AV16PagAtual = 1;
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         }
         else
         {
            // A page of 0 left over from an empty result is moved to 1 before the page window is
            // built.
            if ( AV16PagAtual == 0 )
            {
               AV16PagAtual = 1;
               AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Lists up to eleven pages centred on the current one and drops numbers below 1 or
            // above the total. On page 3 of 10, AV38i runs from -2 to 8 and items 1 to 8 are
            // added. On page 9 of 10 it runs from 4 to 14 and items 4 to 10 are added.
            AV38i = (short)(AV16PagAtual-5);
            while ( AV38i <= AV16PagAtual+5 )
            {
               if ( ( AV38i > 0 ) && ( AV38i <= AV20TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV38i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV38i), 4, 0)), 0);
               }
               AV38i = (short)(AV38i+1);
            }
         }
         // On page 1, first and previous are always inactive, and next and last become active only
         // when there is more than one page.
         if ( AV16PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV20TotalPaginas > 1 )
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
         else if ( AV16PagAtual == AV20TotalPaginas )
         {
            // With several pages this branch covers the last page: first and previous are enabled,
            // next and last are disabled.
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
            // Any other page enables all four buttons, each with the paginacao_ativa class.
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
         // The selection and the full item list are pushed to the client after the rebuild, so the
         // browser shows the new items and the chosen page.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opens pelnora035 through CallWebObject. The query text is the target name followed by four
      /// comma-separated, URL-encoded values: 0, AV30EmpCodigo, "INS" and AV73Pgmname. A
      /// Crypto.CheckSum of that text, with length argument 6, is appended, and the result is
      /// encrypted with the site key by UriEncrypt64.
      /// </summary>
      protected void E110D2( )
      {
         /* 'DoAdiconarUsuario' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV30EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
         CallWebObject(formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Runs cursor 0 and, for each row, loads details through S133 and S143, applies the filters
      /// through the AV62LoadSimNao flag, and only then sends the row. GRDDADOS_nCurrentRecord
      /// advances only for rows that pass the filters, so paging and subGrddados_Recordcount count
      /// kept rows, not cursor rows.
      /// </summary>
      private void E220D2( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         // Registers AV17PerCodigo and AV30EmpCodigo alongside the column values they are compared
         // with, plus an integer list, before execute runs cursor 0 with the same two filter
         // values.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV17PerCodigo ,
                                              A8PerCodigo ,
                                              AV30EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              4, 4, 10, 4, 4
                                              }
         });
         /* Using cursor H000D2 */
         pr_default.execute(0, new Object[] {AV30EmpCodigo, AV17PerCodigo});
         // The loop ends when the cursor status is 101, and readNext at the bottom advances to the
         // next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A8PerCodigo = H000D2_A8PerCodigo[0];
            n8PerCodigo = H000D2_n8PerCodigo[0];
            A1EmpCodigo = H000D2_A1EmpCodigo[0];
            A491UsrCodigo = H000D2_A491UsrCodigo[0];
            // The key values are copied into the grid variables first, because S133 reads
            // AV53gridUsrCodigo and S143 reads AV63gridPercodigo.
            AV53gridUsrCodigo = A491UsrCodigo;
            AV50GridEmpCodigo = A1EmpCodigo;
            AV63gridPercodigo = A8PerCodigo;
            // Every row starts as kept ("S"). Each failing filter below sets "N", and no later
            // step sets it back.
            AV62LoadSimNao = "S";
            S133 ();
            if ( returnInSub )
            {
               // On an early exit the cursor is closed here and returnInSub stays true, so the
               // caller can stop as well.
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            S143 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // When AV28VariaveisGlobais has Usrtipo "N", rows whose AV71GridUsrTipo (set by S133)
            // is anything other than "N" are dropped.
            if ( StringUtil.StrCmp(AV28VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV71GridUsrTipo, "N") != 0 )
               {
                  AV62LoadSimNao = "N";
               }
            }
            // The name filter is a case-insensitive substring match. The user's name is the value
            // tested, and the typed filter, wrapped in %, is used as the pattern.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35UsrNome)) && ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV55GridUsrNome)) , StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV35UsrNome))+"%", 256, "%"), ' ' ) )
            {
               AV62LoadSimNao = "N";
            }
            // A zero AV66UsrTpoLogin means no filter. Otherwise the row's AV65GridUsrTpoLogin,
            // loaded by S133, must equal it exactly.
            if ( AV66UsrTpoLogin != 0 )
            {
               if ( ( AV66UsrTpoLogin != AV65GridUsrTpoLogin ) )
               {
                  AV62LoadSimNao = "N";
               }
            }
            // Uses the same substring match as the name filter, testing AV49GridEmailUsuario
            // against the typed AV42FilEmail.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42FilEmail)) && ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV49GridEmailUsuario)) , StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV42FilEmail))+"%", 256, "%"), ' ' ) )
            {
               AV62LoadSimNao = "N";
            }
            if ( StringUtil.StrCmp(AV62LoadSimNao, "S") == 0 )
            {
               // The edit and delete links are built only when AV12ObjUsrAlterar or
               // AV14ObjUsrExcluir is non-zero; otherwise the cell gets an empty string. Both
               // links point to pelnora035 with the row's two codes and "UPD" or "DLT", in the
               // same encrypted format as the insert link.
               if ( AV12ObjUsrAlterar != 0 )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(AV53gridUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV50GridEmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
                  AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\""+formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Editar</span></a>";
               }
               else
               {
                  AV5Alterar = "";
               }
               if ( AV14ObjUsrExcluir != 0 )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(AV53gridUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV50GridEmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
                  AV8Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\""+formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Eliminar</span></a>";
               }
               else
               {
                  AV8Excluir = "";
               }
               // This cell is a fixed icon with no link and does not depend on the row.
               AV44EmpUsuario = "<i class=\"ico ico-folder icon-link-sm bcontexto\"><span>Empresas del Usuario</span></i>";
               // The log link goes to pelnora193 or pelnora045 depending on AV72isNuvem. Both receive
               // only the user code.
               if ( AV72isNuvem )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora193.aspx"+UrlEncode(StringUtil.LTrimStr(AV53gridUsrCodigo,10,0));
                  AV46LogUsuario = "<a class=\"ico ico-file-text icon-link-sm bcontexto\" href=\""+formatLink("pelnora193.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Logs del Usuario</span></a>";
               }
               else
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora045.aspx"+UrlEncode(StringUtil.LTrimStr(AV53gridUsrCodigo,10,0));
                  AV46LogUsuario = "<a class=\"ico ico-file-text icon-link-sm bcontexto\" href=\""+formatLink("pelnora045.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"><span>Logs del Usuario</span></a>";
               }
               if ( wbStart != -1 )
               {
                  wbStart = 48;
               }
               // A kept row is sent when the grid is flagged as on its last page, when paging is
               // off (zero rows), or when its index falls in the current window. With
               // nFirstRecordOnPage = 20 and 10 records per page, indexes 20 to 29 are sent, and
               // earlier rows are skipped but still counted.
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_482( ) ;
                  sendsecurityrow_482( ) ;
               }
               // This is worked out before the index increments. It is 0 once paging is on and the
               // index has reached the end of the window (index 30 in the example above), and 1
               // otherwise.
               GRDDADOS_nEOF = ((subGrddados_Rows != 0) && (GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )) ? (short)(0) : (short)(1));
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Sets the login-type combo to the last value S133 loaded, formatted as a two-digit
         // number.
         cmbavGridusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV65GridUsrTpoLogin), 2, 0));
      }

      /// <summary>
      /// Runs cursor 1 with AV47EmpRUC and AV63gridPercodigo and copies the first row's name into
      /// AV51GridPerfilNome. Because the break is unconditional, at most one row is read. When the
      /// cursor returns nothing, AV51GridPerfilNome keeps the value it already held.
      /// </summary>
      protected void S143( )
      {
         returnInSub = false;
         /* Using cursor H000D3 */
         pr_default.execute(1, new Object[] {AV47EmpRUC, AV63gridPercodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = H000D3_A156EmpRuc[0];
            A8PerCodigo = H000D3_A8PerCodigo[0];
            n8PerCodigo = H000D3_n8PerCodigo[0];
            A9PerNome = H000D3_A9PerNome[0];
            AV51GridPerfilNome = A9PerNome;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs cursor 2 by AV53gridUsrCodigo and copies the first matching row into the Grid
      /// variables that the filters and row output in E220D2 use. As in S143, at most one row is
      /// read, and when no row matches the earlier values stay in place.
      /// </summary>
      protected void S133( )
      {
         returnInSub = false;
         /* Using cursor H000D4 */
         pr_default.execute(2, new Object[] {AV53gridUsrCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A491UsrCodigo = H000D4_A491UsrCodigo[0];
            A18UsrAtivo = H000D4_A18UsrAtivo[0];
            A24UsrNome = H000D4_A24UsrNome[0];
            A21UsrCorporativo = H000D4_A21UsrCorporativo[0];
            A25UsrSenha = H000D4_A25UsrSenha[0];
            A486UsrEmail = H000D4_A486UsrEmail[0];
            A2319UsrTpoLogin = H000D4_A2319UsrTpoLogin[0];
            n2319UsrTpoLogin = H000D4_n2319UsrTpoLogin[0];
            A1404UsrTipo = H000D4_A1404UsrTipo[0];
            AV52GridUsrAtivo = A18UsrAtivo;
            AV55GridUsrNome = A24UsrNome;
            AV54GridUsrCorporativo = A21UsrCorporativo;
            AV56gridUsrSenha = A25UsrSenha;
            AV49GridEmailUsuario = A486UsrEmail;
            AV65GridUsrTpoLogin = A2319UsrTpoLogin;
            AV71GridUsrTipo = A1404UsrTipo;
            // AV71GridUsrTipo is sent to the client and re-signed in its hidden hash field for
            // each row read.
            AssignAttri("", false, "AV71GridUsrTipo", AV71GridUsrTipo);
            GxWebStd.gx_hidden_field( context, "gxhash_vGRIDUSRTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71GridUsrTipo, "")), context));
            // The boolean becomes the display text shown in the row.
            if ( AV52GridUsrAtivo )
            {
               AV6Ativo = "Activo";
            }
            else
            {
               AV6Ativo = "Inactivo";
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Applies AV32Mostrando2 as the grid's rows per page and goes back to page 1, because the
      /// old page number may not exist under the new size. For example, page 5 at 10 rows over 45
      /// records has no match at 50 rows, where there is only one page.
      /// </summary>
      protected void E120D2( )
      {
         /* 'DoSetGridRows' Routine */
         returnInSub = false;
         AV16PagAtual = 1;
         AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         subGrddados_Rows = (int)(AV32Mostrando2);
         // The new page size is written to the GRDDADOS_Rows hidden field as an integer with no
         // decimals.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Moves the grid to the page picked in the combo and also records it in AV78Currentpage. No
      /// range check is made here, so the value relies on the items E210D2 put in the combo.
      /// </summary>
      protected void E130D2( )
      {
         /* 'DoPaginarGrid' Routine */
         returnInSub = false;
         AV78Currentpage = AV16PagAtual;
         subgrddados_gotopage( AV16PagAtual) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets page 1, moves the grid to its first page, and puts the combo selection back in line.
      /// </summary>
      protected void E140D2( )
      {
         /* 'DoIrInicio' Routine */
         returnInSub = false;
         AV16PagAtual = 1;
         AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Steps back one page only when above page 1. On page 1 nothing moves, but the refresh and
      /// combo update still run.
      /// </summary>
      protected void E150D2( )
      {
         /* 'DoPagAvancaAnterior' Routine */
         returnInSub = false;
         if ( AV16PagAtual > 1 )
         {
            AV16PagAtual = (short)(AV16PagAtual-1);
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            subgrddados_gotopage( AV16PagAtual) ;
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Steps forward only while AV16PagAtual is below AV20TotalPaginas, which is the value worked
      /// out by the last refresh.
      /// </summary>
      protected void E160D2( )
      {
         /* 'DoPagAvancaProxima' Routine */
         returnInSub = false;
         if ( AV16PagAtual < AV20TotalPaginas )
         {
            AV16PagAtual = (short)(AV16PagAtual+1);
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            subgrddados_gotopage( AV16PagAtual) ;
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jumps the grid to its last page and sets AV16PagAtual to AV20TotalPaginas, so the combo
      /// shows the same page.
      /// </summary>
      protected void E170D2( )
      {
         /* 'DoIrFinal' Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         AV16PagAtual = AV20TotalPaginas;
         AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Navigates to pelnora020 with no parameters and no encryption.
      /// </summary>
      protected void E180D2( )
      {
         /* 'VoltarAoInicio' Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora020.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Opens pelnora096 for the user in AV53gridUsrCodigo, using the same encrypted, checksummed
      /// parameter format as the other links.
      /// </summary>
      protected void E230D2( )
      {
         /* 'OrdenaPerfilAt' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // Only two values are passed, AV53gridUsrCodigo and AV73Pgmname. Unlike the pelnora035
         // links, no AV50GridEmpCodigo and no mode string are included.
         GXEncryptionTmp = "pelnora096.aspx"+UrlEncode(StringUtil.LTrimStr(AV53gridUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
         CallWebObject(formatLink("pelnora096.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

   }

}
