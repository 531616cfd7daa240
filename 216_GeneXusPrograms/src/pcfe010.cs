/*
 * Turns a DateTime into text: mode 1 gives yyyy-MM-dd, mode 2 appends T and HH:mm:ss, and any
 * other mode leaves the result empty. execute copies its arguments into fields and clears the
 * working strings through initialize. executePrivate then builds the text in AV15Formatado and
 * runs cleanup, and only after that is the out value read from the field.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pcfe010 : GXProcedure {
		/// <summary>
		/// Standalone entry that creates and owns its own context, so IsMain being true makes
		/// cleanup close that context's connections.
		/// </summary>
		public pcfe010 (   )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Lets callers such as pcfe132 share their context; IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pcfe010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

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
			// The result is read back from AV15Formatado, which executePrivate filled during
			// execute.
			execute(aP0_Data, aP1_TpDataConvert, out aP2_Formatado);
			return AV15Formatado ;
		}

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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe010);
			aP2_Formatado=this.AV15Formatado;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe010)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" ,e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10Ano = (short)(DateTimeUtil.Year( AV8Data));
			AV11Mes = (short)(DateTimeUtil.Month( AV8Data));
			AV12Dia = (short)(DateTimeUtil.Day( AV8Data));
			// Str gives a right-aligned field of width 4, Trim drops the spaces and PadL
			// zero-fills, so day 5 becomes "   5", then "5", then "05".
			AV13DiaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Dia), 4, 0)), 2, "0");
			AV14MesStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mes), 4, 0)), 2, "0");
			// The year is zero-filled to four digits, so year 987 gives 0987.
			AV16AnoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Ano), 4, 0)), 4, "0");
			// Mode 1 example: 5 March 2024 gives 2024-03-05.
			if ( AV17TpDataConvert == 1 )
			{
				AV15Formatado = AV16AnoStr + "-" + AV14MesStr + "-" + AV13DiaStr;
			}
			else if ( AV17TpDataConvert == 2 )
			{
				AV15Formatado = AV16AnoStr + "-" + AV14MesStr + "-" + AV13DiaStr;
				// Time parts use the same trim and zero-fill, so 9:07:03 yields 09:07:03 and the
				// full result is 2024-03-05T09:07:03.
				AV18HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8Data)), 10, 0)), 2, "0");
				AV19MinutoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8Data)), 10, 0)), 2, "0");
				AV20SegundoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8Data)), 10, 0)), 2, "0");
				AV15Formatado = AV15Formatado + "T" + AV18HoraStr + ":" + AV19MinutoStr + ":" + AV20SegundoStr;
			}
			// Runs on the work path itself, so every run ends with cursor and connection cleanup.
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
		/// Also resets context.Gx_err to 0 before each run.
		/// </summary>
		public override void initialize( )
		{
			AV13DiaStr = "";
			AV14MesStr = "";
			AV16AnoStr = "";
			AV18HoraStr = "";
			AV19MinutoStr = "";
			AV20SegundoStr = "";
			context.Gx_err = 0;
		}

		private short AV17TpDataConvert ;
		private short AV10Ano ;
		private short AV11Mes ;
		private short AV12Dia ;
		private string AV13DiaStr ;
		private string AV14MesStr ;
		private string AV16AnoStr ;
		private string AV18HoraStr ;
		private string AV19MinutoStr ;
		private string AV20SegundoStr ;
		private DateTime AV8Data ;
		private string AV15Formatado ;
		private string aP2_Formatado ;
	}

}
