/*
 * Builds the grid of received documents and runs the page's startup pass. RFES2 rebuilds the grid:
 * it clears rows on AJAX calls, runs E23ES2, resets the row index and writes the grid's display
 * properties. Rows are loaded through E24ES2 and closed by WBES0 only when no redirect or user
 * return is pending. STRUPES0 sets the program name, hides and disables controls, then runs the
 * Start event E22ES2. On a POST it reads and checks each filter field and echoes every value back
 * to the client; other methods go through dynload_actions. GXStart runs only the Start event.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Security;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes the grid in a fixed order: clear rows, run E23ES2, reset the row index, set the
      /// container properties, then load and close the rows.
      /// </summary>
      protected void RFES2( )
      {
         /* Grid Control  */
         if ( isAjaxCallMode( ) )
         {
            // Only AJAX calls clear the container, so rows written in this pass replace the ones
            // it already holds instead of adding to them.
            Grid1Container.ClearRows();
         }
         // 180 is the same suffix used by this grid's row counters, nGXsfl_180_idx and
         // nRC_GXsfl_180; wbEnd gets the same value before WBES0 closes the grid.
         wbStart = 180;
         E23ES2 ();
         nGXsfl_180_idx = 1;
         // Turns the numeric index into a four-character, zero-padded string; for index 1,
         // LTrimStr gives "1" and PadL gives "0001".
         sGXsfl_180_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_idx), 4, 0), 4, "0");
         SubsflControlProps_1802( ) ;
         // The flag stays at 1 for the whole refresh and goes back to 0 at the end on both paths,
         // including when row loading is skipped.
         nGXsfl_180_Refreshing = 1;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         // NToC formats 0 with four digits and no decimals, and LTrim removes the leading pad, so
         // the property value sent is "0"; Cellspacing is built the same way.
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         // Back-color style and sortable are formatted as one digit, and width allows up to nine
         // digits.
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // subGrid1_Recordsperpage always returns -1, so the page size is -1.
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         // Rows are loaded only when the trimmed wjLoc is empty and nUserReturn is not 1;
         // otherwise the grid keeps just its properties and no rows.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // The row control properties are set a second time, right before the load event E24ES2
            // runs.
            SubsflControlProps_1802( ) ;
            E24ES2 ();
            wbEnd = 180;
            WBES0( ) ;
         }
         nGXsfl_180_Refreshing = 0;
      }

      /// <summary>
      /// Like the other three paging helpers below, this returns the constant -1 no matter what the
      /// grid holds.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Runs the startup pass: it sets fixed values, hides or disables controls, runs the Start
      /// event, and then either reads the posted fields or calls dynload_actions.
      /// </summary>
      protected void STRUPES0( )
      {
         // Program description and name are set to constants before the Start event runs.
         AV127Pgmdesc = "CFE Recibidos";
         AV126Pgmname = "NORVATONew1";
         context.Gx_err = 0;
         // Hides a control by setting Visible to 0 and sending that property to the client;
         // Str(0,5,0) trimmed by LTrim sends "0".
         edtavStrsdtcamposmarcados_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0)));
         lblTxbrejeitartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbrejeitartodos_Visible), 5, 0)));
         lblTxbconfirmartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbconfirmartodos_Visible), 5, 0)));
         // These grid column controls are disabled on the server side only; unlike the three
         // fields at the end of this block, no property assignment is sent to the client for them.
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntseriegrid_Enabled = 0;
         edtavEntnumerogrid_Enabled = 0;
         edtavEntfchemisgrid_Enabled = 0;
         edtavEntrutemigrid_Enabled = 0;
         edtavEntemirazsocialgrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntnsugrid_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         cmbavAuxenttipo.Enabled = 0;
         cmbavEntfrmvalidagrid.Enabled = 0;
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         cmbavAuxentstatusacusedgi.Enabled = 0;
         cmbavAuxentestsobre.Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         edtavStrsdtcamposmarcados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0)));
         // wbGlbDoneStart is 0 while E22ES2 runs and is set to 1 once the Start event has
         // finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E22ES2 ();
         context.wbGlbDoneStart = 1;
         // The posted values are read only when the request method string matches "POST" exactly.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each posted field is stored in its variable and then echoed back with
            // ajax_rsp_assign_attri, so the client sees the value the server now holds.
            AV60EntRucEmi = cgiGet( edtavEntrucemi_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60EntRucEmi", AV60EntRucEmi);
            AV49ENTEmiNomComercial = cgiGet( edtavEnteminomcomercial_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49ENTEmiNomComercial", AV49ENTEmiNomComercial);
            // A combo box gets its Name and CurrentValue from the request, and then its value is
            // parsed as a number with "." as the decimal mark; a posted "3" becomes 3.
            cmbavTipodtafiltro.Name = cmbavTipodtafiltro_Internalname;
            cmbavTipodtafiltro.CurrentValue = cgiGet( cmbavTipodtafiltro_Internalname);
            AV104TipoDtaFiltro = (short)(NumberUtil.Val( cgiGet( cmbavTipodtafiltro_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0)));
            // If VCDate returns 0, the date is invalid: an error message is queued, focus moves to
            // the field, wbErr is set and the date becomes DateTime.MinValue. Reading then
            // continues, so several field errors can be collected in one post.
            if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
               GX_FocusControl = edtavDatainicial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV42DataInicial = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            }
            else
            {
               // A valid date is converted with the same format argument, 2, that was used to
               // check it.
               AV42DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
               GX_FocusControl = edtavDatafinal_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41DataFinal = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            }
            else
            {
               AV41DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            }
            cmbavEntstatusacusedgi.Name = cmbavEntstatusacusedgi_Internalname;
            cmbavEntstatusacusedgi.CurrentValue = cgiGet( cmbavEntstatusacusedgi_Internalname);
            AV64ENTStatusAcuseDGI = cgiGet( cmbavEntstatusacusedgi_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
            cmbavEntestado.Name = cmbavEntestado_Internalname;
            cmbavEntestado.CurrentValue = cgiGet( cmbavEntestado_Internalname);
            // The estado value is echoed with two digits, while the tipo filter above used four.
            AV51EntEstado = (short)(NumberUtil.Val( cgiGet( cmbavEntestado_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0)));
            cmbavEntstatusrespuesta.Name = cmbavEntstatusrespuesta_Internalname;
            cmbavEntstatusrespuesta.CurrentValue = cgiGet( cmbavEntstatusrespuesta_Internalname);
            AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavEntstatusrespuesta_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0)));
            // Checks the range from 0 to 9999999999, the ten digits the echo uses. A negative
            // value or an eleven-digit value queues GXM_badnum and stores 0, and anything in range
            // is cast to long.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUINI");
               GX_FocusControl = edtavEntnsuini_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57EntNSUIni = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57EntNSUIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57EntNSUIni), 10, 0)));
            }
            else
            {
               AV57EntNSUIni = (long)(context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57EntNSUIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57EntNSUIni), 10, 0)));
            }
            // The end of the range gets the same ten-digit check as the start; nothing here checks
            // that the start is less than or equal to the end.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUFIM");
               GX_FocusControl = edtavEntnsufim_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55EntNSUFim = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EntNSUFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55EntNSUFim), 10, 0)));
            }
            else
            {
               AV55EntNSUFim = (long)(context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EntNSUFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55EntNSUFim), 10, 0)));
            }
            cmbavEnttipo.Name = cmbavEnttipo_Internalname;
            cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
            AV68EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0)));
            // The series text is upper-cased as it is read, so the client gets back the upper-case
            // form.
            AV62Entserie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62Entserie", AV62Entserie);
            // The number must lie between 0 and 9999999, the seven-digit width used to echo it,
            // before it is cast to int.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMERO");
               GX_FocusControl = edtavEntnumero_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV58EntNumero = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58EntNumero), 7, 0)));
            }
            else
            {
               AV58EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58EntNumero), 7, 0)));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV89Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89Mostrando2), 3, 0)));
            // The total record count is read as text with no range check, unlike the total page
            // count below.
            AV106TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TotalRegistors", AV106TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV94PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0)));
            // The total page count must lie between 0 and 9999 before it is cast to short; for
            // example, 10000 is rejected and becomes 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV105TotalPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
            }
            else
            {
               AV105TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
            }
            // The marked-fields string is taken as posted text with no parsing here.
            AV103StrSDTCamposMarcados = cgiGet( edtavStrsdtcamposmarcados_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
            // The grid's posted row count comes from the literal field name "nRC_GXsfl_180" and is
            // cast to short.
            nRC_GXsfl_180 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_180"), ",", "."));
            // The site key is loaded into GXKey only on the POST path.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POST skip all the field reading and go through
            // dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event; unlike STRUPES0 it does not change wbGlbDoneStart, hide
      /// controls or read the request.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E22ES2 ();
         if (returnInSub) return;
      }
   }
}
