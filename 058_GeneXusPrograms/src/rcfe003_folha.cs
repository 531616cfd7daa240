/*
 * Decides whether the current printed content needs a page break by comparing the caller's running
 * line count with a limit that rcfe018_folha returns. When the limit is reached, it calls
 * rcfe013_folha, rcfe017_folha and rcfe006_folha in turn, passing all print state by reference. It
 * sets the line count to zero between the second and third calls. The report data, new-page flag,
 * line count, printer line, page and output are copied in before the work and copied back out
 * afterwards, so a caller's state moves through this step and continues.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class rcfe003_folha : GXProcedure
   {
      /// <summary>
      /// Caller's running line count. It is compared with the limit and set to zero after a page
      /// break.
      /// </summary>
      private decimal AV230linhas;
      /// <summary>
      /// Limit returned by rcfe018_folha for the current report data and line count.
      /// </summary>
      private decimal AV448TotalLinhas;
      private bool AV132isCFEEntrada;
      private bool AV145isPreVisualizacao;
      private bool AV144isNegrito;
      /// <summary>
      /// Result flag returned to the caller. It is false when no break happened and true after the
      /// break sequence.
      /// </summary>
      private bool AV446IsNovaPagina;
      private string AV447TamanhoFonte;
      private SdtSDTRepImpresa AV295SDTRepImpresa;

      private SdtSDTRepImpresa aP0_SDTRepImpresa;
      private bool aP5_IsNovaPagina;
      private decimal aP6_linhas;
      private Int32 aP7_Gx_line;
      private Int32 aP8_Gx_page;
      private String aP9_Gx_out;

      /// <summary>
      /// A standalone run creates its own context and loads the data stores. IsMain is set so
      /// cleanup also closes the connections.
      /// </summary>
      public rcfe003_folha( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public rcfe003_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Copies every argument into fields, runs the break check, then writes the ref values back.
      /// Later steps therefore see the updated line, page and flag.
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
                           ref String aP9_Gx_out )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV447TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV446IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same as execute but returns the output value instead of taking it as a parameter.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                String aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work runs through SubmitImpl instead of
      /// calling ExecutePrivate directly.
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
                                 ref String aP9_Gx_out )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV447TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV446IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         // The fixed false and 0 arguments are passed to rcfe018_folha unchanged, together with
         // the current line count.
         new rcfe018_folha(context ).execute( ref  AV295SDTRepImpresa,  false,  AV447TamanhoFonte,  AV230linhas,  0, out  AV448TotalLinhas, ref Gx_page) ;
         AV446IsNovaPagina = false;
         // The flag is reset first so that the no-break path returns false. For example, with 40
         // lines against a limit of 40 the break runs, while with 39 lines it is skipped.
         if ( AV230linhas >= AV448TotalLinhas )
         {
            AV446IsNovaPagina = true;
            new rcfe013_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false) ;
            new rcfe017_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            // The count is cleared only after the first two calls have used the old value, so
            // rcfe006_folha starts from zero.
            AV230linhas = 0;
            new rcfe006_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            // Set again because rcfe006_folha receives the flag by reference and could change it.
            // The caller always sees true after a break.
            AV446IsNovaPagina = true;
         }
         cleanup( );
      }

      /// <summary>
      /// Releases cursors, closes connections only when this instance owns its context, then exits.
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

      public override void initialize( )
      {
      }

   }

}
