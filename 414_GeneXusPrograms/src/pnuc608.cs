/*
 * Decides whether reception is active for a RUC and, when known, when it was deactivated.
 * executePrivate gets today's date-time from pnuc140 and the entity's settings JSON from
 * interfacebd. With the extension active, an Isrecepcion flag in that JSON makes reception active.
 * Otherwise, and always when the extension is inactive, S111 checks whether the deactivation date
 * still lies within the allowed number of days. Blank JSON leaves reception inactive and the date
 * at DateTime.MinValue.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
	public class pnuc608 : GXProcedure
	{
		public pnuc608( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc608( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RUC ,
							 short aP1_DiasLimiteProc ,
							 out bool aP2_isRecepcionActiva ,
							 out DateTime aP3_FechaInactivacionRecepcion )
		{
			// Outputs are reset before each run, so a call that finds nothing returns false and
			// DateTime.MinValue.
			this.AV8RUC = aP0_RUC;
			this.AV16DiasLimiteProc = aP1_DiasLimiteProc;
			this.AV12isRecepcionActiva = false ;
			this.AV19FechaInactivacionRecepcion = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP2_isRecepcionActiva=this.AV12isRecepcionActiva;
			aP3_FechaInactivacionRecepcion=this.AV19FechaInactivacionRecepcion;
		}

		public DateTime executeUdp( string aP0_RUC ,
									short aP1_DiasLimiteProc ,
									out bool aP2_isRecepcionActiva )
		{
			// Uses the aP3 field as the out target and returns the date that execute also writes
			// to it.
			execute(aP0_RUC, aP1_DiasLimiteProc, out aP2_isRecepcionActiva, out aP3_FechaInactivacionRecepcion);
			return AV19FechaInactivacionRecepcion ;
		}

		public void executeSubmit( string aP0_RUC ,
								   short aP1_DiasLimiteProc ,
								   out bool aP2_isRecepcionActiva ,
								   out DateTime aP3_FechaInactivacionRecepcion )
		{
			pnuc608 objpnuc608;
			objpnuc608 = new pnuc608();
			objpnuc608.AV8RUC = aP0_RUC;
			objpnuc608.AV16DiasLimiteProc = aP1_DiasLimiteProc;
			objpnuc608.AV12isRecepcionActiva = false ;
			objpnuc608.AV19FechaInactivacionRecepcion = DateTime.MinValue ;
			objpnuc608.context.SetSubmitInitialConfig(context);
			objpnuc608.initialize();
			// The outputs are copied from this instance's fields, not from the queued instance, so
			// they do not carry the queued run's result.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc608);
			aP2_isRecepcionActiva=this.AV12isRecepcionActiva;
			aP3_FechaInactivacionRecepcion=this.AV19FechaInactivacionRecepcion;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc608)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			AV12isRecepcionActiva = false;
			AV19FechaInactivacionRecepcion = DateTime.MinValue;
			GXt_dtime1 = AV17DataHoje;
			new pnuc140(context).execute( out  GXt_dtime1) ;
			AV17DataHoje = GXt_dtime1;
			new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade( 1, AV8RUC, out  AV10JSON, out  AV15isExtensionActiva, out  _, out  AV13Exception) ;
			if ( AV15isExtensionActiva )
			{
				// RTrim makes whitespace-only JSON count as blank, and blank JSON skips all
				// checks.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10JSON)) )
				{
					AV14SDTParametrosDorraViaMail.FromJSonString(AV10JSON, null);
					if ( AV14SDTParametrosDorraViaMail.gxTpr_Isrecepcion )
					{
						AV12isRecepcionActiva = true;
					}
					else
					{
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
			}
			else
			{
				// Here the Isrecepcion flag is not consulted; only the deactivation date decides.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10JSON)) )
				{
					AV14SDTParametrosDorraViaMail.FromJSonString(AV10JSON, null);
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// An unset deactivation date leaves reception inactive and the output date at
			// DateTime.MinValue.
			if ( ! ( DateTime.MinValue == AV14SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion ) )
			{
				AV19FechaInactivacionRecepcion = AV14SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion;
				AV21FechaInactivacionRecepcionAux = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( AV14SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion) );
				AV17DataHoje = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( AV17DataHoje) );
				// 82800 + 3540 + 59 = 86399 seconds moves today to 23:59:59, so the whole current
				// day counts.
				AV17DataHoje = DateTimeUtil.TAdd( AV17DataHoje, 82800*1);
				AV17DataHoje = DateTimeUtil.TAdd( AV17DataHoje, 60*59);
				AV17DataHoje = DateTimeUtil.TAdd( AV17DataHoje, 59*1);
				// Difference in seconds between the end of today and midnight of the deactivation
				// day. Example with a limit of 2 days (172800 s) and deactivation on a Monday: on
				// Tuesday the difference is 86400 + 86399 = 172799, which passes; on Wednesday it
				// is 259199, which fails.
				AV18DiasInativado = DateTimeUtil.TDiff( AV17DataHoje, AV21FechaInactivacionRecepcionAux);
				AV20Segundos_DiasLimitProc = (long)(AV16DiasLimiteProc*86400);
				// A difference equal to the limit still counts as active.
				if ( ! ( AV18DiasInativado > AV20Segundos_DiasLimitProc ) )
				{
					AV12isRecepcionActiva = true;
				}
			}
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
			AV17DataHoje = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV10JSON = "";
			AV13Exception = "";
			// A fresh settings object per run, filled later by FromJSonString.
			AV14SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
			AV21FechaInactivacionRecepcionAux = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private short AV16DiasLimiteProc ;
		private long AV18DiasInativado ;
		private long AV20Segundos_DiasLimitProc ;
		private string AV8RUC ;
		private DateTime AV19FechaInactivacionRecepcion ;
		private DateTime AV17DataHoje ;
		private DateTime GXt_dtime1 ;
		private DateTime AV21FechaInactivacionRecepcionAux ;
		private bool AV12isRecepcionActiva ;
		private bool AV15isExtensionActiva ;
		private bool returnInSub ;
		private string AV10JSON ;
		private string AV13Exception ;
		private bool aP2_isRecepcionActiva ;
		private DateTime aP3_FechaInactivacionRecepcion ;
		private SdtSDTParametrosDorraViaMailPopUp AV14SDTParametrosDorraViaMail ;
	}

}
