/*
 * Sets up a web component that shows invoice-item values read-only in a free-style grid named
 * GRID1. init_default_properties builds each control's internal name from sPrefix plus a fixed id,
 * and initialize_properties calls it before setting captions, visibility, enabled flags and grid
 * styling. InitializeDynEvents registers, for each client event, its handler and the variables
 * that travel in and out. initialize allocates every string and object field, then disables all
 * item fields and hides the sequence field, which is the opposite of the values
 * initialize_properties sets for the same flags. cleanup closes cursors, and closes connections
 * only when the component is the main object.
 */
using GeneXus.Drawing;
using System.Drawing.Printing;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class renvivel013 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each internal name is sPrefix followed by a fixed upper-case id. With an empty prefix the
      /// name field is "vCFEITENOME"; with a prefix such as "W0012" it becomes "W0012vCFEITENOME",
      /// so two instances on one page get distinct ids.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock33_Internalname = sPrefix+"TEXTBLOCK33";
         divSection13_Internalname = sPrefix+"SECTION13";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         edtavCfeitenome_Internalname = sPrefix+"vCFEITENOME";
         divSection2_Internalname = sPrefix+"SECTION2";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         edtavCfeitedescricao_Internalname = sPrefix+"vCFEITEDESCRICAO";
         divSection6_Internalname = sPrefix+"SECTION6";
         edtavCfeiteseq_Internalname = sPrefix+"vCFEITESEQ";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         edtavCfeitevalunitario_Internalname = sPrefix+"vCFEITEVALUNITARIO";
         divSection7_Internalname = sPrefix+"SECTION7";
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5";
         edtavCfeitequantidade_Internalname = sPrefix+"vCFEITEQUANTIDADE";
         divSection8_Internalname = sPrefix+"SECTION8";
         lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14";
         edtavCfeiteunimedida_Internalname = sPrefix+"vCFEITEUNIMEDIDA";
         divSection9_Internalname = sPrefix+"SECTION9";
         lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17";
         edtavCfeitepercadicional_Internalname = sPrefix+"vCFEITEPERCADICIONAL";
         divSection10_Internalname = sPrefix+"SECTION10";
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12";
         edtavCfeitevaladicional_Internalname = sPrefix+"vCFEITEVALADICIONAL";
         divSection11_Internalname = sPrefix+"SECTION11";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         cmbavCfeiteindfaturacao_Internalname = sPrefix+"vCFEITEINDFATURACAO";
         divSctcfeiteindfaturacao_Internalname = sPrefix+"SCTCFEITEINDFATURACAO";
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15";
         edtavCfeitepercdesconto_Internalname = sPrefix+"vCFEITEPERCDESCONTO";
         divSection1_Internalname = sPrefix+"SECTION1";
         lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16";
         edtavCfeitevaldesconto_Internalname = sPrefix+"vCFEITEVALDESCONTO";
         divSection3_Internalname = sPrefix+"SECTION3";
         lblTxtcfeiteageresponsavel_Internalname = sPrefix+"TXTCFEITEAGERESPONSAVEL";
         cmbavCfeiteageresponsavel_Internalname = sPrefix+"vCFEITEAGERESPONSAVEL";
         divSctcfeiteageresponsavel_Internalname = sPrefix+"SCTCFEITEAGERESPONSAVEL";
         lblTxtiteouttaxa_Internalname = sPrefix+"TXTITEOUTTAXA";
         edtavCfeiteouttaxa_Internalname = sPrefix+"vCFEITEOUTTAXA";
         divDivcfeiteouttaxa_Internalname = sPrefix+"DIVCFEITEOUTTAXA";
         lblTxtiteoutvalor_Internalname = sPrefix+"TXTITEOUTVALOR";
         edtavCfeiteoutvalor_Internalname = sPrefix+"vCFEITEOUTVALOR";
         divDivcfeiteoutvalor_Internalname = sPrefix+"DIVCFEITEOUTVALOR";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         edtavCfeitencm_Internalname = sPrefix+"vCFEITENCM";
         divSection5_Internalname = sPrefix+"SECTION5";
         cellCellvalncm_Internalname = sPrefix+"CELLVALNCM";
         lblTextblock18_Internalname = sPrefix+"TEXTBLOCK18";
         edtavCfeiteimesi_Internalname = sPrefix+"vCFEITEIMESI";
         divSection14_Internalname = sPrefix+"SECTION14";
         lblTextblock150_Internalname = sPrefix+"TEXTBLOCK150";
         edtavCfeitevalitem_Internalname = sPrefix+"vCFEITEVALITEM";
         divSection60_Internalname = sPrefix+"SECTION60";
         cellCellvalitem_Internalname = sPrefix+"CELLVALITEM";
         tblTable2_Internalname = sPrefix+"TABLE2";
         divSection12_Internalname = sPrefix+"SECTION12";
         tblTable1_Internalname = sPrefix+"TABLE1";
         // The form's id is prefixed too, so it cannot clash with the host page's form.
         Form.Internalname = sPrefix+"FORM";
         // "GRID1" must match the grid id used in the event names and the GRID1_ paging parameters
         // registered in InitializeDynEvents.
         subGrid1_Internalname = sPrefix+"GRID1";
      }

      /// <summary>
      /// Sets the display defaults: the theme, then internal names, captions, Jsonclick, Visible
      /// and Enabled flags, and grid styling. Visible and Enabled are integers where 1 means on and
      /// 0 means off.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default "Blank" theme is set only when there is no prefix; a prefixed instance
         // leaves the theme alone.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank", false);
         }
         // Internal names are assigned before any other property, so every control already has its
         // prefixed id.
         init_default_properties( ) ;
         // 0 keeps the free-style grid from being collapsed.
         subGrid1_Allowcollapsing = 0;
         // These Spanish captions are the labels shown beside each item field.
         lblTextblock150_Caption = "Valor por Ítem";
         lblTextblock18_Caption = "Valor del IMESI";
         lblTextblock13_Caption = "NCM";
         lblTxtiteoutvalor_Caption = "Valor otra tasa/IVA sobre fictos";
         lblTxtiteouttaxa_Caption = "Otra tasa/IVA sobre fictos";
         lblTxtcfeiteageresponsavel_Caption = "Indicador Agente/Responsable";
         lblTextblock16_Caption = "Valor del descuento";
         lblTextblock15_Caption = "Porcentaje de Descuento";
         lblTextblock1_Caption = "Indicador Facturación";
         lblTextblock12_Caption = "Valor del recargo";
         lblTextblock17_Caption = "Porcentaje de recargo";
         lblTextblock14_Caption = "Unidad de Medida";
         lblTextblock5_Caption = "Cantidad";
         lblTextblock7_Caption = "Valor unitario";
         lblTextblock4_Caption = "Descripción";
         lblTextblock3_Caption = "Ver más detalles del ítem";
         lblTextblock11_Caption = "Nombre";
         // Each field gets an empty Jsonclick and is made visible and enabled here. The formulas
         // at the end of initialize set the same Enabled flags to 0.
         edtavCfeitevalitem_Jsonclick = "";
         edtavCfeitevalitem_Visible = 1;
         edtavCfeitevalitem_Enabled = 1;
         edtavCfeiteimesi_Jsonclick = "";
         edtavCfeiteimesi_Visible = 1;
         edtavCfeiteimesi_Enabled = 1;
         edtavCfeitencm_Jsonclick = "";
         edtavCfeitencm_Visible = 1;
         edtavCfeitencm_Enabled = 1;
         divSection5_Visible = 1;
         lblTextblock13_Visible = 1;
         edtavCfeiteoutvalor_Jsonclick = "";
         edtavCfeiteoutvalor_Enabled = 1;
         lblTxtiteoutvalor_Visible = 1;
         edtavCfeiteouttaxa_Jsonclick = "";
         edtavCfeiteouttaxa_Enabled = 1;
         lblTxtiteouttaxa_Visible = 1;
         cmbavCfeiteageresponsavel_Jsonclick = "";
         // The combo boxes keep Visible and Enabled on the control object itself rather than in
         // separate fields, so that object must already exist when this runs.
         cmbavCfeiteageresponsavel.Visible = 1;
         cmbavCfeiteageresponsavel.Enabled = 1;
         edtavCfeitevaldesconto_Jsonclick = "";
         edtavCfeitevaldesconto_Visible = 1;
         edtavCfeitevaldesconto_Enabled = 1;
         edtavCfeitepercdesconto_Jsonclick = "";
         edtavCfeitepercdesconto_Visible = 1;
         edtavCfeitepercdesconto_Enabled = 1;
         cmbavCfeiteindfaturacao_Jsonclick = "";
         cmbavCfeiteindfaturacao.Visible = 1;
         cmbavCfeiteindfaturacao.Enabled = 1;
         edtavCfeitevaladicional_Jsonclick = "";
         edtavCfeitevaladicional_Visible = 1;
         edtavCfeitevaladicional_Enabled = 1;
         edtavCfeitepercadicional_Jsonclick = "";
         edtavCfeitepercadicional_Visible = 1;
         edtavCfeitepercadicional_Enabled = 1;
         edtavCfeiteunimedida_Jsonclick = "";
         edtavCfeiteunimedida_Visible = 1;
         edtavCfeiteunimedida_Enabled = 1;
         edtavCfeitequantidade_Jsonclick = "";
         edtavCfeitequantidade_Visible = 1;
         edtavCfeitequantidade_Enabled = 1;
         edtavCfeitevalunitario_Jsonclick = "";
         edtavCfeitevalunitario_Visible = 1;
         edtavCfeitevalunitario_Enabled = 1;
         edtavCfeiteseq_Jsonclick = "";
         // The sequence field is made visible here, but initialize hides it (Visible 0) in its
         // formulas block.
         edtavCfeiteseq_Enabled = 1;
         edtavCfeiteseq_Visible = 1;
         edtavCfeitedescricao_Visible = 1;
         edtavCfeitedescricao_Enabled = 1;
         edtavCfeitenome_Jsonclick = "";
         edtavCfeitenome_Visible = 1;
         edtavCfeitenome_Enabled = 1;
         // The grid and the two "other tax" wrappers get their CSS classes here.
         // "ReadonlyDetalhes" marks the other-tax rate and value blocks as read-only detail areas.
         subGrid1_Class = "FreeStyleGrid";
         divDivcfeiteoutvalor_Class = "ReadonlyDetalhes";
         divDivcfeiteouttaxa_Class = "ReadonlyDetalhes";
         // Width 100 with a border width of 0 and back-colour style 0.
         subGrid1_Width = 100;
         subGrid1_Borderwidth = 0;
         subGrid1_Backcolorstyle = 0;
         // These two visibility flags are also inputs to the REFRESH event, so their values are
         // sent back with each refresh.
         edtavCfeiteoutvalor_Visible = 1;
         edtavCfeiteouttaxa_Visible = 1;
      }

      /// <summary>
      /// Returning false opts this component out of the base class's single-page-application
      /// handling.
      /// </summary>
      protected override bool IsSpaSupported()
      {
         return false;
      }

      /// <summary>
      /// Each event is registered in two calls: the first opens an object with its handler and
      /// iparms, and the second appends ",oparms:[...]}". The two fragments only make a complete
      /// object when joined in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // A refresh receives the grid's first-record and end-of-file paging state, the two
         // other-tax visibility flags, the item data object and the prefix, and returns nothing.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'edtavCfeiteouttaxa_Visible',ctrl:'vCFEITEOUTTAXA',prop:'Visible'},{av:'edtavCfeiteoutvalor_Visible',ctrl:'vCFEITEOUTVALOR',prop:'Visible'},{av:'AV27SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'sPrefix'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The 'MAIS DETALHES' handler E122G2 reads the table parameter, the data object and the
         // item sequence. The mask ZZ9 allows at most three digits, for example 7 or 125.
         setEventMetadata("'MAIS DETALHES'","{handler:'E122G2',iparms:[{av:'AV31TabelnorteRia',fld:'vTABELNORTERIA',pic:''},{av:'AV27SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV26CFEIteSeq',fld:'vCFEITESEQ',pic:'ZZ9'}]");
         setEventMetadata("'MAIS DETALHES'",",oparms:[]}");
         // E132G2 reads the data object and writes back one row's fields plus the NCM label and
         // section visibility. The mask 'ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999' shows a quantity of 1234.5 as
         // 1,234.500, and the other-value mask gives two decimals.
         setEventMetadata("GRID1.LOAD","{handler:'E132G2',iparms:[{av:'AV27SDTCFE001',fld:'vSDTCFE001',pic:''}]");
         setEventMetadata("GRID1.LOAD",",oparms:[{av:'AV26CFEIteSeq',fld:'vCFEITESEQ',pic:'ZZ9'},{av:'AV14CFEIteNome',fld:'vCFEITENOME',pic:''},{av:'AV11CFEIteDescricao',fld:'vCFEITEDESCRICAO',pic:''},{av:'cmbavCfeiteindfaturacao'},{av:'AV12CFEIteIndFaturacao',fld:'vCFEITEINDFATURACAO',pic:'Z9'},{av:'cmbavCfeiteageresponsavel'},{av:'AV13CFEIteAgeResponsavel',fld:'vCFEITEAGERESPONSAVEL',pic:''},{av:'AV15CFEIteQuantidade',fld:'vCFEITEQUANTIDADE',pic:'ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999'},{av:'AV33CFEIteOutValor',fld:'vCFEITEOUTVALOR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99'},{av:'AV16CFEIteUniMedida',fld:'vCFEITEUNIMEDIDA',pic:''},{av:'AV17CFEIteValUnitario',fld:'vCFEITEVALUNITARIO',pic:''},{av:'AV18CFEItePercDesconto',fld:'vCFEITEPERCDESCONTO',pic:''},{av:'AV19CFEIteValDesconto',fld:'vCFEITEVALDESCONTO',pic:''},{av:'AV20CFEItePercAdicional',fld:'vCFEITEPERCADICIONAL',pic:''},{av:'AV21CFEIteValAdicional',fld:'vCFEITEVALADICIONAL',pic:''},{av:'AV32CFEIteOutTaxa',fld:'vCFEITEOUTTAXA',pic:''},{av:'AV24CFEIteValItem',fld:'vCFEITEVALITEM',pic:''},{av:'AV25CFEIteIMESI',fld:'vCFEITEIMESI',pic:''},{av:'AV35CFEIteNCM',fld:'vCFEITENCM',pic:''},{av:'lblTextblock13_Visible',ctrl:'TEXTBLOCK13',prop:'Visible'},{av:'divSection5_Visible',ctrl:'SECTION5',prop:'Visible'}]}");
         // The two combo validations take no inputs and return no outputs.
         setEventMetadata("VALIDV_CFEITEINDFATURACAO","{handler:'Validv_Cfeiteindfaturacao',iparms:[]");
         setEventMetadata("VALIDV_CFEITEINDFATURACAO",",oparms:[]}");
         setEventMetadata("VALIDV_CFEITEAGERESPONSAVEL","{handler:'Validv_Cfeiteageresponsavel',iparms:[]");
         setEventMetadata("VALIDV_CFEITEAGERESPONSAVEL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Cfeitevalitem',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are closed on every cleanup. Connections are closed only when IsMain, so an
      /// embedded instance leaves them open for whatever object runs it.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Every string field starts as "" and every object field is allocated, so rendering and
      /// event code never meet a null.
      /// </summary>
      public override void initialize( )
      {
         // The item data object is created against the current context; the grid load reads it and
         // REFRESH sends it back.
         AV27SDTCFE001 = new SdtSDTCFE001(context);
         wcpOAV31TabelnorteRia = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
         sStyleString = "";
         Form = new GeneXus.Http.GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV14CFEIteNome = "";
         AV11CFEIteDescricao = "";
         AV17CFEIteValUnitario = "";
         AV16CFEIteUniMedida = "";
         AV20CFEItePercAdicional = "";
         AV21CFEIteValAdicional = "";
         AV18CFEItePercDesconto = "";
         AV19CFEIteValDesconto = "";
         // The agent/responsible value starts as "0" rather than "", so its combo begins on the
         // "0" entry instead of an empty one.
         AV13CFEIteAgeResponsavel = "0";
         AV32CFEIteOutTaxa = "";
         AV35CFEIteNCM = "";
         AV25CFEIteIMESI = "";
         AV24CFEIteValItem = "";
         GXDecQS = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // The window object and the single item holder are created up front so handlers can fill
         // them without allocating.
         AV10Window = new GeneXus.Application.GXWindow();
         AV34CFETotTipMoeda = "";
         AV28SDTCFE001_Iten = new SdtSDTCFE001_ItensItem(context);
         GXt_char5 = "";
         lblTextblock33_Jsonclick = "";
         // Two separate message lists are created, named BackMsgLst and LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlAV27SDTCFE001 = "";
         sCtrlAV31TabelnorteRia = "";
         Grid1Row = new GeneXus.WebControls.GXWebRow();
         subGrid1_Linesclass = "";
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         ROClassString = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         GXCCtl = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTxtcfeiteageresponsavel_Jsonclick = "";
         lblTxtiteouttaxa_Jsonclick = "";
         lblTxtiteoutvalor_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock150_Jsonclick = "";
         subGrid1_Header = "";
         Grid1Column = new GeneXus.WebControls.GXWebColumn();
         /* GeneXus formulas. */
         edtavCfeiteseq_Visible = 0;
         edtavCfeitenome_Enabled = 0;
         edtavCfeitedescricao_Enabled = 0;
         edtavCfeiteseq_Enabled = 0;
         edtavCfeitevalunitario_Enabled = 0;
         edtavCfeitequantidade_Enabled = 0;
         edtavCfeiteunimedida_Enabled = 0;
         edtavCfeitepercadicional_Enabled = 0;
         edtavCfeitevaladicional_Enabled = 0;
         cmbavCfeiteindfaturacao.Enabled = 0;
         edtavCfeitepercdesconto_Enabled = 0;
         edtavCfeitevaldesconto_Enabled = 0;
         cmbavCfeiteageresponsavel.Enabled = 0;
         edtavCfeiteouttaxa_Enabled = 0;
         edtavCfeiteoutvalor_Enabled = 0;
         edtavCfeitencm_Enabled = 0;
         edtavCfeiteimesi_Enabled = 0;
         edtavCfeitevalitem_Enabled = 0;
      }
   }

}
