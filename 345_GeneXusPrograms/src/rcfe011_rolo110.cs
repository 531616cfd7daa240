/*
 * Prints the addendum ("ADENDA") section of a CFE report. It fetches the addendum text lines
 * through pcfe070 and the optional addendum image, and prints the section only when at least one
 * of the two exists. First come a spacing gap and a titled header box, then the image, which
 * pcfe124 sizes and which is drawn at one of four fixed heights. Each text line follows in bold,
 * underlined or plain style, wrapped by pcfe027. A "FIN ADENDA" closing rule ends the section. The
 * company's highlight flag "S" switches everything to a narrower wrap width with taller rows and
 * larger fonts. Every band is preceded by HU60, which breaks the page when the band would not fit.
 * Line and page positions come in and go back by reference.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Printer;
using System.Threading;
namespace GeneXus.Programs {
   public class rcfe011_rolo110 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and loads data stores; IsMain true makes
      /// cleanup close connections.
      /// </summary>
      public rcfe011_rolo110( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry sharing the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public rcfe011_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the inputs, runs the section, and writes back the structure, line, page and output
      /// name so the caller continues below the addendum.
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
         // Must follow the field assignments: initialize resets only working variables and stamps
         // the current time used in the image file name.
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs a separate instance on a thread-pool worker with its own context, set up from this
      /// one, and returns without waiting.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe011_rolo110 objrcfe011_rolo110;
         objrcfe011_rolo110 = new rcfe011_rolo110();
         objrcfe011_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe011_rolo110.Gx_line = aP1_Gx_line;
         objrcfe011_rolo110.Gx_page = aP2_Gx_page;
         objrcfe011_rolo110.Gx_out = aP3_Gx_out;
         objrcfe011_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe011_rolo110.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe011_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Worker callback: logs a failure under "Design" in the event log and rethrows.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe011_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Defaults giving 60 usable lines; the printer's page lines, line height and margins
         // override them after the report handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         /* GeneXus formulas */
         /* Output device settings */
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // Turns the raw addendum field into a collection of text entries, each later styled
            // and wrapped on its own.
            new GeneXus.Programs.pcfe070(context ).execute(  AV124SDTCFE001.gxTpr_Cfeadenda, out  AV9AdendaAux) ;
            AV10AdendaImagem = AV124SDTCFE001.gxTpr_Cfeadendaimagen;
            // Highlight mode: "S" gives 39 characters per wrapped line (for the 14-point rows),
            // any other value 55 characters (for 10-point rows).
            if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
            {
               AV92MaxCharsAdenda = 39;
            }
            else
            {
               AV92MaxCharsAdenda = 55;
            }
            // The whole section, header and footer included, is skipped when there are no text
            // entries and the image field is blank after right-trimming.
            if ( ( AV9AdendaAux.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AdendaImagem)) )
            {
               /* Eject command */
               HU60( false, (int)(20));
               /* Eject command */
               Gx_OldLine = (int)(Gx_line);
               Gx_line = (int)(Gx_line+20);
               // Header band of 27 units: a 385 x 22 white-filled box at x=4 with the title drawn
               // inside it.
               HU60( false, (int)(27));
               getPrinter().GxDrawRect(4, Gx_line+5, (int)(4+385), (int)(Gx_line+5+22), 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("ADENDA", 69, Gx_line+5, (int)(69+255), (int)(Gx_line+5+21), 1, 0, 0, 0);
               /* Eject command */
               Gx_OldLine = (int)(Gx_line);
               Gx_line = (int)(Gx_line+27);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AdendaImagem)) )
               {
                  // Temporary file name: the temp directory, "Adenda", the current time without
                  // colons (14:05:09 gives 140509) and a random number scaled by 10000, so
                  // repeated prints are less likely to reuse a name.
                  AV108Nome = AV129SDTRepImpresa.gxTpr_Tempdiretorio + "Adenda" + StringUtil.StringReplace( Gx_time, ":", "") + StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0));
                  // Prepares the image into the file named by AV108Nome (passed by ref, so it may
                  // be changed) and reports the height class in AV137TamanhoImagemAdenda and a
                  // status in AV152ErrorCode.
                  new GeneXus.Programs.pcfe124(context ).execute(  AV10AdendaImagem,  366, ref  AV108Nome, out  AV137TamanhoImagemAdenda, out  AV152ErrorCode, out  AV65ErrorDsc) ;
                  // Any nonzero error code skips the image silently and the text lines still
                  // print.
                  if ( 0 == AV152ErrorCode )
                  {
                     AV73imgAdenda = AV108Nome;
                     AV178Imgadenda_GXI = GXDbFile.PathToUrl( AV108Nome);
                     // Only the classes 300, 200, 100 and 50 are drawn, each at that height; any
                     // other value draws no image and does not move Gx_line.
                     if ( AV137TamanhoImagemAdenda == 300 )
                     {
                        HU60( false, (int)(300));
                        getPrinter().GxDrawLine(389, Gx_line, 389, (int)(Gx_line+300), 1, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(4, Gx_line, 4, (int)(Gx_line+300), 1, 0, 0, 0, 0);
                        /* Eject command */
                        sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV178Imgadenda_GXI : AV73imgAdenda);
                        // The bitmap spans x 5..385, between the border lines at x=4 and x=389
                        // that frame the whole section.
                        getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line, 385, (int)(Gx_line+300));
                        Gx_OldLine = (int)(Gx_line);
                        Gx_line = (int)(Gx_line+300);
                     }
                     else
                     {
                        if ( AV137TamanhoImagemAdenda == 200 )
                        {
                           HU60( false, (int)(200));
                           getPrinter().GxDrawLine(4, Gx_line, 4, (int)(Gx_line+200), 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(389, Gx_line, 389, (int)(Gx_line+200), 1, 0, 0, 0, 0);
                           /* Eject command */
                           sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV178Imgadenda_GXI : AV73imgAdenda);
                           getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line, 385, (int)(Gx_line+200));
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+200);
                        }
                        else
                        {
                           if ( AV137TamanhoImagemAdenda == 100 )
                           {
                              HU60( false, (int)(100));
                              getPrinter().GxDrawLine(389, Gx_line, 389, (int)(Gx_line+100), 1, 0, 0, 0, 0);
                              getPrinter().GxDrawLine(4, Gx_line, 4, (int)(Gx_line+100), 1, 0, 0, 0, 0);
                              /* Eject command */
                              sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV178Imgadenda_GXI : AV73imgAdenda);
                              getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line, 385, (int)(Gx_line+100));
                              Gx_OldLine = (int)(Gx_line);
                              Gx_line = (int)(Gx_line+100);
                           }
                           else
                           {
                              if ( AV137TamanhoImagemAdenda == 50 )
                              {
                                 HU60( false, (int)(50));
                                 getPrinter().GxDrawLine(4, Gx_line, 4, (int)(Gx_line+50), 1, 0, 0, 0, 0);
                                 getPrinter().GxDrawLine(389, Gx_line, 389, (int)(Gx_line+50), 1, 0, 0, 0, 0);
                                 /* Eject command */
                                 sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV178Imgadenda_GXI : AV73imgAdenda);
                                 getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line, 385, (int)(Gx_line+50));
                                 Gx_OldLine = (int)(Gx_line);
                                 Gx_line = (int)(Gx_line+50);
                              }
                           }
                        }
                     }
                  }
               }
               // AV179GXV1 is a 1-based index, matching the collection's Item numbering.
               AV179GXV1 = 1;
               while ( AV179GXV1 <= AV9AdendaAux.Count )
               {
                  AV8Adenda = ((string)AV9AdendaAux.Item(AV179GXV1));
                  AV154AuxAdenda = AV8Adenda;
                  AV155isNegrito = false;
                  AV156isSublinhado = false;
                  // A nonzero search result means the marker is present. [N] is tested first, so
                  // an entry with both markers prints bold and keeps its [S] tags as text.
                  if ( StringUtil.StringSearch( AV154AuxAdenda, "[N]", 0) != 0 )
                  {
                     AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[N]", "");
                     AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[/N]", "");
                     AV155isNegrito = true;
                  }
                  else
                  {
                     if ( StringUtil.StringSearch( AV154AuxAdenda, "[S]", 0) != 0 )
                     {
                        AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[S]", "");
                        AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[/S]", "");
                        AV156isSublinhado = true;
                     }
                  }
                  // Wraps the cleaned entry to AV92MaxCharsAdenda characters and returns the piece
                  // count in AV90linhas and the pieces in AV140textos.
                  new GeneXus.Programs.pcfe027(context ).execute(  AV8Adenda,  AV92MaxCharsAdenda, out  AV90linhas, out  AV140textos) ;
                  AV72i = 0;
                  while ( AV72i < AV90linhas )
                  {
                     // Incremented before use because the pieces are 1-based.
                     AV72i = (short)(AV72i+1);
                     AV8Adenda = ((string)AV140textos.Item(AV72i));
                     // Newlines inside a piece become spaces so each piece prints on a single row.
                     AV8Adenda = StringUtil.StringReplace( AV8Adenda, "\n", " ");
                     // Row heights by style: highlighted rows are 26 units; otherwise bold and
                     // underlined rows are 18 and plain rows are 19. Every row draws the side
                     // borders at x=4 and x=389 first, so the frame stays continuous across rows
                     // and page breaks.
                     if ( AV155isNegrito )
                     {
                        if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                        {
                           HU60( false, (int)(26));
                           getPrinter().GxDrawLine(389, Gx_line+1, 389, (int)(Gx_line+26), 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(4, Gx_line+1, 4, (int)(Gx_line+26), 1, 0, 0, 0, 0);
                           // Bold is rendered with the Impact face at 14 points rather than
                           // through the bold flag.
                           getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+3, 387, (int)(Gx_line+24), 0, 0, 0, 0);
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+26);
                        }
                        else
                        {
                           HU60( false, (int)(18));
                           getPrinter().GxDrawLine(4, Gx_line, 4, (int)(Gx_line+18), 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(389, Gx_line, 389, (int)(Gx_line+18), 1, 0, 0, 0, 0);
                           getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line, 387, (int)(Gx_line+18), 0, 0, 0, 0);
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+18);
                        }
                     }
                     else
                     {
                        if ( AV156isSublinhado )
                        {
                           if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                           {
                              HU60( false, (int)(26));
                              getPrinter().GxDrawLine(389, Gx_line+1, 389, (int)(Gx_line+26), 1, 0, 0, 0, 0);
                              getPrinter().GxDrawLine(4, Gx_line+1, 4, (int)(Gx_line+26), 1, 0, 0, 0, 0);
                              // The fifth GxAttris argument is the underline flag, set only for
                              // [S] entries.
                              getPrinter().GxAttris("Inconsolata", 10, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+1, 387, (int)(Gx_line+18), 0, 0, 0, 0);
                              Gx_OldLine = (int)(Gx_line);
                              Gx_line = (int)(Gx_line+26);
                           }
                           else
                           {
                              HU60( false, (int)(18));
                              getPrinter().GxDrawLine(4, Gx_line, 4, (int)(Gx_line+18), 1, 0, 0, 0, 0);
                              getPrinter().GxDrawLine(389, Gx_line, 389, (int)(Gx_line+18), 1, 0, 0, 0, 0);
                              getPrinter().GxAttris("Inconsolata", 10, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line, 387, (int)(Gx_line+17), 0, 0, 0, 0);
                              Gx_OldLine = (int)(Gx_line);
                              Gx_line = (int)(Gx_line+18);
                           }
                        }
                        else
                        {
                           // Plain entries use Inconsolata, 14 points in highlight mode and 10
                           // otherwise.
                           if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                           {
                              HU60( false, (int)(26));
                              getPrinter().GxDrawLine(4, Gx_line+1, 4, (int)(Gx_line+26), 1, 0, 0, 0, 0);
                              getPrinter().GxDrawLine(389, Gx_line+1, 389, (int)(Gx_line+26), 1, 0, 0, 0, 0);
                              getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+3, 387, (int)(Gx_line+24), 0, 0, 0, 0);
                              Gx_OldLine = (int)(Gx_line);
                              Gx_line = (int)(Gx_line+26);
                           }
                           else
                           {
                              HU60( false, (int)(19));
                              getPrinter().GxDrawLine(4, Gx_line+1, 4, (int)(Gx_line+19), 1, 0, 0, 0, 0);
                              getPrinter().GxDrawLine(389, Gx_line+1, 389, (int)(Gx_line+19), 1, 0, 0, 0, 0);
                              getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+1, 387, (int)(Gx_line+18), 0, 0, 0, 0);
                              Gx_OldLine = (int)(Gx_line);
                              Gx_line = (int)(Gx_line+19);
                           }
                        }
                     }
                  }
                  // Moves to the next addendum entry after all of its wrapped pieces have been
                  // drawn.
                  AV179GXV1 = (int)(AV179GXV1+1);
               }
               // Closing band of 11 units: short side borders, a horizontal rule at Gx_line+7
               // broken by the "FIN ADENDA" caption between x=168 and x=226.
               HU60( false, (int)(11));
               getPrinter().GxDrawLine(5, Gx_line+7, (int)(5+160), Gx_line+7, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+7, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+7, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(229, Gx_line+7, 389, Gx_line+7, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("FIN ADENDA", 168, Gx_line+1, (int)(168+58), Gx_line+11, 1, 0, 0, 1);
               Gx_OldLine = (int)(Gx_line);
               Gx_line = (int)(Gx_line+11);
            }
            /* Eject command */
            HU60( false, (int)(0));
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Runs after a ProcessInterruptedException too, since that exception is caught and
         // ignored.
         this.cleanup();
      }

      /// <summary>
      /// Fit check before a band of height Inc. For example, with P_lines=800, Gx_line=700 and
      /// Inc=300 for a large image, 1000 &gt; 800: the open page (if Gx_page &gt; 0) is ended,
      /// Gx_page goes up, Gx_line is reset to M_top*lineHeight and a new page is started before
      /// drawing. When bFoot is true it returns right after ending the page.
      /// </summary>
      protected void HU60( bool bFoot ,
                           int Inc )
      {
         // A band that ends exactly at P_lines still fits, because the loop tests with > while the
         // break inside tests with >=.
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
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
               Gx_line = (int)(0);
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage() ;
               break;
            }
            else
            {
               PrtOffset = 0;
            }
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Only a stand-alone run closes the connections; exitApplication is called in both cases.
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
      /// Gives every working string and collection an empty start, so the count and blank tests in
      /// executePrivate are well defined.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV9AdendaAux = new GxSimpleCollection<string>();
         GXt_objcol_char1 = new GxSimpleCollection<string>();
         AV10AdendaImagem = "";
         AV108Nome = "";
         Gx_time = "";
         AV65ErrorDsc = "";
         AV73imgAdenda = "";
         AV178Imgadenda_GXI = "";
         AV73imgAdenda = "";
         sImgUrl = "";
         AV8Adenda = "";
         AV154AuxAdenda = "";
         AV140textos = new GxSimpleCollection<string>();
         // Current time, used only to build the temporary image file name.
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Wrap width in characters for addendum text: 39 or 55 depending on the highlight flag.
      /// </summary>
      private short AV92MaxCharsAdenda ;
      /// <summary>
      /// Height class returned for the image; only 300, 200, 100 and 50 lead to drawing.
      /// </summary>
      private short AV137TamanhoImagemAdenda ;
      private short AV152ErrorCode ;
      private short AV90linhas ;
      private short AV72i ;
      /// <summary>
      /// Vertical position in printer units, shared with the caller through the ref parameters.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private int AV179GXV1 ;
      private string Gx_time ;
      private string sImgUrl ;
      private bool AV155isNegrito ;
      private bool AV156isSublinhado ;
      private string AV10AdendaImagem ;
      private string AV108Nome ;
      private string AV65ErrorDsc ;
      private string AV178Imgadenda_GXI ;
      private string AV8Adenda ;
      private string AV154AuxAdenda ;
      private string AV73imgAdenda ;
      private string Imgadenda ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      /// <summary>
      /// Addendum text entries from pcfe070, possibly containing [N] or [S] style markers.
      /// </summary>
      private GxSimpleCollection<string> AV9AdendaAux ;
      private GxSimpleCollection<string> GXt_objcol_char1 ;
      /// <summary>
      /// Wrapped pieces of the current entry, read with 1-based indexes.
      /// </summary>
      private GxSimpleCollection<string> AV140textos ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
   }

}
