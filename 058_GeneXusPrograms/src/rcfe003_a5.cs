/*
 * Decides whether the receipt report has reached the line capacity of its page and, if it has,
 * starts the page-break sequence. It first asks rcfe018_a5 how many lines fit, given the font size
 * and current count. When the count has reached that total, it calls rcfe013_a5 and rcfe017_a5,
 * resets the line counter to zero, and then calls rcfe006_a5. The report data, line counter,
 * new-page flag, Gx_line, Gx_page and Gx_out are passed by ref through every call, so each
 * procedure sees the changes made by the one before. The caller gets back the updated counter, the
 * positions and a flag telling whether a break happened.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class rcfe003_a5 : GXProcedure
	{
		public rcfe003_a5( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public rcfe003_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the ten arguments into fields, runs ExecutePrivate, and writes the six ref values
		/// back, so the caller's line counter, page number and positions reflect any page break.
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
		/// Returns Gx_out as the function value; the tenth argument passed on is this class's own
		/// aP9_Gx_out field.
		/// </summary>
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
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Same copy-in and copy-out as execute, but runs through SubmitImpl.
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
			// Fills AV448TotalLinhas through its out parameter, using the font size and current
			// line count as inputs; Gx_page is passed by ref, so it may come back changed.
			new rcfe018_a5(context ).execute( ref  AV295SDTRepImpresa, false, AV447TamanhoFonte, AV230linhas, 0, false, out  AV448TotalLinhas, ref  Gx_page) ;
			// Cleared first so that the caller sees true only when this call actually breaks the
			// page, and false otherwise.
			AV446IsNovaPagina = false;
			// The test is inclusive. Example: with 40 lines used and a total of 40, the break
			// runs. With 39 lines used, nothing else is called and the flag returns false.
			if ( AV230linhas >= AV448TotalLinhas )
			{
				// Set before the three calls so each of them receives a page-break-in-progress
				// flag through its ref parameter.
				AV446IsNovaPagina = true;
				GXt_boolean1 = false;
				new rcfe013_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, false, false, out  GXt_boolean1) ;
				new rcfe017_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// The counter is zeroed after rcfe017_a5 and before rcfe006_a5, so whatever
				// rcfe006_a5 adds becomes the count returned to the caller.
				AV230linhas = 0;
				new rcfe006_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// Set again after rcfe006_a5, which receives the flag by ref, so the caller always
				// sees true after a break regardless of what that call left in it.
				AV446IsNovaPagina = true;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV446IsNovaPagina ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Count of lines used so far on the current page, compared with AV448TotalLinhas to decide
		/// whether to break.
		/// </summary>
		private decimal AV230linhas ;
		private decimal AV448TotalLinhas ;
		private String AV447TamanhoFonte ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private String aP9_Gx_out ;
	}

}
