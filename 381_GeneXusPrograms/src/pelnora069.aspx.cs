/*
 * Builds and refreshes a web page that edits a single record (AV26TNUC007RUT) plus a few page
 * variables, and shows grid 186. On startup, STRUP8S0 hides and disables some controls, snaps
 * combo-bound values to valid items, and runs start event E188S2. On POST it then reads saved
 * SDTs, grid counters and each posted field back into the record, range-checking numbers and
 * dates. Refresh sends integrity hashes and then calls RF8S2, which sets the grid properties, runs
 * events E198S2 and E218S2, and renders through WB8S0. The record, the grid index fields, wbErr
 * and GXKey are shared across these methods.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
using System.Web.Services;
using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class pelnora069 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// For each combo that has items, sends the bound value through getValidValue. Numeric values
      /// are first formatted as trimmed text and then parsed back with Val, rounding half to even.
      /// For example, month 5 becomes Str(5,2,0) " 5", then "5", then the valid value, then 5
      /// again. Combos with no items are skipped, so their values stay as they are. Only the two
      /// page variables are echoed to the client through AssignAttri; the record fields are not.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCtlempresmes.ItemCount > 0 )
         {
            // The width of 2 digits suits a month value, and the parsed result must fit in a
            // short.
            AV26TNUC007RUT.gxTpr_Empresmes = (short)(Math.Round(NumberUtil.Val( cmbavCtlempresmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26TNUC007RUT.gxTpr_Empresmes), 2, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavCtlempcontriexonerado.ItemCount > 0 )
         {
            AV26TNUC007RUT.gxTpr_Empcontriexonerado = cmbavCtlempcontriexonerado.getValidValue(AV26TNUC007RUT.gxTpr_Empcontriexonerado);
         }
         if ( cmbavCtlempivaaldia.ItemCount > 0 )
         {
            AV26TNUC007RUT.gxTpr_Empivaaldia = cmbavCtlempivaaldia.getValidValue(AV26TNUC007RUT.gxTpr_Empivaaldia);
         }
         if ( cmbavCtlempvldnumreferencia.ItemCount > 0 )
         {
            AV26TNUC007RUT.gxTpr_Empvldnumreferencia = cmbavCtlempvldnumreferencia.getValidValue(AV26TNUC007RUT.gxTpr_Empvldnumreferencia);
         }
         if ( cmbavCtlempnotificaotrocae.ItemCount > 0 )
         {
            AV26TNUC007RUT.gxTpr_Empnotificaotrocae = cmbavCtlempnotificaotrocae.getValidValue(AV26TNUC007RUT.gxTpr_Empnotificaotrocae);
         }
         if ( cmbavCtlempinterenvemail.ItemCount > 0 )
         {
            AV26TNUC007RUT.gxTpr_Empinterenvemail = cmbavCtlempinterenvemail.getValidValue(AV26TNUC007RUT.gxTpr_Empinterenvemail);
         }
         if ( cmbavEmpcodigo.ItemCount > 0 )
         {
            // The width of 10 digits matches the range of the long company code; the result is
            // pushed back to the client right after.
            AV53EmpCodigo = (long)(Math.Round(NumberUtil.Val( cmbavEmpcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV53EmpCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV53EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53EmpCodigo), 10, 0));
         }
         if ( cmbavDeclaraciontiposoluciones.ItemCount > 0 )
         {
            AV56DeclaracionTipoSoluciones = (short)(Math.Round(NumberUtil.Val( cmbavDeclaraciontiposoluciones.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV56DeclaracionTipoSoluciones), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV56DeclaracionTipoSoluciones", StringUtil.LTrimStr( (decimal)(AV56DeclaracionTipoSoluciones), 4, 0));
         }
      }

      /// <summary>
      /// Integrity hashes go out before the grid is rebuilt. The footer hashes are sent only in
      /// full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF8S2( ) ;
         if ( isFullAjaxMode( ) )
         {
            /* Send hashes/checksums to client. */
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Hides the label, the id field and both buttons, and disables the RUC field, pushing each
      /// change to the client with AssignProp. The three grid column Enabled flags are only set on
      /// the fields here, with no AssignProp. This matches before_start_formulas except that it
      /// does not call fix_multi_value_controls.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV103Pgmname = "PELNORA069";
         lblTxtajudatpemision_Visible = 0;
         AssignProp("", false, lblTxtajudatpemision_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudatpemision_Visible), 5, 0), true);
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         bttButton1_Visible = 0;
         AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         bttButton2_Visible = 0;
         AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
         edtavCtlempruc_Enabled = 0;
         AssignProp("", false, edtavCtlempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempruc_Enabled), 5, 0), true);
         edtavGridsolsequencial_Enabled = 0;
         edtavDelcod_Enabled = 0;
         edtavEdit_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds grid 186. wbStart and wbEnd bracket the work, and the order is: event E198S2,
      /// then the grid properties, then the combo fix, then E218S2 and the WB8S0 render. The render
      /// runs only if no redirect or user return is pending.
      /// </summary>
      protected void RF8S2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In an Ajax call the existing rows are cleared, so the refresh replaces rows instead
            // of adding to them.
            Grid1Container.ClearRows();
         }
         wbStart = 186;
         /* Execute user event: E198S2 */
         E198S2 ();
         // The row index starts at 1 and is zero-padded to four characters, so 1 becomes "0001".
         // This text form is used by SubsflControlProps_1862 to name the row controls.
         nGXsfl_186_idx = 1;
         sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
         SubsflControlProps_1862( ) ;
         bGXsfl_186_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Visible), 5, 0, ".", "")));
         // subGrid1_fnc_Recordsperpage returns -1, so the page size is set to -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            // Both subGrid1_fnc_Recordcount and subGrid1_fnc_Recordsperpage return -1, so the
            // first record on the last page works out to -1 - (-1) = 0. That value is written to a
            // hidden field and to the grid container.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // The gxdyncontrolsrefreshing flag is true only while the combo values are being
         // revalidated.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Skips the second event and the rendering when a redirect is pending or nUserReturn
         // equals 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1862( ) ;
            /* Execute user event: E218S2 */
            E218S2 ();
            wbEnd = 186;
            WB8S0( ) ;
         }
         bGXsfl_186_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8S2( )
      {
      }

      /// <summary>
      /// The per-row security check only reloads GXKey from Crypto.GetSiteKey; the row index does
      /// not affect the result.
      /// </summary>
      protected void CheckSecurityRow8S186( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// All four paging functions (page count, record count, records per page and current page)
      /// return -1. RF8S2 feeds these values into the page size and the last-page offset.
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
      /// Does the same as initialize_formulas and then calls fix_multi_value_controls. This way the
      /// combo-bound values are already valid items before start event E188S2 runs.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         AV103Pgmname = "PELNORA069";
         lblTxtajudatpemision_Visible = 0;
         AssignProp("", false, lblTxtajudatpemision_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudatpemision_Visible), 5, 0), true);
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         bttButton1_Visible = 0;
         AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         bttButton2_Visible = 0;
         AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
         edtavCtlempruc_Enabled = 0;
         AssignProp("", false, edtavCtlempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempruc_Enabled), 5, 0), true);
         edtavGridsolsequencial_Enabled = 0;
         edtavDelcod_Enabled = 0;
         edtavEdit_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the formulas and the start event on every request. A POST then reads the posted
      /// values, and any other request runs dynload_actions instead. A field that fails a check
      /// adds a message bound to its control, moves the focus there, sets wbErr and stores a zero
      /// or empty value, but reading carries on with the remaining fields.
      /// </summary>
      protected void STRUP8S0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E188S2 */
         E188S2 ();
         // wbGlbDoneStart is 0 while E188S2 runs and becomes 1 afterwards, which marks the start
         // event as done.
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Tnuc007rut"), AV26TNUC007RUT);
            // Both hidden fields are read into the same record, so whatever the second one holds
            // is applied after the first.
            ajax_req_read_hidden_sdt(cgiGet( "vTNUC007RUT"), AV26TNUC007RUT);
            /* Read saved values. */
            nRC_GXsfl_186 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_186"), ",", "."), 18, MidpointRounding.ToEven));
            // Counters are parsed with CToN using "," and "." as separators and then rounded half
            // to even before the int cast.
            subGrid1_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            AV26TNUC007RUT.gxTpr_Empruc = cgiGet( edtavCtlempruc_Internalname);
            AV26TNUC007RUT.gxTpr_Emprazsocial = cgiGet( edtavCtlemprazsocial_Internalname);
            AV26TNUC007RUT.gxTpr_Empgirmonemissor = cgiGet( edtavCtlempgirmonemissor_Internalname);
            AV26TNUC007RUT.gxTpr_Empsite = cgiGet( edtavCtlempsite_Internalname);
            AV26TNUC007RUT.gxTpr_Empemailresponsavelrut = cgiGet( edtavCtlempemailresponsavelrut1_Internalname);
            // Accepts 0 to 9999999999. A value such as "-5" or "10000000000" adds the GXM_badnum
            // message for CTLEMPRESNUMERO, focuses the field, sets wbErr and stores 0 in place of
            // the value.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPRESNUMERO");
               GX_FocusControl = edtavCtlempresnumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26TNUC007RUT.gxTpr_Empresnumero = 0;
            }
            else
            {
               AV26TNUC007RUT.gxTpr_Empresnumero = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            // Only the range 0 to 99 is checked here, so a value like 45 passes even though it is
            // not a calendar day.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlempresdia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempresdia_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPRESDIA");
               GX_FocusControl = edtavCtlempresdia_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26TNUC007RUT.gxTpr_Empresdia = 0;
            }
            else
            {
               AV26TNUC007RUT.gxTpr_Empresdia = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempresdia_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            cmbavCtlempresmes.Name = cmbavCtlempresmes_Internalname;
            cmbavCtlempresmes.CurrentValue = cgiGet( cmbavCtlempresmes_Internalname);
            // The month combo is parsed with NumberUtil.Val and gets no range check at this point.
            // fix_multi_value_controls later snaps it to a valid item.
            AV26TNUC007RUT.gxTpr_Empresmes = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlempresmes_Internalname), "."), 18, MidpointRounding.ToEven));
            // The year is accepted between 0 and 9999. Out-of-range input is handled like the
            // other numeric fields and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPRESANO");
               GX_FocusControl = edtavCtlempresano_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26TNUC007RUT.gxTpr_Empresano = 0;
            }
            else
            {
               AV26TNUC007RUT.gxTpr_Empresano = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            // VCDate with format 2 checks the posted date text. On failure the variable becomes
            // DateTime.MinValue, and in both branches the value is echoed back with the
            // "99/99/9999" format.
            if ( context.localUtil.VCDate( cgiGet( edtavDtainitarrepdiario_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dta Ini Tar Rep Diario"}), 1, "vDTAINITARREPDIARIO");
               GX_FocusControl = edtavDtainitarrepdiario_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37DtaIniTarRepDiario = DateTime.MinValue;
               AssignAttri("", false, "AV37DtaIniTarRepDiario", context.localUtil.Format(AV37DtaIniTarRepDiario, "99/99/9999"));
            }
            else
            {
               AV37DtaIniTarRepDiario = context.localUtil.CToD( cgiGet( edtavDtainitarrepdiario_Internalname), 2);
               AssignAttri("", false, "AV37DtaIniTarRepDiario", context.localUtil.Format(AV37DtaIniTarRepDiario, "99/99/9999"));
            }
            // Each checkbox posting is turned into a bool with StringUtil.StrToBool.
            AV26TNUC007RUT.gxTpr_Empemisiondigitacion = StringUtil.StrToBool( cgiGet( chkavCtlempemisiondigitacion_Internalname));
            AV26TNUC007RUT.gxTpr_Empemisionws = StringUtil.StrToBool( cgiGet( chkavCtlempemisionws_Internalname));
            AV26TNUC007RUT.gxTpr_Empemisionconector = StringUtil.StrToBool( cgiGet( chkavCtlempemisionconector_Internalname));
            AV26TNUC007RUT.gxTpr_Empemisionbd = StringUtil.StrToBool( cgiGet( chkavCtlempemisionbd_Internalname));
            // Each combo gets its Name and CurrentValue from the posting before the raw text is
            // copied into the record, so the control and the record stay in step.
            cmbavCtlempcontriexonerado.Name = cmbavCtlempcontriexonerado_Internalname;
            cmbavCtlempcontriexonerado.CurrentValue = cgiGet( cmbavCtlempcontriexonerado_Internalname);
            AV26TNUC007RUT.gxTpr_Empcontriexonerado = cgiGet( cmbavCtlempcontriexonerado_Internalname);
            AV26TNUC007RUT.gxTpr_Empnormaexoneracion = cgiGet( edtavCtlempnormaexoneracion_Internalname);
            cmbavCtlempivaaldia.Name = cmbavCtlempivaaldia_Internalname;
            cmbavCtlempivaaldia.CurrentValue = cgiGet( cmbavCtlempivaaldia_Internalname);
            AV26TNUC007RUT.gxTpr_Empivaaldia = cgiGet( cmbavCtlempivaaldia_Internalname);
            cmbavCtlempvldnumreferencia.Name = cmbavCtlempvldnumreferencia_Internalname;
            cmbavCtlempvldnumreferencia.CurrentValue = cgiGet( cmbavCtlempvldnumreferencia_Internalname);
            AV26TNUC007RUT.gxTpr_Empvldnumreferencia = cgiGet( cmbavCtlempvldnumreferencia_Internalname);
            cmbavCtlempnotificaotrocae.Name = cmbavCtlempnotificaotrocae_Internalname;
            cmbavCtlempnotificaotrocae.CurrentValue = cgiGet( cmbavCtlempnotificaotrocae_Internalname);
            AV26TNUC007RUT.gxTpr_Empnotificaotrocae = cgiGet( cmbavCtlempnotificaotrocae_Internalname);
            // The accepted range is 0 to 999, and the value is stored as a short.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlempcferecconfirmacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempcferecconfirmacao_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCFERECCONFIRMACAO");
               GX_FocusControl = edtavCtlempcferecconfirmacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26TNUC007RUT.gxTpr_Empcferecconfirmacao = 0;
            }
            else
            {
               AV26TNUC007RUT.gxTpr_Empcferecconfirmacao = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcferecconfirmacao_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV26TNUC007RUT.gxTpr_Empdorraviamailnomeemitente = cgiGet( edtavCtlempdorraviamailnomeemitente_Internalname);
            cmbavCtlempinterenvemail.Name = cmbavCtlempinterenvemail_Internalname;
            cmbavCtlempinterenvemail.CurrentValue = cgiGet( cmbavCtlempinterenvemail_Internalname);
            AV26TNUC007RUT.gxTpr_Empinterenvemail = cgiGet( cmbavCtlempinterenvemail_Internalname);
            cmbavEmpcodigo.Name = cmbavEmpcodigo_Internalname;
            cmbavEmpcodigo.CurrentValue = cgiGet( cmbavEmpcodigo_Internalname);
            // The company code and the solution type are page variables, not record fields. Each
            // is parsed with Val, rounded, and echoed to the client.
            AV53EmpCodigo = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpcodigo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV53EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53EmpCodigo), 10, 0));
            cmbavDeclaraciontiposoluciones.Name = cmbavDeclaraciontiposoluciones_Internalname;
            cmbavDeclaraciontiposoluciones.CurrentValue = cgiGet( cmbavDeclaraciontiposoluciones_Internalname);
            AV56DeclaracionTipoSoluciones = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDeclaraciontiposoluciones_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV56DeclaracionTipoSoluciones", StringUtil.LTrimStr( (decimal)(AV56DeclaracionTipoSoluciones), 4, 0));
            AV71id = cgiGet( edtavId_Internalname);
            AssignAttri("", false, "AV71id", AV71id);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On a request that is not a POST, no form values are read; dynload_actions runs
            // instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only start event E188S2, without the before-start formulas and without reading any
      /// posted values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E188S2 */
         E188S2 ();
         if (returnInSub) return;
      }
   }
}
