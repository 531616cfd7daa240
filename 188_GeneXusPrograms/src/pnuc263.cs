/*
 * Checks whether an emission date is usable and returns a validity flag, an error code and a
 * message. Accepted dates run from a fixed minimum date to 60 days after today, both ends
 * included. An empty date gets code 276, an early date 277 and a late one 278. The message
 * template for each code comes from pcfe025 and is filled in with StringUtil.Format. `execute`
 * runs the check on this instance, while `executeSubmit` runs it on a new instance on the thread
 * pool.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	public class pnuc263 : GXProcedure {
		/// <summary>
		/// Standalone entry point: builds its own context and sets IsMain, so `cleanup` also closes
		/// the database connections.
		/// </summary>
		public pnuc263( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Called from another procedure: reuses the caller's context, and IsMain false leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc263( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the outputs, runs the check synchronously and copies the results to the out
		/// parameters.
		/// </summary>
		public void execute( DateTime aP0_CFEDatEmiss ,
								short aP1_OrigemCFE ,
								out bool aP2_isDataEmissValida ,
								out short aP3_ErrorCode ,
								out string aP4_ErrorDsc )
		{
			this.AV8CFEDatEmiss = aP0_CFEDatEmiss;
			this.AV23OrigemCFE = aP1_OrigemCFE;
			this.AV9isDataEmissValida = false ;
			this.AV16ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_isDataEmissValida=this.AV9isDataEmissValida;
			aP3_ErrorCode=this.AV16ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Returns the error description as the return value; the private field aP4_ErrorDsc only
		/// receives the unused out value.
		/// </summary>
		public string executeUdp( DateTime aP0_CFEDatEmiss ,
								  short aP1_OrigemCFE ,
								  out bool aP2_isDataEmissValida ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_CFEDatEmiss, aP1_OrigemCFE, out aP2_isDataEmissValida, out aP3_ErrorCode, out aP4_ErrorDsc );
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Works on a new instance with its own context, queued on the thread pool. The out
		/// parameters are copied from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( DateTime aP0_CFEDatEmiss ,
								   short aP1_OrigemCFE ,
								   out bool aP2_isDataEmissValida ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			pnuc263 objpnuc263;
			objpnuc263 = new pnuc263();
			objpnuc263.AV8CFEDatEmiss = aP0_CFEDatEmiss;
			objpnuc263.AV23OrigemCFE = aP1_OrigemCFE;
			objpnuc263.AV9isDataEmissValida = false ;
			objpnuc263.AV16ErrorCode = 0 ;
			objpnuc263.AV11ErrorDsc = "" ;
			objpnuc263.context.SetSubmitInitialConfig(context);
			objpnuc263.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc263);
			aP2_isDataEmissValida=this.AV9isDataEmissValida;
			aP3_ErrorCode=this.AV16ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc263)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV22DataAtual = DateTimeUtil.Today( context) ;
			AV20DataMinima = context.localUtil.YMDToD( 2011, 10, 1) ;
			// The maximum is today plus 60 days and the test below is strictly greater-than, so a
			// date exactly 60 days ahead passes and one 61 days ahead fails.
			AV21DataMaxima = DateTimeUtil.DAdd( AV22DataAtual, (short)(60)) ;
			AV16ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			AV9isDataEmissValida = true ;
			// Suffix that names where the date came from: origin 2 gives the field text, origins
			// 1, 4 and 5 give the tag text, and any other origin gives an empty suffix.
			if ( AV23OrigemCFE == 2 )
			{
				AV24AuxMsg = "(campo CBDCFEFchEmis)" ;
			}
			else if ( ( AV23OrigemCFE == 1 ) || ( AV23OrigemCFE == 4 ) || ( AV23OrigemCFE == 5 ) )
			{
				AV24AuxMsg = "(tag CFEFchEmis)" ;
			}
			else
			{
				AV24AuxMsg = "" ;
			}
			// DateTime.MinValue stands for a missing date, so it is tested before the range
			// checks.
			if ( DateTime.MinValue == AV8CFEDatEmiss )
			{
				AV16ErrorCode = 276 ;
				GXt_char1 = AV11ErrorDsc;
				// pcfe025 looks up the message template for the error code; the template is then
				// formatted with the origin suffix as its first argument.
				new pcfe025(context ).execute( AV16ErrorCode, 0L, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "");
				AV9isDataEmissValida = false ;
			}
			else if ( AV8CFEDatEmiss < AV20DataMinima )
			{
				AV16ErrorCode = 277 ;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute( AV16ErrorCode, 0L, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				// Only the day is zero-padded; month and year are written unpadded, so day 5 of
				// month 3 gives "05-3-" followed by the year.
				if ( DateTimeUtil.Day( AV20DataMinima) < 10 )
				{
					AV25AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0));
				}
				else
				{
					AV25AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0));
				}
				// For code 277 the minimum date fills the first placeholder and the origin suffix
				// the second.
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV25AuxDataMinima, AV24AuxMsg, "", "", "", "", "", "", "");
				AV9isDataEmissValida = false ;
			}
			else if ( AV8CFEDatEmiss > AV21DataMaxima )
			{
				AV16ErrorCode = 278 ;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute( AV16ErrorCode, 0L, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "");
				AV9isDataEmissValida = false ;
			}
			else
			{
				AV9isDataEmissValida = true ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Clears the working variables and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV22DataAtual = DateTime.MinValue;
			AV20DataMinima = DateTime.MinValue;
			AV21DataMaxima = DateTime.MinValue;
			AV24AuxMsg = "";
			AV25AuxDataMinima = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV23OrigemCFE ;
		private short AV16ErrorCode ;
		private string GXt_char1 ;
		private DateTime AV8CFEDatEmiss ;
		private DateTime AV22DataAtual ;
		private DateTime AV20DataMinima ;
		private DateTime AV21DataMaxima ;
		private bool AV9isDataEmissValida ;
		private string AV11ErrorDsc ;
		private string AV24AuxMsg ;
		private string AV25AuxDataMinima ;
		private bool aP2_isDataEmissValida ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
	}

}
