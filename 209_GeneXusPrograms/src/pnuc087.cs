/*
 * Decides whether a document total reaches a threshold of 5,000 or 10,000 units and returns "S" or
 * "N". The unit count depends on the ParFormatoV232 flag, read from the GALRORIO row with the
 * lowest ParCodigo. The threshold is that count times a supplied rate, or times a rate fetched
 * from pnuc449 when the supplied rate is zero. Totals not in "UYU" are first multiplied by their
 * exchange rate. initialize must run before ExecutePrivate, because it creates the cursor provider
 * and the buffers the cursor fills.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security;

namespace GeneXus.Programs {
	public class pnuc087 : GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores itself, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public pnuc087() {
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc087(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}
		public void execute(decimal aP0_CFETotUIValor, String aP1_CFETotTipMoeda, decimal aP2_CFETotTipCambio, decimal aP3_pParUICotizacion, out String aP4_CFEAcimaUI) {
			this.AV11CFETotUIValor = aP0_CFETotUIValor;
			this.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
			this.AV9CFETotTipCambio = aP2_CFETotTipCambio;
			this.AV14pParUICotizacion = aP3_pParUICotizacion;
			this.AV10CFEAcimaUI = "" ;
			initialize();
			ExecutePrivate();
			aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
		}

		public String executeUdp(decimal aP0_CFETotUIValor, String aP1_CFETotTipMoeda, decimal aP2_CFETotTipCambio, decimal aP3_pParUICotizacion) {
			// Passes the field aP4_CFEAcimaUI as the out target, then returns the same value from
			// AV10CFEAcimaUI.
			execute(aP0_CFETotUIValor, aP1_CFETotTipMoeda, aP2_CFETotTipCambio, aP3_pParUICotizacion, out aP4_CFEAcimaUI);
			return AV10CFEAcimaUI ;
		}

		public void executeSubmit(decimal aP0_CFETotUIValor, String aP1_CFETotTipMoeda, decimal aP2_CFETotTipCambio, decimal aP3_pParUICotizacion, out String aP4_CFEAcimaUI) {
			this.AV11CFETotUIValor = aP0_CFETotUIValor;
			this.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
			this.AV9CFETotTipCambio = aP2_CFETotTipCambio;
			this.AV14pParUICotizacion = aP3_pParUICotizacion;
			this.AV10CFEAcimaUI = "" ;
			SubmitImpl();
			aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor P00AZ2 */
			pr_default.execute(0);
			// The query returns at most one row, and the break leaves after it; if there is no
			// row, the loop body never runs and the flag keeps its initial value.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2262ParFormatoV232 = P00AZ2_A2262ParFormatoV232[0];
				A224ParCodigo = P00AZ2_A224ParCodigo[0];
				OV16ParFormatoV232 = AV16ParFormatoV232;
				AV16ParFormatoV232 = A2262ParFormatoV232;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV16ParFormatoV232, "S") == 0 )
			{
				AV17UI = 5000;
			}
			else
			{
				AV17UI = 10000;
			}
			// A zero rate argument makes the procedure fetch the rate from pnuc449. For example,
			// flag "S" with a rate of 6 gives a limit of 6 × 5000 = 30000.
			if ( Convert.ToDecimal(0) == AV14pParUICotizacion )
			{
				GXt_decimal1 = AV15ParUICotizacion;
				new GeneXus.Programs.pnuc449(context ).execute( out  GXt_decimal1) ;
				AV15ParUICotizacion = GXt_decimal1;
				AV13CFELimiteAcimaUIValor = (decimal)(AV15ParUICotizacion*AV17UI);
			}
			else
			{
				AV13CFELimiteAcimaUIValor = (decimal)(AV14pParUICotizacion*AV17UI);
			}
			AV10CFEAcimaUI = "N";
			// Totals in "UYU" are compared directly, and reaching the limit exactly counts as
			// above it. For example, 30000 against a limit of 30000 gives "S".
			if ( StringUtil.StrCmp(AV8CFETotTipMoeda, "UYU") == 0 )
			{
				if ( AV11CFETotUIValor >= AV13CFELimiteAcimaUIValor )
				{
					AV10CFEAcimaUI = "S";
				}
			}
			else
			{
				// With a zero exchange rate, a foreign total can never be flagged and the result
				// stays "N".
				if ( Convert.ToDecimal(0) == AV9CFETotTipCambio )
				{
					AV10CFEAcimaUI = "N";
				}
				else
				{
					// For example, a total of 100 at an exchange rate of 40 gives 4000, which is
					// below a limit of 30000, so the result is "N".
					AV12auxCFETotUIValor = (decimal)(AV11CFETotUIValor*AV9CFETotTipCambio);
					if ( AV12auxCFETotUIValor >= AV13CFELimiteAcimaUIValor )
					{
						AV10CFEAcimaUI = "S";
					}
				}
			}
			cleanup();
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
			AV10CFEAcimaUI = "";
			P00AZ2_A2262ParFormatoV232 = new String[] {""} ;
			P00AZ2_A224ParCodigo = new long[1] ;
			A2262ParFormatoV232 = "";
			OV16ParFormatoV232 = "";
			// Starting at "N" means an empty GALRORIO table gives the 10,000-unit limit.
			AV16ParFormatoV232 = "N";
			// The buffer order here must match the indexes in getResults: the flag goes in slot 0
			// and ParCodigo in slot 1.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc087__default(),
				new Object[][] {
					new Object[] {
						P00AZ2_A2262ParFormatoV232, P00AZ2_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private long AV17UI ;
		private decimal AV11CFETotUIValor ;
		private decimal AV9CFETotTipCambio ;
		private decimal AV14pParUICotizacion ;
		private decimal AV15ParUICotizacion ;
		private decimal GXt_decimal1 ;
		private decimal AV13CFELimiteAcimaUIValor ;
		private decimal AV12auxCFETotUIValor ;
		private String AV8CFETotTipMoeda ;
		private String AV10CFEAcimaUI ;
		private String A2262ParFormatoV232 ;
		private String OV16ParFormatoV232 ;
		private String AV16ParFormatoV232 ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00AZ2_A2262ParFormatoV232 ;
		private long[] P00AZ2_A224ParCodigo ;
		private String aP4_CFEAcimaUI ;
	}

	public class pnuc087__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// The definition is static, so it is built once and shared by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00AZ2", "SELECT TOP 1 [ParFormatoV232], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as text into the flag buffer, and column 2 is read as a
					// long into the code buffer.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
