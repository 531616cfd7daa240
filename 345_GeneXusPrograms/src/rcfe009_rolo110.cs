/*
 * Draws the references section of a printed report: a title box, an optional four-column heading,
 * then one row per reference item or, for a global reference, its reason text split into rows. The
 * caller passes in a report structure plus its current line, page and output, and gets the line
 * and page back advanced, so this section continues on the caller's page. Every band first calls
 * HU40, which starts a new page when the band would pass the page's line limit. A second class,
 * pcfe128, takes an adenda string and, when it contains markup, reads it with an XML reader and
 * joins the non-blank values with "|", returning the original text on any read error or empty
 * result.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that renders the references block; every draw goes through getPrinter() at Gx_line,
   /// the current vertical position, which is advanced by each band's height after the band is
   /// drawn.
   /// </summary>
   public class rcfe009_rolo110 : GXProcedure
   {
      public rcfe009_rolo110( )
      {
         // Standalone constructor with its own context; IsMain true makes cleanup close that
         // context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public rcfe009_rolo110( IGxContext context )
      {
         // Shares the caller's context; IsMain false leaves its connections open for the caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, prints, then writes the advanced line and page back so the
      /// caller keeps drawing below this section. initialize runs after the fields are set and does
      /// not touch Gx_line, Gx_page or Gx_out, so the incoming position survives.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           ref int aP1_Gx_line ,
                           ref int aP2_Gx_page ,
                           ref string aP3_Gx_out )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute but with no Gx_out parameter; the Gx_out it assigns and returns comes
      /// from this instance's field of the same name.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs the print on a thread-pool thread with a fresh instance whose context takes this
      /// one's submit settings; the call returns at once, and the values written back are this
      /// instance's fields, not results of the queued run.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe009_rolo110 objrcfe009_rolo110;
         objrcfe009_rolo110 = new rcfe009_rolo110();
         objrcfe009_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe009_rolo110.Gx_line = aP1_Gx_line;
         objrcfe009_rolo110.Gx_page = aP2_Gx_page;
         objrcfe009_rolo110.Gx_out = aP3_Gx_out;
         objrcfe009_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe009_rolo110.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrcfe009_rolo110) ;
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log under "Design" and rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe009_rolo110) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Fallback margins give 60 printable lines (66 minus 6) until the printer reports its own
         // values just below.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // pnuc010 takes the document type and fills seven type flags.
            new GeneXus.Programs.pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            // Reserves a 20-unit gap before the section; HU40 may start a new page first.
            HU40( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            // Holds "N" until the title is drawn, so the title and column heading print once, for
            // the first item only.
            AV76ImprimiuCabecalhoReferencia = "N";
            // Set after the first global item's reason text is drawn; any later item with
            // indicator 1 then goes to the table-row branch.
            AV172isJaImprimiuGlobal = false;
            AV178GXV1 = 1;
            // 1-based walk over the reference items; with no items only the 20-unit gap and the
            // final page check happen.
            while ( AV178GXV1 <= AV124SDTCFE001.gxTpr_Refer.Count )
            {
               AV127SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV124SDTCFE001.gxTpr_Refer.Item(AV178GXV1));
               AV41CFERefIndGlobal = AV127SDTCFE001_Refer.gxTpr_Cferefindglobal;
               // The title depends on the first item alone: indicator 1 gives "REFERENCIA GLOBAL",
               // any other value "REFERENCIAS".
               if ( StringUtil.StrCmp(AV76ImprimiuCabecalhoReferencia, "N") == 0 )
               {
                  if ( AV41CFERefIndGlobal == 1 )
                  {
                     HU40( false, 17) ;
                     getPrinter().GxDrawRect(4, Gx_line, 389, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("REFERENCIA GLOBAL", 69, Gx_line, 324, Gx_line+16, 1, 0, 0, 2);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  else
                  {
                     HU40( false, 17) ;
                     getPrinter().GxDrawRect(4, Gx_line, 389, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("REFERENCIAS", 69, Gx_line, 324, Gx_line+16, 1, 0, 0, 2);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  AV76ImprimiuCabecalhoReferencia = "S";
                  // Column heading: vertical rules at x 4, 97, 196, 300 and 389 bound the TIPO,
                  // NUMERO, SERIE and FECHA columns, then a 1-unit horizontal rule closes the row.
                  // Skipped when the first item is global.
                  if ( ! ( AV127SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 ) )
                  {
                     HU40( false, 19) ;
                     getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(97, Gx_line+1, 97, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(196, Gx_line+1, 196, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(300, Gx_line+1, 300, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText("TIPO", 7, Gx_line+2, 95, Gx_line+18, 1, 0, 0, 2);
                     getPrinter().GxDrawText("NUMERO", 120, Gx_line+2, 175, Gx_line+18, 1, 0, 0, 2);
                     getPrinter().GxDrawText("SERIE", 232, Gx_line+1, 267, Gx_line+17, 1, 0, 0, 2);
                     getPrinter().GxDrawText("FECHA", 309, Gx_line+2, 380, Gx_line+18, 1, 0, 0, 2);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                     HU40( false, 1) ;
                     getPrinter().GxDrawLine(4, Gx_line, 389, Gx_line, 1, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+1);
                  }
               }
               if ( AV41CFERefIndGlobal == 1 && ! AV172isJaImprimiuGlobal )
               {
                  // pcfe027 receives the reason text and 60 and returns a count plus a collection;
                  // items 1..count are each drawn as a 19-unit row between the outer borders.
                  // AV72i is incremented before the read, so the collection is read 1-based.
                  new GeneXus.Programs.pcfe027(context ).execute(  AV127SDTCFE001_Refer.gxTpr_Cferefmotivo, 60, out  AV90linhas, out  AV140textos) ;
                  AV72i = 0;
                  while ( AV72i < AV90linhas )
                  {
                     AV72i = (short)(AV72i+1);
                     AV119Referencia = (string)(AV140textos.Item(AV72i));
                     HU40( false, 19) ;
                     getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV119Referencia, "")), 7, Gx_line+1, 387, Gx_line+18, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  AV172isJaImprimiuGlobal = true;
               }
               else
               {
                  // Type code 0 prints an empty type; any other code is turned into text by
                  // pnuc105 (with 13 as its second argument) and then upper-cased.
                  if ( ! ( 0 == AV127SDTCFE001_Refer.gxTpr_Cfereftipdoc ) )
                  {
                     GXt_char1 = AV44CFERefTipDoc;
                     new GeneXus.Programs.pnuc105(context ).execute(  AV127SDTCFE001_Refer.gxTpr_Cfereftipdoc, 13, out  GXt_char1) ;
                     AV44CFERefTipDoc = GXt_char1;
                  }
                  else
                  {
                     AV44CFERefTipDoc = "";
                  }
                  AV44CFERefTipDoc = StringUtil.Upper( AV44CFERefTipDoc);
                  AV43CFERefSerie = AV127SDTCFE001_Refer.gxTpr_Cferefserie;
                  AV42CFERefNro = AV127SDTCFE001_Refer.gxTpr_Cferefnro;
                  AV40CFERefData = AV127SDTCFE001_Refer.gxTpr_Cferefdata;
                  // Table row: 19 units for the four cells plus a 1-unit rule below, so each item
                  // takes 20 units, with rules at the same x positions as the heading.
                  HU40( false, 19) ;
                  getPrinter().GxDrawLine(300, Gx_line, 300, Gx_line+18, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(196, Gx_line, 196, Gx_line+18, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(97, Gx_line, 97, Gx_line+18, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+18, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+18, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV44CFERefTipDoc, "")), 7, Gx_line, 95, Gx_line+18, 1, 0, 0, 0);
                  // "ZZZZZZ9" blanks leading zeros for up to seven digits and LTrim drops the
                  // padding, so 42 prints as "42"; serie uses "@!" for upper case and the date
                  // "99/99/9999".
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42CFERefNro), "ZZZZZZ9")), 120, Gx_line, 175, Gx_line+18, 1, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV43CFERefSerie, "@!")), 232, Gx_line, 267, Gx_line+18, 1, 0, 0, 0);
                  getPrinter().GxDrawText(context.localUtil.Format(AV40CFERefData, "99/99/9999"), 309, Gx_line, 380, Gx_line+18, 1, 0, 0, 0);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+19);
                  HU40( false, 1) ;
                  getPrinter().GxDrawLine(4, Gx_line, 389, Gx_line, 1, 0, 0, 0, 0);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
               }
               AV178GXV1 = (int)(AV178GXV1+1);
            }
            // AV41CFERefIndGlobal still holds the last item's indicator, so the closing rule is
            // drawn only when the title was printed and the last item was global.
            if ( ( StringUtil.StrCmp(AV76ImprimiuCabecalhoReferencia, "S") == 0 ) && ( AV41CFERefIndGlobal == 1 ) )
            {
               HU40( false, 1) ;
               getPrinter().GxDrawLine(4, Gx_line, 389, Gx_line, 1, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
            }
            // Zero-height check: breaks the page only if the position already exceeds the limit or
            // skip units are pending.
            HU40( false, 0) ;
         }
         catch ( ProcessInterruptedException exc )
         {
         }
         finally
         {
         }
         // Runs after the try block, also when the print stopped with ProcessInterruptedException,
         // which is caught and ignored.
         cleanup();
      }

      /// <summary>
      /// Page-break guard called before each band of Inc units; when the band does not fit it ends
      /// the current page and moves Gx_line to the top margin of a new one.
      /// </summary>
      protected void HU40( bool bFoot ,
                           int Inc )
      {
         // Loops while skip units are pending or the band would pass P_lines. Example: P_lines 60,
         // Gx_line 50, Inc 19 gives 69 > 60, so a new page starts and the band draws at its top.
         while ( ToSkip > 0 || ( Gx_line + Inc > P_lines ) )
         {
            // The band still fits, so one pending skip is consumed by moving down a single unit.
            if ( Gx_line + Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // Gx_page is 0 before the first page, so no page is ended before the first one
               // starts.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  // With bFoot true the method returns after ending the page without starting a
                  // new one; every call in this class passes false.
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               // The new page starts below the top margin: M_top lines of lineHeight units each.
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage();
               break;
            }
         }
         // Tells the printer the current page number whether or not a break happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// CloseOpenCursors is empty here; connections are closed only when this instance owns its
      /// context, then exitApplication ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working variables and the context error code; the shared line, page and output
      /// fields are left as execute set them.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV76ImprimiuCabecalhoReferencia = "";
         AV127SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
         AV140textos = new GxSimpleCollection<string>();
         AV119Referencia = "";
         AV44CFERefTipDoc = "";
         GXt_char1 = "";
         AV43CFERefSerie = "";
         AV40CFERefData = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private short AV41CFERefIndGlobal ;
      private short AV90linhas ;
      private short AV72i ;
      /// <summary>
      /// Vertical position in the units given to the draw calls; shared with the caller through
      /// execute's ref parameters.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Largest position a band may reach on a page before HU40 starts a new one.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending single-unit advances that HU40 consumes while the band still fits.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// 1-based index into the reference items collection.
      /// </summary>
      private int AV178GXV1 ;
      private int AV42CFERefNro ;
      private string GXt_char1 ;
      private DateTime AV40CFERefData ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      private bool AV172isJaImprimiuGlobal ;
      private string AV76ImprimiuCabecalhoReferencia ;
      private string AV119Referencia ;
      private string AV44CFERefTipDoc ;
      private string AV43CFERefSerie ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private GxSimpleCollection<string> AV140textos ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTCFE001_ReferItem AV127SDTCFE001_Refer ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
   }

   /// <summary>
   /// Procedure that turns an adenda string into "|"-joined values, returning the input unchanged
   /// when it has no markup or cannot be read cleanly.
   /// </summary>
   public class pcfe128 : GXProcedure
   {
      public pcfe128( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pcfe128( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are set to empty before initialize and executePrivate, so a run that reads nothing
      /// still returns defined strings.
      /// </summary>
      public void execute( string aP0_InCFEAdenda ,
                           out string aP1_OutCFEAdenda ,
                           out string aP2_OutErrorDsc )
      {
         this.AV11InCFEAdenda = aP0_InCFEAdenda;
         this.AV12OutCFEAdenda = "" ;
         this.AV13OutErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
         aP2_OutErrorDsc=this.AV13OutErrorDsc;
      }

      /// <summary>
      /// Same flow as execute; the error description is the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_InCFEAdenda ,
                                out string aP1_OutCFEAdenda )
      {
         this.AV11InCFEAdenda = aP0_InCFEAdenda;
         this.AV12OutCFEAdenda = "" ;
         this.AV13OutErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
         aP2_OutErrorDsc=this.AV13OutErrorDsc;
         return AV13OutErrorDsc ;
      }

      /// <summary>
      /// Runs on a thread-pool thread with a fresh instance; the outputs written back are this
      /// instance's empty strings, not results of the queued run.
      /// </summary>
      public void executeSubmit( string aP0_InCFEAdenda ,
                                 out string aP1_OutCFEAdenda ,
                                 out string aP2_OutErrorDsc )
      {
         pcfe128 objpcfe128;
         objpcfe128 = new pcfe128();
         objpcfe128.AV11InCFEAdenda = aP0_InCFEAdenda;
         objpcfe128.AV12OutCFEAdenda = "" ;
         objpcfe128.AV13OutErrorDsc = "" ;
         objpcfe128.context.SetSubmitInitialConfig(context);
         objpcfe128.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcfe128) ;
         aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
         aP2_OutErrorDsc=this.AV13OutErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe128) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The trimmed copy is used for the "<" test and for parsing; any fallback returns the
         // untrimmed input.
         AV8AuxCFEAdenda = StringUtil.Trim( AV11InCFEAdenda);
         // No "<" after trimming means plain text, which is returned as given, e.g. "ABC 123".
         if ( StringUtil.StringSearch( AV8AuxCFEAdenda, "<", 1) == 0 )
         {
            AV12OutCFEAdenda = AV11InCFEAdenda;
            cleanup();
            if (true) return;
         }
         // CDATA markers and that exact comment are removed so their contents read as ordinary
         // text.
         AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "<![CDATA[", "");
         AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "]]>", "");
         AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "<!--Optional:-->", "");
         // Wrapping everything in one TMP_Adenda root lets fragments with several top-level
         // elements or bare text load as a single document; the loop below stops at this root's
         // node of type 2.
         AV8AuxCFEAdenda = "<TMP_Adenda>" + AV8AuxCFEAdenda + "</TMP_Adenda>";
         AV16XMLReader.OpenFromString(AV8AuxCFEAdenda);
         /* Execute user subroutine: 'FETCH.NODE' */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // The first read leaves the reader on the wrapper root; when that node is simple its
         // value is the whole result.
         if ( AV16XMLReader.IsSimple != 0 )
         {
            AV12OutCFEAdenda = AV16XMLReader.Value;
         }
         else
         {
            if ( ( AV15TagNodeType != 2 ) && ! AV16XMLReader.EOF && ( AV16XMLReader.ErrCode == 0 ) )
            {
               /* Execute user subroutine: 'FETCH.NODE' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // Stops on a type-2 node named TMP_Adenda, at end of input or on a reader error;
               // S111 always resets AV9ErrorCode to 0, so errors end the loop through the reader's
               // ErrCode.
               while ( ( AV9ErrorCode == 0 ) && ( ( StringUtil.StrCmp(AV14TagName, "TMP_Adenda") != 0 ) || ( AV15TagNodeType != 2 ) ) && ! AV16XMLReader.EOF && ( AV16XMLReader.ErrCode == 0 ) )
               {
                  if ( ( AV15TagNodeType != 2 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLReader.Value)) )
                  {
                     // Each non-blank value on a node not of type 2 is appended with a trailing
                     // "|", so values X and Y give "X|Y|".
                     AV12OutCFEAdenda = AV12OutCFEAdenda + AV16XMLReader.Value + "|";
                  }
                  /* Execute user subroutine: 'FETCH.NODE' */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
            }
         }
         AV16XMLReader.Close();
         // Any recorded read error or a blank result discards the partial output and returns the
         // original input; the error text still goes back in aP2_OutErrorDsc.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13OutErrorDsc)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12OutCFEAdenda)) )
         {
            AV12OutCFEAdenda = AV11InCFEAdenda;
         }
         cleanup();
      }

      /// <summary>
      /// Advances the reader one node and copies its type, local name and error state. An error is
      /// appended as " code - description.", with the code padded to three characters, so error 5
      /// with text X adds "   5 - X.".
      /// </summary>
      protected void S111( )
      {
         /* 'FETCH.NODE' Routine */
         AV16XMLReader.Read();
         AV15TagNodeType = (short)(AV16XMLReader.NodeType);
         AV14TagName = AV16XMLReader.LocalName;
         AV9ErrorCode = AV16XMLReader.ErrCode;
         AV10ErrorDsc = AV16XMLReader.ErrDescription;
         if ( AV9ErrorCode != 0 )
         {
            AV13OutErrorDsc = AV13OutErrorDsc + " " + StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0) + " - " + AV10ErrorDsc + ".";
            AV9ErrorCode = 0;
            AV10ErrorDsc = "";
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The XML reader is created per run with the application's physical path.
      /// </summary>
      public override void initialize( )
      {
         AV8AuxCFEAdenda = "";
         AV16XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV14TagName = "";
         AV10ErrorDsc = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Node type of the last read; compared with 2 to find the wrapper root's closing node.
      /// </summary>
      private short AV15TagNodeType ;
      private short AV9ErrorCode ;
      private bool returnInSub ;
      private string AV11InCFEAdenda ;
      private string AV8AuxCFEAdenda ;
      private string AV12OutCFEAdenda ;
      private string AV13OutErrorDsc ;
      private string AV14TagName ;
      private string AV10ErrorDsc ;
      private string aP1_OutCFEAdenda ;
      private string aP2_OutErrorDsc ;
      private GeneXus.XML.GXXMLReader AV16XMLReader ;
   }

}
