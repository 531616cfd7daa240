/*
 * Runs a chain of procedures over one license request and reports the last error code and
 * description produced. pnuc677 runs first and yields AV12LisHistSecuencial. Only when it leaves
 * no error text and the request's Datos.Datossucursal.Nuevos.Ambiente equals 3 does pnuc431 run
 * with that sequence number, followed by pnuc669 when Encabezado.Origem equals 1. Every call
 * writes into the same AV9ErrorCode and AV8ErrorDsc fields, so a later call's outputs replace
 * earlier ones.
 */
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc668 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain = true makes cleanup close the
		/// connections.
		/// </summary>
		public pnuc668( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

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
		/// Returns the error description and passes the error code out through aP2_ErrorCode.
		/// </summary>
		public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								  bool aP1_OrigemPersistencia ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV8ErrorDsc ;
		}

		/// <summary>
		/// Queues the chain on a thread pool thread with a fresh instance and returns at once,
		/// giving this instance's error fields as outputs rather than the queued run's results.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc668);
			aP2_ErrorCode=this.AV9ErrorCode;
			aP3_ErrorDsc=this.AV8ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc668)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new pnuc677(context ).execute( AV11SDTSolicitacionLicencia, AV10OrigemPersistencia, out  AV12LisHistSecuencial, out  AV9ErrorCode, out  AV8ErrorDsc) ;
			// Text made only of trailing spaces counts as no error, because the description is
			// right-trimmed before the empty check.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
			{
				if ( AV11SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente == 3 )
				{
					new pnuc431(context ).execute( AV11SDTSolicitacionLicencia, AV10OrigemPersistencia, AV12LisHistSecuencial, out  AV9ErrorCode, out  AV8ErrorDsc) ;
					// This check does not look at what pnuc431 returned, so pnuc669 can run after
					// a pnuc431 error and replace its outputs.
					if ( AV11SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem == 1 )
					{
						new pnuc669(context ).execute( AV11SDTSolicitacionLicencia, AV10OrigemPersistencia, out  AV9ErrorCode, out  AV8ErrorDsc) ;
					}
				}
			}
			this.cleanup();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private long AV12LisHistSecuencial ;
		private bool AV10OrigemPersistencia ;
		private short AV9ErrorCode ;
		private string AV8ErrorDsc ;
		private SdtSDTSolicitacionLicencia AV11SDTSolicitacionLicencia ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

}
