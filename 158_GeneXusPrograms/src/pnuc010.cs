/*
 * Sorts a numeric document type code into boolean flags. Five mutually exclusive categories are
 * decided by an if/else chain, and two further flags are set by independent checks, so one code
 * can raise two flags. Each entry point resets the flags, runs the classification in
 * ExecutePrivate, and copies the fields out to the caller's out parameters. Codes that match no
 * list leave every flag false.
 */
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc010 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// The input code and the result flags live in fields so ExecutePrivate can read and write
		/// them between the reset in the entry points and the copy-out.
		/// </summary>
		short AV8CFEtipo;
		bool AV9isFactura;
		bool AV10isTicket;
		bool AV11isRemito;
		bool AV12isResguardo;
		bool AV13isExportacion;
		bool AV14isCuentaAjena;
		bool AV15isBoleta;
		/// <summary>
		/// Among these fields, only aP7_isBoleta is written by the shown code: executeUdp passes it
		/// as the seventh out argument. The execute methods declare parameters with the same names,
		/// which hide these fields.
		/// </summary>
		bool aP1_isFactura;
		bool aP2_isTicket;
		bool aP3_isRemito;
		bool aP4_isResguardo;
		bool aP5_isExportacion;
		bool aP6_isCuentaAjena;
		bool aP7_isBoleta;
		/// <summary>
		/// Standalone use: creates its own context and loads data stores. IsMain true makes cleanup
		/// close the context's connections.
		/// </summary>
		public pnuc010( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used with a caller's context. IsMain false makes cleanup leave that context's
		/// connections open.
		/// </summary>
		public pnuc010( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The flags are cleared before initialize and ExecutePrivate, and the out parameters are
		/// assigned only after ExecutePrivate returns.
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
			ExecutePrivate();
			aP1_isFactura=this.AV9isFactura;
			aP2_isTicket=this.AV10isTicket;
			aP3_isRemito=this.AV11isRemito;
			aP4_isResguardo=this.AV12isResguardo;
			aP5_isExportacion=this.AV13isExportacion;
			aP6_isCuentaAjena=this.AV14isCuentaAjena;
			aP7_isBoleta=this.AV15isBoleta;
		}

		/// <summary>
		/// The seventh flag is returned as the method's value instead of through an out parameter.
		/// The same value is also stored in the aP7_isBoleta field.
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
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
		/// out values are whatever the fields hold when SubmitImpl returns.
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
			this.AV8CFEtipo = aP0_CFEtipo;
			this.AV9isFactura = false ;
			this.AV10isTicket = false ;
			this.AV11isRemito = false ;
			this.AV12isResguardo = false ;
			this.AV13isExportacion = false ;
			this.AV14isCuentaAjena = false ;
			this.AV15isBoleta = false ;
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
			// Clearing again here keeps a reused instance from carrying flags over from an earlier
			// code.
			AV11isRemito = false;
			AV12isResguardo = false;
			AV10isTicket = false;
			AV9isFactura = false;
			AV13isExportacion = false;
			AV14isCuentaAjena = false;
			AV15isBoleta = false;
			// The first matching list wins, so at most one of these five flags becomes true. For
			// example, 124 sets only isRemito here, even though the later export check also
			// matches it.
			if ( (AV8CFEtipo==181) || (AV8CFEtipo==281) || (AV8CFEtipo==124) || (AV8CFEtipo==224) )
			{
				AV11isRemito = true;
			}
			else if ( (AV8CFEtipo==182) || (AV8CFEtipo==282) )
			{
				AV12isResguardo = true;
			}
			else if ( (AV8CFEtipo==101) || (AV8CFEtipo==201) || (AV8CFEtipo==102) || (AV8CFEtipo==202) || (AV8CFEtipo==103) || (AV8CFEtipo==203) || (AV8CFEtipo==131) || (AV8CFEtipo==231) || (AV8CFEtipo==132) || (AV8CFEtipo==232) || (AV8CFEtipo==133) || (AV8CFEtipo==233) )
			{
				AV10isTicket = true;
			}
			else if ( (AV8CFEtipo==111) || (AV8CFEtipo==211) || (AV8CFEtipo==112) || (AV8CFEtipo==212) || (AV8CFEtipo==113) || (AV8CFEtipo==213) || (AV8CFEtipo==121) || (AV8CFEtipo==221) || (AV8CFEtipo==122) || (AV8CFEtipo==222) || (AV8CFEtipo==123) || (AV8CFEtipo==223) || (AV8CFEtipo==141) || (AV8CFEtipo==241) || (AV8CFEtipo==142) || (AV8CFEtipo==242) || (AV8CFEtipo==143) || (AV8CFEtipo==243) )
			{
				AV9isFactura = true;
			}
			else if ( (AV8CFEtipo==151) || (AV8CFEtipo==251) || (AV8CFEtipo==152) || (AV8CFEtipo==153) || (AV8CFEtipo==252) || (AV8CFEtipo==253) )
			{
				AV15isBoleta = true;
			}
			// Checked independently of the chain. For example, 121 sets isFactura above and
			// isExportacion here, and 124 adds isExportacion to isRemito.
			if ( (AV8CFEtipo==121) || (AV8CFEtipo==221) || (AV8CFEtipo==122) || (AV8CFEtipo==222) || (AV8CFEtipo==123) || (AV8CFEtipo==223) || (AV8CFEtipo==124) || (AV8CFEtipo==224) )
			{
				AV13isExportacion = true;
			}
			// Also independent. For example, 131 gives isTicket plus isCuentaAjena, and 141 gives
			// isFactura plus isCuentaAjena.
			if ( (AV8CFEtipo==141) || (AV8CFEtipo==241) || (AV8CFEtipo==142) || (AV8CFEtipo==242) || (AV8CFEtipo==143) || (AV8CFEtipo==243) || (AV8CFEtipo==131) || (AV8CFEtipo==231) || (AV8CFEtipo==132) || (AV8CFEtipo==232) || (AV8CFEtipo==133) || (AV8CFEtipo==233) )
			{
				AV14isCuentaAjena = true;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance created its own context,
		/// then calls ExitApp.
		/// </summary>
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
		}

	}

}
