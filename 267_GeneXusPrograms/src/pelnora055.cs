/*
 * Serves a web page for viewing, editing or deleting one item record and its list of item codes,
 * with behaviour driven by the mode string in AV16Modo ("INS", "UPD" or "DLT"). On a request,
 * STRUP7W0 first runs before_start_formulas and the start routine E167W2. E167W2 checks four flags
 * returned for the page name and redirects to an error page when the mode is not allowed. It then
 * loads the record for UPD or DLT, builds the breadcrumb, the help captions, a client script and
 * the combo lists. On a POST, STRUP7W0 next reads the posted grid rows into AV49SDTDIGItemCodigos
 * and the form fields into AV32TNUC019, range-checking numbers and setting wbErr on bad input.
 * Enter runs subroutine S132 and then sends AV32TNUC019 back to the client.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class pelnora055 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the fixed page name, description and the HTML for the edit and delete icons. It
		/// hides the IndexOf, isBuscouDadosCombo and NovoSimNao controls, which only carry state in
		/// the form, and makes the grid's code columns read-only.
		/// </summary>
		protected void before_start_formulas( )
		{
            AV81Pgmdesc = "Datos de Ítem";
            AV80Pgmname = "PELNORA055";
            AV52Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
            AV53Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
            edtavIndexof_Visible = 0;
            // AssignProp sends the changed property to the client, with the integer formatted as
            // text, so 0 goes out as "0".
            AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
            chkavIsbuscoudadoscombo.Visible = 0;
            AssignProp("", false, chkavIsbuscoudadoscombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsbuscoudadoscombo.Visible), 5, 0), true);
            cmbavNovosimnao.Visible = 0;
            AssignProp("", false, cmbavNovosimnao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavNovosimnao.Visible), 5, 0), true);
            edtavAlterar_Enabled = 0;
            edtavExcluir_Enabled = 0;
            edtavCtlcfeitecodtpocodigo_Enabled = 0;
            edtavCtlcfeitecodcodigo_Enabled = 0;
            edtavCtlcaditegtinseq_Enabled = 0;
            // In delete mode the edit column, the "new" button and the "add" button are all
            // hidden, so the page offers no way to change the code list.
            if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
            {
               edtavAlterar_Visible = 0;
            }
            if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
            {
               bttBtnnuevo_Visible = 0;
               AssignProp("", false, bttBtnnuevo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnuevo_Visible), 5, 0), true);
            }
            if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
            {
               bttBtnadicionar_Visible = 0;
               AssignProp("", false, bttBtnadicionar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionar_Visible), 5, 0), true);
            }
            fix_multi_value_controls( ) ;
         }

		protected void STRUP7W0( )
		{
			// Order matters: the formulas and the start event run before the posted values are
			// read, so on a POST the values read below replace any that E167W2 set, such as
			// AV45CadIteGtinCod and AV65NovoSimNao.
			this.before_start_formulas();
			// wbGlbDoneStart stays 0 while the start event runs and is set to 1 once it finishes.
			context.wbGlbDoneStart = 0;
			E167W2 ();
			context.wbGlbDoneStart = 1;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Rebuilds the record and the code collection from hidden fields in the posted
				// form, so the later per-row reads update objects that already hold the earlier
				// values.
				ajax_req_read_hidden_sdt(cgiGet( "Tnuc019"), AV32TNUC019);
				ajax_req_read_hidden_sdt(cgiGet( "Sdtdigitemcodigos"), AV49SDTDIGItemCodigos);
				// nRC_GXsfl_89 is the number of grid rows that the client posted, and it bounds
				// the row loop below.
				nRC_GXsfl_89 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_89"), ",", "."));
				nRC_GXsfl_89 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_89"), ",", "."));
				nGXsfl_89_fel_idx = 0;
				while ( nGXsfl_89_fel_idx < nRC_GXsfl_89 )
				{
               // The row index goes up by one each pass, but on the last page it wraps to 1 once
               // it passes the records per page. For example, with 10 per page and index 10, the
               // next value is 1 instead of 11.
               nGXsfl_89_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_89_fel_idx+1>subGrid1_fnc_Recordsperpage()) ? 1 : nGXsfl_89_fel_idx+1);
               // Builds a four-digit, zero-padded row suffix, so row 7 becomes "0007".
               // SubsflControlProps_fel_892 uses it to form that row's control names.
               sGXsfl_89_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_892( ) ;
               AV73GXV7 = nGXsfl_89_fel_idx;
               // Row indexes are 1-based positions in the collection, so a posted row beyond
               // Count, or index 0, is read for security only and its values are ignored.
               if ( ( AV49SDTDIGItemCodigos.Count >= AV73GXV7 ) && ( AV73GXV7 > 0 ) )
               {
                  AV49SDTDIGItemCodigos.CurrentItem = ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV73GXV7));
                  AV52Alterar = cgiGet( edtavAlterar_Internalname);
                  AV53Excluir = cgiGet( edtavExcluir_Internalname);
                  ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV73GXV7)).gxTpr_Cfeitecodtpocodigo = cgiGet( edtavCtlcfeitecodtpocodigo_Internalname);
                  ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV73GXV7)).gxTpr_Cfeitecodcodigo = cgiGet( edtavCtlcfeitecodcodigo_Internalname);
                  // The sequence must lie between 0 and 9999999999. A value outside that range,
                  // such as "-5", adds the bad-number message, marks the error, moves the focus to
                  // the field and stores 0.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCADITEGTINSEQ");
                     GX_FocusControl = edtavCtlcaditegtinseq_Internalname;
                     wbErr = true;
                     ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV73GXV7)).gxTpr_Caditegtinseq = 0;
                  }
                  else
                  {
                     ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV73GXV7)).gxTpr_Caditegtinseq = (long)(context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", "."));
                  }
               }
               // A nonzero GxWebError after the row check ends the whole method at once, leaving
               // the remaining rows and all form fields unread.
               CheckSecurityRow7W89( sGXsfl_89_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // When no rows were posted, the index is still 0, so the first row's control names are
            // set up anyway.
            if ( nGXsfl_89_fel_idx == 0 )
            {
               nGXsfl_89_idx = 1;
               sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
               SubsflControlProps_892( ) ;
            }
            nGXsfl_89_fel_idx = 1;
            // The form fields are copied one by one into the record.
            AV32TNUC019.gxTpr_Caditenome = cgiGet( edtavCtlcaditenome_Internalname);
            cmbavCtlcaditeindfaturacao.Name = cmbavCtlcaditeindfaturacao_Internalname;
            cmbavCtlcaditeindfaturacao.CurrentValue = cgiGet( cmbavCtlcaditeindfaturacao_Internalname);
            // The posted combo text is parsed with "." as the decimal point and then narrowed to
            // short.
            AV32TNUC019.gxTpr_Caditeindfaturacao = (short)(NumberUtil.Val( cgiGet( cmbavCtlcaditeindfaturacao_Internalname), "."));
            AV32TNUC019.gxTpr_Caditeunimedida = cgiGet( edtavCtlcaditeunimedida_Internalname);
            // The unit value allows 11 integer digits and 6 decimals, from 0 to
            // 99999999999.999999. Values outside that range are stored as 0, with an error.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlcaditevalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcaditevalunitario_Internalname), ",", ".") > 99999999999.999999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCADITEVALUNITARIO");
               GX_FocusControl = edtavCtlcaditevalunitario_Internalname;
               // Unlike the grid check, this one also echoes the focus target to the client.
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32TNUC019.gxTpr_Caditevalunitario = 0;
            }
            else
            {
               AV32TNUC019.gxTpr_Caditevalunitario = context.localUtil.CToN( cgiGet( edtavCtlcaditevalunitario_Internalname), ",", ".");
            }
            cmbavCtlcaditeageresponsavel.Name = cmbavCtlcaditeageresponsavel_Internalname;
            cmbavCtlcaditeageresponsavel.CurrentValue = cgiGet( cmbavCtlcaditeageresponsavel_Internalname);
            AV32TNUC019.gxTpr_Caditeageresponsavel = cgiGet( cmbavCtlcaditeageresponsavel_Internalname);
            AV32TNUC019.gxTpr_Caditencm = cgiGet( edtavCtlcaditencm_Internalname);
            cmbavCaditegtintipo.Name = cmbavCaditegtintipo_Internalname;
            cmbavCaditegtintipo.CurrentValue = cgiGet( cmbavCaditegtintipo_Internalname);
            // The GTIN type and code go into page variables instead of the record and are echoed
            // back to the client.
            AV46CadIteGtinTipo = cgiGet( cmbavCaditegtintipo_Internalname);
            AssignAttri("", false, "AV46CadIteGtinTipo", AV46CadIteGtinTipo);
            cmbavCaditegtincod.Name = cmbavCaditegtincod_Internalname;
            cmbavCaditegtincod.CurrentValue = cgiGet( cmbavCaditegtincod_Internalname);
            AV45CadIteGtinCod = cgiGet( cmbavCaditegtincod_Internalname);
            AssignAttri("", false, "AV45CadIteGtinCod", AV45CadIteGtinCod);
            cmbavNovosimnao.Name = cmbavNovosimnao_Internalname;
            cmbavNovosimnao.CurrentValue = cgiGet( cmbavNovosimnao_Internalname);
            AV65NovoSimNao = cgiGet( cmbavNovosimnao_Internalname);
            AssignAttri("", false, "AV65NovoSimNao", AV65NovoSimNao);
            AV48isBuscouDadosCombo = StringUtil.StrToBool( cgiGet( chkavIsbuscoudadoscombo_Internalname));
            AssignAttri("", false, "AV48isBuscouDadosCombo", AV48isBuscouDadosCombo);
            // IndexOf must lie between 0 and 9999. Out of range it is reset to 0, and the 0 is
            // sent to the client.
            if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
               GX_FocusControl = edtavIndexof_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV47IndexOf = 0;
               AssignAttri("", false, "AV47IndexOf", StringUtil.LTrimStr( (decimal)(AV47IndexOf), 4, 0));
            }
            else
            {
               AV47IndexOf = (short)(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."));
               AssignAttri("", false, "AV47IndexOf", StringUtil.LTrimStr( (decimal)(AV47IndexOf), 4, 0));
            }
            AV39isCadIteQtdDecimais = StringUtil.StrToBool( cgiGet( chkavIscaditeqtddecimais_Internalname));
            AssignAttri("", false, "AV39isCadIteQtdDecimais", AV39isCadIteQtdDecimais);
            AV32TNUC019.gxTpr_Caditereciboelectronico = StringUtil.StrToBool( cgiGet( chkavCtlcaditereciboelectronico_Internalname));
            // The decimal count must lie between 0 and 9. The value 9 is the one E167W2 treats as
            // "no decimal count set".
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlcaditeqtddecimais_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcaditeqtddecimais_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCADITEQTDDECIMAIS");
               GX_FocusControl = edtavCtlcaditeqtddecimais_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32TNUC019.gxTpr_Caditeqtddecimais = 0;
            }
            else
            {
               AV32TNUC019.gxTpr_Caditeqtddecimais = (short)(context.localUtil.CToN( cgiGet( edtavCtlcaditeqtddecimais_Internalname), ",", "."));
            }
            // The description is stored in upper case, so "caja" becomes "CAJA".
            AV32TNUC019.gxTpr_Caditedescricao = StringUtil.Upper( cgiGet( edtavCtlcaditedescricao_Internalname));
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POSTs skip all the reading and only run dynload_actions.
            dynload_actions( ) ;
         }
      }

		protected void GXStart( )
		{
         /* Execute user event: E167W2 */
         E167W2 ();
         if (returnInSub) return;
      }

		/// <summary>
		/// The start routine. It resets returnInSub so that S112 or S122 can set it to stop the
		/// routine early.
		/// </summary>
		protected void E167W2( )
		{
         /* Start Routine */
         returnInSub = false;
         // Returns four flags for this page name. A zero in a flag selects one of the error codes
         // below.
         new pnuc002(context ).execute(  AV80Pgmname, out  AV18ObjUsrConsultar, out  AV20ObjUsrIncluir, out  AV17ObjUsrAlterar, out  AV19ObjUsrExcluir) ;
         GXt_char1 = AV54ParFormatoV233;
         // The out argument needs a plain variable, so GXt_char1 holds the result before it is
         // copied into AV54ParFormatoV233.
         new pcfe171(context ).execute( out  GXt_char1) ;
         AV54ParFormatoV233 = GXt_char1;
         AssignAttri("", false, "AV54ParFormatoV233", AV54ParFormatoV233);
         // Writes a hidden field that holds a signed token of the trimmed format value.
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV233", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54ParFormatoV233, "")), context));
         GXt_char1 = AV58ParFormatoV232;
         new pcfe170(context ).execute( out  GXt_char1) ;
         AV58ParFormatoV232 = GXt_char1;
         // Error code 1 applies whenever the first flag is 0, whatever the mode. Otherwise codes
         // 2, 3 and 4 apply when the mode is UPD, INS or DLT and its matching flag is 0. For
         // example, Modo "UPD" with AV17ObjUsrAlterar 0 gives 2, and any other mode gives 0.
         if ( 0 == AV18ObjUsrConsultar )
         {
            AV36TipoErro = 1;
         }
         else if ( ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) && ( 0 == AV17ObjUsrAlterar ) )
         {
            AV36TipoErro = 2;
         }
         else if ( ( StringUtil.StrCmp(AV16Modo, "INS") == 0 ) && ( 0 == AV20ObjUsrIncluir ) )
         {
            AV36TipoErro = 3;
         }
         else if ( ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 ) && ( 0 == AV19ObjUsrExcluir ) )
         {
            AV36TipoErro = 4;
         }
         else
         {
            AV36TipoErro = 0;
         }
         if ( 0 != AV36TipoErro )
         {
            GXKey = Crypto.GetSiteKey( );
            // Builds the redirect text as the page name, the code, a comma and the program name,
            // so code 3 gives "pelnora004.aspx3,PELNORA055". A six-character checksum is appended,
            // and the text is encrypted with the site key.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(AV36TipoErro),4,0)) + "," + UrlEncode(StringUtil.RTrim(AV80Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // The routine does not return after the redirect, so the steps below still run.
            context.wjLocDisableFrm = 1;
         }
         // Fills AV5VariaveisGlobais using argument 2. Its Rucempresa value is both shown on the
         // page and used as the key for loading the record.
         new pnuc004(context ).execute(  2, ref  AV5VariaveisGlobais) ;
         AV61empRuc = AV5VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV61empRuc", AV61empRuc);
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61empRuc, "")), context));
         // The help captions are HTML icon markup whose span holds the tooltip text.
         lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:320px;\">ct_Necessário para agentes/responsáveis. Corresponde indicar, para cada transação, se agente/responsável:<br>- Sobre um produto ou serviço vendido<br>- Ou sobre um conceito associado a produto ou serviço vendido.</span></i>";
         AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
         lblTxbajuda2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:250px;\">Obligatorio para productos identificados por Código de Barras.</span></i>";
         AssignProp("", false, lblTxbajuda2_Internalname, "Caption", lblTxbajuda2_Caption, true);
         lblTxbajuda3_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto ml5\"><span style=\"width:250px;\">Si fue seleccionado un tipo de código obligatoriamente deberá informar el Código de acuerdo al tipo de codificación indicado.</span></i>";
         AssignProp("", false, lblTxbajuda3_Internalname, "Caption", lblTxbajuda3_Caption, true);
         lblTxbajudaiteqtddecimais_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 3px;\"><span style=\"width:320px;\">Especifica la cantidad de decimales que deben ser impresos en el campo cantidad del ítem. Acepta valores: 0, 1, 2 o 3.</span></i>";
         AssignProp("", false, lblTxbajudaiteqtddecimais_Internalname, "Caption", lblTxbajudaiteqtddecimais_Caption, true);
         // Builds the breadcrumb: the current page, then two earlier pages with links. Each change
         // is resent to the client, and the final object is stored as XML under the session key
         // "Bread".
         AV22SDTBRead.gxTpr_Nometelaatual = AV81Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Nometelaanterior2 = "Ítems de la digitación";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora054.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV29WebSession.Set("Bread", AV22SDTBRead.ToXml(false, true, "", ""));
         // 9 means "decimal count not set". In UPD and DLT mode the loaded record's value replaces
         // it.
         AV42CadIteQtdDecimais = 9;
         if ( ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 ) )
         {
            // Loads the record by company RUC and the item code parameter before S112 runs.
            AV32TNUC019.Load(AV5VariaveisGlobais.gxTpr_Rucempresa, AV31CadIteCodigoParm);
            AV42CadIteQtdDecimais = AV32TNUC019.gxTpr_Caditeqtddecimais;
            /* Execute user subroutine: S112 */
            S112 ();
            if (returnInSub) return;
            // In delete mode every input and button is disabled and the Enter button reads
            // "Eliminar". A confirmation message is placed in the message label.
            if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
            {
               edtavCtlcaditenome_Enabled = 0;
               AssignProp("", false, edtavCtlcaditenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcaditenome_Enabled), 5, 0), true);
               cmbavCtlcaditeindfaturacao.Enabled = 0;
               AssignProp("", false, cmbavCtlcaditeindfaturacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlcaditeindfaturacao.Enabled), 5, 0), true);
               edtavCtlcaditeunimedida_Enabled = 0;
               AssignProp("", false, edtavCtlcaditeunimedida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcaditeunimedida_Enabled), 5, 0), true);
               edtavCtlcaditevalunitario_Enabled = 0;
               AssignProp("", false, edtavCtlcaditevalunitario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcaditevalunitario_Enabled), 5, 0), true);
               cmbavCtlcaditeageresponsavel.Enabled = 0;
               AssignProp("", false, cmbavCtlcaditeageresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlcaditeageresponsavel.Enabled), 5, 0), true);
               edtavCtlcaditedescricao_Enabled = 0;
               AssignProp("", false, edtavCtlcaditedescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcaditedescricao_Enabled), 5, 0), true);
               edtavCtlcaditeqtddecimais_Enabled = 0;
               AssignProp("", false, edtavCtlcaditeqtddecimais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcaditeqtddecimais_Enabled), 5, 0), true);
               edtavCtlcaditencm_Enabled = 0;
               AssignProp("", false, edtavCtlcaditencm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcaditencm_Enabled), 5, 0), true);
               chkavIscaditeqtddecimais.Enabled = 0;
               AssignProp("", false, chkavIscaditeqtddecimais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIscaditeqtddecimais.Enabled), 5, 0), true);
               cmbavCaditegtincod.Enabled = 0;
               AssignProp("", false, cmbavCaditegtincod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaditegtincod.Enabled), 5, 0), true);
               cmbavCaditegtintipo.Enabled = 0;
               AssignProp("", false, cmbavCaditegtintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaditegtintipo.Enabled), 5, 0), true);
               bttBtnadicionar_Enabled = 0;
               AssignProp("", false, bttBtnadicionar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnadicionar_Enabled), 5, 0), true);
               edtavAlterar_Enabled = 0;
               bttBtnnuevo_Enabled = 0;
               AssignProp("", false, bttBtnnuevo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnnuevo_Enabled), 5, 0), true);
               bttBtn_enter_Caption = "Eliminar";
               AssignProp("", false, bttBtn_enter_Internalname, "Caption", bttBtn_enter_Caption, true);
               GXt_char1 = "";
               new pnuc037(context ).execute( "Confirme la eliminación del registro", 4, "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         // Client script: checking the decimals box sets the decimals field to 0 and shows its
         // block, and unchecking sets it to 9 and hides the block.
         AV40Html = "<script>" + "\t" + "$(function() {" + "\t\t" + "$('#" + chkavIscaditeqtddecimais_Internalname + "').change(function() {" + "\t\t\t" + "console.log('Checado?', this.checked);" + "\t\t\t" + "if (this.checked) {" + "\t\t\t\t" + "gx.fn.setControlValue('" + edtavCtlcaditeqtddecimais_Internalname + "', 0, null);" + "\t\t\t\t" + "$('#" + divDivcaditeqtddecimais_Internalname + "').show();" + "\t\t\t" + "} else {" + "\t\t\t\t" + "gx.fn.setControlValue('" + edtavCtlcaditeqtddecimais_Internalname + "', 9, null);" + "\t\t\t\t" + "$('#" + divDivcaditeqtddecimais_Internalname + "').hide();" + "\t\t\t" + "}" + "\t\t" + "});";
         // A record with a set decimal count, for example 2, gets its box checked directly without
         // firing change, so the field keeps 2. When the count is 9, change is fired, which sets
         // the field to 9 and hides the block.
         if ( AV42CadIteQtdDecimais != 9 )
         {
            AV40Html = AV40Html + "\t" + "$('#" + chkavIscaditeqtddecimais_Internalname + "')[0].checked = true;";
         }
         else
         {
            AV40Html = AV40Html + "\t" + "$('#" + chkavIscaditeqtddecimais_Internalname + "').change();";
         }
         AV40Html = AV40Html + "\t" + "});</script>";
         lblTxthtml_Caption = AV40Html;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // The counter rises on every run of the start routine. Only the first run sets NovoSimNao
         // and the session key "NovoCodigo" to "N".
         AV66count = (short)(AV66count+1);
         AssignAttri("", false, "AV66count", StringUtil.LTrimStr( (decimal)(AV66count), 4, 0));
         if ( AV66count == 1 )
         {
            AV65NovoSimNao = "N";
            AssignAttri("", false, "AV65NovoSimNao", AV65NovoSimNao);
            AV29WebSession.Set("NovoCodigo", "N");
         }
         // The code-type list is fetched only while the flag is false. The flag is set first and
         // echoed back to the client.
         if ( ! AV48isBuscouDadosCombo )
         {
            AV48isBuscouDadosCombo = true;
            AssignAttri("", false, "AV48isBuscouDadosCombo", AV48isBuscouDadosCombo);
            GXt_objcol_SdtSDTTiposDeCodigo_item2 = AV51SDTTiposDeCodigo;
            new pcfe160(context ).execute( out  GXt_objcol_SdtSDTTiposDeCodigo_item2) ;
            AV51SDTTiposDeCodigo = GXt_objcol_SdtSDTTiposDeCodigo_item2;
         }
         // A blank first entry comes first, then each type's abbreviation, used as both the value
         // and the text.
         cmbavCaditegtintipo.addItem("", "", 0);
         AV82GXV14 = 1;
         while ( AV82GXV14 <= AV51SDTTiposDeCodigo.Count )
         {
            AV57Item = ((SdtSDTTiposDeCodigo_item)AV51SDTTiposDeCodigo.Item(AV82GXV14));
            ((GXWebListControl)cmbavCaditegtintipo).addItem(AV57Item.gxTpr_Tipcodsigla, AV57Item.gxTpr_Tipcodsigla, 0);
            AV82GXV14 = (int)(AV82GXV14+1);
         }
         // When the second format value is "N", the "ARCE" entry is removed from the type list.
         if ( StringUtil.StrCmp(AV58ParFormatoV232, "N") == 0 )
         {
            ((GXWebListControl)cmbavCaditegtintipo).removeItem( "ARCE");
         }
         // Takes the GTIN code from the session key "GtinCode", offers it as the single code
         // option and then removes it from the session, so each stored code is used only once.
         AV45CadIteGtinCod = AV29WebSession.Get("GtinCode");
         AssignAttri("", false, "AV45CadIteGtinCod", AV45CadIteGtinCod);
         ((GXWebListControl)cmbavCaditegtincod).addItem(AV45CadIteGtinCod, AV45CadIteGtinCod, 0);
         AV29WebSession.Remove("GtinCode");
         // S122 runs only when an item code parameter is present, that is, nonzero.
         if ( 0 != AV31CadIteCodigoParm )
         {
            /* Execute user subroutine: S122 */
            S122 ();
            if (returnInSub) return;
         }
         // Whatever happened above, NovoSimNao ends the start routine as "N".
         AV65NovoSimNao = "N";
         AssignAttri("", false, "AV65NovoSimNao", AV65NovoSimNao);
      }

		public void GXEnter( )
		{
			/* Execute user event: E117W2 */
			E117W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The Enter routine. If S132 sets returnInSub, the record is not sent back to the client.
		/// </summary>
		protected void E117W2( )
		{
         /* Enter Routine */
         returnInSub = false;
         /* Execute user subroutine: S132 */
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32TNUC019", AV32TNUC019);
      }

	}

}
