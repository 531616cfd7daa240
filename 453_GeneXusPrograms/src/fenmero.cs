/*
 * Reads the name of a posted event from the request and runs the user-event method bound to that
 * name, for a web page whose class is split across partial files. EVT0A2 does the parsing. It
 * keeps the one-letter prefix and strips a trailing dot for page-level events. For events raised
 * inside grid 522 it strips a dot plus a four-digit row number, and first copies that row's posted
 * control values into the row fields. The fields sEvt, sEvtType, Rfr0gs and nGXsfl_522_idx are
 * shared scratch state, and context.wbHandled records that an event was taken. WE0A2 ends the
 * cycle by refreshing the page and closing the wrapped form unless a redirect is pending.
 */
using GeneXus;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Configuration;
namespace GeneXus.Programs {
	public partial class fenmero : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Parses the posted event name and calls the matching handler. It runs only when four
      /// conditions all hold: the request is a POST, context.wjLoc is blank after trimming,
      /// context.nUserReturn is not 1, and wbErr is false. Every matched branch sets
      /// context.wbHandled to 1 and calls dynload_actions before its handler, so each handler runs
      /// after that step. A page-level name that matches no branch calls nothing, although the flag
      /// is still set further down.
      /// </summary>
      protected void EVT0A2()
      {
         // StrCmp is an exact comparison, so any other request method skips the whole dispatch and
         // leaves context.wbHandled untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // RTrim makes a location made only of trailing blanks count as empty. Any real value
            // in context.wjLoc skips event processing for this request.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc ), "") == 0 )
            {
               // A user return code of 1 or an error already raised by earlier processing stops
               // dispatch, so no handler runs after a failure.
               if ( context.nUserReturn != 1 && !wbErr )
               {
                  /* Read Web page. */
                  sEvt = cgiGet( "_EventName");
                  // The grid id and row id are kept in class fields. The routing below takes the
                  // row number from the suffix of the event name itself, not from these values.
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  // An empty _EventName means there is no event. No prefix is taken and
                  // context.wbHandled stays as it was.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event kind. For a posted name "E'PROXIMO'." the
                     // kind is "E".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     // Drops that first character, so "E'PROXIMO'." becomes "'PROXIMO'.". A
                     // one-character name leaves an empty string, which matches no branch below.
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Names with the prefix "M" take no branch at all, and unlike every other
                     // prefix they do not set context.wbHandled at the end.
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        // Only "E" events are routed to handlers. Any other prefix except "M"
                        // skips to the end, where it is still marked as handled.
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // sEvtType is reused to hold the last character, which decides between
                           // a page-level event (a dot) and a grid-row event (a four-digit row
                           // number).
                           sEvtType = StringUtil.Right( sEvt, 1);
                           // A trailing dot means the event belongs to the page itself, so no row
                           // values are read before the handler.
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              // Removes the dot, so "'PROXIMO'." becomes "'PROXIMO'", the exact
                              // form compared in the chain below.
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // RFR calls dynload_actions but no user event, so it only marks the
                              // event handled.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                              {
                                 // The order is fixed in every branch: flag first, then
                                 // dynload_actions, then the user event, so the handler always
                                 // runs after dynload_actions for the same request.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E110A2 */
                                 E110A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                              {
                                 // Names ending in ".CLICK" are compared whole, including the
                                 // leading "V" and the dot inside, so the client must post them
                                 // exactly as written here.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E120A2 */
                                 E120A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                              {
                                 // Names wrapped in single quotes keep those quotes in the
                                 // comparison. A posted "E'PRIMEIRO'." reaches this branch, but
                                 // "EPRIMEIRO." matches nothing.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E130A2 */
                                 E130A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E140A2 */
                                 E140A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E150A2 */
                                 E150A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E160A2 */
                                 E160A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
                              {
                                 // This page-level 'DETALHES' calls the same E170A2 as the grid
                                 // branch further down. Here no row values are copied from the
                                 // request first.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E170A2 */
                                 E170A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FILTRAR DIA EM CURSO'") == 0 )
                              {
                                 // Each of these three filter events runs its own handler (E180A2,
                                 // E190A2, E200A2). The chain stops at the first equal string, so
                                 // only one handler runs per request.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E180A2 */
                                 E180A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FILTRAR UMA SEMANA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E190A2 */
                                 E190A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FILTRAR DUAS SEMANAS'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E200A2 */
                                 E200A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X1'") == 0 )
                              {
                                 // 'X1' through 'X6' each map to a separate handler from E210A2 to
                                 // E260A2, in the same order as the names.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E210A2 */
                                 E210A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X2'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E220A2 */
                                 E220A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X3'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E230A2 */
                                 E230A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X4'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E240A2 */
                                 E240A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X5'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E250A2 */
                                 E250A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X6'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E260A2 */
                                 E260A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X_INTERACAO'") == 0 )
                              {
                                 // The names 'X_INTERACAO' and 'X9' follow the X group but map to
                                 // E270A2 and E280A2.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E270A2 */
                                 E270A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'X9'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E280A2 */
                                 E280A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XSTAC'") == 0 )
                              {
                                 // 'XSTAC' through 'XSTAC6' are distinct full-string matches, so
                                 // 'XSTAC' never catches 'XSTAC2' or the others.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E290A2 */
                                 E290A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XSTAC2'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E300A2 */
                                 E300A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XSTAC3'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E310A2 */
                                 E310A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XSTAC4'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E320A2 */
                                 E320A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XSTAC5'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E330A2 */
                                 E330A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XSTAC6'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E340A2 */
                                 E340A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO ETICKET'") == 0 )
                              {
                                 // Names with a space, such as 'XFILTRO ETICKET', are compared
                                 // with that space intact. Each of the ten XFILTRO names runs one
                                 // handler, E350A2 through E450A2.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E350A2 */
                                 E350A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EFACTURA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E360A2 */
                                 E360A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EREMITO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E370A2 */
                                 E370A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO ERESGUARDO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E380A2 */
                                 E380A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EBOLETA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E390A2 */
                                 E390A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NORMAL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E400A2 */
                                 E400A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO CONTINGENCIA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E410A2 */
                                 E410A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTACREDITO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E420A2 */
                                 E420A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO NOTADEBITO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E430A2 */
                                 E430A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO EXPORTACION'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E440A2 */
                                 E440A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'XFILTRO CUENTAAJENA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E450A2 */
                                 E450A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REMOVE FILTRO DATA INICIAL'") == 0 )
                              {
                                 // The three removal or clearing events for the date and week
                                 // filters run E460A2, E470A2 and E480A2 respectively.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E460A2 */
                                 E460A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REMOVE FILTRO DATA FINAL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E470A2 */
                                 E470A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'LIMPA FILTRO SEMANAS'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E480A2 */
                                 E480A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONROINI'") == 0 )
                              {
                                 // Each EXCLUIFILTRO name runs one of E490A2 through E590A2, one
                                 // handler per name, in the order listed.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E490A2 */
                                 E490A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONROFIM'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E500A2 */
                                 E500A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRORAZSOCIAL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E510A2 */
                                 E510A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONRODOCUMENTO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E520A2 */
                                 E520A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROSERIE'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E530A2 */
                                 E530A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROTIPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E540A2 */
                                 E540A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROPDE'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E550A2 */
                                 E550A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROMNTINI'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E560A2 */
                                 E560A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROMNTFIN'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E570A2 */
                                 E570A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTROMOEDA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E580A2 */
                                 E580A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIFILTRONUMREF'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E590A2 */
                                 E590A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIWS'") == 0 )
                              {
                                 // The five names from here to E640A2 are spelled EXCLUIR rather
                                 // than EXCLUI. Matching is exact, so the posted name must use the
                                 // same spelling.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E600A2 */
                                 E600A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMICBD'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E610A2 */
                                 E610A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIDIGITACAO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E620A2 */
                                 E620A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIOFFLINE'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E630A2 */
                                 E630A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRFILTROTIPEMIIMPORTADO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E640A2 */
                                 E640A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VPDECODIGO.ISVALID") == 0 )
                              {
                                 // Events ending in ".ISVALID" are dispatched like the others,
                                 // with no row data read first.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E650A2 */
                                 E650A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VPDEAPODO.ISVALID") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E660A2 */
                                 E660A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ENVIARTODOS'") == 0 )
                              {
                                 // 'ENVIARTODOS' and 'ATUALIZAGRIDEV' are the last named user
                                 // events at page level and run E670A2 and E680A2.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E670A2 */
                                 E670A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAGRIDEV'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E680A2 */
                                 E680A2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 // LSCR at page level runs no user event. The branch only sets the
                                 // flag and calls dynload_actions.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                              // Without a trailing dot, the last four characters are the grid row
                              // number. For "LOAD.0003" this gives "0003".
                              sEvtType = StringUtil.Right( sEvt, 4);
                              // Leaves the event name with its dot, for example "LOAD.", which is
                              // then tested by prefix.
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              // A prefix test on the name that still carries its dot. "LOAD."
                              // passes through Left(sEvt, 4). Any name not starting with one of
                              // these words is ignored and gets no row load and no handler.
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VCFETIPOGRID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "VCFESTATUSGRID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VCFETIPOGRID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "VCFESTATUSGRID.CLICK") == 0 ) )
                              {
                                 // Converts the row suffix to a number, for example "0003" to 3,
                                 // and casts it to short for the grid row index.
                                 nGXsfl_522_idx = (short)(NumberUtil.Val( sEvtType, "."));
                                 // Rebuilds the four-character form from the number, for example 3
                                 // to "3" to "0003" and 12 to "0012", so both index fields
                                 // describe the same row.
                                 sGXsfl_522_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_522_idx), 4, 0), 4, "0");
                                 // Runs after both forms of the row index are set and before any
                                 // value of that row is read from the request.
                                 SubsflControlProps_5222( ) ;
                                 // From here each posted control of the selected row is copied
                                 // into its field, so the row handlers below see the values that
                                 // were on screen.
                                 AV32CFETipoGrid = cgiGet( edtavCfetipogrid_Internalname);
                                 cmbCFEtipo.Name = cmbCFEtipo_Internalname;
                                 cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
                                 // The combo value is read twice: once as the combo's CurrentValue
                                 // and once parsed with NumberUtil.Val into the short field.
                                 A26CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."));
                                 cmbCFEStatus.Name = cmbCFEStatus_Internalname;
                                 cmbCFEStatus.CurrentValue = cgiGet( cmbCFEStatus_Internalname);
                                 A29CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbCFEStatus_Internalname), "."));
                                 cmbCFEProcessamento.Name = cmbCFEProcessamento_Internalname;
                                 cmbCFEProcessamento.CurrentValue = cgiGet( cmbCFEProcessamento_Internalname);
                                 A480CFEProcessamento = (short)(NumberUtil.Val( cgiGet( cmbCFEProcessamento_Internalname), "."));
                                 // The series text is upper-cased on read, so a posted "a" is
                                 // stored as "A".
                                 A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
                                 // CToN returns a decimal, and the (int) cast drops any fraction
                                 // toward zero. A parsed 2.9 is stored as 2.
                                 A28CFENumero = (int)(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."));
                                 A32CFEDatEmiss = context.localUtil.CToD( cgiGet( edtCFEDatEmiss_Internalname), 2);
                                 A51CFERcpRazSocial = cgiGet( edtCFERcpRazSocial_Internalname);
                                 AV131TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
                                 AV33CFEStatusGrid = cgiGet( edtavCfestatusgrid_Internalname);
                                 AV7Acoes = cgiGet( edtavAcoes_Internalname);
                                 // After the row values are read, the dot left on the name decides
                                 // whether a row event follows.
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 // When the name has no dot here, the empty else branch runs and
                                 // only the flag at the end marks it handled.
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    // Strips the dot, so "LOAD." becomes "LOAD" for the exact
                                    // comparisons below.
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    // START, LOAD and REFRESH each run a separate user event
                                    // (E690A2, E700A2, E710A2) after the row values are loaded.
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E690A2 */
                                       E690A2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E700A2 */
                                       E700A2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E710A2 */
                                       E710A2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "VCFETIPOGRID.CLICK") == 0 )
                                    {
                                       // The two grid click events run E720A2 and E730A2 with the
                                       // clicked row's values already in place.
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E720A2 */
                                       E720A2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "VCFESTATUSGRID.CLICK") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E730A2 */
                                       E730A2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                    {
                                       // For ENTER the flag is set before the error check, so the
                                       // event counts as handled even when wbErr blocks everything
                                       // else.
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // Rfr0gs is cleared and then set by any comparison below
                                          // that finds a posted GXH_ value different from the
                                          // variable's current value.
                                          Rfr0gs = false;
                                          // The boolean filters are compared after StrToBool, so
                                          // the posted text and the variable must agree as true or
                                          // false.
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_ETICKET_TELA")) == AV84filtro_TpComprovante_eTicket_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EFACTURA_TELA")) == AV85filtro_TpComprovante_eFactura_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EREMITO_TELA")) == AV86filtro_TpComprovante_eRemito_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA")) == AV87filtro_TpComprovante_eResguardo_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EBOLETA_TELA")) == AV163filtro_tpComprovante_eBoleta_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NORMAL_TELA")) == AV102filtro_TpComprovante_Normal_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA")) == AV106filtro_TpComprovante_Contingencia_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA")) == AV103filtro_TpComprovante_NotaCredito_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA")) == AV104filtro_TpComprovante_NotaDebito_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA")) == AV105filtro_TpComprovante_Exportacion_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA")) == AV125filtro_TpComprovante_CuentaAjena_Tela ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // Text filters use an exact string comparison, so a
                                          // difference in case or spacing marks a change.
                                          if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCFESERIE"), AV23CfeSerie) != 0 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // Numeric filters are parsed with CToN before
                                          // comparison. A posted "10" against a current value of
                                          // 12 sets Rfr0gs.
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMERO"), ",", ".") != AV22CfeNumero ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMEROFIM"), ",", ".") != AV56CfeNumeroFim ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMREFERENCIA"), ",", ".") != AV178CFENumReferencia ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILDATEMIASS"), ",", ".") != AV148FilDatEmiAss ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // Dates are parsed with CToD using the same format
                                          // argument as the row date, then compared with the
                                          // current value.
                                          if ( ( context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2) != AV27DataIni ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2) != AV28DataFim ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // The status filters numbered 1 to 6 and 9 are each
                                          // compared separately, and any single difference is
                                          // enough.
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE1"), ",", ".") != AV38filtro_StatusCFE1 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE2"), ",", ".") != AV39filtro_StatusCFE2 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE3"), ",", ".") != AV40filtro_StatusCFE3 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE4"), ",", ".") != AV41filtro_StatusCFE4 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE5"), ",", ".") != AV42filtro_StatusCFE5 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE6"), ",", ".") != AV43filtro_StatusCFE6 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE9"), ",", ".") != AV57filtro_StatusCFE9 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // This flag is compared the same way as the
                                          // document-type filters, through StrToBool.
                                          if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_NECESSITAINTERACAO")) == AV147Filtro_NecessitaInteracao ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFETOTMNTPAGAR"), ",", ".") != AV133CFETotMntPagar ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFETOTMNTPAGARFINAL"), ",", ".") != AV136CFETotMntPagarFinal ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCFETOTTIPMOEDA"), AV134CFETotTipMoeda) != 0 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // The last two comparisons cover the EmpCodigo and
                                          // CFEPdeCodigo values, numbers parsed with the same CToN
                                          // call.
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vEMPCODIGO"), ",", ".") != AV20EmpCodigo ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFEPDECODIGO"), ",", ".") != AV110CFEPdeCodigo ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // E740A2 runs only when every posted GXH_ value still
                                          // equals its variable. If any filter changed, the user
                                          // event is skipped for this request.
                                          if ( ! Rfr0gs )
                                          {
                                             /* Execute user event: E740A2 */
                                             E740A2 ();
                                          }
                                          // dynload_actions runs whether or not E740A2 ran, but
                                          // only when wbErr was false.
                                          dynload_actions( ) ;
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                    {
                                       // CANCEL runs no user event. It only marks the event
                                       // handled and calls dynload_actions.
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
                                    {
                                       // The row version of 'DETALHES' calls the same E170A2 as
                                       // the page-level one, but with the row's posted values
                                       // loaded first.
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E170A2 */
                                       E170A2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       // LSCR inside the grid runs no user event.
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
                        // Reached for every prefix other than "M", whether or not a branch above
                        // matched, so unknown "E" names are also marked as handled.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final step of the request cycle. It refreshes the page and closes the form only while no
      /// redirect is pending.
      /// </summary>
      protected void WE0A2( )
      {
         // When gx_redirect reports a redirect, no refresh and no form close take place.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is the same flag EVT0A2 clears and sets for ENTER. Here it is set to true
            // before Refresh runs.
            Rfr0gs = true;
            // Refresh is called once per cycle, and only when no redirect is pending.
            Refresh( ) ;
            // The redirect state is checked again after Refresh, so the form is closed only if no
            // redirect has been set by then.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // RenderHtmlCloseForm is called only when nGXWrapped equals 1. Any other value
               // leaves the form open here.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }
   }
}
