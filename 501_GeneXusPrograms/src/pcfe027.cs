/*
 * Splits a text into lines of at most a given width, breaking at the last space inside each
 * window, and returns the pieces with their count. execute or executeSubmit stores the text and
 * width, ExecutePrivate fills AV14Textos and AV12Linhas, and the out parameters are copied from
 * those fields afterwards. executeUdp returns the pieces directly.
 */
namespace GeneXus.Programs
{
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus;
   using System;
   using System.Web;
   using System.Xml.Serialization;

   public class pcfe027 : GeneXus.Procedure.GXProcedure
   {
      public pcfe027( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe027( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         ExecutePrivate();
         aP2_Linhas=this.AV12Linhas;
         aP3_Textos=this.AV14Textos;
      }

      /// <summary>
      /// Returns the pieces and passes the line count out through aP2_Linhas.
      /// </summary>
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
         this.AV9Texto = aP0_Texto;
         this.AV13LarguraMax = aP1_LarguraMax;
         this.AV12Linhas = 0 ;
         this.AV14Textos = new GxSimpleCollection<String>() ;
         SubmitImpl();
         aP2_Linhas=this.AV12Linhas;
         aP3_Textos=this.AV14Textos;
      }

      /// <summary>
      /// Example: "abc def ghi" with width 5. The window "abc d" has its last space at 4, giving
      /// the line "abc" and moving the start to 5. The window "def g" gives "def" and moves the
      /// start to 9. The 3 remaining characters fit, so the final line is "ghi", and the result is
      /// three lines.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV14Textos.Clear();
         AV12Linhas = 0;
         // A width above 1000 adds a message and returns an empty collection with 0 lines.
         if ( (AV13LarguraMax > 1000) )
         {
            GX_msglist.addItem("A largura máxima não pode ser maior que 1000 caracteres!");
            cleanup();
            if (true) return;
         }
         AV18TextoSemQuebras = AV9Texto;
         AV8TamanhoTexto = (int)(StringUtil.Len( AV18TextoSemQuebras));
         AV12Linhas = 1;
         // A text that fits within the width is returned as a single unchanged line.
         if ( (AV8TamanhoTexto <= AV13LarguraMax) )
         {
            AV14Textos.Add(AV18TextoSemQuebras, AV12Linhas);
            cleanup();
            if (true) return;
         }
         AV11textAux = AV18TextoSemQuebras;
         AV15UltimoCaracter = 1;
         while ( true )
         {
            // Takes a window of up to the width, starting at the 1-based position just after the
            // previous piece.
            AV11textAux = StringUtil.Substring( AV18TextoSemQuebras, (int)(AV15UltimoCaracter), AV13LarguraMax);
            AV19NovaLinha = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 13), 1));
            AV20Recuo = (short)(StringUtil.StringSearch( AV11textAux, StringUtil.Chr( 10), 1));
            // When the window contains both CR and LF, both become spaces and the window is cut at
            // the CR position, so the break can fall at the line end.
            if ( (AV19NovaLinha != 0) && (AV20Recuo != 0) )
            {
               AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 10), " ");
               AV11textAux = StringUtil.StringReplace( AV11textAux, StringUtil.Chr( 13), " ");
               AV11textAux = StringUtil.Substring( AV11textAux, 1, AV19NovaLinha);
            }
            // The position of the last space, searched from the end, is both the length of the
            // piece and the distance the start moves forward. A window without a space is cut at
            // the full width.
            AV10UltEspaco = StringUtil.StringSearchRev( AV11textAux, " ", -1);
            if ( (AV10UltEspaco == 0) )
            {
               AV11textAux = StringUtil.Substring( AV11textAux, 1, AV13LarguraMax);
               AV10UltEspaco = AV13LarguraMax;
            }
            else
            {
               AV11textAux = StringUtil.Substring( AV11textAux, 1, (int)(AV10UltEspaco));
            }
            AV15UltimoCaracter = (long)(AV15UltimoCaracter+AV10UltEspaco);
            // Trimming drops the space the line broke on.
            AV14Textos.Add(StringUtil.Trim( AV11textAux), AV12Linhas);
            // Counts the characters left from the new start. Once they fit within the width, they
            // become the last line and the procedure ends.
            AV17CharsRestante = (short)(AV8TamanhoTexto-AV15UltimoCaracter+1);
            if ( (AV17CharsRestante <= AV13LarguraMax) )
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
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14Textos = new GxSimpleCollection<string>();
         AV18TextoSemQuebras = "";
         AV11textAux = "";
         AV16textRestante = "";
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
