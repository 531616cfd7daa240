/*
 * Decides whether a block of lines still fits on the current printed page. The current line count
 * plus the requested count gives a target line, rcfe018_a5 is asked for a total line figure for
 * the report data in the SDT, and the block is judged to fit when that total reaches the target.
 * The SDT and Gx_page travel by ref into rcfe018_a5 and can come back changed; the remaining ref
 * parameters are copied in and back out as they came.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class rcfe011_a5 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone instance with its own context; IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public rcfe011_a5( )
		{
			context = new GeneXus.Application.GxContext( ) ;

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);

		}

		public rcfe011_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every argument into fields, runs ExecutePrivate, then writes the ref and out
		/// values back from the same fields.
		/// </summary>
		public  void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							  decimal aP1_QtdLinhas ,
							  bool aP2_IsItemVazio ,
							  bool aP3_isCFEEntrada ,
							  bool aP4_isPreVisualizacao ,
							  string aP5_TamanhoFonte ,
							  bool aP6_isNegrito ,
							  ref bool aP7_IsNovaPagina ,
							  ref decimal aP8_linhas ,
							  ref int aP9_Gx_line ,
							  ref int aP10_Gx_page ,
							  ref string aP11_Gx_out ,
							  out bool aP12_IsVaiCaber )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV453QtdLinhas = aP1_QtdLinhas;
			this.AV455IsItemVazio = aP2_IsItemVazio;
			this.AV132isCFEEntrada = aP3_isCFEEntrada;
			this.AV145isPreVisualizacao = aP4_isPreVisualizacao;
			this.AV447TamanhoFonte = aP5_TamanhoFonte;
			this.AV144isNegrito = aP6_isNegrito;
			this.AV448IsNovaPagina = aP7_IsNovaPagina;
			this.AV230linhas = aP8_linhas;
			this.Gx_line = aP9_Gx_line;
			this.Gx_page = aP10_Gx_page;
			this.Gx_out = aP11_Gx_out;
			// Starts as false so the out value is defined even when the fit test does not pass.
			this.AV449IsVaiCaber = false ;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP7_IsNovaPagina=this.AV448IsNovaPagina;
			aP8_linhas=this.AV230linhas;
			aP9_Gx_line=this.Gx_line;
			aP10_Gx_page=this.Gx_page;
			aP11_Gx_out=this.Gx_out;
			aP12_IsVaiCaber=this.AV449IsVaiCaber;
		}

		/// <summary>
		/// Same call with the fit result as the return value instead of an out parameter.
		/// </summary>
		public bool executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								decimal aP1_QtdLinhas ,
								bool aP2_IsItemVazio ,
								bool aP3_isCFEEntrada ,
								bool aP4_isPreVisualizacao ,
								string aP5_TamanhoFonte ,
								bool aP6_isNegrito ,
								ref bool aP7_IsNovaPagina ,
								ref decimal aP8_linhas ,
								ref int aP9_Gx_line ,
								ref int aP10_Gx_page ,
								ref string aP11_Gx_out )
		{
			execute(ref aP0_SDTRepImpresa, aP1_QtdLinhas, aP2_IsItemVazio, aP3_isCFEEntrada, aP4_isPreVisualizacao, aP5_TamanhoFonte, aP6_isNegrito, ref aP7_IsNovaPagina, ref aP8_linhas, ref aP9_Gx_line, ref aP10_Gx_page, ref aP11_Gx_out, out aP12_IsVaiCaber);
			return AV449IsVaiCaber ;
		}

		/// <summary>
		/// Loads the fields like execute but runs through SubmitImpl instead of calling
		/// ExecutePrivate directly; the ref and out values are copied back from this instance's
		/// fields afterwards.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   decimal aP1_QtdLinhas ,
								   bool aP2_IsItemVazio ,
								   bool aP3_isCFEEntrada ,
								   bool aP4_isPreVisualizacao ,
								   string aP5_TamanhoFonte ,
								   bool aP6_isNegrito ,
								   ref bool aP7_IsNovaPagina ,
								   ref decimal aP8_linhas ,
								   ref int aP9_Gx_line ,
								   ref int aP10_Gx_page ,
								   ref string aP11_Gx_out ,
								   out bool aP12_IsVaiCaber )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV453QtdLinhas = aP1_QtdLinhas;
			this.AV455IsItemVazio = aP2_IsItemVazio;
			this.AV132isCFEEntrada = aP3_isCFEEntrada;
			this.AV145isPreVisualizacao = aP4_isPreVisualizacao;
			this.AV447TamanhoFonte = aP5_TamanhoFonte;
			this.AV144isNegrito = aP6_isNegrito;
			this.AV448IsNovaPagina = aP7_IsNovaPagina;
			this.AV230linhas = aP8_linhas;
			this.Gx_line = aP9_Gx_line;
			this.Gx_page = aP10_Gx_page;
			this.Gx_out = aP11_Gx_out;
			this.AV449IsVaiCaber = false ;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP7_IsNovaPagina=this.AV448IsNovaPagina;
			aP8_linhas=this.AV230linhas;
			aP9_Gx_line=this.Gx_line;
			aP10_Gx_page=this.Gx_page;
			aP11_Gx_out=this.Gx_out;
			aP12_IsVaiCaber=this.AV449IsVaiCaber;
		}

		protected override void ExecutePrivate( )
		{
			AV449IsVaiCaber = false;
			AV454QtdLinhas2 = AV453QtdLinhas;
			// Target line: with 40 lines already used and 5 requested, AV456LinhasAux is 45.
			AV456LinhasAux = AV230linhas+AV454QtdLinhas2;
			// rcfe018_a5 receives the target and the requested count, with false as its sixth
			// argument, and returns AV451TotalLinhas; Gx_page is passed by ref so any change made
			// there reaches the caller.
			new GeneXus.Programs.rcfe018_a5(context ).execute( ref  AV295SDTRepImpresa, AV455IsItemVazio, AV447TamanhoFonte, AV456LinhasAux, AV454QtdLinhas2, false, out  AV451TotalLinhas, ref  Gx_page) ;
			// With a target of 45, a returned total of 50 or exactly 45 means the block fits; 44
			// leaves IsVaiCaber false.
			if ( AV451TotalLinhas >= AV456LinhasAux )
			{
				AV449IsVaiCaber = true;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context through the
		/// parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Nothing to prepare: all working values come from execute or executeSubmit.
		/// </summary>
		public override void initialize( )
		{
		}

		private int Gx_line ;
		private decimal AV453QtdLinhas ;
		private decimal AV230linhas ;
		private decimal AV454QtdLinhas2 ;
		private decimal AV456LinhasAux ;
		private decimal AV451TotalLinhas ;
		private string Gx_out ;
		private bool AV455IsItemVazio ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV448IsNovaPagina ;
		private bool AV449IsVaiCaber ;
		private string AV447TamanhoFonte ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP7_IsNovaPagina ;
		private decimal aP8_linhas ;
		private int aP9_Gx_line ;
		private int aP10_Gx_page ;
		private string aP11_Gx_out ;
		private bool aP12_IsVaiCaber ;
	}

}
