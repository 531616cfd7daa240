/*
 * Turns a posted event name into a call to the matching event handler, after copying the posted
 * values of the grid row that raised the event back into page variables. EVT9B2 acts only on POST
 * requests. It reads the name from both ends: the type letter comes off the front and, for grid
 * events, four-digit row ids come off the back, so sEvt and sEvtType are rewritten many times as a
 * shared cursor. Rows of grid 252 and of grids 285, 305 and 312 are written into items of the
 * AV15SDTRPT001 Resumo collection, while rows of grids 77, 192 and 183 are range-checked into
 * scalar AV variables, and each bad field sets wbErr and adds a message. Each grid path sets the
 * row index, calls its SubsflControlProps routine, reads the fields and runs its CheckSecurityRow
 * routine, which can stop everything through GxWebError, before it picks the handler.
 * context.wbHandled is set to 1 for each matched event and once more at the end for any event type
 * other than "M".
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.Security;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decodes one posted event and calls its handler. The name has the form type letter, event
      /// name, '.', then zero or more four-digit row ids with the innermost row first. For example,
      /// "EGRID1.LOAD.00020003" names row 2 of grid 285 inside row 3 of grid 252. The method
      /// returns early and calls no handler when a redirect is pending, the user return flag is 1,
      /// wbErr is already set, or a row security check leaves GxWebError non-zero.
      /// </summary>
      protected void EVT9B2( )
      {
         // Only a POST carries the event fields read below; any other request method leaves the
         // page variables and wbHandled untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each of these conditions means the request already has an outcome, so no field is
            // read, no handler runs and wbHandled keeps whatever value it had.
            if ( context.WillRedirect( ) || context.nUserReturn == 1 || wbErr )
            {
               return  ;
            }
            // The event name alone drives the routing below: its first character is the type, a
            // trailing '.' marks a form event, and grid events end with one or two four-digit row
            // ids.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name dispatches nothing and skips the final wbHandled assignment as
            // well.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the one-character type. For example, "EENTER." gives sEvtType "E" and
               // leaves sEvt as "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // An "M" type is ignored here completely, including the final wbHandled line. Every
               // other type reaches that line whether or not any branch matched.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  // Only "E" events are decoded. Other types that are not "M" skip straight to the
                  // wbHandled assignment without calling any handler.
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A trailing '.' means no row suffix follows, so the event belongs to the
                     // form itself rather than to a grid row.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Each recognised form event sets wbHandled before it calls
                        // dynload_actions and its handler. A name matching none of these falls
                        // through without a call.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // This wbErr test cannot fail on this path, because the entry check
                           // already returned when wbErr was true and nothing earlier on this path
                           // sets it.
                           if ( ! wbErr )
                           {
                              // Rfr0gs is cleared right before it is tested, so E119B2 always runs
                              // on ENTER. Here the handler runs first and dynload_actions second,
                              // the reverse of the add-button events below.
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E119B2 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESUTIADD'") == 0 )
                        {
                           // For the three add buttons, 'RESUTIADD', 'RESANUADD' and 'RESTOTADD',
                           // dynload_actions runs before the handler (E129B2, E139B2 and E149B2 in
                           // turn), unlike ENTER.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E129B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESANUADD'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E139B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESTOTADD'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E149B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // LSCR calls dynload_actions twice in a row and runs no handler.
                           dynload_actions( ) ;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        // No trailing '.', so the last four characters are the grid 252 row id.
                        // For example, "GRID4.LOAD.0003" leaves sEvtType "0003" and sEvt
                        // "GRID4.LOAD.", and "GRID1.LOAD.00020003" leaves "0003" and
                        // "GRID1.LOAD.0002".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // All four grid load events enter here, because GRID1, GRID2 and GRID3
                        // rows are indexed inside a Resumo item and so also carry a grid 252 row
                        // id. Only the first ten characters are compared, since sEvt may still
                        // hold an inner row id after the name.
                        if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID4.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID2.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID3.LOAD") == 0 ) )
                        {
                           // Val reads the four digits with '.' as the decimal point, and the int
                           // cast keeps the whole part, so "0003" becomes 3.
                           nGXsfl_252_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           // Rebuilds the canonical zero-padded id, so 3 becomes "0003". The
                           // nested grid branches append this string to their own row id.
                           sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
                           // Runs once the padded row id is set and before any grid 252 field is
                           // read; every control name read below comes after this call.
                           SubsflControlProps_2525( ) ;
                           // AV78GXV8 keeps the 1-based Resumo item number. The nested branches
                           // below reach their lists through it, so it must be set before them.
                           AV78GXV8 = nGXsfl_252_idx;
                           // Posted values are stored only when the row id lies in 1..Count. A
                           // zero, negative or too-large id skips the copy but still goes on to
                           // the security check and the handler dispatch.
                           if ( ( AV15SDTRPT001.gxTpr_Resumo.Count >= AV78GXV8 ) && ( AV78GXV8 > 0 ) )
                           {
                              // Makes the posted row the collection's current item before its
                              // fields are overwritten with the posted text.
                              AV15SDTRPT001.gxTpr_Resumo.CurrentItem = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8));
                              // The combo gets its name and posted value first; the same posted
                              // text is then parsed into Restipcfe with Val. Edit fields use CToN
                              // with the ',' and '.' separators. Either way the short or long cast
                              // drops any fraction left after rounding to 18 places, so 12.9 is
                              // stored as 12.
                              cmbavCtlrestipcfe.Name = cmbavCtlrestipcfe_Internalname;
                              cmbavCtlrestipcfe.CurrentValue = cgiGet( cmbavCtlrestipcfe_Internalname);
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlrestipcfe_Internalname), "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsutil = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescantdocsutil_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsmay_topeui = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescantdocsmay_topeui_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsanulados = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescantdocsanulados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsemi = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescantdocsemi_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              // Resxmlorden follows the same combo pattern as Restipcfe, with the
                              // control synced before its value is parsed. The counters around it
                              // come from edit controls through CToN.
                              cmbavCtlresxmlorden.Name = cmbavCtlresxmlorden_Internalname;
                              cmbavCtlresxmlorden.CurrentValue = cgiGet( cmbavCtlresxmlorden_Internalname);
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlresxmlorden_Internalname), "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescontutilizados = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescontutilizados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescontanulados = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescontanulados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescontefetivados = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrescontefetivados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // The security check runs after the posted values were already written
                           // into the Resumo item. If it raises GxWebError the method returns with
                           // no handler called, but those writes stay in AV15SDTRPT001.
                           CheckSecurityRow9B252( sGXsfl_252_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           // With the grid 252 suffix gone, a trailing '.' means the event is grid
                           // 252's own. Anything else is a second row id for a nested grid.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // GRID4.LOAD runs E159B5 for the grid 252 row. LSCR here only calls
                              // dynload_actions.
                              if ( StringUtil.StrCmp(sEvt, "GRID4.LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E159B5 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                              // Takes off the second suffix, the row id inside the nested grid.
                              // For example, "GRID1.LOAD.0002" leaves sEvtType "0002" and sEvt
                              // "GRID1.LOAD.".
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              // GRID1 rows are grid 285 and map to the Totais list of Resumo item
                              // AV78GXV8.
                              if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 )
                              {
                                 nGXsfl_285_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                                 // The full id is the inner row followed by the outer row, "0002"
                                 // + "0003" = "00020003". This keeps each Totais row id distinct
                                 // across all Resumo items.
                                 sGXsfl_285_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_285_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
                                 SubsflControlProps_2858( ) ;
                                 // AV85GXV15 is the 1-based position in the Totais list, checked
                                 // the same way as the Resumo index.
                                 AV85GXV15 = nGXsfl_285_idx;
                                 // Same 1..Count rule, applied to the Totais list of the chosen
                                 // Resumo item; an out-of-range id skips the copy and moves on to
                                 // the security check. The date uses CToD with format 2. Amounts
                                 // are stored straight from CToN with no cast, so they keep their
                                 // decimals, while the sequence and branch code are cut to short.
                                 if ( ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Count >= AV85GXV15 ) && ( AV85GXV15 > 0 ) )
                                 {
                                    ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.CurrentItem = ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15));
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotseq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrestotseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotdtaemissao = context.localUtil.CToD( cgiGet( edtavCtlrestotdtaemissao_Internalname), 2);
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotcoddgisucur = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlrestotcoddgisucur_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntnogrv = context.localUtil.CToN( cgiGet( edtavCtlrestotmntnogrv_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntexpyasim = context.localUtil.CToN( cgiGet( edtavCtlrestotmntexpyasim_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntimpperc = context.localUtil.CToN( cgiGet( edtavCtlrestotmntimpperc_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivaensusp = context.localUtil.CToN( cgiGet( edtavCtlrestotmntivaensusp_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivatasamin = context.localUtil.CToN( cgiGet( edtavCtlrestotmntivatasamin_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivatasabas = context.localUtil.CToN( cgiGet( edtavCtlrestotmntivatasabas_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivaotra = context.localUtil.CToN( cgiGet( edtavCtlrestotmntivaotra_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resmntivatasamin = context.localUtil.CToN( cgiGet( edtavCtlresmntivatasamin_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resmntivatasabas = context.localUtil.CToN( cgiGet( edtavCtlresmntivatasabas_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resmntivaotra = context.localUtil.CToN( cgiGet( edtavCtlresmntivaotra_Internalname), ",", ".");
                                    // Resivatasamin and Resivatasabas are combos, so each is
                                    // synced before parsing, as Restipcfe is. The amounts after
                                    // them are plain decimals again.
                                    cmbavCtlresivatasamin.Name = cmbavCtlresivatasamin_Internalname;
                                    cmbavCtlresivatasamin.CurrentValue = cgiGet( cmbavCtlresivatasamin_Internalname);
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasamin = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlresivatasamin_Internalname), "."), 18, MidpointRounding.ToEven));
                                    cmbavCtlresivatasabas.Name = cmbavCtlresivatasabas_Internalname;
                                    cmbavCtlresivatasabas.CurrentValue = cgiGet( cmbavCtlresivatasabas_Internalname);
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasabas = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlresivatasabas_Internalname), "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmnttotal = context.localUtil.CToN( cgiGet( edtavCtlrestotmnttotal_Internalname), ",", ".");
                                    ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntretenido = context.localUtil.CToN( cgiGet( edtavCtlrestotmntretenido_Internalname), ",", ".");
                                 }
                                 // The row check for grid 285 receives the combined
                                 // eight-character id, not the inner four digits alone.
                                 CheckSecurityRow9B285( sGXsfl_285_idx) ;
                                 if ( GxWebError != 0 )
                                 {
                                    return  ;
                                 }
                                 // After two suffixes only a trailing '.' is accepted. A further
                                 // suffix reaches the empty else below, so no handler runs, though
                                 // wbHandled is still set at the end.
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    // GRID1.LOAD runs E169B8; LSCR only calls dynload_actions.
                                    if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E169B8 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else
                                 {
                                 }
                              }
                              else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID2.LOAD") == 0 )
                              {
                                 // GRID2 rows are grid 305 and map to the Utilizados list of the
                                 // same Resumo item. Ids are combined exactly as for grid 285.
                                 nGXsfl_305_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                                 sGXsfl_305_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_305_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
                                 SubsflControlProps_3057( ) ;
                                 AV103GXV33 = nGXsfl_305_idx;
                                 // Within 1..Count the Serie text is stored upper-cased, and the
                                 // from and to numbers are rounded and cut to int.
                                 if ( ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Count >= AV103GXV33 ) && ( AV103GXV33 > 0 ) )
                                 {
                                    ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.CurrentItem = ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33));
                                    ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutiseq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlresutiseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutiserie = StringUtil.Upper( cgiGet( edtavCtlresutiserie_Internalname));
                                    ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutinrode = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlresutinrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutinroate = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlresutinroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                 }
                                 // Checked with the combined id; a GxWebError leaves the
                                 // Utilizados writes in place and returns.
                                 CheckSecurityRow9B305( sGXsfl_305_idx) ;
                                 if ( GxWebError != 0 )
                                 {
                                    return  ;
                                 }
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    // GRID2.LOAD runs E179B7.
                                    if ( StringUtil.StrCmp(sEvt, "GRID2.LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E179B7 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else
                                 {
                                 }
                              }
                              else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID3.LOAD") == 0 )
                              {
                                 // GRID3 rows are grid 312 and map to the Anulados list. The
                                 // branch mirrors the grid 305 one field for field, with Serie
                                 // upper-cased and the numbers cut to int.
                                 nGXsfl_312_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                                 sGXsfl_312_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_312_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
                                 SubsflControlProps_3126( ) ;
                                 AV108GXV38 = nGXsfl_312_idx;
                                 if ( ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Count >= AV108GXV38 ) && ( AV108GXV38 > 0 ) )
                                 {
                                    ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.CurrentItem = ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38));
                                    ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanuseq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlresanuseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanuserie = StringUtil.Upper( cgiGet( edtavCtlresanuserie_Internalname));
                                    ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanunrode = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlresanunrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                    ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanunroate = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlresanunroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                 }
                                 // Checked with the combined id; a GxWebError leaves the Anulados
                                 // writes in place and returns.
                                 CheckSecurityRow9B312( sGXsfl_312_idx) ;
                                 if ( GxWebError != 0 )
                                 {
                                    return  ;
                                 }
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    // GRID3.LOAD runs E189B6.
                                    if ( StringUtil.StrCmp(sEvt, "GRID3.LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E189B6 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else
                                 {
                                 }
                              }
                           }
                        }
                        else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "FSGRESTOTAIS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'RESTOTEXCLUIR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'RESTOTEXCLUIR'") == 0 ) )
                        {
                           // Grid 77 events START, REFRESH, FSGRESTOTAIS.LOAD and 'RESTOTEXCLUIR'
                           // arrive with one row id. So even START and REFRESH read and validate
                           // the fields of the row named by that id, whatever it is.
                           nGXsfl_77_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
                           // Runs once sGXsfl_77_idx is set; every edtav and cmbav control name
                           // below is read after this call, so the call must stay before them.
                           SubsflControlProps_772( ) ;
                           // Each range check parses the field with CToN up to three times: twice
                           // for the bounds and once to store it. The sequence must lie in 0..999,
                           // so "1000" fails, posts GXM_badnum against vRESTOTSEQ and leaves
                           // AV43ResTotSeq at 0.
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRestotseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTSEQ");
                              // Focus moves to the failing control and is sent to the client
                              // through AssignAttri. When several fields fail, the last one
                              // checked keeps the focus.
                              GX_FocusControl = edtavRestotseq_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              // wbErr is set but reading goes on, so every bad field gets its own
                              // message. The dispatch below does not test wbErr, so the handler
                              // still runs with the zeroed values.
                              wbErr = true;
                              // A rejected value is replaced by 0 instead of being kept, so any
                              // handler sees 0 rather than the out-of-range input.
                              AV43ResTotSeq = 0;
                           }
                           else
                           {
                              AV43ResTotSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRestotseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // The HTML text is taken as posted, with no check or conversion.
                           AV60ResTotExcluirHTML = cgiGet( edtavRestotexcluirhtml_Internalname);
                           // VCDate returns 0 when the text is not a valid date in format 2. The
                           // variable then becomes DateTime.MinValue, and the GXM_faildate message
                           // names the field "Res Tot Dta Emissao".
                           if ( context.localUtil.VCDate( cgiGet( edtavRestotdtaemissao_Internalname), 2) == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Res Tot Dta Emissao"}), 1, "vRESTOTDTAEMISSAO");
                              GX_FocusControl = edtavRestotdtaemissao_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV44ResTotDtaEmissao = DateTime.MinValue;
                           }
                           else
                           {
                              AV44ResTotDtaEmissao = context.localUtil.CToD( cgiGet( edtavRestotdtaemissao_Internalname), 2);
                           }
                           // The branch code must lie in 0..9999 and is stored as a short, so
                           // "12345" is rejected and stored as 0.
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotcoddgisucur_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRestotcoddgisucur_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTCODDGISUCUR");
                              GX_FocusControl = edtavRestotcoddgisucur_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV45ResTotCodDGISucur = 0;
                           }
                           else
                           {
                              AV45ResTotCodDGISucur = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRestotcoddgisucur_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // Amount fields accept -99999999999999.99 up to 999999999999999.99 and
                           // keep their decimals. The same bounds, message and zeroing repeat for
                           // every amount below.
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntnogrv_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntnogrv_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTNOGRV");
                              GX_FocusControl = edtavRestotmntnogrv_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV46ResTotMntNoGrv = 0;
                           }
                           else
                           {
                              AV46ResTotMntNoGrv = context.localUtil.CToN( cgiGet( edtavRestotmntnogrv_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntimpperc_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntimpperc_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIMPPERC");
                              GX_FocusControl = edtavRestotmntimpperc_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV48ResTotMntImpPerc = 0;
                           }
                           else
                           {
                              AV48ResTotMntImpPerc = context.localUtil.CToN( cgiGet( edtavRestotmntimpperc_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasamin_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasamin_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVATASAMIN");
                              GX_FocusControl = edtavRestotmntivatasamin_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV50ResTotMntIVATasaMin = 0;
                           }
                           else
                           {
                              AV50ResTotMntIVATasaMin = context.localUtil.CToN( cgiGet( edtavRestotmntivatasamin_Internalname), ",", ".");
                           }
                           // The Res and ResTot forms of each IVA amount are separate controls
                           // with separate variables, and each is checked on its own.
                           if ( ( context.localUtil.CToN( cgiGet( edtavResmntivatasamin_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavResmntivatasamin_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESMNTIVATASAMIN");
                              GX_FocusControl = edtavResmntivatasamin_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV53ResMntIVATasaMin = 0;
                           }
                           else
                           {
                              AV53ResMntIVATasaMin = context.localUtil.CToN( cgiGet( edtavResmntivatasamin_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasabas_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasabas_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVATASABAS");
                              GX_FocusControl = edtavRestotmntivatasabas_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV51ResTotMntIVATasaBas = 0;
                           }
                           else
                           {
                              AV51ResTotMntIVATasaBas = context.localUtil.CToN( cgiGet( edtavRestotmntivatasabas_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavResmntivatasabas_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavResmntivatasabas_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESMNTIVATASABAS");
                              GX_FocusControl = edtavResmntivatasabas_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV54ResMntIVATasaBas = 0;
                           }
                           else
                           {
                              AV54ResMntIVATasaBas = context.localUtil.CToN( cgiGet( edtavResmntivatasabas_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivaotra_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivaotra_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVAOTRA");
                              GX_FocusControl = edtavRestotmntivaotra_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV52ResTotMntIVAOtra = 0;
                           }
                           else
                           {
                              AV52ResTotMntIVAOtra = context.localUtil.CToN( cgiGet( edtavRestotmntivaotra_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavResmntivaotra_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavResmntivaotra_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESMNTIVAOTRA");
                              GX_FocusControl = edtavResmntivaotra_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV55ResMntIVAOtra = 0;
                           }
                           else
                           {
                              AV55ResMntIVAOtra = context.localUtil.CToN( cgiGet( edtavResmntivaotra_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivaensusp_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivaensusp_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVAENSUSP");
                              GX_FocusControl = edtavRestotmntivaensusp_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV49ResTotMntIVAenSusp = 0;
                           }
                           else
                           {
                              AV49ResTotMntIVAenSusp = context.localUtil.CToN( cgiGet( edtavRestotmntivaensusp_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntexpyasim_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntexpyasim_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTEXPYASIM");
                              GX_FocusControl = edtavRestotmntexpyasim_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV47ResTotMntExpyAsim = 0;
                           }
                           else
                           {
                              AV47ResTotMntExpyAsim = context.localUtil.CToN( cgiGet( edtavRestotmntexpyasim_Internalname), ",", ".");
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntretenido_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntretenido_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTRETENIDO");
                              GX_FocusControl = edtavRestotmntretenido_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV59ResTotMntRetenido = 0;
                           }
                           else
                           {
                              AV59ResTotMntRetenido = context.localUtil.CToN( cgiGet( edtavRestotmntretenido_Internalname), ",", ".");
                           }
                           // The fiscal credit amount gets the same bounds. Its failure message is
                           // tied to vRESTOTMNTCREDITOFISCAL so the client can mark that field.
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntcreditofiscal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntcreditofiscal_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTCREDITOFISCAL");
                              GX_FocusControl = edtavRestotmntcreditofiscal_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV69ResTotMntCreditoFiscal = 0;
                           }
                           else
                           {
                              AV69ResTotMntCreditoFiscal = context.localUtil.CToN( cgiGet( edtavRestotmntcreditofiscal_Internalname), ",", ".");
                           }
                           // PagoCuentaTerceros is a combo: it is synced and parsed with Val into
                           // a short, with no range check and no error path.
                           cmbavPagocuentaterceros.Name = cmbavPagocuentaterceros_Internalname;
                           cmbavPagocuentaterceros.CurrentValue = cgiGet( cmbavPagocuentaterceros_Internalname);
                           AV70PagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagocuentaterceros_Internalname), "."), 18, MidpointRounding.ToEven));
                           // The total is checked last, so if it is out of range it takes the
                           // focus from any earlier failing field.
                           if ( ( context.localUtil.CToN( cgiGet( edtavRestotmnttotal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmnttotal_Internalname), ",", ".") > 999999999999999.99m ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTTOTAL");
                              GX_FocusControl = edtavRestotmnttotal_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV58ResTotMntTotal = 0;
                           }
                           else
                           {
                              AV58ResTotMntTotal = context.localUtil.CToN( cgiGet( edtavRestotmnttotal_Internalname), ",", ".");
                           }
                           // The grid 77 security check runs after every field was read and
                           // validated. A non-zero GxWebError returns before any handler, while
                           // the validated values remain in the AV variables.
                           CheckSecurityRow9B77( sGXsfl_77_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           // A trailing '.' is required. Otherwise the empty else below leaves the
                           // event without a handler, apart from the final wbHandled.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // In this method START and REFRESH match only here, through a grid
                              // 77 row; they run E199B2 and E209B2.
                              if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E199B2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E209B2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "FSGRESTOTAIS.LOAD") == 0 )
                              {
                                 // FSGRESTOTAIS.LOAD runs E219B2, and the delete button
                                 // 'RESTOTEXCLUIR' runs E229B2, each after dynload_actions.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E219B2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'RESTOTEXCLUIR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E229B2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                        else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "GRDRESANULADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'RESANUEXCLUIR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'RESANUEXCLUIR'") == 0 ) )
                        {
                           // Grid 192 rows (GRDRESANULADOS) go through the same steps as grid 77:
                           // the row index, SubsflControlProps_1924, validation into scalars, the
                           // security check, then dispatch.
                           nGXsfl_192_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
                           SubsflControlProps_1924( ) ;
                           // The sequence must lie in 0..999, stored as short. A failure zeroes
                           // AV33ResAnuSeq and sets wbErr without stopping the reads below.
                           if ( ( context.localUtil.CToN( cgiGet( edtavResanuseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResanuseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESANUSEQ");
                              GX_FocusControl = edtavResanuseq_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV33ResAnuSeq = 0;
                           }
                           else
                           {
                              AV33ResAnuSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavResanuseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // The HTML text is kept as posted, while Serie is upper-cased with no
                           // length or content check, so "a" becomes "A".
                           AV40ResAnuExcluirHTML = cgiGet( edtavResanuexcluirhtml_Internalname);
                           AV34ResAnuSerie = StringUtil.Upper( cgiGet( edtavResanuserie_Internalname));
                           // From and to numbers must each lie in 0..9999999, so "10000000" is
                           // rejected and stored as 0. Nothing here checks that the from number is
                           // below the to number.
                           if ( ( context.localUtil.CToN( cgiGet( edtavResanunrode_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResanunrode_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESANUNRODE");
                              GX_FocusControl = edtavResanunrode_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV35ResAnuNroDe = 0;
                           }
                           else
                           {
                              AV35ResAnuNroDe = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResanunrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavResanunroate_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResanunroate_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESANUNROATE");
                              GX_FocusControl = edtavResanunroate_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV36ResAnuNroAte = 0;
                           }
                           else
                           {
                              AV36ResAnuNroAte = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResanunroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // A non-zero GxWebError from the grid 192 row check returns before
                           // either handler runs.
                           CheckSecurityRow9B192( sGXsfl_192_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // GRDRESANULADOS.LOAD runs E239B4, and 'RESANUEXCLUIR' runs E249B2
                              // for the posted row.
                              if ( StringUtil.StrCmp(sEvt, "GRDRESANULADOS.LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E239B4 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'RESANUEXCLUIR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E249B2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                        else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "GRDRESUTILIZADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'RESUTIEXCLUIR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'RESUTIEXCLUIR'") == 0 ) )
                        {
                           // Grid 183 rows (GRDRESUTILIZADOS) mirror grid 192 with the Utilizados
                           // variables: the same bounds, upper-cased Serie and zero on failure.
                           nGXsfl_183_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           sGXsfl_183_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_idx), 4, 0), 4, "0");
                           SubsflControlProps_1833( ) ;
                           if ( ( context.localUtil.CToN( cgiGet( edtavResutiseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResutiseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESUTISEQ");
                              GX_FocusControl = edtavResutiseq_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV29ResUtiSeq = 0;
                           }
                           else
                           {
                              AV29ResUtiSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavResutiseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // The HTML text is stored as posted; Serie is upper-cased.
                           AV41ResUtiExcluirHTML = cgiGet( edtavResutiexcluirhtml_Internalname);
                           AV30ResUtiSerie = StringUtil.Upper( cgiGet( edtavResutiserie_Internalname));
                           // Each number range is 0..9999999 and stored as int; an out-of-range
                           // value posts GXM_badnum against its own field.
                           if ( ( context.localUtil.CToN( cgiGet( edtavResutinrode_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResutinrode_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESUTINRODE");
                              GX_FocusControl = edtavResutinrode_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV31ResUtiNroDe = 0;
                           }
                           else
                           {
                              AV31ResUtiNroDe = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResutinrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           if ( ( context.localUtil.CToN( cgiGet( edtavResutinroate_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResutinroate_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESUTINROATE");
                              GX_FocusControl = edtavResutinroate_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV32ResUtiNroAte = 0;
                           }
                           else
                           {
                              AV32ResUtiNroAte = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResutinroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           }
                           // A non-zero GxWebError from the grid 183 row check returns before
                           // either handler runs.
                           CheckSecurityRow9B183( sGXsfl_183_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // GRDRESUTILIZADOS.LOAD runs E259B3, and 'RESUTIEXCLUIR' runs E269B2
                              // for the posted row.
                              if ( StringUtil.StrCmp(sEvt, "GRDRESUTILIZADOS.LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E259B3 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'RESUTIEXCLUIR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E269B2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                     }
                  }
                  // Every event type other than "M" reaches this line unless a return above fired.
                  // It marks the event handled even when no branch matched and no handler ran.
                  context.wbHandled = 1;
               }
            }
         }
      }
   }
}
