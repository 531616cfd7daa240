/*
 * Clears one document's data-entry state from the web session, identified by a company code, a
 * type, a series and a number. executePrivate builds a per-document session-name suffix from these
 * four values and removes fixed keys, suffixed keys and the zero-value "0_0__0" keys. It then
 * removes one notification key for each value of the notification-action domain. execute runs this
 * on the caller's thread. executeSubmit runs it on a thread-pool thread, in a separate instance
 * with its own context. cleanup at the end closes connections only when this instance created its
 * own context.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
	public class pdig039 : GXProcedure {
		/// <summary>
		/// Standalone entry point: creates its own context and loads the data stores, so IsMain is
		/// true and cleanup will close the connections.
		/// </summary>
		public pdig039( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls this one: it shares that program's context, and IsMain
		/// false keeps cleanup from closing connections the caller still needs.
		/// </summary>
		public pdig039( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							short aP1_CFETipo ,
							string aP2_CFESerie ,
							int aP3_CFENumero )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The queued instance copies the four keys before initialize, so the background run works
		/// on its own fields and not on this instance's.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								  short aP1_CFETipo ,
								  string aP2_CFESerie ,
								  int aP3_CFENumero )
		{
			pdig039 objpdig039;
			objpdig039 = new pdig039();
			objpdig039.AV9EmpCodigo = aP0_EmpCodigo;
			objpdig039.AV10CFETipo = aP1_CFETipo;
			objpdig039.AV11CFESerie = aP2_CFESerie;
			objpdig039.AV12CFENumero = aP3_CFENumero;
			objpdig039.context.SetSubmitInitialConfig(context);
			objpdig039.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdig039);
		}

		/// <summary>
		/// The exception is logged to the event log and then rethrown, so a failure on the pool
		/// thread is not hidden.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdig039)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each number is formatted to a fixed width and then trimmed, so company 12, type 101,
			// series " A " and number 345 give "12_101_A_345".
			AV13SessionName = StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFETipo), 3, 0)) + "_" + StringUtil.Trim( AV11CFESerie) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFENumero), 7, 0));
			AV8WebSession.Remove("Digitacao_SDTDig001Saida");
			AV8WebSession.Remove("Digitacao_SDTDIG006Entrada_"+AV13SessionName);
			// "0_0__0" is the suffix that company 0, type 0, an empty series and number 0 produce,
			// so keys stored before any document was chosen are also removed.
			AV8WebSession.Remove("Digitacao_SDTDIG006Entrada_0_0__0");
			AV8WebSession.Remove("Digitacao_SDTDIG008Saida");
			AV8WebSession.Remove("Digitacao_SDTDIGItemCodigos");
			AV8WebSession.Remove("Digitacao_SDTDIGItemSubAdic");
			AV8WebSession.Remove("Digitacao_SDTDIGSubDescItem");
			AV8WebSession.Remove("Digitacao_SDTDIGItemRetPerc");
			AV8WebSession.Remove("Digitacao_SDTDIGRetPerc");
			AV8WebSession.Remove("Digitacao_SDTDIGSubTotais");
			AV8WebSession.Remove("Digitacao_SDTDIGAdic");
			AV8WebSession.Remove("Digitacao_SDTDIGDesc");
			AV8WebSession.Remove("Digitacao_SDTDIG015Saida");
			AV8WebSession.Remove("CFERefer_IndGlobal_Acao");
			AV8WebSession.Remove("CFERefer_IndGlobal_Motivo");
			AV8WebSession.Remove("Dig_CFEAdenda_"+AV13SessionName);
			AV8WebSession.Remove("Dig_CFEAdenda_0_0__0");
			AV8WebSession.Remove("Tela_CFEAdenda_"+AV13SessionName);
			AV8WebSession.Remove("Tela_CFEAdenda_0_0__0");
			AV8WebSession.Remove("PDIG004_Digitacao_SDTParametros");
			AV8WebSession.Remove("CFEDigitacao_DatEmiss");
			AV8WebSession.Remove("CFEDigitacao_RcpRazSocial");
			AV8WebSession.Remove("Opcao");
			AV8WebSession.Remove("RefAcao");
			AV8WebSession.Remove("Dig_CFEInfAdicional_"+AV13SessionName);
			AV8WebSession.Remove("Tela_CFEInfAdicional_"+AV13SessionName);
			AV8WebSession.Remove("ValidarNovoCFE");
			// The loop walks the domain's values with a 1-based index up to Count. The value is
			// formatted to width 2 without trimming, so the key for 5 has a space before the
			// digit.
			AV18GXV1 = gxdomainacaonotificacao.getValues();
			AV19GXV2 = 1;
			while ( AV19GXV2 <= AV18GXV1.Count )
			{
				AV14AcaoNotificacao = (short)(AV18GXV1.GetNumeric(AV19GXV2));
				AV15NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV14AcaoNotificacao), 2, 0);
				AV8WebSession.Remove(AV15NomSessao);
				AV19GXV2 = (int)(AV19GXV2+1);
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

		/// <summary>
		/// Must run before executePrivate, because it fetches the session object that every Remove
		/// call uses.
		/// </summary>
		public override void initialize( )
		{
			AV13SessionName = "";
			AV8WebSession = context.GetSession();
			AV18GXV1 = new GxSimpleCollection<short>();
			AV15NomSessao = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10CFETipo ;
		private short AV14AcaoNotificacao ;
		private int AV12CFENumero ;
		private int AV19GXV2 ;
		private long AV9EmpCodigo ;
		private String AV11CFESerie ;
		private String AV13SessionName ;
		private String AV15NomSessao ;
		private GxSimpleCollection<short> AV18GXV1 ;
		private IGxSession AV8WebSession ;
	}

}
