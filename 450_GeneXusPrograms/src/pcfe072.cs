/*
 * Turns an addenda text into HTML for display. When the text contains the marker "CFEAdendaCol",
 * pnuc233 parses it into a column structure, S121 checks that structure and sets an error flag,
 * and S111 builds an HTML table only if no error was flagged. If an error is flagged or any step
 * throws, the fixed invalid-XML message is returned instead. Text without the marker is
 * HTML-encoded, and its bar and bracket codes become line breaks, bold and underline tags. All
 * state lives in instance fields, so the input must be set, then initialize and executePrivate
 * called, before the output field is read.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Objects;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
   public class pcfe072 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public pcfe072( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pcfe072( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the output starts empty and takes its value only after executePrivate
      /// has run.
      /// </summary>
      public void execute( String aP0_TextoOriginal ,
                           out String aP1_TextoFormatado )
      {
         this.AV8TextoOriginal = aP0_TextoOriginal;
         this.AV9TextoFormatado = "" ;
         initialize();
         executePrivate();
         aP1_TextoFormatado=this.AV9TextoFormatado;
      }

      public String executeUdp( String aP0_TextoOriginal )
      {
         this.AV8TextoOriginal = aP0_TextoOriginal;
         this.AV9TextoFormatado = "" ;
         initialize();
         executePrivate();
         aP1_TextoFormatado=this.AV9TextoFormatado;
         return AV9TextoFormatado ;
      }

      /// <summary>
      /// Queues a fresh instance, given this context's submit configuration, on a thread-pool
      /// thread and returns without waiting; the out value is read from this instance, not from the
      /// queued one.
      /// </summary>
      public void executeSubmit( String aP0_TextoOriginal ,
                                 out String aP1_TextoFormatado )
      {
         pcfe072 objpcfe072;
         objpcfe072 = new pcfe072();
         objpcfe072.AV8TextoOriginal = aP0_TextoOriginal;
         objpcfe072.AV9TextoFormatado = "" ;
         objpcfe072.context.SetSubmitInitialConfig(context);
         objpcfe072.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpcfe072);
         aP1_TextoFormatado=this.AV9TextoFormatado;
      }

      /// <summary>
      /// Thread-pool callback: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe072)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV10AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
         AV11isErrImpColunasAdenda = false ;
         AV12isImprimeAdendaEmColunas = false ;
         // The text is copied to its own field because pnuc233 takes it by ref and strips its
         // CDATA markers.
         AV13AuxCFEAdenda = AV8TextoOriginal ;
         // StringSearch returns a 1-based position starting at the first character, so any
         // occurrence of the marker selects column mode.
         if ( StringUtil.StringSearch( AV13AuxCFEAdenda, "CFEAdendaCol", 1) > 0 )
         {
            AV12isImprimeAdendaEmColunas = true ;
         }
         if ( AV12isImprimeAdendaEmColunas )
         {
            try
            {
               // The shared context is passed, so pnuc233 is not main and leaves the connections
               // open in its cleanup.
               new pnuc233(context ).execute( ref  AV13AuxCFEAdenda, out  AV10AuxSDTDatosAdenda) ;
               // S121 must run before S111: S111 divides by the column count, and an empty column
               // list is one of the cases S121 flags, so S111 is never reached with zero columns.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( AV11isErrImpColunasAdenda )
               {
                  AV9TextoFormatado = "No fue posible exhibir los datos por que el XML tiene formato inválido." ;
               }
               else
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV9TextoFormatado = AV18TableHtml ;
               }
            }
            catch ( Exception )
            {
               AV11isErrImpColunasAdenda = true ;
               AV9TextoFormatado = "No fue posible exhibir los datos por que el XML tiene formato inválido." ;
            }
         }
         else
         {
            // Encoding comes first, so characters in the input cannot form markup while the tags
            // inserted afterwards stay raw; encoding leaves bars and bracket codes unchanged, so
            // they are still found. Example: "a<b|[N]x[/N]" becomes "a&lt;b<br><b>x</b>".
            AV9TextoFormatado = StringUtil.Trim( StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV8TextoOriginal), "|", "<br>")) ;
            AV9TextoFormatado = StringUtil.Trim( StringUtil.StringReplace( AV9TextoFormatado, "[N]", "<b>")) ;
            AV9TextoFormatado = StringUtil.Trim( StringUtil.StringReplace( AV9TextoFormatado, "[/N]", "</b>")) ;
            AV9TextoFormatado = StringUtil.Trim( StringUtil.StringReplace( AV9TextoFormatado, "[S]", "<u>")) ;
            AV9TextoFormatado = StringUtil.Trim( StringUtil.StringReplace( AV9TextoFormatado, "[/S]", "</u>")) ;
         }
         // Closes connections only when running as main, then exits.
         cleanup();
      }

      /// <summary>
      /// Builds AV18TableHtml: one header row of column descriptions, then one row per value index
      /// up to the largest value count among the columns.
      /// </summary>
      protected void S111( )
      {
         /* 'IMPRIMEADENDAEMCOLUNAS' Routine */
         AV23ConcatTitulos = "" ;
         AV24ConcatLinhaValores = "" ;
         // Titles and values longer than 12 characters are cut to 12 below.
         AV25QtdCharPermitidos = 12 ;
         AV26QtdMaxColunas = 9 ;
         AV27MaxCaracterLinhaItem = 140 ;
         AV28QtdeColunasAdenda = 0 ;
         AV28QtdeColunasAdenda = (short)(AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count);
         // Example with 3 columns: 140 - 3*4 = 128 characters are available, the first-column
         // width is Int(128/3) = 42, and the last column takes the remainder, 128 - 42*2 = 44.
         // With exactly 9 columns, both widths are set to 12.
         AV29QtdCharDisponiveis = (short)(AV27MaxCaracterLinhaItem-AV28QtdeColunasAdenda*4);
         AV30TamanhoPrimColuna = (short)(NumberUtil.Int( (long)(AV29QtdCharDisponiveis/ (decimal)(AV28QtdeColunasAdenda))));
         if ( AV28QtdeColunasAdenda == 1 )
         {
            AV31TamanhoUltColuna = AV30TamanhoPrimColuna;
         }
         else
         {
            AV31TamanhoUltColuna = (short)(AV29QtdCharDisponiveis-AV30TamanhoPrimColuna*(AV28QtdeColunasAdenda-1));
         }
         AV32isQtdMaxColunas = false ;
         if ( AV28QtdeColunasAdenda == AV26QtdMaxColunas )
         {
            AV30TamanhoPrimColuna = 12;
            AV31TamanhoUltColuna = 12;
            AV32isQtdMaxColunas = true;
         }
         AV33AdendaSeq = 0 ;
         AV22SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
         // Reorders columns by sequence number: for each sequence 1, 2, ... the first column
         // carrying that number is copied into AV22SDTDatosAdenda. The counter is incremented
         // before matching, so sequences 1 through count+1 are tried. Example: columns numbered 2
         // then 1 come out as 1 then 2. A second column with the same number is not copied.
         while ( AV33AdendaSeq <= AV28QtdeColunasAdenda )
         {
            AV33AdendaSeq = (short)(AV33AdendaSeq+1);
            AV41GXV1 = 1 ;
            while ( AV41GXV1 <= AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
            {
               AV16AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV41GXV1));
               if ( AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq == AV33AdendaSeq )
               {
                  // Stores each column's value count for the row loop below.
                  AV16AuxCFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor = (short)(AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count);
                  AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Add(AV16AuxCFEAdendaColItem, 0);
                  break;
               }
               AV41GXV1 = (int)(AV41GXV1+1);
            }
         }
         // The largest value count sets how many value rows the table gets.
         AV34QtdMaxValAdenda = 0 ;
         AV42GXV2 = 1 ;
         while ( AV42GXV2 <= AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV21CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV42GXV2));
            if ( AV21CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor > AV34QtdMaxValAdenda )
            {
               AV34QtdMaxValAdenda = AV21CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor;
            }
            AV42GXV2 = (int)(AV42GXV2+1);
         }
         AV18TableHtml = "<div id=\"tabAdenda\" class=\"ReadonlyDetalhes\"><table style=\"width:100%;border-collapse: collapse; border: 1px solid black;\">" ;
         AV18TableHtml += "<tr>" ;
         AV20CountColuna = 1 ;
         AV43GXV3 = 1 ;
         while ( AV43GXV3 <= AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV21CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV43GXV3));
            AV36ColAdendaTitulo = StringUtil.Trim( AV21CFEAdendaColItem.gxTpr_Cfeadendacoldesc);
            AV35TamAdentaTitulo = (short)(StringUtil.Len( AV36ColAdendaTitulo));
            if ( AV35TamAdentaTitulo > AV25QtdCharPermitidos )
            {
               AV36ColAdendaTitulo = StringUtil.Substring( AV36ColAdendaTitulo, 1, (int)(AV25QtdCharPermitidos));
               AV35TamAdentaTitulo = AV25QtdCharPermitidos;
            }
            // Titles are HTML-encoded before being placed in cells.
            AV23ConcatTitulos = AV23ConcatTitulos + "<td align=\"center\" style=\"border: 1px solid black; border-bottom: none;\">" + System.Net.WebUtility.HtmlEncode( AV36ColAdendaTitulo) + "</td>" ;
            AV20CountColuna = (short)(AV20CountColuna+1);
            AV43GXV3 = (int)(AV43GXV3+1);
         }
         AV18TableHtml += AV23ConcatTitulos ;
         AV18TableHtml += "</tr>" ;
         AV19IndiceValor = 1;
         // AV19IndiceValor is a 1-based index into each column's values. A column with fewer
         // values gets an empty cell in later rows, so every row has one cell per column. Example:
         // columns with 3 and 1 values give three rows, with the second column filled only in the
         // first.
         while ( AV19IndiceValor <= AV34QtdMaxValAdenda )
         {
            AV18TableHtml += "<tr>" ;
            AV24ConcatLinhaValores = "" ;
            AV20CountColuna = 1 ;
            AV44GXV4 = 1 ;
            while ( AV44GXV4 <= AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
            {
               AV21CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV22SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV44GXV4));
               AV37ColAdendaValor = "" ;
               if ( AV19IndiceValor <= Convert.ToDecimal( AV21CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor) )
               {
                  AV37ColAdendaValor = (String)(AV21CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item((int)(AV19IndiceValor)));
                  AV38TamAdentaValor = (short)(StringUtil.Len( AV37ColAdendaValor));
                  if ( AV38TamAdentaValor > AV25QtdCharPermitidos )
                  {
                     AV37ColAdendaValor = StringUtil.Substring( AV37ColAdendaValor, 1, (int)(AV25QtdCharPermitidos));
                     AV38TamAdentaValor = AV25QtdCharPermitidos;
                  }
                  // Alignment "D" gives right-aligned cells; "I", blank or any other value gives
                  // left alignment.
                  if ( StringUtil.StrCmp(AV21CFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") == 0 )
                  {
                     AV18TableHtml = AV18TableHtml + "<td align=\"right\" style=\"border: 1px solid black; border-top: none; border-bottom: none\">" + System.Net.WebUtility.HtmlEncode( AV37ColAdendaValor) + "</td>" ;
                  }
                  else
                  {
                     AV18TableHtml = AV18TableHtml + "<td align=\"left\" style=\"border: 1px solid black; border-top: none; border-bottom: none\">" + System.Net.WebUtility.HtmlEncode( AV37ColAdendaValor) + "</td>" ;
                  }
               }
               else
               {
                  AV18TableHtml += "<td style=\"border: 1px solid black; border-top: none; border-bottom: none\"></td>" ;
               }
               AV20CountColuna = (short)(AV20CountColuna+1);
               AV44GXV4 = (int)(AV44GXV4+1);
            }
            AV19IndiceValor = (decimal)(AV19IndiceValor+1);
            AV18TableHtml += "</tr>" ;
         }
         AV18TableHtml += "</table></div>" ;
      }

      /// <summary>
      /// Sets AV11isErrImpColunasAdenda when the parsed structure breaks a format rule. It only
      /// ever sets the flag and checks every rule, rather than stopping at the first failure.
      /// </summary>
      protected void S121( )
      {
         /* 'ADENDAEMCOLUNASFORMATOERRADO' Routine */
         if ( AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count == 0 )
         {
            AV11isErrImpColunasAdenda = true ;
         }
         AV45GXV5 = 1 ;
         while ( AV45GXV5 <= AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV16AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV45GXV5));
            // A zero sequence number or a blank description makes the structure invalid.
            if ( 0 == AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq )
            {
               AV11isErrImpColunasAdenda = true ;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc))) )
            {
               AV11isErrImpColunasAdenda = true ;
            }
            AV45GXV5 = (int)(AV45GXV5+1);
         }
         // More than 9 columns is an error.
         if ( AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 9 )
         {
            AV11isErrImpColunasAdenda = true ;
         }
         AV46GXV6 = 1 ;
         while ( AV46GXV6 <= AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV16AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV10AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV46GXV6));
            // Sequence numbers must lie between 0 and 9, trimmed descriptions must be at most 12
            // characters, and alignment must be "I", "D" or blank.
            if ( AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq < 0 || AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq > 9 )
            {
               AV11isErrImpColunasAdenda = true ;
            }
            if ( StringUtil.Len( StringUtil.Trim( AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc)) > 12 )
            {
               AV11isErrImpColunasAdenda = true ;
            }
            if ( StringUtil.StrCmp(AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "I") != 0 && StringUtil.StrCmp(AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin)) )
            {
               AV11isErrImpColunasAdenda = true ;
            }
            AV47GXV7 = 1 ;
            while ( AV47GXV7 <= AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count )
            {
               AV17ValorColAdenda = (String)(AV16AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV47GXV7));
               // Values are measured untrimmed; any value longer than 12 characters flags the
               // whole structure.
               if ( StringUtil.Len( AV17ValorColAdenda) > 12 )
               {
                  AV11isErrImpColunasAdenda = true ;
               }
               AV47GXV7 = (int)(AV47GXV7+1);
            }
            AV46GXV6 = (int)(AV46GXV6+1);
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
      /// Resets the working fields and the context error code. The input field is left untouched,
      /// which is why the callers set it before calling initialize.
      /// </summary>
      public override void initialize( )
      {
         AV10AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV13AuxCFEAdenda = "";
         AV18TableHtml = "";
         AV23ConcatTitulos = "";
         AV24ConcatLinhaValores = "";
         AV22SDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV16AuxCFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
         AV21CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
         AV36ColAdendaTitulo = "";
         AV37ColAdendaValor = "";
         AV17ValorColAdenda = "";
         context.Gx_err = 0;
      }

      private short AV25QtdCharPermitidos ;
      private short AV26QtdMaxColunas ;
      private short AV27MaxCaracterLinhaItem ;
      private short AV28QtdeColunasAdenda ;
      private short AV29QtdCharDisponiveis ;
      private short AV30TamanhoPrimColuna ;
      private short AV31TamanhoUltColuna ;
      private short AV33AdendaSeq ;
      private short AV34QtdMaxValAdenda ;
      private short AV20CountColuna ;
      private short AV35TamAdentaTitulo ;
      private short AV38TamAdentaValor ;
      private int AV41GXV1 ;
      private int AV42GXV2 ;
      private int AV43GXV3 ;
      private int AV44GXV4 ;
      private int AV45GXV5 ;
      private int AV46GXV6 ;
      private int AV47GXV7 ;
      /// <summary>
      /// Decimal because it is compared against Convert.ToDecimal of each column's value count.
      /// </summary>
      private decimal AV19IndiceValor ;
      /// <summary>
      /// Error flag that S121 raises and executePrivate reads to choose between the table and the
      /// error message.
      /// </summary>
      private bool AV11isErrImpColunasAdenda ;
      private bool AV12isImprimeAdendaEmColunas ;
      private bool returnInSub ;
      private bool AV32isQtdMaxColunas ;
      private String AV8TextoOriginal ;
      private String AV9TextoFormatado ;
      private String AV13AuxCFEAdenda ;
      private String AV18TableHtml ;
      private String AV23ConcatTitulos ;
      private String AV24ConcatLinhaValores ;
      private String AV36ColAdendaTitulo ;
      private String AV37ColAdendaValor ;
      private String AV17ValorColAdenda ;
      private String aP1_TextoFormatado ;
      private SdtSDTDatosAdenda AV10AuxSDTDatosAdenda ;
      private SdtSDTDatosAdenda AV22SDTDatosAdenda ;
      private SdtSDTDatosAdenda_CFEAdendaColItem AV16AuxCFEAdendaColItem ;
      private SdtSDTDatosAdenda_CFEAdendaColItem AV21CFEAdendaColItem ;
   }

}
