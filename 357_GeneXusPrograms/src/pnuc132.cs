/*
 * Decides whether access is granted for a document type code. pnuc010 and pnuc012 turn the code
 * into flags saying which kinds of document it is. pnuc002 is then called once per fixed label to
 * get a numeric access value for each kind. Access is refused when any set flag has a matching
 * access value of zero; otherwise it is granted. The answer comes back through the out parameter
 * of execute or executeSubmit, or as executeUdp's return value.
 */
using GeneXus;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Services;
using System.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Security.Principal;
namespace GeneXus.Programs {
	public class pnuc132 : GXProcedure
	{
		/// <summary>
		/// Standalone use: it owns a new context, so cleanup closes its connections.
		/// </summary>
		public pnuc132( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: the caller's context is shared and its connections stay open after cleanup.
		/// </summary>
		public pnuc132( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result starts false, but ExecutePrivate always overwrites it before it is copied
		/// out.
		/// </summary>
		public void execute( short aP0_CFETipo ,
		                     out bool aP1_TemAcesso )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV9TemAcesso = false ;
			initialize();
			ExecutePrivate();
			aP1_TemAcesso=this.AV9TemAcesso;
		}

		/// <summary>
		/// aP1_TemAcesso only receives the out value; the return value is read from the field.
		/// </summary>
		public bool executeUdp( short aP0_CFETipo )
		{
			execute(aP0_CFETipo, out aP1_TemAcesso);
			return AV9TemAcesso ;
		}

		public void executeSubmit( short aP0_CFETipo ,
		                           out bool aP1_TemAcesso )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV9TemAcesso = false ;
			SubmitImpl();
			aP1_TemAcesso=this.AV9TemAcesso;
		}

		protected override void ExecutePrivate( )
		{
			// pnuc010 fills seven type flags and pnuc012 two more; several may be set at once, and
			// each one checked below is tested against its own access value.
			new pnuc010(context ).execute( AV8CFETipo, out  AV18isFactura, out  AV19isTicket, out  AV20isRemito, out  AV21isResguardo, out  AV22isExportacion, out  AV23isCuentaAjena, out  AV26isBoleta) ;
			new pnuc012(context ).execute( AV8CFETipo, out  AV24isNotaCredito, out  AV25isNotaDebito) ;
			// This true is always replaced by the decision further down.
			AV9TemAcesso = true ;
			GXt_int1 = 0 ;
			GXt_int2 = 0 ;
			GXt_int3 = 0 ;
			// Only the first out value, the access field, is used; the three other outputs land in
			// temporaries that are reset to zero before each call and never read.
			new pnuc002(context ).execute( "DIGITACIÓN E-FACTURA", out  AV10Acesso_eFactura, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
			GXt_int4 = 0 ;
			GXt_int5 = 0 ;
			GXt_int6 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN E-TICKET", out  AV11Acesso_eTicket, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
			GXt_int7 = 0 ;
			GXt_int8 = 0 ;
			GXt_int9 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN E-REMITO", out  AV12Acesso_eRemito, out  GXt_int7, out  GXt_int8, out  GXt_int9) ;
			GXt_int10 = 0 ;
			GXt_int11 = 0 ;
			GXt_int12 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN E-RESGUARDO", out  AV13Acesso_eResguardo, out  GXt_int10, out  GXt_int11, out  GXt_int12) ;
			GXt_int13 = 0 ;
			GXt_int14 = 0 ;
			GXt_int15 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN NOTA DE CRÉDITO", out  AV14Acesso_NotaCredito, out  GXt_int13, out  GXt_int14, out  GXt_int15) ;
			GXt_int16 = 0 ;
			GXt_int17 = 0 ;
			GXt_int18 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN NOTA DE DÉBITO", out  AV15Acesso_NotaDebito, out  GXt_int16, out  GXt_int17, out  GXt_int18) ;
			GXt_int19 = 0 ;
			GXt_int20 = 0 ;
			GXt_int21 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN NOTA DE EXPORTACIÓN", out  AV16Acesso_NotaExportacao, out  GXt_int19, out  GXt_int20, out  GXt_int21) ;
			GXt_int22 = 0 ;
			GXt_int23 = 0 ;
			GXt_int24 = 0 ;
			new pnuc002(context ).execute( "DIGITACIÓN DE NOTA DE CUENTA AJENA", out  AV17Acesso_NotaCuentaAjena, out  GXt_int22, out  GXt_int23, out  GXt_int24) ;
			// Denial needs both a set flag and a zero access value. For example, if the code sets
			// isFactura and isNotaCredito, with e-factura access 1 but nota de crédito access 0,
			// the result is false. If no checked flag is set, the result is true whatever the
			// access values.
			if ( ( AV18isFactura && ( AV10Acesso_eFactura == 0 ) ) || ( AV19isTicket && ( AV11Acesso_eTicket == 0 ) ) || ( AV20isRemito && ( AV12Acesso_eRemito == 0 ) ) || ( AV21isResguardo && ( AV13Acesso_eResguardo == 0 ) ) || ( AV24isNotaCredito && ( AV14Acesso_NotaCredito == 0 ) ) || ( AV25isNotaDebito && ( AV15Acesso_NotaDebito == 0 ) ) || ( AV22isExportacion && ( AV16Acesso_NotaExportacao == 0 ) ) || ( AV23isCuentaAjena && ( 0 == AV17Acesso_NotaCuentaAjena ) ) )
			{
				AV9TemAcesso = false ;
			}
			else
			{
				AV9TemAcesso = true ;
			}
			// Closes cursors, and connections only for a standalone instance, once the decision is
			// stored.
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
		}

		/// <summary>
		/// Access fields hold pnuc002's first output; only zero versus nonzero matters to the
		/// decision.
		/// </summary>
		private short AV8CFETipo ;
		private short AV10Acesso_eFactura ;
		private short GXt_int1 ;
		private short GXt_int2 ;
		private short GXt_int3 ;
		private short AV11Acesso_eTicket ;
		private short GXt_int4 ;
		private short GXt_int5 ;
		private short GXt_int6 ;
		private short AV12Acesso_eRemito ;
		private short GXt_int7 ;
		private short GXt_int8 ;
		private short GXt_int9 ;
		private short AV13Acesso_eResguardo ;
		private short GXt_int10 ;
		private short GXt_int11 ;
		private short GXt_int12 ;
		private short AV14Acesso_NotaCredito ;
		private short GXt_int13 ;
		private short GXt_int14 ;
		private short GXt_int15 ;
		private short AV15Acesso_NotaDebito ;
		private short GXt_int16 ;
		private short GXt_int17 ;
		private short GXt_int18 ;
		private short AV16Acesso_NotaExportacao ;
		private short GXt_int19 ;
		private short GXt_int20 ;
		private short GXt_int21 ;
		private short AV17Acesso_NotaCuentaAjena ;
		private short GXt_int22 ;
		private short GXt_int23 ;
		private short GXt_int24 ;
		private bool AV9TemAcesso ;
		private bool AV18isFactura ;
		private bool AV19isTicket ;
		private bool AV20isRemito ;
		private bool AV21isResguardo ;
		private bool AV22isExportacion ;
		private bool AV23isCuentaAjena ;
		private bool AV26isBoleta ;
		private bool AV24isNotaCredito ;
		private bool AV25isNotaDebito ;
		private bool aP1_TemAcesso ;
	}

}
