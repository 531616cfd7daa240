/*
 * Reads a posted event name from the request and routes it to the matching handler (E12EH2 through
 * E83EH2) for a page that shows documents in the row-based grid Grid1. Page-level events carry no
 * row number. Grid row events carry a four-digit row suffix, so the row's posted values are
 * parsed, range- and date-checked and security-checked before their handler runs. Rfr0gs is a flag
 * shared with the render step: WEEH2 sets it to true before Refresh, and the ENTER branch clears
 * it. PAEH2 runs its setup at most once per instance, and gxnrGrid1_newrow streams grid rows back
 * as a JSON container for AJAX paging.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches one posted event per request. The raw name from the "_EventName" field has this
      /// form: one type letter, then the event name, then either a trailing "." for a page event or
      /// "." plus a four-digit row number for a grid row event. Each matched branch sets
      /// context.wbHandled to 1 and calls dynload_actions before the user handler. Names that match
      /// no branch still end with wbHandled set at the end, unless the type letter is "M".
      /// </summary>
      protected void EVTEH2( )
      {
         // Only POST requests are examined. For any other method the method returns without
         // reading fields and leaves wbHandled untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // Nothing is dispatched when a redirect is already pending, when nUserReturn is 1, or
            // when an earlier step has already set wbErr.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The event name, grid id and row id come from hidden form fields. EvtGridId and
               // EvtRowId are stored but not used again in this method.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name causes no dispatch and leaves wbHandled untouched.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type letter. The rest of the string is kept
                  // in sEvt for the comparisons below.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // The length is cast to short because StringUtil.Right takes a short count. For
                  // example, "EVPAGATUAL.CLICK." becomes type "E" and sEvt "VPAGATUAL.CLICK.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of type "M" skip the whole block, including the final wbHandled
                  // assignment, so they leave the request unhandled here.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Only type "E" is parsed further. Any other non-"M" type skips straight to
                     // the wbHandled assignment at the end without running a handler.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character. A "." there means a
                        // page-level event with no row suffix.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Drops the trailing dot so the name can be compared exactly. For
                           // example, "RFR." becomes "RFR", which matches the first branch.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // A refresh request only marks the event handled and runs the
                              // dynamic load step. No user handler is called.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              // For example, the posted value "EVMOSTRANDO2.CLICK." arrives here
                              // as "VMOSTRANDO2.CLICK" and runs E12EH2. Names starting with "V"
                              // followed by ".CLICK" are click events on page variables.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E12EH2 */
                              E12EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              // Same pattern as the click branch above. "EVPAGATUAL.CLICK." leads
                              // to E13EH2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E13EH2 */
                              E13EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              // Names wrapped in single quotes are user-defined events, and the
                              // quotes are part of the compared string. A posted "E'PRIMEIRO'." is
                              // reduced to "'PRIMEIRO'" and runs E14EH2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E14EH2 */
                              E14EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              // The four paging events 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' and
                              // 'ULTIMO' each map to a distinct handler, E14EH2 through E17EH2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E15EH2 */
                              E15EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E16EH2 */
                              E16EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E17EH2 */
                              E17EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'FILTRAR DIA EM CURSO'") == 0 )
                           {
                              // Every branch from here down to 'FILDATA' has the same shape: set
                              // wbHandled, run dynload_actions, then call exactly one handler. The
                              // names are all distinct, so the order of the comparisons does not
                              // change which handler runs.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E18EH2 */
                              E18EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'FILTRAR UMA SEMANA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E19EH2 */
                              E19EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'FILTRAR DUAS SEMANAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E20EH2 */
                              E20EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'FILTRAR30DIAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E21EH2 */
                              E21EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X1'") == 0 )
                           {
                              // The 'X1' to 'X6' events map one to one to E22EH2 through E27EH2.
                              // Each comparison is exact and case-sensitive, so "'x1'" would match
                              // nothing and fall through.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E22EH2 */
                              E22EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X2'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E23EH2 */
                              E23EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X3'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E24EH2 */
                              E24EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X4'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E25EH2 */
                              E25EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X5'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E26EH2 */
                              E26EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X6'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E27EH2 */
                              E27EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X_INTERACAO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E28EH2 */
                              E28EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'X9'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E29EH2 */
                              E29EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XSTAC'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E30EH2 */
                              E30EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XSTAC2'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E31EH2 */
                              E31EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XSTAC3'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E32EH2 */
                              E32EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XSTAC4'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E33EH2 */
                              E33EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XSTAC5'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E34EH2 */
                              E34EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XSTAC6'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E35EH2 */
                              E35EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO ETICKET'") == 0 )
                           {
                              // Each 'XFILTRO ...' name maps to its own handler, E36EH2 through
                              // E52EH2. The space inside the quoted name must be present in the
                              // posted value for a match.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E36EH2 */
                              E36EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EFACTURA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E37EH2 */
                              E37EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EREMITO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E38EH2 */
                              E38EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO ERESGUARDO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E39EH2 */
                              E39EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EBOLETA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E40EH2 */
                              E40EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NORMAL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E41EH2 */
                              E41EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO CONTINGENCIA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E42EH2 */
                              E42EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTACREDITO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E43EH2 */
                              E43EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTACREDITOCONTG'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E44EH2 */
                              E44EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTACREDITOEXPO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E45EH2 */
                              E45EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTACREDITOCUENTAJENA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E46EH2 */
                              E46EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTADEBITO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E47EH2 */
                              E47EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTADEBITOCONTG'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E48EH2 */
                              E48EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTADEBITOEXPO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E49EH2 */
                              E49EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTADEBITOCUENTAJENA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E50EH2 */
                              E50EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EXPORTACION'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E51EH2 */
                              E51EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'XFILTRO CUENTAAJENA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E52EH2 */
                              E52EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVE FILTRO DATA INICIAL'") == 0 )
                           {
                              // Each single-filter removal event ('REMOVE ...', 'LIMPA ...',
                              // 'EXCLUI...' and 'EXCLUIR...') maps to its own handler, E53EH2
                              // through E74EH2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E53EH2 */
                              E53EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVE FILTRO DATA FINAL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E54EH2 */
                              E54EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'LIMPA FILTRO SEMANAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E55EH2 */
                              E55EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONROINI'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E56EH2 */
                              E56EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONROFIM'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E57EH2 */
                              E57EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRORAZSOCIAL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E58EH2 */
                              E58EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONRODOCUMENTO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E59EH2 */
                              E59EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROSERIE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E60EH2 */
                              E60EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROPDE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E61EH2 */
                              E61EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROMNTINI'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E62EH2 */
                              E62EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROMNTFIN'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E63EH2 */
                              E63EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROMOEDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E64EH2 */
                              E64EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONUMREF'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E65EH2 */
                              E65EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIWS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E66EH2 */
                              E66EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMICBD'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E67EH2 */
                              E67EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIDIGITACAO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E68EH2 */
                              E68EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIOFFLINE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E69EH2 */
                              E69EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIMOBILE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E70EH2 */
                              E70EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIIMPORTADO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E71EH2 */
                              E71EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRODOCRECENTES'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E72EH2 */
                              E72EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROCOBRANZAPROPRIA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E73EH2 */
                              E73EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROCUENTATERCE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E74EH2 */
                              E74EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'LIMPAFILTROS'") == 0 )
                           {
                              // 'LIMPAFILTROS' is a separate event from the single-filter removals
                              // above and runs its own handler, E75EH2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E75EH2 */
                              E75EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ENVIARTODOS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E76EH2 */
                              E76EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAGRIDEV'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E77EH2 */
                              E77EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'FILDATA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E78EH2 */
                              E78EH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR at page level runs no user handler. It only marks the event
                              // handled and invokes the dynamic load step twice.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // No trailing dot means the last four characters are the zero-padded
                           // row number. For example, sEvt "'DETALHES'.0003" gives sEvtType "0003"
                           // and leaves "'DETALHES'.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these grid-capable event prefixes go on to read a row. The
                           // trailing dot is still present here, so plain prefix checks are used.
                           // Any other suffixed name ends up only marked as handled, with no row
                           // read and no handler run.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'ATUALIZARCFE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) )
                           {
                              // Row index from the suffix. For example, "0003" becomes 3. The
                              // index must be set before the row's controls are read, because
                              // those reads depend on it.
                              nGXsfl_826_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              // Rebuilds the four-character form of the index. For example, 3
                              // becomes "3", which is left-padded with "0" to "0003", so the
                              // numeric and string indexes always agree.
                              sGXsfl_826_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_826_idx), 4, 0), 4, "0");
                              // Called once both index values are set and before any of this row's
                              // posted controls are read.
                              SubsflControlProps_8262( ) ;
                              cmbavAuxcfestatusgrid.Name = cmbavAuxcfestatusgrid_Internalname;
                              // The combo box keeps the raw posted text as its current value,
                              // while the variable below gets its numeric value cast to short.
                              cmbavAuxcfestatusgrid.CurrentValue = cgiGet( cmbavAuxcfestatusgrid_Internalname);
                              AV183AuxCFEStatusGrid = (short)(NumberUtil.Val( cgiGet( cmbavAuxcfestatusgrid_Internalname), "."));
                              cmbavAuxcfetipogrid.Name = cmbavAuxcfetipogrid_Internalname;
                              cmbavAuxcfetipogrid.CurrentValue = cgiGet( cmbavAuxcfetipogrid_Internalname);
                              // Same handling as the status combo: the posted text is parsed with
                              // "." as decimal point and truncated to short.
                              AV182AuxCFETipoGrid = (short)(NumberUtil.Val( cgiGet( cmbavAuxcfetipogrid_Internalname), "."));
                              AV20CFETipoGrid = cgiGet( edtavCfetipogrid_Internalname);
                              // The series text is upper-cased on read, so later comparisons see
                              // "A" whether "a" or "A" was posted.
                              AV172CFESerieGrid = StringUtil.Upper( cgiGet( edtavCfeseriegrid_Internalname));
                              // The posted number is accepted only within 0 to 9999999 inclusive.
                              // For example, "10000000" or "-1" fail, and any value in range is
                              // cast to int.
                              if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                              {
                                 // On a bad number a message is queued against vCFENUMEROGRID,
                                 // focus moves to that field, and wbErr is set. Reading continues,
                                 // so every bad field in the row gets reported.
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROGRID");
                                 GX_FocusControl = edtavCfenumerogrid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // A rejected value is stored as 0 rather than keeping the bad
                                 // input.
                                 AV173CFENumeroGrid = 0;
                              }
                              else
                              {
                                 AV173CFENumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerogrid_Internalname), ",", "."));
                              }
                              // VCDate returns 0 when the posted text is not a valid date in the
                              // format selected by 2. Only then is the error path taken.
                              if ( context.localUtil.VCDate( cgiGet( edtavCfedatemissgrid_Internalname), 2) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Emiss Grid"}), 1, "vCFEDATEMISSGRID");
                                 GX_FocusControl = edtavCfedatemissgrid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // An invalid emission date becomes DateTime.MinValue, and wbErr
                                 // stops a later ENTER from acting on it.
                                 AV174CFEDatEmissGrid = DateTime.MinValue;
                              }
                              else
                              {
                                 AV174CFEDatEmissGrid = context.localUtil.CToD( cgiGet( edtavCfedatemissgrid_Internalname), 2);
                              }
                              // Same validation as the emission date, applied to the signature
                              // date field, with its own message label and focus target.
                              if ( context.localUtil.VCDate( cgiGet( edtavCfedatassinaturagrid_Internalname), 2) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Assinatura Grid"}), 1, "vCFEDATASSINATURAGRID");
                                 GX_FocusControl = edtavCfedatassinaturagrid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV367CFEDatAssinaturaGrid = DateTime.MinValue;
                              }
                              else
                              {
                                 AV367CFEDatAssinaturaGrid = context.localUtil.CToD( cgiGet( edtavCfedatassinaturagrid_Internalname), 2);
                              }
                              // These row values are plain strings and are copied as posted, with
                              // no validation.
                              AV175CFERcpRazSocialGrid = cgiGet( edtavCfercprazsocialgrid_Internalname);
                              AV180CFETotMntGridGrid = cgiGet( edtavCfetotmntgridgrid_Internalname);
                              AV18CFEStatusGrid = cgiGet( edtavCfestatusgrid_Internalname);
                              AV188AcoesGrid = cgiGet( edtavAcoesgrid_Internalname);
                              // Row-level security check on the same four-character row index the
                              // row's values were read with.
                              CheckSecurityRowEH826( sGXsfl_826_idx) ;
                              // A failed check sets GxWebError, and the method returns before any
                              // row handler runs and before wbHandled is set.
                              if ( GxWebError != 0 ) return  ;
                              // After the row suffix is removed, the name must again end in "." to
                              // be dispatched. A name without it reaches only the empty else and
                              // the final wbHandled.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // START, REFRESH and GRID1.LOAD can arrive through this row path.
                                 // Each runs its own handler (E79EH2, E80EH2, E81EH2) with the row
                                 // values already loaded.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E79EH2 */
                                    E79EH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E80EH2 */
                                    E80EH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E81EH2 */
                                    E81EH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
                                 {
                                    // 'DETALHES' runs E82EH2 with the AV…Grid variables filled
                                    // from the row named in the suffix.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E82EH2 */
                                    E82EH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ATUALIZARCFE'") == 0 )
                                 {
                                    // 'ATUALIZARCFE' runs E83EH2 for the same row.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E83EH2 */
                                    E83EH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // ENTER has no user handler. It is marked handled whether or
                                    // not the row passed validation.
                                    context.wbHandled = 1;
                                    // When any row field failed validation above, wbErr is true
                                    // and the rest of ENTER is skipped, so Rfr0gs keeps its
                                    // current value.
                                    if ( ! wbErr )
                                    {
                                       // Clears the flag that WEEH2 sets to true before calling
                                       // Refresh.
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    // LSCR on a row event only marks the event handled and runs
                                    // the dynamic load step.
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
                     // Reached for every non-"M" event that got this far, including names that
                     // matched no branch, so the request is treated as handled either way.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Render-phase step. When no redirect is pending it sets Rfr0gs and runs Refresh. It closes
      /// the HTML form only in wrapped mode and only if a redirect still has not been requested
      /// after the refresh.
      /// </summary>
      protected void WEEH2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Set to true immediately before Refresh. The ENTER branch in EVTEH2 sets the same
            // flag to false.
            Rfr0gs = true;
            /* Refresh Rule. */
            Refresh();
            // Checked a second time after Refresh, so the form is not closed once a redirect is
            // pending.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form close is written only when nGXWrapped is 1.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// One-time setup guarded by nDonePA: it loads the site key, reads whether JS output is on,
      /// and initialises the web controls. Later calls on the same instance do nothing.
      /// </summary>
      protected void PAEH2( )
      {
         if ( nDonePA == 0 )
         {
            // GXKey holds the site key from Crypto.GetSiteKey for use elsewhere in the class.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Setting this last means the setup runs again on a later call if any step above
            // throws.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body in this class, so every call to it from the event dispatch has no effect
      /// here.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an AJAX request for more grid rows. It writes each row and its security row from
      /// the current index up to nRC_GXsfl_826, then appends Grid1Container as a JSON response.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         // HTTP headers are set before any row output is produced.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Row control properties are set up for the starting index before the first row is sent.
         SubsflControlProps_8262( ) ;
         // Rows are sent while the index is at most nRC_GXsfl_826. When the starting index is
         // already above that count, no rows are sent and only the container JSON is returned.
         while ( nGXsfl_826_idx <= nRC_GXsfl_826 )
         {
            // The data row and its security row are sent for the same index, so they stay paired.
            sendrow_8262( ) ;
            sendsecurityrow_8262( ) ;
            // On the last page the index wraps back to 1 once it would pass the records-per-page
            // count. For example, with 10 per page and index 10, the next index would be 11, which
            // is greater than 10, so it becomes 1. Otherwise it simply advances by one.
            nGXsfl_826_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_826_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_826_idx+1);
            // The padded string index is rebuilt each step. For example, 7 becomes "0007", and the
            // row properties are refreshed to match.
            sGXsfl_826_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_826_idx), 4, 0), 4, "0");
            SubsflControlProps_8262( ) ;
         }
         // The grid container serialised by the AJAX context is appended to the output as the
         // response body.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Has an empty body, so calling it writes nothing.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only AJAX requests do anything here. For them it runs the dynamic load step and then
      /// before_start_formulas. A full-page request leaves everything as is.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

   }

}
