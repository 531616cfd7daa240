/*
 * Code-behind for a web page: it reads posted form controls into page variables, builds the Grid1
 * output and checks a per-row hash on posted grid values. STRUPFX0 runs first. It applies the
 * stand-alone formulas, then runs the Start event E12FX2. On a POST it loads the filter controls
 * into AV variables; on any other request it runs the dynamic-load actions. RFFX2 then refreshes
 * Grid1, and CheckSecurityRowFX67 rejects a row whose hidden values do not match their stored hash
 * by answering 403.
 */
using System ;
using System.Web.UI.WebControls ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Encryption ;
using System.Web ;
using System.Web.UI ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Programs;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class pelnora152 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start phase: wbGlbDoneStart is 0 while E12FX2 runs and 1 afterwards, so code can tell
      /// whether the Start event has finished. Each value read here is sent back to the client
      /// through AssignAttri.
      /// </summary>
      protected void STRUPFX0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E12FX2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries saved control values; other requests skip parsing and run
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_67 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_67"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid1_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATEMIASS");
               GX_FocusControl = radavFildatemiass_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24FilDatEmiAss = 0;
               AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
            }
            else
            {
               // Rounding to 18 decimals keeps any fraction, so the cast to short truncates toward
               // zero; a posted 2.7 becomes 2.
               AV24FilDatEmiAss = (short)(Math.Round(context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
            }
            // Each combo gets its name and posted value before its variable is parsed, so the
            // control shows the same selection as the variable. Month is echoed with 2 digits and
            // year with 4.
            cmbavMes.Name = cmbavMes_Internalname;
            cmbavMes.CurrentValue = cgiGet( cmbavMes_Internalname);
            AV38mes = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMes_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38mes", StringUtil.LTrimStr( (decimal)(AV38mes), 2, 0));
            cmbavAno.Name = cmbavAno_Internalname;
            cmbavAno.CurrentValue = cgiGet( cmbavAno_Internalname);
            AV5ano = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAno_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV5ano", StringUtil.LTrimStr( (decimal)(AV5ano), 4, 0));
            cmbavTipodorravia.Name = cmbavTipodorravia_Internalname;
            cmbavTipodorravia.CurrentValue = cgiGet( cmbavTipodorravia_Internalname);
            AV55TipoDorraVia = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipodorravia_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV55TipoDorraVia", StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0));
            cmbavSocclavesocio.Name = cmbavSocclavesocio_Internalname;
            cmbavSocclavesocio.CurrentValue = cgiGet( cmbavSocclavesocio_Internalname);
            // Partner key and the accounting flag stay as the raw posted strings, with no numeric
            // parsing.
            AV49SocClaveSocio = cgiGet( cmbavSocclavesocio_Internalname);
            AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
            cmbavFilempmodcomercial.Name = cmbavFilempmodcomercial_Internalname;
            cmbavFilempmodcomercial.CurrentValue = cgiGet( cmbavFilempmodcomercial_Internalname);
            AV25FilEmpModComercial = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilempmodcomercial_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
            cmbavIscontabilizarreporte.Name = cmbavIscontabilizarreporte_Internalname;
            cmbavIscontabilizarreporte.CurrentValue = cgiGet( cmbavIscontabilizarreporte_Internalname);
            AV33isContabilizarReporte = cgiGet( cmbavIscontabilizarreporte_Internalname);
            AssignAttri("", false, "AV33isContabilizarReporte", AV33isContabilizarReporte);
            cmbavNewprocess.Name = cmbavNewprocess_Internalname;
            cmbavNewprocess.CurrentValue = cgiGet( cmbavNewprocess_Internalname);
            // The newProcess combo value is converted to a boolean.
            AV110newProcess = StringUtil.StrToBool( cgiGet( cmbavNewprocess_Internalname));
            AssignAttri("", false, "AV110newProcess", AV110newProcess);
            // The site key loaded here is the key later used to check the grid row hashes.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event; returnInSub lets that event stop the rest of this method.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E12FX2 */
         E12FX2 ();
         if (returnInSub) return;
      }

      protected void RFFX2( )
      {
         // In an Ajax refresh the existing rows are cleared first, so the new rows replace the old
         // ones instead of being added after them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart and wbEnd both hold 67, the grid's number; they bracket the output of that
         // grid.
         wbStart = 67;
         /* Execute user event: E13FX2 */
         E13FX2 ();
         // The row counter starts at 1 and is padded to four digits, giving "0001" for
         // row-specific control names.
         nGXsfl_67_idx = 1;
         sGXsfl_67_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_67_idx), 4, 0), 4, "0");
         SubsflControlProps_672( ) ;
         bGXsfl_67_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // The page size comes from subGrid1_fnc_Recordsperpage, which returns -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // On the last page the first record is the record count minus the page size; with both
         // functions returning -1 that gives 0. The value goes to a hidden field and to the grid
         // container.
         if ( subGrid1_Islastpage != 0 )
         {
            GRID1_nFirstRecordOnPage = subGrid1_fnc_Recordcount( ) - subGrid1_fnc_Recordsperpage( );
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while the multi-value controls are being fixed.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When a redirect or a user return is pending, no row event runs and the grid is not
         // rendered.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_672( ) ;
            E14FX2 ();
            wbEnd = 67;
            WBFX0( ) ;
         }
         bGXsfl_67_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesFX2( )
      {
      }

      /// <summary>
      /// The hash salt joins the row index with the program name, so a hash from one row does not
      /// match another. Partner key, daily report count and state are hashed with the site key and
      /// compared with the posted hsh_67_&lt;idx&gt;. On a mismatch the error is logged with the
      /// values, GxWebError is set and a 403 page is written.
      /// </summary>
      protected void CheckSecurityRowFX67( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_67_"+sGXChecksfl_idx+"PELNORA152");
         forbiddenHiddens.Add("GridChaveSocio", StringUtil.RTrim( context.localUtil.Format( AV74GridChaveSocio, "")));
         forbiddenHiddens.Add("GridQntdReportesDiarios", StringUtil.RTrim( context.localUtil.Format( AV29GridQntdReportesDiarios, "")));
         forbiddenHiddens.Add("Estado", AV58Estado);
         hsh = cgiGet( "hsh"+"_67_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora152:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Every grid paging query here returns -1. RFFX2 uses the page-size and record-count values
      /// in its paging math.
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
      /// Runs first in STRUPFX0. It sets the program name and sets Enabled to 0 on every grid
      /// column variable, so the grid cells cannot be edited. It then fixes the multi-value
      /// controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV112Pgmname = "PELNORA152";
         edtavGridchavesocio_Enabled = 0;
         edtavGridrut_Enabled = 0;
         edtavGridestadoruc_Enabled = 0;
         edtavGridrazaosocial_Enabled = 0;
         edtavGridnomsucursal_Enabled = 0;
         edtavGridlicsociosequencial_Enabled = 0;
         edtavGridsociosequencial_Enabled = 0;
         edtavGridsocio_Enabled = 0;
         edtavGridtipodorravia_Enabled = 0;
         edtavGridqntdemitidos_Enabled = 0;
         edtavGridqntdrecebidos_Enabled = 0;
         edtavGridqntdreportesdiarios_Enabled = 0;
         edtavGridqntdtotal_Enabled = 0;
         edtavEstado_Enabled = 0;
         edtavGriddatosintegros_Enabled = 0;
         edtavGridultimasincronizacion_Enabled = 0;
         fix_multi_value_controls( ) ;
      }
   }

}
