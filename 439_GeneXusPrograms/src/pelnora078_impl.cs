/*
 * Renders the "Grdempresas" grid of a web panel and prepares the panel's checkbox and combo
 * controls. StartGridControl150 sets up the grid header. Each call to sendrow_1502 adds one row
 * from the current AV30, AV28 and AV74 values and then moves the shared index nGXsfl_150_idx
 * forward. SubsflControlProps_1502 renames the per-row controls to match that index, and
 * sendsecurityrow_1502 writes a hashed hidden field for each row. getresponse runs the request
 * through PA9Q2, WS9Q2 and WE9Q2 with wrapped mode on and the message list swapped out, and
 * restores both afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		protected void StartGridControl150() {
			// In wrapped mode the header is written directly as an HTML table row. Otherwise the
			// grid and its columns are described to the container as properties.
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GrdempresasContainerDivS\" data-gxgridid=\"150\">") ;
				sStyleString = "";
				// The width is fixed, so the style string is always " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrdempresas_Internalname, subGrdempresas_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The title class suffix follows the back-color style. Style 0 gives
				// Class+"Title". Style 1 also copies the all-rows color into the title color and
				// gives Class+"UniformTitle". Any other style gives Class+"Title" with title back
				// style 1. An empty Class leaves Linesclass with whatever value it already had.
				if ( subGrdempresas_Backcolorstyle == 0 )
				{
					subGrdempresas_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrdempresas_Class) > 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Title";
					}
				}
				else
				{
					subGrdempresas_Titlebackstyle = 1;
					if ( subGrdempresas_Backcolorstyle == 1 )
					{
						subGrdempresas_Titlebackcolor = subGrdempresas_Allbackcolor;
						if ( StringUtil.Len( subGrdempresas_Class) > 0 )
						{
							subGrdempresas_Linesclass = subGrdempresas_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrdempresas_Class) > 0 )
						{
							subGrdempresas_Linesclass = subGrdempresas_Class+"Title";
						}
					}
				}
				// There are three header cells: a blank 16px cell over the remove column, "Código"
				// at 80px aligned to the end, and "Apodo de la sucursal" at 248px. These widths
				// match the cell widths that sendrow_1502 gives each row.
				context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\"  style=\"" + ""+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+edtavGridempcodigo_Class+"\"  style=\"" + ""+"\""+" >") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(248), 4, 0)+"px class=\""+edtavGridempnomsucursal_Class+"\"  style=\"" + ""+"\""+" >") ;
				context.SendWebValue( "Apodo de la sucursal") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// The grid name is set in both branches, so the container is named whichever mode
				// is used.
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			}
			else
			{
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
				GrdempresasContainer.AddObjectProperty("Header", subGrdempresas_Header);
				GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
				GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("CmpContext", "");
				GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
				// One GXWebColumn is created per grid column, in the same order in which
				// sendrow_1502 adds row cells: remove, code, branch nickname.
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV30gridExcluir));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridexcluir_Enabled), 5, 0, ".", "")));
				GrdempresasColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavGridexcluir_Jsonclick));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The code is written as an integer of up to 10 digits with no decimals and then
				// value-encoded.
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28gridEmpCodigo), 10, 0, ".", ""))));
				GrdempresasColumn.AddObjectProperty("Class", StringUtil.RTrim( edtavGridempcodigo_Class));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempcodigo_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV74gridEmpNomSucursal));
				GrdempresasColumn.AddObjectProperty("Class", StringUtil.RTrim( edtavGridempnomsucursal_Class));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempnomsucursal_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectedindex), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowselection), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectioncolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowhovering), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Hoveringcolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowcollapsing), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Collapsed), 1, 0, ".", "")));
			}
		}
		/// <summary>
		/// Fills the panel's checkboxes and combos and forces each bound variable to a value the
		/// control accepts. AssignAttri then sends the result to the client.
		/// </summary>
		protected void init_web_controls( )
		{
			chkavPdefuncionemitir.Name = "vPDEFUNCIONEMITIR";
			chkavPdefuncionemitir.WebTags = "";
			chkavPdefuncionemitir.Caption = "";
			AssignProp("", false, chkavPdefuncionemitir_Internalname, "TitleCaption", chkavPdefuncionemitir.Caption, true);
			chkavPdefuncionemitir.CheckedValue = "false";
			// Converting the bool to a string and back leaves the value as it is; the real point
			// of this step is the AssignAttri call that follows.
			AV56PdeFuncionEmitir = StringUtil.StrToBool( StringUtil.BoolToStr( AV56PdeFuncionEmitir));
			AssignAttri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
			chkavPdefuncionimprimir.Name = "vPDEFUNCIONIMPRIMIR";
			chkavPdefuncionimprimir.WebTags = "";
			chkavPdefuncionimprimir.Caption = "";
			AssignProp("", false, chkavPdefuncionimprimir_Internalname, "TitleCaption", chkavPdefuncionimprimir.Caption, true);
			chkavPdefuncionimprimir.CheckedValue = "false";
			AV55PdeFuncionImprimir = StringUtil.StrToBool( StringUtil.BoolToStr( AV55PdeFuncionImprimir));
			AssignAttri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
			cmbavPdeemissaooffline.Name = "vPDEEMISSAOOFFLINE";
			cmbavPdeemissaooffline.WebTags = "";
			// The only allowed values are "S" and "N". getValidValue brings AV67PdeEmissaoOffline
			// into that set before it is assigned.
			cmbavPdeemissaooffline.addItem("S", "Sí", 0);
			cmbavPdeemissaooffline.addItem("N", "No", 0);
			if ( cmbavPdeemissaooffline.ItemCount > 0 )
			{
				AV67PdeEmissaoOffline = cmbavPdeemissaooffline.getValidValue(AV67PdeEmissaoOffline);
				AssignAttri("", false, "AV67PdeEmissaoOffline", AV67PdeEmissaoOffline);
			}
			cmbavGridempadicionar.Name = "vGRIDEMPADICIONAR";
			cmbavGridempadicionar.WebTags = "";
			// This combo has a single item, "0", with empty text, so AV31gridEmpAdicionar is
			// reduced to a value the list accepts.
			cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "", 0);
			if ( cmbavGridempadicionar.ItemCount > 0 )
			{
				// Numeric combos go from number to trimmed string, through getValidValue, then
				// back through Val and ToEven rounding. For example, 0 becomes "0", which is
				// valid, and Val returns 0.
				AV31gridEmpAdicionar = (long)(Math.Round(NumberUtil.Val( cmbavGridempadicionar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31gridEmpAdicionar), 10, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV31gridEmpAdicionar", StringUtil.LTrimStr( (decimal)(AV31gridEmpAdicionar), 10, 0));
			}
			cmbavPdeestado.Name = "vPDEESTADO";
			cmbavPdeestado.WebTags = "";
			cmbavPdeestado.addItem("1", "Liberado", 0);
			cmbavPdeestado.addItem("2", "Bloqueado", 0);
			if ( cmbavPdeestado.ItemCount > 0 )
			{
				// Same round trip using a 2-digit string. Item values are "1" (Liberado) and "2"
				// (Bloqueado).
				AV21PdeEstado = (short)(Math.Round(NumberUtil.Val( cmbavPdeestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
			}
			cmbavModo.Name = "vMODO";
			cmbavModo.WebTags = "";
			cmbavModo.addItem("INS", "Insert", 0);
			cmbavModo.addItem("UPD", "Update", 0);
			cmbavModo.addItem("DLT", "Delete", 0);
			cmbavModo.addItem("DSP", "Display", 0);
			if ( cmbavModo.ItemCount > 0 )
			{
				// AV17Modo is checked against INS, UPD, DLT and DSP.
				AV17Modo = cmbavModo.getValidValue(AV17Modo);
				AssignAttri("", false, "AV17Modo", AV17Modo);
			}
		}
		/// <summary>
		/// Builds one grid row from the current row variables and appends it to the container. The
		/// caller must load AV30, AV28 and AV74 for that row before each call.
		/// </summary>
		protected void sendrow_1502( )
		{
			// The row index is zero-padded to four characters, so 7 becomes "0007". This suffix
			// names the row's controls and its hash field.
			sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
			SubsflControlProps_1502( ) ;
			WB9Q0( ) ;
			GrdempresasRow = GXWebRow.GetNew(context,GrdempresasContainer);
			// The row class depends on the back-color style. Style 3 alternates by index: row 2
			// gets Class+"Even" and row 3 gets Class+"Odd". Style 1 also copies the all-rows color
			// into the row color.
			if ( subGrdempresas_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdempresas_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
			}
			else if ( subGrdempresas_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdempresas_Backstyle = 0;
				subGrdempresas_Backcolor = subGrdempresas_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Uniform";
				}
			}
			else if ( subGrdempresas_Backcolorstyle == 2 )
			{
				/* Table style subfile background logic. */
				subGrdempresas_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
				subGrdempresas_Backcolor = 0;
			}
			else if ( subGrdempresas_Backcolorstyle == 3 )
			{
				/* Alternate style subfile background logic. */
				subGrdempresas_Backstyle = 1;
				if ( nGXsfl_150_idx % 2 == 0 )
				{
					subGrdempresas_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Even";
					}
				}
				else
				{
					subGrdempresas_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
					}
				}
			}
			// The <tr> and <td> tags are written only in wrapped mode. Otherwise the container
			// renders the row from its column properties.
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+ subGrdempresas_Linesclass + "\" style=\""+""+"\""+" gxrow=\""+sGXsfl_150_idx+"\">") ;
			}
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
			}
			// The onfocus handler passes column id 151 and the row suffix. The next two columns
			// use 152 and 153.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 151,'',false,'"+sGXsfl_150_idx+"',150)\"";
			// The remove cell is an edit control whose event string names 'REMOVEREMPRESA'
			// followed by the row suffix, so the event is tied to this specific row.
			ROClassString = "Attribute";
			/* Active Images/Pictures */
			GrdempresasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavGridexcluir_Internalname,(String)AV30gridExcluir,(String)AV30gridExcluir,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,151);\"",(String)"'',false,'E\\'REMOVEREMPRESA\\'."+sGXsfl_150_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridexcluir_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridexcluir_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)16,(String)"px",(int)2097152,(short)0,(short)1,(short)150,(short)1,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 152,'',false,'"+sGXsfl_150_idx+"',150)\"";
			// The code cell sends its value with "," as the separator. On the client it runs
			// gx.num.valid_integer on change and on blur, and it is marked numeric with a [0-9]*
			// pattern.
			ROClassString = edtavGridempcodigo_Class;
			/* Edit, Standard, Subfile column */
			GrdempresasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavGridempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28gridEmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridempcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV28gridEmpCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV28gridEmpCodigo), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,\'.\');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,\'.\');"+";gx.evt.onblur(this,152);\"","'',false,''","","","","",edtavGridempcodigo_Jsonclick,(short)0,(String)edtavGridempcodigo_Class,(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridempcodigo_Enabled,(short)0,(String)"text",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 153,'',false,'"+sGXsfl_150_idx+"',150)\"";
			ROClassString = edtavGridempnomsucursal_Class;
			/* Edit, Standard, Subfile column */
			GrdempresasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavGridempnomsucursal_Internalname,(String)AV74gridEmpNomSucursal,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,153);\"","'',false,''","","","","",edtavGridempnomsucursal_Jsonclick,(short)0,(String)edtavGridempnomsucursal_Class,(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridempnomsucursal_Enabled,(short)0,(String)"text",(String)"",(short)248,(String)"px",(short)17,(String)"px",(short)34,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			// Integrity hashes are sent before the row is added. The row's security hash is
			// written afterwards, while sGXsfl_150_idx still holds this row's suffix.
			send_integrity_lvl_hashes9Q2( ) ;
			GrdempresasContainer.AddRow(GrdempresasRow);
			sendsecurityrow_1502( ) ;
			// The index wraps only on the last page. For example, with 10 records per page and
			// index 10, the next value 11 exceeds 10, so the index resets to 1. In every other
			// case it simply increments.
			nGXsfl_150_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_150_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_idx+1);
			sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
			// The controls are renamed to the next row's suffix, so anything that runs between
			// rows refers to the upcoming row.
			SubsflControlProps_1502( ) ;
			/* End function sendrow_1502 */
		}

		/// <summary>
		/// Each control name is a base name plus the 4-digit suffix, for example
		/// "vGRIDEMPCODIGO_0003". The names therefore change whenever sGXsfl_150_idx changes.
		/// </summary>
		protected void SubsflControlProps_1502( )
		{
			edtavGridexcluir_Internalname = "vGRIDEXCLUIR_"+sGXsfl_150_idx;
			edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_150_idx;
			edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_"+sGXsfl_150_idx;
		}

		/// <summary>
		/// Uses the same naming scheme as SubsflControlProps_1502, but takes its suffix from the
		/// separate index sGXsfl_150_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_1502( )
		{
			edtavGridexcluir_Internalname = "vGRIDEXCLUIR_"+sGXsfl_150_fel_idx;
			edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_150_fel_idx;
			edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_"+sGXsfl_150_fel_idx;
		}

		/// <summary>
		/// Collects a salt and the row's code into a property list, hashes it with the site key,
		/// and writes the result to a hidden field named "hsh_150_" plus the suffix. Only the code
		/// is part of the hash.
		/// </summary>
		protected void sendsecurityrow_1502( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt includes the row suffix and "PELNORA078", so identical codes in different
			// rows produce different hashes.
			forbiddenHiddens.Add("hshsalt", "hsh_150_"+sGXsfl_150_idx+"PELNORA078");
			// The code is formatted with the same "ZZZZZZZZZ9" picture that sendrow_1502 uses for
			// display, so the hashed text matches the displayed text.
			forbiddenHiddens.Add("gridEmpCodigo", context.localUtil.Format( (decimal)(AV28gridEmpCodigo), "ZZZZZZZZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh_150_"+sGXsfl_150_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The hashed values are also written to the info log as JSON.
			GXUtil.WriteLogInfo("pelnora078:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Registers the calendar stylesheet and the theme stylesheet, then adds every script
		/// listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			// The theme stylesheet is the current theme name plus ".css", with a
			// cache-invalidation token added as the query string.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Jscriptsrc is read with 1-based indexes, so the loop runs from 1 to Count inclusive.
			// An empty list adds nothing.
			while ( ( idxLst <= Form.Jscriptsrc.Count ) )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026112518381156", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			// Script order is messages, gxdec, then the panel's own script. Each URL gets a
			// version query string for cache control.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("pelnora078.js", "?2026112518381156", false, true);
			/* End function include_jscripts */
		}

		/// <summary>
		/// Runs the full request in wrapped mode and returns an empty string; all output goes
		/// through context. The message list and wrapped flag are restored at the end.
		/// </summary>
		public override string getresponse(string sGXDynURL)
		{
			initialize_properties( ) ;
			// The caller's message list is saved and replaced with LclMsgLst, so messages produced
			// here do not reach the outer list until it is put back.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			// PA9Q2, WS9Q2 and WE9Q2 run in that order, and cleanup() comes before wrapped mode
			// and the message list are restored.
			PA9Q2( ) ;
			WS9Q2( ) ;
			WE9Q2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic(string sGXDynURL)
		{
		}
	}
}
