/*
 * Builds the title row and client column model for the grid numbered 216 (Grid3), and fixes the
 * internal names of the page's controls. StartGridControl216 picks one of two outputs from the
 * container's wrapped flag. When the flag is 1 it writes a table start and one header row of five
 * cells straight into the response. Otherwise it loads Grid3Container with table settings and five
 * column entries, each holding a current variable value and an enabled flag.
 * init_default_properties assigns a fixed upper-case identifier to every _Internalname field,
 * including subGrid3_Internalname, which the grid method uses as the table's id and name.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using GeneXus.Application;
using GeneXus.Classes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class pelnora026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the opening of Grid3. Wrapped mode 1 writes HTML markup directly. Any other value
      /// fills property bags on Grid3Container for the client to build the grid. Both paths
      /// describe the same five columns in the same order.
      /// </summary>
      protected void StartGridControl216( )
      {
         // Only the exact value 1 takes the HTML path. Every other value, including 0, falls to
         // the property-bag branch.
         if ( Grid3Container.GetWrapped() == 1 )
         {
            // The data-gxgridid attribute carries the same number as the method name, 216. This
            // ties the wrapper div to this grid.
            context.WriteHtmlText( "<div id=\""+"Grid3ContainerDivS"+"\" data-gxgridid=\"216\">") ;
            // An empty style string is cleared before use, so the table start gets no inline style
            // from an earlier value of the shared field.
            sStyleString = "";
            // The class "Grid tab_master" and the values 1 and 2 are the same class, cellpadding
            // and cellspacing that the other branch sends as properties. Changing one branch
            // without the other makes the two renderings differ.
            GxWebStd.gx_table_start( context, subGrid3_Internalname, subGrid3_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Title styling depends on subGrid3_Backcolorstyle. Value 0 sets title back style 0
            // and suffix "Title". Value 1 sets back style 1, copies the all-rows back colour into
            // the title, and uses suffix "UniformTitle". Any other value sets back style 1 with
            // suffix "Title". For example, class "Grid" with style 1 yields "GridUniformTitle".
            if ( subGrid3_Backcolorstyle == 0 )
            {
               subGrid3_Titlebackstyle = 0;
               // With an empty subGrid3_Class the lines class is not assigned here, so the header
               // cells keep whatever subGrid3_Linesclass already held.
               if ( StringUtil.Len( subGrid3_Class) > 0 )
               {
                  subGrid3_Linesclass = subGrid3_Class+"Title";
               }
            }
            else
            {
               // Every nonzero back-colour style marks the title as styled, even those that are
               // neither 0 nor 1.
               subGrid3_Titlebackstyle = 1;
               if ( subGrid3_Backcolorstyle == 1 )
               {
                  // Only the uniform style (1) gives the title the same back colour as all rows.
                  subGrid3_Titlebackcolor = subGrid3_Allbackcolor;
                  if ( StringUtil.Len( subGrid3_Class) > 0 )
                  {
                     subGrid3_Linesclass = subGrid3_Class+"UniformTitle";
                  }
               }
               else
               {
                  // Styles other than 0 and 1 share the plain "Title" suffix with style 0. They
                  // differ from it only in the title back style value.
                  if ( StringUtil.Len( subGrid3_Class) > 0 )
                  {
                     subGrid3_Linesclass = subGrid3_Class+"Title";
                  }
               }
            }
            // The first header sits over the sequential-number column. It is written with
            // display:none, so the column exists in the markup but is not shown.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  nowrap=\"nowrap\" "+" class=\""+subGrid3_Linesclass+"\" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "Emp Suc Sequencial") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The width is 17 formatted by LTrimStr with 4 digits and no decimals, giving "17".
            // The cell is therefore 17px wide.
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrid3_Linesclass+"\" "+" style=\"\" >") ;
            // This header and the next are sent with empty text. They sit above the second and
            // third columns, which carry AV166delCod and AV174edit in the other branch.
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This is the second untitled 17px header. It must stay in this position so the header
            // count and order match the five column entries.
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrid3_Linesclass+"\" "+" style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The code column header is right-aligned and nowrap, like the hidden sequential
            // header above.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  nowrap=\"nowrap\" "+" class=\""+subGrid3_Linesclass+"\" "+" style=\"\" >") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  nowrap=\"nowrap\" "+" class=\""+subGrid3_Linesclass+"\" "+" style=\"\" >") ;
            // The last header is for the date column. Its values are formatted "99/99/9999" in the
            // property branch.
            context.SendWebValue( "Inicio de la vigencia del código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // The grid name is set on the container in both branches, so the client can find Grid3
            // whichever output was produced.
            Grid3Container.AddObjectProperty("GridName", "Grid3");
         }
         else
         {
            // The property-bag path: container-level settings come first, then one GXWebColumn per
            // column, then selection and hover settings.
            Grid3Container.AddObjectProperty("GridName", "Grid3");
            Grid3Container.AddObjectProperty("Header", subGrid3_Header);
            Grid3Container.AddObjectProperty("Class", "Grid tab_master");
            // NToC(1, 4, 0, ".", "") pads the number to width 4 ("   1"), and LTrim turns that
            // into "1". The same pattern turns each numeric setting below into a bare digit
            // string.
            Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            // Width 1 allows one digit for the back-colour style, so the values 0 and 1 used in
            // the title logic both fit.
            Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
            // The container is marked with an empty component context and as not inside a master
            // page.
            Grid3Container.AddObjectProperty("CmpContext", "");
            Grid3Container.AddObjectProperty("InMasterPage", "false");
            // A new column object is created for each column. Its Value and Enabled properties are
            // set, then AddColumnProperties appends it. The append order defines the column order
            // and must match the five headers above.
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sequential value is formatted as an integer up to 10 digits and trimmed, then
            // passed through ValueEncode before storage.
            Grid3Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV167EmpSucSequencial), 10, 0, ".", ""))));
            // The enabled flag is sent as a trimmed number of up to 5 digits. Each of the five
            // columns follows this pattern with its own edtav..._Enabled field.
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpsucsequencial_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // AV166delCod is stored as it is, apart from ValueEncode. It gets no numeric
            // formatting, unlike the numeric columns.
            Grid3Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV166delCod));
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDelcod_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // AV174edit is stored like AV166delCod, as an encoded string, for the third column.
            Grid3Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV174edit));
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEdit_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The code column allows 4 integer digits. A value such as 12 becomes "12" after
            // trimming.
            Grid3Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV165gridEmpCodDGISucursal), 4, 0, ".", ""))));
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempcoddgisucursal_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The date is formatted with the "99/99/9999" picture through the context's local
            // utilities before encoding. This keeps it consistent with the header's date column.
            Grid3Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(AV164gridEmpSucFechaVigencia, "99/99/9999")));
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempsucfechavigencia_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            // The selected row index is sent with up to 4 digits. Collapsing, selection and
            // hovering flags each use a single digit.
            Grid3Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Selectedindex), 4, 0, ".", "")));
            Grid3Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Allowselection), 1, 0, ".", "")));
            // Selection and hover colours are sent as integers of up to 9 digits.
            Grid3Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Selectioncolor), 9, 0, ".", "")));
            Grid3Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Allowhovering), 1, 0, ".", "")));
            Grid3Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Hoveringcolor), 9, 0, ".", "")));
            Grid3Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Allowcollapsing), 1, 0, ".", "")));
            // Collapsed state is the last container property. Together with Allowcollapsing it
            // decides whether the client shows the grid folded.
            Grid3Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Collapsed), 1, 0, ".", "")));
         }
      }
      /// <summary>
      /// Assigns each control's internal name, the identifier that rendering and event code use for
      /// the control. Every assignment is a constant string. Reading any of these fields before
      /// this runs gives whatever value it held before.
      /// </summary>
      protected void init_default_properties( )
      {
         // Label fields (lbl prefix) get names equal to the upper-cased part of the field name
         // after the prefix and before _Internalname, for example TXBMENSAGEM.
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxttitulonovaempresa_Internalname = "TXTTITULONOVAEMPRESA";
         lblWizardpasso1_Internalname = "WIZARDPASSO1";
         lblWizardpasso2_Internalname = "WIZARDPASSO2";
         lblWizardpasso3_Internalname = "WIZARDPASSO3";
         lblWizardpasso5_Internalname = "WIZARDPASSO5";
         lblWizardpasso6_Internalname = "WIZARDPASSO6";
         divDivwizardsteps_Internalname = "DIVWIZARDSTEPS";
         lblTxbcabecalhocadastrorut_Internalname = "TXBCABECALHOCADASTRORUT";
         divDivtitulocadastrorut_Internalname = "DIVTITULOCADASTRORUT";
         lblTxbrut_Internalname = "TXBRUT";
         // Some edit fields get names beginning with "v", such as vEMPRUC. Others begin with
         // "CTL", such as CTLEMPRAZSOCIAL at 140. The strings must be kept exactly as written.
         edtavEmpruc_Internalname = "vEMPRUC";
         lblTxbrut4_Internalname = "TXBRUT4";
         edtavCpempnomsucursal_Internalname = "vCPEMPNOMSUCURSAL";
         lblTxtemprazsocial_Internalname = "TXTEMPRAZSOCIAL";
         edtavCtlemprazsocial_Internalname = "CTLEMPRAZSOCIAL";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCpempnomcomercial_Internalname = "vCPEMPNOMCOMERCIAL";
         lblTxbdomfiscal2_Internalname = "TXBDOMFISCAL2";
         edtavCpempdomfiscal_Internalname = "vCPEMPDOMFISCAL";
         lblTxbcidade3_Internalname = "TXBCIDADE3";
         edtavCpempdepartamento_Internalname = "vCPEMPDEPARTAMENTO";
         lblTxbcidade4_Internalname = "TXBCIDADE4";
         edtavCpempcidade_Internalname = "vCPEMPCIDADE";
         lblTxbtelefone3_Internalname = "TXBTELEFONE3";
         edtavCpemptelefone_Internalname = "vCPEMPTELEFONE";
         lblTxbtelefone4_Internalname = "TXBTELEFONE4";
         edtavCpemptelefone2_Internalname = "vCPEMPTELEFONE2";
         lblTxtgirmonemissor_Internalname = "TXTGIRMONEMISSOR";
         edtavCtlempgirmonemissor_Internalname = "CTLEMPGIRMONEMISSOR";
         lblTxbempemailresponsavelrut_Internalname = "TXBEMPEMAILRESPONSAVELRUT";
         edtavCtlempemailresponsavelrut_Internalname = "CTLEMPEMAILRESPONSAVELRUT";
         lblTxbsite_Internalname = "TXBSITE";
         edtavCtlempsite1_Internalname = "CTLEMPSITE1";
         lblTxbajuda5_Internalname = "TXBAJUDA5";
         // Table (tbl), div, cell, button (btt), combo (cmbav) and check box (chkav) fields follow
         // the same pattern of an upper-cased name without the prefix.
         tblTable10_Internalname = "TABLE10";
         lblTxbempcontriexonerado_Internalname = "TXBEMPCONTRIEXONERADO";
         cmbavCtlempcontriexonerado_Internalname = "CTLEMPCONTRIEXONERADO";
         lblTxbempnormaexoneracion_Internalname = "TXBEMPNORMAEXONERACION";
         cellCeldescnormaexoneracion_Internalname = "CELDESCNORMAEXONERACION";
         edtavCtlempnormaexoneracion_Internalname = "CTLEMPNORMAEXONERACION";
         cellCelnormaexoneracion_Internalname = "CELNORMAEXONERACION";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavCtlempivaaldia_Internalname = "CTLEMPIVAALDIA";
         lblTxbempresnumero_Internalname = "TXBEMPRESNUMERO";
         edtavCtlempresnumero_Internalname = "CTLEMPRESNUMERO";
         lblTxbajuda_Internalname = "TXBAJUDA";
         tblTable2_Internalname = "TABLE2";
         lblTxbempresano_Internalname = "TXBEMPRESANO";
         edtavCtlempresano_Internalname = "CTLEMPRESANO";
         lblTxbajuda2_Internalname = "TXBAJUDA2";
         tblTable5_Internalname = "TABLE5";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtavCpblob_Internalname = "vCPBLOB";
         lblTxbactivarwl2_Internalname = "TXBACTIVARWL2";
         cmbavVincularempresawl_Internalname = "vVINCULAREMPRESAWL";
         lblTxtajudawl2_Internalname = "TXTAJUDAWL2";
         lblTxbactivarwl3_Internalname = "TXBACTIVARWL3";
         chkavCtlempemisiondigitacion_Internalname = "CTLEMPEMISIONDIGITACION";
         lblTbtpint1_Internalname = "TBTPINT1";
         tblTabledigitacion_Internalname = "TABLEDIGITACION";
         chkavCtlempemisionws_Internalname = "CTLEMPEMISIONWS";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         tblTablews_Internalname = "TABLEWS";
         chkavCtlempemisionconector_Internalname = "CTLEMPEMISIONCONECTOR";
         lblTextblock34_Internalname = "TEXTBLOCK34";
         tblTableconector_Internalname = "TABLECONECTOR";
         chkavCtlempemisionbd_Internalname = "CTLEMPEMISIONBD";
         lblTextblock35_Internalname = "TEXTBLOCK35";
         tblTablebd_Internalname = "TABLEBD";
         lblTxbajudatpemiss_Internalname = "TXBAJUDATPEMISS";
         tblTable1_Internalname = "TABLE1";
         lblTxbcabecalho4_Internalname = "TXBCABECALHO4";
         lblTxtajudacodsuc2_Internalname = "TXTAJUDACODSUC2";
         divDivchamadapag3_Internalname = "DIVCHAMADAPAG3";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         lblTextblock32_Internalname = "TEXTBLOCK32";
         edtavNewempcoddgisucursal2_Internalname = "vNEWEMPCODDGISUCURSAL2";
         edtavNewempsucfechavigencia2_Internalname = "vNEWEMPSUCFECHAVIGENCIA2";
         bttBtnnewcoddgisuc2_Internalname = "BTNNEWCODDGISUC2";
         // These five grid column names match the columns built in StartGridControl216, in the
         // same order: sequential, delCod, edit, code, validity date.
         edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL";
         edtavDelcod_Internalname = "vDELCOD";
         edtavEdit_Internalname = "vEDIT";
         edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL";
         edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA";
         tblTable9_Internalname = "TABLE9";
         tblTblcadastrorut_Internalname = "TBLCADASTRORUT";
         lblTxbcabecalhocadastroempresa_Internalname = "TXBCABECALHOCADASTROEMPRESA";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         divSection6_Internalname = "SECTION6";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavEmpnomcomercial_Internalname = "vEMPNOMCOMERCIAL";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL";
         lblTxbdomfiscal_Internalname = "TXBDOMFISCAL";
         edtavEmpdomfiscal_Internalname = "vEMPDOMFISCAL";
         lblTxbcidade2_Internalname = "TXBCIDADE2";
         edtavEmpdepartamento_Internalname = "vEMPDEPARTAMENTO";
         lblTxbcidade_Internalname = "TXBCIDADE";
         edtavEmpcidade_Internalname = "vEMPCIDADE";
         lblTxbtelefone_Internalname = "TXBTELEFONE";
         edtavEmptelefone_Internalname = "vEMPTELEFONE";
         lblTxbtelefone2_Internalname = "TXBTELEFONE2";
         edtavEmptelefone2_Internalname = "vEMPTELEFONE2";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavEmpemailresponsavel_Internalname = "vEMPEMAILRESPONSAVEL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavEmpsucemlimpressao_Internalname = "vEMPSUCEMLIMPRESSAO";
         lblTxtajudaemailrepimpressa_Internalname = "TXTAJUDAEMAILREPIMPRESSA";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtavBlob_Internalname = "vBLOB";
         lblTxbinfadicional_Internalname = "TXBINFADICIONAL";
         edtavEmpemiinfadicional_Internalname = "vEMPEMIINFADICIONAL";
         lblTxbcasaprincipal_Internalname = "TXBCASAPRINCIPAL";
         cmbavEmpcasaprincipal_Internalname = "vEMPCASAPRINCIPAL";
         lblTxbpermiteeliminardoc_Internalname = "TXBPERMITEELIMINARDOC";
         cmbavEmppermiteeliminardoc_Internalname = "vEMPPERMITEELIMINARDOC";
         lblTxtajudapermiteeliminardoc_Internalname = "TXTAJUDAPERMITEELIMINARDOC";
         lblTxbactivarwl_Internalname = "TXBACTIVARWL";
         cmbavVincularsucwl_Internalname = "vVINCULARSUCWL";
         lblTxtajudawl_Internalname = "TXTAJUDAWL";
         lblTxbcabecalho3_Internalname = "TXBCABECALHO3";
         lblTxtajudacodsuc_Internalname = "TXTAJUDACODSUC";
         divDivchamadapag2_Internalname = "DIVCHAMADAPAG2";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtavNewempcoddgisucursal1_Internalname = "vNEWEMPCODDGISUCURSAL1";
         edtavNewempsucfechavigencia1_Internalname = "vNEWEMPSUCFECHAVIGENCIA1";
         bttBtnnewcoddgisuc_Internalname = "BTNNEWCODDGISUC";
         // The same five fields are assigned again with identical strings, so after both
         // assignments each holds the same value as before.
         edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL";
         edtavDelcod_Internalname = "vDELCOD";
         edtavEdit_Internalname = "vEDIT";
         edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL";
         edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA";
         tblTable6_Internalname = "TABLE6";
         tblTblsucursal_Internalname = "TBLSUCURSAL";
         tblTbl_etapa1_Internalname = "TBL_ETAPA1";
         lblTxbcabecalho8_Internalname = "TXBCABECALHO8";
         divSection2_Internalname = "SECTION2";
         lblCertificadoixdaveldorravia_Internalname = "CERTIFICADOIXDAVELDORRAVIA";
         cmbavTpcertificado_Internalname = "vTPCERTIFICADO";
         tblTbl_etapa2_Internalname = "TBL_ETAPA2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         divSection3_Internalname = "SECTION3";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavUsuarioemail_Internalname = "vUSUARIOEMAIL";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavEmpemailsenha_Internalname = "vEMPEMAILSENHA";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavEmpemailhost_Internalname = "vEMPEMAILHOST";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavEmpemailport_Internalname = "vEMPEMAILPORT";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtavEmpemailremetente_Internalname = "vEMPEMAILREMETENTE";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbavEmpemailssl_Internalname = "vEMPEMAILSSL";
         tblTbl_dadosemail_Internalname = "TBL_DADOSEMAIL";
         tblTable3_Internalname = "TABLE3";
         tblTbl_etapa3_Internalname = "TBL_ETAPA3";
         lblTxbcabecalho9_Internalname = "TXBCABECALHO9";
         divSection4_Internalname = "SECTION4";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         lblTxbstatuslicenca_Internalname = "TXBSTATUSLICENCA";
         divFundo_licenca_alinhamento_Internalname = "FUNDO_LICENCA_ALINHAMENTO";
         divFundo_status_Internalname = "FUNDO_STATUS";
         lblTextblock1xll_Internalname = "TEXTBLOCK1XLL";
         edtavCtlpartnerid_Internalname = "CTLPARTNERID";
         lblTextblock2l_Internalname = "TEXTBLOCK2L";
         edtavCtlpersonname_Internalname = "CTLPERSONNAME";
         lblTextblock3l_Internalname = "TEXTBLOCK3L";
         edtavCtlpersonemail_Internalname = "CTLPERSONEMAIL";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavEmpchvlicenca_Internalname = "vEMPCHVLICENCA";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         lblTextblock6l_Internalname = "TEXTBLOCK6L";
         cmbavAmbiente_Internalname = "vAMBIENTE";
         bttButton1l_Internalname = "BUTTON1L";
         tblTbl_solicitacao_Internalname = "TBL_SOLICITACAO";
         tblTable1l_Internalname = "TABLE1L";
         edtavCtlcustomerid_Internalname = "CTLCUSTOMERID";
         edtavCtlcustomername_Internalname = "CTLCUSTOMERNAME";
         edtavCtlcustomercnpj_Internalname = "CTLCUSTOMERCNPJ";
         edtavCtllicenseqtd_Internalname = "CTLLICENSEQTD";
         tblTbl_licenceitem_Internalname = "TBL_LICENCEITEM";
         tblTbl_etapa4_Internalname = "TBL_ETAPA4";
         lblTxbcabecalho10_Internalname = "TXBCABECALHO10";
         divSection5_Internalname = "SECTION5";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         bttButton3_Internalname = "BUTTON3";
         bttButton4_Internalname = "BUTTON4";
         tblTblbutonsusu_Internalname = "TBLBUTONSUSU";
         edtavExcluir_usu_Internalname = "vEXCLUIR_USU";
         edtavUsunome_Internalname = "vUSUNOME";
         edtavUsrcodigo_Internalname = "vUSRCODIGO";
         tblTable4_Internalname = "TABLE4";
         tblTbl_etapa5_Internalname = "TBL_ETAPA5";
         lblTxbcabecalhofinal_Internalname = "TXBCABECALHOFINAL";
         divSection51_Internalname = "SECTION51";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtavDempcodigo_Internalname = "vDEMPCODIGO";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtavDempnomsucursal_Internalname = "vDEMPNOMSUCURSAL";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtavDempruc_Internalname = "vDEMPRUC";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtavDempcoddgisucursal_Internalname = "vDEMPCODDGISUCURSAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavDstatuslicenca_Internalname = "vDSTATUSLICENCA";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtavDempemailresponsavel_Internalname = "vDEMPEMAILRESPONSAVEL";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtavDempchaveacesso_Internalname = "vDEMPCHAVEACESSO";
         tblTable7_Internalname = "TABLE7";
         bttBtnlicenciar_Internalname = "BTNLICENCIAR";
         bttButton5_Internalname = "BUTTON5";
         tblTableresumofinal_Internalname = "TABLERESUMOFINAL";
         // vTERMINOU, vISPASSARUT and vISONCE are the names of check-box controls, as shown by the
         // chkav prefix of their fields.
         chkavTerminou_Internalname = "vTERMINOU";
         chkavIspassarut_Internalname = "vISPASSARUT";
         bttButton2_Internalname = "BUTTON2";
         lblTxtcss_Internalname = "TXTCSS";
         tblTableconteudo_pelnora026_Internalname = "TABLECONTEUDO_PELNORA026";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         tblTudo_hnu026_Internalname = "TUDO_HNU026";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavTotaletapas_Internalname = "vTOTALETAPAS";
         edtavEtapa_Internalname = "vETAPA";
         edtavId_Internalname = "vID";
         bttDelcodigosuc_Internalname = "DELCODIGOSUC";
         lblJs_Internalname = "JS";
         lblJs2_Internalname = "JS2";
         lblTopojs_Internalname = "TOPOJS";
         edtavIsedit_Internalname = "vISEDIT";
         edtavSeq_Internalname = "vSEQ";
         chkavIsonce_Internalname = "vISONCE";
         // The page form itself is named "FORM".
         Form.Internalname = "FORM";
         // GRID3 is the id and name StartGridControl216 passes to gx_table_start. GRID2 and GRID1
         // name the page's other two grids.
         subGrid3_Internalname = "GRID3";
         subGrid2_Internalname = "GRID2";
         subGrid1_Internalname = "GRID1";
      }
   }
}
