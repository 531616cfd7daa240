/*
 * Prepares a filter screen that gathers month, year, date type, partner, commercial model and
 * report options. STRUPFX0 first runs the start event E12FX2 and then, on a POST, overwrites those
 * start defaults with the values posted from the form. E12FX2 calls pnuc002 and pnuc004 to load
 * AV56VariaveisGlobais, stops early for some user types, and fills the combos: a user of type "P"
 * sees only models linked to their partner key, while other users see every model. It also sets
 * the defaults, the last-update message and the signed HTML templates. E13FX2 runs once while
 * gx_refresh_fired is false, and for type "P" it hides the partner selector and forces the partner
 * key. The AV fields and returnInSub are shared between these methods.
 */
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// Summary description for pelnora152.
   /// </summary>
   public partial class pelnora152 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs E12FX2 with wbGlbDoneStart set to 0 and then sets it back to 1. Because the POST
      /// branch comes after the start event, every default that E12FX2 assigns (month, year,
      /// FilDatEmiAss, TipoDorraVia and so on) is replaced by the posted value when the form is
      /// submitted.
      /// </summary>
      protected void STRUPFX0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E12FX2( );
         context.wbGlbDoneStart = 1;
         /* After comming back from an event */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Reads the row count of grid 67 from a hidden request field.
            nRC_GXsfl_67 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_67"), ",", "."));
            // The radio value is parsed twice and must fall between 0 and 9. For example, "12" or
            // "-1" adds the GXM_badnum message to vFILDATEMIASS, sets wbErr and resets the
            // variable to 0. The one-digit width used in Str matches this range.
            if ( ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATEMIASS");
               wbErr = true;
               AV24FilDatEmiAss = 0;
               AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
            }
            else
            {
               // The cast to short truncates a decimal value, so a posted "2.7" passes the range
               // check and is stored as 2.
               AV24FilDatEmiAss = (short)(context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", "."));
               AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
            }
            /* Read variables values. */
            cmbavMes.Name = cmbavMes_Internalname;
            // Each combo keeps its raw posted text in CurrentValue so it can be drawn again. The
            // AV variable receives the numeric value parsed with "." as the decimal point, and
            // AssignAttri sends it back formatted (width 2 for the month, 4 for the year).
            cmbavMes.CurrentValue = cgiGet( cmbavMes_Internalname);
            AV38mes = (short)(NumberUtil.Val( cgiGet( cmbavMes_Internalname), "."));
            AssignAttri("", false, "AV38mes", StringUtil.LTrimStr( (decimal)(AV38mes), 2, 0));
            cmbavAno.Name = cmbavAno_Internalname;
            cmbavAno.CurrentValue = cgiGet( cmbavAno_Internalname);
            AV5ano = (short)(NumberUtil.Val( cgiGet( cmbavAno_Internalname), "."));
            AssignAttri("", false, "AV5ano", StringUtil.LTrimStr( (decimal)(AV5ano), 4, 0));
            cmbavTipodorravia.Name = cmbavTipodorravia_Internalname;
            cmbavTipodorravia.CurrentValue = cgiGet( cmbavTipodorravia_Internalname);
            AV55TipoDorraVia = (short)(NumberUtil.Val( cgiGet( cmbavTipodorravia_Internalname), "."));
            AssignAttri("", false, "AV55TipoDorraVia", StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0));
            dynavSocclavesocio.Name = dynavSocclavesocio_Internalname;
            dynavSocclavesocio.CurrentValue = cgiGet( dynavSocclavesocio_Internalname);
            // The partner key is kept as text, with no numeric conversion.
            AV49SocClaveSocio = cgiGet( dynavSocclavesocio_Internalname);
            AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
            cmbavFilempmodcomercial.Name = cmbavFilempmodcomercial_Internalname;
            cmbavFilempmodcomercial.CurrentValue = cgiGet( cmbavFilempmodcomercial_Internalname);
            // The model id is read as a long, matching the 10-digit width used when the combo
            // items are built in E12FX2.
            AV25FilEmpModComercial = (long)(NumberUtil.Val( cgiGet( cmbavFilempmodcomercial_Internalname), "."));
            AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
            cmbavIscontabilizarreporte.Name = cmbavIscontabilizarreporte_Internalname;
            cmbavIscontabilizarreporte.CurrentValue = cgiGet( cmbavIscontabilizarreporte_Internalname);
            AV33isContabilizarReporte = cgiGet( cmbavIscontabilizarreporte_Internalname);
            AssignAttri("", false, "AV33isContabilizarReporte", AV33isContabilizarReporte);
            cmbavNewprocess.Name = cmbavNewprocess_Internalname;
            cmbavNewprocess.CurrentValue = cgiGet( cmbavNewprocess_Internalname);
            // The posted text is turned into a boolean with StrToBool.
            AV110newProcess = StringUtil.StrToBool( cgiGet( cmbavNewprocess_Internalname));
            AssignAttri("", false, "AV110newProcess", AV110newProcess);
            // GXKey is reloaded with the site key so that links encrypted later in the request can
            // use it.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POST run dynload_actions instead of reading form values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event E12FX2. returnInSub is set by its early-exit branch.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E12FX2 */
         E12FX2( );
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It checks access, loads the global context, builds the breadcrumb and the
      /// combos, sets the defaults and builds the status message and templates. Callers check
      /// returnInSub after it returns.
      /// </summary>
      protected void E12FX2( )
      {
         // These temporaries are zeroed only because they receive out values from pnuc002; this
         // method does not read them afterwards.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // pnuc002 receives the program name. When it returns 0 in AV62ObjUsrConsultar, the page
         // is sent to pelnora004.aspx.
         new pnuc002(context ).execute(  AV113Pgmname, out  AV62ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( AV62ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Builds the query from the target page name, the URL-encoded value "1", a comma and
            // the encoded program name. A checksum of length 6 is appended, and the whole text is
            // encrypted with the site key and placed after "?". The method does not return here;
            // execution goes on to the pnuc004 call below.
            GXEncryptionTmp = "pelnora004.aspx" +UrlEncode(StringUtil.RTrim(StringUtil.Str( 1, 1, 0)))+","+UrlEncode(StringUtil.RTrim(AV113Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 called with 2 fills AV56VariaveisGlobais by reference. Its Usrtipo and
         // Tipodorravia values decide every branch below.
         new pnuc004(context ).execute(  2, ref  AV56VariaveisGlobais) ;
         lblTxbmensagemerro_Caption = "";
         AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
         // Users of type "N", or with any Tipodorravia other than 2, leave at once. Empty return
         // parameters are set and returnInSub is raised, so none of the breadcrumb, combos or
         // defaults below are prepared.
         if ( ( StringUtil.StrCmp(AV56VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) || ( AV56VariaveisGlobais.gxTpr_Tipodorravia != 2 ) )
         {
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            returnInSub = true;
            if (true) return;
         }
         // Each breadcrumb property is set and then the whole SDT is sent again through ajax. The
         // final XML is stored in the web session under "Bread".
         AV48SDTBRead.gxTpr_Nometelaatual = "Activaciones Franquicia";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV48SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV48SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV57WebSession.Set("Bread", AV48SDTBRead.ToXml(false, true, "SDTBread", ""));
         // Values are passed through GXt_ temporaries because they are out arguments.
         // AV73dataAtual from pnuc140 is the reference date used later for the default month,
         // mesAtual and anoAtual.
         GXt_boolean4 = AV34isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean4) ;
         AV34isNuvem = GXt_boolean4;
         GXt_dtime5 = AV73dataAtual;
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         AV73dataAtual = GXt_dtime5;
         // Type "P" users: the partner selector, the accounting combo and their labels are cleared
         // or hidden, and the model list is limited to the user's partner key.
         if ( StringUtil.StrCmp(AV56VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            AV35isParceiro = true;
            AV21EmpChaveParceiro = AV56VariaveisGlobais.gxTpr_Usrchaveparceiro;
            dynavSocclavesocio.removeAllItems();
            lblTbparceiro_Visible = 0;
            AssignProp("", false, lblTbparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 0;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
            cmbavIscontabilizarreporte.Visible = 0;
            AssignProp("", false, cmbavIscontabilizarreporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIscontabilizarreporte.Visible), 5, 0), true);
            lblTxtreportediario_Visible = 0;
            AssignProp("", false, lblTxtreportediario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtreportediario_Visible), 5, 0), true);
            AV19ContModComercial = 0;
            /* Using cursor H00FX3 */
            pr_default.execute(1, new Object[] {AV56VariaveisGlobais.gxTpr_Usrchaveparceiro});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1575SocClaveSocio = H00FX3_A1575SocClaveSocio[0];
               A1574SocSequencial = H00FX3_A1574SocSequencial[0];
               AV17auxSocSequencialSocio = A1574SocSequencial;
               AssignAttri("", false, "AV17auxSocSequencialSocio", StringUtil.LTrimStr( (decimal)(AV17auxSocSequencialSocio), 10, 0));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            /* Using cursor H00FX4 */
            pr_default.execute(2, new Object[] {AV17auxSocSequencialSocio});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1574SocSequencial = H00FX4_A1574SocSequencial[0];
               A1568ModComSequencial = H00FX4_A1568ModComSequencial[0];
               AV6auxCodigosModelos.Add(A1568ModComSequencial, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // When any model was found, the combo is shown and rebuilt with a blank item of value
            // "0" first.
            if ( AV6auxCodigosModelos.Count > 0 )
            {
               cmbavFilempmodcomercial.Visible = 1;
               AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
               cmbavFilempmodcomercial.removeAllItems();
               cmbavFilempmodcomercial.addItem("0", "", 0);
               // AV116GXV1 is a 1-based index, so GetNumeric(1) is the first model collected.
               AV116GXV1 = 1;
               while ( AV116GXV1 <= AV6auxCodigosModelos.Count )
               {
                  AV7auxCodigosModelos_itens = AV6auxCodigosModelos.GetNumeric(AV116GXV1);
                  AssignAttri("", false, "AV7auxCodigosModelos_itens", StringUtil.LTrimStr( (decimal)(AV7auxCodigosModelos_itens), 10, 0));
                  /* Using cursor H00FX5 */
                  pr_default.execute(3, new Object[] {AV7auxCodigosModelos_itens});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1568ModComSequencial = H00FX5_A1568ModComSequencial[0];
                     A1569ModComNome = H00FX5_A1569ModComNome[0];
                     A1571ModComSigla = H00FX5_A1571ModComSigla[0];
                     cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
                     if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
                     {
                        AV104ModComSequencial = A1568ModComSequencial;
                        AssignAttri("", false, "AV104ModComSequencial", StringUtil.LTrimStr( (decimal)(AV104ModComSequencial), 10, 0));
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  // This runs on every pass, so the default selection ends up as the TRF model's
                  // id. For example, with models 5 (TRF) and 9, AV25 is 5 after the loop. With no
                  // TRF model, AV25 takes whatever AV104 already held.
                  AV25FilEmpModComercial = AV104ModComSequencial;
                  AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
                  AV116GXV1 = (int)(AV116GXV1+1);
               }
            }
            else
            {
               // No linked models: the model combo is hidden.
               cmbavFilempmodcomercial.Visible = 0;
               AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
            }
         }
         else
         {
            // Users who are not partners: the accounting combo and its label are shown.
            cmbavIscontabilizarreporte.Visible = 1;
            AssignProp("", false, cmbavIscontabilizarreporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIscontabilizarreporte.Visible), 5, 0), true);
            lblTxtreportediario_Visible = 1;
            AssignProp("", false, lblTxtreportediario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtreportediario_Visible), 5, 0), true);
            AV35isParceiro = false;
            // Only when pnuc308 returned false is cursor 4 checked. AV37isTemSocio becomes true if
            // that cursor has at least one row; otherwise it keeps its earlier value.
            if ( ! AV34isNuvem )
            {
               AV37isTemSocio = false;
               pr_default.execute(4);
               while ( (pr_default.getStatus(4) != 101) )
               {
                  AV37isTemSocio = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
            }
            // The combo is rebuilt from every row of cursor 5, after a blank item "0". If several
            // rows have the abbreviation "TRF", the last one read is the one kept in AV104.
            cmbavFilempmodcomercial.removeAllItems();
            cmbavFilempmodcomercial.addItem("0", "", 0);
            AV36isTemModeloComercial = false;
            /* Using cursor H00FX7 */
            pr_default.execute(5);
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1569ModComNome = H00FX7_A1569ModComNome[0];
               A1568ModComSequencial = H00FX7_A1568ModComSequencial[0];
               A1571ModComSigla = H00FX7_A1571ModComSigla[0];
               AV36isTemModeloComercial = true;
               cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
               if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
               {
                  AV104ModComSequencial = A1568ModComSequencial;
                  AssignAttri("", false, "AV104ModComSequencial", StringUtil.LTrimStr( (decimal)(AV104ModComSequencial), 10, 0));
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // The model combo defaults to the TRF id found above.
            AV25FilEmpModComercial = AV104ModComSequencial;
            AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
            // The combo is shown only if cursor 5 returned at least one model.
            if ( AV36isTemModeloComercial )
            {
               cmbavFilempmodcomercial.Visible = 1;
               AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
            }
            else
            {
               cmbavFilempmodcomercial.Visible = 0;
               AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
            }
         }
         // The default month is the previous month. For example, a current date in January becomes
         // December, so AV38mes is 12. The month passes through Str and Val to become a short.
         AV11auxMes = StringUtil.Str( (decimal)(DateTimeUtil.Month( DateTimeUtil.AddMth( AV73dataAtual, -1))), 10, 0);
         AV38mes = (short)(NumberUtil.Val( AV11auxMes, "."));
         AssignAttri("", false, "AV38mes", StringUtil.LTrimStr( (decimal)(AV38mes), 2, 0));
         // Adds ten year items, with i running from 0 to 9: the current year down to nine years
         // earlier. pnuc140 is called again on each pass.
         AV72i = 0;
         while ( AV72i <= 9 )
         {
            GXt_dtime5 = DateTime.MinValue;
            new pnuc140(context ).execute( out  GXt_dtime5) ;
            AV68auxano = (short)(DateTimeUtil.Year( DateTimeUtil.AddYr( GXt_dtime5, -AV72i)));
            cmbavAno.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV68auxano), 4, 0)), StringUtil.Str( (decimal)(AV68auxano), 4, 0), 0);
            AV72i = (short)(AV72i+1);
         }
         // When the default month is 12 (the current month is January), the year defaults to the
         // previous year. For any other month AV5ano is not set here.
         if ( AV38mes == 12 )
         {
            GXt_dtime5 = DateTime.MinValue;
            new pnuc140(context ).execute( out  GXt_dtime5) ;
            AV68auxano = (short)(DateTimeUtil.Year( DateTimeUtil.AddYr( GXt_dtime5, -1)));
            AV5ano = AV68auxano;
            AssignAttri("", false, "AV5ano", StringUtil.LTrimStr( (decimal)(AV5ano), 4, 0));
         }
         // Defaults: FilDatEmiAss 1, accounting flag "N" and TipoDorraVia 1. Option "3" is taken
         // out of the TipoDorraVia combo.
         AV24FilDatEmiAss = 1;
         AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
         AV33isContabilizarReporte = "N";
         AssignAttri("", false, "AV33isContabilizarReporte", AV33isContabilizarReporte);
         AV55TipoDorraVia = 1;
         AssignAttri("", false, "AV55TipoDorraVia", StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0));
         cmbavTipodorravia.removeItem(StringUtil.Str( 3, 1, 0));
         // newProcess is forced to false, and its combo is disabled and given a read-only style
         // class.
         AV110newProcess = false;
         AssignAttri("", false, "AV110newProcess", AV110newProcess);
         cmbavNewprocess.Enabled = 0;
         AssignProp("", false, cmbavNewprocess_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavNewprocess.Enabled), 5, 0), true);
         cmbavNewprocess_Class = "ReadonlyDetalhes";
         AssignProp("", false, cmbavNewprocess_Internalname, "Class", cmbavNewprocess_Class, true);
         /* Using cursor H00FX8 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1710ParDtaHraTarPerComEmitidos = H00FX8_A1710ParDtaHraTarPerComEmitidos[0];
            n1710ParDtaHraTarPerComEmitidos = H00FX8_n1710ParDtaHraTarPerComEmitidos[0];
            AV40ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         // DateTime.MinValue in AV40 means no timestamp is available. pnuc037 then builds the
         // warning caption with level 2.
         if ( DateTime.MinValue == AV40ParDtaHraTarPerComEmitidos )
         {
            GXt_char6 = "";
            new pnuc037(context ).execute(  "El proceso de carga de los comprobantes emitidos/recebidos no está ejecutando. Revise si la tarefa programada \"Persiste Cantidad Emitidos\" está ejecutando.", 2, "", out  GXt_char6) ;
            lblTxtmensagemupdate_Caption = GXt_char6;
            AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
         }
         else
         {
            // The stored timestamp is split into parts, and its day, month and year are compared
            // with a fresh current date from pnuc140.
            AV8AuxDay = (short)(DateTimeUtil.Day( AV40ParDtaHraTarPerComEmitidos));
            AV13AuxMonth = (short)(DateTimeUtil.Month( AV40ParDtaHraTarPerComEmitidos));
            AV18AuxYear = (short)(DateTimeUtil.Year( AV40ParDtaHraTarPerComEmitidos));
            AV10AuxHour = (short)(DateTimeUtil.Hour( AV40ParDtaHraTarPerComEmitidos));
            AV12AuxMinute = (short)(DateTimeUtil.Minute( AV40ParDtaHraTarPerComEmitidos));
            GXt_dtime5 = AV20DataHoraAtual;
            new pnuc140(context ).execute( out  GXt_dtime5) ;
            AV20DataHoraAtual = GXt_dtime5;
            if ( ( AV18AuxYear == DateTimeUtil.Year( AV20DataHoraAtual) )
             && ( AV13AuxMonth == DateTimeUtil.Month( AV20DataHoraAtual) )
             && ( AV8AuxDay == DateTimeUtil.Day( AV20DataHoraAtual) ) )
            {
               // Same day: only the time is shown, with picture "99", so 9 and 5 become "09:05".
               GXt_char6 = "";
               new pnuc037(context ).execute(  "El informe fue actualizado hoy a las "+context.localUtil.Format( (decimal)(AV10AuxHour), "99")+":"+context.localUtil.Format( (decimal)(AV12AuxMinute), "99")+" hrs.", 4, "", out  GXt_char6) ;
               lblTxtmensagemupdate_Caption = GXt_char6;
               AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
            }
            else
            {
               GXt_char6 = "";
               // Another day: the full date is shown as day/month with picture "99" and the year
               // with picture "ZZZ9", followed by the time.
               new pnuc037(context ).execute(  "El informe fue actualizado día "+context.localUtil.Format( (decimal)(AV8AuxDay), "99")+"/"+context.localUtil.Format( (decimal)(AV13AuxMonth), "99")+"/"+context.localUtil.Format( (decimal)(AV18AuxYear), "ZZZ9")+" a las "+context.localUtil.Format( (decimal)(AV10AuxHour), "99")+":"+context.localUtil.Format( (decimal)(AV12AuxMinute), "99")+" hrs.", 4, "", out  GXt_char6) ;
               lblTxtmensagemupdate_Caption = GXt_char6;
               AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
            }
         }
         // Built in four steps. Each step writes the hidden field again with a token signed over
         // the current value, so the last one carries the token for the full template. The result
         // is a div with class bcontexto holding a span for %1 and a span with class %3 holding
         // %2.
         AV63HTMLStatus = "<div class=\"bcontexto\">";
         AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
         AV63HTMLStatus = AV63HTMLStatus + "\t<span>%1</span>";
         AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
         AV63HTMLStatus = AV63HTMLStatus + "\t<span class=\"%3\">%2</span>";
         AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
         AV63HTMLStatus = AV63HTMLStatus + "</div>";
         AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
         // Second template: a div holding one span with class %2 around %1, signed the same way.
         AV64HTMLStatus2 = "<div>";
         AssignAttri("", false, "AV64HTMLStatus2", AV64HTMLStatus2);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS2", GetSecureSignedToken( "", AV64HTMLStatus2, context));
         AV64HTMLStatus2 = AV64HTMLStatus2 + "\t<span class=\"%2\">%1</span>";
         AssignAttri("", false, "AV64HTMLStatus2", AV64HTMLStatus2);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS2", GetSecureSignedToken( "", AV64HTMLStatus2, context));
         AV64HTMLStatus2 = AV64HTMLStatus2 + "</div>";
         AssignAttri("", false, "AV64HTMLStatus2", AV64HTMLStatus2);
         GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS2", GetSecureSignedToken( "", AV64HTMLStatus2, context));
         // The current month and year come from AV73dataAtual. Their signed tokens are computed on
         // the text formatted with "ZZZ9", not on the raw number.
         AV82mesAtual = (short)(DateTimeUtil.Month( AV73dataAtual));
         AssignAttri("", false, "AV82mesAtual", StringUtil.LTrimStr( (decimal)(AV82mesAtual), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vMESATUAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV82mesAtual), "ZZZ9"), context));
         AV80anoAtual = (short)(DateTimeUtil.Year( AV73dataAtual));
         AssignAttri("", false, "AV80anoAtual", StringUtil.LTrimStr( (decimal)(AV80anoAtual), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vANOATUAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV80anoAtual), "ZZZ9"), context));
         // Clears the caption of the HTML label.
         lblTxthtml_Caption = "";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
      }

      /// <summary>
      /// Refresh event. The gx_refresh_fired guard makes the body run only once while the flag
      /// stays true.
      /// </summary>
      protected void E13FX2( )
      {
         if ( gx_refresh_fired )
         {
         }
         else
         {
            gx_refresh_fired = true;
            // For type "P" the partner selector and its label are hidden again and emptied.
            // AV49SocClaveSocio is set to the user's own partner key, replacing any value posted
            // and read in STRUPFX0.
            if ( StringUtil.StrCmp(AV56VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
            {
               dynavSocclavesocio.Visible = 0;
               AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
               lblTbparceiro_Visible = 0;
               AssignProp("", false, lblTbparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbparceiro_Visible), 5, 0), true);
               dynavSocclavesocio.removeAllItems();
               AV49SocClaveSocio = AV56VariaveisGlobais.gxTpr_Usrchaveparceiro;
               AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
            }
         }
      }

   }

}
