/*
 * Returns the current time, either as UTC shifted by a whole-hour offset read from text such as
 * "-03:00", or as local time when the offset text is blank. execute, executeUdp and executeSubmit
 * all store the offset in a field and read the result back from AV9Now, which ExecutePrivate sets.
 */
using GeneXus.Utils;
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc196 : GXProcedure
	{
		/// <summary>
		/// This constructor creates its own context and marks the instance as main, so cleanup
		/// closes the connections. The other constructor shares the caller's context and leaves
		/// them open.
		/// </summary>
		public pnuc196( )
		{
			context = new GxContext( );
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

			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters are parsed, so "-03:00" gives -3 and the
					// minutes are ignored; "+05:30" shifts by 5 hours and "+00:30" by none. TAdd
					// receives the shift in seconds, 3600 per hour.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( ! (0==AV10HorasFuso) )
					{
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*AV10HorasFuso);
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Round-trips the value through text and back, so the result keeps only what that text
			// format holds.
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
			AV9Now = (DateTime)(DateTime.MinValue);
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
