/*
 * Works out how many lines a page has left for items, starting from 112.5 and subtracting room for
 * pagination, a QR code and a partner block. When the item list is empty, it also reserves room
 * for totals, references, an addenda and a barcode. These are measured through rcfe016_folha and
 * rcfe020_folha, and the counts and flags are cached in the SDTRepImpresa object so later pages
 * reuse them. The object and page number pass by ref, the remaining count returns through
 * aP5_TotalLinhas, and executeUdp returns the page number.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class rcfe018_folha : GXProcedure
	{
		public rcfe018_folha( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe018_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			ExecutePrivate();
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
			this.AV22SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV18IsItemVazio = aP1_IsItemVazio;
			this.AV20TamanhoFonte = aP2_TamanhoFonte;
			this.AV27Linhas = aP3_Linhas;
			this.AV32QtdLinhas = aP4_QtdLinhas;
			this.AV9TotalLinhas = 0 ;
			this.Gx_page = aP6_Gx_page;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV22SDTRepImpresa;
			aP5_TotalLinhas=this.AV9TotalLinhas;
			aP6_Gx_page=this.Gx_page;
		}

		protected override void ExecutePrivate( )
		{
			AV21SDTCFE001 = AV22SDTRepImpresa.gxTpr_Sdtcfe001;
			AV30EmpImpParceiro = AV22SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
			AV31Parceiro = 0;
			if ( StringUtil.StrCmp(AV30EmpImpParceiro, "S") == 0 )
			{
				// Math.Round leaves 3.5 unchanged and the cast to short truncates it, so a partner
				// company reserves 3 lines.
				AV31Parceiro = (short)(Math.Round(3.5m, 18, MidpointRounding.ToEven));
			}
			AV17QrCode = 0;
			// 16 lines are reserved when the stored PageUltQrCode differs from the current page or
			// is 0; with both QR and partner, 112.5 - (16 + 1.5 + 3) leaves 92.
			if ( ( AV22SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV22SDTRepImpresa.gxTpr_Pageultqrcode ) )
			{
				AV17QrCode = 16;
			}
			AV11Paginacao = 1.5m;
			AV12MaximoLinhas = 112.5m;
			AV8LinhasPre = AV17QrCode+AV11Paginacao+AV31Parceiro;
			AV9TotalLinhas = AV12MaximoLinhas-AV8LinhasPre;
			AV19Totales = 0;
			AV28Linhas_Ref_Tot = 0;
			AV14LinhasAdenda = 0;
			AV34ExisteEspaco = true;
			AV38IsVerificouAdenda = false;
			if ( AV18IsItemVazio )
			{
				AV36EspacamentoCAE = 2;
				// An empty item list takes off two more lines, so 92 becomes 90.
				AV9TotalLinhas = (decimal)(AV9TotalLinhas-AV36EspacamentoCAE);
				// rcfe016_folha is called only while Isverificoutotref is false; its counts are
				// stored on the object with the flag set, and later calls read them back in the
				// else branch.
				if ( ! AV22SDTRepImpresa.gxTpr_Isverificoutotref )
				{
					GXt_decimal1 = 0;
					new rcfe016_folha(context ).execute( ref  AV22SDTRepImpresa,  AV26isCFEEntrada,  AV25isPreVisualizacao,  AV20TamanhoFonte,  AV24IsNegrito, ref  AV23IsNovaPagina, ref  GXt_decimal1, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false, out  AV19Totales, out  AV28Linhas_Ref_Tot) ;
					AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotref = AV28Linhas_Ref_Tot;
					AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotales = AV19Totales;
					AV22SDTRepImpresa.gxTpr_Isverificoutotref = true;
					AV22SDTRepImpresa.gxTpr_Teste = 0;
				}
				else
				{
					AV28Linhas_Ref_Tot = AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotref;
					AV19Totales = AV22SDTRepImpresa.gxTpr_Qtdtotallinhastotales;
				}
				if ( Convert.ToDecimal(0) != AV19Totales )
				{
					AV10CodBarras = 0;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTCFE001.gxTpr_Cfecodbarcasa)) )
					{
						AV10CodBarras = 15;
					}
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// The casts to long truncate toward zero. Example with 90 lines, adenda 4,
					// totals 10, references 5 and barcode 15: 90 - 34 leaves 56.
					AV29LRestante = (long)(AV9TotalLinhas-(AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot+AV10CodBarras));
					// pLinhas is the item line count minus QtdLinhas; with Linhas 70 and QtdLinhas
					// 10 it is 60.
					AV37pLinhas = (long)(AV27Linhas-AV32QtdLinhas);
					// When the items reach the remaining space but items plus all blocks still
					// fit, Totales becomes the full page height of 112.5, which the final
					// subtraction takes in full; in the example 60 >= 56 but 94 > 90, so the else
					// branch runs.
					if ( ( AV37pLinhas >= AV29LRestante ) && ( ( Convert.ToDecimal(AV37pLinhas+(AV14LinhasAdenda+AV19Totales+AV28Linhas_Ref_Tot+AV10CodBarras)) <= AV9TotalLinhas ) ) )
					{
						AV19Totales = AV12MaximoLinhas;
					}
					else
					{
						AV29LRestante = (long)(AV9TotalLinhas-AV19Totales);
						AV40LTotales = (long)(AV37pLinhas+AV19Totales);
						AV41LTodos = (long)(AV37pLinhas+AV28Linhas_Ref_Tot+AV14LinhasAdenda+AV19Totales);
						// In the example LRestante becomes 80, LTotales 70 and LTodos 79; 60 < 80
						// and 79 <= 90, so the last else zeroes totals and adenda and the result
						// stays 90.
						if ( ( AV37pLinhas >= AV29LRestante ) && ( ( Convert.ToDecimal(AV40LTotales) <= AV9TotalLinhas ) ) || ( Convert.ToDecimal(AV41LTodos) > AV9TotalLinhas ) )
						{
							if ( ( Convert.ToDecimal(AV40LTotales) < AV9TotalLinhas ) || ( ( Convert.ToDecimal(AV41LTodos) > AV9TotalLinhas ) && ! ( Convert.ToDecimal(AV40LTotales) >= AV9TotalLinhas ) ) )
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
					// With no totals, the reference lines take their place in the final
					// subtraction.
					AV19Totales = AV28Linhas_Ref_Tot;
				}
				// S111 already ran in the totals branch and set this flag, so here it runs only
				// when totals were 0.
				if ( ! AV38IsVerificouAdenda )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			// For a non-empty item list, totals and adenda stay 0, so the result is 112.5 minus
			// the header lines, for example 111 with no QR code and no partner.
			AV9TotalLinhas = (decimal)(AV9TotalLinhas-(AV19Totales+AV14LinhasAdenda));
			cleanup();
		}

		protected void S111( )
		{
			/* 'SETA FOLHA' Routine */
			returnInSub = false;
			AV38IsVerificouAdenda = true;
			if ( ! AV22SDTRepImpresa.gxTpr_Isverificouadenda )
			{
				new rcfe020_folha(context ).execute( ref  AV22SDTRepImpresa,  AV26isCFEEntrada,  AV25isPreVisualizacao,  AV20TamanhoFonte,  AV24IsNegrito, ref  AV23IsNovaPagina, ref  AV35Linhas_GeralAdenda, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV33IsImpAdenda,  false, out  AV14LinhasAdenda) ;
				// The stored adenda count includes the QtdLinhas of the first call, and every
				// later call reuses that stored sum without adding its own QtdLinhas.
				AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda = AV14LinhasAdenda+AV32QtdLinhas;
				AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda;
				AV22SDTRepImpresa.gxTpr_Isverificouadenda = true;
			}
			else
			{
				AV14LinhasAdenda = AV22SDTRepImpresa.gxTpr_Qtdlinhasadenda;
			}
		}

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
			AV21SDTCFE001 = new SdtSDTCFE001(context);
			AV30EmpImpParceiro = "N";
		}

		private short AV31Parceiro ;
		private long AV29LRestante ;
		private long AV37pLinhas ;
		private long AV40LTotales ;
		private long AV41LTodos ;
		private decimal AV27Linhas ;
		private decimal AV32QtdLinhas ;
		private decimal AV9TotalLinhas ;
		private decimal AV17QrCode ;
		private decimal AV11Paginacao ;
		private decimal AV12MaximoLinhas ;
		private decimal AV8LinhasPre ;
		private decimal AV19Totales ;
		private decimal AV28Linhas_Ref_Tot ;
		private decimal AV14LinhasAdenda ;
		private decimal AV36EspacamentoCAE ;
		private decimal GXt_decimal1 ;
		private decimal AV10CodBarras ;
		private decimal AV35Linhas_GeralAdenda ;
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
		private SdtSDTRepImpresa AV22SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP6_Gx_page ;
		private SdtSDTCFE001 AV21SDTCFE001 ;
		private decimal aP5_TotalLinhas ;
	}

}
