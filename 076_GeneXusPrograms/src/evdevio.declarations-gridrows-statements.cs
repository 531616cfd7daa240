/*
 * Builds the country grid of a receptor registration page and the data access it relies on. The
 * grid draws each row from the Paises collection of AV53SDTDIG038Saida, and each row is followed
 * by an encrypted hash of its values. For every row, sendrow_852 first calls
 * SubsflControlProps_852 to give the column controls row-specific names. It then writes the code
 * and description columns, adds the row to Grid1Container, lets sendsecurityrow_852 write the
 * hash, and finally advances the shared row index pair nGXsfl_85_idx/sGXsfl_85_idx. The initialize
 * method creates one-slot result buffers and binds them, in cursor order, to the five SQL cursors
 * that evdevio__default defines and fills through getResults.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Programs;
using Pendulum;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class evdevio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Appends the zero-padded row index to the grid column base names, so each row's inputs get
      /// distinct ids. For example, index "0003" gives "CTLPAISCODIGO_0003" and
      /// "CTLPAISDESCRICAO_0003". It must run before the columns are added, or the row reuses the
      /// previous row's names.
      /// </summary>
      protected void SubsflControlProps_852( )
      {
         edtavCtlpaiscodigo_Internalname = "CTLPAISCODIGO_"+sGXsfl_85_idx;
         edtavCtlpaisdescricao_Internalname = "CTLPAISDESCRICAO_"+sGXsfl_85_idx;
      }

      /// <summary>
      /// Does the same renaming from sGXsfl_85_fel_idx, a separate index string that this file
      /// never assigns.
      /// </summary>
      protected void SubsflControlProps_fel_852( )
      {
         edtavCtlpaiscodigo_Internalname = "CTLPAISCODIGO_"+sGXsfl_85_fel_idx;
         edtavCtlpaisdescricao_Internalname = "CTLPAISDESCRICAO_"+sGXsfl_85_fel_idx;
      }

      /// <summary>
      /// Emits one grid row for the collection item at position AV117GXV3, which the caller sets;
      /// this method never moves it. The order is fixed: names for the current index, the row
      /// object, the line class, both columns, the row added, its hash, and then the index advance
      /// and renaming for the next row. The hash step must come before the advance so that its
      /// field name matches this row's gxrow.
      /// </summary>
      protected void sendrow_852( )
      {
         SubsflControlProps_852( ) ;
         WB6V0( ) ;
         // A fresh row object is created for each call and is only attached to the container after
         // both columns are filled.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Picks the CSS line class and background from subGrid1_Backcolorstyle. Style 0 gives
         // Class+"Odd", style 1 gives "Uniform" with subGrid1_Allbackcolor, style 2 gives "Odd"
         // with backstyle 1, and style 3 alternates by index. With the defaults from
         // initialize_properties (style 0, class "Grid"), every row gets "GridOdd". When
         // subGrid1_Class is empty, subGrid1_Linesclass keeps whatever value it held before.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            subGrid1_Backstyle = 1;
            // Only the class differs between the two branches, and both set the background to 0.
            // With class "Grid", index 4 gives "GridEven" and index 5 gives "GridOdd".
            if ( nGXsfl_85_idx % 2 == 0 )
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
         // The table markup is written by hand only when the container reports wrapped mode 1. In
         // any other mode the row data travels only through Grid1Row.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The gxrow attribute carries the same padded index as the control names and the hash
            // field, for example gxrow="0003".
            context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_85_idx+"\">") ;
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // Code column. It passes the right-trimmed raw code and also its "@!"-formatted text, and
         // the same formatted text is hashed in sendsecurityrow_852. Editing is controlled by
         // edtavCtlpaiscodigo_Enabled, which initialize sets to 0.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpaiscodigo_Internalname,StringUtil.RTrim( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paiscodigo),StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paiscodigo, "@!")),"","'',false,''","","","","",(String)edtavCtlpaiscodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlpaiscodigo_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // Description column. Unlike the code column, it passes the description as stored, with
         // no trimming or picture formatting.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpaisdescricao_Internalname,((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paisdescricao,"","","'',false,''","","","","",(String)edtavCtlpaisdescricao_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlpaisdescricao_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         send_integrity_lvl_hashes6V2( ) ;
         // The row is added only after both columns are set, so the container never holds a partly
         // filled row.
         Grid1Container.AddRow(Grid1Row);
         // Runs while sGXsfl_85_idx still names this row, so the hidden field "hsh_85_<idx>" pairs
         // with this row's controls.
         sendsecurityrow_852( ) ;
         // Advances the row index. On the last page, once idx+1 exceeds the records per page, it
         // wraps to 1; in every other case it increments. Example: on the last page with 10
         // records per page, index 10 becomes 1; when not on the last page, 10 becomes 11.
         nGXsfl_85_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_85_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
         // Keeps the string form in step with the number as four digits, for example 7 becomes
         // "0007". Names, gxrow and hash field names all use this string.
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         // Renames the controls for the next row now, so anything emitted before the next
         // sendrow_852 call already uses the new index.
         SubsflControlProps_852( ) ;
      }

      /// <summary>
      /// Writes one hidden field per row holding an encrypted hash of the row's salt and its two
      /// displayed values, keyed with the site key. The field name is "hsh_85_" plus the padded row
      /// index. The same values are also written to the info log as JSON.
      /// </summary>
      protected void sendsecurityrow_852( )
      {
         GXKey = Crypto.GetSiteKey( );
         // A new property set is made for each row, so values from the previous row never enter
         // this row's hash.
         forbiddenHiddens = new GXProperties();
         // The salt embeds the grid id 85, the zero-padded row index and the program name. Two
         // rows with identical values therefore still produce different hashes. Example: row
         // "0003" uses salt "hsh_85_0003EVDEVIO".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_85_"+sGXsfl_85_idx+"EVDEVIO");
         // Uses the same "@!" picture and right trim as the displayed code column, so the hashed
         // value equals the text the row shows.
         forbiddenHiddens.Add("GXV4", StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paiscodigo, "@!")));
         // Formats the description with an empty picture, whereas the displayed column passes the
         // raw value.
         forbiddenHiddens.Add("GXV5", StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paisdescricao, "")));
         // The field name is the salt without the program-name suffix, for example "hsh_85_0003"
         // for salt "hsh_85_0003EVDEVIO".
         GxWebStd.gx_hidden_field( context, "hsh"+"_85_"+sGXsfl_85_idx, GetEncryptedHash( ((GXProperties)forbiddenHiddens).ToString(), GXKey));
         GXUtil.WriteLogInfo("evdevio:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the combo boxes and then brings each bound variable into line with its combo. The
      /// document-type combo gets a blank entry plus codes 1 to 7, and the attachment-mode combo
      /// gets five options. The country combo gets no items here. For each combo, the current value
      /// is passed through getValidValue and sent to the client with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCadrcptipdoc.Name = "vCADRCPTIPDOC";
         cmbavCadrcptipdoc.WebTags = "";
         // Str(0, 2, 0) gives " 0" and Trim gives "0". This blank-labelled option with value 0
         // matches the default value 0 of the short variable AV62CadRcpTipDoc.
         cmbavCadrcptipdoc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavCadrcptipdoc.addItem("1", "NIE", 0);
         cmbavCadrcptipdoc.addItem("2", "RUT", 0);
         cmbavCadrcptipdoc.addItem("3", "C.I.", 0);
         cmbavCadrcptipdoc.addItem("4", "Otros", 0);
         cmbavCadrcptipdoc.addItem("5", "Pasaporte", 0);
         cmbavCadrcptipdoc.addItem("6", "DNI", 0);
         cmbavCadrcptipdoc.addItem("7", "NIFE", 0);
         if ( cmbavCadrcptipdoc.ItemCount > 0 )
         {
            // Round trip from short to two-character text, through getValidValue, and back to
            // short with Val. For example, AV62CadRcpTipDoc = 3 becomes "3", which is in the list,
            // so it stays 3.
            AV62CadRcpTipDoc = (short)(NumberUtil.Val( cmbavCadrcptipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV62CadRcpTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV62CadRcpTipDoc", StringUtil.LTrimStr( (decimal)(AV62CadRcpTipDoc), 2, 0));
         }
         cmbavCadrcpcodpais.Name = "vCADRCPCODPAIS";
         cmbavCadrcpcodpais.WebTags = "";
         // This method adds no country items, so this branch runs only if the combo was filled
         // before this call.
         if ( cmbavCadrcpcodpais.ItemCount > 0 )
         {
            AV68CadRcpCodPais = cmbavCadrcpcodpais.getValidValue(AV68CadRcpCodPais);
            AssignAttri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
         }
         cmbavCadrcpemlarchivos.Name = "vCADRCPEMLARCHIVOS";
         cmbavCadrcpemlarchivos.WebTags = "";
         cmbavCadrcpemlarchivos.addItem("1", "Buscar de la configuración del DorraVia", 0);
         cmbavCadrcpemlarchivos.addItem("2", "XML Entre Empresas", 0);
         cmbavCadrcpemlarchivos.addItem("3", "XML Entre Empresas y Representación Impresa", 0);
         // Option 5 is listed before option 4, so the display order differs from the numeric
         // codes. Only the code ("5" or "4") is stored in the variable.
         cmbavCadrcpemlarchivos.addItem("5", "Representación Impresa", 0);
         cmbavCadrcpemlarchivos.addItem("4", "No enviar e-mail", 0);
         if ( cmbavCadrcpemlarchivos.ItemCount > 0 )
         {
            // Uses a width of 1, which fits the single-digit codes 1 to 5. The initialize method
            // sets AV74CadRcpEmlArchivos to 1, so the first option is the default.
            AV74CadRcpEmlArchivos = (short)(NumberUtil.Val( cmbavCadrcpemlarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0))), "."));
            AssignAttri("", false, "AV74CadRcpEmlArchivos", StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0));
         }
      }

      /// <summary>
      /// Assigns the fixed internal names used as control ids. The document-type and attachment
      /// combo names match the Name values set in init_web_controls.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         tblTblconteiner_chamadapag_Internalname = "TBLCONTEINER_CHAMADAPAG";
         lblTextblock189_Internalname = "TEXTBLOCK189";
         cmbavCadrcptipdoc_Internalname = "vCADRCPTIPDOC";
         lblTxtcadrcptipdocdsc_Internalname = "TXTCADRCPTIPDOCDSC";
         edtavCadrcptipdocdsc_Internalname = "vCADRCPTIPDOCDSC";
         lblTextblock188_Internalname = "TEXTBLOCK188";
         edtavCadrcpnrodocumento_Internalname = "vCADRCPNRODOCUMENTO";
         bttBtnconsultarut_Internalname = "BTNCONSULTARUT";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCadrcprazsocial_Internalname = "vCADRCPRAZSOCIAL";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavCadrcpendereco_Internalname = "vCADRCPENDERECO";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavCadrcpdepartamento_Internalname = "vCADRCPDEPARTAMENTO";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavCadrcpcidade_Internalname = "vCADRCPCIDADE";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavCadrcpcodpostal_Internalname = "vCADRCPCODPOSTAL";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         cmbavCadrcpcodpais_Internalname = "vCADRCPCODPAIS";
         lblTxbrcpendpais_Internalname = "TXBRCPENDPAIS";
         edtavCadrcpendpais_Internalname = "vCADRCPENDPAIS";
         edtavPaiscodigo_Internalname = "vPAISCODIGO";
         lblTxbrcpenddstentrega_Internalname = "TXBRCPENDDSTENTREGA";
         edtavCadrcpenddstentrega_Internalname = "vCADRCPENDDSTENTREGA";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtavCadrcpemail_Internalname = "vCADRCPEMAIL";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtavCadrcpinfoadicional_Internalname = "vCADRCPINFOADICIONAL";
         lblTxtcadrcpemlarchivos_Internalname = "TXTCADRCPEMLARCHIVOS";
         cmbavCadrcpemlarchivos_Internalname = "vCADRCPEMLARCHIVOS";
         lblTxtajudaemlarchivos_Internalname = "TXTAJUDAEMLARCHIVOS";
         divSctcadrcpemlarchivos_Internalname = "SCTCADRCPEMLARCHIVOS";
         bttBtngravar_Internalname = "BTNGRAVAR";
         lblTxbmensagem2_Internalname = "TXBMENSAGEM2";
         tblTable3_Internalname = "TABLE3";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         divDivbtnrodape_Internalname = "DIVBTNRODAPE";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCtlmsgcod_Internalname = "CTLMSGCOD";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCtlmsgdsc_Internalname = "CTLMSGDSC";
         // These grid column names have no row suffix. SubsflControlProps_852 replaces them with
         // suffixed names for each row.
         edtavCtlpaiscodigo_Internalname = "CTLPAISCODIGO";
         edtavCtlpaisdescricao_Internalname = "CTLPAISDESCRICAO";
         tblTblsdtdig038saida_Internalname = "TBLSDTDIG038SAIDA";
         divConteiner_all_Internalname = "CONTEINER_ALL";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the theme, calls init_default_properties for control names, and then sets default
      /// visibility, enablement, captions and grid styling. The form values at the end set the page
      /// caption and a white (0xFFFFFF) background.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         edtavCtlpaisdescricao_Jsonclick = "";
         edtavCtlpaiscodigo_Jsonclick = "";
         bttBtngravar_Enabled = 1;
         lblTxtajudaemlarchivos_Visible = 1;
         cmbavCadrcpemlarchivos_Jsonclick = "";
         edtavCadrcpinfoadicional_Jsonclick = "";
         edtavCadrcpemail_Jsonclick = "";
         edtavCadrcpenddstentrega_Jsonclick = "";
         edtavPaiscodigo_Jsonclick = "";
         edtavPaiscodigo_Enabled = 1;
         edtavCadrcpendpais_Jsonclick = "";
         cmbavCadrcpcodpais_Jsonclick = "";
         edtavCadrcpcodpostal_Jsonclick = "";
         edtavCadrcpcidade_Jsonclick = "";
         edtavCadrcpdepartamento_Jsonclick = "";
         edtavCadrcpendereco_Jsonclick = "";
         edtavCadrcprazsocial_Jsonclick = "";
         bttBtnconsultarut_Visible = 1;
         edtavCadrcpnrodocumento_Jsonclick = "";
         edtavCadrcptipdocdsc_Jsonclick = "";
         lblTxtcadrcptipdocdsc_Visible = 1;
         cmbavCadrcptipdoc_Jsonclick = "";
         // With collapsing and selection both 0 and Backcolorstyle 0 below, sendrow_852 takes its
         // first branch and each row gets the class "GridOdd".
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         // The grid columns start disabled, so the country code and description are display-only.
         edtavCtlpaisdescricao_Enabled = 0;
         edtavCtlpaiscodigo_Enabled = 0;
         subGrid1_Header = "";
         subGrid1_Class = "Grid";
         edtavCtlmsgdsc_Enabled = 0;
         edtavCtlmsgcod_Jsonclick = "";
         edtavCtlmsgcod_Enabled = 0;
         edtavPaiscodigo_Visible = 1;
         edtavCadrcptipdocdsc_Visible = 1;
         lblTxbmensagem2_Caption = "TxbMensagem2";
         bttBtngravar_Caption = "Guardar";
         cmbavCadrcpemlarchivos.Enabled = 1;
         edtavCadrcpenddstentrega_Enabled = 1;
         edtavCadrcpendpais_Enabled = 1;
         edtavCadrcpinfoadicional_Enabled = 1;
         edtavCadrcpcidade_Enabled = 1;
         cmbavCadrcpcodpais.Enabled = 1;
         edtavCadrcpcodpostal_Enabled = 1;
         edtavCadrcpdepartamento_Enabled = 1;
         edtavCadrcpemail_Enabled = 1;
         edtavCadrcpendereco_Enabled = 1;
         edtavCadrcpnrodocumento_Enabled = 1;
         edtavCadrcptipdocdsc_Enabled = 1;
         cmbavCadrcptipdoc.Enabled = 1;
         edtavCadrcprazsocial_Enabled = 1;
         lblTxtajudaemlarchivos_Caption = "txtAjudaEmlArchivos";
         subGrid1_Backcolorstyle = 0;
         edtavCtlmsgdsc_Enabled = -1;
         edtavCtlmsgcod_Enabled = -1;
         tblTblsdtdig038saida_Visible = 1;
         lblTxbmensagem_Caption = "TxbMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Registro del Receptor";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers client event metadata with two calls per key. The first string opens the handler
      /// entry with an empty input list, and the second closes it with an empty output list. The
      /// last entry is registered under the key "NULL" for the Validv_Gxv5 handler.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_CADRCPTIPDOC","{handler:'Validv_Cadrcptipdoc',iparms:[]");
         setEventMetadata("VALIDV_CADRCPTIPDOC",",oparms:[]}");
         setEventMetadata("VALIDV_CADRCPNRODOCUMENTO","{handler:'Validv_Cadrcpnrodocumento',iparms:[]");
         setEventMetadata("VALIDV_CADRCPNRODOCUMENTO",",oparms:[]}");
         setEventMetadata("VALIDV_CADRCPEMAIL","{handler:'Validv_Cadrcpemail',iparms:[]");
         setEventMetadata("VALIDV_CADRCPEMAIL",",oparms:[]}");
         setEventMetadata("VALIDV_CADRCPEMLARCHIVOS","{handler:'Validv_Cadrcpemlarchivos',iparms:[]");
         setEventMetadata("VALIDV_CADRCPEMLARCHIVOS",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv5',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output and calls CloseOpenCursors. It closes the database connections
      /// only when IsMain is true, so an instance that is not the main one leaves them open for its
      /// caller.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string field "" and every object field a new instance, so later code never
      /// reads null from them. It then creates one-element result arrays for each cursor and binds
      /// them to evdevio__default through pr_default. Last, it names the program, hides the grid
      /// table and disables the read-only fields.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV59TelaOrigem = "";
         wcpOAV57Modo = "";
         wcpOAV101HashCFE = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV23VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV52SDTDIG038Entrada = new SdtSDTDIG038Entrada(context);
         AV53SDTDIG038Saida = new SdtSDTDIG038Saida(context);
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV68CadRcpCodPais = "";
         // Default attachment mode 1, the first option added in init_web_controls.
         AV74CadRcpEmlArchivos = 1;
         AV121Pgmdesc = "";
         AV120Pgmname = "";
         hsh = "";
         AV77CadRcpTipDocDsc = "";
         AV63CadRcpNroDocumento = "";
         AV61CadRcpRazSocial = "";
         AV64CadRcpEndereco = "";
         AV66CadRcpDepartamento = "";
         AV69CadRcpCidade = "";
         AV71CadRcpEndPais = "";
         AV81PaisCodigo = "";
         AV72CadRcpEndDstEntrega = "";
         AV65CadRcpEmail = "";
         AV70CadRcpInfoAdicional = "";
         AV58SDTBRead = new SdtSDTBread(context);
         // Keeps the request's session object for later reads and writes of session values.
         AV27WebSession = context.GetSession();
         AV73EmpRuc = "";
         scmdbuf = "";
         // Each buffer is a one-element array because getResults always writes index 0 of the
         // current row. The arrays with an n prefix hold the null flags of nullable columns.
         H006V2_A156EmpRuc = new String[] {""} ;
         H006V2_A979EmpEmailArchivos = new short[1] ;
         H006V2_n979EmpEmailArchivos = new bool[] {false} ;
         A156EmpRuc = "";
         // Default for the company attachment setting until a cursor read replaces it.
         AV75EmpEmailArchivos = 2;
         AV37SDTDIG036Entrada = new SdtSDTDIG036Entrada(context);
         AV38SDTDIG036Saida = new SdtSDTDIG036Saida(context);
         AV83ErrorDsc = "";
         AV110EmailCollection = new GxSimpleCollection<string>();
         GXt_objcol_char3 = new GxSimpleCollection<string>();
         AV111auxEmail = "";
         AV108SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         H006V3_A257RecCodigo = new long[1] ;
         H006V3_A258RecRUC = new String[] {""} ;
         H006V3_A156EmpRuc = new String[] {""} ;
         A258RecRUC = "";
         AV21SDTDIG003Entrada = new SdtSDTDIG003Entrada(context);
         AV43SDTDIG003Saida = new SdtSDTDIG003Saida(context);
         AV89Descricao = "";
         AV102SessionReceptorDig = "";
         H006V4_A257RecCodigo = new long[1] ;
         H006V4_A265RecAtivo = new String[] {""} ;
         H006V4_A258RecRUC = new String[] {""} ;
         H006V4_A156EmpRuc = new String[] {""} ;
         H006V4_A972RecEmail = new String[] {""} ;
         H006V4_n972RecEmail = new bool[] {false} ;
         H006V4_A973RecRazSocial = new String[] {""} ;
         H006V4_n973RecRazSocial = new bool[] {false} ;
         A265RecAtivo = "";
         A972RecEmail = "";
         A973RecRazSocial = "";
         H006V5_A257RecCodigo = new long[1] ;
         H006V5_A258RecRUC = new String[] {""} ;
         H006V5_A156EmpRuc = new String[] {""} ;
         H006V6_A875PaisDescricao = new String[] {""} ;
         H006V6_A874PaisCodigo = new String[] {""} ;
         A875PaisDescricao = "";
         A874PaisCodigo = "";
         AV54SDTDIG038Saida_Pais = new SdtSDTDIG038Saida_Pais(context);
         AV100MsgErrorDsc = "";
         AV87RecRazSocial = "";
         AV88RecEmail = "";
         AV42ErroDsc = "";
         AV82SDTDadosRutDGI = new SdtSDTDadosRUTDGI(context);
         AV93SDTDadosRUTDGI_Erros = new SdtSDTDadosRUTDGI_ErrosItem(context);
         AV90RcpEstadoActividad = "";
         AV85SDTDadosRutDGI_Contactos = new SdtSDTDadosRUTDGI_ContactosItem(context);
         Gx_msg = "";
         GXt_char1 = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         lblTextblock189_Jsonclick = "";
         lblTxtcadrcptipdocdsc_Jsonclick = "";
         lblTextblock188_Jsonclick = "";
         bttBtnconsultarut_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTxbrcpendpais_Jsonclick = "";
         lblTxbrcpenddstentrega_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTxtcadrcpemlarchivos_Jsonclick = "";
         lblTxtajudaemlarchivos_Jsonclick = "";
         bttBtngravar_Jsonclick = "";
         lblTxbmensagem2_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // Buffer order must match cursor order in evdevio__default: H006V2 through H006V6 map to
         // cursors 0 through 4, and each array set must match that cursor's getResults slots.
         pr_default = new DataStoreProvider(context, new evdevio__default(),
            new Object[][] {
                new Object[] {
               H006V2_A156EmpRuc, H006V2_A979EmpEmailArchivos, H006V2_n979EmpEmailArchivos
               }
               , new Object[] {
               H006V3_A257RecCodigo, H006V3_A258RecRUC, H006V3_A156EmpRuc
               }
               , new Object[] {
               H006V4_A257RecCodigo, H006V4_A265RecAtivo, H006V4_A258RecRUC, H006V4_A156EmpRuc, H006V4_A972RecEmail, H006V4_n972RecEmail, H006V4_A973RecRazSocial, H006V4_n973RecRazSocial
               }
               , new Object[] {
               H006V5_A257RecCodigo, H006V5_A258RecRUC, H006V5_A156EmpRuc
               }
               , new Object[] {
               H006V6_A875PaisDescricao, H006V6_A874PaisCodigo
               }
            }
         );
         AV121Pgmdesc = "Registro del Receptor";
         AV120Pgmname = "EVDEVIO";
         AV121Pgmdesc = "Registro del Receptor";
         AV120Pgmname = "EVDEVIO";
         context.Gx_err = 0;
         // The grid table starts hidden and the message and grid fields start disabled, overriding
         // the enabled and visible values that initialize_properties assigns.
         tblTblsdtdig038saida_Visible = 0;
         edtavPaiscodigo_Enabled = 0;
         edtavCtlmsgcod_Enabled = 0;
         edtavCtlmsgdsc_Enabled = 0;
         edtavCtlpaiscodigo_Enabled = 0;
         edtavCtlpaisdescricao_Enabled = 0;
      }

      /// <summary>
      /// Document-type code bound to the combo, whose values are 0 to 7.
      /// </summary>
      private short AV62CadRcpTipDoc ;
      private short AV74CadRcpEmlArchivos ;
      private short subGrid1_Backcolorstyle ;
      private short A979EmpEmailArchivos ;
      private short AV75EmpEmailArchivos ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private int tblTblsdtdig038saida_Visible ;
      private int edtavPaiscodigo_Enabled ;
      private int edtavCtlmsgcod_Enabled ;
      private int edtavCtlmsgdsc_Enabled ;
      /// <summary>
      /// Row count field for grid 85; this file never assigns it.
      /// </summary>
      private int nRC_GXsfl_85 ;
      /// <summary>
      /// The numeric current row index of grid 85, starting at 1. It must stay in step with
      /// sGXsfl_85_idx, which sendrow_852 updates right after changing it.
      /// </summary>
      private int nGXsfl_85_idx=1 ;
      private int edtavCtlpaiscodigo_Enabled ;
      private int edtavCtlpaisdescricao_Enabled ;
      private int edtavPaiscodigo_Visible ;
      private int edtavCadrcptipdocdsc_Visible ;
      private int lblTxtcadrcptipdocdsc_Visible ;
      private int bttBtnconsultarut_Visible ;
      private int edtavCadrcpnrodocumento_Enabled ;
      private int edtavCadrcptipdocdsc_Enabled ;
      private int edtavCadrcprazsocial_Enabled ;
      private int edtavCadrcpemail_Enabled ;
      private int edtavCadrcpendereco_Enabled ;
      private int edtavCadrcpdepartamento_Enabled ;
      private int edtavCadrcpcodpostal_Enabled ;
      private int edtavCadrcpcidade_Enabled ;
      private int edtavCadrcpendpais_Enabled ;
      private int edtavCadrcpinfoadicional_Enabled ;
      private int edtavCadrcpenddstentrega_Enabled ;
      private int bttBtngravar_Enabled ;
      private int lblTxtajudaemlarchivos_Visible ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Allowselection ;
      private int subGrid1_Allowhovering ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Collapsed ;
      /// <summary>
      /// Position in AV53SDTDIG038Saida's Paises collection of the item that sendrow_852 and
      /// sendsecurityrow_852 read.
      /// </summary>
      private int AV117GXV3 ;
      private int subGrid1_Backcolor ;
      private int AV119GXV5 ;
      private int idxLst ;
      private int subGrid1_Allbackcolor ;
      private long GRID1_nFirstRecordOnPage ;
      private long AV56TotalRegistros ;
      private long GXt_int2 ;
      private long AV86AuxOk ;
      private String wcpOAV59TelaOrigem ;
      private String wcpOAV57Modo ;
      private String wcpOAV101HashCFE ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String GXKey ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXEncryptionTmp ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String divDivchamadapag_Internalname ;
      private String TempTags ;
      private String lblTxttitulo_Internalname ;
      private String divConteiner_all_Internalname ;
      private String lblTxbmensagem_Internalname ;
      private String sStyleString ;
      private String tblTable3_Internalname ;
      private String tblTblconteiner_chamadapag_Internalname ;
      private String lblTxbmensagem_Jsonclick ;
      private String divDivconteudoboxmeio_Internalname ;
      private String divDivbtnrodape_Internalname ;
      private String bttBtnvoltar_Internalname ;
      private String bttBtnvoltar_Jsonclick ;
      private String ClassString ;
      private String StyleString ;
      private String tblTblsdtdig038saida_Internalname ;
      /// <summary>
      /// Four-digit padded form of nGXsfl_85_idx, used in control names, gxrow and the hash field
      /// name.
      /// </summary>
      private String sGXsfl_85_idx="0001" ;
      private String edtavCtlmsgcod_Internalname ;
      private String ROClassString ;
      private String edtavCtlmsgdsc_Internalname ;
      private String AV68CadRcpCodPais ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV121Pgmdesc ;
      private String AV120Pgmname ;
      private String GXDecQS ;
      private String hsh ;
      private String AV81PaisCodigo ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private String Gx_msg ;
      private String GXt_char1 ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavCtlmsgcod_Jsonclick ;
      private String subGrid1_Internalname ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String subGrid1_Header ;
      private String edtavCtlpaiscodigo_Internalname ;
      private String edtavCtlpaisdescricao_Internalname ;
      private String lblTextblock189_Internalname ;
      private String lblTextblock189_Jsonclick ;
      private String cmbavCadrcptipdoc_Internalname ;
      private String lblTxtcadrcptipdocdsc_Internalname ;
      private String lblTxtcadrcptipdocdsc_Jsonclick ;
      private String edtavCadrcptipdocdsc_Internalname ;
      private String edtavCadrcptipdocdsc_Jsonclick ;
      private String lblTextblock188_Internalname ;
      private String lblTextblock188_Jsonclick ;
      private String edtavCadrcpnrodocumento_Internalname ;
      private String bttBtnconsultarut_Internalname ;
      private String bttBtnconsultarut_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavCadrcprazsocial_Internalname ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String edtavCadrcpendereco_Internalname ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock14_Jsonclick ;
      private String edtavCadrcpdepartamento_Internalname ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String edtavCadrcpcidade_Internalname ;
      private String lblTextblock15_Internalname ;
      private String lblTextblock15_Jsonclick ;
      private String edtavCadrcpcodpostal_Internalname ;
      private String lblTextblock19_Internalname ;
      private String lblTextblock19_Jsonclick ;
      private String cmbavCadrcpcodpais_Internalname ;
      private String lblTxbrcpendpais_Internalname ;
      private String lblTxbrcpendpais_Jsonclick ;
      private String edtavCadrcpendpais_Internalname ;
      private String edtavPaiscodigo_Internalname ;
      private String edtavPaiscodigo_Jsonclick ;
      private String lblTxbrcpenddstentrega_Internalname ;
      private String lblTxbrcpenddstentrega_Jsonclick ;
      private String edtavCadrcpenddstentrega_Internalname ;
      private String lblTextblock16_Internalname ;
      private String lblTextblock16_Jsonclick ;
      private String edtavCadrcpemail_Internalname ;
      private String lblTextblock17_Internalname ;
      private String lblTextblock17_Jsonclick ;
      private String edtavCadrcpinfoadicional_Internalname ;
      private String lblTxtcadrcpemlarchivos_Internalname ;
      private String lblTxtcadrcpemlarchivos_Jsonclick ;
      private String cmbavCadrcpemlarchivos_Internalname ;
      private String divSctcadrcpemlarchivos_Internalname ;
      private String lblTxtajudaemlarchivos_Internalname ;
      private String lblTxtajudaemlarchivos_Jsonclick ;
      private String bttBtngravar_Internalname ;
      private String bttBtngravar_Jsonclick ;
      private String lblTxbmensagem2_Internalname ;
      private String lblTxbmensagem2_Jsonclick ;
      private String lblTxttitulo_Jsonclick ;
      private String AV77CadRcpTipDocDsc ;
      private String AV63CadRcpNroDocumento ;
      private String AV61CadRcpRazSocial ;
      private String AV64CadRcpEndereco ;
      private String AV66CadRcpDepartamento ;
      private String AV69CadRcpCidade ;
      private String AV71CadRcpEndPais ;
      private String AV72CadRcpEndDstEntrega ;
      private String AV65CadRcpEmail ;
      private String AV70CadRcpInfoAdicional ;
      private String A265RecAtivo ;
      private String A972RecEmail ;
      private String A973RecRazSocial ;
      private String A875PaisDescricao ;
      private String A874PaisCodigo ;
      private String AV83ErrorDsc ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool wbStart ;
      private bool AV31sdt_error_isOk ;
      private bool AV49IsUsedInCFEEdition ;
      private bool AV48Opcao_Incluir ;
      private bool AV14SessionError ;
      private bool returnInSub ;
      private bool gxdyncontrolsrefreshing ;
      private bool GXt_boolean4 ;
      private bool GXt_boolean5 ;
      private bool n979EmpEmailArchivos ;
      private bool AV26enviarArqPDF ;
      private bool OK ;
      private bool AV98EnviadoEmpresaEmail ;
      private bool n258RecRUC ;
      private bool n972RecEmail ;
      private bool n973RecRazSocial ;
      private bool GXt_boolean6 ;
      private String AV59TelaOrigem ;
      private String AV36DocFiscalUyID ;
      private String AV57Modo ;
      private String AV104HashCFE ;
      private String AV76CadRcpTipDocIdXML ;
      private String AV73EmpRuc ;
      private String AV6Id_Documento_Parcial ;
      private String AV111auxEmail ;
      private String A258RecRUC ;
      private String AV89Descricao ;
      private String AV102SessionReceptorDig ;
      private String AV16ParSiteMapFolder ;
      private String AV17ParSiteMapFile ;
      private String AV100MsgErrorDsc ;
      private String AV87RecRazSocial ;
      private String AV88RecEmail ;
      private String AV42ErroDsc ;
      private String AV90RcpEstadoActividad ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Property set that is rebuilt for each row in sendsecurityrow_852; its string form is what
      /// gets hashed.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      private IGxSession AV27WebSession ;
      private GxSimpleCollection<String> AV110EmailCollection ;
      private GxSimpleCollection<String> GXt_objcol_char3 ;
      /// <summary>
      /// Data store that runs evdevio__default's cursors and fills the H006V buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] H006V2_A156EmpRuc ;
      private short[] H006V2_A979EmpEmailArchivos ;
      private bool[] H006V2_n979EmpEmailArchivos ;
      private long[] H006V3_A257RecCodigo ;
      private String[] H006V3_A258RecRUC ;
      private String[] H006V3_A156EmpRuc ;
      private long[] H006V4_A257RecCodigo ;
      private String[] H006V4_A265RecAtivo ;
      private String[] H006V4_A258RecRUC ;
      private String[] H006V4_A156EmpRuc ;
      private String[] H006V4_A972RecEmail ;
      private bool[] H006V4_n972RecEmail ;
      private String[] H006V4_A973RecRazSocial ;
      private bool[] H006V4_n973RecRazSocial ;
      private long[] H006V5_A257RecCodigo ;
      private String[] H006V5_A258RecRUC ;
      private String[] H006V5_A156EmpRuc ;
      private String[] H006V6_A875PaisDescricao ;
      private String[] H006V6_A874PaisCodigo ;
      private SdtVariaveisGlobais AV23VariaveisGlobais ;
      private SdtSDTDIG038Entrada AV52SDTDIG038Entrada ;
      private SdtSDTDIG038Saida AV53SDTDIG038Saida ;
      private SdtSDTBlkEmailValidacao AV108SDTBlkEmailValidacao ;
      private SdtSDTDIG003Entrada AV21SDTDIG003Entrada ;
      private SdtSDTDIG003Saida AV43SDTDIG003Saida ;
      private SdtSDTDIG036Entrada AV37SDTDIG036Entrada ;
      private SdtSDTDIG036Saida AV38SDTDIG036Saida ;
      private SdtSDTDIG038Saida_Pais AV54SDTDIG038Saida_Pais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtSDTBread AV58SDTBRead ;
      private SdtSDTDadosRUTDGI AV82SDTDadosRutDGI ;
      private SdtSDTDadosRUTDGI_ErrosItem AV93SDTDadosRUTDGI_Erros ;
      private SdtSDTDadosRUTDGI_ContactosItem AV85SDTDadosRutDGI_Contactos ;
   }

   /// <summary>
   /// Supplies the SQL cursors for evdevio. Cursor number k maps to def[k], to case k in getResults
   /// and to buffer group k in evdevio.initialize. The five cursors are H006V2 to H006V6, and all
   /// of them are SELECT statements.
   /// </summary>
   public class evdevio__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions if needed before indexing def, so the first call cannot find def
         // null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so one set of definitions is shared by all instances. It is filled on first use and
    /// reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH006V2;
          // Parameter names must match the @ placeholders in the SQL text. Company and receptor
          // RUC values are NChar(20), and the receptor key is Int64.
          prmH006V2 = new Object[] {
          new ParDef("@AV73EmpRuc",GXType.NChar,20,0)
          };
          Object[] prmH006V3;
          prmH006V3 = new Object[] {
          new ParDef("@AV73EmpRuc",GXType.NChar,20,0) ,
          new ParDef("@AV21SDTDIG003Entrada_Key",GXType.Int64,8,0)
          };
          Object[] prmH006V4;
          prmH006V4 = new Object[] {
          new ParDef("@AV73EmpRuc",GXType.NChar,20,0) ,
          new ParDef("@AV21SDTDIG003Entrada_Key",GXType.Int64,8,0)
          };
          Object[] prmH006V5;
          prmH006V5 = new Object[] {
          new ParDef("@A258RecRUC",GXType.NChar,20,0) ,
          new ParDef("@AV73EmpRuc",GXType.NChar,20,0)
          };
          Object[] prmH006V6;
          // The country query takes no parameters and reads all of TBPais.
          prmH006V6 = new Object[] {
          };
          // The five cursors in order: the company's attachment setting by RUC; a receptor's code
          // and RUC by company and code; the same receptor with active flag, email and company
          // name; receptors matching a RUC within the company; and all countries sorted by
          // description.
          def= new CursorDef[] {
              new CursorDef("H006V2", "SELECT EmpRuc, EmpEmailArchivos FROM TBEmpresa_ConsolaWeb WHERE EmpRuc = @AV73EmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006V2,1,0,false,false,false )
             ,new CursorDef("H006V3", "SELECT RecCodigo, RecRUC, EmpRuc FROM TBReceptor WHERE EmpRuc = @AV73EmpRuc and RecCodigo = @AV21SDTDIG003Entrada_Key ORDER BY RecCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006V3,1,0,false,true,false )
             ,new CursorDef("H006V4", "SELECT RecCodigo, RecAtivo, RecRUC, EmpRuc, RecEmail, RecRazSocial FROM TBReceptor WHERE EmpRuc = @AV73EmpRuc and RecCodigo = @AV21SDTDIG003Entrada_Key ORDER BY RecCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006V4,1,0,false,true,false )
             ,new CursorDef("H006V5", "SELECT RecCodigo, RecRUC, EmpRuc FROM TBReceptor WHERE (RecRUC = @A258RecRUC) AND (EmpRuc = @AV73EmpRuc) ORDER BY RecRUC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006V5,2,0,false,false,false )
             ,new CursorDef("H006V6", "SELECT PaisDescricao, PaisCodigo FROM TBPais ORDER BY PaisDescricao ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006V6,100,0,false,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current result row into the buffers of the given cursor. Result columns are
    /// numbered from 1, buffer slots from 0, and each value goes into element 0 of its array. Any
    /// cursor number other than 0 to 4 matches no case and leaves the buffers as they were.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 2 (EmpEmailArchivos) may be null. Its flag is read with wasNull(2) right
             // after the value and stored in buf[2], which is H006V2_n979EmpEmailArchivos.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 20);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             // Eight slots for six columns. The nullable RecEmail (column 5) and RecRazSocial
             // (column 6) are each followed by their wasNull flag, in the same order as the H006V4
             // buffers.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((String[]) buf[3])[0] = rslt.getString(4, 20);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 100);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 20);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             // Description comes before code, matching both the SELECT column order and the H006V6
             // buffer order.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getString(1, 100);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                return;
       }
    }

 }

}
