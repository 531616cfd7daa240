/*
 * Classifies a CFE type code into seven boolean flags. Callers run execute or executeSubmit, which
 * store the code in AV8CFEtipo and clear the flags, then copy the flag fields back to the out
 * parameters once the work is done. In ExecutePrivate, an else-if chain sets at most one of
 * remito, resguardo, ticket, factura and boleta. Exportacion and cuenta ajena are tested
 * separately, so either can be true alongside one of those. A code that matches none of the lists
 * leaves every flag false.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc010 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates and owns its own context, so IsMain tells cleanup to close its
		/// connections.
		/// </summary>
		public pnuc010( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Chains to the context constructor; remoteHandle and jContext are not used.
		/// </summary>
		public pnuc010( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pnuc010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			// initialize is empty here; ExecutePrivate does all the work and ends by calling
			// cleanup.
			initialize();
			ExecutePrivate();
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		public bool executeUdp( short aP0_CFEtipo ,
								out bool aP1_isFactura ,
								out bool aP2_isTicket ,
								out bool aP3_isRemito ,
								out bool aP4_isResguardo ,
								out bool aP5_isExportacion ,
								out bool aP6_isCuentaAjena )
		{
			// Same as execute, but the boleta flag comes back as the return value instead of an
			// out parameter.
			execute(aP0_CFEtipo, out aP1_isFactura, out aP2_isTicket, out aP3_isRemito, out aP4_isResguardo, out aP5_isExportacion, out aP6_isCuentaAjena, out aP7_isBoleta);
			return AV15isBoleta ;
		}

		public void executeSubmit( short aP0_CFEtipo ,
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
			// Flags are read back after SubmitImpl returns, the same way execute reads them after
			// ExecutePrivate.
			SubmitImpl();
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		protected override void ExecutePrivate( )
		{
			// Flags are reset again so that each one stays false for a code that matches none of
			// the lists below.
			AV11isRemito = false;
			AV12isResguardo = false;
			AV10isTicket = false;
			AV9isFactura = false;
			AV13isExportacion = false;
			AV14isCuentaAjena = false;
			AV15isBoleta = false;
			// Codes 124 and 224 land here and also match the export test below, so they yield both
			// isRemito and isExportacion.
			if ( ( AV8CFEtipo == 181 ) || ( AV8CFEtipo == 281 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
			{
				AV11isRemito = true;
			}
			else if ( ( AV8CFEtipo == 182 ) || ( AV8CFEtipo == 282 ) )
			{
				AV12isResguardo = true;
			}
			else if ( ( AV8CFEtipo == 101 ) || ( AV8CFEtipo == 201 ) || ( AV8CFEtipo == 102 ) || ( AV8CFEtipo == 202 ) || ( AV8CFEtipo == 103 ) || ( AV8CFEtipo == 203 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
			{
				// Codes 131-133 and 231-233 also get isCuentaAjena further down.
				AV10isTicket = true;
			}
			else if ( ( AV8CFEtipo == 111 ) || ( AV8CFEtipo == 211 ) || ( AV8CFEtipo == 112 ) || ( AV8CFEtipo == 212 ) || ( AV8CFEtipo == 113 ) || ( AV8CFEtipo == 213 ) || ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) )
			{
				// Example: code 121 sets isFactura here and isExportacion below; code 141 sets
				// isFactura and isCuentaAjena.
				AV9isFactura = true;
			}
			else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
			{
				AV15isBoleta = true;
			}
			// Independent of the chain above: export codes are 121-124 and 221-224, which cover
			// both facturas and remitos.
			if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
			{
				AV13isExportacion = true;
			}
			// Also independent: ticket codes 131-133/231-233 and factura codes 141-143/241-243 get
			// isCuentaAjena in addition to their main flag.
			if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
			{
				AV14isCuentaAjena = true;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		/// <summary>
		/// Input code; the AV flag fields below carry the results from ExecutePrivate back to each
		/// caller's out parameters.
		/// </summary>
		private short AV8CFEtipo ;
		private bool AV9isFactura ;
		private bool AV10isTicket ;
		private bool AV11isRemito ;
		private bool AV12isResguardo ;
		private bool AV13isExportacion ;
		private bool AV14isCuentaAjena ;
		private bool AV15isBoleta ;
		private bool aP1_isFactura ;
		private bool aP2_isTicket ;
		private bool aP3_isRemito ;
		private bool aP4_isResguardo ;
		private bool aP5_isExportacion ;
		private bool aP6_isCuentaAjena ;
		private bool aP7_isBoleta ;
	}

}
