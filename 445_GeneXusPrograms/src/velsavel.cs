/*
 * Drives a report page over voucher totals by year and month, with filters for branch, RUT,
 * partner key and commercial model. E13B32 runs first: it checks the query right, reads the shared
 * globals, stores the breadcrumb in the session, fills the combos from cursors and shows or hides
 * filters by user type (A, P or any other) and by the flag from pnuc308. E14B32 is the refresh
 * handler and runs S112 at most once per request. E11B32 is the search action: it checks the
 * filter combination, validates a RUT if one is given, calls pcfe126 and sends one grid row per
 * returned month. The handlers share state through AV fields, such as AV35VariaveisGlobais and
 * AV43ChaveParceiro, which E13B32 sets and E11B32 reads.
 */
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using System;
using System.Runtime;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class velsavel : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. Each combo is cleared before it is filled, so repeated runs never pile up
      /// duplicate items.
      /// </summary>
      protected void E13B32( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV79Pgmname, out  AV22ObjUsrConsultar, out  AV24ObjUsrIncluir, out  AV21ObjUsrAlterar, out  AV23ObjUsrExcluir) ;
         // A zero query right means the user may not view this page. The user is sent to pelnora004
         // with this page's name. Setting wjLocDisableFrm stops the form from being used. The rest
         // of the routine still runs in this request.
         if ( AV22ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The target URL and its parameters are signed with a 6-character checksum and
            // encrypted with the site key. pelnora004 can then reject tampered links.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("1") + "," + UrlEncode(StringUtil.RTrim(AV79Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with the argument 2 and fills AV35VariaveisGlobais by reference; the
         // user type, partner key and logged user read further down all come from this call.
         new pnuc004(context ).execute(  2, ref  AV35VariaveisGlobais) ;
         AV11EmpCodigo = AV35VariaveisGlobais.gxTpr_Codigoempresa;
         AV13EmpRuc = AV35VariaveisGlobais.gxTpr_Rucempresa;
         lblTxttitle_Caption = AV80Pgmdesc;
         AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
         // The breadcrumb is built one field at a time, and each change is pushed to the Ajax
         // response so the client copy matches. It is then stored in the session as XML under the
         // key Bread.
         AV27SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         AV27SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         AV27SDTBRead.gxTpr_Nometelaatual = AV80Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         AV38WebSession.Set("Bread", AV27SDTBRead.ToXml(false, true, "SDTBread", ""));
         // The empty year entry has value 0; E11B32 treats AV40Year 0 as no year and refuses to
         // search.
         cmbavYear.removeAllItems();
         cmbavYear.addItem("0", "", 0);
         /* Using cursor H00B33 */
         pr_default.execute(1);
         // Reads cursor 1 until it reports status 101. Each row adds one year item whose value and
         // label are both the year formatted to 4 digits and trimmed, so 2024 gives "2024".
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1391TCoAno = H00B33_A1391TCoAno[0];
            n1391TCoAno = H00B33_n1391TCoAno[0];
            cmbavYear.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1391TCoAno), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(A1391TCoAno), 4, 0)), 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cmbavMonth.removeAllItems();
         // The blank month item takes its value from AV15EmptyMonth, formatted to 2 digits. Month
         // items from cursor 2 take their label from gxdomainmonth.
         cmbavMonth.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV15EmptyMonth), 2, 0)), "", 0);
         /* Using cursor H00B34 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1392TCoMes = H00B34_A1392TCoMes[0];
            n1392TCoMes = H00B34_n1392TCoMes[0];
            cmbavMonth.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1392TCoMes), 2, 0)), gxdomainmonth.getDescription(context,A1392TCoMes), 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The help tooltip about RECHAZADO daily reports is cleared again at the end unless the
         // daily-report counter table is shown.
         lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\"><span style=\"width:250px;\">Los reportes diarios con estado RECHAZADO no son contabilizados.</span></i>";
         AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
         // The commercial-model filter starts hidden and reset to 0. Only the A and P branches
         // below show it again, and only when AV76isNuvem is true.
         lblFilmodcomercial_Visible = 0;
         AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
         cmbavFilempmodcomercial.Visible = 0;
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
         AV59FilEmpModComercial = 0;
         AssignAttri("", false, "AV59FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV59FilEmpModComercial), 10, 0));
         cmbavRelatorioempcodigo.removeAllItems();
         cmbavRelatorioempcodigo.addItem("0", "", 0);
         // AV76isNuvem decides two things: whether the commercial-model filter appears, and
         // whether the daily-report counter table appears at the end.
         new pnuc308(context ).execute( out  AV76isNuvem) ;
         // User type A: every branch that cursor 3 returns is listed, and the partner filters stay
         // visible.
         if ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor H00B35 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1EmpCodigo = H00B35_A1EmpCodigo[0];
               A563EmpNomSucursal = H00B35_A563EmpNomSucursal[0];
               cmbavRelatorioempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            if ( AV76isNuvem )
            {
               lblFilmodcomercial_Visible = 1;
               AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
               cmbavFilempmodcomercial.Visible = 1;
               AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
               cmbavFilempmodcomercial.removeAllItems();
               cmbavFilempmodcomercial.addItem("0", "", 0);
               /* Using cursor H00B36 */
               pr_default.execute(4);
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1569ModComNome = H00B36_A1569ModComNome[0];
                  A1568ModComSequencial = H00B36_A1568ModComSequencial[0];
                  cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            else
            {
               // Without the flag, the search-type option whose value is "1" is removed. In
               // E11B32, type 1 is the case that searches by AV65SocClaveSocio.
               cmbavTipobuscasocio.removeItem(StringUtil.Str( 1, 1, 0));
            }
         }
         else if ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            // User type P: the partner key is fixed from the globals and pushed to the client.
            // Cursor 5 is given that key as its parameter, and the controls for entering a partner
            // key or partner code are then hidden.
            AV43ChaveParceiro = AV35VariaveisGlobais.gxTpr_Usrchaveparceiro;
            AssignAttri("", false, "AV43ChaveParceiro", AV43ChaveParceiro);
            /* Using cursor H00B37 */
            pr_default.execute(5, new Object[] {AV43ChaveParceiro});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A508EmpChaveParceiro = H00B37_A508EmpChaveParceiro[0];
               A1EmpCodigo = H00B37_A1EmpCodigo[0];
               A563EmpNomSucursal = H00B37_A563EmpNomSucursal[0];
               A563EmpNomSucursal = H00B37_A563EmpNomSucursal[0];
               cmbavRelatorioempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavChaveparceiro_Visible = 0;
            AssignProp("", false, edtavChaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChaveparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 0;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
            cmbavTipobuscasocio.Visible = 0;
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipobuscasocio.Visible), 5, 0), true);
            if ( AV76isNuvem )
            {
               lblFilmodcomercial_Visible = 1;
               AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
               cmbavFilempmodcomercial.Visible = 1;
               AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
               cmbavFilempmodcomercial.removeAllItems();
               cmbavFilempmodcomercial.addItem("0", "", 0);
               /* Using cursor H00B38 */
               pr_default.execute(6, new Object[] {AV43ChaveParceiro});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1574SocSequencial = H00B38_A1574SocSequencial[0];
                  A1572ModComAtivo = H00B38_A1572ModComAtivo[0];
                  A1575SocClaveSocio = H00B38_A1575SocClaveSocio[0];
                  A1569ModComNome = H00B38_A1569ModComNome[0];
                  A1568ModComSequencial = H00B38_A1568ModComSequencial[0];
                  A1575SocClaveSocio = H00B38_A1575SocClaveSocio[0];
                  A1572ModComAtivo = H00B38_A1572ModComAtivo[0];
                  A1569ModComNome = H00B38_A1569ModComNome[0];
                  cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
            }
         }
         else
         {
            /* Using cursor H00B39 */
            pr_default.execute(7, new Object[] {AV35VariaveisGlobais.gxTpr_Usuariologado});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A491UsrCodigo = H00B39_A491UsrCodigo[0];
               A1EmpCodigo = H00B39_A1EmpCodigo[0];
               A563EmpNomSucursal = H00B39_A563EmpNomSucursal[0];
               A563EmpNomSucursal = H00B39_A563EmpNomSucursal[0];
               cmbavRelatorioempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               pr_default.readNext(7);
            }
            pr_default.close(7);
            lblTbtrut_Visible = 0;
            AssignProp("", false, lblTbtrut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbtrut_Visible), 5, 0), true);
            edtavTelaempruc_Visible = 0;
            AssignProp("", false, edtavTelaempruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelaempruc_Visible), 5, 0), true);
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavChaveparceiro_Visible = 0;
            AssignProp("", false, edtavChaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChaveparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 0;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
            cmbavTipobuscasocio.Visible = 0;
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipobuscasocio.Visible), 5, 0), true);
         }
         // Daily reports are not counted by default; this value is passed to pcfe126 unchanged by
         // E11B32.
         AV67ContabilizaRepDiario = "N";
         AssignAttri("", false, "AV67ContabilizaRepDiario", AV67ContabilizaRepDiario);
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         // The results table starts hidden. E11B32 shows it only after the search passes every
         // check.
         tblTblconsdados_Visible = 0;
         AssignProp("", false, tblTblconsdados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblconsdados_Visible), 5, 0), true);
         // The expand and collapse icons are kept as HTML strings; the collapse column starts
         // hidden.
         AV36Visualizar = "<i class=\"ico ico-plus icon-link-sm bcontexto\"><span>Ver más</span></i>";
         AV37Visualizar2 = "<i class=\"ico ico-minus icon-link-sm bcontexto\"><span>Ocultar</span></i>";
         edtavVisualizar2_Visible = 0;
         tblTblqtd_Visible = 0;
         AssignProp("", false, tblTblqtd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblqtd_Visible), 5, 0), !bGXsfl_123_Refreshing);
         /* Using cursor H00B310 */
         pr_default.execute(8);
         // Cursor 8 is read as a For First: the loop breaks after the first row. If there is no
         // row, AV69ParDtaHraTarPerComEmitidos keeps its previous value.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1710ParDtaHraTarPerComEmitidos = H00B310_A1710ParDtaHraTarPerComEmitidos[0];
            n1710ParDtaHraTarPerComEmitidos = H00B310_n1710ParDtaHraTarPerComEmitidos[0];
            AV69ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         // A DateTime.MinValue timestamp means no load time was read. pnuc037 (second argument 2)
         // then builds a warning that the scheduled load is not running.
         if ( DateTime.MinValue == AV69ParDtaHraTarPerComEmitidos )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "El proceso de carga de los comprobantes emitidos/recebidos no está ejecutando. Revise si la tarefa programada \"Persiste Cantidad Emitidos\" está ejecutando.",  2,  "", out  GXt_char1) ;
            lblTxtmensagemupdate_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
         }
         else
         {
            // The last load time is split into parts so its date can be compared with the current
            // time from pnuc140, and so its hour and minute can be formatted.
            AV71AuxDay = (short)(DateTimeUtil.Day( AV69ParDtaHraTarPerComEmitidos));
            AV70AuxMonth = (short)(DateTimeUtil.Month( AV69ParDtaHraTarPerComEmitidos));
            AV74AuxYear = (short)(DateTimeUtil.Year( AV69ParDtaHraTarPerComEmitidos));
            AV72AuxHour = (short)(DateTimeUtil.Hour( AV69ParDtaHraTarPerComEmitidos));
            AV73AuxMinute = (short)(DateTimeUtil.Minute( AV69ParDtaHraTarPerComEmitidos));
            GXt_dtime2 = AV75DataHoraAtual;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV75DataHoraAtual = GXt_dtime2;
            // A load on the same calendar day gives the short text, e.g. 14:05 gives "hoy a las
            // 14:05 hrs.". Any other day adds the date, e.g. day 3, month 7 gives "03/07/" plus
            // the year with mask ZZZ9.
            if ( ( AV74AuxYear == DateTimeUtil.Year( AV75DataHoraAtual)) && ( AV70AuxMonth == DateTimeUtil.Month( AV75DataHoraAtual)) && ( AV71AuxDay == DateTimeUtil.Day( AV75DataHoraAtual)) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "El informe fue actualizado hoy a las "+context.localUtil.Format( (decimal)(AV72AuxHour), "99")+":"+context.localUtil.Format( (decimal)(AV73AuxMinute), "99")+" hrs.",  4,  "", out  GXt_char1) ;
               lblTxtmensagemupdate_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "El informe fue actualizado día "+context.localUtil.Format( (decimal)(AV71AuxDay), "99")+"/"+context.localUtil.Format( (decimal)(AV70AuxMonth), "99")+"/"+context.localUtil.Format( (decimal)(AV74AuxYear), "ZZZ9")+" a las "+context.localUtil.Format( (decimal)(AV72AuxHour), "99")+":"+context.localUtil.Format( (decimal)(AV73AuxMinute), "99")+" hrs.",  4,  "", out  GXt_char1) ;
               lblTxtmensagemupdate_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
            }
         }
         // The daily-report counter table shows only for type A users with AV76isNuvem true. In
         // every other case it stays hidden and the help tooltip is emptied.
         if ( AV76isNuvem && ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) )
         {
            tblTblcontrepdiario_Visible = 1;
            AssignProp("", false, tblTblcontrepdiario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcontrepdiario_Visible), 5, 0), true);
            lblTxtcontrepdiario_Visible = 1;
            AssignProp("", false, lblTxtcontrepdiario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcontrepdiario_Visible), 5, 0), true);
         }
         else
         {
            lblTxbajuda_Caption = "";
            AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
            tblTblcontrepdiario_Visible = 0;
            AssignProp("", false, tblTblcontrepdiario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcontrepdiario_Visible), 5, 0), true);
            lblTxtcontrepdiario_Visible = 0;
            AssignProp("", false, lblTxtcontrepdiario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcontrepdiario_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Refresh handler. Once gx_refresh_fired is true, later calls return at once, so S112 is not
      /// run twice.
      /// </summary>
      protected void E14B32( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         S112 ();
         // returnInSub is checked after S112 so that a return inside the subroutine also ends this
         // handler.
         if (returnInSub) return;
      }

      protected void E11B32( )
      {
         /* 'DoBuscar' Routine */
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // AV44isError gathers filter-combination errors. A branch together with a RUT is always
         // rejected. For users other than P, a branch or a RUT combined with a partner key or
         // partner code is also rejected. P users skip those two checks because E13B32 fills their
         // AV43ChaveParceiro from the globals.
         AV44isError = false;
         if ( ( AV26RelatorioEmpCodigo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TelaEmpRuc)) )
         {
            AV44isError = true;
         }
         if ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 )
         {
            if ( ( AV26RelatorioEmpCodigo != 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43ChaveParceiro)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV65SocClaveSocio)) ) )
            {
               AV44isError = true;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TelaEmpRuc)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43ChaveParceiro)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV65SocClaveSocio)) ) )
            {
               AV44isError = true;
            }
         }
         // The year check comes first, so a missing year shows this message even when the filters
         // also clash.
         if ( AV40Year == 0 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Obligatorio informar el Año con: Mes o Sucursal o RUT o Clave de Socio.",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( ( AV26RelatorioEmpCodigo == 0 ) && ( AV19Month == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV41TelaEmpRuc)) && String.IsNullOrEmpty(StringUtil.RTrim( AV43ChaveParceiro)) && String.IsNullOrEmpty(StringUtil.RTrim( AV65SocClaveSocio)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Obligatorio informar el Año con: Mes o Sucursal o RUT o Clave de Socio.",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            if ( ! AV44isError )
            {
               // Only a filled RUT is checked through pnuc102 (argument 2), which sets
               // AV44isError, AV16ErrorCode and AV17ErrorDsc. Without a RUT the call is skipped
               // and AV16ErrorCode is used as it stands.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TelaEmpRuc)) )
               {
                  new pnuc102(context ).execute(  AV41TelaEmpRuc,  2, out  AV44isError, out  AV16ErrorCode, out  AV17ErrorDsc) ;
                  AssignAttri("", false, "AV16ErrorCode", StringUtil.LTrimStr( (decimal)(AV16ErrorCode), 3, 0));
                  AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
               }
               if ( AV16ErrorCode == 0 )
               {
                  tblTblconsdados_Visible = 1;
                  AssignProp("", false, tblTblconsdados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblconsdados_Visible), 5, 0), true);
                  // AV66AuxChaveParceiro selects the key passed to pcfe126. A P user gets their
                  // own key. An A user gets AV43ChaveParceiro when the search type is 2, or
                  // AV65SocClaveSocio when it is 1. In all other cases it stays empty.
                  AV66AuxChaveParceiro = "";
                  if ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
                  {
                     AV66AuxChaveParceiro = AV43ChaveParceiro;
                  }
                  else if ( ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV43ChaveParceiro)) && ( AV64TipoBuscaSocio == 2 ) )
                  {
                     AV66AuxChaveParceiro = AV43ChaveParceiro;
                  }
                  else if ( ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV65SocClaveSocio)) && ( AV64TipoBuscaSocio == 1 ) )
                  {
                     AV66AuxChaveParceiro = AV65SocClaveSocio;
                  }
                  GXt_SdtSDTTotComprovantes3 = AV45SDTTotComprovantes;
                  // pcfe126 receives every filter, including those left at 0 or empty, and returns
                  // totals nested as years, each holding months.
                  new pcfe126(context ).execute(  AV26RelatorioEmpCodigo,  AV66AuxChaveParceiro,  AV41TelaEmpRuc,  AV40Year,  AV19Month,  AV59FilEmpModComercial,  AV67ContabilizaRepDiario, out  GXt_SdtSDTTotComprovantes3) ;
                  AV45SDTTotComprovantes = GXt_SdtSDTTotComprovantes3;
                  // Both loops are 1-based and run up to Count inclusive. Each month becomes one
                  // grid row whose AV25Periodo is the month description, "/" and the year in 4
                  // characters; month 3 of 2024 gives the description followed by "/2024".
                  AV89GXV1 = 1;
                  while ( AV89GXV1 <= AV45SDTTotComprovantes.gxTpr_Anos.Count )
                  {
                     AV46SDTTotComprovantes_Anos = ((SdtSDTTotComprovantes_AnosItem)AV45SDTTotComprovantes.gxTpr_Anos.Item(AV89GXV1));
                     AV90GXV2 = 1;
                     while ( AV90GXV2 <= AV46SDTTotComprovantes_Anos.gxTpr_Meses.Count )
                     {
                        AV47SDTTotComprovantes_Mes = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV46SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV90GXV2));
                        AV20MonthAux = AV47SDTTotComprovantes_Mes.gxTpr_Mes;
                        AV25Periodo = gxdomainmonth.getDescription(context,AV20MonthAux) + "/" + StringUtil.Str( (decimal)(AV46SDTTotComprovantes_Anos.gxTpr_Ano), 4, 0);
                        // wbStart is set to 75 before each row unless it is already -1, in which
                        // case it is left as it is.
                        if ( wbStart != -1 )
                        {
                           wbStart = 75;
                        }
                        sendrow_752( ) ;
                        sendsecurityrow_752( ) ;
                        AV90GXV2 = (int)(AV90GXV2+1);
                     }
                     AV89GXV1 = (int)(AV89GXV1+1);
                  }
               }
               else
               {
                  GXt_char1 = "";
                  // A nonzero AV16ErrorCode shows pnuc037's formatting of AV17ErrorDsc and leaves
                  // the results table hidden.
                  new pnuc037(context ).execute(  AV17ErrorDsc,  3,  "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
            else
            {
               GXt_char1 = "";
               // Reached when any of the filter-combination checks above set AV44isError; no
               // search is run.
               new pnuc037(context ).execute(  "Usar sólo un filtro por ves (Sucursal/RUT/Clave del Socio)",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

   }
}
