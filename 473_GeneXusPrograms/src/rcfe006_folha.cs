/*
 * Runs three page-section procedures in a fixed order: rcfe005_folha, then rcfe002_folha, then
 * rcfe004_folha. They share one report state: the print data, the entry and preview flags, the
 * font size and bold setting, the new-page flag, the line counter, and the current line, page and
 * output. execute copies its arguments into fields, runs the chain synchronously and copies the
 * updated state back to the caller's ref arguments, so the caller can keep printing where these
 * sections stopped. executeSubmit instead queues a separate instance on the thread pool. cleanup
 * closes connections only when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Cursors;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Filters;
using GeneXus.Midpoint;
using GeneXus.Printer;
using GeneXus.Printer.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class rcfe006_folha : GXWinProcedure
	{
		/// <summary>
		/// Current vertical print position and page number, passed by ref through each section so
		/// the next one continues at the same spot.
		/// </summary>
		private int Gx_line ;
		private int Gx_page ;
		private decimal AV230linhas ;
		private string Gx_out ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV446IsNovaPagina ;
		private string AV447TamanhoFonte ;

		/// <summary>
		/// These fields share names with the execute parameters; inside this class only aP9_Gx_out
		/// is used, as the output-string argument in executeUdp.
		/// </summary>
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;

		/// <summary>
		/// This constructor and the parameterless one build a fresh context with its data stores,
		/// so IsMain is true and cleanup will close its connections.
		/// </summary>
		public rcfe006_folha( int hnd ,
							  com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
			this.IsMain = true;
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public rcfe006_folha( ) 
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public rcfe006_folha( IGxContext context )
			 :base( -1 , null )
		{
			this.context = context ;
			IsMain = false ;
		}

		public rcfe006_folha( IGxContext context ,
							  int hnd ,
							  com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 bool aP1_isCFEEntrada ,
							 bool aP2_isPreVisualizacao ,
							 string aP3_TamanhoFonte ,
							 bool aP4_isNegrito ,
							 ref bool aP5_IsNovaPagina ,
							 ref decimal aP6_linhas ,
							 ref int aP7_Gx_line ,
							 ref int aP8_Gx_page ,
							 ref string aP9_Gx_out )
		{
			// Arguments go into fields because executePrivate and the sections work on fields; the
			// ref values are copied back after the run so the caller sees the advanced line, page
			// and counters.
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

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  bool aP1_isCFEEntrada ,
								  bool aP2_isPreVisualizacao ,
								  string aP3_TamanhoFonte ,
								  bool aP4_isNegrito ,
								  ref bool aP5_IsNovaPagina ,
								  ref decimal aP6_linhas ,
								  ref int aP7_Gx_line ,
								  ref int aP8_Gx_page )
		{
			// This overload has no output-string parameter, so the field aP9_Gx_out fills that
			// slot and the resulting Gx_out is returned.
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   string aP3_TamanhoFonte ,
								   bool aP4_isNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref string aP9_Gx_out )
		{
			// Works on a separate instance whose context is seeded from this one by
			// SetSubmitInitialConfig, and runs it on a pool thread without waiting for it.
			rcfe006_folha objrcfe006_folha;
			objrcfe006_folha = new rcfe006_folha();
			objrcfe006_folha.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe006_folha.AV132isCFEEntrada = aP1_isCFEEntrada;
			objrcfe006_folha.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe006_folha.AV447TamanhoFonte = aP3_TamanhoFonte;
			objrcfe006_folha.AV144isNegrito = aP4_isNegrito;
			objrcfe006_folha.AV446IsNovaPagina = aP5_IsNovaPagina;
			objrcfe006_folha.AV230linhas = aP6_linhas;
			objrcfe006_folha.Gx_line = aP7_Gx_line;
			objrcfe006_folha.Gx_page = aP8_Gx_page;
			objrcfe006_folha.Gx_out = aP9_Gx_out;
			objrcfe006_folha.context.SetSubmitInitialConfig(context);
			objrcfe006_folha.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch ) ), objrcfe006_folha);
			// The ref arguments are set from this instance's fields, not from the queued copy, and
			// the method does not wait for the queued work.
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV446IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe006_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors on the pool thread are written to the event log and rethrown, since no
				// caller is waiting to catch them.
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw (e);
			}
		}

		private void executePrivate( )
		{
			// The call order decides where each section lands, because each call gets the line,
			// page, counter and new-page flag left by the one before. cleanup is reached only if
			// all three return without throwing.
			new rcfe005_folha(context).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			new rcfe002_folha(context).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			new rcfe004_folha(context).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes connections only for an instance that owns its context, then calls
		/// exitApplication; executePrivate calls this at the end of each run.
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

		public override void initialize( )
		{
			// Resets the context's error code before each run.
			context.Gx_err = 0 ;
		}

	}

}
