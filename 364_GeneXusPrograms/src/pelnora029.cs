/*
 * Shows a filterable, paged grid of system log entries. Users can filter by error, alert and
 * message type, a date-time range, description, origin, number, series and document type. On a
 * POST, STRUP580 validates each posted field into an AV variable and queues an error for any bad
 * value. E17582 runs at start: it checks permissions, loads globals and the cloud flag, and sets
 * the default page size. The button events run S112 to fill default dates, adjust AV12PagAtual,
 * then run S122, which checks the date range in S142 before fetching rows from one of two data
 * providers. E20582 turns the fetched collection into grid rows. Each event clears the shared
 * returnInSub flag and returns early if a subroutine sets it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using System.Web;
using System.Web.UI;
using GeneXus.Controls.WebPanel;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class pelnora029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the stand-alone formulas and then the Start event, with wbGlbDoneStart set to 0
      /// before that call and 1 after it. On a POST it reads each posted field. A field that fails
      /// its check adds a message, gets focus, sets wbErr and is reset to zero or
      /// DateTime.MinValue. A field that passes is stored, and every value is echoed back with
      /// AssignAttri. Any other request method goes to dynload_actions.
      /// </summary>
      protected void STRUP580( )
      {
         /* Before Start, stand alone formulas. */
         this.before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E17582 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Posted counters are parsed as numbers and rounded half-to-even to whole values
            // before the int cast.
            nRC_GXsfl_77 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_77"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            if ( ( (StringUtil.StrCmp(cgiGet( chkavFillogtipoerro_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavFillogtipoerro_Internalname), "1")==0 ? 1 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOGTIPOERRO");
               GX_FocusControl = chkavFillogtipoerro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26FilLogTipoErro = 0;
               AssignAttri("", false, "AV26FilLogTipoErro", StringUtil.Str( (decimal)(AV26FilLogTipoErro), 1, 0));
            }
            else
            {
               // The checkbox becomes 1 only when the posted value is exactly "1"; any other
               // value, or no value, gives 0.
               AV26FilLogTipoErro = (short)(StringUtil.StrCmp(cgiGet( chkavFillogtipoerro_Internalname), "1")==0 ? 1 : 0);
               AssignAttri("", false, "AV26FilLogTipoErro", StringUtil.Str( (decimal)(AV26FilLogTipoErro), 1, 0));
            }
            // VCDateTime returning 0 takes the error path, which stores DateTime.MinValue. S112
            // later treats DateTime.MinValue as an empty filter and replaces it with a default
            // start.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilinilogdtahora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Ini Log Dta Hora"}), 1, "vFILINILOGDTAHORA");
               GX_FocusControl = edtavFilinilogdtahora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20FilIniLogDtaHora = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV20FilIniLogDtaHora", context.localUtil.TToC( AV20FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               // A valid text is parsed with CToT and then re-formatted for the client, so the
               // echoed value is the parsed one, not the raw input.
               AV20FilIniLogDtaHora = context.localUtil.CToT( cgiGet( edtavFilinilogdtahora_Internalname));
               AssignAttri("", false, "AV20FilIniLogDtaHora", context.localUtil.TToC( AV20FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            }
            // The end of the range follows the same rule as the start. An invalid or blank end
            // becomes DateTime.MinValue, which S112 replaces with the end of the current day.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilfimlogdtahora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Fim Log Dta Hora"}), 1, "vFILFIMLOGDTAHORA");
               GX_FocusControl = edtavFilfimlogdtahora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21FilFimLogDtaHora = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV21FilFimLogDtaHora", context.localUtil.TToC( AV21FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV21FilFimLogDtaHora = context.localUtil.CToT( cgiGet( edtavFilfimlogdtahora_Internalname));
               AssignAttri("", false, "AV21FilFimLogDtaHora", context.localUtil.TToC( AV21FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            }
            // The description filter is stored exactly as posted, without trimming or range
            // checks, and passed unchanged to the data provider in S122.
            AV8FilLogErrDescricao = cgiGet( edtavFillogerrdescricao_Internalname);
            AssignAttri("", false, "AV8FilLogErrDescricao", AV8FilLogErrDescricao);
            if ( ( (StringUtil.StrCmp(cgiGet( chkavFillogtipoalerta_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavFillogtipoalerta_Internalname), "2")==0 ? 2 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOGTIPOALERTA");
               GX_FocusControl = chkavFillogtipoalerta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28FilLogTipoAlerta = 0;
               AssignAttri("", false, "AV28FilLogTipoAlerta", StringUtil.Str( (decimal)(AV28FilLogTipoAlerta), 1, 0));
            }
            else
            {
               // The alert checkbox maps to 2 and the message checkbox at 122 maps to 3. These
               // codes line up with the LogTipo values 1, 2 and 3 that E20582 uses to pick each
               // row's icon.
               AV28FilLogTipoAlerta = (short)(StringUtil.StrCmp(cgiGet( chkavFillogtipoalerta_Internalname), "2")==0 ? 2 : 0);
               AssignAttri("", false, "AV28FilLogTipoAlerta", StringUtil.Str( (decimal)(AV28FilLogTipoAlerta), 1, 0));
            }
            cmbavFillogorigem.Name = cmbavFillogorigem_Internalname;
            cmbavFillogorigem.CurrentValue = cgiGet( cmbavFillogorigem_Internalname);
            // The origin combo's posted text is converted with NumberUtil.Val using "." as the
            // decimal point, then rounded into a short.
            AV54FilLogOrigem = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFillogorigem_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV54FilLogOrigem", StringUtil.LTrimStr( (decimal)(AV54FilLogOrigem), 2, 0));
            // The number filter must lie between 0 and 9999999, which is the 7-digit width used
            // when it is echoed with LTrimStr.
            if ( ( context.localUtil.CToN( cgiGet( edtavFillognro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFillognro_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOGNRO");
               GX_FocusControl = edtavFillognro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55FilLogNro = 0;
               AssignAttri("", false, "AV55FilLogNro", StringUtil.LTrimStr( (decimal)(AV55FilLogNro), 7, 0));
            }
            else
            {
               AV55FilLogNro = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFillognro_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV55FilLogNro", StringUtil.LTrimStr( (decimal)(AV55FilLogNro), 7, 0));
            }
            // The series filter is upper-cased before it is stored, so "abc" is searched as "ABC".
            AV56FilLogSerie = StringUtil.Upper( cgiGet( edtavFillogserie_Internalname));
            AssignAttri("", false, "AV56FilLogSerie", AV56FilLogSerie);
            if ( ( (StringUtil.StrCmp(cgiGet( chkavFillogtipomensagem_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavFillogtipomensagem_Internalname), "3")==0 ? 3 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOGTIPOMENSAGEM");
               GX_FocusControl = chkavFillogtipomensagem_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29FilLogTipoMensagem = 0;
               AssignAttri("", false, "AV29FilLogTipoMensagem", StringUtil.Str( (decimal)(AV29FilLogTipoMensagem), 1, 0));
            }
            else
            {
               AV29FilLogTipoMensagem = (short)(StringUtil.StrCmp(cgiGet( chkavFillogtipomensagem_Internalname), "3")==0 ? 3 : 0);
               AssignAttri("", false, "AV29FilLogTipoMensagem", StringUtil.Str( (decimal)(AV29FilLogTipoMensagem), 1, 0));
            }
            cmbavFillogtipodoc.Name = cmbavFillogtipodoc_Internalname;
            cmbavFillogtipodoc.CurrentValue = cgiGet( cmbavFillogtipodoc_Internalname);
            AV57FilLogTipoDoc = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFillogtipodoc_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV57FilLogTipoDoc", StringUtil.LTrimStr( (decimal)(AV57FilLogTipoDoc), 3, 0));
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // The page size comes from a combo. E17582 sets it to 50, and S122 passes it to the
            // data providers with the current page.
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
            // The total record count is held as text. S142 sets it to "0" whenever the date range
            // is rejected.
            AV22TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV22TotalRegistors", AV22TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The current page is read from the combo. The navigation events change it, then write
            // it back to the combo's CurrentValue.
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            // Total pages must be between 0 and 999999999999999999 to fit the long. E15582
            // compares the current page against it and E16582 casts it to int.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23TotalPaginas = 0;
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
            }
            else
            {
               AV23TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
            }
            // GXKey is reloaded with the site key at the end of reading the POST.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event and stops if a subroutine ended it early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E17582 */
         E17582 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It loads permissions and globals, decides the data source, sets labels and
      /// defaults, and fills the default date range. It also clears the message label afterwards,
      /// so a notice set by S112 during start is not kept.
      /// </summary>
      protected void E17582( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 returns four permission flags for the program named in AV59Pgmname. Only the
         // view flag is checked here.
         new pnuc002(context ).execute(  AV59Pgmname, out  AV14ObjUsrConsultar, out  AV15ObjUsrIncluir, out  AV16ObjUsrAlterar, out  AV17ObjUsrExcluir) ;
         // Without view permission the user is sent to pelnora004 with 1 and this program's name. The
         // query is encrypted with the site key and carries a 6-character checksum. The form is
         // also disabled.
         if ( AV14ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV59Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The globals filled by pnuc004 with argument 2 travel into both data-provider calls in
         // S122.
         new pnuc004(context ).execute(  2, ref  AV13VariaveisGlobais) ;
         // The out parameter goes through the temporary GXt_boolean1. The result, AV58isNuvem,
         // later chooses adp_tlog001 over dp_buscalogsistema.
         GXt_boolean1 = AV58isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV58isNuvem = GXt_boolean1;
         AssignAttri("", false, "AV58isNuvem", AV58isNuvem);
         // Writes a signed token for AV58isNuvem into the hidden field gxhash_vISNUVEM.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV58isNuvem, context));
         // The breadcrumb object takes this screen's description, is sent to the client, and is
         // stored in the web session under "Bread" as XML.
         AV11SDTBRead.gxTpr_Nometelaatual = AV60Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         AV10WebSession.Set("Bread", AV11SDTBRead.ToXml(false, true, "", ""));
         // Each caption is an HTML label whose for attribute names a checkbox's internal name. The
         // icon classes match the ones E20582 uses for log types 1, 2 and 3.
         lblTxberros_Caption = "<label class=\"ml5\" for=\""+chkavFillogtipoerro_Internalname+"\"><i class=\"ico ico-x icon-lg icon-erro\"></i> <span>Errores</span></label>";
         AssignProp("", false, lblTxberros_Internalname, "Caption", lblTxberros_Caption, true);
         lblTxbalertas_Caption = "<label class=\"ml5\" for=\""+chkavFillogtipoalerta_Internalname+"\"><i class=\"ico ico-exclamation-triangle icon-lg icon-alerta\"></i> <span>Alertas</span></label>";
         AssignProp("", false, lblTxbalertas_Internalname, "Caption", lblTxbalertas_Caption, true);
         lblTxbmensagens_Caption = "<label class=\"ml5\" for=\""+chkavFillogtipomensagem_Internalname+"\"><i class=\"ico ico-info-circle icon-lg icon-info\"></i> <span>Mensajes</span></label>";
         AssignProp("", false, lblTxbmensagens_Internalname, "Caption", lblTxbmensagens_Caption, true);
         // The default page size is 50 rows per fetch.
         AV6Mostrando2 = 50;
         AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         AV39isErrorData = false;
         AssignAttri("", false, "AV39isErrorData", AV39isErrorData);
         /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
         S112 ();
         if (returnInSub) return;
         // Clears any notice S112 may have set, so the default-filter message does not appear on
         // first load.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>
      /// Enter runs E18582, which searches with the current filters and page. Unlike the buttons,
      /// it does not call S112 or reset the page.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E18582 */
         E18582 ();
         if (returnInSub) return;
      }

      protected void E18582( )
      {
         /* Enter Routine */
         returnInSub = false;
         /* Execute user subroutine: 'DOPESQUISAR' */
         S122 ();
         if (returnInSub) return;
         // After the search, the page is refreshed by Ajax and the collection is sent so the grid
         // rows reflect the new data.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Runs S132 and then pushes the current page back into the page combo and its value list on
      /// the client.
      /// </summary>
      protected void E19582( )
      {
         /* Dynattrset Routine */
         returnInSub = false;
         /* Execute user subroutine: 'ONDYNATTRSET' */
         S132 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Builds the grid. It walks AV53SDTLogSistema with the 1-based index AV61GXV1, copies each
      /// item's fields into the row variables, chooses an icon, and sends one data row and one
      /// security row per item. An empty collection sends no rows.
      /// </summary>
      private void E20582( )
      {
         /* Load Routine */
         returnInSub = false;
         if ( AV53SDTLogSistema.Count > 0 )
         {
            AV61GXV1 = 1;
            while ( AV61GXV1 <= AV53SDTLogSistema.Count )
            {
               AV44itemLog = ((SdtSDTLogSistema_SDTLogSistemaItem)AV53SDTLogSistema.Item(AV61GXV1));
               AV50LogSequencial = AV44itemLog.gxTpr_Logsequencial;
               AV32LogCFENro = AV44itemLog.gxTpr_Logcfenro;
               AV33LogCfeSerie = AV44itemLog.gxTpr_Logcfeserie;
               AV35LogCfeTipo = AV44itemLog.gxTpr_Logcfetipo;
               AV45LogDtaHora = AV44itemLog.gxTpr_Logdtahora;
               AV51LogTipo = AV44itemLog.gxTpr_Logtipo;
               AV48LogObj = AV44itemLog.gxTpr_Logobj;
               AV36LogOrigem = AV44itemLog.gxTpr_Logorigem;
               AV47LogErrDescricao = AV44itemLog.gxTpr_Logerrdescricao;
               AV46LogErrCodigo = AV44itemLog.gxTpr_Logerrcodigo;
               AV43EmpCodigo = AV44itemLog.gxTpr_Empcodigo;
               AV49LogRuc = AV44itemLog.gxTpr_Logruc;
               // Type 1 gets the error icon, 2 the alert icon and 3 the info icon, matching the
               // filter checkboxes' codes.
               if ( AV51LogTipo == 1 )
               {
                  AV30TipoLogImg = "<i class=\"ico ico-x icon-lg icon-erro\"></i>";
               }
               else if ( AV51LogTipo == 2 )
               {
                  AV30TipoLogImg = "<i class=\"ico ico-exclamation-triangle icon-lg icon-alerta\"></i>";
               }
               else if ( AV51LogTipo == 3 )
               {
                  AV30TipoLogImg = "<i class=\"ico ico-info-circle icon-lg icon-info\"></i>";
               }
               // The numeric document-type code is copied unchanged. The cmbavLogcfetipodescricao
               // combo set after the loop is keyed by this code.
               AV31LogCFETipoDescricao = AV35LogCfeTipo;
               // wbStart is set to 77, the grid number also seen in nRC_GXsfl_77 and sendrow_772,
               // unless it is already -1.
               if ( wbStart != -1 )
               {
                  wbStart = 77;
               }
               sendrow_772( ) ;
               sendsecurityrow_772( ) ;
               AV61GXV1 = (int)(AV61GXV1+1);
            }
         }
         // After the loop, the three combos hold the values from the last item processed. With an
         // empty collection they keep whatever the variables already held.
         cmbavLogtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV51LogTipo), 1, 0));
         cmbavLogorigem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36LogOrigem), 2, 0));
         cmbavLogcfetipodescricao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31LogCFETipoDescricao), 3, 0));
      }

      /// <summary>
      /// Reapplies default dates, goes back to page 1 and searches. It then sends the page combo
      /// and the collection to the client.
      /// </summary>
      protected void E11582( )
      {
         /* 'DoPesquisar' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
         S112 ();
         if (returnInSub) return;
         AV12PagAtual = 1;
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         /* Execute user subroutine: 'DOPESQUISAR' */
         S122 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Clear button. It reapplies default dates and searches again, but keeps the current page
      /// instead of resetting it to 1.
      /// </summary>
      protected void E12582( )
      {
         /* Btnlimpar_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'DOPESQUISAR' */
         S122 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Search button. It runs the same steps as E11582: default dates, page 1, search and client
      /// update.
      /// </summary>
      protected void E13582( )
      {
         /* Btnpesquisar_Click Routine */
         returnInSub = false;
         /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
         S112 ();
         if (returnInSub) return;
         AV12PagAtual = 1;
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         /* Execute user subroutine: 'DOPESQUISAR' */
         S122 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Previous button. It moves back one page only while the page is above 1; for example, page
      /// 3 becomes 2 and is fetched. On page 1 nothing is fetched, but the combo and the current
      /// collection are still sent.
      /// </summary>
      protected void E14582( )
      {
         /* Btnrangeanterior_Click Routine */
         returnInSub = false;
         if ( AV12PagAtual > 1 )
         {
            AV12PagAtual = (int)(AV12PagAtual-1);
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
            S112 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'DOPESQUISAR' */
            S122 ();
            if (returnInSub) return;
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Next button. It advances only while the page is below AV23TotalPaginas. With 4 of 4,
      /// nothing changes. Otherwise S112 runs first, then the page goes up by one and is fetched.
      /// </summary>
      protected void E15582( )
      {
         /* Btnrangeposterior_Click Routine */
         returnInSub = false;
         if ( AV12PagAtual < AV23TotalPaginas )
         {
            /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
            S112 ();
            if (returnInSub) return;
            AV12PagAtual = (int)(AV12PagAtual+1);
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            /* Execute user subroutine: 'DOPESQUISAR' */
            S122 ();
            if (returnInSub) return;
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Last button. It jumps straight to AV23TotalPaginas cast to int, so a total of 0 sets the
      /// page to 0 before the search runs.
      /// </summary>
      protected void E16582( )
      {
         /* Btnrangefinal_Click Routine */
         returnInSub = false;
         AV12PagAtual = (int)(AV23TotalPaginas);
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         /* Execute user subroutine: 'GETPARAMETERSDEFAULT' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'DOPESQUISAR' */
         S122 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTLogSistema", AV53SDTLogSistema);
      }

      /// <summary>
      /// Fills only the empty date filters. If either end is DateTime.MinValue, a notice is built
      /// by pnuc037 with type 4 and shown in the message label.
      /// </summary>
      protected void S112( )
      {
         /* 'GETPARAMETERSDEFAULT' Routine */
         returnInSub = false;
         if ( (DateTime.MinValue==AV20FilIniLogDtaHora) || (DateTime.MinValue==AV21FilFimLogDtaHora) )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Filtro estándar de ún día aplicado.", 4, "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         if ( DateTime.MinValue == AV20FilIniLogDtaHora )
         {
            // The start default is the date-time returned by pnuc140 minus 86400 seconds, one day
            // earlier.
            GXt_dtime3 = AV20FilIniLogDtaHora;
            new pnuc140(context ).execute( out  GXt_dtime3) ;
            AV20FilIniLogDtaHora = GXt_dtime3;
            AssignAttri("", false, "AV20FilIniLogDtaHora", context.localUtil.TToC( AV20FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            AV20FilIniLogDtaHora = DateTimeUtil.TAdd( AV20FilIniLogDtaHora, -(86400));
            AssignAttri("", false, "AV20FilIniLogDtaHora", context.localUtil.TToC( AV20FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
         }
         if ( DateTime.MinValue == AV21FilFimLogDtaHora )
         {
            // The end default starts at Gx_date with its time cleared, then adds 82800 and 3540
            // seconds. That makes 86340 seconds, so the end is 23:59:00 of that day.
            AV21FilFimLogDtaHora = DateTimeUtil.ResetTime( Gx_date ) ;
            AssignAttri("", false, "AV21FilFimLogDtaHora", context.localUtil.TToC( AV21FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            AV21FilFimLogDtaHora = DateTimeUtil.TAdd( AV21FilFimLogDtaHora, 82800);
            AssignAttri("", false, "AV21FilFimLogDtaHora", context.localUtil.TToC( AV21FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
            AV21FilFimLogDtaHora = DateTimeUtil.TAdd( AV21FilFimLogDtaHora, 3540);
            AssignAttri("", false, "AV21FilFimLogDtaHora", context.localUtil.TToC( AV21FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
         }
      }

      /// <summary>
      /// Checks the date range. AV41DiferencaSegundos is end minus start in seconds. A start later
      /// than the end is rejected, as is any span over 604800 seconds (7 × 86400). Exactly seven
      /// days passes; seven days and one minute (604860) fails. Each failure sets AV39isErrorData,
      /// shows a type-3 message from pnuc037, and sets the record total to "0".
      /// </summary>
      protected void S142( )
      {
         /* 'ERRORFILTRODATA' Routine */
         returnInSub = false;
         AV41DiferencaSegundos = DateTimeUtil.TDiff( AV21FilFimLogDtaHora, AV20FilIniLogDtaHora);
         if ( AV20FilIniLogDtaHora > AV21FilFimLogDtaHora )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Fecha inicial no puede ser mayor que fecha final.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV39isErrorData = true;
            AssignAttri("", false, "AV39isErrorData", AV39isErrorData);
         }
         else if ( AV41DiferencaSegundos > 604800 )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Filtro de fecha no puede ser mayor que 7 días.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV39isErrorData = true;
            AssignAttri("", false, "AV39isErrorData", AV39isErrorData);
         }
         else
         {
            // A valid range clears the flag, which lets S122 go on to fetch.
            AV39isErrorData = false;
            AssignAttri("", false, "AV39isErrorData", AV39isErrorData);
         }
         if ( AV39isErrorData )
         {
            AV22TotalRegistors = "0";
            AssignAttri("", false, "AV22TotalRegistors", AV22TotalRegistors);
         }
      }

      /// <summary>
      /// Searches only when S142 accepts the dates. It calls S152, empties the collection, and
      /// fills it from adp_tlog001 when AV58isNuvem is true, otherwise from dp_buscalogsistema.
      /// Both get the same page, page size, globals and filters. When the dates are rejected, the
      /// existing collection is left untouched.
      /// </summary>
      protected void S122( )
      {
         /* 'DOPESQUISAR' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'ERRORFILTRODATA' */
         S142 ();
         if (returnInSub) return;
         if ( ! AV39isErrorData )
         {
            /* Execute user subroutine: 'LIMPARGRID' */
            S152 ();
            if (returnInSub) return;
            AV53SDTLogSistema.Clear();
            if ( AV58isNuvem )
            {
               // The collection is passed through a temporary so the provider's out parameter can
               // replace AV53SDTLogSistema with the result.
               GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4 = AV53SDTLogSistema;
               new adp_tlog001(context ).execute(  AV12PagAtual,  AV6Mostrando2,  AV13VariaveisGlobais,  AV9FilLogErrCodigo,  AV8FilLogErrDescricao,  AV20FilIniLogDtaHora,  AV21FilFimLogDtaHora,  AV26FilLogTipoErro,  AV28FilLogTipoAlerta,  AV29FilLogTipoMensagem,  AV55FilLogNro,  AV56FilLogSerie,  AV57FilLogTipoDoc,  AV54FilLogOrigem, out  GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4) ;
               AV53SDTLogSistema = GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4;
            }
            else
            {
               GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4 = AV53SDTLogSistema;
               // This provider receives the page number narrowed to short, while adp_tlog001 takes
               // it as int.
               new dp_buscalogsistema(context ).execute( (short)(AV12PagAtual),  AV6Mostrando2,  AV13VariaveisGlobais,  AV9FilLogErrCodigo,  AV8FilLogErrDescricao,  AV20FilIniLogDtaHora,  AV21FilFimLogDtaHora,  AV26FilLogTipoErro,  AV28FilLogTipoAlerta,  AV29FilLogTipoMensagem,  AV55FilLogNro,  AV56FilLogSerie,  AV57FilLogTipoDoc,  AV54FilLogOrigem, out  GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4) ;
               AV53SDTLogSistema = GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4;
            }
         }
      }
   }

}
