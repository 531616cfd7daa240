/*
 * Decides whether a certificate expiry needs a notification and, if so, sends one and lowers the
 * notice threshold held by the caller. The day count comes from pnuc107, given the expiry and an
 * empty DateTime. When the threshold is at least that count, a message code is chosen, its text is
 * fetched from pnuc023 and filled in, and a one-item collection is handed to pnuc025. The ref
 * parameter carries the threshold in and the stepped-down value back out, so the caller can store
 * it for the next run.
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
	public class pfir003 : GXProcedure {
		public pfir003( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pfir003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			ExecutePrivate();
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
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV21CerSequencial = aP1_CerSequencial;
			this.AV10CerFchVencimiento = aP2_CerFchVencimiento;
			this.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
			SubmitImpl();
			aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
		}

		protected override void ExecutePrivate( )
		{
			// An unset expiry or a zero threshold ends the run with the threshold unchanged and
			// nothing sent.
			if ( ( DateTime.MinValue == AV10CerFchVencimiento ) || ( 0 == AV8CerDiaNotLimite ) )
			{
				cleanup();
				if (true) return;
			}
			AV22emptyDateTime = (DateTime)(DateTime.MinValue);
			GXt_int1 = AV11DiasValidade;
			new pnuc107(context ).execute(  AV10CerFchVencimiento,  AV22emptyDateTime, out  GXt_int1) ;
			AV11DiasValidade = GXt_int1;
			// A threshold below the day count sends nothing and keeps the threshold as it is.
			if ( AV8CerDiaNotLimite >= AV11DiasValidade )
			{
				if ( AV11DiasValidade >= 1 )
				{
					AV17NotCodigo = 42;
					GXt_char2 = AV14NotDescricao;
					new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
					// The day count fills the message's first placeholder, for example 12 days
					// under code 42.
					AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV11DiasValidade), 10, 0)), "", "", "", "", "", "", "", "");
				}
				else if ( ( AV11DiasValidade < 1 ) && ( AV11DiasValidade >= 0 ) )
				{
					// The day count is a long, so this branch means exactly zero days. The
					// DateTime from pnuc140 then decides between code 43 and code 45.
					GXt_dtime3 = DateTime.MinValue;
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					AV24Diff = DateTimeUtil.TDiff( AV10CerFchVencimiento, GXt_dtime3);
					// Seconds from now until expiry, divided by 60 twice with truncation each
					// time, give whole hours: 5400 seconds becomes 90, then 1.
					AV25DiffAux = (long)(NumberUtil.Trunc( AV24Diff/ (decimal)(60), 0));
					AV25DiffAux = (long)(NumberUtil.Trunc( AV25DiffAux/ (decimal)(60), 0));
					// Zero or negative seconds mean the expiry is at or before now. That case
					// reuses code 43 from the negative-day branch.
					if ( AV24Diff <= 0 )
					{
						AV17NotCodigo = 43;
						GXt_char2 = AV14NotDescricao;
						new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
						AV14NotDescricao = GXt_char2;
					}
					else
					{
						AV17NotCodigo = 45;
						GXt_char2 = AV14NotDescricao;
						new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
						AV14NotDescricao = GXt_char2;
						// Code 45 takes the remaining hours as the first placeholder and the
						// formatted expiry date and time as the second.
						AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV25DiffAux), 10, 0)), context.localUtil.TToC( AV10CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
					}
				}
				else if ( AV11DiasValidade < 0 )
				{
					AV17NotCodigo = 43;
					GXt_char2 = AV14NotDescricao;
					new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
				}
				// The reused collection is cleared, so only this one notification, with action 4,
				// reaches pnuc025.
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV17NotCodigo;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV14NotDescricao;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV9EmpRuc;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial = AV21CerSequencial;
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
				// Steps the threshold down one tier, testing 5, 15 and 30 in that order. Threshold
				// 30 with 20 days becomes 15. Threshold 30 with 12 days becomes 5, because the
				// second test matches first. Threshold 60 with 45 days becomes 30. Threshold 3
				// with 2 days matches no tier and stays 3.
				if ( ( AV11DiasValidade <= 5 ) && ( AV8CerDiaNotLimite >= 5 ) )
				{
					// A zero threshold makes the next run return at the early check.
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
					AV8CerDiaNotLimite = 30;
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
			AV22emptyDateTime = DateTime.MinValue;
			AV14NotDescricao = "";
			GXt_dtime3 = DateTime.MinValue;
			GXt_char2 = "";
			AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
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
