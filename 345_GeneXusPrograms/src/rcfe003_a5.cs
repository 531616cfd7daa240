/*
 * Checks whether the report has filled the current page and, if so, runs the page-break sequence.
 * pcfe018_a5 is asked for the total number of lines that fit, based on the report object, the font
 * size and the current line count. When the current count has reached that total, three report
 * procedures run with the shared report state, and the line counter is reset to zero before the
 * last of them. The report object, the new-page flag, the line count and the Gx_line, Gx_page and
 * Gx_out values are passed by reference through every call and copied back to the caller, so the
 * caller's page position reflects the break.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public class rcfe003_a5 : GXProcedure
   {
      /// <summary>
      /// Report cursor state (line, page, output) owned by the caller; this procedure updates it
      /// and hands it back.
      /// </summary>
      private int Gx_line ;
      private int Gx_page ;
      /// <summary>
      /// AV230linhas is the number of lines used so far; AV448TotalLinhas is the capacity reported
      /// by rcfe018_a5 for the current settings.
      /// </summary>
      private decimal AV230linhas ;
      private decimal AV448TotalLinhas ;
      private String Gx_out ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV446IsNovaPagina ;
      /// <summary>
      /// Receives an out value from rcfe013_a5 that this procedure never reads.
      /// </summary>
      private bool GXt_boolean1 ;
      private String AV447TamanhoFonte ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      public rcfe003_a5( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public rcfe003_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies all ref inputs into fields, runs the check, then writes every ref value back so the
      /// caller continues from the updated state.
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
         executePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute, but returns Gx_out as the method's value. Gx_out is taken from the
      /// aP9_Gx_out field, not from a parameter.
      /// </summary>
      public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                String aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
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
         executePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread in a new instance. The ref values written back
      /// right away come from this calling instance, not from the queued run.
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
         rcfe003_a5 objrcfe003_a5;
         objrcfe003_a5 = new rcfe003_a5();
         objrcfe003_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe003_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
         objrcfe003_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe003_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
         objrcfe003_a5.AV144isNegrito = aP4_isNegrito;
         objrcfe003_a5.AV446IsNovaPagina = aP5_IsNovaPagina;
         objrcfe003_a5.AV230linhas = aP6_linhas;
         objrcfe003_a5.Gx_line = aP7_Gx_line;
         objrcfe003_a5.Gx_page = aP8_Gx_page;
         objrcfe003_a5.Gx_out = aP9_Gx_out;
         objrcfe003_a5.context.SetSubmitInitialConfig(context);
         objrcfe003_a5.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe003_a5);
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe003_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Only AV448TotalLinhas and Gx_page can change here; the current line count is passed by
         // value.
         new rcfe018_a5(context ).execute( ref  AV295SDTRepImpresa,  false,  AV447TamanhoFonte,  AV230linhas,  0,  false, out  AV448TotalLinhas, ref  Gx_page) ;
         // Cleared first, so the flag is true on return only when a page break actually ran.
         AV446IsNovaPagina = false;
         // A page is full once the count reaches the total. With a total of 40, a count of 40
         // triggers a break and a count of 39 does not.
         if ( AV230linhas >= AV448TotalLinhas )
         {
            AV446IsNovaPagina = true;
            // Reset before the call even though it is an out argument; the value returned is
            // ignored.
            GXt_boolean1 = false;
            // rcfe013_a5 and rcfe017_a5 run before the counter is reset, so they still see the
            // full line count.
            new rcfe013_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false, out  GXt_boolean1) ;
            new rcfe017_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            // Zeroed before rcfe006_a5, so that call starts from an empty page.
            AV230linhas = 0;
            new rcfe006_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            // Set again because the callees receive the flag by ref and may have changed it; the
            // caller always sees true after a break.
            AV446IsNovaPagina = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Only the error code is reset; all other state comes from the caller through the ref
         // parameters.
         context.Gx_err = 0;
      }

   }

}
