/*
 * Renders and reads back the cells of the blacklist log grid (grid 66) on the blacklist web form,
 * and writes the page's HTML head, form opening, closing hidden fields and name strings.
 * SendRow2T268 writes one row: its sequence, type combo, description and log date cells, plus
 * hidden Z-prefixed old values and row state flags, each named with the four-digit row index as
 * suffix. ReadRow2T268 advances that same index and parses the posted fields back into the A, Z
 * and row-flag fields, so both sides must use identical field names. ConfirmValues2T0 copies
 * posted ZT_ values over the Z values for each of nRC_GXsfl_66 rows, and SendCloseFormHiddens
 * posts the current row index back under the name nRC_GXsfl_66.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.WebSocket;
using GeneXus.Storage;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.blacklistemails
{
	public partial class blacklist : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Builds one grid row for the current nGXsfl_66_idx and sGXsfl_66_idx, which are read here
		/// but not advanced. The row style follows Backcolorstyle: 0 sets no background style and
		/// the Odd class, 1 uses Allbackcolor with the Uniform class, 2 uses a fixed color with
		/// Odd, and 3 alternates color and class by index parity.
		/// </summary>
		protected void SendRow2T268( )
		{
			Gridblacklist_blacklistlogsRow = GXWebRow.GetNew(context);
			if ( subGridblacklist_blacklistlogs_Backcolorstyle == 0 )
			{
				subGridblacklist_blacklistlogs_Backstyle = 0;
				// A class suffix is only applied when a base class is set; with an empty Class,
				// Linesclass keeps whatever value it already had.
				if ( StringUtil.StrCmp(subGridblacklist_blacklistlogs_Class, "") != 0 )
				{
					subGridblacklist_blacklistlogs_Linesclass = subGridblacklist_blacklistlogs_Class+"Odd";
				}
			}
			else if ( subGridblacklist_blacklistlogs_Backcolorstyle == 1 )
			{
				subGridblacklist_blacklistlogs_Backstyle = 0;
				subGridblacklist_blacklistlogs_Backcolor = subGridblacklist_blacklistlogs_Allbackcolor;
				if ( StringUtil.StrCmp(subGridblacklist_blacklistlogs_Class, "") != 0 )
				{
					subGridblacklist_blacklistlogs_Linesclass = subGridblacklist_blacklistlogs_Class+"Uniform";
				}
			}
			else if ( subGridblacklist_blacklistlogs_Backcolorstyle == 2 )
			{
				subGridblacklist_blacklistlogs_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridblacklist_blacklistlogs_Class, "") != 0 )
				{
					subGridblacklist_blacklistlogs_Linesclass = subGridblacklist_blacklistlogs_Class+"Odd";
				}
				subGridblacklist_blacklistlogs_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGridblacklist_blacklistlogs_Backcolorstyle == 3 )
			{
				subGridblacklist_blacklistlogs_Backstyle = 1;
				// Parity decides the alternation, e.g. row index 4 takes the Even class and row
				// index 5 takes the Odd class.
				if ( nGXsfl_66_idx % 2 == 0 )
				{
					subGridblacklist_blacklistlogs_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridblacklist_blacklistlogs_Class, "") != 0 )
					{
						subGridblacklist_blacklistlogs_Linesclass = subGridblacklist_blacklistlogs_Class+"Even";
					}
				}
				else
				{
					subGridblacklist_blacklistlogs_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridblacklist_blacklistlogs_Class, "") != 0 )
					{
						subGridblacklist_blacklistlogs_Linesclass = subGridblacklist_blacklistlogs_Class+"Odd";
					}
				}
			}
			// The change handler sets the hidden nIsMod_268_<index> field to 1, so an edited row
			// is posted back as modified; the focus handler carries the row index and grid id 66.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_268_" + sGXsfl_66_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + sGXsfl_66_idx + "',66)\"";
			ROClassString = "Attribute";
			// The sequence goes out twice: first as an unformatted 18-digit number with no
			// thousands separator, then formatted with the picture. The client checks that it is
			// an integer on change and on blur.
			Gridblacklist_blacklistlogsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtBlkLogSeq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A2073BlkLogSeq), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A2073BlkLogSeq), "ZZZZZZZZZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,67);\"","'',false,''","","","","",edtBlkLogSeq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtBlkLogSeq_Enabled,(short)1,"number","1",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_268_" + sGXsfl_66_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_66_idx + "',66)\"";
			// Combo items are added here only when the combo is still empty and the request is an
			// Ajax call; the valid codes are 1, 2 and 3.
			if ( ( cmbBlkLogTipo.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "BLKLOGTIPO_" + sGXsfl_66_idx;
				cmbBlkLogTipo.Name = GXCCtl;
				cmbBlkLogTipo.WebTags = "";
				cmbBlkLogTipo.addItem("1", "Undetermined", 0);
				cmbBlkLogTipo.addItem("2", "Permanent", 0);
				cmbBlkLogTipo.addItem("3", "Transient", 0);
				if ( cmbBlkLogTipo.ItemCount > 0 )
				{
					// After the items are added, the row's type is passed through getValidValue
					// against that list and marked not null.
					A2074BlkLogTipo = (short)(NumberUtil.Val( cmbBlkLogTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2074BlkLogTipo), 1, 0))), "."));
					n2074BlkLogTipo = false;
				}
			}
			/* ComboBox */
			Gridblacklist_blacklistlogsRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbBlkLogTipo,(string)cmbBlkLogTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A2074BlkLogTipo), 1, 0)),(short)1,(string)cmbBlkLogTipo_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbBlkLogTipo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,68);\"","",(bool)true});
			// The combo's current value is set after the cell has been added, and AssignProp then
			// sends the item list to the client, passing the negation of the grid-refreshing flag.
			cmbBlkLogTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A2074BlkLogTipo), 1, 0));
			AssignProp("", false, cmbBlkLogTipo_Internalname, "Values", (string)(cmbBlkLogTipo.ToJavascriptSource()), !bGXsfl_66_Refreshing);
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_268_" + sGXsfl_66_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_66_idx + "',66)\"";
			ROClassString = "Attribute";
			Gridblacklist_blacklistlogsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtBlkLogDesc_Internalname,(string)A2075BlkLogDesc,(string)A2075BlkLogDesc,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,69);\"","'',false,''","","","","",edtBlkLogDesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtBlkLogDesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(int)2097152,(short)0,(short)0,(short)66,(short)1,(short)0,(short)-1,(bool)true,"","left",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_268_" + sGXsfl_66_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + sGXsfl_66_idx + "',66)\"";
			ROClassString = "Attribute";
			// The log date is sent as raw text with '/' and ':' separators and as display text in
			// the 99/99/99 99:99 picture; the client validates it as a DMY date.
			Gridblacklist_blacklistlogsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtBlkFechaLog_Internalname,context.localUtil.TToC( A2076BlkFechaLog, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A2076BlkFechaLog, "99/99/99 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,70);\"","'',false,''","","","","",edtBlkFechaLog_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtBlkFechaLog_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			// Hidden fields written between this call and ajax_sending_grid_row(null) are tied to
			// this row in Ajax responses.
			context.httpAjaxContext.ajax_sending_grid_row(Gridblacklist_blacklistlogsRow);
			send_integrity_lvl_hashes2T268( ) ;
			// Old values are posted back so that ReadRow2T268 can restore Z2073BlkLogSeq,
			// Z2074BlkLogTipo and Z2076BlkFechaLog; the description has no old-value field.
			GXCCtl = "Z2073BlkLogSeq_" + sGXsfl_66_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2073BlkLogSeq), 18, 0, ",", "")));
			GXCCtl = "Z2074BlkLogTipo_" + sGXsfl_66_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2074BlkLogTipo), 1, 0, ",", "")));
			GXCCtl = "Z2076BlkFechaLog_" + sGXsfl_66_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z2076BlkFechaLog, 10, 8, 0, 0, "/", ":", " "));
			// The deleted, exists and modified flags round-trip per row, so a posted row keeps its
			// record state.
			GXCCtl = "nRcdDeleted_268_" + sGXsfl_66_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_268), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_268_" + sGXsfl_66_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_268), 4, 0, ",", "")));
			GXCCtl = "nIsMod_268_" + sGXsfl_66_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_268), 4, 0, ",", "")));
			// Each cell's enabled state is posted so that ReadRow2T268 can restore it before
			// parsing the values.
			GxWebStd.gx_hidden_field( context, "BLKLOGSEQ_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkLogSeq_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "BLKLOGTIPO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbBlkLogTipo.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "BLKLOGDESC_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkLogDesc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "BLKFECHALOG_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkFechaLog_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all of its hidden fields have been
			// written.
			Gridblacklist_blacklistlogsContainer.AddRow(Gridblacklist_blacklistlogsRow);
			sendsecurityrow_66268( ) ;
		}

		/// <summary>
		/// Advances the row index before reading, so the first call after ConfirmValues2T0 or a
		/// reset to 0 reads row "0001". It then calls SubsflControlProps_66268 before reading any
		/// field by its internal name.
		/// </summary>
		protected void ReadRow2T268( )
		{
			nGXsfl_66_idx = (int)(nGXsfl_66_idx+1);
			// The index is left-padded to four digits, e.g. 7 becomes "0007", matching the suffix
			// used by SendRow2T268.
			sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
			SubsflControlProps_66268( ) ;
			edtBlkLogSeq_Enabled = (int)(context.localUtil.CToN( cgiGet( "BLKLOGSEQ_"+sGXsfl_66_idx+"Enabled"), ",", "."));
			cmbBlkLogTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "BLKLOGTIPO_"+sGXsfl_66_idx+"Enabled"), ",", "."));
			edtBlkLogDesc_Enabled = (int)(context.localUtil.CToN( cgiGet( "BLKLOGDESC_"+sGXsfl_66_idx+"Enabled"), ",", "."));
			edtBlkFechaLog_Enabled = (int)(context.localUtil.CToN( cgiGet( "BLKFECHALOG_"+sGXsfl_66_idx+"Enabled"), ",", "."));
			// The sequence must fall between 0 and 999999999999999999, the 18 digits SendRow2T268
			// formats. Out-of-range input such as -5 adds GXM_badnum to this row's control, sets
			// AnyError and wbErr, moves focus to the field and stores 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtBlkLogSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtBlkLogSeq_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
			{
				GXCCtl = "BLKLOGSEQ_" + sGXsfl_66_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtBlkLogSeq_Internalname;
				wbErr = true;
				A2073BlkLogSeq = 0;
			}
			else
			{
				A2073BlkLogSeq = (long)(context.localUtil.CToN( cgiGet( edtBlkLogSeq_Internalname), ",", "."));
			}
			cmbBlkLogTipo.Name = cmbBlkLogTipo_Internalname;
			cmbBlkLogTipo.CurrentValue = cgiGet( cmbBlkLogTipo_Internalname);
			// A type of 0 is flagged as null through n2074BlkLogTipo.
			A2074BlkLogTipo = (short)(NumberUtil.Val( cgiGet( cmbBlkLogTipo_Internalname), "."));
			n2074BlkLogTipo = false;
			n2074BlkLogTipo = ((0==A2074BlkLogTipo) ? true : false);
			A2075BlkLogDesc = cgiGet( edtBlkLogDesc_Internalname);
			n2075BlkLogDesc = false;
			// An empty or all-space description is flagged as null.
			n2075BlkLogDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A2075BlkLogDesc)) ? true : false);
			// VCDateTime returning 0 means the posted text is not a valid date-time. The error
			// names the field label, and the date is set to DateTime.MinValue so parsing can
			// continue.
			if ( context.localUtil.VCDateTime( cgiGet( edtBlkFechaLog_Internalname), 2, 0) == 0 )
			{
				GXCCtl = "BLKFECHALOG_" + sGXsfl_66_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data que o log foi gravado"}), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtBlkFechaLog_Internalname;
				wbErr = true;
				A2076BlkFechaLog = DateTime.MinValue;
			}
			else
			{
				A2076BlkFechaLog = context.localUtil.CToT( cgiGet( edtBlkFechaLog_Internalname));
			}
			// The old values come from the hidden fields SendRow2T268 wrote; the hidden date uses
			// format argument 0 on both sides, while the visible cell used 3.
			GXCCtl = "Z2073BlkLogSeq_" + sGXsfl_66_idx;
			Z2073BlkLogSeq = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z2074BlkLogTipo_" + sGXsfl_66_idx;
			Z2074BlkLogTipo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			n2074BlkLogTipo = ((0==A2074BlkLogTipo) ? true : false);
			GXCCtl = "Z2076BlkFechaLog_" + sGXsfl_66_idx;
			Z2076BlkFechaLog = context.localUtil.CToT( cgiGet( GXCCtl), 0);
			GXCCtl = "nRcdDeleted_268_" + sGXsfl_66_idx;
			nRcdDeleted_268 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_268_" + sGXsfl_66_idx;
			nRcdExists_268 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_268_" + sGXsfl_66_idx;
			nIsMod_268 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The row's security check runs last, after every posted field of the row has been
			// read.
			CheckSecurityRow2T66( sGXsfl_66_idx) ;
		}

		/// <summary>
		/// Sets GXKey from the site key; called after each row is added to the grid container.
		/// </summary>
		protected void sendsecurityrow_66268( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		protected void CheckSecurityRow2T66( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Stores the sequence field's current enabled state as its default.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtBlkLogSeq_Enabled = edtBlkLogSeq_Enabled;
		}

		/// <summary>
		/// Walks rows 1 through nRC_GXsfl_66 and, for each row, replaces the posted Z values with
		/// the matching ZT_ values, then removes the ZT_ entries. For example, with nRC_GXsfl_66 =
		/// 3 it rewrites rows 0001 to 0003; with 0 the loop body never runs.
		/// </summary>
		protected void ConfirmValues2T0( )
		{
			// The index is reset to 0 so that the first pass of the loop increments it to row 1.
			nGXsfl_66_idx = 0;
			sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
			SubsflControlProps_66268( ) ;
			while ( nGXsfl_66_idx < nRC_GXsfl_66 )
			{
				nGXsfl_66_idx = (int)(nGXsfl_66_idx+1);
				sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
				SubsflControlProps_66268( ) ;
				ChangePostValue( "Z2073BlkLogSeq_" + sGXsfl_66_idx, cgiGet( "ZT_Z2073BlkLogSeq_"+sGXsfl_66_idx)) ;
				DeletePostValue( "ZT_Z2073BlkLogSeq_" + sGXsfl_66_idx);
				ChangePostValue( "Z2074BlkLogTipo_" + sGXsfl_66_idx, cgiGet( "ZT_Z2074BlkLogTipo_"+sGXsfl_66_idx)) ;
				DeletePostValue( "ZT_Z2074BlkLogTipo_" + sGXsfl_66_idx);
				ChangePostValue( "Z2076BlkFechaLog_" + sGXsfl_66_idx, cgiGet( "ZT_Z2076BlkFechaLog_"+sGXsfl_66_idx)) ;
				DeletePostValue( "ZT_Z2076BlkFechaLog_" + sGXsfl_66_idx);
			}
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, styles and scripts, then closes the header and
		/// opens the body and the main form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712),false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712),false, true);
			context.AddJavascriptSource("gxcfg.js", "?2021461517426",false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712),false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712),false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712),false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body is emitted with zero opacity in addition to the form's colors.
			bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is not blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same link that GetSelfLink returns.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("blacklistemails.blacklist.aspx") + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Posts the header record's old values, confirmation and modification flags, and the mode,
		/// so that the next request can compare them and continue in the same mode.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z2068BlkEmail", Z2068BlkEmail);
			GxWebStd.gx_hidden_field( context, "Z2069BlkTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2069BlkTipo), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z2070BlkCantBloqueos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2070BlkCantBloqueos), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z2071BlkFechaRegistro", context.localUtil.TToC( Z2071BlkFechaRegistro, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "Z2072BlkFechaLiberacion", context.localUtil.TToC( Z2072BlkFechaLiberacion, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The row index left after rendering is posted as nRC_GXsfl_66, the same name as the
			// field ConfirmValues2T0 uses as its row bound.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_66", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_66_idx), 8, 0, ",", "")));
		}

		/// <summary>
		/// Hidden fields, focus, encryption key, token, components, commands and state are all
		/// written before the form tag is closed; scripts are included after it.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standalone startup, then returns 1 for an Ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The wrapper class is Form.Class, or "Form" when that is blank, followed by "-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Matches the action URL written by RenderHtmlOpenForm.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("blacklistemails.blacklist.aspx") ;
		}

		public override String GetPgmname( )
		{
			return "BlackListEmails.BlackList" ;
		}

		public override String GetPgmdesc( )
		{
			return "Black List" ;
		}
	}
}
