/*
 * Decides whether a document total reaches a threshold of 10,000 times a given UI quotation and
 * returns "S" if it does or "N" if it does not. Totals in UYU are compared as given. Totals in any
 * other currency are first multiplied by the exchange rate, and a zero rate always gives "N". Each
 * entry point copies its arguments into fields, calls initialize and then executePrivate, which
 * computes the flag and runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc249 : GXProcedure
	{
		public pnuc249( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc249( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( decimal aP0_CFETotUIValor ,
							 string aP1_CFETotTipMoeda ,
							 decimal aP2_CFETotTipCambio ,
							 decimal aP3_pParUICotizacion ,
							 out string aP4_CFEAcimaUI )
		{
			this.AV11CFETotUIValor = aP0_CFETotUIValor;
			this.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
			this.AV9CFETotTipCambio = aP2_CFETotTipCambio;
			this.AV14pParUICotizacion = aP3_pParUICotizacion;
			this.AV10CFEAcimaUI = "" ;
			initialize();
			executePrivate();
			aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
		}

		public string executeUdp( decimal aP0_CFETotUIValor ,
								  string aP1_CFETotTipMoeda ,
								  decimal aP2_CFETotTipCambio ,
								  decimal aP3_pParUICotizacion )
		{
			this.AV11CFETotUIValor = aP0_CFETotUIValor;
			this.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
			this.AV9CFETotTipCambio = aP2_CFETotTipCambio;
			this.AV14pParUICotizacion = aP3_pParUICotizacion;
			this.AV10CFEAcimaUI = "" ;
			initialize();
			executePrivate();
			aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
			return AV10CFEAcimaUI ;
		}

		public void executeSubmit( decimal aP0_CFETotUIValor ,
								   string aP1_CFETotTipMoeda ,
								   decimal aP2_CFETotTipCambio ,
								   decimal aP3_pParUICotizacion ,
								   out string aP4_CFEAcimaUI )
		{
			// A separate instance runs on a thread-pool thread, so this method returns before the
			// flag is computed.
			pnuc249 objpnuc249;
			objpnuc249 = new pnuc249();
			objpnuc249.AV11CFETotUIValor = aP0_CFETotUIValor;
			objpnuc249.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
			objpnuc249.AV9CFETotTipCambio = aP2_CFETotTipCambio;
			objpnuc249.AV14pParUICotizacion = aP3_pParUICotizacion;
			objpnuc249.AV10CFEAcimaUI = "" ;
			objpnuc249.context.SetSubmitInitialConfig(context);
			objpnuc249.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc249);
			aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc249)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV13CFELimiteAcimaUIValor = AV14pParUICotizacion*10000;
			AV10CFEAcimaUI = "N";
			if ( StringUtil.StrCmp(AV8CFETotTipMoeda, "UYU") == 0 )
			{
				if ( AV11CFETotUIValor >= AV13CFELimiteAcimaUIValor )
				{
					AV10CFEAcimaUI = "S";
				}
			}
			else
			{
				// The zero check comes before the multiplication, so a missing rate produces "N"
				// rather than a product of 0 that would only pass when the limit is 0 or less.
				if ( (Convert.ToDecimal(0)==AV9CFETotTipCambio) )
				{
					AV10CFEAcimaUI = "N";
				}
				else
				{
					AV12auxCFETotUIValor = AV11CFETotUIValor*AV9CFETotTipCambio;
					if ( AV12auxCFETotUIValor >= AV13CFELimiteAcimaUIValor )
					{
						AV10CFEAcimaUI = "S";
					}
				}
			}
			cleanup();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		decimal AV11CFETotUIValor ;
		decimal AV9CFETotTipCambio ;
		decimal AV14pParUICotizacion ;
		decimal AV13CFELimiteAcimaUIValor ;
		decimal AV12auxCFETotUIValor ;
		string AV8CFETotTipMoeda ;
		string AV10CFEAcimaUI ;
		string aP4_CFEAcimaUI ;

		public override void initialize( )
		{
			context.Gx_err = 0 ;
			/* GeneXus formulas. */
		}

	}

}
