/*
 * Turns a DateTime into an ISO 8601-style string: type 1 gives year-month-day, type 2 adds a T and
 * hour:minute:second, and any other type gives an empty string. Each entry point copies the
 * arguments, runs initialize and then executePrivate, and hands back AV15Formatado.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Threading;
namespace GeneXus.Programs
{
	public class pcfe010 : GXProcedure
	{
		public pcfe010( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP2_Formatado receives the text, which is empty when aP1_TpDataConvert is neither 1 nor
		/// 2.
		/// </summary>
		public void execute( DateTime aP0_Data ,
							 short aP1_TpDataConvert ,
							 out string aP2_Formatado )
		{
			this.AV8Data = aP0_Data;
			this.AV17TpDataConvert = aP1_TpDataConvert;
			this.AV15Formatado = "" ;
			initialize();
			executePrivate();
			aP2_Formatado=this.AV15Formatado;
		}

		public string executeUdp( DateTime aP0_Data ,
								  short aP1_TpDataConvert )
		{
			this.AV8Data = aP0_Data;
			this.AV17TpDataConvert = aP1_TpDataConvert;
			this.AV15Formatado = "" ;
			initialize();
			executePrivate();
			aP2_Formatado=this.AV15Formatado;
			return AV15Formatado ;
		}

		/// <summary>
		/// Formats on a separate standalone instance queued to the thread pool, so the call returns
		/// before that work runs.
		/// </summary>
		public void executeSubmit( DateTime aP0_Data ,
								   short aP1_TpDataConvert ,
								   out string aP2_Formatado )
		{
			pcfe010 objpcfe010;
			objpcfe010 = new pcfe010();
			objpcfe010.AV8Data = aP0_Data;
			objpcfe010.AV17TpDataConvert = aP1_TpDataConvert;
			objpcfe010.AV15Formatado = "" ;
			objpcfe010.context.SetSubmitInitialConfig(context);
			objpcfe010.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe010);
			aP2_Formatado=this.AV15Formatado;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe010)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10Ano = (short)(DateTimeUtil.Year( AV8Data));
			AV11Mes = (short)(DateTimeUtil.Month( AV8Data));
			AV12Dia = (short)(DateTimeUtil.Day( AV8Data));
			// Each part is printed with no decimals, trimmed and left-padded with zeros: day 5
			// gives "05", month 11 gives "11", year 987 gives "0987".
			AV13DiaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Dia), 4, 0)), 2, "0");
			AV14MesStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mes), 4, 0)), 2, "0");
			AV16AnoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Ano), 4, 0)), 4, "0");
			// Type 1 stops at the date; type 2 builds the same date and then appends the time.
			if ( AV17TpDataConvert == 1 )
			{
				AV15Formatado = AV16AnoStr+"-"+AV14MesStr+"-"+AV13DiaStr;
			}
			else if ( AV17TpDataConvert == 2 )
			{
				AV15Formatado = AV16AnoStr+"-"+AV14MesStr+"-"+AV13DiaStr;
				// Hour, minute and second are padded to two digits the same way, so 9, 5 and 3
				// become "09:05:03" after the T.
				AV18HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8Data)), 10, 0)), 2, "0");
				AV19MinutoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8Data)), 10, 0)), 2, "0");
				AV20SegundoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8Data)), 10, 0)), 2, "0");
				AV15Formatado = AV15Formatado+"T"+AV18HoraStr+":"+AV19MinutoStr+":"+AV20SegundoStr;
			}
			// cleanup runs for every type, including unknown ones that leave the result empty.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13DiaStr = "" ;
			AV14MesStr = "" ;
			AV16AnoStr = "" ;
			AV18HoraStr = "" ;
			AV19MinutoStr = "" ;
			AV20SegundoStr = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV17TpDataConvert ;
		private short AV10Ano ;
		private short AV11Mes ;
		private short AV12Dia ;
		private DateTime AV8Data ;
		private string AV15Formatado ;
		private string AV13DiaStr ;
		private string AV14MesStr ;
		private string AV16AnoStr ;
		private string AV18HoraStr ;
		private string AV19MinutoStr ;
		private string AV20SegundoStr ;
		private string aP2_Formatado ;
	}

}
