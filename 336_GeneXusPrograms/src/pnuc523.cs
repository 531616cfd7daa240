/*
 * Builds the HTML body and a prefixed subject line for one email from a list of content items:
 * text, image, button, link, line break and table. Colors and the logo come from a white-label
 * record. That record is matched first by the requested host and then by the company; when neither
 * matches, a fixed palette and a logo address built from the web-service row of type 1 are used.
 * The caller enters through execute, executeUdp or executeSubmit, which copy the parameters into
 * fields. initialize then allocates the string builder, the row buffers and the data store
 * provider, whose SQL and column mapping live in pnuc523__default. executePrivate calls the
 * subroutines in a fixed order, and they all share state through instance fields: the builder
 * AV23HtmlEmail, the current item's text, name and link, the colors and the returnInSub flag.
 * Exceptions raised inside the main build are caught and returned through the error flag and
 * description instead of being thrown.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Threading;
using System.Web;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields hold every value of one run. The S-numbered subroutines take no
   /// parameters and pass data to each other only through these fields, so the order in which
   /// executePrivate calls them matters.
   /// </summary>
   public class pnuc523 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and marks itself as
      /// main. Because IsMain is true, cleanup also closes the database connections.
      /// </summary>
      public pnuc523( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for a call from another program. It reuses the caller's context and sets
      /// IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc523( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields and resets the three outputs.
      /// initialize has to run before executePrivate, because it creates the builder, the item
      /// holders and the cursor buffers that executePrivate uses. The title is passed by ref
      /// because S321 rewrites it. Mensagem receives the finished HTML, isErro is 0 or 1, and
      /// ErrorDsc holds the reason when isErro is 1.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           ref string aP2_TituloEmail ,
                           GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP3_SDTDadosEmail ,
                           string aP4_UrlAcessada ,
                           bool aP5_isMobile ,
                           bool aP6_isEmailAlerta ,
                           out string aP7_Mensagem ,
                           out int aP8_isErro ,
                           out string aP9_ErrorDsc )
      {
         this.AV67EmpRuc = aP0_EmpRuc;
         this.AV68EmpCodigo = aP1_EmpCodigo;
         this.AV66TituloEmail = aP2_TituloEmail;
         this.AV50SDTDadosEmail = aP3_SDTDadosEmail;
         this.AV31UrlAcessada = aP4_UrlAcessada;
         this.AV70isMobile = aP5_isMobile;
         this.AV71isEmailAlerta = aP6_isEmailAlerta;
         // Outputs start empty or zero, so an early return such as the empty-list case hands back
         // a blank message rather than a leftover value.
         this.AV28Mensagem = "" ;
         this.AV25isErro = 0 ;
         this.AV20ErrorDsc = "" ;
         initialize();
         executePrivate();
         // The caller's title is replaced by the version S321 built, with its tags, application
         // name and separator in front of the original text.
         aP2_TituloEmail=this.AV66TituloEmail;
         aP7_Mensagem=this.AV28Mensagem;
         aP8_isErro=this.AV25isErro;
         aP9_ErrorDsc=this.AV20ErrorDsc;
      }

      /// <summary>
      /// Same run as execute. The error description goes into the private field aP9_ErrorDsc and is
      /// then returned from AV20ErrorDsc, which holds the same text, so callers that expect a
      /// return value get the description that way.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                long aP1_EmpCodigo ,
                                ref string aP2_TituloEmail ,
                                GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP3_SDTDadosEmail ,
                                string aP4_UrlAcessada ,
                                bool aP5_isMobile ,
                                bool aP6_isEmailAlerta ,
                                out string aP7_Mensagem ,
                                out int aP8_isErro )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, ref aP2_TituloEmail, aP3_SDTDadosEmail, aP4_UrlAcessada, aP5_isMobile, aP6_isEmailAlerta, out aP7_Mensagem, out aP8_isErro, out aP9_ErrorDsc);
         return AV20ErrorDsc ;
      }

      /// <summary>
      /// Background entry point. It creates a second instance, copies the inputs into it and
      /// initializes it, then queues that instance on the thread pool and returns without waiting
      /// for the HTML to be built.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 ref string aP2_TituloEmail ,
                                 GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP3_SDTDadosEmail ,
                                 string aP4_UrlAcessada ,
                                 bool aP5_isMobile ,
                                 bool aP6_isEmailAlerta ,
                                 out string aP7_Mensagem ,
                                 out int aP8_isErro ,
                                 out string aP9_ErrorDsc )
      {
         pnuc523 objpnuc523;
         objpnuc523 = new pnuc523();
         objpnuc523.AV67EmpRuc = aP0_EmpRuc;
         objpnuc523.AV68EmpCodigo = aP1_EmpCodigo;
         objpnuc523.AV66TituloEmail = aP2_TituloEmail;
         objpnuc523.AV50SDTDadosEmail = aP3_SDTDadosEmail;
         objpnuc523.AV31UrlAcessada = aP4_UrlAcessada;
         objpnuc523.AV70isMobile = aP5_isMobile;
         objpnuc523.AV71isEmailAlerta = aP6_isEmailAlerta;
         objpnuc523.AV28Mensagem = "" ;
         objpnuc523.AV25isErro = 0 ;
         objpnuc523.AV20ErrorDsc = "" ;
         // Sets up the new instance's own context for a submitted run, based on the caller's
         // context, before the instance is handed to another thread.
         objpnuc523.context.SetSubmitInitialConfig(context);
         objpnuc523.initialize();
         // The queued instance is the state object, so the background run reads and writes only
         // that instance's fields. executePrivateCatch casts it back to pnuc523.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc523);
         aP2_TituloEmail=this.AV66TituloEmail;
         aP7_Mensagem=this.AV28Mensagem;
         aP8_isErro=this.AV25isErro;
         aP9_ErrorDsc=this.AV20ErrorDsc;
      }

      /// <summary>
      /// Runs executePrivate for a queued instance. Any exception is written to the event log under
      /// a fixed label and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc523)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main build sequence. S291 must come first, because it resolves the white-label match and
      /// every color and logo field. S321 comes next: it needs that match, and it sets the
      /// application name that the item loop substitutes into text. S281 writes the head and
      /// styles, which use the font color. S111 and S151 open the body and the main div. The item
      /// loop follows, and S271 closes the document. The builder is copied into Mensagem only when
      /// all of these steps finish.
      /// </summary>
      private void executePrivate( )
      {
         GXt_boolean1 = false;
         GXt_decimal2 = 0;
         // Called before the try block, so an exception here is not caught into isErro. The
         // version string it returns is appended later to the default logo URL as a query string.
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV65VersaoStr, ref  GXt_decimal2) ;
         try
         {
            // Convert.ToInt16(false) is 0 and Convert.ToInt16(true) is 1, so isErro only ever
            // holds 0 or 1.
            AV25isErro = (short)(System.Convert.ToInt16(false));
            // An empty item list stops the run before any lookup or HTML is produced. isErro
            // becomes 1, the Spanish description is set, and Mensagem stays empty.
            if ( AV50SDTDadosEmail.Count == 0 )
            {
               AV25isErro = (short)(System.Convert.ToInt16(true));
               AV20ErrorDsc = "¡Ningún dato informado para el conteudo del correo!";
               cleanup();
               /* Execute user event: Cleanup */
               return  ;
            }
            /* Execute user subroutine: 'PREPARAR PARAMETROS PARA EMAILS' */
            S291 ();
            // Every subroutine call is followed by this check of the shared returnInSub flag. When
            // it is set, cleanup runs and the method returns before Mensagem is assigned.
            if (returnInSub) { cleanup();
               /* Execute user event: Cleanup */
               return;}
            /* Execute user subroutine: 'GERAR TITULO EMAIL' */
            S321 ();
            if (returnInSub) { cleanup();
               /* Execute user event: Cleanup */
               return;}
            // A new builder is created, so the document starts exactly with the doctype and head
            // that S281 writes next.
            AV23HtmlEmail = new SdtGxStrBuilder();
            /* Execute user subroutine: 'GERAR ESTILOS PARA EMAIL' */
            S281 ();
            if (returnInSub) { cleanup();
               /* Execute user event: Cleanup */
               return;}
            /* Execute user subroutine: 'EMAIL - ABRIR CORPO' */
            S111 ();
            if (returnInSub) { cleanup();
               /* Execute user event: Cleanup */
               return;}
            /* Execute user subroutine: 'EMAIL - ABRIR DIV PRINCIPAL' */
            S151 ();
            if (returnInSub) { cleanup();
               /* Execute user event: Cleanup */
               return;}
            // The collection is indexed from 1, so the counter runs from 1 to Count inclusive. An
            // item whose Tipodado is not 1 to 6 is skipped with no output.
            AV103GXV1 = 1;
            while ( AV103GXV1 <= AV50SDTDadosEmail.Count )
            {
               AV51Item = ((SdtSDTDadosEmail_SDTDadosEmailItem)AV50SDTDadosEmail.Item(AV103GXV1));
               // Type codes: 1 is text, 2 image, 3 button, 4 line break, 5 table and 6 link. Each
               // branch copies the needed values into the shared fields that its subroutine reads.
               if ( AV51Item.gxTpr_Tipodado == 1 )
               {
                  AV49Texto = AV51Item.gxTpr_Texto.gxTpr_Texto;
                  AV47isBold = AV51Item.gxTpr_Texto.gxTpr_Isbold;
                  AV48isItalic = AV51Item.gxTpr_Texto.gxTpr_Isitalic;
                  // Every occurrence of the fixed default application name in the text is replaced
                  // with the name S321 resolved. That name is the white-label name or the default,
                  // with " Mobile" added for mobile calls.
                  AV49Texto = StringUtil.StringReplace( AV49Texto, "DorraVia", AV74NomeAplicativo);
                  /* Execute user subroutine: 'INCLUIR TEXTO' */
                  S171 ();
                  if (returnInSub) { cleanup();
                     /* Execute user event: Cleanup */
                     return;}
               }
               else if ( AV51Item.gxTpr_Tipodado == 2 )
               {
                  // An image item supplies only a link. S131 reads it from AV53Link and clears it
                  // afterwards.
                  AV53Link = AV51Item.gxTpr_Imagem.gxTpr_Link;
                  /* Execute user subroutine: 'INCLUIR IMAGEM' */
                  S131 ();
                  if (returnInSub) { cleanup();
                     /* Execute user event: Cleanup */
                     return;}
               }
               else if ( AV51Item.gxTpr_Tipodado == 3 )
               {
                  AV52NOme = AV51Item.gxTpr_Botao.gxTpr_Nome;
                  AV53Link = AV51Item.gxTpr_Botao.gxTpr_Link;
                  /* Execute user subroutine: 'INCLUIR BOTAO' */
                  S191 ();
                  if (returnInSub) { cleanup();
                     /* Execute user event: Cleanup */
                     return;}
               }
               else if ( AV51Item.gxTpr_Tipodado == 6 )
               {
                  AV52NOme = AV51Item.gxTpr_Link.gxTpr_Nome;
                  AV53Link = AV51Item.gxTpr_Link.gxTpr_Link;
                  /* Execute user subroutine: 'INCLUIR LINK' */
                  S201 ();
                  if (returnInSub) { cleanup();
                     /* Execute user event: Cleanup */
                     return;}
               }
               else if ( AV51Item.gxTpr_Tipodado == 4 )
               {
                  /* Execute user subroutine: 'INCLUIR SEPARADOR' */
                  S181 ();
                  if (returnInSub) { cleanup();
                     /* Execute user event: Cleanup */
                     return;}
               }
               else if ( AV51Item.gxTpr_Tipodado == 5 )
               {
                  // A table with no columns or no rows is skipped entirely: no breaks, no table
                  // tags.
                  if ( ( AV51Item.gxTpr_Tabela.gxTpr_Colunas.Count == 0 ) || ( AV51Item.gxTpr_Tabela.gxTpr_Linhas.Count == 0 ) )
                  {
                  }
                  else
                  {
                     /* Execute user subroutine: 'INCLUIR SEPARADOR' */
                     S181 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     /* Execute user subroutine: 'INCLUIR SEPARADOR' */
                     S181 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     /* Execute user subroutine: 'INCLUIR TABLE' */
                     S211 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     /* Execute user subroutine: 'INCLUIR TR' */
                     S241 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     // The header row is written first. AV62QtdColunas ends up equal to the column
                     // count and is later used as the row width for the body cells.
                     AV62QtdColunas = 0;
                     AV104GXV2 = 1;
                     while ( AV104GXV2 <= AV51Item.gxTpr_Tabela.gxTpr_Colunas.Count )
                     {
                        AV55ItemTabelaColuna = ((SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem)AV51Item.gxTpr_Tabela.gxTpr_Colunas.Item(AV104GXV2));
                        AV62QtdColunas = (long)(AV62QtdColunas+1);
                        AV56NomeColuna = AV55ItemTabelaColuna.gxTpr_Nomecoluna;
                        /* Execute user subroutine: 'INCLUIR TH' */
                        S231 ();
                        if (returnInSub) { cleanup();
                           /* Execute user event: Cleanup */
                           return;}
                        AV104GXV2 = (int)(AV104GXV2+1);
                     }
                     /* Execute user subroutine: 'INCLUIR /TR' */
                     S251 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     /* Execute user subroutine: 'INCLUIR TR' */
                     S241 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     // Linhas is a flat list of cells, filled left to right and wrapped into a new
                     // row every AV62QtdColunas cells. Example with 3 columns and 7 cells: cells 1
                     // to 3 fill the first row and cells 4 to 6 the second, each row closed when
                     // the count reaches 3. Cell 7 then reopens a row, because AV60isFinalizouTr
                     // is true. After the loop, two empty cells pad that row and it is closed.
                     AV63QtdLinhas = 0;
                     AV60isFinalizouTr = false;
                     AV105GXV3 = 1;
                     while ( AV105GXV3 <= AV51Item.gxTpr_Tabela.gxTpr_Linhas.Count )
                     {
                        AV59ItemTabelaLinhas = ((SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem)AV51Item.gxTpr_Tabela.gxTpr_Linhas.Item(AV105GXV3));
                        // The first body row was opened before the loop. Later rows are opened
                        // only here, when the previous cell closed a row, so a row is never opened
                        // twice.
                        if ( AV60isFinalizouTr )
                        {
                           /* Execute user subroutine: 'INCLUIR TR' */
                           S241 ();
                           if (returnInSub) { cleanup();
                              /* Execute user event: Cleanup */
                              return;}
                        }
                        AV63QtdLinhas = (long)(AV63QtdLinhas+1);
                        AV60isFinalizouTr = false;
                        AV61NomeLinha = AV59ItemTabelaLinhas.gxTpr_Conteudolinha;
                        // The link flag and the link are set for every cell, so each cell decides
                        // separately whether S261 wraps its text in an anchor.
                        AV75isLinhaTemLink = AV59ItemTabelaLinhas.gxTpr_Islink;
                        AV76LinhaLink = AV59ItemTabelaLinhas.gxTpr_Link;
                        /* Execute user subroutine: 'INCLUIR TD' */
                        S261 ();
                        if (returnInSub) { cleanup();
                           /* Execute user event: Cleanup */
                           return;}
                        // When the cell count reaches the column count, the row is closed and the
                        // counter resets to 0. The flag makes the next cell open a new row.
                        if ( AV63QtdLinhas == AV62QtdColunas )
                        {
                           AV63QtdLinhas = 0;
                           AV60isFinalizouTr = true;
                           /* Execute user subroutine: 'INCLUIR /TR' */
                           S251 ();
                           if (returnInSub) { cleanup();
                              /* Execute user event: Cleanup */
                              return;}
                        }
                        AV105GXV3 = (int)(AV105GXV3+1);
                     }
                     // Runs only when the last row is partly filled. If the cell count is an exact
                     // multiple of the column count, the last row is already closed and nothing is
                     // added.
                     if ( ! AV60isFinalizouTr )
                     {
                        // Padding cells go through S261 after S161 has cleared AV61NomeLinha, so
                        // their text is empty. The loop stops once the row holds as many cells as
                        // there are columns.
                        while ( AV63QtdLinhas < AV62QtdColunas )
                        {
                           /* Execute user subroutine: 'INCLUIR TD' */
                           S261 ();
                           if (returnInSub) { cleanup();
                              /* Execute user event: Cleanup */
                              return;}
                           AV63QtdLinhas = (long)(AV63QtdLinhas+1);
                        }
                        /* Execute user subroutine: 'INCLUIR /TR' */
                        S251 ();
                        if (returnInSub) { cleanup();
                           /* Execute user event: Cleanup */
                           return;}
                     }
                     /* Execute user subroutine: 'INCLUIR /TABLE' */
                     S221 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                     /* Execute user subroutine: 'INCLUIR SEPARADOR' */
                     S181 ();
                     if (returnInSub) { cleanup();
                        /* Execute user event: Cleanup */
                        return;}
                  }
               }
               AV103GXV1 = (int)(AV103GXV1+1);
            }
            /* Execute user subroutine: 'EMAIL - FECHAR DIV PRINCIPAL' */
            S271 ();
            if (returnInSub) { cleanup();
               /* Execute user event: Cleanup */
               return;}
            // The message is set only after every step has finished. Any early return leaves it
            // empty.
            AV28Mensagem = AV23HtmlEmail.tostring();
         }
         catch ( Exception e )
         {
            // Any exception inside the build sets isErro to 1 and stores the full exception text,
            // including its stack trace, as the description.
            AV25isErro = (short)(System.Convert.ToInt16(true));
            AV20ErrorDsc = e.ToString();
         }
         // Cleanup also runs on the normal path and after a caught exception. The early-return
         // branches call it themselves before returning.
         cleanup();
      }

      /// <summary>
      /// Opens the visible body: the body tag with the background color, the centered logo, and
      /// then the colored rule from S141.
      /// </summary>
      protected void S111( )
      {
         /* 'EMAIL - ABRIR CORPO' Routine */
         /* Execute user subroutine: 'INCLUIR CABEÇALHO' */
         S121 ();
         if (returnInSub) return;
         // S131 takes its URL from AV53Link, so the logo address S291 resolved is copied there
         // first. S131 clears AV53Link again when it finishes.
         AV53Link = AV30SrcImagem;
         /* Execute user subroutine: 'INCLUIR IMAGEM' */
         S131 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'INCLUIR SEPARADOR' */
         S141 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The background color from S291 is written into the style attribute as it stands, without
      /// encoding.
      /// </summary>
      protected void S121( )
      {
         /* 'INCLUIR CABEÇALHO' Routine */
         AV23HtmlEmail.append("<body style=\"-ms-text-size-adjust: 100%; -webkit-text-size-adjust: 100%; width: 100%; height: 100%; margin: 0; padding: 0; ") ;
         AV23HtmlEmail.append("background-color: ");
         AV23HtmlEmail.append(AV8backgroundcolor);
         AV23HtmlEmail.append(";\">");
      }

      /// <summary>
      /// Colored rule drawn as the 2px top border of an empty full-width div. It is used only under
      /// the logo; the separator item inside the content is the plain line break from S181.
      /// </summary>
      protected void S141( )
      {
         /* 'INCLUIR SEPARADOR' Routine */
         AV23HtmlEmail.append("<div width=\"100%\" style=\"min-width: 100%; border-collapse: initial; border-top-style: solid; border-top-width: 2px; ") ;
         AV23HtmlEmail.append("border-top-color: ");
         AV23HtmlEmail.append(AV15CorSeparador);
         AV23HtmlEmail.append(";\">");
         AV23HtmlEmail.append("</div>");
      }

      /// <summary>
      /// Opens the padded main div that holds all item content. S271 closes it before the footer
      /// box.
      /// </summary>
      protected void S151( )
      {
         /* 'EMAIL - ABRIR DIV PRINCIPAL' Routine */
         AV23HtmlEmail.append("<div width=\"100%\" style=\"padding-top:20px;padding-left: 20px;\">") ;
      }

      /// <summary>
      /// Writes the image centered and capped at 200px wide. The URL is attribute-encoded, so
      /// quotes in it cannot end the src attribute. With an empty link the tag is written with an
      /// empty src.
      /// </summary>
      protected void S131( )
      {
         /* 'INCLUIR IMAGEM' Routine */
         AV23HtmlEmail.append("<div style=\"width:100%; text-align: center;\">") ;
         AV23HtmlEmail.append("<div style=\"padding-top:50px; padding-bottom: 20px;\">") ;
         AV23HtmlEmail.append("<img src=\"");
         AV23HtmlEmail.append(HttpUtility.HtmlAttributeEncode(AV53Link));
         AV23HtmlEmail.append("\" style=\"max-width:200px;\">");
         AV23HtmlEmail.append("</div>");
         AV23HtmlEmail.append("</div>");
         /* Execute user subroutine: 'LIMPAR VARIAVEIS' */
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Writes text in a span with the "fonte" class that S281 defines. The text is HTML-encoded,
      /// so markup inside it appears as literal characters. The bold and italic flags add tags
      /// around the text.
      /// </summary>
      protected void S171( )
      {
         /* 'INCLUIR TEXTO' Routine */
         AV23HtmlEmail.append("<span class=\"fonte\" style=\"word-break: break-word\">") ;
         if ( AV47isBold )
         {
            AV23HtmlEmail.append("<b>") ;
         }
         if ( AV48isItalic )
         {
            AV23HtmlEmail.append("<i>") ;
         }
         AV23HtmlEmail.append(HttpUtility.HtmlEncode(AV49Texto));
         if ( AV47isBold )
         {
            AV23HtmlEmail.append("</b>") ;
         }
         if ( AV48isItalic )
         {
            AV23HtmlEmail.append("</i>") ;
         }
         AV23HtmlEmail.append("</span>");
         /* Execute user subroutine: 'LIMPAR VARIAVEIS' */
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// A separator item, and the spacing around tables and the footer, are just a line break.
      /// </summary>
      protected void S181( )
      {
         /* 'INCLUIR SEPARADOR' Routine */
         AV23HtmlEmail.append("<br/>") ;
      }

      /// <summary>
      /// Button: a 200 by 35 pixel rounded box in the button color with a bold anchor in the button
      /// text color. The name is attribute-encoded for the title attribute and HTML-encoded for the
      /// visible text. The link opens in a new window.
      /// </summary>
      protected void S191( )
      {
         /* 'INCLUIR BOTAO' Routine */
         AV23HtmlEmail.append("<div align=\"center\" style=\"padding-top: 20px; width:100%;\">") ;
         AV23HtmlEmail.append("<div style=\"background-color: ");
         AV23HtmlEmail.append(AV10bgButton);
         AV23HtmlEmail.append("; width: 200px; height: 35px; border-radius: 5px; text-align: center;\">");
         AV23HtmlEmail.append("<a style=\"color: ");
         AV23HtmlEmail.append(AV16corTxtButton);
         AV23HtmlEmail.append(";");
         AV23HtmlEmail.append("font-family: Arial, Helvetica, sans-serif; font-weight: bold; ") ;
         AV23HtmlEmail.append("text-decoration: none; word-break: break-word !important; ") ;
         AV23HtmlEmail.append("-ms-text-size-adjust: 100%; -webkit-text-size-adjust: 100%; ") ;
         AV23HtmlEmail.append("font-size: 17px; line-height: 35px;\"");
         AV23HtmlEmail.append("title=\"");
         AV23HtmlEmail.append(HttpUtility.HtmlAttributeEncode(AV52NOme));
         AV23HtmlEmail.append("\"");
         AV23HtmlEmail.append("href=\"");
         AV23HtmlEmail.append(HttpUtility.HtmlAttributeEncode(AV53Link));
         AV23HtmlEmail.append("\" target=\"_blank\" >");
         AV23HtmlEmail.append(HttpUtility.HtmlEncode(AV52NOme));
         AV23HtmlEmail.append("</a>");
         AV23HtmlEmail.append("</div>") ;
         AV23HtmlEmail.append("</div>") ;
         /* Execute user subroutine: 'LIMPAR VARIAVEIS' */
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Plain anchor with no styling of its own. The href is attribute-encoded and the visible
      /// name HTML-encoded.
      /// </summary>
      protected void S201( )
      {
         /* 'INCLUIR LINK' Routine */
         AV23HtmlEmail.append("<a href=\"" + HttpUtility.HtmlAttributeEncode(AV53Link) + "\">" + HttpUtility.HtmlEncode(AV52NOme) + "</a>");
         /* Execute user subroutine: 'LIMPAR VARIAVEIS' */
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens the table. When a white-label matched, its border is drawn all around in the font
      /// color. Otherwise the table gets only a fixed 4px colored top border.
      /// </summary>
      protected void S211( )
      {
         /* 'INCLUIR TABLE' Routine */
         if ( AV19EncontrouWL )
         {
            AV23HtmlEmail.append("<table style=\"font-family: Tahoma;font-size: 10px;width: 99%;border: 1px solid ") ;
            AV23HtmlEmail.append(AV14corFonte);
            AV23HtmlEmail.append(";text-align: center;\">");
         }
         else
         {
            AV23HtmlEmail.append("<table style=\"font-family: Tahoma;font-size: 10px;width: 99%;border-top: 4px solid #F6C42B;text-align: center;\">") ;
         }
      }

      protected void S221( )
      {
         /* 'INCLUIR /TABLE' Routine */
         AV23HtmlEmail.append("</table>") ;
      }

      /// <summary>
      /// Header cell with fixed colors that do not depend on the white-label. The column name is
      /// trimmed and HTML-encoded.
      /// </summary>
      protected void S231( )
      {
         /* 'INCLUIR TH' Routine */
         AV23HtmlEmail.append("<th style=\"background-color: #074B7F; color: white;\">") ;
         AV23HtmlEmail.append(HttpUtility.HtmlEncode(StringUtil.Trim( AV56NomeColuna)));
         AV23HtmlEmail.append("</th>");
         /* Execute user subroutine: 'LIMPAR VARIAVEIS' */
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens a 40px-high row. Callers pair each call with S251 so that rows are always closed.
      /// </summary>
      protected void S241( )
      {
         /* 'INCLUIR TR' Routine */
         AV23HtmlEmail.append("<tr style=\"height: 40px; border-bottom: 1px solid #FFF;\">") ;
      }

      protected void S251( )
      {
         /* 'INCLUIR /TR' Routine */
         AV23HtmlEmail.append("</tr>") ;
      }

      /// <summary>
      /// Data cell with the cell background and font colors from S291. A linked cell writes an
      /// anchor with the "linkRow" class in the font color. Linked text is encoded without
      /// trimming, while plain text is trimmed before encoding.
      /// </summary>
      protected void S261( )
      {
         /* 'INCLUIR TD' Routine */
         AV23HtmlEmail.append("<td style=\"background-color: " + AV77corTdTable + "; padding: 2px; color: " + AV14corFonte + "\">");
         if ( AV75isLinhaTemLink )
         {
            AV23HtmlEmail.append("<a class=\"linkRow\" ") ;
            AV23HtmlEmail.append("href=\"");
            AV23HtmlEmail.append(HttpUtility.HtmlAttributeEncode(AV76LinhaLink));
            AV23HtmlEmail.append("\" style=\"color: ");
            AV23HtmlEmail.append(AV14corFonte);
            AV23HtmlEmail.append(";\">");
            AV23HtmlEmail.append(HttpUtility.HtmlEncode(AV61NomeLinha));
            AV23HtmlEmail.append("</a>");
         }
         else
         {
            AV23HtmlEmail.append(HttpUtility.HtmlEncode(StringUtil.Trim( AV61NomeLinha)));
         }
         AV23HtmlEmail.append("</td>");
         /* Execute user subroutine: 'LIMPAR VARIAVEIS' */
         S161 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Ends the document: a break, the greeting, and the close of the main div from S151. Then a
      /// centered box with a dotted border in the table border color and the contact sentence, and
      /// finally the body and html closing tags. The html and head tags were opened in S281.
      /// </summary>
      protected void S271( )
      {
         /* 'EMAIL - FECHAR DIV PRINCIPAL' Routine */
         /* Execute user subroutine: 'INCLUIR SEPARADOR' */
         S181 ();
         if (returnInSub) return;
         AV23HtmlEmail.append("<span class=\"fonte\">Saludos.</span>") ;
         AV23HtmlEmail.append("</div>") ;
         /* Execute user subroutine: 'INCLUIR SEPARADOR' */
         S181 ();
         if (returnInSub) return;
         AV23HtmlEmail.append("<div align=\"center\" style=\"width:100%;\">") ;
         AV23HtmlEmail.append("<div style=\"border-collapse: separate !important; border: 2px dotted ");
         AV23HtmlEmail.append(AV13corBordaTabela);
         AV23HtmlEmail.append("; border-radius: 4px; background-color: ");
         AV23HtmlEmail.append(AV11bgTabela);
         AV23HtmlEmail.append("; max-width: 600px; min-height: 40px; text-align: center;\">");
         AV23HtmlEmail.append("<span class=\"fonte\" style=\"line-height: 40px; word-break: break-word;\">") ;
         AV23HtmlEmail.append("Dudas o informaciones póngase en contacto con el administrador de la aplicación.") ;
         AV23HtmlEmail.append("</span>") ;
         AV23HtmlEmail.append("</div>") ;
         AV23HtmlEmail.append("</div>") ;
         AV23HtmlEmail.append("<br/>") ;
         AV23HtmlEmail.append("</body>") ;
         AV23HtmlEmail.append("</html>") ;
      }

      /// <summary>
      /// Resets the per-item values shared by the writer subroutines. The cell link flag and cell
      /// link are not reset here; the table loop sets them again for every cell.
      /// </summary>
      protected void S161( )
      {
         /* 'LIMPAR VARIAVEIS' Routine */
         AV49Texto = "";
         AV52NOme = "";
         AV53Link = "";
         AV56NomeColuna = "";
         AV61NomeLinha = "";
         AV47isBold = false;
         AV48isItalic = false;
      }

      /// <summary>
      /// Writes the doctype, the opening html tag and the whole head, including a stylesheet of
      /// resets for common mail clients. The "fonte" and "linkRow" rules use AV14corFonte, so this
      /// must run after S291 has set the colors.
      /// </summary>
      protected void S281( )
      {
         /* 'GERAR ESTILOS PARA EMAIL' Routine */
         AV23HtmlEmail.append("<!DOCTYPE html>") ;
         AV23HtmlEmail.append("<html lang=\"en\" dir=\"ltr\">") ;
         AV23HtmlEmail.append("<head>") ;
         AV23HtmlEmail.append("<meta charset=\"utf-8\">") ;
         AV23HtmlEmail.append("<title>Recuperar Contraseña</title>") ;
         AV23HtmlEmail.append("<style type=\"text/css\">") ;
         AV23HtmlEmail.append("p { margin:10px 0; padding:0; }") ;
         AV23HtmlEmail.append("table { border-collapse:collapse; }") ;
         AV23HtmlEmail.append("h1,h2,h3,h4,h5,h6 { display:block; margin:0; padding:0; }") ;
         AV23HtmlEmail.append("img, a img { border:0; height:auto; outline:none; text-decoration:none; }") ;
         AV23HtmlEmail.append("body, #bodyTable, #bodyCell { height:100%; margin:0; padding:0; width:100%; }") ;
         AV23HtmlEmail.append("#outlook a{ padding:0; }") ;
         AV23HtmlEmail.append("img { -ms-interpolation-mode:bicubic; }") ;
         AV23HtmlEmail.append("table { mso-table-lspace:0pt; mso-table-rspace:0pt; }") ;
         AV23HtmlEmail.append(".ReadMsgBody { width:100%; }") ;
         AV23HtmlEmail.append("p,a,li,td,blockquote { mso-line-height-rule:exactly; }") ;
         AV23HtmlEmail.append("a[href^=tel],a[href^=sms] { color:inherit; cursor:default; text-decoration:none; }") ;
         AV23HtmlEmail.append("p,a,li,td,body,table,blockquote { -ms-text-size-adjust:100%; -webkit-text-size-adjust:100%; }") ;
         AV23HtmlEmail.append(".ExternalClass {width:100%;} /* Force Hotmail to display emails at full width */") ;
         AV23HtmlEmail.append(".ExternalClass, .ExternalClass p, .ExternalClass span, .ExternalClass font, .ExternalClass td, .ExternalClass div {line-height: 100%;} /* Forces Hotmail to display normal line spacing.  More on that: http://www.emailonacid.com/forum/viewthread/43/ */") ;
         AV23HtmlEmail.append("a[x-apple-data-detectors]{") ;
         AV23HtmlEmail.append("color:inherit !important;") ;
         AV23HtmlEmail.append("text-decoration:none !important;") ;
         AV23HtmlEmail.append("font-size:inherit !important;") ;
         AV23HtmlEmail.append("font-family:inherit !important;") ;
         AV23HtmlEmail.append("font-weight:inherit !important;") ;
         AV23HtmlEmail.append("line-height:inherit !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append(".sectionContainer {") ;
         AV23HtmlEmail.append("max-width:600px !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append(".img-max {") ;
         AV23HtmlEmail.append("vertical-align:bottom;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("/* media queries */") ;
         AV23HtmlEmail.append("@media only screen and (min-width:768px){") ;
         AV23HtmlEmail.append(".columnContainer {") ;
         AV23HtmlEmail.append("max-width:600px !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("@media only screen and (max-width: 480px){") ;
         AV23HtmlEmail.append("p,a,li,td,body,table,blockquote {") ;
         AV23HtmlEmail.append("-webkit-text-size-adjust:none !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("p {") ;
         AV23HtmlEmail.append("font-size:16px !important;") ;
         AV23HtmlEmail.append("line-height:150% !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("body{") ;
         AV23HtmlEmail.append("width:100% !important;") ;
         AV23HtmlEmail.append("min-width:100% !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("@media only screen and (max-width: 480px){") ;
         AV23HtmlEmail.append(".columnContainer {") ;
         AV23HtmlEmail.append("max-width:100% !important;") ;
         AV23HtmlEmail.append("width:100% !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("@media only screen and (max-width: 480px){") ;
         AV23HtmlEmail.append("h1 { font-size:22px !important; line-height:125% !important; }") ;
         AV23HtmlEmail.append("h2 { font-size:20px !important; line-height:125% !important; }") ;
         AV23HtmlEmail.append("h3 { font-size:18px !important; line-height:125% !important; }") ;
         AV23HtmlEmail.append("h4 { font-size:16px !important; line-height:150% !important; }") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("@media (max-width: 480px){") ;
         AV23HtmlEmail.append(".padding {") ;
         AV23HtmlEmail.append("padding-left: 18px !important;") ;
         AV23HtmlEmail.append("padding-right: 18px !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("} @media (max-width: 480px){") ;
         AV23HtmlEmail.append(".img-max {") ;
         AV23HtmlEmail.append("width: 100% !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("} @media (max-width: 480px){") ;
         AV23HtmlEmail.append(".makefull {") ;
         AV23HtmlEmail.append("max-width:100% !important;") ;
         AV23HtmlEmail.append("width:100% !important;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append(".fonte {") ;
         AV23HtmlEmail.append("font-family: Arial, Helvetica, sans-serif;") ;
         AV23HtmlEmail.append("color: " + AV14corFonte + ";");
         AV23HtmlEmail.append("padding-top: 5px;") ;
         AV23HtmlEmail.append("line-height: 1.5;") ;
         AV23HtmlEmail.append("}") ;
         AV23HtmlEmail.append(".linkRow, .linkRow:link, .linkRow:hover, .linkRow:visited, .linkRow:active a {color: " + AV14corFonte + ";}") ;
         AV23HtmlEmail.append("</style>") ;
         AV23HtmlEmail.append("</head>") ;
      }

      /// <summary>
      /// Picks the host to match. When AV31UrlAcessada is blank, the host of the current HTTP
      /// request is used. A blank host goes straight to the company-based lookup in S301; otherwise
      /// an active white-label whose domain equals the host is tried first, with S301 as the
      /// fallback. With no match, the logo address is built from the web-service row and a fixed
      /// palette is used. With a match, the palette comes from the white-label's own colors.
      /// </summary>
      protected void S291( )
      {
         /* 'PREPARAR PARAMETROS PARA EMAILS' Routine */
         AV43pUrlAcessada = "";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31UrlAcessada)) )
         {
            AV43pUrlAcessada = AV24HttpRequest.ServerHost;
         }
         else
         {
            AV43pUrlAcessada = AV31UrlAcessada;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43pUrlAcessada)) )
         {
            AV19EncontrouWL = false;
            /* Execute user subroutine: 'BUSCAR W.LABEL POR DEFAULT' */
            S301 ();
            if (returnInSub) return;
         }
         else
         {
            /* Using cursor P016R2 */
            pr_default.execute(0, new Object[] {AV43pUrlAcessada});
            AV19EncontrouWL = false;
            // Status 101 means the cursor has no more rows. The break below means only the first
            // matching row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1412WLbAppDominio = P016R2_A1412WLbAppDominio[0];
               A1411WLbStatus = P016R2_A1411WLbStatus[0];
               A1983WLbNombreApp = P016R2_A1983WLbNombreApp[0];
               n1983WLbNombreApp = P016R2_n1983WLbNombreApp[0];
               A1864WLbEmailCorTxtNormal = P016R2_A1864WLbEmailCorTxtNormal[0];
               n1864WLbEmailCorTxtNormal = P016R2_n1864WLbEmailCorTxtNormal[0];
               A1865WLbEmailCorBotao = P016R2_A1865WLbEmailCorBotao[0];
               n1865WLbEmailCorBotao = P016R2_n1865WLbEmailCorBotao[0];
               A1866WLbEmailCorTxtBotao = P016R2_A1866WLbEmailCorTxtBotao[0];
               n1866WLbEmailCorTxtBotao = P016R2_n1866WLbEmailCorTxtBotao[0];
               A1867WLbEmailCorFundo = P016R2_A1867WLbEmailCorFundo[0];
               n1867WLbEmailCorFundo = P016R2_n1867WLbEmailCorFundo[0];
               A1409WLbCodigo = P016R2_A1409WLbCodigo[0];
               A2198WLbEmailLinkLogo = P016R2_A2198WLbEmailLinkLogo[0];
               n2198WLbEmailLinkLogo = P016R2_n2198WLbEmailLinkLogo[0];
               A1440WLbProtocolo = P016R2_A1440WLbProtocolo[0];
               n1440WLbProtocolo = P016R2_n1440WLbProtocolo[0];
               A1441WLbDireccion = P016R2_A1441WLbDireccion[0];
               n1441WLbDireccion = P016R2_n1441WLbDireccion[0];
               A1442WLbPorta = P016R2_A1442WLbPorta[0];
               n1442WLbPorta = P016R2_n1442WLbPorta[0];
               // The matched row's name, colors, logo link and address parts are copied into the
               // AV fields that S321 and the palette assignment below read.
               AV19EncontrouWL = true;
               AV72WLbNombreApp = A1983WLbNombreApp;
               AV39WLbEmailCorTxtNormal = A1864WLbEmailCorTxtNormal;
               AV36WLbEmailCorBotao = A1865WLbEmailCorBotao;
               AV38WLbEmailCorTxtBotao = A1866WLbEmailCorTxtBotao;
               AV37WLbEmailCorFundo = A1867WLbEmailCorFundo;
               AV41WLbCodigo = A1409WLbCodigo;
               AV100WLbEmailLinkLogo = A2198WLbEmailLinkLogo;
               AV95WLbProtocolo = A1440WLbProtocolo;
               AV96WLbAppDominio = A1412WLbAppDominio;
               AV97WlbDireccion = A1441WLbDireccion;
               AV98WlbPorta = A1442WLbPorta;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Cursor 0 is closed before S301 opens cursors 2 to 4. S301 then sets AV19EncontrouWL
            // again if it finds a match by company.
            pr_default.close(0);
            if ( ! AV19EncontrouWL )
            {
               /* Execute user subroutine: 'BUSCAR W.LABEL POR DEFAULT' */
               S301 ();
               if (returnInSub) return;
            }
         }
         if ( ! AV19EncontrouWL )
         {
            /* Using cursor P016R3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A872WsvTipo = P016R3_A872WsvTipo[0];
               n872WsvTipo = P016R3_n872WsvTipo[0];
               A216WsvProtocolo = P016R3_A216WsvProtocolo[0];
               A217WsvServidor = P016R3_A217WsvServidor[0];
               A219WsvPorta = P016R3_A219WsvPorta[0];
               n219WsvPorta = P016R3_n219WsvPorta[0];
               A218WsvURLBase = P016R3_A218WsvURLBase[0];
               A214WsvCodigo = P016R3_A214WsvCodigo[0];
               AV83AuxWsvProtocolo = A216WsvProtocolo;
               AV84AuxWsvServidor = A217WsvServidor;
               AV85AuxWsvPorta = A219WsvPorta;
               AV78AuxWsvURLBase = A218WsvURLBase;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
            // Keeps only the part of the URL base before its first slash. Example: "app/services"
            // gives a position of 4, then 3, and Substring(…, 1, 3) yields "app".
            AV86ini = (short)(StringUtil.StringSearch( AV78AuxWsvURLBase, "/", 1));
            AV86ini = (short)(AV86ini-1);
            AV78AuxWsvURLBase = StringUtil.Substring( AV78AuxWsvURLBase, 1, AV86ini);
            GXt_char3 = AV82WsvDireccionDorraViaWeb;
            // pnuc111 receives the protocol, server, port and shortened base and returns the
            // address string that the default logo path is appended to.
            new pnuc111(context ).execute(  AV83AuxWsvProtocolo,  AV84AuxWsvServidor,  AV85AuxWsvPorta,  AV78AuxWsvURLBase, out  GXt_char3) ;
            AV82WsvDireccionDorraViaWeb = GXt_char3;
            // Adds a trailing slash when the last character is not one. Example: ".../app" becomes
            // ".../app/", so the resource path below joins without a missing separator.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV82WsvDireccionDorraViaWeb, StringUtil.Len( AV82WsvDireccionDorraViaWeb), 1), "/") != 0 )
            {
               AV82WsvDireccionDorraViaWeb = AV82WsvDireccionDorraViaWeb + "/";
            }
            // The default logo comes from the resolved address plus a fixed resource path. The
            // version string from pnuc009 is appended as a query string, so the URL changes
            // whenever that version does.
            AV30SrcImagem = AV82WsvDireccionDorraViaWeb + "Resources/imagens/DorraVia.png?" + AV65VersaoStr;
            // Fixed fallback palette used whenever no white-label matched. It covers the page
            // background, separator, button, button text, footer box border and background, font
            // and table cell colors.
            AV8backgroundcolor = "#fffae0";
            AV15CorSeparador = "#f6c42b";
            AV10bgButton = "#074b7f";
            AV16corTxtButton = "#ffffff";
            AV13corBordaTabela = "#f6c412";
            AV11bgTabela = "#ffffff";
            AV14corFonte = "#074b7f";
            AV77corTdTable = "#efe6bd";
         }
         else
         {
            // White-label palette: the button color is reused for the separator and the footer box
            // border, and the background color for the footer box and the table cells. A blank
            // logo link leaves the image source empty.
            AV30SrcImagem = (!String.IsNullOrEmpty(StringUtil.RTrim( AV100WLbEmailLinkLogo)) ? AV100WLbEmailLinkLogo : "");
            AV8backgroundcolor = AV37WLbEmailCorFundo;
            AV15CorSeparador = AV36WLbEmailCorBotao;
            AV10bgButton = AV36WLbEmailCorBotao;
            AV16corTxtButton = AV38WLbEmailCorTxtBotao;
            AV13corBordaTabela = AV36WLbEmailCorBotao;
            AV11bgTabela = AV37WLbEmailCorFundo;
            AV14corFonte = AV39WLbEmailCorTxtNormal;
            AV77corTdTable = AV37WLbEmailCorFundo;
         }
      }

      /// <summary>
      /// Finds a white-label through the company. With EmpCodigo 0, the company is found by RUC: a
      /// blank RUC means no match, otherwise each company with that RUC is tried until one has a
      /// white-label link. A non-zero EmpCodigo is looked up directly. A link found either way is
      /// then loaded from WLabel only if the white-label is active.
      /// </summary>
      protected void S301( )
      {
         /* 'BUSCAR W.LABEL POR DEFAULT' Routine */
         if ( 0 == AV68EmpCodigo )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67EmpRuc)) )
            {
               AV19EncontrouWL = false;
            }
            else
            {
               // Reset so that a RUC with no companies, or with companies that have no link,
               // leaves the code at 0 and the load step below is skipped.
               AV41WLbCodigo = 0;
               /* Using cursor P016R4 */
               pr_default.execute(2, new Object[] {AV67EmpRuc});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A156EmpRuc = P016R4_A156EmpRuc[0];
                  A1EmpCodigo = P016R4_A1EmpCodigo[0];
                  AV69AuxEmpCodigo = A1EmpCodigo;
                  /* Execute user subroutine: 'BUSCAR W.LABEL POR EMPRESA WL' */
                  S314 ();
                  // On a stop request from S314, cursor 2 is closed before returning so it is not
                  // left open, and the flag stays set for executePrivate.
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  // Stops at the first company that has a white-label link. Otherwise readNext
                  // moves on to the next company with the same RUC.
                  if ( 0 != AV41WLbCodigo )
                  {
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
         }
         else
         {
            AV69AuxEmpCodigo = AV68EmpCodigo;
            /* Execute user subroutine: 'BUSCAR W.LABEL POR EMPRESA WL' */
            S314 ();
            if (returnInSub) return;
         }
         // A code of 0 means no link was found. AV19EncontrouWL then keeps the false value S291
         // gave it and the fixed palette is used.
         if ( 0 != AV41WLbCodigo )
         {
            /* Using cursor P016R5 */
            pr_default.execute(3, new Object[] {AV41WLbCodigo});
            // Cursor 3 returns the white-label only when its status is 'A'. An inactive
            // white-label therefore leaves AV19EncontrouWL false even though a link exists.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1411WLbStatus = P016R5_A1411WLbStatus[0];
               A1409WLbCodigo = P016R5_A1409WLbCodigo[0];
               A1983WLbNombreApp = P016R5_A1983WLbNombreApp[0];
               n1983WLbNombreApp = P016R5_n1983WLbNombreApp[0];
               A1864WLbEmailCorTxtNormal = P016R5_A1864WLbEmailCorTxtNormal[0];
               n1864WLbEmailCorTxtNormal = P016R5_n1864WLbEmailCorTxtNormal[0];
               A1865WLbEmailCorBotao = P016R5_A1865WLbEmailCorBotao[0];
               n1865WLbEmailCorBotao = P016R5_n1865WLbEmailCorBotao[0];
               A1866WLbEmailCorTxtBotao = P016R5_A1866WLbEmailCorTxtBotao[0];
               n1866WLbEmailCorTxtBotao = P016R5_n1866WLbEmailCorTxtBotao[0];
               A1867WLbEmailCorFundo = P016R5_A1867WLbEmailCorFundo[0];
               n1867WLbEmailCorFundo = P016R5_n1867WLbEmailCorFundo[0];
               A2198WLbEmailLinkLogo = P016R5_A2198WLbEmailLinkLogo[0];
               n2198WLbEmailLinkLogo = P016R5_n2198WLbEmailLinkLogo[0];
               A1440WLbProtocolo = P016R5_A1440WLbProtocolo[0];
               n1440WLbProtocolo = P016R5_n1440WLbProtocolo[0];
               A1412WLbAppDominio = P016R5_A1412WLbAppDominio[0];
               A1441WLbDireccion = P016R5_A1441WLbDireccion[0];
               n1441WLbDireccion = P016R5_n1441WLbDireccion[0];
               AV19EncontrouWL = true;
               AV72WLbNombreApp = A1983WLbNombreApp;
               AV39WLbEmailCorTxtNormal = A1864WLbEmailCorTxtNormal;
               AV36WLbEmailCorBotao = A1865WLbEmailCorBotao;
               AV38WLbEmailCorTxtBotao = A1866WLbEmailCorTxtBotao;
               AV37WLbEmailCorFundo = A1867WLbEmailCorFundo;
               AV41WLbCodigo = A1409WLbCodigo;
               AV100WLbEmailLinkLogo = A2198WLbEmailLinkLogo;
               AV95WLbProtocolo = A1440WLbProtocolo;
               AV96WLbAppDominio = A1412WLbAppDominio;
               AV97WlbDireccion = A1441WLbDireccion;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
         }
      }

      /// <summary>
      /// Reads the first WLabelXEmpresa row for AV69AuxEmpCodigo and stores its white-label code.
      /// The code is reset to 0 first, so a company without a link yields 0.
      /// </summary>
      protected void S314( )
      {
         /* 'BUSCAR W.LABEL POR EMPRESA WL' Routine */
         AV41WLbCodigo = 0;
         /* Using cursor P016R6 */
         pr_default.execute(4, new Object[] {AV69AuxEmpCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1590WLbEmpCodigo = P016R6_A1590WLbEmpCodigo[0];
            A1409WLbCodigo = P016R6_A1409WLbCodigo[0];
            AV41WLbCodigo = A1409WLbCodigo;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Builds the subject line. Example: mobile, alert, pnuc381 returning true, no white-label
      /// name, and an original title of "Aviso". First "[ALERTA] ", then a space is added because
      /// the text is not blank, then "[PRUEBAS] ", giving "[ALERTA]  [PRUEBAS] " with two spaces
      /// between the tags. Finally the default name plus " Mobile", then " | Aviso".
      /// </summary>
      protected void S321( )
      {
         /* 'GERAR TITULO EMAIL' Routine */
         AV73AuxTituloEmail = "";
         // The white-label name is used only when a white-label matched and its name is not blank;
         // otherwise the fixed default name is used. The same value is also used for text
         // substitution in the item loop.
         if ( AV19EncontrouWL && ! String.IsNullOrEmpty(StringUtil.RTrim( AV72WLbNombreApp)) )
         {
            AV74NomeAplicativo = AV72WLbNombreApp;
         }
         else
         {
            AV74NomeAplicativo = "DorraVia";
         }
         if ( AV70isMobile )
         {
            AV74NomeAplicativo = AV74NomeAplicativo + " Mobile";
         }
         if ( AV71isEmailAlerta )
         {
            AV73AuxTituloEmail = AV73AuxTituloEmail + "[ALERTA] ";
         }
         // The "[PRUEBAS] " tag is added whenever pnuc381 returns true, with a space first only
         // when an earlier tag is already present.
         if ( new pnuc381(context).executeUdp( ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73AuxTituloEmail)) )
            {
               AV73AuxTituloEmail = AV73AuxTituloEmail + " ";
            }
            AV73AuxTituloEmail = AV73AuxTituloEmail + "[PRUEBAS] ";
         }
         AV73AuxTituloEmail = AV73AuxTituloEmail + AV74NomeAplicativo + " | " + AV66TituloEmail;
         AV66TituloEmail = AV73AuxTituloEmail;
      }

      /// <summary>
      /// Reads the storage location of a repository entry by AV87WLbLogoRepCodigo into the bucket,
      /// path and file name fields. Since readNext continues through the rows, the values kept are
      /// those of the last row.
      /// </summary>
      protected void S331( )
      {
         /* 'BUSCAR REPOSITORIO LOGO WL' Routine */
         /* Using cursor P016R7 */
         pr_default.execute(5, new Object[] {AV87WLbLogoRepCodigo});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A193RepCodigo = P016R7_A193RepCodigo[0];
            A1870RepBucketName = P016R7_A1870RepBucketName[0];
            n1870RepBucketName = P016R7_n1870RepBucketName[0];
            A1871RepPathNameStorage = P016R7_A1871RepPathNameStorage[0];
            n1871RepPathNameStorage = P016R7_n1871RepPathNameStorage[0];
            A1872RepFilenameStorage = P016R7_A1872RepFilenameStorage[0];
            n1872RepFilenameStorage = P016R7_n1872RepFilenameStorage[0];
            A194RepTipo = P016R7_A194RepTipo[0];
            AV92RepBucketName = A1870RepBucketName;
            AV93RepPathNameStorage = A1871RepPathNameStorage;
            AV94RepFilenameStorage = A1872RepFilenameStorage;
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Ends the run. Connections are closed only for an instance that created its own context,
      /// and exitApplication is called in both cases.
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

      /// <summary>
      /// Empty here: every cursor is closed in the subroutine that opens it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field its starting value and allocates the one-element arrays that serve as
      /// row buffers. getResults writes each fetched column into element 0 of these arrays, and the
      /// loops copy the values from there into the A and AV fields.
      /// </summary>
      public override void initialize( )
      {
         AV65VersaoStr = "";
         AV23HtmlEmail = new SdtGxStrBuilder(context);
         AV51Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV49Texto = "";
         AV74NomeAplicativo = "";
         AV53Link = "";
         AV52NOme = "";
         AV55ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV56NomeColuna = "";
         AV59ItemTabelaLinhas = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
         AV61NomeLinha = "";
         AV76LinhaLink = "";
         AV30SrcImagem = "";
         AV8backgroundcolor = "";
         AV15CorSeparador = "";
         AV10bgButton = "";
         AV16corTxtButton = "";
         AV14corFonte = "";
         AV77corTdTable = "";
         AV13corBordaTabela = "";
         AV11bgTabela = "";
         AV43pUrlAcessada = "";
         AV24HttpRequest = new GxHttpRequest( context);
         scmdbuf = "";
         P016R2_A1412WLbAppDominio = new string[] {""} ;
         P016R2_A1411WLbStatus = new string[] {""} ;
         P016R2_A1983WLbNombreApp = new string[] {""} ;
         P016R2_n1983WLbNombreApp = new bool[] {false} ;
         P016R2_A1864WLbEmailCorTxtNormal = new string[] {""} ;
         P016R2_n1864WLbEmailCorTxtNormal = new bool[] {false} ;
         P016R2_A1865WLbEmailCorBotao = new string[] {""} ;
         P016R2_n1865WLbEmailCorBotao = new bool[] {false} ;
         P016R2_A1866WLbEmailCorTxtBotao = new string[] {""} ;
         P016R2_n1866WLbEmailCorTxtBotao = new bool[] {false} ;
         P016R2_A1867WLbEmailCorFundo = new string[] {""} ;
         P016R2_n1867WLbEmailCorFundo = new bool[] {false} ;
         P016R2_A1409WLbCodigo = new long[1] ;
         P016R2_A2198WLbEmailLinkLogo = new string[] {""} ;
         P016R2_n2198WLbEmailLinkLogo = new bool[] {false} ;
         P016R2_A1440WLbProtocolo = new short[1] ;
         P016R2_n1440WLbProtocolo = new bool[] {false} ;
         P016R2_A1441WLbDireccion = new string[] {""} ;
         P016R2_n1441WLbDireccion = new bool[] {false} ;
         P016R2_A1442WLbPorta = new int[1] ;
         P016R2_n1442WLbPorta = new bool[] {false} ;
         A1412WLbAppDominio = "";
         A1411WLbStatus = "";
         A1983WLbNombreApp = "";
         A1864WLbEmailCorTxtNormal = "";
         A1865WLbEmailCorBotao = "";
         A1866WLbEmailCorTxtBotao = "";
         A1867WLbEmailCorFundo = "";
         A2198WLbEmailLinkLogo = "";
         A1441WLbDireccion = "";
         AV72WLbNombreApp = "";
         AV39WLbEmailCorTxtNormal = "";
         AV36WLbEmailCorBotao = "";
         AV38WLbEmailCorTxtBotao = "";
         AV37WLbEmailCorFundo = "";
         AV100WLbEmailLinkLogo = "";
         AV96WLbAppDominio = "";
         AV97WlbDireccion = "";
         P016R3_A872WsvTipo = new short[1] ;
         P016R3_n872WsvTipo = new bool[] {false} ;
         P016R3_A216WsvProtocolo = new short[1] ;
         P016R3_A217WsvServidor = new string[] {""} ;
         P016R3_A219WsvPorta = new int[1] ;
         P016R3_n219WsvPorta = new bool[] {false} ;
         P016R3_A218WsvURLBase = new string[] {""} ;
         P016R3_A214WsvCodigo = new long[1] ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         AV84AuxWsvServidor = "";
         AV78AuxWsvURLBase = "";
         AV82WsvDireccionDorraViaWeb = "";
         GXt_char3 = "";
         P016R4_A156EmpRuc = new string[] {""} ;
         P016R4_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         P016R5_A1411WLbStatus = new string[] {""} ;
         P016R5_A1409WLbCodigo = new long[1] ;
         P016R5_A1983WLbNombreApp = new string[] {""} ;
         P016R5_n1983WLbNombreApp = new bool[] {false} ;
         P016R5_A1864WLbEmailCorTxtNormal = new string[] {""} ;
         P016R5_n1864WLbEmailCorTxtNormal = new bool[] {false} ;
         P016R5_A1865WLbEmailCorBotao = new string[] {""} ;
         P016R5_n1865WLbEmailCorBotao = new bool[] {false} ;
         P016R5_A1866WLbEmailCorTxtBotao = new string[] {""} ;
         P016R5_n1866WLbEmailCorTxtBotao = new bool[] {false} ;
         P016R5_A1867WLbEmailCorFundo = new string[] {""} ;
         P016R5_n1867WLbEmailCorFundo = new bool[] {false} ;
         P016R5_A2198WLbEmailLinkLogo = new string[] {""} ;
         P016R5_n2198WLbEmailLinkLogo = new bool[] {false} ;
         P016R5_A1440WLbProtocolo = new short[1] ;
         P016R5_n1440WLbProtocolo = new bool[] {false} ;
         P016R5_A1412WLbAppDominio = new string[] {""} ;
         P016R5_A1441WLbDireccion = new string[] {""} ;
         P016R5_n1441WLbDireccion = new bool[] {false} ;
         P016R6_A1590WLbEmpCodigo = new long[1] ;
         P016R6_A1409WLbCodigo = new long[1] ;
         AV73AuxTituloEmail = "";
         P016R7_A193RepCodigo = new long[1] ;
         P016R7_A1870RepBucketName = new string[] {""} ;
         P016R7_n1870RepBucketName = new bool[] {false} ;
         P016R7_A1871RepPathNameStorage = new string[] {""} ;
         P016R7_n1871RepPathNameStorage = new bool[] {false} ;
         P016R7_A1872RepFilenameStorage = new string[] {""} ;
         P016R7_n1872RepFilenameStorage = new bool[] {false} ;
         P016R7_A194RepTipo = new short[1] ;
         A1870RepBucketName = "";
         A1871RepPathNameStorage = "";
         A1872RepFilenameStorage = "";
         AV92RepBucketName = "";
         AV93RepPathNameStorage = "";
         AV94RepFilenameStorage = "";
         // Each inner array lists the buffers of one cursor, in the same order as the cursor
         // definitions. The position of each buffer must match the buf index getResults writes for
         // that cursor; reordering either side would put columns into the wrong fields.
         pr_default = new DataStoreProvider(context, new pnuc523__default(),
            new Object[][] {
                new Object[] {
               P016R2_A1412WLbAppDominio, P016R2_A1411WLbStatus, P016R2_A1983WLbNombreApp, P016R2_n1983WLbNombreApp, P016R2_A1864WLbEmailCorTxtNormal, P016R2_n1864WLbEmailCorTxtNormal, P016R2_A1865WLbEmailCorBotao, P016R2_n1865WLbEmailCorBotao, P016R2_A1866WLbEmailCorTxtBotao, P016R2_n1866WLbEmailCorTxtBotao,
               P016R2_A1867WLbEmailCorFundo, P016R2_n1867WLbEmailCorFundo, P016R2_A1409WLbCodigo, P016R2_A2198WLbEmailLinkLogo, P016R2_n2198WLbEmailLinkLogo, P016R2_A1440WLbProtocolo, P016R2_n1440WLbProtocolo, P016R2_A1441WLbDireccion, P016R2_n1441WLbDireccion, P016R2_A1442WLbPorta,
               P016R2_n1442WLbPorta
               }
               , new Object[] {
               P016R3_A872WsvTipo, P016R3_n872WsvTipo, P016R3_A216WsvProtocolo, P016R3_A217WsvServidor, P016R3_A219WsvPorta, P016R3_n219WsvPorta, P016R3_A218WsvURLBase, P016R3_A214WsvCodigo
               }
               , new Object[] {
               P016R4_A156EmpRuc, P016R4_A1EmpCodigo
               }
               , new Object[] {
               P016R5_A1411WLbStatus, P016R5_A1409WLbCodigo, P016R5_A1983WLbNombreApp, P016R5_n1983WLbNombreApp, P016R5_A1864WLbEmailCorTxtNormal, P016R5_n1864WLbEmailCorTxtNormal, P016R5_A1865WLbEmailCorBotao, P016R5_n1865WLbEmailCorBotao, P016R5_A1866WLbEmailCorTxtBotao, P016R5_n1866WLbEmailCorTxtBotao,
               P016R5_A1867WLbEmailCorFundo, P016R5_n1867WLbEmailCorFundo, P016R5_A2198WLbEmailLinkLogo, P016R5_n2198WLbEmailLinkLogo, P016R5_A1440WLbProtocolo, P016R5_n1440WLbProtocolo, P016R5_A1412WLbAppDominio, P016R5_A1441WLbDireccion, P016R5_n1441WLbDireccion
               }
               , new Object[] {
               P016R6_A1590WLbEmpCodigo, P016R6_A1409WLbCodigo
               }
               , new Object[] {
               P016R7_A193RepCodigo, P016R7_A1870RepBucketName, P016R7_n1870RepBucketName, P016R7_A1871RepPathNameStorage, P016R7_n1871RepPathNameStorage, P016R7_A1872RepFilenameStorage, P016R7_n1872RepFilenameStorage, P016R7_A194RepTipo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV95WLbProtocolo ;
      private short A872WsvTipo ;
      private short A216WsvProtocolo ;
      private short AV83AuxWsvProtocolo ;
      private short AV86ini ;
      private short A194RepTipo ;
      private short A1440WLbProtocolo ;
      /// <summary>
      /// Error flag returned to the caller: 0 on success, 1 for an empty item list or a caught
      /// exception.
      /// </summary>
      private int AV25isErro ;
      private int AV103GXV1 ;
      private int AV104GXV2 ;
      private int AV105GXV3 ;
      private int A1442WLbPorta ;
      private int AV98WlbPorta ;
      private int A219WsvPorta ;
      private int AV85AuxWsvPorta ;
      private decimal GXt_decimal2 ;
      private long AV68EmpCodigo ;
      /// <summary>
      /// Number of table columns, used as the number of cells per body row.
      /// </summary>
      private long AV62QtdColunas ;
      /// <summary>
      /// Cells written so far in the current body row. Reset to 0 each time a row is closed.
      /// </summary>
      private long AV63QtdLinhas ;
      /// <summary>
      /// White-label code from the company link lookup. A value of 0 means no link was found.
      /// </summary>
      private long AV41WLbCodigo ;
      private long A1409WLbCodigo ;
      private long A214WsvCodigo ;
      private long A1EmpCodigo ;
      private long AV69AuxEmpCodigo ;
      private long A1590WLbEmpCodigo ;
      private long AV87WLbLogoRepCodigo ;
      private long A193RepCodigo ;
      private string AV65VersaoStr ;
      private string AV67EmpRuc ;
      private string scmdbuf ;
      private string GXt_char3 ;
      private string A156EmpRuc ;
      private bool AV70isMobile ;
      private bool AV71isEmailAlerta ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Shared stop flag checked after every subroutine call. When it is true, the callers unwind
      /// and cleanup runs.
      /// </summary>
      private bool returnInSub ;
      private bool AV47isBold ;
      private bool AV48isItalic ;
      /// <summary>
      /// True when the last cell closed a row, so the next cell has to open a new one.
      /// </summary>
      private bool AV60isFinalizouTr ;
      private bool AV75isLinhaTemLink ;
      /// <summary>
      /// Whether a white-label row was matched. It selects the palette, the table border style and
      /// the source of the application name.
      /// </summary>
      private bool AV19EncontrouWL ;
      private bool n1983WLbNombreApp ;
      private bool n1864WLbEmailCorTxtNormal ;
      private bool n1865WLbEmailCorBotao ;
      private bool n1866WLbEmailCorTxtBotao ;
      private bool n1867WLbEmailCorFundo ;
      private bool n2198WLbEmailLinkLogo ;
      private bool n1440WLbProtocolo ;
      private bool n1441WLbDireccion ;
      private bool n1442WLbPorta ;
      private bool n872WsvTipo ;
      private bool n219WsvPorta ;
      private bool n1870RepBucketName ;
      private bool n1871RepPathNameStorage ;
      private bool n1872RepFilenameStorage ;
      private string AV49Texto ;
      private string AV28Mensagem ;
      private string AV66TituloEmail ;
      private string AV31UrlAcessada ;
      private string AV20ErrorDsc ;
      private string AV74NomeAplicativo ;
      private string AV53Link ;
      private string AV52NOme ;
      private string AV56NomeColuna ;
      private string AV61NomeLinha ;
      private string AV76LinhaLink ;
      private string AV30SrcImagem ;
      private string AV8backgroundcolor ;
      private string AV15CorSeparador ;
      private string AV10bgButton ;
      private string AV16corTxtButton ;
      private string AV14corFonte ;
      private string AV77corTdTable ;
      private string AV13corBordaTabela ;
      private string AV11bgTabela ;
      private string AV43pUrlAcessada ;
      private string A1412WLbAppDominio ;
      private string A1411WLbStatus ;
      private string A1983WLbNombreApp ;
      private string A1864WLbEmailCorTxtNormal ;
      private string A1865WLbEmailCorBotao ;
      private string A1866WLbEmailCorTxtBotao ;
      private string A1867WLbEmailCorFundo ;
      private string A2198WLbEmailLinkLogo ;
      private string A1441WLbDireccion ;
      private string AV72WLbNombreApp ;
      private string AV39WLbEmailCorTxtNormal ;
      private string AV36WLbEmailCorBotao ;
      private string AV38WLbEmailCorTxtBotao ;
      private string AV37WLbEmailCorFundo ;
      private string AV100WLbEmailLinkLogo ;
      private string AV96WLbAppDominio ;
      private string AV97WlbDireccion ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string AV84AuxWsvServidor ;
      private string AV78AuxWsvURLBase ;
      private string AV82WsvDireccionDorraViaWeb ;
      private string AV73AuxTituloEmail ;
      private string A1870RepBucketName ;
      private string A1871RepPathNameStorage ;
      private string A1872RepFilenameStorage ;
      private string AV92RepBucketName ;
      private string AV93RepPathNameStorage ;
      private string AV94RepFilenameStorage ;
      private IGxDataStore dsDefault ;
      private string aP2_TituloEmail ;
      private IDataStoreProvider pr_default ;
      private string[] P016R2_A1412WLbAppDominio ;
      private string[] P016R2_A1411WLbStatus ;
      private string[] P016R2_A1983WLbNombreApp ;
      private bool[] P016R2_n1983WLbNombreApp ;
      private string[] P016R2_A1864WLbEmailCorTxtNormal ;
      private bool[] P016R2_n1864WLbEmailCorTxtNormal ;
      private string[] P016R2_A1865WLbEmailCorBotao ;
      private bool[] P016R2_n1865WLbEmailCorBotao ;
      private string[] P016R2_A1866WLbEmailCorTxtBotao ;
      private bool[] P016R2_n1866WLbEmailCorTxtBotao ;
      private string[] P016R2_A1867WLbEmailCorFundo ;
      private bool[] P016R2_n1867WLbEmailCorFundo ;
      private long[] P016R2_A1409WLbCodigo ;
      private string[] P016R2_A2198WLbEmailLinkLogo ;
      private bool[] P016R2_n2198WLbEmailLinkLogo ;
      private short[] P016R2_A1440WLbProtocolo ;
      private bool[] P016R2_n1440WLbProtocolo ;
      private string[] P016R2_A1441WLbDireccion ;
      private bool[] P016R2_n1441WLbDireccion ;
      private int[] P016R2_A1442WLbPorta ;
      private bool[] P016R2_n1442WLbPorta ;
      private short[] P016R3_A872WsvTipo ;
      private bool[] P016R3_n872WsvTipo ;
      private short[] P016R3_A216WsvProtocolo ;
      private string[] P016R3_A217WsvServidor ;
      private int[] P016R3_A219WsvPorta ;
      private bool[] P016R3_n219WsvPorta ;
      private string[] P016R3_A218WsvURLBase ;
      private long[] P016R3_A214WsvCodigo ;
      private string[] P016R4_A156EmpRuc ;
      private long[] P016R4_A1EmpCodigo ;
      private string[] P016R5_A1411WLbStatus ;
      private long[] P016R5_A1409WLbCodigo ;
      private string[] P016R5_A1983WLbNombreApp ;
      private bool[] P016R5_n1983WLbNombreApp ;
      private string[] P016R5_A1864WLbEmailCorTxtNormal ;
      private bool[] P016R5_n1864WLbEmailCorTxtNormal ;
      private string[] P016R5_A1865WLbEmailCorBotao ;
      private bool[] P016R5_n1865WLbEmailCorBotao ;
      private string[] P016R5_A1866WLbEmailCorTxtBotao ;
      private bool[] P016R5_n1866WLbEmailCorTxtBotao ;
      private string[] P016R5_A1867WLbEmailCorFundo ;
      private bool[] P016R5_n1867WLbEmailCorFundo ;
      private string[] P016R5_A2198WLbEmailLinkLogo ;
      private bool[] P016R5_n2198WLbEmailLinkLogo ;
      private short[] P016R5_A1440WLbProtocolo ;
      private bool[] P016R5_n1440WLbProtocolo ;
      private string[] P016R5_A1412WLbAppDominio ;
      private string[] P016R5_A1441WLbDireccion ;
      private bool[] P016R5_n1441WLbDireccion ;
      private long[] P016R6_A1590WLbEmpCodigo ;
      private long[] P016R6_A1409WLbCodigo ;
      private long[] P016R7_A193RepCodigo ;
      private string[] P016R7_A1870RepBucketName ;
      private bool[] P016R7_n1870RepBucketName ;
      private string[] P016R7_A1871RepPathNameStorage ;
      private bool[] P016R7_n1871RepPathNameStorage ;
      private string[] P016R7_A1872RepFilenameStorage ;
      private bool[] P016R7_n1872RepFilenameStorage ;
      private short[] P016R7_A194RepTipo ;
      private string aP7_Mensagem ;
      private int aP8_isErro ;
      private string aP9_ErrorDsc ;
      private GxHttpRequest AV24HttpRequest ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV50SDTDadosEmail ;
      /// <summary>
      /// Builder that every writer subroutine appends to in document order. Its text becomes
      /// Mensagem only at the end of a successful run.
      /// </summary>
      private SdtGxStrBuilder AV23HtmlEmail ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV51Item ;
      private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV55ItemTabelaColuna ;
      private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV59ItemTabelaLinhas ;
   }

   /// <summary>
   /// SQL and column mapping for the six cursors the procedure opens through pr_default. The cursor
   /// index used in execute, close and readNext is the position in these arrays.
   /// </summary>
   public class pnuc523__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one forward-only cursor per definition, in the same order as def, after making
      /// sure the definitions exist.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Built only on the first call, since def stays null until then.
       if ( def == null )
       {
          Object[] prmP016R2;
          // Parameter sizes must fit the compared columns. The domain is passed as a 255-character
          // Char, the RUC as 15 characters, and the codes as 10-digit decimals.
          prmP016R2 = new Object[] {
          new Parameter("@AV43pUrlAcessada",SqlDbType.Char,255,0)
          };
          Object[] prmP016R3;
          prmP016R3 = new Object[] {
          };
          Object[] prmP016R4;
          prmP016R4 = new Object[] {
          new Parameter("@EmpRuc",SqlDbType.Char,15,0)
          };
          Object[] prmP016R5;
          prmP016R5 = new Object[] {
          new Parameter("@AV41WLbCodigo",SqlDbType.Decimal,10,0)
          };
          Object[] prmP016R6;
          prmP016R6 = new Object[] {
          new Parameter("@AV69AuxEmp",SqlDbType.Decimal,10,0)
          };
          Object[] prmP016R7;
          prmP016R7 = new Object[] {
          new Parameter("@AV87WLbLog",SqlDbType.Decimal,10,0)
          };
          // In order: WLabel by domain, WebServico of type 1, EMPRESA by RUC, WLabel by code, the
          // company-to-white-label link table, and Repositorios by code. The WLabel queries return
          // only rows with status 'A'. Every query reads WITH (NOLOCK), which in SQL Server allows
          // reading uncommitted rows.
          def= new CursorDef[] {
              new CursorDef("P016R2", "SELECT [WLbAppDominio], [WLbStatus], [WLbNombreApp], [WLbEmailCorTxtNormal], [WLbEmailCorBotao], [WLbEmailCorTxtBotao], [WLbEmailCorFundo], [WLbCodigo], [WLbEmailLinkLogo], [WLbProtocolo], [WLbDireccion], [WLbPorta] FROM [WLabel] WITH (NOLOCK) WHERE [WLbAppDominio] = @AV43pUrlAcessada and [WLbStatus] = 'A' ORDER BY [WLbAppDominio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016R2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P016R3", "SELECT [WsvTipo], [WsvProtocolo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvCodigo] FROM [WebServico] WITH (NOLOCK) WHERE [WsvTipo] = 1 ORDER BY [WsvTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016R3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P016R4", "SELECT [EmpRuc], [EmpCodigo] FROM [EMPRESA] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016R4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P016R5", "SELECT [WLbStatus], [WLbCodigo], [WLbNombreApp], [WLbEmailCorTxtNormal], [WLbEmailCorBotao], [WLbEmailCorTxtBotao], [WLbEmailCorFundo], [WLbEmailLinkLogo], [WLbProtocolo], [WLbAppDominio], [WLbDireccion] FROM [WLabel] WITH (NOLOCK) WHERE [WLbCodigo] = @AV41WLbCodigo and [WLbStatus] = 'A' ORDER BY [WLbCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016R5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P016R6", "SELECT [WLbEmpCodigo], [WLbCodigo] FROM [WLabelXEmpresa] WITH (NOLOCK) WHERE [WLbEmpCodigo] = @AV69AuxEmp ORDER BY [WLbEmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016R6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P016R7", "SELECT [RepCodigo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepTipo] FROM [Repositorios] WITH (NOLOCK) WHERE [RepCodigo] = @AV87WLbLog ORDER BY [RepCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016R7,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of each buffer. Columns are
    /// numbered from 1 in SELECT order. A wasNull read follows each nullable column so that the
    /// matching n-prefixed buffer records whether the value was null.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // WLabel by domain: twelve columns into 21 buffers, in the same order as the P016R2
             // arrays in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 255);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 255);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 50);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 50);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 50);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((long[]) buf[12])[0] = rslt.getLong(8);
                ((string[]) buf[13])[0] = rslt.getString(9, 255);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((short[]) buf[15])[0] = rslt.getShort(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getString(11, 100);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((int[]) buf[19])[0] = rslt.getInt(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                return;
             // WebServico: type, protocol, server, port, URL base and code. Only the type and the
             // port carry a null flag.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 100);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 100);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                return;
             // EMPRESA: RUC and company code. Neither column has a null flag.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // WLabel by code: eleven columns into 19 buffers. The domain has no null flag.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 255);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 50);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 50);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 50);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 255);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((short[]) buf[14])[0] = rslt.getShort(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 255);
                ((string[]) buf[17])[0] = rslt.getString(11, 255);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                return;
             // Link table: company code and white-label code. S314 uses only the second.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Repositorios: code, bucket name, storage path, file name and type. The path is read
             // with a length of up to 1000 characters.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1000);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 100);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                return;
       }
    }

 }

}
