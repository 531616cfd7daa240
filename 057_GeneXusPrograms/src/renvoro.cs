/*
 * Serves a paged web grid of branch users whose search filters arrive in the posted form. STRUP0D0
 * runs first on each request: it applies the stand-alone formulas and runs the start event E190D2,
 * which loads the user's rights and company values and sets defaults. On a POST it then reads the
 * filters and hidden paging state back and checks them against a signed hash. RF0D2 rebuilds grid
 * 48 (Grddados) around the calls E210D2 and E220D2. The subgrddados_* helpers move
 * GRDDADOS_nFirstRecordOnPage, the zero-based first record of the page, and every method of this
 * partial class shares its fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Search;
using GeneXus.Web.Security;
using GeneXus.Web.GX.RenderControls;
namespace GeneXus.Programs {
   public partial class renvoro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the program description and name into AV74Pgmdesc and AV73Pgmname and makes every
      /// grid and total field read-only by setting Enabled to 0. Only the two total fields are
      /// pushed to the client with AssignProp; for the others only the server-side value changes
      /// here.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV74Pgmdesc = "Usuarios de la Sucursal";
         AV73Pgmname = "RENVORO";
         edtavTotalregistors_Enabled = 0;
         // AssignProp sends the Enabled value, formatted as up to five digits, to the client
         // control for TotalRegistors; the grid-cell fields below get no such call in this method.
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavGridusrcodigo_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridusrsenha_Enabled = 0;
         chkavGridusrcorporativo.Enabled = 0;
         chkavGridusrativo.Enabled = 0;
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavEmpusuario_Enabled = 0;
         edtavLogusuario_Enabled = 0;
         edtavGridusrnome_Enabled = 0;
         edtavGridemailusuario_Enabled = 0;
         edtavAtivo_Enabled = 0;
         edtavGridperfilnome_Enabled = 0;
         edtavGridpercodigo_Enabled = 0;
         cmbavGridusrtpologin.Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         /* End function initialize_formulas */
      }

      /// <summary>
      /// Refresh of grid 48. On an Ajax call the old rows are cleared first, so new rows are not
      /// added after them. It then sets wbStart, runs E210D2, resets the row index to 1 and writes
      /// the container properties before any row is loaded.
      /// </summary>
      protected void RF0D2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 48;
         E210D2 ();
         nGXsfl_48_idx = 1;
         // The row index becomes a four-character, zero-padded suffix for the row's control names:
         // index 1 gives "0001".
         sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
         SubsflControlProps_482( ) ;
         bGXsfl_48_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // Page size comes from subGrddados_fnc_Recordsperpage, which gives -1 when no positive
         // row count is set.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // When the last page is asked for, the start record is the record count minus the page
         // size. For example, 35 records at 10 per page give 25. The value goes into a hidden
         // field and into the container so that the next request keeps the position.
         if ( subGrddados_Islastpage != 0 )
         {
            GRDDADOS_nFirstRecordOnPage = subGrddados_fnc_Recordcount( ) - subGrddados_fnc_Recordsperpage( );
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // No rows are loaded when the response will redirect or when nUserReturn is 1.
         if ( ( context.WillRedirect( ) == false ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_482( ) ;
            E220D2 ();
            // After the first load on a page that is not the last, a positive current record with
            // the row index still at 1 makes the code go back to the first page and load again.
            // GRDDADOS_nGridOutOfScope is set to 1 first, so this condition cannot hold a second
            // time while the flag stays set.
            if ( ( subGrddados_Islastpage == 0 ) && ( GRDDADOS_nCurrentRecord > 0 ) && ( GRDDADOS_nGridOutOfScope == 0 ) && ( nGXsfl_48_idx == 1 ) )
            {
               GRDDADOS_nCurrentRecord = 0;
               GRDDADOS_nGridOutOfScope = 1;
               subgrddados_firstpage( ) ;
               E220D2 ();
            }
            // wbEnd is set before WB0D0 writes the grid out.
            wbEnd = 48;
            WB0D0( ) ;
         }
         bGXsfl_48_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes0D2( )
      {
      }

      /// <summary>
      /// Checks one grid row's read-only values against the hash posted as "hsh_48_" plus the row
      /// suffix. It hashes the user code, name, email, profile code and login type as formatted
      /// text. On a mismatch it logs the values, sets GxWebError to 1 and writes a 403 status with
      /// a short HTML body. It returns nothing, so callers learn of the failure only through
      /// GxWebError and the response.
      /// </summary>
      protected void CheckSecurityRow0D48( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt holds the row suffix and the program name, so a hash made for one row does not
         // match the values of another row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_48_" + sGXChecksfl_idx+"RENVORO");
         // The values are formatted with pictures before hashing, so the check compares text;
         // changing a picture here changes the string that is hashed.
         forbiddenHiddens.Add("gridUsrCodigo", context.localUtil.Format( (decimal)(AV53gridUsrCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridUsrNome", StringUtil.RTrim( context.localUtil.Format( AV55GridUsrNome, "@!")));
         forbiddenHiddens.Add("GridEmailUsuario", StringUtil.RTrim( context.localUtil.Format( AV49GridEmailUsuario, "")));
         forbiddenHiddens.Add("gridPercodigo", context.localUtil.Format( (decimal)(AV63gridPercodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridUsrTpoLogin", context.localUtil.Format( (decimal)(AV65GridUsrTpoLogin), "Z9"));
         hsh = cgiGet( "hsh"+"_48_" + sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvoro:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText("<title>403 Forbidden</title>");
            context.WriteHtmlText("<h1>403 Forbidden</h1>");
            context.WriteHtmlText("<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// The page count is not known and is reported as -1.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         return -1;
      }

      /// <summary>
      /// With no stored record count, one past the first record of the page is reported: a first
      /// record of 20 gives 21.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         return (int)(subGrddados_Recordcount==0 ? GRDDADOS_nFirstRecordOnPage+1 : subGrddados_Recordcount);
      }

      /// <summary>
      /// A non-positive row setting means no fixed page size and yields -1.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows;
         }
         else
         {
            return -1;
         }
      }

      /// <summary>
      /// On the last page the result is the record count divided by the page size, cut to a whole
      /// number, plus 1 when there is a remainder: 35 records at 10 per page give 3 + 1 = 4. On any
      /// other page it is the first record divided by the page size, cut, plus 1: a first record of
      /// 20 at 10 per page gives 3.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(subGrddados_Islastpage==1 ? (decimal)(NumberUtil.Int( (long)(Math.Round((decimal)(subGrddados_fnc_Recordcount( ))/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+((subGrddados_fnc_Recordcount( ) % subGrddados_fnc_Recordsperpage( )==0) ? 0 : 1)) : (decimal)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1));
      }

      /// <summary>
      /// Moves to the first record; always returns 0.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by one page only while GRDDADOS_nEOF is 0 (first record 10, size 10 becomes 20).
      /// It returns 2 when the end flag is set and 0 otherwise.
      /// </summary>
      protected short subgrddados_nextpage( )
      {
         if ( GRDDADOS_nEOF == 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
         }
         return (short)(GRDDADOS_nEOF==0 ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back only when a whole page lies before the current start. With a start of 5 and a
      /// size of 10 the start does not change and 2 is returned; otherwise it returns 0.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Only sets the last-page flag; RF0D2 works out the start record from the record count.
      /// </summary>
      protected short subgrddados_lastpage( )
      {
         subGrddados_Islastpage = 1;
         return 0 ;
      }

      /// <summary>
      /// Page n starts at (n - 1) times the page size: page 3 at 10 per page gives 20. Page 0 or a
      /// negative page gives 0. It always returns 0.
      /// </summary>
      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Sets the same values as initialize_formulas and then calls fix_multi_value_controls;
      /// STRUP0D0 runs it before the start event.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV74Pgmdesc = "Usuarios de la Sucursal";
         AV73Pgmname = "RENVORO";
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavGridusrcodigo_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridusrsenha_Enabled = 0;
         chkavGridusrcorporativo.Enabled = 0;
         chkavGridusrativo.Enabled = 0;
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavEmpusuario_Enabled = 0;
         edtavLogusuario_Enabled = 0;
         edtavGridusrnome_Enabled = 0;
         edtavGridemailusuario_Enabled = 0;
         edtavAtivo_Enabled = 0;
         edtavGridperfilnome_Enabled = 0;
         edtavGridpercodigo_Enabled = 0;
         cmbavGridusrtpologin.Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
         /* End function before_start_formulas */
      }

      /// <summary>
      /// Order matters here: the formulas run first, then the start event runs with wbGlbDoneStart
      /// at 0, and only afterwards is the flag set to 1. POST requests then read the posted values;
      /// other requests only run dynload_actions.
      /// </summary>
      protected void STRUP0D0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E190D2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_48 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_48"), ",", "."), 18, MidpointRounding.ToEven));
            // The paging state comes back from hidden fields as numbers, rounded to the nearest
            // even value and cast to the field type.
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The row count is written back into a hidden field, so that the next post carries it
            // again.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // The name filter is kept in upper case.
            AV35UsrNome = StringUtil.Upper( cgiGet( edtavUsrnome_Internalname));
            AssignAttri("", false, "AV35UsrNome", AV35UsrNome);
            AV42FilEmail = cgiGet( edtavFilemail_Internalname);
            AssignAttri("", false, "AV42FilEmail", AV42FilEmail);
            cmbavPercodigo.Name = cmbavPercodigo_Internalname;
            cmbavPercodigo.CurrentValue = cgiGet( cmbavPercodigo_Internalname);
            // The selected profile is read as a number from the combo's posted text.
            AV17PerCodigo = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPercodigo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV17PerCodigo", StringUtil.LTrimStr( (decimal)(AV17PerCodigo), 10, 0));
            cmbavUsuativocombo.Name = cmbavUsuativocombo_Internalname;
            cmbavUsuativocombo.CurrentValue = cgiGet( cmbavUsuativocombo_Internalname);
            AV26Usuativocombo = cgiGet( cmbavUsuativocombo_Internalname);
            AssignAttri("", false, "AV26Usuativocombo", AV26Usuativocombo);
            cmbavUsrtpologin.Name = cmbavUsrtpologin_Internalname;
            cmbavUsrtpologin.CurrentValue = cgiGet( cmbavUsrtpologin_Internalname);
            AV66UsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavUsrtpologin_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV66UsrTpoLogin", StringUtil.LTrimStr( (decimal)(AV66UsrTpoLogin), 2, 0));
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV32Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV32Mostrando2", StringUtil.LTrimStr( (decimal)(AV32Mostrando2), 3, 0));
            AV37TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV16PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            // A posted page total below 0 or above 9999 adds a bad-number message, puts focus on
            // the field, sets wbErr and sets the value to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20TotalPaginas = 0;
               AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               AV20TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
            }
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"RENVORO");
            // The hashed value comes from this second read of the posted field, not from the value
            // set in the branch above.
            AV20TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV20TotalPaginas", StringUtil.LTrimStr( (decimal)(AV20TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh");
            // Page-level check: the salt is "hsh" plus the program name, and a mismatch gets the
            // same log entry and 403 response as the row check.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("renvoro:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText("<title>403 Forbidden</title>");
               context.WriteHtmlText("<h1>403 Forbidden</h1>");
               context.WriteHtmlText("<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
            }
         }
         else
         {
            // A request that is not a POST reads no saved values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event; returnInSub tells whether a subroutine asked to stop.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E190D2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It calls pnuc002 with the screen name and then with several action labels,
      /// keeping only the first out value of each call as a right flag. It calls pnuc308 for
      /// AV72isNuvem, loads company values through pnuc004, applies visibility and defaults, and
      /// runs S112 and S122.
      /// </summary>
      protected void E190D2( )
      {
         /* Start Routine */
         returnInSub = false;
         new pnuc002(context ).execute( "RENVORO", out  AV67TemAcessoUsuario, out  AV15ObjUsrIncluir, out  AV12ObjUsrAlterar, out  AV14ObjUsrExcluir) ;
         // Each right flag is sent to the client and also gets a signed token in a gxhash_v hidden
         // field.
         AssignAttri("", false, "AV12ObjUsrAlterar", StringUtil.Str( (decimal)(AV12ObjUsrAlterar), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ObjUsrAlterar), "9"), context));
         AssignAttri("", false, "AV14ObjUsrExcluir", StringUtil.Str( (decimal)(AV14ObjUsrExcluir), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSREXCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14ObjUsrExcluir), "9"), context));
         // The GXt_int temporaries are reset to 0 and take the out values of each call that are
         // not used.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // This call and the later ones overwrite the include, alter and exclude flags set by the
         // first call.
         new pnuc002(context ).execute( "CREAR NUEVO USUARIO", out  AV15ObjUsrIncluir, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         GXt_int4 = 0;
         GXt_int5 = 0;
         GXt_int6 = 0;
         new pnuc002(context ).execute( "EDITAR DATOS DEL USUARIO", out  AV12ObjUsrAlterar, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
         AssignAttri("", false, "AV12ObjUsrAlterar", StringUtil.Str( (decimal)(AV12ObjUsrAlterar), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ObjUsrAlterar), "9"), context));
         GXt_int7 = 0;
         GXt_int8 = 0;
         GXt_int9 = 0;
         new pnuc002(context ).execute( "EMPRESAS/SUCURSALES ASIGNADAS AL USUARIO", out  AV68ObjUsrEmpresasSucursales, out  GXt_int7, out  GXt_int8, out  GXt_int9) ;
         GXt_int10 = 0;
         GXt_int11 = 0;
         GXt_int12 = 0;
         new pnuc002(context ).execute( "ELIMINAR USUARIO", out  AV14ObjUsrExcluir, out  GXt_int10, out  GXt_int11, out  GXt_int12) ;
         AssignAttri("", false, "AV14ObjUsrExcluir", StringUtil.Str( (decimal)(AV14ObjUsrExcluir), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSREXCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14ObjUsrExcluir), "9"), context));
         GXt_int13 = 0;
         GXt_int14 = 0;
         GXt_int15 = 0;
         new pnuc002(context ).execute( "PELNORA045", out  AV69objUsrLogs, out  GXt_int13, out  GXt_int14, out  GXt_int15) ;
         // The temporary is seeded with the current value before pnuc308 fills it, and the result
         // is copied back.
         GXt_boolean16 = AV72isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean16) ;
         AV72isNuvem = GXt_boolean16;
         AssignAttri("", false, "AV72isNuvem", AV72isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV72isNuvem, context));
         // Any one of the include, alter, companies or exclude flags grants access; the logs flag
         // alone does not.
         if ( ( AV15ObjUsrIncluir != 0 ) || ( AV12ObjUsrAlterar != 0 ) || ( AV68ObjUsrEmpresasSucursales != 0 ) || ( AV14ObjUsrExcluir != 0 ) )
         {
            AV67TemAcessoUsuario = 1;
         }
         // Users with no right at all are sent to pelnora004.aspx with this program's name in an
         // encrypted, checksummed query string. The form is disabled so nothing further is
         // submitted.
         if ( AV67TemAcessoUsuario == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills the globals structure passed by ref. The company
         // code and RUC are copied from it and given signed tokens.
         new pnuc004(context ).execute(  2, ref  AV28VariaveisGlobais) ;
         AV30EmpCodigo = AV28VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV30EmpCodigo", StringUtil.LTrimStr( (decimal)(AV30EmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"), context));
         AV47EmpRUC = AV28VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV47EmpRUC", AV47EmpRUC);
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47EmpRUC, "")), context));
         /* Execute user subroutine: 'MOSTRAR_LOGOUT' */
         S112 ();
         // When S112 sets returnInSub, the start event stops here and none of the defaults below
         // are applied.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The new button is hidden on the client. The grid-column flags below change only the
         // server-side Visible fields.
         if ( AV15ObjUsrIncluir == 0 )
         {
            bttBtnnovo_Visible = 0;
            AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
         }
         if ( AV12ObjUsrAlterar == 0 )
         {
            edtavAlterar_Visible = 0;
         }
         if ( AV14ObjUsrExcluir == 0 )
         {
            edtavExcluir_Visible = 0;
         }
         if ( AV68ObjUsrEmpresasSucursales == 0 )
         {
            edtavEmpusuario_Visible = 0;
         }
         if ( AV69objUsrLogs == 0 )
         {
            edtavLogusuario_Visible = 0;
         }
         AV16PagAtual = 1;
         AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         cmbavPercodigo.addItem("0", "Todos", 1);
         AV17PerCodigo = 0;
         AssignAttri("", false, "AV17PerCodigo", StringUtil.LTrimStr( (decimal)(AV17PerCodigo), 10, 0));
         lblTxttitulo_Caption = AV74Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The breadcrumb holds the current screen name and a previous screen with its link, and
         // is stored in the session under "Bread" as XML.
         AV34SDTBRead.gxTpr_Nometelaatual = AV74Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
         AV34SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
         AV34SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
         AV29WebSession.Set("Bread", AV34SDTBRead.ToXml(false, true, "", ""));
         // Ten rows per page is set before S122 runs and is copied to subGrddados_Rows afterwards.
         AV32Mostrando2 = 10;
         AssignAttri("", false, "AV32Mostrando2", StringUtil.LTrimStr( (decimal)(AV32Mostrando2), 3, 0));
         /* Execute user subroutine: 'MOSTRAR_USUARIOS' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         subGrddados_Rows = AV32Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // The session key "SDTPerUsuario" is cleared on every start.
         AV29WebSession.Remove("SDTPerUsuario");
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E200D2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event: it asks for an Ajax refresh and sets the page combo to the trimmed text of
      /// AV16PagAtual (3 becomes "3"). It then sends the combo's values to the client.
      /// </summary>
      protected void E200D2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

   }

}
