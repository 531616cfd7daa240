/*
 * Writes the rows of two grids on the page and sets the control names for a third grid. Both
 * sendrow methods follow the same steps. Each picks the row's CSS class from the grid's back-color
 * style and row position. It writes raw tr/td markup only when the container is wrapped, then adds
 * one column per control to a fresh row object and appends that row to the container. Next it
 * writes a keyed hash hidden field for the row, and last it advances the row counter and its
 * zero-padded string form. The SubsflControlProps methods append the current row string to each
 * control's internal name, so their result depends on the index fields as they stand when they are
 * called. Both grids share the AV31CFEIteSubAdiSeq value and the TempTags, ROClassString, GXKey
 * and forbiddenHiddens fields, which each step overwrites.
 */
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Web.Http;
using GeneXus.Http.Client;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http.ClientCertificate;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits one row of the 164 grid using the current nGXsfl_164_idx and sGXsfl_164_idx, then
		/// moves both to the next row. It is called once per row, and the counter it leaves behind
		/// is the one the next call uses.
		/// </summary>
		protected void sendrow_1646( )
		{
			// Called before the row object is created. It is called again at the end, after the
			// index has changed, so later code sees values for the next row.
			SubsflControlProps_1646( ) ;
			WB7M0( ) ;
			GridcfeitesubadiRow = GXWebRow.GetNew(context,GridcfeitesubadiContainer);
			// Backcolorstyle picks the row style. 0 gives Class+"Odd" on every row. 1 gives
			// Class+"Uniform" and copies the grid-wide back color. 2 gives "Odd" with Backstyle 1.
			// 3 alternates Odd and Even. Any other value, or an empty Class, leaves Linesclass as
			// the previous row set it.
			if ( subGridcfeitesubadi_Backcolorstyle == 0 )
			{
				subGridcfeitesubadi_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcfeitesubadi_Class, "") != 0 )
				{
					subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Odd";
				}
			}
			else if ( subGridcfeitesubadi_Backcolorstyle == 1 )
			{
				subGridcfeitesubadi_Backstyle = 0;
				subGridcfeitesubadi_Backcolor = subGridcfeitesubadi_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcfeitesubadi_Class, "") != 0 )
				{
					subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Uniform";
				}
			}
			else if ( subGridcfeitesubadi_Backcolorstyle == 2 )
			{
				subGridcfeitesubadi_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcfeitesubadi_Class, "") != 0 )
				{
					subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Odd";
				}
				subGridcfeitesubadi_Backcolor = 0;
			}
			else if ( subGridcfeitesubadi_Backcolorstyle == 3 )
			{
				subGridcfeitesubadi_Backstyle = 1;
				// The index starts at 1, so row 1 gives (1-1)%2 = 0 and is "Odd", and row 2 gives
				// 1 and is "Even".
				if ( (int)(((nGXsfl_164_idx-1)%(2))) == 0 )
				{
					subGridcfeitesubadi_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcfeitesubadi_Class, "") != 0 )
					{
						subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Odd";
					}
				}
				else
				{
					subGridcfeitesubadi_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcfeitesubadi_Class, "") != 0 )
					{
						subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Even";
					}
				}
			}
			// Raw table markup is written only for a wrapped container. Otherwise the columns
			// added to the row object below carry the row on their own.
			if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGridcfeitesubadi_Linesclass+"\" style=\""+""+"\"") ;
				// The gxrow attribute holds the four-digit row string, for example "0003" for
				// index 3.
				context.WriteHtmlText( " gxrow=\""+sGXsfl_164_idx+"\">") ;
			}
			if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			// The onfocus handler is added only when the control is both enabled and visible. In
			// every other case TempTags is a single space, so the string that gets concatenated
			// later is never empty.
			TempTags = " " + ((edtavItesubadicdelhtml_Enabled!=0)&&(edtavItesubadicdelhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 165,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
			ROClassString = "";
			// The same HTML string is passed both as the value and as its display form. The click
			// event name ends with the row string, for example "EVITESUBADICDELHTML.CLICK.0002",
			// so each row's delete control raises its own event.
			GridcfeitesubadiRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavItesubadicdelhtml_Internalname,(string)AV83IteSubAdicDelHTML,(string)AV83IteSubAdicDelHTML,(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavItesubadicdelhtml_Enabled!=0)&&(edtavItesubadicdelhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,165);\"" : " "),(string)"'',false,'"+"EVITESUBADICDELHTML.CLICK."+sGXsfl_164_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavItesubadicdelhtml_Jsonclick,(short)5,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavItesubadicdelhtml_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)164,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false});
			if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
			{
				// The sequence cell is hidden with display:none but still written, so the sequence
				// value stays in the row markup.
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
			}
			TempTags = " " + ((edtavCfeitesubadiseq_Enabled!=0)&&(edtavCfeitesubadiseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 166,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
			ROClassString = "Attribute";
			// The sequence is sent twice: once as the plain number from NToC (width 2, no
			// decimals) and once through the "Z9" picture. The formatted form is left-trimmed only
			// when the control is enabled.
			GridcfeitesubadiRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubadiseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31CFEIteSubAdiSeq), 2, 0, ",", "")),((edtavCfeitesubadiseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9")) : context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9")),(string)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCfeitesubadiseq_Enabled!=0)&&(edtavCfeitesubadiseq_Visible!=0) ? " onblur=\";gx.evt.onblur(this,166);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitesubadiseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCfeitesubadiseq_Enabled,(short)0,(string)"number",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)164,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
			if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((cmbavCfeitesubaditipo.Enabled!=0)&&(cmbavCfeitesubaditipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 167,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
			// The combobox is renamed for each row, so row 3 uses "vCFEITESUBADITIPO_0003".
			GXCCtl = "vCFEITESUBADITIPO_" + sGXsfl_164_idx;
			cmbavCfeitesubaditipo.Name = GXCCtl;
			cmbavCfeitesubaditipo.WebTags = "";
			// The two options "1" and "2" are added on every row before the current value is
			// checked against them.
			cmbavCfeitesubaditipo.addItem("1", "$", 0);
			cmbavCfeitesubaditipo.addItem("2", "%", 0);
			if ( cmbavCfeitesubaditipo.ItemCount > 0 )
			{
				// The current short value is turned into a one-digit string and passed through
				// getValidValue. The result is then parsed back into AV32CFEIteSubAdiTipo.
				AV32CFEIteSubAdiTipo = (short)(NumberUtil.Val( cmbavCfeitesubaditipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFEIteSubAdiTipo), 1, 0))), "."));
			}
			/* ComboBox */
			GridcfeitesubadiRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfeitesubaditipo,(string)cmbavCfeitesubaditipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFEIteSubAdiTipo), 1, 0)),(short)1,(string)cmbavCfeitesubaditipo_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(int)cmbavCfeitesubaditipo.Enabled,(short)1,(short)0,(short)114,(string)"px",(short)0,(string)"row","","Teste","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCfeitesubaditipo.Enabled!=0)&&(cmbavCfeitesubaditipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,167);\"" : " "),"",true});
			// CurrentValue is set after the column is added. It uses the same trimmed one-digit
			// string the column received.
			cmbavCfeitesubaditipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFEIteSubAdiTipo), 1, 0));
			// Sends the combobox's item list to the AJAX response as its Values property. The last
			// argument is true only when the grid is not refreshing.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeitesubaditipo_Internalname, "Values", (String)(cmbavCfeitesubaditipo.ToJavascriptSource()), (bool)(!bGXsfl_164_Refreshing));
			if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavCfeitesubadivalor_Enabled!=0)&&(edtavCfeitesubadivalor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 168,'',false,'"+sGXsfl_164_idx+"',164)\"" : " ");
			ROClassString = "Teste";
			// The value field is sent with two decimals: the raw form uses width 22 through NToC,
			// and the display form uses the grouped "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99" picture. Its onchange
			// first checks the text as a decimal with two places.
			GridcfeitesubadiRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubadivalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV33CFEIteSubAdiValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV33CFEIteSubAdiValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),(string)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCfeitesubadivalor_Enabled!=0)&&(edtavCfeitesubadivalor_Visible!=0) ? " onblur=\";gx.evt.onblur(this,168);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitesubadivalor_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitesubadivalor_Enabled,(short)1,(string)"text",(string)"",(short)164,(string)"px",(short)1,(string)"row",(short)22,(short)0,(short)0,(short)164,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
			// The integrity hashes are written first, then the row is added to the container, and
			// only after that is the per-row security field written. All three use the row string
			// for the current row.
			send_integrity_lvl_hashes7M6( ) ;
			GridcfeitesubadiContainer.AddRow(GridcfeitesubadiRow);
			sendsecurityrow_1646( ) ;
			// The index moves to the next row, but it wraps to 1 on the last page once it would
			// pass the page size. With 10 records per page and Islastpage 1, index 10 becomes 1.
			// Otherwise it becomes 11.
			nGXsfl_164_idx = (short)(((subGridcfeitesubadi_Islastpage==1)&&(nGXsfl_164_idx+1>subGridcfeitesubadi_Recordsperpage( )) ? 1 : nGXsfl_164_idx+1));
			// The index is padded to four characters, so 7 becomes "0007". This string forms the
			// suffix of every per-row name and hidden field.
			sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
			SubsflControlProps_1646( ) ;
			/* End function sendrow_1646 */
		}

		/// <summary>
		/// Builds the text "hsh_164_" + row string + "RENVIVEL049" + the "Z9"-formatted sequence.
		/// It hashes that text with the site key and writes the result into the hidden field
		/// "hsh_164_&lt;row&gt;". The hash therefore ties the sequence value to that row's
		/// position.
		/// </summary>
		protected void sendsecurityrow_1646( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = "hsh_164_" + sGXsfl_164_idx + "RENVIVEL049";
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9");
			GxWebStd.gx_hidden_field( context, "hsh_164_" + sGXsfl_164_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
			// Logs the formatted sequence value that was placed in the hash for this row.
			GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]"+"CFEIteSubAdiSeq:"+context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9"));
		}

		/// <summary>
		/// Sets the internal names of the 169 grid's type and value HTML controls from
		/// sGXsfl_169_idx, for example "vCFEITESUBADITIPOHTML_0001". sendrow_1697 calls it both
		/// before and after advancing the index.
		/// </summary>
		protected void SubsflControlProps_1697( )
		{
			edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ_"+sGXsfl_164_idx;
			edtavCfeitesubaditipohtml_Internalname = "vCFEITESUBADITIPOHTML_"+sGXsfl_169_idx;
			edtavCfeitesubadivalorhtml_Internalname = "vCFEITESUBADIVALORHTML_"+sGXsfl_169_idx;
		}

		/// <summary>
		/// Same names as SubsflControlProps_1697, but taken from the separate sGXsfl_169_fel_idx
		/// string, so calling it does not depend on sGXsfl_169_idx.
		/// </summary>
		protected void SubsflControlProps_fel_1697( )
		{
			edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ_"+sGXsfl_164_idx;
			edtavCfeitesubaditipohtml_Internalname = "vCFEITESUBADITIPOHTML_"+sGXsfl_169_fel_idx;
			edtavCfeitesubadivalorhtml_Internalname = "vCFEITESUBADIVALORHTML_"+sGXsfl_169_fel_idx;
		}

		/// <summary>
		/// Emits one row of the 169 grid. It uses the same style choice, wrapping, column and index
		/// steps as sendrow_1646, but with the 169 container, the 169 index fields and three
		/// read-only columns.
		/// </summary>
		protected void sendrow_1697( )
		{
			SubsflControlProps_1697( ) ;
			WB7M0( ) ;
			GridcfeitesubadihtmlRow = GXWebRow.GetNew(context,GridcfeitesubadihtmlContainer);
			if ( subGridcfeitesubadihtml_Backcolorstyle == 0 )
			{
				subGridcfeitesubadihtml_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcfeitesubadihtml_Class, "") != 0 )
				{
					subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Odd";
				}
			}
			else if ( subGridcfeitesubadihtml_Backcolorstyle == 1 )
			{
				subGridcfeitesubadihtml_Backstyle = 0;
				subGridcfeitesubadihtml_Backcolor = subGridcfeitesubadihtml_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcfeitesubadihtml_Class, "") != 0 )
				{
					subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Uniform";
				}
			}
			else if ( subGridcfeitesubadihtml_Backcolorstyle == 2 )
			{
				subGridcfeitesubadihtml_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcfeitesubadihtml_Class, "") != 0 )
				{
					subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Odd";
				}
				subGridcfeitesubadihtml_Backcolor = 0;
			}
			else if ( subGridcfeitesubadihtml_Backcolorstyle == 3 )
			{
				subGridcfeitesubadihtml_Backstyle = 1;
				// Row 1 of the 169 grid is "Odd" and row 2 is "Even", because the check uses
				// (index-1)%2.
				if ( (int)(((nGXsfl_169_idx-1)%(2))) == 0 )
				{
					subGridcfeitesubadihtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcfeitesubadihtml_Class, "") != 0 )
					{
						subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Odd";
					}
				}
				else
				{
					subGridcfeitesubadihtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcfeitesubadihtml_Class, "") != 0 )
					{
						subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Even";
					}
				}
			}
			// As in the 164 grid, the tr and td markup is written only when this container reports
			// that it is wrapped.
			if ( GridcfeitesubadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGridcfeitesubadihtml_Linesclass+"\" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_169_idx+"\">") ;
			}
			if ( GridcfeitesubadihtmlContainer.GetWrapped() == 1 )
			{
				// The sequence column is hidden with display:none but still written for each row.
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
			}
			TempTags = " " + ((edtavCfeitesubadiseq_Enabled!=0)&&(edtavCfeitesubadiseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 170,'',false,'"+sGXsfl_169_idx+"',169)\"" : " ");
			ROClassString = "Attribute";
			// The sequence is formatted as in the 164 grid, but the event number and grid number
			// are 170 and 169. The flag before the alignment is false here, where the 164 grid
			// passes true.
			GridcfeitesubadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubadiseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31CFEIteSubAdiSeq), 2, 0, ",", "")),((edtavCfeitesubadiseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9")) : context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9")),(string)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCfeitesubadiseq_Enabled!=0)&&(edtavCfeitesubadiseq_Visible!=0) ? " onblur=\";gx.evt.onblur(this,170);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitesubadiseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCfeitesubadiseq_Enabled,(short)0,(string)"number",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false});
			if ( GridcfeitesubadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			ROClassString = "";
			// The type HTML column gets an empty string in place of TempTags and onchange, so no
			// focus, change or blur handlers are attached. The same text is passed as both value
			// and display form.
			GridcfeitesubadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubaditipohtml_Internalname,(string)AV71CFEIteSubAdiTipoHTML,(string)AV71CFEIteSubAdiTipoHTML,(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitesubaditipohtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitesubaditipohtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)169,(short)0,(short)0,(short)-1,(bool)false,(String)"GeneXus\\Html",(String)"left",(bool)false});
			if ( GridcfeitesubadihtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			ROClassString = "";
			// The value HTML column follows the same pattern: it shows AV72CFEIteSubAdiValorHTML
			// with no event handlers.
			GridcfeitesubadihtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubadivalorhtml_Internalname,(string)AV72CFEIteSubAdiValorHTML,(string)AV72CFEIteSubAdiValorHTML,(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitesubadivalorhtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitesubadivalorhtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)169,(short)0,(short)0,(short)-1,(bool)false,(String)"GeneXus\\Html",(String)"left",(bool)false});
			// The integrity hashes come before AddRow, and the per-row security field comes after
			// it, in the same order as in the 164 grid.
			send_integrity_lvl_hashes7M7( ) ;
			GridcfeitesubadihtmlContainer.AddRow(GridcfeitesubadihtmlRow);
			sendsecurityrow_1697( ) ;
			// Wraps to 1 on the last page once the next index would pass Recordsperpage. Otherwise
			// the index increases by one.
			nGXsfl_169_idx = (short)(((subGridcfeitesubadihtml_Islastpage==1)&&(nGXsfl_169_idx+1>subGridcfeitesubadihtml_Recordsperpage( )) ? 1 : nGXsfl_169_idx+1));
			// The new index is padded to four digits, so 12 becomes "0012".
			sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
			SubsflControlProps_1697( ) ;
			/* End function sendrow_1697 */
		}

		/// <summary>
		/// Works like sendsecurityrow_1646 but with the "hsh_169_" prefix and the 169 row string.
		/// It still hashes the shared AV31CFEIteSubAdiSeq value.
		/// </summary>
		protected void sendsecurityrow_1697( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = "hsh_169_" + sGXsfl_169_idx + "RENVIVEL049";
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9");
			GxWebStd.gx_hidden_field( context, "hsh_169_" + sGXsfl_169_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
			GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]"+"CFEIteSubAdiSeq:"+context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9"));
		}

		/// <summary>
		/// Sets the nine control names of the 186 grid from sGXsfl_186_idx. For example, row 0004
		/// gives "vCFEITERETPERCTAXA_0004", so each row's inputs get distinct names.
		/// </summary>
		protected void SubsflControlProps_1868( )
		{
			edtavIteretpercdelhtml_Internalname = "vITERETPERCDELHTML_"+sGXsfl_186_idx;
			edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ_"+sGXsfl_186_idx;
			cmbavCfeiteretperc_Internalname = "vCFEITERETPERC_"+sGXsfl_186_idx;
			edtavCfeiteretperccodigo_Internalname = "vCFEITERETPERCCODIGO_"+sGXsfl_186_idx;
			edtavCfeiteretpercdescricao_Internalname = "vCFEITERETPERCDESCRICAO_"+sGXsfl_186_idx;
			edtavCfeiteretpercinfoadicional_Internalname = "vCFEITERETPERCINFOADICIONAL_"+sGXsfl_186_idx;
			edtavCfeiteretperctaxa_Internalname = "vCFEITERETPERCTAXA_"+sGXsfl_186_idx;
			edtavCfeiteretpercvalsujretencao_Internalname = "vCFEITERETPERCVALSUJRETENCAO_"+sGXsfl_186_idx;
			edtavCfeiteretpercvalretencao_Internalname = "vCFEITERETPERCVALRETENCAO_"+sGXsfl_186_idx;
		}

		/// <summary>
		/// The same nine names, built from sGXsfl_186_fel_idx. Which string is current decides
		/// which row the controls refer to.
		/// </summary>
		protected void SubsflControlProps_fel_1868( )
		{
			edtavIteretpercdelhtml_Internalname = "vITERETPERCDELHTML_"+sGXsfl_186_fel_idx;
			edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ_"+sGXsfl_186_fel_idx;
			cmbavCfeiteretperc_Internalname = "vCFEITERETPERC_"+sGXsfl_186_fel_idx;
			edtavCfeiteretperccodigo_Internalname = "vCFEITERETPERCCODIGO_"+sGXsfl_186_fel_idx;
			edtavCfeiteretpercdescricao_Internalname = "vCFEITERETPERCDESCRICAO_"+sGXsfl_186_fel_idx;
			edtavCfeiteretpercinfoadicional_Internalname = "vCFEITERETPERCINFOADICIONAL_"+sGXsfl_186_fel_idx;
			edtavCfeiteretperctaxa_Internalname = "vCFEITERETPERCTAXA_"+sGXsfl_186_fel_idx;
			edtavCfeiteretpercvalsujretencao_Internalname = "vCFEITERETPERCVALSUJRETENCAO_"+sGXsfl_186_fel_idx;
			edtavCfeiteretpercvalretencao_Internalname = "vCFEITERETPERCVALRETENCAO_"+sGXsfl_186_fel_idx;
		}
	}
}
