/*
 * Renders one row of the branch grid, subfile 66, and assigns the internal names of the page's
 * controls. sendrow_662 first calls SubsflControlProps_662, which gives each grid control a name
 * ending in the current row index. It then picks a CSS line class and, in wrapped mode, writes raw
 * table markup. Next it adds nine column definitions to a new GXWebRow, appends that row to
 * TblsucursaisContainer, and advances the shared row index. init_default_properties gives fixed,
 * unsuffixed names to the non-grid controls and the form. The methods share the fields
 * nGXsfl_66_idx and sGXsfl_66_idx, the *_Internalname fields and subTblsucursais_Linesclass.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public partial class velsadex : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Appends the padded string row index to each grid control's name prefix, so every row's
		/// controls get distinct names; with index 3 (string "0003") the checkbox becomes
		/// "vSOLICITAR_0003". It must run before a row's columns are added, because
		/// AddColumnProperties reads these fields.
		/// </summary>
		protected void SubsflControlProps_662()
		{
			chkavSolicitar_Internalname = "vSOLICITAR_" + sGXsfl_66_idx;
			cmbavGridambiente_Internalname = "vGRIDAMBIENTE_" + sGXsfl_66_idx;
			edtavEmpchvcript_Internalname = "vEMPCHVCRIPT_" + sGXsfl_66_idx;
			edtavGridempruc_Internalname = "vGRIDEMPRUC_" + sGXsfl_66_idx;
			edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_" + sGXsfl_66_idx;
			edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_" + sGXsfl_66_idx;
			edtavStatuslicenca_Internalname = "vSTATUSLICENCA_" + sGXsfl_66_idx;
			edtavGridempsucstatus_Internalname = "vGRIDEMPSUCSTATUS_" + sGXsfl_66_idx;
			edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL_" + sGXsfl_66_idx;
		}

		/// <summary>
		/// Sets the same nine name fields as SubsflControlProps_662 but uses sGXsfl_66_fel_idx as
		/// the suffix. Both methods overwrite the same fields, so the names come from whichever of
		/// the two ran last.
		/// </summary>
		protected void SubsflControlProps_fel_662()
		{
			chkavSolicitar_Internalname = "vSOLICITAR_" + sGXsfl_66_fel_idx;
			cmbavGridambiente_Internalname = "vGRIDAMBIENTE_" + sGXsfl_66_fel_idx;
			edtavEmpchvcript_Internalname = "vEMPCHVCRIPT_" + sGXsfl_66_fel_idx;
			edtavGridempruc_Internalname = "vGRIDEMPRUC_" + sGXsfl_66_fel_idx;
			edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_" + sGXsfl_66_fel_idx;
			edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_" + sGXsfl_66_fel_idx;
			edtavStatuslicenca_Internalname = "vSTATUSLICENCA_" + sGXsfl_66_fel_idx;
			edtavGridempsucstatus_Internalname = "vGRIDEMPSUCSTATUS_" + sGXsfl_66_fel_idx;
			edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL_" + sGXsfl_66_fel_idx;
		}

		/// <summary>
		/// Emits one grid row for the current value of nGXsfl_66_idx, then moves the index on so
		/// the next call renders the following row.
		/// </summary>
		protected void sendrow_662()
		{
			// The names are refreshed from the current index before WB4G0 and before any column is
			// added, so this row's controls carry this row's suffix.
			SubsflControlProps_662();
			WB4G0( ) ;
			// A row is produced only when paging is off (Rows is 0) or the index still fits within
			// the page. Otherwise nothing is written and the index is not advanced.
			if ( ( subTblsucursais_Rows == 0 ) || ( nGXsfl_66_idx <= subTblsucursais_Recordsperpage( )) )
			{
				TblsucursaisRow = GXWebRow.GetNew(context,TblsucursaisContainer);
				// Backcolorstyle chooses the line class suffix: 0 gives "Odd", 1 gives "Uniform"
				// with the shared back colour, 2 gives "Odd" with back colour 0, and 3 alternates
				// by row parity. When the class is empty, or the style is outside 0 to 3,
				// Linesclass keeps whatever value it had before.
				if ( subTblsucursais_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subTblsucursais_Backstyle = 0;
					if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
					{
						subTblsucursais_Linesclass = subTblsucursais_Class+"Odd";
					}
				}
				else if ( subTblsucursais_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subTblsucursais_Backstyle = 0;
					subTblsucursais_Backcolor = subTblsucursais_Allbackcolor;
					if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
					{
						subTblsucursais_Linesclass = subTblsucursais_Class+"Uniform";
					}
				}
				else if ( subTblsucursais_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subTblsucursais_Backstyle = 1;
					if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
					{
						subTblsucursais_Linesclass = subTblsucursais_Class+"Odd";
					}
					subTblsucursais_Backcolor = 0;
				}
				else if ( subTblsucursais_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subTblsucursais_Backstyle = 1;
					// Parity decides the suffix, for example row 4 gets "Even" and row 5 gets
					// "Odd". Both branches set back colour 0, so only the class differs.
					if ( nGXsfl_66_idx % 2 == 0 )
					{
						subTblsucursais_Backcolor = 0;
						if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
						{
							subTblsucursais_Linesclass = subTblsucursais_Class+"Even";
						}
					}
					else
					{
						subTblsucursais_Backcolor = 0;
						if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
						{
							subTblsucursais_Linesclass = subTblsucursais_Class+"Odd";
						}
					}
				}
				// In wrapped mode the row markup is written by hand; gxrow carries the padded
				// index, for example gxrow="0003".
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\"" + subTblsucursais_Linesclass + "\" style=\"" + "" + "\"") ;
					context.WriteHtmlText( " gxrow=\"" + sGXsfl_66_idx + "\">") ;
				}
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "" + "\"" + " style=\""+""+"\">") ;
				}
				// Focus, click, change and blur handlers are attached only when the control is
				// both enabled and visible; otherwise the tag text is a single space. The same
				// pattern repeats for every column below.
				TempTags = " " + ((((GeneXus.WebControls.GXWebControl)(chkavSolicitar)).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)(chkavSolicitar)).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ClassString = subTblsucursais_Linesclass;
				StyleString = "";
				// The checkbox value comes from AV21Solicitar as a boolean string, and its click
				// handler also runs the client event e214g2_client.
				TblsucursaisRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavSolicitar_Internalname,StringUtil.BoolToStr( AV21Solicitar),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",TempTags+((((GeneXus.WebControls.GXWebControl)(chkavSolicitar)).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)(chkavSolicitar)).Visible!=0) ? " onclick=\"gx.fn.checkboxClick(67, this, 'true', 'false');gx.ajax.executeCliEvent('e214g2_client',this, event);gx.evt.onchange(this);\" " : " ")+((((GeneXus.WebControls.GXWebControl)(chkavSolicitar)).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)(chkavSolicitar)).Visible!=0) ? " onblur=\";gx.evt.onblur(this,67);\"" : " ")});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					// This cell and the two after it are written with display:none, so the
					// environment combo, the encrypted key and the RUC column stay in the row data
					// but are hidden in wrapped mode.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\"" + " style=\""+"display:none;"+"\">") ;
				}
				TempTags = " " + ((((GeneXus.WebControls.GXWebControl)(cmbavGridambiente)).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)(cmbavGridambiente)).Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				// The combo's items are loaded only for the first row of an Ajax call. A single
				// cmbavGridambiente object serves every row, so later rows reuse these items.
				if ( ( nGXsfl_66_idx == 1 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "vGRIDAMBIENTE_" + sGXsfl_66_idx;
					cmbavGridambiente.Name = GXCCtl;
					cmbavGridambiente.WebTags = "";
					cmbavGridambiente.addItem("1", "Testing", 0);
					cmbavGridambiente.addItem("2", "Homologación", 0);
					cmbavGridambiente.addItem("3", "Producción", 0);
					if ( cmbavGridambiente.ItemCount > 0 )
					{
						// The current value is formatted as one digit (2 becomes "2"), passed
						// through getValidValue against the loaded items and parsed back into a
						// short.
						AV79gridAmbiente = (short)(NumberUtil.Val( cmbavGridambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV79gridAmbiente), 1, 0))), "."));
					}
				}
				/* ComboBox */
				TblsucursaisRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridambiente,(string)cmbavGridambiente_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV79gridAmbiente), 1, 0)) ,(short)1,(string)cmbavGridambiente_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)0,cmbavGridambiente.Enabled,(short)0,(short)0,(short)111,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",TempTags+((((GeneXus.WebControls.GXWebControl)(cmbavGridambiente)).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)(cmbavGridambiente)).Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((GeneXus.WebControls.GXWebControl)(cmbavGridambiente)).Enabled!=0)&&(((GeneXus.WebControls.GXWebControl)(cmbavGridambiente)).Visible!=0) ? " onblur=\";gx.evt.onblur(this,68);\"" : " "),(string)"",(bool)true});
				// CurrentValue is set after the column is added. The combo's item list is then
				// pushed to the client for each rendered row under that row's control name.
				cmbavGridambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV79gridAmbiente), 1, 0));
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGridambiente_Internalname, "Values", cmbavGridambiente.ToJavascriptSource());
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\"" + " style=\""+"display:none;"+"\">") ;
				}
				TempTags = " " + ((edtavEmpchvcript_Enabled!=0)&&(edtavEmpchvcript_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ROClassString = "Attribute";
				// The encrypted key is right-trimmed before display; the column is 234px wide and
				// accepts 32 characters.
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpchvcript_Internalname,StringUtil.RTrim( AV22EmpChvCript),"",TempTags+((edtavEmpchvcript_Enabled!=0)&&(edtavEmpchvcript_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEmpchvcript_Enabled!=0)&&(edtavEmpchvcript_Visible!=0) ? " onblur=\";gx.evt.onblur(this,69);\"" : " "),"'',false,''","","","","",edtavEmpchvcript_Jsonclick,(short)0,"Attribute","",ROClassString,"",(short)0,edtavEmpchvcript_Enabled,(short)0,"text","",(short)234,"px",(short)17,"px",(short)32,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,(bool)true,"","left"});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\"" + " style=\""+"display:none;"+"\">") ;
				}
				TempTags = " " + ((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ROClassString = "Attribute";
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempruc_Internalname,StringUtil.RTrim( AV46gridEmpRuc),"",TempTags+((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,70);\"" : " "),"'',false,''","","","","",edtavGridempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"",(short)0,edtavGridempruc_Enabled,(short)0,"text","",(short)109,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,(bool)true,"","left"});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\"" + " style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 71,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				// From this column on, the read-only class follows the row's line class instead of
				// "Attribute", so alternating row styling also applies to read-only cells.
				ROClassString = subTblsucursais_Linesclass;
				// The raw value is the number as text with 10 digits and no grouping, and the
				// display value uses the picture "ZZZZZZZZZ9". For 42 the raw value is "42"; the
				// formatted value is left-trimmed only when the control is enabled. The blur
				// handler adds an integer check.
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45gridEmpCodigo), 10, 0, ",", "")),((edtavGridempcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV45gridEmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV45gridEmpCodigo), "ZZZZZZZZZ9")),TempTags+((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,71);\"" : " "),"'',false,''","","","","",edtavGridempcodigo_Jsonclick,(short)0,subTblsucursais_Linesclass,"",ROClassString,"",(short)-1,edtavGridempcodigo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)0,(bool)true,"","right"});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\"" + " style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ROClassString = subTblsucursais_Linesclass;
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempnomsucursal_Internalname,(string)AV63gridEmpNomSucursal,"",TempTags+((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onblur=\";gx.evt.onblur(this,72);\"" : " "),"'',false,''","","","","",edtavGridempnomsucursal_Jsonclick,(short)0,subTblsucursais_Linesclass,"",ROClassString,"",(short)-1,edtavGridempnomsucursal_Enabled,(short)0,"text","",(short)150,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)-1,(bool)true,"","left"});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\"" + " style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavStatuslicenca_Enabled!=0)&&(edtavStatuslicenca_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ROClassString = subTblsucursais_Linesclass;
				// Unlike the other columns, the status text gets an inline colour built from
				// edtavStatuslicenca_Forecolor, so its colour can vary from row to row.
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavStatuslicenca_Internalname,(string)AV24StatusLicenca,"",TempTags+((edtavStatuslicenca_Enabled!=0)&&(edtavStatuslicenca_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavStatuslicenca_Enabled!=0)&&(edtavStatuslicenca_Visible!=0) ? " onblur=\";gx.evt.onblur(this,73);\"" : " "),"'',false,''","","","","",edtavStatuslicenca_Jsonclick,(short)0,subTblsucursais_Linesclass,"color:" + context.BuildHTMLColor( edtavStatuslicenca_Forecolor) + ";",ROClassString,"",(short)-1,edtavStatuslicenca_Enabled,(short)1,"text","",(short)150,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)-1,(bool)true,"","left"});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\"" + " style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGridempsucstatus_Enabled!=0)&&(edtavGridempsucstatus_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ROClassString = subTblsucursais_Linesclass;
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempsucstatus_Internalname,StringUtil.RTrim( AV74gridEmpSucStatus),"",TempTags+((edtavGridempsucstatus_Enabled!=0)&&(edtavGridempsucstatus_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempsucstatus_Enabled!=0)&&(edtavGridempsucstatus_Visible!=0) ? " onblur=\";gx.evt.onblur(this,74);\"" : " "),"'',false,''","","","","",edtavGridempsucstatus_Jsonclick,(short)0,subTblsucursais_Linesclass,"",ROClassString,"",(short)-1,edtavGridempsucstatus_Enabled,(short)0,"text","",(short)150,"px",(short)17,"px",(short)25,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)-1,(bool)true,"","left"});
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\"" + " style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGridempcoddgisucursal_Enabled!=0)&&(edtavGridempcoddgisucursal_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'',false,'" + sGXsfl_66_idx + "',66)\"" : " ");
				ROClassString = subTblsucursais_Linesclass;
				// This column follows the same raw/display pattern with 4 digits and picture
				// "ZZZ9"; for example 7 gives the raw value "7".
				TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempcoddgisucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47gridEmpCodDGISucursal), 4, 0, ",", "")),((edtavGridempcoddgisucursal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV47gridEmpCodDGISucursal), "ZZZ9")) : context.localUtil.Format( (decimal)(AV47gridEmpCodDGISucursal), "ZZZ9")),TempTags+((edtavGridempcoddgisucursal_Enabled!=0)&&(edtavGridempcoddgisucursal_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempcoddgisucursal_Enabled!=0)&&(edtavGridempcoddgisucursal_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,75);\"" : " "),"'',false,''","","","","",edtavGridempcoddgisucursal_Jsonclick,(short)0,subTblsucursais_Linesclass,"",ROClassString,"",(short)-1,edtavGridempcoddgisucursal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)0,(bool)true,"","right"});
				// The row is committed to the container only after all nine columns have been
				// added.
				TblsucursaisContainer.AddRow(TblsucursaisRow);
				// On the last page the index wraps back to 1 once it passes the records-per-page
				// count; otherwise it simply increments. With 10 per page and index 10, a last
				// page gives 1, while any other page gives 11, which the paging check above then
				// rejects.
				nGXsfl_66_idx = (short)(((subTblsucursais_Islastpage==1)&&(nGXsfl_66_idx+1>subTblsucursais_Recordsperpage( ))) ? 1 : nGXsfl_66_idx+1);
				// The string form is the index zero-padded to four characters, so 11 becomes
				// "0011"; this string feeds the name suffixes and gxrow.
				sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
				// The names are recomputed so that they already match the new index before the
				// next call or any later reference.
				SubsflControlProps_662( ) ;
			}
			/* End function sendrow_662 */
		}

		/// <summary>
		/// Assigns fixed internal names to the labels, fields, buttons, tables and sections outside
		/// the grid, plus the form and the grid itself. These names get no row suffix. The repeated
		/// assignments of lblTxbmensagem_Internalname all set the same value, so their order has no
		/// effect.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxbtitulo_Internalname = "TXBTITULO";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTxbruc_Internalname = "TXBRUC";
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL";
			cmbavStatussollicenca_Internalname = "vSTATUSSOLLICENCA";
			cmbavEmpsucstatus_Internalname = "vEMPSUCSTATUS";
			edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL";
			edtavEmpruc_Internalname = "vEMPRUC";
			bttButton17_Internalname = "BUTTON17";
			tblTable5_Internalname = "TABLE5";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock667_Internalname = "TEXTBLOCK667";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection2_Internalname = "SECTION2";
			edtavCurrentpage_Internalname = "vCURRENTPAGE";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblArrumaie_Internalname = "ARRUMAIE";
			divSection6_Internalname = "SECTION6";
			tblTable2_Internalname = "TABLE2";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			lblTxbempsel_Internalname = "TXBEMPSEL";
			divBlocodtavencimento_Internalname = "BLOCODTAVENCIMENTO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCtlpartnerid_Internalname = "CTLPARTNERID";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavCtlpersonname_Internalname = "CTLPERSONNAME";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavCtlpersonemail_Internalname = "CTLPERSONEMAIL";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtavEmpchvlicenca_Internalname = "vEMPCHVLICENCA";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavAmbiente_Internalname = "vAMBIENTE";
			lblTbwl_Internalname = "TBWL";
			cmbavEmpwlativo_Internalname = "vEMPWLATIVO";
			lblTxbajudawl_Internalname = "TXBAJUDAWL";
			bttButton1_Internalname = "BUTTON1";
			lblTxbmensagem2_Internalname = "TXBMENSAGEM2";
			tblTbl_solicitacao_Internalname = "TBL_SOLICITACAO";
			tblTable1_Internalname = "TABLE1";
			divConteudo_Internalname = "CONTEUDO";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			tblBblayout2_Internalname = "BBLAYOUT2";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			Form.Internalname = "FORM";
			// The grid's own name is set here, separately from the suffixed names of its per-row
			// controls set in SubsflControlProps_662.
			subTblsucursais_Internalname = "TBLSUCURSAIS";
		}
	}
}
