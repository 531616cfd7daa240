/*
 * Checks whether the current printed receipt page is full and, if it is, runs the page-break
 * sequence. rcfe018_folha computes the total line count for the page from the receipt data, the
 * font size and the current line count. When the current count has reached that total, three
 * further routines run on the same receipt data and report state: rcfe013_folha, rcfe017_folha and
 * then rcfe006_folha. The line counter is reset to zero before the last of them. The line count,
 * the page and line numbers, the output name, the new-page flag and the receipt object are all
 * passed by reference along this chain and copied back to the caller.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class rcfe003_folha : GXProcedure
	{
		public rcfe003_folha( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public rcfe003_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			ExecutePrivate();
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
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			// Only the output name is returned; the other reference values are updated only in the
			// caller's arguments.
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
			// The fixed false and 0 arguments are passed on every call. AV448TotalLinhas is
			// written through the out parameter and is the only page capacity this procedure uses.
			new rcfe018_folha(context ).execute( ref  AV295SDTRepImpresa,  false,  AV447TamanhoFonte,  AV230linhas,  0, out  AV448TotalLinhas, ref  Gx_page) ;
			AV446IsNovaPagina = false;
			// The break happens when the count has reached the total, not only when it has passed
			// it. For example, with 38 lines used and a total of 38 a new page starts; with 37 it
			// does not, and IsNovaPagina is returned false.
			if ( AV230linhas >= AV448TotalLinhas )
			{
				// The flag is raised before the three calls, so they receive it as true, and it is
				// passed by reference, so any of them may change it.
				AV446IsNovaPagina = true;
				new rcfe013_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false) ;
				new rcfe017_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// The count is zeroed between rcfe017_folha and rcfe006_folha, so rcfe006_folha
				// begins counting on an empty page.
				AV230linhas = 0;
				new rcfe006_folha(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// Setting the flag again after the calls guarantees the caller sees true after any
				// break, whatever the called routines left in it.
				AV446IsNovaPagina = true;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// No fields need resetting: every value this procedure reads is copied in from the
		/// parameters before ExecutePrivate runs.
		/// </summary>
		public override void initialize( )
		{
		}

		private decimal AV230linhas ;
		private decimal AV448TotalLinhas ;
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
