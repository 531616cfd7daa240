/*
 * Partial web-page class that refreshes three grids, sets the page's fixed formula values and
 * normalizes its combo and checkbox variables. Refresh sends integrity hashes and then rebuilds
 * Grid1, Grid2 and Grid3 in that order through RFHG2, RFHG3 and RFHG4. Each of those clears rows
 * on Ajax calls, runs E29HG2, sets container properties and runs fix_multi_value_controls. Then,
 * unless the context will redirect or nUserReturn is 1, it fires its own grid event and WBHG0. The
 * routines share the AV variables, control visibility and enable fields, wbStart/wbEnd, the
 * per-grid row indexes and the gxdyncontrolsrefreshing flag.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Forces each combo-bound variable onto a value its combo accepts and pushes the result to
      /// the client with AssignAttri. A combo with no items is skipped, so its variable keeps
      /// whatever value it had. Numeric variables take a round trip: the number is formatted to the
      /// combo's digit width, trimmed, passed to getValidValue and parsed back with NumberUtil.Val
      /// into a short. For example, AV14Month = 3 gives Str(3,2,0) = " 3", then Trim gives "3", and
      /// Val turns the accepted string back into 3.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMonth.ItemCount > 0 )
         {
            // A width of 2 digits covers month values up to 99. The cast to short holds because
            // Val parses at most a two-digit string here.
            AV14Month = (short)(NumberUtil.Val( cmbavMonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0))), "."));
            // LTrimStr drops the leading space that Str pads in for one-digit months, so the
            // client receives "3" rather than " 3".
            AssignAttri("", false, "AV14Month", StringUtil.LTrimStr( (decimal)(AV14Month), 2, 0));
         }
         if ( cmbavDeczonainformada.ItemCount > 0 )
         {
            // This is a one-digit field, so Str(n,1,0) needs no trimming for values 0 to 9. That
            // is why the AssignAttri below uses plain Str instead of LTrimStr.
            AV74DecZonaInformada = (short)(NumberUtil.Val( cmbavDeczonainformada.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0))), "."));
            AssignAttri("", false, "AV74DecZonaInformada", StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         }
         if ( cmbavDecprimeiradeclaracion.ItemCount > 0 )
         {
            // String-valued combos are passed to getValidValue directly, with no number formatting
            // or parsing.
            AV131DecPrimeiraDeclaracion = cmbavDecprimeiradeclaracion.getValidValue(AV131DecPrimeiraDeclaracion);
            AssignAttri("", false, "AV131DecPrimeiraDeclaracion", AV131DecPrimeiraDeclaracion);
         }
         if ( cmbavTiporegistro.ItemCount > 0 )
         {
            // The type and software-solution combos use a 4-digit width, so values up to 9999 keep
            // all their digits through the string round trip.
            AV20TipoRegistro = (short)(NumberUtil.Val( cmbavTiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoRegistro), 4, 0))), "."));
            AssignAttri("", false, "AV20TipoRegistro", StringUtil.LTrimStr( (decimal)(AV20TipoRegistro), 4, 0));
         }
         if ( cmbavSolucionsoftware.ItemCount > 0 )
         {
            AV19SolucionSoftware = (short)(NumberUtil.Val( cmbavSolucionsoftware.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19SolucionSoftware), 4, 0))), "."));
            AssignAttri("", false, "AV19SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV19SolucionSoftware), 4, 0));
         }
         if ( cmbavDecclitiporegistro.ItemCount > 0 )
         {
            // Like the zone combo, these client fields are formatted with a width of 1, so only a
            // single digit survives the round trip.
            AV75DecCliTipoRegistro = (short)(NumberUtil.Val( cmbavDecclitiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0))), "."));
            AssignAttri("", false, "AV75DecCliTipoRegistro", StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
         }
         if ( cmbavDecclitipo.ItemCount > 0 )
         {
            AV77DecCliTipo = (short)(NumberUtil.Val( cmbavDecclitipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0))), "."));
            AssignAttri("", false, "AV77DecCliTipo", StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
         }
         if ( cmbavDecclisoltiporegistro.ItemCount > 0 )
         {
            // Here the client-solution combos use the 4-digit width, like the other registro and
            // solution combos above.
            AV81DecCliSolTipoRegistro = (short)(NumberUtil.Val( cmbavDecclisoltiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81DecCliSolTipoRegistro), 4, 0))), "."));
            AssignAttri("", false, "AV81DecCliSolTipoRegistro", StringUtil.LTrimStr( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
         }
         if ( cmbavDecclisoltipo.ItemCount > 0 )
         {
            AV82DecCliSolTipo = (short)(NumberUtil.Val( cmbavDecclisoltipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0))), "."));
            AssignAttri("", false, "AV82DecCliSolTipo", StringUtil.LTrimStr( (decimal)(AV82DecCliSolTipo), 4, 0));
         }
         // Checkbox variables have no item list to check against. The bool is only passed through
         // BoolToStr and StrToBool, and then sent to the client so the page shows the same state.
         AV12isAceptar = StringUtil.StrToBool( StringUtil.BoolToStr( AV12isAceptar));
         AssignAttri("", false, "AV12isAceptar", AV12isAceptar);
         if ( cmbavModo.ItemCount > 0 )
         {
            // Each mode combo is hidden by the formula routines, but its variable is still
            // normalized and sent whenever the combo has items.
            AV37Modo = cmbavModo.getValidValue(AV37Modo);
            AssignAttri("", false, "AV37Modo", AV37Modo);
         }
         if ( cmbavSolucionmodo.ItemCount > 0 )
         {
            AV52SolucionModo = cmbavSolucionmodo.getValidValue(AV52SolucionModo);
            AssignAttri("", false, "AV52SolucionModo", AV52SolucionModo);
         }
         // This is the same boolean round trip as isAceptar, for the isonce checkbox.
         AV51isonce = StringUtil.StrToBool( StringUtil.BoolToStr( AV51isonce));
         AssignAttri("", false, "AV51isonce", AV51isonce);
         if ( cmbavClientemodo.ItemCount > 0 )
         {
            AV107ClienteModo = cmbavClientemodo.getValidValue(AV107ClienteModo);
            AssignAttri("", false, "AV107ClienteModo", AV107ClienteModo);
         }
         if ( cmbavClientesolucionmodo.ItemCount > 0 )
         {
            AV106ClienteSolucionModo = cmbavClientesolucionmodo.getValidValue(AV106ClienteSolucionModo);
            AssignAttri("", false, "AV106ClienteSolucionModo", AV106ClienteSolucionModo);
         }
      }

      /// <summary>
      /// Integrity hashes are sent before any grid is rebuilt. Footer hashes are added only in full
      /// Ajax mode, after all three grids have been processed.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // The three grids are refreshed one after another. Each refresh calls
         // fix_multi_value_controls again, so the combo variables are normalized three times per
         // Refresh.
         RFHG2( ) ;
         RFHG3( ) ;
         RFHG4( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description and locks down the initial UI. Three edit fields are
      /// disabled, and the JS labels, parameter field, several buttons and the mode combos are
      /// hidden. The message caption is cleared. Each field assignment is paired with AssignProp,
      /// so the server value and the client property match; numbers are sent as LTrimStr width 5,
      /// for example 0 as "0".
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV170Pgmname = "HEXT002";
         AV142Pgmdesc = "Declaración";
         // Setting Enabled to 0 makes the sequence, RUC and company-name fields read-only on the
         // page.
         edtavTelaseq_Enabled = 0;
         AssignProp("", false, edtavTelaseq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTelaseq_Enabled), 5, 0), true);
         edtavRuc_Enabled = 0;
         AssignProp("", false, edtavRuc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRuc_Enabled), 5, 0), true);
         edtavRazaosocial_Enabled = 0;
         AssignProp("", false, edtavRazaosocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRazaosocial_Enabled), 5, 0), true);
         // The JS labels start hidden through Visible = 0. Other code must set them to 1 and call
         // AssignProp to show them.
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         lblJs3_Visible = 0;
         AssignProp("", false, lblJs3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs3_Visible), 5, 0), true);
         lblJs4_Visible = 0;
         AssignProp("", false, lblJs4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs4_Visible), 5, 0), true);
         lblJs5_Visible = 0;
         AssignProp("", false, lblJs5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs5_Visible), 5, 0), true);
         edtavExtparametros_Visible = 0;
         AssignProp("", false, edtavExtparametros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtparametros_Visible), 5, 0), true);
         // The message label starts with an empty caption, so no message is shown until something
         // assigns one.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // The XML-generation button and the other action buttons below start hidden, along with
         // the client and solution update and delete buttons.
         bttBtngeraxml_Visible = 0;
         AssignProp("", false, bttBtngeraxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtngeraxml_Visible), 5, 0), true);
         bttButton3_Visible = 0;
         AssignProp("", false, bttButton3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton3_Visible), 5, 0), true);
         bttButton4_Visible = 0;
         AssignProp("", false, bttButton4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton4_Visible), 5, 0), true);
         edtavCodsolucion_Visible = 0;
         AssignProp("", false, edtavCodsolucion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCodsolucion_Visible), 5, 0), true);
         // For combos and checkboxes, Visible is a property on the control object itself rather
         // than a separate int field.
         cmbavModo.Visible = 0;
         AssignProp("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavModo.Visible), 5, 0), true);
         cmbavSolucionmodo.Visible = 0;
         AssignProp("", false, cmbavSolucionmodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSolucionmodo.Visible), 5, 0), true);
         chkavIsonce.Visible = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
         bttDltcli_Visible = 0;
         AssignProp("", false, bttDltcli_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDltcli_Visible), 5, 0), true);
         bttDltclisol_Visible = 0;
         AssignProp("", false, bttDltclisol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDltclisol_Visible), 5, 0), true);
         bttUpdcli_Visible = 0;
         AssignProp("", false, bttUpdcli_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttUpdcli_Visible), 5, 0), true);
         bttUpdclisol_Visible = 0;
         AssignProp("", false, bttUpdclisol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttUpdclisol_Visible), 5, 0), true);
         cmbavClientemodo.Visible = 0;
         AssignProp("", false, cmbavClientemodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavClientemodo.Visible), 5, 0), true);
         cmbavClientesolucionmodo.Visible = 0;
         AssignProp("", false, cmbavClientesolucionmodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavClientesolucionmodo.Visible), 5, 0), true);
         bttBuscaempresas_Visible = 0;
         AssignProp("", false, bttBuscaempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscaempresas_Visible), 5, 0), true);
         bttBuscasoluciones_Visible = 0;
         AssignProp("", false, bttBuscasoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscasoluciones_Visible), 5, 0), true);
         // The grid GUID field is disabled on the server side only; no AssignProp follows this
         // assignment.
         edtavGridguid_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds Grid1, whose markup is bracketed by wbStart and wbEnd = 345. The order matters.
      /// Rows are cleared first on Ajax calls so the grid is regenerated, not appended to. The row
      /// index is reset before SubsflControlProps_3452 reads it. Container properties and page size
      /// are set before rows are written. Combo values are normalized before the grid event E30HG2
      /// and the WBHG0 writer run.
      /// </summary>
      protected void RFHG2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // Without this clear, an Ajax refresh would add the regenerated rows after the ones
            // already sent.
            Grid1Container.ClearRows();
         }
         wbStart = 345;
         E29HG2( ) ;
         // The row index restarts at 1, and its string form is left-padded to 4 characters, giving
         // "0001". SubsflControlProps_3452 is called right after, so it sees this index.
         nGXsfl_345_idx = 1;
         sGXsfl_345_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_345_idx), 4, 0), 4, "0");
         SubsflControlProps_3452( ) ;
         bGXsfl_345_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         // Cellpadding 1 and cellspacing 2 are formatted as trimmed integers, giving "1" and "2".
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // subGrid1_fnc_Recordsperpage returns -1, so the page size sent to the container is -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            // With both helpers returning -1, the first record offset is -1 - (-1) = 0. It is
            // written to a hidden field and to the container, so the client and the server agree
            // on the page start.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( ) - subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // The flag is raised only while fix_multi_value_controls runs, marking its assignments as
         // part of a dynamic-controls refresh, and is lowered immediately after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // If a redirect is pending or nUserReturn is 1, the grid event and the body writer are
         // skipped, and the grid is left with only its container properties.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_3452( ) ;
            E30HG2( ) ;
            wbEnd = 345;
            WBHG0( ) ;
         }
         bGXsfl_345_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHG2( )
      {
      }

      /// <summary>
      /// Stores the site key from Crypto.GetSiteKey in the shared GXKey field. The row index
      /// argument does not affect the result.
      /// </summary>
      protected void CheckSecurityRowHG345( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Rebuilds Grid2 between wbStart and wbEnd = 571, following the same sequence as RFHG2. It
      /// has its own container, its own row index, SubsflControlProps_5713 and the grid event
      /// E32HG3. E29HG2 is still the common start event.
      /// </summary>
      protected void RFHG3( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         wbStart = 571;
         E29HG2( ) ;
         // As with Grid1, the index starts at 1 ("0001") and must be set before
         // SubsflControlProps_5713 reads it.
         nGXsfl_571_idx = 1;
         sGXsfl_571_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_571_idx), 4, 0), 4, "0");
         SubsflControlProps_5713( ) ;
         bGXsfl_571_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", "Grid tab_master");
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Width), 9, 0, ".", "")));
         // subGrid2_fnc_Recordsperpage returns -1, so Grid2 also gets a page size of -1.
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( ) - subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The same redirect and user-return guard applies. When it fails, E32HG3 and WBHG0 are
         // not run for this grid.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The index-dependent properties for this grid are set again before its event runs.
            SubsflControlProps_5713( ) ;
            E32HG3( ) ;
            wbEnd = 571;
            WBHG0( ) ;
         }
         bGXsfl_571_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHG3( )
      {
      }

      protected void CheckSecurityRowHG571( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Rebuilds Grid3 between wbStart and wbEnd = 611 with the same steps, using
      /// SubsflControlProps_6114 and the grid event E31HG4. This is the last grid processed in a
      /// Refresh.
      /// </summary>
      protected void RFHG4( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid3Container.ClearRows();
         }
         wbStart = 611;
         E29HG2( ) ;
         // The Grid3 index likewise restarts at 1, padded to "0001".
         nGXsfl_611_idx = 1;
         sGXsfl_611_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_611_idx), 4, 0), 4, "0");
         SubsflControlProps_6114( ) ;
         bGXsfl_611_Refreshing = true;
         Grid3Container.AddObjectProperty("GridName", "Grid3");
         Grid3Container.AddObjectProperty("CmpContext", "");
         Grid3Container.AddObjectProperty("InMasterPage", "false");
         Grid3Container.AddObjectProperty("Class", "Grid tab_master");
         Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
         Grid3Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Width), 9, 0, ".", "")));
         // subGrid3_fnc_Recordsperpage returns -1, which becomes Grid3's page size.
         Grid3Container.PageSize = subGrid3_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( ) - subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When no redirect is pending and nUserReturn is not 1, the properties are set again and
         // then E31HG4 and WBHG0 write the grid.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_6114( ) ;
            E31HG4( ) ;
            wbEnd = 611;
            WBHG0( ) ;
         }
         bGXsfl_611_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHG4( )
      {
      }

      protected void CheckSecurityRowHG611( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Each paging helper for the three grids returns the constant -1. RFHG2 feeds the Grid1
      /// values into PageSize and into the last-page offset calculation.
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

      protected int subGrid2_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Applies the same initial values and client properties as initialize_formulas. It then also
      /// calls fix_multi_value_controls, so the combo and checkbox variables are already normalized
      /// and sent before the page starts.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV170Pgmname = "HEXT002";
         AV142Pgmdesc = "Declaración";
         edtavTelaseq_Enabled = 0;
         AssignProp("", false, edtavTelaseq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTelaseq_Enabled), 5, 0), true);
         edtavRuc_Enabled = 0;
         AssignProp("", false, edtavRuc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRuc_Enabled), 5, 0), true);
         edtavRazaosocial_Enabled = 0;
         AssignProp("", false, edtavRazaosocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRazaosocial_Enabled), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         lblJs3_Visible = 0;
         AssignProp("", false, lblJs3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs3_Visible), 5, 0), true);
         lblJs4_Visible = 0;
         AssignProp("", false, lblJs4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs4_Visible), 5, 0), true);
         lblJs5_Visible = 0;
         AssignProp("", false, lblJs5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs5_Visible), 5, 0), true);
         edtavExtparametros_Visible = 0;
         AssignProp("", false, edtavExtparametros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtparametros_Visible), 5, 0), true);
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         bttBtngeraxml_Visible = 0;
         AssignProp("", false, bttBtngeraxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtngeraxml_Visible), 5, 0), true);
         bttButton3_Visible = 0;
         AssignProp("", false, bttButton3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton3_Visible), 5, 0), true);
         bttButton4_Visible = 0;
         AssignProp("", false, bttButton4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton4_Visible), 5, 0), true);
         edtavCodsolucion_Visible = 0;
         AssignProp("", false, edtavCodsolucion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCodsolucion_Visible), 5, 0), true);
         cmbavModo.Visible = 0;
         AssignProp("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavModo.Visible), 5, 0), true);
         cmbavSolucionmodo.Visible = 0;
         AssignProp("", false, cmbavSolucionmodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSolucionmodo.Visible), 5, 0), true);
         chkavIsonce.Visible = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
         bttDltcli_Visible = 0;
         AssignProp("", false, bttDltcli_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDltcli_Visible), 5, 0), true);
         bttDltclisol_Visible = 0;
         AssignProp("", false, bttDltclisol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDltclisol_Visible), 5, 0), true);
         bttUpdcli_Visible = 0;
         AssignProp("", false, bttUpdcli_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttUpdcli_Visible), 5, 0), true);
         bttUpdclisol_Visible = 0;
         AssignProp("", false, bttUpdclisol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttUpdclisol_Visible), 5, 0), true);
         cmbavClientemodo.Visible = 0;
         AssignProp("", false, cmbavClientemodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavClientemodo.Visible), 5, 0), true);
         cmbavClientesolucionmodo.Visible = 0;
         AssignProp("", false, cmbavClientesolucionmodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavClientesolucionmodo.Visible), 5, 0), true);
         bttBuscaempresas_Visible = 0;
         AssignProp("", false, bttBuscaempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscaempresas_Visible), 5, 0), true);
         bttBuscasoluciones_Visible = 0;
         AssignProp("", false, bttBuscasoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscasoluciones_Visible), 5, 0), true);
         edtavGridguid_Enabled = 0;
         // Run last, so the normalized values are sent after every visibility and enable property
         // above has been assigned.
         fix_multi_value_controls( ) ;
      }

   }

}
