/*
 * Renders one row of the 646 payment-method grid, then advances that grid's row counter. The row's
 * CSS class is chosen from the grid's background style, and six columns are added to a new
 * GXWebRow. Raw table tags are written only when the container reports it is wrapped. After the
 * row is added, a hashed hidden field for the row's sequence value is written under the current
 * row suffix, and then the index moves on. The SubsflControlProps_653 methods rebuild the 653
 * grid's per-row control names from either its row index or its fel index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Webservices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Uses nGXsfl_646_idx and sGXsfl_646_idx as shared state. SubsflControlProps_64610 runs
		/// before the row is built, and runs again once the index has advanced.
		/// </summary>
		protected void sendrow_64610( )
		{
			SubsflControlProps_64610( ) ;
			WB6L0( ) ;
			GridmeipghtmlRow = GeneXus.WebControls.GXWebRow.GetNew(context,GridmeipghtmlContainer);
			// Styles 0 to 3 are handled below. Any other value leaves Backstyle, Backcolor and
			// Linesclass as the previous row left them.
			if ( subGridmeipghtml_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridmeipghtml_Backstyle = 0;
				// When the grid has no class, Linesclass keeps whatever value it already had
				// instead of getting a suffix.
				if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
				{
					subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Odd";
				}
			}
			else if ( subGridmeipghtml_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridmeipghtml_Backstyle = 0;
				// Only the uniform style copies the grid-wide colour into the row. The header and
				// report styles reset it to 0.
				subGridmeipghtml_Backcolor = subGridmeipghtml_Allbackcolor;
				if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
				{
					subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Uniform";
				}
			}
			else if ( subGridmeipghtml_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridmeipghtml_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
				{
					subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Odd";
				}
				subGridmeipghtml_Backcolor = 0;
			}
			else if ( subGridmeipghtml_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridmeipghtml_Backstyle = 1;
				// Parity of the row index picks the suffix. With class "Grid", index 2 gives
				// "GridEven" and index 3 gives "GridOdd". Backcolor is 0 either way.
				if ( ((int)((nGXsfl_646_idx) % (2))) == 0 )
				{
					subGridmeipghtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
					{
						subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Even";
					}
				}
				else
				{
					subGridmeipghtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
					{
						subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Odd";
					}
				}
			}
			// The tr and td tags are written directly only in wrapped mode. Otherwise the row
			// exists only as the column properties added to GridmeipghtmlRow. The gxrow attribute
			// carries the padded index, such as "0003".
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGridmeipghtml_Linesclass+"\" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_646_idx+"\">") ;
			}
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				// The sequence cell is rendered hidden with display:none. Its value still goes
				// into the row and into the security hash below.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			}
			// The focus handler is attached only when the control is both enabled and visible.
			// Otherwise TempTags holds only spaces.
			TempTags = " " + ((((edtavHtmlcfemeiopagseq_Enabled!=0)&&(edtavHtmlcfemeiopagseq_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 647,'',false,'"+sGXsfl_646_idx+"',646)\"" : " "));
			ROClassString = "Attribute";
			// The sequence is passed twice: as raw text from NToC with 3 digits and no decimals,
			// and as the "ZZ9" picture. The picture text is left-trimmed only when the field is
			// enabled. A disabled field keeps its padding.
			GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHtmlcfemeiopagseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV234HTMLCFEMeioPagSeq), 3, 0, ",", "")),((edtavHtmlcfemeiopagseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onchange(this, event)\" "+((edtavHtmlcfemeiopagseq_Enabled!=0)&&(edtavHtmlcfemeiopagseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,647);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHtmlcfemeiopagseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavHtmlcfemeiopagseq_Enabled,(short)0,"number","1",(short)136,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)646,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			TempTags = " " + ((((edtavMeiopagdelhtml_Enabled!=0)&&(edtavMeiopagdelhtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 648,'',false,'"+sGXsfl_646_idx+"',646)\"" : " "));
			ROClassString = "x bcontexto";
			// The delete column carries the click event "EVMEIOPAGDELHTML.CLICK." plus the row
			// suffix, so a click in row 0003 raises "EVMEIOPAGDELHTML.CLICK.0003". Its contents
			// are passed as the "GeneXus\\Html" type, 17px wide.
			GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMeiopagdelhtml_Internalname,AV166MeioPagDelHTML,AV166MeioPagDelHTML,TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\" "+((edtavMeiopagdelhtml_Enabled!=0)&&(edtavMeiopagdelhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,648);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVMEIOPAGDELHTML.CLICK."+sGXsfl_646_idx+"'","","","","",edtavMeiopagdelhtml_Jsonclick,(short)5,"x bcontexto","",ROClassString,"","",(short)-1,edtavMeiopagdelhtml_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",2097152,(short)0,(short)1,(short)646,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			TempTags = " " + ((((edtavCfemeiopagcodigohtml_Enabled!=0)&&(edtavCfemeiopagcodigohtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 649,'',false,'"+sGXsfl_646_idx+"',646)\"" : " "));
			ROClassString = "";
			// This code column and the description, order and value columns below share one shape:
			// an HTML-typed text field 570px wide whose value is passed for both the raw and the
			// formatted slots, with no click event.
			GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagcodigohtml_Internalname,AV159CFEMeioPagCodigoHTML,AV159CFEMeioPagCodigoHTML,TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\" "+((edtavCfemeiopagcodigohtml_Enabled!=0)&&(edtavCfemeiopagcodigohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,649);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagcodigohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCfemeiopagcodigohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",2097152,(short)0,(short)1,(short)646,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			TempTags = " " + ((((edtavCfemeiopagdescricaohtml_Enabled!=0)&&(edtavCfemeiopagdescricaohtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 650,'',false,'"+sGXsfl_646_idx+"',646)\"" : " "));
			ROClassString = "";
			GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagdescricaohtml_Internalname,AV160CFEMeioPagDescricaoHTML,AV160CFEMeioPagDescricaoHTML,TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\" "+((edtavCfemeiopagdescricaohtml_Enabled!=0)&&(edtavCfemeiopagdescricaohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,650);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagdescricaohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCfemeiopagdescricaohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",2097152,(short)0,(short)1,(short)646,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			TempTags = " " + ((((edtavCfemeiopagordemhtml_Enabled!=0)&&(edtavCfemeiopagordemhtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 651,'',false,'"+sGXsfl_646_idx+"',646)\"" : " "));
			ROClassString = "";
			GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagordemhtml_Internalname,AV161CFEMeioPagOrdemHTML,AV161CFEMeioPagOrdemHTML,TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\" "+((edtavCfemeiopagordemhtml_Enabled!=0)&&(edtavCfemeiopagordemhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,651);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagordemhtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCfemeiopagordemhtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",2097152,(short)0,(short)1,(short)646,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
			if ( GridmeipghtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			TempTags = " " + ((((edtavCfemeiopagvalorhtml_Enabled!=0)&&(edtavCfemeiopagvalorhtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 652,'',false,'"+sGXsfl_646_idx+"',646)\"" : " "));
			ROClassString = "";
			GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagvalorhtml_Internalname,AV162CFEMeioPagValorHTML,AV162CFEMeioPagValorHTML,TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\" "+((edtavCfemeiopagvalorhtml_Enabled!=0)&&(edtavCfemeiopagvalorhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,652);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagvalorhtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCfemeiopagvalorhtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",2097152,(short)0,(short)1,(short)646,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
			// The integrity hashes are sent before the row is added to the container.
			send_integrity_lvl_hashes6L10( ) ;
			GridmeipghtmlContainer.AddRow(GridmeipghtmlRow);
			// This must run before the index advances, so that the hidden hash field and its salt
			// use this row's suffix rather than the next row's.
			sendsecurityrow_64610( ) ;
			// On the last page, the index wraps back to 1 once the next value would pass the
			// records per page. With 10 per page and index 10, the index becomes 1. On other pages
			// it becomes 11.
			nGXsfl_646_idx = ((subGridmeipghtml_Islastpage==1)&&(nGXsfl_646_idx+1>subGridmeipghtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_646_idx+1);
			// The suffix is the index padded with zeros to four characters, so 7 becomes "0007".
			// Control names and hash fields all depend on this exact form.
			sGXsfl_646_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_646_idx), 4, 0), 4, "0");
			SubsflControlProps_64610( ) ;
			/* End function sendrow_64610 */
		}

		protected void sendsecurityrow_64610( )
		{
			// The hash is keyed with the site key. It covers a salt built from the row suffix and
			// the program name, together with the sequence formatted with the same "ZZ9" picture
			// used in the grid.
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// Because the salt includes the row suffix, identical sequence values in different
			// rows still produce different hashes.
			forbiddenHiddens.Add("hshsalt", "hsh_646_"+sGXsfl_646_idx+"RENVIVEL031");
			forbiddenHiddens.Add("HTMLCFEMeioPagSeq", context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9"));
			// The hidden field is named with the row suffix, for example "hsh_646_0007", so each
			// row's hash is stored separately.
			GxWebStd.gx_hidden_field( context, "hsh_646_"+sGXsfl_646_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The hashed properties are also written to the info log as JSON.
			GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Each control name is a fixed prefix plus the 653 row suffix. Suffix "0002" gives names
		/// such as "vMEIOPAGDEL_0002" and "vCFEMEIOPAGVALOR_0002".
		/// </summary>
		protected void SubsflControlProps_65311( )
		{
			edtavMeiopagdel_Internalname = "vMEIOPAGDEL_"+sGXsfl_653_idx;
			edtavCfemeiopagseq_Internalname = "vCFEMEIOPAGSEQ_"+sGXsfl_653_idx;
			edtavCfemeiopagcodigo_Internalname = "vCFEMEIOPAGCODIGO_"+sGXsfl_653_idx;
			edtavCfemeiopagdescricao_Internalname = "vCFEMEIOPAGDESCRICAO_"+sGXsfl_653_idx;
			edtavCfemeiopagordem_Internalname = "vCFEMEIOPAGORDEM_"+sGXsfl_653_idx;
			edtavCfemeiopagvalor_Internalname = "vCFEMEIOPAGVALOR_"+sGXsfl_653_idx;
		}

		/// <summary>
		/// This method writes the same six fields as SubsflControlProps_65311 but takes the suffix
		/// from sGXsfl_653_fel_idx. Whichever of the two ran last decides the names that later code
		/// reads.
		/// </summary>
		protected void SubsflControlProps_fel_65311( )
		{
			edtavMeiopagdel_Internalname = "vMEIOPAGDEL_"+sGXsfl_653_fel_idx;
			edtavCfemeiopagseq_Internalname = "vCFEMEIOPAGSEQ_"+sGXsfl_653_fel_idx;
			edtavCfemeiopagcodigo_Internalname = "vCFEMEIOPAGCODIGO_"+sGXsfl_653_fel_idx;
			edtavCfemeiopagdescricao_Internalname = "vCFEMEIOPAGDESCRICAO_"+sGXsfl_653_fel_idx;
			edtavCfemeiopagordem_Internalname = "vCFEMEIOPAGORDEM_"+sGXsfl_653_fel_idx;
			edtavCfemeiopagvalor_Internalname = "vCFEMEIOPAGVALOR_"+sGXsfl_653_fel_idx;
		}
	}
}
