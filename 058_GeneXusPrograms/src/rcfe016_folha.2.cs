/*
 * Prints the references, payment-methods and totals block of a CFE report, laying the rows out
 * side by side on a printer page. ExecutePrivate reads the printer geometry and the document
 * structure, runs the setup routines S231, S211 and S201, and picks Spanish-only or bilingual
 * labels. It then walks a row index up to the larger of two counts: references plus payment
 * methods, or totals entries. Each row draws at most one reference or one payment method on the
 * left, then calls S131 at least once. The running line count AV236linhas and the page cursor
 * Gx_line and Gx_page are shared by reference with rcfe011_folha, which answers whether each row
 * fits.
 */
using System;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public partial class rcfe016_folha : GXProcedure
   {
      /// <summary>
      /// Every Sxxx call is followed by a returnInSub check that calls cleanup and returns at once.
      /// The cleanup call at the end is therefore reached only after normal completion or after a
      /// ProcessInterruptedException.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // These are fallback margins and page height; with M_bot 6 the page height is 850 - 6 =
         // 844. The printer values read just below replace them, so the fallbacks only survive if
         // that setup is interrupted.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(850-M_bot);
         try
         {
            setContextReportHandler();
            // Page lines, line height and both margins come from the active printer, which is set
            // up by setContextReportHandler on the line above.
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // Document-level values are copied out of the report structure once. The company print
            // options read here come from gxTpr_Empresa of that same structure.
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            // AV440EmpImpFonte takes the font size passed in. The value "M" selects taller rows
            // below (2 line units and 20 page units instead of 1.5 and 15), except in print format
            // 4.
            AV440EmpImpFonte = AV454TamanhoFonte;
            // This starts as the document currency. When the reference value column is printed, it
            // is reset to "" and then refilled from each reference, so the document value is lost
            // after the first such row.
            AV82CFETotTipMoeda = AV291SDTCFE001.gxTpr_Cfetottipmoeda;
            AV114EmpRuc = AV291SDTCFE001.gxTpr_Cfeempruc;
            AV103EmpCodigo = AV291SDTCFE001.gxTpr_Empcodigo;
            AV525CFEMndRutEmi = AV291SDTCFE001.gxTpr_Cfemndrutemi;
            AV512CFECobranzaPropia = AV291SDTCFE001.gxTpr_Cfecobranzapropia;
            AV472EmpImpSubTotTopoHoja = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopohoja;
            AV473EmpImpDescRecAcimaNetoHoja = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetohoja;
            AV513EmpImpFormatoDecimales = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
            AV515EmpImpSinalDescRec = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsinaldescrec;
            AV526EmpImpIndFaturacaoNoFacturable = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable;
            AV529isMedioPagoDuasLinhas = false;
            // S231 runs first; if it sets returnInSub, nothing is printed.
            S231 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // AV470LinhasReferencias adds up only the line units of reference rows (2, 1.5, 1.6 or
            // 0.1 per drawn piece). AV236linhas is the running count shared with rcfe011_folha.
            AV469LinhasTotales = 0;
            AV470LinhasReferencias = 0;
            // pnuc010 turns AV79CFETipo into seven out flags. None of them is read directly in
            // this method.
            new GeneXus.Programs.pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // S121 or S171 is called before a reference only while this flag is true. Nothing in
            // this method sets it to false.
            AV147isImprimeCabReferencia = true;
            // AV279RefCount counts the references drawn so far. It also serves as the 1-based
            // index into gxTpr_Refer.
            AV279RefCount = 0;
            // S211 and S201 run in this order, before the reference labels below are assigned.
            S211 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // In format 4 each label is "Spanish/English", and the separate *Ing fields hold the
            // English words for type, serial, number, date and total. In any other format the
            // labels are Spanish only. The *Ing fields for serial, number and date are blanked
            // there, while AV231LblTipoReferenciaIng and AV523LblVlrReferenciaIng keep whatever
            // they held.
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV232LblTituloReferencias = "REFERENCIAS/References";
               AV230LblTipoReferencia = "TIPO/";
               AV227LblSerieReferencia = "SERIE/";
               AV214LblNumeroReferencia = "NUMERO/";
               AV192LblDataReferencia = "FECHA/";
               AV231LblTipoReferenciaIng = "Type";
               AV228LblSerieReferenciaIng = "Serial No.";
               AV215LblNumeroReferenciaIng = "Number";
               AV193LblDataReferenciaIng = "Date";
               AV223LblReferenciasGlobais = "Referencias Globales/Global References";
               AV490LblMediosPagos = "MEDIOS DE PAGO/Payment Methods";
               AV516LblVlrReferencia = "TOTAL/";
               AV523LblVlrReferenciaIng = "Total";
            }
            else
            {
               AV232LblTituloReferencias = "REFERENCIAS";
               AV230LblTipoReferencia = "TIPO";
               AV227LblSerieReferencia = "SERIE";
               AV214LblNumeroReferencia = "NUMERO";
               AV192LblDataReferencia = "FECHA";
               AV228LblSerieReferenciaIng = "";
               AV215LblNumeroReferenciaIng = "";
               AV193LblDataReferenciaIng = "";
               AV223LblReferenciasGlobais = "Referencias Globales";
               AV490LblMediosPagos = "MEDIOS DE PAGO";
               AV516LblVlrReferencia = "TOTAL";
            }
            // Payment methods are counted and printed only when the company option is exactly "S";
            // any other value leaves both the flag and the count at zero.
            AV498isImpMedPago = false;
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
            {
               AV498isImpMedPago = true;
            }
            AV486QtdMedioPago = 0;
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
            {
               AV486QtdMedioPago = (short)(AV291SDTCFE001.gxTpr_Meiopag.Count);
            }
            // Example: 3 references, 2 payment methods and 4 totals entries give 5 rows. Rows 1-3
            // take references and rows 4-5 payment methods. S131 is called at least once on every
            // row, whatever the left column shows.
            AV457QtdReferencias = (short)(AV291SDTCFE001.gxTpr_Refer.Count);
            AV458QtdTotais = (short)(AV302SDTTotaisRepImpressa.Count);
            if ( AV457QtdReferencias+AV486QtdMedioPago > AV458QtdTotais )
            {
               AV459QtdLinhas = (short)(AV457QtdReferencias+AV486QtdMedioPago);
            }
            else
            {
               AV459QtdLinhas = AV458QtdTotais;
            }
            // AV129i is the 1-based row index. AV489IndexMedioPago advances only on rows that
            // carry no reference.
            AV129i = 1;
            AV460ITotales = 0;
            AV489IndexMedioPago = 0;
            AV510impLinhaFinalRefer = 0;
            while ( AV129i <= AV459QtdLinhas )
            {
               // Per-row flags. IsImprimiuTotales marks that S131 already ran inside the row.
               // IsNoSKIP and IsContar are set just before each S131 call. ISImpReferecias marks
               // that the left column drew a reference or payment method.
               AV461IsImprimiuTotales = false;
               AV462IsNoSKIP = false;
               AV468ISImpReferecias = false;
               // References fill the first rows. Because AV279RefCount rises once per row here, it
               // equals AV129i while this branch runs. The cap of 40 sends any row after the 40th
               // reference to the payment-method branch instead.
               if ( ( AV457QtdReferencias >= AV129i ) && ( AV279RefCount < 40 ) )
               {
                  AV279RefCount = (short)(AV279RefCount+1);
                  AV296SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV291SDTCFE001.gxTpr_Refer.Item(AV279RefCount));
                  // A reference with Cferefindglobal 1 prints as wrapped reason text between two
                  // side borders instead of a grid row.
                  if ( AV296SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
                  {
                     if ( (false!=AV147isImprimeCabReferencia) )
                     {
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     // pcfe027 receives the upper-cased reason and 60. It returns a line count and
                     // a collection of texts, and each text becomes one printed row. With a count
                     // of 0 nothing is drawn here, and the call after the row takes over.
                     new GeneXus.Programs.pcfe027(context ).execute(  StringUtil.Upper( AV296SDTCFE001_Refer.gxTpr_Cferefmotivo),  60, out  AV456linhasAux, out  AV368textos) ;
                     AV249N = 1;
                     while ( AV249N <= AV456linhasAux )
                     {
                        AV367TextoMotivo = ((string)AV368textos.Item(AV249N));
                        // Row height depends on the font and format: font "M" outside format 4
                        // adds 2 line units and draws 20 high; otherwise it adds 1.5 and draws 15
                        // high. AV236linhas grows even when AV464IsPrint is false, so a
                        // non-printing pass still counts lines.
                        if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                        {
                           AV236linhas = (decimal)(AV236linhas+2);
                           AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
                           if ( ( AV464IsPrint ) )
                           {
                              // HR80 gets height 0, then rcfe011_folha gets the increment and may
                              // move Gx_line, Gx_page and AV236linhas by ref. When it returns
                              // AV495IsVaiCaber false, S121 runs again and the same 2 units are
                              // added to AV236linhas a second time.
                              HR80( false, 0) ;
                              new GeneXus.Programs.rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  2,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                              if ( AV495IsVaiCaber )
                              {
                              }
                              else
                              {
                                 S121 ();
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                                 AV236linhas = (decimal)(AV236linhas+2);
                              }
                              HR80( false, 20) ;
                              // The reason text goes from x 11 to 393, 3 units below the row top,
                              // between side borders at x 6 and 400. Gx_OldLine keeps the row
                              // start before Gx_line moves down by the row height.
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV367TextoMotivo, "")), 11, Gx_line+3, 393, Gx_line+17, 1, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+20);
                           }
                        }
                        else
                        {
                           AV236linhas = (decimal)(AV236linhas+1.5m);
                           AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
                           if ( ( AV464IsPrint ) )
                           {
                              // This is the same fit check as the "M" branch, with 1.5 line units.
                              // After a page break it reruns S121 and adds 1.5 again.
                              HR80( false, 0) ;
                              new GeneXus.Programs.rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  1.5m,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                              if ( AV495IsVaiCaber )
                              {
                              }
                              else
                              {
                                 S121 ();
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                                 AV236linhas = (decimal)(AV236linhas+1.5m);
                              }
                              // This is the compact 15-unit row: same borders, and the text starts
                              // 1 unit below the row top.
                              HR80( false, 15) ;
                              getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV367TextoMotivo, "")), 11, Gx_line+1, 393, Gx_line+15, 1, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+15);
                           }
                        }
                        // S131 runs after each reason line with IsNoSKIP true and IsContar false.
                        // IsImprimiuTotales is set, so the call after the row is skipped. A global
                        // reference with 3 reason lines therefore calls S131 three times within
                        // one loop row.
                        AV463QtdVezesImpressao = 1;
                        AV461IsImprimiuTotales = true;
                        AV462IsNoSKIP = true;
                        AV466IsContar = false;
                        S131 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        AV249N = (short)(AV249N+1);
                     }
                     // This closing rule from x 6 to 400 counts as 0.1 line and 1 page unit.
                     // Unlike the row counts above, the 0.1 is added only when printing.
                     if ( AV464IsPrint )
                     {
                        AV236linhas = (decimal)(AV236linhas+0.1m);
                        AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+0.1m);
                        HR80( false, 1) ;
                        getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+1);
                     }
                  }
                  else
                  {
                     if ( (false!=AV147isImprimeCabReferencia) )
                     {
                        // Grid references use S171 where global references use S121, both before
                        // the first row and after a page break.
                        S171 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     AV77CFERefTipo = AV296SDTCFE001_Refer.gxTpr_Cfereftipdoc;
                     // In format 4, export types 121-124 get fixed bilingual names; for example
                     // type 122 becomes "NC E-FACT EXP/E-Export Credit Note". Any other type, or
                     // any other format, goes through pnuc105 with the type and 21, and the result
                     // is upper-cased.
                     if ( ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) && ((AV77CFERefTipo==121) || (AV77CFERefTipo==122) || (AV77CFERefTipo==123) || (AV77CFERefTipo==124)) )
                     {
                        if ( AV77CFERefTipo == 121 )
                        {
                           AV76CFERefTipDoc = "E-FACTURA EXP/E-Export Invoice";
                        }
                        else if ( AV77CFERefTipo == 122 )
                        {
                           AV76CFERefTipDoc = "NC E-FACT EXP/E-Export Credit Note";
                        }
                        else if ( AV77CFERefTipo == 123 )
                        {
                           AV76CFERefTipDoc = "ND E-FACT EXP/E-Export Debit Note";
                        }
                        else if ( AV77CFERefTipo == 124 )
                        {
                           AV76CFERefTipDoc = "E-REMITO EXP/E-Export Delivery Note";
                        }
                     }
                     else
                     {
                        new GeneXus.Programs.pnuc105(context ).execute(  AV77CFERefTipo,  21, out  AV34auxVarchar) ;
                        AV76CFERefTipDoc = StringUtil.Upper( AV34auxVarchar);
                     }
                     AV75CFERefSerie = AV296SDTCFE001_Refer.gxTpr_Cferefserie;
                     AV74CFERefNro = AV296SDTCFE001_Refer.gxTpr_Cferefnro;
                     // The date is first rendered by DToC with mode 2 and "/" and passed through
                     // pnuc575.
                     new GeneXus.Programs.pnuc575(context ).execute(  context.localUtil.DToC( AV296SDTCFE001_Refer.gxTpr_Cferefdata, 2, "/"), out  AV508CFERefDataVarchar) ;
                     new GeneXus.Programs.pnuc575(context ).execute(  context.localUtil.DToC( AV296SDTCFE001_Refer.gxTpr_Cferefdata, 2, "/"), out  AV508CFERefDataVarchar) ;
                     // The pnuc575 result is kept only when AV509isIngles is true; otherwise the
                     // plain DToC text replaces it.
                     AV508CFERefDataVarchar = (!AV509isIngles ? context.localUtil.DToC( AV296SDTCFE001_Refer.gxTpr_Cferefdata, 2, "/") : AV508CFERefDataVarchar) ;
                     AV463QtdVezesImpressao = 1;
                     // With font "M" outside format 4 the row adds 2 line units and is 20 high.
                     // Otherwise it adds 1.6 line units and is 16 high, although rcfe011_folha is
                     // passed 1.5 in that case.
                     if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                     {
                        AV236linhas = (decimal)(AV236linhas+2);
                        AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
                        if ( ( AV464IsPrint ) )
                        {
                           HR80( false, 0) ;
                           new GeneXus.Programs.rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  2,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                           if ( AV495IsVaiCaber )
                           {
                           }
                           else
                           {
                              S171 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                              AV236linhas = (decimal)(AV236linhas+2);
                           }
                           // IsImprimiuTotales stays false, so S131 runs exactly once after this
                           // reference row, with IsNoSKIP true and IsContar false.
                           AV462IsNoSKIP = true;
                           AV466IsContar = false;
                           AV461IsImprimiuTotales = false;
                           // When AV521EmpImpValCFEReferencia is "S", a value column is added and
                           // the type column narrows. Otherwise the row has four wider text
                           // columns.
                           if ( StringUtil.StrCmp(AV521EmpImpValCFEReferencia, "S") == 0 )
                           {
                              // The value comes from the reference's own amount and currency only
                              // when the amount is nonzero and the currency is not blank.
                              // Otherwise S241 is tried, but only when Cfeorigem is neither 0 nor
                              // 4. An amount still at 0 prints "VALOR REF. NO ENCONTRADO".
                              AV518CFETotMntTotal = 0;
                              AV82CFETotTipMoeda = "";
                              if ( ! ((0==AV296SDTCFE001_Refer.gxTpr_Cferefmonto)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTCFE001_Refer.gxTpr_Cfereftpomoneda)) )
                              {
                                 AV518CFETotMntTotal = AV296SDTCFE001_Refer.gxTpr_Cferefmonto;
                                 AV82CFETotTipMoeda = AV296SDTCFE001_Refer.gxTpr_Cfereftpomoneda;
                              }
                              else
                              {
                                 if ( ( AV291SDTCFE001.gxTpr_Cfeorigem != 4 ) && ( 0 != AV291SDTCFE001.gxTpr_Cfeorigem ) )
                                 {
                                    S241 ();
                                    if ( returnInSub )
                                    {
                                       cleanup();
                                       return;
                                    }
                                 }
                              }
                              if ( 0 == AV518CFETotMntTotal )
                              {
                                 AV517CFERefValor = "VALOR REF. NO ENCONTRADO";
                              }
                              else
                              {
                                 // The currency symbol comes from pcfe125, followed by the amount
                                 // in picture ZZZ,...,ZZ9.99 with all spaces removed. For "P" the
                                 // three replacements swap separators through ";": "1,234.50"
                                 // becomes "1;234.50", then "1;234,50", then "1.234,50".
                                 new GeneXus.Programs.pcfe125(context ).execute(  AV82CFETotTipMoeda, out  AV522CFERefSimbolo) ;
                                 AV517CFERefValor = AV522CFERefSimbolo+context.localUtil.Format( AV518CFETotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                                 AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, " ", "");
                                 if ( StringUtil.StrCmp(AV513EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, ",", ";");
                                    AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, ".", ",");
                                    AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, ";", ".");
                                 }
                              }
                              // This is the 20-high row with a value column. Vertical rules sit at
                              // x 6, 110, 160, 208, 263 and 400, with a bottom rule at +19. Text
                              // columns are type 9-106, serial 130-144, number 162-207, date
                              // 210-258 and value 266-398.
                              HR80( false, 20) ;
                              getPrinter().GxDrawLine(160, Gx_line, 160, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(208, Gx_line, 208, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV508CFERefDataVarchar, "")), 210, Gx_line, 258, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFERefSerie, "@!")), 130, Gx_line, 144, Gx_line+14, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV76CFERefTipDoc, "")), 9, Gx_line, 106, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CFERefNro), "ZZZZZZ9")), 162, Gx_line, 207, Gx_line+14, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(110, Gx_line, 110, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+19, 399, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(263, Gx_line, 263, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV517CFERefValor, "")), 266, Gx_line, 398, Gx_line+14, 2, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+20);
                           }
                           else
                           {
                              // This is the 20-high row without a value column. Rules sit at x 6,
                              // 225, 280 and 330, and the right border at 400. Text columns are
                              // type 9-224, serial 245-259, number 283-328 and date 333-397, all 3
                              // units below the row top.
                              HR80( false, 20) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(225, Gx_line, 225, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+19, 399, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CFERefNro), "ZZZZZZ9")), 283, Gx_line+3, 328, Gx_line+17, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV76CFERefTipDoc, "")), 9, Gx_line+3, 224, Gx_line+17, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFERefSerie, "@!")), 245, Gx_line+3, 259, Gx_line+17, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV508CFERefDataVarchar, "")), 333, Gx_line+3, 397, Gx_line+17, 1, 0, 0, 0) ;
                              getPrinter().GxDrawLine(330, Gx_line, 330, Gx_line+19, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+19, 1, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+20);
                           }
                        }
                     }
                     else
                     {
                        // This compact reference row follows the same fit check and S171 rerun as
                        // above, with 1.6 added to the counts.
                        AV236linhas = (decimal)(AV236linhas+1.6m);
                        AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.6m);
                        if ( ( AV464IsPrint ) )
                        {
                           HR80( false, 0) ;
                           new GeneXus.Programs.rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  1.5m,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                           if ( AV495IsVaiCaber )
                           {
                           }
                           else
                           {
                              S171 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                              AV236linhas = (decimal)(AV236linhas+1.6m);
                           }
                           AV462IsNoSKIP = true;
                           AV466IsContar = false;
                           AV461IsImprimiuTotales = false;
                           if ( StringUtil.StrCmp(AV521EmpImpValCFEReferencia, "S") == 0 )
                           {
                              AV518CFETotMntTotal = 0;
                              AV82CFETotTipMoeda = "";
                              if ( ! ((0==AV296SDTCFE001_Refer.gxTpr_Cferefmonto)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTCFE001_Refer.gxTpr_Cfereftpomoneda)) )
                              {
                                 AV518CFETotMntTotal = AV296SDTCFE001_Refer.gxTpr_Cferefmonto;
                                 AV82CFETotTipMoeda = AV296SDTCFE001_Refer.gxTpr_Cfereftpomoneda;
                              }
                              else
                              {
                                 if ( ( AV291SDTCFE001.gxTpr_Cfeorigem != 4 ) && ( 0 != AV291SDTCFE001.gxTpr_Cfeorigem ) )
                                 {
                                    S241 ();
                                    if ( returnInSub )
                                    {
                                       cleanup();
                                       return;
                                    }
                                 }
                              }
                              if ( 0 == AV518CFETotMntTotal )
                              {
                                 AV517CFERefValor = "VALOR REF. NO ENCONTRADO";
                              }
                              else
                              {
                                 new GeneXus.Programs.pcfe125(context ).execute(  AV82CFETotTipMoeda, out  AV522CFERefSimbolo) ;
                                 AV517CFERefValor = AV522CFERefSimbolo+context.localUtil.Format( AV518CFETotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                                 AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, " ", "");
                                 if ( StringUtil.StrCmp(AV513EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, ",", ";");
                                    AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, ".", ",");
                                    AV517CFERefValor = StringUtil.StringReplace( AV517CFERefValor, ";", ".");
                                 }
                              }
                              // This uses the same columns as the 20-high row with a value column,
                              // but is 16 high, with the bottom rule at +15 and text at the row
                              // top.
                              HR80( false, 16) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+15, 399, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CFERefNro), "ZZZZZZ9")), 162, Gx_line, 207, Gx_line+14, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV76CFERefTipDoc, "")), 9, Gx_line, 106, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFERefSerie, "@!")), 130, Gx_line, 144, Gx_line+14, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV508CFERefDataVarchar, "")), 210, Gx_line, 258, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawLine(208, Gx_line, 208, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(160, Gx_line, 160, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV517CFERefValor, "")), 266, Gx_line, 398, Gx_line+14, 2, 0, 0, 0) ;
                              getPrinter().GxDrawLine(263, Gx_line, 263, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(110, Gx_line, 110, Gx_line+15, 1, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+16);
                           }
                           else
                           {
                              // This uses the same columns as the 20-high row without a value
                              // column, but is 16 high and the text is not offset.
                              HR80( false, 16) ;
                              getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(330, Gx_line, 330, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV508CFERefDataVarchar, "")), 333, Gx_line, 397, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFERefSerie, "@!")), 245, Gx_line, 259, Gx_line+14, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV76CFERefTipDoc, "")), 9, Gx_line, 224, Gx_line+14, 1, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CFERefNro), "ZZZZZZ9")), 283, Gx_line, 328, Gx_line+14, 1+256, 0, 0, 0) ;
                              getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line+15, 399, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(225, Gx_line, 225, Gx_line+15, 1, 0, 0, 0, 0) ;
                              getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+16);
                           }
                        }
                     }
                  }
                  // Marking the left column as used keeps IsContar false for the S131 call after
                  // the row. AV507IsImprimindoReferencias is set here and never cleared in this
                  // method.
                  AV468ISImpReferecias = true;
                  AV507IsImprimindoReferencias = true;
               }
               else
               {
                  // The index advances on every row without a reference while the option is on,
                  // even past the number of payment methods. The check below then stops drawing
                  // once the index passes the count.
                  if ( AV498isImpMedPago )
                  {
                     AV489IndexMedioPago = (short)(AV489IndexMedioPago+1);
                     if ( ( AV464IsPrint ) )
                     {
                     }
                     // For the first payment method, the item is loaded here and its value is
                     // formatted and trimmed, then S161 and S141 run in that order. Later methods
                     // go to S151 instead. Either path then sets AV494ImpAtual to 1 and runs S111.
                     if ( ( AV486QtdMedioPago >= AV489IndexMedioPago ) && ( 0 != AV486QtdMedioPago ) )
                     {
                        AV468ISImpReferecias = true;
                        if ( AV489IndexMedioPago == 1 )
                        {
                           AV487SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV291SDTCFE001.gxTpr_Meiopag.Item(AV489IndexMedioPago));
                           AV488CFEMeioPagDescricao = AV487SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
                           AV527CFEMeioPagVlr = context.localUtil.Format( AV487SDTCFE001_MediosPagos.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                           AV527CFEMeioPagVlr = StringUtil.Trim( AV527CFEMeioPagVlr);
                           S161 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        else
                        {
                           S151 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        AV494ImpAtual = 1;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
               }
               // This runs S131 for every row where no global reference already did. IsContar
               // becomes true only when the left column stayed empty. Example: 1 reference, no
               // payment methods and 3 totals give rows 2 and 3 a call with IsContar true and
               // IsNoSKIP false.
               if ( ! AV461IsImprimiuTotales )
               {
                  AV463QtdVezesImpressao = 1;
                  if ( ! AV468ISImpReferecias )
                  {
                     AV466IsContar = true;
                  }
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               AV129i = (int)(AV129i+1);
            }
            // HR80 is called once more with height 0 after the last row.
            HR80( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         cleanup();
      }

   }

}
