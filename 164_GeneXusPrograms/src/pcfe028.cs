/*
 * Turns a date string into a DateTime by cutting out fixed character positions. If the string
 * carries a UTC offset, the result is shifted by the whole-hour gap between that offset and the
 * offset string pnuc039 builds from the time pnuc140 returns. execute stores the arguments, calls
 * initialize and then executePrivate, and copies the result out. executeUdp wraps execute, and
 * executeSubmit runs a separate instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class pcfe028 : GXProcedure
	{
		private short AV17TpDataConvert ;
		private short AV33HorasDiferenca ;
		private System.DateTime AV26DataRetorno ;
		private System.DateTime AV34Now ;
		private System.DateTime GXt_dtime1 ;
		private string AV27pDataStr ;
		private string AV9DataStr ;
		private string AV30FusoHorarioStr ;
		private string AV16AnoStr ;
		private string AV14MesStr ;
		private string AV13DiaStr ;
		private string AV25DataHrStr ;
		private string AV21HoraFormatada ;
		private string AV31Sinal ;
		private string AV32TempoStr ;
		private System.DateTime aP2_DataRetorno ;
		public pcfe028( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Reuses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pcfe028( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}
		public void release( )
		{
		}
		public void execute( string aP0_pDataStr ,
							 short aP1_TpDataConvert ,
							 out System.DateTime aP2_DataRetorno )
		{
			this.AV27pDataStr = aP0_pDataStr;
			this.AV17TpDataConvert = aP1_TpDataConvert;
			this.AV26DataRetorno = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP2_DataRetorno=this.AV26DataRetorno;
		}

		public System.DateTime executeUdp( string aP0_pDataStr ,
												   short aP1_TpDataConvert )
		{
			// The out field is written as a side effect; the value returned is read from
			// AV26DataRetorno.
			execute(aP0_pDataStr, aP1_TpDataConvert, out aP2_DataRetorno);
			return AV26DataRetorno ;
		}

		public void executeSubmit( string aP0_pDataStr ,
								   short aP1_TpDataConvert ,
								   out System.DateTime aP2_DataRetorno )
		{
			pcfe028 objpcfe028;
			objpcfe028 = new pcfe028();
			objpcfe028.AV27pDataStr = aP0_pDataStr;
			objpcfe028.AV17TpDataConvert = aP1_TpDataConvert;
			objpcfe028.AV26DataRetorno = DateTime.MinValue ;
			objpcfe028.context.SetSubmitInitialConfig(context);
			objpcfe028.initialize();
			// The queued instance gets its own context and parsed fields, so it shares no state
			// with this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe028);
			// The queued work writes to the other object, so this reads this instance's own
			// AV26DataRetorno, which execute has not set here.
			aP2_DataRetorno=this.AV26DataRetorno;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe028)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception with a fixed label and rethrows it.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" ,e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9DataStr = AV27pDataStr;
			AV30FusoHorarioStr = "";
			if ( AV17TpDataConvert == 1 )
			{
				// Substring is 1-based, so positions 1-4, 6-7 and 9-10 take year, month and day
				// from a yyyy-MM-dd prefix and rearrange them into dd/MM/yyyy.
				AV16AnoStr = StringUtil.Substring( AV9DataStr, 1, 4);
				AV14MesStr = StringUtil.Substring( AV9DataStr, 6, 2);
				AV13DiaStr = StringUtil.Substring( AV9DataStr, 9, 2);
				AV25DataHrStr = AV13DiaStr+"/"+AV14MesStr+"/"+AV16AnoStr;
			}
			else if ( ( AV17TpDataConvert == 4 ) || ( AV17TpDataConvert == 2 ) )
			{
				AV16AnoStr = StringUtil.Substring( AV9DataStr, 1, 4);
				AV14MesStr = StringUtil.Substring( AV9DataStr, 6, 2);
				AV13DiaStr = StringUtil.Substring( AV9DataStr, 9, 2);
				// Positions 12-19 hold the hh:mm:ss time after the date separator.
				AV21HoraFormatada = StringUtil.Substring( AV9DataStr, 12, 8);
				AV25DataHrStr = AV13DiaStr+"/"+AV14MesStr+"/"+AV16AnoStr+" "+AV21HoraFormatada;
				// Takes the six characters after the seconds. This is empty when the string ends
				// at the time, and then no adjustment is made.
				AV30FusoHorarioStr = StringUtil.Substring( AV9DataStr, 20, 6);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30FusoHorarioStr)) )
				{
					AV30FusoHorarioStr = StringUtil.StringReplace( AV30FusoHorarioStr, ":", "");
					AV31Sinal = StringUtil.Substring( AV30FusoHorarioStr, 1, 1);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31Sinal)) && ( StringUtil.StrCmp(AV31Sinal, "+") != 0 ) && ( StringUtil.StrCmp(AV31Sinal, "-") != 0 ) )
					{
						AV30FusoHorarioStr = AV31Sinal+AV30FusoHorarioStr;
					}
					AV30FusoHorarioStr = StringUtil.Substring( AV30FusoHorarioStr, 1, 3)+":"+StringUtil.Substring( AV30FusoHorarioStr, 4, 2);
				}
			}
			// For type codes other than 1, 2 and 4, AV25DataHrStr stays at the empty string set in
			// initialize.
			AV26DataRetorno = context.localUtil.CToT( AV25DataHrStr, 2);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30FusoHorarioStr)) )
			{
				GXt_dtime1 = AV34Now;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
				AV34Now = GXt_dtime1;
				new GeneXus.Programs.pnuc039(context ).execute(  AV34Now, out  AV32TempoStr) ;
				// Matching offset strings need no shift.
				if ( StringUtil.StrCmp(AV30FusoHorarioStr, AV32TempoStr) != 0 )
				{
					// The difference is truncated to whole hours in a short. For example, -3 adds
					// -10800 seconds.
					AV33HorasDiferenca = (short)(NumberUtil.Val( AV32TempoStr, ".")-NumberUtil.Val( AV30FusoHorarioStr, "."));
					AV26DataRetorno = DateTimeUtil.TAdd( AV26DataRetorno, (3600*(AV33HorasDiferenca)));
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when the parameterless constructor created the context.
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
			AV9DataStr = "";
			AV30FusoHorarioStr = "";
			AV16AnoStr = "";
			AV14MesStr = "";
			AV13DiaStr = "";
			AV25DataHrStr = "";
			AV21HoraFormatada = "";
			AV31Sinal = "";
			AV34Now = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
			AV32TempoStr = "";
			context.Gx_err = 0;
		}

	}
}
