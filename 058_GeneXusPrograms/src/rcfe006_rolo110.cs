/*
 * Draws the receiver block of a report onto a page shared with the caller. The block has a boxed
 * heading, one or two rows for the receiver's document, and wrapped rows for name, address, city,
 * department, country and two optional extra fields, ending with a bottom border. The caller
 * passes the data object, line and page counters and output setting by reference. execute copies
 * them into fields, draws, and copies the advanced counters back so the caller can keep printing
 * below. ExecutePrivate reads printer metrics and document-kind flags, then S111 picks the heading
 * and emits rows. Each row first calls HTW0, which breaks the page when the row won't fit, and
 * S121 wraps long values; all routines share Gx_line as the vertical cursor.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Printing;
   using System.Runtime.CompilerServices;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Printer;
   using GeneXus.Utils;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using System.Web;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using System.Web.Services.Protocols;
   using System.Xml.Serialization;
   public class rcfe006_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain = true makes
      /// cleanup close the connections it opened.
      /// </summary>
      public rcfe006_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context, and IsMain = false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public rcfe006_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All four arguments round-trip: on return aP1_Gx_line and aP2_Gx_page hold the cursor and
      /// page after the receiver block, ready for the caller's next section.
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
         // initialize must run first because it creates the collection and resets the string
         // fields that S111 and S121 read and append to.
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Passes the private aP3_Gx_out field as the output argument and returns Gx_out, so the
      /// caller supplies only the data object and counters.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Copies the same values as execute but runs the work through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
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
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(66-M_bot) ;
         try
         {
            // Binds to the context's report handler so getPrinter draws onto the caller's report
            // rather than a new one.
            this.setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // GXt_char1 is a temporary that receives the out value of pcfe145, which is then
            // stored in AV178CFESecretoProfesional.
            GXt_char1 = AV178CFESecretoProfesional;
            new pcfe145(context ).execute(  AV124SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
            AV178CFESecretoProfesional = GXt_char1;
            // pnuc010 turns Cfetipo into document-kind flags; of these, S111 reads only
            // AV157isBoleta, to choose between the two RUC labels.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            /* Execute user subroutine: 'DO GETDESCRECEPTOR' */
            S111 ();
            // S111 sets returnInSub when an S121 call asks to stop early; cleanup then runs and
            // the final HTW0 is skipped.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // A zero-height call consumes any pending ToSkip lines, breaks the page if the cursor
            // is already past P_lines, and re-sends the current page number to the printer.
            HTW0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Also runs after a ProcessInterruptedException, which the empty catch swallows, so
         // cursors close either way.
         cleanup();
      }

      /// <summary>
      /// Chooses the heading text in AV139TextoDestacado, draws the heading box, then the document
      /// rows, then the address rows; every row advances Gx_line by its height.
      /// </summary>
      protected void S111( )
      {
         /* 'DO GETDESCRECEPTOR' Routine */
         returnInSub = false;
         // Labels are reassigned on each call because initialize clears them to empty strings.
         AV179LblComprador = "COMPRADOR:";
         AV180LblOutroComprador = "OTRO COMPRADOR:";
         AV181LblOutro = "OTRO:";
         AV182LblRUTComprador = "RUC COMPRADOR:";
         AV183LblConsumidorFinal = "CONSUMO FINAL:";
         AV184LblRutVendendor = "RUC VENDEDOR:";
         // The branches are tested in order and the first match wins; for types 182, 181 and 121
         // to 124, this one takes every empty document number, so later branches for those types
         // only see a non-empty number.
         if ( ( ( AV124SDTCFE001.gxTpr_Cfetipo == 182 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 181 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 121 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 122 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 123 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 124 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV139TextoDestacado = AV179LblComprador;
         }
         else if ( ( ( AV124SDTCFE001.gxTpr_Cfetipo == 101 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 102 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 103 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 131 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 132 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 133 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            // This branch and the next give the same label, so for types 101 to 103 and 131 to 133
            // the document number does not change the heading.
            AV139TextoDestacado = AV183LblConsumidorFinal;
         }
         else if ( ( ( AV124SDTCFE001.gxTpr_Cfetipo == 101 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 102 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 103 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 131 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 132 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 133 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV139TextoDestacado = AV183LblConsumidorFinal;
         }
         else if ( ( ( AV124SDTCFE001.gxTpr_Cfetipo == 182 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 181 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 121 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 122 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 123 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 124 ) ) && ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc)) )
         {
            if ( AV124SDTCFE001.gxTpr_Cfetipo == 182 )
            {
               AV139TextoDestacado = AV181LblOutro;
            }
            else
            {
               AV139TextoDestacado = AV180LblOutroComprador;
            }
         }
         else if ( ( ( AV124SDTCFE001.gxTpr_Cfetipo == 182 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 181 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 121 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 122 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 123 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 124 ) ) && ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc)) )
         {
            // Document type 4 with a description uses that text; for example, a description of
            // "ABC" gives "ABC" for type 182 and "ABC COMPRADOR:" for the other types.
            if ( AV124SDTCFE001.gxTpr_Cfetipo == 182 )
            {
               AV139TextoDestacado = AV124SDTCFE001.gxTpr_Cfercptipdocdsc;
            }
            else
            {
               AV139TextoDestacado = AV124SDTCFE001.gxTpr_Cfercptipdocdsc+" "+AV179LblComprador;
            }
         }
         else if ( ( ( AV124SDTCFE001.gxTpr_Cfetipo == 182 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 181 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 121 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 122 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 123 ) || ( AV124SDTCFE001.gxTpr_Cfetipo == 124 ) ) && ( ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 3 ) || ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 5 ) || ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 6 ) || ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 7 ) ) )
         {
            // Document types 3, 5, 6 and 7 take their heading from the gxdomaintipreceptor domain
            // description; both arms make the same call.
            if ( AV124SDTCFE001.gxTpr_Cfetipo == 182 )
            {
               AV139TextoDestacado = gxdomaintipreceptor.getDescription(context,(long)AV124SDTCFE001.gxTpr_Cfercptipdoc);
            }
            else
            {
               AV139TextoDestacado = gxdomaintipreceptor.getDescription(context,(long)AV124SDTCFE001.gxTpr_Cfercptipdoc);
            }
         }
         else
         {
            // Fallback for any other type: a heading is set only when there is a document number,
            // and AV157isBoleta picks "RUC VENDEDOR:" over "RUC COMPRADOR:". With no number,
            // AV139TextoDestacado keeps the empty value from initialize.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpnrodocumento)) )
            {
               if ( AV157isBoleta )
               {
                  AV139TextoDestacado = AV184LblRutVendendor;
               }
               else
               {
                  AV139TextoDestacado = AV182LblRUTComprador;
               }
            }
         }
         // Reserves the full 44-unit height first, so the heading box is never split across pages.
         HTW0( false, 44) ;
         getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // The heading text is drawn from x 70 to 315 and 13 to 35 units below the row top, inside
         // the rectangle drawn next.
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV139TextoDestacado, "")), 70, Gx_line+13, 315, Gx_line+35, 1, 0, 0, 1);
         // Box border spans x 0 to 389, from 4 to 44 units below the row top; the 4-unit gap above
         // it is part of the 44 reserved.
         getPrinter().GxDrawRect(0, Gx_line+4, 389, Gx_line+44, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
         Gx_OldLine = Gx_line;
         // Gx_OldLine keeps the row's top, and Gx_line moves by exactly the height reserved in
         // HTW0.
         Gx_line = (int)(Gx_line+44);
         // Records whether any row below the heading is drawn; only then is the closing line drawn
         // at the end.
         AV173isTemDadRecptor = false;
         // A document type of 0 skips all document rows.
         if ( 0 != AV124SDTCFE001.gxTpr_Cfercptipdoc )
         {
            if ( ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpcodpais)) )
               {
                  // Estimates the one-row length as description + number + country code + 5
                  // characters for the ": " and " - " separators; the country code is not trimmed.
                  // For example, 20 + 15 + 2 + 5 = 42 exceeds 39, so two rows are used.
                  AV11auxNumeric = (long)(StringUtil.Len( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc))+StringUtil.Len( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpnrodocumento))+StringUtil.Len( AV124SDTCFE001.gxTpr_Cfercpcodpais)+5);
                  // Too long for one row: the description goes on its own 25-unit row, then
                  // "number - COUNTRY" on a second.
                  if ( AV11auxNumeric > 39 )
                  {
                     AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc));
                     HTW0( false, 25) ;
                     // The two vertical lines at x 0 and 389 extend the heading box's sides down
                     // through this row.
                     getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+25);
                     AV173isTemDadRecptor = true;
                     AV174dadosReceptorDestacado = AV124SDTCFE001.gxTpr_Cfercpnrodocumento+" - "+StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfercpcodpais);
                     HTW0( false, 25) ;
                     getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+25);
                     AV173isTemDadRecptor = true;
                  }
                  else
                  {
                     // Fits on one row as "DESCRIPTION: number - COUNTRY".
                     AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc))+": "+AV124SDTCFE001.gxTpr_Cfercpnrodocumento+" - "+StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfercpcodpais);
                     HTW0( false, 25) ;
                     getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+25);
                     AV173isTemDadRecptor = true;
                  }
               }
               else
               {
                  // No country code: one row "DESCRIPTION: number", with no length check.
                  AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc))+": "+AV124SDTCFE001.gxTpr_Cfercpnrodocumento;
                  HTW0( false, 25) ;
                  getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+25);
                  AV173isTemDadRecptor = true;
               }
            }
            else
            {
               // For any other nonzero document type the label comes from the gxdomaintipreceptor
               // description, with the country appended when present.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpcodpais)) )
               {
                  AV176AuxCFERcpTipDoc = gxdomaintipreceptor.getDescription(context,(long)AV124SDTCFE001.gxTpr_Cfercptipdoc);
                  AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV176AuxCFERcpTipDoc))+": "+AV124SDTCFE001.gxTpr_Cfercpnrodocumento+" - "+StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfercpcodpais);
               }
               else
               {
                  AV176AuxCFERcpTipDoc = gxdomaintipreceptor.getDescription(context,(long)AV124SDTCFE001.gxTpr_Cfercptipdoc);
                  AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV176AuxCFERcpTipDoc))+": "+AV124SDTCFE001.gxTpr_Cfercpnrodocumento;
               }
               // Both variants above share this single 25-unit row, with no length check.
               HTW0( false, 25) ;
               getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+25);
               AV173isTemDadRecptor = true;
            }
         }
         // Each non-empty field goes through S121 in a fixed order: name, address, city,
         // department, country, and these are uppercased here before wrapping.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercprazsocial)) )
         {
            AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercprazsocial));
            /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
            S121 ();
            // Passes an early exit from S121 up to ExecutePrivate and skips the remaining rows.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpendereco)) )
         {
            AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpendereco));
            /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpcidade)) )
         {
            AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpcidade));
            /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpdepartamento)) )
         {
            AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpdepartamento));
            /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpendpais)) )
         {
            AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpendpais));
            /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Additional receiver info prints only when both the report's Parformatov24 and the
         // company's Empimprcpinfadirecep are "S".
         if ( ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpinfadirecep, "S") == 0 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpinfoadicional)) )
            {
               // Unlike the fields above, this value is not uppercased here; S121 uppercases it
               // only when it wraps past 55 characters.
               AV172dadosReceptor = AV124SDTCFE001.gxTpr_Cfercpinfoadicional;
               /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // The delivery address depends on one company flag only, and like the additional info it
         // keeps its case unless S121 wraps it.
         if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpenddstentrega, "S") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpenddstentrega)) )
            {
               AV172dadosReceptor = AV124SDTCFE001.gxTpr_Cfercpenddstentrega;
               /* Execute user subroutine: 'DO ESCREVERDADOSRECEPTOR' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // Closes the block with a 1-unit horizontal line from x 0 to 388, but only when at least
         // one row followed the heading.
         if ( AV173isTemDadRecptor )
         {
            HTW0( false, 1) ;
            getPrinter().GxDrawLine(0, Gx_line, 388, Gx_line, 1, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
         }
      }

      /// <summary>
      /// Writes AV172dadosReceptor as 20-unit rows between the box's side lines; text of up to 55
      /// characters takes one row, longer text is split by pcfe027 into AV90linhas pieces in
      /// AV140textos.
      /// </summary>
      protected void S121( )
      {
         /* 'DO ESCREVERDADOSRECEPTOR' Routine */
         returnInSub = false;
         if ( StringUtil.Len( AV172dadosReceptor) > 55 )
         {
            new pcfe027(context ).execute(  AV172dadosReceptor,  55, out  AV90linhas, out  AV140textos) ;
            AV89linhaAux = 1;
            // Runs while AV89linhaAux <= AV90linhas; the index is 1-based, so if pcfe027 returns 3
            // pieces, rows 1, 2 and 3 are drawn, 60 units in all.
            while ( ! ( AV90linhas < AV89linhaAux ) )
            {
               // Each piece is uppercased as it is drawn, so wrapped text always prints in
               // capitals.
               AV172dadosReceptor = StringUtil.Upper( (string)((string)AV140textos.Item(AV89linhaAux)));
               AV89linhaAux = (short)(AV89linhaAux+1);
               // Each wrapped row is checked for fit on its own, so a long value can continue on
               // the next page.
               HTW0( false, 20) ;
               getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+20, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(0, Gx_line+1, 0, Gx_line+20, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Text is drawn from x 2 to 382, just inside the side lines at 0 and 389.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172dadosReceptor, "")), 2, Gx_line+1, 382, Gx_line+20, 0, 0, 0, 1);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
         }
         else
         {
            HTW0( false, 20) ;
            getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+20, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(0, Gx_line+1, 0, Gx_line+20, 1, 0, 0, 0, 0);
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172dadosReceptor, "")), 2, Gx_line+1, 382, Gx_line+20, 0, 0, 0, 1);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         // Clears the buffer so the next caller-set value starts empty, and marks that a receiver
         // row was drawn.
         AV172dadosReceptor = "";
         AV173isTemDadRecptor = true;
      }

      /// <summary>
      /// Makes room for a row of Inc units: first consumes pending ToSkip lines one unit at a time,
      /// then starts a new page if the row would overflow. After it returns, Gx_line is the row's
      /// top.
      /// </summary>
      protected void HTW0( bool bFoot ,
                           int Inc )
      {
         // The loop is entered when Gx_line + Inc > P_lines, but the inner test uses >=, so a row
         // ending exactly at P_lines still fits unless ToSkip lines are pending.
         while ( ((ToSkip>0) || ((Gx_line+Inc>P_lines))) )
         {
            if ( Gx_line+Inc>=P_lines )
            {
               // With Gx_page still 0 no page is open yet, so the first break only starts a page
               // and does not end one.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  // A footer call stops after ending the page, leaving Gx_line at P_lines and not
                  // starting a new page.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               // A new page starts below the top margin: with M_top 2 and lineHeight 15, Gx_line
               // becomes 30. For example, a 20-unit row at Gx_line 50 with P_lines 60 lands at 30
               // on the next page.
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               break;
            }
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         // Runs on every call, even when no break happened, keeping the printer's page number in
         // step with Gx_page.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Ends the procedure: closes cursors, closes connections only in standalone mode, then calls
      /// ExitApp.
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
      /// Resets the fields before each execute; AV124SDTCFE001 gets an empty object here and is
      /// replaced from the input at the start of ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV178CFESecretoProfesional = "0";
         GXt_char1 = "";
         AV179LblComprador = "";
         AV180LblOutroComprador = "";
         AV181LblOutro = "";
         AV182LblRUTComprador = "";
         AV183LblConsumidorFinal = "";
         AV184LblRutVendendor = "";
         AV139TextoDestacado = "";
         AV174dadosReceptorDestacado = "";
         AV176AuxCFERcpTipDoc = "";
         AV172dadosReceptor = "";
         AV140textos = new GxSimpleCollection<string>();
      }

      /// <summary>
      /// Number of pieces that pcfe027 returned for the value being wrapped.
      /// </summary>
      private short AV90linhas ;
      /// <summary>
      /// 1-based index of the next piece to draw in S121.
      /// </summary>
      private short AV89linhaAux ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Last usable vertical position on the page; HTW0 breaks the page before a row would pass
      /// it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Blank lines still to skip; HTW0 consumes them one unit at a time before placing a row.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Top of the most recently drawn row, set just before each advance of Gx_line.
      /// </summary>
      private int Gx_OldLine ;
      /// <summary>
      /// Estimated character length of the one-row document text, compared against 39.
      /// </summary>
      private long AV11auxNumeric ;
      private string GXt_char1 ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      /// <summary>
      /// Set by a subroutine to tell its caller to stop; each caller checks it right after the
      /// call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once any row below the heading is drawn; decides whether the closing line is drawn.
      /// </summary>
      private bool AV173isTemDadRecptor ;
      private string AV178CFESecretoProfesional ;
      private string AV179LblComprador ;
      private string AV180LblOutroComprador ;
      private string AV181LblOutro ;
      private string AV182LblRUTComprador ;
      private string AV183LblConsumidorFinal ;
      private string AV184LblRutVendendor ;
      private string AV139TextoDestacado ;
      private string AV174dadosReceptorDestacado ;
      private string AV176AuxCFERcpTipDoc ;
      /// <summary>
      /// Text buffer handed to S121; each caller sets it and S121 clears it after drawing.
      /// </summary>
      private string AV172dadosReceptor ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      /// <summary>
      /// Serves only as the output argument that executeUdp passes to execute.
      /// </summary>
      private string aP3_Gx_out ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      /// <summary>
      /// Pieces from pcfe027, read with 1-based Item indexes.
      /// </summary>
      private GxSimpleCollection<string> AV140textos ;
   }

}
