/*
 * Renders the document described by an SdtSDTRepImpresa object into a PDF file by chaining section
 * subreports onto shared pages. ExecutePrivate sets up the printer and page geometry and derives
 * entry and preview flags from the report data. It then calls rcfe006 through rcfe017 in a fixed
 * order, passing the current line, page, output mode, new-page flag and line counter by reference,
 * so each section continues where the previous one stopped. HQP0 is the page-break routine run
 * before each section. The report object is passed by reference and may come back changed.
 */
using System;
using GeneXus.Application;
using GeneXus.Caching.SckMemory;
using GeneXus.Caching;
using GeneXus.Search;
using GeneXus.Search.Model;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.grid;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Transactions;
using GeneXus.Security;
using GeneXus.Deploy;
using GeneXus.Workers;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public class rcfe001_folha : GXProcedure
   {
      public rcfe001_folha( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public rcfe001_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs and presets the error code and description before the body runs; the
      /// possibly modified report object is returned through the ref parameter.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           string aP1_Filename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV126Filename = aP1_Filename;
         this.AV117ErrorCode = 0 ;
         this.AV118ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP2_ErrorCode=this.AV117ErrorCode;
         aP3_ErrorDsc=this.AV118ErrorDsc;
      }

      /// <summary>
      /// Returns ErrorDsc as the function value instead of as an out parameter.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                string aP1_Filename ,
                                out short aP2_ErrorCode )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV126Filename = aP1_Filename;
         this.AV117ErrorCode = 0 ;
         this.AV118ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP2_ErrorCode=this.AV117ErrorCode;
         aP3_ErrorDsc=this.AV118ErrorDsc;
         return AV118ErrorDsc ;
      }

      /// <summary>
      /// Runs the body through SubmitImpl and copies the outputs from the fields after it returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 string aP1_Filename ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV126Filename = aP1_Filename;
         this.AV117ErrorCode = 0 ;
         this.AV118ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP2_ErrorCode=this.AV117ErrorCode;
         aP3_ErrorDsc=this.AV118ErrorDsc;
      }

      /// <summary>
      /// ErrorCode is 100 when every section printed; a section that throws gives 101, with the
      /// exception text in ErrorDsc.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // M_bot 6 first gives P_lines 60 for a 66-line page; that value is replaced after
         // initPrinter has been called.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         getPrinter().GxClearAttris() ;
         add_metrics( ) ;
         lineHeight = 15;
         PrtOffset = 0;
         gxXPage = 100;
         gxYPage = 100;
         // The document name is the caller's Filename and the format is PDF; both are set before
         // the printer is initialised.
         getPrinter().GxSetDocName( AV126Filename);
         getPrinter().GxSetDocFormat("PDF");
         try
         {
            Gx_out = "FIL";
            // If initialisation fails the method returns, but the finally block below still ends
            // the page and document and calls endPrinter.
            if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 17640, 11923, 0, 1, 1, 0, 1, 1)) {
               cleanup();
               return;
            }
            getPrinter().setModal(false);
            // Example: gxYPage 100 minus six lines of 15 gives P_lines 10. Gx_line starts at 11,
            // so the first HQP0 call sees the page as full and opens page 1.
            P_lines = (int)(gxYPage-(lineHeight*6));
            Gx_line = (int)(P_lines+1);
            getPrinter().setPageLines(P_lines);
            getPrinter().setLineHeight(lineHeight);
            getPrinter().setM_top(M_top);
            getPrinter().setM_bot(M_bot);
            try
            {
               HQP0( false, 0) ;
               AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
               AV306TabelnorteRia = AV301SDTRepImpresa.gxTpr_Tabela;
               AV454TamanhoFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
               // Tabela "ent1" sets AV138isCFEEntrada and "cfe4" sets AV151isPreVisualizacao; a
               // true Pdfvalidacao forces the preview flag whatever the table says.
               if ( StringUtil.StrCmp(AV306TabelnorteRia, "ent1") == 0 )
               {
                  AV138isCFEEntrada = true;
               }
               else
               {
                  AV138isCFEEntrada = false;
               }
               if ( StringUtil.StrCmp(AV306TabelnorteRia, "cfe4") == 0 )
               {
                  AV151isPreVisualizacao = true;
               }
               else
               {
                  AV151isPreVisualizacao = false;
               }
               if ( AV291SDTCFE001.gxTpr_Pdfvalidacao )
               {
                  AV151isPreVisualizacao = true;
               }
               // Each section is preceded by HQP0(false, 0), which breaks the page only when the
               // shared Gx_line has gone past P_lines.
               HQP0( false, 0) ;
               // The sections share Gx_line, Gx_page, Gx_out, the new-page flag and the line
               // counter by reference, so changing their order changes where each one lands.
               // AV150isNegrito is never assigned in this method and is passed as false.
               new rcfe006_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HQP0( false, 0) ;
               new rcfe007_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HQP0( false, 0) ;
               new rcfe009_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HQP0( false, 0) ;
               new rcfe010_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HQP0( false, 0) ;
               GXt_decimal1 = 0;
               GXt_decimal2 = 0;
               new rcfe016_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true, out  GXt_decimal1, out  GXt_decimal2) ;
               // The indicator box height starts at 0. It stays 0 unless the company has both
               // Empimpindfaturacao and Empimpquaindfaturacao set to "S" and at least one item has
               // a nonzero indicator. It is stored on the shared report object before rcfe013 is
               // called.
               AV301SDTRepImpresa.gxTpr_Linhasquadroind = 0;
               if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao, "S") == 0 )
               {
                  if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpquaindfaturacao, "S") == 0 )
                  {
                     AV460auxColInd.Clear();
                     AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
                     // Collects the distinct nonzero Cfeiteindfaturacao values as trimmed strings,
                     // using a linear search over the 1-based collection. For example, items with
                     // 1, 3, 0 and 1 give {"1", "3"}.
                     AV467GXV1 = 1;
                     while ( AV467GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
                     {
                        AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV467GXV1));
                        if ( ! (0==AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao) )
                        {
                           AV462auxJaExiste = false;
                           AV468GXV2 = 1;
                           while ( AV468GXV2 <= AV460auxColInd.Count )
                           {
                              AV461auxItemInd = AV460auxColInd.GetString(AV468GXV2);
                              // Values are compared as formatted text, so the same number always
                              // maps to the same string.
                              if ( StringUtil.StrCmp(AV461auxItemInd, StringUtil.Trim( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0))) == 0 )
                              {
                                 AV462auxJaExiste = true;
                                 if (true) break;
                              }
                              AV468GXV2 = (int)(AV468GXV2+1);
                           }
                           if ( ! AV462auxJaExiste )
                           {
                              AV460auxColInd.Add(StringUtil.Trim( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0)), 0);
                           }
                        }
                        AV467GXV1 = (int)(AV467GXV1+1);
                     }
                     AV463auxQtdInd = (short)(AV460auxColInd.Count);
                     if ( AV463auxQtdInd > 0 )
                     {
                        // The height is two rows, plus one and a half per indicator, plus three,
                        // then truncated by the short cast: 1 indicator gives 6.6, stored as 6; 2
                        // give 8.1, stored as 8; 3 give 9.6, stored as 9.
                        AV301SDTRepImpresa.gxTpr_Linhasquadroind = (short)(2+(decimal)(AV463auxQtdInd)*1.5M+3+0.1M);
                     }
                  }
               }
               HQP0( false, 0) ;
               new rcfe013_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true,  false) ;
               HQP0( false, 0) ;
               new rcfe015_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HQP0( false, 0) ;
               GXt_decimal2 = 0;
               new rcfe020_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV459IsImpAdenda,  true, out  GXt_decimal2) ;
               // When rcfe020 sets AV459IsImpAdenda, the box height is cleared and rcfe013 runs a
               // second time with its two trailing flags changed. The last flag is true only when
               // Cfecodbarcasa is not blank.
               if ( AV459IsImpAdenda )
               {
                  AV301SDTRepImpresa.gxTpr_Linhasquadroind = 0;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarcasa)) )
                  {
                     HQP0( false, 0) ;
                     new rcfe013_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  true) ;
                  }
                  else
                  {
                     HQP0( false, 0) ;
                     new rcfe013_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false) ;
                  }
               }
               HQP0( false, 0) ;
               GXt_decimal2 = 0;
               new rcfe021_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true, out  GXt_decimal2) ;
               HQP0( false, 0) ;
               new rcfe017_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               AV117ErrorCode = 100;
            }
            catch ( Exception e )
            {
               AV117ErrorCode = 101;
               AV118ErrorDsc = e.ToString();
            }
            ToSkip = (int)(P_lines+1);
            HQP0( true, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException e )
         {
         }
         finally
         {
            // The page and document are closed in finally, so the PDF is finished even after a
            // failed section or an interruption. An interruption while closing is ignored, and
            // endPrinter still runs.
            try
            {
               getPrinter().GxEndPage() ;
               getPrinter().GxEndDocument() ;
            }
            catch ( GeneXus.Printer.ProcessInterruptedException e )
            {
            }
            endPrinter();
         }
         cleanup();
      }

      /// <summary>
      /// Page-break routine, where Inc is the height about to be printed. While lines remain to
      /// skip, or Gx_line + Inc would pass P_lines, it either moves down one line or, at the
      /// bottom, ends the current page and starts the next at M_top*lineHeight. With bFoot true it
      /// stops after ending the page, so no empty page is opened.
      /// </summary>
      protected void HQP0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            if ( Gx_line+Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            else
            {
               // On the first call Gx_page is 0, so there is no page to end and page 1 is simply
               // started.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               if (true) break;
            }
            ToSkip = (int)(ToSkip-1);
         }
         // The printer is told the current page number on every call, whether or not a break
         // happened.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Registers no font metrics for this report.
      /// </summary>
      protected void add_metrics( )
      {
      }

      /// <summary>
      /// Tells the framework that this procedure produces PDF output.
      /// </summary>
      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_PDF ;
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only when this instance owns the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates fresh work objects. Gx_line is reset here and is set to P_lines + 1 again before
      /// the first page break.
      /// </summary>
      public override void initialize( )
      {
         AV118ErrorDsc = "";
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV306TabelnorteRia = "";
         AV454TamanhoFonte = "";
         AV460auxColInd = new GxSimpleCollection<string>();
         AV293SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV461auxItemInd = "";
         Gx_line = 0;
      }

      private short AV117ErrorCode ;
      private short AV463auxQtdInd ;
      private int M_top ;
      private int M_bot ;
      private int Line ;
      private int ToSkip ;
      private int PrtOffset ;
      private int AV467GXV1 ;
      private int AV468GXV2 ;
      private decimal AV236linhas ;
      private decimal GXt_decimal1 ;
      private decimal GXt_decimal2 ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV453IsNovaPagina ;
      private bool AV462auxJaExiste ;
      private bool AV459IsImpAdenda ;
      private string AV126Filename ;
      private string AV118ErrorDsc ;
      private string AV306TabelnorteRia ;
      private string AV454TamanhoFonte ;
      private string AV461auxItemInd ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private GxSimpleCollection<string> AV460auxColInd ;
      private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

}
