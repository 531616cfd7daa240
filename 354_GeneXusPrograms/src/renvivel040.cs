/*
 * Code-behind for a web form that edits or creates one item record, including a grid of its codes
 * and a GTIN type and code selection. STRUP6W0 runs first: it applies fixed control settings, runs
 * the Start routine E146W2, and on a POST reads back the grid rows and every form field. E146W2
 * checks the user's permission flags and redirects to pelnora004.aspx when they fail. When
 * AV29CadIteCodigo is non-zero, E146W2 loads the item through pdig011, builds the
 * quantity-decimals script, and fills the GTIN type and code combos. Because the posted values are
 * read after E146W2 runs, they overwrite what it loaded. The web session keys "GtinCode" and
 * "NovoCodigo" carry state between this form and other pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Html;
namespace GeneXus.Programs {
   public partial class renvivel040 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets control state that does not depend on data. Six entry fields are enabled and pushed
      /// to the client, the help labels and grid link icons get their HTML, the helper controls are
      /// hidden, and the grid's column controls are made read-only.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV84Pgmname = "RENVIVEL040";
         edtavCfeitedescricao_Enabled = 1;
         AssignProp("", false, edtavCfeitedescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitedescricao_Enabled), 5, 0), true);
         cmbavCfeiteindfaturacao.Enabled = 1;
         AssignProp("", false, cmbavCfeiteindfaturacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeiteindfaturacao.Enabled), 5, 0), true);
         edtavCfeitenome_Enabled = 1;
         AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
         edtavCfeiteunimedida_Enabled = 1;
         AssignProp("", false, edtavCfeiteunimedida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteunimedida_Enabled), 5, 0), true);
         edtavCfeitevalunitario_Enabled = 1;
         AssignProp("", false, edtavCfeitevalunitario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalunitario_Enabled), 5, 0), true);
         edtavCfeitencm_Enabled = 1;
         AssignProp("", false, edtavCfeitencm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitencm_Enabled), 5, 0), true);
         lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:250px;\">Necesario para agentes/responsables: corresponde indicar, para cada transacción, si es agente/responsable: <br>- sobre un producto o servicio vendido <br>- sobre un concepto asociado al producto o servicio vendido</span></i>";
         AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
         lblTxbajudaiteqtddecimais_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:320px;\">Especifica la cantidad de decimales que deben ser impresos en el campo cantidad del ítem. Acepta valores: 0, 1, 2 o 3.</span></i>";
         AssignProp("", false, lblTxbajudaiteqtddecimais_Internalname, "Caption", lblTxbajudaiteqtddecimais_Caption, true);
         AV56Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV62Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         // The index field, the combo-loaded checkbox and the NovoSimNao combo are only hidden,
         // not removed, so their values are still posted back and read again in STRUP6W0.
         edtavIndexof_Visible = 0;
         AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
         chkavIsbuscoudadoscombo.Visible = 0;
         AssignProp("", false, chkavIsbuscoudadoscombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsbuscoudadoscombo.Visible), 5, 0), true);
         cmbavNovosimnao.Visible = 0;
         AssignProp("", false, cmbavNovosimnao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavNovosimnao.Visible), 5, 0), true);
         // The Alterar and Excluir columns show the icon HTML set above as links. They are
         // disabled so the grid renders them as read-only text.
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavCtlcfeitecodtpocodigo_Enabled = 0;
         edtavCtlcfeitecodcodigo_Enabled = 0;
         edtavCtlcaditegtinseq_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Request entry point. The order matters: constant formulas first, then the Start event,
      /// then posted values. Posted values therefore take precedence over anything E146W2 assigned
      /// in the same request.
      /// </summary>
      protected void STRUP6W0( )
      {
         /* Before Start, stand alone formulas. */
         this.before_start_formulas( ) ;
         // The flag stays 0 while the Start event runs and is set to 1 afterwards, so code reached
         // from E146W2 can tell that start processing is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E146W2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Restores the grid's backing collection from the hidden field it was serialized into,
            // before the rows are matched against it by position.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdigitemcodigos"), AV66SDTDIGItemCodigos);
            nRC_GXsfl_70 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_70"), ",", "."), 18, MidpointRounding.ToEven));
            lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
            nRC_GXsfl_70 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_70"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_70_fel_idx = 0;
            while ( nGXsfl_70_fel_idx < nRC_GXsfl_70 )
            {
               // Row counter for the grid. When the grid is on its last page, the counter wraps
               // back to 1 after passing the page size. For example, with 10 records per page, row
               // 10 is followed by row 1.
               nGXsfl_70_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_70_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_70_fel_idx+1);
               sGXsfl_70_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_702( ) ;
               // Collection items are 1-based, so the row number is used directly as the item
               // index.
               AV80GXV1 = (int)(nGXsfl_70_fel_idx);
               // A posted row with no matching item is skipped here, but it still goes through the
               // security check below.
               if ( ( AV66SDTDIGItemCodigos.Count >= AV80GXV1 ) && ( AV80GXV1 > 0 ) )
               {
                  AV66SDTDIGItemCodigos.CurrentItem = (SdtSDTDIGItemCodigos_Item)((SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.Item(AV80GXV1));
                  AV56Alterar = cgiGet( edtavAlterar_Internalname);
                  AV62Excluir = cgiGet( edtavExcluir_Internalname);
                  ((SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.Item(AV80GXV1)).gxTpr_Cfeitecodtpocodigo = cgiGet( edtavCtlcfeitecodtpocodigo_Internalname);
                  ((SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.Item(AV80GXV1)).gxTpr_Cfeitecodcodigo = cgiGet( edtavCtlcfeitecodcodigo_Internalname);
                  // Accepts only 0 to 9999999999. Any other value queues the GXM_badnum message,
                  // moves focus to the column, sets wbErr and stores 0 in the item.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCADITEGTINSEQ");
                     GX_FocusControl = edtavCtlcaditegtinseq_Internalname;
                     wbErr = true;
                     ((SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.Item(AV80GXV1)).gxTpr_Caditegtinseq = 0;
                  }
                  else
                  {
                     ((SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.Item(AV80GXV1)).gxTpr_Caditegtinseq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
               }
               // Checks each row, including skipped ones. Any web error stops processing the rest
               // of the request.
               CheckSecurityRow6W70( sGXsfl_70_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // A counter still at 0 means the loop never ran because no rows were posted. Control
            // names are then set up for row "0001" so later code has a valid row context.
            if ( nGXsfl_70_fel_idx == 0 )
            {
               nGXsfl_70_idx = 1;
               sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
               SubsflControlProps_702( ) ;
            }
            nGXsfl_70_fel_idx = 1;
            /* Read saved values. */
            AV14CFEIteNome = cgiGet( edtavCfeitenome_Internalname);
            AssignAttri("", false, "AV14CFEIteNome", AV14CFEIteNome);
            AV17CFEIteUniMedida = cgiGet( edtavCfeiteunimedida_Internalname);
            AssignAttri("", false, "AV17CFEIteUniMedida", AV17CFEIteUniMedida);
            // The unit value must fall within 0 to 99999999999.999999. It is echoed back to the
            // client with 6 decimals.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") > 99999999999.999999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALUNITARIO");
               GX_FocusControl = edtavCfeitevalunitario_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18CFEIteValUnitario = 0;
               AssignAttri("", false, "AV18CFEIteValUnitario", StringUtil.LTrimStr( AV18CFEIteValUnitario, 18, 6));
            }
            else
            {
               AV18CFEIteValUnitario = context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".");
               AssignAttri("", false, "AV18CFEIteValUnitario", StringUtil.LTrimStr( AV18CFEIteValUnitario, 18, 6));
            }
            cmbavCfeiteindfaturacao.Name = cmbavCfeiteindfaturacao_Internalname;
            cmbavCfeiteindfaturacao.CurrentValue = cgiGet( cmbavCfeiteindfaturacao_Internalname);
            // The combo's text is converted to a number and narrowed to short, so the posted value
            // is expected to be a small numeric code.
            AV16CFEIteIndFaturacao = (short)(NumberUtil.Val( cgiGet( cmbavCfeiteindfaturacao_Internalname), "."));
            AssignAttri("", false, "AV16CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV16CFEIteIndFaturacao), 2, 0));
            cmbavCfeiteageresponsavel.Name = cmbavCfeiteageresponsavel_Internalname;
            cmbavCfeiteageresponsavel.CurrentValue = cgiGet( cmbavCfeiteageresponsavel_Internalname);
            AV15CFEIteAgeResponsavel = cgiGet( cmbavCfeiteageresponsavel_Internalname);
            AssignAttri("", false, "AV15CFEIteAgeResponsavel", AV15CFEIteAgeResponsavel);
            AV55CFEIteNCM = cgiGet( edtavCfeitencm_Internalname);
            AssignAttri("", false, "AV55CFEIteNCM", AV55CFEIteNCM);
            cmbavCaditegtintipo.Name = cmbavCaditegtintipo_Internalname;
            cmbavCaditegtintipo.CurrentValue = cgiGet( cmbavCaditegtintipo_Internalname);
            AV60CadIteGtinTipo = cgiGet( cmbavCaditegtintipo_Internalname);
            AssignAttri("", false, "AV60CadIteGtinTipo", AV60CadIteGtinTipo);
            cmbavCaditegtincod.Name = cmbavCaditegtincod_Internalname;
            cmbavCaditegtincod.CurrentValue = cgiGet( cmbavCaditegtincod_Internalname);
            AV58CadIteGtinCod = cgiGet( cmbavCaditegtincod_Internalname);
            AssignAttri("", false, "AV58CadIteGtinCod", AV58CadIteGtinCod);
            cmbavNovosimnao.Name = cmbavNovosimnao_Internalname;
            cmbavNovosimnao.CurrentValue = cgiGet( cmbavNovosimnao_Internalname);
            AV68NovoSimNao = cgiGet( cmbavNovosimnao_Internalname);
            AssignAttri("", false, "AV68NovoSimNao", AV68NovoSimNao);
            // This checkbox holds whether the code-type list was already fetched. E146W2 reads it
            // to decide whether to call pcfe160 again.
            AV64isBuscouDadosCombo = StringUtil.StrToBool( cgiGet( chkavIsbuscoudadoscombo_Internalname));
            AssignAttri("", false, "AV64isBuscouDadosCombo", AV64isBuscouDadosCombo);
            // The hidden index accepts 0 to 9999. That range fits in the short it is cast to.
            if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
               GX_FocusControl = edtavIndexof_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV63IndexOf = 0;
               AssignAttri("", false, "AV63IndexOf", StringUtil.LTrimStr( (decimal)(AV63IndexOf), 4, 0));
            }
            else
            {
               AV63IndexOf = (short)(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."));
               AssignAttri("", false, "AV63IndexOf", StringUtil.LTrimStr( (decimal)(AV63IndexOf), 4, 0));
            }
            AV49isIteQtdDecimais = StringUtil.StrToBool( cgiGet( chkavIsiteqtddecimais_Internalname));
            AssignAttri("", false, "AV49isIteQtdDecimais", AV49isIteQtdDecimais);
            AV54CadIteReciboElectronico = StringUtil.StrToBool( cgiGet( chkavCaditereciboelectronico_Internalname));
            AssignAttri("", false, "AV54CadIteReciboElectronico", AV54CadIteReciboElectronico);
            // Decimal places are limited to 0 to 9. The value 9 is the one the page script writes
            // when the decimals checkbox is unchecked, and E146W2 treats it as "not set".
            if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEQTDDECIMAIS");
               GX_FocusControl = edtavCfeiteqtddecimais_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV50CFEIteQtdDecimais = 0;
               AssignAttri("", false, "AV50CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV50CFEIteQtdDecimais), 1, 0));
            }
            else
            {
               AV50CFEIteQtdDecimais = (short)(context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", "."));
               AssignAttri("", false, "AV50CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV50CFEIteQtdDecimais), 1, 0));
            }
            AV19CFEIteDescricao = cgiGet( edtavCfeitedescricao_Internalname);
            AssignAttri("", false, "AV19CFEIteDescricao", AV19CFEIteDescricao);
            // The site key is loaded only on POST. E146W2 fetches it again before building an
            // encrypted redirect.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On GET no posted values exist, so only dynamic control loading is run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start routine, without the constant formulas and without reading posted
      /// values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E146W2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It clears the message, resolves permissions, reads the format parameters,
      /// and loads global company data. It then loads the existing item when a code is set, emits
      /// the decimals script, and fills the GTIN combos from lookups and the session.
      /// </summary>
      protected void E146W2( )
      {
         /* Start Routine */
         returnInSub = false;
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // pnuc002 receives the program name and returns four flags. The include and alter flags
         // decide below whether the user may continue.
         new pnuc002(context ).execute(  AV84Pgmname, out  AV43ObjUsrConsultar, out  AV44ObjUsrIncluir, out  AV45ObjUsrAlterar, out  AV46ObjUsrExcluir) ;
         GXt_char1 = AV69ParFormatoV233;
         new pcfe171(context ).execute( out  GXt_char1) ;
         AV69ParFormatoV233 = GXt_char1;
         AssignAttri("", false, "AV69ParFormatoV233", AV69ParFormatoV233);
         // Writes a signed token of the V233 parameter to a hidden field, so the value the client
         // posts back can be checked against what the server sent.
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV233", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69ParFormatoV233, "")), context));
         GXt_char1 = AV70ParFormatoV232;
         new pcfe170(context ).execute( out  GXt_char1) ;
         AV70ParFormatoV232 = GXt_char1;
         // Editing an existing item (non-zero code) without the alter flag gives error type 2.
         // Creating one (code 0) without the include flag gives type 3. For example, code 15 with
         // an alter flag of 0 yields 2.
         if ( ( AV29CadIteCodigo != 0 ) && ( AV45ObjUsrAlterar == 0 ) )
         {
            AV48TipoErro = 2;
         }
         else
         {
            if ( ( AV29CadIteCodigo == 0 ) && ( AV44ObjUsrIncluir == 0 ) )
            {
               AV48TipoErro = 3;
            }
            else
            {
               AV48TipoErro = 0;
            }
         }
         if ( AV48TipoErro != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The error type and program name are URL-encoded and joined with a comma. A
            // 6-character checksum is appended, and the whole string is encrypted with the site
            // key before being sent to pelnora004.aspx.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV48TipoErro),4,0)) + "," + UrlEncode(StringUtil.RTrim(AV84Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // The method does not return after the redirect, so the remaining setup below still
            // runs in this request.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills the global variables structure. Its company code and
         // RUC are used below and in the pdig011 request.
         new pnuc004(context ).execute(  2, ref  AV21VariaveisGlobais) ;
         AV71empRuc = AV21VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV71empRuc", AV71empRuc);
         // The RUC also gets a signed hidden token, so a changed value can be detected when the
         // form is posted.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71empRuc, "")), context));
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // Default is 9, meaning decimals not specified. A new item keeps it, and an existing item
         // overwrites it from pdig011.
         AV50CFEIteQtdDecimais = 9;
         AssignAttri("", false, "AV50CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV50CFEIteQtdDecimais), 1, 0));
         // Only an existing item is loaded. The request carries company code, RUC and item code,
         // and each returned field is copied to its form variable and pushed to the client.
         if ( AV29CadIteCodigo != 0 )
         {
            AV31SDTDIG011Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV21VariaveisGlobais.gxTpr_Codigoempresa;
            AV31SDTDIG011Entrada.gxTpr_Dados.gxTpr_Empruc = AV21VariaveisGlobais.gxTpr_Rucempresa;
            AV31SDTDIG011Entrada.gxTpr_Dados.gxTpr_Caditecodigo = AV29CadIteCodigo;
            new pdig011(context ).execute(  AV31SDTDIG011Entrada, out  AV35SDTDIG011Saida) ;
            AV14CFEIteNome = AV35SDTDIG011Saida.gxTpr_Caditenome;
            AssignAttri("", false, "AV14CFEIteNome", AV14CFEIteNome);
            AV16CFEIteIndFaturacao = AV35SDTDIG011Saida.gxTpr_Caditeindfaturacao;
            AssignAttri("", false, "AV16CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV16CFEIteIndFaturacao), 2, 0));
            AV17CFEIteUniMedida = AV35SDTDIG011Saida.gxTpr_Caditeunimedida;
            AssignAttri("", false, "AV17CFEIteUniMedida", AV17CFEIteUniMedida);
            AV18CFEIteValUnitario = AV35SDTDIG011Saida.gxTpr_Caditevalunitario;
            AssignAttri("", false, "AV18CFEIteValUnitario", StringUtil.LTrimStr( AV18CFEIteValUnitario, 18, 6));
            AV15CFEIteAgeResponsavel = AV35SDTDIG011Saida.gxTpr_Caditeageresponsavel;
            AssignAttri("", false, "AV15CFEIteAgeResponsavel", AV15CFEIteAgeResponsavel);
            AV19CFEIteDescricao = AV35SDTDIG011Saida.gxTpr_Caditedescricao;
            AssignAttri("", false, "AV19CFEIteDescricao", AV19CFEIteDescricao);
            AV50CFEIteQtdDecimais = AV35SDTDIG011Saida.gxTpr_Caditeqtddecimais;
            AssignAttri("", false, "AV50CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV50CFEIteQtdDecimais), 1, 0));
            AV54CadIteReciboElectronico = AV35SDTDIG011Saida.gxTpr_Caditereciboelectronico;
            AssignAttri("", false, "AV54CadIteReciboElectronico", AV54CadIteReciboElectronico);
            AV55CFEIteNCM = AV35SDTDIG011Saida.gxTpr_Caditencm;
            AssignAttri("", false, "AV55CFEIteNCM", AV55CFEIteNCM);
         }
         // Builds a jQuery script that runs on page ready. Checking the decimals checkbox sets the
         // field to 0 and shows its section. Unchecking it sets 9 and hides the section.
         AV51Html = "<script>"+"\t$(function() {"+"\t\t$('#"+chkavIsiteqtddecimais_Internalname+"').change(function() {"+"\t\t\tif (this.checked) {"+"\t\t\t\tgx.fn.setControlValue('"+edtavCfeiteqtddecimais_Internalname+"', 0, null);"+"\t\t\t\t$('#"+divDiviteqtddecimais_Internalname+"').show();"+"\t\t\t} else {"+"\t\t\t\tgx.fn.setControlValue('"+edtavCfeiteqtddecimais_Internalname+"', 9, null);"+"\t\t\t\t$('#"+divDiviteqtddecimais_Internalname+"').hide();"+"\t\t\t}"+"\t\t});";
         // For a real value such as 2, the checkbox is ticked directly without firing change, so
         // the loaded 2 is not reset to 0. For 9, change is fired on the unchecked box, which
         // writes 9 and hides the section.
         if ( AV50CFEIteQtdDecimais != 9 )
         {
            AV51Html = AV51Html + "\t$('#" + chkavIsiteqtddecimais_Internalname + "')[0].checked = true;";
         }
         else
         {
            AV51Html = AV51Html + "\t$('#" + chkavIsiteqtddecimais_Internalname + "').change();";
         }
         AV51Html += "\t});</script>";
         // The script is delivered through a label's caption, so it runs when the client renders
         // that label.
         lblTxthtml_Caption = AV51Html;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // The code-type list is fetched from pcfe160 only while the flag is false. The flag is
         // set first, and because it is posted back, later requests skip the call.
         if ( ! AV64isBuscouDadosCombo )
         {
            AV64isBuscouDadosCombo = true;
            AssignAttri("", false, "AV64isBuscouDadosCombo", AV64isBuscouDadosCombo);
            GXt_objcol_SdtSDTTiposDeCodigo_item2 = AV72SDTTiposDeCodigo;
            new pcfe160(context ).execute( out  GXt_objcol_SdtSDTTiposDeCodigo_item2) ;
            AV72SDTTiposDeCodigo = GXt_objcol_SdtSDTTiposDeCodigo_item2;
         }
         // A blank first entry is added so no type is preselected. Each code type then contributes
         // its abbreviation as both value and text.
         cmbavCaditegtintipo.addItem("", "", 0);
         AV85GXV5 = 1;
         while ( AV85GXV5 <= AV72SDTTiposDeCodigo.Count )
         {
            AV73Item = ((SdtSDTTiposDeCodigo_item)AV72SDTTiposDeCodigo.Item(AV85GXV5));
            cmbavCaditegtintipo.addItem(AV73Item.gxTpr_Tipcodsigla, AV73Item.gxTpr_Tipcodsigla, 0);
            AV85GXV5 = (int)(AV85GXV5+1);
         }
         // When the V232 format parameter is "N", the "ARCE" type is taken out of the combo after
         // it was added.
         if ( StringUtil.StrCmp(AV70ParFormatoV232, "N") == 0 )
         {
            cmbavCaditegtintipo.removeItem("ARCE");
         }
         // AV61count counts executions of this routine. Only the first one resets NovoSimNao and
         // the session's "NovoCodigo" key to "N".
         AV61count = (short)(AV61count+1);
         AssignAttri("", false, "AV61count", StringUtil.LTrimStr( (decimal)(AV61count), 4, 0));
         if ( AV61count == 1 )
         {
            AV68NovoSimNao = "N";
            AssignAttri("", false, "AV68NovoSimNao", AV68NovoSimNao);
            AV41WebSession.Set("NovoCodigo", "N");
         }
         // The GTIN code placed in the session by another page becomes the only option of the code
         // combo. The key is then removed, so the value is used by one request only; a later read
         // yields whatever Get returns for a missing key.
         AV58CadIteGtinCod = AV41WebSession.Get("GtinCode");
         AssignAttri("", false, "AV58CadIteGtinCod", AV58CadIteGtinCod);
         cmbavCaditegtincod.addItem(AV58CadIteGtinCod, AV58CadIteGtinCod, 0);
         AV41WebSession.Remove("GtinCode");
         // NovoSimNao is forced back to "N" on every run, not only the first one.
         AV68NovoSimNao = "N";
         AssignAttri("", false, "AV68NovoSimNao", AV68NovoSimNao);
      }
   }

}
