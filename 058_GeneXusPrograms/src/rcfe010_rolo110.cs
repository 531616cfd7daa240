/*
 * Prints the closing block of a receipt-style report through the GeneXus printer API. The block
 * holds an optional QR code with its security hash, the verification text, an issuer resolution or
 * date line, optional tax phrase, series and CAE number, optional special CAE description and
 * optional CAE due-date box. ExecutePrivate reads the report data, derives flags and text, calls
 * S111 to obtain the hash and QR image, then calls S121 to draw. Each band is drawn by reserving
 * its height with HU50, drawing at offsets from Gx_line, then advancing Gx_line by that height.
 * HU50 starts a new page when the band would not fit. Line and page positions are passed in and
 * out by reference so the caller can continue printing below.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class rcfe010_rolo110 : GXProcedure
   {
      private short AV46CFETipo;
      private short AV62EmpResAno;
      private short AV172EmpResMes;
      private short AV175EmpResDia;
      private short AV107nLinhas;
      private short AV72i;
      /// <summary>
      /// Page margins, usable page lines and pending skip count used by HU50. They are initialised
      /// in ExecutePrivate and overridden by the printer's settings.
      /// </summary>
      private int M_top;
      private int M_bot;
      private int P_lines;
      private int ToSkip;
      private int PrtOffset;
      private int AV17CAENroIni;
      private int AV16CAENroFim;
      private int Gx_OldLine;
      private long AV18CAESeq;
      private long AV15CAEId;
      private long AV63EmpResNumero;
      private string sImgUrl;
      private string GXt_char2;
      private DateTime AV14CAEDtaVencimento;
      private bool AV80isFactura;
      private bool AV86isTicket;
      private bool AV84isRemito;
      private bool AV85isResguardo;
      private bool AV79isExportacion;
      private bool AV78isCuentaAjena;
      private bool AV157isBoleta;
      private bool AV77isCFEEntrada;
      private bool AV82isPreVisualizacao;
      private bool returnInSub;
      /// <summary>
      /// Set from pnuc338 and used only when the document is not an "ent1" table. It chooses
      /// between the "RES." text and the "FECHA EMISOR" text.
      /// </summary>
      private bool AV173isPrecisaResolucao;
      private bool GXt_boolean1;
      private String AV45CFESerie;
      private String AV109ParEndDorraviaWeb;
      private String AV136TabelnorteRia;
      private String AV120Resolucao;
      private String AV174AuxEmpResDia;
      private String AV146UrlDGI;
      private String AV70FraseIvaAlDia;
      private String AV132SerieCAE;
      private String AV25CFEHASH;
      private String AV108Nome;
      private String AV179Imgqrcode_GXI;
      private String AV147UrlDGI2;
      private String AV163CAEEspecialDsc;
      /// <summary>
      /// Wrapped text lines returned by pcfe027. AV107nLinhas holds how many of them S121 reads.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<string> AV148UrlDGI2VarcharCollection ;
      private String Imgqrcode;
      /// <summary>
      /// Local name of the QR image from pnuc628. S121 prefers it and falls back to the URL form in
      /// AV179Imgqrcode_GXI.
      /// </summary>
      private String AV75imgQrCode;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa;
      private int aP1_Gx_line;
      private int aP2_Gx_page;
      private string aP3_Gx_out;
      private SdtSDTCFE001 AV124SDTCFE001 ;

      /// <summary>
      /// A standalone run owns a new context, so cleanup will close its connections.
      /// </summary>
      public rcfe010_rolo110( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. Connections are left open at cleanup.
      /// </summary>
      public rcfe010_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Copies the report data and printer position in, runs initialize then ExecutePrivate, and
      /// writes the updated position back for the caller.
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
      /// Same as execute but returns the output value.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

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
         // Fallback metrics: 66 lines minus a bottom margin of 6 gives 60 usable lines. The
         // printer's values replace these once the report handler is set.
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
            // Reads the document, CAE and company fields once into locals so that S121 and the
            // resolution text can use them.
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV46CFETipo = AV124SDTCFE001.gxTpr_Cfetipo;
            AV45CFESerie = AV124SDTCFE001.gxTpr_Cfeserie;
            AV18CAESeq = AV124SDTCFE001.gxTpr_Caeseq;
            AV14CAEDtaVencimento = AV124SDTCFE001.gxTpr_Caedtavencimento;
            AV15CAEId = AV124SDTCFE001.gxTpr_Caeid;
            AV17CAENroIni = AV124SDTCFE001.gxTpr_Caenroini;
            AV16CAENroFim = AV124SDTCFE001.gxTpr_Caenrofim;
            AV63EmpResNumero = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
            AV62EmpResAno = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
            AV172EmpResMes = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes;
            AV175EmpResDia = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresdia;
            AV109ParEndDorraviaWeb = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
            // Turns the document type into type flags. Only the ticket flag is used in this file.
            new pnuc010(context ).execute(  AV46CFETipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
            // The table name "ent1" marks an entry document. Entry documents get an empty
            // resolution line.
            if ( StringUtil.StrCmp(AV136TabelnorteRia, "ent1") == 0 )
            {
               AV77isCFEEntrada = true;
            }
            else
            {
               AV77isCFEEntrada = false;
            }
            AV82isPreVisualizacao = false;
            // Preview is on for table "cfe4" or when PDF validation is set. The flag is passed to
            // pnuc628 in S111.
            if ( StringUtil.StrCmp(AV136TabelnorteRia, "cfe4") == 0 )
            {
               AV82isPreVisualizacao = true;
            }
            if ( AV124SDTCFE001.gxTpr_Pdfvalidacao )
            {
               AV82isPreVisualizacao = true;
            }
            /* Execute user subroutine: 'GERA QR CODE' */
            S111 ();
            // S111 must run before S121, because S121 depends on the hash and image name that S111
            // sets.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Builds the line printed just above the verification text, according to pnuc338's
            // answer for the company's year and month.
            if ( ! AV77isCFEEntrada )
            {
               GXt_boolean1 = AV173isPrecisaResolucao;
               new pnuc338(context ).execute(  AV62EmpResAno,  AV172EmpResMes, out  GXt_boolean1) ;
               AV173isPrecisaResolucao = GXt_boolean1;
               if ( AV173isPrecisaResolucao )
               {
                  // Number formatted with a ten-digit mask, then "/" and the trimmed year. For
                  // example, number 123 and year Y give "RES. " plus the masked number, "/", and
                  // Y.
                  AV120Resolucao = "RES. "+context.localUtil.Format( (decimal)(AV63EmpResNumero), "9999999999")+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV62EmpResAno), 10, 0));
               }
               else
               {
                  // Pads day and month to two digits. Day 5 and month 3 give "FECHA EMISOR:
                  // 05/03/" followed by the year.
                  if ( AV175EmpResDia < 10 )
                  {
                     AV174AuxEmpResDia = "0";
                     AV174AuxEmpResDia += StringUtil.Trim( StringUtil.Str( (decimal)(AV175EmpResDia), 2, 0));
                  }
                  else
                  {
                     AV174AuxEmpResDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV175EmpResDia), 2, 0));
                  }
                  if ( AV172EmpResMes < 10 )
                  {
                     AV120Resolucao = "FECHA EMISOR: " + AV174AuxEmpResDia + "/0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV172EmpResMes), 2, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV62EmpResAno), 4, 0));
                  }
                  else
                  {
                     AV120Resolucao = "FECHA EMISOR: " + AV174AuxEmpResDia + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV172EmpResMes), 2, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV62EmpResAno), 4, 0));
                  }
               }
            }
            else
            {
               // Entry documents print no resolution text, but the 38-unit band is still reserved
               // in S121.
               AV120Resolucao = "";
            }
            AV146UrlDGI = StringUtil.Upper( "Puede verificar comprobante en");
            // Tickets wrap the company's web address. Other types wrap the fixed address in the
            // code. Both are split at width 55 into lines for S121.
            if ( AV86isTicket )
            {
               new pcfe027(context ).execute(  StringUtil.Upper( AV109ParEndDorraviaWeb),  55, out  AV107nLinhas, out  AV148UrlDGI2VarcharCollection) ;
            }
            else
            {
               new pcfe027(context ).execute(  StringUtil.Upper( "www.dgi.gub.uy"),  55, out  AV107nLinhas, out  AV148UrlDGI2VarcharCollection) ;
            }
            AV70FraseIvaAlDia = StringUtil.Upper( "I.V.A. al Día");
            // For example, serie "A" with range 1 to 500 gives "SERIE A - 1 AL 500" after
            // upper-casing.
            AV132SerieCAE = "Serie " + StringUtil.Trim( AV45CFESerie) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17CAENroIni), 7, 0)) + " al " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAENroFim), 7, 0));
            AV132SerieCAE = StringUtil.Upper( AV132SerieCAE);
            // With format flag "S" and special CAE type 3 or 4, Cfeivaaldia is set to "N" on the
            // document object and the phrase is cleared. S121 then skips the tax line.
            if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov25, "S") == 0 )
            {
               if ( ( AV124SDTCFE001.gxTpr_Caetipoespecial == 3 ) || ( AV124SDTCFE001.gxTpr_Caetipoespecial == 4 ) )
               {
                  AV124SDTCFE001.gxTpr_Cfeivaaldia = "N";
                  AV70FraseIvaAlDia = "";
               }
            }
            /* Execute user subroutine: 'ACERTA DESPACHE' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A zero-height reservation only handles pending skips or overflow, and it syncs the
            // printer's page number after the last band.
            HU50( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Also runs after an interrupted process, because the catch block is empty.
         cleanup();
      }

      /// <summary>
      /// Asks pnuc628 for the security hash and QR image name. The image fields are filled only
      /// when a name comes back, so an empty name leaves them empty.
      /// </summary>
      protected void S111( )
      {
         /* 'GERA QR CODE' Routine */
         returnInSub = false;
         new pnuc628(context ).execute(  AV129SDTRepImpresa,  AV82isPreVisualizacao, out  AV25CFEHASH, out  AV108Nome) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Nome)) )
         {
            AV75imgQrCode = AV108Nome;
            // Keeps a URL form of the file as the fallback that S121 uses when the local name is
            // blank.
            AV179Imgqrcode_GXI = GXDbFile.PathToUrl( AV108Nome, context);
         }
      }

      /// <summary>
      /// Draws the bands in a fixed order, each reserving its height with HU50 before drawing and
      /// advancing Gx_line by the same height afterwards. Changing a band's drawing extent without
      /// changing its reserve and advance would overlap the next band or the page end.
      /// </summary>
      protected void S121( )
      {
         /* 'ACERTA DESPACHE' Routine */
         returnInSub = false;
         // The QR band of 152 units is printed only when a hash exists. It holds the bitmap, the
         // label and the hash text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25CFEHASH)) )
         {
            HU50( false, 152) ;
            // Uses the local image name when set, otherwise the URL form from S111.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV75imgQrCode)) ? AV179Imgqrcode_GXI : AV75imgQrCode);
            getPrinter().GxDrawBitMap(sImgUrl, 0, Gx_line+5, 123, Gx_line+128) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25CFEHASH, "")), 148, Gx_line+131, 198, Gx_line+148, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("CÓDIGO DE SEGURIDAD:", 8, Gx_line+131, 155, Gx_line+147, 0+256, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+152);
         }
         // The resolution text is at offset +2 and the verification text at +21 within one 38-unit
         // band.
         HU50( false, 38) ;
         getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV146UrlDGI, "")), 8, Gx_line+21, 270, Gx_line+38, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV120Resolucao, "")), 8, Gx_line+2, 270, Gx_line+19, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+38);
         AV72i = 0;
         // The index is incremented before it is read, so items 1 to AV107nLinhas are used. This
         // matches the 1-based Item access. Empty lines get no band.
         while ( AV72i < AV107nLinhas )
         {
            AV72i = (short)(AV72i+1);
            AV147UrlDGI2 = (string)(AV148UrlDGI2VarcharCollection.Item(AV72i));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147UrlDGI2)) )
            {
               HU50( false, 17) ;
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV147UrlDGI2, "")), 8, Gx_line, 388, Gx_line+17, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+17);
            }
         }
         // Printed unless Cfeivaaldia is "N". ExecutePrivate may have set that value for special
         // CAE types 3 and 4.
         if ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeivaaldia, "N") != 0 )
         {
            HU50( false, 17) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV70FraseIvaAlDia, "")), 8, Gx_line, 270, Gx_line+17, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+17);
         }
         // The series line is at +20 and the "CAE NRO" label and number at +1 to +2, sharing one
         // 38-unit band.
         HU50( false, 38) ;
         getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV132SerieCAE, "")), 8, Gx_line+20, 258, Gx_line+35, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText("CAE NRO", 8, Gx_line+2, 60, Gx_line+18, 0+256, 0, 0, 1) ;
         getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15CAEId), "ZZZZZZZZZZ9")), 60, Gx_line+1, 141, Gx_line+18, 0+256, 0, 0, 1) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+38);
         // For special CAEs, pnuc395 builds the description from the special type and code. It
         // prints in a 17-unit text area inside a 21-unit band.
         if ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
         {
            GXt_char2 = AV163CAEEspecialDsc;
            new pnuc395(context ).execute(  AV124SDTCFE001.gxTpr_Caetipoespecial,  false,  AV124SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
            AV163CAEEspecialDsc = GXt_char2;
            HU50( false, 21) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV163CAEEspecialDsc, "")), 8, Gx_line, 270, Gx_line+17, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+21);
         }
         // The due-date box is printed only when the company flag is "S". The rectangle spans +15
         // to +60 inside a 61-unit band.
         if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdtavencae, "S") == 0 )
         {
            HU50( false, 61) ;
            getPrinter().GxDrawRect(4, Gx_line+15, 389, Gx_line+60, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(context.localUtil.Format( AV14CAEDtaVencimento, "99/99/9999"), 268, Gx_line+27, 380, Gx_line+48, 0, 0, 0, 1) ;
            getPrinter().GxDrawText("FECHA DE VENCIMIENTO CAE:", 7, Gx_line+27, 259, Gx_line+48, 0+2, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+61);
         }
      }

      /// <summary>
      /// Makes room for a band of Inc units. It first consumes ToSkip one unit at a time. If the
      /// band would reach the usable line count, it ends the current page (when one has been
      /// started) and starts the next one.
      /// </summary>
      protected void HU50( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            if ( Gx_line+Inc >= P_lines )
            {
               // Page 0 means no page has started yet, so the first call only starts page 1
               // without ending one.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  // A footer call stops after ending the page and does not start a new one.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = Gx_page + 1;
               // The new page begins below the top margin, measured as M_top times the printer's
               // line height.
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               break;
            }
            else
            {
               // Reached only while skips are pending and the band still fits. It moves down one
               // unit per pending skip.
               PrtOffset = 0;
               Gx_line = Gx_line + 1;
               ToSkip = (int)(ToSkip-1);
            }
         }
         // Tells the printer the current page number whether or not a break happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all working strings and objects before each execute, so values from an earlier call
      /// are not reused. AV124SDTCFE001 is later replaced by the report's own object.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV45CFESerie = "";
         AV14CAEDtaVencimento = DateTime.MinValue;
         // Non-zero default for the day. ExecutePrivate overwrites it from the company data.
         AV175EmpResDia = 1;
         AV109ParEndDorraviaWeb = "";
         AV136TabelnorteRia = "";
         AV120Resolucao = "";
         AV174AuxEmpResDia = "";
         AV146UrlDGI = "";
         AV148UrlDGI2VarcharCollection = new GxSimpleCollection<string>();
         AV70FraseIvaAlDia = "";
         AV132SerieCAE = "";
         AV25CFEHASH = "";
         AV108Nome = "";
         AV75imgQrCode = "";
         AV179Imgqrcode_GXI = "";
         AV75imgQrCode = "";
         sImgUrl = "";
         AV147UrlDGI2 = "";
         AV163CAEEspecialDsc = "";
         GXt_char2 = "";
      }
   }

}
