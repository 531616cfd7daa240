/*
 * Prints the item lines of an electronic invoice (CFE) onto a narrow roll-paper receipt,
 * continuing a report whose line and page position the caller passes in and gets back.
 * ExecutePrivate reads the document and the company print settings from the report SDT, classifies
 * the document type through pnuc010, and runs S111. S111 draws, for each printable item, a name
 * line with the total at the right, then a detail line with unit, quantity and unit price, then
 * optional discount, additional, description and retention lines. S121 measures the total text and
 * S131 trims trailing zeros from the unit price. Before each drawing step, HTX0 is called to start
 * a new page when the next block would not fit.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class rcfe007_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and marks itself main, so cleanup also closes
      /// the database connections.
      /// </summary>
      public rcfe007_rolo110( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public rcfe007_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the report body, then copies the fields back,
      /// so the caller continues drawing from the updated line and page.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           ref int aP1_Gx_line ,
                           ref int aP2_Gx_page ,
                           ref string aP3_Gx_out )
      {
         // These copies must happen before initialize and ExecutePrivate, because S111 and HTX0
         // read and advance Gx_line and Gx_page.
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
      /// Same as execute, but the output string is returned instead of passed by ref.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Same copy-in and copy-out around SubmitImpl, so the caller's line, page and SDT are
      /// written back after the call.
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
         // Default page size of 66 lines minus a 6-line bottom margin; the printer values read
         // inside the try block replace it.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)((66)-(M_bot));
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV206EmpImpRolloCodigo = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprollocodigo;
            AV207EmpImpFormatoDecimales = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
            AV208EmpImpIndFaturacaoNoFacturable = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable;
            // Classifies the CFE type into flags. Of these flags, only isRemito and isExportacion
            // are read in this procedure.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            /* Execute user subroutine: 'DADOSDAFACTURA' */
            S111 ();
            // S111 starts by clearing returnInSub, so this exit happens only if the flag is set
            // while the items are being drawn.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Zero height: makes no page break unless ToSkip is pending, but still passes the
            // current page number to the printer.
            HTX0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         cleanup();
      }

      /// <summary>
      /// Draws the item block. Nothing is printed when the document has no items. Otherwise the
      /// items sit between two horizontal rules, each with 20 units of space beside it. Gx_line is
      /// moved down by the height of every block just after that block is drawn.
      /// </summary>
      protected void S111( )
      {
         /* 'DADOSDAFACTURA' Routine */
         returnInSub = false;
         if ( AV124SDTCFE001.gxTpr_Itens.Count > 0 )
         {
            // HTX0 always runs before a block is drawn, so a page break moves Gx_line to the top
            // of the new page before the block uses it.
            HTX0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            HTX0( false, 1) ;
            getPrinter().GxDrawLine(0, Gx_line, 385, Gx_line, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
            HTX0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            AV212GXV1 = 1;
            while ( AV212GXV1 <= AV124SDTCFE001.gxTpr_Itens.Count )
            {
               AV126SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV124SDTCFE001.gxTpr_Itens.Item(AV212GXV1));
               // Because && binds tighter than ||, the condition is A || (B && C). Items with
               // invoicing indicator 6 or 7 are skipped only when the company flag equals "N". All
               // items are printed for any other flag value.
               if ( ( StringUtil.StrCmp(AV208EmpImpIndFaturacaoNoFacturable, "N") != 0 ) || ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 6 ) && ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 7 ) )
               {
                  AV205isTemCodigo = false;
                  AV201TxtItens = "";
                  // A product code prefix is shown only when the company flag is "S" and the item
                  // has at least one code entry. Only the first entry is used.
                  if ( StringUtil.StrCmp(AV206EmpImpRolloCodigo, "S") == 0 )
                  {
                     if ( AV126SDTCFE001_Itens.gxTpr_Codi.Count > 0 )
                     {
                        AV205isTemCodigo = true;
                     }
                  }
                  /* Execute user subroutine: 'IMPRIMIRITEM' */
                  S121 ();
                  if (returnInSub) return;
                  if ( AV205isTemCodigo )
                  {
                     AV203CFEIteCodCodigo = "";
                     AV203CFEIteCodCodigo = StringUtil.Upper( ((SdtSDTCFE001_ItensItem_CodiItem)AV126SDTCFE001_Itens.gxTpr_Codi.Item(1)).gxTpr_Cfeitecodcodigo);
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203CFEIteCodCodigo)) )
                     {
                        AV201TxtItens = "";
                     }
                     else
                     {
                        AV201TxtItens = AV203CFEIteCodCodigo + " ";
                     }
                  }
                  // Example: a 30-character name, an 8-character total and a 7-character code plus
                  // space make 45, which is 55 or less, so the name is printed on one line with
                  // its code prefix.
                  if ( StringUtil.Len( StringUtil.Trim( AV126SDTCFE001_Itens.gxTpr_Cfeitenome)) + AV190TamValores + StringUtil.Len( AV201TxtItens) <= 55 )
                  {
                     AV172nomeItem = AV201TxtItens + StringUtil.Trim( StringUtil.Upper( AV126SDTCFE001_Itens.gxTpr_Cfeitenome));
                  }
                  else
                  {
                     // The code prefix is already part of the text passed in here, so the
                     // single-line branch below does not add AV201TxtItens again.
                     new pcfe027(context ).execute(  AV201TxtItens + StringUtil.Trim( StringUtil.Upper( AV126SDTCFE001_Itens.gxTpr_Cfeitenome)), 55, out  AV90linhas, out  AV140textos) ;
                     // When the wrapped text has one line, it is drawn on its own and
                     // AV172nomeItem is left empty, so the total that follows goes on an otherwise
                     // blank line.
                     if ( AV90linhas == 1 )
                     {
                        AV172nomeItem = "";
                        AV183auxNomeItem = (string)(AV140textos.Item(1));
                        HTX0( false, 19) ;
                        getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV183auxNomeItem, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+19);
                     }
                     else
                     {
                        AV106N = 1;
                        while ( AV90linhas > 1 )
                        {
                           AV183auxNomeItem = (string)(AV140textos.Item((int)((AV106N))));
                           HTX0( false, 19) ;
                           getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV183auxNomeItem, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+19);
                           AV90linhas = (short)(AV90linhas-1);
                           AV106N = (short)(AV106N+1);
                        }
                        AV172nomeItem = (string)(AV140textos.Item((int)((AV106N))));
                     }
                  }
                  AV185isTemAdicionais = false;
                  AV186isTemDescontos = false;
                  AV188auxdescontos = "";
                  AV189auxadicionais = "";
                  // The price column is left out for export remitos whose operation type is 2 or
                  // whose omit-price flag is "S". In that case AV172nomeItem gets no total and no
                  // discount or additional text is built.
                  if ( ! ( AV84isRemito && AV79isExportacion && ( ( AV124SDTCFE001.gxTpr_Cfetpooperacion == 2 ) || ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) ) )
                  {
                     if ( ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 8 ) || ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
                     {
                        AV88ItemValorStr = "-";
                     }
                     AV88ItemValorStr = StringUtil.Trim( context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                     // Format "P" swaps the separators through a temporary ";" so that no swap
                     // undoes another. Example: "1,234.50" becomes "1;234.50", then "1;234,50",
                     // then "1.234,50".
                     if ( StringUtil.StrCmp(AV207EmpImpFormatoDecimales, "P") == 0 )
                     {
                        AV88ItemValorStr = StringUtil.StringReplace( AV88ItemValorStr, ",", ";");
                        AV88ItemValorStr = StringUtil.StringReplace( AV88ItemValorStr, ".", ",");
                        AV88ItemValorStr = StringUtil.StringReplace( AV88ItemValorStr, ";", ".");
                     }
                     // Pads the name so that the total ends at column 56. Example: with the
                     // 8-character total "1,234.50", a shorter name is padded to 48 characters
                     // before the total is added.
                     AV172nomeItem = StringUtil.PadR( AV172nomeItem, (short)(56-StringUtil.Len( StringUtil.Trim( AV88ItemValorStr))), " ");
                     AV172nomeItem = AV172nomeItem + AV88ItemValorStr;
                     // Exact decimal comparison: any discount other than zero, including a
                     // negative one, sets the flag and is formatted the same way as the total.
                     if ( ! ( Convert.ToDecimal(0) == AV126SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) )
                     {
                        AV186isTemDescontos = true;
                        AV188auxdescontos = context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                        if ( StringUtil.StrCmp(AV207EmpImpFormatoDecimales, "P") == 0 )
                        {
                           AV188auxdescontos = StringUtil.StringReplace( AV188auxdescontos, ",", ";");
                           AV188auxdescontos = StringUtil.StringReplace( AV188auxdescontos, ".", ",");
                           AV188auxdescontos = StringUtil.StringReplace( AV188auxdescontos, ";", ".");
                        }
                     }
                     if ( ! ( Convert.ToDecimal(0) == AV126SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )
                     {
                        AV185isTemAdicionais = true;
                        AV189auxadicionais = context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                        if ( StringUtil.StrCmp(AV207EmpImpFormatoDecimales, "P") == 0 )
                        {
                           AV189auxadicionais = StringUtil.StringReplace( AV189auxadicionais, ",", ";");
                           AV189auxadicionais = StringUtil.StringReplace( AV189auxadicionais, ".", ",");
                           AV189auxadicionais = StringUtil.StringReplace( AV189auxadicionais, ";", ".");
                        }
                     }
                  }
                  AV179DadosItem = StringUtil.Upper( AV126SDTCFE001_Itens.gxTpr_Cfeiteunimedida);
                  AV29CFEIteQuantidadeStr = StringUtil.Trim( context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"));
                  // Applies only when the quantity has no fractional part. The text is then cut
                  // just before the first comma found, if there is one.
                  if ( ( NumberUtil.Trunc( AV126SDTCFE001_Itens.gxTpr_Cfeitequantidade, 0) == AV126SDTCFE001_Itens.gxTpr_Cfeitequantidade ) )
                  {
                     AV110pontoCorte = (short)(StringUtil.StringSearch( AV29CFEIteQuantidadeStr, ",", 1));
                     if ( ! ( 0 == AV110pontoCorte ) )
                     {
                        AV29CFEIteQuantidadeStr = StringUtil.Substring( AV29CFEIteQuantidadeStr, 1, AV110pontoCorte-1);
                     }
                  }
                  if ( StringUtil.StrCmp(AV207EmpImpFormatoDecimales, "P") == 0 )
                  {
                     AV29CFEIteQuantidadeStr = StringUtil.StringReplace( AV29CFEIteQuantidadeStr, ",", ";");
                     AV29CFEIteQuantidadeStr = StringUtil.StringReplace( AV29CFEIteQuantidadeStr, ".", ",");
                     AV29CFEIteQuantidadeStr = StringUtil.StringReplace( AV29CFEIteQuantidadeStr, ";", ".");
                  }
                  AV179DadosItem = AV179DadosItem + "  " + AV29CFEIteQuantidadeStr;
                  // Unlike the price-column test above, this uses only the omit-price flag. An
                  // export remito with operation type 2 but no omit flag still gets " X " and the
                  // unit price.
                  if ( ! ( AV84isRemito && AV79isExportacion && ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) )
                  {
                     AV179DadosItem += "   X ";
                  }
                  // The unit price shown is the stored unit value plus the Cfeiteimesi amount of
                  // the item.
                  AV180AuxValor = AV126SDTCFE001_Itens.gxTpr_Cfeitevalunitario + AV126SDTCFE001_Itens.gxTpr_Cfeiteimesi;
                  // Formatted with six decimals so that S131 can strip the unneeded trailing
                  // zeros.
                  AV191ItemValorTxt = context.localUtil.Format( AV180AuxValor, "ZZ,ZZZ,ZZZ,ZZ9.999999");
                  /* Execute user subroutine: 'ARREDONDARNUMERO' */
                  S131 ();
                  if (returnInSub) return;
                  if ( StringUtil.StrCmp(AV207EmpImpFormatoDecimales, "P") == 0 )
                  {
                     AV191ItemValorTxt = StringUtil.StringReplace( AV191ItemValorTxt, ",", ";");
                     AV191ItemValorTxt = StringUtil.StringReplace( AV191ItemValorTxt, ".", ",");
                     AV191ItemValorTxt = StringUtil.StringReplace( AV191ItemValorTxt, ";", ".");
                  }
                  AV182AuxValorVarchar = StringUtil.Trim( AV191ItemValorTxt);
                  if ( ! ( AV84isRemito && AV79isExportacion && ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) )
                  {
                     AV179DadosItem += StringUtil.Trim( AV182AuxValorVarchar);
                  }
                  // Builds the suffix " -discount", "  +additional", or both joined. When neither
                  // amount is present, the suffix is reset to empty.
                  if ( AV185isTemAdicionais || AV186isTemDescontos )
                  {
                     if ( !String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV188auxdescontos))) )
                     {
                        AV184DescAdicional = " -" + StringUtil.Trim( AV188auxdescontos);
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV189auxadicionais))) )
                     {
                        if ( !String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV188auxdescontos))) )
                        {
                           AV184DescAdicional = AV184DescAdicional + "  +" + StringUtil.Trim( AV189auxadicionais);
                        }
                        else
                        {
                           AV184DescAdicional = "  +" + StringUtil.Trim( AV189auxadicionais);
                        }
                     }
                  }
                  else
                  {
                     AV184DescAdicional = "";
                  }
                  if ( StringUtil.Len( AV179DadosItem) + StringUtil.Len( StringUtil.Trim( AV184DescAdicional)) > 44 )
                  {
                     HTX0( false, 40) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV179DadosItem, "")), 8, Gx_line+19, 384, Gx_line+38, 2, 0, 0, 1) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172nomeItem, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+40);
                     if ( AV186isTemDescontos )
                     {
                        AV177descontos = "-" + StringUtil.Trim( AV188auxdescontos);
                        HTX0( false, 19) ;
                        getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177descontos, "")), 51, Gx_line, 385, Gx_line+19, 258, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+19);
                     }
                     if ( AV185isTemAdicionais )
                     {
                        AV178adicionais = "+" + StringUtil.Trim( AV189auxadicionais);
                        HTX0( false, 19) ;
                        getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178adicionais, "")), 51, Gx_line, 385, Gx_line+19, 258, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+19);
                     }
                  }
                  else
                  {
                     AV179DadosItem += AV184DescAdicional;
                     HTX0( false, 40) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV179DadosItem, "")), 8, Gx_line+19, 384, Gx_line+38, 2, 0, 0, 1) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172nomeItem, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+40);
                  }
                  // Adds a 10-unit gap after any item that has a discount or an additional amount,
                  // in either layout.
                  if ( AV185isTemAdicionais || AV186isTemDescontos )
                  {
                     HTX0( false, 10) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+10);
                  }
                  // The item description is printed only when the report is in V24 format and the
                  // company enables it. It is wrapped to 44 characters, one 19-unit line per
                  // wrapped line.
                  if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeitedescricao, "S") == 0 )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126SDTCFE001_Itens.gxTpr_Cfeitedescricao)) )
                        {
                           GXt_char1 = "";
                           // The description is cleaned by pnuc399, and the result is stored back
                           // on the item object itself before it is wrapped.
                           new pnuc399(context ).execute(  AV126SDTCFE001_Itens.gxTpr_Cfeitedescricao, true, false, false, true, false, false, "", out  GXt_char1) ;
                           AV126SDTCFE001_Itens.gxTpr_Cfeitedescricao = GXt_char1;
                           new pcfe027(context ).execute(  AV126SDTCFE001_Itens.gxTpr_Cfeitedescricao,  44, out  AV193linhasTexto, out  AV140textos) ;
                           AV89linhaAux = 1;
                           while ( AV89linhaAux <= AV193linhasTexto )
                           {
                              AV172nomeItem = (string)(AV140textos.Item((int)((AV89linhaAux))));
                              HTX0( false, 19) ;
                              getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172nomeItem, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+19);
                              AV89linhaAux = (short)(AV89linhaAux+1);
                           }
                        }
                     }
                  }
                  AV213GXV2 = 1;
                  // Walks the item's retention and perception entries. The extra info of each
                  // entry is printed only under the same V24 format and company flag conditions
                  // used for the description.
                  while ( AV213GXV2 <= AV126SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                  {
                     AV192SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV126SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV213GXV2));
                     if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpiteretpercinfoadicional, "S") == 0 )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional)) )
                           {
                              new pcfe027(context ).execute(  AV192SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional,  44, out  AV193linhasTexto, out  AV140textos) ;
                              AV89linhaAux = 1;
                              while ( AV89linhaAux <= AV193linhasTexto )
                              {
                                 AV172nomeItem = (string)(AV140textos.Item((int)((AV89linhaAux))));
                                 HTX0( false, 19) ;
                                 getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172nomeItem, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 0) ;
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+19);
                                 AV89linhaAux = (short)(AV89linhaAux+1);
                              }
                           }
                        }
                     }
                     AV213GXV2 = (int)(AV213GXV2+1);
                  }
               }
               AV212GXV1 = (int)(AV212GXV1+1);
            }
            // Closing rule, drawn with the same 20-unit gap and 1-unit line as the opening rule.
            HTX0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            HTX0( false, 1) ;
            getPrinter().GxDrawLine(0, Gx_line, 385, Gx_line, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
         }
      }

      /// <summary>
      /// Measures the width that the item total will need. When the price column is omitted, the
      /// length is taken from AV88ItemValorStr without formatting it again.
      /// </summary>
      protected void S121( )
      {
         /* 'IMPRIMIRITEM' Routine */
         returnInSub = false;
         AV190TamValores = 0;
         if ( ! ( AV84isRemito && AV79isExportacion && ( ( AV124SDTCFE001.gxTpr_Cfetpooperacion == 2 ) || ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) ) )
         {
            if ( ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 8 ) || ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 9 ) )
            {
               AV88ItemValorStr = "-";
            }
            AV88ItemValorStr = StringUtil.Trim( context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
         }
         AV190TamValores = StringUtil.Len( StringUtil.Trim( AV88ItemValorStr));
      }

      /// <summary>
      /// Cuts trailing zeros from the six-decimal unit price, keeping at least two and at most six
      /// decimals. The loop looks at up to six characters from the right end (1-based positions)
      /// and records the place of the first non-zero digit.
      /// </summary>
      protected void S131( )
      {
         /* 'ARREDONDARNUMERO' Routine */
         returnInSub = false;
         AV110pontoCorte = 0;
         AV106N = 0;
         while ( AV106N <= 5 )
         {
            AV151Varchar = StringUtil.Substring( AV191ItemValorTxt, StringUtil.Len( AV191ItemValorTxt)-AV106N, 1);
            if ( StringUtil.StrCmp(AV151Varchar, "0") != 0 )
            {
               AV110pontoCorte = (short)(AV106N+1);
               if (true) break;
            }
            AV106N = (short)(AV106N+1);
         }
         // If no non-zero digit is found, or it lies beyond the third decimal from the right, 4
         // characters are cut. Otherwise one fewer than the recorded place is cut.
         if ( ( AV110pontoCorte == 0 ) || ( AV110pontoCorte > 4 ) )
         {
            AV110pontoCorte = 4;
         }
         else
         {
            AV110pontoCorte = (short)(AV110pontoCorte-1);
         }
         // Examples: "12.500000" (length 9) finds '5' at place 6, which is over 4, so it is cut to
         // length 5, giving "12.50". "1.234560" finds '6' at place 2, so 1 character is cut,
         // giving "1.23456". "5.000000" gives "5.00".
         AV48Corte = (short)(StringUtil.Len( AV191ItemValorTxt)-AV110pontoCorte);
         AV191ItemValorTxt = StringUtil.Substring( AV191ItemValorTxt, 1, (int)(AV48Corte));
      }

      /// <summary>
      /// Page-break check before a block of height Inc. If Gx_line + Inc reaches P_lines, the
      /// current page is ended (only when one was started) and a new page begins at M_top *
      /// lineHeight.
      /// </summary>
      protected void HTX0( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || Gx_line + Inc > P_lines )
         {
            // The first call with Gx_page 0 starts page 1 without ending a page. When bFoot is
            // true, the method returns right after ending the page and does not start a new one.
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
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
               break ;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Runs on every call, even when no break happens, so the printer always gets the current
         // page number.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Closes cursors, and closes connections only for the standalone instance, before exiting.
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
      /// Called by execute before each run, so strings, collections and SDTs from an earlier call
      /// are reset. Flags and counters are set again by S111 and S121.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV206EmpImpRolloCodigo = "";
         AV207EmpImpFormatoDecimales = "";
         AV208EmpImpIndFaturacaoNoFacturable = "";
         AV126SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV203CFEIteCodCodigo = "";
         AV201TxtItens = "";
         AV172nomeItem = "";
         AV140textos = new GxSimpleCollection<string>();
         AV183auxNomeItem = "";
         AV88ItemValorStr = "";
         AV188auxdescontos = "";
         AV189auxadicionais = "";
         AV179DadosItem = "";
         AV29CFEIteQuantidadeStr = "";
         AV191ItemValorTxt = "";
         AV182AuxValorVarchar = "";
         AV184DescAdicional = "";
         AV177descontos = "";
         AV178adicionais = "";
         GXt_char1 = "";
         AV192SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV151Varchar = "";
      }

      private short AV90linhas ;
      /// <summary>
      /// Shared counter: it is the wrap-line index in S111 and the right-to-left scan position in
      /// S131, which resets it to 0 before use.
      /// </summary>
      private short AV106N ;
      /// <summary>
      /// Also shared: the comma position in the quantity cut, and the count of characters to trim
      /// in S131.
      /// </summary>
      private short AV110pontoCorte ;
      private short AV193linhasTexto ;
      private short AV89linhaAux ;
      private short AV48Corte ;
      /// <summary>
      /// Top and bottom margins. They start at 0 and 6 and are replaced by the printer values.
      /// </summary>
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Limit that HTX0 compares Gx_line + Inc against before it starts a new page.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending skips used by HTX0. Nothing in this class sets it above zero.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private int AV212GXV1 ;
      private int AV213GXV2 ;
      private long AV190TamValores ;
      private decimal AV180AuxValor ;
      private string GXt_char1 ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      private bool returnInSub ;
      private bool AV205isTemCodigo ;
      private bool AV185isTemAdicionais ;
      private bool AV186isTemDescontos ;
      private string AV206EmpImpRolloCodigo ;
      private string AV207EmpImpFormatoDecimales ;
      private string AV208EmpImpIndFaturacaoNoFacturable ;
      private string AV203CFEIteCodCodigo ;
      private string AV201TxtItens ;
      private string AV172nomeItem ;
      private string AV183auxNomeItem ;
      private string AV88ItemValorStr ;
      private string AV188auxdescontos ;
      private string AV189auxadicionais ;
      private string AV179DadosItem ;
      private string AV29CFEIteQuantidadeStr ;
      private string AV191ItemValorTxt ;
      private string AV182AuxValorVarchar ;
      private string AV184DescAdicional ;
      private string AV177descontos ;
      private string AV178adicionais ;
      private string AV151Varchar ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV126SDTCFE001_Itens ;
      /// <summary>
      /// Wrapped-text buffer. It is refilled by each pcfe027 call, for the item name, the
      /// description and the retention info.
      /// </summary>
      private GxSimpleCollection<string> AV140textos ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV192SDTCFE001_Itens_RetPerc ;
   }

}
