/*
 * Returns the current date and time for a time-zone text such as "-03:00". Blank input yields the
 * server's local now; any other input yields UTC now shifted by the whole hours in the text's
 * first three characters. execute fills the out parameter, and executeUdp returns the same value.
 * Every path ends in cleanup, which closes the context's connections only when this instance
 * created its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public class pnuc196 : GeneXus.Procedure.GXProcedure {
		public pnuc196( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc196( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FusoHorario ,
							 out DateTime aP1_Now )
		{
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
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
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			SubmitImpl();
			aP1_Now=this.AV9Now;
		}

		protected override void ExecutePrivate( )
		{
			// Blank or all-space input counts as empty after RTrim, so it takes the local-time
			// branch at the bottom.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters are parsed, so "-03:00" gives -3 and
					// "-03:30" also gives -3; the minutes are never used.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( 0 == AV10HorasFuso )
					{
					}
					else
					{
						// TAdd adds seconds, so -3 adds -10800 and moves UTC back three hours. An
						// hour part of zero, as in "+00:30", leaves UTC unchanged.
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Converts the value to text and parses it back with the context's localUtil, so the
			// returned value keeps only what that text form carries.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Now = DateTime.MinValue;
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
