/*
 * Renders one row of grid 196 and sets up the page's checkbox and combo controls. sendrow_1969
 * picks the row's CSS class from the grid's back-color style and the row index. When the container
 * is wrapped it also writes raw table markup. It then adds a sequence column and seven HTML text
 * columns, adds the row, and calls sendsecurityrow_1969 to sign the row's sequence into a hidden
 * field. The row index fields nGXsfl_196_idx and sGXsfl_196_idx are shared state: each call uses
 * their current value and leaves the next one for the following call. init_web_controls fills the
 * combo item lists and then passes each bound variable through getValidValue.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Controller;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds one row from the AV variables that currently hold the row's values, so those must
		/// be loaded before the call. The method reads and then advances nGXsfl_196_idx, so rows
		/// are numbered in the order the calls are made.
		/// </summary>
		protected void sendrow_1969( )
		{
			// Runs with the current index before the columns are built, and again at the end after
			// the index moves, so whatever it derives from the index follows the row being sent.
			SubsflControlProps_1969( ) ;
			WB7M0( ) ;
			GridcfeiteretperchtmlRow = GXWebRow.GetNew(context,GridcfeiteretperchtmlContainer);
			// Backcolorstyle selects one of four styling modes. Any other value leaves Backstyle,
			// Backcolor and Linesclass exactly as the previous row left them.
			if ( subGridcfeiteretperchtml_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridcfeiteretperchtml_Backstyle = 0;
				// An empty base class leaves Linesclass untouched rather than producing a bare
				// suffix such as "Odd".
				if ( StringUtil.StrCmp(subGridcfeiteretperchtml_Class, "") != 0 )
				{
					subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Odd";
				}
			}
			else if ( subGridcfeiteretperchtml_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridcfeiteretperchtml_Backstyle = 0;
				// In uniform mode every row gets the grid-wide back color.
				subGridcfeiteretperchtml_Backcolor = subGridcfeiteretperchtml_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcfeiteretperchtml_Class, "") != 0 )
				{
					subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Uniform";
				}
			}
			else if ( subGridcfeiteretperchtml_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridcfeiteretperchtml_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcfeiteretperchtml_Class, "") != 0 )
				{
					subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Odd";
				}
				// In header mode the row color is cleared, and only the Odd class marks the line.
				subGridcfeiteretperchtml_Backcolor = 0;
			}
			else if ( subGridcfeiteretperchtml_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridcfeiteretperchtml_Backstyle = 1;
				// Alternates on the 1-based index: row 1 gives (1-1)%2 = 0 and takes the Odd
				// class, and row 2 gives 1 and takes Even. Both branches clear Backcolor, so only
				// the class differs between them.
				if ( ( ((int)((nGXsfl_196_idx-1) % (2))) == 0 ) )
				{
					subGridcfeiteretperchtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcfeiteretperchtml_Class, "") != 0 )
					{
						subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Odd";
					}
				}
				else
				{
					subGridcfeiteretperchtml_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcfeiteretperchtml_Class, "") != 0 )
					{
						subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Even";
					}
				}
			}
			// Raw <tr> and <td> markup is written only when the container reports wrapped mode.
			// The gxrow attribute carries the padded index string, for example "0003".
			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_196_idx+"\">") ;
			}
			/* Start of Columns property logic. */
			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				// The sequence cell is written with display:none, so in wrapped mode the column is
				// rendered but hidden.
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
			}
			// The focus handler is attached only when the sequence field is both enabled and
			// visible; otherwise TempTags is just blanks.
			TempTags = " " + ((edtavCfeiteretpercseq_Enabled!=0)&&(edtavCfeiteretpercseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 197,'',false,'"+sGXsfl_196_idx+"',196)\"" : " ");
			ROClassString = "Attribute";
			// The first value is the sequence as plain digits. The second is the displayed text,
			// formatted with picture Z9 and left-trimmed only when the field is enabled. The
			// onblur handler follows the same enabled-and-visible rule as onfocus, and onchange
			// runs the integer check before the change event.
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretpercseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CFEIteRetPercSeq), 2, 0, ",", "")),((edtavCfeiteretpercseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9")) : context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCfeiteretpercseq_Enabled!=0)&&(edtavCfeiteretpercseq_Visible!=0) ? " onblur=\";gx.evt.onblur(this,197);\"" : " "),"'',false,''","","","","",edtavCfeiteretpercseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCfeiteretpercseq_Enabled,(short)0,"number","1",(short)118,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)196,(short)1,(short)-1,(short)0,(bool)false,"","right",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			// Each HTML column passes the same variable as both value and displayed text. This
			// column, and the description and additional-info columns, pass a fixed 0 in the slot
			// where the code, rate and amount columns pass their own _Enabled flag.
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretperchtml_Internalname,(String)AV106CFEIteRetPercHTML,(String)AV106CFEIteRetPercHTML,"","'',false,''","","","","",edtavCfeiteretperchtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			// Unlike the column above, this one passes edtavCfeiteretperccodigohtml_Enabled, so
			// the flag's current value reaches the rendered cell.
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretperccodigohtml_Internalname,(String)AV73CFEIteRetPercCodigoHTML,(String)AV73CFEIteRetPercCodigoHTML,"","'',false,''","","","","",edtavCfeiteretperccodigohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(int)edtavCfeiteretperccodigohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretpercdescricaohtml_Internalname,(String)AV104CFEIteRetPercDescricaoHTML,(String)AV104CFEIteRetPercDescricaoHTML,"","'',false,''","","","","",edtavCfeiteretpercdescricaohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretpercinfoadicionalhtml_Internalname,(String)AV109CFEIteRetPercInfoAdicionalHTML,(String)AV109CFEIteRetPercInfoAdicionalHTML,"","'',false,''","","","","",edtavCfeiteretpercinfoadicionalhtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretperctaxahtml_Internalname,(String)AV74CFEIteRetPercTaxaHTML,(String)AV74CFEIteRetPercTaxaHTML,"","'',false,''","","","","",edtavCfeiteretperctaxahtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(int)edtavCfeiteretperctaxahtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretpercvalsujretencaohtml_Internalname,(String)AV76CFEIteRetPercValSujRetencaoHTML,(String)AV76CFEIteRetPercValSujRetencaoHTML,"","'',false,''","","","","",edtavCfeiteretpercvalsujretencaohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(int)edtavCfeiteretpercvalsujretencaohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */

			if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GridcfeiteretperchtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(String)edtavCfeiteretpercvalretencaohtml_Internalname,(String)AV75CFEIteRetPercValRetencaoHTML,(String)AV75CFEIteRetPercValRetencaoHTML,"","'',false,''","","","","",edtavCfeiteretpercvalretencaohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(int)edtavCfeiteretpercvalretencaohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)196,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
			/* End of Columns property logic. */
			send_integrity_lvl_hashes7M9( ) ;
			// The row is added only after all of its columns are set. The hash is written next,
			// still under the current index, so the index must not advance before
			// sendsecurityrow_1969 runs.
			GridcfeiteretperchtmlContainer.AddRow(GridcfeiteretperchtmlRow);
			sendsecurityrow_1969( ) ;
			// On the last page the index wraps back to 1 once it would pass the page size. For
			// example, with 10 records per page, index 10 becomes 1 rather than 11. On any other
			// page the index simply increments.
			nGXsfl_196_idx = (short)(((subGridcfeiteretperchtml_Islastpage==1)&&(nGXsfl_196_idx+1>subGridcfeiteretperchtml_Recordsperpage( )) ? 1 : nGXsfl_196_idx+1));
			// Keeps the string form in step with the number, left-padded with zeros to four
			// characters, so 7 becomes "0007". This string is the suffix used in gxrow and in the
			// hidden hash field's name.
			sGXsfl_196_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_idx), 4, 0), 4, "0");
			// Rerun with the new index, so state derived from it already matches the next row when
			// the next call begins.
			SubsflControlProps_1969( ) ;
			/* End function sendrow_1969 */
		}
		/// <summary>
		/// Writes one hidden field per row, named "hsh_196_" plus the row suffix. Its value is a
		/// hash, keyed by the site key, of the text built below, and the same sequence text is also
		/// logged.
		/// </summary>
		protected void sendsecurityrow_1969( )
		{
			GXKey = Crypto.GetSiteKey( );
			// The signed text joins a fixed prefix, the row suffix, the page name and the
			// formatted sequence, e.g. "hsh_196_0003RENVIVEL049" followed by the sequence, so a
			// sequence changed on the client no longer matches the hash.
			forbiddenHiddens = "hsh" + "_196_" + sGXsfl_196_idx + "RENVIVEL049";
			// Uses the same Z9 picture as the displayed sequence cell, so the signed text follows
			// what the row shows.
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9") ;
			GxWebStd.gx_hidden_field( context, "hsh"+"_196_"+sGXsfl_196_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
			// Logs the signed sequence under the page name once for each row sent.
			GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]"+"CFEIteRetPercSeq:"+context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9"));
		}
		/// <summary>
		/// Sets the names, captions and item lists of the page's checkboxes and combos, then brings
		/// each combo's bound variable into line with its list. The order matters here: each value
		/// check runs only after that combo's items have been added.
		/// </summary>
		protected void init_web_controls( )
		{
			// Each checkbox gets a name, an empty caption that is also pushed to the client as
			// TitleCaption, and "false" as its checked value. The same pattern repeats for the
			// other checkboxes below.
			chkavItemeditando.Name = "vITEMEDITANDO";
			chkavItemeditando.WebTags = "";
			chkavItemeditando.Caption = "";
			AssignProp("", false, chkavItemeditando_Internalname, "TitleCaption", chkavItemeditando.Caption, true);
			chkavItemeditando.CheckedValue = "false";
			cmbavCfeiteindfaturacao.Name = "vCFEITEINDFATURACAO";
			cmbavCfeiteindfaturacao.WebTags = "";
			// Item codes run from 1 to 16 and are held as numbers in a short variable.
			cmbavCfeiteindfaturacao.addItem("1", "Exento de IVA", 0);
			cmbavCfeiteindfaturacao.addItem("2", "Gravado a Tasa Mínima", 0);
			cmbavCfeiteindfaturacao.addItem("3", "Gravado a Tasa Básica", 0);
			cmbavCfeiteindfaturacao.addItem("4", "Gravado a Otra Tasa/IVA sobre fictos", 0);
			cmbavCfeiteindfaturacao.addItem("5", "Entrega Gratuita", 0);
			cmbavCfeiteindfaturacao.addItem("6", "Producto o servicio no facturable", 0);
			cmbavCfeiteindfaturacao.addItem("7", "Producto o servicio no facturable negativo", 0);
			cmbavCfeiteindfaturacao.addItem("8", "Solo para remitos", 0);
			cmbavCfeiteindfaturacao.addItem("9", "Solo para resguardos", 0);
			cmbavCfeiteindfaturacao.addItem("10", "Exportación y asimiladas", 0);
			cmbavCfeiteindfaturacao.addItem("11", "Impuesto percibido", 0);
			cmbavCfeiteindfaturacao.addItem("12", "IVA en suspenso", 0);
			cmbavCfeiteindfaturacao.addItem("13", "Artículo vendido por un no contribuyente", 0);
			cmbavCfeiteindfaturacao.addItem("14", "Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES", 0);
			cmbavCfeiteindfaturacao.addItem("15", "Artículo vendido por un contribuyente IMEBA", 0);
			cmbavCfeiteindfaturacao.addItem("16", "Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES.", 0);
			// ItemCount is above zero after the addItem calls above, so the check runs. The short
			// is formatted as a trimmed two-digit string, passed through getValidValue, and parsed
			// back with NumberUtil.Val using '.' as the decimal point.
			if ( cmbavCfeiteindfaturacao.ItemCount > 0 )
			{
				AV12CFEIteIndFaturacao = (short)(NumberUtil.Val( cmbavCfeiteindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0))), "."));
				// AssignAttri sends the checked value back to the client.
				AssignAttri("", false, "AV12CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV12CFEIteIndFaturacao), 2, 0));
			}
			cmbavCfeiteageresponsavel.Name = "vCFEITEAGERESPONSAVEL";
			cmbavCfeiteageresponsavel.WebTags = "";
			// This string combo lists code "0" with empty text first. Its bound variable is
			// checked as a string, with no number conversion.
			cmbavCfeiteageresponsavel.addItem("0", "", 0);
			cmbavCfeiteageresponsavel.addItem("A", "Responsable sobre un concepto asociado al producto o servicio vendido", 0);
			cmbavCfeiteageresponsavel.addItem("R", "Responsable sobre un producto o servicio vendido", 0);
			if ( cmbavCfeiteageresponsavel.ItemCount > 0 )
			{
				AV13CFEIteAgeResponsavel = cmbavCfeiteageresponsavel.getValidValue(AV13CFEIteAgeResponsavel);
				AssignAttri("", false, "AV13CFEIteAgeResponsavel", AV13CFEIteAgeResponsavel);
			}
			chkavItecodeditando.Name = "vITECODEDITANDO";
			chkavItecodeditando.WebTags = "";
			chkavItecodeditando.Caption = "";
			AssignProp("", false, chkavItecodeditando_Internalname, "TitleCaption", chkavItecodeditando.Caption, true);
			chkavItecodeditando.CheckedValue = "false";
			chkavItesubdesceditando.Name = "vITESUBDESCEDITANDO";
			chkavItesubdesceditando.WebTags = "";
			chkavItesubdesceditando.Caption = "";
			AssignProp("", false, chkavItesubdesceditando_Internalname, "TitleCaption", chkavItesubdesceditando.Caption, true);
			chkavItesubdesceditando.CheckedValue = "false";
			// Per-row combos take their name from a grid row suffix, here grid 143's index, so the
			// name reflects whichever row index is current when this runs.
			GXCCtl = "vCFEITESUBDESCTIPO_" + sGXsfl_143_idx;
			cmbavCfeitesubdesctipo.Name = GXCCtl;
			cmbavCfeitesubdesctipo.WebTags = "";
			cmbavCfeitesubdesctipo.addItem("1", "$", 0);
			cmbavCfeitesubdesctipo.addItem("2", "%", 0);
			if ( cmbavCfeitesubdesctipo.ItemCount > 0 )
			{
				// Uses a one-digit string form, since the codes are 1 and 2. Unlike the first
				// combo, the result is not passed to AssignAttri.
				AV29CFEIteSubDescTipo = (short)(NumberUtil.Val( cmbavCfeitesubdesctipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29CFEIteSubDescTipo), 1, 0))), "."));
			}
			chkavItesubadiceditando.Name = "vITESUBADICEDITANDO";
			chkavItesubadiceditando.WebTags = "";
			chkavItesubadiceditando.Caption = "";
			AssignProp("", false, chkavItesubadiceditando_Internalname, "TitleCaption", chkavItesubadiceditando.Caption, true);
			chkavItesubadiceditando.CheckedValue = "false";
			// Same pattern as above, but the name is built from grid 164's row suffix.
			GXCCtl = "vCFEITESUBADITIPO_" + sGXsfl_164_idx;
			cmbavCfeitesubaditipo.Name = GXCCtl;
			cmbavCfeitesubaditipo.WebTags = "";
			cmbavCfeitesubaditipo.addItem("1", "$", 0);
			cmbavCfeitesubaditipo.addItem("2", "%", 0);
			if ( cmbavCfeitesubaditipo.ItemCount > 0 )
			{
				AV32CFEIteSubAdiTipo = (short)(NumberUtil.Val( cmbavCfeitesubaditipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFEIteSubAdiTipo), 1, 0))), "."));
			}
			chkavIteretperceditando.Name = "vITERETPERCEDITANDO";
			chkavIteretperceditando.WebTags = "";
			chkavIteretperceditando.Caption = "";
			AssignProp("", false, chkavIteretperceditando_Internalname, "TitleCaption", chkavIteretperceditando.Caption, true);
			chkavIteretperceditando.CheckedValue = "false";
			// This combo is named from grid 186's row suffix.
			GXCCtl = "vCFEITERETPERC_" + sGXsfl_186_idx;
			cmbavCfeiteretperc.Name = GXCCtl;
			cmbavCfeiteretperc.WebTags = "";
			cmbavCfeiteretperc.addItem("R", "Retención", 0);
			cmbavCfeiteretperc.addItem("P", "Percepción", 0);
			cmbavCfeiteretperc.addItem("C", "Crédito Fiscal", 0);
			if ( cmbavCfeiteretperc.ItemCount > 0 )
			{
				// The string codes R, P and C are checked directly. As with the other per-row
				// combos, no AssignAttri follows.
				AV105CFEIteRetPerc = cmbavCfeiteretperc.getValidValue(AV105CFEIteRetPerc);
			}
		}
	}
}
