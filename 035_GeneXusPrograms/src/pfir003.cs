/*
 * Builds at most one notification from an expiry date and a day threshold, and lowers the
 * threshold after sending one. It returns early, leaving aP3_CerDiaNotLimite as given, when the
 * expiry date is empty or the threshold is 0. Otherwise pnuc107 yields a day count from the expiry
 * date. When the threshold is not below that count, a description code is chosen, its text is
 * fetched through pnuc023, and it is wrapped into an SDTCreaNotificacion that goes to pnuc025. The
 * threshold is then stepped down and returned through the ref parameter.
 */
using System;
using System.Windows.Forms;
using System.Web.Security;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pfir003 : GXProcedure
	{
		public pfir003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("Blank", false);
		}

		public pfir003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP3_CerDiaNotLimite is both input and output: the value left after ExecutePrivate,
		/// possibly lowered, is written back.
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
			// An empty expiry date or a threshold of 0 ends the run with nothing sent and the
			// threshold unchanged.
			if ( ( DateTime.MinValue == AV10CerFchVencimiento ) || ( 0 == AV8CerDiaNotLimite ) )
			{
				this.cleanup();
				if (true) return;
			}
			AV22emptyDateTime = (DateTime)(DateTime.MinValue);
			GXt_int1 = (long)(AV11DiasValidade);
			// pnuc107 receives the expiry date and an empty date time, and its result becomes the
			// day count in AV11DiasValidade.
			new pnuc107(context ).execute(  AV10CerFchVencimiento,  AV22emptyDateTime, out  GXt_int1) ;
			AV11DiasValidade = (long)(GXt_int1);
			// A notification is built only when the threshold is at least the day count. For
			// example, threshold 30 with 20 days qualifies, but threshold 15 with 20 days does
			// not.
			if ( ! ( AV8CerDiaNotLimite < AV11DiasValidade ) )
			{
				if ( ! ( AV11DiasValidade < 1 ) )
				{
					// One or more days left gives description code 42, with the day count inserted
					// as the first format argument.
					AV17NotCodigo = 42;
					GXt_char2 = AV14NotDescricao;
					new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
					AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV11DiasValidade), 10, 0)), "", "", "", "", "", "", "", "");
				}
				else if ( ( AV11DiasValidade < 1 ) && ( AV11DiasValidade >= 0 ) )
				{
					// Zero days left: the gap between the expiry date and the date time returned
					// by pnuc140 decides between code 43 and code 45.
					GXt_dtime3 = (DateTime)(DateTime.MinValue);
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					AV24Diff = (long)(DateTimeUtil.TDiff(AV10CerFchVencimiento, GXt_dtime3));
					// AV25DiffAux is AV24Diff divided by 60 twice, with each result truncated by
					// the cast to long. For example, 7199 gives 119 and then 1.
					AV25DiffAux = (long)(AV24Diff/ (decimal)(60));
					AV25DiffAux = (long)(AV25DiffAux/ (decimal)(60));
					// A gap of 0 or less gives code 43 with no format arguments. A positive gap
					// gives code 45 with the divided gap and the expiry date as text.
					if ( ! ( AV24Diff > 0 ) )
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
						AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV25DiffAux), 10, 0)), context.localUtil.TToC( AV10CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
					}
				}
				else if ( AV11DiasValidade < 0 )
				{
					// A negative day count also gives code 43.
					AV17NotCodigo = 43;
					GXt_char2 = AV14NotDescricao;
					new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
				}
				// The list is cleared so that only this one notification, with action 4, is sent
				// to pnuc025.
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV17NotCodigo;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV14NotDescricao;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV9EmpRuc;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial = AV21CerSequencial;
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute( AV15SDTCreaNotificacion) ;
				// The first matching rule sets the new threshold: days ≤ 5 with threshold ≥ 5
				// gives 0; days ≤ 15 with threshold ≥ 15 gives 5; days ≤ 30 with threshold ≥ 30
				// gives 15; days > 30 with threshold > 30 gives 30. Otherwise the threshold stays.
				// Example: threshold 30 with 20 days gives 15.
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
					AV8CerDiaNotLimite = 30;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV22emptyDateTime = (DateTime)(DateTime.MinValue);
			AV14NotDescricao = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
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
