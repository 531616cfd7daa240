/*
 * Builds the HTML for this web panel's two header tables and for each row of the Grdobjetos grid,
 * and takes in the panel's four call parameters. setparameters copies user code, company code,
 * mode and a fourth string into AV variables and writes a signed hidden token for each one.
 * getresponse then runs the PABB2, WSBB2 and WEBB2 phases with output wrapped, using a local
 * message list for the duration. sendrow_472 turns the current row's AV values into one grid row,
 * keyed by the four-digit index in sGXsfl_47_idx, writes a per-row hash of the group value, and
 * moves the index on. The Internalname fields are shared state that SubsflControlProps_472
 * rebuilds from that index, so they must match the row before any of its controls are emitted.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class pelnora097 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// When wbgen is true, writes a one-cell table holding the combo bound to AV13EmpCodigo; in
		/// both branches it ends by calling wb_table3_24_BB2e with the same flag.
		/// </summary>
		protected void wb_table3_24_BB2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The focus handler embeds whatever grid row index sGXsfl_47_idx holds at this
				// moment, because that field is shared with the grid rendering.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'"+sGXsfl_47_idx+"',0)\"";
				// The company code is shown as integer text of up to 10 digits, trimmed, so 42
				// becomes "42"; the combo's selected value uses the same form.
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmpcodigo, cmbavEmpcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0)), 1, cmbavEmpcodigo_Jsonclick, 5, "'',false,'EVEMPCODIGO.CLICK.'", "int", "", 1, cmbavEmpcodigo.Enabled, 1, (short)0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,27);\"", "", true, (short)1, "HLP_PELNORA097.htm");
				cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0));
				// Sends the combo's list of values to the client after CurrentValue is set, so the
				// selection and the list stay in step.
				AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", (string)(cmbavEmpcodigo.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_24_BB2e( true) ;
			}
			else
			{
				wb_table3_24_BB2e( false) ;
			}
		}

		/// <summary>
		/// When wbgen is true, writes one table row with three cells: a 278px text edit for
		/// AV83PerChaveSocio, a caption label, and an 85px combo for AV88ChaveSimNao; in both
		/// branches it ends by calling wb_table2_12_BB2e with the same flag.
		/// </summary>
		protected void wb_table2_12_BB2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:278px")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'"+sGXsfl_47_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavPerchavesocio_Internalname, AV83PerChaveSocio, StringUtil.RTrim( context.localUtil.Format( AV83PerChaveSocio, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,15);\"", "'',false,''", "", "", "", "", edtavPerchavesocio_Jsonclick, 0, "Detalhes", "", "", "", "", edtavPerchavesocio_Visible, edtavPerchavesocio_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, (short)0, (short)0, 0, (short)1, (short)-1, (short)-1, true, "", "start", true, "", "HLP_PELNORA097.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockpernome4_Internalname, "Agregar Clave de Socio", "", "", lblTextblockpernome4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblockpernome4_Visible, 1, 0, (short)0, "HLP_PELNORA097.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:85px")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'"+sGXsfl_47_idx+"',0)\"";
				// The value is right-trimmed so trailing padding does not stop it matching a combo
				// item code; CurrentValue below is set the same way.
				GxWebStd.gx_combobox_ctrl1( context, cmbavChavesimnao, cmbavChavesimnao_Internalname, StringUtil.RTrim( AV88ChaveSimNao), 1, cmbavChavesimnao_Jsonclick, 5, "'',false,'EVCHAVESIMNAO.CLICK.'", "svchar", "", cmbavChavesimnao.Visible, 1, 0, (short)0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,19);\"", "", true, (short)1, "HLP_PELNORA097.htm");
				cmbavChavesimnao.CurrentValue = StringUtil.RTrim( AV88ChaveSimNao);
				AssignProp("", false, cmbavChavesimnao_Internalname, "Values", (string)(cmbavChavesimnao.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_12_BB2e( true) ;
			}
			else
			{
				wb_table2_12_BB2e( false) ;
			}
		}

		/// <summary>
		/// createObjects and initialize run before the parameters are read, so the values assigned
		/// below are not overwritten by initialization; the parameters are taken by position 0 to
		/// 3.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV50pUsrCodigo = Convert.ToInt64(getParm(obj,0));
			AssignAttri("", false, "AV50pUsrCodigo", StringUtil.LTrimStr( (decimal)(AV50pUsrCodigo), 10, 0));
			// The token is computed from the value formatted with the ZZZZZZZZZ9 picture, which
			// gives a fixed-width text of up to 10 characters, rather than from the raw number.
			GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO"+"", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50pUsrCodigo), "ZZZZZZZZZ9"), context));
			AV71pEmpCodigo = Convert.ToInt64(getParm(obj,1));
			AssignAttri("", false, "AV71pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV71pEmpCodigo), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPEMPCODIGO"+"", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV71pEmpCodigo), "ZZZZZZZZZ9"), context));
			AV76Modo = (string)getParm(obj,2);
			AssignAttri("", false, "AV76Modo", AV76Modo);
			// Both string parameters are right-trimmed after formatting before their tokens are
			// computed, so trailing blanks do not change the token.
			GxWebStd.gx_hidden_field( context, "gxhash_vMODO"+"", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76Modo, "")), context));
			AV81RENVOROOrPELNORA057 = (string)getParm(obj,3);
			AssignAttri("", false, "AV81RENVOROOrPELNORA057", AV81RENVOROOrPELNORA057);
			GxWebStd.gx_hidden_field( context, "gxhash_vRENVOROORHNUC057"+"", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81RENVOROOrPELNORA057, "")), context));
		}

		/// <summary>
		/// Stores the current message list, points the context at LclMsgLst, and then runs the
		/// three phases in order before cleanup; the old list and the unwrapped state are restored
		/// only at the end. No try/finally is used, so an exception in a phase leaves both changed.
		/// The HTML goes through the context, and the method returns an empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PABB2( ) ;
			WSBB2( ) ;
			WEBB2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public  void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache-invalidation token, then each script in
		/// Form.Jscriptsrc, which is read as a 1-based list from 1 to Count inclusive; an empty
		/// list adds no scripts.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Unlike the stylesheet, these scripts carry a fixed query string rather than a
				// generated token.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202642320112193", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The messages script gets a generated cache token, while the panel's own script gets a
		/// fixed query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("pelnora097.js", "?202642320112193", false, true);
		}

		/// <summary>
		/// Builds each row control id by appending the padded row index, so index "0003" gives
		/// "vSISOBJGRUPO_0003"; this must run whenever sGXsfl_47_idx changes.
		/// </summary>
		protected void SubsflControlProps_472( )
		{
			cmbavSisobjgrupo_Internalname = "vSISOBJGRUPO_"+sGXsfl_47_idx;
			chkavAcessoobjeto_Internalname = "vACESSOOBJETO_"+sGXsfl_47_idx;
			edtavSisobjdescricao_Internalname = "vSISOBJDESCRICAO_"+sGXsfl_47_idx;
			cmbavTipoacessoobjeto_Internalname = "vTIPOACESSOOBJETO_"+sGXsfl_47_idx;
			edtavSisobjnome_Internalname = "vSISOBJNOME_"+sGXsfl_47_idx;
		}

		/// <summary>
		/// Same id scheme as SubsflControlProps_472, but it appends sGXsfl_47_fel_idx instead of
		/// the main row index.
		/// </summary>
		protected void SubsflControlProps_fel_472( )
		{
			cmbavSisobjgrupo_Internalname = "vSISOBJGRUPO_"+sGXsfl_47_fel_idx;
			chkavAcessoobjeto_Internalname = "vACESSOOBJETO_"+sGXsfl_47_fel_idx;
			edtavSisobjdescricao_Internalname = "vSISOBJDESCRICAO_"+sGXsfl_47_fel_idx;
			cmbavTipoacessoobjeto_Internalname = "vTIPOACESSOOBJETO_"+sGXsfl_47_fel_idx;
			edtavSisobjnome_Internalname = "vSISOBJNOME_"+sGXsfl_47_fel_idx;
		}

		protected void sendrow_472( )
		{
			// Pads the numeric index to four digits with leading zeros, so 3 becomes "0003"; the
			// control ids and the hidden hash names depend on this exact form.
			sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
			SubsflControlProps_472( ) ;
			WBBB0( ) ;
			GrdobjetosRow = GXWebRow.GetNew(context,GrdobjetosContainer);
			// Backcolorstyle values 0 to 3 each set Backstyle and possibly Linesclass; any other
			// value leaves them as the previous row set them.
			if ( subGrdobjetos_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdobjetos_Backstyle = 0;
				// Linesclass changes only when a base class is set; with an empty class it keeps
				// its earlier value.
				if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
				{
					subGrdobjetos_Linesclass = subGrdobjetos_Class+"Odd";
				}
			}
			else if ( subGrdobjetos_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdobjetos_Backstyle = 0;
				subGrdobjetos_Backcolor = subGrdobjetos_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
				{
					subGrdobjetos_Linesclass = subGrdobjetos_Class+"Uniform";
				}
			}
			else if ( subGrdobjetos_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrdobjetos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
				{
					subGrdobjetos_Linesclass = subGrdobjetos_Class+"Odd";
				}
				subGrdobjetos_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrdobjetos_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdobjetos_Backstyle = 1;
				// Divides the row index minus one by two as a decimal, takes that modulo 2 and
				// truncates, so rows come in pairs: index 1 gives 0 and 2 gives 0.5, both 0, so
				// Odd; 3 gives 1 and 4 gives 1.5, both 1, so Even; 5 gives 2 mod 2 = 0, so Odd
				// again.
				if ( ((long)(((decimal)(nGXsfl_47_idx-1)/ (decimal)(2)) % (decimal)(2))) == 0 )
				{
					subGrdobjetos_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
					{
						subGrdobjetos_Linesclass = subGrdobjetos_Class+"Odd";
					}
				}
				else
				{
					subGrdobjetos_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdobjetos_Class, "") != 0 )
					{
						subGrdobjetos_Linesclass = subGrdobjetos_Class+"Even";
					}
				}
			}
			// In wrapped output, an HTML tr is opened only on odd indexes and closed only on even
			// ones further down, so two grid rows share one tr; after an odd row count, the last
			// tr is not closed by this method.
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				if ( ((int)((nGXsfl_47_idx) % (2))) == 1 )
				{
					context.WriteHtmlText( "<tr class=\""+subGrdobjetos_Linesclass+"\" style=\""+""+"\" data-gxrow=\""+sGXsfl_47_idx+"\">") ;
				}
			}
			GrdobjetosRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", subGrdobjetos_Linesclass, ""});
			GrdobjetosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
			/* Div Control */
			GrdobjetosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[]{(string)(divDivgrupo_Internalname)+"_"+sGXsfl_47_idx,(short)1,(short)0,"px",(short)0,"px",divDivgrupo_Class,"start","top","","","div"});
			/* ComboBox */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'',false,'"+sGXsfl_47_idx+"',47)\"";
			// The group items, codes 1 to 5, are added only when the combo is empty during an Ajax
			// call, so rows after the first reuse the filled list.
			if ( ( cmbavSisobjgrupo.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vSISOBJGRUPO_" + sGXsfl_47_idx;
				cmbavSisobjgrupo.Name = GXCCtl;
				cmbavSisobjgrupo.WebTags = "";
				cmbavSisobjgrupo.addItem("1", "Empresa", 0);
				cmbavSisobjgrupo.addItem("2", "Sucursal", 0);
				cmbavSisobjgrupo.addItem("3", "Informes", 0);
				cmbavSisobjgrupo.addItem("4", "General", 0);
				cmbavSisobjgrupo.addItem("5", "Digitación", 0);
				if ( cmbavSisobjgrupo.ItemCount > 0 )
				{
					// Turns the group number into text (3 becomes "3"), takes the value the combo
					// accepts for it, and parses that back with "." as the decimal separator.
					AV42SisObjGrupo = (short)(NumberUtil.Val( cmbavSisobjgrupo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42SisObjGrupo), 2, 0))), "."));
				}
			}
			/* ComboBox */
			GrdobjetosRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)(cmbavSisobjgrupo),(string)(cmbavSisobjgrupo_Internalname),StringUtil.Trim( StringUtil.Str( (decimal)(AV42SisObjGrupo), 2, 0)),(short)1,(string)(cmbavSisobjgrupo_Jsonclick),(short)0,"'',false,''","int","",cmbavSisobjgrupo.Visible,cmbavSisobjgrupo.Enabled,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,51);\"","",(bool)(true),(short)1});
			cmbavSisobjgrupo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SisObjGrupo), 2, 0));
			// The last argument is false while bGXsfl_47_Refreshing is set.
			AssignProp("", false, cmbavSisobjgrupo_Internalname, "Values", (string)(cmbavSisobjgrupo.ToJavascriptSource()), !bGXsfl_47_Refreshing);
			GrdobjetosRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[]{"start", "top", "div"});
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				GrdobjetosContainer.CloseTag("cell");
			}
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				GrdobjetosContainer.CloseTag("row");
			}
			GrdobjetosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdobjetos_Linesclass, ""});
			GrdobjetosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			/* Check box */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'"+sGXsfl_47_idx+"',47)\"";
			ClassString = "NoClass";
			StyleString = "";
			// Unlike the combos, the checkbox name is reset on every row, so it always carries the
			// current row index.
			GXCCtl = "vACESSOOBJETO_" + sGXsfl_47_idx;
			chkavAcessoobjeto.Name = GXCCtl;
			chkavAcessoobjeto.WebTags = "";
			chkavAcessoobjeto.Caption = "";
			chkavAcessoobjeto.CheckedValue = "false";
			// The bool is converted to text and back, so AV59AcessoObjeto holds the value that
			// will be rendered.
			AV59AcessoObjeto = StringUtil.StrToBool( StringUtil.BoolToStr( AV59AcessoObjeto));
			GrdobjetosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {chkavAcessoobjeto_Internalname,StringUtil.BoolToStr( AV59AcessoObjeto),"","",((GXCheckbox)chkavAcessoobjeto).Visible,((GXCheckbox)chkavAcessoobjeto).Enabled,"true","",(string)(StyleString),(string)(ClassString),"","",TempTags+" onblur=\";gx.evt.onblur(this,54);\""});
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				GrdobjetosContainer.CloseTag("cell");
			}
			/* Cell Attribute */
			GrdobjetosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_47_idx+"',47)\"";
			ROClassString = "Attribute";
			// The "@!" picture formats the description in uppercase on the server, and the
			// onchange and onblur handlers uppercase it again in the browser.
			GrdobjetosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)(edtavSisobjdescricao_Internalname),(string)(AV41SisObjDescricao),(string)(StringUtil.RTrim( context.localUtil.Format( AV41SisObjDescricao, "@!"))),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,56);\"",(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavSisobjdescricao_Jsonclick),(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavSisobjdescricao_Visible,(int)edtavSisobjdescricao_Enabled,(short)0,(string)"text",(string)"",(short)50,(string)"chr",(short)1,(string)"row",(short)200,(short)0,(short)0,(short)47,(short)1,(short)-1,(short)-1,(bool)(true),(string)"",(string)"start",(bool)(true),(string)""});
			/* ComboBox */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'"+sGXsfl_47_idx+"',47)\"";
			// Access-type items M, C and T are added under the same empty-and-Ajax condition as
			// the group combo, and AV60TipoAcessoObjeto is then replaced by the value the combo
			// accepts.
			if ( ( cmbavTipoacessoobjeto.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vTIPOACESSOOBJETO_" + sGXsfl_47_idx;
				cmbavTipoacessoobjeto.Name = GXCCtl;
				cmbavTipoacessoobjeto.WebTags = "";
				cmbavTipoacessoobjeto.addItem("M", "Manutenção", 0);
				cmbavTipoacessoobjeto.addItem("C", "Consulta", 0);
				cmbavTipoacessoobjeto.addItem("T", "Teste", 0);
				if ( cmbavTipoacessoobjeto.ItemCount > 0 )
				{
					AV60TipoAcessoObjeto = cmbavTipoacessoobjeto.getValidValue(AV60TipoAcessoObjeto);
				}
			}
			/* ComboBox */
			GrdobjetosRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)(cmbavTipoacessoobjeto),(string)(cmbavTipoacessoobjeto_Internalname),StringUtil.RTrim( AV60TipoAcessoObjeto),(short)1,(string)(cmbavTipoacessoobjeto_Jsonclick),(short)0,"'',false,''","svchar","",cmbavTipoacessoobjeto.Visible,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,57);\"","",(bool)(true),(short)1});
			cmbavTipoacessoobjeto.CurrentValue = StringUtil.RTrim( AV60TipoAcessoObjeto);
			AssignProp("", false, cmbavTipoacessoobjeto_Internalname, "Values", (string)(cmbavTipoacessoobjeto.ToJavascriptSource()), !bGXsfl_47_Refreshing);
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'"+sGXsfl_47_idx+"',47)\"";
			ROClassString = "Attribute";
			GrdobjetosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)(edtavSisobjnome_Internalname),(string)(AV43SisObjNome),(string)(StringUtil.RTrim( context.localUtil.Format( AV43SisObjNome, "@!"))),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,58);\"",(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavSisobjnome_Jsonclick),(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavSisobjnome_Visible,(short)1,(short)0,(string)"text",(string)"",(short)80,(string)"chr",(short)1,(string)"row",(short)100,(short)0,(short)0,(short)47,(short)1,(short)-1,(short)-1,(bool)(true),(string)"",(string)"start",(bool)(true),(string)""});
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				GrdobjetosContainer.CloseTag("cell");
			}
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				GrdobjetosContainer.CloseTag("row");
			}
			// The integrity hashes are written before the row is added, while sGXsfl_47_idx still
			// names this row.
			send_integrity_lvl_hashesBB2( ) ;
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				if ( ((int)((nGXsfl_47_idx) % (2))) == 0 )
				{
					context.WriteHtmlTextNl( "</tr>") ;
				}
			}
			// The row is added before sendsecurityrow_472 runs, and both happen before the index
			// moves on, so the hidden hash is named after this row.
			GrdobjetosContainer.AddRow(GrdobjetosRow);
			sendsecurityrow_472( ) ;
			// Moves to the next index, but wraps to 1 on the last page once the next index would
			// pass the records per page: with 10 per page, index 10 on the last page becomes 1,
			// and otherwise becomes 11.
			nGXsfl_47_idx = (int)(((subGrdobjetos_Islastpage==1)&&(nGXsfl_47_idx+1>subGrdobjetos_fnc_Recordsperpage( )) ? 1 : nGXsfl_47_idx+1));
			sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
			// Rebuilds the shared control ids so they point at the next row's index.
			SubsflControlProps_472( ) ;
			/* End function sendrow_472 */
		}

		/// <summary>
		/// Writes a hidden field named hsh_47_ plus the row index, holding an encrypted hash keyed
		/// by the site key over a salt and the row's group value formatted with "Z9"; for index
		/// "0002" and group 4 the salt is "hsh_47_0002PELNORA097". Only SisObjGrupo is covered, not
		/// the other row columns, and the hashed values are also written to the info log as JSON.
		/// </summary>
		protected void sendsecurityrow_472( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_47_" + sGXsfl_47_idx+"PELNORA097");
			forbiddenHiddens.Add("SisObjGrupo", context.localUtil.Format( (decimal)(AV42SisObjGrupo), "Z9"));
			GxWebStd.gx_hidden_field(context, "hsh"+"_47_" + sGXsfl_47_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("pelnora097:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}

}
