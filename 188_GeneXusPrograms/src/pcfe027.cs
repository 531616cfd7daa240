/*
 * Splits a text into lines no longer than a given width and returns them with a line count.
 * executePrivate rejects widths above 1000 and returns a short text as a single line. Otherwise it
 * repeatedly takes a window of width characters from the current position, prefers to break at the
 * last space in that window, and advances past the piece taken. Each piece is trimmed and added at
 * position AV12Linhas. The loop stops once the remaining characters fit in one width, and that
 * remainder becomes the last line.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pcfe027 : GXProcedure
   {
      public pcfe027( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Accepts extra remoteHandle and jContext arguments but uses neither, delegating to the
      /// context-only constructor.
      /// </summary>
      public pcfe027( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public pcfe027( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out collection is created fresh before the run, so each call returns its own list. On
      /// a rejected width the list comes back empty with a count of 0.
      /// </summary>
      public void execute( string aP0_Texto ,
                           short aP1_LarguraMax ,
                           out short aP2_Linhas ,
                           out GxSimpleCollection<String> aP3_Textos )
      {
         this.AV9Texto = aP0_Texto;
         this.AV13LarguraMax = aP1_LarguraMax;
         this.AV12Linhas = 0 ;
         this.AV14Textos = new GxSimpleCollection<String>() ;
         initialize();
         executePrivate();
         aP2_Linhas=this.AV12Linhas;
         aP3_Textos=this.AV14Textos;
      }

      public GxSimpleCollection<String> executeUdp( string aP0_Texto ,
                                                     short aP1_LarguraMax ,
                                                     out short aP2_Linhas )
      {
         execute(aP0_Texto, aP1_LarguraMax, out aP2_Linhas, out aP3_Textos);
         return AV14Textos ;
      }

      public void executeSubmit( string aP0_Texto ,
                                 short aP1_LarguraMax ,
                                 out short aP2_Linhas ,
                                 out GxSimpleCollection<String> aP3_Textos )
      {
         pcfe027 objpcfe027;
         objpcfe027 = new pcfe027();
         objpcfe027.AV9Texto = aP0_Texto;
         objpcfe027.AV13LarguraMax = aP1_LarguraMax;
         objpcfe027.AV12Linhas = 0 ;
         objpcfe027.AV14Textos = new GxSimpleCollection<String>() ;
         objpcfe027.context.SetSubmitInitialConfig(context);
         objpcfe027.initialize();
         // The work runs later on the thread pool. The out values are read at once from this
         // instance's fields, not from the queued instance.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe027);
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
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV14Textos.Clear();
         AV12Linhas = 0;
         // Widths above 1000 add an error to GX_msglist and return with no lines. In that case
         // cleanup runs before the early return.
         if ( AV13LarguraMax > 1000 )
         {
            GX_msglist.addItem("A largura máxima não pode ser maior que 1000 caracteres!");
            cleanup();
            if (true) return;
         }
         AV18TextoSemQuebras = AV9Texto;
         AV8TamanhoTexto = StringUtil.Len( AV18TextoSemQuebras);
         AV12Linhas = 1;
         // Text whose length is at most the width, including empty text, becomes one line at
         // position 1, and the count stays 1.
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
            AV11textAux = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV13LarguraMax);
            AV19NovaLinha = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 13), 1));
            AV20Recuo = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 10), 1));
            // Only when the window holds both a carriage return and a line feed are both turned
            // into spaces and the window cut at the carriage return's position. This makes the
            // break fall at or before that line end. A window with only one of the two is left as
            // it is.
            if ( ( AV19NovaLinha != 0 ) && ( AV20Recuo != 0 ) )
            {
               AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 10), " ");
               AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 13), " ");
               AV11textAux = StringUtil.Substring( AV11textAux, 1, AV19NovaLinha);
            }
            // The space is searched from the end of the window. With no space, the whole window is
            // taken and the position advances by the full width, so long words are cut. With a
            // space, the piece includes that space, which Trim then removes.
            AV10UltEspaco = StringUtil.StringSearchRev( AV11textAux, " ", -1);
            if ( AV10UltEspaco == 0 )
            {
               AV11textAux = StringUtil.Substring( AV11textAux, 1, AV13LarguraMax);
               AV10UltEspaco = AV13LarguraMax;
            }
            else
            {
               AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV10UltEspaco));
            }
            AV15UltimoCaracter = (long)(AV15UltimoCaracter+AV10UltEspaco);
            AV14Textos.Add(StringUtil.Trim( AV11textAux), AV12Linhas);
            // Remaining count = length − next position + 1. Once it fits in the width, the rest is
            // added as the final line without any further break search.
            AV17CharsRestante = (short)(AV8TamanhoTexto-AV15UltimoCaracter+1);
            if ( AV17CharsRestante <= AV13LarguraMax )
            {
               AV16textRestante = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV17CharsRestante);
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV18TextoSemQuebras = "";
         AV11textAux = "";
         AV16textRestante = "";
         Gx_err = 0;
      }

      private short AV13LarguraMax ;
      private short AV12Linhas ;
      private short AV19NovaLinha ;
      private short AV20Recuo ;
      private short AV17CharsRestante ;
      private int AV8TamanhoTexto ;
      private long AV15UltimoCaracter ;
      private long AV10UltEspaco ;
      private string AV9Texto ;
      private string AV18TextoSemQuebras ;
      private string AV11textAux ;
      private string AV16textRestante ;
      private short aP2_Linhas ;
      private GxSimpleCollection<String> aP3_Textos ;
      private GxSimpleCollection<String> AV14Textos ;
   }

}
