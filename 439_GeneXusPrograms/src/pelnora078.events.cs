/*
 * Drives the events of a page that edits an emission point (PDE) in one of three modes held in
 * AV17Modo: "INS", "UPD" or "DLT". A refresh handler sets field visibility for the mode, and a
 * grid-load handler fills in missing branch names before sending each row of
 * AV34SDTEmpUsuarioCollection. Add and delete handlers edit that collection. Enter validates the
 * form, syncs the TNUC026 business component's Empresas list with the rows posted back from grid
 * 150, saves, commits on success, and then shows a message, switches to update mode or redirects.
 * The posted grid rows, not the in-memory collection, decide which companies stay linked when
 * saving.
 */
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler for the page. The gx_refresh_fired flag makes it run at most once per
      /// request; a second call returns at once, before the visibility and message logic below.
      /// </summary>
      protected void E159Q2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Any mode other than "INS" shows the code label, the name block and the download block.
         // Insert mode hides all three, because no code has been assigned until the first save.
         if ( StringUtil.StrCmp(AV17Modo, "INS") != 0 )
         {
            lblTxtpdecodigo_Visible = 1;
            AssignProp("", false, lblTxtpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpdecodigo_Visible), 5, 0), true);
            divDivpdenome_Visible = 1;
            AssignProp("", false, divDivpdenome_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpdenome_Visible), 5, 0), true);
            divDivdownloadpde_Visible = 1;
            AssignProp("", false, divDivdownloadpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivdownloadpde_Visible), 5, 0), true);
         }
         else
         {
            divDivdownloadpde_Visible = 0;
            AssignProp("", false, divDivdownloadpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivdownloadpde_Visible), 5, 0), true);
            lblTxtpdecodigo_Visible = 0;
            AssignProp("", false, lblTxtpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpdecodigo_Visible), 5, 0), true);
            divDivpdenome_Visible = 0;
            AssignProp("", false, divDivpdenome_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpdenome_Visible), 5, 0), true);
         }
         // GXt_char1 is an out argument, so the value copied in here is replaced by whatever
         // pnuc038 returns for an empty input.
         GXt_char1 = AV40auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         AV40auxHTML = GXt_char1;
         // The message label keeps its current caption unless pnuc038 returned something other
         // than blanks.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40auxHTML)) )
         {
            lblTxtmensagem_Caption = AV40auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Grid-load handler. It walks the 1-based collection, fills in each blank branch name from
      /// the database and sends one grid row per item through sendrow_1502.
      /// </summary>
      private void E169Q2( )
      {
         returnInSub = false;
         AV96GXV1 = 1;
         while ( AV96GXV1 <= AV34SDTEmpUsuarioCollection.Count )
         {
            AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV96GXV1));
            // Only items whose branch name is blank trigger a lookup. Items added by the add
            // handler start with an empty name, so they get their name here.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35SDTEmpUsuario.gxTpr_Empnomsucursal)) )
            {
               /* Using cursor H009Q4 */
               pr_default.execute(2, new Object[] {AV35SDTEmpUsuario.gxTpr_Empcodigo});
               // Status 101 means the cursor has no row. The unconditional break keeps only the
               // first matching row, so at most one name is copied per company code.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1EmpCodigo = H009Q4_A1EmpCodigo[0];
                  n1EmpCodigo = H009Q4_n1EmpCodigo[0];
                  A563EmpNomSucursal = H009Q4_A563EmpNomSucursal[0];
                  AV35SDTEmpUsuario.gxTpr_Empnomsucursal = A563EmpNomSucursal;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
                  if (true) break;
               }
               pr_default.close(2);
            }
            // In delete mode, the row for the company being unlinked (AV11EmpCodigo) gets the
            // "ErrorTeste" class on both cells. Every other row has its class reset to empty, so a
            // style from an earlier row does not carry over.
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
            // The delete-icon HTML is only assigned outside delete mode.
            if ( StringUtil.StrCmp(AV17Modo, "DLT") != 0 )
            {
               AV30gridExcluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
            }
            AV28gridEmpCodigo = AV35SDTEmpUsuario.gxTpr_Empcodigo;
            AV74gridEmpNomSucursal = AV35SDTEmpUsuario.gxTpr_Empnomsucursal;
            // wbStart is set to 150 for each row unless it was -1 before.
            if ( wbStart != -1 )
            {
               wbStart = 150;
            }
            sendrow_1502( ) ;
            AV96GXV1 = (int)(AV96GXV1+1);
         }
         // After the loop, the last item visited and the whole collection are pushed to the client
         // so its copies match the server state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTEmpUsuarioCollection", AV34SDTEmpUsuarioCollection);
      }

      /// <summary>
      /// Enter entry point. It runs the Enter routine and stops if a subroutine inside it asked to
      /// return.
      /// </summary>
      public void GXEnter( )
      {
         E119Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine. It validates, loads or prepares the TNUC026 record, reconciles its Empresas
      /// list with the posted grid, then saves and reports the outcome.
      /// </summary>
      protected void E119Q2( )
      {
         /* Enter Routine */
         returnInSub = false;
         AV62CollectionNotCodigo.Clear();
         AV63AuxCFETipo = 0;
         AV33ErrorDsc = "";
         // The three checks run in sequence and each overwrites AV33ErrorDsc and the focus target.
         // When several fail, the last failing check's text and focus win; for example, a blank
         // nickname plus no function selected shows the function message with focus on the
         // nickname.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15PdeApodo)) )
         {
            AV33ErrorDsc = "Por favor, llenar el apodo del punto de emisión";
            GX_FocusControl = edtavPdeapodo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         if ( (0==AV16PdeMaxSincronizacion) )
         {
            AV33ErrorDsc = "Por favor, llenar el tiempo maximo para la sincronización";
            GX_FocusControl = edtavPdemaxsincronizacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         if ( ! AV56PdeFuncionEmitir && ! AV55PdeFuncionImprimir )
         {
            AV33ErrorDsc = "Por favor, seleccione al menos una función";
            GX_FocusControl = edtavPdeapodo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         // In delete mode the validation text is not shown and the flow continues to the save
         // branch. In the other modes any non-blank error is formatted by pnuc037 with level 3,
         // and nothing is saved.
         if ( (StringUtil.StrCmp(AV17Modo, "DLT")!=0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV33ErrorDsc)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV33ErrorDsc,  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Update and delete work on the stored record, loaded by AV14PdeCodigo. Insert starts
            // from the component as it is.
            if ( StringUtil.StrCmp(AV17Modo, "INS") != 0 )
            {
               AV41TNUC026.Load(AV14PdeCodigo);
            }
            // The single timestamp from pnuc140 is used for every deletion mark set in this
            // request.
            GXt_dtime2 = AV52Now;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV52Now = GXt_dtime2;
            // Delete mode only stamps the deletion time on the entry whose company matches
            // AV11EmpCodigo. It stops at the first match, so if a code appeared twice only the
            // first entry would be stamped.
            if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
            {
               AV98GXV2 = 1;
               while ( AV98GXV2 <= AV41TNUC026.gxTpr_Empresas.Count )
               {
                  AV42TNUC026Empresa = ((SdtTNUC026_Empresas)AV41TNUC026.gxTpr_Empresas.Item(AV98GXV2));
                  if ( AV42TNUC026Empresa.gxTpr_Empcodigo == AV11EmpCodigo )
                  {
                     AV42TNUC026Empresa.gxTpr_Pdefchhoreliminado = AV52Now;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42TNUC026Empresa", AV42TNUC026Empresa);
                     if (true) break;
                  }
                  AV98GXV2 = (int)(AV98GXV2+1);
               }
               // The same pcfe120 call is made in insert mode further down. Here it gets the code
               // 101, an explicit DateTime.MinValue date, page parameters 0 and 10, and the
               // current PDE code.
               AV62CollectionNotCodigo.Add(101, 0);
               AV64EmptyDate = DateTime.MinValue;
               AssignAttri("", false, "AV64EmptyDate", context.localUtil.Format(AV64EmptyDate, "99/99/99"));
               new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV63AuxCFETipo,  "",  0,  10,  AV14PdeCodigo,  AV62CollectionNotCodigo,  AV64EmptyDate) ;
            }
            else
            {
               AV41TNUC026.gxTpr_Pdeapodo = AV15PdeApodo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
               AV41TNUC026.gxTpr_Pdemaxsincronizacion = AV16PdeMaxSincronizacion;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
               AV41TNUC026.gxTpr_Pdeestado = AV21PdeEstado;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
               // The function code is only set on insert. With both boxes checked it is "EI"; with
               // one it is "E" or "I". Validation already blocks the case where neither is
               // checked.
               if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
               {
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
                  // Only when the new point is created with state 1 does pcfe120 get called, with
                  // code 101 added to the collection and AV64EmptyDate as last set.
                  if ( AV21PdeEstado == 1 )
                  {
                     AV62CollectionNotCodigo.Add(101, 0);
                     new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV63AuxCFETipo,  "",  0,  10,  AV14PdeCodigo,  AV62CollectionNotCodigo,  AV64EmptyDate) ;
                  }
               }
               // First pass, over the stored companies. Each company is looked up among the posted
               // grid rows. If it is found, its deletion timestamp is cleared (relinked); if not,
               // it is stamped with AV52Now. The grid is re-read from the request for every
               // company.
               AV99GXV3 = 1;
               while ( AV99GXV3 <= AV41TNUC026.gxTpr_Empresas.Count )
               {
                  AV42TNUC026Empresa = ((SdtTNUC026_Empresas)AV41TNUC026.gxTpr_Empresas.Item(AV99GXV3));
                  AV38isVinculada = false;
                  // The row count comes from the posted hidden field nRC_GXsfl_150 and is rounded
                  // to an integer. With a count of 0 the inner loop does not run, and every stored
                  // company is marked deleted.
                  nRC_GXsfl_150 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_150"), ",", "."), 18, MidpointRounding.ToEven));
                  nGXsfl_150_fel_idx = 0;
                  while ( nGXsfl_150_fel_idx < nRC_GXsfl_150 )
                  {
                     // Row indexes count up from 1. On the last page the index wraps back to 1
                     // once it passes the records-per-page value. The index is zero-padded to four
                     // digits, so 7 becomes "0007", and must be set before
                     // SubsflControlProps_fel_1502 and the reads of the row's fields.
                     nGXsfl_150_fel_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_150_fel_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_fel_idx+1);
                     sGXsfl_150_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_fel_idx), 4, 0), 4, "0");
                     SubsflControlProps_fel_1502( ) ;
                     AV30gridExcluir = cgiGet( edtavGridexcluir_Internalname);
                     // A posted company code below 0 or above 9999999999 is rejected. A bad-number
                     // message is added for vGRIDEMPCODIGO, wbErr is set, and the row is treated
                     // as code 0.
                     if ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODIGO");
                        GX_FocusControl = edtavGridempcodigo_Internalname;
                        wbErr = true;
                        AV28gridEmpCodigo = 0;
                     }
                     else
                     {
                        AV28gridEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     }
                     AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                     // If the row security check sets GxWebError, the whole Enter routine returns
                     // here, before Save. No change reaches the database.
                     CheckSecurityRow9Q150( sGXsfl_150_fel_idx) ;
                     if ( GxWebError != 0 )
                     {
                        return  ;
                     }
                     if ( AV28gridEmpCodigo == AV42TNUC026Empresa.gxTpr_Empcodigo )
                     {
                        AV38isVinculada = true;
                        if (true) break;
                     }
                  }
                  // An index still at 0 means no rows were posted. The regular row index is then
                  // set to "0001" and its control properties applied before leaving the grid.
                  if ( nGXsfl_150_fel_idx == 0 )
                  {
                     nGXsfl_150_idx = 1;
                     sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
                     SubsflControlProps_1502( ) ;
                  }
                  // The index is left at 1 after each scan.
                  nGXsfl_150_fel_idx = 1;
                  if ( AV38isVinculada )
                  {
                     AV42TNUC026Empresa.gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_SetNull();
                  }
                  else
                  {
                     AV42TNUC026Empresa.gxTpr_Pdefchhoreliminado = AV52Now;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42TNUC026Empresa", AV42TNUC026Empresa);
                  }
                  AV99GXV3 = (int)(AV99GXV3+1);
               }
               // Second pass, over the posted rows. Any grid company not already in the Empresas
               // list, whether active or marked deleted, is appended as a new entry with a null
               // deletion time. The first pass has already relinked companies that were present.
               nRC_GXsfl_150 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_150"), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_150_fel_idx = 0;
               while ( nGXsfl_150_fel_idx < nRC_GXsfl_150 )
               {
                  nGXsfl_150_fel_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_150_fel_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_fel_idx+1);
                  sGXsfl_150_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_1502( ) ;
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
                     AV28gridEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                  CheckSecurityRow9Q150( sGXsfl_150_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // The flag is reset for each row, because it still holds the result of the first
                  // pass's last company.
                  AV38isVinculada = false;
                  AV102GXV4 = 1;
                  while ( AV102GXV4 <= AV41TNUC026.gxTpr_Empresas.Count )
                  {
                     AV42TNUC026Empresa = ((SdtTNUC026_Empresas)AV41TNUC026.gxTpr_Empresas.Item(AV102GXV4));
                     if ( AV28gridEmpCodigo == AV42TNUC026Empresa.gxTpr_Empcodigo )
                     {
                        AV38isVinculada = true;
                        if (true) break;
                     }
                     AV102GXV4 = (int)(AV102GXV4+1);
                  }
                  if ( ! AV38isVinculada )
                  {
                     // A fresh item is created for each unmatched row, so rows never share one
                     // instance in the list.
                     AV42TNUC026Empresa = new SdtTNUC026_Empresas(context);
                     AV42TNUC026Empresa.gxTpr_Empcodigo = AV28gridEmpCodigo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42TNUC026Empresa", AV42TNUC026Empresa);
                     AV42TNUC026Empresa.gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_SetNull();
                     AV41TNUC026.gxTpr_Empresas.Add(AV42TNUC026Empresa, 0);
                  }
               }
               if ( nGXsfl_150_fel_idx == 0 )
               {
                  nGXsfl_150_idx = 1;
                  sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
                  SubsflControlProps_1502( ) ;
               }
               nGXsfl_150_fel_idx = 1;
            }
            // Save runs in every mode that reaches here. The data stores are committed only when
            // Success() reports true; otherwise the component's messages are rendered through
            // pnuc093 instead.
            AV41TNUC026.Save();
            if ( AV41TNUC026.Success() )
            {
               context.CommitDataStores("pelnora078",pr_default);
               AV46isSucesso = true;
               // After an insert, the record's new key becomes the page's code, and the display
               // name is "PDE" plus the trimmed number; for example, code 42 gives "PDE42".
               if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
               {
                  AV14PdeCodigo = AV41TNUC026.gxTpr_Pdecodigo;
                  AssignAttri("", false, "AV14PdeCodigo", StringUtil.LTrimStr( (decimal)(AV14PdeCodigo), 10, 0));
                  AV18PdeNome = "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14PdeCodigo), 10, 0));
                  AssignAttri("", false, "AV18PdeNome", AV18PdeNome);
                  rowRowmaciptitle_Class = "";
                  rowRowmacip_Class = "";
                  rowRowfechatitle_Class = "";
                  rowRowfecha_Class = "";
                  S142 ();
                  if (returnInSub) return;
                  GXKey = Crypto.GetSiteKey( );
                  // The download link carries the PDE code for pelnora080.aspx. A 6-character
                  // checksum is appended to the URL and the query string is encrypted with the
                  // site key, then placed in the label caption as an anchor.
                  GXEncryptionTmp = "pelnora080.aspx"+UrlEncode(StringUtil.LTrimStr(AV14PdeCodigo,10,0));
                  lblTxbdownlaod_Caption = "<a class=\"btn-secundario\" href=\""+formatLink("pelnora080.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) + "\">"+"<span>Descargar PDE</span>"+"</a>";
                  AssignProp("", false, lblTxbdownlaod_Internalname, "Caption", lblTxbdownlaod_Caption, true);
                  S162 ();
                  if (returnInSub) return;
               }
               else
               {
                  // For update and delete, pnuc160 is called with 3 for this PDE. Only if it
                  // reports AV61isRedis true is it called again with 2, using the same SDTNUC026
                  // passed by reference.
                  new pnuc160(context ).execute(  AV14PdeCodigo,  3, ref  AV59SDTNUC026, out  AV61isRedis) ;
                  if ( AV61isRedis )
                  {
                     new pnuc160(context ).execute(  AV14PdeCodigo,  2, ref  AV59SDTNUC026, out  AV61isRedis) ;
                  }
               }
               // AV46isSucesso is set just above in this branch, so this block follows every
               // successful save. The message depends on the mode that was current when Enter
               // began.
               if ( AV46isSucesso )
               {
                  AV33ErrorDsc = "";
                  if ( StringUtil.StrCmp(AV17Modo, "UPD") == 0 )
                  {
                     AV33ErrorDsc = "Punto de emisión cambiado con éxito";
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  AV33ErrorDsc,  1,  "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  }
                  else if ( StringUtil.StrCmp(AV17Modo, "INS") == 0 )
                  {
                     AV33ErrorDsc = "Punto de emisión registrado con éxito";
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  AV33ErrorDsc,  1,  "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     // After a successful insert the page switches to update mode, so the next
                     // Enter updates the saved record instead of inserting again.
                     AV17Modo = "UPD";
                     AssignAttri("", false, "AV17Modo", AV17Modo);
                  }
                  else if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
                  {
                     AV33ErrorDsc = "Punto de emisión sacado de la sucursal con correctamente";
                     // The message is passed to quarilin through the session, because this page
                     // redirects away and its own label is not shown.
                     AV13WebSession.Set("Msg_Retorno_Sucesso", AV33ErrorDsc);
                     // The redirect passes AV75ParmEmpCodigo to quarilin.aspx, checksummed and
                     // encrypted the same way as the download link. wjLocDisableFrm is then set to
                     // 1.
                     GXKey = Crypto.GetSiteKey( );
                     GXEncryptionTmp = "quarilin.aspx"+UrlEncode(StringUtil.LTrimStr(AV75ParmEmpCodigo,10,0));
                     CallWebObject(formatLink("quarilin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
               }
            }
            else
            {
               new pnuc093(context ).execute(  AV41TNUC026.GetMessages(),  "", out  AV40auxHTML, out  AV43isError) ;
               lblTxtmensagem_Caption = AV40auxHTML;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // These pushes run on every path that does not return early, including validation
         // failure, so the client sees the current component, SDT, mode combo and company
         // collection.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC026", AV41TNUC026);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTNUC026", AV59SDTNUC026);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV17Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV88CollectionEmpCodigo", AV88CollectionEmpCodigo);
      }

      /// <summary>
      /// Toggles the state between 1 and 2. Any other value is left as it is. S112 then runs, and
      /// the combo shows the resulting state.
      /// </summary>
      protected void E129Q2( )
      {
         /* 'ChangeState' Routine */
         returnInSub = false;
         if ( AV21PdeEstado == 2 )
         {
            AV21PdeEstado = 1;
            AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
         }
         else if ( AV21PdeEstado == 1 )
         {
            AV21PdeEstado = 2;
            AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
         }
         S112 ();
         if (returnInSub) return;
         cmbavPdeestado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0));
         AssignProp("", false, cmbavPdeestado_Internalname, "Values", cmbavPdeestado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Adds the company chosen in the add combo to the in-memory collection after S132 has run.
      /// </summary>
      protected void E139Q2( )
      {
         /* 'GridEmpAdd' Routine */
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
         // A selection of 0 means nothing was chosen. pnuc037 formats a level-2 prompt and the
         // grid is not scanned.
         if ( 0 == AV31gridEmpAdicionar )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Por favor, seleccione una sucursal para agregar",  2,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            AV38isVinculada = false;
            nRC_GXsfl_150 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_150"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_150_fel_idx = 0;
            // Every posted row is read, with no early break, to find whether the chosen code is
            // already in the grid. A failed row security check aborts the handler.
            while ( nGXsfl_150_fel_idx < nRC_GXsfl_150 )
            {
               nGXsfl_150_fel_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_150_fel_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_fel_idx+1);
               sGXsfl_150_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1502( ) ;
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
                  AV28gridEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
               CheckSecurityRow9Q150( sGXsfl_150_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               if ( AV28gridEmpCodigo == AV31gridEmpAdicionar )
               {
                  AV38isVinculada = true;
               }
            }
            if ( nGXsfl_150_fel_idx == 0 )
            {
               nGXsfl_150_idx = 1;
               sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
               SubsflControlProps_1502( ) ;
            }
            nGXsfl_150_fel_idx = 1;
            // A new company is appended with an empty branch name, and S122 runs only in this
            // case. A duplicate gets the "already added" level-2 message and leaves the collection
            // unchanged.
            if ( ! AV38isVinculada )
            {
               AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
               AV35SDTEmpUsuario.gxTpr_Empcodigo = AV31gridEmpAdicionar;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
               AV35SDTEmpUsuario.gxTpr_Empnomsucursal = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
               AV34SDTEmpUsuarioCollection.Add(AV35SDTEmpUsuario, 0);
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Empresa ya agregada!",  2,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTEmpUsuarioCollection", AV34SDTEmpUsuarioCollection);
         cmbavGridempadicionar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31gridEmpAdicionar), 10, 0));
         AssignProp("", false, cmbavGridempadicionar_Internalname, "Values", cmbavGridempadicionar.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Removes the collection entry whose code equals AV28gridEmpCodigo, then runs S122 and
      /// requests a refresh so the grid is drawn again.
      /// </summary>
      protected void E179Q2( )
      {
         /* 'GridEmpDel' Routine */
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
         AV104GXV5 = 1;
         while ( AV104GXV5 <= AV34SDTEmpUsuarioCollection.Count )
         {
            AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV104GXV5));
            // Only the first match is removed, and the loop breaks at once because removing an
            // item shifts the positions that the 1-based counter walks. If no item matches, the
            // collection stays unchanged and the refresh still happens.
            if ( AV35SDTEmpUsuario.gxTpr_Empcodigo == AV28gridEmpCodigo )
            {
               AV34SDTEmpUsuarioCollection.RemoveItem(AV34SDTEmpUsuarioCollection.IndexOf(AV35SDTEmpUsuario));
               if (true) break;
            }
            AV104GXV5 = (int)(AV104GXV5+1);
         }
         S122 ();
         if (returnInSub) return;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTEmpUsuarioCollection", AV34SDTEmpUsuarioCollection);
         cmbavGridempadicionar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31gridEmpAdicionar), 10, 0));
         AssignProp("", false, cmbavGridempadicionar_Internalname, "Values", cmbavGridempadicionar.ToJavascriptSource(), true);
      }
   }
}
