/*
 * Checks an emission date against a window: the date must be set, not earlier than a fixed minimum
 * date, and not later than today plus 60 days. On failure it sets an error code, fetches the
 * message text for that code from pcfe025, fills the message with a hint chosen by the origin
 * code, and clears the validity flag. No data store is read; the three outputs come only from the
 * two inputs and today's date.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc263 : GXProcedure {
		public pnuc263( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc263( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. When the date is accepted it returns true, code 0 and an empty
		/// message.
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
		/// Same check as execute, but the message is the return value instead of an out parameter.
		/// </summary>
		public string executeUdp( DateTime aP0_CFEDatEmiss ,
								  short aP1_OrigemCFE ,
								  out bool aP2_isDataEmissValida ,
								  out short aP3_ErrorCode )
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
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Queues the check on a new instance and returns without waiting; the out values are read
		/// from this instance's fields.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc263);
			aP2_isDataEmissValida=this.AV9isDataEmissValida;
			aP3_ErrorCode=this.AV16ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc263)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV22DataAtual = DateTimeUtil.Today( context ) ;
			AV20DataMinima = context.localUtil.YMDToD( 2011, 10, 1) ;
			GXt_dtime1 = DateTimeUtil.ResetTime( AV22DataAtual ) ;
			// TAdd adds seconds: 5,184,000 seconds is 60 days. Resetting the time puts the maximum
			// at midnight, so midnight on the 60th day still passes, while a later time that day
			// fails the greater-than test.
			AV21DataMaxima = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime1, 5184000) ) ;
			AV16ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			AV9isDataEmissValida = true ;
			// The hint names where the date came from: origin 2 gets the field hint, origins 1 and
			// 4 get the tag hint, and any other origin gets none.
			if ( AV23OrigemCFE == 2 )
			{
				AV24AuxMsg = "(campo CBDCFEFchEmis)" ;
			}
			else if ( ( AV23OrigemCFE == 1 ) || ( AV23OrigemCFE == 4 ) )
			{
				AV24AuxMsg = "(tag CFEFchEmis)" ;
			}
			else
			{
				AV24AuxMsg = "" ;
			}
			// An unset date equals DateTime.MinValue and is tested first, so it yields 276 rather
			// than the below-minimum code.
			if ( DateTime.MinValue == AV8CFEDatEmiss )
			{
				AV16ErrorCode = 276 ;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "") ;
				AV9isDataEmissValida = false ;
			}
			else if ( AV8CFEDatEmiss < AV20DataMinima )
			{
				// Below the minimum: the message gets the formatted minimum date as its first
				// argument and the hint as its second.
				AV16ErrorCode = 277 ;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				// Only the day is padded to two digits, not the month, so day 7 and month 4 give
				// 07-4- followed by the year.
				if ( DateTimeUtil.Day( AV20DataMinima) < 10 )
				{
					AV25AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0)) ;
				}
				else
				{
					AV25AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0)) ;
				}
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV25AuxDataMinima, AV24AuxMsg, "", "", "", "", "", "", "") ;
				AV9isDataEmissValida = false ;
			}
			else if ( AV8CFEDatEmiss > AV21DataMaxima )
			{
				// After the maximum: only the hint fills the message; the maximum date itself is
				// not put into the text.
				AV16ErrorCode = 278 ;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "") ;
				AV9isDataEmissValida = false ;
			}
			else
			{
				// Inside the window the flag stays true, and the code and message keep the cleared
				// values set above.
				AV9isDataEmissValida = true ;
			}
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

		/// <summary>
		/// Resets the working dates to MinValue and the strings to empty so each run starts from
		/// the same state.
		/// </summary>
		public override void initialize( )
		{
			AV22DataAtual = (DateTime)(DateTime.MinValue);
			AV20DataMinima = (DateTime)(DateTime.MinValue);
			AV21DataMaxima = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV24AuxMsg = "";
			AV25AuxDataMinima = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private short AV23OrigemCFE ;
		private short AV16ErrorCode ;
		private string GXt_char2 ;
		private DateTime GXt_dtime1 ;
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
