/*
 * Checks whether the current line count has reached the page's line total, which rcfe018_folha
 * computes. If it has, the procedure runs rcfe013_folha, rcfe017_folha and rcfe006_folha in that
 * order, resetting the count to zero before the last one. The report object, line count, Gx_line,
 * Gx_page and Gx_out are passed by reference through these calls, so changes made by the called
 * procedures flow back to the caller. IsNovaPagina comes back true only when that sequence ran.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Uses no data store or cursors; initialize only clears the context error code.
	/// </summary>
	public class rcfe003_folha : GXProcedure
	{
		public rcfe003_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe003_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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

		public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  bool aP1_isCFEEntrada ,
								  bool aP2_isPreVisualizacao ,
								  string aP3_TamanhoFonte ,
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
			// Gx_out is not a parameter of executeUdp, so it takes the private field aP9_Gx_out,
			// and its final value is what this method returns.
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
		/// Queues a new instance on the thread pool and returns immediately; the ref arguments are
		/// assigned from this instance's fields, not from the queued one.
		/// </summary>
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
			rcfe003_folha objrcfe003_folha;
			objrcfe003_folha = new rcfe003_folha();
			objrcfe003_folha.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe003_folha.AV132isCFEEntrada = aP1_isCFEEntrada;
			objrcfe003_folha.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe003_folha.AV447TamanhoFonte = aP3_TamanhoFonte;
			objrcfe003_folha.AV144isNegrito = aP4_isNegrito;
			objrcfe003_folha.AV446IsNovaPagina = aP5_IsNovaPagina;
			objrcfe003_folha.AV230linhas = aP6_linhas;
			objrcfe003_folha.Gx_line = aP7_Gx_line;
			objrcfe003_folha.Gx_page = aP8_Gx_page;
			objrcfe003_folha.Gx_out = aP9_Gx_out;
			objrcfe003_folha.context.SetSubmitInitialConfig(context);
			objrcfe003_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe003_folha);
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
				((rcfe003_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The false and 0 arguments are fixed; the page's line total comes back in
			// AV448TotalLinhas, and Gx_page may be changed by reference.
			new rcfe018_folha(context ).execute( ref  AV295SDTRepImpresa,  false,  AV447TamanhoFonte,  AV230linhas,  0, out  AV448TotalLinhas, ref  Gx_page) ;
			AV446IsNovaPagina = false;
			// For example, with 60 lines used and a total of 58, the page break sequence runs;
			// with 40 lines it is skipped and IsNovaPagina returns false.
			if ( AV230linhas >= AV448TotalLinhas )
			{
				// Set true before the calls because each of them receives the flag by reference.
				AV446IsNovaPagina = true;
				new rcfe013_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false) ;
				new rcfe017_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// The count is cleared between rcfe017_folha and rcfe006_folha, so rcfe006_folha
				// starts from zero lines.
				AV230linhas = 0;
				new rcfe006_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// Set true again because the calls above receive the flag by reference and could
				// have changed it.
				AV446IsNovaPagina = true;
			}
			cleanup();
		}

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
			context.Gx_err = 0;
		}

		private String Gx_out;
		private bool AV132isCFEEntrada;
		private bool AV145isPreVisualizacao;
		private bool AV144isNegrito;
		private bool AV446IsNovaPagina;
		private int Gx_line;
		private int Gx_page;
		private decimal AV230linhas;
		private decimal AV448TotalLinhas;
		private String AV447TamanhoFonte;
		private SdtSDTRepImpresa AV295SDTRepImpresa;
		private SdtSDTRepImpresa aP0_SDTRepImpresa;
		private bool aP5_IsNovaPagina;
		private decimal aP6_linhas;
		private int aP7_Gx_line;
		private int aP8_Gx_page;
		private String aP9_Gx_out;
	}

}
