/*
 * Returns the current date and time for a given time-zone text. A blank zone gives local time.
 * Otherwise it takes UTC and shifts it by the whole hours in the first three characters, then
 * normalizes the value through a text round trip.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Deploy.AzureFunctions.HttpHandler;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Http.Server;
	using GeneXus.Mail;
	using GeneXus.Procedure;
	using GeneXus.Reorg;
	using GeneXus.Webhook;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pnuc196 : GXProcedure
	{
		public pnuc196( ) : base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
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

		/// <summary>
		/// Wraps execute so the time is returned directly instead of through an out parameter.
		/// </summary>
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
			// A null, empty or all-space zone falls through to local time in the else branch.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario))) )
			{
				AV9Now = ( new SdtGxDateTime(context).gxTpr_Nowutc );
				// "00:00" keeps plain UTC, with no parsing.
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Substring is 1-based and takes the first three characters. For "-03:00" this
					// reads "-03", giving -3, so the minutes after the colon never affect the
					// result.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( ! (0==AV10HorasFuso) )
					{
						// For -3 the value moves by 3600 × -3 = -10800 seconds from UTC.
						AV9Now = (DateTime)(DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso)));
					}
				}
			}
			else
			{
				AV9Now = ( new SdtGxDateTime(context).gxTpr_Now );
			}
			// The value is formatted to text and parsed back, so it keeps only what that text
			// format holds.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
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
			AV9Now = DateTime.MinValue ;
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
