/*
 * Decides whether a document, identified by company code, type, series and number, should be
 * synchronized to the web, and reports the answer as a single boolean. executePrivate first runs
 * pnuc010 on the shared context to learn the document's kind. It then reads the company's five
 * per-kind sync flags through cursor 0, using only the first row. If all five flags are on, the
 * answer is true. Otherwise the document's own kind decides. A factura may also need cursor 1,
 * which reads the document's print format. The cursor definitions live in pnuc117__default, and
 * the result arrays are bound to them in initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc117 : GeneXus.Windows.GXWinProcedure {
		short AV9CFETipo ;
		short A26CFEtipo ;
		short A866CFEImpFormato ;
		short OV23CFEImpFormato ;
		short AV23CFEImpFormato ;
		int AV17CFENumero ;
		int A28CFENumero ;
		long AV8EmpCodigo ;
		long A1EmpCodigo ;
		String scmdbuf ;
		bool AV10WebSincronizar ;
		bool AV11isFactura ;
		bool AV12isTicket ;
		bool AV13isRemito ;
		bool AV14isResguardo ;
		bool AV15isExportacion ;
		bool AV24isCuentaAjena ;
		bool AV25isBoleta ;
		bool A1012EmpWebSncTicket ;
		bool A1013EmpWebSncFactura ;
		bool A1014EmpWebSncRemito ;
		bool A1015EmpWebSncResguardo ;
		bool A1459EmpWebSncBoleta ;
		bool OV18EmpWebSncTicket ;
		bool AV18EmpWebSncTicket ;
		bool OV20EmpWebSncFactura ;
		bool AV20EmpWebSncFactura ;
		bool OV21EmpWebSncRemito ;
		bool AV21EmpWebSncRemito ;
		bool OV22EmpWebSncResguardo ;
		bool AV22EmpWebSncResguardo ;
		bool OV26EmpWebSncBoleta ;
		bool AV26EmpWebSncBoleta ;
		bool n866CFEImpFormato ;
		String AV16CFESerie ;
		String A27CFESerie ;
		IGxDataStore dsDefault ;
		GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// These one-element arrays are the buffers that pr_default fills for each fetched row. The
		/// P00EM2 arrays hold the company row and the P00EM3 arrays hold the document row.
		/// </summary>
		long[] P00EM2_A1EmpCodigo ;
		bool[] P00EM2_A1012EmpWebSncTicket ;
		bool[] P00EM2_A1013EmpWebSncFactura ;
		bool[] P00EM2_A1014EmpWebSncRemito ;
		bool[] P00EM2_A1015EmpWebSncResguardo ;
		bool[] P00EM2_A1459EmpWebSncBoleta ;
		int[] P00EM3_A28CFENumero ;
		String[] P00EM3_A27CFESerie ;
		short[] P00EM3_A26CFEtipo ;
		long[] P00EM3_A1EmpCodigo ;
		short[] P00EM3_A866CFEImpFormato ;
		bool[] P00EM3_n866CFEImpFormato ;
		bool aP4_WebSincronizar ;
		public pnuc117( int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true ;
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			// Fetches the data store named Default from the context.
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc117() 
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc117( GeneXus.Application.IGxContext context ) : base(-1, null)
		{
			this.context = context ;
			// Runs on the caller's context, so cleanup does not close its connections.
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc117( GeneXus.Application.IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context ;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
		                     short aP1_CFETipo ,
		                     String aP2_CFESerie ,
		                     int aP3_CFENumero ,
		                     out bool aP4_WebSincronizar )
		{
			// The result starts as false, and initialize resets the buffers and defaults before
			// executePrivate computes the answer.
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV16CFESerie = aP2_CFESerie;
			this.AV17CFENumero = aP3_CFENumero;
			this.AV10WebSincronizar = false ;
			initialize();
			executePrivate();
			aP4_WebSincronizar=this.AV10WebSincronizar;
		}

		public bool executeUdp( long aP0_EmpCodigo ,
		                        short aP1_CFETipo ,
		                        String aP2_CFESerie ,
		                        int aP3_CFENumero )
		{
			// Same flow as execute. Here the answer is returned directly and also stored in the
			// aP4_WebSincronizar field.
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV16CFESerie = aP2_CFESerie;
			this.AV17CFENumero = aP3_CFENumero;
			this.AV10WebSincronizar = false ;
			initialize();
			executePrivate();
			aP4_WebSincronizar=this.AV10WebSincronizar;
			return AV10WebSincronizar ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_CFETipo ,
		                           String aP2_CFESerie ,
		                           int aP3_CFENumero ,
		                           out bool aP4_WebSincronizar )
		{
			// Runs the decision on a new instance queued on the thread pool and does not wait for
			// it. The out value is read from this instance's field.
			pnuc117 executews = new pnuc117();
			executews.AV8EmpCodigo = aP0_EmpCodigo;
			executews.AV9CFETipo = aP1_CFETipo;
			executews.AV16CFESerie = aP2_CFESerie;
			executews.AV17CFENumero = aP3_CFENumero;
			executews.AV10WebSincronizar = false ;
			executews.context.SetSubmitInitialConfig(context);
			executews.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executews);
			aP4_WebSincronizar=this.AV10WebSincronizar;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc117) stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		protected void executePrivate( )
		{
			// pnuc010 gets this same context. Its IsMain is therefore false, and its cleanup does
			// not close the connections this procedure still needs.
			new pnuc010(context ).execute( AV9CFETipo, out  AV11isFactura, out  AV12isTicket, out  AV13isRemito, out  AV14isResguardo, out  AV15isExportacion, out  AV24isCuentaAjena, out  AV25isBoleta) ;
			/* Using cursor P00EM2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Status 101 ends the loop. When no company row matches, the body never runs and the
			// flags keep the defaults set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00EM2_A1EmpCodigo[0] ;
				A1012EmpWebSncTicket = P00EM2_A1012EmpWebSncTicket[0] ;
				A1013EmpWebSncFactura = P00EM2_A1013EmpWebSncFactura[0] ;
				A1014EmpWebSncRemito = P00EM2_A1014EmpWebSncRemito[0] ;
				A1015EmpWebSncResguardo = P00EM2_A1015EmpWebSncResguardo[0] ;
				A1459EmpWebSncBoleta = P00EM2_A1459EmpWebSncBoleta[0] ;
				// Saves the previous flag values before the row's values overwrite them.
				OV18EmpWebSncTicket = AV18EmpWebSncTicket ;
				OV20EmpWebSncFactura = AV20EmpWebSncFactura ;
				OV21EmpWebSncRemito = AV21EmpWebSncRemito ;
				OV22EmpWebSncResguardo = AV22EmpWebSncResguardo ;
				OV26EmpWebSncBoleta = AV26EmpWebSncBoleta ;
				AV18EmpWebSncTicket = A1012EmpWebSncTicket ;
				AV20EmpWebSncFactura = A1013EmpWebSncFactura ;
				AV21EmpWebSncRemito = A1014EmpWebSncRemito ;
				AV22EmpWebSncResguardo = A1015EmpWebSncResguardo ;
				AV26EmpWebSncBoleta = A1459EmpWebSncBoleta ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			AV10WebSincronizar = false ;
			// When every kind is enabled for the company, the document's kind does not matter and
			// the answer is true.
			if ( AV18EmpWebSncTicket && AV20EmpWebSncFactura && AV21EmpWebSncRemito && AV22EmpWebSncResguardo && AV26EmpWebSncBoleta )
			{
				AV10WebSincronizar = true ;
			}
			else
			{
				if ( AV12isTicket )
				{
					// A ticket is synchronized only when the company's ticket flag is on.
					if ( AV18EmpWebSncTicket )
					{
						AV10WebSincronizar = true ;
					}
				}
				else if ( AV11isFactura )
				{
					// When both the factura flag and the ticket flag are on, a factura is
					// synchronized without reading the document itself.
					if ( AV20EmpWebSncFactura && AV18EmpWebSncTicket )
					{
						AV10WebSincronizar = true ;
					}
					else
					{
						/* Using cursor P00EM3 */
						pr_default.execute(1, new Object[] {AV8EmpCodigo, AV9CFETipo, AV16CFESerie, AV17CFENumero});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A28CFENumero = P00EM3_A28CFENumero[0] ;
							A27CFESerie = P00EM3_A27CFESerie[0] ;
							A26CFEtipo = P00EM3_A26CFEtipo[0] ;
							A1EmpCodigo = P00EM3_A1EmpCodigo[0] ;
							A866CFEImpFormato = P00EM3_A866CFEImpFormato[0] ;
							n866CFEImpFormato = P00EM3_n866CFEImpFormato[0] ;
							OV23CFEImpFormato = AV23CFEImpFormato ;
							AV23CFEImpFormato = A866CFEImpFormato ;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(1);
						// Worked example: with the ticket flag on and the factura flag off, a
						// factura stored with format 1 gives true. The same factura with format 0,
						// or with no matching row, gives false.
						if ( ( AV23CFEImpFormato == 1 ) && AV18EmpWebSncTicket )
						{
							AV10WebSincronizar = true ;
						}
						else if ( AV11isFactura && AV20EmpWebSncFactura )
						{
							AV10WebSincronizar = true ;
						}
					}
				}
				else if ( AV13isRemito )
				{
					// Remito, resguardo and boleta each depend only on their own company flag. A
					// code of none of the five kinds leaves the result false.
					if ( AV21EmpWebSncRemito )
					{
						AV10WebSincronizar = true ;
					}
				}
				else if ( AV14isResguardo )
				{
					if ( AV22EmpWebSncResguardo )
					{
						AV10WebSincronizar = true ;
					}
				}
				else if ( AV25isBoleta )
				{
					if ( AV26EmpWebSncBoleta )
					{
						AV10WebSincronizar = true ;
					}
				}
			}
			// Cursors are closed before cleanup runs.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			scmdbuf = "" ;
			P00EM2_A1EmpCodigo = new long[1] ;
			P00EM2_A1012EmpWebSncTicket = new bool[] {false} ;
			P00EM2_A1013EmpWebSncFactura = new bool[] {false} ;
			P00EM2_A1014EmpWebSncRemito = new bool[] {false} ;
			P00EM2_A1015EmpWebSncResguardo = new bool[] {false} ;
			P00EM2_A1459EmpWebSncBoleta = new bool[] {false} ;
			// The ticket flag defaults to on and the other flags to off. If the company row is
			// missing, tickets are therefore still synchronized, while other kinds are not, unless
			// the factura format-1 path applies.
			AV18EmpWebSncTicket = true ;
			AV20EmpWebSncFactura = false ;
			AV21EmpWebSncRemito = false ;
			AV22EmpWebSncResguardo = false ;
			AV26EmpWebSncBoleta = false ;
			P00EM3_A28CFENumero = new int[1] ;
			P00EM3_A27CFESerie = new String[] {""} ;
			P00EM3_A26CFEtipo = new short[1] ;
			P00EM3_A1EmpCodigo = new long[1] ;
			P00EM3_A866CFEImpFormato = new short[1] ;
			P00EM3_n866CFEImpFormato = new bool[] {false} ;
			A27CFESerie = "" ;
			// AV23CFEImpFormato restarts at 0, so a factura with no matching document row never
			// passes the format-1 test.
			AV23CFEImpFormato = 0 ;
			// Cursor number 0 fills the P00EM2 buffers and cursor number 1 fills the P00EM3
			// buffers, in the column order listed here.
			pr_default = new DataStoreProvider(context, new pnuc117__default(),
				new Object[][] {
					new Object[] {
					P00EM2_A1EmpCodigo, P00EM2_A1012EmpWebSncTicket, P00EM2_A1013EmpWebSncFactura, P00EM2_A1014EmpWebSncRemito, P00EM2_A1015EmpWebSncResguardo, P00EM2_A1459EmpWebSncBoleta
					}
					, new Object[] {
					P00EM3_A28CFENumero, P00EM3_A27CFESerie, P00EM3_A26CFEtipo, P00EM3_A1EmpCodigo, P00EM3_A866CFEImpFormato, P00EM3_n866CFEImpFormato
					}
				}
			);
			// Resets the context error code before each run.
			context.Gx_err = 0 ;
		}

	}

}
