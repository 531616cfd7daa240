/*
 * Prints a summary block on a report page for an electronic document. The block holds the issue
 * date, the currency with an optional exchange rate, an optional value date and due date,
 * INCOTERMS, a purchase ID, principal data and framed additional information. The caller passes in
 * the report data, the current line and page, and the output name by reference; they come back
 * updated so the caller can keep printing where this block ends. ExecutePrivate reads the printer
 * geometry, resolves flags for the document type and runs S111, which draws each row. Every row
 * first calls HTV0 to reserve its height, which may start a new page, and then advances Gx_line.
 */
using System ;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class rcfe005_rolo110 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context, loads the data stores
      /// and sets IsMain, so cleanup later closes the connections it opened.
      /// </summary>
      public rcfe005_rolo110( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public rcfe005_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Copies the by-ref arguments into fields, resets the working state in initialize, prints,
      /// and copies the fields back. The caller then sees the advanced Gx_line and Gx_page, plus
      /// any new page count if HTV0 started a page.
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
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Passes the aP3_Gx_out field as the output argument and returns Gx_out as the function
      /// result instead of through a fourth parameter.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work runs through SubmitImpl rather than by
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot) ;
         try
         {
            setContextReportHandler();
            P_lines = context.getPrinter().getPageLines();
            lineHeight = context.getPrinter().getLineHeight() ;
            M_top = context.getPrinter().getM_top() ;
            M_bot = context.getPrinter().getM_bot() ;
            // The inner document record is cached because S111 reads nearly all of its fields.
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            GXt_char1 = AV185CFESecretoProfesional;
            new GeneXus.Programs.pcfe145(context ).execute( AV124SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
            AV185CFESecretoProfesional = GXt_char1;
            AV193EmpImpFormatoDecimales = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
            // Converts the document type into seven flags. Only AV78isCuentaAjena is read later in
            // this procedure, and it decides whether principal data is printed.
            new GeneXus.Programs.pnuc010(context ).execute( AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            S111 ();
            // S111 resets returnInSub and returns early if a nested routine sets it, so the
            // procedure stops there.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // With zero height requested, this call only settles pending skips and passes the
            // current page number to the printer.
            HTV0( false, 0) ;
         }
         catch (GeneXus.Printer.ProcessInterruptedException e)
         {
         }
         finally
         {
         }
         // An interrupted print (ProcessInterruptedException) is swallowed, so cleanup still runs
         // on both a normal and an interrupted exit.
         cleanup();
      }

      /// <summary>
      /// Draws the summary rows from top to bottom. Each row calls HTV0 with its height before
      /// drawing at Gx_line, then stores Gx_line in Gx_OldLine and adds the height. Keeping that
      /// order means a row never straddles a page break.
      /// </summary>
      protected void S111( )
      {
         /* 'PREPARARESUMEN' Routine */
         returnInSub = false;
         // DateTime.MinValue means the issue date is unset, and it then prints as an empty box.
         if ( ! ( DateTime.MinValue == AV124SDTCFE001.gxTpr_Cfedatemiss ) )
         {
            AV180CFEDatEmissStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedatemiss, "99/99/9999");
         }
         else
         {
            AV180CFEDatEmissStr = "";
         }
         // The rate is hidden when it is zero or the company setting Empimpcotacao is "N". In that
         // case only the currency code is printed under the label "MONEDA ".
         if ( ( Convert.ToDecimal(0) == AV124SDTCFE001.gxTpr_Cfetottipcambio ) || ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 ) )
         {
            AV173lbMonTaxCambio = "MONEDA ";
            AV174MoeTaxCambio = AV124SDTCFE001.gxTpr_Cfetottipmoeda;
         }
         else
         {
            AV173lbMonTaxCambio = "MONEDA/TC ";
            AV179CFETotTipCambioStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999");
            // With format "P", commas and dots are swapped, using ";" as a temporary mark so the
            // two replacements do not undo each other. Example: "38.250" becomes "38,250", and
            // "1,234.500" becomes "1.234,500".
            if ( StringUtil.StrCmp(AV193EmpImpFormatoDecimales, "P") == 0 )
            {
               AV179CFETotTipCambioStr = StringUtil.StringReplace( AV179CFETotTipCambioStr, ",", ";");
               AV179CFETotTipCambioStr = StringUtil.StringReplace( AV179CFETotTipCambioStr, ".", ",");
               AV179CFETotTipCambioStr = StringUtil.StringReplace( AV179CFETotTipCambioStr, ";", ".");
            }
            // The result reads as the currency code, a slash, and the trimmed rate, for example
            // "<code>/38,250".
            AV174MoeTaxCambio = AV124SDTCFE001.gxTpr_Cfetottipmoeda+"/"+StringUtil.Trim( AV179CFETotTipCambioStr);
         }
         HTV0( false, 20) ;
         getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText("FECHA", 9, Gx_line+1, 49, Gx_line+19, 1, 0, 0, 1) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV173lbMonTaxCambio, "")), 183, Gx_line+1, 263, Gx_line+20, 1, 0, 0, 1) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV180CFEDatEmissStr, "")), 60, Gx_line+1, 140, Gx_line+20, 1, 0, 0, 1) ;
         // These are two framed boxes on the same 20-unit row: date from x 0 to 142, split at x
         // 59, and currency from x 179 to 389, split at x 267.
         getPrinter().GxDrawRect(0, Gx_line, 142, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(59, Gx_line, 59, Gx_line+20, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawRect(179, Gx_line, 389, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(267, Gx_line, 267, Gx_line+20, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174MoeTaxCambio, "")), 269, Gx_line, 387, Gx_line+19, 1, 0, 0, 1) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+20);
         // The value-date row prints only when that date is set. It reuses the left box layout of
         // the date row.
         if ( ! ( DateTime.MinValue == AV124SDTCFE001.gxTpr_Cfefechavalor ) )
         {
            AV191CFEFechaValor = AV124SDTCFE001.gxTpr_Cfefechavalor;
            HTV0( false, 20) ;
            getPrinter().GxDrawLine(59, Gx_line, 59, Gx_line+20, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(0, Gx_line, 142, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText( context.localUtil.Format( AV191CFEFechaValor, "99/99/9999"), 60, Gx_line, 140, Gx_line+19, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("F. VALOR", 3, Gx_line, 55, Gx_line+18, 1, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         // The due-date row prints only when the due date is set, with the label "VTO " in the
         // left cell.
         if ( ! ( DateTime.MinValue == AV124SDTCFE001.gxTpr_Cfedtavencimento ) )
         {
            AV175lbDatVen = "VTO ";
            AV178CFEDtaVencimentoStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedtavencimento, "99/99/9999");
            HTV0( false, 20) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178CFEDtaVencimentoStr, "")), 60, Gx_line, 140, Gx_line+19, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV175lbDatVen, "")), 9, Gx_line, 49, Gx_line+19, 1, 0, 0, 1) ;
            getPrinter().GxDrawRect(0, Gx_line, 142, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(59, Gx_line, 59, Gx_line+20, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         // Texts longer than 57 characters go to S121, which wraps them at 57 - 7 = 50 characters
         // per line.
         AV187MaxCaracteresPorLinha = 57;
         AV189MaxCaracteresQuandoQuebraLinha = (short)(AV187MaxCaracteresPorLinha-7);
         // This reserves and skips an empty 20-unit row between the boxed rows and the free-text
         // rows.
         HTV0( false, 20) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+20);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeexpclaventa)) )
         {
            AV186TextoIntermedio = "INCOTERMS: "+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeexpclaventa);
            HTV0( false, 20) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         // The label is the uppercased nickname when one is set, and "NUMERO INTERNO: " otherwise.
         // The ID is appended after the label, and the whole string is measured against the
         // 57-character limit.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeidcompra)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeidcompraapodo)) )
            {
               AV188AuxTextoIntermedio = StringUtil.Trim( StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeidcompraapodo))+": ";
            }
            else
            {
               AV188AuxTextoIntermedio = "NUMERO INTERNO: ";
            }
            AV188AuxTextoIntermedio = AV188AuxTextoIntermedio+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeidcompra);
            if ( StringUtil.Len( AV188AuxTextoIntermedio) > AV187MaxCaracteresPorLinha )
            {
               // S121 reads AV188AuxTextoIntermedio, so that field must hold the full text before
               // this call.
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV186TextoIntermedio = AV188AuxTextoIntermedio;
               HTV0( false, 20) ;
               getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
         }
         if ( AV78isCuentaAjena )
         {
            // A principal counts as present if any of name, document number, country code or a
            // non-zero document type is set.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndrazsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndcodpais)) || 0 != AV124SDTCFE001.gxTpr_Cfemndtipdoc )
            {
               AV190isTemMandante = true;
            }
            else
            {
               AV190isTemMandante = false;
            }
            // Principal lines print only when Cfemndencriptar is exactly "N" and a principal is
            // present.
            if ( ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) && AV190isTemMandante )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndrazsocial)) )
               {
                  AV188AuxTextoIntermedio = "MANDANTE: ";
                  AV188AuxTextoIntermedio = AV188AuxTextoIntermedio+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndrazsocial);
                  if ( StringUtil.Len( AV188AuxTextoIntermedio) > AV187MaxCaracteresPorLinha )
                  {
                     S121 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     AV186TextoIntermedio = AV188AuxTextoIntermedio;
                     HTV0( false, 20) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                  }
               }
               if ( ! (0==AV124SDTCFE001.gxTpr_Cfemndtipdoc) )
               {
                  // Document type 4 with its own description uses that description as the label.
                  // Every other type uses the label from the gxdomaintipdocumentomandante domain.
                  // The line then reads "<label>: <number> - <country>".
                  if ( ( AV124SDTCFE001.gxTpr_Cfemndtipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndtipdocdsc)) )
                  {
                     AV186TextoIntermedio = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndtipdocdsc)+": ";
                     AV186TextoIntermedio = AV186TextoIntermedio+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento);
                  }
                  else
                  {
                     AV186TextoIntermedio = gxdomaintipdocumentomandante.getDescription(context,AV124SDTCFE001.gxTpr_Cfemndtipdoc)+": ";
                     AV186TextoIntermedio = AV186TextoIntermedio+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento);
                  }
                  AV186TextoIntermedio = AV186TextoIntermedio+" - ";
                  AV186TextoIntermedio = AV186TextoIntermedio+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndcodpais);
                  HTV0( false, 20) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
               }
            }
         }
         // Additional information prints only when both the report flag Parformatov24 and the
         // company flag Empimpcfeinfadicional are "S" and the text is not blank.
         if ( ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeinfadicional, "S") == 0 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeinfadicional)) )
            {
               HTV0( false, 1) ;
               getPrinter().GxDrawLine(0, Gx_line, 388, Gx_line, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
               GXt_int2 = (short)(Math.Round( AV197Linhastexto, 18, MidpointRounding.ToEven));
               // pcfe027 gets the text and a width of 57. It returns the line count in GXt_int2
               // and the lines in AV140textos, replacing the previous contents of that shared
               // collection.
               new GeneXus.Programs.pcfe027(context ).execute( AV124SDTCFE001.gxTpr_Cfeinfadicional, 57, out  GXt_int2, out  AV140textos) ;
               AV197Linhastexto = (decimal)(GXt_int2);
               AV72i = 0;
               // AV72i is incremented before it is read, so the loop reads items 1 through the
               // count. That matches the collection's 1-based Item indexing.
               while ( Convert.ToDecimal(AV72i) < AV197Linhastexto )
               {
                  AV72i = (short)(AV72i+1);
                  AV192CFEInfAdicional = (string)(AV140textos.Item(AV72i));
                  HTV0( false, 20) ;
                  // The vertical rules at x 0 and 388 are drawn row by row, so the side frame
                  // follows the text across a page break.
                  getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+20, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+20, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192CFEInfAdicional, "")), 8, Gx_line+1, 383, Gx_line+18, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
               }
               HTV0( false, 1) ;
               getPrinter().GxDrawLine(0, Gx_line, 388, Gx_line, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
            }
         }
      }

      /// <summary>
      /// Wraps AV188AuxTextoIntermedio to AV189MaxCaracteresQuandoQuebraLinha characters and prints
      /// each piece as its own 20-unit row. It uses the shared fields AV90linhas and AV140textos.
      /// </summary>
      protected void S121( )
      {
         /* 'CUEBRANLINEA' Routine */
         returnInSub = false;
         new GeneXus.Programs.pcfe027(context ).execute( AV188AuxTextoIntermedio, AV189MaxCaracteresQuandoQuebraLinha, out  AV90linhas, out  AV140textos) ;
         // The first piece is printed before the loop, which then starts at piece 2. With 3
         // pieces, items 1, 2 and 3 are printed and AV89linhaAux ends at 4.
         AV186TextoIntermedio = (string)(AV140textos.Item(1));
         HTV0( false, 20) ;
         getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+20);
         AV89linhaAux = 2;
         while ( ! ( AV90linhas < AV89linhaAux ) )
         {
            AV186TextoIntermedio = (string)(AV140textos.Item(AV89linhaAux));
            HTV0( false, 20) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            AV89linhaAux = (short)(AV89linhaAux+1);
         }
         // The intermediate text is cleared so a later single-line branch cannot reuse stale
         // wrapped content.
         AV186TextoIntermedio = "";
      }

      /// <summary>
      /// Reserves Inc units on the current page. If Gx_line + Inc would pass P_lines, it ends the
      /// page (when one has started), increments Gx_page and moves Gx_line to M_top * lineHeight on
      /// a new page. Example: with P_lines 60, Gx_line 50 and Inc 20, 70 &gt; 60, so a new page
      /// starts. Pending ToSkip lines advance Gx_line one at a time while they still fit.
      /// </summary>
      protected void HTV0( bool bFoot ,
                           int Inc )
      {
         for ( ;(ToSkip>0) || ((Gx_line+Inc)>P_lines) ; ToSkip -= 1 )
         {
            if ( (Gx_line+Inc)>=(P_lines) )
            {
               // Gx_page 0 means no page has started yet, so the first break only opens a page and
               // skips GxEndPage.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  // For footers the routine stops after ending the page, without opening a new
                  // one.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = (int)(0);
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight) ;
               getPrinter().GxStartPage();
               break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only when this instance created its own
      /// context, and ExitApp runs last.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field before each execute, so values from an earlier call on the same
      /// instance do not carry over. AV185CFESecretoProfesional starts as "0" rather than empty.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV185CFESecretoProfesional = "0";
         GXt_char1 = "";
         AV193EmpImpFormatoDecimales = "";
         AV180CFEDatEmissStr = "";
         AV173lbMonTaxCambio = "";
         AV174MoeTaxCambio = "";
         AV179CFETotTipCambioStr = "";
         AV191CFEFechaValor = (DateTime)(DateTime.MinValue);
         AV175lbDatVen = "";
         AV178CFEDtaVencimentoStr = "";
         AV186TextoIntermedio = "";
         AV188AuxTextoIntermedio = "";
         AV140textos = new GxSimpleCollection<string>();
         AV192CFEInfAdicional = "";
      }

      private short AV187MaxCaracteresPorLinha ;
      private short AV189MaxCaracteresQuandoQuebraLinha ;
      private short GXt_int2 ;
      private short AV72i ;
      private short AV90linhas ;
      private short AV89linhaAux ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// This is the count of lines HTV0 still has to skip; it is cleared when a new page starts.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Holds the top of the row drawn most recently, saved before each advance of Gx_line.
      /// </summary>
      private int Gx_OldLine ;
      private decimal AV197Linhastexto ;
      private string GXt_char1 ;
      private DateTime AV191CFEFechaValor ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      /// <summary>
      /// Set by routines to ask their caller to stop. S111 resets it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV190isTemMandante ;
      private string AV185CFESecretoProfesional ;
      private string AV193EmpImpFormatoDecimales ;
      private string AV180CFEDatEmissStr ;
      private string AV173lbMonTaxCambio ;
      private string AV174MoeTaxCambio ;
      private string AV179CFETotTipCambioStr ;
      private string AV175lbDatVen ;
      private string AV178CFEDtaVencimentoStr ;
      private string AV186TextoIntermedio ;
      private string AV188AuxTextoIntermedio ;
      private string AV192CFEInfAdicional ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      /// <summary>
      /// Shared buffer filled by pcfe027, read both in the additional-information loop and in S121.
      /// </summary>
      private GxSimpleCollection<string> AV140textos ;
   }

}
