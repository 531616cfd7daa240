/*
 * Runs the request cycle of a paged grid page. It decodes a posted event, routes it to its
 * handler, renders grid rows for Ajax row requests, normalizes combo-bound fields and sets values
 * each render needs. EVTD62 reads the posted event name and strips its type letter. For grid
 * events it also strips a four-digit row suffix and loads that row's posted cells into the page
 * fields, then calls the matching E…D62 handler. PAD62 does one-time setup guarded by nDonePA, and
 * WED62 finishes the request through Refresh and RFD62. These methods share state through fields
 * such as sEvt, sEvtType, the row index pair nGXsfl_104_idx/sGXsfl_104_idx and Rfr0gs.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Txn;
using System.Data.SqlClient;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
         /// <summary>
         /// Decodes the posted event and dispatches it. The row to act on comes from the suffix of
         /// the event name itself. Sets context.wbHandled to 1 for any non-empty event whose type
         /// letter is not "M", whether or not a handler matched.
         /// </summary>
         protected void EVTD62()
         {
            // GET and other methods skip dispatch entirely, so handlers only run on form posts.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // A pending redirect, nUserReturn equal to 1 or an earlier wbErr stops all event
               // processing for this request.
               if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
               {
                  // The event name, grid id and row id come from hidden fields posted by the
                  // client.
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  // An empty event name means no event, and nothing is marked handled.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the event body.
                     // Example: "E'BUSCAR'." gives type "E" and body "'BUSCAR'.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     // Right with length minus one keeps everything after the type letter.
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Type "M" leaves the event unhandled here. Any other type reaches the
                     // wbHandled assignment at the end of this block, even when no branch matches.
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        // Only "E" events are decoded further. Other non-"M" types are just marked
                        // handled.
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // A trailing "." marks a page-level event with no grid row. Otherwise
                           // the body ends in a four-digit row number, decoded in the else branch.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              // Drops the trailing dot so the body compares against the bare names
                              // below; "'BUSCAR'." becomes "'BUSCAR'".
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 // Each branch marks the event handled and calls dynload_actions
                                 // before its handler. RFR only calls dynload_actions and runs no
                                 // handler of its own.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Buscar' */
                                 E11D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: VMostrando2.Click */
                                 E12D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: VPagAtual.Click */
                                 E13D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Anterior' */
                                 E14D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'First' */
                                 E15D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Proximo' */
                                 E16D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Ultimo' */
                                 E17D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VFILTRO_EMPRUC.ISVALID") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: VFiltro_EmpRUC.IsValid */
                                 E18D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ALTERAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Alterar' */
                                 E19D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'DETALHESEMAIL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'DetalhesEmail' */
                                 E20D62 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER rechecks wbErr and runs no handler. It only compares the
                                 // posted hidden copies with the current filter fields.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // Rfr0gs starts false and turns true when any GXH_ hidden
                                    // value sent back by the client differs from its field, that
                                    // is, when a filter changed since the page was last sent.
                                    // Example: a hidden "5" against AV54Filtro_CFETipo of 7 sets
                                    // it true.
                                    Rfr0gs = false;
                                    // Text filters are compared with StrCmp against the field as
                                    // it now stands.
                                    if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_EMPRUC"), AV51Filtro_EmpRUC) != 0 ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    // Numeric hidden values are parsed with CToN using the "," and
                                    // "." separators and compared as decimals against the
                                    // converted field.
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_TIPODATA"), ",", ".") != Convert.ToDecimal( AV57Filtro_TipoData)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_CFETIPO"), ",", ".") != Convert.ToDecimal( AV54Filtro_CFETipo)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_CFESERIE"), AV55Filtro_CFESerie) != 0 ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_CFENUMERO"), ",", ".") != Convert.ToDecimal( AV56Filtro_CFENumero)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_FILSTATUS"), AV50Filtro_FilStatus) != 0 ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_FILTIPOTAREFA"), ",", ".") != Convert.ToDecimal( AV49Filtro_FilTipoTarefa)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_FILSEQUENCIAL"), ",", ".") != Convert.ToDecimal( AV48Filtro_FilSequencial)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTROFILENVINTENTOS"), ",", ".") != Convert.ToDecimal( AV103FiltroFilEnvIntentos)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    // Date-time hidden values are parsed with CToT and compared
                                    // with the stored date-time fields.
                                    if ( ( context.localUtil.CToT( cgiGet( "GXH_vDATAHORFIM")) != AV82DataHorFim ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToN( cgiGet( "GXH_vCONDEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV87CondEmpCodigo)) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ( context.localUtil.CToT( cgiGet( "GXH_vDATAHORINI")) != AV81DataHorIni ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    // Flag hidden values are parsed with StrToBool before being
                                    // compared with the boolean field.
                                    if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRARUTXEMPCODIGO")) ) == AV85isFiltraRutXEmpCodigo ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRAAPENASEMPCODIGO")) ) == AV84isFiltraApenasEmpCodigo ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRAAPENASEMPRUC")) ) == AV83isFiltraApenasEmpRuC ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISINFORMOUCFE")) ) == AV79isInformouCFE ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISERROFILTROS")) ) == AV66isErroFiltros ) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ! Rfr0gs )
                                    {
                                    }
                                    // dynload_actions runs after the comparison whether or not a
                                    // change was found.
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 // LSCR marks the event handled and runs no handler of its own.
                                 dynload_actions( ) ;
                                 /* Execute user event: LSCR */
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                              // Row events: the last four characters are the row number, and the
                              // remainder still ends with the name and a dot. Example: body
                              // "GRDCFE.LOAD.0003" gives sEvtType "0003" and sEvt "GRDCFE.LOAD.".
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              // Prefix test against the known row event names; only a match loads
                              // the row's posted values. A name matching none loads nothing,
                              // though wbHandled is still set at the end of the outer block.
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GRDCFE.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "FILTIPOTAREFA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'DETALHESEMAIL'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "FILTIPOTAREFA.CLICK") == 0 ) )
                              {
                                 // Parses the row number from the suffix; "0003" gives 3. The
                                 // string form is rebuilt with four-digit zero padding, so 3
                                 // yields "0003" again.
                                 nGXsfl_104_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                 sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
                                 // Called after both index forms are set, ahead of reading the
                                 // row's controls by their internal names.
                                 SubsflControlProps_1042( ) ;
                                 // Copies the posted cells of the selected row into the page
                                 // fields. Numbers are parsed with CToN using the "," and "."
                                 // separators, and date-times with CToT.
                                 AV21isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                                 A846FilSequencial = (long)(context.localUtil.CToN( cgiGet( edtFilSequencial_Internalname), ",", "."));
                                 AV62GrdEmpresa = cgiGet( edtavGrdempresa_Internalname);
                                 AV98GrdFilTipoTarefa = cgiGet( edtavGrdfiltipotarefa_Internalname);
                                 AV99GrdFilStatus = cgiGet( edtavGrdfilstatus_Internalname);
                                 AV96GrdCFETipo = cgiGet( edtavGrdcfetipo_Internalname);
                                 // The series is upper-cased as it is read, so handlers see it in
                                 // upper case.
                                 A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
                                 // Each A field with an n companion has that flag cleared right
                                 // after its read. A846FilSequencial, A847FilTipoTarefa,
                                 // A848FilStatus and A1EmpCodigo have no companion set here.
                                 n27CFESerie = false;
                                 A28CFENumero = (int)(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."));
                                 n28CFENumero = false;
                                 A1325FilFchHorCreacion = context.localUtil.CToT( cgiGet( edtFilFchHorCreacion_Internalname));
                                 n1325FilFchHorCreacion = false;
                                 A1567FilEnvIntentos = (long)(context.localUtil.CToN( cgiGet( edtFilEnvIntentos_Internalname), ",", "."));
                                 n1567FilEnvIntentos = false;
                                 A1326FilFchHorEjecucion = context.localUtil.CToT( cgiGet( edtFilFchHorEjecucion_Internalname));
                                 n1326FilFchHorEjecucion = false;
                                 // For each combo, the control name and current value are set from
                                 // the post before the value is parsed into its field.
                                 cmbFilTipoTarefa.Name = cmbFilTipoTarefa_Internalname;
                                 cmbFilTipoTarefa.CurrentValue = cgiGet( cmbFilTipoTarefa_Internalname);
                                 // The combo text is parsed with NumberUtil.Val using "." and cast
                                 // to short.
                                 A847FilTipoTarefa = (short)(NumberUtil.Val( cgiGet( cmbFilTipoTarefa_Internalname), "."));
                                 cmbFilStatus.Name = cmbFilStatus_Internalname;
                                 cmbFilStatus.CurrentValue = cgiGet( cmbFilStatus_Internalname);
                                 A848FilStatus = cgiGet( cmbFilStatus_Internalname);
                                 cmbCFEtipo.Name = cmbCFEtipo_Internalname;
                                 cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
                                 A26CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."));
                                 n26CFEtipo = false;
                                 A948FilRuc = cgiGet( edtFilRuc_Internalname);
                                 n948FilRuc = false;
                                 A1EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."));
                                 // Runs the row-level security check for this row. A non-zero
                                 // GxWebError afterwards ends dispatch before any handler runs;
                                 // the row values already loaded stay in the fields.
                                 CheckSecurityRowD6104( sGXsfl_104_idx) ;
                                 if ( GxWebError != 0 )
                                 {
                                    return  ;
                                 }
                                 // Second suffix strip: "GRDCFE.LOAD." ends in "." and becomes
                                 // "GRDCFE.LOAD". A name without the dot reaches the empty else
                                 // and runs nothing.
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    // Row events route by exact name once the row values are
                                    // loaded, so START, REFRESH and GRDCFE.LOAD see the posted
                                    // row.
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: Start */
                                       E21D62 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: Refresh */
                                       E22D62 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "GRDCFE.LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: GrdCFE.Load */
                                       E23D62 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "FILTIPOTAREFA.CLICK") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: FilTipoTarefa.Click */
                                       E24D62 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'DETALHESEMAIL'") == 0 )
                                    {
                                       // The row form of 'DetalhesEmail' calls the same handler as
                                       // the page-level form, but with the selected row's values
                                       // loaded first.
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: 'DetalhesEmail' */
                                       E20D62 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                    {
                                       // Same change detection as the page-level ENTER, run after
                                       // the row's values were loaded.
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          Rfr0gs = false;
                                          if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_EMPRUC"), AV51Filtro_EmpRUC) != 0 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_TIPODATA"), ",", ".") != Convert.ToDecimal( AV57Filtro_TipoData)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_CFETIPO"), ",", ".") != Convert.ToDecimal( AV54Filtro_CFETipo)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_CFESERIE"), AV55Filtro_CFESerie) != 0 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_CFENUMERO"), ",", ".") != Convert.ToDecimal( AV56Filtro_CFENumero)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_FILSTATUS"), AV50Filtro_FilStatus) != 0 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_FILTIPOTAREFA"), ",", ".") != Convert.ToDecimal( AV49Filtro_FilTipoTarefa)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_FILSEQUENCIAL"), ",", ".") != Convert.ToDecimal( AV48Filtro_FilSequencial)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTROFILENVINTENTOS"), ",", ".") != Convert.ToDecimal( AV103FiltroFilEnvIntentos)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToT( cgiGet( "GXH_vDATAHORFIM")) != AV82DataHorFim ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToN( cgiGet( "GXH_vCONDEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV87CondEmpCodigo)) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ( context.localUtil.CToT( cgiGet( "GXH_vDATAHORINI")) != AV81DataHorIni ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRARUTXEMPCODIGO")) ) == AV85isFiltraRutXEmpCodigo ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRAAPENASEMPCODIGO")) ) == AV84isFiltraApenasEmpCodigo ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRAAPENASEMPRUC")) ) == AV83isFiltraApenasEmpRuC ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISINFORMOUCFE")) ) == AV79isInformouCFE ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( ( StringUtil.StrToBool( cgiGet( "GXH_vISERROFILTROS")) ) == AV66isErroFiltros ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! Rfr0gs )
                                          {
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       // Row-level LSCR marks the event handled and calls
                                       // dynload_actions once, with no handler.
                                       context.wbHandled = 1;
                                       /* Execute user event: LSCR */
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else
                                 {
                                 }
                              }
                           }
                        }
                        // Reached for every non-"M" type, including types other than "E" and names
                        // that matched no branch.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Finishes the request by refreshing the page unless a redirect is pending. Rfr0gs is
         /// forced to true before Refresh, whatever the ENTER comparison found. The redirect check
         /// is repeated after Refresh, so if a redirect is pending by then the form is not closed.
         /// Otherwise the form is closed only when nGXWrapped is 1.
         /// </summary>
         protected void WED62( )
         {
            if ( ! GxWebStd.gx_redirect( context) )
            {
               Rfr0gs = true;
               Refresh( ) ;
               if ( ! GxWebStd.gx_redirect( context) )
               {
                  if ( nGXWrapped == 1 )
                  {
                     RenderHtmlCloseForm( ) ;
                  }
               }
            }
         }

         /// <summary>
         /// One-time page setup guarded by nDonePA; once it is 1, later calls do nothing. Reads the
         /// site key into GXKey, records whether JavaScript output is enabled and initializes the
         /// web controls.
         /// </summary>
         protected void PAD62( )
         {
            if ( nDonePA == 0 )
            {
               GXKey = Crypto.GetSiteKey( );
               toggleJsOutput = isJsOutputEnabled( );
               init_web_controls( ) ;
               if ( toggleJsOutput )
               {
               }
               // Full page requests set the initial focus on the RUC filter field and send it to
               // the client. Ajax requests leave GX_FocusControl unchanged.
               if ( ! context.isAjaxRequest( ) )
               {
                  GX_FocusControl = edtavFiltro_empruc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               // Set only after all steps above complete.
               nDonePA = 1;
            }
         }

         /// <summary>
         /// Body is empty. Every dispatch branch and the Ajax path of clear_multi_value_controls
         /// call it, so anything added here runs ahead of each handler.
         /// </summary>
         protected void dynload_actions( )
         {
         }

         /// <summary>
         /// Renders grid rows for an Ajax row request. Emits headers, sends each row and its
         /// security row from the current index up to nRC_GXsfl_104, then appends the container's
         /// JSON response.
         /// </summary>
         protected void gxnrGrdcfe_newrow( )
         {
            GxWebStd.set_html_headers( context, 0, "", "");
            SubsflControlProps_1042( ) ;
            while ( nGXsfl_104_idx <= nRC_GXsfl_104 )
            {
               sendrow_1042( ) ;
               sendsecurityrow_1042( ) ;
               // Advances the row index. On the last page, once the next index would exceed the
               // records per page, it wraps to 1; otherwise it increments. Example: with 10 per
               // page on the last page, index 10 gives 1 and index 4 gives 5.
               nGXsfl_104_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_104_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_104_idx+1);
               // Keeps the four-digit string form in step with the number (5 becomes "0005").
               // SubsflControlProps_1042 is then called again for the new index.
               sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
               SubsflControlProps_1042( ) ;
            }
            // Appended only after every row in the loop has been sent.
            AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcfeContainer)) ;
         }

         /// <summary>
         /// Body is empty; Refresh calls it before RFD62.
         /// </summary>
         protected void send_integrity_hashes( )
         {
         }

         /// <summary>
         /// For Ajax requests only, runs dynload_actions and then before_start_formulas. Full page
         /// requests do nothing here.
         /// </summary>
         protected void clear_multi_value_controls( )
         {
            if ( context.isAjaxRequest( ) )
            {
               dynload_actions( ) ;
               before_start_formulas( ) ;
            }
         }

         /// <summary>
         /// Puts each combo-bound field through its combo's getValidValue and pushes the result to
         /// the client with AssignAttri. Combos with no items are skipped, so their fields keep
         /// their values. Numeric fields are turned to text at the width used in each Str call,
         /// validated, then parsed back and cast to the field's type.
         /// </summary>
         protected void fix_multi_value_controls( )
         {
            if ( cmbavCombo_empcodigo.ItemCount > 0 )
            {
               // Example: AV53Combo_EmpCodigo is formatted with Str at width 10 and trimmed,
               // checked by getValidValue, parsed with Val and cast to long. The trimmed text form
               // is then sent to the client.
               AV53Combo_EmpCodigo = (long)(NumberUtil.Val( cmbavCombo_empcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV53Combo_EmpCodigo), 10, 0))), "."));
               AssignAttri("", false, "AV53Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53Combo_EmpCodigo), 10, 0));
            }
            if ( cmbavFiltro_tipodata.ItemCount > 0 )
            {
               AV57Filtro_TipoData = (short)(NumberUtil.Val( cmbavFiltro_tipodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57Filtro_TipoData), 1, 0))), "."));
               AssignAttri("", false, "AV57Filtro_TipoData", StringUtil.Str( (decimal)(AV57Filtro_TipoData), 1, 0));
            }
            if ( cmbavFiltro_cfetipo.ItemCount > 0 )
            {
               AV54Filtro_CFETipo = (short)(NumberUtil.Val( cmbavFiltro_cfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV54Filtro_CFETipo), 3, 0))), "."));
               AssignAttri("", false, "AV54Filtro_CFETipo", StringUtil.LTrimStr( (decimal)(AV54Filtro_CFETipo), 3, 0));
            }
            if ( cmbavFiltro_filstatus.ItemCount > 0 )
            {
               // Text combos are validated directly, with no number conversion either way.
               AV50Filtro_FilStatus = cmbavFiltro_filstatus.getValidValue(AV50Filtro_FilStatus);
               AssignAttri("", false, "AV50Filtro_FilStatus", AV50Filtro_FilStatus);
            }
            if ( cmbavFiltro_filtipotarefa.ItemCount > 0 )
            {
               AV49Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cmbavFiltro_filtipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0))), "."));
               AssignAttri("", false, "AV49Filtro_FilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0));
            }
            if ( cmbavUpdfilstatus.ItemCount > 0 )
            {
               AV60UpdFilStatus = cmbavUpdfilstatus.getValidValue(AV60UpdFilStatus);
               AssignAttri("", false, "AV60UpdFilStatus", AV60UpdFilStatus);
            }
            if ( cmbavMostrando2.ItemCount > 0 )
            {
               AV23Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0))), "."));
               AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
            }
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV28PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28PagAtual), 4, 0))), "."));
               AssignAttri("", false, "AV28PagAtual", StringUtil.LTrimStr( (decimal)(AV28PagAtual), 4, 0));
            }
            // The boolean flags are round-tripped through BoolToStr and StrToBool and always
            // re-sent to the client, with no item-count guard.
            AV67isParceiro = StringUtil.StrToBool( StringUtil.BoolToStr( AV67isParceiro));
            AssignAttri("", false, "AV67isParceiro", AV67isParceiro);
            AV85isFiltraRutXEmpCodigo = StringUtil.StrToBool( StringUtil.BoolToStr( AV85isFiltraRutXEmpCodigo));
            AssignAttri("", false, "AV85isFiltraRutXEmpCodigo", AV85isFiltraRutXEmpCodigo);
            AV84isFiltraApenasEmpCodigo = StringUtil.StrToBool( StringUtil.BoolToStr( AV84isFiltraApenasEmpCodigo));
            AssignAttri("", false, "AV84isFiltraApenasEmpCodigo", AV84isFiltraApenasEmpCodigo);
            AV83isFiltraApenasEmpRuC = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isFiltraApenasEmpRuC));
            AssignAttri("", false, "AV83isFiltraApenasEmpRuC", AV83isFiltraApenasEmpRuC);
            AV79isInformouCFE = StringUtil.StrToBool( StringUtil.BoolToStr( AV79isInformouCFE));
            AssignAttri("", false, "AV79isInformouCFE", AV79isInformouCFE);
            AV66isErroFiltros = StringUtil.StrToBool( StringUtil.BoolToStr( AV66isErroFiltros));
            AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
         }

         /// <summary>
         /// Runs the refresh in a fixed order: integrity hashes first (empty here), then RFD62
         /// rebuilds the page, then footer hashes, which are sent only in full Ajax mode. WED62
         /// calls it after setting Rfr0gs.
         /// </summary>
         public void Refresh( )
         {
            send_integrity_hashes( ) ;
            RFD62( ) ;
            /* End function Refresh */
            if ( isFullAjaxMode( ) )
            {
               /*  Sending Footer HashValue  */
               send_integrity_footer_hashes( ) ;
            }
         }

         /// <summary>
         /// Sets values every render depends on: today's date in Gx_date, the program description
         /// and name, and context.Gx_err reset to 0. Enables the grid selection checkbox and
         /// disables the grid display columns and the total records and total pages fields.
         /// </summary>
         protected void initialize_formulas( )
         {
            /* GeneXus formulas. */
            Gx_date = DateTimeUtil.Today( context);
            AV107Pgmdesc = "Cola de tareas";
            AV106Pgmname = "PELNORA120";
            context.Gx_err = 0;
            chkavIscfeselecionado.Enabled = 1;
            edtavGrdempresa_Enabled = 0;
            edtavGrdfiltipotarefa_Enabled = 0;
            edtavGrdfilstatus_Enabled = 0;
            edtavGrdcfetipo_Enabled = 0;
            edtavTotalregistros_Enabled = 0;
            // Only the two total fields are sent to the client with AssignProp. The grid column
            // Enabled values are only stored in their fields.
            AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
            edtavTotalpaginas_Enabled = 0;
            AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         }
   }
}
