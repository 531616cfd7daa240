/*
 * Renders the "Grddados" user grid and sets the page's default control names and property values.
 * StartGridControl54 writes either a literal HTML table header or a property container for
 * client-side rendering, depending on the container's wrapped flag. initialize_properties sets the
 * theme, calls init_default_properties to assign internal names, then fills the shared fields
 * (grid class, width, back-color style, column Enabled and Visible flags, pagination button
 * state). StartGridControl54 reads many of those fields, so its output reflects these defaults
 * only when initialize_properties has run first and nothing has overwritten them since.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class pelnora057 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the start of grid 54 in one of two ways. In wrapped mode it writes the table and
      /// its title row as HTML. Otherwise it fills GrddadosContainer with grid-level properties and
      /// one column entry per column. Both branches describe the same 16 columns in the same order,
      /// so adding, removing or reordering a column means changing both branches together.
      /// </summary>
      protected void StartGridControl54()
      {
         // A wrapped value of 1 selects direct HTML output. Any other value takes the container
         // path, which sends column values and flags instead of markup.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 54 matches the number in this method's name, and the div id
            // is derived from the container name.
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"54\">") ;
            sStyleString = "";
            // LTrimStr(100, 10, 0) gives "100", so the style string becomes " width: 100%;" and
            // the table fills its parent regardless of subGrddados_Width.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // subGrddados_Internalname ("GRDDADOS" after init_default_properties) is passed as
            // both arguments ahead of the class, so the table's name and id come from the same
            // value.
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title row's CSS class and back style from subGrddados_Backcolorstyle.
            // Style 0 gives Titlebackstyle 0 and the suffix "Title". Style 1 copies Allbackcolor
            // into Titlebackcolor and uses "UniformTitle". Any other value gives Titlebackstyle 1
            // with "Title". With the defaults (class "Grid tab_master", style 0) Linesclass
            // becomes "Grid tab_masterTitle".
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               // When subGrddados_Class is empty, Linesclass is not assigned here, so the header
               // cells keep whatever value the field already held.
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
            // The first five header cells always carry display:none, matching the five hidden
            // record and flag columns at the front of the container branch. Widths are formatted
            // by LTrimStr(n, 4, 0); for example, 102 becomes "102px". Values above four digits
            // would not fit that format.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+ StringUtil.LTrimStr( 102, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "Código do usuário") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+ StringUtil.LTrimStr( 199, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "Código del usuario en DorraVia Web") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\""+"  width="+ StringUtil.LTrimStr( 30, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "Usu. Corp.") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\""+"  width="+ StringUtil.LTrimStr( 30, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "Usuario activo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+ StringUtil.LTrimStr( 710, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "is Reenviar Email") ;
            context.WriteHtmlTextNl( "</th>") ;
            // These four untitled 17px cells sit above the columns whose values come from
            // AV5Alterar, AV9Excluir, AV51EmpUsuarios and AV52LogUsuario in the container branch.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Only a Visible value of exactly 0 hides this header. The default set in
            // initialize_properties is -1, which leaves it shown.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavReenviaremail_Visible==0) ? "display:none;" : "")+"\""+" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Nombre del Usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "E-mail del usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The e-mail-confirmed header follows cmbavUsuarioconfirmado.Visible, and the
            // user-type header below follows cmbavTipousuario.Visible. Both default to -1 and are
            // hidden only at 0.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 110, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((cmbavUsuarioconfirmado.Visible==0) ? "display:none;" : "")+"\""+" >") ;
            context.SendWebValue( "¿Email confirmado?") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 119, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((cmbavTipousuario.Visible==0) ? "display:none;" : "")+"\""+" >") ;
            context.SendWebValue( "Tipo Usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+ StringUtil.LTrimStr( 50, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+ StringUtil.LTrimStr( 77, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Login") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container carries the grid's name whichever
            // rendering path runs.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // During an Ajax call a new GXWebGrid replaces the container. Otherwise the existing
            // object is reused after Clear, so properties from an earlier pass are not mixed into
            // this one.
            if ( isAjaxCallMode( ) )
            {
               GrddadosContainer = new GXWebGrid( context);
            }
            else
            {
               GrddadosContainer.Clear();
            }
            // Stores the current wrapped value on the fresh or cleared container, because a new
            // GXWebGrid starts without it.
            GrddadosContainer.SetWrapped(nGXWrapped);
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            // Numbers become text through NToC and LTrim. Cellpadding 0 with 4 digits and no
            // thousands separator comes out as "0".
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Backcolorstyle is written with one digit, Width with up to nine. The default width
            // of 100 goes out as "100" here, whereas the wrapped branch hardcodes 100%.
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column follows the same pattern: get a new GXWebColumn, set an encoded Value,
            // optionally add Enabled and Visible, then append it with AddColumnProperties. Append
            // order defines column order and must match the header cells.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The record code is formatted as an integer of up to 10 digits before encoding; the
            // web code on the next column uses the same format.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim( StringUtil.NToC( (decimal)(A491UsrCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1002UsrWebCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Boolean record fields go through BoolToStr, so these columns carry a text form of
            // true or false rather than a number.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.BoolToStr( A21UsrCorporativo)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.BoolToStr( A18UsrAtivo)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.BoolToStr( AV67isReenviarEmail)));
            // Enabled flags are sent as text numbers of up to five digits. initialize_properties
            // sets every one of these editable-column flags to 1.
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIsreenviaremail_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV5Alterar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV9Excluir));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV51EmpUsuarios));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpusuarios_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV52LogUsuario));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogusuario_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV58ReenviarEmail));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReenviaremail_Enabled), 5, 0, ".", "")));
            // Only the resend-email column and the two combo columns also send a Visible flag. The
            // remaining columns send no Visible property at all.
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReenviaremail_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(A24UsrNome));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(A486UsrEmail));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // For combo columns, Visible and Enabled come from the combo objects themselves rather
            // than from separate fields.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV62UsuarioConfirmado));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavUsuarioconfirmado.Visible), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavUsuarioconfirmado.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV50TipoUsuario));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTipousuario.Visible), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTipousuario.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The status combo sends Enabled but not Visible, unlike the two combo columns above
            // it.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(AV46gridStatus));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridstatus.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The login-type value is formatted with at most two digits.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim( StringUtil.NToC( (decimal)(A2319UsrTpoLogin), 2, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // Grid behaviour flags go out after all columns. Allowselection and Allowcollapsing
            // are single digits set to 0 by initialize_properties, while the selection and hover
            // colors allow up to nine digits.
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
      /// Assigns each control field its internal name. Names backed by a variable start with "v"
      /// and the rest do not. Rendering code uses these names as identifiers; for example,
      /// subGrddados_Internalname becomes the grid table's name in StartGridControl54. They must be
      /// set before any output that refers to them.
      /// </summary>
      protected void init_default_properties()
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTxtusrnome_Internalname = "TXTUSRNOME";
         lblTxtusremail_Internalname = "TXTUSREMAIL";
         lblTxtclasocio_Internalname = "TXTCLASOCIO";
         lblTbtipo_Internalname = "TBTIPO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavUsrnome_Internalname = "vUSRNOME";
         edtavUsremail_Internalname = "vUSREMAIL";
         edtavUsrchaveparceiro_Internalname = "vUSRCHAVEPARCEIRO";
         cmbavFiltipousuario_Internalname = "vFILTIPOUSUARIO";
         cmbavUsuativocombo_Internalname = "vUSUATIVOCOMBO";
         cmbavFilusuarioconfirmado_Internalname = "vFILUSUARIOCONFIRMADO";
         cmbavUsrtpologin_Internalname = "vUSRTPOLOGIN";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnnovo_Internalname = "BTNNOVO";
         edtUsrCodigo_Internalname = "USRCODIGO";
         edtUsrWebCodigo_Internalname = "USRWEBCODIGO";
         chkUsrCorporativo_Internalname = "USRCORPORATIVO";
         chkUsrAtivo_Internalname = "USRATIVO";
         edtavIsreenviaremail_Internalname = "vISREENVIAREMAIL";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtavEmpusuarios_Internalname = "vEMPUSUARIOS";
         edtavLogusuario_Internalname = "vLOGUSUARIO";
         edtavReenviaremail_Internalname = "vREENVIAREMAIL";
         edtUsrNome_Internalname = "USRNOME";
         edtUsrEmail_Internalname = "USREMAIL";
         cmbavUsuarioconfirmado_Internalname = "vUSUARIOCONFIRMADO";
         cmbavTipousuario_Internalname = "vTIPOUSUARIO";
         cmbavGridstatus_Internalname = "vGRIDSTATUS";
         cmbUsrTpoLogin_Internalname = "USRTPOLOGIN";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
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
         tblTable6_Internalname = "TABLE6";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTable1_Internalname = "TABLE1";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Sets the default theme, assigns internal names through init_default_properties, then sets
      /// default values for the fields that the rendering code reads. Anything that changes these
      /// fields later overrides the defaults here.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         cmbUsrTpoLogin_Jsonclick = "";
         cmbavGridstatus_Jsonclick = "";
         cmbavGridstatus.Enabled = 1;
         cmbavTipousuario_Jsonclick = "";
         cmbavTipousuario.Enabled = 1;
         cmbavUsuarioconfirmado_Jsonclick = "";
         cmbavUsuarioconfirmado.Enabled = 1;
         // Visible is set to -1 rather than 1 for the confirmed and type combos and the
         // resend-email field. The header checks in StartGridControl54 only hide at 0, so -1
         // displays them.
         cmbavUsuarioconfirmado.Visible = -1;
         edtUsrEmail_Jsonclick = "";
         edtUsrNome_Jsonclick = "";
         edtavReenviaremail_Jsonclick = "";
         edtavReenviaremail_Enabled = 1;
         edtavLogusuario_Jsonclick = "";
         edtavLogusuario_Enabled = 1;
         edtavEmpusuarios_Jsonclick = "";
         edtavEmpusuarios_Enabled = 1;
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 1;
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 1;
         edtavIsreenviaremail_Jsonclick = "";
         edtavIsreenviaremail_Enabled = 1;
         edtUsrWebCodigo_Jsonclick = "";
         edtUsrCodigo_Jsonclick = "";
         // The same value is passed literally as "Grid tab_master" in both branches of
         // StartGridControl54. It also serves as the prefix for the title-row class built there.
         subGrddados_Class = "Grid tab_master";
         cmbavUsrtpologin_Jsonclick = "";
         cmbavFilusuarioconfirmado_Jsonclick = "";
         cmbavUsuativocombo_Jsonclick = "";
         cmbavFiltipousuario_Jsonclick = "";
         edtavUsrchaveparceiro_Jsonclick = "";
         edtavUsremail_Jsonclick = "";
         edtavUsrnome_Jsonclick = "";
         lblTextblock7_Visible = 1;
         lblTbtipo_Visible = 1;
         lblTxtclasocio_Visible = 1;
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // Pagination starts on the first page: "first" and "previous" use the inactive class,
         // while "next" and "last" use the active one. All four stay enabled.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         cmbavFilusuarioconfirmado.Visible = 1;
         edtavUsrchaveparceiro_Visible = 1;
         cmbavFiltipousuario.Visible = 1;
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         // Back-color style 0 makes StartGridControl54 use the plain "Title" suffix and
         // Titlebackstyle 0.
         subGrddados_Backcolorstyle = 0;
         lblTxtmensagem_Caption = "txtMensagem";
         edtavReenviaremail_Visible = -1;
         cmbavTipousuario.Visible = -1;
         // Rows starts at 0. The grid's row count is adjusted elsewhere, if at all.
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, so the form's default background is white, with a text color
         // of 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Usuarios del Sistema";
      }

      /// <summary>
      /// Returning false keeps this page out of single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }


   }

}
