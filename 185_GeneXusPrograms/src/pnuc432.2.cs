/*
 * Checks a license request object, writes a reception time into it and passes its JSON form to
 * prabbit001, then reports an error code and description to the caller. execute copies the
 * arguments into fields, runs executePrivate and copies the fields back out. executeSubmit instead
 * queues a new instance on the thread pool. Both paths end in cleanup, which closes connections
 * only for an instance that built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc432 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public pnuc432( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc432( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV12SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTSolicitacionLicencia=this.AV12SDTSolicitacionLicencia;
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Runs execute, but returns the error description as the method's result instead of
		/// through a third out parameter.
		/// </summary>
		public String executeUdp( ref SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								  out short aP1_ErrorCode )
		{
			execute(ref aP0_SDTSolicitacionLicencia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( ref SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pnuc432 objpnuc432;
			objpnuc432 = new pnuc432();
			objpnuc432.AV12SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			objpnuc432.AV10ErrorCode = 0 ;
			objpnuc432.AV11ErrorDsc = "" ;
			objpnuc432.context.SetSubmitInitialConfig(context);
			objpnuc432.initialize();
			// executePrivate runs later on a pool thread against objpnuc432, while the out values
			// set just below are read from this instance.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc432);
			aP0_SDTSolicitacionLicencia=this.AV12SDTSolicitacionLicencia;
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc432)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log and throws it again on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			// The request is accepted only when Insid is a non-empty Guid and both Accion and
			// Empcodigo are non-zero; if any one of these fails, the method returns code 101.
			if ( ! (( AV12SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid != System.Guid.Empty ) && ( AV12SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion != 0 ) && ( AV12SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo != 0 )) )
			{
				AV10ErrorCode = 101;
				GXt_char1 = AV11ErrorDsc;
				// pcfe025 turns code 101 into a text prefix, and the fixed incomplete-data message
				// is appended in brackets, giving prefix + ": [Los datos enviados están
				// incompletos.]".
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = AV11ErrorDsc + ": " + "[" + "Los datos enviados están incompletos." + "]";
				// cleanup has to run here because the early return skips the call at the end of
				// the method.
				cleanup();
				return  ;
			}
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			// The time from pnuc140 is stored in the request before serialization, so it appears
			// in the JSON and in the object handed back through the ref parameter.
			AV12SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion = GXt_dtime2;
			new prabbit001(context ).execute(  "SolicitacionLicencia",  "DorraVia",  AV12SDTSolicitacionLicencia.ToJSonString(false, true), out  AV8Rabbit_ErrorCode, out  AV9Rabbit_ErrorDsc) ;
			// Only prabbit001's error code decides the outcome: zero clears the outputs, and any
			// other value goes to pnuc668.
			if ( (0==AV8Rabbit_ErrorCode) )
			{
				AV10ErrorCode = 0;
				AV11ErrorDsc = "";
			}
			else
			{
				// pnuc668 receives the request and false, and supplies the error code and
				// description that are returned to the caller.
				new pnuc668(context ).execute(  AV12SDTSolicitacionLicencia,  false, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			}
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
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV9Rabbit_ErrorDsc = "";
			context.Gx_err = 0;
		}

		private short AV10ErrorCode ;
		private short AV8Rabbit_ErrorCode ;
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private string AV11ErrorDsc ;
		private string AV9Rabbit_ErrorDsc ;
		private SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private SdtSDTSolicitacionLicencia AV12SDTSolicitacionLicencia ;
	}

}
