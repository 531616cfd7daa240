/*
 * Renders one step of a five-step web wizard: a header table of step labels in which step four is
 * current, plus the rows of the Gridretperc grid (545) and the control names of a second grid
 * (570). getresponse is the wrapped entry point. It swaps in a local message list and runs PA6L2,
 * WS6L2 and WE6L2 in that order before restoring the caller's list. Grid rows are written by
 * sendrow_5452, which shares the sGXsfl_545_idx / nGXsfl_545_idx row counter with the
 * SubsflControlProps methods that build per-row control names. setparameters takes the single page
 * parameter into AV350HashCFE and signs it into a hidden field.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// When wbgen is true, writes a full-width table with two rows, the wizard step labels and
		/// the "Validación" subtitle, and then closes through wb_table2_11_6L2e. When it is false,
		/// only wb_table2_11_6L2e(false) runs, so the end method is called in both cases with the
		/// same flag.
		/// </summary>
		protected void wb_table2_11_6L2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// LTrimStr(100, 10, 0) gives "100", so the style string becomes " width: 100%;".
				sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTblpassos_Internalname, tblTblpassos_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivwizardsteps_Internalname, 1, 0, "px", 0, "px", "wizard", "start", "top", "", "", "div");
				// Steps 1 and 2 carry the "past-step" class, step 4 "current-step" and step 5
				// "future-step". Step 3 takes its class from lblWizardpasso3_Class, so that
				// label's look can be set elsewhere at run time.
				GxWebStd.gx_label_ctrl( context, lblWizardpasso1_Internalname, "1. Tipo del CFE", "", "", lblWizardpasso1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "wizard-step past-step", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL031.htm");
				// Only steps 2 and 3 get a click handler, firing the 'LINKDIGITACAO' and
				// 'LINKMEIOPAGO' events. The other step labels pass an empty event.
				GxWebStd.gx_label_ctrl( context, lblWizardpasso2_Internalname, "2. Digitación de CFE", "", "", lblWizardpasso2_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'LINKDIGITACAO\\'."+"'", "", "wizard-step past-step", 5, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL031.htm");
				GxWebStd.gx_label_ctrl( context, lblWizardpasso3_Internalname, "3. Medio de Pago", "", "", lblWizardpasso3_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'LINKMEIOPAGO\\'."+"'", "", lblWizardpasso3_Class, 5, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL031.htm");
				GxWebStd.gx_label_ctrl( context, lblWizardpasso4_Internalname, "4. Validación", "", "", lblWizardpasso4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "wizard-step current-step", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL031.htm");
				GxWebStd.gx_label_ctrl( context, lblWizardpasso5_Internalname, "5. Confirmación", "", "", lblWizardpasso5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "wizard-step future-step", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL031.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSubtitulovalid_Internalname, 1, 0, "px", 0, "px", "sub_titulo_emitir", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "Validación", "", "", lblTxtcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL031.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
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

		/// <summary>
		/// Objects are created and initialized before the parameter is read, so AV350HashCFE is set
		/// on a ready instance. Index 0 of obj is the only parameter read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			this.createObjects();
			this.initialize();
			this.AV350HashCFE = (string)getParm(obj,0) ;
			AssignAttri("", false, "AV350HashCFE", AV350HashCFE);
			// The hidden field gxhash_vHASHCFE holds a signed token built from the right-trimmed,
			// formatted hash, so the value sent to the client is paired with its signature.
			GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350HashCFE, "")), context));
		}

		/// <summary>
		/// Output goes to the response through context in wrapped mode, and the returned string is
		/// always empty. nGotPars is set to 1 to record that parameters are already present.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// The caller's message list is saved here and restored only after cleanup, so messages
			// raised while this page renders stay in LclMsgLst.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA6L2( ) ;
			WS6L2( ) ;
			WE6L2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			// The theme stylesheet URL gets the cache invalidation token as its query string, so a
			// new token makes browsers fetch it again.
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Form.Jscriptsrc is walked with 1-based indices up to and including Count. Each
			// script gets the same fixed query string, and an empty collection adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2026112518294738", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			// Messages and gxdec.js are versioned by the cache token and build number. The page's
			// own script carries a fixed query string.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("renvivel031.js", "?2026112518294740", false, true);
		}

		/// <summary>
		/// Builds the internal names of the five Gridretperc row controls by appending the current
		/// 4-digit row index. For example, row index "0003" gives "vRETPERCCODIGO_0003".
		/// </summary>
		protected void SubsflControlProps_5452( )
		{
			edtavRetperccodigo_Internalname = "vRETPERCCODIGO_"+sGXsfl_545_idx;
			edtavRetpercseq_Internalname = "vRETPERCSEQ_"+sGXsfl_545_idx;
			edtavRetperccodhtml_Internalname = "vRETPERCCODHTML_"+sGXsfl_545_idx;
			edtavRetpercval_Internalname = "vRETPERCVAL_"+sGXsfl_545_idx;
			edtavRetpercvalhtml_Internalname = "vRETPERCVALHTML_"+sGXsfl_545_idx;
		}

		/// <summary>
		/// Same names as SubsflControlProps_5452, but suffixed with sGXsfl_545_fel_idx instead of
		/// the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_5452( )
		{
			edtavRetperccodigo_Internalname = "vRETPERCCODIGO_"+sGXsfl_545_fel_idx;
			edtavRetpercseq_Internalname = "vRETPERCSEQ_"+sGXsfl_545_fel_idx;
			edtavRetperccodhtml_Internalname = "vRETPERCCODHTML_"+sGXsfl_545_fel_idx;
			edtavRetpercval_Internalname = "vRETPERCVAL_"+sGXsfl_545_fel_idx;
			edtavRetpercvalhtml_Internalname = "vRETPERCVALHTML_"+sGXsfl_545_fel_idx;
		}

		protected void sendrow_5452( )
		{
			// The row number is zero-padded to four characters (7 becomes "0007"), and the control
			// names are rebuilt before any cell is written.
			sGXsfl_545_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_545_idx), 4, 0), 4, "0");
			SubsflControlProps_5452( ) ;
			WB6L0( ) ;
			GridretpercRow = GXWebRow.GetNew(context,GridretpercContainer);
			// Backcolorstyle picks the row class: 0 and 2 use "Odd", 1 uses "Uniform", and 3
			// alternates by row number. With any other value, or when subGridretperc_Class is
			// empty, Linesclass keeps whatever value the previous row left.
			if ( subGridretperc_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridretperc_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
				{
					subGridretperc_Linesclass = subGridretperc_Class+"Odd";
				}
			}
			else if ( subGridretperc_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridretperc_Backstyle = 0;
				subGridretperc_Backcolor = subGridretperc_Allbackcolor;
				if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
				{
					subGridretperc_Linesclass = subGridretperc_Class+"Uniform";
				}
			}
			else if ( subGridretperc_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridretperc_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridretperc_Class, "") != 0 )
				{
					subGridretperc_Linesclass = subGridretperc_Class+"Odd";
				}
				subGridretperc_Backcolor = 0;
			}
			else if ( subGridretperc_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridretperc_Backstyle = 1;
				// Report style uses parity. With class "Grid", row 2 gets "GridEven" and row 3
				// gets "GridOdd". Back color is 0 either way.
				if ( ((int)((nGXsfl_545_idx) % (2))) == 0 )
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
			// Raw tr/td markup is written only when the container is wrapped. The gxrow attribute
			// carries the padded row index.
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGridretperc_Linesclass+"\" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_545_idx+"\">") ;
			}
			/* Subfile cell */
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((edtavRetperccodigo_Visible==0) ? "display:none;" : "")+"\""+">") ;
			}
			/* Subfile cell */
			TempTags = " "+" "+"onfocus=\"gx.evt.onfocus(this, 546,'',false,'"+sGXsfl_545_idx+"',545)\"";
			/* Single line edit */
			ROClassString = "Teste";
			GridretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRetperccodigo_Internalname,((string)AV15RetPercCodigo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,546);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtavRetperccodigo_Jsonclick,(short)0,"Teste","",ROClassString,"","",(int)(edtavRetperccodigo_Visible),(int)(edtavRetperccodigo_Enabled),(short)1,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)545,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			/* Subfile cell */
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				// The sequence column cell is always hidden with display:none, whatever
				// edtavRetpercseq_Visible holds.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+"display:none;"+"\""+">") ;
			}
			/* Single line edit */
			ROClassString = "Attribute";
			// The sequence is shown with at most 2 digits and picture "Z9". Both branches of the
			// Enabled test format it the same way.
			GridretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRetpercseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125RetPercSeq), 2, 0, ",", "")),StringUtil.LTrim( ((edtavRetpercseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV125RetPercSeq), "Z9") : context.localUtil.Format( (decimal)(AV125RetPercSeq), "Z9")))," "+"dir=\""+"ltr"+"\""+" inputmode=\"numeric\""+" pattern=\"[0-9]*\""+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"''","","","","",edtavRetpercseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)(edtavRetpercseq_Enabled),(short)0,"text","1",(short)76,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)545,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			/* Subfile cell */
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((edtavRetperccodhtml_Visible==0) ? "display:none;" : "")+"\""+">") ;
			}
			/* Subfile cell */
			TempTags = " "+" "+"onfocus=\"gx.evt.onfocus(this, 548,'',false,'"+sGXsfl_545_idx+"',545)\"";
			/* Single line edit */
			ROClassString = "Attribute";
			// The HTML columns pass length 2097152 and the "GeneXus\Html" format, unlike the plain
			// text columns.
			GridretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRetperccodhtml_Internalname,((string)AV122RetPercCodHTML),((string)AV122RetPercCodHTML),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,548);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtavRetperccodhtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)(edtavRetperccodhtml_Visible),(int)(edtavRetperccodhtml_Enabled),(short)0,"text","",(short)0,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)545,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			/* Subfile cell */
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+((edtavRetpercval_Visible==0) ? "display:none;" : "")+"\""+">") ;
			}
			/* Subfile cell */
			TempTags = " "+" "+"onfocus=\"gx.evt.onfocus(this, 549,'',false,'"+sGXsfl_545_idx+"',545)\"";
			/* Single line edit */
			ROClassString = "Teste";
			// The value is sent raw with 22 digits and 2 decimals, and displayed with thousands
			// grouping, e.g. 1234.5 shows as "1,234.50". The browser validates the decimal on
			// change and on blur.
			GridretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRetpercval_Internalname,StringUtil.LTrim( StringUtil.NToC( AV16RetPercVal, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV16RetPercVal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,549);\"","'"+""+"'"+",false,"+"''","","","","",edtavRetpercval_Jsonclick,(short)0,"Teste","",ROClassString,"","",(int)(edtavRetpercval_Visible),(int)(edtavRetpercval_Enabled),(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)545,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			/* Subfile cell */
			if ( GridretpercContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((edtavRetpercvalhtml_Visible==0) ? "display:none;" : "")+"\""+">") ;
			}
			/* Subfile cell */
			TempTags = " "+" "+"onfocus=\"gx.evt.onfocus(this, 550,'',false,'"+sGXsfl_545_idx+"',545)\"";
			/* Single line edit */
			ROClassString = "Attribute";
			GridretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRetpercvalhtml_Internalname,((string)AV123RetPercValHTML),((string)AV123RetPercValHTML),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,550);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtavRetpercvalhtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)(edtavRetpercvalhtml_Visible),(int)(edtavRetpercvalhtml_Enabled),(short)0,"text","",(short)0,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)545,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			// Integrity hashes are sent before the row is added to the container, and the security
			// row step follows.
			send_integrity_lvl_hashes6L2( ) ;
			GridretpercContainer.AddRow(GridretpercRow);
			sendsecurityrow_5452( ) ;
			// On the last page, once the next index would exceed the records per page, the index
			// restarts at 1. For example, with 10 per page and index 10, the next row gets 1.
			// Otherwise it just increments.
			nGXsfl_545_idx = ((subGridretperc_Islastpage==1)&&(nGXsfl_545_idx+1>subGridretperc_fnc_Recordsperpage( )) ? 1 : nGXsfl_545_idx+1);
			sGXsfl_545_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_545_idx), 4, 0), 4, "0");
			// The names are rebuilt for the new index so later control references match the next
			// row.
			SubsflControlProps_5452( ) ;
			/* End function sendrow_5452 */
		}

		protected void sendsecurityrow_5452( )
		{
			// Only loads the site key into GXKey; nothing else is written for the row.
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Builds the six row control names of grid 570 from the current padded index
		/// sGXsfl_570_idx, in the same way as grid 545.
		/// </summary>
		protected void SubsflControlProps_57014( )
		{
			edtavItemdelhtml_Internalname = "vITEMDELHTML_"+sGXsfl_570_idx;
			edtavAuxcfeiteseq_Internalname = "vAUXCFEITESEQ_"+sGXsfl_570_idx;
			edtavCfeitenomehtml_Internalname = "vCFEITENOMEHTML_"+sGXsfl_570_idx;
			edtavCfeitequantidadehtml_Internalname = "vCFEITEQUANTIDADEHTML_"+sGXsfl_570_idx;
			edtavCfeitevalunitariohtml_Internalname = "vCFEITEVALUNITARIOHTML_"+sGXsfl_570_idx;
			edtavCfeitevalitemhtml_Internalname = "vCFEITEVALITEMHTML_"+sGXsfl_570_idx;
		}

		/// <summary>
		/// Grid 570 counterpart of SubsflControlProps_fel_5452, using sGXsfl_570_fel_idx as the
		/// suffix.
		/// </summary>
		protected void SubsflControlProps_fel_57014( )
		{
			edtavItemdelhtml_Internalname = "vITEMDELHTML_"+sGXsfl_570_fel_idx;
			edtavAuxcfeiteseq_Internalname = "vAUXCFEITESEQ_"+sGXsfl_570_fel_idx;
			edtavCfeitenomehtml_Internalname = "vCFEITENOMEHTML_"+sGXsfl_570_fel_idx;
			edtavCfeitequantidadehtml_Internalname = "vCFEITEQUANTIDADEHTML_"+sGXsfl_570_fel_idx;
			edtavCfeitevalunitariohtml_Internalname = "vCFEITEVALUNITARIOHTML_"+sGXsfl_570_fel_idx;
			edtavCfeitevalitemhtml_Internalname = "vCFEITEVALITEMHTML_"+sGXsfl_570_fel_idx;
		}
	}
}
