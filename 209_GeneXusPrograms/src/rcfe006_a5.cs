/*
 * Prints one composite block of a document by running three section procedures in order:
 * rcfe005_a5, rcfe002_a5, then rcfe004_a5. The caller's data object, print options and layout
 * state are copied into fields. Those same fields are passed by reference to each section. The
 * new-page flag, line count, line counter, page counter and output target left by one section
 * become the starting values of the next. After the sections finish, the updated state is copied
 * back to the caller's reference parameters.
 */
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Messaging.Common;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
	public class rcfe006_a5 : GXProcedure {
		public rcfe006_a5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe006_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The entry flag, preview flag, font size and bold flag are inputs only. The data object
		/// and the last five values are read, may be changed by the sections, and are written back.
		/// </summary>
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
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV446IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Works like execute but returns Gx_out instead of taking it by reference. The Gx_out
		/// value passed in is whatever the field aP9_Gx_out currently holds.
		/// </summary>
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
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Copies the same fields in and out around SubmitImpl, rather than calling initialize and
		/// ExecutePrivate itself.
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
			// The order is fixed. rcfe002_a5 starts from the line and page values rcfe005_a5
			// leaves, and rcfe004_a5 starts from those rcfe002_a5 leaves. Reordering these calls
			// changes where each part lands on the page.
			new rcfe005_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			new rcfe002_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			new rcfe004_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context. A caller that
		/// passed its context keeps its connections.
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

		public override void initialize( )
		{
		}

		/// <summary>
		/// A line count carried between sections by reference. It is a decimal because the sections
		/// take it as ref decimal.
		/// </summary>
		private decimal AV230linhas ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV446IsNovaPagina ;
		private string AV447TamanhoFonte ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
	}

}
