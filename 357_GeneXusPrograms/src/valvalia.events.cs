/*
 * Runs the server events of a page where the user builds the list of payment means for a CFE
 * document and then saves it. The start event loads the document header from session XML keyed by
 * AV65HashCFE and runs the S1xx setup subroutines. The refresh event totals the entered payment
 * means and proposes what is still owed. The add, alter and delete events edit
 * AV33SDTDIG015Saida.gxTpr_Cfemeiopag and write it back to session. AV48IndexOf links alter to
 * add: zero appends a new item, any other value overwrites that position. The save event packs
 * everything into AV38SDTDIG013Entrada for pdig013.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class valvalia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event. Every session key it reads is suffixed with AV65HashCFE, so several documents
      /// can be typed in one session without sharing data.
      /// </summary>
      protected void E166K2( )
      {
         // Checked after each S1xx call below to end the event early; clearing it first keeps a
         // stale true from a previous event from cutting this one short.
         returnInSub = false;
         // Example: a hash of "ABC" gives the key "isDigitandoABC". Any stored value other than
         // exactly "true", including a missing one, leads to the redirect.
         AV69sessionIsDigitando = "isDigitando" + AV65HashCFE;
         if ( StringUtil.StrCmp(AV6WebSession.Get(AV69sessionIsDigitando), "true") != 0 )
         {
            // CallWebObject does not leave the method, so the remaining steps below still execute
            // after the redirect is queued.
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         AV66SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV65HashCFE;
         AV32SDTDig001Saida.FromXml(AV6WebSession.Get(AV66SessionDig001Saida), null, "", "");
         GXt_char1 = AV79CFETipo;
         // GXt_char1 receives pnuc105's out result, which is then copied to AV79CFETipo. The 13 is
         // passed through as given.
         new pnuc105(context ).execute(  AV32SDTDig001Saida.gxTpr_Cfetipo,  13, out  GXt_char1) ;
         AV79CFETipo = GXt_char1;
         AssignAttri("", false, "AV79CFETipo", AV79CFETipo);
         AV80CFESerie = AV32SDTDig001Saida.gxTpr_Cfeserie;
         AssignAttri("", false, "AV80CFESerie", AV80CFESerie);
         AV81CFENumero = AV32SDTDig001Saida.gxTpr_Cfenumero;
         // The number is sent to the client as text with up to 7 integer digits and no decimals,
         // e.g. 42 becomes "42".
         AssignAttri("", false, "AV81CFENumero", StringUtil.LTrimStr( (decimal)(AV81CFENumero), 7, 0));
         // When pnuc132 rejects the document type, the user is sent to pelnora004. The parameters
         // "1" and the program name are joined with a comma, a 6-character checksum is appended,
         // and the whole string is encrypted with the site key.
         if ( ! ( new pnuc132(context).executeUdp(  AV32SDTDig001Saida.gxTpr_Cfetipo) ) )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV91Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Fills AV24VariaveisGlobais. Its Codigoempresa is the key for the company cursor at the
         // end of this event.
         new pnuc004(context ).execute(  2, ref  AV24VariaveisGlobais) ;
         AV5SDTBRead.gxTpr_Nometelaatual = "Emitir CFE";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTBRead", AV5SDTBRead);
         // The breadcrumb is stored in session as XML under the fixed key "Bread", shared by every
         // document.
         AV6WebSession.Set("Bread", AV5SDTBRead.ToXml(false, true, "", ""));
         S112 ();
         if ( returnInSub )
         {
            return;
         }
         // AV42SDTDIG008Saida is read only after S112 has run. This total is the amount the
         // refresh event subtracts the entered payment means from.
         AV14cfetotmntpagar = AV42SDTDIG008Saida.gxTpr_Cfetotmntpagar;
         AssignAttri("", false, "AV14cfetotmntpagar", StringUtil.LTrimStr( AV14cfetotmntpagar, 18, 2));
         // Stores a signed token of the formatted total in a hidden field, so the value posted
         // back can be checked against it.
         GxWebStd.gx_hidden_field( context, "gxhash_vCFETOTMNTPAGAR", GetSecureSignedToken( "", context.localUtil.Format( AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), context));
         S122 ();
         if ( returnInSub )
         {
            return;
         }
         S132 ();
         if ( returnInSub )
         {
            return;
         }
         S142 ();
         if ( returnInSub )
         {
            return;
         }
         // The caption is "Total" only when the type is 111 or 101 and Cfecobranzapropia is 1;
         // every other combination shows "Monto total a pagar".
         if ( ( ( AV32SDTDig001Saida.gxTpr_Cfetipo == 111 ) || ( AV32SDTDig001Saida.gxTpr_Cfetipo == 101 ) ) && ( AV42SDTDIG008Saida.gxTpr_Cfecobranzapropia == 1 ) )
         {
            lblTxtcabecalho29_Caption = "Total";
            AssignProp("", false, lblTxtcabecalho29_Internalname, "Caption", lblTxtcabecalho29_Caption, true);
         }
         else
         {
            lblTxtcabecalho29_Caption = "Monto total a pagar";
            AssignProp("", false, lblTxtcabecalho29_Internalname, "Caption", lblTxtcabecalho29_Caption, true);
         }
         /* Using cursor H006K2 */
         pr_default.execute(0, new Object[] {AV24VariaveisGlobais.gxTpr_Codigoempresa});
         // Status 101 ends the loop, and the break keeps only the first row. If no row matches,
         // AV84EmpPersonalizacionFmaPagamento keeps its previous value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = H006K2_A1EmpCodigo[0] ;
            A2330EmpPersonalizacionFmaPagamento = H006K2_A2330EmpPersonalizacionFmaPagamento[0] ;
            n2330EmpPersonalizacionFmaPagamento = H006K2_n2330EmpPersonalizacionFmaPagamento[0] ;
            AV84EmpPersonalizacionFmaPagamento = A2330EmpPersonalizacionFmaPagamento;
            AssignAttri("", false, "AV84EmpPersonalizacionFmaPagamento", StringUtil.Str( (decimal)(AV84EmpPersonalizacionFmaPagamento), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPPERSONALIZACIONFMAPAGAMENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84EmpPersonalizacionFmaPagamento), "9"), context));
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Refresh event. Once gx_refresh_fired is set, later calls return at once, so the totals and
      /// defaults below are applied at most once while the flag stays set.
      /// </summary>
      protected void E176K2( )
      {
         if ( gx_refresh_fired )
         {
            return;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         S152 ();
         if ( returnInSub )
         {
            return;
         }
         // Sums the values of all payment means. The loop reads items 1 through Count, so list
         // positions are one-based. Example: items of 100.00 and 50.50 give 150.50.
         AV43ValorAdicionado = 0;
         AssignAttri("", false, "AV43ValorAdicionado", StringUtil.LTrimStr( AV43ValorAdicionado, 18, 2));
         AV93GXV4 = 1;
         while ( AV93GXV4 <= AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Count )
         {
            AV37SDTDIG015SaidaMeioPag = ((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(AV93GXV4));
            AV43ValorAdicionado = (decimal)(AV43ValorAdicionado+AV37SDTDIG015SaidaMeioPag.gxTpr_Cfemeiopagvalor);
            AssignAttri("", false, "AV43ValorAdicionado", StringUtil.LTrimStr( AV43ValorAdicionado, 18, 2));
            AV93GXV4 = (int)(AV93GXV4+1);
         }
         // Proposes the remaining amount only when no existing item is being edited, so an edit
         // keeps the value E186K2 loaded. Example: a total of 200.00 less 150.50 proposes 49.50,
         // and an overpayment is clamped to 0.
         if ( 0 == AV48IndexOf )
         {
            AV18CFEMeioPagValor = (decimal)(AV14cfetotmntpagar-AV43ValorAdicionado);
            AssignAttri("", false, "AV18CFEMeioPagValor", StringUtil.LTrimStr( AV18CFEMeioPagValor, 18, 2));
            if ( AV18CFEMeioPagValor < Convert.ToDecimal(0) )
            {
               AV18CFEMeioPagValor = 0;
               AssignAttri("", false, "AV18CFEMeioPagValor", StringUtil.LTrimStr( AV18CFEMeioPagValor, 18, 2));
            }
         }
         // Order of precedence for the payment form: a nonzero value already chosen stays;
         // otherwise the value saved in AV33SDTDIG015Saida is used; otherwise the company default
         // read in the start event.
         if ( ( AV49CFEFmaPagamento == 0 ) && ( 0 != AV33SDTDIG015Saida.gxTpr_Cfefmapagamento ) )
         {
            AV49CFEFmaPagamento = AV33SDTDIG015Saida.gxTpr_Cfefmapagamento;
            AssignAttri("", false, "AV49CFEFmaPagamento", StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0));
         }
         if ( ( AV49CFEFmaPagamento == 0 ) && ( 0 != AV84EmpPersonalizacionFmaPagamento ) )
         {
            AV49CFEFmaPagamento = AV84EmpPersonalizacionFmaPagamento;
            AssignAttri("", false, "AV49CFEFmaPagamento", StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0));
         }
         // DateTime.MinValue serves as "no date", so a saved due date is copied only when none has
         // been entered yet.
         if ( ( AV52CFEDtaVencimento == DateTime.MinValue ) && ( DateTime.MinValue != AV33SDTDIG015Saida.gxTpr_Cfedtavencimento ) )
         {
            AV52CFEDtaVencimento = AV33SDTDIG015Saida.gxTpr_Cfedtavencimento;
            AssignAttri("", false, "AV52CFEDtaVencimento", context.localUtil.Format(AV52CFEDtaVencimento, "99/99/9999"));
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
         // The combo value is the payment form as a trimmed one-digit string, e.g. 2 becomes "2".
         cmbavCfefmapagamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0));
         AssignProp("", false, cmbavCfefmapagamento_Internalname, "Values", cmbavCfefmapagamento.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDIG015Entrada", AV31SDTDIG015Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG015Saida", AV33SDTDIG015Saida);
      }

      /// <summary>
      /// Back action. It passes only the encrypted hash to renvivel029 and leaves the session data
      /// in place, so the entered payment means are still there on return.
      /// </summary>
      protected void E116K2( )
      {
         returnInSub = false;
         /* 'VOLVER' Routine */
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV65HashCFE));
         CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Adds a new payment mean or, after E186K2 has selected an item, overwrites that item with
      /// the description and value from the form.
      /// </summary>
      protected void E126K2( )
      {
         returnInSub = false;
         /* 'AGREGARMEIO' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CFEMeioPagDescricao)) && ( StringUtil.StrCmp(AV22CFEMeioPagDescricao, "NOVO") != 0 ) )
         {
            // Count < 40 lets the list grow to exactly 40 items. The check also runs when an
            // existing item is being overwritten, so editing fails once the list is full.
            if ( AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Count < 40 )
            {
               // Zero means nothing is being edited, so the form values are stored in
               // AV37SDTDIG015SaidaMeioPag and appended to the list.
               if ( 0 == AV48IndexOf )
               {
                  AV37SDTDIG015SaidaMeioPag.gxTpr_Cfemeiopagdescricao = AV22CFEMeioPagDescricao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
                  AV37SDTDIG015SaidaMeioPag.gxTpr_Cfemeiopagvalor = AV18CFEMeioPagValor;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
                  AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Add(AV37SDTDIG015SaidaMeioPag, 0);
                  // Records that the list changed. E146K2 and E156K2 check this flag to decide
                  // whether to resend the grid.
                  gx_BV94 = true;
               }
               else
               {
                  ((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item((int)(AV48IndexOf))).gxTpr_Cfemeiopagdescricao = AV22CFEMeioPagDescricao;
                  ((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item((int)(AV48IndexOf))).gxTpr_Cfemeiopagvalor = AV18CFEMeioPagValor;
                  // Resetting to 0 and restoring the "Agregar" caption returns the form to add
                  // mode for the next click.
                  AV48IndexOf = 0;
                  AssignAttri("", false, "AV48IndexOf", StringUtil.LTrimStr( (decimal)(AV48IndexOf), 4, 0));
                  bttBtnadd_Caption = "Agregar";
                  AssignProp("", false, bttBtnadd_Internalname, "Caption", bttBtnadd_Caption, true);
               }
               // Persists the list after either branch, so later requests and the refresh event
               // see the change.
               AV68SessionDIG015 = "Digitacao_SDTDIG015Saida_" + AV65HashCFE;
               AV6WebSession.Set(AV68SessionDIG015, AV33SDTDIG015Saida.ToXml(false, true, "", ""));
            }
            else
            {
               GXt_char1 = "";
               // pnuc037 turns the message and the 3 into the text shown in the message label.
               new pnuc037(context ).execute(  "El límite de medios de pago (40) fue alcanzado.",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         else
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Seleccione el medio de pago a ser agregado.",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG015Saida", AV33SDTDIG015Saida);
         // Rebuilds the four-digit grid row suffix and reapplies the row control properties.
         // Example: index 7 gives "0007".
         nGXsfl_94_bak_idx = nGXsfl_94_idx;
         nGXsfl_94_idx = nGXsfl_94_bak_idx;
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
         SubsflControlProps_942( ) ;
      }

      /// <summary>
      /// Save action. It copies the header, the payment list, the payment form, the due date and
      /// all barcode fields into AV38SDTDIG013Entrada for pdig013.
      /// </summary>
      protected void E136K2( )
      {
         returnInSub = false;
         /* 'GRAVAR_CFE' Routine */
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV32SDTDig001Saida;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Sdtdig015saida = AV33SDTDIG015Saida;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfefmapagamento = AV49CFEFmaPagamento;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfedtavencimento = AV52CFEDtaVencimento;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcasa = AV53CFECodBarCasa;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcodempresa = AV54CFECodBarCodEmpresa;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarnrocliente = AV55CFECodBarNroCliente;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarfchvencimiento = AV56CFECodBarFchVencimiento;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarmoneda = AV57CFECodBarMoneda;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimptotal = AV58CFECodBarImpTotal;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimpminimo = AV62CFECodBarImpMinimo;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcuenta = AV59CFECodBarCuenta;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarmora = AV61CFECodBarMora;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarcuota = AV60CFECodBarCuota;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarpagoeletronico = AV82CFECodBarPagoEletronico;
         // The taxable amount defaults to zero and is replaced below only for electronic payments.
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimpimponible = (decimal)(0);
         GXt_int2 = 0;
         // pcfe102 derives the barcode document type from the CFE type.
         new pcfe102(context ).execute(  AV32SDTDig001Saida.gxTpr_Cfetipo, out  GXt_int2) ;
         AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbartipdocumento = GXt_int2;
         if ( StringUtil.StrCmp(AV82CFECodBarPagoEletronico, "S") == 0 )
         {
            // Taxable amount is the total less the three IVA parts. Example: 122.00 - 22.00 - 0 -
            // 0 = 100.00.
            AV38SDTDIG013Entrada.gxTpr_Dados.gxTpr_Cfecodbarimpimponible = (decimal)(AV42SDTDIG008Saida.gxTpr_Cfetotmnttotal-AV42SDTDIG008Saida.gxTpr_Cfetotivabasica-AV42SDTDIG008Saida.gxTpr_Cfetotivaminima-AV42SDTDIG008Saida.gxTpr_Cfetotivaoutra);
         }
         new pdig013(context ).execute(  AV38SDTDIG013Entrada, out  AV36ErroDsc) ;
         // An empty error text from pdig013 means success. Only then is the session list removed
         // and the user sent on to renvivel031 with the encrypted hash.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36ErroDsc)) )
         {
            AV68SessionDIG015 = "Digitacao_SDTDIG015Saida_" + AV65HashCFE;
            AV6WebSession.Remove(AV68SessionDIG015);
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel031.aspx"+UrlEncode(StringUtil.RTrim(AV65HashCFE));
            CallWebObject(formatLink("renvivel031.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // On failure the session list stays intact, so the user can correct it and retry. The
            // error appears in both message labels.
            lblTxtmensagem_Caption = AV36ErroDsc;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagem2_Caption = AV36ErroDsc;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTDIG013Entrada", AV38SDTDIG013Entrada);
      }

      /// <summary>
      /// Opens renvivel044 in a new window with the parameters "0" and "INS", then asks for an Ajax
      /// refresh so the page reloads its data.
      /// </summary>
      protected void E146K2( )
      {
         returnInSub = false;
         /* 'NUEVOMEIOPAG' Routine */
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel044.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("INS"));
         AV35Window.Url = formatLink("renvivel044.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV35Window.SetReturnParms(new Object[] {});
         context.NewWindow(AV35Window);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
         cmbavCfefmapagamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0));
         AssignProp("", false, cmbavCfefmapagamento_Internalname, "Values", cmbavCfefmapagamento.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDIG015Entrada", AV31SDTDIG015Entrada);
         if ( gx_BV94 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG015Saida", AV33SDTDIG015Saida);
            nGXsfl_94_bak_idx = nGXsfl_94_idx;
            nGXsfl_94_idx = nGXsfl_94_bak_idx;
            sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
            SubsflControlProps_942( ) ;
         }
      }

      /// <summary>
      /// Opens pelnora182 in a fixed 900 by 600 window with autoresize off, then refreshes the page
      /// the same way E146K2 does.
      /// </summary>
      protected void E156K2( )
      {
         returnInSub = false;
         /* 'CONCILIARMEIOPAG' Routine */
         AV35Window.Url = formatLink("pelnora182.aspx") ;
         AV35Window.SetReturnParms(new Object[] {});
         AV35Window.Width = 900;
         AV35Window.Height = 600;
         AV35Window.Autoresize = 0;
         context.NewWindow(AV35Window);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
         cmbavCfefmapagamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0));
         AssignProp("", false, cmbavCfefmapagamento_Internalname, "Values", cmbavCfefmapagamento.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDIG015Entrada", AV31SDTDIG015Entrada);
         if ( gx_BV94 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG015Saida", AV33SDTDIG015Saida);
            nGXsfl_94_bak_idx = nGXsfl_94_idx;
            nGXsfl_94_idx = nGXsfl_94_bak_idx;
            sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
            SubsflControlProps_942( ) ;
         }
      }

      /// <summary>
      /// Loads the grid's current item into the edit form. The XML round trip fills
      /// AV37SDTDIG015SaidaMeioPag as a separate object, so the list item is not changed until
      /// E126K2 writes it back.
      /// </summary>
      protected void E186K2( )
      {
         returnInSub = false;
         /* 'ALTERARMEIO' Routine */
         AV37SDTDIG015SaidaMeioPag.FromXml(((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem).ToXml(false, true, "", ""), null, "", "");
         AV22CFEMeioPagDescricao = AV37SDTDIG015SaidaMeioPag.gxTpr_Cfemeiopagdescricao;
         AssignAttri("", false, "AV22CFEMeioPagDescricao", AV22CFEMeioPagDescricao);
         AV18CFEMeioPagValor = AV37SDTDIG015SaidaMeioPag.gxTpr_Cfemeiopagvalor;
         AssignAttri("", false, "AV18CFEMeioPagValor", StringUtil.LTrimStr( AV18CFEMeioPagValor, 18, 2));
         // Stores the item's position and switches the button caption to "Cambiar". The next
         // E126K2 then overwrites this position instead of appending.
         AV48IndexOf = (short)(AV33SDTDIG015Saida.gxTpr_Cfemeiopag.IndexOf((SdtSDTDIG015Saida_CFEMeioPagItem)(AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem)));
         AssignAttri("", false, "AV48IndexOf", StringUtil.LTrimStr( (decimal)(AV48IndexOf), 4, 0));
         bttBtnadd_Caption = "Cambiar";
         AssignProp("", false, bttBtnadd_Internalname, "Caption", bttBtnadd_Caption, true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
         cmbavCfemeiopagdescricao.CurrentValue = StringUtil.RTrim( AV22CFEMeioPagDescricao);
         AssignProp("", false, cmbavCfemeiopagdescricao_Internalname, "Values", cmbavCfemeiopagdescricao.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Removes the grid's current item from the list. The removed item's data is first copied
      /// into AV37SDTDIG015SaidaMeioPag.
      /// </summary>
      protected void E196K2( )
      {
         returnInSub = false;
         /* 'BORRARMEIO' Routine */
         AV37SDTDIG015SaidaMeioPag.FromXml(((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem).ToXml(false, true, "", ""), null, "", "");
         // The position comes from IndexOf on the current item, so the item the grid row points at
         // is the one deleted.
         AV33SDTDIG015Saida.gxTpr_Cfemeiopag.RemoveItem(AV33SDTDIG015Saida.gxTpr_Cfemeiopag.IndexOf((SdtSDTDIG015Saida_CFEMeioPagItem)(AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem)));
         gx_BV94 = true;
         AV68SessionDIG015 = "Digitacao_SDTDIG015Saida_" + AV65HashCFE;
         // Writes the shortened list back to session right away, so the deletion survives the next
         // request without saving the document.
         AV6WebSession.Set(AV68SessionDIG015, AV33SDTDIG015Saida.ToXml(false, true, "", ""));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTDIG015SaidaMeioPag", AV37SDTDIG015SaidaMeioPag);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG015Saida", AV33SDTDIG015Saida);
         nGXsfl_94_bak_idx = nGXsfl_94_idx;
         nGXsfl_94_idx = nGXsfl_94_bak_idx;
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
         SubsflControlProps_942( ) ;
      }

   }

}
