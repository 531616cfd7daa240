/*
 * Decides whether a CFE total reaches a UI-based limit, returning "S" if it does and "N"
 * otherwise. The limit is the UI quotation times 10000. The quotation comes from the parameter,
 * or, when the parameter is 0, from the first GALRORIO row by ParCodigo, read through the
 * pnuc087__default cursor. Totals in "UYU" are compared as given. Other currencies are first
 * multiplied by their exchange rate, and a zero rate yields "N".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;
     using System.Web.Services.Protocols;
     using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc087 : GXProcedure {
		/// <summary>
		/// Standalone use: creates its own context, and IsMain makes cleanup close the connections.
		/// </summary>
		public pnuc087( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public pnuc087( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the cursor buffers and the
		/// data store provider that the lookup uses.
		/// </summary>
		public void execute( decimal aP0_CFETotUIValor ,
		                     String aP1_CFETotTipMoeda ,
		                     decimal aP2_CFETotTipCambio ,
		                     decimal aP3_pParUICotizacion ,
		                     out String aP4_CFEAcimaUI )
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

		public String executeUdp( decimal aP0_CFETotUIValor ,
		                          String aP1_CFETotTipMoeda ,
		                          decimal aP2_CFETotTipCambio ,
		                          decimal aP3_pParUICotizacion )
		{
			execute(aP0_CFETotUIValor, aP1_CFETotTipMoeda, aP2_CFETotTipCambio, aP3_pParUICotizacion, out aP4_CFEAcimaUI);
			return AV10CFEAcimaUI ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool and returns at once; the out value is this
		/// instance's field, not the queued result.
		/// </summary>
		public void executeSubmit( decimal aP0_CFETotUIValor ,
		                           String aP1_CFETotTipMoeda ,
		                           decimal aP2_CFETotTipCambio ,
		                           decimal aP3_pParUICotizacion ,
		                           out String aP4_CFEAcimaUI )
		{
			pnuc087 objpnuc087;
			objpnuc087 = new pnuc087();
			objpnuc087.AV11CFETotUIValor = aP0_CFETotUIValor;
			objpnuc087.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
			objpnuc087.AV9CFETotTipCambio = aP2_CFETotTipCambio;
			objpnuc087.AV14pParUICotizacion = aP3_pParUICotizacion;
			objpnuc087.AV10CFEAcimaUI = "" ;
			objpnuc087.context.SetSubmitInitialConfig(context);
			objpnuc087.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc087);
			aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
		}

		/// <summary>
		/// Background failures go to the event log and are rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc087)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00AZ2 */
			if ( (Convert.ToDecimal(0)==AV14pParUICotizacion) )
			{
				// The cursor selects TOP 1 and the loop breaks after the first row, so at most one
				// row is read.
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A996ParWebSincronizar = P00AZ2_A996ParWebSincronizar[0] ;
					A995ParExpLimite = P00AZ2_A995ParExpLimite[0] ;
					n995ParExpLimite = P00AZ2_n995ParExpLimite[0] ;
					A1081ParUICotizacion = P00AZ2_A1081ParUICotizacion[0] ;
					n1081ParUICotizacion = P00AZ2_n1081ParUICotizacion[0] ;
					A224ParCodigo = P00AZ2_A224ParCodigo[0] ;
					// Only ParUICotizacion feeds the limit, and its null flag is not checked.
					// Example: a stored quotation of 5.5 gives a limit of 55000. If the table has
					// no rows, the loop body never runs and the limit keeps the field's prior
					// value, which is 0 on a new instance.
					AV13CFELimiteAcimaUIValor = (decimal)(A1081ParUICotizacion*10000) ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				// Example: a parameter of 6 gives a limit of 60000.
				AV13CFELimiteAcimaUIValor = (decimal)(AV14pParUICotizacion*10000) ;
			}
			// "N" is the default; only the branches below can raise it to "S".
			AV10CFEAcimaUI = "N" ;
			if ( StringUtil.StrCmp(AV8CFETotTipMoeda, "UYU") == 0 )
			{
				// The comparison is inclusive, so a total exactly at the limit gives "S".
				if ( AV11CFETotUIValor >= AV13CFELimiteAcimaUIValor )
				{
					AV10CFEAcimaUI = "S" ;
				}
			}
			else
			{
				// A zero exchange rate cannot convert the total, so the result stays "N" whatever
				// the amount.
				if ( (Convert.ToDecimal(0)==AV9CFETotTipCambio) )
				{
					AV10CFEAcimaUI = "N" ;
				}
				else
				{
					// Example: a total of 8000 at rate 7 gives 56000, which reaches a 55000 limit
					// and yields "S".
					AV12auxCFETotUIValor = (decimal)(AV11CFETotUIValor*AV9CFETotTipCambio) ;
					if ( AV12auxCFETotUIValor >= AV13CFELimiteAcimaUIValor )
					{
						AV10CFEAcimaUI = "S" ;
					}
				}
			}
			// Runs on both branches and closes connections only for a standalone instance.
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

		public override void initialize( )
		{
			scmdbuf = "";
			P00AZ2_A996ParWebSincronizar = new bool[] {false} ;
			P00AZ2_A995ParExpLimite = new int[1] ;
			P00AZ2_n995ParExpLimite = new bool[] {false} ;
			// One-element buffers that getResults overwrites on each fetch; the n arrays receive
			// the null flags of ParExpLimite and ParUICotizacion.
			P00AZ2_A1081ParUICotizacion = new decimal[1] ;
			P00AZ2_n1081ParUICotizacion = new bool[] {false} ;
			P00AZ2_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new pnuc087__default(),
				new Object[][] {
					new Object[] {
					P00AZ2_A996ParWebSincronizar, P00AZ2_A995ParExpLimite, P00AZ2_n995ParExpLimite, P00AZ2_A1081ParUICotizacion, P00AZ2_n1081ParUICotizacion, P00AZ2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A995ParExpLimite ;
		private long A224ParCodigo ;
		private decimal AV11CFETotUIValor ;
		private decimal AV9CFETotTipCambio ;
		private decimal AV14pParUICotizacion ;
		private decimal A1081ParUICotizacion ;
		/// <summary>
		/// The threshold the total is compared against, equal to the quotation times 10000.
		/// </summary>
		private decimal AV13CFELimiteAcimaUIValor ;
		private decimal AV12auxCFETotUIValor ;
		private String scmdbuf ;
		private bool A996ParWebSincronizar ;
		private bool n995ParExpLimite ;
		private bool n1081ParUICotizacion ;
		private String AV8CFETotTipMoeda ;
		private String AV10CFEAcimaUI ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P00AZ2_A996ParWebSincronizar ;
		private int[] P00AZ2_A995ParExpLimite ;
		private bool[] P00AZ2_n995ParExpLimite ;
		private decimal[] P00AZ2_A1081ParUICotizacion ;
		private bool[] P00AZ2_n1081ParUICotizacion ;
		private long[] P00AZ2_A224ParCodigo ;
		private String aP4_CFEAcimaUI ;
	}

	public class pnuc087__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00AZ2;
				 prmP00AZ2 = new Object[] {
				};
				// The cursor takes no parameters, so setParameters has no case for it. The static
				// def is built once and shared by all instances.
				def= new CursorDef[] {
					new CursorDef("P00AZ2", "SELECT TOP 1 [ParWebSincronizar], [ParExpLimite], [ParUICotizacion], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AZ2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Each wasNull call directly follows the read of the same column, so each flag
				// belongs to that column's value.
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((decimal[]) buf[3])[0] = rslt.getDecimal(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
