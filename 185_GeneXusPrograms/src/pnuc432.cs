/*
 * Checks a license request and, when its header Insid and branch Accion and Empcodigo are set,
 * stamps a reception date-time on it, serializes it to JSON and passes it to prabbit001. If that
 * call returns a nonzero code, the request goes to pnuc668, which supplies the error code and
 * description that are returned. An incomplete request gets code 101, with the description from
 * pcfe025 followed by a fixed Spanish note. The request is passed by ref, so the timestamp change
 * is visible to the caller.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class pnuc432 : GXProcedure
	{
		public pnuc432( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc432( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV12SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_SDTSolicitacionLicencia=this.AV12SDTSolicitacionLicencia;
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Returns the error description and still reports the code through the out parameter.
		/// </summary>
		public string executeUdp( ref SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								   out short aP1_ErrorCode )
		{
			execute(ref aP0_SDTSolicitacionLicencia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( ref SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			this.AV12SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP0_SDTSolicitacionLicencia=this.AV12SDTSolicitacionLicencia;
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			// All three tests must pass: a non-empty Insid Guid and a nonzero Accion and
			// Empcodigo. Guid.Empty or a zero in either number takes the 101 path.
			if ( ( System.Guid.Empty != AV12SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid ) && ( AV12SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion != 0 ) && ( AV12SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo != 0 ) )
			{
				GXt_dtime2 = (DateTime)(DateTime.MinValue);
				new pnuc140(context ).execute( out  GXt_dtime2) ;
				AV12SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion = GXt_dtime2;
				// The JSON is built after the timestamp is set, so the payload includes
				// Fechahorarecepcion.
				new prabbit001(context ).execute(  "SolicitacionLicencia",  "DorraVia",  AV12SDTSolicitacionLicencia.ToJSonString(false, true), out  AV8Rabbit_ErrorCode, out  AV9Rabbit_ErrorDsc) ;
				if ( 0 == AV8Rabbit_ErrorCode )
				{
					AV10ErrorCode = 0;
					AV11ErrorDsc = "";
				}
				else
				{
					// On this path the ErrorCode and ErrorDsc outputs come from pnuc668, not from
					// the prabbit001 results.
					new pnuc668(context ).execute(  AV12SDTSolicitacionLicencia,  false, out  AV10ErrorCode, out  AV11ErrorDsc) ;
				}
			}
			else
			{
				AV10ErrorCode = 101;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				// Example: if pcfe025 returns text T for code 101, the output is T followed by the
				// bracketed note.
				AV11ErrorDsc = AV11ErrorDsc + ": [Los datos enviados están incompletos.]";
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
			AV11ErrorDsc = "" ;
			GXt_char1 = "" ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
			AV9Rabbit_ErrorDsc = "" ;
		}

		private short AV8Rabbit_ErrorCode ;
		private short AV10ErrorCode ;
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private string AV11ErrorDsc ;
		private string AV9Rabbit_ErrorDsc ;
		private SdtSDTSolicitacionLicencia AV12SDTSolicitacionLicencia ;
		private SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

}
