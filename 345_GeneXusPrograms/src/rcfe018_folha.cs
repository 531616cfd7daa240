/*
 * Works out how many lines of a printed page remain for items, returned through aP5_TotalLinhas,
 * by taking reserved space off a fixed maximum. executePrivate subtracts pagination, an optional
 * QR code block and partner lines. When the item is empty it also reserves CAE spacing, totals and
 * reference lines counted by rcfe016_folha, and adenda lines from S111 via rcfe020_folha. Those
 * counts are cached on the SdtSDTRepImpresa behind flags, so later calls sharing the same SDT
 * reuse them instead of calling again. The synchronous, Udp and thread-pool entry points all set
 * inputs, call initialize and run executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class rcfe018_folha : GXProcedure
	{
		public rcfe018_folha( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe018_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The SDT and page number go back to the caller, so cache counts and flags written onto
		/// the SDT here are seen by later calls.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 bool aP1_IsItemVazio ,
							 string aP2_TamanhoFonte ,
							 decimal aP3_Linhas ,
							 decimal aP4_QtdLinhas ,
							 out decimal aP5_TotalLinhas ,
							 ref int aP6_Gx_page )
		{
			this.AV22SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV18IsItemVazio = aP1_IsItemVazio;
			this.AV20TamanhoFonte = aP2_TamanhoFonte;
			this.AV27Linhas = aP3_Linhas;
			this.AV32QtdLinhas = aP4_QtdLinhas;
			this.AV9TotalLinhas = 0 ;
			this.Gx_page = aP6_Gx_page;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
			aP5_TotalLinhas=this.AV9TotalLinhas;
			aP6_Gx_page=this.Gx_page;
		}

		public int executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							   bool aP1_IsItemVazio ,
							   string aP2_TamanhoFonte ,
							   decimal aP3_Linhas ,
							   decimal aP4_QtdLinhas ,
							   out decimal aP5_TotalLinhas )
		{
			// Returns the page number; the page input is taken from the aP6_Gx_page field rather
			// than a parameter.
			execute(ref aP0_SDTRepImpresa, aP1_IsItemVazio, aP2_TamanhoFonte, aP3_Linhas, aP4_QtdLinhas, out aP5_TotalLinhas, ref aP6_Gx_page);
			return Gx_page ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_IsItemVazio ,
								   string aP2_TamanhoFonte ,
								   decimal aP3_Linhas ,
								   decimal aP4_QtdLinhas ,
								   out decimal aP5_TotalLinhas ,
								   ref int aP6_Gx_page )
		{
			rcfe018_folha objrcfe018_folha;
			objrcfe018_folha = new rcfe018_folha();
			objrcfe018_folha.AV22SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe018_folha.AV18IsItemVazio = aP1_IsItemVazio;
			objrcfe018_folha.AV20TamanhoFonte = aP2_TamanhoFonte;
			objrcfe018_folha.AV27Linhas = aP3_Linhas;
			objrcfe018_folha.AV32QtdLinhas = aP4_QtdLinhas;
			objrcfe018_folha.AV9TotalLinhas = 0 ;
			objrcfe018_folha.Gx_page = aP6_Gx_page;
			objrcfe018_folha.context.SetSubmitInitialConfig(context);
			objrcfe018_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe018_folha);
			aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
			aP5_TotalLinhas=this.AV9TotalLinhas;
			aP6_Gx_page=this.Gx_page;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rcfe018_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV21SDTCFE001 = AV22SDTRepImpresa.gxTpr_Sdtcfe001;
			AV30EmpImpParceiro = AV22SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
			AV31Parceiro = 0;
			if ( StringUtil.StrCmp(AV30EmpImpParceiro, "S") == 0 )
			{
				AV31Parceiro = 3;
			}
			AV17QrCode = 0;
			// Room for the QR code is reserved unless the SDT records that it was already placed
			// on this very page; a recorded page of 0 always reserves it.
			if ( AV22SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page || 0 == AV22SDTRepImpresa.gxTpr_Pageultqrcode )
			{
				AV17QrCode = 16;
			}
			AV11Paginacao = 1.5m;
			AV12MaximoLinhas = 112.5m;
			AV8LinhasPre = AV17QrCode + AV11Paginacao + AV31Parceiro;
			// Example: partner 'S' with the QR code reserved gives 112.5 - (16 + 1.5 + 3) = 92;
			// with neither, 112.5 - 1.5 = 111.
			AV9TotalLinhas = AV12MaximoLinhas - AV8LinhasPre;
			AV19Totales = 0;
			AV28Linhas_Ref_Tot = 0;
			AV14LinhasAdenda = 0;
			AV34ExisteEspaco = true;
			AV38IsVerificouAdenda = false;
			// Only an empty item reserves spacing, totals, reference and adenda lines; otherwise
			// Totales and adenda stay 0 and the base budget is returned.
			if ( AV18IsItemVazio )
			{
				AV36EspacamentoCAE = 2;
				AV9TotalLinhas -= AV36EspacamentoCAE;
				// rcfe016_folha runs once per SDT; its totals and reference line counts are stored
				// on the SDT so later pages read the cache.
				if ( ! AV22SDTRepImpresa.gxTpr_Isverificoutotref )
				{
					GXt_decimal1 = 0;
					new rcfe016_folha(context ).execute( ref  AV22SDTRepImpresa,  AV26isCFEEntrada,  AV25isPreVisualizacao,  AV20TamanhoFonte,  AV24IsNegrito, ref  AV23IsNovaPagina, ref  GXt_decimal1, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false, out  AV19Totales, out  AV28Linhas_Ref_Tot) ;
					AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotref = (decimal)(AV28Linhas_Ref_Tot);
					AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotales = (decimal)(AV19Totales);
					AV22SDTRepImpresa.gxTpr_Isverificoutotref = true;
					AV22SDTRepImpresa.gxTpr_Teste = 0;
				}
				else
				{
					AV28Linhas_Ref_Tot = AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotref;
					AV19Totales = AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotales;
				}
				if ( ! ( Convert.ToDecimal(0)==AV19Totales ) )
				{
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					// Truncated to whole lines; pLinhas is the lines still to print, Linhas minus
					// QtdLinhas.
					AV29LRestante = (long)(AV9TotalLinhas-(AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot));
					AV37pLinhas = (long)(AV27Linhas-AV32QtdLinhas);
					// When the pending lines fill the remaining space yet everything still fits,
					// Totales is set to the 112.5 maximum, more than any budget left at this
					// point.
					if ( ( AV37pLinhas >= AV29LRestante ) && ! ( Convert.ToDecimal(AV37pLinhas+AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot) > AV9TotalLinhas ) )
					{
						AV19Totales = AV12MaximoLinhas;
					}
					else
					{
						AV29LRestante = (long)(AV9TotalLinhas-AV19Totales);
						AV40LTotales = (long)(AV37pLinhas+AV19Totales);
						AV41LTodos = (long)(AV37pLinhas+AV28Linhas_Ref_Tot+AV14LinhasAdenda+AV19Totales);
						// Example: budget 90, adenda 5, Totales 10, references 4, Linhas 80 and
						// QtdLinhas 5 give pLinhas 75, LRestante 80, LTotales 85, LTodos 94; 94 >
						// 90 enters here, and 85 < 90 then sets Totales to 112.5, leaving 90 -
						// 117.5 = -27.5.
						if ( ( ( AV37pLinhas >= AV29LRestante ) && ! ( Convert.ToDecimal(AV40LTotales) > AV9TotalLinhas ) ) || ( Convert.ToDecimal(AV41LTodos) > AV9TotalLinhas ) )
						{
							// This test reduces to LTotales < TotalLinhas, since its second
							// operand also requires that; when it fails, totals and adenda are
							// dropped to 0.
							if ( ! ( Convert.ToDecimal(AV40LTotales) >= AV9TotalLinhas ) || ( Convert.ToDecimal(AV41LTodos) > AV9TotalLinhas ) && ! ( Convert.ToDecimal(AV40LTotales) >= AV9TotalLinhas ) )
							{
								AV19Totales = AV12MaximoLinhas;
							}
							else
							{
								AV19Totales = 0;
								AV14LinhasAdenda = 0;
							}
						}
						else
						{
							AV19Totales = 0;
							AV14LinhasAdenda = 0;
						}
					}
				}
				else
				{
					// With no totals, the reference lines alone are reserved in their place.
					AV19Totales = AV28Linhas_Ref_Tot;
				}
				// S111 has not run yet only when Totales was 0; in the other path, adenda lines
				// zeroed above stay 0.
				if ( ! AV38IsVerificouAdenda )
				{
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			AV9TotalLinhas -= (AV19Totales+AV14LinhasAdenda);
			cleanup();
		}

		/// <summary>
		/// Sets AV14LinhasAdenda to the adenda line count plus QtdLinhas, calling rcfe020_folha
		/// only the first time for an SDT and storing the raw count there; AV38IsVerificouAdenda
		/// marks that it ran during this call.
		/// </summary>
		protected void S111( )
		{
			/* 'VERIFICO ADENDA' Routine */
			AV38IsVerificouAdenda = true;
			if ( ! AV22SDTRepImpresa.gxTpr_Isverificouadenda )
			{
				new rcfe020_folha(context ).execute( ref  AV22SDTRepImpresa,  AV26isCFEEntrada,  AV25isPreVisualizacao,  AV20TamanhoFonte,  AV24IsNegrito, ref  AV23IsNovaPagina, ref  AV35Linhas_GeralAdenda, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV33IsImpAdenda,  false, out  AV14LinhasAdenda) ;
				// The stored count excludes the caller's line quantity, which is added on each
				// read, cached or not.
				AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda = (decimal)(AV14LinhasAdenda);
				AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda+AV32QtdLinhas;
				AV22SDTRepImpresa.gxTpr_Isverificouadenda = true;
			}
			else
			{
				AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda+AV32QtdLinhas;
			}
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
			AV21SDTCFE001 = new SdtSDTCFE001(context);
			AV30EmpImpParceiro = "N";
			Gx_out = "";
			/* GeneXus formulas. */
			Gx_out = "FIL";
			context.Gx_err = 0;
		}

		private short AV31Parceiro ;
		private int Gx_page ;
		private int Gx_line ;
		private long AV29LRestante ;
		private long AV37pLinhas ;
		private long AV40LTotales ;
		private long AV41LTodos ;
		private decimal AV27Linhas ;
		private decimal AV32QtdLinhas ;
		private decimal AV17QrCode ;
		private decimal AV11Paginacao ;
		private decimal AV12MaximoLinhas ;
		private decimal AV8LinhasPre ;
		private decimal AV9TotalLinhas ;
		private decimal AV19Totales ;
		private decimal AV28Linhas_Ref_Tot ;
		private decimal AV14LinhasAdenda ;
		private decimal AV36EspacamentoCAE ;
		private decimal GXt_decimal1 ;
		private decimal AV35Linhas_GeralAdenda ;
		private string Gx_out ;
		private bool AV18IsItemVazio ;
		private bool AV34ExisteEspaco ;
		private bool AV38IsVerificouAdenda ;
		private bool AV26isCFEEntrada ;
		private bool AV25isPreVisualizacao ;
		private bool AV24IsNegrito ;
		private bool AV23IsNovaPagina ;
		private bool returnInSub ;
		private bool AV33IsImpAdenda ;
		private string AV20TamanhoFonte ;
		private string AV30EmpImpParceiro ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP6_Gx_page ;
		private decimal aP5_TotalLinhas ;
		private SdtSDTCFE001 AV21SDTCFE001 ;
		private SdtSDTRepImpresa AV22SDTRepImpresa ;
	}

}
