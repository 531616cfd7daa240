/*
 * Reads a posted filter form into the page's variables, checking each numeric and date field and
 * verifying a hashed hidden value before rebuilding one dropdown. STRUP9P0 first runs the start
 * event E119P2, bracketed by the wbGlbDoneStart flag. On a POST it pulls each control's raw text
 * with cgiGet, converts it, and echoes the result back through AssignAttri. A bad field adds a
 * message keyed to that control's id, moves focus there, sets wbErr and resets the variable to 0
 * or DateTime.MinValue. Requests that are not POST go to dynload_actions instead, and GXStart runs
 * only the start event.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Per-request start step: runs the start event, then parses and checks the posted form when
      /// the request is a POST.
      /// </summary>
      protected void STRUP9P0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E119P2 runs and is set to 1 right after, so anything
         // that reads the flag during the event sees start as not yet done.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E119P2 */
         E119P2 ();
         context.wbGlbDoneStart = 1;
         // StrCmp returning 0 means an exact match with "POST"; a GET or any other method skips
         // all parsing and takes the dynload_actions branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // CToN is evaluated twice, once per bound, and the accepted range is 0 to 9999999999
            // inclusive, which is the 10-digit width used when echoing the value. For example,
            // "-5" fails the lower bound and "12345678901" (11 digits) fails the upper bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // The message is tied to the control id "vFILTROEMPCODIGO", so the error is
               // reported against that field; focus is then moved to the same control.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROEMPCODIGO");
               GX_FocusControl = edtavFiltroempcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // On bad input the variable is forced to 0 rather than kept, so later code sees a
               // defined value while wbErr records the failure.
               AV65FiltroEmpCodigo = 0;
               AssignAttri("", false, "AV65FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV65FiltroEmpCodigo), 10, 0));
            }
            else
            {
               // Only reached when the value is in range, so the cast to long cannot overflow. The
               // cast truncates any fraction; for example, 12.7 becomes 12.
               AV65FiltroEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV65FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV65FiltroEmpCodigo), 10, 0));
            }
            AV68FilTroEmpNomSucursal = cgiGet( edtavFiltroempnomsucursal_Internalname);
            AssignAttri("", false, "AV68FilTroEmpNomSucursal", AV68FilTroEmpNomSucursal);
            AV69FiltroEmpRUC = cgiGet( edtavFiltroempruc_Internalname);
            AssignAttri("", false, "AV69FiltroEmpRUC", AV69FiltroEmpRUC);
            // This field allows only 0 to 9999, matching its 4-digit echo width and fitting the
            // short cast made below.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROEMPCODDGISUCURSAL");
               GX_FocusControl = edtavFiltroempcoddgisucursal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV70FiltroEmpCodDGISucursal = 0;
               AssignAttri("", false, "AV70FiltroEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0));
            }
            else
            {
               // Range already checked, so the short cast is safe from overflow; fractions are
               // truncated as with the long fields.
               AV70FiltroEmpCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavFiltroempcoddgisucursal_Internalname), ",", "."));
               AssignAttri("", false, "AV70FiltroEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0));
            }
            // Same 0 to 9999999999 rule and reset-to-0 handling as the company code, applied to
            // the start of the Pde code range.
            if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigoini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigoini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGOINI");
               GX_FocusControl = edtavPdecodigoini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV79PdeCodigoIni = 0;
               AssignAttri("", false, "AV79PdeCodigoIni", StringUtil.LTrimStr( (decimal)(AV79PdeCodigoIni), 10, 0));
            }
            else
            {
               AV79PdeCodigoIni = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigoini_Internalname), ",", "."));
               AssignAttri("", false, "AV79PdeCodigoIni", StringUtil.LTrimStr( (decimal)(AV79PdeCodigoIni), 10, 0));
            }
            // End of the Pde code range, validated the same way.
            if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigofinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigofinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGOFINAL");
               GX_FocusControl = edtavPdecodigofinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV72PdeCodigoFinal = 0;
               AssignAttri("", false, "AV72PdeCodigoFinal", StringUtil.LTrimStr( (decimal)(AV72PdeCodigoFinal), 10, 0));
            }
            else
            {
               AV72PdeCodigoFinal = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigofinal_Internalname), ",", "."));
               AssignAttri("", false, "AV72PdeCodigoFinal", StringUtil.LTrimStr( (decimal)(AV72PdeCodigoFinal), 10, 0));
            }
            AV26PdeApodo = cgiGet( edtavPdeapodo_Internalname);
            AssignAttri("", false, "AV26PdeApodo", AV26PdeApodo);
            // For each combo, the raw posted string is stored as the control's CurrentValue, and
            // the numeric variable is parsed separately from that same string.
            cmbavStatuspdeordem.CurrentValue = cgiGet( cmbavStatuspdeordem_Internalname);
            // NumberUtil.Val parses with "." as the decimal separator, and the result is cast to
            // short. The value is echoed with width 2, whereas AV73FiltroTipoVersao below uses Str
            // with width 1.
            AV37StatusPDEOrdem = (short)(NumberUtil.Val( cgiGet( cmbavStatuspdeordem_Internalname), "."));
            AssignAttri("", false, "AV37StatusPDEOrdem", StringUtil.LTrimStr( (decimal)(AV37StatusPDEOrdem), 2, 0));
            cmbavFiltrotipoversao.CurrentValue = cgiGet( cmbavFiltrotipoversao_Internalname);
            AV73FiltroTipoVersao = (short)(NumberUtil.Val( cgiGet( cmbavFiltrotipoversao_Internalname), "."));
            AssignAttri("", false, "AV73FiltroTipoVersao", StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
            AV54PdeVersao = cgiGet( edtavPdeversao_Internalname);
            AssignAttri("", false, "AV54PdeVersao", AV54PdeVersao);
            cmbavTipodata.CurrentValue = cgiGet( cmbavTipodata_Internalname);
            // This combo's value is kept as a string, unlike the other combos, which are converted
            // to short.
            AV30TipoData = cgiGet( cmbavTipodata_Internalname);
            AssignAttri("", false, "AV30TipoData", AV30TipoData);
            // VCDate returning 0 marks the text as an invalid date for format 2. An invalid value
            // adds the "GXM_faildate" message with the field caption as its argument.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafiltroini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Filtro Ini"}), 1, "vDATAFILTROINI");
               GX_FocusControl = edtavDatafiltroini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // DateTime.MinValue serves as the empty date after a failed parse and is echoed
               // through the "99/99/99" picture.
               AV28DataFiltroIni = DateTime.MinValue;
               AssignAttri("", false, "AV28DataFiltroIni", context.localUtil.Format(AV28DataFiltroIni, "99/99/99"));
            }
            else
            {
               // The text has already passed VCDate with the same format 2, so CToD converts a
               // value known to be valid.
               AV28DataFiltroIni = context.localUtil.CToD( cgiGet( edtavDatafiltroini_Internalname), 2);
               AssignAttri("", false, "AV28DataFiltroIni", context.localUtil.Format(AV28DataFiltroIni, "99/99/99"));
            }
            // Same validation for the end date of the filter range.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafiltrofim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Filtro Fim"}), 1, "vDATAFILTROFIM");
               GX_FocusControl = edtavDatafiltrofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29DataFiltroFim = DateTime.MinValue;
               AssignAttri("", false, "AV29DataFiltroFim", context.localUtil.Format(AV29DataFiltroFim, "99/99/99"));
            }
            else
            {
               AV29DataFiltroFim = context.localUtil.CToD( cgiGet( edtavDatafiltrofim_Internalname), 2);
               AssignAttri("", false, "AV29DataFiltroFim", context.localUtil.Format(AV29DataFiltroFim, "99/99/99"));
            }
            cmbavTipobuscasocio.CurrentValue = cgiGet( cmbavTipobuscasocio_Internalname);
            AV126TipoBuscaSocio = (short)(NumberUtil.Val( cgiGet( cmbavTipobuscasocio_Internalname), "."));
            AssignAttri("", false, "AV126TipoBuscaSocio", StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
            AV71FiltroChaveParceiro = cgiGet( edtavFiltrochaveparceiro_Internalname);
            AssignAttri("", false, "AV71FiltroChaveParceiro", AV71FiltroChaveParceiro);
            dynavSocclavesocio.CurrentValue = cgiGet( dynavSocclavesocio_Internalname);
            AV125SocClaveSocio = cgiGet( dynavSocclavesocio_Internalname);
            AssignAttri("", false, "AV125SocClaveSocio", AV125SocClaveSocio);
            AV46ParVerConector = cgiGet( edtavParverconector_Internalname);
            AssignAttri("", false, "AV46ParVerConector", AV46ParVerConector);
            if ( ( context.localUtil.CToN( cgiGet( edtavFunjspdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunjspdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNJSPDECODIGO");
               GX_FocusControl = edtavFunjspdecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV87FunJsPdeCodigo = 0;
               AssignAttri("", false, "AV87FunJsPdeCodigo", StringUtil.LTrimStr( (decimal)(AV87FunJsPdeCodigo), 10, 0));
            }
            else
            {
               AV87FunJsPdeCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFunjspdecodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV87FunJsPdeCodigo", StringUtil.LTrimStr( (decimal)(AV87FunJsPdeCodigo), 10, 0));
            }
            // The date-time field is checked with VCDateTime, using format 2 and the extra 0
            // argument. A failure uses the separate "GXM_baddatetime" message.
            if ( context.localUtil.VCDateTime( cgiGet( edtavParfchhoractualizacionconector_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora del empiezo de la actualización obligatoria del conector"}), 1, "vPARFCHHORACTUALIZACIONCONECTOR");
               GX_FocusControl = edtavParfchhoractualizacionconector_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV92ParFchHorActualizacionConector = DateTime.MinValue;
               AssignAttri("", false, "AV92ParFchHorActualizacionConector", context.localUtil.TToC( AV92ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               // Once validated, the text is converted with CToT and echoed back with TToC using
               // "/", ":" and " " as separators.
               AV92ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( edtavParfchhoractualizacionconector_Internalname));
               AssignAttri("", false, "AV92ParFchHorActualizacionConector", context.localUtil.TToC( AV92ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
            }
            // Same 0 to 9999999999 check with reset to 0 on failure, applied to AV109QtdRetSDT.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdretsdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdretsdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDRETSDT");
               GX_FocusControl = edtavQtdretsdt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV109QtdRetSDT = 0;
               AssignAttri("", false, "AV109QtdRetSDT", StringUtil.LTrimStr( (decimal)(AV109QtdRetSDT), 10, 0));
            }
            else
            {
               AV109QtdRetSDT = (long)(context.localUtil.CToN( cgiGet( edtavQtdretsdt_Internalname), ",", "."));
               AssignAttri("", false, "AV109QtdRetSDT", StringUtil.LTrimStr( (decimal)(AV109QtdRetSDT), 10, 0));
            }
            // Same range check applied to AV111CtrlIndexSDT.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtrlindexsdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtrlindexsdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCTRLINDEXSDT");
               GX_FocusControl = edtavCtrlindexsdt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV111CtrlIndexSDT = 0;
               AssignAttri("", false, "AV111CtrlIndexSDT", StringUtil.LTrimStr( (decimal)(AV111CtrlIndexSDT), 10, 0));
            }
            else
            {
               AV111CtrlIndexSDT = (long)(context.localUtil.CToN( cgiGet( edtavCtrlindexsdt_Internalname), ",", "."));
               AssignAttri("", false, "AV111CtrlIndexSDT", StringUtil.LTrimStr( (decimal)(AV111CtrlIndexSDT), 10, 0));
            }
            // The checkbox values arrive as strings and are turned into booleans with StrToBool.
            AV117isJaExecutouLoad = StringUtil.StrToBool( cgiGet( chkavIsjaexecutouload_Internalname));
            AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
            AV131isJaExecutouRefresh = StringUtil.StrToBool( cgiGet( chkavIsjaexecutourefresh_Internalname));
            AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
            AV129isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
            AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
            AV118hiddenAuxHtml = cgiGet( edtavHiddenauxhtml_Internalname);
            AssignAttri("", false, "AV118hiddenAuxHtml", AV118hiddenAuxHtml);
            // The site key read here is the key that CheckEncryptedHash uses below.
            GXKey = Crypto.GetSiteKey( );
            // forbiddenHiddens collects the values covered by the hash. A fresh instance is
            // created on each POST, so only the entries added in this method take part in the
            // check.
            forbiddenHiddens = new GXProperties();
            // A fixed salt entry is always part of the hashed set, which ties the hash to this
            // page.
            forbiddenHiddens.Add("hshsalt", "hshQUARILIN");
            // isVeioDaMesmaTela is read again from the post just before it is added, so the value
            // being checked is exactly the one the client sent.
            AV129isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
            AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
            forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV129isVeioDaMesmaTela));
            // "hsh" is the posted hidden hash. It must match the encrypted hash of
            // forbiddenHiddens' string form under GXKey.
            hsh = cgiGet( "hsh");
            // On a mismatch the request gets a 403 page, and the dropdown rebuild in the else
            // branch does not run.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // The log records the JSON of the values that were checked, which shows what the
               // failing request posted.
               GXUtil.WriteLogError("quarilin:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // GxWebError is set to 1 alongside the 403 status and status description written
               // here.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
               // Runs only when the hash check passes.
               GXVvSOCCLAVESOCIO_html9P2( ) ;
            }
         }
         else
         {
            // Non-POST requests take this path instead of form parsing.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternate start path: runs only the start event, without parsing the form or checking the
      /// hash.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E119P2 */
         E119P2 ();
         // Stops if E119P2 set returnInSub.
         if (returnInSub) return;
      }
   }
}
