/*
 * Reads a submitted form back into the page's variables during the start phase of a request. On a
 * POST it first restores a hidden structured object. It then walks the posted grid rows and copies
 * each row's quantity, unit value and item total into the matching item. Next it reads the header
 * and item-entry fields, checking numeric ranges and dates. Last it checks a signed hash over a
 * few protected hidden values and answers 403 Forbidden on a mismatch. Any other request method
 * only runs dynload_actions.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Expiration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization ;
using GeneXus.XML ;
using GeneXus.Search ;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start handler: runs the stand-alone formulas and E606J2, then on a POST loads every posted
      /// value into fields. A field that fails validation does not stop the reading: it adds a
      /// message, moves focus to the control, sets wbErr and leaves the variable at zero or
      /// DateTime.MinValue. Only a failed row security check or a failed hash check returns early.
      /// </summary>
      protected void STRUP6J0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E606J2 runs and becomes 1 after it returns, so the flag tells
         // whether the start event has finished.
         context.wbGlbDoneStart = 0 ;
         E606J2 ();
         context.wbGlbDoneStart = 1 ;
         // Posted values are read only on a POST; a plain GET skips all of this and goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden copy of AV52SDTDIG008Saida must be restored before the grid loop, because
            // the loop writes posted cell values into the items of this object by position;
            // reading it later would overwrite the edited values.
            ajax_req_read_hidden_sdt(cgiGet("Sdtdig008saida"), AV52SDTDIG008Saida);
            /* Read saved values. */
            nRC_GXsfl_338 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_338"), ",", "."), 18, MidpointRounding.ToEven));
            // Label captions are restored from hidden fields, so text set on the server in an
            // earlier round trip survives the post.
            lblTxtmensagemitem_Caption = cgiGet( "TXTMENSAGEMITEM_Caption");
            lblTxbjavascriptdinamico_Caption = cgiGet( "TXBJAVASCRIPTDINAMICO_Caption");
            lblTxtmensagemrcp_Caption = cgiGet( "TXTMENSAGEMRCP_Caption");
            lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
            lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
            lblTxtmensagemrcp_Caption = cgiGet( "TXTMENSAGEMRCP_Caption");
            lblTxtmensagemitem_Caption = cgiGet( "TXTMENSAGEMITEM_Caption");
            // The enabled state of three input fields comes back as a number from hidden fields
            // and is rounded and cast to int, so a state set by earlier events is kept across the
            // post.
            edtavCfemndrazsocial_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "vCFEMNDRAZSOCIAL_Enabled"), ",", "."), 18, MidpointRounding.ToEven));
            edtavCfercprazsocial_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "vCFERCPRAZSOCIAL_Enabled"), ",", "."), 18, MidpointRounding.ToEven));
            edtavCfeprmrznsoc_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "vCFEPRMRZNSOC_Enabled"), ",", "."), 18, MidpointRounding.ToEven));
            // nRC_GXsfl_338 is the number of grid rows the client posted and bounds the row loop
            // below; if it is 0 the loop body never runs.
            nRC_GXsfl_338 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_338"), ",", "."), 18, MidpointRounding.ToEven));
            // The row counter starts at 0 and is advanced at the top of each pass, so the first
            // row handled is row 1.
            nGXsfl_338_fel_idx = 0 ;
            while ( nGXsfl_338_fel_idx < nRC_GXsfl_338 )
            {
               // The next row index normally goes up by one. When subGrid1_Islastpage is 1 and the
               // next index would be past subGrid1_fnc_Recordsperpage(), it goes back to 1.
               // Example: with 10 rows per page on the last page, index 10 is followed by 1, not
               // 11.
               nGXsfl_338_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_338_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_338_fel_idx+1) ;
               // The row suffix is the index left-padded with zeros to four characters (row 7
               // becomes "0007"). SubsflControlProps_fel_3382 uses it to build the per-row control
               // names read below.
               sGXsfl_338_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_338_fel_idx), 4, 0), 4, "0") ;
               SubsflControlProps_fel_3382( ) ;
               // AV352GXV1 is the 1-based item position in AV52SDTDIG008Saida.gxTpr_Itens that
               // matches this grid row.
               AV352GXV1 = nGXsfl_338_fel_idx;
               // Only rows whose position falls within 1..Count of the item list are copied. A
               // posted row with no matching item is not read, but it still goes through the row
               // security check.
               if ( ( AV52SDTDIG008Saida.gxTpr_Itens.Count >= AV352GXV1 ) && ( AV352GXV1 > 0 ) )
               {
                  // The item for this row is made the collection's current item before its cells
                  // are read.
                  AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1));
                  // Text cells of the row are read as strings with no validation.
                  AV92Alterar = cgiGet( edtavAlterar_Internalname);
                  AV93Excluir = cgiGet( edtavExcluir_Internalname);
                  AV94AuxCFEIteNome = cgiGet( edtavAuxcfeitenome_Internalname);
                  // Row quantity must be from 0 to 99999999999999.999 after parsing with the given
                  // separators. Out-of-range or negative input records a "GXM_badnum" error
                  // against the cell and stores 0 in the item instead.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfeitequantidade1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfeitequantidade1_Internalname), ",", ".") > 99999999999999.999m ) )
                  {
                     // Grid cell errors set the focus control name but, unlike the header fields
                     // below, do not echo it with AssignAttri.
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEITEQUANTIDADE1");
                     GX_FocusControl = edtavCtlcfeitequantidade1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1)).gxTpr_Cfeitequantidade = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1)).gxTpr_Cfeitequantidade = context.localUtil.CToN( cgiGet( edtavCtlcfeitequantidade1_Internalname), ",", ".");
                  }
                  // Row unit value is allowed up to 99999999999.999999, which keeps six decimal
                  // places; anything outside 0..that limit stores 0 and flags the error.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfeitevalunitario1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfeitevalunitario1_Internalname), ",", ".") > 99999999999.999999m ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEITEVALUNITARIO1");
                     GX_FocusControl = edtavCtlcfeitevalunitario1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1)).gxTpr_Cfeitevalunitario = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1)).gxTpr_Cfeitevalunitario = context.localUtil.CToN( cgiGet( edtavCtlcfeitevalunitario1_Internalname), ",", ".");
                  }
                  // Row item total is allowed from 0 to 999999999999999.99 (two decimals); an
                  // invalid total stores 0 and flags the error.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfeitevalitem1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfeitevalitem1_Internalname), ",", ".") > 999999999999999.99m ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEITEVALITEM1");
                     GX_FocusControl = edtavCtlcfeitevalitem1_Internalname;
                     wbErr = true;
                     ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1)).gxTpr_Cfeitevalitem = 0;
                  }
                  else
                  {
                     ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1)).gxTpr_Cfeitevalitem = context.localUtil.CToN( cgiGet( edtavCtlcfeitevalitem1_Internalname), ",", ".");
                  }
               }
               // Each posted row is checked by CheckSecurityRow6J338 using its four-digit suffix.
               // If that sets GxWebError, the method returns at once and no header field is read.
               CheckSecurityRow6J338( sGXsfl_338_fel_idx) ;
               // The check runs after the row's values were already copied into the item, so an
               // early return can leave part of the object updated.
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // When no rows were posted the fel index is still 0. The regular grid index is then
            // set to row 1 and its control names are built, so later code has a valid row context.
            if ( nGXsfl_338_fel_idx == 0 )
            {
               nGXsfl_338_idx = 1 ;
               sGXsfl_338_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_338_idx), 4, 0), 4, "0") ;
               SubsflControlProps_3382( ) ;
            }
            // After reading, the fel index is left at 1 whatever the number of rows posted.
            nGXsfl_338_fel_idx = 1 ;
            // CFETipo is read and a signed token of its right-trimmed, formatted value is written
            // to the hidden field "gxhash_vCFETIPO". It is read again at the hash check below.
            AV292CFETipo = cgiGet( edtavCfetipo_Internalname);
            AssignAttri("", false, "AV292CFETipo", AV292CFETipo);
            GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV292CFETipo, "")), context));
            // Series is stored upper-cased, so input "a" becomes "A".
            AV168CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
            // Document number accepts 0..9999999 (seven digits). A valid value is rounded and cast
            // to int, which truncates any fraction: "12.7" becomes 12. An invalid value stores 0
            // and echoes it formatted to seven digits.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV169CFENumero = 0;
               AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
            }
            else
            {
               AV169CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
            }
            // The radio button value is taken as the posted string without checking it against the
            // listed options.
            AV190CFEAnulacao = cgiGet( radavCfeanulacao_Internalname);
            AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
            // VCDate with format 2 returns 0 for text that is not a valid date. In that case a
            // "GXM_faildate" message naming the field is added and the variable becomes
            // DateTime.MinValue. A valid date is converted with CToD using the same format and
            // echoed as "99/99/9999".
            if ( context.localUtil.VCDate( cgiGet( edtavCfedatemiss_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Emiss"}), 1, "vCFEDATEMISS");
               GX_FocusControl = edtavCfedatemiss_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV144CFEDatEmiss = DateTime.MinValue;
               AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
            }
            else
            {
               AV144CFEDatEmiss = context.localUtil.CToD( cgiGet( edtavCfedatemiss_Internalname), 2);
               AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
            }
            // The value date is validated the same way as the issue date, with its own message and
            // DateTime.MinValue when invalid.
            if ( context.localUtil.VCDate( cgiGet( edtavCfefechavalor_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEFecha Valor"}), 1, "vCFEFECHAVALOR");
               GX_FocusControl = edtavCfefechavalor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV305CFEFechaValor = DateTime.MinValue;
               AssignAttri("", false, "AV305CFEFechaValor", context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"));
            }
            else
            {
               AV305CFEFechaValor = context.localUtil.CToD( cgiGet( edtavCfefechavalor_Internalname), 2);
               AssignAttri("", false, "AV305CFEFechaValor", context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"));
            }
            // For each combo box the control's name and current value are set from the post before
            // the variable is parsed, so the rendered combo keeps the user's choice.
            cmbavCfetpooperacion.Name = cmbavCfetpooperacion_Internalname;
            cmbavCfetpooperacion.CurrentValue = cgiGet( cmbavCfetpooperacion_Internalname);
            // Combo codes are parsed with NumberUtil.Val using "." as the decimal separator, then
            // rounded and cast to short. No range check is made, so text that is not a number
            // yields whatever Val returns for it.
            AV179CFETpoOperacion = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetpooperacion_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
            cmbavCfecobranzapropia.Name = cmbavCfecobranzapropia_Internalname;
            cmbavCfecobranzapropia.CurrentValue = cgiGet( cmbavCfecobranzapropia_Internalname);
            AV272CFECobranzaPropia = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfecobranzapropia_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV272CFECobranzaPropia", StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0));
            // Checkbox values are turned into booleans with StringUtil.StrToBool.
            AV202isOmitirCamposRemito = StringUtil.StrToBool( cgiGet( chkavIsomitircamposremito_Internalname));
            AssignAttri("", false, "AV202isOmitirCamposRemito", AV202isOmitirCamposRemito);
            cmbavCfeimpformato.Name = cmbavCfeimpformato_Internalname;
            cmbavCfeimpformato.CurrentValue = cgiGet( cmbavCfeimpformato_Internalname);
            AV351CFEImpFormato = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfeimpformato_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
            cmbavCfeivaaldia.Name = cmbavCfeivaaldia_Internalname;
            cmbavCfeivaaldia.CurrentValue = cgiGet( cmbavCfeivaaldia_Internalname);
            // Some combos hold string codes and are stored as posted, without numeric parsing.
            AV346CFEIvaAlDia = cgiGet( cmbavCfeivaaldia_Internalname);
            AssignAttri("", false, "AV346CFEIvaAlDia", AV346CFEIvaAlDia);
            AV230CFESecretoProfesional = cgiGet( radavCfesecretoprofesional_Internalname);
            AssignAttri("", false, "AV230CFESecretoProfesional", AV230CFESecretoProfesional);
            // The flag is normalized to two values: a posted "N" stays "N", and anything else,
            // including an empty or missing value, becomes "S".
            AV185CFEMndEncriptar = ((StringUtil.StrCmp(cgiGet( chkavCfemndencriptar_Internalname), "N")==0) ? "N" : "S");
            AssignAttri("", false, "AV185CFEMndEncriptar", AV185CFEMndEncriptar);
            AV183CFEMndRazSocial = cgiGet( edtavCfemndrazsocial_Internalname);
            AssignAttri("", false, "AV183CFEMndRazSocial", AV183CFEMndRazSocial);
            AV184editavelMnd = StringUtil.StrToBool( cgiGet( chkavEditavelmnd_Internalname));
            AssignAttri("", false, "AV184editavelMnd", AV184editavelMnd);
            // The receiver's company name is stored upper-cased; the sender's name above is kept
            // as typed.
            AV44CFERcpRazSocial = StringUtil.Upper( cgiGet( edtavCfercprazsocial_Internalname));
            AssignAttri("", false, "AV44CFERcpRazSocial", AV44CFERcpRazSocial);
            AV121editavelRcp = StringUtil.StrToBool( cgiGet( chkavEditavelrcp_Internalname));
            AssignAttri("", false, "AV121editavelRcp", AV121editavelRcp);
            // Item code accepts 0..9999999999 (ten digits), which is above the int range, so it is
            // cast to long. It is echoed formatted to ten digits.
            if ( ( context.localUtil.CToN( cgiGet( edtavCaditecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaditecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCADITECODIGO");
               GX_FocusControl = edtavCaditecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV62CadIteCodigo = 0;
               AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
            }
            else
            {
               AV62CadIteCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaditecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
            }
            AV18CFEIteNome = cgiGet( edtavCfeitenome_Internalname);
            AssignAttri("", false, "AV18CFEIteNome", AV18CFEIteNome);
            AV122editavelItem = StringUtil.StrToBool( cgiGet( chkavEditavelitem_Internalname));
            AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
            // IndexOf accepts 0..9999 and is held as a short; anything else stores 0 and flags the
            // error.
            if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
               GX_FocusControl = edtavIndexof_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV104IndexOf = 0;
               AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
            }
            else
            {
               AV104IndexOf = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
            }
            AV70CFEIteUniMedida = cgiGet( edtavCfeiteunimedida_Internalname);
            AssignAttri("", false, "AV70CFEIteUniMedida", AV70CFEIteUniMedida);
            // The item-entry quantity uses the same limit as the grid's quantity column (up to
            // 99999999999999.999) and is echoed with three decimals in an 18-character field.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".") > 99999999999999.999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEQUANTIDADE");
               GX_FocusControl = edtavCfeitequantidade_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19CFEIteQuantidade = 0;
               AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
            }
            else
            {
               AV19CFEIteQuantidade = context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".");
               AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
            }
            // The item-entry unit value has the grid's limit and six-decimal format.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") > 99999999999.999999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALUNITARIO");
               GX_FocusControl = edtavCfeitevalunitario_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25CFEIteValUnitario = 0;
               AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
            }
            else
            {
               AV25CFEIteValUnitario = context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".");
               AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
            }
            cmbavCfeiteindfaturacao.Name = cmbavCfeiteindfaturacao_Internalname;
            cmbavCfeiteindfaturacao.CurrentValue = cgiGet( cmbavCfeiteindfaturacao_Internalname);
            AV69CFEIteIndFaturacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfeiteindfaturacao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV69CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
            // Other tax, discount percent and additional percent each accept 0..999.999 and are
            // echoed with three decimals in a 7-character field. Values such as 1000 are rejected
            // and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".") > 999.999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEOUTTAXA");
               GX_FocusControl = edtavCfeiteouttaxa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV109CFEIteOutTaxa = 0;
               AssignAttri("", false, "AV109CFEIteOutTaxa", StringUtil.LTrimStr( AV109CFEIteOutTaxa, 7, 3));
            }
            else
            {
               AV109CFEIteOutTaxa = context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".");
               AssignAttri("", false, "AV109CFEIteOutTaxa", StringUtil.LTrimStr( AV109CFEIteOutTaxa, 7, 3));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".") > 999.999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEPERCDESCONTO");
               GX_FocusControl = edtavCfeitepercdesconto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21CFEItePercDesconto = 0;
               AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
            }
            else
            {
               AV21CFEItePercDesconto = context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".");
               AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
            }
            // Money amounts (discount, additional, IMESI and item value) accept
            // 0..999999999999999.99 and are echoed with two decimals in an 18-character field.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALDESCONTO");
               GX_FocusControl = edtavCfeitevaldesconto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22CFEIteValDesconto = 0;
               AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
            }
            else
            {
               AV22CFEIteValDesconto = context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".");
               AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".") > 999.999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEPERCADICIONAL");
               GX_FocusControl = edtavCfeitepercadicional_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23CFEItePercAdicional = 0;
               AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
            }
            else
            {
               AV23CFEItePercAdicional = context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".");
               AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALADICIONAL");
               GX_FocusControl = edtavCfeitevaladicional_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24CFEIteValAdicional = 0;
               AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
            }
            else
            {
               AV24CFEIteValAdicional = context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".");
               AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEIMESI");
               GX_FocusControl = edtavCfeiteimesi_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV145CFEIteIMESI = 0;
               AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
            }
            else
            {
               AV145CFEIteIMESI = context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".");
               AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
            }
            // The NCM code is kept as a plain string with no format check here.
            AV307CFEIteNCM = cgiGet( edtavCfeitencm_Internalname);
            AssignAttri("", false, "AV307CFEIteNCM", AV307CFEIteNCM);
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALITEM");
               GX_FocusControl = edtavCfeitevalitem_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20CFEIteValitem = 0;
               AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
            }
            else
            {
               AV20CFEIteValitem = context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".");
               AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
            }
            AV134editavelIteDsc = StringUtil.StrToBool( cgiGet( chkavEditavelitedsc_Internalname));
            AssignAttri("", false, "AV134editavelIteDsc", AV134editavelIteDsc);
            AV71CFEIteDescricao = cgiGet( edtavCfeitedescricao_Internalname);
            AssignAttri("", false, "AV71CFEIteDescricao", AV71CFEIteDescricao);
            cmbavCfeiteageresponsavel.Name = cmbavCfeiteageresponsavel_Internalname;
            cmbavCfeiteageresponsavel.CurrentValue = cgiGet( cmbavCfeiteageresponsavel_Internalname);
            AV14CFEiteAgeResponsavel = cgiGet( cmbavCfeiteageresponsavel_Internalname);
            AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
            // The number of quantity decimals accepts 0..9 and is echoed as one character, so 10
            // is rejected and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEQTDDECIMAIS");
               GX_FocusControl = edtavCfeiteqtddecimais_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV204CFEIteQtdDecimais = 0;
               AssignAttri("", false, "AV204CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0));
            }
            else
            {
               AV204CFEIteQtdDecimais = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV204CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0));
            }
            cmbavCfeexpclaventa.Name = cmbavCfeexpclaventa_Internalname;
            cmbavCfeexpclaventa.CurrentValue = cgiGet( cmbavCfeexpclaventa_Internalname);
            AV155CFEExpClaVenta = cgiGet( cmbavCfeexpclaventa_Internalname);
            AssignAttri("", false, "AV155CFEExpClaVenta", AV155CFEExpClaVenta);
            cmbavCfeexpmodventa.Name = cmbavCfeexpmodventa_Internalname;
            cmbavCfeexpmodventa.CurrentValue = cgiGet( cmbavCfeexpmodventa_Internalname);
            AV156CFEExpModVenta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfeexpmodventa_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV156CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV156CFEExpModVenta), 2, 0));
            cmbavCfeexpviatransporte.Name = cmbavCfeexpviatransporte_Internalname;
            cmbavCfeexpviatransporte.CurrentValue = cgiGet( cmbavCfeexpviatransporte_Internalname);
            AV157CFEExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfeexpviatransporte_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV157CFEExpViaTransporte", StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0));
            cmbavCfetottipmoeda.Name = cmbavCfetottipmoeda_Internalname;
            cmbavCfetottipmoeda.CurrentValue = cgiGet( cmbavCfetottipmoeda_Internalname);
            AV26CFETotTipMoeda = cgiGet( cmbavCfetottipmoeda_Internalname);
            AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
            // The exchange rate accepts 0..9999.999 and is echoed with three decimals in an
            // 8-character field; a rate of 10000 would be rejected and set to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") > 9999.999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTTIPCAMBIO");
               GX_FocusControl = edtavCfetottipcambio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27CFETotTipCambio = 0;
               AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
            }
            else
            {
               AV27CFETotTipCambio = context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".");
               AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
            }
            cmbavCfemntbruto.Name = cmbavCfemntbruto_Internalname;
            cmbavCfemntbruto.CurrentValue = cgiGet( cmbavCfemntbruto_Internalname);
            AV111CFEMntBruto = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfemntbruto_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
            // IMESI for the whole document uses the same two-decimal money limit as the item
            // amounts.
            if ( ( context.localUtil.CToN( cgiGet( edtavImesi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavImesi_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIMESI");
               GX_FocusControl = edtavImesi_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV136IMESI = 0;
               AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
            }
            else
            {
               AV136IMESI = context.localUtil.CToN( cgiGet( edtavImesi_Internalname), ",", ".");
               AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
            }
            AV151CFEIdCompra = cgiGet( edtavCfeidcompra_Internalname);
            AssignAttri("", false, "AV151CFEIdCompra", AV151CFEIdCompra);
            cmbavCfetiptranslado.Name = cmbavCfetiptranslado_Internalname;
            cmbavCfetiptranslado.CurrentValue = cgiGet( cmbavCfetiptranslado_Internalname);
            AV129CFETipTranslado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetiptranslado_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV129CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0));
            cmbavCfepagocuentaterceros.Name = cmbavCfepagocuentaterceros_Internalname;
            cmbavCfepagocuentaterceros.CurrentValue = cgiGet( cmbavCfepagocuentaterceros_Internalname);
            AV281CFEPagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfepagocuentaterceros_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV281CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0));
            cmbavCfeindcomprame.Name = cmbavCfeindcomprame_Internalname;
            cmbavCfeindcomprame.CurrentValue = cgiGet( cmbavCfeindcomprame_Internalname);
            AV304CFEIndCompraME = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfeindcomprame_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV304CFEIndCompraME", StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0));
            cmbavCfemrcterceiros.Name = cmbavCfemrcterceiros_Internalname;
            cmbavCfemrcterceiros.CurrentValue = cgiGet( cmbavCfemrcterceiros_Internalname);
            // This combo's posted value is read as a boolean with StrToBool rather than as a
            // number or text code.
            AV219CFEMrcTerceiros = StringUtil.StrToBool( cgiGet( cmbavCfemrcterceiros_Internalname));
            AssignAttri("", false, "AV219CFEMrcTerceiros", AV219CFEMrcTerceiros);
            AV220CFEPrmRznSoc = cgiGet( edtavCfeprmrznsoc_Internalname);
            AssignAttri("", false, "AV220CFEPrmRznSoc", AV220CFEPrmRznSoc);
            AV222isPropEditavel = StringUtil.StrToBool( cgiGet( chkavIspropeditavel_Internalname));
            AssignAttri("", false, "AV222isPropEditavel", AV222isPropEditavel);
            // These four type flags also get a signed token in a "gxhash_" hidden field each time
            // they are read, like CFETipo.
            AV115IseTicket = StringUtil.StrToBool( cgiGet( chkavIseticket_Internalname));
            AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
            GxWebStd.gx_hidden_field( context, "gxhash_vISETICKET", GetSecureSignedToken( "", AV115IseTicket, context));
            AV128IseFactura = StringUtil.StrToBool( cgiGet( chkavIsefactura_Internalname));
            AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
            GxWebStd.gx_hidden_field( context, "gxhash_vISEFACTURA", GetSecureSignedToken( "", AV128IseFactura, context));
            AV119IseRemito = StringUtil.StrToBool( cgiGet( chkavIseremito_Internalname));
            AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
            GxWebStd.gx_hidden_field( context, "gxhash_vISEREMITO", GetSecureSignedToken( "", AV119IseRemito, context));
            AV120IseResguardo = StringUtil.StrToBool( cgiGet( chkavIseresguardo_Internalname));
            AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
            GxWebStd.gx_hidden_field( context, "gxhash_vISERESGUARDO", GetSecureSignedToken( "", AV120IseResguardo, context));
            cmbavParformatov21.Name = cmbavParformatov21_Internalname;
            cmbavParformatov21.CurrentValue = cgiGet( cmbavParformatov21_Internalname);
            AV303ParFormatoV21 = cgiGet( cmbavParformatov21_Internalname);
            AssignAttri("", false, "AV303ParFormatoV21", AV303ParFormatoV21);
            cmbavCfeacimaui.Name = cmbavCfeacimaui_Internalname;
            cmbavCfeacimaui.CurrentValue = cgiGet( cmbavCfeacimaui_Internalname);
            AV161CFEAcimaUI = cgiGet( cmbavCfeacimaui_Internalname);
            AssignAttri("", false, "AV161CFEAcimaUI", AV161CFEAcimaUI);
            AV311MdaCodigo = cgiGet( edtavMdacodigo_Internalname);
            AssignAttri("", false, "AV311MdaCodigo", AV311MdaCodigo);
            // The quoted exchange value accepts 0..99999999999.999999 and keeps six decimals.
            if ( ( context.localUtil.CToN( cgiGet( edtavMdabcucotventa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMdabcucotventa_Internalname), ",", ".") > 99999999999.999999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMDABCUCOTVENTA");
               GX_FocusControl = edtavMdabcucotventa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV309MdaBCUCotVenta = 0;
               AssignAttri("", false, "AV309MdaBCUCotVenta", StringUtil.LTrimStr( AV309MdaBCUCotVenta, 18, 6));
            }
            else
            {
               AV309MdaBCUCotVenta = context.localUtil.CToN( cgiGet( edtavMdabcucotventa_Internalname), ",", ".");
               AssignAttri("", false, "AV309MdaBCUCotVenta", StringUtil.LTrimStr( AV309MdaBCUCotVenta, 18, 6));
            }
            AV345flagCotacao = StringUtil.StrToBool( cgiGet( chkavFlagcotacao_Internalname));
            AssignAttri("", false, "AV345flagCotacao", AV345flagCotacao);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            // forbiddenHiddens gathers a salt built from "hsh" and the program name, then CFETipo
            // and the four type flags as text. Its string form is the data verified against the
            // posted "hsh" value. Adding, removing or changing an entry changes what is verified,
            // so the rendering side must produce the same set.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"RENVIVEL029");
            // The protected values are read again here so that exactly the posted values go into
            // both the new token fields and the hash check.
            AV292CFETipo = cgiGet( edtavCfetipo_Internalname);
            AssignAttri("", false, "AV292CFETipo", AV292CFETipo);
            GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV292CFETipo, "")), context));
            // CFETipo is added in the same right-trimmed, formatted form used for its token.
            forbiddenHiddens.Add("CFETipo", StringUtil.RTrim( context.localUtil.Format( AV292CFETipo, "")));
            AV115IseTicket = StringUtil.StrToBool( cgiGet( chkavIseticket_Internalname));
            AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
            GxWebStd.gx_hidden_field( context, "gxhash_vISETICKET", GetSecureSignedToken( "", AV115IseTicket, context));
            // Booleans are added in the text form from StringUtil.BoolToStr.
            forbiddenHiddens.Add("IseTicket", StringUtil.BoolToStr( AV115IseTicket));
            AV128IseFactura = StringUtil.StrToBool( cgiGet( chkavIsefactura_Internalname));
            AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
            GxWebStd.gx_hidden_field( context, "gxhash_vISEFACTURA", GetSecureSignedToken( "", AV128IseFactura, context));
            forbiddenHiddens.Add("IseFactura", StringUtil.BoolToStr( AV128IseFactura));
            AV119IseRemito = StringUtil.StrToBool( cgiGet( chkavIseremito_Internalname));
            AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
            GxWebStd.gx_hidden_field( context, "gxhash_vISEREMITO", GetSecureSignedToken( "", AV119IseRemito, context));
            forbiddenHiddens.Add("IseRemito", StringUtil.BoolToStr( AV119IseRemito));
            AV120IseResguardo = StringUtil.StrToBool( cgiGet( chkavIseresguardo_Internalname));
            AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
            GxWebStd.gx_hidden_field( context, "gxhash_vISERESGUARDO", GetSecureSignedToken( "", AV120IseResguardo, context));
            forbiddenHiddens.Add("IseResguardo", StringUtil.BoolToStr( AV120IseResguardo));
            // hsh is the hash the client posted back.
            hsh = cgiGet( "hsh") ;
            // CheckEncryptedHash compares the posted hash with one over forbiddenHiddens under the
            // site key. Any difference in the protected values gives a mismatch.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On a mismatch the failed values are logged as JSON, GxWebError is set to 1, and
               // the response becomes a 403 with a short HTML body. The method then returns, so
               // values already read stay in the variables but the request goes no further here.
               GXUtil.WriteLogError("renvivel029:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString() ;
               context.HttpContext.Response.StatusCode = 403 ;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // Requests other than POST only run dynload_actions; no posted value, grid row or hash
            // is read.
            dynload_actions( ) ;
         }
      }
   }
}
