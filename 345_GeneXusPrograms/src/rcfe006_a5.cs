/*
 * Runs three report procedures in a fixed order on one shared context: rcfe005_a5, then
 * rcfe002_a5, then rcfe004_a5. The report object, new-page flag, line counter, current line, page
 * number and output target are all passed by reference. Each procedure therefore continues from
 * the state the previous one left, and the final state is handed back to the caller. The entry
 * methods only copy these values between parameters and fields around that sequence.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcfe006_a5 : GXProcedure
	{
		/* parameterless constructor */
		public rcfe006_a5( )
		{
			// Creates its own context; IsMain is true, so cleanup closes the connections
			// afterwards.
			context = new GxContext( );
      	DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
	}

		public rcfe006_a5( IGxContext context )
		{
			// Reuses the caller's context, so connections and the report output are shared; IsMain
			// is false, so they stay open.
			this.context = context;
			IsMain = false;
		}
	public void release( )
	{
	}
	/// <summary>
	/// The ref values reach executePrivate through fields, and after all three procedures have run,
	/// the updated values are written back to the caller.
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
	/// Works like execute but takes no output-target parameter. Gx_out starts from the aP9_Gx_out
	/// field, and its final value is returned as the result.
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
	/// Queues a new instance on the thread pool and returns at once; the ref values written back
	/// come from this instance, not from the queued one.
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
      rcfe006_a5 objrcfe006_a5;
      objrcfe006_a5 = new rcfe006_a5();
      objrcfe006_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
      objrcfe006_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
      objrcfe006_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
      objrcfe006_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
      objrcfe006_a5.AV144isNegrito = aP4_isNegrito;
      objrcfe006_a5.AV446IsNovaPagina = aP5_IsNovaPagina;
      objrcfe006_a5.AV230linhas = aP6_linhas;
      objrcfe006_a5.Gx_line = aP7_Gx_line;
      objrcfe006_a5.Gx_page = aP8_Gx_page;
      objrcfe006_a5.Gx_out = aP9_Gx_out;
      objrcfe006_a5.context.SetSubmitInitialConfig(context);
      objrcfe006_a5.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe006_a5);
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP5_IsNovaPagina=this.AV446IsNovaPagina;
      aP6_linhas=this.AV230linhas;
      aP7_Gx_line=this.Gx_line;
      aP8_Gx_page=this.Gx_page;
      aP9_Gx_out=this.Gx_out;
   }

   /// <summary>
   /// Any exception from the queued run is logged under "Design" and then rethrown.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         rcfe006_a5 obj;
         obj = (rcfe006_a5) stateInfo;
         obj.executePrivate();
      }
      catch (Exception e)
      {
         GXUtil.SaveToEventLog("Design", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The order matters, because each call takes over the line and page counters and the
      // new-page flag that the previous call left.
      new rcfe005_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
      new rcfe002_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
      new rcfe004_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
      cleanup();
   }

   /// <summary>
   /// No data stores are committed here; this only closes connections when this instance owns the
   /// context.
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
   /// Only clears the error flag, because this procedure opens no cursors of its own.
   /// </summary>
   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   decimal AV230linhas ;
   String Gx_out ;
   bool AV132isCFEEntrada ;
   bool AV145isPreVisualizacao ;
   bool AV144isNegrito ;
   bool AV446IsNovaPagina ;
   String AV447TamanhoFonte ;
   SdtSDTRepImpresa AV295SDTRepImpresa ;
   int Gx_line ;
   int Gx_page ;
   SdtSDTRepImpresa aP0_SDTRepImpresa ;
   bool aP5_IsNovaPagina ;
   decimal aP6_linhas ;
   int aP7_Gx_line ;
   int aP8_Gx_page ;
   String aP9_Gx_out ;
}
}
