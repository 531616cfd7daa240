/*
 * Maps a CFEtipo code to seven boolean flags without touching the database. executePrivate resets
 * every flag, then an else-if chain sets at most one of isRemito, isResguardo, isTicket, isFactura
 * or isBoleta. Two independent checks can then add isExportacion and isCuentaAjena. A code that
 * appears in none of the lists, for example 0, returns seven false values.
 */
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc010 : GXProcedure
	{
		public pnuc010( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Blank"  );
		}

		public pnuc010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The flags are cleared here and again in executePrivate, so every call starts from all
		/// false.
		/// </summary>
		public void execute( short aP0_CFEtipo ,
							 out bool aP1_isFactura ,
							 out bool aP2_isTicket ,
							 out bool aP3_isRemito ,
							 out bool aP4_isResguardo ,
							 out bool aP5_isExportacion ,
							 out bool aP6_isCuentaAjena ,
							 out bool aP7_isBoleta )
		{
			this.AV8CFEtipo = aP0_CFEtipo;
			this.AV9isFactura = false ;
			this.AV10isTicket = false ;
			this.AV11isRemito = false ;
			this.AV12isResguardo = false ;
			this.AV13isExportacion = false ;
			this.AV14isCuentaAjena = false ;
			this.AV15isBoleta = false ;
			initialize();
			executePrivate();
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		/// <summary>
		/// Returns isBoleta as the value and passes the first six flags out. The seventh out
		/// argument of execute goes to the private aP7_isBoleta field.
		/// </summary>
		public bool executeUdp( short aP0_CFEtipo ,
								out bool aP1_isFactura ,
								out bool aP2_isTicket ,
								out bool aP3_isRemito ,
								out bool aP4_isResguardo ,
								out bool aP5_isExportacion ,
								out bool aP6_isCuentaAjena )
		{
			execute(aP0_CFEtipo, out aP1_isFactura, out aP2_isTicket, out aP3_isRemito, out aP4_isResguardo, out aP5_isExportacion, out aP6_isCuentaAjena, out aP7_isBoleta);
			return AV15isBoleta ;
		}

		/// <summary>
		/// Runs a new instance on the thread pool. The out flags are copied from this instance, not
		/// from the queued one.
		/// </summary>
		public void executeSubmit( short aP0_CFEtipo ,
								   out bool aP1_isFactura ,
								   out bool aP2_isTicket ,
								   out bool aP3_isRemito ,
								   out bool aP4_isResguardo ,
								   out bool aP5_isExportacion ,
								   out bool aP6_isCuentaAjena ,
								   out bool aP7_isBoleta )
		{
			pnuc010 objpnuc010;
			objpnuc010 = new pnuc010();
			objpnuc010.AV8CFEtipo = aP0_CFEtipo;
			objpnuc010.AV9isFactura = false ;
			objpnuc010.AV10isTicket = false ;
			objpnuc010.AV11isRemito = false ;
			objpnuc010.AV12isResguardo = false ;
			objpnuc010.AV13isExportacion = false ;
			objpnuc010.AV14isCuentaAjena = false ;
			objpnuc010.AV15isBoleta = false ;
			objpnuc010.context.SetSubmitInitialConfig(context);
			objpnuc010.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc010);
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc010)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			this.AV11isRemito = false ;
			this.AV12isResguardo = false ;
			this.AV10isTicket = false ;
			this.AV9isFactura = false ;
			this.AV13isExportacion = false ;
			this.AV14isCuentaAjena = false ;
			this.AV15isBoleta = false ;
			if ( ( AV8CFEtipo == 181 ) || ( AV8CFEtipo == 281 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
			{
				// Only the first matching branch applies, so 124 and 224 set isRemito here and
				// never reach the lists below.
				this.AV11isRemito = true ;
			}
			else if ( ( AV8CFEtipo == 182 ) || ( AV8CFEtipo == 282 ) )
			{
				this.AV12isResguardo = true ;
			}
			else if ( ( AV8CFEtipo == 101 ) || ( AV8CFEtipo == 201 ) || ( AV8CFEtipo == 102 ) || ( AV8CFEtipo == 202 ) || ( AV8CFEtipo == 103 ) || ( AV8CFEtipo == 203 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
			{
				// Codes 101–103, 201–203, 131–133 and 231–233 set isTicket; the 131–133 and
				// 231–233 codes also get isCuentaAjena further down.
				this.AV10isTicket = true ;
			}
			else if ( ( AV8CFEtipo == 111 ) || ( AV8CFEtipo == 211 ) || ( AV8CFEtipo == 112 ) || ( AV8CFEtipo == 212 ) || ( AV8CFEtipo == 113 ) || ( AV8CFEtipo == 213 ) || ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) )
			{
				// Codes 111–113 and 211–213 give isFactura alone. Codes 121–123 and 221–223 add
				// isExportacion, and 141–143 and 241–243 add isCuentaAjena.
				this.AV9isFactura = true ;
			}
			else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
			{
				this.AV15isBoleta = true ;
			}
			// This check is independent of the chain above: for example, 124 ends with both
			// isRemito and isExportacion true.
			if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
			{
				this.AV13isExportacion = true ;
			}
			// Also independent: 141 yields isFactura and isCuentaAjena, and 131 yields isTicket
			// and isCuentaAjena.
			if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
			{
				this.AV14isCuentaAjena = true ;
			}
			cleanup();
		}

		/// <summary>
		/// There is no data store work, so nothing is committed; connections are closed only when
		/// running standalone.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8CFEtipo ;
		private bool AV15isBoleta ;
		private bool AV11isRemito ;
		private bool AV12isResguardo ;
		private bool AV10isTicket ;
		private bool AV9isFactura ;
		private bool AV13isExportacion ;
		private bool AV14isCuentaAjena ;
		private bool aP1_isFactura ;
		private bool aP2_isTicket ;
		private bool aP3_isRemito ;
		private bool aP4_isResguardo ;
		private bool aP5_isExportacion ;
		private bool aP6_isCuentaAjena ;
		private bool aP7_isBoleta ;
	}

}
