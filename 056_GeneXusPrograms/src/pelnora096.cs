using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class pelnora096 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the grid. It walks the user's company access rows and looks up each one's branch and
      /// profile through S124 and S135. It applies the filters and sends only the rows that fall on
      /// the current page.
      /// </summary>
      private void E22BA2( )
      {
         returnInSub = false;
         // These are cleared once, before the loop. On each row they are overwritten only when
         // S124 and S135 find a matching row.
         AV66GridEmpCodigo = 0;
         AV68GridEmpRuc = "";
         AV67GridEmpNomSucursal = "";
         AV71LoadSimNao = "S";
         AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
         // Every change to the flag also rewrites its signed hash field, so the token sent to the
         // client matches the current value.
         GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
         /* Using cursor H00BA3 */
         pr_default.execute(1, new Object[] {AV50pUsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A491UsrCodigo = H00BA3_A491UsrCodigo[0];
            A1EmpCodigo = H00BA3_A1EmpCodigo[0];
            A8PerCodigo = H00BA3_A8PerCodigo[0];
            n8PerCodigo = H00BA3_n8PerCodigo[0];
            AV66GridEmpCodigo = A1EmpCodigo;
            AV64Percodigo = A8PerCodigo;
            AssignAttri("", false, "AV64Percodigo", StringUtil.LTrimStr( (decimal)(AV64Percodigo), 10, 0));
            // The profile code's signed hash field is rewritten on each row, so it matches the
            // value just assigned.
            GxWebStd.gx_hidden_field( context, "gxhash_vPERCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64Percodigo), "ZZZZZZZZZ9"), context));
            S124 ();
            // When a subroutine asks to return, the cursor is closed before leaving, so it is not
            // left open.
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            // The four filters are combined with AND, and any one that fails turns the flag to
            // "N". A blank text filter, or a company code of 0, is skipped.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV44PerNome), "") != 0 )
            {
               // Both sides are trimmed and upper-cased, so the match ignores case and surrounding
               // blanks. For a filter of "adm" the pattern is "%ADM%" padded with '%' to 256
               // characters, which is a contains match.
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV70GridPerNome)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV44PerNome))+"%", 256, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( ! (0==AV48EmpCodigo) )
            {
               if ( AV48EmpCodigo != AV66GridEmpCodigo )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV63EmpNomSucursal), "") != 0 )
            {
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV67GridEmpNomSucursal)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV63EmpNomSucursal))+"%", 256, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV16EmpRUC), "") != 0 )
            {
               // Tax number is compared as a whole string, not as a pattern.
               if ( StringUtil.StrCmp(AV16EmpRUC, AV68GridEmpRuc) != 0 )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(AV71LoadSimNao, "S") == 0 )
            {
               GXKey = Crypto.GetSiteKey( );
               // Parameters are positional and comma-separated: user, company, mode "UPD",
               // previous screen. A 6-character checksum is appended to the plain string before it
               // is encrypted with the site key into the query string.
               GXEncryptionTmp = "pelnora097.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV66GridEmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV62TelaAnterior));
               AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\""+formatLink("pelnora097.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Editar</span></a>";
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora047.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV66GridEmpCodigo,10,0));
               // The browser's confirm dialog returns false on cancel, which stops the link from
               // navigating to the delete page.
               AV18Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\""+formatLink("pelnora047.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\" onclick=\"if (!confirm('¿Desea realmente eliminar el acceso del usuario a la empresa?')) return false;\"><span>Eliminar</span></a>";
               if ( wbStart != -1 )
               {
                  // 42 is the grid's control number, the same one used by sendrow_422 and
                  // StartGridControl42. A value of -1 is left untouched.
                  wbStart = 42;
               }
               // Only rows that passed the filters reach this point and advance the record
               // counter, so rejected rows take no place on a page. A row is sent when it falls in
               // the page window: with first record 20 and 10 per page, that is records 20 to 29.
               // With no row limit, or on the last page, every matching row is sent.
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_422( ) ;
                  sendsecurityrow_422( ) ;
               }
               GRDDADOS_nEOF = (short)(((subGrddados_Rows == 0) || (GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )) ? 1 : 0));
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      protected void E12BA2( )
      {
         returnInSub = false;
         // Changing the page size always sends the user back to page 1.
         AV31PagAtual = 1;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         subGrddados_Rows = AV26Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         // Each paging handler ends by setting the page combo to AV31PagAtual, so the dropdown
         // shows the page actually displayed.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E13BA2( )
      {
         returnInSub = false;
         AV75CurrentPage = AV31PagAtual;
         subgrddados_gotopage( AV31PagAtual) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E14BA2( )
      {
         returnInSub = false;
         AV31PagAtual = 1;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E15BA2( )
      {
         returnInSub = false;
         // The page number never goes below 1.
         if ( AV31PagAtual > 1 )
         {
            AV31PagAtual = (short)(AV31PagAtual-1);
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
            subgrddados_gotopage( AV31PagAtual) ;
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E16BA2( )
      {
         returnInSub = false;
         // The page number never goes beyond AV36TotalPaginas.
         if ( AV31PagAtual < AV36TotalPaginas )
         {
            AV31PagAtual = (short)(AV31PagAtual+1);
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
            subgrddados_gotopage( AV31PagAtual) ;
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E17BA2( )
      {
         returnInSub = false;
         subgrddados_lastpage( ) ;
         // After jumping to the last page, the page number is set to the total so the combo
         // agrees.
         AV31PagAtual = AV36TotalPaginas;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E18BA2( )
      {
         returnInSub = false;
         // When the previous screen is "RENVORO" the user returns there. Any other value, blank
         // included, goes to pelnora057.
         if ( StringUtil.StrCmp(AV62TelaAnterior, "RENVORO") == 0 )
         {
            CallWebObject(formatLink("renvoro.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("pelnora057.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E19BA2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // Same link layout as the grid's edit link, but with company 0 and mode "INS".
         GXEncryptionTmp = "pelnora097.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV62TelaAnterior));
         CallWebObject(formatLink("pelnora097.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
         context.wjLocDisableFrm = 1;
      }

      protected void S124( )
      {
         returnInSub = false;
         // Resetting the flag here, once per row, makes the filters judge each row on its own.
         // Without it, one rejected row would leave the flag at "N" and hide every row after it.
         AV71LoadSimNao = "S";
         AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
         GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
         /* Using cursor H00BA4 */
         pr_default.execute(2, new Object[] {AV66GridEmpCodigo});
         // Reads the tax number and branch name of the given company. The break at the end of the
         // body means only the first row is used.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1EmpCodigo = H00BA4_A1EmpCodigo[0];
            A156EmpRuc = H00BA4_A156EmpRuc[0];
            A563EmpNomSucursal = H00BA4_A563EmpNomSucursal[0];
            AV68GridEmpRuc = A156EmpRuc;
            AV67GridEmpNomSucursal = A563EmpNomSucursal;
            S135 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            if (true) break;
         }
         pr_default.close(2);
      }

      protected void S135( )
      {
         returnInSub = false;
         AV71LoadSimNao = "S";
         AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
         GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
         /* Using cursor H00BA5 */
         pr_default.execute(3, new Object[] {AV68GridEmpRuc, AV64Percodigo});
         // Reads the profile name for this tax number and profile code, using only the first row
         // found.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A8PerCodigo = H00BA5_A8PerCodigo[0];
            n8PerCodigo = H00BA5_n8PerCodigo[0];
            A156EmpRuc = H00BA5_A156EmpRuc[0];
            A9PerNome = H00BA5_A9PerNome[0];
            AV69GridPerCodigo = A8PerCodigo;
            AV70GridPerNome = A9PerNome;
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Counts, in AV65count, the rows that pass the same four filters as the grid load, without
      /// sending any row.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         /* Using cursor H00BA6 */
         pr_default.execute(4, new Object[] {AV50pUsrCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A491UsrCodigo = H00BA6_A491UsrCodigo[0];
            A1EmpCodigo = H00BA6_A1EmpCodigo[0];
            A8PerCodigo = H00BA6_A8PerCodigo[0];
            n8PerCodigo = H00BA6_n8PerCodigo[0];
            AV66GridEmpCodigo = A1EmpCodigo;
            AV64Percodigo = A8PerCodigo;
            AssignAttri("", false, "AV64Percodigo", StringUtil.LTrimStr( (decimal)(AV64Percodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPERCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64Percodigo), "ZZZZZZZZZ9"), context));
            S124 ();
            if ( returnInSub )
            {
               pr_default.close(4);
               returnInSub = true;
               if (true) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV44PerNome), "") != 0 )
            {
               // This pattern has no closing '%' of its own, but the padding adds it: "adm" gives
               // "%ADM" followed by '%' up to 255 characters. It is still a contains match, the
               // same as the grid load.
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV70GridPerNome)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV44PerNome)), 255, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( ! (0==AV48EmpCodigo) )
            {
               if ( AV48EmpCodigo != AV66GridEmpCodigo )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV63EmpNomSucursal), "") != 0 )
            {
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV67GridEmpNomSucursal)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV63EmpNomSucursal)), 255, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV16EmpRUC), "") != 0 )
            {
               if ( StringUtil.StrCmp(AV16EmpRUC, AV68GridEmpRuc) != 0 )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(AV71LoadSimNao, "S") == 0 )
            {
               AV65count = (short)(AV65count+1);
               AssignAttri("", false, "AV65count", StringUtil.LTrimStr( (decimal)(AV65count), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vCOUNT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV65count), "ZZZ9"), context));
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// The wb_table methods write nested layout tables. Each opening method writes its start tags
      /// and then calls the next inner one. Each method ending in "e" closes its tags and calls the
      /// outer one's closing method. With wbgen false they only chain the calls and write nothing.
      /// </summary>
      protected void wb_table1_5_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable21_Internalname, tblTable21_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_8_BA2( true) ;
         }
         else
         {
            wb_table2_8_BA2( false) ;
         }
      }

      protected void wb_table2_8_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl42( ) ;
         }
         if ( wbEnd == 42 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so the rendered row count is one
            // less.
            nRC_GXsfl_42 = (int)(nGXsfl_42_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // Full page loads carry the grid definition in a hidden field. Ajax and SPA
               // requests get only the grid values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  // Outside ajax and SPA requests, the values field is written as raw HTML input
                  // rather than through gx_hidden_field.
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'"+"/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_52_BA2( true) ;
         }
         else
         {
            wb_table3_52_BA2( false) ;
         }
         return  ;
      }

      protected void wb_table3_52_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_5_BA2e( true) ;
         }
         else
         {
            wb_table1_5_BA2e( false) ;
         }
      }

      protected void wb_table3_52_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_55_BA2( true) ;
         }
         else
         {
            wb_table4_55_BA2( false) ;
         }
      }

      protected void wb_table4_55_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_52_BA2e( true) ;
         }
         else
         {
            wb_table3_52_BA2e( false) ;
         }
      }

      protected void wb_table4_55_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table5_59_BA2( true) ;
         }
         else
         {
            wb_table5_59_BA2( false) ;
         }
      }

      protected void wb_table5_59_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_55_BA2e( true) ;
         }
         else
         {
            wb_table4_55_BA2e( false) ;
         }
      }

      protected void wb_table5_59_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table6_63_BA2( true) ;
         }
         else
         {
            wb_table6_63_BA2( false) ;
         }
      }

      protected void wb_table6_63_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table7_84_BA2( true) ;
         }
         else
         {
            wb_table7_84_BA2( false) ;
         }
      }

      protected void wb_table7_84_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_59_BA2e( true) ;
         }
         else
         {
            wb_table5_59_BA2e( false) ;
         }
      }
   }
}
