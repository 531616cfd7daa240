/*
 * Sets up a web component that shows one day's tax totals (untaxed, exempt, collected and VAT
 * amounts by rate, withheld amount, tax credit and overall total) as read-only fields inside a
 * free-style grid. init_default_properties prefixes every control name with sPrefix, and
 * initialize_properties then applies captions, read-only flags and grid styling. initialize gives
 * every field a non-null starting value and builds the one-element row buffers before handing them
 * to a DataStoreProvider. hrpt005__default holds that provider's single query, which filters on
 * four key variables, and copies each fetched column into those buffers. cleanup releases the
 * cursors, and the connections only when the component is the main object.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Web.UI;

namespace GeneXus.Programs
{
   public partial class hrpt005 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds each control's internal name by joining sPrefix to a fixed suffix. With sPrefix
      /// "W0010", the title label becomes "W0010TXTTITULO"; with an empty prefix it is just
      /// "TXTTITULO". Several instances on one page therefore get distinct names, provided their
      /// prefixes differ.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = sPrefix+"TXTTITULO";
         lblTxbcabecalho2_Internalname = sPrefix+"TXBCABECALHO2";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         edtavRestotcoddgisucur_Internalname = sPrefix+"vRESTOTCODDGISUCUR";
         edtavPagocuentatercerosdsc_Internalname = sPrefix+"vPAGOCUENTATERCEROSDSC";
         divDivpagocuenta2_Internalname = sPrefix+"DIVPAGOCUENTA2";
         lblTxtrestotmntnogrv_Internalname = sPrefix+"TXTRESTOTMNTNOGRV";
         edtavRestotmntnogrv_Internalname = sPrefix+"vRESTOTMNTNOGRV";
         divDivrestotmntnogrv_Internalname = sPrefix+"DIVRESTOTMNTNOGRV";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         edtavRestotmntimpperc_Internalname = sPrefix+"vRESTOTMNTIMPPERC";
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8";
         edtavRestotmntivatasamin_Internalname = sPrefix+"vRESTOTMNTIVATASAMIN";
         lblTxtresmntivatasamin_Internalname = sPrefix+"TXTRESMNTIVATASAMIN";
         edtavResmntivatasamin_Internalname = sPrefix+"vRESMNTIVATASAMIN";
         divDivresmntivatasamin_Internalname = sPrefix+"DIVRESMNTIVATASAMIN";
         lblTxtrestotmntivatasabas_Internalname = sPrefix+"TXTRESTOTMNTIVATASABAS";
         edtavRestotmntivatasabas_Internalname = sPrefix+"vRESTOTMNTIVATASABAS";
         divDivrestotmntivatasabas_Internalname = sPrefix+"DIVRESTOTMNTIVATASABAS";
         lblTxtresmntivatasabas_Internalname = sPrefix+"TXTRESMNTIVATASABAS";
         edtavResmntivatasabas_Internalname = sPrefix+"vRESMNTIVATASABAS";
         divDivresmntivatasabas_Internalname = sPrefix+"DIVRESMNTIVATASABAS";
         lblTxtrestotmntivaotra_Internalname = sPrefix+"TXTRESTOTMNTIVAOTRA";
         edtavRestotmntivaotra_Internalname = sPrefix+"vRESTOTMNTIVAOTRA";
         divDivrestotmntivaotra_Internalname = sPrefix+"DIVRESTOTMNTIVAOTRA";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         edtavResmntivaotra_Internalname = sPrefix+"vRESMNTIVAOTRA";
         lblTxtrestotmntivaensusp_Internalname = sPrefix+"TXTRESTOTMNTIVAENSUSP";
         edtavRestotmntivaensusp_Internalname = sPrefix+"vRESTOTMNTIVAENSUSP";
         divDivrestotmntivaensusp_Internalname = sPrefix+"DIVRESTOTMNTIVAENSUSP";
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5";
         edtavRestotmntexpyasim_Internalname = sPrefix+"vRESTOTMNTEXPYASIM";
         divSection3_Internalname = sPrefix+"SECTION3";
         lblTxtrestotmntretenido_Internalname = sPrefix+"TXTRESTOTMNTRETENIDO";
         edtavRestotmntretenido_Internalname = sPrefix+"vRESTOTMNTRETENIDO";
         divDivrestotmntretenido_Internalname = sPrefix+"DIVRESTOTMNTRETENIDO";
         lblTxtrestotmntcreditofiscal_Internalname = sPrefix+"TXTRESTOTMNTCREDITOFISCAL";
         edtavRestotmntcreditofiscal_Internalname = sPrefix+"vRESTOTMNTCREDITOFISCAL";
         divDivrestotmntcreditofiscal_Internalname = sPrefix+"DIVRESTOTMNTCREDITOFISCAL";
         lblTxtrestotmnttotal_Internalname = sPrefix+"TXTRESTOTMNTTOTAL";
         lblTxtrestotmnttotalajuda_Internalname = sPrefix+"TXTRESTOTMNTTOTALAJUDA";
         tblTable2_Internalname = sPrefix+"TABLE2";
         edtavRestotmnttotal_Internalname = sPrefix+"vRESTOTMNTTOTAL";
         divDivrestotmnttotal_Internalname = sPrefix+"DIVRESTOTMNTTOTAL";
         tblTable1_Internalname = sPrefix+"TABLE1";
         // The form and the grid also take the prefix, so client-side lookups for an embedded
         // instance must use the prefixed names.
         Form.Internalname = sPrefix+"FORM";
         subGrid1_Internalname = sPrefix+"GRID1";
      }

      public override void initialize_properties( )
      {
         // The default theme "Blank" is set only when sPrefix is empty; an instance with a
         // non-empty prefix leaves the theme unchanged.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
         }
         // Fills in the prefixed internal names before the remaining defaults are assigned.
         init_default_properties( ) ;
         // Zero turns collapsing off for the free-style grid that hosts the totals layout.
         subGrid1_Allowcollapsing = 0;
         lblTxtrestotmnttotalajuda_Caption = "txtResTotMntTotalAjuda";
         // Captions are fixed Spanish literals and are not looked up at run time.
         lblTxtrestotmnttotal_Caption = "Monto Total";
         lblTxtrestotmntcreditofiscal_Caption = "Monto Crédito Fiscal";
         lblTxtrestotmntretenido_Caption = "Monto Retenido/Percibido";
         lblTextblock5_Caption = "Monto Exportación y Asimiladas";
         lblTxtrestotmntivaensusp_Caption = "Monto IVA Suspenso";
         lblTextblock13_Caption = "Monto IVA Otra Tasa";
         lblTxtrestotmntivaotra_Caption = "Subtotal gravado IVA Otra Tasa/IVA sobre fictos";
         // The 22% and 10% in these captions are literal text; they are not built from the
         // ResIVATasaBas or ResIVATasaMin values the query reads.
         lblTxtresmntivatasabas_Caption = "Monto IVA Tasa Básica (22%)";
         lblTxtrestotmntivatasabas_Caption = "\tSubtotal gravado Tasa Básica";
         lblTxtresmntivatasamin_Caption = "Monto IVA Tasa Mínima (10%)";
         lblTextblock8_Caption = "Subtotal gravado Tasa Mínima";
         lblTextblock6_Caption = "Monto Impuesto Percibido";
         lblTxtrestotmntnogrv_Caption = "Monto No Gravado";
         lblTextblock3_Caption = "Código de la sucursal de la DGI";
         lblTxbcabecalho2_Caption = "Totales del día";
         // For every totals field, an empty Jsonclick and Enabled set to 0 make it a display-only
         // box with no client click handler. A field set back to 1 would become editable.
         edtavRestotmnttotal_Jsonclick = "";
         edtavRestotmnttotal_Enabled = 0;
         lblTxtrestotmnttotalajuda_Caption = "txtResTotMntTotalAjuda";
         edtavRestotmntcreditofiscal_Jsonclick = "";
         edtavRestotmntcreditofiscal_Enabled = 0;
         edtavRestotmntretenido_Jsonclick = "";
         edtavRestotmntretenido_Enabled = 0;
         edtavRestotmntexpyasim_Jsonclick = "";
         edtavRestotmntexpyasim_Enabled = 0;
         edtavRestotmntivaensusp_Jsonclick = "";
         edtavRestotmntivaensusp_Enabled = 0;
         edtavResmntivaotra_Jsonclick = "";
         edtavResmntivaotra_Enabled = 0;
         edtavRestotmntivaotra_Jsonclick = "";
         edtavRestotmntivaotra_Enabled = 0;
         edtavResmntivatasabas_Jsonclick = "";
         edtavResmntivatasabas_Enabled = 0;
         edtavRestotmntivatasabas_Jsonclick = "";
         edtavRestotmntivatasabas_Enabled = 0;
         edtavResmntivatasamin_Jsonclick = "";
         edtavResmntivatasamin_Enabled = 0;
         edtavRestotmntivatasamin_Jsonclick = "";
         edtavRestotmntivatasamin_Enabled = 0;
         edtavRestotmntimpperc_Jsonclick = "";
         edtavRestotmntimpperc_Enabled = 0;
         edtavRestotmntnogrv_Jsonclick = "";
         edtavRestotmntnogrv_Enabled = 0;
         edtavPagocuentatercerosdsc_Jsonclick = "";
         edtavPagocuentatercerosdsc_Enabled = 0;
         // The block that wraps the third-party payment description starts out visible.
         divDivpagocuenta2_Visible = 1;
         edtavRestotcoddgisucur_Jsonclick = "";
         edtavRestotcoddgisucur_Enabled = 0;
         lblTxbcabecalho2_Caption = "Totales del día";
         // A width of 100 with no border and back-colour style 0 lets the single grid row fill its
         // container without visible grid chrome.
         subGrid1_Class = "FreeStyleGrid";
         subGrid1_Width = 100;
         subGrid1_Borderwidth = 0;
         subGrid1_Backcolorstyle = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
         }
      }

      /// <summary>
      /// Returning false makes the framework serve this component through full requests rather than
      /// single-page-application partial navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers which client-side values travel with each event.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // On REFRESH, the client sends the grid paging state, the totals collection, each table
         // attribute with its picture and type, the four key variables AV5 to AV8 and sPrefix. The
         // metadata string is split across two calls that are joined in order, so the first call
         // opens the JSON object and the second closes it.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV9SDTRPT001ResumoTotaisCollection',fld:'vSDTRPT001RESUMOTOTAISCOLLECTION',pic:''},{av:'A388RptRucEmi',fld:'RPTRUCEMI',pic:'',type:'char'},{av:'AV5RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'A389RptDtaAssinatura',fld:'RPTDTAASSINATURA',pic:'',type:'date'},{av:'AV6RptDtaAssinatura',fld:'vRPTDTAASSINATURA',pic:'',type:'date'},{av:'A390RptSeq',fld:'RPTSEQ',pic:'ZZZZ9',type:'int'},{av:'AV7RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'},{av:'A394ResTipCFE',fld:'RESTIPCFE',pic:'ZZ9',type:'int'},{av:'AV8ResTipCFE',fld:'vRESTIPCFE',pic:'ZZ9',type:'int'},{av:'A400ResTotDtaEmissao',fld:'RESTOTDTAEMISSAO',pic:'',type:'date'},{av:'A399ResTotSeq',fld:'RESTOTSEQ',pic:'ZZ9',type:'int'},{av:'A401ResTotCodDGISucur',fld:'RESTOTCODDGISUCUR',pic:'ZZZ9',type:'int'},{av:'A402ResTotMntNoGrv',fld:'RESTOTMNTNOGRV',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A403ResTotMntExpyAsim',fld:'RESTOTMNTEXPYASIM',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A404ResTotMntImpPerc',fld:'RESTOTMNTIMPPERC',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A405ResTotMntIVAenSusp',fld:'RESTOTMNTIVAENSUSP',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A406ResTotMntIVATasaMin',fld:'RESTOTMNTIVATASAMIN',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A407ResTotMntIVATasaBas',fld:'RESTOTMNTIVATASABAS',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A408ResTotMntIVAOtra',fld:'RESTOTMNTIVAOTRA',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A409ResMntIVATasaMin',fld:'RESMNTIVATASAMIN',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A410ResMntIVATasaBas',fld:'RESMNTIVATASABAS',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A411ResMntIVAOtra',fld:'RESMNTIVAOTRA',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A412ResIVATasaMin',fld:'RESIVATASAMIN',pic:'Z9',type:'int'},{av:'A413ResIVATasaBas',fld:'RESIVATASABAS',pic:'Z9',type:'int'},{av:'A414ResTotMntTotal',fld:'RESTOTMNTTOTAL',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A415ResTotMntRetenido',fld:'RESTOTMNTRETENIDO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A1200ResTotMntCreditoFiscal',fld:'RESTOTMNTCREDITOFISCAL',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'A1635ResPagosCtaTerceros',fld:'RESPAGOSCTATERCEROS',pic:'9',type:'int'},{av:'sPrefix',type:'char'}]");
         // The empty oparms list means that, according to this metadata, a refresh returns no
         // variables to the client.
         setEventMetadata("REFRESH",",oparms:[]}");
         // The validation handler for the total field is registered with no input or output
         // parameters.
         setEventMetadata("NULL","{handler:'Validv_Restotmnttotal',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only when IsMain is true, so an instance
      /// embedded in another object leaves the shared connections open for its host.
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
      /// Gives every field a non-null value before any request logic runs: strings start as "",
      /// dates as DateTime.MinValue, and objects as new instances.
      /// </summary>
      public override void initialize( )
      {
         // The collection is typed to SdtSDTRPT001_ResumoItem_TotaisItem and starts empty. It is
         // the same collection that the REFRESH metadata ships to and from the client.
         AV9SDTRPT001ResumoTotaisCollection = new GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem>( context, "SDTRPT001.ResumoItem.TotaisItem", "") ;
         wcpOAV5RptRucEmi = "";
         // The wcpO fields start at the same empty values as the parameters they track.
         wcpOAV6RptDtaAssinatura = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         A400ResTotDtaEmissao = DateTime.MinValue;
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         // The grid container, row and column objects are created here so the rendering code can
         // add content without null checks.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV30PagoCuentaTercerosDsc = "";
         GXDecQS = "";
         // A single totals item reused as the working record, separate from the collection.
         AV10SDTRPT001ResumoTotais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
         AV12ResTotDtaEmissao = DateTime.MinValue;
         // Each H003R2 array holds exactly one element and acts as the receive buffer for one
         // column of the current row. Every fetch overwrites element 0, so a value must be copied
         // out before the next fetch.
         H003R2_A394ResTipCFE = new short[1] ;
         H003R2_A390RptSeq = new int[1] ;
         H003R2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         H003R2_A388RptRucEmi = new string[] {""} ;
         H003R2_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
         H003R2_A399ResTotSeq = new short[1] ;
         H003R2_A401ResTotCodDGISucur = new short[1] ;
         H003R2_A402ResTotMntNoGrv = new decimal[1] ;
         H003R2_A403ResTotMntExpyAsim = new decimal[1] ;
         H003R2_A404ResTotMntImpPerc = new decimal[1] ;
         H003R2_A405ResTotMntIVAenSusp = new decimal[1] ;
         H003R2_A406ResTotMntIVATasaMin = new decimal[1] ;
         H003R2_A407ResTotMntIVATasaBas = new decimal[1] ;
         H003R2_A408ResTotMntIVAOtra = new decimal[1] ;
         H003R2_A409ResMntIVATasaMin = new decimal[1] ;
         H003R2_A410ResMntIVATasaBas = new decimal[1] ;
         H003R2_A411ResMntIVAOtra = new decimal[1] ;
         H003R2_A412ResIVATasaMin = new short[1] ;
         H003R2_A413ResIVATasaBas = new short[1] ;
         H003R2_A414ResTotMntTotal = new decimal[1] ;
         H003R2_A415ResTotMntRetenido = new decimal[1] ;
         H003R2_A1200ResTotMntCreditoFiscal = new decimal[1] ;
         H003R2_A1635ResPagosCtaTerceros = new short[1] ;
         // Holds the third-party payment flag for the current row, starting at zero.
         AV31ResPagosCtaTerceros = 0;
         lblTxttitulo_Jsonclick = "";
         // Two separate message lists, one of which can be saved while the other collects
         // messages.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The sCtrl fields start empty and hold control names for the five parameters when values
         // come from a containing component.
         sCtrlAV5RptRucEmi = "";
         sCtrlAV6RptDtaAssinatura = "";
         sCtrlAV7RptSeq = "";
         sCtrlAV8ResTipCFE = "";
         sCtrlAV9SDTRPT001ResumoTotaisCollection = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         TempTags = "";
         ROClassString = "";
         lblTxtrestotmntnogrv_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxtresmntivatasamin_Jsonclick = "";
         lblTxtrestotmntivatasabas_Jsonclick = "";
         lblTxtresmntivatasabas_Jsonclick = "";
         lblTxtrestotmntivaotra_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTxtrestotmntivaensusp_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTxtrestotmntretenido_Jsonclick = "";
         lblTxtrestotmntcreditofiscal_Jsonclick = "";
         lblTxtrestotmnttotal_Jsonclick = "";
         lblTxtrestotmnttotalajuda_Jsonclick = "";
         subGrid1_Header = "";
         Grid1Column = new GXWebColumn();
         // Binds the query helper to the row buffers. The order of the arrays in this list is the
         // buf index order that hrpt005__default.getResults writes to: buf[0] is ResTipCFE and
         // buf[22] is ResPagosCtaTerceros. Adding or moving a column means changing this list, the
         // SELECT column order and getResults together.
         pr_default = new DataStoreProvider(context, new hrpt005__default(),
            new Object[][] {
                new Object[] {
               H003R2_A394ResTipCFE, H003R2_A390RptSeq, H003R2_A389RptDtaAssinatura, H003R2_A388RptRucEmi, H003R2_A400ResTotDtaEmissao, H003R2_A399ResTotSeq, H003R2_A401ResTotCodDGISucur, H003R2_A402ResTotMntNoGrv, H003R2_A403ResTotMntExpyAsim, H003R2_A404ResTotMntImpPerc,
               H003R2_A405ResTotMntIVAenSusp, H003R2_A406ResTotMntIVATasaMin, H003R2_A407ResTotMntIVATasaBas, H003R2_A408ResTotMntIVAOtra, H003R2_A409ResMntIVATasaMin, H003R2_A410ResMntIVATasaBas, H003R2_A411ResMntIVAOtra, H003R2_A412ResIVATasaMin, H003R2_A413ResIVATasaBas, H003R2_A414ResTotMntTotal,
               H003R2_A415ResTotMntRetenido, H003R2_A1200ResTotMntCreditoFiscal, H003R2_A1635ResPagosCtaTerceros
               }
            }
         );
         /* GeneXus formulas. */
         lblTxtrestotmnttotalajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto ml5\"><span style=\"width:250px;\">El monto total es la suma de los valores Monto No Gravado + Monto Exportación y Asimiladas + Monto Impuesto Percibido + Monto IVA Suspenso + Monto IVA Tasa Mínima + Monto IVA Tasa Básica + Monto IVA Otra Tasa + Subtotal gravado Tasa Mínima (10%) + Subtotal gravado Tasa Básica (22%) + Subtotal gravado IVA Otra Tasa.</span></i>";
         // Every totals field is set read-only again after the help caption is applied, so all of
         // them stay display-only whatever was set before.
         edtavRestotcoddgisucur_Enabled = 0;
         edtavPagocuentatercerosdsc_Enabled = 0;
         edtavRestotmntnogrv_Enabled = 0;
         edtavRestotmntimpperc_Enabled = 0;
         edtavRestotmntivatasamin_Enabled = 0;
         edtavResmntivatasamin_Enabled = 0;
         edtavRestotmntivatasabas_Enabled = 0;
         edtavResmntivatasabas_Enabled = 0;
         edtavRestotmntivaotra_Enabled = 0;
         edtavResmntivaotra_Enabled = 0;
         edtavRestotmntivaensusp_Enabled = 0;
         edtavRestotmntexpyasim_Enabled = 0;
         edtavRestotmntretenido_Enabled = 0;
         edtavRestotmntcreditofiscal_Enabled = 0;
         edtavRestotmnttotal_Enabled = 0;
      }
   }

   /// <summary>
   /// Query definitions and result mapping for pr_default. The class holds no per-instance data;
   /// the cursor definitions are stored in a static array.
   /// </summary>
   public class hrpt005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definitions exist, then wraps the only definition in a forward-only
      /// ForEachCursor. Index 0 of the returned array is the cursor number that getResults
      /// receives.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance and request in the
      /// process.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Built lazily on first use. Later calls find def non-null and reuse the same
         // definitions.
         if ( def == null )
         {
            Object[] prmH003R2;
            // Parameter types and sizes line up with the key columns: a 12-character RUC, a date,
            // a 5-digit sequence and a 3-digit document type. The values are bound by the provider
            // in this order.
            prmH003R2 = new Object[] {
            new ParDef("@AV5RptRucEmi",GXType.Char,12,0) ,
            new ParDef("@AV6RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV7RptSeq",GXType.Int32,5,0) ,
            new ParDef("@AV8ResTipCFE",GXType.Int16,3,0)
            };
            // Reads every totals row whose four key columns equal the four parameters, with NOLOCK
            // so no shared locks are taken. Results are not cached (GxCacheFrequency.OFF). The
            // column order here fixes the 1-based ordinal used by each getter in getResults.
            def= new CursorDef[] {
                new CursorDef("H003R2", "SELECT [ResTipCFE], [RptSeq], [RptDtaAssinatura], [RptRucEmi], [ResTotDtaEmissao], [ResTotSeq], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros] FROM [TRPT001ResumoTotais] WITH (NOLOCK) WHERE [RptRucEmi] = @AV5RptRucEmi and [RptDtaAssinatura] = @AV6RptDtaAssinatura and [RptSeq] = @AV7RptSeq and [ResTipCFE] = @AV8ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003R2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current result row into the caller's buffer arrays. Column ordinal n goes to
      /// buf[n-1][0]. For example, getShort(1) fills the ResTipCFE buffer and getShort(23) fills
      /// the ResPagosCtaTerceros buffer. Each getter's type must match its array's element type, or
      /// the cast fails at run time.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 is the only cursor getCursors defines. The RUC is read with a length of
               // 12, matching its Char(12) parameter.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((short[]) buf[17])[0] = rslt.getShort(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
                  ((short[]) buf[22])[0] = rslt.getShort(23);
                  // Any cursor number other than 0 leaves the switch without writing to the
                  // buffers.
                  return;
         }
      }
   }

}
