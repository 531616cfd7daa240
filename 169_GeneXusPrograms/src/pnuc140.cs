/*
 * Returns a date-time value to the caller. ExecutePrivate obtains it from pnuc197's gxep_get and
 * hands it back through execute's out parameter, or as the return value of executeUdp.
 */
using GeneXus.Configuration;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	[Serializable]
	public class pnuc140 : GXProcedure
	{
		#region Variable Declarations
		/* Internal Use Variables */
		private DateTime GXt_dtime1 ;
		private DateTime AV8Now ;
		private DateTime aP0_Now ;
		#endregion

		#region Class Constructor
		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Used when no caller context exists. IsMain becomes true, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		#endregion

		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_Now = this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			// The out value passes through the aP0_Now field, and AV8Now, which holds the same
			// value, is returned.
			execute(out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			SubmitImpl();
			aP0_Now = this.AV8Now;
		}

		protected override void ExecutePrivate( )
		{
			// AV8Now is reset before the call, so no value from an earlier run on this instance
			// carries over.
			AV8Now = DateTime.MinValue;
			GXt_dtime1 = AV8Now;
			new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			this.cleanup();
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
			AV8Now = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
		}
	}
}
