/*
 * Splits a text into lines no wider than a given maximum, breaking after the last space that fits
 * in each window and cutting mid-word when a window has none. execute stores the text and width in
 * fields, resets working state through initialize and runs executePrivate, then copies the line
 * count and the collection of lines back out. executeUdp returns the collection directly, and
 * executeSubmit queues the same work for a fresh instance on a thread-pool thread. Each return
 * path of executePrivate calls cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class pcfe027 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and IsMain lets
      /// cleanup close that context's connections.
      /// </summary>
      public pcfe027( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves that context's connections
      /// open.
      /// </summary>
      public pcfe027( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Texto ,
                           short aP1_LarguraMax ,
                           out short aP2_Linhas ,
                           out IGxCollection aP3_Textos )
      {
         this.AV9Texto = aP0_Texto;
         this.AV13LarguraMax = aP1_LarguraMax;
         this.AV12Linhas = 0 ;
         this.AV14Textos = new GxSimpleCollection();
         initialize();
         executePrivate();
         aP2_Linhas=this.AV12Linhas;
         aP3_Textos=this.AV14Textos;
      }

      public IGxCollection executeUdp( string aP0_Texto ,
                                       short aP1_LarguraMax ,
                                       out short aP2_Linhas )
      {
         // Uses the private aP3_Textos field as the out target; the collection returned is the
         // same AV14Textos instance.
         execute(aP0_Texto, aP1_LarguraMax, out aP2_Linhas, out aP3_Textos);
         return AV14Textos ;
      }

      public void executeSubmit( string aP0_Texto ,
                                 short aP1_LarguraMax ,
                                 out short aP2_Linhas ,
                                 out IGxCollection aP3_Textos )
      {
         pcfe027 objpcfe027;
         objpcfe027 = new pcfe027();
         objpcfe027.AV9Texto = aP0_Texto;
         objpcfe027.AV13LarguraMax = aP1_LarguraMax;
         objpcfe027.AV12Linhas = 0 ;
         objpcfe027.AV14Textos = new GxSimpleCollection();
         objpcfe027.context.SetSubmitInitialConfig(context);
         objpcfe027.initialize();
         // The queued instance has its own fields and a context configured from this one, and
         // executePrivateCatch receives it as stateInfo.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe027);
         aP2_Linhas=this.AV12Linhas;
         aP3_Textos=this.AV14Textos;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe027)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log before rethrowing it.
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV14Textos.Clear();
         AV12Linhas = 0;
         // Widths above 1000 add a message and stop, leaving zero lines and an empty collection.
         if ( AV13LarguraMax > 1000 )
         {
            GX_msglist.addItem("A largura máxima não pode ser maior que 1000 caracteres!");
            cleanup();
            if (true) return;
         }
         AV18TextoSemQuebras = AV9Texto;
         AV8TamanhoTexto = StringUtil.Len( AV18TextoSemQuebras);
         AV12Linhas = 1;
         if ( AV8TamanhoTexto <= AV13LarguraMax )
         {
            AV14Textos.Add(AV18TextoSemQuebras, AV12Linhas);
            cleanup();
            if (true) return;
         }
         AV11textAux = AV18TextoSemQuebras;
         AV15UltimoCaracter = 1;
         while ( true )
         {
            AV11textAux = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), (int)(AV13LarguraMax));
            AV19NovaLinha = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 13), 1));
            AV20Recuo = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 10), 1));
            // Only when the window holds both CR and LF are they turned into spaces and the window
            // cut at the CR position, so the space search below ends the line at that break.
            if ( (AV19NovaLinha != 0) && (AV20Recuo != 0) )
            {
               AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 10), " ");
               AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 13), " ");
               AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV19NovaLinha));
            }
            AV10UltEspaco = StringUtil.StringSearchRev( AV11textAux, " ", -1);
            // With no space in the window, the line is cut mid-word at the full width and the
            // start advances by that width.
            if ( AV10UltEspaco == 0 )
            {
               AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV13LarguraMax));
               AV10UltEspaco = AV13LarguraMax;
            }
            else
            {
               // Keeps the text up to and including the last space; the trim below removes it.
               AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV10UltEspaco));
            }
            AV15UltimoCaracter = AV15UltimoCaracter+AV10UltEspaco;
            AV14Textos.Add(StringUtil.Trim( AV11textAux), AV12Linhas);
            // Counts the characters from the next start to the end of the text; once they fit the
            // width, they form the last line and the loop ends.
            AV17CharsRestante = (short)(AV8TamanhoTexto-AV15UltimoCaracter+1);
            if ( AV17CharsRestante <= AV13LarguraMax )
            {
               AV16textRestante = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), (int)(AV17CharsRestante));
               AV12Linhas = (short)(AV12Linhas+1);
               AV14Textos.Add(StringUtil.Trim( AV16textRestante), AV12Linhas);
               cleanup();
               if (true) return;
            }
            AV12Linhas = (short)(AV12Linhas+1);
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs on every call, after the connections are closed for standalone instances.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the working strings and the context error code before each run.
         AV18TextoSemQuebras = "";
         AV11textAux = "";
         AV16textRestante = "";
         context.Gx_err = 0;
      }

      private short AV13LarguraMax ;
      private short AV12Linhas ;
      private short AV19NovaLinha ;
      private short AV20Recuo ;
      private short AV17CharsRestante ;
      private int AV8TamanhoTexto ;
      /// <summary>
      /// 1-based start of the next line within AV18TextoSemQuebras.
      /// </summary>
      private long AV15UltimoCaracter ;
      /// <summary>
      /// Where the current line ends inside its window: the last space, or the full width when
      /// there is no space.
      /// </summary>
      private long AV10UltEspaco ;
      private string AV9Texto ;
      private string AV18TextoSemQuebras ;
      private string AV11textAux ;
      private string AV16textRestante ;
      private short aP2_Linhas ;
      private IGxCollection aP3_Textos ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV14Textos ;
   }

}
