/*
 * Turns a date text into a DateTime, choosing character positions by the type code. Type 1 reads
 * only the date, while types 2 and 4 also read the time and a trailing UTC offset. The pieces are
 * rebuilt as day/month/year text and converted with CToT. When an offset is present, the DateTime
 * from pnuc140 is passed through pnuc039 and the resulting string is compared with the offset; if
 * they differ, the result is shifted by the whole-hour difference.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WraperProcs;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public class pcfe028 : GXProcedure {
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public pcfe028( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pDataStr ,
                             short aP1_TpDataConvert ,
                             out DateTime aP2_DataRetorno )
		{
			this.AV27pDataStr = aP0_pDataStr;
			this.AV17TpDataConvert = aP1_TpDataConvert;
			this.AV26DataRetorno = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP2_DataRetorno=this.AV26DataRetorno;
		}

		public DateTime executeUdp( string aP0_pDataStr ,
                                    short aP1_TpDataConvert )
		{
			execute(aP0_pDataStr, aP1_TpDataConvert, out aP2_DataRetorno);
			return AV26DataRetorno ;
		}

		public void executeSubmit( string aP0_pDataStr ,
                                   short aP1_TpDataConvert ,
                                   out DateTime aP2_DataRetorno )
		{
			this.AV27pDataStr = aP0_pDataStr;
			this.AV17TpDataConvert = aP1_TpDataConvert;
			this.AV26DataRetorno = DateTime.MinValue ;
			SubmitImpl();
			aP2_DataRetorno=this.AV26DataRetorno;
		}

		protected override void ExecutePrivate( )
		{
			AV9DataStr = AV27pDataStr;
			AV30FusoHorarioStr = "";
			// Positions are 1-based. For text shaped like YYYY-MM-DD..., the year is characters
			// 1-4, the month 6-7 and the day 9-10, which gives DD/MM/YYYY. Any type code other
			// than 1, 2 or 4 leaves AV25DataHrStr empty before the conversion.
			if ( AV17TpDataConvert == 1 )
			{
				AV16AnoStr = StringUtil.Substring( AV9DataStr, 1, 4);
				AV14MesStr = StringUtil.Substring( AV9DataStr, 6, 2);
				AV13DiaStr = StringUtil.Substring( AV9DataStr, 9, 2);
				AV25DataHrStr = AV13DiaStr + "/" + AV14MesStr + "/" + AV16AnoStr;
			}
			else if ( ( AV17TpDataConvert == 4 ) || ( AV17TpDataConvert == 2 ) )
			{
				AV16AnoStr = StringUtil.Substring( AV9DataStr, 1, 4);
				AV14MesStr = StringUtil.Substring( AV9DataStr, 6, 2);
				AV13DiaStr = StringUtil.Substring( AV9DataStr, 9, 2);
				// The time is the eight characters from position 12, as in
				// YYYY-MM-DDThh:mm:ss-03:00, and the offset is up to six characters from position
				// 20.
				AV21HoraFormatada = StringUtil.Substring( AV9DataStr, 12, 8);
				AV25DataHrStr = AV13DiaStr + "/" + AV14MesStr + "/" + AV16AnoStr + " " + AV21HoraFormatada;
				AV30FusoHorarioStr = StringUtil.Substring( AV9DataStr, 20, 6);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV30FusoHorarioStr)) ) )
				{
					// Example: "-03:00" loses its colon to become "-0300" and keeps its sign. It
					// is then rebuilt from the first three characters plus ":" plus the next two,
					// giving "-03:00" again, so both sides of the later comparison share one
					// shape.
					AV30FusoHorarioStr = StringUtil.StringReplace( AV30FusoHorarioStr, ":", "");
					AV31Sinal = StringUtil.Substring( AV30FusoHorarioStr, 1, 1);
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV31Sinal)) ) && ( ( StringUtil.StrCmp(AV31Sinal, "+") != 0 ) && ( StringUtil.StrCmp(AV31Sinal, "-") != 0 ) ) )
					{
						AV30FusoHorarioStr = AV31Sinal + AV30FusoHorarioStr;
					}
					AV30FusoHorarioStr = StringUtil.Substring( AV30FusoHorarioStr, 1, 3) + ":" + StringUtil.Substring( AV30FusoHorarioStr, 4, 2);
				}
			}
			// The conversion happens before any offset shift, and an empty offset leaves this
			// value as it is.
			AV26DataRetorno = context.localUtil.CToT( AV25DataHrStr, 2);
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV30FusoHorarioStr)) ) )
			{
				GXt_dtime1 = AV34Now;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV34Now = GXt_dtime1;
				new pnuc039(context ).execute(  AV34Now, out  AV32TempoStr) ;
				if ( StringUtil.StrCmp(AV30FusoHorarioStr, AV32TempoStr) != 0 )
				{
					// The difference comes from the numbers Val reads from both strings and is
					// cast to short. For example, if Val reads 0 and -3, the result moves forward
					// 3 × 3600 = 10800 seconds. Equal strings skip the shift entirely.
					AV33HorasDiferenca = (short)(NumberUtil.Val( AV32TempoStr, ".")-NumberUtil.Val( AV30FusoHorarioStr, "."));
					AV26DataRetorno = DateTimeUtil.TAdd( AV26DataRetorno, 3600*(AV33HorasDiferenca));
				}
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
			AV26DataRetorno = DateTime.MinValue;
			AV9DataStr = "";
			AV30FusoHorarioStr = "";
			AV16AnoStr = "";
			AV14MesStr = "";
			AV13DiaStr = "";
			AV25DataHrStr = "";
			AV21HoraFormatada = "";
			AV31Sinal = "";
			AV34Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = DateTime.MinValue;
			AV32TempoStr = "";
		}

		private short AV17TpDataConvert ;
		private short AV33HorasDiferenca ;
		private DateTime AV26DataRetorno ;
		private DateTime AV34Now ;
		private DateTime GXt_dtime1 ;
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
		private DateTime aP2_DataRetorno ;
	}

}
