/*
 * Renders the rows of two web grids of a GeneXus data-area form and protects one of them with a
 * per-row hash. For the grid numbered 613, sendrow_6138 gives each control a row-specific name and
 * picks the row's CSS class from the background style. It then writes optional table markup and
 * eight edit columns, and adds the row to its container. Before the shared counter nGXsfl_613_idx
 * moves on, sendsecurityrow_6138 writes a hidden hash keyed by the same padded row index. The
 * SubsflControlProps methods only rebuild control names from an index string, so they must run
 * after any index change and before controls are written.
 */
using System;
using System.Resources;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each grid-613 column control name by appending the 4-digit padded index held in
		/// sGXsfl_613_idx, so every row gets distinct names; for row 7 the delete column becomes
		/// vDESCADIDELHTML_0007. It must be called again whenever that index changes.
		/// </summary>
		protected void SubsflControlProps_6138( )
		{
			edtavHtmlcfedescadiseq_Internalname = "vHTMLCFEDESCADISEQ_"+sGXsfl_613_idx;
			edtavDescadidelhtml_Internalname = "vDESCADIDELHTML_"+sGXsfl_613_idx;
			edtavCfedescadicodigohtml_Internalname = "vCFEDESCADICODIGOHTML_"+sGXsfl_613_idx;
			edtavCfedescadivalorhtml_Internalname = "vCFEDESCADIVALORHTML_"+sGXsfl_613_idx;
			edtavCfedescaditipohtml_Internalname = "vCFEDESCADITIPOHTML_"+sGXsfl_613_idx;
			edtavCfedescaditipmovimentohtml_Internalname = "vCFEDESCADITIPMOVIMENTOHTML_"+sGXsfl_613_idx;
			edtavCfedescadiindfaturacaohtml_Internalname = "vCFEDESCADIINDFATURACAOHTML_"+sGXsfl_613_idx;
			edtavCfedescadidescricaohtml_Internalname = "vCFEDESCADIDESCRICAOHTML_"+sGXsfl_613_idx;
		}
		/// <summary>
		/// Sets the same eight names as SubsflControlProps_6138 but suffixes them with
		/// sGXsfl_613_fel_idx, a separate index string. Until SubsflControlProps_6138 runs again,
		/// the name fields no longer match the row counter that sendrow_6138 uses.
		/// </summary>
		protected void SubsflControlProps_fel_6138( )
		{
			edtavHtmlcfedescadiseq_Internalname = "vHTMLCFEDESCADISEQ_"+sGXsfl_613_fel_idx;
			edtavDescadidelhtml_Internalname = "vDESCADIDELHTML_"+sGXsfl_613_fel_idx;
			edtavCfedescadicodigohtml_Internalname = "vCFEDESCADICODIGOHTML_"+sGXsfl_613_fel_idx;
			edtavCfedescadivalorhtml_Internalname = "vCFEDESCADIVALORHTML_"+sGXsfl_613_fel_idx;
			edtavCfedescaditipohtml_Internalname = "vCFEDESCADITIPOHTML_"+sGXsfl_613_fel_idx;
			edtavCfedescaditipmovimentohtml_Internalname = "vCFEDESCADITIPMOVIMENTOHTML_"+sGXsfl_613_fel_idx;
			edtavCfedescadiindfaturacaohtml_Internalname = "vCFEDESCADIINDFATURACAOHTML_"+sGXsfl_613_fel_idx;
			edtavCfedescadidescricaohtml_Internalname = "vCFEDESCADIDESCRICAOHTML_"+sGXsfl_613_fel_idx;
		}

		/// <summary>
		/// Emits one row of grid 613 from the current AV*HTML values and advances the row counter.
		/// Names are refreshed first so every column below uses this row's suffix, and refreshed
		/// again at the end for the next row.
		/// </summary>
		protected void sendrow_6138( )
		{
			SubsflControlProps_6138( ) ;
			WB6L0( ) ;
			// A fresh row object is taken on every call. Columns are added to it below, and it is
			// attached to GriddescadihtmlContainer only after all eight are in.
			GriddescadihtmlRow = GXWebRow.GetNew(context,GriddescadihtmlContainer);
			// The background style selects the row class. Styles 0 and 2 give Class+Odd on every
			// row, 1 gives Class+Uniform and copies the all-rows color, and 3 alternates by index.
			// Any other value leaves backstyle, color and class as the previous row set them.
			if ( subGriddescadihtml_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGriddescadihtml_Backstyle = 0;
				// When the grid class is empty the lines class is not touched, so it keeps its
				// earlier value rather than becoming empty.
				if ( StringUtil.StrCmp(subGriddescadihtml_Class, "") != 0 )
				{
					subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Odd";
				}
			}
			else if ( subGriddescadihtml_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGriddescadihtml_Backstyle = 0;
				subGriddescadihtml_Backcolor = subGriddescadihtml_Allbackcolor;
				if ( StringUtil.StrCmp(subGriddescadihtml_Class, "") != 0 )
				{
					subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Uniform";
				}
			}
			else if ( subGriddescadihtml_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGriddescadihtml_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriddescadihtml_Class, "") != 0 )
				{
					subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Odd";
				}
				subGriddescadihtml_Backcolor = 0;
			}
			else if ( subGriddescadihtml_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGriddescadihtml_Backstyle = 1;
				// Report style alternates on the numeric index: row 2 gets Class+Even and row 3
				// gets Class+Odd. The background color is 0 either way, so only the class differs.
				if ( (nGXsfl_613_idx % 2) == 0 )
				{
					subGriddescadihtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGriddescadihtml_Class, "") != 0 )
					{
						subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Even";
					}
				}
				else
				{
					subGriddescadihtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGriddescadihtml_Class, "") != 0 )
					{
						subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Odd";
					}
				}
			}
			// Raw tr/td markup is written only when the container reports wrapped mode 1.
			// Otherwise the row exists only as the column properties added to GriddescadihtmlRow.
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				// The gxrow attribute carries the padded index, e.g. 0007, which is the same
				// suffix used in the control names.
				context.WriteHtmlText( "<tr "+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_613_idx+"\">") ;
			}
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				// The sequence cell is written with display:none, so that column travels with the
				// row without being shown.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavHtmlcfedescadiseq_Enabled!=0&&edtavHtmlcfedescadiseq_Visible!=0)&&(edtavHtmlcfedescadiseq_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 614,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "Attribute";
			// The sequence is sent twice: as an unformatted 3-digit string and as display text
			// with picture ZZ9, so 5 shows without leading zeros. The onchange and onblur handlers
			// run integer validation in the browser.
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavHtmlcfedescadiseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV238HTMLCFEDescAdiSeq), 3, 0, ",", "")), ((edtavHtmlcfedescadiseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV238HTMLCFEDescAdiSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV238HTMLCFEDescAdiSeq), "ZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHtmlcfedescadiseq_Enabled!=0&&edtavHtmlcfedescadiseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,614);\"" : " "), "'',false,''", "", "", "", "", edtavHtmlcfedescadiseq_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)0, edtavHtmlcfedescadiseq_Enabled, (short)0, "number", "1", (short)134, "px", (short)17, "px", (short)3, (short)0, (short)0, (short)613, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavDescadidelhtml_Enabled!=0&&edtavDescadidelhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 615,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "x bcontexto";
			// The delete column is tied to a click event whose name ends in the row index, e.g.
			// EVDESCADIDELHTML.CLICK.0007, so the event identifies the clicked row. The x
			// bcontexto class serves as both its normal and read-only style.
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDescadidelhtml_Internalname, AV144DescAdiDelHTML, AV144DescAdiDelHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDescadidelhtml_Enabled!=0&&edtavDescadidelhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,615);\"" : " "), "'',false,'EVDESCADIDELHTML.CLICK."+sGXsfl_613_idx+"'", "", "", "", "", edtavDescadidelhtml_Jsonclick, (short)5, "x bcontexto", "", ROClassString, "", "", (short)(-1), edtavDescadidelhtml_Enabled, (short)0, "text", "", (short)17, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)1, (short)0, (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavCfedescadicodigohtml_Enabled!=0&&edtavCfedescadicodigohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 616,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "";
			// The remaining text columns pass the same string as both value and displayed text,
			// with no picture. They differ only in variable, focus number and size values, such as
			// 150 for the movement-type column.
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfedescadicodigohtml_Internalname, AV146CFEDescAdiCodigoHTML, AV146CFEDescAdiCodigoHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescadicodigohtml_Enabled!=0&&edtavCfedescadicodigohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,616);\"" : " "), "'',false,''", "", "", "", "", edtavCfedescadicodigohtml_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCfedescadicodigohtml_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)0, (short)0, (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavCfedescadivalorhtml_Enabled!=0&&edtavCfedescadivalorhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 617,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "";
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfedescadivalorhtml_Internalname, AV148CFEDescAdiValorHTML, AV148CFEDescAdiValorHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescadivalorhtml_Enabled!=0&&edtavCfedescadivalorhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,617);\"" : " "), "'',false,''", "", "", "", "", edtavCfedescadivalorhtml_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCfedescadivalorhtml_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)0, (short)0, (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavCfedescaditipohtml_Enabled!=0&&edtavCfedescaditipohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 618,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "";
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfedescaditipohtml_Internalname, AV149CFEDescAdiTipoHTML, AV149CFEDescAdiTipoHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescaditipohtml_Enabled!=0&&edtavCfedescaditipohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,618);\"" : " "), "'',false,''", "", "", "", "", edtavCfedescaditipohtml_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCfedescaditipohtml_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)0, (short)0, (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavCfedescaditipmovimentohtml_Enabled!=0&&edtavCfedescaditipmovimentohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 619,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "";
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfedescaditipmovimentohtml_Internalname, AV150CFEDescAdiTipMovimentoHTML, AV150CFEDescAdiTipMovimentoHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescaditipmovimentohtml_Enabled!=0&&edtavCfedescaditipmovimentohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,619);\"" : " "), "'',false,''", "", "", "", "", edtavCfedescaditipmovimentohtml_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCfedescaditipmovimentohtml_Enabled, (short)0, "text", "", (short)150, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)0, (short)0, (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavCfedescadiindfaturacaohtml_Enabled!=0&&edtavCfedescadiindfaturacaohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 620,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "";
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfedescadiindfaturacaohtml_Internalname, AV151CFEDescAdiIndFaturacaoHTML, AV151CFEDescAdiIndFaturacaoHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescadiindfaturacaohtml_Enabled!=0&&edtavCfedescadiindfaturacaohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,620);\"" : " "), "'',false,''", "", "", "", "", edtavCfedescadiindfaturacaohtml_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCfedescadiindfaturacaohtml_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)0, (short)(-1), (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			/* Subfile cell */
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavCfedescadidescricaohtml_Enabled!=0&&edtavCfedescadidescricaohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 621,'',false,'" + sGXsfl_613_idx + "',613)\"" : " ");
			ROClassString = "";
			GriddescadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCfedescadidescricaohtml_Internalname, AV152CFEDescAdiDescricaoHTML, AV152CFEDescAdiDescricaoHTML, TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescadidescricaohtml_Enabled!=0&&edtavCfedescadidescricaohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,621);\"" : " "), "'',false,''", "", "", "", "", edtavCfedescadidescricaohtml_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavCfedescadidescricaohtml_Enabled, (short)0, "text", "", (short)0, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)613, (short)0, (short)0, (short)(-1), true, "GeneXus\\Html", "left", false, ""});
			// Integrity hashes are written before the row is added. The security row comes after
			// AddRow but before the counter moves, because its hidden field name and salt read
			// sGXsfl_613_idx.
			send_integrity_lvl_hashes6L8( ) ;
			GriddescadihtmlContainer.AddRow(GriddescadihtmlRow);
			sendsecurityrow_6138( ) ;
			// The counter wraps to 1 only on the last page, once the next index would exceed the
			// records per page. With 10 records per page, row 10 on the last page leads to 1;
			// anywhere else it leads to 11.
			nGXsfl_613_idx = ((subGriddescadihtml_Islastpage==1)&&(nGXsfl_613_idx+1>subGriddescadihtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_613_idx+1);
			// Converts the counter to the 4-character suffix, so 11 becomes 0011 and 1 becomes
			// 0001.
			sGXsfl_613_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_613_idx), 4, 0), 4, "0");
			// Rebuilds the control names for the new index, so the next call, or any code reading
			// the names afterwards, sees the next row's suffix.
			SubsflControlProps_6138( ) ;
		}

		/// <summary>
		/// Builds the grid-622 control names from sGXsfl_622_idx. Three of the eight are the cmbav
		/// fields and the rest are edtav fields. Like the 613 builders, it must be rerun after that
		/// index changes.
		/// </summary>
		protected void SubsflControlProps_6229( )
		{
			edtavDescadidel_Internalname = "vDESCADIDEL_"+sGXsfl_622_idx;
			edtavCfedescadiseq_Internalname = "vCFEDESCADISEQ_"+sGXsfl_622_idx;
			edtavCfedescadicodigo_Internalname = "vCFEDESCADICODIGO_"+sGXsfl_622_idx;
			edtavCfedescadivalor_Internalname = "vCFEDESCADIVALOR_"+sGXsfl_622_idx;
			cmbavCfedescaditipo_Internalname = "vCFEDESCADITIPO_"+sGXsfl_622_idx;
			cmbavCfedescaditipmovimento_Internalname = "vCFEDESCADITIPMOVIMENTO_"+sGXsfl_622_idx;
			cmbavCfedescadiindfaturacao_Internalname = "vCFEDESCADIINDFATURACAO_"+sGXsfl_622_idx;
			edtavCfedescadidescricao_Internalname = "vCFEDESCADIDESCRICAO_"+sGXsfl_622_idx;
		}

		/// <summary>
		/// Sets the same grid-622 names as SubsflControlProps_6229, but suffixes them with
		/// sGXsfl_622_fel_idx instead of the row index string.
		/// </summary>
		protected void SubsflControlProps_fel_6229( )
		{
			edtavDescadidel_Internalname = "vDESCADIDEL_"+sGXsfl_622_fel_idx;
			edtavCfedescadiseq_Internalname = "vCFEDESCADISEQ_"+sGXsfl_622_fel_idx;
			edtavCfedescadicodigo_Internalname = "vCFEDESCADICODIGO_"+sGXsfl_622_fel_idx;
			edtavCfedescadivalor_Internalname = "vCFEDESCADIVALOR_"+sGXsfl_622_fel_idx;
			cmbavCfedescaditipo_Internalname = "vCFEDESCADITIPO_"+sGXsfl_622_fel_idx;
			cmbavCfedescaditipmovimento_Internalname = "vCFEDESCADITIPMOVIMENTO_"+sGXsfl_622_fel_idx;
			cmbavCfedescadiindfaturacao_Internalname = "vCFEDESCADIINDFATURACAO_"+sGXsfl_622_fel_idx;
			edtavCfedescadidescricao_Internalname = "vCFEDESCADIDESCRICAO_"+sGXsfl_622_fel_idx;
		}

		/// <summary>
		/// Writes one hidden field per row, holding an encrypted hash of that row's sequence value
		/// made with the site key.
		/// </summary>
		protected void sendsecurityrow_6138( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt combines the row index and the form name, so for row 0003 it is
			// hsh_613_0003RENVIVEL031. The same sequence in another row therefore yields a
			// different hash.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_613_"+sGXsfl_613_idx+"RENVIVEL031");
			// The sequence is hashed with the same ZZ9 picture used for its displayed text, so the
			// hashed string matches what the row shows.
			forbiddenHiddens.Add("HTMLCFEDescAdiSeq", context.localUtil.Format( (decimal)(AV238HTMLCFEDescAdiSeq), "ZZ9"));
			// The hidden field is named hsh_613 plus the row index, e.g. hsh_613_0003, which ties
			// it to the row whose sequence was hashed.
			GxWebStd.gx_hidden_field( context, "hsh"+"_613_"+sGXsfl_613_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the salt and the formatted sequence as JSON, not the hash itself, giving one
			// log entry for each row written.
			GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}
}
