/*
 * Turns the error state of an SMTP migration object into a numeric error code and a description.
 * executePrivate compares the object's error code with known SdtMigrateSMTPErrorCodes values and
 * picks a code from 806 to 810, or 805 when none match. It then takes the text of the object's
 * last exception, and only when that text is blank does it ask pcfe025 for a description of the
 * chosen code. execute and executeUdp run this synchronously and hand back the results, and
 * executeSubmit queues the run on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc161 : GXProcedure {
		public pnuc161( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Both extra arguments are ignored, so this acts like the shared-context constructor.
		/// </summary>
		public pnuc161( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc161( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error code and description start as 0 and an empty string, and are set by
		/// executePrivate before they are copied to the out parameters.
		/// </summary>
		public void execute( SdtMigrateSMTP aP0_MigrateSMTP ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV8MigrateSMTP = aP0_MigrateSMTP;
			this.AV9ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Runs the same steps as execute, but returns the description and passes out only the
		/// code.
		/// </summary>
		public string executeUdp( SdtMigrateSMTP aP0_MigrateSMTP ,
								  out short aP1_ErrorCode )
		{
			this.AV8MigrateSMTP = aP0_MigrateSMTP;
			this.AV9ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( SdtMigrateSMTP aP0_MigrateSMTP ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pnuc161 objpnuc161;
			objpnuc161 = new pnuc161();
			objpnuc161.AV8MigrateSMTP = aP0_MigrateSMTP;
			objpnuc161.AV9ErrorCode = 0 ;
			objpnuc161.AV10ErrorDsc = "" ;
			objpnuc161.context.SetSubmitInitialConfig(context);
			objpnuc161.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc161);
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc161)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The first comparison that matches decides the code, and a new
			// SdtMigrateSMTPErrorCodes object is built for each comparison. For example, a
			// connection timeout gives 808.
			if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Dnshost )
			{
				AV9ErrorCode = 806;
			}
			else if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Invalidhost )
			{
				AV9ErrorCode = 807;
			}
			else if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Connectiontimeout )
			{
				AV9ErrorCode = 808;
			}
			else if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Communicationfailed )
			{
				AV9ErrorCode = 809;
			}
			else if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Unespectedresponse )
			{
				AV9ErrorCode = 810;
			}
			else
			{
				// Any error code that is not one of the five listed cases falls through to 805.
				AV9ErrorCode = 805;
			}
			AV10ErrorDsc = AV8MigrateSMTP.getlastexception()
			;
			// RTrim makes a description of only spaces count as empty. In that case pcfe025 is
			// called with the chosen code and 0L, and its output goes through the GXt_char1
			// temporary.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
			{
				GXt_char1 = AV10ErrorDsc;
				new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears the temporary that holds pcfe025's output, along with the context error code.
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV9ErrorCode ;
		private string GXt_char1 ;
		private string AV10ErrorDsc ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private SdtMigrateSMTP AV8MigrateSMTP ;
	}

}
