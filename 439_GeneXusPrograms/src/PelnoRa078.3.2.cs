/*
 * Drives the form for one emission point, whose mode comes from AV17Modo ("INS", "UPD" or "DLT").
 * It keeps the point's linked companies in step with the grid rows posted from the page. E169Q2
 * runs once per refresh: it shows or hides the code and download areas and fills the message
 * label. E179Q2 loads each grid row from AV34SDTEmpUsuarioCollection, filling in any missing
 * branch name from cursor 2. GXEnter runs E119Q2, which validates the inputs, loads or fills the
 * AV41TNUC026 component, stamps or clears each company's removal time, saves and commits, then
 * reports the outcome. The methods share AV17Modo, AV11EmpCodigo, AV14PdeCodigo and
 * lblTxtmensagem_Caption.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class pelnora078 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler that sets which controls are visible for the current mode and copies any
      /// pending HTML message into the label.
      /// </summary>
      protected void E169Q2( )
      {
         // Once gx_refresh_fired is set, any later call returns at once, so the body runs at most
         // once while the flag stays true; nothing in this method clears it.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // Any mode other than "INS" shows the code label, the name block and the download block,
         // and "INS" hides all three. Each value is pushed to the client straight after it is set.
         if ( StringUtil.StrCmp(AV17Modo, "INS") != 0 )
         {
            lblTxtpdecodigo_Visible = 1;
            // The 0/1 flag is sent as a left-trimmed five-wide number string, so 1 goes to the
            // client as "1".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtpdecodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtpdecodigo_Visible), 5, 0)));
            divDivpdenome_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpdenome_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivpdenome_Visible), 5, 0)));
            divDivdownloadpde_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivdownloadpde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivdownloadpde_Visible), 5, 0)));
         }
         else
         {
            divDivdownloadpde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivdownloadpde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivdownloadpde_Visible), 5, 0)));
            lblTxtpdecodigo_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtpdecodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtpdecodigo_Visible), 5, 0)));
            divDivpdenome_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpdenome_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivpdenome_Visible), 5, 0)));
         }
         // pnuc038 returns a string through its out parameter. It goes through GXt_char1 and is
         // echoed to the client as AV40auxHTML whether or not it is blank.
         GXt_char1 = AV40auxHTML;
         new pnuc038(context ).execute( out  GXt_char1) ;
         AV40auxHTML = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40auxHTML", AV40auxHTML);
         // The caption is replaced only when the returned HTML is non-blank after right-trimming.
         // A blank result leaves whatever message the label already had.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40auxHTML)) )
         {
            lblTxtmensagem_Caption = AV40auxHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         }
      }

      /// <summary>
      /// Start routine of the companies grid. It walks the 1-based collection from Item(1) to
      /// Item(Count) and sends one row per element. An empty collection sends no rows.
      /// </summary>
      private void E179Q2( )
      {
         /* Sdt_emp_usuario_Start Routine */
         AV81GXV1 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81GXV1), 8, 0)));
         // Count is re-read on every pass. Items are read through a cast to SdtSDTEmpUsuario, so
         // the element's own name field is the one updated below.
         while ( AV81GXV1 <= AV34SDTEmpUsuarioCollection.Count )
         {
            AV35SDTEmpUsuario = (SdtSDTEmpUsuario)(AV34SDTEmpUsuarioCollection.Item(AV81GXV1));
            // Cursor 2 is opened only for elements whose branch name is blank after trimming. The
            // loop breaks after the first row, so at most one row is read. If the cursor yields no
            // row, the name stays blank in both the element and the grid.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35SDTEmpUsuario.gxTpr_Empnomsucursal)) )
            {
               // The company code is the cursor's only parameter. The fetched name is written back
               // into the collection element, so a later pass over the collection sees it without
               // another query.
               pr_default.execute(2, new Object[] {AV35SDTEmpUsuario.gxTpr_Empcodigo});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1EmpCodigo = H009Q4_A1EmpCodigo[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
                  A563EmpNomSucursal = H009Q4_A563EmpNomSucursal[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
                  AV35SDTEmpUsuario.gxTpr_Empnomsucursal = A563EmpNomSucursal;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Cursor 2 is closed before the next element so it can be executed again with a new
               // code.
               pr_default.close(2);
            }
            // In "DLT" mode the row of the company being removed (AV11EmpCodigo) gets the
            // "ErrorTeste" class. The class fields are shared across rows, so the else branch must
            // reset them, or one highlighted row would carry its class into every row after it.
            if ( ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 ) && ( AV35SDTEmpUsuario.gxTpr_Empcodigo == AV11EmpCodigo ) )
            {
               edtavGridempcodigo_Class = "ErrorTeste";
               edtavGridempnomsucursal_Class = "ErrorTeste";
            }
            else
            {
               edtavGridempcodigo_Class = "";
               edtavGridempnomsucursal_Class = "";
            }
            // The delete-icon HTML is set only outside "DLT" mode. In "DLT" AV30gridExcluir keeps
            // whatever value it already held when the row is sent.
            if ( StringUtil.StrCmp(AV17Modo, "DLT") != 0 )
            {
               AV30gridExcluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
            }
            AV28gridEmpCodigo = AV35SDTEmpUsuario.gxTpr_Empcodigo;
            AV74gridEmpNomSucursal = AV35SDTEmpUsuario.gxTpr_Empnomsucursal;
            if ( ( wbStart != -1 ) )
            {
               wbStart = 131;
            }
            // sendrow_1312 emits a row from the current field values, so AV28gridEmpCodigo,
            // AV74gridEmpNomSucursal, AV30gridExcluir and both class fields must be set before
            // this call.
            sendrow_1312( ) ;
            AV81GXV1 = (int)(AV81GXV1+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81GXV1), 8, 0)));
         }
      }

      /// <summary>
      /// Enter event entry point that delegates all work to E119Q2.
      /// </summary>
      public override void GXEnter( )
      {
         /* Execute user event: 'ENTER' */
         E119Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine that validates, updates and saves the emission point. It relies on the grid
      /// rows posted by the page, read through nRC_GXsfl_131 and the per-row control names.
      /// </summary>
      protected void E119Q2( )
      {
         /* 'ENTER' Routine */
         AV62CollectionNotCodigo.Clear();
         // The code collection and AV63AuxCFETipo are reset on every Enter so the pcfe120 calls
         // below get only this run's values.
         AV63AuxCFETipo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63AuxCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63AuxCFETipo), 3, 0)));
         // The error text is cleared first, so only the checks in this run decide whether the save
         // goes ahead.
         AV33ErrorDsc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
         // The three checks do not stop at the first failure, and each one overwrites AV33ErrorDsc
         // and the focus. The last failing check wins: with a blank alias and no function
         // selected, the label shows the function message and focus lands on the alias field.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15PdeApodo)) )
         {
            AV33ErrorDsc = "Por favor, llenar el apodo del punto de emisión";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
            GX_FocusControl = edtavPdeapodo_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         // A maximum sync time of exactly 0 counts as missing. Any non-zero value passes this
         // check.
         if ( 0L == AV16PdeMaxSincronizacion )
         {
            AV33ErrorDsc = "Por favor, llenar el tiempo maximo para la sincronización";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
            GX_FocusControl = edtavPdemaxsincronizacion_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         if ( ! ( AV56PdeFuncionEmitir || AV55PdeFuncionImprimir ) )
         {
            AV33ErrorDsc = "Por favor, seleccione al menos una función";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
            GX_FocusControl = edtavPdeapodo_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         // Validation errors block the save only outside "DLT" mode, where pnuc037 formats the
         // text with code 3 for the label. In "DLT" mode processing continues even when
         // AV33ErrorDsc is set.
         if ( ( StringUtil.StrCmp(AV17Modo, "DLT") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV33ErrorDsc)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV33ErrorDsc,  3,  "", out  GXt_char1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
            lblTxtmensagem_Caption = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         }
         else
         {
            // Outside "INS" the component is loaded by AV14PdeCodigo before it is changed. In
            // "INS" it is saved from its current state, and the new code is read back after the
            // save.
            if ( StringUtil.StrCmp(AV17Modo, "INS") != 0 )
            {
               AV41TNUC026.Load(AV14PdeCodigo);
            }
            // AV52Now comes from pnuc140 and is the single timestamp used for every removal mark
            // set in this run.
            GXt_dtime2 = AV52Now;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV52Now = GXt_dtime2;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52Now", context.localUtil.TToC( AV52Now, 8, 5, 0, 3, "/", ":", " "));
            // In "DLT" mode only the first company entry whose code equals AV11EmpCodigo gets a
            // removal time. If no entry matches, no entry is marked and the save still runs.
            if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
            {
               AV83GXV2 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83GXV2), 8, 0)));
               while ( AV83GXV2 <= AV41TNUC026.gxTpr_Empresas.Count )
               {
                  AV42TNUC026Empresa = (SdtTNUC026_Empresas)((SdtTNUC026_Empresas)AV41TNUC026.gxTpr_Empresas.Item(AV83GXV2));
                  if ( AV42TNUC026Empresa.gxTpr_Empcodigo == AV11EmpCodigo )
                  {
                     AV42TNUC026Empresa.gxTpr_Pdefchhoreliminado = AV52Now;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42TNUC026Empresa", AV42TNUC026Empresa);
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV83GXV2 = (int)(AV83GXV2+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83GXV2), 8, 0)));
               }
               // The date is set to DateTime.MinValue just before this call and echoed to the
               // client in the "99/99/99" format.
               AV62CollectionNotCodigo.Add(101, 0);
               AV64EmptyDate = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64EmptyDate", context.localUtil.Format(AV64EmptyDate, "99/99/99"));
               new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV63AuxCFETipo,  "",  0,  10,  AV14PdeCodigo,  AV62CollectionNotCodigo,  AV64EmptyDate) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63AuxCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63AuxCFETipo), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64EmptyDate", context.localUtil.Format(AV64EmptyDate, "99/99/99"));
            }
            else
            {
               // In "INS" and "UPD" modes the alias, maximum sync time and state are copied from
               // the form into the component. The function code is set only on insert, so an
               // update never changes it.
               AV41TNUC026.gxTpr_Pdeapodo = AV15PdeApodo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
               AV41TNUC026.gxTpr_Pdemaxsincronizacion = AV16PdeMaxSincronizacion;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
               AV41TNUC026.gxTpr_Pdeestado = AV21PdeEstado;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
               if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
               {
                  // The combined case is tested first, so the two single-flag branches below can
                  // fire only one at a time. Emitir alone gives "E" and Imprimir alone gives "I".
                  // Validation has already required at least one flag outside "DLT".
                  if ( AV56PdeFuncionEmitir && AV55PdeFuncionImprimir )
                  {
                     AV41TNUC026.gxTpr_Pdefuncion = "EI";
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
                  }
                  else
                  {
                     if ( AV56PdeFuncionEmitir )
                     {
                        AV41TNUC026.gxTpr_Pdefuncion = "E";
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
                     }
                     if ( AV55PdeFuncionImprimir )
                     {
                        AV41TNUC026.gxTpr_Pdefuncion = "I";
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
                     }
                  }
                  // On insert with state 1, pcfe120 is called with the same argument list as the
                  // delete path, after the same code is added to the collection.
                  if ( AV21PdeEstado == 1 )
                  {
                     AV62CollectionNotCodigo.Add(101, 0);
                     new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV63AuxCFETipo,  "",  0,  10,  AV14PdeCodigo,  AV62CollectionNotCodigo,  AV64EmptyDate) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63AuxCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63AuxCFETipo), 3, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64EmptyDate", context.localUtil.Format(AV64EmptyDate, "99/99/99"));
                  }
               }
               // First pass: for each existing company entry, scan the posted grid rows. An entry
               // whose code appears in the grid has its removal time cleared, and one that does
               // not appear is stamped with AV52Now. With entries 5 and 7 and grid rows 5 and 9,
               // entry 5 is cleared and entry 7 is stamped; row 9 is handled by the second pass.
               AV84GXV3 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV84GXV3), 8, 0)));
               while ( AV84GXV3 <= AV41TNUC026.gxTpr_Empresas.Count )
               {
                  AV42TNUC026Empresa = (SdtTNUC026_Empresas)((SdtTNUC026_Empresas)AV41TNUC026.gxTpr_Empresas.Item(AV84GXV3));
                  AV38isVinculada = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                  /* Start For Each Line */
                  nRC_GXsfl_131 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
                  nGXsfl_131_fel_idx = 0;
                  // nRC_GXsfl_131 is the posted row count. With 0 rows the loop never runs, so
                  // every existing entry ends up stamped as removed.
                  while ( nGXsfl_131_fel_idx < nRC_GXsfl_131 )
                  {
                     // The row index steps up by 1, except that on the grid's last page it wraps
                     // to 1 once it would pass the records-per-page size.
                     nGXsfl_131_fel_idx = (short)(((subGrdempresas_Islastpage==1)&&(nGXsfl_131_fel_idx+1>subGrdempresas_Recordsperpage( )) ? 1 : nGXsfl_131_fel_idx+1));
                     // The index is padded to four digits (3 becomes "0003"), and
                     // SubsflControlProps_fel_1312 uses it to point the control names at that row
                     // before cgiGet reads them.
                     sGXsfl_131_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_fel_idx), 4, 0), 4, "0");
                     SubsflControlProps_fel_1312( ) ;
                     AV30gridExcluir = cgiGet( edtavGridexcluir_Internalname);
                     // A posted code below 0 or above 9999999999 adds the bad-number message, sets
                     // wbErr and is treated as 0. In-range text is parsed with "," and "." as the
                     // separators.
                     if ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODIGO");
                        GX_FocusControl = edtavGridempcodigo_Internalname;
                        wbErr = true;
                        AV28gridEmpCodigo = 0;
                     }
                     else
                     {
                        AV28gridEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."));
                     }
                     AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                     // The scan stops at the first matching row. The row index is left wherever
                     // the scan ended and is reset below.
                     if ( AV28gridEmpCodigo == AV42TNUC026Empresa.gxTpr_Empcodigo )
                     {
                        AV38isVinculada = true;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                  }
                  // An index still at 0 means no rows were read, so the regular row index and
                  // control names are set back to row "0001".
                  if ( nGXsfl_131_fel_idx == 0 )
                  {
                     nGXsfl_131_idx = 1;
                     sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
                     SubsflControlProps_1312( ) ;
                  }
                  nGXsfl_131_fel_idx = 1;
                  // Clearing rather than stamping the removal time is what relinks a company that
                  // had been marked removed earlier and is back in the grid.
                  if ( AV38isVinculada )
                  {
                     AV42TNUC026Empresa.gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_SetNull();
                  }
                  else
                  {
                     AV42TNUC026Empresa.gxTpr_Pdefchhoreliminado = AV52Now;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42TNUC026Empresa", AV42TNUC026Empresa);
                  }
                  AV84GXV3 = (int)(AV84GXV3+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV84GXV3), 8, 0)));
               }
               /* Start For Each Line */
               nRC_GXsfl_131 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
               // Second pass: for each posted grid row, search the component's entries. A row code
               // with no entry is appended as a new entry with a null removal time.
               nGXsfl_131_fel_idx = 0;
               while ( nGXsfl_131_fel_idx < nRC_GXsfl_131 )
               {
                  nGXsfl_131_fel_idx = (short)(((subGrdempresas_Islastpage==1)&&(nGXsfl_131_fel_idx+1>subGrdempresas_Recordsperpage( )) ? 1 : nGXsfl_131_fel_idx+1));
                  sGXsfl_131_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_1312( ) ;
                  AV30gridExcluir = cgiGet( edtavGridexcluir_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODIGO");
                     GX_FocusControl = edtavGridempcodigo_Internalname;
                     wbErr = true;
                     AV28gridEmpCodigo = 0;
                  }
                  else
                  {
                     AV28gridEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."));
                  }
                  AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                  AV38isVinculada = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                  AV87GXV4 = 1;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87GXV4), 8, 0)));
                  // Count is re-read on every pass, so entries appended for earlier rows are
                  // searched too. Two grid rows with the same new code therefore add only one
                  // entry.
                  while ( AV87GXV4 <= AV41TNUC026.gxTpr_Empresas.Count )
                  {
                     AV42TNUC026Empresa = (SdtTNUC026_Empresas)((SdtTNUC026_Empresas)AV41TNUC026.gxTpr_Empresas.Item(AV87GXV4));
                     if ( AV28gridEmpCodigo == AV42TNUC026Empresa.gxTpr_Empcodigo )
                     {
                        AV38isVinculada = true;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     AV87GXV4 = (int)(AV87GXV4+1);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87GXV4), 8, 0)));
                  }
                  if ( ! AV38isVinculada )
                  {
                     AV42TNUC026Empresa = new SdtTNUC026_Empresas(context);
                     AV42TNUC026Empresa.gxTpr_Empcodigo = AV28gridEmpCodigo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42TNUC026Empresa", AV42TNUC026Empresa);
                     AV42TNUC026Empresa.gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_SetNull();
                     AV41TNUC026.gxTpr_Empresas.Add(AV42TNUC026Empresa, 0);
                  }
               }
               // Same reset as in the first pass, for when no grid rows were posted.
               if ( nGXsfl_131_fel_idx == 0 )
               {
                  nGXsfl_131_idx = 1;
                  sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
                  SubsflControlProps_1312( ) ;
               }
               nGXsfl_131_fel_idx = 1;
            }
            // The save runs in every mode. Only a successful save is followed by CommitDataStores.
            // On failure the component's messages are shown instead and nothing is committed here.
            AV41TNUC026.Save();
            if ( AV41TNUC026.Success() )
            {
               context.CommitDataStores( "PELNORA078");
               AV46isSucesso = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isSucesso", AV46isSucesso);
               if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
               {
                  // On insert the code assigned by the save is read back. The name is built from
                  // it, so code 42 becomes "PDE42".
                  AV14PdeCodigo = AV41TNUC026.gxTpr_Pdecodigo;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
                  AV18PdeNome = "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18PdeNome", AV18PdeNome);
                  rowRowmaciptitle_Class = "";
                  rowRowmacip_Class = "";
                  rowRowfechatitle_Class = "";
                  rowRowfecha_Class = "";
                  // pnuc126 overwrites AV46isSucesso with its own result and fills the directory
                  // and file name. A false result skips S142 and the success message below, and
                  // shows pnuc038's output instead.
                  new pnuc126(context ).execute(  AV14PdeCodigo, out  AV46isSucesso, out  AV47Diretorio, out  AV48Filename) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isSucesso", AV46isSucesso);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47Diretorio", AV47Diretorio);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48Filename", AV48Filename);
                  if ( AV46isSucesso )
                  {
                     // S142 runs only after pnuc126 succeeds. If it sets returnInSub, the rest of
                     // this routine, including the success message, is skipped.
                     S142 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     GXt_char1 = "";
                     new pnuc038(context ).execute( out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
                  }
               }
               else
               {
                  // Outside "INS", pnuc160 is called with 3. Only when it reports AV61isRedis true
                  // is it called again with 2, sharing the same AV59SDTNUC026 by reference.
                  new pnuc160(context ).execute(  AV14PdeCodigo,  3, ref  AV59SDTNUC026, out  AV61isRedis) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61isRedis", AV61isRedis);
                  if ( AV61isRedis )
                  {
                     new pnuc160(context ).execute(  AV14PdeCodigo,  2, ref  AV59SDTNUC026, out  AV61isRedis) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61isRedis", AV61isRedis);
                  }
               }
               // The success message is chosen by mode. pnuc037 formats it with code 1 for the
               // label in "UPD" and "INS".
               if ( AV46isSucesso )
               {
                  AV33ErrorDsc = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                  if ( StringUtil.StrCmp(AV17Modo, "UPD") == 0 )
                  {
                     AV33ErrorDsc = "Punto de emisión cambiado con éxito";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  AV33ErrorDsc,  1,  "", out  GXt_char1) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                     lblTxtmensagem_Caption = GXt_char1;
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
                  }
                  else if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
                  {
                     AV33ErrorDsc = "Punto de emisión registrado con éxito";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  AV33ErrorDsc,  1,  "", out  GXt_char1) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                     lblTxtmensagem_Caption = GXt_char1;
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
                     // Switching to "UPD" after an insert means a later Enter takes the
                     // load-and-update path with the new AV14PdeCodigo.
                     AV17Modo = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17Modo", AV17Modo);
                  }
                  else if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
                  {
                     AV33ErrorDsc = "Punto de emisión sacado de la sucursal con correctamente";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                     // The delete message travels through the session to quarilin, because the form
                     // redirects there and does not render the label.
                     AV13WebSession.Set("Msg_Retorno_Sucesso", AV33ErrorDsc);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ErrorDsc", AV33ErrorDsc);
                     // In "DLT" mode the label is not updated. The page is sent to quarilin.aspx
                     // through formatLink, with wjLocDisableFrm set to 1.
                     context.wjLoc = formatLink("quarilin.aspx") ;
                     context.wjLocDisableFrm = 1;
                  }
               }
            }
            else
            {
               /* Execute Stored Procedure */
               new pnuc093(context ).execute(  AV41TNUC026.GetMessages(),  "", out  AV40auxHTML, out  AV43isError) ;
               // Failure path: pnuc093 has turned the component's messages into AV40auxHTML and
               // set AV43isError. The HTML replaces the label caption, and no commit or success
               // flag is set.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40auxHTML", AV40auxHTML);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43isError", AV43isError);
               lblTxtmensagem_Caption = AV40auxHTML;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
            }
         }
      }
   }
}
