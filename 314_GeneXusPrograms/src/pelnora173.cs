/*
 * Builds and refreshes a web page with a row grid (grid 81) and several combo boxes, and checks
 * per-row hashes posted back from the browser. A refresh runs RFHJ2, which sets up the grid
 * container, coerces the combo-bound variables to their lists' valid values and then renders the
 * grid. The dynamic partner list is filled from a database cursor into two parallel string
 * collections. Before each request's formulas run, several grid and summary fields are disabled.
 * The row index fields nGXsfl_81_idx and sGXsfl_81_idx are shared by the row-sending loop and the
 * refresh and must stay in step.
 */
using System;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class pelnora173 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Fills the codes and descriptions for the dynamic FilSocSequencial combo; both collections
	   /// are cleared first so repeated calls do not accumulate entries, and index i of one always
	   /// pairs with index i of the other.
	   /// </summary>
	   protected void GXDLVvFILSOCSEQUENCIAL_dataHJ2( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first entry is a placeholder with code "0" and an empty description, so the list
         // offers a no-selection choice even when the cursor returns no rows.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("");
         /* Using cursor H00HJ2 */
         pr_default.execute(0);
         // Cursor 0 is read row by row until its status is 101, and each row's values arrive in
         // the H00HJ2 buffers at index 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Codes are written as plain numbers of up to 10 digits with no leading spaces, for
            // example 42 becomes "42".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00HJ2_A1574SocSequencial[0]), 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(H00HJ2_A1577SocRazaoSocial[0]);
            pr_default.readNext(0);
         }
         // The cursor is closed after the loop so the next execute on slot 0 starts fresh.
         pr_default.close(0);
      }

      /// <summary>
      /// Sends grid rows from the current index up to nRC_GXsfl_81, each followed by its security
      /// row, then hands the grid container to the Ajax response.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_812( ) ;
         while ( nGXsfl_81_idx <= nRC_GXsfl_81 )
         {
            sendrow_812( ) ;
            sendsecurityrow_812( ) ;
            // On the last page, once the next index would pass the records-per-page value the
            // index goes back to 1; otherwise it moves up by one.
            nGXsfl_81_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_81_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_81_idx+1);
            // The string index is the numeric index zero-padded to four digits, e.g. 7 becomes
            // "0007", and control names are built from it.
            sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
            // Control names are recomputed after every index change so the next row writes to its
            // own controls.
            SubsflControlProps_812( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Container);
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only Ajax requests reload the dynamic lists and the start-of-request formulas here; full
      /// page loads leave them untouched.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Each combo-bound variable is swapped for the matching valid entry of its combo and sent to
      /// the client; a combo with no items leaves its variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCasaprincipal.ItemCount > 0 )
         {
            AV18CasaPrincipal = cmbavCasaprincipal.getValidValue(AV18CasaPrincipal);
            AssignAttri("", false, "AV18CasaPrincipal", AV18CasaPrincipal);
         }
         if ( dynavFilsocsequencial.ItemCount > 0 )
         {
            // Numeric values go through text: the number is formatted with up to 10 digits, looked
            // up in the combo, and parsed back with "." as the decimal separator.
            AV29FilSocSequencial = (long)(NumberUtil.Val( dynavFilsocsequencial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29FilSocSequencial), 10, 0))), "."));
            AssignAttri("", false, "AV29FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV29FilSocSequencial), 10, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV64Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV64Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV64Mostrando2", StringUtil.LTrimStr( (decimal)(AV64Mostrando2), 4, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV67PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV67PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
         }
         if ( cmbavModo.ItemCount > 0 )
         {
            AV5Modo = cmbavModo.getValidValue(AV5Modo);
            AssignAttri("", false, "AV5Modo", AV5Modo);
         }
         // The boolean round trip through text normalizes the flag before it is assigned back to
         // the client.
         AV53isVaiAoBanco = StringUtil.StrToBool( StringUtil.BoolToStr( AV53isVaiAoBanco));
         AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
         AV45isExecRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isExecRefresh));
         AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
      }

      /// <summary>
      /// The grid refresh sits between the two hash senders; footer hashes are sent only in full
      /// Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFHJ2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the fixed program name and description, clears the error code, hides the div named
      /// Oculto and disables grid and summary fields; grid cell fields only get their Enabled field
      /// set, while the totals and mode controls are also pushed to the client with AssignProp.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         AV88Pgmdesc = "Agregar datos manualmente";
         AV87Pgmname = "PELNORA173";
         context.Gx_err = 0;
         divOculto_Visible = 0;
         AssignProp("", false, divOculto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOculto_Visible), 5, 0), true);
         edtavGridchavesocio_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridsociosequencial_Enabled = 0;
         edtavBtneditar_Enabled = 0;
         edtavBtnexcluir_Enabled = 0;
         edtavGridsocio_Enabled = 0;
         edtavGridrut_Enabled = 0;
         edtavGridnombresucursal_Enabled = 0;
         cmbavGridcasaprincipal.Enabled = 0;
         edtavGridcoddgisucursal_Enabled = 0;
         edtavGridfechaactivacion_Enabled = 0;
         edtavGridfechainactivacion_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         cmbavModo.Enabled = 0;
         AssignProp("", false, cmbavModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavModo.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds grid 81: clears old rows in Ajax callbacks, resets the row index to 1, sets the
      /// container's layout properties and, unless a redirect or user return is pending, runs the
      /// render steps.
      /// </summary>
      protected void RFHJ2( )
      {
         /* Grid Layout */
         if ( isAjaxCallMode( ) )
         {
            // Clearing here makes the rows sent by this refresh replace the ones already on the
            // client.
            Grid1Container.ClearRows();
         }
         wbStart = 81;
         E21HJ2 ();
         nGXsfl_81_idx = 1;
         sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
         SubsflControlProps_812( ) ;
         bGXsfl_81_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // With the record count and records-per-page helpers both returning -1, the first-record
         // offset computes as -1 - (-1) = 0.
         if ( subGrid1_Islastpage != 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // The flag is true only for the duration of the combo coercion below.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When the context will redirect or nUserReturn is 1, the grid body is not rendered.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_812( ) ;
            E22HJ2 ();
            wbEnd = 81;
            WBHJ0( ) ;
         }
         bGXsfl_81_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHJ2( )
      {
      }

      /// <summary>
      /// Rebuilds the values a row had when it was sent and compares their hash with the one posted
      /// for that row; a mismatch ends with a 403 response.
      /// </summary>
      protected void CheckSecurityRowHJ81( string sGXChecksfl_idx )
      {
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to one row and this program, e.g. row "0003" gives
         // "hsh_81_0003PELNORA173", so a hash cannot be moved to another row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_81_"+sGXChecksfl_idx+"PELNORA173");
         // Values are formatted with the same pictures used when the hash was made; changing a
         // picture here without changing it there makes every row fail.
         forbiddenHiddens.Add("GridEmpCodigo", context.localUtil.Format( (decimal)(AV33GridEmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridSocioSequencial", context.localUtil.Format( (decimal)(AV42GridSocioSequencial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridRUT", StringUtil.RTrim( context.localUtil.Format( AV40GridRUT, "")));
         forbiddenHiddens.Add("GridNombreSucursal", StringUtil.RTrim( context.localUtil.Format( AV37GridNombreSucursal, "")));
         forbiddenHiddens.Add("GridCasaPrincipal", StringUtil.RTrim( context.localUtil.Format( AV30GridCasaPrincipal, "")));
         forbiddenHiddens.Add("GridCodDgiSucursal", context.localUtil.Format( (decimal)(AV32GridCodDgiSucursal), "ZZZ9"));
         forbiddenHiddens.Add("GridFechaActivacion", context.localUtil.Format(AV34GridFechaActivacion, "99/99/99"));
         forbiddenHiddens.Add("GridFechaInactivacion", context.localUtil.Format(AV35GridFechaInactivacion, "99/99/99"));
         hsh = cgiGet( "hsh"+"_81_"+sGXChecksfl_idx);
         // Comparison uses the site key read just above, so it must be read before this check.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora173:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError is set to 1 to mark the request as failed before the 403 body is written.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code "+403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// The grid helpers all return -1, so paging values derived from them use -1 as their input.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Same steps as initialize_formulas, plus the html refresh of the FilSocSequencial combo at
      /// the end.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV88Pgmdesc = "Agregar datos manualmente";
         AV87Pgmname = "PELNORA173";
         context.Gx_err = 0;
         divOculto_Visible = 0;
         AssignProp("", false, divOculto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOculto_Visible), 5, 0), true);
         edtavGridchavesocio_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridsociosequencial_Enabled = 0;
         edtavBtneditar_Enabled = 0;
         edtavBtnexcluir_Enabled = 0;
         edtavGridsocio_Enabled = 0;
         edtavGridrut_Enabled = 0;
         edtavGridnombresucursal_Enabled = 0;
         cmbavGridcasaprincipal.Enabled = 0;
         edtavGridcoddgisucursal_Enabled = 0;
         edtavGridfechaactivacion_Enabled = 0;
         edtavGridfechainactivacion_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         cmbavModo.Enabled = 0;
         AssignProp("", false, cmbavModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavModo.Enabled), 5, 0), true);
         GXVvFILSOCSEQUENCIAL_htmlHJ2() ;
      }

      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      private short AV32GridCodDgiSucursal ;
      private short AV64Mostrando2 ;
      private short AV67PagAtual ;
      private short subGrid1_Backcolorstyle ;
      /// <summary>
      /// Number of rows in grid 81 reported for the current request; the row loop stops once the
      /// index exceeds it.
      /// </summary>
      private int nRC_GXsfl_81 ;
      private int divOculto_Visible ;
      private int subGrid1_Islastpage ;
      private int edtavGridchavesocio_Enabled ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridsociosequencial_Enabled ;
      private int edtavBtneditar_Enabled ;
      private int edtavBtnexcluir_Enabled ;
      private int edtavGridsocio_Enabled ;
      private int edtavGridrut_Enabled ;
      private int edtavGridnombresucursal_Enabled ;
      private int edtavGridcoddgisucursal_Enabled ;
      private int edtavGridfechaactivacion_Enabled ;
      private int edtavGridfechainactivacion_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrid1_Width ;
      private long AV33GridEmpCodigo ;
      private long AV42GridSocioSequencial ;
      private long AV29FilSocSequencial ;
      private long GRID1_nFirstRecordOnPage ;
      private string GXKey ;
      private string divOculto_Internalname ;
      private string cmbavModo_Internalname ;
      private string AV40GridRUT ;
      private string AV88Pgmdesc ;
      private string AV87Pgmname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string hsh ;
      private DateTime AV34GridFechaActivacion ;
      private DateTime AV35GridFechaInactivacion ;
      private bool AV53isVaiAoBanco ;
      private bool AV45isExecRefresh ;
      /// <summary>
      /// True only while fix_multi_value_controls runs inside RFHJ2.
      /// </summary>
      private bool gxdyncontrolsrefreshing ;
      private string AV5Modo ;
      private string AV37GridNombreSucursal ;
      private string AV30GridCasaPrincipal ;
      private string AV18CasaPrincipal ;
      /// <summary>
      /// Name-value list of the row fields whose hash is checked, rebuilt on every check.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXCombobox cmbavCasaprincipal ;
      private GXCombobox dynavFilsocsequencial ;
      private GXCombobox cmbavGridcasaprincipal ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavModo ;
      /// <summary>
      /// Combo codes, kept index for index with gxdynajaxctrldescr.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Data store provider that runs cursor 0 for the partner list.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers that cursor 0 fills for each row read.
      /// </summary>
      private long[] H00HJ2_A1574SocSequencial ;
      private string[] H00HJ2_A1577SocRazaoSocial ;
      /// <summary>
      /// Current grid 81 row index, starting at 1, and its four-digit string form; both must be
      /// updated together.
      /// </summary>
      private int nGXsfl_81_idx=1 ;
      private string sGXsfl_81_idx="0001" ;
      private bool bGXsfl_81_Refreshing=false ;

   }

}
