/*
 * Renders the rows of a subtotal grid and sets up the per-row control names of a second grid of
 * discount and addition fields. For each subtotal row it turns the numeric row index into a
 * four-character suffix and rebuilds the control names with it. It then picks the row's style,
 * adds each column to a row object, appends the row to the grid container, and writes a hidden
 * hash of the row's sequence value. The index fields nGXsfl_599_idx and sGXsfl_599_idx carry the
 * current row from one call to the next. The name-setting methods must therefore run after the
 * suffix changes and before any control is written.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Services;
using GeneXus.Http;
using System;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each subtotal control's internal name by appending the current suffix, so row 3
		/// gives "vSUBTODEL_0003". Client events and posted values for a control are keyed by this
		/// name.
		/// </summary>
		protected void SubsflControlProps_5997( )
		{
			edtavSubtodel_Internalname = "vSUBTODEL_"+sGXsfl_599_idx;
			edtavCfesubtotseq_Internalname = "vCFESUBTOTSEQ_"+sGXsfl_599_idx;
			edtavCfesubtotnumero_Internalname = "vCFESUBTOTNUMERO_"+sGXsfl_599_idx;
			edtavCfesubtotdescricao_Internalname = "vCFESUBTOTDESCRICAO_"+sGXsfl_599_idx;
			edtavCfesubtotvalor_Internalname = "vCFESUBTOTVALOR_"+sGXsfl_599_idx;
		}

		/// <summary>
		/// Same names as SubsflControlProps_5997, but suffixed with sGXsfl_599_fel_idx, a separate
		/// index field, so the main row suffix is left untouched.
		/// </summary>
		protected void SubsflControlProps_fel_5997( )
		{
			edtavSubtodel_Internalname = "vSUBTODEL_"+sGXsfl_599_fel_idx;
			edtavCfesubtotseq_Internalname = "vCFESUBTOTSEQ_"+sGXsfl_599_fel_idx;
			edtavCfesubtotnumero_Internalname = "vCFESUBTOTNUMERO_"+sGXsfl_599_fel_idx;
			edtavCfesubtotdescricao_Internalname = "vCFESUBTOTDESCRICAO_"+sGXsfl_599_fel_idx;
			edtavCfesubtotvalor_Internalname = "vCFESUBTOTVALOR_"+sGXsfl_599_fel_idx;
		}

		/// <summary>
		/// Emits one subtotal row, then advances the shared row counter so the next call writes the
		/// following row.
		/// </summary>
		protected void sendrow_5997( )
		{
			// Zero-pads the index to four characters, for example 7 becomes "0007". The result is
			// used in control names, the gxrow attribute, event names and the hidden hash name.
			sGXsfl_599_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_599_idx), 4, 0), 4, "0");
			// Names must match this row's suffix before any column is added below.
			SubsflControlProps_5997( ) ;
			WB6L0( ) ;
			GridsubtoeditRow = GXWebRow.GetNew(context,GridsubtoeditContainer);
			// Style 0 uses the Odd class, 1 a uniform colour with the Uniform class, 2 the Odd
			// class and 3 alternates by row parity. A class suffix is appended only when the base
			// class is non-empty.
			if ( subGridsubtoedit_Backcolorstyle == 0 )
			{
				subGridsubtoedit_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
				{
					subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Odd";
				}
			}
			else if ( subGridsubtoedit_Backcolorstyle == 1 )
			{
				subGridsubtoedit_Backstyle = 0;
				subGridsubtoedit_Backcolor = subGridsubtoedit_Allbackcolor;
				if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
				{
					subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Uniform";
				}
			}
			else if ( subGridsubtoedit_Backcolorstyle == 2 )
			{
				subGridsubtoedit_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
				{
					subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Odd";
				}
				subGridsubtoedit_Backcolor = 0;
			}
			else if ( subGridsubtoedit_Backcolorstyle == 3 )
			{
				subGridsubtoedit_Backstyle = 1;
				// Parity of the numeric index picks the class, so row 4 gets Class+"Even" and row
				// 5 gets Class+"Odd".
				if ( ((int)((nGXsfl_599_idx) % (2))) == 0 )
				{
					subGridsubtoedit_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
					{
						subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Even";
					}
				}
				else
				{
					subGridsubtoedit_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
					{
						subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Odd";
					}
				}
			}
			// The tr and td markup is written directly only when the container reports wrapped
			// mode 1; otherwise the row object alone carries the columns.
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\"" + subGridsubtoedit_Linesclass + "\" style=\"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_599_idx+"\">") ;
			}
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			// The focus handler passes the row suffix and grid number so the client can tie the
			// event to this row.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 600,'',false,'"+sGXsfl_599_idx+"',599)\"";
			ROClassString = "x bcontexto";
			// Delete column. Its click event name ends with the row suffix, so a click names the
			// row it came from; the same variable fills both the value and the display value.
			GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavSubtodel_Internalname,(string)AV236SubtoDel,(string)AV236SubtoDel,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,600);\""),(string)"'',false,'EVSUBTODEL.CLICK."+sGXsfl_599_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavSubtodel_Jsonclick,(short)5,(string)"x bcontexto",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavSubtodel_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)599,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				// The sequence cell is hidden with display:none but still written, and the same
				// sequence value feeds the row hash.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
			}
			ROClassString = "Attribute";
			// Sequence is formatted with picture "ZZ9" whether the control is enabled or not, so
			// both branches give the same text.
			GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV137CFESubTotSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavCfesubtotseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9"))),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCfesubtotseq_Enabled,(short)0,(string)"text",(string)"1",(short)94,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)599,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 602,'',false,'"+sGXsfl_599_idx+"',599)\"";
			ROClassString = "Teste";
			// Number uses picture "Z9". The client checks for an integer on both change and blur
			// before raising the event.
			GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotnumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78CFESubTotNumero), 2, 0, ",", "")),StringUtil.LTrim( ((edtavCfesubtotnumero_Enabled!=0) ? context.localUtil.Format( (decimal)(AV78CFESubTotNumero), "Z9") : context.localUtil.Format( (decimal)(AV78CFESubTotNumero), "Z9"))),(string)(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,602);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotnumero_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotnumero_Enabled,(short)1,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)599,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 603,'',false,'"+sGXsfl_599_idx+"',599)\"";
			ROClassString = "Teste";
			// Description is sent as plain text, with an empty display value instead of a
			// formatted copy.
			GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotdescricao_Internalname,(string)AV79CFESubTotDescricao,(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,603);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotdescricao_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotdescricao_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)599,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 604,'',false,'"+sGXsfl_599_idx+"',599)\"";
			ROClassString = "Teste";
			// Value is sent with two decimals and displayed with the grouped picture; the client
			// checks for a decimal with two places on change and blur.
			GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV81CFESubTotValor, 22, 2, ",", "")),StringUtil.LTrim( ((edtavCfesubtotvalor_Enabled!=0) ? context.localUtil.Format( AV81CFESubTotValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( AV81CFESubTotValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"))),(string)(TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,604);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotvalor_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotvalor_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)22,(short)0,(short)0,(short)599,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			// Integrity hashes for the row are sent before the row is added to the container.
			send_integrity_lvl_hashes6L7( ) ;
			GridsubtoeditContainer.AddRow(GridsubtoeditRow);
			sendsecurityrow_5997( ) ;
			// On the last page the index wraps to 1 once it passes the page size. With 10 records
			// per page, index 10 becomes 1; otherwise it becomes 11.
			nGXsfl_599_idx = ((subGridsubtoedit_Islastpage==1)&&(nGXsfl_599_idx+1>subGridsubtoedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_599_idx+1);
			sGXsfl_599_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_599_idx), 4, 0), 4, "0");
			// Leaves the control names pointing at the next row, so they match the new suffix
			// after this call.
			SubsflControlProps_5997( ) ;
		}

		/// <summary>
		/// Writes a hidden field named "hsh_599_" plus the row suffix. It holds the site-key
		/// encrypted hash of a salt and the formatted sequence value.
		/// </summary>
		protected void sendsecurityrow_5997( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt mixes the grid number, row suffix and page name, so the same sequence on
			// another row or page gives different hash input.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_599_" + sGXsfl_599_idx+"RENVIVEL031");
			// Uses the same "ZZ9" picture as the rendered sequence column.
			forbiddenHiddens.Add("CFESubTotSeq", context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh"+"_599_" + sGXsfl_599_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the hashed properties as JSON.
			GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Builds the discount and addition grid's control names from its own row suffix
		/// sGXsfl_620_idx, in the same pattern as the subtotal grid.
		/// </summary>
		protected void SubsflControlProps_6208( )
		{
			edtavHtmlcfedescadiseq_Internalname = "vHTMLCFEDESCADISEQ_"+sGXsfl_620_idx;
			edtavDescadidelhtml_Internalname = "vDESCADIDELHTML_"+sGXsfl_620_idx;
			edtavCfedescadicodigohtml_Internalname = "vCFEDESCADICODIGOHTML_"+sGXsfl_620_idx;
			edtavCfedescadivalorhtml_Internalname = "vCFEDESCADIVALORHTML_"+sGXsfl_620_idx;
			edtavCfedescaditipohtml_Internalname = "vCFEDESCADITIPOHTML_"+sGXsfl_620_idx;
			edtavCfedescaditipmovimentohtml_Internalname = "vCFEDESCADITIPMOVIMENTOHTML_"+sGXsfl_620_idx;
			edtavCfedescadiindfaturacaohtml_Internalname = "vCFEDESCADIINDFATURACAOHTML_"+sGXsfl_620_idx;
			edtavCfedescadidescricaohtml_Internalname = "vCFEDESCADIDESCRICAOHTML_"+sGXsfl_620_idx;
		}

		/// <summary>
		/// Same names as SubsflControlProps_6208, but suffixed with sGXsfl_620_fel_idx instead of
		/// the main row suffix.
		/// </summary>
		protected void SubsflControlProps_fel_6208( )
		{
			edtavHtmlcfedescadiseq_Internalname = "vHTMLCFEDESCADISEQ_"+sGXsfl_620_fel_idx;
			edtavDescadidelhtml_Internalname = "vDESCADIDELHTML_"+sGXsfl_620_fel_idx;
			edtavCfedescadicodigohtml_Internalname = "vCFEDESCADICODIGOHTML_"+sGXsfl_620_fel_idx;
			edtavCfedescadivalorhtml_Internalname = "vCFEDESCADIVALORHTML_"+sGXsfl_620_fel_idx;
			edtavCfedescaditipohtml_Internalname = "vCFEDESCADITIPOHTML_"+sGXsfl_620_fel_idx;
			edtavCfedescaditipmovimentohtml_Internalname = "vCFEDESCADITIPMOVIMENTOHTML_"+sGXsfl_620_fel_idx;
			edtavCfedescadiindfaturacaohtml_Internalname = "vCFEDESCADIINDFATURACAOHTML_"+sGXsfl_620_fel_idx;
			edtavCfedescadidescricaohtml_Internalname = "vCFEDESCADIDESCRICAOHTML_"+sGXsfl_620_fel_idx;
		}

	}
}
