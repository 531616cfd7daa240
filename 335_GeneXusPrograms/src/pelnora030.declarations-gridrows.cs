/*
 * Builds the HTML rows of the Grid1 grid on a web page, assigns the HTML names and default look of
 * the page's controls, registers the client-side validation events, and releases resources at the
 * end of a request. sendrow_1242 runs once per grid row and shares the row counter nGXsfl_124_idx
 * and its padded text form sGXsfl_124_idx with SubsflControlProps_1242, which it calls both before
 * building the row and after advancing the counter. initialize_properties calls
 * init_default_properties first and then sets defaults that the row builder reads, such as the
 * grid class, its back color style and whether each grid column is enabled.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using System;
using System.Data.SqlClient;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class pelnora030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits one grid row. It picks the row's CSS line class from the back color style, writes
		/// raw tr and td tags only for a wrapped container, and adds five edit columns to a new
		/// GXWebRow. It then appends the row, sends the security row and moves the row counter
		/// forward.
		/// </summary>
		protected void sendrow_1242()
		{
			// Refreshes per-row control state for the current index before anything is rendered;
			// it is called again at the end so that state matches the advanced index.
			SubsflControlProps_1242( ) ;
			WB4M0( ) ;
			/* Grid1Row start */
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Only styles 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
			// Linesclass as the previous row set them.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid1_Backstyle = 0;
				// An empty grid class leaves Linesclass unchanged. With the default class "Grid
				// tab_master", this branch gives "Grid tab_masterOdd" for every row.
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid1_Backstyle = 0;
				// Uniform style gives every row the single Allbackcolor value rather than
				// alternating.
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
				subGrid1_Backcolor = 0;
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// Alternates by the parity of the row index: row 1 gets the Odd suffix and row 2
				// gets Even. Both branches set Backcolor to 0, so only the class differs.
				if ( ((int)((nGXsfl_124_idx) % (2))) == 0 )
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
			// Raw HTML is written only when the container reports wrapped mode 1. Otherwise only
			// the column properties collected on Grid1Row describe the row.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_124_idx+"\">") ;
			}
			/* Subfile cell */
			if ( Grid1Container.GetWrapped() == 1 )
			{
				// This first cell carries display:none, so the sequence column is hidden in
				// wrapped output while its value is still sent.
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
			}
			/* Single line edit */
			ROClassString = "Attribute";
			// The value is the number as text with 10 digits and no decimals. The display text
			// uses the ZZZZZZZZZ9 picture, and it is left-trimmed only when the column is enabled,
			// so a disabled column keeps the picture's padding.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpsucsequencial_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91EmpSucSequencial), 10, 0, ",", "")),((edtavEmpsucsequencial_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV91EmpSucSequencial), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV91EmpSucSequencial), "ZZZZZZZZZ9")),"","'',false,''","","","","",edtavEmpsucsequencial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavEmpsucsequencial_Enabled,(short)0,(String)"number",(String)"1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			ROClassString = "";
			// delCod is a string, so the same value serves as both the stored value and the
			// displayed text, with no formatting.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDelcod_Internalname,(String)AV70delCod,(String)AV70delCod,"","'',false,''","","","","",edtavDelcod_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavDelcod_Enabled,(short)0,(String)"text",(String)"",(short)17,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)124,(short)0,(short)0,(short)-1,(bool)true,(String)"",(String)"left",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			ROClassString = "";
			// Built like the delCod column, but with its own variable and the "GeneXus\\Html"
			// argument in place of an empty string.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEdit_Internalname,(String)AV93edit,(String)AV93edit,"","'',false,''","","","","",edtavEdit_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavEdit_Enabled,(short)0,(String)"text",(String)"",(short)17,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)124,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			ROClassString = "";
			// Same scheme as the sequence column but with 4 digits and the ZZZ9 picture.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridempcoddgisucursal_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71gridEmpCodDGISucursal), 4, 0, ",", "")),((edtavGridempcoddgisucursal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV71gridEmpCodDGISucursal), "ZZZ9")) : context.localUtil.Format( (decimal)(AV71gridEmpCodDGISucursal), "ZZZ9")),"","'',false,''","","","","",edtavGridempcoddgisucursal_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridempcoddgisucursal_Enabled,(short)0,(String)"number",(String)"1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)124,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\""+">") ;
			}
			// The onfocus handler is added only when the date column is both enabled and visible;
			// otherwise TempTags is just blanks.
			TempTags = " " + ((edtavGridempsucfechavigencia_Enabled!=0)&&(edtavGridempsucfechavigencia_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 129,'',false,'"+sGXsfl_124_idx+"',124)\"" : " ");
			/* Single line edit */
			ROClassString = "";
			// The date is shown with the 99/99/9999 picture. The onchange script always validates
			// it as a DMY date, while the onblur validation is added only under the same
			// enabled-and-visible test used for onfocus.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridempsucfechavigencia_Internalname,context.localUtil.Format(AV72gridEmpSucFechaVigencia, "99/99/9999"),context.localUtil.Format( AV72gridEmpSucFechaVigencia, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavGridempsucfechavigencia_Enabled!=0)&&(edtavGridempsucfechavigencia_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,129);\"" : " "),"'',false,''","","","","",edtavGridempsucfechavigencia_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridempsucfechavigencia_Enabled,(short)1,(String)"text",(String)"",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)124,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,""});
			// Integrity hashes are sent before the row is added to the container, and the security
			// row is sent after it.
			send_integrity_lvl_hashes4M2( ) ;
			Grid1Container.AddRow(Grid1Row);
			sendsecurityrow_1242( ) ;
			// The index wraps back to 1 on the last page once the next value would exceed the
			// records per page; otherwise it goes up by one. For example, with 10 records per page
			// on the last page, index 10 becomes 1, and index 4 becomes 5.
			nGXsfl_124_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_124_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_idx+1));
			// Keeps a zero-padded 4-character copy of the index for HTML ids and attributes, so 7
			// becomes "0007".
			sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
			SubsflControlProps_1242( ) ;
			/* End function sendrow_1242 */
		}

		/// <summary>
		/// Stores the site key in GXKey; no per-row data is used here.
		/// </summary>
		protected void sendsecurityrow_1242( )
		{
			GXKey = Crypto.GetSiteKey( );
			/* End function sendsecurityrow_1242 */
		}

		protected void init_web_controls( )
		{
			// The checkbox is bound to vISONCE and treats "false" as its checked value.
			chkavIsonce.Name = "vISONCE";
			chkavIsonce.WebTags = "";
			chkavIsonce.Caption = "";
			AssignProp("", false, chkavIsonce_Internalname, "TitleCaption", chkavIsonce.Caption, true);
			chkavIsonce.CheckedValue = "false";
			// Round-tripping the flag through its string form normalizes it to a plain boolean
			// before AssignAttri publishes it to the client.
			AV75isOnce = StringUtil.StrToBool( StringUtil.BoolToStr( AV75isOnce));
			AssignAttri("", false, "AV75isOnce", AV75isOnce);
			/* End function init_web_controls */
		}

		/// <summary>
		/// Maps each control field to the HTML name that the page and the event metadata use.
		/// initialize_properties calls this before setting anything else.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			bttBtn_chave_Internalname = "BTN_CHAVE";
			lblTxtempcodigo_Internalname = "TXTEMPCODIGO";
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			lblTxtempwebcodigo_Internalname = "TXTEMPWEBCODIGO";
			edtavEmpwebcodigo_Internalname = "vEMPWEBCODIGO";
			lblTxtruc_Internalname = "TXTRUC";
			edtavCtlempruc_Internalname = "CTLEMPRUC";
			lblTxtdgisucursal_Internalname = "TXTDGISUCURSAL";
			edtavEmpsuccoddgi_Internalname = "vEMPSUCCODDGI";
			lblTxtnomecomercial_Internalname = "TXTNOMECOMERCIAL";
			edtavCtlempnomcomercial_Internalname = "CTLEMPNOMCOMERCIAL";
			lblTxtdginomsucursal_Internalname = "TXTDGINOMSUCURSAL";
			edtavCtlempnomsucursal_Internalname = "CTLEMPNOMSUCURSAL";
			lblTxtdomfiscal_Internalname = "TXTDOMFISCAL";
			edtavCtlempdomfiscal_Internalname = "CTLEMPDOMFISCAL";
			lblTxtdepartamento_Internalname = "TXTDEPARTAMENTO";
			edtavCtlempdepartamento_Internalname = "CTLEMPDEPARTAMENTO";
			lblTxtcidade_Internalname = "TXTCIDADE";
			edtavCtlempcidade_Internalname = "CTLEMPCIDADE";
			lblTxttelefone_Internalname = "TXTTELEFONE";
			edtavCtlemptelefone_Internalname = "CTLEMPTELEFONE";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavCtlempemailresponsavel_Internalname = "CTLEMPEMAILRESPONSAVEL";
			lblTxtajudaemailnotificacao_Internalname = "TXTAJUDAEMAILNOTIFICACAO";
			lblTxtsegundotelefone_Internalname = "TXTSEGUNDOTELEFONE";
			edtavCtlemptelefone2_Internalname = "CTLEMPTELEFONE2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCtlempsucemlimpressao_Internalname = "CTLEMPSUCEMLIMPRESSAO";
			lblTxtajudaemailrepimpressa_Internalname = "TXTAJUDAEMAILREPIMPRESSA";
			lblTxtemplimitecae_Internalname = "TXTEMPLIMITECAE";
			edtavCtlemplimitecae_Internalname = "CTLEMPLIMITECAE";
			lblTxbinfadicional_Internalname = "TXBINFADICIONAL";
			edtavCtlempemiinfadicional_Internalname = "CTLEMPEMIINFADICIONAL";
			lblTxbcabecalho3_Internalname = "TXBCABECALHO3";
			lblTxtajudacodsuc_Internalname = "TXTAJUDACODSUC";
			divDivchamadapag2_Internalname = "DIVCHAMADAPAG2";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavNewempcoddgisucursal_Internalname = "vNEWEMPCODDGISUCURSAL";
			edtavNewempsucfechavigencia_Internalname = "vNEWEMPSUCFECHAVIGENCIA";
			bttBtnnewcoddgisuc_Internalname = "BTNNEWCODDGISUC";
			edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL";
			edtavDelcod_Internalname = "vDELCOD";
			edtavEdit_Internalname = "vEDIT";
			edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL";
			edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA";
			tblTable2_Internalname = "TABLE2";
			bttBtnsave_Internalname = "BTNSAVE";
			divSctbtnsave_Internalname = "SCTBTNSAVE";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			edtavSeq_Internalname = "vSEQ";
			edtavEmpruc_Internalname = "vEMPRUC";
			chkavIsonce_Internalname = "vISONCE";
			lblJs_Internalname = "JS";
			lblJs2_Internalname = "JS2";
			lblTopojs_Internalname = "TOPOJS";
			bttDelcodigosuc_Internalname = "DELCODIGOSUC";
			edtavId_Internalname = "vID";
			edtavIsedit_Internalname = "vISEDIT";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Sets the theme, then the control names, then the defaults. Several properties are
		/// assigned more than once, and the last assignment wins; for example,
		/// edtavCtlempruc_Enabled is set to 0 and later to -1.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( ) ;
			chkavIsonce.Caption = "";
			edtavGridempsucfechavigencia_Jsonclick = "";
			edtavGridempsucfechavigencia_Visible = -1;
			edtavGridempcoddgisucursal_Jsonclick = "";
			edtavEdit_Jsonclick = "";
			edtavDelcod_Jsonclick = "";
			edtavEmpsucsequencial_Jsonclick = "";
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			// All five grid columns start disabled, so sendrow_1242 takes the non-trimmed display
			// branch for the numeric columns and leaves out the date focus and blur handlers.
			edtavGridempsucfechavigencia_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEmpsucsequencial_Enabled = 0;
			subGrid1_Header = "";
			// sendrow_1242 appends Odd, Even or Uniform to this class to build each row's line
			// class.
			subGrid1_Class = "Grid tab_master";
			edtavNewempsucfechavigencia_Jsonclick = "";
			edtavNewempcoddgisucursal_Jsonclick = "";
			bttBtnsave_Visible = 1;
			edtavCtlempemiinfadicional_Class = "Teste";
			edtavCtlempemiinfadicional_Enabled = 1;
			edtavCtlemplimitecae_Jsonclick = "";
			edtavCtlemplimitecae_Class = "Teste";
			edtavCtlemplimitecae_Enabled = 1;
			edtavCtlempsucemlimpressao_Jsonclick = "";
			edtavCtlempsucemlimpressao_Class = "Teste floatLeft";
			edtavCtlempsucemlimpressao_Enabled = 1;
			edtavCtlemptelefone2_Jsonclick = "";
			edtavCtlemptelefone2_Class = "Teste";
			edtavCtlemptelefone2_Enabled = 1;
			edtavCtlempemailresponsavel_Jsonclick = "";
			edtavCtlempemailresponsavel_Class = "Teste";
			edtavCtlempemailresponsavel_Enabled = 1;
			edtavCtlemptelefone_Jsonclick = "";
			edtavCtlemptelefone_Class = "Teste";
			edtavCtlemptelefone_Enabled = 1;
			edtavCtlempcidade_Jsonclick = "";
			edtavCtlempcidade_Class = "Teste";
			edtavCtlempcidade_Enabled = 1;
			edtavCtlempdepartamento_Jsonclick = "";
			edtavCtlempdepartamento_Class = "Teste";
			edtavCtlempdepartamento_Enabled = 1;
			edtavCtlempdomfiscal_Jsonclick = "";
			edtavCtlempdomfiscal_Class = "Teste";
			edtavCtlempdomfiscal_Enabled = 1;
			edtavCtlempnomsucursal_Jsonclick = "";
			edtavCtlempnomsucursal_Class = "Teste";
			edtavCtlempnomsucursal_Enabled = 1;
			edtavCtlempnomcomercial_Jsonclick = "";
			edtavCtlempnomcomercial_Class = "Teste";
			edtavCtlempnomcomercial_Enabled = 1;
			edtavEmpsuccoddgi_Jsonclick = "";
			edtavEmpsuccoddgi_Enabled = 1;
			edtavCtlempruc_Jsonclick = "";
			edtavCtlempruc_Class = "Detalhes";
			edtavCtlempruc_Enabled = 0;
			edtavEmpwebcodigo_Jsonclick = "";
			edtavEmpwebcodigo_Enabled = 1;
			lblTxtempwebcodigo_Visible = 1;
			edtavEmpcodigo_Jsonclick = "";
			edtavEmpcodigo_Enabled = 1;
			bttBtnnewcoddgisuc_Caption = "Agregar nuevo";
			edtavNewempcoddgisucursal_Enabled = 1;
			edtavNewempcoddgisucursal_Class = "Attribute";
			bttBtnsave_Class = "btn-primario btn-md";
			edtavCtlempemiinfadicional_Class = "Teste";
			edtavCtlemplimitecae_Class = "Teste";
			edtavCtlempsucemlimpressao_Class = "Teste floatLeft";
			edtavCtlemptelefone2_Class = "Teste";
			edtavCtlempemailresponsavel_Class = "Teste";
			edtavCtlemptelefone_Class = "Teste";
			edtavCtlempcidade_Class = "Teste";
			edtavCtlempdepartamento_Class = "Teste";
			edtavCtlempdomfiscal_Class = "Teste";
			edtavCtlempnomsucursal_Class = "Teste";
			edtavCtlempnomcomercial_Class = "Teste";
			edtavCtlempruc_Class = "Detalhes";
			edtavCtlempemiinfadicional_Enabled = 1;
			edtavCtlemplimitecae_Enabled = 1;
			edtavCtlempsucemlimpressao_Enabled = 1;
			edtavCtlemptelefone2_Enabled = 1;
			edtavCtlempemailresponsavel_Enabled = 1;
			edtavCtlemptelefone_Enabled = 1;
			edtavCtlempcidade_Enabled = 1;
			edtavCtlempdepartamento_Enabled = 1;
			edtavCtlempdomfiscal_Enabled = 1;
			edtavCtlempnomsucursal_Enabled = 1;
			edtavCtlempnomcomercial_Enabled = 1;
			edtavEmpwebcodigo_Visible = 1;
			lblTxtajudacodsuc_Caption = "txtAjudaCodSuc";
			lblTxtajudaemailrepimpressa_Caption = "txtAjudaEmailRepImpressa";
			lblTxtajudaemailnotificacao_Caption = "txtAjudaEmailNotificacao";
			// Style 0 selects the None branch in sendrow_1242, which gives every row the same Odd
			// line class.
			subGrid1_Backcolorstyle = 0;
			edtavCtlempruc_Enabled = -1;
			edtavIsedit_Jsonclick = "";
			edtavIsedit_Visible = 1;
			edtavId_Jsonclick = "";
			edtavId_Visible = 1;
			bttDelcodigosuc_Visible = 1;
			lblTopojs_Caption = "topoJs";
			lblTopojs_Visible = 1;
			lblJs2_Caption = "js2";
			lblJs2_Visible = 1;
			lblJs_Caption = "js";
			lblJs_Visible = 1;
			chkavIsonce.Enabled = 1;
			chkavIsonce.Visible = 1;
			edtavEmpruc_Jsonclick = "";
			edtavEmpruc_Backcolor = (int)(0xFFFFFF);
			edtavEmpruc_Enabled = 1;
			edtavEmpruc_Visible = 1;
			edtavSeq_Jsonclick = "";
			edtavSeq_Visible = 1;
			bttBtn_chave_Visible = 1;
			lblTxtmensagem_Caption = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// The page caption shown on the form.
			Form.Caption = "Datos de la Sucursal";
		}

		/// <summary>
		/// Returning false turns off single-page-application navigation for this page.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
		/// <summary>
		/// Each event's metadata is registered in two calls, one with the input parameters and one
		/// with the output parameters, which together form a single object. All four validators
		/// read and write AV75isOnce through the vISONCE field.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_EMPCODIGO","{handler:'Validv_Empcodigo',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPCODIGO",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]}");
			setEventMetadata("VALIDV_NEWEMPSUCFECHAVIGENCIA","{handler:'Validv_Newempsucfechavigencia',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_NEWEMPSUCFECHAVIGENCIA",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]}");
			setEventMetadata("VALIDV_EMPRUC","{handler:'Validv_Empruc',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPRUC",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]}");
			setEventMetadata("VALIDV_GRIDEMPSUCFECHAVIGENCIA","{handler:'Validv_Gridempsucfechavigencia',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_GRIDEMPSUCFECHAVIGENCIA",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output and closes cursors first. Database connections are closed only
		/// when this object is the main program of the request.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			/* End function cleanup */
		}

		protected void CloseOpenCursors( )
		{
		}

	}
}
