/*
 * Works out when a connector update is next due from an update type and a reference moment.
 * executePrivate takes the reference from the caller, or from pnuc140's zone-adjusted now when the
 * caller passes DateTime.MinValue. Type 1 and any type not tested return that moment unchanged.
 * Types 2, 3 and 4 call S111 with 1, 5 or 10 days to add, and S111 moves the date forward and sets
 * the time to 08:00:00. All working fields are cleared after the result is copied to the output.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Windows;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc312_wrapper : GXJWin {
		public pnuc312_wrapper( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
		}

	}

	public class pnuc312 : GXWinProcedure {
		public pnuc312( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc312( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc312( IGxContext context )
			:base( -1, (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc312( IGxContext context ,
				int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_pTipoActualizacionConector ,
				DateTime aP1_pDateTimeAtual ,
				out DateTime aP2_DateTimeActualizacionConector )
		{
			this.AV27pTipoActualizacionConector = aP0_pTipoActualizacionConector;
			this.AV26pDateTimeAtual = aP1_pDateTimeAtual;
			this.AV10DateTimeActualizacionConector = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP2_DateTimeActualizacionConector=this.AV10DateTimeActualizacionConector;
		}

		public DateTime executeUdp( short aP0_pTipoActualizacionConector ,
				DateTime aP1_pDateTimeAtual )
		{
			this.AV27pTipoActualizacionConector = aP0_pTipoActualizacionConector;
			this.AV26pDateTimeAtual = aP1_pDateTimeAtual;
			this.AV10DateTimeActualizacionConector = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP2_DateTimeActualizacionConector=this.AV10DateTimeActualizacionConector;
			return AV10DateTimeActualizacionConector ;
		}

		public void executeSubmit( short aP0_pTipoActualizacionConector ,
				DateTime aP1_pDateTimeAtual ,
				out DateTime aP2_DateTimeActualizacionConector )
		{
			pnuc312 objpnuc312;
			objpnuc312 = new pnuc312();
			objpnuc312.AV27pTipoActualizacionConector = aP0_pTipoActualizacionConector;
			objpnuc312.AV26pDateTimeAtual = aP1_pDateTimeAtual;
			objpnuc312.AV10DateTimeActualizacionConector = DateTime.MinValue ;
			objpnuc312.context.SetSubmitInitialConfig(context);
			objpnuc312.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc312);
			aP2_DateTimeActualizacionConector=this.AV10DateTimeActualizacionConector;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc312)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Parameter Rules */
			/* Output Parameter Rules */
			if ( System.DateTime.MinValue == AV26pDateTimeAtual )
			{
				GXt_dtime1 = AV11DateTimeAtual;
				new pnuc140(context, remoteHandle, jContext).execute(  out  GXt_dtime1 ) ;
				AV11DateTimeAtual = GXt_dtime1;
			}
			else
			{
				AV11DateTimeAtual = AV26pDateTimeAtual;
			}
			// Types 2 to 4 differ only in the day count S111 reads from AV12DiasParaAcrescentar,
			// so that field must be set before each call.
			if ( AV27pTipoActualizacionConector == 1 )
			{
				AV23auxDateTimeActualizacionConector = AV11DateTimeAtual;
			}
			else if ( AV27pTipoActualizacionConector == 2 )
			{
				AV12DiasParaAcrescentar = 1;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else if ( AV27pTipoActualizacionConector == 3 )
			{
				AV12DiasParaAcrescentar = 5;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else if ( AV27pTipoActualizacionConector == 4 )
			{
				AV12DiasParaAcrescentar = 10;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else
			{
				AV23auxDateTimeActualizacionConector = AV11DateTimeAtual;
			}
			// The result is copied to the output field before the working fields are cleared, so
			// clearing does not affect it.
			AV10DateTimeActualizacionConector = AV23auxDateTimeActualizacionConector;
			// Every working field is reset so the instance holds no values from this run.
			AV23auxDateTimeActualizacionConector = (DateTime)(DateTime.MinValue);
			AV16auxDataInicioAtualizacao = (DateTime)(DateTime.MinValue);
			AV27pTipoActualizacionConector = 0;
			AV11DateTimeAtual = (DateTime)(DateTime.MinValue);
			AV26pDateTimeAtual = (DateTime)(DateTime.MinValue);
			AV12DiasParaAcrescentar = 0;
			AV17Year = 0;
			AV24AuxMonth = "";
			AV18Month = 0;
			AV19Day = 0;
			AV20Hora = 0;
			AV21Minuto = 0;
			AV22Segundo = 0;
			cleanup();
		}

		/// <summary>
		/// Reads AV11DateTimeAtual and AV12DiasParaAcrescentar and writes the result to
		/// AV23auxDateTimeActualizacionConector.
		/// </summary>
		protected void S111( )
		{
			/* 'DEFINIRDATAINICIORESYNC' Routine */
			AV16auxDataInicioAtualizacao = DateTimeUtil.ResetTime( AV11DateTimeAtual);
			GXt_dtime1 = DateTimeUtil.ResetTime( AV16auxDataInicioAtualizacao);
			// Adds whole days to midnight of the reference day: for type 3, 5 * 86400 = 432000
			// seconds, and ResetTime keeps the result at midnight.
			AV16auxDataInicioAtualizacao = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime1, 86400*(AV12DiasParaAcrescentar)));
			AV14isFimDeSemana = true;
			// Steps forward one day while Dow is not 6, 7 or 1, and stops on the first day with
			// one of those values; a start day that already has one is kept. The loop ends within
			// a week.
			while ( AV14isFimDeSemana )
			{
				if ( DateTimeUtil.Dow( AV16auxDataInicioAtualizacao) != 6 && DateTimeUtil.Dow( AV16auxDataInicioAtualizacao) != 7 && DateTimeUtil.Dow( AV16auxDataInicioAtualizacao) != 1 )
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( AV16auxDataInicioAtualizacao);
					AV16auxDataInicioAtualizacao = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime1, 86400));
				}
				else
				{
					AV14isFimDeSemana = false;
				}
			}
			AV17Year = (short)(DateTimeUtil.Year( AV16auxDataInicioAtualizacao));
			// The month passes through Str and back through Val, giving the same month number.
			AV24AuxMonth = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV16auxDataInicioAtualizacao)), 10, 0);
			AV18Month = (short)(NumberUtil.Val( AV24AuxMonth, "."));
			AV19Day = (short)(DateTimeUtil.Day( AV16auxDataInicioAtualizacao));
			// The due time is always 08:00:00 on the chosen day.
			AV20Hora = 8;
			AV21Minuto = 0;
			AV22Segundo = 0;
			// Rebuilds the date-time from its parts, so only the chosen day and the fixed time
			// remain.
			AV23auxDateTimeActualizacionConector = context.localUtil.YMDHMSToT( (int)(AV17Year), (int)(AV18Month), (int)(AV19Day), (int)(AV20Hora), (int)(AV21Minuto), (int)(AV22Segundo));
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
		/// Clears the date and text working fields and the context error code before executePrivate
		/// runs.
		/// </summary>
		public override void initialize( )
		{
			AV11DateTimeAtual = (DateTime)(DateTime.MinValue);
			AV23auxDateTimeActualizacionConector = (DateTime)(DateTime.MinValue);
			AV16auxDataInicioAtualizacao = (DateTime)(DateTime.MinValue);
			AV24AuxMonth = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV27pTipoActualizacionConector ;
		private short AV12DiasParaAcrescentar ;
		private short AV17Year ;
		private short AV18Month ;
		private short AV19Day ;
		private short AV20Hora ;
		private short AV21Minuto ;
		private short AV22Segundo ;
		private DateTime AV26pDateTimeAtual ;
		private DateTime AV10DateTimeActualizacionConector ;
		private DateTime AV11DateTimeAtual ;
		private DateTime AV23auxDateTimeActualizacionConector ;
		private DateTime GXt_dtime1 ;
		private DateTime AV16auxDataInicioAtualizacao ;
		/// <summary>
		/// S111 does not set this flag, so the early-return branches after it depend on its value
		/// from elsewhere.
		/// </summary>
		private bool returnInSub ;
		private bool AV14isFimDeSemana ;
		private string AV24AuxMonth ;
		private DateTime aP2_DateTimeActualizacionConector ;
	}

}
