/*
 * Holds the state and entry points of a GeneXus procedure that works on a SdtSDTRepImpresa object
 * together with printing flags and line and page counters, then hands the updated values back to
 * the caller. Both constructors attach the Logs and Default data stores; the parameterless one
 * also builds its own context. execute and executeSubmit copy every argument into fields and zero
 * AV469LinhasTotales and AV470LinhasReferencias. They then run the body and copy the fields back
 * into the ref and out parameters, so these fields are the only link between a call and the body.
 * executeUdp wraps execute and returns AV470LinhasReferencias as its result.
 */
namespace GeneXus.Programs {
	public partial class rcfe016_folha : GeneXus.Procedure.GXProcedure {
		private short AV79CFETipo ;
		private short AV512CFECobranzaPropia ;
		private short AV279RefCount ;
		private short AV486QtdMedioPago ;
		private short AV457QtdReferencias ;
		private short AV458QtdTotais ;
		private short AV459QtdLinhas ;
		private short AV129i ;
		private short AV460ITotales ;
		private short AV489IndexMedioPago ;
		private short AV510impLinhaFinalRefer ;
		private short AV456linhasAux ;
		private short AV249N ;
		private short AV463QtdVezesImpressao ;
		private short AV77CFERefTipo ;
		private short AV494ImpAtual ;
		private short AV531auxTamanho1 ;
		private short AV530auxTamanho2 ;
		private short AV532auxN ;
		private short AV506LinhasEspaco ;
		private short AV485QtdCarc ;
		private short A26CFEtipo ;
		private short A284EntTipo ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int AV74CFERefNro ;
		private int AV536GXV1 ;
		private int AV537GXV2 ;
		private int AV538GXV3 ;
		private int AV539GXV4 ;
		private int AV540GXV5 ;
		private int AV541GXV6 ;
		private int AV542GXV7 ;
		private int AV543GXV8 ;
		private int AV544GXV9 ;
		private int AV545GXV10 ;
		private int AV546GXV11 ;
		private int AV547GXV12 ;
		private int AV548GXV13 ;
		private int AV549GXV14 ;
		private int AV550GXV15 ;
		private int AV551GXV16 ;
		private int AV552GXV17 ;
		private int AV553GXV18 ;
		private int AV554GXV19 ;
		private int AV555GXV20 ;
		private int AV556GXV21 ;
		private int AV557GXV22 ;
		private int A28CFENumero ;
		private int A286EntNumero ;
		private long AV103EmpCodigo ;
		private long AV277QuantidadeTotais ;
		private long AV91ContTamTotais ;
		private long A1EmpCodigo ;
		private decimal AV236linhas ;
		private decimal AV469LinhasTotales ;
		private decimal AV470LinhasReferencias ;
		private decimal AV518CFETotMntTotal ;
		private decimal A1627CFETotMntGrid ;
		private decimal A328EntTotMntTotal ;
		private string AV114EmpRuc ;
		private string AV525CFEMndRutEmi ;
		private string AV516LblVlrReferencia ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV464IsPrint ;
		private bool AV529isMedioPagoDuasLinhas ;
		private bool returnInSub ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		private bool AV147isImprimeCabReferencia ;
		private bool AV498isImpMedPago ;
		private bool AV461IsImprimiuTotales ;
		private bool AV462IsNoSKIP ;
		private bool AV468ISImpReferecias ;
		private bool AV495IsVaiCaber ;
		private bool AV466IsContar ;
		private bool AV509isIngles ;
		private bool AV507IsImprimindoReferencias ;
		private bool AV493IsImpLFimMPagos ;
		private bool AV465IsImpCabecalhoTotal ;
		private bool AV501IsEspaco ;
		private bool AV500IsQuebraPagina ;
		private bool AV505IsLinhaFinalTotal ;
		private bool AV156isTemCFiscal ;
		private bool AV158isTemRetencao ;
		private bool AV157isTemPercepcao ;
		private bool AV474isTemIVABasica ;
		private bool AV475isTemIVAMinima ;
		private bool AV476isTemIVAOutra ;
		private bool AV477isTemMntExportacao ;
		private bool AV478isTemNaoGravado ;
		private bool AV481isTemimpPercebido ;
		private bool AV479isTemIVASuspenso ;
		private bool AV480isTemNaoFaturavel ;
		private bool AV514isTemFaturavelNegativo ;
		private bool AV148isImprimeMontoTotal ;
		private bool AV524EResguardo ;
		/// <summary>
		/// Paired by number with A1627CFETotMntGrid and with the P00R82_n1627CFETotMntGrid array
		/// below.
		/// </summary>
		private bool n1627CFETotMntGrid ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV82CFETotTipMoeda ;
		private string AV472EmpImpSubTotTopoHoja ;
		private string AV473EmpImpDescRecAcimaNetoHoja ;
		private string AV513EmpImpFormatoDecimales ;
		private string AV515EmpImpSinalDescRec ;
		private string AV526EmpImpIndFaturacaoNoFacturable ;
		private string AV232LblTituloReferencias ;
		private string AV230LblTipoReferencia ;
		private string AV227LblSerieReferencia ;
		private string AV214LblNumeroReferencia ;
		private string AV192LblDataReferencia ;
		private string AV231LblTipoReferenciaIng ;
		private string AV228LblSerieReferenciaIng ;
		private string AV215LblNumeroReferenciaIng ;
		private string AV193LblDataReferenciaIng ;
		private string AV223LblReferenciasGlobais ;
		private string AV490LblMediosPagos ;
		private string AV523LblVlrReferenciaIng ;
		private string AV367TextoMotivo ;
		private string AV76CFERefTipDoc ;
		private string AV34auxVarchar ;
		private string AV75CFERefSerie ;
		private string AV508CFERefDataVarchar ;
		private string AV521EmpImpValCFEReferencia ;
		private string AV517CFERefValor ;
		private string AV522CFERefSimbolo ;
		private string AV488CFEMeioPagDescricao ;
		private string AV527CFEMeioPagVlr ;
		private string AV171LblCabTotais ;
		private string AV374TextoTotal ;
		private string AV432ValorTotalStr ;
		private string AV33auxTextoTotal ;
		private string AV484Varchar ;
		private string AV177LblCFETotMntIVABasica ;
		private string AV172LblCFETotIVABasica ;
		private string AV178LblCFETotMntIVAMinima ;
		private string AV173LblCFETotIVAMinima ;
		private string AV179LblCFETotMntIVAOutra ;
		private string AV174LblCFETotIVAOutra ;
		private string AV176LblCFETotMntExportacao ;
		private string AV182LblCFETotMntNaoGravado ;
		private string AV180LblCFETotMntIVASuspenso ;
		private string AV184LblCFETotMntTotal ;
		private string AV181LblCFETotMntNaoFaturavel ;
		private string AV483LblCFETotMntImpPercebido ;
		private string AV185LblCFETotMntTotRetido ;
		private string AV175LblCFETotMntCreditoFiscal ;
		private string AV183LblCFETotMntPagar ;
		private string AV305SiglaMoeda ;
		private string A27CFESerie ;
		private string A57CFETotTipMoeda ;
		private string A285EntSerie ;
		private string A315EntTotTipMoneda ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Working copy of the report object that the body reads and changes; execute and
		/// executeSubmit hand it back to the caller through aP0_SDTRepImpresa.
		/// </summary>
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		/// <summary>
		/// These aP-prefixed fields share names with the parameters of execute and executeSubmit.
		/// Inside those two methods the parameters hide them, so their assignments reach the
		/// caller's variables and never these fields.
		/// </summary>
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private GeneXus.Utils.GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV302SDTTotaisRepImpressa ;
		private SdtSDTCFE001_ReferItem AV296SDTCFE001_Refer ;
		private GeneXus.Utils.GxSimpleCollection<string> AV368textos ;
		private SdtSDTCFE001_MeioPagItem AV487SDTCFE001_MediosPagos ;
		private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV303SDTTotaisRepImpressaItem ;
		private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV295SDTCFE001_Itens_RetPerc ;
		private SdtSDTCFE001_RetPercItem AV297SDTCFE001_RetPer ;
		private SdtSDTCFE001_SubTotItem AV298SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV292SDTCFE001_DescAdi ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00R82_ array is named after an A-prefixed field above; for example,
		/// P00R82_A28CFENumero pairs with A28CFENumero, and P00R82_A57CFETotTipMoeda pairs with
		/// A57CFETotTipMoeda.
		/// </summary>
		private int[] P00R82_A28CFENumero ;
		private string[] P00R82_A27CFESerie ;
		private short[] P00R82_A26CFEtipo ;
		private long[] P00R82_A1EmpCodigo ;
		private decimal[] P00R82_A1627CFETotMntGrid ;
		private bool[] P00R82_n1627CFETotMntGrid ;
		private string[] P00R82_A57CFETotTipMoeda ;
		/// <summary>
		/// The P00R83_ arrays follow the same naming rule, pairing with A156EmpRuc, A286EntNumero,
		/// A285EntSerie, A284EntTipo, A328EntTotMntTotal, A315EntTotTipMoneda and A282EntRutEmi.
		/// </summary>
		private string[] P00R83_A156EmpRuc ;
		private int[] P00R83_A286EntNumero ;
		private string[] P00R83_A285EntSerie ;
		private short[] P00R83_A284EntTipo ;
		private decimal[] P00R83_A328EntTotMntTotal ;
		private string[] P00R83_A315EntTotTipMoneda ;
		private string[] P00R83_A282EntRutEmi ;
		/// <summary>
		/// executeUdp passes this field as the out argument for the last parameter, so after an
		/// executeUdp call it holds the same value that the method returns.
		/// </summary>
		private decimal aP11_LinhasTotales ;
		private decimal aP12_LinhasReferencias ;
		/// <summary>
		/// Standalone construction: creates a fresh context and loads the data stores into it
		/// before looking up the Logs and Default stores.
		/// </summary>
		public rcfe016_folha()
		{
			context = new GeneXus.Application.GxContext(  ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			// Marks the instance as a main program and sets the Blank theme; the other constructor
			// does neither.
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Construction inside a caller's context: it reuses that context as given, looks up the
		/// Logs and Default stores from it, and neither loads data stores nor sets a theme.
		/// </summary>
		public rcfe016_folha( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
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
							 ref string aP9_Gx_out ,
							 bool aP10_IsPrint ,
							 out decimal aP11_LinhasTotales ,
							 out decimal aP12_LinhasReferencias )
		{
			// The first five inputs and aP10_IsPrint are copied in only. The ref values aP5
			// through aP9 become the starting state that the body may change.
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			// Gx_line, Gx_page and Gx_out are set from the caller here and copied back afterwards,
			// so the caller's line, page and output values carry on from wherever the body leaves
			// them.
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV464IsPrint = aP10_IsPrint;
			// Both out totals start at zero on every call. Because of this, a value left over from
			// an earlier call on the same instance never leaks into the result.
			this.AV469LinhasTotales = 0 ;
			this.AV470LinhasReferencias = 0 ;
			// initialize runs before ExecutePrivate, on every call.
			initialize();
			ExecutePrivate();
			// Only the ref and out parameters are written back. If the caller passes aP6_linhas =
			// 12 and the body leaves AV236linhas alone, the caller gets 12 back.
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			// The out parameters get the field values as they stand after the body runs, which is
			// 0 where the body left them at their reset value.
			aP11_LinhasTotales=this.AV469LinhasTotales;
			aP12_LinhasReferencias=this.AV470LinhasReferencias;
		}

		/// <summary>
		/// Same inputs as execute but with no parameter for the second total. The value is returned
		/// instead, and AV470LinhasReferencias and the aP12_LinhasReferencias field end up equal.
		/// </summary>
		public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   string aP3_TamanhoFonte ,
								   bool aP4_isNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref string aP9_Gx_out ,
								   bool aP10_IsPrint ,
								   out decimal aP11_LinhasTotales )
		{
			// Here aP12_LinhasReferencias names the field, not a parameter, so execute writes the
			// total into that field.
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out, aP10_IsPrint, out aP11_LinhasTotales, out aP12_LinhasReferencias);
			// execute has just copied AV470LinhasReferencias into its out argument, so this is the
			// same number that execute reported.
			return AV470LinhasReferencias ;
		}

		/// <summary>
		/// Shares the signature and copy-in and copy-out steps with execute, but runs SubmitImpl in
		/// place of initialize and ExecutePrivate.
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
								   ref string aP9_Gx_out ,
								   bool aP10_IsPrint ,
								   out decimal aP11_LinhasTotales ,
								   out decimal aP12_LinhasReferencias )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV464IsPrint = aP10_IsPrint;
			// The totals are zeroed here as well, so a submitted run reports 0 for any total the
			// body does not set.
			this.AV469LinhasTotales = 0 ;
			this.AV470LinhasReferencias = 0 ;
			SubmitImpl();
			// The copy-back happens right after SubmitImpl returns and reads whatever the fields
			// hold at that moment.
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasTotales=this.AV469LinhasTotales;
			aP12_LinhasReferencias=this.AV470LinhasReferencias;
		}

	}
}
