/*
 * Writes one row of grid 48 on the users page. sendrow_482 turns the row index into its four-digit
 * text and renames the row controls through SubsflControlProps_482. If the row fits the page, it
 * builds a GXWebRow, picks the line class and colour from the grid's back-colour style, and adds
 * fifteen cells filled from the row variables. It then writes the row's hashes and security data
 * and moves the index on. The caller must set the row variables (user code, name, e-mail, profile,
 * login type, flags) before each call, because the cells read them at that moment.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http.GXNet;
using GeneXus.WebControls;
using GeneXus.Management;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class renvoro : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void sendrow_482( )
		{
			// For example, index 7 becomes "0007"; this suffix names every control of the row.
			sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
			// Must follow the index update, so that the cells below take this row's names.
			SubsflControlProps_482( ) ;
			// The first call draws the page. On later rows wbLoad is already true, so WB0D0 only
			// reaches the grid-closing block, which acts only when wbEnd is 48.
			WB0D0( ) ;
			// A row count of 0 means no paging. Otherwise rows past the page size are not sent;
			// with 10 per page, index 11 is skipped.
			if ( ( subGrddados_Rows == 0 ) || ( nGXsfl_48_idx <= subGrddados_fnc_Recordsperpage( ) ) )
			{
				GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
				// Style 0 uses no background, and every row takes the Odd variant of the grid
				// class.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrddados_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						// An empty grid class leaves Linesclass as the previous row set it.
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
				}
				else if ( subGrddados_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrddados_Backstyle = 0;
					// Uniform style gives every row the grid-wide colour Allbackcolor.
					subGrddados_Backcolor = subGrddados_Allbackcolor;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Uniform";
					}
				}
				else if ( subGrddados_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrddados_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
					// Header style clears the row colour, so only the class styles the line.
					subGrddados_Backcolor = 0;
				}
				else if ( subGrddados_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrddados_Backstyle = 1;
					// Report style alternates by index: with class "Grid", row 2 gets "GridEven"
					// and row 3 gets "GridOdd". The colour is 0 in both cases.
					if ( ((int)((nGXsfl_48_idx) % (2))) == 0 )
					{
						subGrddados_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Even";
						}
					}
					else
					{
						subGrddados_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Odd";
						}
					}
				}
				// A wrapped grid is written as HTML table markup here; otherwise only the GXWebRow
				// carries the cells.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
					context.WriteHtmlText( " gxrow=\""+sGXsfl_48_idx+"\">") ;
				}
				/* Subfile cell */
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Hidden cell: the user code travels with the row so that events can read it
					// back, but it is not shown.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// The value is sent as the plain number, and the text uses the ZZZZZZZZZ9 picture.
				// The client checks for an integer on change.
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridusrcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53gridUsrCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridusrcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV53gridUsrCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV53gridUsrCodigo), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavGridusrcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGridusrcodigo_Enabled,(short)0,"text","1",(short)87,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,true,"","end",false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50GridEmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridempcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV50GridEmpCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV50GridEmpCodigo), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavGridempcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGridempcodigo_Enabled,(short)0,"text","1",(short)94,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,true,"","end",false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// The password cell is always sent with an empty value, whatever the row holds.
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridusrsenha_Internalname,(String)"",""," onchange=\";gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavGridusrsenha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGridusrsenha_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)250,(short)-1,(short)0,(short)48,(short)1,(short)0,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				// One checkbox object serves every row, so its name is reset to this row's, for
				// example "vGRIDUSRCORPORATIVO_0003", before it is used.
				GXCCtl = "vGRIDUSRCORPORATIVO_" + sGXsfl_48_idx;
				chkavGridusrcorporativo.Name = GXCCtl;
				chkavGridusrcorporativo.WebTags = "";
				chkavGridusrcorporativo.Caption = "";
				chkavGridusrcorporativo.CheckedValue = "false";
				// Sends the flag after a round trip through its string form, so the row carries
				// the same text that is posted back.
				AV54GridUsrCorporativo = StringUtil.StrToBool( StringUtil.BoolToStr( AV54GridUsrCorporativo));
				/* Check box */
				GrddadosRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(String)chkavGridusrcorporativo_Internalname,StringUtil.BoolToStr( AV54GridUsrCorporativo),(String)"",(String)"",(short)0,(int)chkavGridusrcorporativo.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,"","",""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
				}
				ClassString = "Attribute";
				StyleString = "";
				GXCCtl = "vGRIDUSRATIVO_" + sGXsfl_48_idx;
				chkavGridusrativo.Name = GXCCtl;
				chkavGridusrativo.WebTags = "";
				chkavGridusrativo.Caption = "";
				chkavGridusrativo.CheckedValue = "false";
				AV52GridUsrAtivo = StringUtil.StrToBool( StringUtil.BoolToStr( AV52GridUsrAtivo));
				/* Check box */
				GrddadosRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(String)chkavGridusrativo_Internalname,StringUtil.BoolToStr( AV52GridUsrAtivo),(String)"",(String)"",(short)0,(int)chkavGridusrativo.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,"","",""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Each action cell gets display:none when its Visible flag is 0. Because the
					// flag applies to every row, it hides the whole column.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+(edtavAlterar_Visible==0 ? "display:none;" : "")+"\">") ;
				}
				// onfocus passes grid 48 and this row's index, so client events know which row
				// they belong to.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavAlterar_Internalname,(String)AV5Alterar,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,54);\"","'',false,''","","","","",edtavAlterar_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavAlterar_Visible,(int)edtavAlterar_Enabled,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)2,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+(edtavExcluir_Visible==0 ? "display:none;" : "")+"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavExcluir_Internalname,(String)AV8Excluir,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,55);\"","'',false,''","","","","",edtavExcluir_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavExcluir_Visible,(int)edtavExcluir_Enabled,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)2,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+(edtavEmpusuario_Visible==0 ? "display:none;" : "")+"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				// This is the only cell with a server event. A click posts "EVEMPUSUARIO.CLICK."
				// plus the row index, and EVT0D2 reads the last four characters back as the row
				// number.
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavEmpusuario_Internalname,(String)AV44EmpUsuario,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,56);\"","'',false,'EVEMPUSUARIO.CLICK."+sGXsfl_48_idx+"'","","","","",edtavEmpusuario_Jsonclick,(short)5,"Attribute","",ROClassString,"","",(int)edtavEmpusuario_Visible,(int)edtavEmpusuario_Enabled,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)1,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+(edtavLogusuario_Visible==0 ? "display:none;" : "")+"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavLogusuario_Internalname,(String)AV46LogUsuario,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,57);\"","'',false,''","","","","",edtavLogusuario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavLogusuario_Visible,(int)edtavLogusuario_Enabled,(short)0,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)2,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				// The name is shown in upper case through the @! picture and is upper-cased again
				// on change and blur.
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridusrnome_Internalname,(String)AV55GridUsrNome,(String)StringUtil.RTrim( context.localUtil.Format( AV55GridUsrNome, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,58);\"","'',false,''","","","","",edtavGridusrnome_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGridusrnome_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)120,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridemailusuario_Internalname,(String)AV49GridEmailUsuario,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,59);\"","'',false,''","","","","",edtavGridemailusuario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGridemailusuario_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavAtivo_Internalname,StringUtil.RTrim( AV6Ativo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,60);\"","'',false,''","","","","",edtavAtivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavAtivo_Enabled,(short)0,"text","",(short)50,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'" + sGXsfl_48_idx + "',48)\"";
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridperfilnome_Internalname,(String)AV51GridPerfilNome,(String)StringUtil.RTrim( context.localUtil.Format( AV51GridPerfilNome, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,61);\"","'',false,''","","","","",edtavGridperfilnome_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGridperfilnome_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)120,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,(bool)true,"Nome","start",(bool)true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				GrddadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGridpercodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63gridPercodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridpercodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV63gridPercodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV63gridPercodigo), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavGridpercodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGridpercodigo_Enabled,(short)0,"text","1",(short)90,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,true,"","end",false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
				}
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + sGXsfl_48_idx + "',48)\"";
				// The login-type items (codes 1 and 2) are added only when the combo is empty
				// during an Ajax call. A full page fills them elsewhere.
				if ( ( cmbavGridusrtpologin.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "vGRIDUSRTPOLOGIN_" + sGXsfl_48_idx;
					cmbavGridusrtpologin.Name = GXCCtl;
					cmbavGridusrtpologin.WebTags = "";
					cmbavGridusrtpologin.addItem("1", "DorraVia", 0);
					cmbavGridusrtpologin.addItem("2", "Google", 0);
					if ( cmbavGridusrtpologin.ItemCount > 0 )
					{
						// The row's code goes through the combo's getValidValue and is parsed back
						// to a short before the row is drawn.
						AV65GridUsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cmbavGridusrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV65GridUsrTpoLogin), 2, 0))), "."), 18, MidpointRounding.ToEven));
					}
				}
				/* ComboBox */
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridusrtpologin,(String)cmbavGridusrtpologin_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV65GridUsrTpoLogin), 2, 0)),(short)1,(String)cmbavGridusrtpologin_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbavGridusrtpologin.Enabled,(short)0,(short)0,(short)77,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,63);\"","",true,(short)1});
				// The combo's CurrentValue and the Values sent to the client follow this row's
				// login type, so each row shows its own choice.
				cmbavGridusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV65GridUsrTpoLogin), 2, 0));
				AssignProp("", false, cmbavGridusrtpologin_Internalname, "Values", (String)(cmbavGridusrtpologin.ToJavascriptSource()), !bGXsfl_48_Refreshing);
				// Integrity hashes are written before the row joins the container, and the row
				// security data after it.
				send_integrity_lvl_hashes0D2( ) ;
				GrddadosContainer.AddRow(GrddadosRow);
				sendsecurityrow_482( ) ;
				// Moves the index on; on the last page, going past the page size wraps it to 1.
				// With 10 per page, index 10 becomes 1 instead of 11.
				nGXsfl_48_idx = (short)(((subGrddados_Islastpage==1)&&(nGXsfl_48_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_idx+1));
				// Keeps the text index and the control names in step with the new number, ready
				// for the next row.
				sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
				SubsflControlProps_482( ) ;
			}
			/* End function sendrow_482 */
		}
	}
}
