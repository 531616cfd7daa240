/*
 * Decides whether a certificate's coming expiry should raise a notification, and lowers the
 * caller's notification threshold so later runs notify at the next step. The remaining validity is
 * taken from pnuc107. When that value is at or below the threshold, a message code is chosen from
 * it, its text comes from pnuc023, and a single notification is sent through pnuc025. The
 * threshold comes in and goes out through the ref parameter. It steps 30 → 15 → 5 → 0, and a value
 * of 0 stops all further notifications.
 */
using GeneXus;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Artech;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Timer;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pfir003 : GXProcedure {
		public pfir003( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pfir003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The threshold is read on entry and written back after executePrivate, so callers keep
		/// the returned value for the next run.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
						 long aP1_CerSequencial ,
						 DateTime aP2_CerFchVencimiento ,
						 ref short aP3_CerDiaNotLimite )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV21CerSequencial = aP1_CerSequencial;
			this.AV10CerFchVencimiento = aP2_CerFchVencimiento;
			this.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
			initialize();
			executePrivate();
			aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
		}

		public short executeUdp( string aP0_EmpRuc ,
								long aP1_CerSequencial ,
								DateTime aP2_CerFchVencimiento )
		{
			execute(aP0_EmpRuc, aP1_CerSequencial, aP2_CerFchVencimiento, ref aP3_CerDiaNotLimite);
			return AV8CerDiaNotLimite ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								  long aP1_CerSequencial ,
								  DateTime aP2_CerFchVencimiento ,
								  ref short aP3_CerDiaNotLimite )
		{
			pfir003 objpfir003;
			objpfir003 = new pfir003();
			objpfir003.AV9EmpRuc = aP0_EmpRuc;
			objpfir003.AV21CerSequencial = aP1_CerSequencial;
			objpfir003.AV10CerFchVencimiento = aP2_CerFchVencimiento;
			objpfir003.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
			objpfir003.context.SetSubmitInitialConfig(context);
			objpfir003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpfir003);
			aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pfir003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty expiry date or a threshold of 0 returns at once with the threshold
			// unchanged, and nothing is sent.
			if ( (DateTime.MinValue==AV10CerFchVencimiento) || (0==AV8CerDiaNotLimite) )
			{
				cleanup();
				// cleanup has already run at this point, so returning here still releases
				// connections as the normal path does.
				if (true) return;
			}
			AV22emptyDateTime = DateTime.MinValue;
			GXt_int1 = AV11DiasValidade;
			// pnuc107 is given the expiry date and an empty date-time, and its long result is used
			// as the number of days left.
			new GeneXus.Programs.pnuc107(context ).execute(  AV10CerFchVencimiento,  AV22emptyDateTime, out  GXt_int1) ;
			AV11DiasValidade = GXt_int1;
			// Nothing is sent while more days remain than the threshold allows. For example, with
			// a threshold of 15 and 20 days left, the threshold stays at 15.
			if ( AV8CerDiaNotLimite >= AV11DiasValidade )
			{
				// One or more days left gives code 42, with the day count filled into the first
				// placeholder of its text.
				if ( AV11DiasValidade >= 1 )
				{
					AV17NotCodigo = 42;
					GXt_char2 = AV14NotDescricao;
					new GeneXus.Programs.pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
					AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV11DiasValidade), 10, 0)), "", "", "", "", "", "", "", "");
				}
				else if ( ( AV11DiasValidade < 1 ) && ( AV11DiasValidade >= 0 ) )
				{
					GXt_dtime3 = DateTime.MinValue;
					new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
					// On the last day, the difference is taken between the expiry and the
					// date-time from pnuc140, then divided twice by 60 with truncation. For
					// example, 7200 becomes 120 and then 2, and 5400 becomes 90 and then 1.
					AV24Diff = DateTimeUtil.TDiff(AV10CerFchVencimiento, GXt_dtime3);
					AV25DiffAux = (long)(AV24Diff/ (decimal)(60));
					AV25DiffAux = (long)(AV25DiffAux/ (decimal)(60));
					// A difference of zero or less gives code 43 without extra text. A positive
					// difference gives code 45 with the hour count and the expiry formatted with
					// "/" and ":" separators.
					if ( AV24Diff <= 0 )
					{
						AV17NotCodigo = 43;
						GXt_char2 = AV14NotDescricao;
						new GeneXus.Programs.pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
						AV14NotDescricao = GXt_char2;
					}
					else
					{
						AV17NotCodigo = 45;
						GXt_char2 = AV14NotDescricao;
						new GeneXus.Programs.pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
						AV14NotDescricao = GXt_char2;
						AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV25DiffAux), 10, 0)), context.localUtil.TToC( AV10CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
					}
				}
				else if ( AV11DiasValidade < 0 )
				{
					// A negative day count also gives code 43.
					AV17NotCodigo = 43;
					GXt_char2 = AV14NotDescricao;
					new GeneXus.Programs.pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
				}
				(AV15SDTCreaNotificacion.gxTpr_Notificaciones).Clear();
				AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV17NotCodigo;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV14NotDescricao;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV9EmpRuc;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial = AV21CerSequencial;
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
				new GeneXus.Programs.pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
				// The first matching branch moves the threshold to the next lower step below the
				// days left. For example, a threshold of 30 with 12 days left becomes 5, and a
				// later run with 4 days left notifies again and sets it to 0.
				if ( ( AV11DiasValidade <= 5 ) && ( AV8CerDiaNotLimite >= 5 ) )
				{
					AV8CerDiaNotLimite = 0;
				}
				else if ( ( AV11DiasValidade <= 15 ) && ( AV8CerDiaNotLimite >= 15 ) )
				{
					AV8CerDiaNotLimite = 5;
				}
				else if ( ( AV11DiasValidade <= 30 ) && ( AV8CerDiaNotLimite >= 30 ) )
				{
					AV8CerDiaNotLimite = 15;
				}
				else if ( ( AV11DiasValidade > 30 ) && ( AV8CerDiaNotLimite > 30 ) )
				{
					AV8CerDiaNotLimite = (short)(30);
				}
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
		/// Resets the working values and creates an empty notification list for this run.
		/// </summary>
		public override void initialize( )
		{
			AV22emptyDateTime = (DateTime)(DateTime.MinValue);
			AV14NotDescricao = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			context.Gx_err = 0;
		}

		private short AV8CerDiaNotLimite ;
		private short AV17NotCodigo ;
		private long AV21CerSequencial ;
		private long AV11DiasValidade ;
		private long GXt_int1 ;
		private long AV24Diff ;
		private long AV25DiffAux ;
		private string AV9EmpRuc ;
		private string GXt_char2 ;
		private DateTime AV10CerFchVencimiento ;
		private DateTime AV22emptyDateTime ;
		private DateTime GXt_dtime3 ;
		private string AV14NotDescricao ;
		private short aP3_CerDiaNotLimite ;
		private SdtSDTCreaNotificacion AV15SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV16SDTCreaNotificacion_Notificacion ;
	}

}
