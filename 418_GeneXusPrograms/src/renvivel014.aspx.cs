/*
 * Builds the read-only page that shows one item's details in four grids, and renders the rows of
 * the GRDITERETPERC grid. sendrow_555 turns the current AV27–AV48 values into one grid row: it
 * picks a CSS line class, writes optional raw table tags, adds eight columns, then registers the
 * row and moves the shared row index nGXsfl_55_idx forward. init_web_controls fills the three-item
 * combobox. initialize and initialize_properties give every field a non-null default, fix control
 * names and disable every editable grid field. cleanup flushes output and closes connections only
 * for the main program.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renvivel014 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders one row from the AV values current at call time, so the caller must load AV27,
      /// AV33, AV28, AV29, AV48, AV30, AV31 and AV32 first. SubsflControlProps_555 runs at the
      /// start and again at the end, so control names always carry the suffix of the row being
      /// built. The shared index is left pointing at the next row.
      /// </summary>
      protected void sendrow_555( )
      {
         SubsflControlProps_555( ) ;
         WB2H0( ) ;
         GrditeretpercRow = GXWebRow.GetNew(context,GrditeretpercContainer);
         // Linesclass changes only when Class is non-empty; with an empty Class the previous row's
         // value stays. initialize_properties sets Backcolorstyle to 0 and Class to "Grid
         // tab_master", so by default every row gets "Grid tab_masterOdd".
         if ( subGrditeretperc_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrditeretperc_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrditeretperc_Class, "") != 0 )
            {
               subGrditeretperc_Linesclass = subGrditeretperc_Class+"Odd";
            }
         }
         else if ( subGrditeretperc_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrditeretperc_Backstyle = 0;
            // Uniform style gives every row the same colour, taken from Allbackcolor.
            subGrditeretperc_Backcolor = subGrditeretperc_Allbackcolor;
            if ( StringUtil.StrCmp(subGrditeretperc_Class, "") != 0 )
            {
               subGrditeretperc_Linesclass = subGrditeretperc_Class+"Uniform";
            }
         }
         else if ( subGrditeretperc_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrditeretperc_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrditeretperc_Class, "") != 0 )
            {
               subGrditeretperc_Linesclass = subGrditeretperc_Class+"Odd";
            }
            subGrditeretperc_Backcolor = 0;
         }
         else if ( subGrditeretperc_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrditeretperc_Backstyle = 1;
            // Dividing by 1 leaves the value unchanged, so this tests the parity of idx-1. Row 1
            // gives 0 and takes "Odd"; row 2 gives 1 and takes "Even". Both branches set colour 0,
            // so only the class alternates.
            if ( (int)((decimal)(nGXsfl_55_idx-1)/ (decimal)(1)) % (2) == 0 )
            {
               subGrditeretperc_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrditeretperc_Class, "") != 0 )
               {
                  subGrditeretperc_Linesclass = subGrditeretperc_Class+"Odd";
               }
            }
            else
            {
               subGrditeretperc_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrditeretperc_Class, "") != 0 )
               {
                  subGrditeretperc_Linesclass = subGrditeretperc_Class+"Even";
               }
            }
         }
         // The raw tr and td tags are written only when the container reports wrapped mode (1).
         // Otherwise cell content goes only through AddColumnProperties. The gxrow attribute takes
         // the zero-padded index, for example "0003".
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrditeretperc_Linesclass+"\""+" style=\"\""+" gxrow=\""+sGXsfl_55_idx+"\">") ;
         }
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none, so the sequence column is in the row but
            // not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         // The sequence is passed as a raw value (two digits, no decimals) and as a display value
         // using the "Z9" picture. The enabled and disabled branches differ only in LTrim: for 5
         // the enabled branch yields "5" and the disabled one keeps the leading blank.
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretpercseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteRetPercSeq), 2, 0, ",", "")),((edtavCfeiteretpercseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27CFEIteRetPercSeq), "Z9")) : context.localUtil.Format( (decimal)(AV27CFEIteRetPercSeq), "Z9")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretpercseq_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCfeiteretpercseq_Enabled,(short)0,(string)"number",(string)"1",(short)118,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false});
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\"\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavCfeiteretperc.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vCFEITERETPERC_" + sGXsfl_55_idx;
            cmbavCfeiteretperc.Name = GXCCtl;
            cmbavCfeiteretperc.WebTags = "";
            cmbavCfeiteretperc.addItem("R", "Retención", 0);
            cmbavCfeiteretperc.addItem("P", "Percepción", 0);
            cmbavCfeiteretperc.addItem("C", "Crédito Fiscal", 0);
            if ( cmbavCfeiteretperc.ItemCount > 0 )
            {
               // AV33 goes through getValidValue, which checks the bound value against the codes
               // just added (R, P, C).
               AV33CFEIteRetPerc = cmbavCfeiteretperc.getValidValue(AV33CFEIteRetPerc);
            }
         }
         GrditeretpercRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfeiteretperc,(string)cmbavCfeiteretperc_Internalname,StringUtil.RTrim( AV33CFEIteRetPerc),(short)1,(string)cmbavCfeiteretperc_Jsonclick,(short)0,(string)"'',false,''",(string)"svchar",(string)"",(short)-1,cmbavCfeiteretperc.Enabled,(short)0,(short)0,(short)237,(string)"px",(short)0,(string)"px",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(bool)false});
         // CurrentValue is set after the column is added. The Ajax response then gets the combo's
         // value list, and the last argument is the negation of bGXsfl_55_Refreshing.
         cmbavCfeiteretperc.CurrentValue = StringUtil.RTrim( AV33CFEIteRetPerc);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteretperc_Internalname, "Values", cmbavCfeiteretperc.ToJavascriptSource(), !bGXsfl_55_Refreshing);
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         // The code text goes into the column as stored, with no number formatting. The
         // description and additional-info cells below follow the same pattern.
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretperccodigo_Internalname,(string)AV28CFEIteRetPercCodigo,(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretperccodigo_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeiteretperccodigo_Enabled,(short)0,(string)"text",(string)"",(short)66,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true});
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretpercdescricao_Internalname,(string)AV29CFEIteRetPercDescricao,(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretpercdescricao_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeiteretpercdescricao_Enabled,(short)0,(string)"text",(string)"",(short)290,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true});
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         // Unlike the other columns, this one passes a literal 0 where the others pass their
         // _Enabled field. It is therefore always built disabled, whatever
         // edtavCfeiteretpercinfoadicional_Enabled holds.
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretpercinfoadicional_Internalname,(string)AV48CFEIteRetPercInfoAdicional,(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretpercinfoadicional_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)150,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true});
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         // The rate is passed raw with length 8 and 3 decimals, and formatted for display with the
         // "ZZ9.ZZZ%" picture, which allows up to three integer digits and three decimals.
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretperctaxa_Internalname,StringUtil.LTrim( StringUtil.NToC( AV30CFEIteRetPercTaxa, 8, 3, ",", "")),((edtavCfeiteretperctaxa_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV30CFEIteRetPercTaxa, "ZZ9.ZZZ%")) : context.localUtil.Format( AV30CFEIteRetPercTaxa, "ZZ9.ZZZ%")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretperctaxa_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeiteretperctaxa_Enabled,(short)0,(string)"text",(string)"",(short)66,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false});
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         // This amount and the next one use length 22 with 2 decimals, shown through a grouped
         // picture with two decimals. The enabled and disabled branches again differ only in
         // leading-blank trimming.
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretpercvalsujretencao_Internalname,StringUtil.LTrim( StringUtil.NToC( AV31CFEIteRetPercValSujRetencao, 22, 2, ",", "")),((edtavCfeiteretpercvalsujretencao_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV31CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( AV31CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretpercvalsujretencao_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeiteretpercvalsujretencao_Enabled,(short)0,(string)"text",(string)"",(short)164,(string)"px",(short)17,(string)"px",(short)22,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false});
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrditeretpercRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeiteretpercvalretencao_Internalname,StringUtil.LTrim( StringUtil.NToC( AV32CFEIteRetPercValRetencao, 22, 2, ",", "")),((edtavCfeiteretpercvalretencao_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV32CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( AV32CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeiteretpercvalretencao_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeiteretpercvalretencao_Enabled,(short)0,(string)"text",(string)"",(short)164,(string)"px",(short)17,(string)"px",(short)22,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)false,(string)"",(string)"right",(bool)false});
         // Row hashes are sent before AddRow, and the security row after it, so all three run once
         // per rendered row.
         send_integrity_lvl_hashes2H5( ) ;
         GrditeretpercContainer.AddRow(GrditeretpercRow);
         sendsecurityrow_555( ) ;
         // The index wraps to 1 only on the last page once index+1 exceeds the page size. With 10
         // records per page and index 10 on the last page it becomes 1; otherwise 10 becomes 11.
         // The padded string follows, for example 11 → "0011".
         nGXsfl_55_idx = (short)(((subGrditeretperc_Islastpage==1)&&(nGXsfl_55_idx+1>subGrditeretperc_Recordsperpage( ))) ? 1 : nGXsfl_55_idx+1);
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
         SubsflControlProps_555( ) ;
         /* End function sendrow_555 */
      }

      /// <summary>
      /// Only loads the site key into GXKey. Nothing here depends on the row being sent.
      /// </summary>
      protected void sendsecurityrow_555( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Names the combo with the current row suffix and adds the R, P and C items unconditionally.
      /// AV33 is then checked against them. Unlike the branch in sendrow_555, this does not test
      /// ItemCount first.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vCFEITERETPERC_" + sGXsfl_55_idx;
         cmbavCfeiteretperc.Name = GXCCtl;
         cmbavCfeiteretperc.WebTags = "";
         cmbavCfeiteretperc.addItem("R", "Retención", 0);
         cmbavCfeiteretperc.addItem("P", "Percepción", 0);
         cmbavCfeiteretperc.addItem("C", "Crédito Fiscal", 0);
         if ( cmbavCfeiteretperc.ItemCount > 0 )
         {
            AV33CFEIteRetPerc = cmbavCfeiteretperc.getValidValue(AV33CFEIteRetPerc);
         }
      }

      /// <summary>
      /// Assigns fixed uppercase internal names to the page sections, tables, labels, the back
      /// button, the form and the four grids. initialize_properties calls it first.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtdetalhesitem_Internalname = "TXTDETALHESITEM";
         divDivboxchamadadetalhesitem_Internalname = "DIVBOXCHAMADADETALHESITEM";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         divSection1_Internalname = "SECTION1";
         tblTable4_Internalname = "TABLE4";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         divSection2_Internalname = "SECTION2";
         tblTable5_Internalname = "TABLE5";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         divSection3_Internalname = "SECTION3";
         tblTable6_Internalname = "TABLE6";
         lblTextblock55_Internalname = "TEXTBLOCK55";
         divSection4_Internalname = "SECTION4";
         tblTable7_Internalname = "TABLE7";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         tblTable3_Internalname = "TABLE3";
         divDivconteudoboxmeiohcfe014_Internalname = "DIVCONTEUDOBOXMEIOHCFE014";
         Form.Internalname = "FORM";
         subGrditecod_Internalname = "GRDITECOD";
         subGrditesubdesc_Internalname = "GRDITESUBDESC";
         subGrditesubadi_Internalname = "GRDITESUBADI";
         subGrditeretperc_Internalname = "GRDITERETPERC";
      }

      /// <summary>
      /// Sets the Blank theme, clears every jsonclick handler, disables all grid edit fields and
      /// the combo, and gives all four grids the class "Grid tab_master" with border width 0 and
      /// Backcolorstyle 0, so sendrow_555 takes the no-style branch. The form gets a white
      /// background (0xFFFFFF) and its caption.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         edtavCfeiteretpercvalretencao_Jsonclick = "";
         edtavCfeiteretpercvalsujretencao_Jsonclick = "";
         edtavCfeiteretperctaxa_Jsonclick = "";
         edtavCfeiteretpercinfoadicional_Jsonclick = "";
         edtavCfeiteretpercdescricao_Jsonclick = "";
         edtavCfeiteretperccodigo_Jsonclick = "";
         cmbavCfeiteretperc_Jsonclick = "";
         edtavCfeiteretpercseq_Jsonclick = "";
         edtavCfeitesubadivalor_Jsonclick = "";
         edtavCfeitesubaditipo_Jsonclick = "";
         edtavCfeitesubadiseq_Jsonclick = "";
         edtavCfeitesubdescvalor_Jsonclick = "";
         edtavCfeitesubdesctipo_Jsonclick = "";
         edtavCfeitesubdescseq_Jsonclick = "";
         edtavCfeitecodtpocodigo_Jsonclick = "";
         edtavCfeitecodcodigo_Jsonclick = "";
         edtavCfeitecodseq_Jsonclick = "";
         subGrditecod_Allowcollapsing = 0;
         subGrditecod_Allowselection = 0;
         edtavCfeitecodtpocodigo_Enabled = 0;
         edtavCfeitecodcodigo_Enabled = 0;
         edtavCfeitecodseq_Enabled = 0;
         subGrditecod_Header = "";
         subGrditecod_Class = "Grid tab_master";
         subGrditesubdesc_Allowcollapsing = 0;
         subGrditesubdesc_Allowselection = 0;
         edtavCfeitesubdescvalor_Enabled = 0;
         edtavCfeitesubdesctipo_Enabled = 0;
         edtavCfeitesubdescseq_Enabled = 0;
         subGrditesubdesc_Header = "";
         subGrditesubdesc_Class = "Grid tab_master";
         subGrditesubadi_Allowcollapsing = 0;
         subGrditesubadi_Allowselection = 0;
         edtavCfeitesubadivalor_Enabled = 0;
         edtavCfeitesubaditipo_Enabled = 0;
         edtavCfeitesubadiseq_Enabled = 0;
         subGrditesubadi_Header = "";
         subGrditesubadi_Class = "Grid tab_master";
         subGrditeretperc_Allowcollapsing = 0;
         subGrditeretperc_Allowselection = 0;
         edtavCfeiteretpercvalretencao_Enabled = 0;
         edtavCfeiteretpercvalsujretencao_Enabled = 0;
         edtavCfeiteretperctaxa_Enabled = 0;
         edtavCfeiteretpercdescricao_Enabled = 0;
         edtavCfeiteretperccodigo_Enabled = 0;
         cmbavCfeiteretperc.Enabled = 0;
         edtavCfeiteretpercseq_Enabled = 0;
         subGrditeretperc_Header = "";
         subGrditeretperc_Class = "Grid tab_master";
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
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Detalles de los Ítems del CFE";
      }

      /// <summary>
      /// Returning false opts this page out of the base class's SPA handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when this
      /// object is the main program, so an embedded instance leaves its caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so cursor cleanup during cleanup does nothing for this page.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string an empty value and creates every grid, column, row, form, message list
      /// and structured item. Later rendering code reads these fields without null checks. It also
      /// resets the error code and disables the grid fields.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV46TabelnorteRia = "";
         wcpOAV44EmpRuc = "";
         wcpOAV13CFESerie = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The item record and its four sub-item records (codes, sub-discounts, sub-surcharges,
         // retention/perception) start as empty instances tied to the current context.
         AV10SDTCFE001_Iten = new SdtSDTCFE001_ItensItem(context);
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GrditecodContainer = new GXWebGrid( context);
         sStyleString = "";
         GrditesubdescContainer = new GXWebGrid( context);
         GrditesubadiContainer = new GXWebGrid( context);
         // One container per grid. sendrow_555 adds its rows to GrditeretpercContainer.
         GrditeretpercContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavCfeitecodseq_Internalname = "";
         AV20CFEIteCodCodigo = "";
         edtavCfeitecodcodigo_Internalname = "";
         AV19CFEIteCodTpoCodigo = "";
         edtavCfeitecodtpocodigo_Internalname = "";
         edtavCfeiteretpercseq_Internalname = "";
         cmbavCfeiteretperc_Internalname = "";
         AV33CFEIteRetPerc = "";
         AV28CFEIteRetPercCodigo = "";
         edtavCfeiteretperccodigo_Internalname = "";
         AV29CFEIteRetPercDescricao = "";
         edtavCfeiteretpercdescricao_Internalname = "";
         AV48CFEIteRetPercInfoAdicional = "";
         edtavCfeiteretpercinfoadicional_Internalname = "";
         edtavCfeiteretperctaxa_Internalname = "";
         edtavCfeiteretpercvalsujretencao_Internalname = "";
         edtavCfeiteretpercvalretencao_Internalname = "";
         edtavCfeitesubadiseq_Internalname = "";
         edtavCfeitesubaditipo_Internalname = "";
         edtavCfeitesubadivalor_Internalname = "";
         edtavCfeitesubdescseq_Internalname = "";
         edtavCfeitesubdesctipo_Internalname = "";
         edtavCfeitesubdescvalor_Internalname = "";
         GXDecQS = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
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
         subGrditeretperc_Linesclass = "";
         GrditeretpercColumn = new GXWebColumn();
         lblTextblock31_Jsonclick = "";
         subGrditesubadi_Linesclass = "";
         GrditesubadiColumn = new GXWebColumn();
         lblTextblock30_Jsonclick = "";
         subGrditesubdesc_Linesclass = "";
         GrditesubdescColumn = new GXWebColumn();
         lblTextblock37_Jsonclick = "";
         subGrditecod_Linesclass = "";
         GrditecodColumn = new GXWebColumn();
         GrditecodRow = new GXWebRow();
         ROClassString = "";
         GrditesubdescRow = new GXWebRow();
         GrditesubadiRow = new GXWebRow();
         // This placeholder row is replaced on every sendrow_555 call by GXWebRow.GetNew, so only
         // the fresh row reaches the container.
         GrditeretpercRow = new GXWebRow();
         GXCCtl = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCfeitecodseq_Enabled = 0;
         edtavCfeitecodcodigo_Enabled = 0;
         edtavCfeitecodtpocodigo_Enabled = 0;
         edtavCfeitesubdescseq_Enabled = 0;
         edtavCfeitesubdesctipo_Enabled = 0;
         edtavCfeitesubdescvalor_Enabled = 0;
         edtavCfeitesubadiseq_Enabled = 0;
         edtavCfeitesubaditipo_Enabled = 0;
         edtavCfeitesubadivalor_Enabled = 0;
         // Repeats the disabling done in initialize_properties, so the fields stay read-only
         // whichever of the two runs last.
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
