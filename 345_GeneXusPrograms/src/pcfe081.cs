/*
 * Checks whether a document was processed too recently to be processed again and, if so, returns
 * error code 128 with a message saying how long to wait. execute copies its arguments into fields,
 * initialize resets the working strings and the program name, and executePrivate does the check
 * and then calls cleanup. executeUdp follows the same path and also returns the message.
 * executeSubmit queues the same work on a thread pool thread, using a fresh instance with its own
 * context. When the wait applies, the message is built from pcfe025's text, filled in with the
 * remaining time, wrapped in the caller's description template, and passed to pcfe005 before being
 * returned.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe081 : GXProcedure {
		public pcfe081( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe081( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		/// <summary>
		/// aP7_ErrorDsc is ref because it carries in a template whose %1 is replaced by the built
		/// message. aP6_ErrorCode stays 0 unless the wait check fires.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     short aP1_CFETipo ,
		                     string aP2_CFESerie ,
		                     int aP3_CFENumero ,
		                     DateTime aP4_Now ,
		                     DateTime aP5_CFEDatProcesamiento ,
		                     out short aP6_ErrorCode ,
		                     ref string aP7_ErrorDsc )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV10CFENumero = aP3_CFENumero;
			this.AV23Now = aP4_Now;
			this.AV24CFEDatProcesamiento = aP5_CFEDatProcesamiento;
			this.AV21ErrorCode = 0 ;
			this.AV22ErrorDsc = aP7_ErrorDsc;
			initialize();
			executePrivate();
			aP6_ErrorCode=this.AV21ErrorCode;
			aP7_ErrorDsc=this.AV22ErrorDsc;
		}

		public string executeUdp( long aP0_EmpCodigo ,
		                          short aP1_CFETipo ,
		                          string aP2_CFESerie ,
		                          int aP3_CFENumero ,
		                          DateTime aP4_Now ,
		                          DateTime aP5_CFEDatProcesamiento ,
		                          out short aP6_ErrorCode )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV10CFENumero = aP3_CFENumero;
			this.AV23Now = aP4_Now;
			this.AV24CFEDatProcesamiento = aP5_CFEDatProcesamiento;
			this.AV21ErrorCode = 0 ;
			this.AV22ErrorDsc = aP7_ErrorDsc;
			initialize();
			executePrivate();
			aP6_ErrorCode=this.AV21ErrorCode;
			aP7_ErrorDsc=this.AV22ErrorDsc;
			return AV22ErrorDsc ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_CFETipo ,
		                           string aP2_CFESerie ,
		                           int aP3_CFENumero ,
		                           DateTime aP4_Now ,
		                           DateTime aP5_CFEDatProcesamiento ,
		                           out short aP6_ErrorCode ,
		                           ref string aP7_ErrorDsc )
		{
			pcfe081 objpcfe081;
			objpcfe081 = new pcfe081();
			objpcfe081.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe081.AV9CFETipo = aP1_CFETipo;
			objpcfe081.AV11CFESerie = aP2_CFESerie;
			objpcfe081.AV10CFENumero = aP3_CFENumero;
			objpcfe081.AV23Now = aP4_Now;
			objpcfe081.AV24CFEDatProcesamiento = aP5_CFEDatProcesamiento;
			objpcfe081.AV21ErrorCode = 0 ;
			objpcfe081.AV22ErrorDsc = aP7_ErrorDsc;
			objpcfe081.context.SetSubmitInitialConfig(context);
			objpcfe081.initialize();
			// The queued call runs executePrivate on objpcfe081, not on this instance, so the work
			// reads the fields set just above.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe081);
			aP6_ErrorCode=this.AV21ErrorCode;
			aP7_ErrorDsc=this.AV22ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// The worker thread has no caller to report to, so exceptions are logged under
			// "Design" before being rethrown.
			try
			{
				((pcfe081)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// This is the minimum spacing between processings, compared below against a difference
			// measured in seconds.
			AV19IntervaloProcesamiento = 120 ;
			AV21ErrorCode = 0 ;
			// A blank description becomes "%1", so the later Format call yields the built message
			// unchanged.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV22ErrorDsc), "") == 0 )
			{
				AV22ErrorDsc = "%1";
			}
			// An unset processing date (DateTime.MinValue) skips the check, leaving code 0 and the
			// description as given.
			if ( ! ( DateTime.MinValue == AV24CFEDatProcesamiento ) )
			{
				// These are the seconds between now and the processing date. The sign is dropped
				// next, so a processing date later than now is also measured by its distance.
				AV25SegDesdeProcesamiento = (long)(DateTimeUtil.TDiff( AV23Now, AV24CFEDatProcesamiento));
				if ( AV25SegDesdeProcesamiento < 0 )
				{
					AV25SegDesdeProcesamiento = (long)(AV25SegDesdeProcesamiento*-(1));
				}
				// Only a gap shorter than the interval raises the error; a gap of 120 seconds or
				// more leaves everything unchanged.
				if ( AV25SegDesdeProcesamiento < AV19IntervaloProcesamiento )
				{
					AV21ErrorCode = 128;
					GXt_char1 = AV29auxErrorDsc;
					new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char1) ;
					AV29auxErrorDsc = GXt_char1;
					// From here the field holds the seconds still to wait, not the elapsed ones.
					// For example, 45 s elapsed gives 75 s to wait, which is 1 whole minute.
					AV25SegDesdeProcesamiento = (long)(AV19IntervaloProcesamiento-AV25SegDesdeProcesamiento);
					AV26MinDesdeProcesamiento = (short)(NumberUtil.Int( (long)(((decimal)AV25SegDesdeProcesamiento/ (decimal)(60)))));
					// With zero whole minutes the wait is shown in seconds: 119 s elapsed gives "1
					// segundo", and 100 s elapsed gives "20 segundos".
					if ( AV26MinDesdeProcesamiento == 0 )
					{
						AV27auxVarchar = StringUtil.Trim( StringUtil.Str( AV25SegDesdeProcesamiento, 10, 0))+" segundo";
						if ( AV25SegDesdeProcesamiento > 1 )
						{
							AV27auxVarchar = AV27auxVarchar+"s";
						}
					}
					else if ( AV26MinDesdeProcesamiento*60 == AV25SegDesdeProcesamiento )
					{
						// This branch handles an exact number of minutes, e.g. 0 s elapsed gives
						// 120 s to wait, shown as "2 minutos".
						AV27auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV26MinDesdeProcesamiento), 4, 0))+" minuto";
						if ( AV26MinDesdeProcesamiento > 1 )
						{
							AV27auxVarchar = AV27auxVarchar+"s";
						}
					}
					else
					{
						// This branch keeps the seconds left after the whole minutes, e.g. 75 s to
						// wait gives 15 and the text "1m15s".
						AV28auxNumeric = (short)(AV25SegDesdeProcesamiento-AV26MinDesdeProcesamiento*60);
						AV27auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV26MinDesdeProcesamiento), 4, 0))+"m"+StringUtil.Trim( StringUtil.Str( (decimal)(AV28auxNumeric), 4, 0))+"s";
					}
					// pcfe025's text serves as a template whose %1 receives the wait text; the
					// result then fills %1 of the caller's description.
					AV29auxErrorDsc = StringUtil.Format( AV29auxErrorDsc, StringUtil.Trim( AV27auxVarchar), "", "", "", "", "", "", "", "");
					AV29auxErrorDsc = StringUtil.Format( AV22ErrorDsc, AV29auxErrorDsc, "", "", "", "", "", "", "", "");
					// The final message goes to pcfe005 together with the document key and this
					// program's name, before being returned through aP7_ErrorDsc.
					new pcfe005(context ).execute(  AV8EmpCodigo,  AV9CFETipo,  AV11CFESerie,  AV10CFENumero,  "",  "",  "",  AV34Pgmname,  2,  1,  AV21ErrorCode,  AV29auxErrorDsc,  3) ;
					AV22ErrorDsc = AV29auxErrorDsc;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context; a context
			// passed in by a caller stays open.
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
			AV29auxErrorDsc = "";
			GXt_char1 = "";
			AV27auxVarchar = "";
			// AV34Pgmname identifies this procedure in the call to pcfe005.
			AV34Pgmname = "";
			AV34Pgmname = "PCFE081";
			/* GeneXus formulas. */
			AV34Pgmname = "PCFE081";
			context.Gx_err = 0 ;
		}

		private short AV9CFETipo ;
		private short AV19IntervaloProcesamiento ;
		private short AV21ErrorCode ;
		private short AV26MinDesdeProcesamiento ;
		private short AV28auxNumeric ;
		private int AV10CFENumero ;
		private long AV8EmpCodigo ;
		private long AV25SegDesdeProcesamiento ;
		private string GXt_char1 ;
		private string AV34Pgmname ;
		private DateTime AV23Now ;
		private DateTime AV24CFEDatProcesamiento ;
		private string AV11CFESerie ;
		private string AV22ErrorDsc ;
		private string AV29auxErrorDsc ;
		private string AV27auxVarchar ;
		private string aP7_ErrorDsc ;
		private short aP6_ErrorCode ;
	}

}
