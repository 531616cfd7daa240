/*
 * Reads a settings record for a RUC through interfacebd, applies the requested sending and
 * receiving flags, and saves the record back. If no JSON is stored, a new
 * SdtSDTParametrosDorraViaMail is filled from the flags. Otherwise the stored JSON is loaded and
 * each flag is reconciled, stamping activation or inactivation times with the DateTime returned by
 * pnuc140. The result is serialized and saved with an active flag that is true when either feature
 * is requested. Errors come back as text in the Exception output, and an empty string means
 * success.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.Events;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Notifications;
using GeneXus.Mail;
using GeneXus.Printer;
namespace GeneXus.Programs {
	public class pnuc606 : GXProcedure {
		public pnuc606( )
		{
			this.context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and clears IsMain, so cleanup keeps the caller's connections
		/// open.
		/// </summary>
		public pnuc606( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The Exception output starts empty. Only the lookup, the save or a caught exception set
		/// it.
		/// </summary>
		public void execute( string aP0_RUC ,
		                     bool aP1_isEnvio ,
		                     string aP2_Remetente ,
		                     bool aP3_isRecepcion ,
		                     out string aP4_Exception )
		{
			this.AV9RUC = aP0_RUC;
			this.AV10isEnvio = aP1_isEnvio;
			this.AV11Remetente = aP2_Remetente;
			this.AV12isRecepcion = aP3_isRecepcion;
			this.AV13Exception = "" ;
			initialize();
			executePrivate();
			aP4_Exception=this.AV13Exception;
		}

		public string executeUdp( string aP0_RUC ,
		                          bool aP1_isEnvio ,
		                          string aP2_Remetente ,
		                          bool aP3_isRecepcion )
		{
			execute(aP0_RUC, aP1_isEnvio, aP2_Remetente, aP3_isRecepcion, out aP4_Exception);
			return AV13Exception ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool. The out value is read from this instance,
		/// so it does not report the worker's outcome.
		/// </summary>
		public void executeSubmit( string aP0_RUC ,
		                           bool aP1_isEnvio ,
		                           string aP2_Remetente ,
		                           bool aP3_isRecepcion ,
		                           out string aP4_Exception )
		{
			pnuc606 objpnuc606;
			objpnuc606 = new pnuc606();
			objpnuc606.AV9RUC = aP0_RUC;
			objpnuc606.AV10isEnvio = aP1_isEnvio;
			objpnuc606.AV11Remetente = aP2_Remetente;
			objpnuc606.AV12isRecepcion = aP3_isRecepcion;
			objpnuc606.AV13Exception = "" ;
			objpnuc606.context.SetSubmitInitialConfig(context);
			objpnuc606.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc606);
			aP4_Exception=this.AV13Exception;
		}

		/// <summary>
		/// Logs and rethrows any exception that escapes executePrivate on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc606)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e) ;
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared again so each run's outcome reflects only this call.
			AV13Exception = "";
			try
			{
				AV8SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMail(context);
				GXt_boolean1 = false;
				// Looks up stored JSON for the RUC. The same literal 1 is passed to the save call
				// at the end.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade( 1, AV9RUC, out  AV14JSON, out  GXt_boolean1, out  AV13Exception) ;
				// If the lookup reported an error, nothing is changed or saved. cleanup runs here
				// because the return skips the one at the end.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Exception)) )
				{
					cleanup();
					return;
				}
				// No stored record: each requested feature is switched on with the sender and an
				// activation time, and unrequested features are set false.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14JSON)) )
				{
					if ( AV10isEnvio )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = true;
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
						GXt_dtime2 = DateTime.MinValue;
						// The activation time is whatever pnuc140 returns. Its preset to
						// DateTime.MinValue only covers the out parameter.
						new pnuc140(context ).execute( out  GXt_dtime2) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionenvio = GXt_dtime2;
					}
					else
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = false;
					}
					if ( AV12isRecepcion )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = true;
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
						GXt_dtime2 = DateTime.MinValue;
						new pnuc140(context ).execute( out  GXt_dtime2) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionrecepcion = GXt_dtime2;
					}
					else
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = false;
					}
				}
				else
				{
					// An existing record is loaded and changed only where the requested flag
					// differs from the stored one.
					AV8SDTParametrosDorraViaMail.FromJSonString(AV14JSON, null);
					// Already enabled and requested again: only the sender is refreshed, and both
					// dates stay as stored.
					if ( AV10isEnvio && AV8SDTParametrosDorraViaMail.gxTpr_Isenvio )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
					}
					else if ( AV10isEnvio && ! AV8SDTParametrosDorraViaMail.gxTpr_Isenvio )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = true;
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
						GXt_dtime2 = DateTime.MinValue;
						new pnuc140(context ).execute( out  GXt_dtime2) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionenvio = GXt_dtime2;
						// Re-enabling resets the inactivation time to the zero date/time built by
						// YMDHMSToT.
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionenvio = context.localUtil.YMDHMSToT( 0, 0, 0, 0, 0, 0);
					}
					else if ( ! AV10isEnvio && AV8SDTParametrosDorraViaMail.gxTpr_Isenvio )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = false;
						GXt_dtime2 = DateTime.MinValue;
						new pnuc140(context ).execute( out  GXt_dtime2) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionenvio = GXt_dtime2;
					}
					// Unlike sending, enabling reception on an existing record does not update the
					// sender.
					if ( AV12isRecepcion && ! AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = true;
						GXt_dtime2 = DateTime.MinValue;
						new pnuc140(context ).execute( out  GXt_dtime2) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionrecepcion = GXt_dtime2;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion = context.localUtil.YMDHMSToT( 0, 0, 0, 0, 0, 0);
					}
					else if ( ! AV12isRecepcion && AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = false;
						GXt_dtime2 = DateTime.MinValue;
						new pnuc140(context ).execute( out  GXt_dtime2) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion = GXt_dtime2;
					}
				}
				AV14JSON = "";
				// Serializes the merged settings. This replaces the JSON that was read.
				AV14JSON = AV8SDTParametrosDorraViaMail.ToJSonString(false, true);
				// The record counts as active when at least one of the two features was requested.
				if ( AV12isRecepcion || AV10isEnvio )
				{
					AV15isActiva = true;
				}
				else
				{
					AV15isActiva = false;
				}
				// Saves the JSON. Any error text from the save becomes the procedure's result.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_insereatualizaentidade( 1, AV9RUC, AV14JSON, AV15isActiva, out  AV13Exception) ;
			}
			catch ( Exception e )
			{
				// Any exception thrown in the block is returned as its full text instead of being
				// raised.
				AV13Exception = e.ToString();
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

		/// <summary>
		/// Gives the settings object and scratch values a known starting state. executePrivate
		/// recreates the settings object anyway.
		/// </summary>
		public override void initialize( )
		{
			AV8SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMail(context);
			AV14JSON = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		string AV9RUC ;
		DateTime GXt_dtime2 ;
		bool AV10isEnvio ;
		bool AV12isRecepcion ;
		bool GXt_boolean1 ;
		bool AV15isActiva ;
		string AV14JSON ;
		string AV11Remetente ;
		string AV13Exception ;
		string aP4_Exception ;
		SdtSDTParametrosDorraViaMail AV8SDTParametrosDorraViaMail ;
	}

}
