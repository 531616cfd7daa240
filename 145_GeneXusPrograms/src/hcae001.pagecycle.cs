/*
 * Runs the start phase of the hcae001 page request. STRUP2K0 first evaluates start formulas and
 * the user event E212K2, bracketed by the wbGlbDoneStart flag. On a POST it restores the two
 * serialized SDTs, rebuilds every posted row of the faixas grid into AV55SDTFaixasCollection, then
 * reads, range-checks and echoes each form variable back to the client. It ends by checking a
 * signed hash over EmpRuc and answering 403 on mismatch. Problems are recorded in shared state
 * (GX_msglist, GX_FocusControl, wbErr, GxWebError) for later stages; other request methods only
 * run dynload_actions. GXStart runs only the same user event.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.IO.Compression;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.WebControls;


namespace GeneXus.Programs {
   public partial class hcae001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does not return a result: the posted values land in the AV fields and SDTs, and failures
      /// are signalled through wbErr (bad input) or GxWebError (security failure), which the
      /// caller's later steps must read.
      /// </summary>
      protected void STRUP2K0( )
      {
         // Formulas are evaluated before the user event so E212K2 sees derived values already set.
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E212K2 runs and becomes 1 afterwards, so code reached
         // from the event can tell it is still inside the start phase.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E212K2 */
         E212K2 ();
         context.wbGlbDoneStart = 1;
         // Only a postback carries form values to restore; the first GET of the page skips
         // straight to dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtcae"), AV24SDTCAE);
            // The hidden "Sdtfaixascollection" value is loaded first so the row loop below can
            // overwrite fields of items that already exist; rows beyond its Count are not created.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtfaixascollection"), AV55SDTFaixasCollection);
            /* Read saved values. */
            nRC_GXsfl_192 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_192"), ",", "."), 18, MidpointRounding.ToEven));
            // nRC_GXsfl_192 is the number of grid rows the client reports having rendered and
            // bounds the row loop; a missing or zero value means no rows are read.
            lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
            lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
            nRC_GXsfl_192 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_192"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read grid rows. */
            nGXsfl_192_fel_idx = 0;
            // Walks the posted rows by their client index; every iteration also runs the per-row
            // security check, even for rows with no matching collection item.
            while ( nGXsfl_192_fel_idx < nRC_GXsfl_192 )
            {
               // Advances the row index, wrapping to 1 on the last page once it passes the page
               // size. Example: Islastpage 1 and 10 records per page, index 10 becomes 1 instead
               // of 11; otherwise index 4 simply becomes 5.
               nGXsfl_192_fel_idx = ((subGridfaixascollection_Islastpage==1)&&(nGXsfl_192_fel_idx+1>subGridfaixascollection_fnc_Recordsperpage( )) ? 1 : nGXsfl_192_fel_idx+1);
               // Builds the four-digit suffix used in the row's control names, e.g. index 7 gives
               // "0007", so the cgiGet calls below read that row's inputs.
               sGXsfl_192_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_fel_idx), 4, 0), 4, "0");
               // Recomputes the internal names of this row's controls (checkbox, edits, combo)
               // from the padded suffix; the reads below depend on it.
               SubsflControlProps_fel_1922( ) ;
               AV131GXV2 = nGXsfl_192_fel_idx;
               // Guards the 1-based Item access: an index of 0 or one past Count leaves the
               // collection untouched and the row's posted values are ignored.
               if ( ( AV55SDTFaixasCollection.Count >= AV131GXV2 ) && ( AV131GXV2 > 0 ) )
               {
                  // Makes this row's item the collection's current item before its fields are
                  // filled.
                  AV55SDTFaixasCollection.CurrentItem = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2));
                  ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Selecionado = StringUtil.StrToBool( cgiGet( chkavCtlselecionado_Internalname));
                  // Each numeric cell is range-checked before storing. Out-of-range values (below
                  // 0 or above 9999999999 here) queue a "GXM_badnum" message, move focus and set
                  // wbErr, and the field is stored as 0 instead of the typed value.
                  if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
                  {
                     // Row-level errors only set GX_FocusControl locally; unlike the page
                     // variables below, the focus is not echoed to the client with AssignAttri.
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCODIGO");
                     GX_FocusControl = edtavCtlempcodigo_Internalname;
                     wbErr = true;
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empcodigo = 0;
                  }
                  else
                  {
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empcodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empnomsucursal = cgiGet( edtavCtlempnomsucursal_Internalname);
                  // Same check with a 7-digit ceiling, 0..9999999, for the row's start number; the
                  // end number below uses the same limits.
                  if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlempcaenroini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCtlempcaenroini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCAENROINI");
                     GX_FocusControl = edtavCtlempcaenroini_Internalname;
                     wbErr = true;
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empcaenroini = 0;
                  }
                  else
                  {
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empcaenroini = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcaenroini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlempcaenrofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCtlempcaenrofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCAENROFIM");
                     GX_FocusControl = edtavCtlempcaenrofim_Internalname;
                     wbErr = true;
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empcaenrofim = 0;
                  }
                  else
                  {
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Empcaenrofim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcaenrofim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  // The combo's name and current value are set so it renders the posted choice;
                  // the stored field is the numeric parse of that value, e.g. "2" gives 2.
                  cmbavCtltipoemissaogrid.Name = cmbavCtltipoemissaogrid_Internalname;
                  cmbavCtltipoemissaogrid.CurrentValue = cgiGet( cmbavCtltipoemissaogrid_Internalname);
                  ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Tipoemissaogrid = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtltipoemissaogrid_Internalname), "."), 18, MidpointRounding.ToEven));
               }
               // Runs after every row, in range or not; if it sets GxWebError the method returns
               // at once, leaving later rows and all page variables unread.
               CheckSecurityRow2K192( sGXsfl_192_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // Index 0 here means the loop never ran (no rows posted), so control names are
            // prepared for row 0001 so later rendering has a valid first row.
            if ( nGXsfl_192_fel_idx == 0 )
            {
               nGXsfl_192_idx = 1;
               sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
               SubsflControlProps_1922( ) ;
            }
            // Resets the read index to 1 after reading so later passes that use it start from the
            // first row.
            nGXsfl_192_fel_idx = 1;
            /* Read variables values. */
            AV5CAExmlBLOB = cgiGet( edtavCaexmlblob_Internalname);
            // Page-level numeric fields follow one pattern: outside the range, queue the message,
            // set and echo focus, set wbErr and store 0; otherwise parse. Parsing rounds at 18
            // decimals and then casts, so the cast truncates, e.g. "12.7" becomes 12.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlna_caeid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCtlna_caeid_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLNA_CAEID");
               GX_FocusControl = edtavCtlna_caeid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24SDTCAE.gxTpr_Na_caeid = 0;
            }
            else
            {
               AV24SDTCAE.gxTpr_Na_caeid = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlna_caeid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            // EmpRuc is echoed and re-signed into the hidden gxhash_vEMPRUC field so the next
            // postback can be verified against it.
            AV16EmpRuc = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16EmpRuc, "")), context));
            AV88CAERuc = cgiGet( edtavCaeruc_Internalname);
            AssignAttri("", false, "AV88CAERuc", AV88CAERuc);
            // Checkbox values arrive as text and become booleans through StrToBool; each is echoed
            // back with AssignAttri like the other page variables.
            AV90isPassouPrimeiraEtapa = StringUtil.StrToBool( cgiGet( chkavIspassouprimeiraetapa_Internalname));
            AssignAttri("", false, "AV90isPassouPrimeiraEtapa", AV90isPassouPrimeiraEtapa);
            cmbavTipocfc.Name = cmbavTipocfc_Internalname;
            cmbavTipocfc.CurrentValue = cgiGet( cmbavTipocfc_Internalname);
            // Combo values are parsed with NumberUtil.Val and, unlike edit fields, carry no range
            // check; a non-numeric value simply yields whatever Val returns.
            AV78TipoCFC = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipocfc_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV78TipoCFC", StringUtil.LTrimStr( (decimal)(AV78TipoCFC), 3, 0));
            // The series is stored upper-cased, so "ab" typed by the user is kept and echoed back
            // as "AB".
            AV83CAESerie = StringUtil.Upper( cgiGet( edtavCaeserie_Internalname));
            AssignAttri("", false, "AV83CAESerie", AV83CAESerie);
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAEID");
               GX_FocusControl = edtavCaeid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV79CAEId = 0;
               AssignAttri("", false, "AV79CAEId", StringUtil.LTrimStr( (decimal)(AV79CAEId), 11, 0));
            }
            else
            {
               AV79CAEId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV79CAEId", StringUtil.LTrimStr( (decimal)(AV79CAEId), 11, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAENROINI");
               GX_FocusControl = edtavCaenroini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49CAENroIni = 0;
               AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
            }
            else
            {
               AV49CAENroIni = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
            }
            // VCDate returns 0 when the text is not a valid date in format 2; the variable then
            // becomes DateTime.MinValue and a "GXM_faildate" message names the field.
            if ( context.localUtil.VCDate( cgiGet( edtavCaedtavencimento_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CAEDta Vencimento"}), 1, "vCAEDTAVENCIMENTO");
               GX_FocusControl = edtavCaedtavencimento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV84CAEDtaVencimento = DateTime.MinValue;
               AssignAttri("", false, "AV84CAEDtaVencimento", context.localUtil.Format(AV84CAEDtaVencimento, "99/99/9999"));
            }
            else
            {
               // Valid dates are parsed with the same format code used to validate them and echoed
               // back formatted as "99/99/9999".
               AV84CAEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCaedtavencimento_Internalname), 2);
               AssignAttri("", false, "AV84CAEDtaVencimento", context.localUtil.Format(AV84CAEDtaVencimento, "99/99/9999"));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAENROFIM");
               GX_FocusControl = edtavCaenrofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV50CAENroFim = 0;
               AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
            }
            else
            {
               AV50CAENroFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavCaedtaautorizacao_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CAEDta Autorizacao"}), 1, "vCAEDTAAUTORIZACAO");
               GX_FocusControl = edtavCaedtaautorizacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV85CAEDtaAutorizacao = DateTime.MinValue;
               AssignAttri("", false, "AV85CAEDtaAutorizacao", context.localUtil.Format(AV85CAEDtaAutorizacao, "99/99/9999"));
            }
            else
            {
               AV85CAEDtaAutorizacao = context.localUtil.CToD( cgiGet( edtavCaedtaautorizacao_Internalname), 2);
               AssignAttri("", false, "AV85CAEDtaAutorizacao", context.localUtil.Format(AV85CAEDtaAutorizacao, "99/99/9999"));
            }
            cmbavIscaeespecial.Name = cmbavIscaeespecial_Internalname;
            cmbavIscaeespecial.CurrentValue = cgiGet( cmbavIscaeespecial_Internalname);
            // isCAEEspecial is kept as the raw posted string, unlike the other combos, which are
            // parsed to numbers.
            AV118isCAEEspecial = cgiGet( cmbavIscaeespecial_Internalname);
            AssignAttri("", false, "AV118isCAEEspecial", AV118isCAEEspecial);
            cmbavTipocaeespecial.Name = cmbavTipocaeespecial_Internalname;
            cmbavTipocaeespecial.CurrentValue = cgiGet( cmbavTipocaeespecial_Internalname);
            AV119tipoCAEEspecial = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipocaeespecial_Internalname), "."), 18, MidpointRounding.ToEven));
            // Echoed with a width of 1, matching the single-digit choices this combo is expected
            // to hold.
            AssignAttri("", false, "AV119tipoCAEEspecial", StringUtil.Str( (decimal)(AV119tipoCAEEspecial), 1, 0));
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCaeccecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaeccecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAECCECODIGO");
               GX_FocusControl = edtavCaeccecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV121CAECCECodigo = 0;
               AssignAttri("", false, "AV121CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV121CAECCECodigo), 10, 0));
            }
            else
            {
               AV121CAECCECodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaeccecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV121CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV121CAECCECodigo), 10, 0));
            }
            // The radio value is limited to 0..9 so it fits the one-character width used when
            // echoing it with StringUtil.Str.
            if ( ( ( context.localUtil.CToN( cgiGet( radavOpcoesempresas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( radavOpcoesempresas_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOPCOESEMPRESAS");
               GX_FocusControl = radavOpcoesempresas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV59OpcoesEmpresas = 0;
               AssignAttri("", false, "AV59OpcoesEmpresas", StringUtil.Str( (decimal)(AV59OpcoesEmpresas), 1, 0));
            }
            else
            {
               AV59OpcoesEmpresas = (short)(Math.Round(context.localUtil.CToN( cgiGet( radavOpcoesempresas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV59OpcoesEmpresas", StringUtil.Str( (decimal)(AV59OpcoesEmpresas), 1, 0));
            }
            cmbavEmpcodigo.Name = cmbavEmpcodigo_Internalname;
            cmbavEmpcodigo.CurrentValue = cgiGet( cmbavEmpcodigo_Internalname);
            // The company combo value is parsed to a long and echoed with up to 10 digits.
            AV17EmpCodigo = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpcodigo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV17EmpCodigo", StringUtil.LTrimStr( (decimal)(AV17EmpCodigo), 10, 0));
            cmbavTipoemissao.Name = cmbavTipoemissao_Internalname;
            cmbavTipoemissao.CurrentValue = cgiGet( cmbavTipoemissao_Internalname);
            AV102tipoEmissao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipoemissao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV102tipoEmissao", StringUtil.Str( (decimal)(AV102tipoEmissao), 1, 0));
            if ( ( ( context.localUtil.CToN( cgiGet( radavOpcoescontrole_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( radavOpcoescontrole_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vOPCOESCONTROLE");
               GX_FocusControl = radavOpcoescontrole_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV60opcoesControle = 0;
               AssignAttri("", false, "AV60opcoesControle", StringUtil.Str( (decimal)(AV60opcoesControle), 1, 0));
            }
            else
            {
               AV60opcoesControle = (short)(Math.Round(context.localUtil.CToN( cgiGet( radavOpcoescontrole_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV60opcoesControle", StringUtil.Str( (decimal)(AV60opcoesControle), 1, 0));
            }
            cmbavTipoemissaoempresas.Name = cmbavTipoemissaoempresas_Internalname;
            cmbavTipoemissaoempresas.CurrentValue = cgiGet( cmbavTipoemissaoempresas_Internalname);
            AV103tipoEmissaoEmpresas = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipoemissaoempresas_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV103tipoEmissaoEmpresas", StringUtil.Str( (decimal)(AV103tipoEmissaoEmpresas), 1, 0));
            AV40DefinirFaixas = StringUtil.StrToBool( cgiGet( chkavDefinirfaixas_Internalname));
            AssignAttri("", false, "AV40DefinirFaixas", AV40DefinirFaixas);
            AV104EmpEmisionBD = StringUtil.StrToBool( cgiGet( chkavEmpemisionbd_Internalname));
            AssignAttri("", false, "AV104EmpEmisionBD", AV104EmpEmisionBD);
            AV105EmpEmisionConector = StringUtil.StrToBool( cgiGet( chkavEmpemisionconector_Internalname));
            AssignAttri("", false, "AV105EmpEmisionConector", AV105EmpEmisionConector);
            AV106EmpEmisionDigitacion = StringUtil.StrToBool( cgiGet( chkavEmpemisiondigitacion_Internalname));
            AssignAttri("", false, "AV106EmpEmisionDigitacion", AV106EmpEmisionDigitacion);
            AV107EmpEmisionWS = StringUtil.StrToBool( cgiGet( chkavEmpemisionws_Internalname));
            AssignAttri("", false, "AV107EmpEmisionWS", AV107EmpEmisionWS);
            // Item quantity is limited to 0..9999, which fits the short it is stored in.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavQtditem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavQtditem_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDITEM");
               GX_FocusControl = edtavQtditem_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV110qtdItem = 0;
               AssignAttri("", false, "AV110qtdItem", StringUtil.LTrimStr( (decimal)(AV110qtdItem), 4, 0));
            }
            else
            {
               AV110qtdItem = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavQtditem_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV110qtdItem", StringUtil.LTrimStr( (decimal)(AV110qtdItem), 4, 0));
            }
            // When the blob edit field posted nothing, the value is taken from the companion
            // "vCAEXMLBLOB_gxBlob" control instead; a non-empty first read is kept as is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5CAExmlBLOB)) )
            {
               GXCCtlgxBlob = "vCAEXMLBLOB_gxBlob";
               AV5CAExmlBLOB = cgiGet( GXCCtlgxBlob);
            }
            /* Check if conditions changed and reset current page numbers */
            GXKey = Crypto.GetSiteKey( );
            // The hash input is built from a fixed salt entry plus the current EmpRuc, in that
            // order; changing the entries or their order changes the string that
            // CheckEncryptedHash compares.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshHCAE001");
            // EmpRuc is read again so the signature check covers exactly the value posted in this
            // request.
            AV16EmpRuc = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16EmpRuc, "")), context));
            forbiddenHiddens.Add("EmpRuc", StringUtil.RTrim( context.localUtil.Format( AV16EmpRuc, "")));
            hsh = cgiGet( "hsh");
            // The posted "hsh" must match an encrypted hash of these properties under the site
            // key; a mismatch means the protected EmpRuc value was altered on the client.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On failure the checked values are logged, GxWebError is set to 1 for the rest of
               // the request, and a 403 status with a small HTML body is written.
               GXUtil.WriteLogError("hcae001:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // Non-POST requests skip all value reading and only run the dynamic-load actions for
            // the page's controls.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry that runs only the user event E212K2, without the formula evaluation or POST
      /// handling done in STRUP2K0.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E212K2 */
         E212K2 ();
         // Stops here when the event asked for an early return through returnInSub.
         if (returnInSub) return;
      }
   }
}
