/*
 * Renders one row of the "Grddados" grid (subfile 47), protects that row's key values with an
 * encrypted hash, and sets up the page's combo boxes and checkbox. sendrow_472 runs once per
 * record. It picks a CSS line class from the grid's background style, writes raw table markup only
 * when the container is wrapped, and adds each cell through AddColumnProperties. It then appends
 * the row, writes the row's security hash and advances the shared row counter nGXsfl_47_idx and
 * its padded twin sGXsfl_47_idx. sendsecurityrow_472 relies on that counter still pointing at the
 * row just sent, so it must run before the counter moves. init_web_controls fills the status and
 * page-size combos and coerces the current variable values through them.
 */
using System;
using GeneXus.Encryption;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class hrpt001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the current record as a grid row, or nothing when the page is already full. All
		/// cells of a row share the index suffix in sGXsfl_47_idx, so the counter changes only
		/// after the row and its hash are written.
		/// </summary>
		protected void sendrow_472( )
		{
			SubsflControlProps_472( ) ;
			WB3K0( ) ;
			// A Rows value of 0 means no paging, so every record is sent. Otherwise a row is sent
			// only while the index fits the page; with 10 records per page, index 11 is skipped
			// and the counter stays put.
			if ( ( subGrddados_Rows == 0 ) || ( nGXsfl_47_idx <= subGrddados_fnc_Recordsperpage( ) ) )
			{
				GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
				// Styles 0 to 3 are handled; any other value leaves Backstyle, Backcolor and
				// Linesclass as the previous row set them. An empty grid class also keeps the
				// previous Linesclass.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrddados_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
				}
				else if ( subGrddados_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrddados_Backstyle = 0;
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
					subGrddados_Backcolor = 0;
				}
				else if ( subGrddados_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrddados_Backstyle = 1;
					// The Report style alternates classes by index parity: index 1 gives "Odd" and
					// index 2 gives "Even". The background colour is 0 in both cases.
					if ( ((int)((nGXsfl_47_idx) % (2))) == 0 )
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
				// Raw tr/td markup is written only when the container is wrapped; otherwise the
				// cells exist only as column properties on GrddadosRow.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_47_idx+"\">") ;
				}
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The Editar cell is hidden with display:none when its Visible flag is 0, but
					// the column is still added below, so the row keeps its column count.
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"start\""+" style=\""+((edtavEditar_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavEditar_Backcolor)+">") ;
				}
				/* Subfile cell */
				TempTags = " " + ((edtavEditar_Enabled!=0)&&(edtavEditar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 48,'',false,'"+sGXsfl_47_idx+"',47)\"" : " ");
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEditar_Internalname,(String)AV42Editar,(String)AV42Editar,TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+((edtavEditar_Enabled!=0)&&(edtavEditar_Visible!=0) ? " onblur=\""+""+";"+"gx.evt.onblur(this,48);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEditar_Jsonclick,(short)0,(String)"",(String)((edtavEditar_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEditar_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)edtavEditar_Visible,(short)edtavEditar_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)47,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"start\""+" style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavExcluir_Backcolor)+">") ;
				}
				/* Subfile cell */
				TempTags = " " + ((edtavExcluir_Enabled!=0)&&(edtavExcluir_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 49,'',false,'"+sGXsfl_47_idx+"',47)\"" : " ");
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavExcluir_Internalname,(String)AV6Excluir,(String)AV6Excluir,TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+((edtavExcluir_Enabled!=0)&&(edtavExcluir_Visible!=0) ? " onblur=\""+""+";"+"gx.evt.onblur(this,49);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavExcluir_Jsonclick,(short)0,(String)"",(String)((edtavExcluir_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavExcluir_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)edtavExcluir_Visible,(short)edtavExcluir_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)47,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"start\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtRptRucEmi_Backcolor)+">") ;
				}
				/* Subfile cell */
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRptRucEmi_Internalname,(String)StringUtil.RTrim( A388RptRucEmi),(String)"","","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_47_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtRptRucEmi_Jsonclick,(short)5,(String)"",(String)((edtRptRucEmi_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtRptRucEmi_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)94,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)47,(short)0,(short)-1,(short)-1,(bool)true,(String)"RUC",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"start\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavGridrptstatus_Backcolor)+">") ;
				}
				/* Subfile cell */
				TempTags = " " + ((edtavGridrptstatus_Enabled!=0)&&(edtavGridrptstatus_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 51,'',false,'"+sGXsfl_47_idx+"',47)\"" : " ");
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridrptstatus_Internalname,(String)AV40gridRptStatus,(String)"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+((edtavGridrptstatus_Enabled!=0)&&(edtavGridrptstatus_Visible!=0) ? " onblur=\""+""+";"+"gx.evt.onblur(this,51);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_47_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridrptstatus_Jsonclick,(short)5,(String)"",(String)((edtavGridrptstatus_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavGridrptstatus_Backcolor)+";"),(String)ROClassString,(String)edtavGridrptstatus_Columnclass,(String)"",(short)-1,(short)edtavGridrptstatus_Enabled,(short)0,(String)"text",(String)"",(short)360,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)47,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"end\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtRptDtaAssinatura_Backcolor)+">") ;
				}
				/* Subfile cell */
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRptDtaAssinatura_Internalname,context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"),context.localUtil.Format( A389RptDtaAssinatura, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_47_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtRptDtaAssinatura_Jsonclick,(short)5,(String)"",(String)((edtRptDtaAssinatura_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtRptDtaAssinatura_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)112,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)47,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"end\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtRptSeq_Backcolor)+">") ;
				}
				/* Subfile cell */
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRptSeq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A390RptSeq), 5, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_47_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtRptSeq_Jsonclick,(short)5,(String)"",(String)((edtRptSeq_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtRptSeq_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)133,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)47,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"end\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtRptQtdComprovantes_Backcolor)+">") ;
				}
				/* Subfile cell */
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRptQtdComprovantes_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A391RptQtdComprovantes), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A391RptQtdComprovantes), "ZZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_47_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtRptQtdComprovantes_Jsonclick,(short)5,(String)"",(String)((edtRptQtdComprovantes_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtRptQtdComprovantes_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)95,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)47,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The RepCodigo cell is always hidden, yet it is still sent and included in
					// the row's security hash.
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"end\""+" style=\""+"display:none;"+"\""+">") ;
				}
				/* Subfile cell */
				ROClassString = "Attribute";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRptRepCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A439RptRepCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''","","","","",edtRptRepCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"1",(short)125,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)47,(short)1,(short)-1,(short)0,(bool)true,(String)"Codigo",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"start\""+" style=\""+((edtavEnvio_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavEnvio_Backcolor)+">") ;
				}
				/* Subfile cell */
				TempTags = " " + ((edtavEnvio_Enabled!=0)&&(edtavEnvio_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_47_idx+"',47)\"" : " ");
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEnvio_Internalname,(String)AV21Envio,(String)"",TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+((edtavEnvio_Enabled!=0)&&(edtavEnvio_Visible!=0) ? " onblur=\""+""+";"+"gx.evt.onblur(this,56);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEnvio_Jsonclick,(short)0,(String)"",(String)((edtavEnvio_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEnvio_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)edtavEnvio_Visible,(short)edtavEnvio_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)16,(String)"px",(short)500,(short)0,(short)1,(short)47,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\""+" align=\"start\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavDownload_Backcolor)+">") ;
				}
				/* Subfile cell */
				TempTags = " " + ((edtavDownload_Enabled!=0)&&(edtavDownload_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'',false,'"+sGXsfl_47_idx+"',47)\"" : " ");
				ROClassString = "";
				/* Subfile cell */
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownload_Internalname,(String)AV43Download,(String)AV43Download,TempTags+" onchange=\""+""+";"+"gx.evt.onchange(this, event)\" "+((edtavDownload_Enabled!=0)&&(edtavDownload_Visible!=0) ? " onblur=\""+""+";"+"gx.evt.onblur(this,57);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavDownload_Jsonclick,(short)0,(String)"",(String)((edtavDownload_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavDownload_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(short)edtavDownload_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)16,(String)"px",(int)2097152,(short)0,(short)1,(short)47,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
				// The integrity hashes are written before the row is added, while the counter
				// still refers to this row.
				send_integrity_lvl_hashes3K2( ) ;
				GrddadosContainer.AddRow(GrddadosRow);
				// Must run before the counter advances, because the hash salt and the hidden field
				// name both use sGXsfl_47_idx.
				sendsecurityrow_472( ) ;
				// The counter wraps to 1 only on the last page once the next index would pass the
				// page size. With 10 per page and index 10 on the last page it becomes 1;
				// otherwise it becomes 11.
				nGXsfl_47_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_47_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_47_idx+1);
				// Left-pads the index to four digits, so 7 becomes "0007"; this string is the
				// suffix used in control names and event strings.
				sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
				// Recomputes the per-row control properties for the new index so the next row uses
				// the new suffix.
				SubsflControlProps_472( ) ;
			}
			/* End function sendrow_472 */
		}

		/// <summary>
		/// Builds a keyed hash over the row's read-only key attributes and stores it in a hidden
		/// field named after the row. Values posted back for that row can then be compared against
		/// it.
		/// </summary>
		protected void sendsecurityrow_472( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt combines the grid number, the row index and the program name, so identical
			// values on different rows still give different hashes.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_47_"+sGXsfl_47_idx+"HRPT001");
			forbiddenHiddens.Add("RptRucEmi", StringUtil.RTrim( context.localUtil.Format( A388RptRucEmi, "")));
			// The date, sequence and code use the same pictures as the rendered cells, so the
			// hashed text matches what the row shows.
			forbiddenHiddens.Add("RptDtaAssinatura", context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"));
			forbiddenHiddens.Add("RptSeq", context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"));
			forbiddenHiddens.Add("RptRepCodigo", context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9"));
			// Encrypts the concatenated property text with the site key from Crypto.GetSiteKey and
			// writes it as hidden field "hsh_47_" plus the padded index.
			GxWebStd.gx_hidden_field(context, "hsh"+"_47_"+sGXsfl_47_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the hashed values as JSON, so each row sent produces one log entry.
			GXUtil.WriteLogInfo("hrpt001:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Names the combo boxes and checkbox and fills their item lists. For each list that holds
		/// items, it coerces the bound variable to an allowed value and pushes it to the client
		/// with AssignAttri.
		/// </summary>
		protected void init_web_controls()
		{
			cmbavRptstatus.Name = "vRPTSTATUS";
			cmbavRptstatus.WebTags = "";
			// The "All" entry's value is the number 0 formatted with Str and trimmed, which gives
			// "0".
			cmbavRptstatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
			cmbavRptstatus.addItem("1", "Generado", 0);
			cmbavRptstatus.addItem("2", "Reporte Recibido", 0);
			cmbavRptstatus.addItem("3", "Reporte Rechazado", 0);
			cmbavRptstatus.addItem("4", "Reporte Reliquidado", 0);
			cmbavRptstatus.addItem("5", "En Gestión", 0);
			cmbavRptstatus.addItem("6", "Procesado", 0);
			cmbavRptstatus.addItem("7", "Importado", 0);
			// The status combo was just given eight items, so this block always runs here.
			if ( cmbavRptstatus.ItemCount > 0 )
			{
				// Formats the current status as text, runs it through getValidValue, and parses
				// the result with "." as the decimal separator. It then rounds half-to-even back
				// to a short and assigns it.
				AV30RptStatus = (short)(Math.Round(NumberUtil.Val( cmbavRptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30RptStatus", StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
			}
			chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
			chkavIsveiodamesmatela.WebTags = "";
			chkavIsveiodamesmatela.Caption = "";
			AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
			chkavIsveiodamesmatela.CheckedValue = "false";
			// Converts the flag to a string and back to a bool, then assigns the result to the
			// client variable.
			AV52isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV52isVeioDaMesmaTela));
			AssignAttri("", false, "AV52isVeioDaMesmaTela", AV52isVeioDaMesmaTela);
			// Writes a signed token of the flag's current value into the gxhash_vISVEIODAMESMATELA
			// hidden field.
			GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV52isVeioDaMesmaTela, context));
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			// The page-size choices range from 5 to 100. The code converts them the same way as
			// the status, with three digits.
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV32Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV32Mostrando2", StringUtil.LTrimStr( (decimal)(AV32Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to the page combo here, so this block runs only if the combo
			// already holds items when this method is called.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV14PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
			}
		}
	}
}
