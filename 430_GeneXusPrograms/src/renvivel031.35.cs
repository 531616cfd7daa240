/*
 * Builds one data row of grid 683, then covers the page's other grid, 692. For each row, it picks
 * a CSS line class and, when the container is wrapped, writes table markup. It adds seven edit
 * columns to a row object and registers that row, emits a hashed hidden field for it, and advances
 * the row counter. Two more methods rebuild the per-row control names of grid 692 from either its
 * normal or its "fel" index. The shared fields nGXsfl_683_idx and sGXsfl_683_idx tie these steps
 * together, and ROClassString and TempTags are reused scratch values overwritten before each
 * column.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Windows;
using GeneXus.XML;
using Model;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the row at the current index and leaves the index pointing at the next row, so
		/// repeated calls fill the grid in order.
		/// </summary>
		protected void sendrow_68312( )
		{
			// The index is left-padded to four digits, so row 7 becomes "0007"; this text suffixes
			// control names, event names and the hash field.
			sGXsfl_683_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_683_idx), 4, 0), 4, "0");
			// Control internal names must carry the current row suffix before WB6L0 and the column
			// definitions below read them.
			SubsflControlProps_68312( ) ;
			WB6L0( ) ;
			GridreferhtmlRow = GXWebRow.GetNew(context,GridreferhtmlContainer);
			// Backcolorstyle 0 and 2 both use the "Odd" class, 1 uses "Uniform" with the shared
			// background colour, and 3 alternates Even and Odd by row index.
			if ( subGridreferhtml_Backcolorstyle == 0 )
			{
				subGridreferhtml_Backstyle = 0;
				// The class suffix is applied only when a base class is set; an empty base leaves
				// Linesclass as it was from the previous row.
				if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
				{
					subGridreferhtml_Linesclass = subGridreferhtml_Class+"Odd";
				}
			}
			else if ( subGridreferhtml_Backcolorstyle == 1 )
			{
				subGridreferhtml_Backstyle = 0;
				// Only the uniform style copies the all-rows colour into the row background.
				subGridreferhtml_Backcolor = subGridreferhtml_Allbackcolor;
				if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
				{
					subGridreferhtml_Linesclass = subGridreferhtml_Class+"Uniform";
				}
			}
			else if ( subGridreferhtml_Backcolorstyle == 2 )
			{
				subGridreferhtml_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
				{
					subGridreferhtml_Linesclass = subGridreferhtml_Class+"Odd";
				}
				subGridreferhtml_Backcolor = 0;
			}
			else if ( subGridreferhtml_Backcolorstyle == 3 )
			{
				subGridreferhtml_Backstyle = 1;
				// Row 4 gets "Even" and row 5 gets "Odd"; both branches set the background to 0,
				// so only the class differs.
				if ( (nGXsfl_683_idx%2)==0 )
				{
					subGridreferhtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
					{
						subGridreferhtml_Linesclass = subGridreferhtml_Class+"Even";
					}
				}
				else
				{
					subGridreferhtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
					{
						subGridreferhtml_Linesclass = subGridreferhtml_Class+"Odd";
					}
				}
			}
			// Raw <tr> and <td> markup is written only in wrapped mode; otherwise the row exists
			// only as the GridreferhtmlRow object.
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				// The padded index is written into the gxrow attribute, so the row markup carries
				// the same suffix as its controls.
				context.WriteHtmlText( " class=\""+subGridreferhtml_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_683_idx+"\">") ;
			}
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				// The first cell holds the sequence column and is hidden with display:none.
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"end"+"\""+" style=\"display:none;"+"\""+">") ;
			}
			/* Single line edit */
			ROClassString = "Attribute";
			// Sequence number column: NToC gives up to 3 digits, so a value of 12 appears as "12"
			// with the "ZZ9" mask. The enabled and disabled branches format it identically.
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavHtmlcferefseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV241HTMLCFERefSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavHtmlcferefseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHtmlcferefseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavHtmlcferefseq_Enabled,(short)0,"text","1",(short)103,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)683,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 685,'',false,'"+sGXsfl_683_idx+"',683)\"";
			// The onfocus handler set just above passes 685 and the padded row index with grid
			// 683, so the client can tell which row's field gained focus.
			ROClassString = "x bcontexto";
			// This is the only column given a row-specific event, "EVREFERDELHTML.CLICK." plus the
			// index, so a click reports which row it came from. Its 17px width and "x bcontexto"
			// class set it apart from the 570px data columns that follow.
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavReferdelhtml_Internalname,(string)AV183ReferDelHTML,(string)AV183ReferDelHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,685);\"","'"+""+"'"+",false,"+"'"+"EVREFERDELHTML.CLICK."+sGXsfl_683_idx+"'"+"","","","","",edtavReferdelhtml_Jsonclick,(short)5,"x bcontexto","",ROClassString,"","",(short)-1,edtavReferdelhtml_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 686,'',false,'"+sGXsfl_683_idx+"',683)\"";
			ROClassString = "Attribute";
			// Each data column from here on follows the same pattern. Only the variable, internal
			// name and focus/blur id (686 to 691) change, and each value is passed as both the
			// stored value and the displayed text.
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCferefdatahtml_Internalname,(string)AV180CFERefDataHTML,(string)AV180CFERefDataHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,686);\"","'"+""+"'"+",false,"+"''","","","","",edtavCferefdatahtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCferefdatahtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 687,'',false,'"+sGXsfl_683_idx+"',683)\"";
			ROClassString = "Attribute";
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCferefindglobalhtml_Internalname,(string)AV175CFERefIndGlobalHTML,(string)AV175CFERefIndGlobalHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,687);\"","'"+""+"'"+",false,"+"''","","","","",edtavCferefindglobalhtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCferefindglobalhtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 688,'',false,'"+sGXsfl_683_idx+"',683)\"";
			ROClassString = "Attribute";
			// ROClassString is reset before every column because the previous column may have
			// changed it.
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCferefmotivohtml_Internalname,(string)AV179CFERefMotivoHTML,(string)AV179CFERefMotivoHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,688);\"","'"+""+"'"+",false,"+"''","","","","",edtavCferefmotivohtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCferefmotivohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 689,'',false,'"+sGXsfl_683_idx+"',683)\"";
			ROClassString = "Attribute";
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCferefnrohtml_Internalname,(string)AV178CFERefNroHTML,(string)AV178CFERefNroHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,689);\"","'"+""+"'"+",false,"+"''","","","","",edtavCferefnrohtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCferefnrohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 690,'',false,'"+sGXsfl_683_idx+"',683)\"";
			ROClassString = "Attribute";
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCferefseriehtml_Internalname,(string)AV177CFERefSerieHTML,(string)AV177CFERefSerieHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,690);\"","'"+""+"'"+",false,"+"''","","","","",edtavCferefseriehtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCferefseriehtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			if ( GridreferhtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 691,'',false,'"+sGXsfl_683_idx+"',683)\"";
			ROClassString = "Attribute";
			GridreferhtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCfereftipdochtml_Internalname,(string)AV176CFERefTipDocHTML,(string)AV176CFERefTipDocHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,691);\"","'"+""+"'"+",false,"+"''","","","","",edtavCfereftipdochtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCfereftipdochtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)683,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
			// Integrity hashes are sent before the row is added to the container, while the
			// current index is still in effect.
			send_integrity_lvl_hashes6L12( ) ;
			GridreferhtmlContainer.AddRow(GridreferhtmlRow);
			// The security field is written after AddRow but before the index advances, so its
			// name and salt use this row's suffix.
			sendsecurityrow_68312( ) ;
			// When it is the last page and the next index would exceed the records per page, the
			// index wraps to 1. With 10 per page, index 10 becomes 1; otherwise it becomes 11.
			nGXsfl_683_idx = (((subGridreferhtml_Islastpage==1)&&(nGXsfl_683_idx+1>subGridreferhtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_683_idx+1));
			sGXsfl_683_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_683_idx), 4, 0), 4, "0");
			// Control names are recomputed so they match the advanced index for the next call.
			SubsflControlProps_68312( ) ;
		}

		/// <summary>
		/// Writes a hidden field holding an encrypted hash of the row's sequence value, salted per
		/// row.
		/// </summary>
		protected void sendsecurityrow_68312( )
		{
			// The site key is fetched on every call and used as the encryption key for the hash.
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt holds the grid number, the padded row index and the program name, so each
			// row hashes differently. Row 3 gives salt "hsh_683_0003RENVIVEL031" and field
			// "hsh_683_0003".
			forbiddenHiddens.Add("hshsalt", "hsh"+"_683_"+sGXsfl_683_idx+"RENVIVEL031");
			// The value is hashed in the same "ZZ9" format used to display it, so 5 is hashed as
			// its masked text rather than a raw number.
			forbiddenHiddens.Add("HTMLCFERefSeq", context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9"));
			// The hidden field is named without the program name, while the salt inside the hashed
			// string includes it.
			GxWebStd.gx_hidden_field( context, "hsh"+"_683_"+sGXsfl_683_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The logged JSON includes the salt and the sequence value that went into the hash.
			GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
		/// <summary>
		/// Builds grid 692's control names from its normal row index; call it after that index
		/// changes and before those controls are rendered.
		/// </summary>
		protected void SubsflControlProps_69213( )
		{
			edtavReferdel_Internalname = "vREFERDEL_"+sGXsfl_692_idx;
			edtavCferefseq_Internalname = "vCFEREFSEQ_"+sGXsfl_692_idx;
			edtavCferefdata_Internalname = "vCFEREFDATA_"+sGXsfl_692_idx;
			cmbavCferefindglobal_Internalname = "vCFEREFINDGLOBAL_"+sGXsfl_692_idx;
			edtavCferefmotivo_Internalname = "vCFEREFMOTIVO_"+sGXsfl_692_idx;
			edtavCferefnro_Internalname = "vCFEREFNRO_"+sGXsfl_692_idx;
			edtavCferefserie_Internalname = "vCFEREFSERIE_"+sGXsfl_692_idx;
			cmbavCfereftipdoc_Internalname = "vCFEREFTIPDOC_"+sGXsfl_692_idx;
		}
		/// <summary>
		/// Same names as SubsflControlProps_69213 but built from sGXsfl_692_fel_idx; whichever
		/// method ran last decides which index the shared name fields carry.
		/// </summary>
		protected void SubsflControlProps_fel_69213( )
		{
			edtavReferdel_Internalname = "vREFERDEL_"+sGXsfl_692_fel_idx;
			edtavCferefseq_Internalname = "vCFEREFSEQ_"+sGXsfl_692_fel_idx;
			edtavCferefdata_Internalname = "vCFEREFDATA_"+sGXsfl_692_fel_idx;
			cmbavCferefindglobal_Internalname = "vCFEREFINDGLOBAL_"+sGXsfl_692_fel_idx;
			edtavCferefmotivo_Internalname = "vCFEREFMOTIVO_"+sGXsfl_692_fel_idx;
			edtavCferefnro_Internalname = "vCFEREFNRO_"+sGXsfl_692_fel_idx;
			edtavCferefserie_Internalname = "vCFEREFSERIE_"+sGXsfl_692_fel_idx;
			cmbavCfereftipdoc_Internalname = "vCFEREFTIPDOC_"+sGXsfl_692_fel_idx;
		}
	}
}
