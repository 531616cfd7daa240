using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pnuc569 : GXProcedure
	{
		public pnuc569( )
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc569( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
							 long aP1_UsrCodigo ,
							 short aP2_CFETipo ,
							 String aP3_CFESerie ,
							 int aP4_CFENumero ,
							 out String aP5_JSON ,
							 out short aP6_ErrorCode ,
							 out String aP7_ErrorDsc ,
							 out String aP8_Exception )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV35UsrCodigo = aP1_UsrCodigo;
			this.AV10CFETipo = aP2_CFETipo;
			this.AV11CFESerie = aP3_CFESerie;
			this.AV9CFENumero = aP4_CFENumero;
			this.AV29JSON = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV13ErrorDsc = "" ;
			this.AV14Exception = "" ;
			initialize();
			ExecutePrivate();
			aP5_JSON=this.AV29JSON;
			aP6_ErrorCode=this.AV12ErrorCode;
			aP7_ErrorDsc=this.AV13ErrorDsc;
			aP8_Exception=this.AV14Exception;
		}

		public String executeUdp( long aP0_EmpCodigo ,
								  long aP1_UsrCodigo ,
								  short aP2_CFETipo ,
								  String aP3_CFESerie ,
								  int aP4_CFENumero ,
								  out String aP5_JSON ,
								  out short aP6_ErrorCode ,
								  out String aP7_ErrorDsc )
		{
			execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_CFETipo, aP3_CFESerie, aP4_CFENumero, out aP5_JSON, out aP6_ErrorCode, out aP7_ErrorDsc, out aP8_Exception);
			return AV14Exception ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_UsrCodigo ,
								   short aP2_CFETipo ,
								   String aP3_CFESerie ,
								   int aP4_CFENumero ,
								   out String aP5_JSON ,
								   out short aP6_ErrorCode ,
								   out String aP7_ErrorDsc ,
								   out String aP8_Exception )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV35UsrCodigo = aP1_UsrCodigo;
			this.AV10CFETipo = aP2_CFETipo;
			this.AV11CFESerie = aP3_CFESerie;
			this.AV9CFENumero = aP4_CFENumero;
			this.AV29JSON = "" ;
			this.AV12ErrorCode = 0 ;
			this.AV13ErrorDsc = "" ;
			this.AV14Exception = "" ;
			SubmitImpl();
			aP5_JSON=this.AV29JSON;
			aP6_ErrorCode=this.AV12ErrorCode;
			aP7_ErrorDsc=this.AV13ErrorDsc;
			aP8_Exception=this.AV14Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				new pnuc469(context ).execute(  AV8EmpCodigo,  AV35UsrCodigo, out  AV19isTemAcesso, out  AV14Exception) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Exception)) )
				{
					cleanup();
					if (true) return;
				}
				if ( ! (AV19isTemAcesso ))
				{
					AV12ErrorCode = 870;
					GXt_char1 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
					AV13ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				AV40GXLvl15 = 0;
				/* Using cursor P018K2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10CFETipo, AV11CFESerie, AV9CFENumero});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A28CFENumero = P018K2_A28CFENumero[0];
					A27CFESerie = P018K2_A27CFESerie[0];
					A26CFEtipo = P018K2_A26CFEtipo[0];
					A1EmpCodigo = P018K2_A1EmpCodigo[0];
					A29CFEStatus = P018K2_A29CFEStatus[0];
					AV40GXLvl15 = 1;
					if ( ! ( ( A26CFEtipo == 101 ) || ( A26CFEtipo == 111 ) ) )
					{
						AV12ErrorCode = 941;
						GXt_char1 = AV13ErrorDsc;
						new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, gxdomaintpcomprovante.getDescription(context,A26CFEtipo), "", "", "", "", "", "", "", "");
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					if ( ! ( ( A29CFEStatus == 2 ) || ( A29CFEStatus == 4 ) || ( A29CFEStatus == 5 ) ) )
					{
						AV12ErrorCode = 942;
						GXt_char1 = AV13ErrorDsc;
						new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, gxdomainstatuscfe.getDescription(context,A29CFEStatus), "", "", "", "", "", "", "", "");
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV40GXLvl15 == 0 )
				{
					AV12ErrorCode = 901;
					GXt_char1 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
					AV13ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				/* Using cursor P018K3 */
				pr_default.execute(1, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1EmpCodigo = P018K3_A1EmpCodigo[0];
					A156EmpRuc = P018K3_A156EmpRuc[0];
					OV21CadIteQtdDecimais = AV21CadIteQtdDecimais;
					OV24CadIteAgeResponsavel = AV24CadIteAgeResponsavel;
					AV16EmpRuc = A156EmpRuc;
					AV42GXLvl45 = 0;
					/* Using cursor P018K4 */
					pr_default.execute(2, new Object[] {AV16EmpRuc});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1862CadIteReciboElectronico = P018K4_A1862CadIteReciboElectronico[0];
						n1862CadIteReciboElectronico = P018K4_n1862CadIteReciboElectronico[0];
						A156EmpRuc = P018K4_A156EmpRuc[0];
						A541CadIteCodigo = P018K4_A541CadIteCodigo[0];
						A545CadIteNome = P018K4_A545CadIteNome[0];
						A543CadIteDescricao = P018K4_A543CadIteDescricao[0];
						A542CadIteAgeResponsavel = P018K4_A542CadIteAgeResponsavel[0];
						A544CadIteIndFaturacao = P018K4_A544CadIteIndFaturacao[0];
						A546CadIteUniMedida = P018K4_A546CadIteUniMedida[0];
						A1379CadIteQtdDecimais = P018K4_A1379CadIteQtdDecimais[0];
						A547CadIteValUnitario = P018K4_A547CadIteValUnitario[0];
						n547CadIteValUnitario = P018K4_n547CadIteValUnitario[0];
						AV42GXLvl45 = 1;
						AV22CadIteCodigo = A541CadIteCodigo;
						AV25CadIteNome = A545CadIteNome;
						AV26CadIteDescricao = A543CadIteDescricao;
						AV24CadIteAgeResponsavel = A542CadIteAgeResponsavel;
						AV23CadIteIndFaturacao = A544CadIteIndFaturacao;
						AV27CadIteUniMedida = A546CadIteUniMedida;
						AV21CadIteQtdDecimais = A1379CadIteQtdDecimais;
						AV28CadIteValUnitario = A547CadIteValUnitario;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
					if ( AV42GXLvl45 == 0 )
					{
						AV12ErrorCode = 101;
						AV13ErrorDsc = "¡No fue posible generar el Recibo! Ingrese en la opción de Ítems y agregue un nuevo ítem con la opción \"Utilizar ítem para Recibo Elec.\" seleccionada. Después, intente generar el Recibo nuevamente.";
						pr_default.close(1);
						cleanup();
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				GXt_SdtSDTCFE001Mob2 = AV15SDTCFE001Mob;
				new dp_sdtcfe001mob(context ).execute(  AV8EmpCodigo,  AV10CFETipo,  AV11CFESerie,  AV9CFENumero,  "N", out  GXt_SdtSDTCFE001Mob2) ;
				AV15SDTCFE001Mob = GXt_SdtSDTCFE001Mob2;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV15SDTCFE001Mob.gxTpr_Cfercpcoddorravia = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo;
				AV15SDTCFE001Mob.gxTpr_Cfercprazsocial = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial;
				AV15SDTCFE001Mob.gxTpr_Cfercptipdoc = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc;
				AV15SDTCFE001Mob.gxTpr_Cfercptipdocdsc = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc;
				AV15SDTCFE001Mob.gxTpr_Cfercpnrodocumento = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento;
				AV15SDTCFE001Mob.gxTpr_Cfercpendereco = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco;
				AV15SDTCFE001Mob.gxTpr_Cfercpemail = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpemail;
				AV15SDTCFE001Mob.gxTpr_Cfercpdepartamento = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento;
				AV15SDTCFE001Mob.gxTpr_Cfercpcodpostal = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal;
				AV15SDTCFE001Mob.gxTpr_Cfercpcodpais = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais;
				AV15SDTCFE001Mob.gxTpr_Cfercpcidade = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade;
				AV15SDTCFE001Mob.gxTpr_Cfercpinfoadicional = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional;
				AV15SDTCFE001Mob.gxTpr_Cfercpendpais = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais;
				AV15SDTCFE001Mob.gxTpr_Cfercpenddstentrega = AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega;
				AV34CFEData = AV15SDTCFE001Mob.gxTpr_Cfedatemiss;
				AV15SDTCFE001Mob.gxTpr_Cfedatemiss = DateTimeUtil.Now( context);
				AV15SDTCFE001Mob.gxTpr_Cfeserie = "";
				AV15SDTCFE001Mob.gxTpr_Cfenumero = 0;
				AV15SDTCFE001Mob.gxTpr_Cfestatus = 9;
				AV15SDTCFE001Mob.gxTpr_Cfecobranzapropia = 1;
				AV31CFETotMntPagar = AV15SDTCFE001Mob.gxTpr_Cfetotmntpagar;
				if ( AV31CFETotMntPagar < Convert.ToDecimal(0) )
				{
					AV31CFETotMntPagar = (decimal)(AV31CFETotMntPagar*(-1));
				}
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeiteseq = (short)(AV22CadIteCodigo);
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeiteindfaturacao = AV23CadIteIndFaturacao;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeiteageresponsavel = AV24CadIteAgeResponsavel;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeitenome = AV25CadIteNome;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeitedescricao = AV26CadIteDescricao;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeiteqtddecimais = AV21CadIteQtdDecimais;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeiteunimedida = AV27CadIteUniMedida;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeitevalunitario = AV31CFETotMntPagar;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeitevalitem = AV31CFETotMntPagar;
				AV20SDTCFE001Mob_Itens.gxTpr_Cfeitequantidade = 1;
				AV15SDTCFE001Mob.gxTpr_Itens.Add(AV20SDTCFE001Mob_Itens, 0);
				if ( AV23CadIteIndFaturacao == 6 )
				{
					AV15SDTCFE001Mob.gxTpr_Cfetotmntnaofaturavel = AV31CFETotMntPagar;
					AV15SDTCFE001Mob.gxTpr_Cfetotmntpagar = AV31CFETotMntPagar;
				}
				else
				{
					AV32Valor = (decimal)(AV31CFETotMntPagar*(-1));
					AV15SDTCFE001Mob.gxTpr_Cfetotmntnaofaturavel = AV32Valor;
					AV15SDTCFE001Mob.gxTpr_Cfetotmntpagar = AV32Valor;
				}
				AV33SDTCFE001Mob_Refer = new SdtSDTCFE001Mob_ReferItem(context);
				AV33SDTCFE001Mob_Refer.gxTpr_Cferefseq = 1;
				AV33SDTCFE001Mob_Refer.gxTpr_Cferefserie = AV11CFESerie;
				AV33SDTCFE001Mob_Refer.gxTpr_Cfereftipdoc = AV10CFETipo;
				AV33SDTCFE001Mob_Refer.gxTpr_Cferefnro = AV9CFENumero;
				AV33SDTCFE001Mob_Refer.gxTpr_Cferefdata = AV34CFEData;
				AV33SDTCFE001Mob_Refer.gxTpr_Cferefmonto = AV15SDTCFE001Mob.gxTpr_Cfetotmntpagar;
				AV33SDTCFE001Mob_Refer.gxTpr_Cfereftpomoneda = AV15SDTCFE001Mob.gxTpr_Cfetottipmoeda;
				AV33SDTCFE001Mob_Refer.gxTpr_Cfereftipcambio = AV15SDTCFE001Mob.gxTpr_Cfetottipcambio;
				AV15SDTCFE001Mob.gxTpr_Refer.Add(AV33SDTCFE001Mob_Refer, 0);
				AV29JSON = AV15SDTCFE001Mob.ToJSonString(false, true);
			}
			catch ( Exception e )
			{
				AV12ErrorCode = 101;
				GXt_char1 = AV14Exception;
				new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
				AV14Exception = GXt_char1;
				AV30auxException = e.ToString();
				AV14Exception = AV14Exception + ": " + AV30auxException;
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GETDADOSCLI' Routine */
			returnInSub = false;
			AV38SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = AV15SDTCFE001Mob.gxTpr_Cfercprazsocial;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = AV15SDTCFE001Mob.gxTpr_Cfercptipdoc;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = AV15SDTCFE001Mob.gxTpr_Cfercptipdocdsc;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = AV15SDTCFE001Mob.gxTpr_Cfercpnrodocumento;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = AV15SDTCFE001Mob.gxTpr_Cfercpendereco;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = AV15SDTCFE001Mob.gxTpr_Cfercpemail;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = AV15SDTCFE001Mob.gxTpr_Cfercpdepartamento;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = AV15SDTCFE001Mob.gxTpr_Cfercpcodpostal;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = AV15SDTCFE001Mob.gxTpr_Cfercpcodpais;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = AV15SDTCFE001Mob.gxTpr_Cfercpcidade;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = AV15SDTCFE001Mob.gxTpr_Cfercpinfoadicional;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = AV15SDTCFE001Mob.gxTpr_Cfercpendpais;
			AV38SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = AV15SDTCFE001Mob.gxTpr_Cfercpenddstentrega;
			AV39isCadastrarSenaoExistente = true;
			new pnuc661(context ).execute(  AV16EmpRuc,  AV39isCadastrarSenaoExistente, ref  AV38SDT_Detalhes_Receptor) ;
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
			AV29JSON = "";
			AV13ErrorDsc = "";
			AV14Exception = "";
			P018K2_A28CFENumero = new int[1] ;
			P018K2_A27CFESerie = new String[] {""} ;
			P018K2_A26CFEtipo = new short[1] ;
			P018K2_A1EmpCodigo = new long[1] ;
			P018K2_A29CFEStatus = new short[1] ;
			A27CFESerie = "";
			P018K3_A1EmpCodigo = new long[1] ;
			P018K3_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			AV21CadIteQtdDecimais = 9;
			OV24CadIteAgeResponsavel = "";
			AV24CadIteAgeResponsavel = "0";
			AV16EmpRuc = "";
			P018K4_A1862CadIteReciboElectronico = new bool[] {false} ;
			P018K4_n1862CadIteReciboElectronico = new bool[] {false} ;
			P018K4_A156EmpRuc = new String[] {""} ;
			P018K4_A541CadIteCodigo = new long[1] ;
			P018K4_A545CadIteNome = new String[] {""} ;
			P018K4_A543CadIteDescricao = new String[] {""} ;
			P018K4_A542CadIteAgeResponsavel = new String[] {""} ;
			P018K4_A544CadIteIndFaturacao = new short[1] ;
			P018K4_A546CadIteUniMedida = new String[] {""} ;
			P018K4_A1379CadIteQtdDecimais = new short[1] ;
			P018K4_A547CadIteValUnitario = new decimal[1] ;
			P018K4_n547CadIteValUnitario = new bool[] {false} ;
			A545CadIteNome = "";
			A543CadIteDescricao = "";
			A542CadIteAgeResponsavel = "";
			A546CadIteUniMedida = "";
			AV25CadIteNome = "";
			AV26CadIteDescricao = "";
			AV27CadIteUniMedida = "";
			AV15SDTCFE001Mob = new SdtSDTCFE001Mob(context);
			GXt_SdtSDTCFE001Mob2 = new SdtSDTCFE001Mob(context);
			AV38SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV34CFEData = (DateTime)(DateTime.MinValue);
			AV20SDTCFE001Mob_Itens = new SdtSDTCFE001Mob_ItensItem(context);
			AV33SDTCFE001Mob_Refer = new SdtSDTCFE001Mob_ReferItem(context);
			GXt_char1 = "";
			AV30auxException = "";
			pr_default = new DataStoreProvider(context, new pnuc569__default(),
				new Object[][] {
					new Object[] {
					P018K2_A28CFENumero, P018K2_A27CFESerie, P018K2_A26CFEtipo, P018K2_A1EmpCodigo, P018K2_A29CFEStatus
					}
					, new Object[] {
					P018K3_A1EmpCodigo, P018K3_A156EmpRuc
					}
					, new Object[] {
					P018K4_A1862CadIteReciboElectronico, P018K4_n1862CadIteReciboElectronico, P018K4_A156EmpRuc, P018K4_A541CadIteCodigo, P018K4_A545CadIteNome, P018K4_A543CadIteDescricao, P018K4_A542CadIteAgeResponsavel, P018K4_A544CadIteIndFaturacao, P018K4_A546CadIteUniMedida, P018K4_A1379CadIteQtdDecimais,
					P018K4_A547CadIteValUnitario, P018K4_n547CadIteValUnitario
					}
				}
			);
		}

		private short AV10CFETipo ;
		private short AV12ErrorCode ;
		private short AV40GXLvl15 ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short OV21CadIteQtdDecimais ;
		private short AV21CadIteQtdDecimais ;
		private short AV42GXLvl45 ;
		private short A544CadIteIndFaturacao ;
		private short A1379CadIteQtdDecimais ;
		private short AV23CadIteIndFaturacao ;
		private int AV9CFENumero ;
		private int A28CFENumero ;
		private long AV8EmpCodigo ;
		private long AV35UsrCodigo ;
		private long A1EmpCodigo ;
		private long A541CadIteCodigo ;
		private long AV22CadIteCodigo ;
		private decimal A547CadIteValUnitario ;
		private decimal AV28CadIteValUnitario ;
		private decimal AV31CFETotMntPagar ;
		private decimal AV32Valor ;
		private string A156EmpRuc ;
		private string AV16EmpRuc ;
		private string GXt_char1 ;
		private DateTime AV34CFEData ;
		private bool AV19isTemAcesso ;
		private bool A1862CadIteReciboElectronico ;
		private bool n1862CadIteReciboElectronico ;
		private bool n547CadIteValUnitario ;
		private bool returnInSub ;
		private bool AV39isCadastrarSenaoExistente ;
		private string AV29JSON ;
		private string AV11CFESerie ;
		private string AV13ErrorDsc ;
		private string AV14Exception ;
		private string A27CFESerie ;
		private string OV24CadIteAgeResponsavel ;
		private string AV24CadIteAgeResponsavel ;
		private string A545CadIteNome ;
		private string A543CadIteDescricao ;
		private string A542CadIteAgeResponsavel ;
		private string A546CadIteUniMedida ;
		private string AV25CadIteNome ;
		private string AV26CadIteDescricao ;
		private string AV27CadIteUniMedida ;
		private string AV30auxException ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P018K2_A28CFENumero ;
		private string[] P018K2_A27CFESerie ;
		private short[] P018K2_A26CFEtipo ;
		private long[] P018K2_A1EmpCodigo ;
		private short[] P018K2_A29CFEStatus ;
		private long[] P018K3_A1EmpCodigo ;
		private string[] P018K3_A156EmpRuc ;
		private bool[] P018K4_A1862CadIteReciboElectronico ;
		private bool[] P018K4_n1862CadIteReciboElectronico ;
		private string[] P018K4_A156EmpRuc ;
		private long[] P018K4_A541CadIteCodigo ;
		private string[] P018K4_A545CadIteNome ;
		private string[] P018K4_A543CadIteDescricao ;
		private string[] P018K4_A542CadIteAgeResponsavel ;
		private short[] P018K4_A544CadIteIndFaturacao ;
		private string[] P018K4_A546CadIteUniMedida ;
		private short[] P018K4_A1379CadIteQtdDecimais ;
		private decimal[] P018K4_A547CadIteValUnitario ;
		private bool[] P018K4_n547CadIteValUnitario ;
		private SdtSDTCFE001Mob AV15SDTCFE001Mob ;
		private SdtSDTCFE001Mob GXt_SdtSDTCFE001Mob2 ;
		private SdtSDT_Detalhes_Receptor AV38SDT_Detalhes_Receptor ;
		private SdtSDTCFE001Mob_ItensItem AV20SDTCFE001Mob_Itens ;
		private SdtSDTCFE001Mob_ReferItem AV33SDTCFE001Mob_Refer ;
		private string aP5_JSON ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private string aP8_Exception ;
	}

}
