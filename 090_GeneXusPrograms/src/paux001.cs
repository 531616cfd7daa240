/*
 * Turns a DateTime into text using a caller-supplied .NET format string, optionally converting it
 * to universal time first. The value is first rendered by the GeneXus local utility as text,
 * parsed back with DateTime.ParseExact and then formatted. Any parse or format failure gives a
 * fixed fallback string instead of an exception.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class paux001 : GeneXus.Procedure.GXProcedure {
		public paux001( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public paux001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_DateTimeToFormat ,
							 string aP1_Format ,
							 bool aP2_UTC ,
							 out string aP3_DateTimeFormated )
		{
			this.AV13DateTimeToFormat = aP0_DateTimeToFormat;
			this.AV9Format = aP1_Format;
			this.AV12UTC = aP2_UTC;
			this.AV10DateTimeFormated = "" ;
			initialize();
			ExecutePrivate();
			aP3_DateTimeFormated=this.AV10DateTimeFormated;
		}

		public string executeUdp( DateTime aP0_DateTimeToFormat ,
								  string aP1_Format ,
								  bool aP2_UTC )
		{
			// aP3_DateTimeFormated is a field used only to satisfy the out parameter; the result
			// is read from AV10DateTimeFormated, which execute has filled.
			execute(aP0_DateTimeToFormat, aP1_Format, aP2_UTC, out aP3_DateTimeFormated);
			return AV10DateTimeFormated ;
		}

		public void executeSubmit( DateTime aP0_DateTimeToFormat ,
								   string aP1_Format ,
								   bool aP2_UTC ,
								   out string aP3_DateTimeFormated )
		{
			this.AV13DateTimeToFormat = aP0_DateTimeToFormat;
			this.AV9Format = aP1_Format;
			this.AV12UTC = aP2_UTC;
			this.AV10DateTimeFormated = "" ;
			SubmitImpl();
			aP3_DateTimeFormated=this.AV10DateTimeFormated;
		}

		protected override void ExecutePrivate( )
		{
			// Both branches call TToC with the same arguments; the only difference is whether the
			// value first goes through DateTimeUtil.toUniversalTime with the current context. The
			// text produced here must match the exact pattern parsed below.
			AV11StringDateTime = ((AV12UTC) ? context.localUtil.TToC( DateTimeUtil.toUniversalTime( AV13DateTimeToFormat, context), 8, 12, 0, 3, "/", ":", " ") : context.localUtil.TToC( AV13DateTimeToFormat, 8, 12, 0, 3, "/", ":", " "));
			/* 'PARSE DATETIME FORMATED' Routine */
			try
			{
				// Example: a time of 14:07:09.123 formatted with "HH:mm" gives "14:07". An invalid
				// Format, or text not matching the pattern, throws and lands in the catch.
				AV10DateTimeFormated = DateTime.ParseExact(AV11StringDateTime, "dd/MM/yy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture).ToString(AV9Format);
			}
			catch ( Exception e )
			{
				AV10DateTimeFormated = "0001-01-01 00:00:00.000";
			}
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
			AV10DateTimeFormated = "";
			AV11StringDateTime = "";
			/* GeneXus formulas. */
		}

		private bool AV12UTC ;
		private string AV9Format ;
		private string AV10DateTimeFormated ;
		private string AV11StringDateTime ;
		private DateTime AV13DateTimeToFormat ;
		private string aP3_DateTimeFormated ;
	}

}
