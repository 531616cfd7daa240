/*
 * Renders one row of the editable grid numbered 653 and builds per-row control names for the grid
 * numbered 676. sendrow_65311 picks the row's line class and background from the grid's back-color
 * style, optionally writes table markup, adds six edit columns bound to the row's variables,
 * records integrity hashes and adds the row. It then writes a per-row security hash through
 * sendsecurityrow_65311 and advances the shared row index, wrapping it on the last page. The two
 * SubsflControlProps_67612 variants suffix the 676 grid's control names with either the regular or
 * the "fel" index string, so whichever runs last decides the names in use.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System;
using System.Security;
using System.Web;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the row at the current nGXsfl_653_idx and leaves nGXsfl_653_idx, sGXsfl_653_idx
		/// and the control names pointing at the next row.
		/// </summary>
		protected void sendrow_65311( )
		{
			// Runs before any column below reads an edtav..._Internalname field, and runs again at
			// the end once the index has moved.
			SubsflControlProps_65311( ) ;
			WB6L0( ) ;
			GridmeipgeditRow = GXWebRow.GetNew(context, GridmeipgeditContainer) ;
			// For a Backcolorstyle other than 0 to 3, Backstyle, Backcolor and Linesclass keep the
			// previous row's values. Linesclass is likewise left unchanged whenever
			// subGridmeipgedit_Class is empty.
			if ( subGridmeipgedit_Backcolorstyle == 0 )
			{
				subGridmeipgedit_Backstyle = 0 ;
				if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
				{
					subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Odd";
				}
			}
			else if ( subGridmeipgedit_Backcolorstyle == 1 )
			{
				subGridmeipgedit_Backstyle = 0 ;
				subGridmeipgedit_Backcolor = subGridmeipgedit_Allbackcolor ;
				if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
				{
					subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Uniform";
				}
			}
			else if ( subGridmeipgedit_Backcolorstyle == 2 )
			{
				subGridmeipgedit_Backstyle = 1 ;
				if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
				{
					subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Odd";
				}
				subGridmeipgedit_Backcolor = 0 ;
			}
			else if ( subGridmeipgedit_Backcolorstyle == 3 )
			{
				subGridmeipgedit_Backstyle = 1 ;
				// Style 3 alternates the class by index parity, so index 4 gets Class+"Even" and
				// index 5 gets Class+"Odd". Backcolor is 0 in both branches.
				if ( nGXsfl_653_idx % 2 == 0 )
				{
					subGridmeipgedit_Backcolor = 0 ;
					if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
					{
						subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Even";
					}
				}
				else
				{
					subGridmeipgedit_Backcolor = 0 ;
					if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
					{
						subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Odd";
					}
				}
			}
			// The tr and td tags are written only when the container reports wrapped mode.
			// Otherwise the row exists only as column properties added to GridmeipgeditRow.
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGridmeipgedit_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_653_idx+"\">") ;
			}
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			// The onfocus handler is attached only when the field is both enabled and visible, and
			// otherwise TempTags is just spaces. The same test decides whether an onblur handler
			// is appended to the column's event text.
			TempTags = " " + ((edtavMeiopagdel_Enabled!=0)&&(edtavMeiopagdel_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 654,'',false,'"+sGXsfl_653_idx+"',653)\"" : " ");
			// ROClassString is the read-only class passed into the column properties. Every column
			// reassigns it before use.
			ROClassString = "x bcontexto";
			/* Multiple line edit */
			GridmeipgeditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavMeiopagdel_Internalname,AV232MeioPagDel,AV232MeioPagDel,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavMeiopagdel_Enabled!=0)&&(edtavMeiopagdel_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,654);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVMEIOPAGDEL.CLICK."+sGXsfl_653_idx+"'",(String)"",(String)"",(String)"",(String)"",edtavMeiopagdel_Jsonclick,(short)5,"x bcontexto",(String)"",ROClassString,"",(String)"",(short)-1,(int)edtavMeiopagdel_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)653,(short)1,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				// The sequence cell is hidden with display:none but its value is still sent, and
				// that same value is what sendsecurityrow_65311 hashes.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			}
			// The column receives the raw value from NToC with 3 digits and the "ZZ9" display
			// text. When enabled the display text is left-trimmed; when disabled it keeps its
			// padding, so 7 shows as "  7" rather than "7".
			TempTags = " " + ((edtavCfemeiopagseq_Enabled!=0)&&(edtavCfemeiopagseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 655,'',false,'"+sGXsfl_653_idx+"',653)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			GridmeipgeditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavCfemeiopagseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV157CFEMeioPagSeq), 3, 0, ",", "")),((edtavCfemeiopagseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfemeiopagseq_Enabled!=0)&&(edtavCfemeiopagseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,655);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",edtavCfemeiopagseq_Jsonclick,(short)0,"Attribute",(String)"",ROClassString,"",(String)"",(short)0,(int)edtavCfemeiopagseq_Enabled,(short)0,(String)"number",(String)"1",(short)102,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)653,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			// Like the sequence column, the value is validated as an integer on change and blur,
			// but here the display text is always trimmed.
			TempTags = " " + ((edtavCfemeiopagcodigo_Enabled!=0)&&(edtavCfemeiopagcodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 656,'',false,'"+sGXsfl_653_idx+"',653)\"" : " ");
			ROClassString = "Teste";
			/* Single line edit */
			GridmeipgeditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavCfemeiopagcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV156CFEMeioPagCodigo), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV156CFEMeioPagCodigo), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfemeiopagcodigo_Enabled!=0)&&(edtavCfemeiopagcodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,656);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",edtavCfemeiopagcodigo_Jsonclick,(short)0,"Teste",(String)"",ROClassString,"",(String)"",(short)(-1),(int)edtavCfemeiopagcodigo_Enabled,(short)1,(String)"number",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)653,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			// The text column passes an empty string as its formatted value, unlike the numeric
			// columns, which supply both a raw and a formatted form.
			TempTags = " " + ((edtavCfemeiopagdescricao_Enabled!=0)&&(edtavCfemeiopagdescricao_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 657,'',false,'"+sGXsfl_653_idx+"',653)\"" : " ");
			ROClassString = "Teste";
			/* Single line edit */
			GridmeipgeditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavCfemeiopagdescricao_Internalname,AV88CFEMeioPagDescricao,(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCfemeiopagdescricao_Enabled!=0)&&(edtavCfemeiopagdescricao_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,657);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",edtavCfemeiopagdescricao_Jsonclick,(short)0,"Teste",(String)"",ROClassString,"",(String)"",(short)(-1),(int)edtavCfemeiopagdescricao_Enabled,(short)1,(String)"text",(String)"",(short)360,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)653,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			// The "Z9" picture limits this column to two integer digits, so 5 displays as "5"
			// after trimming.
			TempTags = " " + ((edtavCfemeiopagordem_Enabled!=0)&&(edtavCfemeiopagordem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 658,'',false,'"+sGXsfl_653_idx+"',653)\"" : " ");
			ROClassString = "Teste";
			/* Single line edit */
			GridmeipgeditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavCfemeiopagordem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV158CFEMeioPagOrdem), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV158CFEMeioPagOrdem), "Z9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfemeiopagordem_Enabled!=0)&&(edtavCfemeiopagordem_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,658);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",edtavCfemeiopagordem_Jsonclick,(short)0,"Teste",(String)"",ROClassString,"",(String)"",(short)(-1),(int)edtavCfemeiopagordem_Enabled,(short)1,(String)"number",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)653,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
			if ( GridmeipgeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			// The value uses 22 digits with 2 decimals. For example, 1234.5 gives the raw text
			// "1234.50" and, through the picture, "1,234.50", with separators set by the locale.
			// The client validates a decimal with 2 places.
			TempTags = " " + ((edtavCfemeiopagvalor_Enabled!=0)&&(edtavCfemeiopagvalor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 659,'',false,'"+sGXsfl_653_idx+"',653)\"" : " ");
			ROClassString = "Teste";
			/* Single line edit */
			GridmeipgeditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavCfemeiopagvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV89CFEMeioPagValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV89CFEMeioPagValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+((edtavCfemeiopagvalor_Enabled!=0)&&(edtavCfemeiopagvalor_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,659);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",edtavCfemeiopagvalor_Jsonclick,(short)0,"Teste",(String)"",ROClassString,"",(String)"",(short)(-1),(int)edtavCfemeiopagvalor_Enabled,(short)1,(String)"text",(String)"",(short)164,(String)"px",(short)17,(String)"px",(short)22,(short)0,(short)0,(short)653,(short)1,(short)-1,(short)0,(bool)true,(String)"","right",(bool)false,(String)""});
			// Integrity hashes are sent before the row is added to the container.
			send_integrity_lvl_hashes6L11( ) ;
			GridmeipgeditContainer.AddRow(GridmeipgeditRow);
			// This runs before the index is advanced, so the hidden hash field and its salt use
			// the current row's index string.
			sendsecurityrow_65311( ) ;
			// The index wraps to 1 only on the last page when the next index would exceed the
			// records per page. With 10 records per page, index 10 becomes 1; in every other case
			// it becomes 11.
			nGXsfl_653_idx = ((subGridmeipgedit_Islastpage==1)&&(nGXsfl_653_idx+1>subGridmeipgedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_653_idx+1);
			// Pads the index to four digits, so 7 becomes "0007", matching the suffix used in
			// control names and hidden fields.
			sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
			// Recomputes the control names so that they carry the next row's suffix.
			SubsflControlProps_65311( ) ;
		}

		/// <summary>
		/// Protects the row's hidden sequence value by writing a keyed hash of it into a hidden
		/// field.
		/// </summary>
		protected void sendsecurityrow_65311( )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt combines the row index and the program name, so identical sequence values
			// on different rows hash differently. The value is formatted with "ZZ9", untrimmed,
			// exactly as the disabled sequence column shows it.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_653_"+sGXsfl_653_idx+"RENVIVEL031");
			forbiddenHiddens.Add("CFEMeioPagSeq", context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9"));
			// The field name repeats the salt's index, for example "hsh_653_0007" for row 7.
			GxWebStd.gx_hidden_field( context, "hsh"+"_653_"+sGXsfl_653_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the hashed properties as JSON at info level.
			GeneXus.Utils.GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Suffixes each control name of the 676 grid with sGXsfl_676_idx, so index string "0003"
		/// yields names such as "vREFERDELHTML_0003".
		/// </summary>
		protected void SubsflControlProps_67612( )
		{
			edtavHtmlcferefseq_Internalname = "vHTMLCFEREFSEQ_"+sGXsfl_676_idx;
			edtavReferdelhtml_Internalname = "vREFERDELHTML_"+sGXsfl_676_idx;
			edtavCferefdatahtml_Internalname = "vCFEREFDATAHTML_"+sGXsfl_676_idx;
			edtavCferefindglobalhtml_Internalname = "vCFEREFINDGLOBALHTML_"+sGXsfl_676_idx;
			edtavCferefmotivohtml_Internalname = "vCFEREFMOTIVOHTML_"+sGXsfl_676_idx;
			edtavCferefnrohtml_Internalname = "vCFEREFNROHTML_"+sGXsfl_676_idx;
			edtavCferefseriehtml_Internalname = "vCFEREFSERIEHTML_"+sGXsfl_676_idx;
			edtavCfereftipdochtml_Internalname = "vCFEREFTIPDOCHTML_"+sGXsfl_676_idx;
		}

		/// <summary>
		/// Same names built from sGXsfl_676_fel_idx instead. Because both methods write the same
		/// fields, the call made most recently determines which index the names carry.
		/// </summary>
		protected void SubsflControlProps_fel_67612( )
		{
			edtavHtmlcferefseq_Internalname = "vHTMLCFEREFSEQ_"+sGXsfl_676_fel_idx;
			edtavReferdelhtml_Internalname = "vREFERDELHTML_"+sGXsfl_676_fel_idx;
			edtavCferefdatahtml_Internalname = "vCFEREFDATAHTML_"+sGXsfl_676_fel_idx;
			edtavCferefindglobalhtml_Internalname = "vCFEREFINDGLOBALHTML_"+sGXsfl_676_fel_idx;
			edtavCferefmotivohtml_Internalname = "vCFEREFMOTIVOHTML_"+sGXsfl_676_fel_idx;
			edtavCferefnrohtml_Internalname = "vCFEREFNROHTML_"+sGXsfl_676_fel_idx;
			edtavCferefseriehtml_Internalname = "vCFEREFSERIEHTML_"+sGXsfl_676_fel_idx;
			edtavCfereftipdochtml_Internalname = "vCFEREFTIPDOCHTML_"+sGXsfl_676_fel_idx;
		}
	}
}
