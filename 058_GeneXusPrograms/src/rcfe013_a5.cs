/*
 * Prints the closing block of a CFE receipt page through the GeneXus report printer. The block
 * holds rows requested from rcfe011_a5, a security QR code with its code text, and a CAE expiry
 * box that can carry an adenda box; on the final call a column of footer text lines follows.
 * execute copies the caller's page state into fields, runs ExecutePrivate and copies the updated
 * values back. That state is the line and page cursor, the output, the running line count and the
 * shared SdtSDTRepImpresa, so the caller and rcfe011_a5 continue from the same position.
 * ExecutePrivate reads the CFE and company data, calls S111 to build the footer texts and, on the
 * final call, S121 to split the adenda, with HV30 guarding each band against the page end. The
 * block is skipped when the QR code was already printed on the current page.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Distributed;
   using GeneXus.Http.Server;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GxClasses.Web;
   using GeneXus.Printer;
   using GeneXus.Printer.Pdf;
   /// <summary>
   /// Report procedure: all drawing goes through getPrinter() and the Gx_line and Gx_page cursor,
   /// which the caller passes in and receives back.
   /// </summary>
   public class rcfe013_a5 : GXProcedure
   {
            /// <summary>
            /// Standalone entry: creates its own context and loads the data stores, and IsMain true
            /// makes cleanup close the connections.
            /// </summary>
            public rcfe013_a5( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, so cleanup leaves its
      /// connections open.
      /// </summary>
      public rcfe013_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields before the run, and the ref and out values are copied back
      /// after it. Gx_line, Gx_page, Gx_out and the running line count AV230linhas therefore
      /// reflect everything drawn here, and aP12 reports whether the adenda box was printed.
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
                           ref String aP9_Gx_out ,
                           bool aP10_IsFim ,
                           bool aP11_IsCodBarras ,
                           out bool aP12_isImpAdenda )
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
         this.AV450IsFim = aP10_IsFim;
         this.AV454IsCodBarras = aP11_IsCodBarras;
         // Reset so that a run which skips the block or prints no adenda returns false.
         this.AV466isImpAdenda = false ;
         // initialize must come first: it creates the collections and the eight-slot adenda array
         // that ExecutePrivate and its routines fill.
         initialize();
         ExecutePrivate();
         // AV295SDTRepImpresa comes back with Pageultqrcode updated when the block was drawn.
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP12_isImpAdenda=this.AV466isImpAdenda;
      }

      /// <summary>
      /// Same call as execute, but the adenda flag is returned instead of passed out; the out value
      /// lands in the aP12_isImpAdenda field.
      /// </summary>
      public bool executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              bool aP1_isCFEEntrada ,
                              bool aP2_isPreVisualizacao ,
                              String aP3_TamanhoFonte ,
                              bool aP4_isNegrito ,
                              ref bool aP5_IsNovaPagina ,
                              ref decimal aP6_linhas ,
                              ref int aP7_Gx_line ,
                              ref int aP8_Gx_page ,
                              ref String aP9_Gx_out ,
                              bool aP10_IsFim ,
                              bool aP11_IsCodBarras )
      {
         this.execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out, aP10_IsFim, aP11_IsCodBarras, out aP12_isImpAdenda);
         return AV466isImpAdenda ;
      }

      /// <summary>
      /// Same parameter copying as execute, but the run goes through SubmitImpl rather than a
      /// direct initialize and ExecutePrivate.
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
                                 ref String aP9_Gx_out ,
                                 bool aP10_IsFim ,
                                 bool aP11_IsCodBarras ,
                                 out bool aP12_isImpAdenda )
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
         this.AV450IsFim = aP10_IsFim;
         this.AV454IsCodBarras = aP11_IsCodBarras;
         this.AV466isImpAdenda = false ;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP12_isImpAdenda=this.AV466isImpAdenda;
      }

      protected override void ExecutePrivate( )
      {
         // The layout of 66 lines less a 6-line bottom margin (60 usable) holds only until the
         // printer supplies its own values below.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            // From here on page geometry comes from the printer; HV30 compares Gx_line against
            // P_lines and uses M_top times lineHeight as the first line of a new page.
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            // The block runs only when the page recorded for the last QR code differs from the
            // current page or none was recorded (0); otherwise only the final HV30 runs. Example:
            // Pageultqrcode 2 with Gx_page 2 skips everything, while Gx_page 3 draws.
            if ( ( AV295SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV295SDTRepImpresa.gxTpr_Pageultqrcode ) )
            {
               AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
               AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
               AV434EmpImpFonte = AV448TamanhoFonte;
               // pnuc010 turns the CFE type into the kind flags; S111 reads isTicket, isRemito,
               // isResguardo, isBoleta and isExportacion.
               new GeneXus.Programs.pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
               AV190LblFechaVencimento = "FECHA DE VENCIMIENTO CAE:";
               AV30CAEDtaVencimento = AV285SDTCFE001.gxTpr_Caedtavencimento;
               AV31CAEId = AV285SDTCFE001.gxTpr_Caeid;
               AV34CAESerie = AV285SDTCFE001.gxTpr_Cfeserie;
               AV33CAENroIni = AV285SDTCFE001.gxTpr_Caenroini;
               AV32CAENroFim = AV285SDTCFE001.gxTpr_Caenrofim;
               // The company resolution number, year, month and day feed the resolution or
               // issuer-date line built in S111.
               AV107EmpResNumero = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
               AV106EmpResAno = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
               AV459EmpResMes = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes;
               AV473EmpResDia = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresdia;
               AV253ParEndDorraviaWeb = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
               AV98EmpImpColCodigo = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
               AV102EmpImpIndFaturacao = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
               AV100EmpImpDesRecItens = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
               AV103EmpImpParceiro = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
               AV104EmpImpParSoftware = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
               AV105EmpImpSitio = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
               AV101EmpImpEmail = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
               AV434EmpImpFonte = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
               // Highlighted adenda mode prints 14-point text, so lines are wrapped at 31
               // characters and the box holds 7 lines; normal mode prints 8-point text at 50
               // characters and 8 lines. Both limits stay within the eight-slot AV462VetorAdenda.
               if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
               {
                  AV467auxNroLinha = 7;
                  AV468auxCarLinha = 31;
               }
               else
               {
                  AV467auxNroLinha = 8;
                  AV468auxCarLinha = 50;
               }
               // S111 must run before any drawing: it fills the QR id and image and the footer
               // lines in AV455VarcharCollection.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // One row is requested from rcfe011_a5, which shares the page cursor by ref and
               // reports in AV469IsVaiCaber whether the row fitted.
               AV453QtdLinhas = 1;
               // An increment of 0 breaks the page only when Gx_line is already past P_lines, and
               // opens the first page when Gx_page is 0.
               HV30( false, 0) ;
               new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV453QtdLinhas,  AV470IsItemVazio,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV469IsVaiCaber) ;
               // A row that fitted costs one unit of AV230linhas and 10 units of vertical space.
               if ( AV469IsVaiCaber )
               {
                  AV230linhas = (decimal)(AV230linhas+1);
                  HV30( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
               // 14 units of AV230linhas are charged for the closing block in both the final and
               // the non-final path.
               AV230linhas = (decimal)(AV230linhas+14);
               // Recording the page here, after rcfe011_a5 may have moved to a new one, makes a
               // later call on the same page skip the block. The value is stored as short.
               AV295SDTRepImpresa.gxTpr_Pageultqrcode = (short)(Gx_page);
               // Only the final call prints the adenda and footer lines; other calls repeat
               // rcfe011_a5 and print just the QR block.
               if ( AV450IsFim )
               {
                  // S121 fills AV9AdendaCollection with the adenda pieces.
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The first pass only counts: pcfe027 wraps each adenda piece at
                  // AV468auxCarLinha characters, and the line count it returns is added to
                  // AV464Numero. Example: pieces wrapping to 3 and 4 lines give 7.
                  AV464Numero = 0;
                  AV478GXV1 = 1;
                  while ( AV478GXV1 <= AV9AdendaCollection.Count )
                  {
                     AV8Adenda = AV9AdendaCollection.GetString(AV478GXV1);
                     new GeneXus.Programs.pcfe027(context ).execute(  AV8Adenda,  AV468auxCarLinha, out  AV457AuxLinhas, out  AV458AuxTexto) ;
                     AV123i = 1;
                     while ( AV457AuxLinhas >= AV123i )
                     {
                        AV464Numero = (long)(AV464Numero+1);
                        AV123i = (short)(AV123i+1);
                     }
                     AV478GXV1 = (int)(AV478GXV1+1);
                  }
                  // The adenda box is drawn only for 1 to AV467auxNroLinha wrapped lines. Seven
                  // lines fit both modes, eight fit only normal mode, and zero or more than the
                  // limit prints just the expiry box.
                  if ( ( AV464Numero >= 1 ) && ( AV464Numero <= AV467auxNroLinha ) )
                  {
                     // The second pass wraps the same pieces again and collects the individual
                     // lines, in order, in AV465AdendaCollection2.
                     AV465AdendaCollection2.Clear();
                     AV479GXV2 = 1;
                     while ( AV479GXV2 <= AV9AdendaCollection.Count )
                     {
                        AV8Adenda = AV9AdendaCollection.GetString(AV479GXV2);
                        new GeneXus.Programs.pcfe027(context ).execute(  AV8Adenda,  AV468auxCarLinha, out  AV457AuxLinhas, out  AV458AuxTexto) ;
                        AV123i = 1;
                        while ( AV457AuxLinhas >= AV123i )
                        {
                           AV465AdendaCollection2.Add((string)(AV458AuxTexto.Item(AV123i)), 0);
                           AV123i = (short)(AV123i+1);
                        }
                        AV479GXV2 = (int)(AV479GXV2+1);
                     }
                     // Copies the lines into the fixed array; the count check above keeps every
                     // index below 8. Slots not filled keep the empty string from initialize, so
                     // unused rows print blank.
                     AV463auxNumeric = 0;
                     AV480GXV3 = 1;
                     while ( AV480GXV3 <= AV465AdendaCollection2.Count )
                     {
                        AV456VarChar = (string)AV465AdendaCollection2.Item(AV480GXV3);
                        AV463auxNumeric = (short)(AV463auxNumeric+1);
                        AV462VetorAdenda[AV463auxNumeric-1] = AV456VarChar;
                        AV480GXV3 = (int)(AV480GXV3+1);
                     }
                     // Both layouts take 210 units: a 40-unit expiry box at the top, a shaded
                     // ADENDA title band at 45–75 and the text box below it. Highlighted mode
                     // prints slots 0–6 at 14 points, normal mode slots 0–7 at 8 points.
                     if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                     {
                        // HV30 moves to a new page first if 210 units no longer fit below Gx_line.
                        HV30( false, 210) ;
                        getPrinter().GxDrawRect(242, Gx_line+45, 550, Gx_line+75, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", (float)(12), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV190LblFechaVencimento, "")), 255, Gx_line+10, 536, Gx_line+29, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", (float)(14), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[5], "")), 246, Gx_line+166, 546, Gx_line+187, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[6], "")), 246, Gx_line+184, 546, Gx_line+205, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[4], "")), 246, Gx_line+148, 546, Gx_line+169, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[3], "")), 246, Gx_line+130, 546, Gx_line+151, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[2], "")), 246, Gx_line+111, 546, Gx_line+132, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[1], "")), 246, Gx_line+94, 546, Gx_line+115, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[0], "")), 246, Gx_line+77, 546, Gx_line+98, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line+76, 550, Gx_line+206, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", (float)(14), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("ADENDA", 363, Gx_line+48, 428, Gx_line+72, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", (float)(12), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        // The expiry date is formatted with the 99/99/9999 picture and drawn in
                        // the right part of the expiry box, level with the label.
                        getPrinter().GxDrawText(context.localUtil.Format( AV30CAEDtaVencimento, "99/99/9999"), 463, Gx_line+10, 547, Gx_line+29, 258, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+210);
                     }
                     else
                     {
                        HV30( false, 210) ;
                        getPrinter().GxDrawRect(242, Gx_line+45, 550, Gx_line+75, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", (float)(14), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("ADENDA", 363, Gx_line+48, 428, Gx_line+72, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", (float)(12), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV190LblFechaVencimento, "")), 246, Gx_line+10, 527, Gx_line+29, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(context.localUtil.Format( AV30CAEDtaVencimento, "99/99/9999"), 463, Gx_line+10, 547, Gx_line+29, 258, 0, 0, 1) ;
                        getPrinter().GxDrawRect(242, Gx_line, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line+75, 550, Gx_line+205, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", (float)(8), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[0], "")), 253, Gx_line+79, 540, Gx_line+93, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[1], "")), 253, Gx_line+94, 540, Gx_line+108, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[2], "")), 253, Gx_line+109, 540, Gx_line+123, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[3], "")), 253, Gx_line+124, 540, Gx_line+138, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[4], "")), 253, Gx_line+139, 540, Gx_line+153, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[7], "")), 253, Gx_line+187, 540, Gx_line+201, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[6], "")), 253, Gx_line+171, 540, Gx_line+185, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[5], "")), 253, Gx_line+155, 540, Gx_line+169, 256, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+210);
                     }
                     // Reported back to the caller through aP12.
                     AV466isImpAdenda = true;
                  }
                  else
                  {
                     // Without a printable adenda only the 40-unit expiry box is drawn.
                     HV30( false, 40) ;
                     getPrinter().GxDrawRect(242, Gx_line, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Inconsolata", (float)(12), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(context.localUtil.Format( AV30CAEDtaVencimento, "99/99/9999"), 462, Gx_line+10, 546, Gx_line+29, 258, 0, 0, 1) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV190LblFechaVencimento, "")), 246, Gx_line+10, 527, Gx_line+29, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+40);
                     AV466isImpAdenda = false;
                  }
                  // Rewinds to the top of the box just drawn (Gx_OldLine) so that the QR block
                  // lands to its left: QR content spans x 6–234 and the boxes x 242–550. Example:
                  // a box drawn at 300 moves Gx_line to 510, and this puts it back to 300.
                  Gx_line = (int)(Gx_OldLine);
                  // The QR block is 140 units: a 123-unit image, with the id text under it at
                  // 123–137 beside a fixed caption.
                  HV30( false, 140) ;
                  getPrinter().GxAttris("Inconsolata", (float)(8), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV126idQrCode, "")), 114, Gx_line+123, 234, Gx_line+137, 0, 0, 0, 1) ;
                  // Uses the local image name when it is set, otherwise the URL form made in S111;
                  // both stay empty when pnuc628 returned no name.
                  sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV129imgQrCode)) ? A40000imgQrCode_GXI : AV129imgQrCode);
                  getPrinter().GxDrawBitMap(sImgUrl, 6, Gx_line, 129, Gx_line+123) ;
                  getPrinter().GxDrawText("Cód. de seguridad", 6, Gx_line+123, 113, Gx_line+136, 256, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+140);
                  // Footer lines go below the QR block, one 15-unit row each at x 6–241, and each
                  // adds 1.5 to AV230linhas. Example: 6 lines take 90 units and add 9.
                  AV481GXV4 = 1;
                  while ( AV481GXV4 <= AV455VarcharCollection.Count )
                  {
                     AV456VarChar = (string)AV455VarcharCollection.Item(AV481GXV4);
                     AV230linhas = (decimal)(AV230linhas+1.5m);
                     AV276RodLinha01 = AV456VarChar;
                     HV30( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", (float)(8), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276RodLinha01, "")), 6, Gx_line, 241, Gx_line+14, 256, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV481GXV4 = (int)(AV481GXV4+1);
                  }
               }
               else
               {
                  // Non-final call: rows are requested one at a time until rcfe011_a5 reports
                  // false, each row that fits advancing 10 units. The flag starts true only to
                  // enter the loop.
                  AV469IsVaiCaber = true;
                  while ( AV469IsVaiCaber )
                  {
                     AV453QtdLinhas = 1;
                     HV30( false, 0) ;
                     new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV453QtdLinhas,  AV470IsItemVazio,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV469IsVaiCaber) ;
                     if ( AV469IsVaiCaber )
                     {
                        AV230linhas = (decimal)(AV230linhas+1);
                        HV30( false, 10) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+10);
                     }
                  }
                  // The same QR block as in the final call, without the adenda box or footer
                  // lines.
                  HV30( false, 140) ;
                  getPrinter().GxAttris("Inconsolata", (float)(8), false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV126idQrCode, "")), 114, Gx_line+123, 234, Gx_line+137, 0, 0, 0, 1) ;
                  sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV129imgQrCode)) ? A40000imgQrCode_GXI : AV129imgQrCode);
                  getPrinter().GxDrawBitMap(sImgUrl, 6, Gx_line, 129, Gx_line+123) ;
                  getPrinter().GxDrawText("Cód. de seguridad", 6, Gx_line+123, 113, Gx_line+136, 256, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+140);
               }
            }
            // Runs on every path, so the page is broken if the cursor has already passed P_lines.
            HV30( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // cleanup runs both after normal completion and after an interrupted process.
         cleanup();
      }

      /// <summary>
      /// Builds the texts for the closing block: the QR id and image, the resolution or issuer-date
      /// line, and the ordered footer lines in AV455VarcharCollection that ExecutePrivate prints
      /// below the QR code. It reads the kind flags and CAE fields set in ExecutePrivate, so it
      /// must run after them.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADCFEDATA' Routine */
         returnInSub = false;
         AV415TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN:";
         AV122FraseIvaAlDia = "I.V.A. AL DÍA";
         AV417TxtSerie = StringUtil.Upper( "Serie");
         AV377TxtAte = "AL";
         // The IVA phrase is blanked for a type that is not remito, resguardo or boleta when the
         // CFE's IVA flag is N. An empty phrase also changes which footer lines follow.
         if ( ! AV148isRemito && ! AV149isResguardo && ! AV131isBoleta && ( ! AV148isRemito || ! AV137isExportacion ) && ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfeivaaldia, "N") == 0 ) )
         {
            AV122FraseIvaAlDia = "";
         }
         // In format v25, special CAE types 3 and 4 force the IVA flag to N on the shared CFE
         // object and drop the phrase.
         if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Parformatov25, "S") == 0 )
         {
            if ( ( AV285SDTCFE001.gxTpr_Caetipoespecial == 3 ) || ( AV285SDTCFE001.gxTpr_Caetipoespecial == 4 ) )
            {
               AV285SDTCFE001.gxTpr_Cfeivaaldia = "N";
               AV122FraseIvaAlDia = "";
            }
         }
         // pnuc628 returns the QR id text and an image name; the name is kept both as given and as
         // a URL made by GXDbFile.PathToUrl.
         new GeneXus.Programs.pnuc628(context ).execute(  AV295SDTRepImpresa,  AV145isPreVisualizacao, out  AV126idQrCode, out  AV244Nome) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Nome)) )
         {
            AV129imgQrCode = AV244Nome;
            A40000imgQrCode_GXI = GXDbFile.PathToUrl( AV244Nome, context);
         }
         // Entry CFEs get no resolution line.
         if ( ! AV132isCFEEntrada )
         {
            GXt_boolean1 = AV460isPrecisaResolucao;
            // pnuc338 decides from the resolution year and month whether the resolution number is
            // shown; when it is not, the issuer date is shown instead.
            new GeneXus.Programs.pnuc338(context ).execute(  AV106EmpResAno,  AV459EmpResMes, out  GXt_boolean1) ;
            AV460isPrecisaResolucao = GXt_boolean1;
            if ( AV460isPrecisaResolucao )
            {
               // The number is formatted with the 9999999999 picture, and the year is converted to
               // text and trimmed.
               AV274Resolucao = "RES. " + context.localUtil.Format( (decimal)(AV107EmpResNumero), "9999999999") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 10, 0));
            }
            else
            {
               // Day and month are zero-padded to two digits: day 5 and month 3 give 05/03,
               // followed by the four-digit year.
               if ( AV473EmpResDia < 10 )
               {
                  AV472AuxEmpResDia = "0";
                  AV472AuxEmpResDia += StringUtil.Trim( StringUtil.Str( (decimal)(AV473EmpResDia), 2, 0));
               }
               else
               {
                  AV472AuxEmpResDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV473EmpResDia), 2, 0));
               }
               if ( AV459EmpResMes < 10 )
               {
                  AV274Resolucao = "FECHA EMISOR: " + AV472AuxEmpResDia + "/0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV459EmpResMes), 2, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 4, 0));
               }
               else
               {
                  AV274Resolucao = "FECHA EMISOR: " + AV472AuxEmpResDia + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV459EmpResMes), 2, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 4, 0));
               }
            }
         }
         else
         {
            AV274Resolucao = "";
         }
         AV428VencimentoData = AV30CAEDtaVencimento;
         // Example: series A, first number 1 and last 5000 give SERIE A - 1 AL 5000.
         AV298SerieCAE = AV417TxtSerie + " " + StringUtil.Trim( AV34CAESerie) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0)) + " " + AV377TxtAte + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32CAENroFim), 7, 0));
         // Footer line order: the resolution (when not blank), the verification prompt, the web
         // address or authority host, then the IVA phrase (when not blank), the CAE number, the
         // series range and the special CAE text.
         AV455VarcharCollection.Clear();
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Resolucao)) )
         {
            AV455VarcharCollection.Add(AV274Resolucao, 0);
         }
         AV455VarcharCollection.Add(AV415TxtOrientacaoComprovante1, 0);
         // For tickets the company web address is split by pcfe027 at 42 characters when the CFE
         // has an adenda, or at 99 without one. Each returned line becomes its own footer line,
         // and an address within the limit is added whole.
         if ( AV153isTicket )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfeadenda)) )
            {
               if ( StringUtil.Len( AV253ParEndDorraviaWeb) > 42 )
               {
                  new GeneXus.Programs.pcfe027(context ).execute(  AV253ParEndDorraviaWeb,  42, out  AV457AuxLinhas, out  AV458AuxTexto) ;
                  AV123i = 1;
                  while ( AV457AuxLinhas >= AV123i )
                  {
                     AV455VarcharCollection.Add((string)(AV458AuxTexto.Item(AV123i)), 0);
                     AV123i = (short)(AV123i+1);
                  }
               }
               else
               {
                  AV455VarcharCollection.Add(AV253ParEndDorraviaWeb, 0);
               }
            }
            else
            {
               if ( StringUtil.Len( AV253ParEndDorraviaWeb) > 99 )
               {
                  new GeneXus.Programs.pcfe027(context ).execute(  AV253ParEndDorraviaWeb,  99, out  AV457AuxLinhas, out  AV458AuxTexto) ;
                  AV123i = 1;
                  while ( AV457AuxLinhas >= AV123i )
                  {
                     AV455VarcharCollection.Add((string)(AV458AuxTexto.Item(AV123i)), 0);
                     AV123i = (short)(AV123i+1);
                  }
               }
               else
               {
                  AV455VarcharCollection.Add(AV253ParEndDorraviaWeb, 0);
               }
            }
         }
         else
         {
            // Other types show the authority host in upper case.
            AV420urldgi2 = StringUtil.Upper( "www.dgi.gub.uy");
            AV455VarcharCollection.Add(AV420urldgi2, 0);
         }
         // With an IVA phrase, the CAE number (11-digit picture) and the series range follow it; a
         // special CAE adds the pnuc395 text built from its special type and code.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122FraseIvaAlDia)) )
         {
            AV279RodLinha04 = AV122FraseIvaAlDia;
            AV280RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)(AV31CAEId), 11, 0);
            AV281RodLinha06 = AV298SerieCAE;
            AV455VarcharCollection.Add(AV122FraseIvaAlDia, 0);
            AV455VarcharCollection.Add(AV280RodLinha05, 0);
            AV455VarcharCollection.Add(AV298SerieCAE, 0);
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               GXt_char2 = AV282RodLinha07;
               new GeneXus.Programs.pnuc395(context ).execute(  AV285SDTCFE001.gxTpr_Caetipoespecial,  false,  AV285SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
               AV282RodLinha07 = GXt_char2;
               AV455VarcharCollection.Add(AV282RodLinha07, 0);
            }
         }
         else
         {
            // Without the phrase, the same CAE number, series and special CAE lines are added.
            AV279RodLinha04 = "CAE Nº " + StringUtil.Str( (decimal)(AV31CAEId), 11, 0);
            AV280RodLinha05 = AV298SerieCAE;
            AV455VarcharCollection.Add(AV279RodLinha04, 0);
            AV455VarcharCollection.Add(AV298SerieCAE, 0);
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               GXt_char2 = AV281RodLinha06;
               new GeneXus.Programs.pnuc395(context ).execute(  AV285SDTCFE001.gxTpr_Caetipoespecial,  false,  AV285SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
               AV281RodLinha06 = GXt_char2;
               AV455VarcharCollection.Add(AV281RodLinha06, 0);
            }
         }
      }

      /// <summary>
      /// Prepares AV9AdendaCollection for the final call. pcfe128 processes the CFE adenda text,
      /// and its first output, or the raw text when that output is blank, is split by pcfe070 into
      /// the pieces that ExecutePrivate wraps and counts.
      /// </summary>
      protected void S121( )
      {
         /* 'ADENDA' Routine */
         returnInSub = false;
         AV474isEmptyAdenda = false;
         AV9AdendaCollection.Clear();
         AV25AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV35CFEAdenda = AV285SDTCFE001.gxTpr_Cfeadenda;
         AV118ExisteTag = 0;
         GXt_char2 = "";
         new GeneXus.Programs.pcfe128(context ).execute(  AV285SDTCFE001.gxTpr_Cfeadenda, out  AV18AuxCFEAdenda, out  GXt_char2) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuxCFEAdenda)) )
         {
            AV18AuxCFEAdenda = AV285SDTCFE001.gxTpr_Cfeadenda;
         }
         // The collection is passed through GXt_objcol_char3 and replaced by whatever pcfe070
         // returns.
         GXt_objcol_char3 = AV9AdendaCollection;
         new GeneXus.Programs.pcfe070(context ).execute(  AV18AuxCFEAdenda, out  GXt_objcol_char3) ;
         AV9AdendaCollection = GXt_objcol_char3;
      }

      /// <summary>
      /// Page-break guard called before each band with the band height Inc. When ToSkip is zero and
      /// the band fits, only setPage runs. When Gx_line + Inc passes P_lines, it ends the open
      /// page, starts the next and sets Gx_line to M_top * lineHeight. Example: P_lines 60, Gx_line
      /// 50 and Inc 15 give 65 &gt; 60, so a new page starts.
      /// </summary>
      protected void HV30( bool bFoot ,
                           int Inc )
      {
         for ( ; ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ); ToSkip -= 1 )
         {
            // While pending skips still fit, the cursor moves down one unit per skip.
            if ( Gx_line+Inc < P_lines )
            {
               PrtOffset = 0 ;
               Gx_line = (int)(Gx_line+1);
               continue;
            }
            // Gx_page 0 means no page is open yet, so there is nothing to end.
            if ( Gx_page > 0 )
            {
               Gx_line = (int)(P_lines);
               getPrinter().GxEndPage() ;
               // With bFoot set the routine returns after ending the page without opening a new
               // one; every call here passes false.
               if ( bFoot )
               {
                  return  ;
               }
            }
            ToSkip = 0 ;
            Gx_line = 0 ;
            /* Skip Margin Top */
            Gx_page = (int)(Gx_page+1);
            Gx_line = (int)(Gx_line+M_top*lineHeight);
            getPrinter().GxStartPage() ;
            break;
         }
         // Passes the current page number to the printer after any break.
         getPrinter().setPage(Gx_page);
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by a standalone run that created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every field a starting value; the company flags of N and the font P are replaced
      /// from the company data when ExecutePrivate draws the block.
      /// </summary>
      public override void initialize( )
      {
         AV285SDTCFE001 = new SdtSDTCFE001(context);
         AV434EmpImpFonte = "P";
         AV190LblFechaVencimento = "";
         AV30CAEDtaVencimento = DateTime.MinValue;
         AV34CAESerie = "";
         AV473EmpResDia = 1;
         AV253ParEndDorraviaWeb = "";
         AV98EmpImpColCodigo = "N";
         AV102EmpImpIndFaturacao = "N";
         AV100EmpImpDesRecItens = "N";
         AV103EmpImpParceiro = "N";
         AV104EmpImpParSoftware = "";
         AV105EmpImpSitio = "";
         AV101EmpImpEmail = "";
         AV9AdendaCollection = new GxSimpleCollection<String>();
         AV8Adenda = "";
         AV458AuxTexto = new GxSimpleCollection<String>();
         AV465AdendaCollection2 = new GxSimpleCollection<String>();
         AV456VarChar = "";
         // Exactly eight slots, the larger of the two adenda line limits, each filled with empty
         // text.
         AV462VetorAdenda = new string[8] ;
         GX_I = 1;
         while ( GX_I <= 8 )
         {
            AV462VetorAdenda[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV126idQrCode = "";
         AV129imgQrCode = "";
         sImgUrl = "";
         AV129imgQrCode = "";
         A40000imgQrCode_GXI = "";
         AV455VarcharCollection = new GxSimpleCollection<String>();
         AV276RodLinha01 = "";
         AV415TxtOrientacaoComprovante1 = "";
         AV122FraseIvaAlDia = "";
         AV417TxtSerie = "";
         AV377TxtAte = "";
         AV244Nome = "";
         AV274Resolucao = "";
         AV472AuxEmpResDia = "";
         AV428VencimentoData = DateTime.MinValue;
         AV298SerieCAE = "";
         AV420urldgi2 = "";
         AV279RodLinha04 = "";
         AV280RodLinha05 = "";
         AV281RodLinha06 = "";
         AV282RodLinha07 = "";
         AV25AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV35CFEAdenda = "";
         AV18AuxCFEAdenda = "";
         GXt_char2 = "";
         GXt_objcol_char3 = new GxSimpleCollection<String>();
      }

      private short AV73CFETipo ;
      private short AV106EmpResAno ;
      private short AV459EmpResMes ;
      private short AV473EmpResDia ;
      /// <summary>
      /// Adenda line limit, 7 or 8.
      /// </summary>
      private short AV467auxNroLinha ;
      /// <summary>
      /// Wrap width in characters, 31 or 50.
      /// </summary>
      private short AV468auxCarLinha ;
      private short AV457AuxLinhas ;
      private short AV123i ;
      private short AV463auxNumeric ;
      private short AV118ExisteTag ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable lines per page; HV30 breaks when a band would pass it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending single-line skips consumed by HV30.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV33CAENroIni ;
      private int AV32CAENroFim ;
      /// <summary>
      /// Top of the last band drawn; the QR block rewinds to it.
      /// </summary>
      private int Gx_OldLine ;
      private int AV478GXV1 ;
      private int AV479GXV2 ;
      private int AV480GXV3 ;
      private int AV481GXV4 ;
      private int GX_I ;
      private long AV31CAEId ;
      private long AV107EmpResNumero ;
      /// <summary>
      /// Total wrapped adenda lines counted in the first pass.
      /// </summary>
      private long AV464Numero ;
      /// <summary>
      /// Running line count shared with the caller: 1 per fitted row, 14 for the block, 1.5 per
      /// footer line.
      /// </summary>
      private decimal AV230linhas ;
      private decimal AV453QtdLinhas ;
      private String sImgUrl ;
      private String GXt_char2 ;
      private DateTime AV30CAEDtaVencimento ;
      private DateTime AV428VencimentoData ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV449IsNovaPagina ;
      private bool AV450IsFim ;
      private bool AV454IsCodBarras ;
      /// <summary>
      /// True only when the adenda box was drawn.
      /// </summary>
      private bool AV466isImpAdenda ;
      private bool AV138isFactura ;
      private bool AV153isTicket ;
      private bool AV148isRemito ;
      private bool AV149isResguardo ;
      private bool AV137isExportacion ;
      private bool AV133isCuentaAjena ;
      private bool AV131isBoleta ;
      /// <summary>
      /// Checked after each routine; when set, the run cleans up and returns.
      /// </summary>
      private bool returnInSub ;
      private bool AV470IsItemVazio ;
      private bool AV469IsVaiCaber ;
      private bool AV460isPrecisaResolucao ;
      private bool GXt_boolean1 ;
      private bool AV474isEmptyAdenda ;
      private String AV35CFEAdenda ;
      private String AV18AuxCFEAdenda ;
      private String AV448TamanhoFonte ;
      private String AV434EmpImpFonte ;
      private String AV190LblFechaVencimento ;
      private String AV34CAESerie ;
      private String AV253ParEndDorraviaWeb ;
      private String AV98EmpImpColCodigo ;
      private String AV102EmpImpIndFaturacao ;
      private String AV100EmpImpDesRecItens ;
      private String AV103EmpImpParceiro ;
      private String AV104EmpImpParSoftware ;
      private String AV105EmpImpSitio ;
      private String AV101EmpImpEmail ;
      private String AV8Adenda ;
      private String AV456VarChar ;
      private String AV126idQrCode ;
      /// <summary>
      /// URL form of the QR image name.
      /// </summary>
      private String A40000imgQrCode_GXI ;
      private String AV276RodLinha01 ;
      private String AV415TxtOrientacaoComprovante1 ;
      private String AV122FraseIvaAlDia ;
      private String AV417TxtSerie ;
      private String AV377TxtAte ;
      private String AV244Nome ;
      private String AV274Resolucao ;
      private String AV472AuxEmpResDia ;
      private String AV298SerieCAE ;
      private String AV420urldgi2 ;
      private String AV279RodLinha04 ;
      private String AV280RodLinha05 ;
      private String AV281RodLinha06 ;
      private String AV282RodLinha07 ;
      private String Imgqrcode ;
      private String AV129imgQrCode ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private bool aP12_isImpAdenda ;
      private SdtSDTCFE001 AV285SDTCFE001 ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      /// <summary>
      /// Adenda pieces from S121.
      /// </summary>
      private GxSimpleCollection<String> AV9AdendaCollection ;
      private GxSimpleCollection<String> AV458AuxTexto ;
      private GxSimpleCollection<String> AV465AdendaCollection2 ;
      /// <summary>
      /// Footer lines in print order, built by S111.
      /// </summary>
      private GxSimpleCollection<String> AV455VarcharCollection ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private SdtSDTDatosAdenda AV25AuxSDTDatosAdenda ;
      /// <summary>
      /// Wrapped adenda lines placed in the box by slot.
      /// </summary>
      private String[] AV462VetorAdenda ;
      private GxSimpleCollection<String> GXt_objcol_char3 ;
   }

}
