/*
 * Renders and sets up a read-only page that shows the details of one CFE item, using four grids:
 * item codes, sub-discounts, sub-additions and retentions/perceptions. The constructor-time method
 * initialize creates the grid containers, rows, columns and empty strings. initialize_properties
 * then sets control names through init_default_properties and applies display defaults, with every
 * input it touches disabled. StartGridControl18 uses those shared fields to emit the item-code
 * grid header, either as direct HTML or as container properties. InitializeDynEvents tells the
 * client which handler and variables belong to each event, and cleanup releases cursors and, for
 * the main page, connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class renvivel014 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens the item-code grid, whose id is 18. When GetWrapped() returns 1, it writes the
		/// table start and a header row as HTML. Otherwise it only loads the container's property
		/// bag with grid settings and one column entry per field. It reads the container, class,
		/// back-color style and enabled flags, so initialize and initialize_properties must have
		/// run first.
		/// </summary>
		protected void StartGridControl18()
		{
			if( GrditecodContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrditecodContainerDivS"+"\" "+"data-gxgridid=\"18\""+">") ;
				// The shared style buffer is emptied so the table opens with no inline style left
				// from earlier output.
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGrditecod_Internalname, subGrditecod_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				{
					// Picks the header row class from Backcolorstyle. Style 0 gives title back
					// style 0 and Class+"Title". Style 1 copies the all-rows color to the title
					// and uses Class+"UniformTitle". Any other value sets title back style 1 with
					// Class+"Title". With the defaults (Class "Grid tab_master", style 0),
					// Linesclass becomes "Grid tab_masterTitle". If Class is empty, Linesclass
					// keeps whatever it held before.
					if ( subGrditecod_Backcolorstyle == 0 )
					{
						subGrditecod_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrditecod_Class) > 0 )
						{
							subGrditecod_Linesclass = subGrditecod_Class+"Title";
						}
					}
					else
					{
						subGrditecod_Titlebackstyle = 1;
						if ( subGrditecod_Backcolorstyle == 1 )
						{
							subGrditecod_Titlebackcolor = subGrditecod_Allbackcolor;
							if ( StringUtil.Len( subGrditecod_Class) > 0 )
							{
								subGrditecod_Linesclass = subGrditecod_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrditecod_Class) > 0 )
							{
								subGrditecod_Linesclass = subGrditecod_Class+"Title";
							}
						}
					}
					// The sequence header is still emitted but hidden with display:none, so the
					// header has one cell for each of the three fields.
					context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrditecod_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
					context.SendWebValue( "CFEIte Cod Seq") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrditecod_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "Código") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrditecod_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "Tipo de codificación") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					// The grid name is recorded on the container in the wrapped case as well, so
					// both branches identify the grid as "Grditecod".
					GrditecodContainer.AddObjectProperty("GridName", "Grditecod");
				}
			}
			else
			{
				// Non-wrapped path: numeric settings are turned into text with NToC at a fixed
				// width and zero decimals, then LTrim strips the leading padding. For example,
				// Borderwidth 0 at width 4 ends up as "0".
				GrditecodContainer.AddObjectProperty("GridName", "Grditecod");
				GrditecodContainer.AddObjectProperty("Header", subGrditecod_Header);
				GrditecodContainer.AddObjectProperty("Class", "Grid tab_master");
				GrditecodContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Backcolorstyle), 1, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Borderwidth), 4, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("CmpContext", "");
				GrditecodContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn built for the current Ajax or non-Ajax
				// mode. The order of the AddColumnProperties calls gives the column order:
				// sequence, code, coding type, the same order as the HTML header cells.
				GrditecodColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The sequence is formatted with width 2 and no decimals, in line with its 'Z9'
				// picture in the event metadata. It is then passed through ValueEncode like the
				// two text values.
				GrditecodColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CFEIteCodSeq), 2, 0, ".", ""))));
				GrditecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodseq_Enabled), 5, 0, ".", "")));
				GrditecodContainer.AddColumnProperties(GrditecodColumn);
				GrditecodColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrditecodColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV20CFEIteCodCodigo));
				GrditecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodcodigo_Enabled), 5, 0, ".", "")));
				GrditecodContainer.AddColumnProperties(GrditecodColumn);
				GrditecodColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrditecodColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV19CFEIteCodTpoCodigo));
				GrditecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodtpocodigo_Enabled), 5, 0, ".", "")));
				GrditecodContainer.AddColumnProperties(GrditecodColumn);
				// Selection, hover and collapse switches are 0/1 flags written with width 1, and
				// the two colors use width 9. With initialize_properties, Allowselection and
				// Allowcollapsing arrive here as 0.
				GrditecodContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Selectedindex), 4, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Allowselection), 1, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Selectioncolor), 9, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Allowhovering), 1, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Hoveringcolor), 9, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Allowcollapsing), 1, 0, ".", "")));
				GrditecodContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns each control the name it has in the page. Variables get a "v" prefix in upper
		/// case, so edtavCfeitecodseq becomes "vCFEITECODSEQ", the same fld value used in
		/// InitializeDynEvents. Changing a name here without changing the metadata would break the
		/// link between them.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtdetalhesitem_Internalname = "TXTDETALHESITEM";
			divDivboxchamadadetalhesitem_Internalname = "DIVBOXCHAMADADETALHESITEM";
			lblTextblock37_Internalname = "TEXTBLOCK37";
			divSection1_Internalname = "SECTION1";
			edtavCfeitecodseq_Internalname = "vCFEITECODSEQ";
			edtavCfeitecodcodigo_Internalname = "vCFEITECODCODIGO";
			edtavCfeitecodtpocodigo_Internalname = "vCFEITECODTPOCODIGO";
			tblTable4_Internalname = "TABLE4";
			lblTextblock30_Internalname = "TEXTBLOCK30";
			divSection2_Internalname = "SECTION2";
			edtavCfeitesubdescseq_Internalname = "vCFEITESUBDESCSEQ";
			edtavCfeitesubdesctipo_Internalname = "vCFEITESUBDESCTIPO";
			edtavCfeitesubdescvalor_Internalname = "vCFEITESUBDESCVALOR";
			tblTable5_Internalname = "TABLE5";
			lblTextblock31_Internalname = "TEXTBLOCK31";
			divSection3_Internalname = "SECTION3";
			edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ";
			edtavCfeitesubaditipo_Internalname = "vCFEITESUBADITIPO";
			edtavCfeitesubadivalor_Internalname = "vCFEITESUBADIVALOR";
			tblTable6_Internalname = "TABLE6";
			lblTextblock55_Internalname = "TEXTBLOCK55";
			divSection4_Internalname = "SECTION4";
			edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ";
			cmbavCfeiteretperc_Internalname = "vCFEITERETPERC";
			edtavCfeiteretperccodigo_Internalname = "vCFEITERETPERCCODIGO";
			edtavCfeiteretpercdescricao_Internalname = "vCFEITERETPERCDESCRICAO";
			edtavCfeiteretpercinfoadicional_Internalname = "vCFEITERETPERCINFOADICIONAL";
			edtavCfeiteretperctaxa_Internalname = "vCFEITERETPERCTAXA";
			edtavCfeiteretpercvalsujretencao_Internalname = "vCFEITERETPERCVALSUJRETENCAO";
			edtavCfeiteretpercvalretencao_Internalname = "vCFEITERETPERCVALRETENCAO";
			tblTable7_Internalname = "TABLE7";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			tblTable3_Internalname = "TABLE3";
			divDivconteudoboxmeiohcfe014_Internalname = "DIVCONTEUDOBOXMEIOHCFE014";
			// The form and the four grids get their names last; subGrditecod_Internalname is the
			// id StartGridControl18 passes to gx_table_start.
			Form.Internalname = "FORM";
			subGrditecod_Internalname = "GRDITECOD";
			subGrditesubdesc_Internalname = "GRDITESUBDESC";
			subGrditesubadi_Internalname = "GRDITESUBADI";
			subGrditeretperc_Internalname = "GRDITERETPERC";
		}

		/// <summary>
		/// Applies page defaults. It calls init_default_properties first so that every control has
		/// its name before any other setting. Each grid gets no selection, no collapsing, an empty
		/// header and class "Grid tab_master". Each edit field that has its Enabled set here, and
		/// the combo, get Enabled = 0, so those values are shown but not edited.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			subGrditecod_Allowcollapsing = 0;
			subGrditecod_Allowselection = 0;
			subGrditecod_Header = "";
			subGrditesubdesc_Allowcollapsing = 0;
			subGrditesubdesc_Allowselection = 0;
			subGrditesubdesc_Header = "";
			subGrditesubadi_Allowcollapsing = 0;
			subGrditesubadi_Allowselection = 0;
			subGrditesubadi_Header = "";
			subGrditeretperc_Allowcollapsing = 0;
			subGrditeretperc_Allowselection = 0;
			subGrditeretperc_Header = "";
			// The Jsonclick strings of the edit fields and combo start empty.
			edtavCfeiteretpercvalretencao_Jsonclick = "";
			edtavCfeiteretpercvalretencao_Enabled = 0;
			edtavCfeiteretpercvalsujretencao_Jsonclick = "";
			edtavCfeiteretpercvalsujretencao_Enabled = 0;
			edtavCfeiteretperctaxa_Jsonclick = "";
			edtavCfeiteretperctaxa_Enabled = 0;
			edtavCfeiteretpercinfoadicional_Jsonclick = "";
			edtavCfeiteretpercdescricao_Jsonclick = "";
			edtavCfeiteretpercdescricao_Enabled = 0;
			edtavCfeiteretperccodigo_Jsonclick = "";
			edtavCfeiteretperccodigo_Enabled = 0;
			cmbavCfeiteretperc_Jsonclick = "";
			cmbavCfeiteretperc.Enabled = 0;
			edtavCfeiteretpercseq_Jsonclick = "";
			edtavCfeiteretpercseq_Enabled = 0;
			subGrditeretperc_Class = "Grid tab_master";
			edtavCfeitesubadivalor_Jsonclick = "";
			edtavCfeitesubadivalor_Enabled = 0;
			edtavCfeitesubaditipo_Jsonclick = "";
			edtavCfeitesubaditipo_Enabled = 0;
			edtavCfeitesubadiseq_Jsonclick = "";
			edtavCfeitesubadiseq_Enabled = 0;
			subGrditesubadi_Class = "Grid tab_master";
			edtavCfeitesubdescvalor_Jsonclick = "";
			edtavCfeitesubdescvalor_Enabled = 0;
			edtavCfeitesubdesctipo_Jsonclick = "";
			edtavCfeitesubdesctipo_Enabled = 0;
			edtavCfeitesubdescseq_Jsonclick = "";
			edtavCfeitesubdescseq_Enabled = 0;
			subGrditesubdesc_Class = "Grid tab_master";
			edtavCfeitecodtpocodigo_Jsonclick = "";
			edtavCfeitecodtpocodigo_Enabled = 0;
			edtavCfeitecodcodigo_Jsonclick = "";
			edtavCfeitecodcodigo_Enabled = 0;
			edtavCfeitecodseq_Jsonclick = "";
			edtavCfeitecodseq_Enabled = 0;
			subGrditecod_Class = "Grid tab_master";
			// Only the retention/perception grid is given a width here; all four grids get border
			// width 0 and back-color style 0, which leads StartGridControl18 to its "Title" class
			// branch.
			subGrditeretperc_Width = 100;
			subGrditeretperc_Borderwidth = 0;
			subGrditeretperc_Backcolorstyle = 0;
			subGrditesubadi_Borderwidth = 0;
			subGrditesubadi_Backcolorstyle = 0;
			subGrditesubdesc_Borderwidth = 0;
			subGrditesubdesc_Backcolorstyle = 0;
			subGrditecod_Borderwidth = 0;
			subGrditecod_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is passed as an int, giving a white background with text color 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Detalles de los Ítems del CFE";
		}

		/// <summary>
		/// Tells the base class this page does not support SPA mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event is described by two calls. The first opens a JSON-like object with the
		/// handler and its input parameters (iparms), and the second appends the output parameters
		/// (oparms) and the closing brace. Each pair must stay together and in this order. REFRESH
		/// takes the paging state (first record on page and EOF) of all four grids plus the item
		/// structure and key values, and returns nothing.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDITECOD_nFirstRecordOnPage',type:'int'},{av:'GRDITECOD_nEOF',type:'int'},{av:'GRDITESUBDESC_nFirstRecordOnPage',type:'int'},{av:'GRDITESUBDESC_nEOF',type:'int'},{av:'GRDITESUBADI_nFirstRecordOnPage',type:'int'},{av:'GRDITESUBADI_nEOF',type:'int'},{av:'GRDITERETPERC_nFirstRecordOnPage',type:'int'},{av:'GRDITERETPERC_nEOF',type:'int'},{av:'AV10SDTCFE001_Iten',fld:'vSDTCFE001_ITEN',pic:''},{av:'AV46TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV44EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV45EmpCodDGISucursal',fld:'vEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV12CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV13CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV14CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV15CFEIteSeq',fld:'vCFEITESEQ',pic:'ZZ9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// Each grid LOAD handler receives only the item structure AV10SDTCFE001_Iten. It
			// returns the row variables for its grid; for GRDITECOD these are the three values
			// StartGridControl18 places in its columns.
			setEventMetadata("GRDITECOD.LOAD","{handler:'E122H2',iparms:[{av:'AV10SDTCFE001_Iten',fld:'vSDTCFE001_ITEN',pic:''}]");
			setEventMetadata("GRDITECOD.LOAD",",oparms:[{av:'AV18CFEIteCodSeq',fld:'vCFEITECODSEQ',pic:'Z9',type:'int'},{av:'AV20CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'AV19CFEIteCodTpoCodigo',fld:'vCFEITECODTPOCODIGO',pic:'',type:'svchar'}]}");
			setEventMetadata("GRDITESUBDESC.LOAD","{handler:'E152H3',iparms:[{av:'AV10SDTCFE001_Iten',fld:'vSDTCFE001_ITEN',pic:''}]");
			setEventMetadata("GRDITESUBDESC.LOAD",",oparms:[{av:'AV21CFEIteSubDescSeq',fld:'vCFEITESUBDESCSEQ',pic:'Z9',type:'int'},{av:'AV22CFEIteSubDescTipo',fld:'vCFEITESUBDESCTIPO',pic:'9',type:'int'},{av:'AV23CFEIteSubDescValor',fld:'vCFEITESUBDESCVALOR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'}]}");
			setEventMetadata("GRDITESUBADI.LOAD","{handler:'E142H4',iparms:[{av:'AV10SDTCFE001_Iten',fld:'vSDTCFE001_ITEN',pic:''}]");
			setEventMetadata("GRDITESUBADI.LOAD",",oparms:[{av:'AV24CFEIteSubAdiSeq',fld:'vCFEITESUBADISEQ',pic:'Z9',type:'int'},{av:'AV25CFEIteSubAdiTipo',fld:'vCFEITESUBADITIPO',pic:'9',type:'int'},{av:'AV26CFEIteSubAdiValor',fld:'vCFEITESUBADIVALOR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'}]}");
			setEventMetadata("GRDITERETPERC.LOAD","{handler:'E132H5',iparms:[{av:'AV10SDTCFE001_Iten',fld:'vSDTCFE001_ITEN',pic:''}]");
			// The retention/perception load also returns the combo itself along with its value, so
			// the client can update the combo, not just the selected text.
			setEventMetadata("GRDITERETPERC.LOAD",",oparms:[{av:'AV27CFEIteRetPercSeq',fld:'vCFEITERETPERCSEQ',pic:'Z9',type:'int'},{av:'cmbavCfeiteretperc'},{av:'AV33CFEIteRetPerc',fld:'vCFEITERETPERC',pic:'',type:'svchar'},{av:'AV28CFEIteRetPercCodigo',fld:'vCFEITERETPERCCODIGO',pic:'',type:'svchar'},{av:'AV29CFEIteRetPercDescricao',fld:'vCFEITERETPERCDESCRICAO',pic:'',type:'svchar'},{av:'AV30CFEIteRetPercTaxa',fld:'vCFEITERETPERCTAXA',pic:'ZZ9.ZZZ%',type:'decimal'},{av:'AV32CFEIteRetPercValRetencao',fld:'vCFEITERETPERCVALRETENCAO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV31CFEIteRetPercValSujRetencao',fld:'vCFEITERETPERCVALSUJRETENCAO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV48CFEIteRetPercInfoAdicional',fld:'vCFEITERETPERCINFOADICIONAL',pic:'',type:'svchar'}]}");
			// Most field validators are registered under the event name "NULL" with empty
			// parameter lists; only Validv_Cfeiteretperc has its own event name.
			setEventMetadata("NULL","{handler:'Validv_Cfeitecodtpocodigo',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Cfeitesubdescvalor',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Cfeitesubadivalor',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("VALIDV_CFEITERETPERC","{handler:'Validv_Cfeiteretperc',iparms:[]");
			setEventMetadata("VALIDV_CFEITERETPERC",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Cfeiteretpercvalretencao',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed on every call, but database connections are closed only when IsMain
		/// is true, so a page running as non-main leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{ context.CloseConnections(); }
		}

		/// <summary>
		/// Gives each reference field an object or an empty string before the page runs, so later
		/// string concatenation and method calls do not meet null. For example,
		/// subGrditecod_Linesclass starts as "", so StartGridControl18 writes an empty class if the
		/// grid class is empty.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO fields for the text parameters start empty; together with the other key
			// fields they take part in REFRESH.
			wcpOAV46TabelnorteRia = "";
			wcpOAV44EmpRuc = "";
			wcpOAV13CFESerie = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The item structure created here is the input that every grid LOAD handler receives,
			// according to the event metadata.
			AV10SDTCFE001_Iten = new SdtSDTCFE001_ItensItem(context);
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			// Each grid gets its own container. StartGridControl18 writes into the item-code
			// container, and the shared sStyleString is created between them.
			GrditecodContainer = new GXWebGrid( context);
			sStyleString = "";
			GrditesubdescContainer = new GXWebGrid( context);
			GrditesubadiContainer = new GXWebGrid( context);
			GrditeretpercContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV20CFEIteCodCodigo = "";
			AV19CFEIteCodTpoCodigo = "";
			AV33CFEIteRetPerc = "";
			AV28CFEIteRetPercCodigo = "";
			AV29CFEIteRetPercDescricao = "";
			AV48CFEIteRetPercInfoAdicional = "";
			GXDecQS = "";
			// One working item is created for each of the sub-collections Codi, SubDesc, SubAdic
			// and ItensRetPerc.
			AV34SDTCFE001_Iten_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
			AV35SDTCFE001_Iten_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
			AV36SDTCFE001_Iten_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
			AV37SDTCFE001_Iten_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			lblTxtdetalhesitem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTextblock55_Jsonclick = "";
			lblTextblock31_Jsonclick = "";
			lblTextblock30_Jsonclick = "";
			lblTextblock37_Jsonclick = "";
			// Two separate message lists are kept, BackMsgLst and LclMsgLst.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Each grid gets its own row object and an empty Linesclass, which the title-class
			// logic may later replace.
			GrditecodRow = new GXWebRow();
			subGrditecod_Linesclass = "";
			ROClassString = "";
			GrditesubdescRow = new GXWebRow();
			subGrditesubdesc_Linesclass = "";
			GrditesubadiRow = new GXWebRow();
			subGrditesubadi_Linesclass = "";
			GrditeretpercRow = new GXWebRow();
			subGrditeretperc_Linesclass = "";
			GXCCtl = "";
			// The four column objects created here are replaced in StartGridControl18 by
			// GXWebColumn.GetNew for each column it adds.
			GrditeretpercColumn = new GXWebColumn();
			GrditesubadiColumn = new GXWebColumn();
			GrditesubdescColumn = new GXWebColumn();
			GrditecodColumn = new GXWebColumn();
			// The enabled flags are also set to 0 here, before initialize_properties runs, so the
			// inputs are already disabled from the start.
			edtavCfeitecodseq_Enabled = 0;
			edtavCfeitecodcodigo_Enabled = 0;
			edtavCfeitecodtpocodigo_Enabled = 0;
			edtavCfeitesubdescseq_Enabled = 0;
			edtavCfeitesubdesctipo_Enabled = 0;
			edtavCfeitesubdescvalor_Enabled = 0;
			edtavCfeitesubadiseq_Enabled = 0;
			edtavCfeitesubaditipo_Enabled = 0;
			edtavCfeitesubadivalor_Enabled = 0;
			edtavCfeiteretpercseq_Enabled = 0;
			cmbavCfeiteretperc.Enabled = 0;
			edtavCfeiteretperccodigo_Enabled = 0;
			edtavCfeiteretpercdescricao_Enabled = 0;
			edtavCfeiteretperctaxa_Enabled = 0;
			edtavCfeiteretpercvalsujretencao_Enabled = 0;
			edtavCfeiteretpercvalretencao_Enabled = 0;
		}

	}
}
