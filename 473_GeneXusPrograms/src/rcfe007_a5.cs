/*
 * Prints one band of an electronic invoice report onto a shared printer page, then passes the same
 * position state on to rcfe003_a5. A caller passes the report SDT, display flags and the running
 * line, page and output values. execute copies them into fields, executePrivate draws and calls
 * onward, and the updated values are copied back out. S111 must run before drawing, because it
 * fills the label and value strings the band prints. HV70 runs before each drawing step and moves
 * to a new page when the next band would not fit within P_lines.
 */
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Report;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier;
using com.genexus;
using System;
using System.Web;
namespace GeneXus.Programs {
   public class rcfe007_a5 : GXWinProcedure
   {
      /// <summary>
      /// These standalone constructors build a private GxContext and set IsMain, so cleanup closes
      /// that context's connections when the run ends.
      /// </summary>
      public rcfe007_a5( int remoteHandle ,
                         ModelContext context )
         : base( remoteHandle ,context)
      {
         IsMain = true;
         this.context = new GxContext(  );
         DataStoreUtil.LoadDataStores( this.context );
         this.context.SetDefaultTheme("Blank");
      }

      public rcfe007_a5( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context );
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructors taking an IGxContext share the caller's context and clear IsMain, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public rcfe007_a5( IGxContext context )
         : base( -1, (ModelContext)null)
      {
         this.context = context;
         IsMain = false;
      }

      public rcfe007_a5( IGxContext context ,
                         int remoteHandle ,
                         ModelContext modelContext )
         : base( remoteHandle, modelContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every argument into a field, runs initialize then executePrivate, and writes the
      /// by-ref values back, so the caller sees the advanced line, page and line-count values.
      /// initialize resets only the label and value strings, so the copied arguments survive it.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           String aP3_TamanhoFonte ,
                           bool aP4_isNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV138isCFEEntrada = aP1_isCFEEntrada;
         this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV454TamanhoFonte = aP3_TamanhoFonte;
         this.AV150isNegrito = aP4_isNegrito;
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute, but the output string comes from the aP9_Gx_out field rather than a
      /// parameter, and it is also returned.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                String aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV138isCFEEntrada = aP1_isCFEEntrada;
         this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV454TamanhoFonte = aP3_TamanhoFonte;
         this.AV150isNegrito = aP4_isNegrito;
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs the work on a new instance queued to the thread pool with the caller's culture
      /// propagated, and returns without waiting for it. The by-ref outputs are then assigned from
      /// this instance's fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 String aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out )
      {
         rcfe007_a5 objrcfe007_a5;
         objrcfe007_a5 = new rcfe007_a5();
         objrcfe007_a5.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe007_a5.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe007_a5.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe007_a5.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe007_a5.AV150isNegrito = aP4_isNegrito;
         objrcfe007_a5.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe007_a5.AV236linhas = aP6_linhas;
         objrcfe007_a5.Gx_line = aP7_Gx_line;
         objrcfe007_a5.Gx_page = aP8_Gx_page;
         objrcfe007_a5.Gx_out = aP9_Gx_out;
         // The new instance got its own context from the parameterless constructor, so the submit
         // configuration is copied from this one before initialize runs.
         objrcfe007_a5.context.SetSubmitInitialConfig(context);
         objrcfe007_a5.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ),(Object)(objrcfe007_a5));
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance and, on any exception, writes it to the
      /// event log with a fixed message before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
             ((rcfe007_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Fallback page geometry of 66 lines less a 6-line bottom margin, giving 60, applies only
         // until the printer values below replace it.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // The report handler must be set before the printer is queried; the printer then
            // supplies the page length, line height and margins that HV70 uses.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            AV440EmpImpFonte = AV454TamanhoFonte;
            // pnuc010 turns the CFE type into document-kind flags; afterwards only the isRemito
            // and isExportacion results are read, by S111.
            new pnuc010(context, remoteHandle, jContext ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The purchase band is drawn when either the sale clause or the purchase id is
            // non-blank after trimming; with both blank, the band is skipped and no height is
            // added.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) ) )
            {
               // The decimal line count grows by 2 for this 20-unit band, separately from Gx_line,
               // so the caller's count stays in step with what was drawn.
               AV236linhas = (decimal)(AV236linhas+new decimal(2));
               // Passing 20 makes HV70 start a new page first if Gx_line + 20 would pass P_lines,
               // so the whole band lands on one page.
               HV70( false, 20) ;
               // A light grey filled box runs from x 6 to 549 with a divider at x 118. The clause
               // label and value sit left of the divider, the id nickname and id to its right. All
               // y values are offsets from Gx_line.
               getPrinter().GxDrawRect(6, Gx_line+0, 549, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(118, Gx_line+0, 118, Gx_line+20, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 8, Gx_line+3, 88, Gx_line+18, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "@!")), 91, Gx_line+3, 116, Gx_line+17, 0, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 244, Gx_line+3, 534, Gx_line+17, 0, 0, 0, 1) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 121, Gx_line+3, 241, Gx_line+18, 0, 0, 0, 0) ;
               // Gx_OldLine keeps the band's top while Gx_line moves past its 20-unit height, so
               // the next output starts below it.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            // The zero-height calls around rcfe003_a5 only apply any pending skip or page change
            // and tell the printer the current page. rcfe003_a5 receives Gx_line, Gx_page and the
            // line count by ref and continues from where this band ended.
            HV70( false, 0) ;
            new rcfe003_a5(context, remoteHandle, jContext ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HV70( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException ) {
         }
         cleanup();
      }

      /// <summary>
      /// Fills the strings the band prints from the CFE SDT; any field it leaves alone keeps the
      /// empty value set by initialize.
      /// </summary>
      protected void S111( )
      {
         AV191LblData = "FECHA:";
         AV234LblVencimento = "VENCIMIENTO:";
         AV186LblClausulaVenda = "INCOTERM:";
         AV213LblNumeroInterno = "NUMERO INTERNO:";
         // For any remito the travel-type text is set: type 2 gives INTERNO, and any other value,
         // zero included, gives VENTA. For every other document both strings are cleared.
         if ( ( AV154isRemito ) || ( AV154isRemito && AV143isExportacion && ( AV291SDTCFE001.gxTpr_Cfetiptranslado != 0 ) ) )
         {
            AV424TxtVencimento = "TIPO TRASLADO:";
            if ( AV291SDTCFE001.gxTpr_Cfetiptranslado == 2 )
            {
               AV48CFEDataVencimento = "INTERNO";
            }
            else
            {
               AV48CFEDataVencimento = "VENTA";
            }
         }
         else
         {
            AV424TxtVencimento = "";
            AV48CFEDataVencimento = "";
         }
         // The INCOTERM label shows only when a sale clause is present; otherwise the label is
         // blanked and the value keeps its initialized empty string.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) )
         {
            AV415TxtClausulaVenta = AV186LblClausulaVenda;
            AV53CFEExpClaVenta = AV291SDTCFE001.gxTpr_Cfeexpclaventa;
         }
         else
         {
            AV415TxtClausulaVenta = "";
         }
         // Without a purchase id, the nickname is cleared and the id keeps its empty initialized
         // value, so the band prints nothing right of the divider.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
         {
            AV9CFEIdCompraApodo = "";
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
            {
               // A nickname is upper-cased and given a colon, so 'oc' becomes 'OC: '. A blank
               // nickname falls back to the fixed NUMERO INTERNO label.
               AV9CFEIdCompraApodo = StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeidcompraapodo) + ": ";
            }
            else
            {
               AV9CFEIdCompraApodo = AV213LblNumeroInterno;
            }
            AV8CFEIdCompra = AV291SDTCFE001.gxTpr_Cfeidcompra;
         }
      }

      /// <summary>
      /// Page-fit check used before every drawing step; Inc is the height about to be drawn.
      /// Pending ToSkip steps advance Gx_line one unit at a time while the band still fits. Once
      /// Gx_line + Inc reaches P_lines, the open page is ended and a new one begins at M_top *
      /// lineHeight. Example with P_lines 60: Gx_line 50 with Inc 5 leaves the loop at once, while
      /// Gx_line 50 with Inc 20 gives 70 &gt; 60, so a new page starts.
      /// </summary>
      protected void HV70( bool bFoot ,
                           int Inc )
      {
         while ( ( ( ToSkip > 0 ) ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( ( Gx_line + Inc ) < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // Gx_page 0 means no page has begun yet, so the first call starts page 1 without
               // ending anything.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  // With bFoot set, the routine stops after ending the page, without starting a
                  // new one or calling setPage.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               break;
            }
         }
         // Tells the printer which page the following drawing belongs to, even when the position
         // did not move.
         getPrinter().setPage(Gx_page);
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain); exitApplication
      /// is called in both cases.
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
      /// Resets every label and value string, so S111 and the band start from empty values; the
      /// copied arguments are not touched.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         // This default is replaced by the caller's font size in executePrivate before anything
         // reads it.
         AV440EmpImpFonte = "P";
         AV415TxtClausulaVenta = "";
         AV53CFEExpClaVenta = "";
         AV8CFEIdCompra = "";
         AV9CFEIdCompraApodo = "";
         AV191LblData = "";
         AV234LblVencimento = "";
         AV186LblClausulaVenda = "";
         AV213LblNumeroInterno = "";
         AV424TxtVencimento = "";
         AV48CFEDataVencimento = "";
         context.Gx_err = 0;
      }

      private short AV79CFETipo ;
      /// <summary>
      /// Gx_line is the vertical position on the current page, which HV70 compares with P_lines
      /// (usable page height). ToSkip counts pending one-unit advances.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// Running line count shared with the caller by ref; it is kept apart from Gx_line and
      /// advanced in its own units.
      /// </summary>
      private decimal AV236linhas ;
      private String AV454TamanhoFonte ;
      private String AV440EmpImpFonte ;
      private String AV415TxtClausulaVenta ;
      private String AV53CFEExpClaVenta ;
      private String AV8CFEIdCompra ;
      private String AV9CFEIdCompraApodo ;
      private String AV191LblData ;
      private String AV234LblVencimento ;
      private String AV186LblClausulaVenda ;
      private String AV213LblNumeroInterno ;
      private String AV424TxtVencimento ;
      private String AV48CFEDataVencimento ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV144isFactura ;
      private bool AV159isTicket ;
      private bool AV154isRemito ;
      private bool AV155isResguardo ;
      private bool AV143isExportacion ;
      private bool AV139isCuentaAjena ;
      private bool AV137isBoleta ;
      private bool returnInSub ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
