/*
 * Implements a web page that filters and lists license activation data in a grid. STRUPHF0 first
 * runs the Start routine E13HF2, which checks the user's rights, fills the year list and sets
 * default filters. On a POST it then reads the posted filter values, which replace those defaults.
 * E14HF2 fixes the partner filter for "P" users on refresh. E15HF2, the Enter routine, picks one
 * of three procedures by AV77TipoDorraVia, sets grid column visibility and sends one row per item.
 * E16HF2 toggles AV30FilDatEmiAss between the two layouts and narrows the filter to
 * AV42GridSocioSequencial.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Data.NTier.SqlClient;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pelnora172 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start routine with wbGlbDoneStart at 0, then sets it to 1. Posted values are read
      /// only after that, so on a POST they overwrite the defaults E13HF2 has just assigned.
      /// </summary>
      protected void STRUPHF0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0 ;
         E13HF2 ();
         context.wbGlbDoneStart = 1 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Both hidden values go through CToN with "," and "." as the separator arguments and
            // are cast to int; they carry the grid's row count back from the client.
            nRC_GXsfl_63 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_63"), ",", "."));
            subGrid1_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."));
            // A radio value below 0 or above 9 is rejected. The message is tied to vFILDATEMIASS,
            // focus moves to the radio, wbErr is set and the value is forced to 0. Example: a
            // posted 12 fails the upper test and leaves AV30FilDatEmiAss at 0.
            if ( ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATEMIASS");
               GX_FocusControl = radavFildatemiass_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30FilDatEmiAss = 0;
               AssignAttri("", false, "AV30FilDatEmiAss", StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0));
            }
            else
            {
               // Values from 0 to 9 fit the single digit that Str(…, 1, 0) uses when echoing the
               // value back to the client.
               AV30FilDatEmiAss = (short)(context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", "."));
               AssignAttri("", false, "AV30FilDatEmiAss", StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0));
            }
            /* Read variables values. */
            cmbavMes.Name = cmbavMes_Internalname;
            cmbavMes.CurrentValue = cgiGet( cmbavMes_Internalname);
            // The combo text is parsed with "." as the decimal point and cast to short;
            // AssignAttri echoes it back with LTrimStr at width 2.
            AV52mes = (short)(NumberUtil.Val( cgiGet( cmbavMes_Internalname), "."));
            AssignAttri("", false, "AV52mes", StringUtil.LTrimStr( (decimal)(AV52mes), 2, 0));
            cmbavAno.Name = cmbavAno_Internalname;
            cmbavAno.CurrentValue = cgiGet( cmbavAno_Internalname);
            // The year gets the same parse and is echoed back at width 4.
            AV6ano = (short)(NumberUtil.Val( cgiGet( cmbavAno_Internalname), "."));
            AssignAttri("", false, "AV6ano", StringUtil.LTrimStr( (decimal)(AV6ano), 4, 0));
            cmbavTipodorravia.Name = cmbavTipodorravia_Internalname;
            cmbavTipodorravia.CurrentValue = cgiGet( cmbavTipodorravia_Internalname);
            AV77TipoDorraVia = (short)(NumberUtil.Val( cgiGet( cmbavTipodorravia_Internalname), "."));
            AssignAttri("", false, "AV77TipoDorraVia", StringUtil.Str( (decimal)(AV77TipoDorraVia), 1, 0));
            dynavFilsocsequencial.Name = dynavFilsocsequencial_Internalname;
            dynavFilsocsequencial.CurrentValue = cgiGet( dynavFilsocsequencial_Internalname);
            // The partner sequence is parsed into a long and echoed back at width 10, matching the
            // width used wherever the combo's current value is rebuilt.
            AV100FilSocSequencial = (long)(NumberUtil.Val( cgiGet( dynavFilsocsequencial_Internalname), "."));
            AssignAttri("", false, "AV100FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV100FilSocSequencial), 10, 0));
            cmbavIsusedateparams.Name = cmbavIsusedateparams_Internalname;
            cmbavIsusedateparams.CurrentValue = cgiGet( cmbavIsusedateparams_Internalname);
            // The combo text is turned into a bool by StrToBool and passed as the last filter
            // argument to each data procedure in E15HF2.
            AV116isUseDateParams = StringUtil.StrToBool( cgiGet( cmbavIsusedateparams_Internalname));
            AssignAttri("", false, "AV116isUseDateParams", AV116isUseDateParams);
            // GXKey is refreshed from the site key on every POST.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POST skip value reading and only run dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event. The returnInSub check lets the routine signal that it ended
      /// early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E13HF2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// pnuc002 first decides whether the user may consult this page. pnuc004 with argument 2 then
      /// fills AV78VariaveisGlobais, which drives the rest of the routine: the early exit, partner
      /// handling and the add button. The routine ends by setting the default month, year list,
      /// year and radio value.
      /// </summary>
      protected void E13HF2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The three short temporaries are zeroed before being passed as out arguments; their
         // results are not read afterwards.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         new pnuc002(context ).execute(  AV119Pgmname, out  AV5ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         // A zero from pnuc002 means the user may not consult this program; the browser is sent to
         // pelnora004 with an encrypted, checksummed query string carrying 1 and the program name.
         if ( AV5ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV119Pgmname));
            CallWebObject(formatLink("pelnora004.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
            context.wjLocDisableFrm = 1;
         }
         new pnuc004(context ).execute(  2, ref  AV78VariaveisGlobais) ;
         // Users of type "N", or globals whose Tipodorravia is not 2, get empty return parameters,
         // a disabled form and nUserReturn 1. returnInSub is set so callers know the routine
         // stopped before any control setup.
         if ( ( StringUtil.StrCmp(AV78VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) || ( AV78VariaveisGlobais.gxTpr_Tipodorravia != 2 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Each breadcrumb property is followed by an AJAX assign so the client copy of
         // AV70SDTBRead stays in step. After the last one the whole structure is stored as XML in
         // the session under "Bread".
         AV70SDTBRead.gxTpr_Nometelaatual = AV120Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV70SDTBRead", AV70SDTBRead);
         AV70SDTBRead.gxTpr_Nometelaanterior2 = "Activaciones Licenciamiento";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV70SDTBRead", AV70SDTBRead);
         AV70SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora171.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV70SDTBRead", AV70SDTBRead);
         AV70SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV70SDTBRead", AV70SDTBRead);
         AV70SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV70SDTBRead", AV70SDTBRead);
         AV79WebSession.Set("Bread", AV70SDTBRead.ToXml(false, true, "", ""));
         // The GXt_ temporaries receive each procedure's out value, which is then copied into the
         // AV field.
         GXt_boolean4 = AV48isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean4) ;
         AV48isNuvem = GXt_boolean4;
         // AV24dataAtual comes from pnuc140 and is the base for the default month and for
         // AV53mesAtual and AV7anoAtual below.
         GXt_dtime5 = AV24dataAtual;
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         AV24dataAtual = GXt_dtime5;
         // Both message labels start empty; E15HF2 later writes its validation message into
         // lblTxbmensagemerro.
         lblTxbmensagemerro_Caption = "";
         AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
         lblTxthtml_Caption = "";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // Any user type other than "A" gets the add-data button both disabled and hidden.
         if ( StringUtil.StrCmp(AV78VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            bttBtnagregardatos_Enabled = 0;
            AssignProp("", false, bttBtnagregardatos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnagregardatos_Enabled), 5, 0), true);
            bttBtnagregardatos_Visible = 0;
            AssignProp("", false, bttBtnagregardatos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnagregardatos_Visible), 5, 0), true);
         }
         // For "P" users the partner key is kept, and the partner combo, its label, the
         // date-params combo and its label are emptied or hidden, so these users cannot choose a
         // partner; E14HF2 fills the filter for them.
         if ( StringUtil.StrCmp(AV78VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            AV49isParceiro = true;
            AV26EmpChaveParceiro = AV78VariaveisGlobais.gxTpr_Usrchaveparceiro;
            dynavFilsocsequencial.removeAllItems();
            lblTbparceiro_Visible = 0;
            AssignProp("", false, lblTbparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbparceiro_Visible), 5, 0), true);
            dynavFilsocsequencial.Visible = 0;
            AssignProp("", false, dynavFilsocsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavFilsocsequencial.Visible), 5, 0), true);
            cmbavIsusedateparams.Visible = 0;
            AssignProp("", false, cmbavIsusedateparams_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIsusedateparams.Visible), 5, 0), true);
            lblTbfildatparams_Visible = 0;
            AssignProp("", false, lblTbfildatparams_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbfildatparams_Visible), 5, 0), true);
         }
         else
         {
            AV49isParceiro = false;
         }
         // The default month is the month before the current date, formatted as text of width 10
         // and parsed back to a short. Example: a current date in March gives 2, and one in
         // January gives 12.
         AV15auxMes = StringUtil.Str( (decimal)(DateTimeUtil.Month( DateTimeUtil.AddMth( AV24dataAtual, -1))), 10, 0);
         AV52mes = (short)(NumberUtil.Val( AV15auxMes, "."));
         AssignAttri("", false, "AV52mes", StringUtil.LTrimStr( (decimal)(AV52mes), 2, 0));
         AV46i = 0;
         // Adds ten years, with i running from 0 to 9, calling pnuc140 again for each one. If the
         // current year is Y, the entries run Y, Y-1, down to Y-9.
         while ( AV46i <= 9 )
         {
            GXt_dtime5 = (DateTime)(DateTime.MinValue);
            new pnuc140(context ).execute( out  GXt_dtime5) ;
            AV8auxano = (short)(DateTimeUtil.Year( DateTimeUtil.AddYr( GXt_dtime5, -AV46i)));
            // The item value is the trimmed width-4 text and the description is the untrimmed
            // width-4 text.
            cmbavAno.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV8auxano), 4, 0)), StringUtil.Str( (decimal)(AV8auxano), 4, 0), 0);
            AV46i = (short)(AV46i+1);
         }
         // A default month of 12 means the current date is in January, so the year is moved back
         // one. Example: January of year Y gives month 12 and year Y-1. For other months AV6ano is
         // not set here.
         if ( AV52mes == 12 )
         {
            GXt_dtime5 = (DateTime)(DateTime.MinValue);
            new pnuc140(context ).execute( out  GXt_dtime5) ;
            AV8auxano = (short)(DateTimeUtil.Year( DateTimeUtil.AddYr( GXt_dtime5, -1)));
            AV6ano = AV8auxano;
            AssignAttri("", false, "AV6ano", StringUtil.LTrimStr( (decimal)(AV6ano), 4, 0));
         }
         // The radio starts at 1, which E15HF2 treats as the summarized per-partner layout; any
         // other value gives the detailed per-company layout.
         AV30FilDatEmiAss = 1;
         AssignAttri("", false, "AV30FilDatEmiAss", StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0));
         // Both values come from the same pnuc140 date as AV24dataAtual.
         AV53mesAtual = (short)(DateTimeUtil.Month( AV24dataAtual));
         AV7anoAtual = (short)(DateTimeUtil.Year( AV24dataAtual));
      }

      /// <summary>
      /// Refresh routine. gx_refresh_fired is set on entry, so a second call returns at once while
      /// the flag stays true.
      /// </summary>
      protected void E14HF2( )
      {
         if (gx_refresh_fired) return;
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // For "P" users the partner combo and label are hidden and emptied. The user's partner
         // key is copied into AV71SocClaveSocio, and the filter is set from AV75SocSequencial
         // after S112 runs.
         if ( StringUtil.StrCmp(AV78VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            dynavFilsocsequencial.Visible = 0;
            AssignProp("", false, dynavFilsocsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavFilsocsequencial.Visible), 5, 0), true);
            lblTbparceiro_Visible = 0;
            AssignProp("", false, lblTbparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbparceiro_Visible), 5, 0), true);
            dynavFilsocsequencial.removeAllItems();
            AV71SocClaveSocio = AV78VariaveisGlobais.gxTpr_Usrchaveparceiro;
            AssignAttri("", false, "AV71SocClaveSocio", AV71SocClaveSocio);
            // The hidden field gxhash_vSOCCLAVESOCIO carries a signed token computed from the
            // right-trimmed, formatted partner key.
            GxWebStd.gx_hidden_field( context, "gxhash_vSOCCLAVESOCIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71SocClaveSocio, "")), context));
            // If S112 sets returnInSub, the refresh stops before the filter is overwritten.
            S112 ();
            if (returnInSub) return;
            AV100FilSocSequencial = AV75SocSequencial;
            AssignAttri("", false, "AV100FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV100FilSocSequencial), 10, 0));
         }
         // The combo's current value is rebuilt from the filter as trimmed width-10 text and sent
         // to the client as Values; this also runs for users who are not "P".
         dynavFilsocsequencial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV100FilSocSequencial), 10, 0));
         AssignProp("", false, dynavFilsocsequencial_Internalname, "Values", dynavFilsocsequencial.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Enter routine. Year and month must both be nonzero. AV77TipoDorraVia then selects the
      /// procedure: 2 gives pnuc646, 1 gives pnuc667 and 3 gives pnuc688. Each receives partner,
      /// year, month, radio value and date-params flag, and fills
      /// AV109SDTDadosActivacionesLicencias. Any other type loads nothing and sends no rows.
      /// </summary>
      private void E15HF2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // If either value is zero, the message text goes through pnuc037 with code 3 and appears
         // in the error label; no procedure is called and no rows are sent.
         if ( (0==AV6ano) || (0==AV52mes) )
         {
            GXt_char6 = "";
            new pnuc037(context ).execute( "Es obligatorio informar el Año y Mes", 3, "", out  GXt_char6) ;
            lblTxbmensagemerro_Caption = GXt_char6;
            AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
         }
         else
         {
            if ( AV77TipoDorraVia == 2 )
            {
               // Type 2 hides the Coddgisucursal column in both layouts.
               new pnuc646(context ).execute(  AV100FilSocSequencial,  AV6ano,  AV52mes,  AV30FilDatEmiAss,  AV116isUseDateParams, out  AV109SDTDadosActivacionesLicencias) ;
               edtavGridempcodigo_Title = "Cod. Int.";
               edtavGridrazaosocial_Title = "Razón Social";
               edtavGridcoddgisucursal_Visible = 0;
               // Summary layout: only the partner column and the three quantity columns are shown.
               // Each item contributes its partner sequence, name and the three counts.
               if ( AV30FilDatEmiAss == 1 )
               {
                  edtavGridsocio_Visible = 1;
                  edtavGridqtdcasasprincipais_Visible = 1;
                  edtavGridqtdsucursais_Visible = 1;
                  edtavGridqtdempresas_Visible = 1;
                  edtavGridrazaosocial_Visible = 0;
                  edtavGridrut_Visible = 0;
                  edtavGridempcodigo_Visible = 0;
                  cmbavGridorganizacion.Visible = 0;
                  edtavGridempnomsucursal_Visible = 0;
                  edtavGridtipodorravia_Visible = 0;
                  edtavGridempnomsucursal_Visible = 0;
                  AV121GXV1 = 1;
                  // Items are read with a 1-based index up to Count, so an empty collection sends
                  // no rows.
                  while ( AV121GXV1 <= AV109SDTDadosActivacionesLicencias.Count )
                  {
                     AV102item = ((SdtSDTDadosActivacionesLicencias_Item)AV109SDTDadosActivacionesLicencias.Item(AV121GXV1));
                     AV42GridSocioSequencial = AV102item.gxTpr_Socsequencial;
                     AV41GridSocio = AV102item.gxTpr_Socrazaosocial;
                     AV99GridQtdEmpresas = AV102item.gxTpr_Liccantidad;
                     AV113GridQtdSucursais = AV102item.gxTpr_Liccantidadsuc;
                     AV112GridQtdCasasPrincipais = AV102item.gxTpr_Liccantidadcas;
                     // wbStart is set to 63 before each row unless it is -1.
                     if ( ( wbStart != -1 ) )
                     {
                        wbStart = 63;
                     }
                     // Each item is sent as a grid row followed by its security row; the row reads
                     // the AV Grid fields assigned just above.
                     sendrow_632( ) ;
                     sendsecurityrow_632( ) ;
                     AV121GXV1 = (int)(AV121GXV1+1);
                  }
               }
               else
               {
                  // Detail layout: company, RUT, code, organization, type and branch-name columns
                  // are shown, and the quantity columns are hidden.
                  edtavGridsocio_Visible = 1;
                  edtavGridrazaosocial_Visible = 1;
                  edtavGridrut_Visible = 1;
                  edtavGridempcodigo_Visible = 1;
                  cmbavGridorganizacion.Visible = 1;
                  edtavGridtipodorravia_Visible = 1;
                  edtavGridempnomsucursal_Visible = 1;
                  edtavGridqtdempresas_Visible = 0;
                  edtavGridqtdcasasprincipais_Visible = 0;
                  edtavGridqtdsucursais_Visible = 0;
                  AV122GXV2 = 1;
                  while ( AV122GXV2 <= AV109SDTDadosActivacionesLicencias.Count )
                  {
                     AV102item = ((SdtSDTDadosActivacionesLicencias_Item)AV109SDTDadosActivacionesLicencias.Item(AV122GXV2));
                     AV42GridSocioSequencial = AV102item.gxTpr_Socsequencial;
                     AV41GridSocio = AV102item.gxTpr_Socrazaosocial;
                     AV39GridRazaoSocial = AV102item.gxTpr_Emprazsocial;
                     AV40GridRUT = AV102item.gxTpr_Empruc;
                     AV108GridEmpCodigo = AV102item.gxTpr_Empcodigo;
                     AV111GridOrganizacion = AV102item.gxTpr_Casaprincipal;
                     // Inside this branch AV77TipoDorraVia is 2, so every row gets "Nube".
                     if ( AV77TipoDorraVia == 1 )
                     {
                        AV114GridTipoDorraVia = "InHouse";
                     }
                     else
                     {
                        AV114GridTipoDorraVia = "Nube";
                     }
                     AV115GridEmpNomSucursal = AV102item.gxTpr_Empnomsucursal;
                     if ( ( wbStart != -1 ) )
                     {
                        wbStart = 63;
                     }
                     sendrow_632( ) ;
                     sendsecurityrow_632( ) ;
                     AV122GXV2 = (int)(AV122GXV2+1);
                  }
               }
            }
            if ( AV77TipoDorraVia == 1 )
            {
               // Type 1 uses a different title for the code column and leaves the razaosocial
               // title as it was.
               new pnuc667(context ).execute(  AV100FilSocSequencial,  AV6ano,  AV52mes,  AV30FilDatEmiAss,  AV116isUseDateParams, out  AV109SDTDadosActivacionesLicencias) ;
               edtavGridempcodigo_Title = "Cod. Integración InHouse";
               if ( AV30FilDatEmiAss == 1 )
               {
                  edtavGridsocio_Visible = 1;
                  edtavGridqtdempresas_Visible = 1;
                  edtavGridqtdcasasprincipais_Visible = 1;
                  edtavGridqtdsucursais_Visible = 1;
                  edtavGridrazaosocial_Visible = 0;
                  edtavGridrut_Visible = 0;
                  edtavGridempcodigo_Visible = 0;
                  edtavGridcoddgisucursal_Visible = 0;
                  cmbavGridorganizacion.Visible = 0;
                  edtavGridtipodorravia_Visible = 0;
                  edtavGridempnomsucursal_Visible = 0;
                  AV123GXV3 = 1;
                  while ( AV123GXV3 <= AV109SDTDadosActivacionesLicencias.Count )
                  {
                     AV102item = ((SdtSDTDadosActivacionesLicencias_Item)AV109SDTDadosActivacionesLicencias.Item(AV123GXV3));
                     AV42GridSocioSequencial = AV102item.gxTpr_Socsequencial;
                     AV41GridSocio = AV102item.gxTpr_Socrazaosocial;
                     AV99GridQtdEmpresas = AV102item.gxTpr_Liccantidad;
                     AV112GridQtdCasasPrincipais = AV102item.gxTpr_Liccantidadcas;
                     AV113GridQtdSucursais = AV102item.gxTpr_Liccantidadsuc;
                     if ( ( wbStart != -1 ) )
                     {
                        wbStart = 63;
                     }
                     sendrow_632( ) ;
                     sendsecurityrow_632( ) ;
                     AV123GXV3 = (int)(AV123GXV3+1);
                  }
               }
               else
               {
                  edtavGridsocio_Visible = 1;
                  edtavGridrazaosocial_Visible = 1;
                  edtavGridrut_Visible = 1;
                  edtavGridempcodigo_Visible = 1;
                  cmbavGridorganizacion.Visible = 1;
                  edtavGridtipodorravia_Visible = 1;
                  edtavGridempnomsucursal_Visible = 1;
                  edtavGridqtdempresas_Visible = 0;
                  edtavGridqtdcasasprincipais_Visible = 0;
                  edtavGridqtdsucursais_Visible = 0;
                  // Only in the detail layout of types 1 and 3 is the Coddgisucursal column shown
                  // and filled from each item's Codigodgi.
                  edtavGridcoddgisucursal_Visible = 1;
                  AV124GXV4 = 1;
                  while ( AV124GXV4 <= AV109SDTDadosActivacionesLicencias.Count )
                  {
                     AV102item = ((SdtSDTDadosActivacionesLicencias_Item)AV109SDTDadosActivacionesLicencias.Item(AV124GXV4));
                     AV42GridSocioSequencial = AV102item.gxTpr_Socsequencial;
                     AV41GridSocio = AV102item.gxTpr_Socrazaosocial;
                     AV39GridRazaoSocial = AV102item.gxTpr_Emprazsocial;
                     AV40GridRUT = AV102item.gxTpr_Empruc;
                     AV108GridEmpCodigo = AV102item.gxTpr_Empcodigo;
                     AV111GridOrganizacion = AV102item.gxTpr_Casaprincipal;
                     AV110GridCodDgiSucursal = AV102item.gxTpr_Codigodgi;
                     // Inside this branch AV77TipoDorraVia is 1, so every row gets "InHouse".
                     if ( AV77TipoDorraVia == 1 )
                     {
                        AV114GridTipoDorraVia = "InHouse";
                     }
                     else
                     {
                        AV114GridTipoDorraVia = "Nube";
                     }
                     AV115GridEmpNomSucursal = AV102item.gxTpr_Empnomsucursal;
                     if ( ( wbStart != -1 ) )
                     {
                        wbStart = 63;
                     }
                     sendrow_632( ) ;
                     sendsecurityrow_632( ) ;
                     AV124GXV4 = (int)(AV124GXV4+1);
                  }
               }
            }
            if ( AV77TipoDorraVia == 3 )
            {
               // Type 3 shows the type column in both layouts, because its label comes from each
               // item rather than from the filter.
               new pnuc688(context ).execute(  AV100FilSocSequencial,  AV6ano,  AV52mes,  AV30FilDatEmiAss,  AV116isUseDateParams, out  AV109SDTDadosActivacionesLicencias) ;
               edtavGridempcodigo_Title = "Cod. Int.";
               edtavGridrazaosocial_Title = "Razón Social";
               if ( AV30FilDatEmiAss == 1 )
               {
                  edtavGridsocio_Visible = 1;
                  edtavGridqtdempresas_Visible = 1;
                  edtavGridqtdcasasprincipais_Visible = 1;
                  edtavGridqtdsucursais_Visible = 1;
                  edtavGridrazaosocial_Visible = 0;
                  edtavGridrut_Visible = 0;
                  edtavGridempcodigo_Visible = 0;
                  edtavGridcoddgisucursal_Visible = 0;
                  cmbavGridorganizacion.Visible = 0;
                  edtavGridtipodorravia_Visible = 1;
                  edtavGridempnomsucursal_Visible = 0;
                  AV125GXV5 = 1;
                  while ( AV125GXV5 <= AV109SDTDadosActivacionesLicencias.Count )
                  {
                     AV102item = ((SdtSDTDadosActivacionesLicencias_Item)AV109SDTDadosActivacionesLicencias.Item(AV125GXV5));
                     AV42GridSocioSequencial = AV102item.gxTpr_Socsequencial;
                     AV41GridSocio = AV102item.gxTpr_Socrazaosocial;
                     AV99GridQtdEmpresas = AV102item.gxTpr_Liccantidad;
                     AV112GridQtdCasasPrincipais = AV102item.gxTpr_Liccantidadcas;
                     AV113GridQtdSucursais = AV102item.gxTpr_Liccantidadsuc;
                     // An item whose Tipodorravia is 1 shows "InHouse"; any other value shows
                     // "Nube".
                     AV114GridTipoDorraVia = (AV102item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube";
                     if ( ( wbStart != -1 ) )
                     {
                        wbStart = 63;
                     }
                     sendrow_632( ) ;
                     sendsecurityrow_632( ) ;
                     AV125GXV5 = (int)(AV125GXV5+1);
                  }
               }
               else
               {
                  edtavGridsocio_Visible = 1;
                  edtavGridqtdempresas_Visible = 0;
                  edtavGridqtdcasasprincipais_Visible = 0;
                  edtavGridqtdsucursais_Visible = 0;
                  edtavGridrazaosocial_Visible = 1;
                  edtavGridrut_Visible = 1;
                  edtavGridempcodigo_Visible = 1;
                  edtavGridcoddgisucursal_Visible = 1;
                  cmbavGridorganizacion.Visible = 1;
                  edtavGridtipodorravia_Visible = 1;
                  edtavGridempnomsucursal_Visible = 1;
                  AV126GXV6 = 1;
                  while ( AV126GXV6 <= AV109SDTDadosActivacionesLicencias.Count )
                  {
                     AV102item = ((SdtSDTDadosActivacionesLicencias_Item)AV109SDTDadosActivacionesLicencias.Item(AV126GXV6));
                     AV42GridSocioSequencial = AV102item.gxTpr_Socsequencial;
                     AV41GridSocio = AV102item.gxTpr_Socrazaosocial;
                     AV39GridRazaoSocial = AV102item.gxTpr_Emprazsocial;
                     AV40GridRUT = AV102item.gxTpr_Empruc;
                     AV108GridEmpCodigo = AV102item.gxTpr_Empcodigo;
                     AV111GridOrganizacion = AV102item.gxTpr_Casaprincipal;
                     AV110GridCodDgiSucursal = AV102item.gxTpr_Codigodgi;
                     AV114GridTipoDorraVia = (AV102item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube";
                     AV115GridEmpNomSucursal = AV102item.gxTpr_Empnomsucursal;
                     if ( ( wbStart != -1 ) )
                     {
                        wbStart = 63;
                     }
                     sendrow_632( ) ;
                     sendsecurityrow_632( ) ;
                     AV126GXV6 = (int)(AV126GXV6+1);
                  }
               }
            }
         }
         // The organization combo takes the value left by the last detail row. When no detail row
         // was sent, it keeps whatever AV111GridOrganizacion held before.
         cmbavGridorganizacion.CurrentValue = StringUtil.RTrim( AV111GridOrganizacion);
      }

      /// <summary>
      /// DoReload routine. A radio value of 1 becomes 2, and any other value becomes 1. In both
      /// cases the partner filter becomes AV42GridSocioSequencial, and both controls are then sent
      /// back to the client.
      /// </summary>
      protected void E16HF2( )
      {
         /* 'DoReload' Routine */
         returnInSub = false;
         if ( AV30FilDatEmiAss == 1 )
         {
            AV30FilDatEmiAss = 2;
            AssignAttri("", false, "AV30FilDatEmiAss", StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0));
            AV100FilSocSequencial = AV42GridSocioSequencial;
            AssignAttri("", false, "AV100FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV100FilSocSequencial), 10, 0));
         }
         else
         {
            AV30FilDatEmiAss = 1;
            AssignAttri("", false, "AV30FilDatEmiAss", StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0));
            AV100FilSocSequencial = AV42GridSocioSequencial;
            AssignAttri("", false, "AV100FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV100FilSocSequencial), 10, 0));
         }
         // The radio and the combo are rebuilt from the updated fields so the client shows the new
         // layout choice and partner.
         radavFildatemiass.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0));
         AssignProp("", false, radavFildatemiass_Internalname, "Values", radavFildatemiass.ToJavascriptSource(), true);
         dynavFilsocsequencial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV100FilSocSequencial), 10, 0));
         AssignProp("", false, dynavFilsocsequencial_Internalname, "Values", dynavFilsocsequencial.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Number of grid rows posted back by the client, read in STRUPHF0.
      /// </summary>
      protected int nRC_GXsfl_63 ;
      private short wbStart ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      /// <summary>
      /// Set by pnuc002; a zero triggers the redirect in E13HF2.
      /// </summary>
      private short AV5ObjUsrConsultar ;
      /// <summary>
      /// Radio value, accepted from 0 to 9. A value of 1 selects the summary layout in E15HF2 and
      /// is the default set by Start.
      /// </summary>
      private short AV30FilDatEmiAss ;
      private short AV52mes ;
      private short AV6ano ;
      /// <summary>
      /// Selects the data procedure in E15HF2; the values 1, 2 and 3 are handled.
      /// </summary>
      private short AV77TipoDorraVia ;
      private short AV46i ;
      private short AV53mesAtual ;
      private short AV7anoAtual ;
      private short AV8auxano ;
      private int edtavGridqtdcasasprincipais_Visible ;
      private int edtavGridqtdempresas_Visible ;
      private int edtavGridqtdsucursais_Visible ;
      private int AV121GXV1 ;
      private int subGrid1_Recordcount ;
      private int lblTbparceiro_Visible ;
      private int bttBtnagregardatos_Enabled ;
      private int bttBtnagregardatos_Visible ;
      private int lblTbfildatparams_Visible ;
      private int edtavGridsocio_Visible ;
      private int edtavGridrazaosocial_Visible ;
      private int edtavGridrut_Visible ;
      private int edtavGridempcodigo_Visible ;
      private int edtavGridcoddgisucursal_Visible ;
      private int edtavGridtipodorravia_Visible ;
      private int edtavGridempnomsucursal_Visible ;
      private int AV122GXV2 ;
      private int AV123GXV3 ;
      private int AV124GXV4 ;
      private int AV125GXV5 ;
      private int AV126GXV6 ;
      /// <summary>
      /// Partner filter passed to every data procedure; it is set from S112 for "P" users and from
      /// the clicked row by DoReload.
      /// </summary>
      private long AV100FilSocSequencial ;
      /// <summary>
      /// Partner sequence that S112 leaves for E14HF2 to copy into the filter.
      /// </summary>
      private long AV75SocSequencial ;
      /// <summary>
      /// Quantities copied from Liccantidad, Liccantidadsuc and Liccantidadcas in the summary
      /// layout.
      /// </summary>
      private decimal AV99GridQtdEmpresas ;
      private decimal AV113GridQtdSucursais ;
      private decimal AV112GridQtdCasasPrincipais ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String AV119Pgmname ;
      private String AV120Pgmdesc ;
      private String lblTxbmensagemerro_Caption ;
      private String lblTxthtml_Caption ;
      private String AV26EmpChaveParceiro ;
      private String GXt_char6 ;
      private String AV41GridSocio ;
      private String AV39GridRazaoSocial ;
      private String AV40GridRUT ;
      private long AV108GridEmpCodigo ;
      private String AV111GridOrganizacion ;
      private short AV110GridCodDgiSucursal ;
      private String AV114GridTipoDorraVia ;
      private String AV115GridEmpNomSucursal ;
      private DateTime GXt_dtime5 ;
      private bool wbErr ;
      private bool AV48isNuvem ;
      /// <summary>
      /// Set when a routine stops early; checked after E13HF2 and S112 return.
      /// </summary>
      private bool returnInSub ;
      private bool AV49isParceiro ;
      private bool GXt_boolean4 ;
      /// <summary>
      /// Keeps E14HF2 from running twice while it stays true.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV116isUseDateParams ;
      private String AV15auxMes ;
      private String AV71SocClaveSocio ;
      private IGxSession AV79WebSession ;
      private GXWebRadio radavFildatemiass ;
      private GXCombobox cmbavMes ;
      private GXCombobox cmbavAno ;
      private GXCombobox cmbavTipodorravia ;
      private GXCombobox dynavFilsocsequencial ;
      private GXCombobox cmbavIsusedateparams ;
      private GXCombobox cmbavGridorganizacion ;
      private SdtSDTBread AV70SDTBRead ;
      /// <summary>
      /// Filled by whichever data procedure E15HF2 calls and read with a 1-based index.
      /// </summary>
      private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV109SDTDadosActivacionesLicencias ;
      private SdtSDTDadosActivacionesLicencias_Item AV102item ;
      /// <summary>
      /// Filled by pnuc004 in Start; its Usrtipo, Tipodorravia and Usrchaveparceiro drive access,
      /// the add button and partner handling.
      /// </summary>
      private SdtVariaveisGlobais AV78VariaveisGlobais ;
   }

}
