/*
 * Returns a date-time obtained from pnuc197's gxep_get, which is called with this procedure's
 * context; it does nothing else with the value. Standalone use creates its own context and closes
 * its connections in cleanup, while a caller-supplied context is left open.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the output to DateTime.MinValue, runs initialize and ExecutePrivate, then copies
		/// the result out.
		/// </summary>
		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute( out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			SubmitImpl();
			aP0_Now=this.AV8Now;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_dtime1 is the out target for gxep_get, and its value is then copied into AV8Now.
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = AV8Now;
			new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when the parameterless constructor created the context.
		/// </summary>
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
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;

	}

}
