/*
 * Produces a current date-time for a time zone offset string supplied by the caller. The execute
 * entry points copy the argument into fields, reset them through initialize, and run
 * executePrivate. executePrivate picks UTC or local time, applies the hour offset, normalizes the
 * result through a text round trip and then calls cleanup. executeUdp wraps execute to return the
 * value directly, while executeSubmit runs the same work on a thread-pool copy of the procedure.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc196 : GXProcedure
	{
		/// <summary>
		/// A procedure built without a context creates its own and marks itself as main, so cleanup
		/// also closes that context's connections.
		/// </summary>
		public pnuc196( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		public pnuc196( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public  void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
		{
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_Now=this.AV9Now;
		}

		public DateTime executeUdp( string aP0_FusoHorario )
		{
			execute(aP0_FusoHorario, out aP1_Now);
			return AV9Now ;
		}

		public void executeSubmit( string aP0_FusoHorario ,
                                   out DateTime aP1_Now )
		{
			pnuc196 objpnuc196;
			objpnuc196 = new pnuc196();
			objpnuc196.AV8FusoHorario = aP0_FusoHorario;
			objpnuc196.AV9Now = DateTime.MinValue ;
			objpnuc196.context.SetSubmitInitialConfig(context);
			objpnuc196.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc196);
			aP1_Now=this.AV9Now;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc196)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A blank or all-space offset selects local time; any other value starts from UTC.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Substring is 1-based here, so the first three characters give the signed
					// hours. For example, "-03:00" gives -3, and the addition then moves UTC back
					// 10800 seconds. Minutes in the string are not read.
					AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
					if ( ! ( 0 == (short)AV10HorasFuso ) )
					{
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Formatting to text and parsing back keeps only the date and time parts that this
			// format carries.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
