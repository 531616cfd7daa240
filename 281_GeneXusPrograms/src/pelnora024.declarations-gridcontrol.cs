/*
 * Sets up the controls and the data grid of a page that lists web service records and filters them
 * by code, type, description and environment. init_web_controls fills the filter combo boxes, the
 * per-row type and environment combos, the page-size and current-page combos, and a checkbox, then
 * passes each bound variable through its combo's list of valid values. StartGridControl43 takes
 * one of two paths: it either writes the grid's HTML header row directly, or it builds a GXWebGrid
 * container whose column descriptors carry the current row's values. init_default_properties binds
 * every control field to its internal name, and initialize_properties calls it first before
 * setting the default theme, enabled states, styles and captions.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.XML;
using System;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class pelnora024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Fills each combo box's item list, then rereads its bound variable through getValidValue
      /// and sends the result to the client with AssignAttri. The per-row combos take the current
      /// grid row index in their names, so this method must run once for each row being rendered.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavWsvtipo.Name = "vWSVTIPO";
         cmbavWsvtipo.WebTags = "";
         // Str(0, 1, 0) gives "0" and Trim strips any padding, so the type filter's first entry
         // has the value "0" and an empty caption.
         cmbavWsvtipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavWsvtipo.addItem("1", "DGI", 0);
         cmbavWsvtipo.addItem("2", "DorraVia", 0);
         cmbavWsvtipo.addItem("3", "Deloitte", 0);
         cmbavWsvtipo.addItem("4", "Comunicación Entre Empresas", 0);
         cmbavWsvtipo.addItem("5", "BMS", 0);
         cmbavWsvtipo.addItem("6", "DorraVia Migrate", 0);
         // Item "8" is added before "7", so the dropdown does not follow numeric order and "Otro"
         // always comes last.
         cmbavWsvtipo.addItem("8", "BCU", 0);
         cmbavWsvtipo.addItem("7", "Otro", 0);
         if ( cmbavWsvtipo.ItemCount > 0 )
         {
            // Worked case: with AV28WsvTipo = 3, Str(3, 1, 0) gives "3", getValidValue returns its
            // result for "3", and Val and Round turn that back into a short. Rounding a whole
            // number leaves it unchanged, and the one-digit width is enough for the codes 0 to 8.
            AV28WsvTipo = (short)(Math.Round(NumberUtil.Val( cmbavWsvtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28WsvTipo", StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
         }
         cmbavWsvambiente.Name = "vWSVAMBIENTE";
         cmbavWsvambiente.WebTags = "";
         cmbavWsvambiente.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavWsvambiente.addItem("1", "Testing", 0);
         cmbavWsvambiente.addItem("2", "Homologación", 0);
         cmbavWsvambiente.addItem("3", "Producción", 0);
         if ( cmbavWsvambiente.ItemCount > 0 )
         {
            AV17Wsvambiente = (short)(Math.Round(NumberUtil.Val( cmbavWsvambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV17Wsvambiente", StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
         }
         // Appending the current row index to the name gives each grid row its own distinct type
         // combo. GXCCtl is reused for the environment combo below.
         GXCCtl = "WSVTIPO_" + sGXsfl_43_idx;
         cmbWsvTipo.Name = GXCCtl;
         cmbWsvTipo.WebTags = "";
         // Unlike the filter combo, the per-row list has no 0 entry, so a row's type is always one
         // of the real codes.
         cmbWsvTipo.addItem("1", "DGI", 0);
         cmbWsvTipo.addItem("2", "DorraVia", 0);
         cmbWsvTipo.addItem("3", "Deloitte", 0);
         cmbWsvTipo.addItem("4", "Comunicación Entre Empresas", 0);
         cmbWsvTipo.addItem("5", "BMS", 0);
         cmbWsvTipo.addItem("6", "DorraVia Migrate", 0);
         cmbWsvTipo.addItem("8", "BCU", 0);
         cmbWsvTipo.addItem("7", "Otro", 0);
         if ( cmbWsvTipo.ItemCount > 0 )
         {
            A872WsvTipo = (short)(Math.Round(NumberUtil.Val( cmbWsvTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A872WsvTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Clears the null indicator of the type attribute once it has been normalized. The
            // environment attribute below gets no matching flag here.
            n872WsvTipo = false;
         }
         GXCCtl = "WSVAMBIENTE_" + sGXsfl_43_idx;
         cmbWsvAmbiente.Name = GXCCtl;
         cmbWsvAmbiente.WebTags = "";
         cmbWsvAmbiente.addItem("1", "Testing", 0);
         cmbWsvAmbiente.addItem("2", "Homologación", 0);
         cmbWsvAmbiente.addItem("3", "Producción", 0);
         if ( cmbWsvAmbiente.ItemCount > 0 )
         {
            // A215WsvAmbiente is normalized against its combo but not sent with AssignAttri,
            // because it is a row attribute rather than a form variable.
            A215WsvAmbiente = (short)(Math.Round(NumberUtil.Val( cmbWsvAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A215WsvAmbiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // These are the page-size choices. The width of 3 in the Str call below is enough for the
         // largest choice, 100.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV22Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22Mostrando2", StringUtil.LTrimStr( (decimal)(AV22Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to vPAGATUAL in this method, so this block only runs if items were
         // added before the call. The width of 4 covers page numbers up to 9999.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV24PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         }
         chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
         chkavIsveiodamesmatela.WebTags = "";
         chkavIsveiodamesmatela.Caption = "";
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
         chkavIsveiodamesmatela.CheckedValue = "false";
         // Converting the flag to a string and back leaves it as a plain boolean before it is sent
         // to the client.
         AV30isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV30isVeioDaMesmaTela));
         AssignAttri("", false, "AV30isVeioDaMesmaTela", AV30isVeioDaMesmaTela);
      }

      /// <summary>
      /// The wrapped flag decides the output. A value of 1 writes the table start and header cells
      /// straight into the response. Any other value rebuilds the grid container's properties and
      /// column descriptors from the current row's variables.
      /// </summary>
      protected void StartGridControl43( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"43\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header-row class comes from the back color style. Style 0 gives title back style
            // 0 and the class plus "Title". Style 1 copies the all-rows back color into the title
            // back color and gives the class plus "UniformTitle". Any other style gives title back
            // style 1 and the class plus "Title". If the class is empty, the lines class keeps its
            // earlier value.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               subGrddados_Titlebackstyle = 1;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
            }
            // The first three header cells are blank and 17px wide. They sit above the edit,
            // open-WSDL and test-connection columns, which are the first three descriptors added
            // in the other path.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(15), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(140), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The Dirección and TimeOut headers use nowrap instead of a fixed pixel width.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Dirección") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "TimeOut") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+ StringUtil.LTrimStr( (decimal)(85), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+""+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Ambiente") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // Even on the directly written path, the container still records its grid name.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // During an AJAX call a fresh container replaces the old one. Otherwise the existing
            // container is cleared and reused, so properties from an earlier render do not remain.
            if ( isAjaxCallMode( ) )
            {
               GrddadosContainer = new GXWebGrid( context);
            }
            else
            {
               GrddadosContainer.Clear();
            }
            // The wrapped flag is copied back onto the container before any properties are added.
            GrddadosContainer.SetWrapped(nGXWrapped);
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Descriptors are added in a fixed order that must match the header cells: three
            // action columns, then code, type, description, address, timeout and environment.
            // Adding, removing or reordering one shifts every column after it.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV11Editar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33AbrirWSDL));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAbrirwsdl_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV34TestaConexao));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTestaconexao_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Numeric attributes are formatted with NToC at their own widths: 10 digits for the
            // code, 1 for type and environment, and 18 for the timeout. They are left-trimmed and
            // then value-encoded like the text columns.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A214WsvCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A872WsvTipo), 1, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A268WsvDescricao));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A1000WsvDireccion));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A2595WsvTimeOut), 18, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A215WsvAmbiente), 1, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // The selection, hover and collapsing settings are sent as numeric strings.
            // initialize_properties sets selection and collapsing to 0.
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

		/// <summary>
		/// Sets the internal name, that is, the client-side identifier, of every label, edit field,
		/// combo, button, table and section on the page, including the grid GRDDADOS. Code that
		/// builds or addresses controls by these names depends on them being assigned here first.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensageminformativa_Internalname = "TXBMENSAGEMINFORMATIVA";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTxtwsvcodigo_Internalname = "TXTWSVCODIGO";
			lblTxtwsvtipo_Internalname = "TXTWSVTIPO";
			lblTxtwsvdescricao_Internalname = "TXTWSVDESCRICAO";
			lblTxtwsvambiente_Internalname = "TXTWSVAMBIENTE";
			edtavWsvcodigo_Internalname = "vWSVCODIGO";
			cmbavWsvtipo_Internalname = "vWSVTIPO";
			edtavWsvdescricao_Internalname = "vWSVDESCRICAO";
			cmbavWsvambiente_Internalname = "vWSVAMBIENTE";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			tblTable5_Internalname = "TABLE5";
			edtavEditar_Internalname = "vEDITAR";
			edtavAbrirwsdl_Internalname = "vABRIRWSDL";
			edtavTestaconexao_Internalname = "vTESTACONEXAO";
			// The per-row grid fields use the base names without the "v" prefix. init_web_controls
			// appends the row index to the type and environment names.
			edtWsvCodigo_Internalname = "WSVCODIGO";
			cmbWsvTipo_Internalname = "WSVTIPO";
			edtWsvDescricao_Internalname = "WSVDESCRICAO";
			edtWsvDireccion_Internalname = "WSVDIRECCION";
			edtWsvTimeOut_Internalname = "WSVTIMEOUT";
			cmbWsvAmbiente_Internalname = "WSVAMBIENTE";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable1_Internalname = "TABLE1";
			divSection1_Internalname = "SECTION1";
			tblTable6_Internalname = "TABLE6";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTable8_Internalname = "TABLE8";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
			divOcultos_Internalname = "OCULTOS";
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Sets the default theme and calls init_default_properties so that every internal name
		/// exists before the default values below are assigned.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			chkavIsveiodamesmatela.Caption = "";
			cmbWsvAmbiente_Jsonclick = "";
			edtWsvTimeOut_Jsonclick = "";
			edtWsvDireccion_Jsonclick = "";
			edtWsvDescricao_Jsonclick = "";
			cmbWsvTipo_Jsonclick = "";
			edtWsvCodigo_Jsonclick = "";
			edtavTestaconexao_Jsonclick = "";
			// All three action columns start with Enabled 0, and that value is copied into their
			// grid column descriptors.
			edtavTestaconexao_Enabled = 0;
			edtavAbrirwsdl_Jsonclick = "";
			edtavAbrirwsdl_Enabled = 0;
			edtavEditar_Jsonclick = "";
			edtavEditar_Enabled = 0;
			// This class is the base that StartGridControl43 extends with "Title" or
			// "UniformTitle" for the header row.
			subGrddados_Class = "Grid tab_master";
			bttButton2_Visible = 1;
			cmbavWsvambiente_Jsonclick = "";
			edtavWsvdescricao_Jsonclick = "";
			cmbavWsvtipo_Jsonclick = "";
			edtavWsvcodigo_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// 0xFFFFFF is white. It is cast to int to match the back color field type.
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			lblTxbmensageminformativa_Caption = "txbMensagemInformativa";
			// Pagination starts with the next and last buttons styled "paginacao_ativa" and the
			// first and previous buttons styled "paginacao_inativa", while all four stay enabled.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			subGrddados_Width = 100;
			// Back color style 0 makes the header path in StartGridControl43 use title back style
			// 0 and the class plus "Title".
			subGrddados_Backcolorstyle = 0;
			chkavIsveiodamesmatela.Visible = 1;
			divOcultos_Visible = 1;
			lblTxbmensagem_Caption = "txbMensagem";
			// Rows is set to 0 here. Any page size chosen in vMOSTRANDO2 is applied outside this
			// file.
			subGrddados_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Lista de Web Services";
		}
		/// <summary>
		/// Returning false keeps this page from being served through single-page-application
		/// navigation.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}
	}
}
