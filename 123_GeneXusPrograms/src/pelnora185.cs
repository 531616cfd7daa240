using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class pelnora185 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region SubGrid
      /// <summary>
      /// Builds the per-row internal names of the grid controls by adding the padded row suffix
      /// held in sGXsfl_64_fel_idx, so that each row's controls get distinct names.
      /// </summary>
      protected void SubsflControlProps_fel_642( )
      {
         chkavIsativa_Internalname = "vISATIVA_"+sGXsfl_64_fel_idx;
         edtavGridempruc_Internalname = "vGRIDEMPRUC_"+sGXsfl_64_fel_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_64_fel_idx;
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO_"+sGXsfl_64_fel_idx;
      }

      /// <summary>
      /// Writes one grid row: the checkbox, tax number, legal name and partner cells, then the
      /// integrity hashes, and then moves the row index forward.
      /// </summary>
      protected void sendrow_642( )
      {
         SubsflControlProps_642( ) ;
         WBIC0( ) ;
         // Rows is set to 0 in initialize_properties, so the first test lets every row through;
         // the page-size check applies only when Rows is nonzero.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_64_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // The row class and back colour depend on Backcolorstyle; this page sets it to 3, so
            // rows take the Even or Odd class by the parity of the row index.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               subGrddados_Backstyle = 0;
               subGrddados_Backcolor = subGrddados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Uniform";
               }
            }
            else if ( subGrddados_Backcolorstyle == 2 )
            {
               subGrddados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
               subGrddados_Backcolor = (uint)(0xFFFFFF);
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               subGrddados_Backstyle = 1;
               // Both branches set the same white back colour, so the two parity cases differ only
               // in the Even or Odd class suffix.
               if ( ( nGXsfl_64_idx % 2 ) == 0 )
               {
                  subGrddados_Backcolor = (uint)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Even";
                  }
               }
               else
               {
                  subGrddados_Backcolor = (uint)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
               }
            }
            // The raw tr and td markup is written only when the container is wrapped; otherwise
            // the cells exist only as column properties on the row object.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_64_idx+"\">") ;
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\"" + " style=\""+""+"\">") ;
            }
            TempTags = " " + ((chkavIsativa.Enabled!=0)&&(chkavIsativa.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_64_idx+"',64)\"" : " ");
            ClassString = "NoClass";
            StyleString="";
            GXCCtl = "vISATIVA_" + sGXsfl_64_idx;
            chkavIsativa.Name = GXCCtl;
            chkavIsativa.WebTags = "";
            chkavIsativa.Caption = "";
            // The checkbox reports "false" as its checked value; the onclick below hands 'true'
            // and 'false' to checkboxClick.
            chkavIsativa.CheckedValue = "false";
            // The value is passed through BoolToStr and StrToBool so the variable keeps the same
            // boolean form that is sent to the client.
            AV27isAtiva = StringUtil.StrToBool( StringUtil.BoolToStr( AV27isAtiva));
            // The focus and blur handlers are attached only when the checkbox is both enabled and
            // visible; initialize_properties sets Enabled to 0, so by default only the onclick
            // handler stays.
            GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {(String)chkavIsativa_Internalname,(String)StringUtil.BoolToStr( AV27isAtiva),(String)"",(String)"",(short)-1,chkavIsativa.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",TempTags+" onclick=\"gx.fn.checkboxClick(65, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavIsativa.Enabled!=0)&&(chkavIsativa.Visible!=0) ? " onblur=\";gx.evt.onblur(this,65);\"" : " ")});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\"" + " style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // The tax number is right-trimmed before it is sent, so trailing padding from the
            // stored value does not reach the cell.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGridempruc_Internalname,StringUtil.RTrim( AV72gridEmpRuc),"","","'"+""+"',false,"+"''","","","","",(String)edtavGridempruc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)94,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\"" + " style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavEmprazsocial_Internalname,(String)AV14EmpRazSocial,"","","'"+""+"',false,"+"''","","","","",(String)edtavEmprazsocial_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\"" + " style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGridchaveparceiro_Internalname,(String)AV75gridChaveParceiro,"","","'"+""+"',false,"+"''","","","","",(String)edtavGridchaveparceiro_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)290,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(String)"ChaveParceiro",(String)"start",(bool)true,(String)""});
            // The integrity hashes are sent before the row is added to the container, so they
            // belong to the row being written and not the next one.
            send_integrity_lvl_hashesIC2( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            sendsecurityrow_642( ) ;
            // On the last page the index wraps back to 1 once it passes the records per page,
            // otherwise it just advances; with 10 per page, index 10 on the last page becomes 1
            // and index 10 elsewhere becomes 11.
            nGXsfl_64_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_64_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
            // The index is padded to four digits, so 7 becomes "0007"; control names and the gxrow
            // attribute are built from this padded form.
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            // Called after the index moves so the internal names of the row controls follow the
            // new suffix before the next row is written.
            SubsflControlProps_642( ) ;
         }
         /* End function sendrow_642 */
      }

      /// <summary>
      /// This method only loads the site key into GXKey; it writes nothing for the row.
      /// </summary>
      protected void sendsecurityrow_642( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      #endregion

      #region Combos
      /// <summary>
      /// Sets up the filter combos, the row checkbox and the paging combos, and reconciles each
      /// current value with the items the combo offers.
      /// </summary>
      protected void init_web_controls( )
      {
         dynavFiltrosocio.Name = "vFILTROSOCIO";
         dynavFiltrosocio.WebTags = "";
         cmbavFiltroestado.Name = "vFILTROESTADO";
         cmbavFiltroestado.WebTags = "";
         cmbavFiltroestado.addItem("", "", 0);
         cmbavFiltroestado.addItem("A", "Activo", 0);
         cmbavFiltroestado.addItem("I", "Inactivo", 0);
         if ( cmbavFiltroestado.ItemCount > 0 )
         {
            // getValidValue pulls the stored state back to one of the listed codes before it is
            // pushed to the client.
            AV71filtroEstado = cmbavFiltroestado.getValidValue(AV71filtroEstado);
            AssignAttri("", false, "AV71filtroEstado", AV71filtroEstado);
         }
         // This runs outside the row loop, so the name takes whatever row index is current when
         // init_web_controls is called.
         GXCCtl = "vISATIVA_" + sGXsfl_64_idx;
         chkavIsativa.Name = GXCCtl;
         chkavIsativa.WebTags = "";
         chkavIsativa.Caption = "";
         chkavIsativa.CheckedValue = "false";
         AV27isAtiva = StringUtil.StrToBool( StringUtil.BoolToStr( AV27isAtiva));
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The page size is turned into text, checked against the list of 5, 10, 15, 20, 50 and
            // 100, then read back as a number rounded half to even into a short.
            AV28Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to the current-page combo here, so while it is empty this block is
         // skipped and AV33PagAtual keeps its value.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV33PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
         }
      }
      #endregion

      #region Design Controls
      /// <summary>
      /// Starts the grid. When wrapped it writes the table and its header row straight to the page;
      /// otherwise it describes the grid and its four columns as object properties for the client.
      /// </summary>
      protected void StartGridControl64( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"64\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Store all the Headers for the grid */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class mirrors the row styling; with Backcolorstyle 3 it takes the else
            // branch and uses the Title suffix.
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
            // The header widths of 17, 94, 570 and 290 px match the widths given to the four row
            // cells in sendrow_642, so header and cells stay aligned.
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Razón Social") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(290), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Socio") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Borderwidth), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are added in the same order as the cells in sendrow_642: the checkbox, tax
            // number, legal name, then partner.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV27isAtiva)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIsativa.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV72gridEmpRuc)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV14EmpRazSocial));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV75gridChaveParceiro));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxbfiltroruc_Internalname = "TXBFILTRORUC";
         lblTxbfiltroruc2_Internalname = "TXBFILTRORUC2";
         lblTxbsocio_Internalname = "TXBSOCIO";
         lblTxbsocio2_Internalname = "TXBSOCIO2";
         edtavFiltroruc_Internalname = "vFILTRORUC";
         edtavFiltrorazsocial_Internalname = "vFILTRORAZSOCIAL";
         dynavFiltrosocio_Internalname = "vFILTROSOCIO";
         cmbavFiltroestado_Internalname = "vFILTROESTADO";
         tblTblcamposfiltros_Internalname = "TBLCAMPOSFILTROS";
         bttBtnbuscar_Internalname = "BTNBUSCAR";
         divDivbtnbusca_Internalname = "DIVBTNBUSCA";
         divDivbtnimportar_Internalname = "DIVBTNIMPORTAR";
         divDivbtncadastrar_Internalname = "DIVBTNCADASTRAR";
         bttBtnselectall_Internalname = "BTNSELECTALL";
         divDivbtnselectall_Internalname = "DIVBTNSELECTALL";
         bttBtnunselectall_Internalname = "BTNUNSELECTALL";
         divDivbtnimportar2_Internalname = "DIVBTNIMPORTAR2";
         divDivbtncadastrar2_Internalname = "DIVBTNCADASTRAR2";
         tblTblbtnfiltros2_Internalname = "TBLBTNFILTROS2";
         tblTblbtnfiltros_Internalname = "TBLBTNFILTROS";
         chkavIsativa_Internalname = "vISATIVA";
         edtavGridempruc_Internalname = "vGRIDEMPRUC";
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL";
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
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
         tblTable2_Internalname = "TABLE2";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTable8_Internalname = "TABLE8";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }
      #endregion

      #region Initialize Design Controls
      /// <summary>
      /// Sets the default look and state of the page; init_default_properties has to run first so
      /// the internal names exist before the other settings use them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavGridchaveparceiro_Jsonclick = "";
         edtavEmprazsocial_Jsonclick = "";
         edtavGridempruc_Jsonclick = "";
         chkavIsativa.Visible = -1;
         // The row checkbox starts disabled yet visible, so by default the onfocus and onblur
         // handlers are left off each row.
         chkavIsativa.Enabled = 0;
         subGrddados_Class = "Grid tab_master";
         cmbavFiltroestado_Jsonclick = "";
         dynavFiltrosocio_Jsonclick = "";
         edtavFiltrorazsocial_Jsonclick = "";
         edtavFiltroruc_Jsonclick = "";
         lblTxbsocio_Visible = 1;
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         // Paging opens on the first page, so First and Previous start with the inactive class
         // while Next and Last start with the active one.
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "";
         dynavFiltrosocio.Visible = 1;
         subGrddados_Width = 100;
         subGrddados_Borderwidth = 0;
         // Style 3 chooses per-row alternation by index parity in sendrow_642.
         subGrddados_Backcolorstyle = 3;
         // A Rows value of 0 lets sendrow_642 write every row it is given without the page-size
         // check.
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (uint)(0xFFFFFF);
         Form.Caption = "Activación DorraVia Intercambio";
      }

      /// <summary>
      /// Returning false keeps this page out of single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }
      #endregion
   }

}
