/*
 * Prints the lower part of an A5 electronic-document page, or only measures it when the print flag
 * is off. A references block and a payment-methods block run down the left side (x 6–276), and a
 * totals block runs beside them on the right (x 280–550). ExecutePrivate first has S161 build the
 * list of total rows. It then makes one pass per row, printing the next reference or payment and
 * letting S121 put the next total on the same height by moving Gx_line back to Gx_OldLine. All
 * routines share the caller's line, page and printer counters, which execute copies in and hands
 * back.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps every counter, flag and working value as a field, so the S-numbered routines talk to
   /// each other only through shared state. Each of them clears returnInSub on entry, and every
   /// caller tests that flag right after the call. The Gx_line and AV230linhas fields are advanced
   /// by this class and also by the helper procedures rcfe011_a5, rcfe003_a5 and rcfe018_a5, which
   /// receive them by reference.
   /// </summary>
   public class rcfe016_a5 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context, loads the Logs and Default data stores
      /// and sets IsMain. Because IsMain is true, cleanup also closes the database connections this
      /// instance opened.
      /// </summary>
      public rcfe016_a5( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry point used when another program calls this one. It shares the caller's context, and
      /// with it the caller's connections and report output. IsMain false stops cleanup from
      /// closing connections the caller still needs.
      /// </summary>
      public rcfe016_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies every argument into its field, then runs initialize and ExecutePrivate, then writes
      /// the ref and out values back. Gx_line, Gx_page, Gx_out, AV230linhas and IsNovaPagina arrive
      /// from the caller and go back advanced, so the next report part continues at the same
      /// printer position. The two out values are the line units added by the totals side and by
      /// the references/payments side. When aP10_IsPrint is false, the same counts come back
      /// without anything being drawn.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           string aP3_TamanhoFonte ,
                           bool aP4_isNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out ,
                           bool aP10_IsPrint ,
                           out decimal aP11_LinhasTotales ,
                           out decimal aP12_LinhasReferencias )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV448TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV449IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         this.AV458IsPrint = aP10_IsPrint;
         // Both outputs start at zero for every call; ExecutePrivate zeroes them again before the
         // passes, and after that they only grow.
         this.AV463LinhasTotales = 0 ;
         this.AV464LinhasReferencias = 0 ;
         // initialize must run before ExecutePrivate: it creates the empty totals list that S161
         // appends to and the data store provider that S221 queries.
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP11_LinhasTotales=this.AV463LinhasTotales;
         aP12_LinhasReferencias=this.AV464LinhasReferencias;
      }

      /// <summary>
      /// Function form of execute. The references/payments line count comes back as the return
      /// value instead of an out argument, while LinhasTotales stays an out argument.
      /// </summary>
      public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 bool aP10_IsPrint ,
                                 out decimal aP11_LinhasTotales )
      {
         // The last out argument here is the class field of the same name. The returned value is
         // read from AV464LinhasReferencias, which execute has just filled.
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out, aP10_IsPrint, out aP11_LinhasTotales, out aP12_LinhasReferencias);
         return AV464LinhasReferencias ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 bool aP10_IsPrint ,
                                 out decimal aP11_LinhasTotales ,
                                 out decimal aP12_LinhasReferencias )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV448TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV449IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         this.AV458IsPrint = aP10_IsPrint;
         this.AV463LinhasTotales = 0 ;
         this.AV464LinhasReferencias = 0 ;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP11_LinhasTotales=this.AV463LinhasTotales;
         aP12_LinhasReferencias=this.AV464LinhasReferencias;
      }

      /// <summary>
      /// Main driver. It reads the page geometry from the printer and fixes the reference-value
      /// mode (S211). It builds the totals list (S161) and sizes the number of passes from the
      /// three counts. Each pass prints at most one reference or one payment on the left and then,
      /// unless that branch already did so, one total on the right through S121. Every subroutine
      /// call is followed by a returnInSub test that cleans up and leaves.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fallback geometry: a 66-line page less a 6-line bottom margin gives 60. These values
         // are replaced by the printer's own ones a few lines below.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-(M_bot));
         try
         {
            try
            {
               // Attaches this procedure to the context's report handler before getPrinter() is
               // used for geometry and drawing.
               setContextReportHandler();
               // HVC0 compares Gx_line plus the next row height against P_lines. When a new page
               // starts, HVC0 puts Gx_line at M_top*lineHeight, so all four values must come from
               // the same printer.
               P_lines = getPrinter().getPageLines();
               lineHeight = getPrinter().getLineHeight() ;
               M_top = getPrinter().getM_top() ;
               M_bot = getPrinter().getM_bot() ;
               AV504seqdebug = 0;
               // Shortcut to the electronic document inside the print structure; the reads below
               // and most subroutines go through AV285SDTCFE001.
               AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
               AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
               AV434EmpImpFonte = AV448TamanhoFonte;
               AV76CFETotTipMoeda = AV285SDTCFE001.gxTpr_Cfetottipmoeda;
               AV97EmpCodigo = AV285SDTCFE001.gxTpr_Empcodigo;
               AV108EmpRuc = AV285SDTCFE001.gxTpr_Cfeempruc;
               AV518CFEMndRutEmi = AV285SDTCFE001.gxTpr_Cfemndrutemi;
               AV519EmpImpIndFaturacaoNoFacturable = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable;
               // This flag is true only while S171 or S181 is between the two lines of a wrapped
               // payment description. S151 tests it so that it does not close the payment box
               // halfway through that entry.
               AV525isMedioPagoDuasLinhas = false;
               // Must run before the passes. It fixes AV512EmpImpValCFEReferencia, which chooses
               // between the two-row layout with the referenced amount and the one-row layout for
               // every ordinary reference.
               S211( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Company print options read once here. S161 and S121 compare them with 'S', 'N' or
               // 'P' to choose row order, separators and signs.
               AV505CFECobranzaPropia = AV285SDTCFE001.gxTpr_Cfecobranzapropia;
               AV480EmpImpSubTotTopoA5 = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopoa5;
               AV481EmpImpDescRecAcimaNetoA5 = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetoa5;
               AV506EmpImpFormatoDecimales = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
               AV508EmpImpSinalDescRec = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsinaldescrec;
               AV463LinhasTotales = 0;
               AV464LinhasReferencias = 0;
               // pnuc010 turns the document type into kind flags. S161 and S121 branch on the
               // ticket, factura, remito, resguardo and exportacion flags it returns.
               new pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
               // The reference header is wanted once, before the first reference. S111 and S131
               // clear this flag after drawing it, so later references print rows only.
               AV141isImprimeCabReferencia = true;
               AV273RefCount = 0;
               // S161 fills AV296SDTTotaisRepImpressa. It must run before AV452QtdTotais is taken
               // from that list below, because the number of passes depends on it.
               S161( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Captions drawn by the header routines S111, S131 and S171 and by the two-row
               // reference layout; they are fixed texts set on every run.
               AV226LblTituloReferencias = "REFERENCIAS";
               AV224LblTipoReferencia = "TIPO";
               AV221LblSerieReferencia = "SERIE";
               AV208LblNumeroReferencia = "NUMERO";
               AV186LblDataReferencia = "FECHA";
               AV510LblValorReferencia = "TOTAL";
               AV222LblSerieReferenciaIng = "";
               AV209LblNumeroReferenciaIng = "";
               AV187LblDataReferenciaIng = "";
               AV217LblReferenciasGlobais = "Referencias Globales";
               AV487LblMediosPagos = "MEDIOS DE PAGO";
               // Payment methods take part only when the company option is 'S'. Otherwise their
               // count stays 0, so no pass enters the payment branch and the row plan counts
               // references and totals only.
               AV498isImpMedPago = false;
               if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
               {
                  AV498isImpMedPago = true;
               }
               AV490QtdMedioPago = 0;
               if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
               {
                  AV490QtdMedioPago = (short)(AV285SDTCFE001.gxTpr_Meiopag.Count);
               }
               // Row plan: references and payments stack on the left and totals on the right, so
               // the pass count is the larger of (references + payments) and totals. Example: 2
               // references, 3 payments and 4 totals give max(5, 4) = 5 passes. Once totals run
               // out, S121 calls in the remaining passes draw nothing.
               AV451QtdReferencias = (short)(AV285SDTCFE001.gxTpr_Refer.Count);
               AV452QtdTotais = (short)(AV296SDTTotaisRepImpressa.Count);
               if ( AV451QtdReferencias + AV490QtdMedioPago > AV452QtdTotais )
               {
                  AV453QtdLinhas = (short)(AV451QtdReferencias+AV490QtdMedioPago);
               }
               else
               {
                  AV453QtdLinhas = AV452QtdTotais;
               }
               // AV123i counts passes and AV491IndexMedioPago the last payment taken. S121
               // pre-increments AV454ITotales, so it always holds the last total index printed and
               // ends above AV452QtdTotais once the totals column is done.
               AV123i = 1;
               AV454ITotales = 0;
               AV491IndexMedioPago = 0;
               while ( AV123i <= AV453QtdLinhas )
               {
                  // Defaults for each pass: one total per S121 call, total not yet placed, no move
                  // back of Gx_line, and the row not yet marked as a reference or payment row.
                  AV457QtdVezesImpressao = 1;
                  AV455IsImprimiuTotales = false;
                  AV456IsNoSKIP = false;
                  AV462ISImpReferecias = false;
                  // References are taken while the pass number is within their count, capped at
                  // 40. When that cap stops a pass, it goes to the payment branch instead.
                  if ( AV451QtdReferencias >= AV123i && AV273RefCount < 40 )
                  {
                     AV273RefCount = (short)(AV273RefCount+1);
                     // The collection index is 1-based, which matches RefCount after its
                     // increment: the first reference is Item(1).
                     AV290SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV285SDTCFE001.gxTpr_Refer.Item(AV273RefCount));
                     // Indicator 1 marks a global reference. Its reason text is printed as wrapped
                     // full-width lines instead of the TIPO/SERIE/NUMERO/FECHA columns.
                     if ( AV290SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
                     {
                        if ( AV141isImprimeCabReferencia )
                        {
                           S111( ) ;
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        // pcfe027 splits the upper-cased reason text at width 40, returning
                        // AV450linhasAux lines in AV362textos. Each line becomes one 15-unit row
                        // with its own total beside it, so a three-line reason uses three totals.
                        new pcfe027(context ).execute(  StringUtil.Upper( AV290SDTCFE001_Refer.gxTpr_Cferefmotivo),  40, out  AV450linhasAux, out  AV362textos) ;
                        AV243N = 1;
                        while ( AV243N <= AV450linhasAux )
                        {
                           AV361TextoMotivo = (string)(AV362textos.Item(AV243N));
                           // Every reason line costs 1.5 line units, counted even when only
                           // measuring so the caller learns the full height. Row heights and line
                           // units keep a 10:1 ratio throughout: 15 units count 1.5, 40 count 4, 1
                           // counts 0.1.
                           AV230linhas += 1.5m;
                           AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
                           if ( AV458IsPrint )
                           {
                              // A zero-height call starts a new page only if Gx_line is already
                              // past P_lines; otherwise it just tells the printer the current page
                              // before the fit test.
                              HVC0( false, 0) ;
                              // rcfe011_a5 is asked about 1.5 more line units with all shared
                              // counters passed by reference, and it answers in AV494IsVaiCaber.
                              // When the answer is false, S111 draws the global header again and
                              // this row's 1.5 is counted a second time.
                              new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  1.5m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
                              if ( ! AV494IsVaiCaber )
                              {
                                 S111( ) ;
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                                 AV230linhas += 1.5m;
                              }
                              // Reserves one 15-unit row before drawing, so a reason line is never
                              // split across pages.
                              HVC0( false, 15) ;
                              // Left and right borders at x 6 and x 276. Each row draws its own
                              // border pieces, so the box grows one row at a time.
                              getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                              // Reason text fills x 11–269 in Inconsolata 8, the same font as the
                              // other data rows.
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV361TextoMotivo, "")), 11, Gx_line+1, 269, Gx_line+15, 1, 0, 0, 0) ;
                              // Gx_OldLine keeps the top of this row. S121, called next with
                              // IsNoSKIP set, moves Gx_line back here so the total prints on the
                              // same line in the right column.
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+15);
                           }
                           // One total per reason line. The total is marked as placed so the
                           // end-of-pass S121 call is skipped, and IsContar is false because the
                           // reason line has already counted its 1.5.
                           AV457QtdVezesImpressao = 1;
                           AV455IsImprimiuTotales = true;
                           AV456IsNoSKIP = true;
                           AV460IsContar = false;
                           S121( ) ;
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                           AV243N = (short)(AV243N+1);
                        }
                        // Bottom border of the global reference block: a 1-unit line across x
                        // 6–276, counted as 0.1, drawn once after the last reason line.
                        if ( AV458IsPrint )
                        {
                           AV230linhas += 0.1m;
                           AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+0.1m);
                           HVC0( false, 1) ;
                           getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+1);
                        }
                     }
                     else
                     {
                        if ( AV141isImprimeCabReferencia )
                        {
                           // Ordinary reference: S131 draws the column header once, before the
                           // first such reference.
                           S131( ) ;
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        AV71CFERefTipo = AV290SDTCFE001_Refer.gxTpr_Cfereftipdoc;
                        GXt_char1 = AV28auxVarchar;
                        // pnuc105 turns the numeric document type into a text of width 21, which
                        // is upper-cased for the TIPO column.
                        new pnuc105(context ).execute(  AV71CFERefTipo,  21, out  GXt_char1) ;
                        AV28auxVarchar = GXt_char1;
                        AV70CFERefTipDoc = StringUtil.Upper( AV28auxVarchar);
                        AV69CFERefSerie = AV290SDTCFE001_Refer.gxTpr_Cferefserie;
                        AV68CFERefNro = AV290SDTCFE001_Refer.gxTpr_Cferefnro;
                        // Serie, number and date are copied into fields because S221 passes the
                        // type, serie and number as query parameters.
                        AV66CFERefData = AV290SDTCFE001_Refer.gxTpr_Cferefdata;
                        AV457QtdVezesImpressao = 1;
                        AV455IsImprimiuTotales = false;
                        if ( AV458IsPrint )
                        {
                           // With the value option 'S', each reference takes two rows, 31 units
                           // counted as 3. The first row holds the columns, the second the TOTAL
                           // caption and the amount. QtdVezesImpressao 2 makes the end-of-pass
                           // S121 call print two totals, one beside each row.
                           if ( StringUtil.StrCmp(AV512EmpImpValCFEReferencia, "S") == 0 )
                           {
                              // Cleared so that a lookup which finds nothing can be told apart by
                              // a zero amount and an empty currency. From here on
                              // AV76CFETotTipMoeda holds the reference's currency, not the
                              // document's.
                              AV511CFETotMntTotal = 0;
                              AV76CFETotTipMoeda = "";
                              AV230linhas += 3m;
                              AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+3m);
                              HVC0( false, 0) ;
                              new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  3m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
                              // If the two rows do not fit, the header is drawn again on the new
                              // page first. While totals are still pending,
                              // AV459IsImpCabecalhoTotal is cleared so that S121 also repeats the
                              // TOTALES header there.
                              if ( ! AV494IsVaiCaber )
                              {
                                 if ( AV452QtdTotais >= AV454ITotales )
                                 {
                                    AV459IsImpCabecalhoTotal = false;
                                 }
                                 S131( ) ;
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                                 AV230linhas += 3m;
                              }
                              // The row's total is left to the end-of-pass S121 call, which moves
                              // back beside the row and does not count the line again.
                              AV456IsNoSKIP = true;
                              AV460IsContar = false;
                              AV455IsImprimiuTotales = false;
                              AV457QtdVezesImpressao = 2;
                              // The amount is taken from the reference's own amount and currency
                              // when both are present. Otherwise, unless the document origin is 4
                              // or 0, S221 looks it up in the database.
                              if ( ( Convert.ToDecimal(0) != AV290SDTCFE001_Refer.gxTpr_Cferefmonto ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Refer.gxTpr_Cfereftpomoneda)) )
                              {
                                 AV511CFETotMntTotal = AV290SDTCFE001_Refer.gxTpr_Cferefmonto;
                                 AV76CFETotTipMoeda = AV290SDTCFE001_Refer.gxTpr_Cfereftpomoneda;
                              }
                              else if ( ( AV285SDTCFE001.gxTpr_Cfeorigem != 4 ) && ( 0 != AV285SDTCFE001.gxTpr_Cfeorigem ) )
                              {
                                 S221( ) ;
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                              }
                              // A zero amount, whatever its source, prints the not-found text
                              // instead of a number.
                              if ( Convert.ToDecimal(0) == AV511CFETotMntTotal )
                              {
                                 AV509CFERefValor = "VALOR REF. NO ENCONTRADO";
                              }
                              else
                              {
                                 GXt_char1 = AV513CFERefSimbolo;
                                 // pcfe125 turns the currency code into a prefix, which is placed
                                 // before the formatted amount; all spaces are then removed.
                                 // Example: prefix P and 1234.5 give 'P1,234.50'.
                                 new pcfe125(context ).execute(  AV76CFETotTipMoeda, out  GXt_char1) ;
                                 AV513CFERefSimbolo = GXt_char1;
                                 AV509CFERefValor = AV513CFERefSimbolo+context.localUtil.Format( AV511CFETotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                                 AV509CFERefValor = StringUtil.StringReplace( AV509CFERefValor, " ", "");
                                 // The 'P' format swaps separators, using ';' as a temporary so
                                 // the two replacements do not undo each other: '1,234.50' becomes
                                 // '1;234.50', then '1;234,50', then '1.234,50'.
                                 if ( StringUtil.StrCmp(AV506EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV509CFERefValor = StringUtil.StringReplace( AV509CFERefValor, ",", ";");
                                    AV509CFERefValor = StringUtil.StringReplace( AV509CFERefValor, ".", ",");
                                    AV509CFERefValor = StringUtil.StringReplace( AV509CFERefValor, ";", ".");
                                 }
                              }
                              // Reserves all 31 units at once, so both rows of the reference stay
                              // on the same page.
                              HVC0( false, 31) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                              // First row columns: number at x 169–207, type at x 8–133, serie at
                              // x 143–157 and date at x 218–273, with dividers at x 133, 167 and
                              // 215 matching the S131 header.
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68CFERefNro), "ZZZZZZ9")), 169, Gx_line, 207, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV70CFERefTipDoc, "")), 8, Gx_line, 133, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69CFERefSerie, "@!")), 143, Gx_line, 157, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(context.localUtil.Format( AV66CFERefData, "99/99/9999"), 218, Gx_line, 273, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawLine(167, Gx_line, 167, Gx_line+14, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(215, Gx_line, 215, Gx_line+14, 1, 0, 0, 0, 0) ;
                              // The amount sits on the second row across x 67–275, after the TOTAL
                              // caption at x 8–58 and its divider at x 60.
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV509CFERefValor, "")), 67, Gx_line+14, 275, Gx_line+28, 2, 0, 0, 0) ;
                              getPrinter().GxDrawLine(276, Gx_line+15, 276, Gx_line+30, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+15, 6, Gx_line+30, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+30, 276, Gx_line+30, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV510LblValorReferencia, "")), 8, Gx_line+14, 58, Gx_line+28, 1, 0, 0, 1) ;
                              getPrinter().GxDrawLine(60, Gx_line+15, 60, Gx_line+30, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(133, Gx_line, 133, Gx_line+14, 1, 0, 0, 0, 0) ;
                              // A line at +14 separates the two rows, and the bottom line at +30
                              // closes the reference.
                              getPrinter().GxDrawLine(6, Gx_line+14, 276, Gx_line+14, 1, 0, 0, 0, 0) ;
                              // Gx_OldLine is the top of the two-row block, so the two totals
                              // printed next start beside its first row.
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+31);
                           }
                           else
                           {
                              // One-row layout, 15 units counted as 1.5: TIPO at x 7–132, SERIE at
                              // x 143–157, NUMERO at x 169–214 and FECHA at x 218–273, with its
                              // own bottom border.
                              AV230linhas += 1.5m;
                              AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
                              HVC0( false, 0) ;
                              // Same fit test as the two-row layout, for 1.5 units. On failure the
                              // header and, while totals remain, the TOTALES header are reprinted
                              // and the row is counted again.
                              new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  1.5m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
                              if ( ! AV494IsVaiCaber )
                              {
                                 if ( AV452QtdTotais >= AV454ITotales )
                                 {
                                    AV459IsImpCabecalhoTotal = false;
                                 }
                                 S131( ) ;
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                                 AV230linhas += 1.5m;
                              }
                              AV456IsNoSKIP = true;
                              AV460IsContar = false;
                              AV455IsImprimiuTotales = false;
                              HVC0( false, 15) ;
                              getPrinter().GxDrawLine(167, Gx_line, 167, Gx_line+14, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(215, Gx_line, 215, Gx_line+14, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                              getPrinter().GxDrawText(context.localUtil.Format( AV66CFERefData, "99/99/9999"), 218, Gx_line, 273, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69CFERefSerie, "@!")), 143, Gx_line, 157, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV70CFERefTipDoc, "")), 7, Gx_line, 132, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68CFERefNro), "ZZZZZZ9")), 169, Gx_line, 214, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+14, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+14, 276, Gx_line+14, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(133, Gx_line, 133, Gx_line+14, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+14, 1, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+15);
                           }
                        }
                     }
                     // Marks the pass as having a left-side row, so the end-of-pass S121 call does
                     // not count the total's 1.5 again. It also records that references have
                     // begun, which S111 and S131 use to close the totals box before a page break.
                     AV462ISImpReferecias = true;
                     AV500IsImprimindoReferencias = true;
                  }
                  else
                  {
                     // Payments use the passes left after references. The index moves up once per
                     // pass; once it passes the count, the pass keeps only its total.
                     if ( AV498isImpMedPago )
                     {
                        AV491IndexMedioPago = (short)(AV491IndexMedioPago+1);
                        // Passes beyond the last payment get no left-side row, so the flag stays
                        // false and the total counts its own 1.5.
                        if ( AV490QtdMedioPago >= AV491IndexMedioPago && 0 != AV490QtdMedioPago )
                        {
                           AV462ISImpReferecias = true;
                           // The first payment goes through S171, which draws the MEDIOS DE PAGO
                           // header together with it. Later payments print as plain rows through
                           // S181.
                           if ( AV491IndexMedioPago == 1 )
                           {
                              AV492SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV285SDTCFE001.gxTpr_Meiopag.Item(AV491IndexMedioPago));
                              AV493CFEMeioPagDescricao = AV492SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
                              // The amount uses the same picture as the totals and is trimmed.
                              // S191 applies the 'P' separator swap, and S171 then picks column
                              // widths from this string's length.
                              AV520CFEMeioPagVlr = context.localUtil.Format( AV492SDTCFE001_MediosPagos.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                              AV520CFEMeioPagVlr = StringUtil.Trim( AV520CFEMeioPagVlr);
                              S191( ) ;
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                              S171( ) ;
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                           }
                           else
                           {
                              S181( ) ;
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                           }
                           // ImpAtual 1 tells S151 that a payment row was just drawn, so it closes
                           // the payment box if this was the last payment.
                           AV496ImpAtual = 1;
                           S151( ) ;
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                     }
                  }
                  // Every pass whose branch has not already placed a total gets one here. IsContar
                  // is set only when the pass drew no left-side row, so a totals-only row adds its
                  // own 1.5 to AV230linhas.
                  if ( ! AV455IsImprimiuTotales )
                  {
                     if ( ! AV462ISImpReferecias )
                     {
                        AV460IsContar = true;
                     }
                     S121( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  AV123i = (short)(AV123i+1);
               }
               // A final zero-height check starts a new page if the last row left Gx_line beyond
               // P_lines, and tells the printer the page.
               HVC0( false, 0) ;
            }
            catch ( ProcessInterruptedException )
            {
            }
         }
         finally
         {
         }
         cleanup();
      }

      /// <summary>
      /// Global-reference header: a 40-unit block (4 line units) with the REFERENCIAS title and the
      /// 'Referencias Globales' subtitle, followed by one total beside it through S121. Counting
      /// happens even when only measuring; drawing happens only when printing.
      /// </summary>
      protected void S111( )
      {
         /* 'CAB-REFERENCIAS' Routine */
         returnInSub = false;
         AV230linhas += 4m;
         AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+4m);
         if ( AV458IsPrint )
         {
            HVC0( false, 0) ;
            // rcfe011_a5 is called with 0 extra units. If it answers that the position does not
            // fit while totals are pending and references are already being printed, the open
            // totals box is closed at x 280–550 and 4.5 is counted.
            new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
            if ( ! AV494IsVaiCaber )
            {
               if ( AV454ITotales < AV452QtdTotais && AV500IsImprimindoReferencias )
               {
                  HVC0( false, 1) ;
                  getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
                  AV230linhas += 4.5m;
               }
            }
            HVC0( false, 0) ;
            // rcfe003_a5 receives the shared counters and can report a new page through
            // AV449IsNovaPagina. In that case the header's 4 units are counted again.
            new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            if ( AV449IsNovaPagina )
            {
               AV230linhas += 4m;
            }
            // Always cleared here, so S121 draws the TOTALES header beside this reference header.
            AV459IsImpCabecalhoTotal = false;
            HVC0( false, 40) ;
            // A 25-unit title band and a 15-unit subtitle band, drawn as two boxes at x 6–276.
            getPrinter().GxDrawRect(6, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226LblTituloReferencias, "")), 14, Gx_line, 267, Gx_line+25, 257, 0, 0, 1) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV217LblReferenciasGlobais, "")), 15, Gx_line+25, 266, Gx_line+40, 1, 0, 0, 2) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+40);
         }
         // One total beside the header. IsNoSKIP moves Gx_line back to the header's top, and
         // IsContar is false because the header already counted its 4.
         AV457QtdVezesImpressao = 1;
         AV456IsNoSKIP = true;
         AV460IsContar = false;
         S121( ) ;
         if (returnInSub) return;
         // Cleared after drawing, so the pass loop does not draw the header again. The page-break
         // paths call the header routines directly and clear the flag again.
         AV141isImprimeCabReferencia = false;
      }

      /// <summary>
      /// Header for ordinary references: a title band plus a 15-unit caption row for TIPO, SERIE,
      /// NUMERO and FECHA. Its dividers at x 133, 167 and 215 line up with the data rows.
      /// </summary>
      protected void S131( )
      {
         /* 'CAB-REFERENCIAS' Routine */
         returnInSub = false;
         // Counted as 4 line units for the 40-unit block, on the references side.
         AV457QtdVezesImpressao = 1;
         AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+4m);
         AV230linhas += 4m;
         if ( AV458IsPrint )
         {
            HVC0( false, 0) ;
            new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
            if ( ! AV494IsVaiCaber )
            {
               // Same pre-break step as S111: while totals remain and references are already
               // printed, the totals box is closed before the page changes.
               if ( AV454ITotales < AV452QtdTotais && AV500IsImprimindoReferencias )
               {
                  HVC0( false, 1) ;
                  getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
                  AV230linhas += 4.5m;
               }
            }
            HVC0( false, 0) ;
            new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            if ( AV449IsNovaPagina )
            {
               // Unlike S111, the TOTALES header is requested again here only when a new page was
               // actually started.
               AV459IsImpCabecalhoTotal = false;
               AV230linhas += 4m;
            }
            HVC0( false, 40) ;
            getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(6, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186LblDataReferencia, "")), 228, Gx_line+25, 258, Gx_line+39, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblNumeroReferencia, "")), 171, Gx_line+25, 211, Gx_line+39, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221LblSerieReferencia, "")), 135, Gx_line+25, 165, Gx_line+39, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV224LblTipoReferencia, "")), 43, Gx_line+26, 96, Gx_line+40, 257, 0, 0, 1) ;
            getPrinter().GxDrawLine(167, Gx_line+25, 167, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(133, Gx_line+25, 133, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(215, Gx_line+25, 215, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // The REFERENCIAS title is drawn in Impact 14 across x 14–267, over the caption row's
            // band.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226LblTituloReferencias, "")), 14, Gx_line, 267, Gx_line+25, 1, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+40);
         }
         AV456IsNoSKIP = true;
         AV460IsContar = false;
         // Marks the total as placed beside the header. The ordinary-reference branch that follows
         // clears this flag, so the reference row still gets its own total at the end of the pass.
         AV455IsImprimiuTotales = true;
         S121( ) ;
         if (returnInSub) return;
         AV141isImprimeCabReferencia = false;
      }

      /// <summary>
      /// Prints the next total at x 280–550, or several when QtdVezesImpressao is above 1.
      /// AV454ITotales is pre-incremented, so calls made after the list is exhausted draw nothing.
      /// LinhasTotales grows by 1.5 per row; AV230linhas grows only when IsContar says no left-side
      /// row has already paid for the line.
      /// </summary>
      protected void S121( )
      {
         /* 'CARGA-TOTAIS' Routine */
         returnInSub = false;
         AV454ITotales = (short)(AV454ITotales+1);
         if ( AV452QtdTotais >= AV454ITotales )
         {
            // Example: entering with ITotales 2 and QtdVezes 2, the increment gives 3 and row 3
            // prints. QtdVezes drops to 1, ITotales becomes 4 and row 4 prints; QtdVezes reaches 0
            // and the loop ends.
            while ( AV457QtdVezesImpressao > 0 && AV454ITotales <= AV452QtdTotais )
            {
               AV463LinhasTotales = (decimal)(AV463LinhasTotales+1.5m);
               if ( AV456IsNoSKIP && AV458IsPrint )
               {
                  // The move back happens once per call; any further rows of the same call stack
                  // below the first one.
                  Gx_line = Gx_OldLine;
                  AV456IsNoSKIP = false;
               }
               if ( 0 != AV296SDTTotaisRepImpressa.Count )
               {
                  // The TOTALES header is drawn before the first total and again whenever the last
                  // helper call reported a new page.
                  if ( ! AV459IsImpCabecalhoTotal || AV449IsNovaPagina )
                  {
                     AV459IsImpCabecalhoTotal = true;
                     S141( ) ;
                     if (returnInSub) return;
                  }
                  AV271QuantidadeTotais = 0;
                  // Entries are read by 1-based index in the order S161 appended them.
                  AV297SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV296SDTTotaisRepImpressa.Item(AV454ITotales));
                  // For tickets and facturas with CobranzaPropia 1, the last row of the list is
                  // captioned 'TOTAL' instead of its own text.
                  if ( ( AV153isTicket || AV138isFactura ) && ( AV505CFECobranzaPropia == 1 ) && ( AV452QtdTotais == AV454ITotales ) )
                  {
                     AV368TextoTotal = "TOTAL";
                  }
                  else
                  {
                     AV368TextoTotal = AV297SDTTotaisRepImpressaItem.gxTpr_Textototal;
                  }
                  // With a currency prefix the value reads 'prefix value'. Without one it is blank
                  // for the MEDIOS DE PAGO captions and for zero values, so the caption-only first
                  // half of a split entry prints no number.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla)) )
                  {
                     AV426ValorTotalStr = AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla+" "+StringUtil.Trim( context.localUtil.Format( AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(AV297SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO") == 0 ) || ( StringUtil.StrCmp(AV297SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO/Payment Methods") == 0 ) || ( Convert.ToDecimal(0) == AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal ) )
                     {
                        AV426ValorTotalStr = "";
                     }
                     else
                     {
                        AV426ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                     }
                  }
                  // Same 'P' separator swap as the reference amount: '1,234.50' becomes
                  // '1.234,50'.
                  if ( StringUtil.StrCmp(AV506EmpImpFormatoDecimales, "P") == 0 )
                  {
                     AV426ValorTotalStr = StringUtil.StringReplace( AV426ValorTotalStr, ",", ";");
                     AV426ValorTotalStr = StringUtil.StringReplace( AV426ValorTotalStr, ".", ",");
                     AV426ValorTotalStr = StringUtil.StringReplace( AV426ValorTotalStr, ";", ".");
                  }
                  // Bold rows are the entries S161 marks Negrito, the MONTO TOTAL or TOTAL A PAGAR
                  // row, and they print in Impact 8. Other rows use Inconsolata 8.
                  if ( AV297SDTTotaisRepImpressaItem.gxTpr_Negrito )
                  {
                     if ( AV460IsContar )
                     {
                        AV230linhas += 1.5m;
                     }
                     if ( AV458IsPrint )
                     {
                        HVC0( false, 0) ;
                        // Room is checked for a 0.1 line. If it does not fit, the totals box is
                        // closed at x 280–550 before rcfe003_a5 may move to a new page.
                        new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
                        if ( ! AV494IsVaiCaber )
                        {
                           AV230linhas += 0.1m;
                           HVC0( false, 1) ;
                           getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+1);
                        }
                        HVC0( false, 0) ;
                        new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
                        // On a new page the TOTALES header is repeated, and when IsContar is set
                        // this row's 1.5 is added again along with the header's 2.5.
                        if ( AV449IsNovaPagina )
                        {
                           S141( ) ;
                           if (returnInSub) return;
                           if ( AV460IsContar )
                           {
                              AV230linhas += 1.5m;
                           }
                        }
                        HVC0( false, 15) ;
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        // The value is drawn at x 398–548, and the caption starts at x 282 in the
                        // same row.
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV426ValorTotalStr, "")), 398, Gx_line, 548, Gx_line+14, 2, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV368TextoTotal, "")), 282, Gx_line, 518, Gx_line+14, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(550, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                        // ImpAtual 2 tells S151 that a total was just drawn. It may close the
                        // payment box at this height without moving Gx_line.
                        AV496ImpAtual = 2;
                        S151( ) ;
                        if (returnInSub) return;
                     }
                     AV271QuantidadeTotais = (long)(AV271QuantidadeTotais+1);
                  }
                  else
                  {
                     // Non-bold rows follow the same counting, fit test and header repeat as bold
                     // rows.
                     if ( AV460IsContar )
                     {
                        AV230linhas += 1.5m;
                     }
                     if ( AV458IsPrint )
                     {
                        HVC0( false, 0) ;
                        new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
                        if ( ! AV494IsVaiCaber )
                        {
                           AV230linhas += 0.1m;
                           HVC0( false, 1) ;
                           getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+1);
                        }
                        HVC0( false, 0) ;
                        new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
                        if ( AV449IsNovaPagina )
                        {
                           S141( ) ;
                           if (returnInSub) return;
                           if ( AV460IsContar )
                           {
                              AV230linhas += 1.5m;
                           }
                        }
                        HVC0( false, 15) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV426ValorTotalStr, "")), 398, Gx_line, 548, Gx_line+14, 2, 0, 0, 0) ;
                        getPrinter().GxDrawLine(550, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV368TextoTotal, "")), 282, Gx_line, 519, Gx_line+14, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                        AV496ImpAtual = 2;
                        S151( ) ;
                        if (returnInSub) return;
                        GXt_decimal2 = (decimal)(AV485TotalLinhas);
                        // rcfe018_a5 receives the current line usage and returns a line total into
                        // GXt_decimal2. Convert.ToInt16 then rounds it to the nearest integer,
                        // ties to even.
                        new rcfe018_a5(context ).execute( ref  AV295SDTRepImpresa,  false,  AV448TamanhoFonte,  AV230linhas,  0,  false, out  GXt_decimal2, ref  Gx_page) ;
                        AV485TotalLinhas = Convert.ToInt16(Math.Round(GXt_decimal2,18, MidpointRounding.ToEven));
                        // If one more 1.5 row would reach that total, the totals box is closed
                        // here with a 0.1 line. Example: total 60 and linhas 58.6 give 60.1 >= 60,
                        // so the line is drawn.
                        if ( AV230linhas + 1.5m >= AV485TotalLinhas )
                        {
                           AV463LinhasTotales = (decimal)(AV463LinhasTotales+0.1m);
                           AV230linhas += 0.1m;
                           if ( AV458IsPrint )
                           {
                              HVC0( false, 1) ;
                              getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+1);
                           }
                        }
                     }
                     AV271QuantidadeTotais = (long)(AV271QuantidadeTotais+1);
                  }
               }
               // The index moves on only while more rows remain in this call, so ITotales ends on
               // the last printed index and not one past it.
               AV457QtdVezesImpressao = (short)(AV457QtdVezesImpressao-1);
               if ( AV457QtdVezesImpressao != 0 )
               {
                  AV454ITotales = (short)(AV454ITotales+1);
               }
            }
            // Closing line under the totals box once the last index is reached. Later calls skip
            // it because ITotales then exceeds the count at the entry test.
            if ( AV454ITotales >= AV452QtdTotais )
            {
               AV463LinhasTotales = (decimal)(AV463LinhasTotales+0.1m);
               AV230linhas += 0.1m;
               if ( AV458IsPrint )
               {
                  HVC0( false, 1) ;
                  getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
               }
            }
         }
      }

      /// <summary>
      /// Builds AV296SDTTotaisRepImpressa in print order. Retention/perception lines for resguardos
      /// come first, then, unless excluded, subtotals, discounts/surcharges, tax amounts, MONTO
      /// TOTAL, non-billable, retained, fiscal credit and TOTAL A PAGAR. An entry whose trimmed
      /// formatted value plus caption exceeds 48 characters becomes two rows: the caption with
      /// value 0, then an empty caption with the value.
      /// </summary>
      protected void S161( )
      {
         /* 'CARREGA-TOTAIS' Routine */
         returnInSub = false;
         // Example of the split rule: 1234.5 formats and trims to '1,234.50', 8 characters. With a
         // 41-character caption the total is 49 > 48, so the entry splits into two rows.
         AV479QtdCarc = 48;
         // Scans every item's retention/perception lines to set three flags. A code starting with
         // '2181' sets the fiscal-credit flag, type 'R' sets retention, and anything else sets
         // perception. The flags choose the retained-row caption further down.
         if ( ! AV149isResguardo )
         {
            AV150isTemCFiscal = false;
            AV152isTemRetencao = false;
            AV151isTemPercepcao = false;
            AV529GXV1 = 1;
            while ( AV529GXV1 <= AV285SDTCFE001.gxTpr_Itens.Count )
            {
               AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV529GXV1));
               AV530GXV2 = 1;
               while ( AV530GXV2 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
               {
                  AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV530GXV2));
                  // StringSearch returning 1 means '2181' is at the start of the code; a match
                  // further in falls through to the other tests.
                  if ( StringUtil.StringSearch( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                  {
                     AV150isTemCFiscal = true;
                  }
                  else if ( StringUtil.StrCmp(AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
                  {
                     AV152isTemRetencao = true;
                  }
                  else
                  {
                     AV151isTemPercepcao = true;
                  }
                  AV530GXV2 = (int)(AV530GXV2+1);
               }
               AV529GXV1 = (int)(AV529GXV1+1);
            }
         }
         else
         {
            // Resguardos run the same three-flag scan as the branch above.
            AV150isTemCFiscal = false;
            AV152isTemRetencao = false;
            AV151isTemPercepcao = false;
            AV531GXV3 = 1;
            while ( AV531GXV3 <= AV285SDTCFE001.gxTpr_Itens.Count )
            {
               AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV531GXV3));
               AV532GXV4 = 1;
               while ( AV532GXV4 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
               {
                  AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV532GXV4));
                  if ( StringUtil.StringSearch( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                  {
                     AV150isTemCFiscal = true;
                  }
                  else if ( StringUtil.StrCmp(AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
                  {
                     AV152isTemRetencao = true;
                  }
                  else
                  {
                     AV151isTemPercepcao = true;
                  }
                  AV532GXV4 = (int)(AV532GXV4+1);
               }
               AV531GXV3 = (int)(AV531GXV3+1);
            }
         }
         // For resguardos, each document-level retention/perception except the '2181' codes is
         // listed here; those codes are listed with the fiscal credit near the end. The caption is
         // the first non-empty description found on a matching item line, or the code itself when
         // none is found.
         if ( AV149isResguardo )
         {
            AV533GXV5 = 1;
            while ( AV533GXV5 <= AV285SDTCFE001.gxTpr_Retperc.Count )
            {
               AV291SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV285SDTCFE001.gxTpr_Retperc.Item(AV533GXV5));
               if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) != 0 )
               {
                  AV27auxTextoTotal = "";
                  AV534GXV6 = 1;
                  while ( AV534GXV6 <= AV285SDTCFE001.gxTpr_Itens.Count )
                  {
                     AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV534GXV6));
                     AV535GXV7 = 1;
                     while ( AV535GXV7 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                     {
                        AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV535GXV7));
                        if ( StringUtil.StrCmp(AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                           {
                              AV27auxTextoTotal = AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                              // This break and the one after the inner loop stop both loops at the
                              // first description found.
                              break;
                           }
                        }
                        AV535GXV7 = (int)(AV535GXV7+1);
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
                     {
                        break;
                     }
                     AV534GXV6 = (int)(AV534GXV6+1);
                  }
                  AV478Varchar = context.localUtil.Format( AV291SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                  AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV27auxTextoTotal);
                  // With a description, the caption row of a split is flagged Isquebralinha; the
                  // code-only split below does not set that flag.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
                  {
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV297SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV291SDTCFE001_RetPer.gxTpr_Retperccodigo;
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV291SDTCFE001_RetPer.gxTpr_Retperccodigo;
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
               }
               AV533GXV5 = (int)(AV533GXV5+1);
            }
         }
         // Captions for the fixed amount rows. The retained caption depends on the scan flags and
         // keeps its earlier value when neither retention nor perception was found.
         AV165LblCabTotais = "TOTALES";
         AV171LblCFETotMntIVABasica = "NETO IVA T BÁSICA";
         AV166LblCFETotIVABasica = "IMPORTE IVA T BÁSICA(22%)";
         AV172LblCFETotMntIVAMinima = "NETO IVA T MÍNIMA";
         AV167LblCFETotIVAMinima = "IMPORTE IVA T MÍNIMA(10%)";
         AV173LblCFETotMntIVAOutra = "NETO IVA OTRA TASA";
         AV168LblCFETotIVAOutra = "IMPORTE IVA OTRA TASA";
         AV170LblCFETotMntExportacao = "EXPORTACIÓN/ASIMILADO";
         AV176LblCFETotMntNaoGravado = "MONTO NO GRAVADO";
         AV174LblCFETotMntIVASuspenso = "NETO IVA SUSPENSO";
         AV178LblCFETotMntTotal = "MONTO TOTAL";
         AV175LblCFETotMntNaoFaturavel = "NO FACTURABLE";
         AV477LblCFETotMntImpPercebido = "MONTO PERCIBIDO";
         if ( AV152isTemRetencao && AV151isTemPercepcao )
         {
            AV179LblCFETotMntTotRetido = "RETENIDO/PERCIBIDO";
         }
         else if ( AV152isTemRetencao && ! AV151isTemPercepcao )
         {
            AV179LblCFETotMntTotRetido = "RETENCIÓN";
         }
         else if ( ! AV152isTemRetencao && AV151isTemPercepcao )
         {
            AV179LblCFETotMntTotRetido = "PERCEPCIÓN";
         }
         AV169LblCFETotMntCreditoFiscal = "MONTO CREDITO FISCAL";
         AV177LblCFETotMntPagar = "TOTAL A PAGAR";
         GXt_char1 = AV299SiglaMoeda;
         // Currency prefix of the document, attached to the bold final row and to the retained or
         // fiscal-credit row of some document types.
         new pcfe125(context ).execute(  AV285SDTCFE001.gxTpr_Cfetottipmoeda, out  GXt_char1) ;
         AV299SiglaMoeda = GXt_char1;
         // All amount rows are skipped for document type 181, and for an export remito whose
         // operation type is 2 or that omits prices. In those cases only the resguardo lines above
         // remain.
         if ( ( AV73CFETipo != 181 ) && ( ! AV148isRemito || ! AV137isExportacion || ( AV285SDTCFE001.gxTpr_Cfetpooperacion != 2 && StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfeomitirseprecio, "S") != 0 ) ) )
         {
            // Subtotals go first when the company option is 'S', sorted by CFESubTotOrdem. With
            // 'N' they go after the discounts near the end; any other value leaves them out.
            if ( StringUtil.StrCmp(AV480EmpImpSubTotTopoA5, "S") == 0 )
            {
               AV285SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
               AV536GXV8 = 1;
               while ( AV536GXV8 <= AV285SDTCFE001.gxTpr_Subtot.Count )
               {
                  AV292SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV285SDTCFE001.gxTpr_Subtot.Item(AV536GXV8));
                  AV478Varchar = context.localUtil.Format( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                  AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
                  if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                  {
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  }
                  else
                  {
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  }
                  AV536GXV8 = (int)(AV536GXV8+1);
               }
            }
            // Flags recording which indicator groups occur among the discounts/surcharges. They
            // are set only when discounts are to be shown above the net amounts.
            AV468isTemIVABasica = false;
            AV469isTemIVAMinima = false;
            AV470isTemIVAOutra = false;
            AV471isTemMntExportacao = false;
            AV472isTemNaoGravado = false;
            AV475isTemimpPercebido = false;
            AV473isTemIVASuspenso = false;
            AV474isTemNaoFaturavel = false;
            // Indicator groups: 3 basic rate, 2 minimum rate, 4 other rate, 10 export, 1/13/14/15
            // not taxed, 11 perceived, 12 suspended, 6/7 non-billable. Non-billable is skipped
            // when the company's non-billable option is 'N'. The entries of each group are listed
            // just before that group's amounts.
            if ( StringUtil.StrCmp(AV481EmpImpDescRecAcimaNetoA5, "S") == 0 )
            {
               AV537GXV9 = 1;
               while ( AV537GXV9 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV537GXV9));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
                  {
                     AV468isTemIVABasica = true;
                  }
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
                  {
                     AV469isTemIVAMinima = true;
                  }
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
                  {
                     AV470isTemIVAOutra = true;
                  }
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
                  {
                     AV471isTemMntExportacao = true;
                  }
                  if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
                  {
                     AV472isTemNaoGravado = true;
                  }
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
                  {
                     AV475isTemimpPercebido = true;
                  }
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
                  {
                     AV473isTemIVASuspenso = true;
                  }
                  if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
                  {
                     if ( StringUtil.StrCmp(AV519EmpImpIndFaturacaoNoFacturable, "N") != 0 )
                     {
                        AV474isTemNaoFaturavel = true;
                     }
                  }
                  AV537GXV9 = (int)(AV537GXV9+1);
               }
            }
            // Indicator-3 entries come right before the basic-rate net and tax rows. The same
            // pattern repeats for each group below.
            if ( AV468isTemIVABasica )
            {
               AV538GXV10 = 1;
               while ( AV538GXV10 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV538GXV10));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV538GXV10 = (int)(AV538GXV10+1);
               }
            }
            // Zero amounts produce no row. The fixed captions follow the same 48-character split
            // rule as the entries.
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntivabasica )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV171LblCFETotMntIVABasica);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV171LblCFETotMntIVABasica;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivabasica;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV171LblCFETotMntIVABasica;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivabasica;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotivabasica )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV166LblCFETotIVABasica);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV166LblCFETotIVABasica;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivabasica;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV166LblCFETotIVABasica;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivabasica;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Indicator-2 entries come right before the minimum-rate net and tax rows.
            if ( AV469isTemIVAMinima )
            {
               AV539GXV11 = 1;
               while ( AV539GXV11 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV539GXV11));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV539GXV11 = (int)(AV539GXV11+1);
               }
            }
            // Minimum-rate net amount; as with the other fixed amounts, a zero value adds no row.
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntivaminima )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV172LblCFETotMntIVAMinima);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotMntIVAMinima;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaminima;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotMntIVAMinima;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaminima;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotivaminima )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV167LblCFETotIVAMinima);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV167LblCFETotIVAMinima;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaminima;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV167LblCFETotIVAMinima;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaminima;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Indicator-4 entries come right before the other-rate net and tax rows.
            if ( AV470isTemIVAOutra )
            {
               AV540GXV12 = 1;
               while ( AV540GXV12 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV540GXV12));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV540GXV12 = (int)(AV540GXV12+1);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntivaoutra )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV173LblCFETotMntIVAOutra);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotMntIVAOutra;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaoutra;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotMntIVAOutra;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaoutra;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotivaoutra )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV168LblCFETotIVAOutra);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV168LblCFETotIVAOutra;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaoutra;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV168LblCFETotIVAOutra;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaoutra;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Indicator-10 entries come right before the export amount row.
            if ( AV471isTemMntExportacao )
            {
               AV541GXV13 = 1;
               while ( AV541GXV13 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV541GXV13));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV541GXV13 = (int)(AV541GXV13+1);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntexportacao )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntexportacao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV170LblCFETotMntExportacao);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV170LblCFETotMntExportacao;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntexportacao;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV170LblCFETotMntExportacao;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntexportacao;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Indicators 1, 13, 14 and 15 share the not-taxed group and come right before the
            // MONTO NO GRAVADO row.
            if ( AV472isTemNaoGravado )
            {
               AV542GXV14 = 1;
               while ( AV542GXV14 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV542GXV14));
                  if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV542GXV14 = (int)(AV542GXV14+1);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntnaogravado )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntnaogravado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV176LblCFETotMntNaoGravado);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntNaoGravado;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntnaogravado;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntNaoGravado;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntnaogravado;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Indicator-11 entries come right before the MONTO PERCIBIDO row.
            if ( AV475isTemimpPercebido )
            {
               AV543GXV15 = 1;
               while ( AV543GXV15 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV543GXV15));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV543GXV15 = (int)(AV543GXV15+1);
               }
            }
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntimppercebido )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntimppercebido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV477LblCFETotMntImpPercebido);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV477LblCFETotMntImpPercebido;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntimppercebido;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV477LblCFETotMntImpPercebido;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntimppercebido;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Indicator-12 entries come right before the NETO IVA SUSPENSO row.
            if ( AV473isTemIVASuspenso )
            {
               AV544GXV16 = 1;
               while ( AV544GXV16 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV544GXV16));
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
                  {
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        // As in the other groups, the over-long case splits caption and value
                        // into two rows.
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV544GXV16 = (int)(AV544GXV16+1);
               }
            }
            // Suspended-rate net amount, the last of the grouped amounts.
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso )
            {
               AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV174LblCFETotMntIVASuspenso);
               if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotMntIVASuspenso;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
               else
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotMntIVASuspenso;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // With discounts placed after the amounts ('N'), every entry is listed in collection
            // order whatever its indicator. Indicator 7 is stored negated when the sign option is
            // 'S': an entry of 50.00 is stored as -50.
            if ( StringUtil.StrCmp(AV481EmpImpDescRecAcimaNetoA5, "N") == 0 )
            {
               AV545GXV17 = 1;
               while ( AV545GXV17 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV545GXV17));
                  // Reset for each entry, so only this entry's indicator decides the sign.
                  AV507isTemFaturavelNegativo = false;
                  if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
                  {
                     AV507isTemFaturavelNegativo = true;
                  }
                  AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                  AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                  if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                  {
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                     // Only the value row of a split carries the sign; the caption row keeps 0,
                     // which S121 prints blank.
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV507isTemFaturavelNegativo && ( StringUtil.StrCmp(AV508EmpImpSinalDescRec, "S") == 0 ) ) ? AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  }
                  else
                  {
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV507isTemFaturavelNegativo && ( StringUtil.StrCmp(AV508EmpImpSinalDescRec, "S") == 0 ) ) ? AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  }
                  AV545GXV17 = (int)(AV545GXV17+1);
               }
            }
            // Subtotals at the bottom when the option is 'N', sorted the same way as at the top.
            if ( StringUtil.StrCmp(AV480EmpImpSubTotTopoA5, "N") == 0 )
            {
               AV285SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
               AV546GXV18 = 1;
               while ( AV546GXV18 <= AV285SDTCFE001.gxTpr_Subtot.Count )
               {
                  AV292SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV285SDTCFE001.gxTpr_Subtot.Item(AV546GXV18));
                  AV478Varchar = context.localUtil.Format( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                  AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
                  if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                  {
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  }
                  else
                  {
                     AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                     AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                     AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                  }
                  AV546GXV18 = (int)(AV546GXV18+1);
               }
            }
            // With the company option 'N' and total equal to amount to pay, MONTO TOTAL becomes
            // the bold final row with the currency prefix and TOTAL A PAGAR is left out. Otherwise
            // MONTO TOTAL is plain and TOTAL A PAGAR is added bold at the end.
            if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototala5, "N") == 0 )
            {
               if ( AV285SDTCFE001.gxTpr_Cfetotmnttotal == AV285SDTCFE001.gxTpr_Cfetotmntpagar )
               {
                  AV142isImprimeMontoTotal = false;
               }
               else
               {
                  AV142isImprimeMontoTotal = true;
               }
            }
            else
            {
               AV142isImprimeMontoTotal = true;
            }
            // Type 182 gets neither MONTO TOTAL nor TOTAL A PAGAR; its retained row carries the
            // currency prefix instead.
            if ( ! ( AV73CFETipo == 182 ) )
            {
               AV85ContTamTotais = (long)(AV85ContTamTotais+1);
               AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
               AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV178LblCFETotMntTotal;
               AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmnttotal;
               if ( ! AV142isImprimeMontoTotal )
               {
                  AV297SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
               }
               AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
            }
            // Non-billable entries, indicators 6 and 7, listed after MONTO TOTAL. The flag is set
            // only on the 'S' path above, and indicator 7 is negated by the same sign rule.
            if ( AV474isTemNaoFaturavel && ( StringUtil.StrCmp(AV519EmpImpIndFaturacaoNoFacturable, "N") != 0 ) )
            {
               AV547GXV19 = 1;
               while ( AV547GXV19 <= AV285SDTCFE001.gxTpr_Descadi.Count )
               {
                  AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV547GXV19));
                  if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
                  {
                     AV507isTemFaturavelNegativo = false;
                     if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
                     {
                        AV507isTemFaturavelNegativo = true;
                     }
                     AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
                     if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV507isTemFaturavelNegativo && ( StringUtil.StrCmp(AV508EmpImpSinalDescRec, "S") == 0 ) ) ? AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                     else
                     {
                        AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                        AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                        AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV507isTemFaturavelNegativo && ( StringUtil.StrCmp(AV508EmpImpSinalDescRec, "S") == 0 ) ) ? AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                     }
                  }
                  AV547GXV19 = (int)(AV547GXV19+1);
               }
            }
            // Non-billable total, added only when the company option is not 'N' and the amount is
            // non-zero; this row is never split.
            if ( StringUtil.StrCmp(AV519EmpImpIndFaturacaoNoFacturable, "N") != 0 )
            {
               if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntnaofaturavel )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV175LblCFETotMntNaoFaturavel;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
            // Retained total, captioned by the flag-dependent caption and never split.
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmnttotretido )
            {
               AV85ContTamTotais = (long)(AV85ContTamTotais+1);
               AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
               AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV179LblCFETotMntTotRetido;
               AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmnttotretido;
               if ( AV73CFETipo == 182 )
               {
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
               }
               AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
            }
            // Fiscal credit. For resguardos, the '2181' lines skipped earlier are listed first,
            // then the MONTO CREDITO FISCAL row, which for resguardos carries the currency prefix.
            if ( Convert.ToDecimal(0) != AV285SDTCFE001.gxTpr_Cfetotmntcreditofiscal )
            {
               if ( AV149isResguardo )
               {
                  AV548GXV20 = 1;
                  while ( AV548GXV20 <= AV285SDTCFE001.gxTpr_Retperc.Count )
                  {
                     AV291SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV285SDTCFE001.gxTpr_Retperc.Item(AV548GXV20));
                     if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) == 0 )
                     {
                        AV27auxTextoTotal = "";
                        AV549GXV21 = 1;
                        while ( AV549GXV21 <= AV285SDTCFE001.gxTpr_Itens.Count )
                        {
                           AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV549GXV21));
                           AV550GXV22 = 1;
                           while ( AV550GXV22 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                           {
                              AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV550GXV22));
                              if ( StringUtil.StrCmp(AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
                              {
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                                 {
                                    AV27auxTextoTotal = AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                                    break;
                                 }
                              }
                              AV550GXV22 = (int)(AV550GXV22+1);
                           }
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
                           {
                              break;
                           }
                           AV549GXV21 = (int)(AV549GXV21+1);
                        }
                        AV478Varchar = context.localUtil.Format( AV291SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                        AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV27auxTextoTotal);
                        // An entry without a description never splits and keeps one row captioned
                        // by its code. An entry with a description splits only when the combined
                        // length exceeds 48.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) || ( StringUtil.Len( AV478Varchar) <= AV479QtdCarc ) )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
                           {
                              AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                              AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                              AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
                              AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                              AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                           }
                           else
                           {
                              AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                              AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                              AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV291SDTCFE001_RetPer.gxTpr_Retperccodigo;
                              AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                              AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                           }
                        }
                        else
                        {
                           if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
                           {
                              AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                              AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                              AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
                              AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
                              AV297SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
                              AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                              AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                              AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                              AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
                              AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                              AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                           }
                           else
                           {
                              AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                              AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                              AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
                              AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
                              AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
                           }
                        }
                     }
                     AV548GXV20 = (int)(AV548GXV20+1);
                  }
               }
               AV85ContTamTotais = (long)(AV85ContTamTotais+1);
               AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
               AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV169LblCFETotMntCreditoFiscal;
               AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
               if ( AV149isResguardo )
               {
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
               }
               AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
            }
            // TOTAL A PAGAR closes the list as a bold row with the currency prefix, except for
            // type 182 or when MONTO TOTAL already took the bold role.
            if ( ! ( AV73CFETipo == 182 ) )
            {
               if ( AV142isImprimeMontoTotal )
               {
                  AV85ContTamTotais = (long)(AV85ContTamTotais+1);
                  AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
                  AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV177LblCFETotMntPagar;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntpagar;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
                  AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
                  AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
               }
            }
         }
      }

      /// <summary>
      /// TOTALES header: a 25-unit band at x 280–550 with the caption in Impact 14. LinhasTotales
      /// always grows by 2.5; AV230linhas grows only when the current totals row is counted by the
      /// totals side. rcfe003_a5 runs first with the shared counters.
      /// </summary>
      protected void S141( )
      {
         /* 'CAB-TOTAIS' Routine */
         returnInSub = false;
         AV463LinhasTotales = (decimal)(AV463LinhasTotales+2.5m);
         if ( AV460IsContar )
         {
            AV230linhas += 2.5m;
         }
         if ( AV458IsPrint )
         {
            HVC0( false, 0) ;
            new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HVC0( false, 25) ;
            getPrinter().GxDrawRect(280, Gx_line, 550, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV165LblCabTotais, "")), 300, Gx_line, 530, Gx_line+25, 257, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            // Gx_OldLine becomes the header's top, so a later move back would land beside the
            // header and not beside an earlier row.
            Gx_line = (int)(Gx_line+25);
         }
      }

      /// <summary>
      /// Header of the payment block together with the first payment. If the totals column is done
      /// or empty, or there are no references and this is the first payment, a 40-unit header is
      /// drawn with the payment on its lower band. Otherwise totals are still running beside it: a
      /// spacer row and a 15-unit header band are drawn, and S181 prints the payment row.
      /// </summary>
      protected void S171( )
      {
         /* 'CAB-MEDIOS-PAGO' Routine */
         returnInSub = false;
         AV457QtdVezesImpressao = 1;
         AV460IsContar = false;
         AV504seqdebug = (short)(AV504seqdebug+1);
         if ( ( AV454ITotales > AV452QtdTotais ) || ( AV452QtdTotais == 0 ) || ( ( AV451QtdReferencias == 0 ) && ( AV491IndexMedioPago == 1 ) ) )
         {
            // One blank 15-unit spacer separates the payment block from what is above it.
            // AV501IsEspaco lets it be inserted at most once per run.
            if ( AV454ITotales >= AV452QtdTotais && AV501IsEspaco != true )
            {
               AV501IsEspaco = true;
               AV230linhas += 1.5m;
               AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
               if ( AV458IsPrint )
               {
                  HVC0( false, 15) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
            }
            AV456IsNoSKIP = false;
            // The 40-unit header counts 4 line units on the references/payments side, and counts
            // again if rcfe003_a5 reports a new page.
            AV230linhas += 4.0m;
            AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+4.0m);
            if ( AV458IsPrint )
            {
               HVC0( false, 0) ;
               new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               if ( AV449IsNovaPagina )
               {
                  AV230linhas += 4.0m;
               }
               // Layouts by text length. Value under 10 and description under 39 characters:
               // description at x 8–216, value at 218–275. Value under 16 and description under
               // 34: 8–192 and 195–275. Description under 25: 8–148 and 149–275. Otherwise the
               // description wraps. Example: '1,250.00' (8) with a 20-character description uses
               // the first layout.
               if ( ( StringUtil.Len( AV520CFEMeioPagVlr) < 10 ) && ( StringUtil.Len( AV493CFEMeioPagDescricao) < 39 ) )
               {
                  HVC0( false, 40) ;
                  getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 218, Gx_line+25, 275, Gx_line+39, 2, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 8, Gx_line, 268, Gx_line+25, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line+25, 216, Gx_line+39, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
               }
               else if ( ( StringUtil.Len( AV520CFEMeioPagVlr) < 16 ) && ( StringUtil.Len( AV493CFEMeioPagDescricao) < 34 ) )
               {
                  HVC0( false, 40) ;
                  getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 8, Gx_line, 268, Gx_line+25, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 195, Gx_line+25, 275, Gx_line+39, 2, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line+25, 192, Gx_line+39, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
               }
               else if ( StringUtil.Len( AV493CFEMeioPagDescricao) < 25 )
               {
                  HVC0( false, 40) ;
                  getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 11, Gx_line, 271, Gx_line+25, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line+25, 148, Gx_line+39, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 149, Gx_line+25, 275, Gx_line+39, 2, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
               }
               else
               {
                  // A long description wraps at 38. The first line fills the band at x 8–274 and
                  // S121 places a total beside it. The second line then gets its own 15-unit row
                  // with the value, while AV525isMedioPagoDuasLinhas keeps S151 from closing the
                  // box between the two lines.
                  new pcfe027(context ).execute(  AV493CFEMeioPagDescricao,  38, out  AV521MedAuxLinhas, out  AV522MedAuxtextos) ;
                  AV493CFEMeioPagDescricao = (string)(AV522MedAuxtextos.Item(1));
                  HVC0( false, 40) ;
                  getPrinter().GxDrawLine(276, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line+25, 274, Gx_line+39, 0, 0, 0, 0) ;
                  getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 11, Gx_line, 271, Gx_line+25, 1, 0, 0, 1) ;
                  getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
                  AV525isMedioPagoDuasLinhas = true;
                  AV457QtdVezesImpressao = 1;
                  AV455IsImprimiuTotales = true;
                  AV456IsNoSKIP = true;
                  AV460IsContar = false;
                  S121( ) ;
                  if (returnInSub) return;
                  AV525isMedioPagoDuasLinhas = false;
                  AV230linhas += 1.5m;
                  AV493CFEMeioPagDescricao = (string)(AV522MedAuxtextos.Item(2));
                  HVC0( false, 15) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 148, Gx_line+14, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 149, Gx_line, 275, Gx_line+14, 2, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
            }
            // After the header, the pass's total is placed beside it and marked as printed, so the
            // main loop does not add another one.
            AV457QtdVezesImpressao = 1;
            AV455IsImprimiuTotales = true;
            AV456IsNoSKIP = true;
            AV460IsContar = false;
            S121( ) ;
            if (returnInSub) return;
         }
         else
         {
            // Totals are still running here, so the spacer and header rows share their height with
            // totals.
            AV456IsNoSKIP = true;
            // Spacer before the first payment, inserted once per run, with a total printed beside
            // it through S121.
            if ( ( AV491IndexMedioPago == 1 ) && ( AV501IsEspaco != true ) )
            {
               AV501IsEspaco = true;
               AV230linhas += 1.5m;
               AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
               if ( AV458IsPrint )
               {
                  HVC0( false, 15) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
               AV457QtdVezesImpressao = 1;
               AV455IsImprimiuTotales = true;
               AV456IsNoSKIP = true;
               AV460IsContar = false;
               S121( ) ;
               if (returnInSub) return;
               if ( AV458IsPrint )
               {
                  // AV502LinhasEspaco is 4 on its first use and is offered to rcfe011_a5 as the
                  // room needed. If the room is not there, AV499IsQuebraPagina records the
                  // expected break and the room plus one is counted.
                  AV502LinhasEspaco = (short)(AV502LinhasEspaco+4);
                  HVC0( false, 0) ;
                  new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV502LinhasEspaco, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
                  if ( ! AV494IsVaiCaber )
                  {
                     AV499IsQuebraPagina = true;
                     AV230linhas += AV502LinhasEspaco+1;
                  }
                  else
                  {
                     AV499IsQuebraPagina = false;
                  }
                  AV456IsNoSKIP = false;
               }
            }
            AV230linhas += 1.5m;
            AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
            if ( AV458IsPrint )
            {
               AV504seqdebug = (short)(AV504seqdebug+1);
               HVC0( false, 0) ;
               // Room is checked for a 0.1 line. If it does not fit while totals are still open,
               // the totals box is closed once, guarded by AV503IsLinhaFinalTotal, before a
               // possible page break.
               new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
               if ( ! AV494IsVaiCaber && AV454ITotales <= AV452QtdTotais && AV503IsLinhaFinalTotal != true )
               {
                  AV503IsLinhaFinalTotal = true;
                  AV230linhas += 0.1m;
                  HVC0( false, 1) ;
                  getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
               }
               HVC0( false, 0) ;
               new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               if ( AV449IsNovaPagina )
               {
                  AV230linhas += 1.5m;
               }
               // Small 15-unit MEDIOS DE PAGO band at x 6–276 in Impact 8.
               HVC0( false, 15) ;
               getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 10, Gx_line, 270, Gx_line+15, 1, 0, 0, 1) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+15);
               AV504seqdebug = (short)(AV504seqdebug+1);
               // When a break was expected and totals remain, a small TOTALES band is drawn at the
               // same height on the right, so the continued totals column has a header on the new
               // page. Otherwise a total is placed beside the band, unless totals have already
               // passed their end.
               if ( ( AV452QtdTotais > AV454ITotales ) && AV499IsQuebraPagina )
               {
                  Gx_line = Gx_OldLine;
                  HVC0( false, 15) ;
                  getPrinter().GxDrawRect(280, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV165LblCabTotais, "")), 341, Gx_line, 488, Gx_line+15, 1, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
               else if ( ! ( AV452QtdTotais < AV454ITotales ) )
               {
                  AV504seqdebug = (short)(AV504seqdebug+1);
                  AV457QtdVezesImpressao = 1;
                  AV455IsImprimiuTotales = true;
                  AV456IsNoSKIP = true;
                  AV460IsContar = false;
                  S121( ) ;
                  if (returnInSub) return;
               }
            }
            AV457QtdVezesImpressao = 1;
            AV504seqdebug = (short)(AV504seqdebug+1);
            // Clears the side-by-side flags before S181 prints the first payment row; S181 sets
            // its own flags again after drawing.
            if ( ( AV454ITotales <= AV452QtdTotais ) || AV499IsQuebraPagina )
            {
               AV504seqdebug = (short)(AV504seqdebug+1);
               AV455IsImprimiuTotales = false;
               AV456IsNoSKIP = false;
               AV460IsContar = true;
               AV499IsQuebraPagina = false;
            }
            S181( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Prints the payment at AV491IndexMedioPago as one 15-unit row, or two when its description
      /// wraps, using the same length thresholds as S171. If rcfe003_a5 reports a new page, S171 is
      /// called instead, so the block starts again with a header on the new page.
      /// </summary>
      protected void S181( )
      {
         /* 'IMPRIME-MEDIOS-PAGO' Routine */
         returnInSub = false;
         // The 1-based index comes from the main loop, which calls only while it lies within the
         // payment count, or from S171 for the first payment.
         AV492SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV285SDTCFE001.gxTpr_Meiopag.Item(AV491IndexMedioPago));
         AV493CFEMeioPagDescricao = AV492SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
         AV520CFEMeioPagVlr = context.localUtil.Format( AV492SDTCFE001_MediosPagos.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         AV520CFEMeioPagVlr = StringUtil.Trim( AV520CFEMeioPagVlr);
         S191( ) ;
         if (returnInSub) return;
         AV504seqdebug = (short)(AV504seqdebug+1);
         // Each payment row costs 1.5 line units on the references/payments side, counted even
         // when only measuring.
         AV230linhas += 1.5m;
         AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
         if ( AV458IsPrint )
         {
            AV504seqdebug = (short)(AV504seqdebug+1);
            HVC0( false, 0) ;
            new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
            // Before a possible page break, the payment box is closed at x 6–276. While totals
            // remain, the totals box is closed at x 280–550 at the same height, after moving
            // Gx_line back to Gx_OldLine.
            if ( ! AV494IsVaiCaber )
            {
               AV230linhas += 0.1m;
               HVC0( false, 1) ;
               getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
               if ( AV454ITotales < AV452QtdTotais )
               {
                  Gx_line = Gx_OldLine;
                  HVC0( false, 1) ;
                  getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
               }
            }
            HVC0( false, 0) ;
            new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            if ( AV449IsNovaPagina )
            {
               AV504seqdebug = (short)(AV504seqdebug+1);
               AV230linhas += 1.5m;
               // Records the break, so the S171 call below takes the page-break paths of its
               // header logic.
               AV499IsQuebraPagina = true;
               S171( ) ;
               if (returnInSub) return;
            }
            else
            {
               AV504seqdebug = (short)(AV504seqdebug+1);
               // Same length thresholds and column splits as the S171 header layouts, without the
               // 25-unit title band.
               if ( ( StringUtil.Len( AV520CFEMeioPagVlr) < 10 ) && ( StringUtil.Len( AV493CFEMeioPagDescricao) < 39 ) )
               {
                  HVC0( false, 15) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 218, Gx_line, 275, Gx_line+14, 2, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 216, Gx_line+14, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
               else if ( ( StringUtil.Len( AV520CFEMeioPagVlr) < 16 ) && ( StringUtil.Len( AV493CFEMeioPagDescricao) < 34 ) )
               {
                  HVC0( false, 15) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 195, Gx_line, 275, Gx_line+14, 2, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 192, Gx_line+14, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
               else if ( StringUtil.Len( AV493CFEMeioPagDescricao) < 25 )
               {
                  HVC0( false, 15) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 148, Gx_line+14, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 149, Gx_line, 275, Gx_line+14, 2, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
               else
               {
                  // Wrapped description: the first line fills x 8–274, a total is placed beside
                  // it, and the second line goes on its own row with the value at x 149–275.
                  new pcfe027(context ).execute(  AV493CFEMeioPagDescricao,  38, out  AV521MedAuxLinhas, out  AV522MedAuxtextos) ;
                  AV493CFEMeioPagDescricao = (string)(AV522MedAuxtextos.Item(1));
                  HVC0( false, 15) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 274, Gx_line+14, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
                  AV525isMedioPagoDuasLinhas = true;
                  AV457QtdVezesImpressao = 1;
                  AV455IsImprimiuTotales = true;
                  AV456IsNoSKIP = true;
                  AV460IsContar = false;
                  S121( ) ;
                  if (returnInSub) return;
                  AV525isMedioPagoDuasLinhas = false;
                  AV230linhas += 1.5m;
                  AV493CFEMeioPagDescricao = (string)(AV522MedAuxtextos.Item(2));
                  HVC0( false, 15) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 148, Gx_line+14, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV520CFEMeioPagVlr, "")), 149, Gx_line, 275, Gx_line+14, 2, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+15);
               }
               // Leaves IsImprimiuTotales false, so the main loop adds this pass's total. That
               // total is drawn beside the row (IsNoSKIP) and not counted again (IsContar false).
               AV455IsImprimiuTotales = false;
               AV456IsNoSKIP = true;
               AV460IsContar = false;
            }
         }
      }

      /// <summary>
      /// Closing line under the payment box. Mode 1, after a payment row, draws it when the last
      /// payment has been printed. Mode 2, after a total row, draws it once and only when payments
      /// exist, the last one has been reached and no wrapped description is in progress; it then
      /// restores Gx_line so the totals column is not pushed down.
      /// </summary>
      protected void S151( )
      {
         /* 'IMP-LFIM-MPGTOS' Routine */
         returnInSub = false;
         if ( AV496ImpAtual == 1 )
         {
            if ( ( AV490QtdMedioPago == AV491IndexMedioPago ) && AV458IsPrint )
            {
               // The closing line counts 0.1 on the references/payments side and sets
               // AV495IsImpLFimMPagos, which stops mode 2 from drawing it a second time.
               AV230linhas += 0.1m;
               AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+0.1m);
               AV495IsImpLFimMPagos = true;
               HVC0( false, 1) ;
               getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
            }
         }
         else
         {
            if ( ( AV495IsImpLFimMPagos != true ) && AV458IsPrint && ( AV491IndexMedioPago >= AV490QtdMedioPago ) && ( AV490QtdMedioPago != 0 ) && ( AV525isMedioPagoDuasLinhas != true ) )
            {
               AV230linhas += 0.1m;
               AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+0.1m);
               AV495IsImpLFimMPagos = true;
               HVC0( false, 1) ;
               getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
               // Net zero advance: the line is drawn at the current height without taking up a
               // row.
               Gx_line = Gx_OldLine;
            }
         }
      }

      /// <summary>
      /// Sets AV517EResguardo for document type 182. S221 requires it before trying the lookup on
      /// received documents.
      /// </summary>
      protected void S201( )
      {
         /* 'VERIFICA-RESGUARDO' Routine */
         returnInSub = false;
         AV517EResguardo = false;
         if ( AV73CFETipo == 182 )
         {
            AV517EResguardo = true;
         }
      }

      /// <summary>
      /// Decides whether ordinary reference rows show the referenced document's amount ('S'). With
      /// the Parformatov25 option 'S', the company setting is used as it is. Otherwise origins 4
      /// and 0 force 'N' and the company setting applies to the rest.
      /// </summary>
      protected void S211( )
      {
         /* 'DEFINE-IMP-VALOR-CFE-REFERENCIA' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Parformatov25, "S") == 0 )
         {
            AV512EmpImpValCFEReferencia = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia;
         }
         else
         {
            if ( ( AV285SDTCFE001.gxTpr_Cfeorigem == 4 ) || ( 0 == AV285SDTCFE001.gxTpr_Cfeorigem ) )
            {
               AV512EmpImpValCFEReferencia = "N";
            }
            else
            {
               AV512EmpImpValCFEReferencia = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia;
            }
         }
         if ( StringUtil.StrCmp(AV512EmpImpValCFEReferencia, "S") == 0 )
         {
            S201( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Looks up the referenced document's total and currency. It first searches this company's
      /// documents by company code, type, serie and number (P00VC2, first row only). If that yields
      /// a zero total with no currency and the flag from S201 is set, it searches received
      /// documents linked through the company RUC (P00VC3).
      /// </summary>
      protected void S221( )
      {
         /* 'BUSCA_VALOR_TOTAL_DOCUMENTO' Routine */
         returnInSub = false;
         /* Using cursor P00VC2 */
         pr_default.execute(0, new Object[] {AV97EmpCodigo, AV71CFERefTipo, AV69CFERefSerie, AV68CFERefNro});
         // Status 101 means no more rows; the unconditional break keeps only the first row
         // returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CFENumero = P00VC2_A28CFENumero[0];
            A27CFESerie = P00VC2_A27CFESerie[0];
            A26CFEtipo = P00VC2_A26CFEtipo[0];
            A1EmpCodigo = P00VC2_A1EmpCodigo[0];
            A1627CFETotMntGrid = P00VC2_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P00VC2_n1627CFETotMntGrid[0];
            A57CFETotTipMoeda = P00VC2_A57CFETotTipMoeda[0];
            // Overwrites the amount and currency that the reference branch cleared to 0 and empty
            // before calling.
            AV511CFETotMntTotal = A1627CFETotMntGrid;
            AV76CFETotTipMoeda = A57CFETotTipMoeda;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The fallback runs only when the first lookup left both values empty and the document
         // type is 182.
         if ( AV511CFETotMntTotal == 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV76CFETotTipMoeda)) && AV517EResguardo )
         {
            /* Using cursor P00VC3 */
            pr_default.execute(1, new Object[] {AV108EmpRuc, AV71CFERefTipo, AV69CFERefSerie, AV68CFERefNro});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = P00VC3_A156EmpRuc[0];
               A286EntNumero = P00VC3_A286EntNumero[0];
               A285EntSerie = P00VC3_A285EntSerie[0];
               A284EntTipo = P00VC3_A284EntTipo[0];
               A328EntTotMntTotal = P00VC3_A328EntTotMntTotal[0];
               A315EntTotTipMoneda = P00VC3_A315EntTotTipMoneda[0];
               A282EntRutEmi = P00VC3_A282EntRutEmi[0];
               AV511CFETotMntTotal = A328EntTotMntTotal;
               AV76CFETotTipMoeda = A315EntTotTipMoneda;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
      }

      /// <summary>
      /// Swaps thousands and decimal separators of the payment amount for the 'P' format, using ';'
      /// as a temporary. Example: '12,500.00' becomes '12;500.00', then '12;500,00', then
      /// '12.500,00'.
      /// </summary>
      protected void S191( )
      {
         /* 'LIMPA_VALOR_MEDIO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV506EmpImpFormatoDecimales, "P") == 0 )
         {
            AV520CFEMeioPagVlr = StringUtil.StringReplace( AV520CFEMeioPagVlr, ",", ";");
            AV520CFEMeioPagVlr = StringUtil.StringReplace( AV520CFEMeioPagVlr, ".", ",");
            AV520CFEMeioPagVlr = StringUtil.StringReplace( AV520CFEMeioPagVlr, ";", ".");
         }
      }

      /// <summary>
      /// Page-break helper called before drawing, with Inc as the height about to be drawn. While
      /// skip lines are pending or the row would pass P_lines, it either uses one skip line or ends
      /// the current page, if one has started, and starts the next at the top margin. Example:
      /// P_lines 800, Gx_line 790, Inc 15 give 805 &gt; 800, so a new page begins at
      /// M_top*lineHeight.
      /// </summary>
      protected void HVC0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            // A pending skip line is used only when the row still fits below it; otherwise the
            // else branch breaks the page.
            if ( ( Gx_line+Inc < P_lines ) )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // On the very first call Gx_page is 0, so no page is ended; a page is only started.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  // bFoot true returns right after ending the page without starting the next one;
                  // every call in this class passes false.
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1);
               /* Skip Margin Top */
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               break;
            }
         }
         // Always tells the printer which page the following drawing belongs to, including when
         // nothing moved.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance created its own context,
      /// and ends the procedure through ExitApp.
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
      /// Gives every working field an empty value and sets up the data store provider. The result
      /// buffers are grouped per cursor in the order of the cursor definitions (0 for P00VC2, 1 for
      /// P00VC3), and getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         AV285SDTCFE001 = new SdtSDTCFE001(context);
         AV434EmpImpFonte = "P";
         AV76CFETotTipMoeda = "";
         AV518CFEMndRutEmi = "";
         AV519EmpImpIndFaturacaoNoFacturable = "";
         // These two options default to 'N' and are replaced by the company values in
         // ExecutePrivate.
         AV480EmpImpSubTotTopoA5 = "N";
         AV481EmpImpDescRecAcimaNetoA5 = "N";
         AV506EmpImpFormatoDecimales = "";
         AV508EmpImpSinalDescRec = "";
         AV226LblTituloReferencias = "";
         AV224LblTipoReferencia = "";
         AV221LblSerieReferencia = "";
         AV208LblNumeroReferencia = "";
         AV186LblDataReferencia = "";
         AV510LblValorReferencia = "";
         AV222LblSerieReferenciaIng = "";
         AV209LblNumeroReferenciaIng = "";
         AV187LblDataReferenciaIng = "";
         AV217LblReferenciasGlobais = "";
         AV487LblMediosPagos = "";
         // The totals list starts empty on each run; S161 only appends to it.
         AV296SDTTotaisRepImpressa = new GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem>( context, "SDTTotaisRepImpressaItem", "");
         AV290SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
         AV362textos = new GxSimpleCollection<string>();
         AV361TextoMotivo = "";
         AV28auxVarchar = "";
         AV70CFERefTipDoc = "";
         AV69CFERefSerie = "";
         AV66CFERefData = DateTime.MinValue;
         AV512EmpImpValCFEReferencia = "";
         AV509CFERefValor = "";
         AV513CFERefSimbolo = "";
         AV492SDTCFE001_MediosPagos = new SdtSDTCFE001_MeioPagItem(context);
         AV493CFEMeioPagDescricao = "";
         AV520CFEMeioPagVlr = "";
         AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
         AV368TextoTotal = "";
         AV426ValorTotalStr = "";
         AV287SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV289SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV291SDTCFE001_RetPer = new SdtSDTCFE001_RetPercItem(context);
         AV27auxTextoTotal = "";
         AV478Varchar = "";
         AV165LblCabTotais = "";
         AV171LblCFETotMntIVABasica = "";
         AV166LblCFETotIVABasica = "";
         AV172LblCFETotMntIVAMinima = "";
         AV167LblCFETotIVAMinima = "";
         AV173LblCFETotMntIVAOutra = "";
         AV168LblCFETotIVAOutra = "";
         AV170LblCFETotMntExportacao = "";
         AV176LblCFETotMntNaoGravado = "";
         AV174LblCFETotMntIVASuspenso = "";
         AV178LblCFETotMntTotal = "";
         AV175LblCFETotMntNaoFaturavel = "";
         AV477LblCFETotMntImpPercebido = "";
         AV179LblCFETotMntTotRetido = "";
         AV169LblCFETotMntCreditoFiscal = "";
         AV177LblCFETotMntPagar = "";
         AV299SiglaMoeda = "";
         GXt_char1 = "";
         AV292SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
         AV286SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
         AV522MedAuxtextos = new GxSimpleCollection<string>();
         // One-element arrays: each fetched row overwrites element 0, and S221 copies the values
         // out at once.
         P00VC2_A28CFENumero = new int[1] ;
         P00VC2_A27CFESerie = new string[] {""} ;
         P00VC2_A26CFEtipo = new short[1] ;
         P00VC2_A1EmpCodigo = new long[1] ;
         P00VC2_A1627CFETotMntGrid = new decimal[1] ;
         P00VC2_n1627CFETotMntGrid = new bool[] {false} ;
         P00VC2_A57CFETotTipMoeda = new string[] {""} ;
         A27CFESerie = "";
         A57CFETotTipMoeda = "";
         AV108EmpRuc = "";
         P00VC3_A156EmpRuc = new string[] {""} ;
         P00VC3_A286EntNumero = new int[1] ;
         P00VC3_A285EntSerie = new string[] {""} ;
         P00VC3_A284EntTipo = new short[1] ;
         P00VC3_A328EntTotMntTotal = new decimal[1] ;
         P00VC3_A315EntTotTipMoneda = new string[] {""} ;
         P00VC3_A282EntRutEmi = new string[] {""} ;
         A156EmpRuc = "";
         A285EntSerie = "";
         A315EntTotTipMoneda = "";
         A282EntRutEmi = "";
         // The provider executes the cursors defined by rcfe016_a5__default and fills these buffer
         // arrays, in this order, for cursors 0 and 1.
         pr_default = new DataStoreProvider(context, new rcfe016_a5__default(),
            new Object[][] {
                new Object[] {
               P00VC2_A28CFENumero, P00VC2_A27CFESerie, P00VC2_A26CFEtipo, P00VC2_A1EmpCodigo, P00VC2_A1627CFETotMntGrid, P00VC2_n1627CFETotMntGrid, P00VC2_A57CFETotTipMoeda
               }
               , new Object[] {
               P00VC3_A156EmpRuc, P00VC3_A286EntNumero, P00VC3_A285EntSerie, P00VC3_A284EntTipo, P00VC3_A328EntTotMntTotal, P00VC3_A315EntTotTipMoneda, P00VC3_A282EntRutEmi
               }
            }
         );
      }

      private short AV504seqdebug ;
      private short AV73CFETipo ;
      private short AV505CFECobranzaPropia ;
      /// <summary>
      /// Number of references consumed so far, capped at 40 by the pass loop.
      /// </summary>
      private short AV273RefCount ;
      private short AV490QtdMedioPago ;
      private short AV451QtdReferencias ;
      /// <summary>
      /// Number of rows in the totals list, fixed after S161 has run.
      /// </summary>
      private short AV452QtdTotais ;
      private short AV453QtdLinhas ;
      private short AV123i ;
      /// <summary>
      /// Index of the last total printed. It exceeds AV452QtdTotais once the totals column is
      /// finished, and S171 tests that condition.
      /// </summary>
      private short AV454ITotales ;
      private short AV491IndexMedioPago ;
      /// <summary>
      /// How many total rows the next S121 call prints: 1 normally, 2 beside a two-row reference.
      /// </summary>
      private short AV457QtdVezesImpressao ;
      private short AV450linhasAux ;
      private short AV243N ;
      private short AV71CFERefTipo ;
      /// <summary>
      /// 1 when S151 follows a payment row, 2 when it follows a total row.
      /// </summary>
      private short AV496ImpAtual ;
      private short AV485TotalLinhas ;
      /// <summary>
      /// Character limit for caption plus formatted value; longer entries are split into two rows
      /// by S161.
      /// </summary>
      private short AV479QtdCarc ;
      private short AV521MedAuxLinhas ;
      private short AV502LinhasEspaco ;
      private short A26CFEtipo ;
      private short A284EntTipo ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height in Gx_line units; HVC0 breaks the page before Gx_line plus the row
      /// height passes it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending lines that HVC0 uses up one at a time before drawing.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Top of the last drawn row. S121 and some payment paths move Gx_line back to it to draw
      /// side by side.
      /// </summary>
      private int Gx_OldLine ;
      private int AV68CFERefNro ;
      private int AV529GXV1 ;
      private int AV530GXV2 ;
      private int AV531GXV3 ;
      private int AV532GXV4 ;
      private int AV533GXV5 ;
      private int AV534GXV6 ;
      private int AV535GXV7 ;
      private int AV536GXV8 ;
      private int AV537GXV9 ;
      private int AV538GXV10 ;
      private int AV539GXV11 ;
      private int AV540GXV12 ;
      private int AV541GXV13 ;
      private int AV542GXV14 ;
      private int AV543GXV15 ;
      private int AV544GXV16 ;
      private int AV545GXV17 ;
      private int AV546GXV18 ;
      private int AV547GXV19 ;
      private int AV548GXV20 ;
      private int AV549GXV21 ;
      private int AV550GXV22 ;
      private int A28CFENumero ;
      private int A286EntNumero ;
      private long AV97EmpCodigo ;
      private long AV271QuantidadeTotais ;
      private long AV85ContTamTotais ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Running page usage in line units, shared with the caller and the helper procedures: 1.5
      /// per text row, 4 per 40-unit header, 0.1 per separator line.
      /// </summary>
      private decimal AV230linhas ;
      /// <summary>
      /// Line units added by the totals side in this call, returned as aP11.
      /// </summary>
      private decimal AV463LinhasTotales ;
      /// <summary>
      /// Line units added by references and payments in this call, returned as aP12 or as
      /// executeUdp's result.
      /// </summary>
      private decimal AV464LinhasReferencias ;
      private decimal AV511CFETotMntTotal ;
      private decimal GXt_decimal2 ;
      private decimal A1627CFETotMntGrid ;
      private decimal A328EntTotMntTotal ;
      private string AV518CFEMndRutEmi ;
      private string AV510LblValorReferencia ;
      private string GXt_char1 ;
      private string AV108EmpRuc ;
      private string A156EmpRuc ;
      private string A282EntRutEmi ;
      private DateTime AV66CFERefData ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV449IsNovaPagina ;
      /// <summary>
      /// False runs the same logic only to count lines, without drawing or consulting the fit
      /// helpers.
      /// </summary>
      private bool AV458IsPrint ;
      private bool AV525isMedioPagoDuasLinhas ;
      /// <summary>
      /// Cleared at the start of every S routine and tested by every caller right after each call.
      /// </summary>
      private bool returnInSub ;
      private bool AV138isFactura ;
      private bool AV153isTicket ;
      private bool AV148isRemito ;
      private bool AV149isResguardo ;
      private bool AV137isExportacion ;
      private bool AV133isCuentaAjena ;
      private bool AV131isBoleta ;
      private bool AV141isImprimeCabReferencia ;
      private bool AV498isImpMedPago ;
      /// <summary>
      /// True when the current pass's total has already been placed, which stops the end-of-pass
      /// S121 call.
      /// </summary>
      private bool AV455IsImprimiuTotales ;
      /// <summary>
      /// When set, the next S121 row is drawn at Gx_OldLine beside the left-side row instead of
      /// below it.
      /// </summary>
      private bool AV456IsNoSKIP ;
      private bool AV462ISImpReferecias ;
      /// <summary>
      /// Fit answer from rcfe011_a5; false leads to headers being repeated, boxes being closed and
      /// extra line units being counted.
      /// </summary>
      private bool AV494IsVaiCaber ;
      /// <summary>
      /// When set, total rows add their 1.5 to AV230linhas; set only when no left-side row paid for
      /// the line.
      /// </summary>
      private bool AV460IsContar ;
      /// <summary>
      /// True once the TOTALES header has been drawn on the current page; header routines clear it
      /// to force a repeat.
      /// </summary>
      private bool AV459IsImpCabecalhoTotal ;
      private bool AV500IsImprimindoReferencias ;
      private bool AV150isTemCFiscal ;
      private bool AV152isTemRetencao ;
      private bool AV151isTemPercepcao ;
      private bool AV468isTemIVABasica ;
      private bool AV469isTemIVAMinima ;
      private bool AV470isTemIVAOutra ;
      private bool AV471isTemMntExportacao ;
      private bool AV472isTemNaoGravado ;
      private bool AV475isTemimpPercebido ;
      private bool AV473isTemIVASuspenso ;
      private bool AV474isTemNaoFaturavel ;
      private bool AV507isTemFaturavelNegativo ;
      private bool AV142isImprimeMontoTotal ;
      /// <summary>
      /// Guards the single blank spacer before the payment block.
      /// </summary>
      private bool AV501IsEspaco ;
      /// <summary>
      /// Records an expected page break found by the payment header logic.
      /// </summary>
      private bool AV499IsQuebraPagina ;
      private bool AV503IsLinhaFinalTotal ;
      /// <summary>
      /// Guards the single closing line under the payment box.
      /// </summary>
      private bool AV495IsImpLFimMPagos ;
      private bool n1627CFETotMntGrid ;
      private bool AV517EResguardo ;
      private string AV448TamanhoFonte ;
      private string AV434EmpImpFonte ;
      private string AV76CFETotTipMoeda ;
      private string AV519EmpImpIndFaturacaoNoFacturable ;
      private string AV480EmpImpSubTotTopoA5 ;
      private string AV481EmpImpDescRecAcimaNetoA5 ;
      private string AV506EmpImpFormatoDecimales ;
      private string AV508EmpImpSinalDescRec ;
      private string AV226LblTituloReferencias ;
      private string AV224LblTipoReferencia ;
      private string AV221LblSerieReferencia ;
      private string AV208LblNumeroReferencia ;
      private string AV186LblDataReferencia ;
      private string AV222LblSerieReferenciaIng ;
      private string AV209LblNumeroReferenciaIng ;
      private string AV187LblDataReferenciaIng ;
      private string AV217LblReferenciasGlobais ;
      private string AV487LblMediosPagos ;
      private string AV361TextoMotivo ;
      private string AV28auxVarchar ;
      private string AV70CFERefTipDoc ;
      private string AV69CFERefSerie ;
      private string AV512EmpImpValCFEReferencia ;
      private string AV509CFERefValor ;
      private string AV513CFERefSimbolo ;
      private string AV493CFEMeioPagDescricao ;
      private string AV520CFEMeioPagVlr ;
      private string AV368TextoTotal ;
      private string AV426ValorTotalStr ;
      private string AV27auxTextoTotal ;
      private string AV478Varchar ;
      private string AV165LblCabTotais ;
      private string AV171LblCFETotMntIVABasica ;
      private string AV166LblCFETotIVABasica ;
      private string AV172LblCFETotMntIVAMinima ;
      private string AV167LblCFETotIVAMinima ;
      private string AV173LblCFETotMntIVAOutra ;
      private string AV168LblCFETotIVAOutra ;
      private string AV170LblCFETotMntExportacao ;
      private string AV176LblCFETotMntNaoGravado ;
      private string AV174LblCFETotMntIVASuspenso ;
      private string AV178LblCFETotMntTotal ;
      private string AV175LblCFETotMntNaoFaturavel ;
      private string AV477LblCFETotMntImpPercebido ;
      private string AV179LblCFETotMntTotRetido ;
      private string AV169LblCFETotMntCreditoFiscal ;
      private string AV177LblCFETotMntPagar ;
      private string AV299SiglaMoeda ;
      private string A27CFESerie ;
      private string A57CFETotTipMoeda ;
      private string A285EntSerie ;
      private string A315EntTotTipMoneda ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private SdtSDTCFE001 AV285SDTCFE001 ;
      /// <summary>
      /// Total rows built by S161 and printed one by one by S121.
      /// </summary>
      private GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV296SDTTotaisRepImpressa ;
      private SdtSDTCFE001_ReferItem AV290SDTCFE001_Refer ;
      private GxSimpleCollection<string> AV362textos ;
      private SdtSDTCFE001_MeioPagItem AV492SDTCFE001_MediosPagos ;
      private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV297SDTTotaisRepImpressaItem ;
      private SdtSDTCFE001_ItensItem AV287SDTCFE001_Itens ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV289SDTCFE001_Itens_RetPerc ;
      private SdtSDTCFE001_RetPercItem AV291SDTCFE001_RetPer ;
      private SdtSDTCFE001_SubTotItem AV292SDTCFE001_SubTot ;
      private SdtSDTCFE001_DescAdiItem AV286SDTCFE001_DescAdi ;
      private GxSimpleCollection<string> AV522MedAuxtextos ;
      private IDataStoreProvider pr_default ;
      private int[] P00VC2_A28CFENumero ;
      private string[] P00VC2_A27CFESerie ;
      private short[] P00VC2_A26CFEtipo ;
      private long[] P00VC2_A1EmpCodigo ;
      private decimal[] P00VC2_A1627CFETotMntGrid ;
      private bool[] P00VC2_n1627CFETotMntGrid ;
      private string[] P00VC2_A57CFETotTipMoeda ;
      private string[] P00VC3_A156EmpRuc ;
      private int[] P00VC3_A286EntNumero ;
      private string[] P00VC3_A285EntSerie ;
      private short[] P00VC3_A284EntTipo ;
      private decimal[] P00VC3_A328EntTotMntTotal ;
      private string[] P00VC3_A315EntTotTipMoneda ;
      private string[] P00VC3_A282EntRutEmi ;
      private decimal aP11_LinhasTotales ;
      private decimal aP12_LinhasReferencias ;
   }

   /// <summary>
   /// Cursor definitions and result mapping for the two lookups in S221.
   /// </summary>
   public class rcfe016_a5__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns both cursors in index order 0 and 1, matching the indexes used by
      /// pr_default.execute and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built once on first use and shared by all instances through the static field.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameter order and types must match the placeholders and the object arrays passed by
          // pr_default.execute in S221: company code (or RUC), type, serie, number.
          Object[] prmP00VC2;
          prmP00VC2 = new Object[] {
          new ParDef("@AV97EmpCodigo",GXType.Int64,18,0) ,
          new ParDef("@AV71CFERefTipo",GXType.Int16,4,0) ,
          new ParDef("@AV69CFERefSerie",GXType.NChar,3,0) ,
          new ParDef("@AV68CFERefNro",GXType.Int32,10,0)
          };
          Object[] prmP00VC3;
          prmP00VC3 = new Object[] {
          new ParDef("@AV108EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV71CFERefTipo",GXType.Int16,4,0) ,
          new ParDef("@AV69CFERefSerie",GXType.NChar,3,0) ,
          new ParDef("@AV68CFERefNro",GXType.Int32,10,0)
          };
          // P00VC2 starts from Empresa and left-joins documents and their totals, filtered by
          // company code, type, serie and number, newest number first. P00VC3 joins received
          // documents and their totals, links the company through its code converted to text, and
          // filters by RUC, type, serie and number.
          def= new CursorDef[] {
              new CursorDef("P00VC2", "SELECT T1.CFENumero, T1.CFESerie, T1.CFEtipo, T2.EmpCodigo, T3.CFETotMntGrid, T3.CFETotTipMoeda FROM ((Empresa T2 LEFT JOIN CFE T1 ON CONVERT( BIGINT, T1.EmpCodigo) = T2.EmpCodigo) LEFT JOIN CFETotales T3 ON T3.CFENumero = T1.CFENumero AND T3.CFESerie = T1.CFESerie AND T3.CFEtipo = T1.CFEtipo) WHERE (T2.EmpCodigo = @AV97EmpCodigo) AND (T1.CFEtipo = @AV71CFERefTipo) AND (T1.CFESerie = @AV69CFERefSerie) AND (T1.CFENumero = @AV68CFERefNro) ORDER BY T1.CFENumero DESC",true, GxErrorMask.GX_NOMASK, true, this,prmP00VC2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00VC3", "SELECT T2.EmpRuc, T1.EntNumero, T1.EntSerie, T1.EntTipo, T3.EntTotMntTotal, T3.EntTotTipMoneda, T4.EntRutEmi FROM (((ENTDA_1234 T1 INNER JOIN Empresa T2 ON CONVERT( NCHAR(12), T2.EmpCodigo) = T1.EntRutRecep) INNER JOIN ENTTotales_1710 T3 ON T3.EntNumero = T1.EntNumero AND T3.EntSerie = T1.EntSerie AND T3.EntTipo = T1.EntTipo) INNER JOIN ENTDA_1234 T4 ON T1.EntRutRecep = T4.EntRutRecep AND T4.EntNumeDA = T1.EntNumero AND T4.EntTipoDA = T1.EntTipo AND T4.EntRutEmi = T1.EntRutEmi AND T4.EntSerieDA = T1.EntSerie) WHERE (T2.EmpRuc = @AV108EmpRuc) AND (T1.EntTipo = @AV71CFERefTipo) AND (T1.EntSerie = @AV69CFERefSerie) AND (T1.EntNumero = @AV68CFERefNro) ORDER BY T3.EntNumero DESC, T4.EntTipoDA DESC, T2.EmpRuc DESC, T3.EntSerie DESC, T3.EntTipo DESC, T3.EntTotTipMoneda DESC, T3.EntTotMntTotal DESC, T4.EntRutEmi DESC, T1.EntSerie DESC",false, GxErrorMask.GX_NOMASK, true, this,prmP00VC3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of the buffers registered in initialize, column by
    /// column. Strings are read with fixed widths: 3 for serie, 5 for the currency columns, 12 for
    /// RUC-type columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 (P00VC2): number, serie, type, company code, total amount with its null
             // flag, currency.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 5);
                return;
             // Cursor 1 (P00VC3): RUC, number, serie, type, total amount, currency, issuer column.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 5);
                ((string[]) buf[6])[0] = rslt.getString(7, 12);
                return;
       }
    }

 }

}
