/*
 * Builds one row of the Grid1 table for this page, taking the values held in the class's A- and
 * AV-prefixed fields for the current record. sendrow_1772 first picks a CSS line class from the
 * grid's background style and the row's position. It then emits every cell in a fixed order,
 * either as raw table markup when the container is wrapped or only as column properties on a
 * GXWebRow. Three cells are combo boxes whose item lists are filled on the first row of an Ajax
 * call. The method ends by appending the row and advancing the shared row counter nGXsfl_177_idx
 * and its padded text form sGXsfl_177_idx, so each call must see the state left by the previous
 * one.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the row at the current nGXsfl_177_idx and then moves the counter on, so it is
		/// meant to be called once per record in display order. Nothing is added when the page-size
		/// guard fails.
		/// </summary>
		protected void sendrow_1772( )
		{
			// Runs before the guard, with the index as it stands on entry, so whatever it prepares
			// is keyed to the row about to be written.
			SubsflControlProps_1772( ) ;
			// Called on every invocation, including the ones the row guard below turns away.
			WB5I0( ) ;
			// A zero subGrid1_Rows means no page limit, so every record becomes a row. Otherwise
			// rows are emitted only while the 1-based index is within the page size. With 10
			// records per page, index 11 is skipped and the counter is left unchanged.
			if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_177_idx <= subGrid1_Recordsperpage( ) ) )
			{
				// A fresh row object is taken from Grid1Container for each record. All the cells
				// below are added to it before it is handed back through AddRow.
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// Only styles 0 to 3 are handled. For any other value, and whenever subGrid1_Class
				// is empty, subGrid1_Linesclass and the back-style fields keep whatever an earlier
				// call left in them.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid1_Backstyle = 0;
					// Style 0 always uses the Odd suffix, so every row gets the same class, for
					// example "GridOdd" for a class named "Grid".
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrid1_Backstyle = 0;
					// Uniform style takes its colour from subGrid1_Allbackcolor instead of zero,
					// so every row shares that single background.
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrid1_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					// Header style resets the colour to zero after choosing the Odd class, so no
					// colour from a previous row carries over.
					subGrid1_Backcolor = 0;
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrid1_Backstyle = 1;
					// Report style alternates by row position. Index 4 gives the Even suffix and
					// index 5 gives Odd. The background is zero in both branches, so only the
					// class name differs.
					if ( ((int)((nGXsfl_177_idx) % (2))) == 0 )
					{
						subGrid1_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// In wrapped mode the row's opening tag is written directly. It carries the
					// chosen line class and the four-digit padded index, for example gxrow="0003".
					context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_177_idx+"\">") ;
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// This first cell is the only visible-column cell that hides itself with
					// display:none when edtavAcoeshtml_Visible is zero. Its bgcolor comes from the
					// column's own back colour.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+(((edtavAcoeshtml_Visible==0) ? "display:none;" : ((""))))+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+">") ;
				}
				// Focus handling is attached only when the field is both enabled and visible. The
				// handler is given the padded row index and the grid number 177 that also appears
				// in the index field names.
				TempTags = " " + ((((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 178,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				// Editable columns use the row's line class as their read-only class, so read-only
				// cells keep the odd, even or uniform look of their row.
				ROClassString = subGrid1_Linesclass;
				// AV46AcoesHTML is passed unchanged as both the stored and the shown value. The
				// change and blur handlers are appended under the same enabled-and-visible test as
				// the focus handler.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavAcoeshtml_Internalname,(String)AV46AcoesHTML,(String)AV46AcoesHTML,(String)TempTags+((((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,178);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoeshtml_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)((edtavAcoeshtml_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoeshtml_Backcolor) + ";"),(String)ROClassString,(String)"",(int)edtavAcoeshtml_Visible,(int)edtavAcoeshtml_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)177,(short)0,(short)0,(short)-1,(bool)true,(String)"Html",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+">") ;
				}
				TempTags = " " + ((((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 179,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// The DETALHES event string is built with the padded row index appended, so the
				// client can tell which row raised it. The shown value is left empty, unlike the
				// formatted columns below.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavEntstatusacusedgigrid_Internalname,(String)AV72ENTStatusAcuseDGIGrid,(String)"",(String)TempTags+((((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,179);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntstatusacusedgigrid_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtavEntstatusacusedgigrid_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor) + ";"),(String)ROClassString,(String)edtavEntstatusacusedgigrid_Columnclass,(short)-1,(int)edtavEntstatusacusedgigrid_Enabled,(short)0,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+">") ;
				}
				TempTags = " " + ((((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 180,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// Same layout as the previous column, but this cell also takes its column class
				// from edtavEntstatusrespuestagrid_Columnclass, which lets that class vary
				// independently of the row class.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavEntstatusrespuestagrid_Internalname,(String)AV82ENTStatusRespuestaGrid,(String)"",(String)TempTags+((((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,180);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntstatusrespuestagrid_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtavEntstatusrespuestagrid_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor) + ";"),(String)ROClassString,(String)edtavEntstatusrespuestagrid_Columnclass,(short)-1,(int)edtavEntstatusrespuestagrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+">") ;
				}
				TempTags = " " + ((((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 181,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// Same pattern again, with no column class of its own. The event string still
				// carries DETALHES and the row index.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavEnttipogrid_Internalname,(String)AV80ENTTipoGrid,(String)"",(String)TempTags+((((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,181);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEnttipogrid_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtavEnttipogrid_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavEnttipogrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(int)edtavEnttipogrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtEntSerie_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// Attribute columns such as this one get no TempTags, because they have no focus,
				// change or blur handlers. The series value is formatted through the locale with
				// the "@!" picture and right-trimmed for display.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntSerie_Internalname,(String)A285EntSerie,(String)StringUtil.RTrim( context.localUtil.Format( A285EntSerie, "@!")),(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntSerie_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtEntSerie_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtEntSerie_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)36,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"Serie",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtEntNumero_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The raw value is the number written 7 wide with no decimals and then
				// left-trimmed. For example, 42 becomes "42". The shown value uses the "ZZZZZZ9"
				// picture.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ",", "")),context.localUtil.Format( (decimal)(A286EntNumero), "ZZZZZZ9"),(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntNumero_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtEntNumero_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtEntNumero_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)45,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)0,(bool)true,(String)"NroCFE",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtEntFchEmis_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The date is formatted with the "99/99/9999" picture for both the raw and the
				// shown value, so the client receives the same text twice.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntFchEmis_Internalname,context.localUtil.Format(A289EntFchEmis, "99/99/9999"),context.localUtil.Format( A289EntFchEmis, "99/99/9999"),(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntFchEmis_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtEntFchEmis_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtEntFchEmis_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)0,(bool)true,(String)"Data",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtEntRutEmi_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// Only the raw value is supplied here, after right-trimming. The shown-value slot
				// is left empty.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntRutEmi_Internalname,StringUtil.RTrim( A282EntRutEmi),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntRutEmi_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtEntRutEmi_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtEntRutEmi_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"RUC",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtEntEmiRazSocial_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The name value is passed without trimming, unlike the neighbouring character
				// columns.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntEmiRazSocial_Internalname,(String)A296EntEmiRazSocial,(String)"",(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntEmiRazSocial_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtEntEmiRazSocial_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtEntEmiRazSocial_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"RazaoSocial",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+">") ;
				}
				TempTags = " " + ((((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 187,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// AV120TotMntPagar is editable under the same enabled-and-visible rule as the
				// other AV columns. Its cell is right-aligned to match its wrapper.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavTotmntpagar_Internalname,AV120TotMntPagar,(String)"",(String)TempTags+((((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,187);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavTotmntpagar_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtavTotmntpagar_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavTotmntpagar_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(int)edtavTotmntpagar_Enabled,(short)0,(String)"text",(String)"",(short)120,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtEntNSU_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// Formatted like the number column above, but 10 wide with the "ZZZZZZZZZ9"
				// picture.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntNSU_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A931EntNSU), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A931EntNSU), "ZZZZZZZZZ9"),(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntNSU_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtEntNSU_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtEntNSU_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)0,(bool)true,(String)"NSU",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// This wrapper is always written with display:none, whatever the column's
					// visibility field holds.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+"display:none;"+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntestadogrid_Backcolor)+">") ;
				}
				TempTags = " " + ((((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 189,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// This column receives its own column class and still takes part in the DETALHES
				// row event.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavEntestadogrid_Internalname,(String)AV103EntEstadoGrid,(String)"",(String)TempTags+((((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,189);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntestadogrid_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)((edtavEntestadogrid_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavEntestadogrid_Backcolor) + ";"),(String)ROClassString,(String)edtavEntestadogrid_Columnclass,(short)0,(int)edtavEntestadogrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// The actions column is centred, both in its wrapper and in the final
					// alignment argument below.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
				}
				TempTags = " " + ((((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 190,'',false,'" + sGXsfl_177_idx + "',177)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// Unlike the DETALHES columns, the event string here is empty, so this cell raises
				// no row event of its own.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavAcoes_Internalname,(String)AV89Acoes,(String)"",(String)TempTags+((((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,190);\"" : " "),"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoes_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)((edtavAcoes_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoes_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(int)edtavAcoes_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// This hidden cell takes its colour from the combo box object rather than from
					// a column colour field.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+"display:none;"+"\""+" bgcolor="+context.BuildHTMLColor( cmbEntTipo.BackColor)+">") ;
				}
				// cmbEntTipo is a single object reused for every row, so its item list is built
				// only on the first row of an Ajax call. Later rows and non-Ajax requests use
				// whatever it already holds.
				if ( nGXsfl_177_idx == 1 )
				{
					if ( isAjaxCallMode( ) )
					{
						// The control name pairs a fixed prefix with the padded row index, giving
						// "ENTTIPO_0001" on the first row.
						GXCCtl = "ENTTIPO_" + sGXsfl_177_idx ;
						cmbEntTipo.Name = GXCCtl ;
						cmbEntTipo.WebTags = "" ;
						// Each item pairs a three-digit code with the label shown in the list. The
						// order of these calls is the order the options appear in.
						cmbEntTipo.addItem("101", "e-Ticket", 0);
						cmbEntTipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
						cmbEntTipo.addItem("103", "Nota de Débito de e-Ticket", 0);
						cmbEntTipo.addItem("111", "e-Factura", 0);
						cmbEntTipo.addItem("112", "Nota de Crédito de e-Factura", 0);
						cmbEntTipo.addItem("113", "Nota de Débito de e-Factura", 0);
						cmbEntTipo.addItem("151", "e-Boleta", 0);
						cmbEntTipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
						cmbEntTipo.addItem("153", "Nota de Débito de e-Boleta", 0);
						cmbEntTipo.addItem("181", "e-Remito", 0);
						cmbEntTipo.addItem("182", "e-Resguardo", 0);
						cmbEntTipo.addItem("121", "e-Factura de Exportación", 0);
						cmbEntTipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
						cmbEntTipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
						cmbEntTipo.addItem("124", "e-Remito de Exportación", 0);
						cmbEntTipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
						cmbEntTipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
						cmbEntTipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
						cmbEntTipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
						cmbEntTipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
						cmbEntTipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
						cmbEntTipo.addItem("201", "e-Ticket en Contingencia", 0);
						cmbEntTipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
						cmbEntTipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
						cmbEntTipo.addItem("211", "e-Factura en Contingencia", 0);
						cmbEntTipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
						cmbEntTipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
						cmbEntTipo.addItem("251", "e-Boleta en contingencia", 0);
						cmbEntTipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
						cmbEntTipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
						cmbEntTipo.addItem("281", "e-Remito en Contingencia", 0);
						cmbEntTipo.addItem("282", "e-Resguardo en Contingencia", 0);
						cmbEntTipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
						cmbEntTipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
						cmbEntTipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
						cmbEntTipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
						cmbEntTipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
						cmbEntTipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
						cmbEntTipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
						cmbEntTipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
						cmbEntTipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
						cmbEntTipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
						if ( cmbEntTipo.ItemCount > 0 )
						{
							// The current value is turned into trimmed 3-digit text, checked
							// against the list through getValidValue, and parsed back to a short.
							// For example, 111 goes out as "111" and comes back as 111.
							A284EntTipo = (short)(NumberUtil.Val( cmbEntTipo.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A284EntTipo), 3, 0))), "."));
						}
					}
				}
				/* ComboBox */
				Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbEntTipo,(String)cmbEntTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0)),(short)1,(String)cmbEntTipo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)475,(String)"px",(short)0,(String)"px",(String)((cmbEntTipo.BackColor==-1) ? "" : "background-color:" + context.BuildHTMLColor( cmbEntTipo.BackColor) + ";"),(String)subGrid1_Linesclass,(String)"",(String)"",(String)"",(bool)true});
				// CurrentValue is set after the column is added, so the combo object is left
				// holding this row's value for later use.
				cmbEntTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0));
				// The combo's full item list is sent back in the Ajax response under its internal
				// name. This happens on every emitted row, not only the first.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEntTipo_Internalname, "Values", (String)(cmbEntTipo.ToJavascriptSource()));
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				// The hidden columns from here on use the fixed "Attribute" class instead of the
				// row's line class, and carry no focus tags.
				ROClassString = "Attribute";
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntEmiCorreo_Internalname,(String)A301EntEmiCorreo,(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEntEmiCorreo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"EmailDGI",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				ROClassString = "Attribute";
				// Left-trimmed 4-wide text is used for the raw value and the "ZZZ9" picture for
				// the shown value.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntCodDGISucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A283EntCodDGISucursal), 4, 0, ",", "")),context.localUtil.Format( (decimal)(A283EntCodDGISucursal), "ZZZ9"),(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEntCodDGISucursal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"DGISucursal",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				ROClassString = "Attribute";
				// This hidden column carries a CONFIRMAR event string with the row index appended,
				// in place of DETALHES.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntIdEmisor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A836EntIdEmisor), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A836EntIdEmisor), "ZZZZZZZZZ9"),(String)"","'"+""+"'"+",false,"+"'"+"E\\'CONFIRMAR\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntIdEmisor_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)125,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"IDLoteEE",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				ROClassString = "Attribute";
				// This one carries a REJEITAR event string with the row index appended.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntIdRespuesta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A835EntIdRespuesta), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A835EntIdRespuesta), "ZZZZZZZZZ9"),(String)"","'"+""+"'"+",false,"+"'"+"E\\'REJEITAR\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntIdRespuesta_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)140,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"IDLoteEE",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				ROClassString = "Attribute";
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntIdRespuesta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A835EntIdRespuesta), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A835EntIdRespuesta), "ZZZZZZZZZ9"),(String)"","'"+""+"'"+",false,"+"'"+"E\\'REJEITAR\\'."+"'"+sGXsfl_177_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtEntIdRespuesta_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)140,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"IDLoteEE",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				ROClassString = "Attribute";
				// The document number is passed as stored, with no trimming and an empty event
				// string.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEntRcpNroDocumento_Internalname,(String)A308EntRcpNroDocumento,(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEntRcpNroDocumento_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"NumeroDocumento",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				if ( nGXsfl_177_idx == 1 )
				{
					if ( isAjaxCallMode( ) )
					{
						// Named like the type combo above, for example "ENTESTRESPUESTA_0001" on
						// the first row.
						GXCCtl = "ENTESTRESPUESTA_" + sGXsfl_177_idx ;
						cmbEntEstRespuesta.Name = GXCCtl ;
						cmbEntEstRespuesta.WebTags = "" ;
						cmbEntEstRespuesta.addItem("1", "Confirmado", 0);
						cmbEntEstRespuesta.addItem("2", "Rechazado", 0);
						cmbEntEstRespuesta.addItem("3", "No respondido", 0);
						if ( cmbEntEstRespuesta.ItemCount > 0 )
						{
							// This follows the same text-and-back validation as the type combo,
							// but 2 digits wide. The n932EntEstRespuesta flag is reset to false
							// together with the validated value.
							A932EntEstRespuesta = (short)(NumberUtil.Val( cmbEntEstRespuesta.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A932EntEstRespuesta), 2, 0))), "."));
							n932EntEstRespuesta = false ;
						}
					}
				}
				/* ComboBox */
				Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbEntEstRespuesta,(String)cmbEntEstRespuesta_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A932EntEstRespuesta), 2, 0)),(short)1,(String)cmbEntEstRespuesta_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)118,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(bool)true});
				// This keeps the shared combo object in step with this row's value before its list
				// is written into the Ajax response.
				cmbEntEstRespuesta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A932EntEstRespuesta), 2, 0));
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEntEstRespuesta_Internalname, "Values", (String)(cmbEntEstRespuesta.ToJavascriptSource()));
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				if ( nGXsfl_177_idx == 1 )
				{
					if ( isAjaxCallMode( ) )
					{
						// The third combo follows the same first-row, Ajax-only setup. Its name is
						// "ENTFRMVALIDA_" plus the padded index.
						GXCCtl = "ENTFRMVALIDA_" + sGXsfl_177_idx ;
						cmbEntFrmValida.Name = GXCCtl ;
						cmbEntFrmValida.WebTags = "" ;
						cmbEntFrmValida.addItem("S", "Sí", 0);
						cmbEntFrmValida.addItem("N", "No", 0);
						if ( cmbEntFrmValida.ItemCount > 0 )
						{
							// This combo holds character codes, so the value is validated directly
							// as text with no numeric conversion.
							A934EntFrmValida = cmbEntFrmValida.getValidValue(A934EntFrmValida);
							n934EntFrmValida = false ;
						}
					}
				}
				/* ComboBox */
				Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbEntFrmValida,(String)cmbEntFrmValida_Internalname,StringUtil.RTrim( A934EntFrmValida),(short)1,(String)cmbEntFrmValida_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"svchar",(String)"",(short)0,(short)0,(short)0,(short)0,(short)69,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(bool)true});
				// The value is right-trimmed here, the same way it was when passed into the column
				// properties above.
				cmbEntFrmValida.CurrentValue = StringUtil.RTrim( A934EntFrmValida);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEntFrmValida_Internalname, "Values", (String)(cmbEntFrmValida.ToJavascriptSource()));
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+"display:none;"+"\""+">") ;
				}
				ROClassString = "Attribute";
				// This is the last column. Cells appear in the order they are added, so a new
				// column must be inserted at its display position.
				Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEmpRuc_Internalname,StringUtil.RTrim( A156EmpRuc),(String)"",(String)"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEmpRuc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)109,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"RUC",(String)"left"});
				// The finished row is appended only after all its cells are set. Adding cells
				// after this point would not reach this row.
				Grid1Container.AddRow(Grid1Row);
				// On the last page the counter wraps back to 1 once it passes the page size. With
				// 10 per page, index 10 becomes 1 there and 11 anywhere else.
				nGXsfl_177_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_177_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_177_idx+1));
				// The padded form is always 4 digits, so 7 becomes "0007". Control names, gxrow
				// and event strings all rely on this text.
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				// Called again with the advanced index, so whatever it derives from the counter
				// matches the next row and not the one just added.
				SubsflControlProps_1772( ) ;
			}
			/* End function sendrow_1772 */
		}

	}
}
