/*
 * Renders part of a web page for a CFE-emission wizard at its validation step. The page shows a
 * five-step progress header and a grid whose rows are written one at a time by `sendrow_5382`.
 * `getresponse` drives the whole render through the `PA6L2`, `WS6L2` and `WE6L2` phases with
 * wrapped output and a temporary message list. `setparameters` receives a single hash value before
 * rendering and signs it into a hidden field. Each grid cell's control name is the column prefix
 * plus a four-digit row suffix, so the `SubsflControlProps` methods must run whenever the row
 * index changes.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes a full-width table with two rows, the wizard step labels and the "Validación"
		/// subtitle, and in either case hands the flag on to `wb_table2_11_6L2e`. When `wbgen` is
		/// false no HTML is written here.
		/// </summary>
		protected void wb_table2_11_6L2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTblpassos_Internalname, tblTblpassos_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivwizardsteps_Internalname, 1, 0, "px", 0, "px", "wizard", "left", "top", "", "", "div");
				// Steps 1 and 2 use the past-step class and step 4 the current-step class. Step
				// 3's class comes from `lblWizardpasso3_Class`, so it can change at run time.
				GxWebStd.gx_label_ctrl( context, lblWizardpasso1_Internalname, "1. Tipo del CFE", "", "", lblWizardpasso1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "wizard-step past-step", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
				// Only steps 2 and 3 carry an event string ('LINKDIGITACAO' and 'LINKMEIOPAGO')
				// and the 5 flag instead of 0. These are the only step labels wired to events.
				GxWebStd.gx_label_ctrl( context, lblWizardpasso2_Internalname, "2. Digitación de CFE", "", "", lblWizardpasso2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LINKDIGITACAO\\'."+"'", "", "wizard-step past-step", 5, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
				GxWebStd.gx_label_ctrl( context, lblWizardpasso3_Internalname, "3. Medio de Pago", "", "", lblWizardpasso3_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LINKMEIOPAGO\\'."+"'", "", lblWizardpasso3_Class, 5, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
				GxWebStd.gx_label_ctrl( context, lblWizardpasso4_Internalname, "4. Validación", "", "", lblWizardpasso4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "wizard-step current-step", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
				GxWebStd.gx_label_ctrl( context, lblWizardpasso5_Internalname, "5. Confirmación", "", "", lblWizardpasso5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "wizard-step future-step", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSubtitulovalid_Internalname, 1, 0, "px", 0, "px", "sub_titulo_emitir", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "Validación", "", "", lblTxtcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_11_6L2e( true) ;
			}
			else
			{
				wb_table2_11_6L2e( false) ;
			}
		}

		public override void setparameters( Object[] obj )
		{
			// `createObjects` and `initialize` run first so that the parameter assigned below is
			// not reset by initialization.
			createObjects();
			initialize();
			// Parameter 0 is the only one read and is cast straight to string.
			AV350HashCFE = (string)getParm(obj,0);
			AssignAttri("", false, "AV350HashCFE", AV350HashCFE);
			// Stores a signed token of the right-trimmed hash in the hidden field
			// "gxhash_vHASHCFE", so the value can be checked when the page posts back.
			GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350HashCFE, "")), context));
		}

		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// Saves the caller's message list and swaps in the local one; it is restored only
			// after `cleanup`, so messages raised while rendering stay local.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			// The three phases run in this order while wrapped output is on; the markup goes to
			// the context, not into the returned string, which is always empty.
			PA6L2( ) ;
			WS6L2( ) ;
			WE6L2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		/// <summary>
		/// Has an empty body, so a static response produces no output.
		/// </summary>
		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// `Form.Jscriptsrc` is indexed from 1, so the loop runs from 1 to Count inclusive; an
			// empty collection adds nothing.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each form script is added with a fixed query token instead of the
				// cache-invalidation token used for the theme.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202212419303017", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			// The message and decimal scripts use changing tokens (cache-invalidation and build
			// number), while the page's own script uses a fixed one.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("renvivel031.js", "?202212419303018", false, true);
		}

		/// <summary>
		/// Points the five grid column names at the current row by adding the four-digit suffix
		/// `sGXsfl_538_idx`, for example "vRETPERCCODIGO_0003" for row 3.
		/// </summary>
		protected void SubsflControlProps_5382( )
		{
			edtavRetperccodigo_Internalname = "vRETPERCCODIGO_"+sGXsfl_538_idx;
			edtavRetpercseq_Internalname = "vRETPERCSEQ_"+sGXsfl_538_idx;
			edtavRetperccodhtml_Internalname = "vRETPERCCODHTML_"+sGXsfl_538_idx;
			edtavRetpercval_Internalname = "vRETPERCVAL_"+sGXsfl_538_idx;
			edtavRetpercvalhtml_Internalname = "vRETPERCVALHTML_"+sGXsfl_538_idx;
		}

		/// <summary>
		/// Same naming as `SubsflControlProps_5382` but built from `sGXsfl_538_fel_idx`, so the
		/// names follow that separate index instead of the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_5382( )
		{
			edtavRetperccodigo_Internalname = "vRETPERCCODIGO_"+sGXsfl_538_fel_idx;
			edtavRetpercseq_Internalname = "vRETPERCSEQ_"+sGXsfl_538_fel_idx;
			edtavRetperccodhtml_Internalname = "vRETPERCCODHTML_"+sGXsfl_538_fel_idx;
			edtavRetpercval_Internalname = "vRETPERCVAL_"+sGXsfl_538_fel_idx;
			edtavRetpercvalhtml_Internalname = "vRETPERCVALHTML_"+sGXsfl_538_fel_idx;
		}

		/// <summary>
		/// Adds one grid row for the current index: it sets names, picks the row style, adds five
		/// cells, records hashes, then moves the index forward for the next call.
		/// </summary>
		protected void sendrow_5382( )
		{
			SubsflControlProps_5382( ) ;
			WB6L0( ) ;
			GridretpercRow = GXWebRow.GetNew(context,GridretpercContainer);
			// `subGridretperc_Backcolorstyle` selects the row style. A value of 0 or 2 gives
			// "Odd", 1 gives "Uniform" with the shared back color, and 3 alternates. For any other
			// value the line class and back color are left as they were.
			if ( subGridretperc_Backcolorstyle == 0 )
			{
				subGridretperc_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
				{
					subGridretperc_Linesclass = subGridretperc_Class+"Odd";
				}
			}
			else if ( subGridretperc_Backcolorstyle == 1 )
			{
				subGridretperc_Backstyle = 0;
				subGridretperc_Backcolor = subGridretperc_Allbackcolor;
				if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
				{
					subGridretperc_Linesclass = subGridretperc_Class+"Uniform";
				}
			}
			else if ( subGridretperc_Backcolorstyle == 2 )
			{
				subGridretperc_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
				{
					subGridretperc_Linesclass = subGridretperc_Class+"Odd";
				}
				subGridretperc_Backcolor = 0;
			}
			else if ( subGridretperc_Backcolorstyle == 3 )
			{
				subGridretperc_Backstyle = 1;
				// With alternating style, the index parity picks the class: row 4 gets "Even" and
				// row 5 gets "Odd". The back color is 0 in both cases.
				if ( ((int)((nGXsfl_538_idx) % (2))) == 0 )
				{
					subGridretperc_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
					{
						subGridretperc_Linesclass = subGridretperc_Class+"Even";
					}
				}
				else
				{
					subGridretperc_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
					{
						subGridretperc_Linesclass = subGridretperc_Class+"Odd";
					}
				}
			}
			// Table row and cell tags are only written when the container is wrapped; the
			// `AddColumnProperties` calls run either way.
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGridretperc_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_538_idx+"\">") ;
			}
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(((edtavRetperccodigo_Visible==0) ? "display:none;" : ""))+"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((((edtavRetperccodigo_Enabled!=0)&&(edtavRetperccodigo_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 539,'',false,'" + sGXsfl_538_idx + "',538)\"" : " ")) + "";
			ROClassString = "Teste";
			GridretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavRetperccodigo_Internalname,(string)AV15RetPercCodigo,(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((edtavRetperccodigo_Enabled!=0)&&(edtavRetperccodigo_Visible!=0)) ? " onblur=\""+""+";gx.evt.onblur(this,539);\"" : " "),(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavRetperccodigo_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavRetperccodigo_Visible,(int)edtavRetperccodigo_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)538,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				// The sequence cell is always hidden with display:none, whatever that control's
				// visibility says.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			GridretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavRetpercseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125RetPercSeq), 2, 0, ",", "")),((edtavRetpercseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV125RetPercSeq), "Z9")) : context.localUtil.Format( (decimal)(AV125RetPercSeq), "Z9")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavRetpercseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavRetpercseq_Enabled,(short)0,(string)"number",(string)"1",(short)76,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)538,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(((edtavRetperccodhtml_Visible==0) ? "display:none;" : ""))+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			// The HTML code column is passed the same value twice and given the "GeneXus\Html"
			// type with a 2097152 length, so the cell carries markup instead of a plain edit
			// value.
			GridretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavRetperccodhtml_Internalname,(string)AV122RetPercCodHTML,(string)AV122RetPercCodHTML,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavRetperccodhtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavRetperccodhtml_Visible,(int)edtavRetperccodhtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)538,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(((edtavRetpercval_Visible==0) ? "display:none;" : ""))+"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((((edtavRetpercval_Enabled!=0)&&(edtavRetpercval_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 542,'',false,'" + sGXsfl_538_idx + "',538)\"" : " ")) + "";
			ROClassString = "Teste";
			// The value is sent as 22 digits with 2 decimals, and the client-side handlers check
			// decimal input with 2 places on change and on blur.
			GridretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavRetpercval_Internalname,StringUtil.LTrim( StringUtil.NToC( AV16RetPercVal, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV16RetPercVal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+(((edtavRetpercval_Enabled!=0)&&(edtavRetpercval_Visible!=0)) ? " onblur=\""+"gx.num.valid_decimal( this, '.',',','2');;"+";gx.evt.onblur(this,542);\"" : " "),(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavRetpercval_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavRetpercval_Visible,(int)edtavRetpercval_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)22,(short)0,(short)0,(short)538,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(((edtavRetpercvalhtml_Visible==0) ? "display:none;" : ""))+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GridretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavRetpercvalhtml_Internalname,(string)AV123RetPercValHTML,(string)AV123RetPercValHTML,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavRetpercvalhtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavRetpercvalhtml_Visible,(int)edtavRetpercvalhtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)538,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
			// Integrity hashes are sent before the row is added to the container; the control
			// names still refer to the current row at this point.
			send_integrity_lvl_hashes6L2( ) ;
			GridretpercContainer.AddRow(GridretpercRow);
			sendsecurityrow_5382( ) ;
			// The index wraps to 1 only on the last page once it would pass the page size. With 10
			// records per page, index 10 becomes 1 on the last page and 11 otherwise.
			nGXsfl_538_idx = (((subGridretperc_Islastpage==1)&&(nGXsfl_538_idx+1>subGridretperc_fnc_Recordsperpage( )) ? 1 : nGXsfl_538_idx+1));
			// Pads the index to four digits so row suffixes keep a fixed width, for example 7
			// becomes "0007".
			sGXsfl_538_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_538_idx), 4, 0), 4, "0");
			// Re-points the control names at the new index so the next `sendrow_5382` call, or
			// code that runs after it, uses the next row's names.
			SubsflControlProps_5382( ) ;
			/* End function sendrow_5382 */
		}

		/// <summary>
		/// Stores the site key in `GXKey` and does nothing else for the row.
		/// </summary>
		protected void sendsecurityrow_5382( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Names the six columns of grid 563 for its current row using the `sGXsfl_563_idx` suffix,
		/// in the same way as grid 538.
		/// </summary>
		protected void SubsflControlProps_56314( )
		{
			edtavItemdelhtml_Internalname = "vITEMDELHTML_"+sGXsfl_563_idx;
			edtavAuxcfeiteseq_Internalname = "vAUXCFEITESEQ_"+sGXsfl_563_idx;
			edtavCfeitenomehtml_Internalname = "vCFEITENOMEHTML_"+sGXsfl_563_idx;
			edtavCfeitequantidadehtml_Internalname = "vCFEITEQUANTIDADEHTML_"+sGXsfl_563_idx;
			edtavCfeitevalunitariohtml_Internalname = "vCFEITEVALUNITARIOHTML_"+sGXsfl_563_idx;
			edtavCfeitevalitemhtml_Internalname = "vCFEITEVALITEMHTML_"+sGXsfl_563_idx;
		}

		/// <summary>
		/// Same as `SubsflControlProps_56314` but built from `sGXsfl_563_fel_idx`.
		/// </summary>
		protected void SubsflControlProps_fel_56314( )
		{
			edtavItemdelhtml_Internalname = "vITEMDELHTML_"+sGXsfl_563_fel_idx;
			edtavAuxcfeiteseq_Internalname = "vAUXCFEITESEQ_"+sGXsfl_563_fel_idx;
			edtavCfeitenomehtml_Internalname = "vCFEITENOMEHTML_"+sGXsfl_563_fel_idx;
			edtavCfeitequantidadehtml_Internalname = "vCFEITEQUANTIDADEHTML_"+sGXsfl_563_fel_idx;
			edtavCfeitevalunitariohtml_Internalname = "vCFEITEVALUNITARIOHTML_"+sGXsfl_563_fel_idx;
			edtavCfeitevalitemhtml_Internalname = "vCFEITEVALITEMHTML_"+sGXsfl_563_fel_idx;
		}
	}

}
