/*
 * Dispatches a posted browser event for the alnoren web component and finishes the page
 * afterwards. EVTEV2 reads the event name from the request. It decodes the name into a type
 * letter, an optional four-digit grid row suffix and a trailing dot, then runs dynload_actions and
 * the matching E…EV2 handler. For grid-row events it first reloads that row's editable values from
 * the request and validates them, setting wbErr on bad input so no handler runs. Every branch
 * shares the same guards: sPrefix, nDoneStart, context.wjLoc, context.nUserReturn and wbErr. WEEV2
 * then refreshes and closes the form unless a redirect is pending.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs
{
	public partial class alnoren : GXWebComponent, IRequiresSessionState
	{
      /// <summary>
      /// Decodes the "_EventName" form field and runs the matching event. Worked example of a plain
      /// event: "EVMOSTRANDO2.CLICK." loses its leading "E" (the type), then its trailing ".",
      /// leaving "VMOSTRANDO2.CLICK", which calls E12EV2. Worked example of a grid event:
      /// "EGRDCFE.LOAD.0003" becomes "GRDCFE.LOAD.0003". Its last character is "3", not ".", so the
      /// code takes the row branch, where the suffix "0003" selects row 3 and "GRDCFE.LOAD" calls
      /// E27EV2.
      /// </summary>
      protected void EVTEV2( )
      {
         // sXEvt is used only for the prefix test below. The name that is actually decoded is held
         // in sEvt.
         sXEvt = cgiGet( "_EventName");
         // With an empty sPrefix every event is taken. Otherwise the raw event name must contain
         // sPrefix, since StringSearch returns a 1-based position and 0 when the prefix is absent.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) )
         {
            // Event processing happens only on a POST and only when GetJustCreated() reports
            // false. A GET request falls straight through without touching context.wbHandled.
            if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
            {
               // Nothing is dispatched once context.wjLoc holds a non-blank value or
               // context.nUserReturn equals 1. The same test is repeated inside each branch
               // because STRUPEV0 may run in between.
               if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
               {
                  if ( ! wbErr )
                  {
                     // A non-zero context.wbHandled means an event was already consumed for this
                     // request, so a second dispatch is skipped.
                     if ( context.wbHandled == 0 )
                     {
                        // sEvt, EvtGridId and EvtRowId are read from the request only when there
                        // is no prefix. With a prefix, sEvt keeps the value it held before this
                        // method was entered.
                        if ( StringUtil.Len( sPrefix) == 0 )
                        {
                           sEvt = cgiGet( "_EventName");
                           EvtGridId = cgiGet( "_EventGridId");
                           EvtRowId = cgiGet( "_EventRowId");
                        }
                        // An empty event name skips all decoding and also leaves context.wbHandled
                        // unchanged.
                        if ( StringUtil.Len( sEvt) > 0 )
                        {
                           // The first character is the event type. Only type "E" is decoded
                           // below, and any other type just ends with wbHandled set to 1.
                           sEvtType = StringUtil.Left( sEvt, 1);
                           sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                           {
                              // A trailing "." marks a plain event without a row suffix. Any other
                              // final character means the name ends in a four-character grid row
                              // number.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // RFR has no user handler: after the guards it only runs
                                 // dynload_actions.
                                 if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                                 {
                                    // A prefixed component whose nDoneStart is still 0 runs
                                    // STRUPEV0 before its event. Every branch below repeats this
                                    // step, so it must be kept in new branches.
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       // The event is marked as handled before the handler runs. A
                                       // later error inside the handler therefore does not cause a
                                       // second dispatch.
                                       context.wbHandled = 1;
                                       // wbErr set by earlier validation suppresses both
                                       // dynload_actions and the handler, while the event still
                                       // counts as handled.
                                       if ( ! wbErr )
                                       {
                                          // dynload_actions runs before every handler in this
                                          // method, so handlers see its effects.
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                                 {
                                    // The 'BUSCAR' button follows the RFR sequence and then calls
                                    // E11EV2. The quoted names below must match the posted name
                                    // exactly, quotes included.
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // Handler for 'BUSCAR'.
                                          E11EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // Click on the vMOSTRANDO2 variable runs E12EV2.
                                          E12EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // Click on the vPAGATUAL variable runs E13EV2.
                                          E13EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'PRIMEIRO' runs E14EV2. It is the first of the four
                                          // paging buttons, handled in the order 'PRIMEIRO',
                                          // 'ANTERIOR', 'PROXIMO', 'ULTIMO'.
                                          E14EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'ANTERIOR' runs E15EV2.
                                          E15EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'PROXIMO' runs E16EV2.
                                          E16EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'ULTIMO' runs E17EV2.
                                          E17EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CAMBIARSTATUS'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'CAMBIARSTATUS' runs E18EV2.
                                          E18EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CAMBIARFECHA'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'CAMBIARFECHA' runs E19EV2.
                                          E19EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CAMBIARFECHAEMISS'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'CAMBIARFECHAEMISS' runs E20EV2. Because of StrCmp, it
                                          // is matched only by the exact full name and not by the
                                          // shorter 'CAMBIARFECHA'.
                                          E20EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ASSINAR'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'ASSINAR' runs E21EV2.
                                          E21EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'DESBL0QUEAR'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'DESBL0QUEAR' runs E22EV2. The literal is compared
                                          // character by character, so the posted name must use
                                          // the same characters.
                                          E22EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'DESVINCULAR'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'DESVINCULAR' runs E23EV2.
                                          E23EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'DESBLOQUEARTODOS'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'DESBLOQUEARTODOS' runs E24EV2.
                                          E24EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'DESBLOQUEIO'") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // 'DESBLOQUEIO' runs E25EV2.
                                          E25EV2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // LSCR calls no handler. It only moves focus to the
                                          // grid's isCFESelecionado checkbox.
                                          GX_FocusControl = chkavIscfeselecionado_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                    // This call sits outside the guards, so LSCR runs
                                    // dynload_actions even when wbErr, wjLoc or nUserReturn
                                    // blocked the guarded block. In the normal case it therefore
                                    // runs twice.
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                                 // Splits off the row suffix. For "GRDCFE.LOAD.0003", sEvtType
                                 // becomes "0003" and sEvt becomes "GRDCFE.LOAD.", still with its
                                 // dot.
                                 sEvtType = StringUtil.Right( sEvt, 4);
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                 // Only these grid-row events are decoded further. Each literal is
                                 // compared against a Left() of equal length, so the trailing dot
                                 // does not affect the match. Any other suffixed name is ignored
                                 // apart from wbHandled at the end.
                                 if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GRDCFE.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       this.STRUPEV0( ) ;
                                    }
                                    // Converts the row suffix to a number, for example "0003" to
                                    // 3, and stores it in the grid 85 row index.
                                    nGXsfl_85_idx = (short)(NumberUtil.Val( sEvtType, "."));
                                    // Rebuilds the index as a zero-padded four-digit string, so 3
                                    // becomes "0003". Both index fields are set before the row's
                                    // controls are read.
                                    sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                                    // Called after the row index is set and before the row's
                                    // controls are read through their Internalname fields. Keep
                                    // that order when editing this block.
                                    SubsflControlProps_852( ) ;
                                    // The checkbox value is read as a boolean from the posted
                                    // string.
                                    AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                                    AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                                    // The series is stored upper-cased whatever case was typed.
                                    AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                                    // Accepts the number only between 0 and 9999999, parsed with
                                    // "," and "." passed as separators. For example, "12345678"
                                    // exceeds 9999999 and raises GXM_badnum, focuses the field,
                                    // sets wbErr and stores 0.
                                    if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                                    {
                                       GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                                       GX_FocusControl = edtavGridcfenumero_Internalname;
                                       AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       wbErr = true;
                                       AV22gridCFENumero = 0;
                                    }
                                    else
                                    {
                                       // The (int) cast truncates any fraction toward zero. The
                                       // range check above keeps the value inside int.
                                       AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
                                    }
                                    // VCDate with format 2 returns 0 for a date it cannot parse.
                                    // In that case GXM_faildate is raised, wbErr is set and
                                    // DateTime.MinValue is stored.
                                    if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
                                    {
                                       GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
                                       GX_FocusControl = edtavGridcfedatemiss_Internalname;
                                       AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       wbErr = true;
                                       AV23GridCFEDatEmiss = DateTime.MinValue;
                                    }
                                    else
                                    {
                                       AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
                                    }
                                    // Same validation and fallback as the emission date, applied
                                    // to the signature date field.
                                    if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
                                    {
                                       GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
                                       GX_FocusControl = edtavGridcfedatassinatura_Internalname;
                                       AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       wbErr = true;
                                       AV24GridCFEDatAssinatura = DateTime.MinValue;
                                    }
                                    else
                                    {
                                       AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
                                    }
                                    // Business name, total and status text are copied from the
                                    // request without any validation.
                                    AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
                                    AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
                                    AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
                                    // The combo's Name and CurrentValue are refreshed from the
                                    // request. The numeric variable gets the value through Val, so
                                    // non-numeric text gives whatever Val returns rather than an
                                    // error.
                                    cmbavCfetipo.Name = cmbavCfetipo_Internalname;
                                    cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
                                    AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
                                    cmbavCfestatus.Name = cmbavCfestatus_Internalname;
                                    cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
                                    AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
                                    // After the row suffix is removed, the name must again end in
                                    // "." to be dispatched. Otherwise the empty else below takes
                                    // it.
                                    sEvtType = StringUtil.Right( sEvt, 1);
                                    if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                    {
                                       sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                       // START on a row runs E26EV2 after focusing the checkbox.
                                       if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                       {
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                dynload_actions( ) ;
                                                GX_FocusControl = chkavIscfeselecionado_Internalname;
                                                AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                E26EV2 ();
                                             }
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "GRDCFE.LOAD") == 0 )
                                       {
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                dynload_actions( ) ;
                                                GX_FocusControl = chkavIscfeselecionado_Internalname;
                                                AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                // Row load of the GRDCFE grid runs E27EV2.
                                                E27EV2 ();
                                             }
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                       {
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                dynload_actions( ) ;
                                                GX_FocusControl = chkavIscfeselecionado_Internalname;
                                                AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                // REFRESH on a row runs E28EV2.
                                                E28EV2 ();
                                             }
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                       {
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                /* Execute user event: Enter */
                                                if ( ! wbErr )
                                                {
                                                   // ENTER calls no E-handler in this method; its
                                                   // branch only runs dynload_actions.
                                                   Rfr0gs = false;
                                                   if ( ! Rfr0gs )
                                                   {
                                                   }
                                                   // Runs only when wbErr is still false after the row
                                                   // validation above.
                                                   dynload_actions( ) ;
                                                }
                                             }
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                       {
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                // CANCEL only runs dynload_actions and restores
                                                // focus to the checkbox.
                                                dynload_actions( ) ;
                                                GX_FocusControl = chkavIscfeselecionado_Internalname;
                                                AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                             }
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                       {
                                          // Row-level LSCR repeats the prefix start-up check. It
                                          // then only refreshes actions and focus.
                                          if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                          {
                                             this.STRUPEV0( ) ;
                                          }
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                dynload_actions( ) ;
                                                GX_FocusControl = chkavIscfeselecionado_Internalname;
                                                AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                             }
                                          }
                                       }
                                    }
                                    else
                                    {
                                    }
                                 }
                              }
                           }
                           // Any non-empty event name, recognised or not, marks the request as
                           // handled, so later stages will not try to dispatch it again.
                           context.wbHandled = 1;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final step after events: refreshes the component and closes its form. It stops early
      /// wherever gx_redirect reports true.
      /// </summary>
      protected void WEEV2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh runs, so Refresh sees that flag set.
            Rfr0gs = true;
            Refresh( ) ;
            // Checked again because Refresh can run code that starts a redirect. In that case the
            // form is left unclosed.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormEV2( ) ;
            }
         }
      }
	}
}
