/*
 * Runs a chain of procedures on one license request, all on this same context. pnuc677 runs first
 * and returns a history sequence number. pnuc431 runs next, using that number, only when pnuc677's
 * error description is blank and the request's new-branch environment equals 3. pnuc669 then runs
 * when the header origin equals 1. The caller receives the error code and description written by
 * the last procedure that ran.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pnuc668 : GXProcedure {
		public pnuc668( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so the called procedures use the caller's connections.
		/// </summary>
		public pnuc668( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
							 bool aP1_OrigemPersistencia ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV11SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV10OrigemPersistencia = aP1_OrigemPersistencia;
			this.AV9ErrorCode = 0 ;
			this.AV8ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_ErrorCode=this.AV9ErrorCode;
			aP3_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Returns the error description, and the error code comes back through the out parameter.
		/// </summary>
		public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								  bool aP1_OrigemPersistencia ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV8ErrorDsc ;
		}

		public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								   bool aP1_OrigemPersistencia ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			pnuc668 objpnuc668;
			objpnuc668 = new pnuc668();
			objpnuc668.AV11SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			objpnuc668.AV10OrigemPersistencia = aP1_OrigemPersistencia;
			objpnuc668.AV9ErrorCode = 0 ;
			objpnuc668.AV8ErrorDsc = "" ;
			objpnuc668.context.SetSubmitInitialConfig(context);
			objpnuc668.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc668);
			aP2_ErrorCode=this.AV9ErrorCode;
			aP3_ErrorDsc=this.AV8ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc668)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// AV12LisHistSecuencial is set here and used only as an input to pnuc431.
			new pnuc677(context ).execute(  AV11SDTSolicitacionLicencia,  AV10OrigemPersistencia, out  AV12LisHistSecuencial, out  AV9ErrorCode, out  AV8ErrorDsc) ;
			// RTrim makes a description made up only of spaces count as no error.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
			{
				if ( AV11SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente == 3 )
				{
					new pnuc431(context ).execute(  AV11SDTSolicitacionLicencia,  AV10OrigemPersistencia,  AV12LisHistSecuencial, out  AV9ErrorCode, out  AV8ErrorDsc) ;
					// This test reads the request, not pnuc431's outputs; when pnuc669 runs, its
					// error outputs replace pnuc431's.
					if ( AV11SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem == 1 )
					{
						new pnuc669(context ).execute(  AV11SDTSolicitacionLicencia,  AV10OrigemPersistencia, out  AV9ErrorCode, out  AV8ErrorDsc) ;
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// cleanup commits nothing here and closes connections only for a standalone object.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV9ErrorCode ;
		private long AV12LisHistSecuencial ;
		private bool AV10OrigemPersistencia ;
		private string AV8ErrorDsc ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private SdtSDTSolicitacionLicencia AV11SDTSolicitacionLicencia ;
	}

}
