/*
 * Checks a GTIN code against its declared type and check digit, and reports a validity flag, an
 * error code and a formatted error text. ExecutePrivate returns valid at once when the format
 * parameter is "N" or when the trimmed type is not GTIN8, GTIN12, GTIN13 or GTIN14. Otherwise the
 * trimmed code length must match the type, and then the computed check digit must equal the last
 * character. Error texts are fetched from pcfe025 by error code and filled in with the code and
 * the type.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc713 : GXProcedure
	{
		public pnuc713( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc713( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GTINType ,
							 string aP1_strGTINCode ,
							 string aP2_parmParFormatoV233 ,
							 out bool aP3_isValid ,
							 out short aP4_ErrorCode ,
							 out string aP5_errorDsc )
		{
			this.AV10GTINType = aP0_GTINType;
			this.AV9strGTINCode = aP1_strGTINCode;
			this.AV24parmParFormatoV233 = aP2_parmParFormatoV233;
			this.AV18isValid = false ;
			this.AV23ErrorCode = 0 ;
			this.AV20errorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP3_isValid=this.AV18isValid;
			aP4_ErrorCode=this.AV23ErrorCode;
			aP5_errorDsc=this.AV20errorDsc;
		}

		/// <summary>
		/// Same as execute, but the error text is returned instead of passed out.
		/// </summary>
		public string executeUdp( string aP0_GTINType ,
								  string aP1_strGTINCode ,
								  string aP2_parmParFormatoV233 ,
								  out bool aP3_isValid ,
								  out short aP4_ErrorCode )
		{
			execute(aP0_GTINType, aP1_strGTINCode, aP2_parmParFormatoV233, out aP3_isValid, out aP4_ErrorCode, out aP5_errorDsc);
			return AV20errorDsc ;
		}

		public void executeSubmit( string aP0_GTINType ,
								   string aP1_strGTINCode ,
								   string aP2_parmParFormatoV233 ,
								   out bool aP3_isValid ,
								   out short aP4_ErrorCode ,
								   out string aP5_errorDsc )
		{
			this.AV10GTINType = aP0_GTINType;
			this.AV9strGTINCode = aP1_strGTINCode;
			this.AV24parmParFormatoV233 = aP2_parmParFormatoV233;
			this.AV18isValid = false ;
			this.AV23ErrorCode = 0 ;
			this.AV20errorDsc = "" ;
			SubmitImpl();
			aP3_isValid=this.AV18isValid;
			aP4_ErrorCode=this.AV23ErrorCode;
			aP5_errorDsc=this.AV20errorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Format parameter "N" switches the check off: the code is accepted without looking at
			// its type or digits.
			if ( StringUtil.StrCmp(AV24parmParFormatoV233, "N") == 0 )
			{
				AV18isValid = true;
				cleanup();
				if (true) return;
			}
			AV20errorDsc = "";
			// A type outside the four GTIN kinds is also reported as valid, so isValid does not
			// reject unknown types.
			if ( ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN8") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN12") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN13") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN14") != 0 ) )
			{
				AV18isValid = true;
				cleanup();
				if (true) return;
			}
			// Length is counted on the trimmed code, so surrounding spaces alone do not fail the
			// length test.
			AV8codeLength = (short)(StringUtil.Len( StringUtil.Trim( AV9strGTINCode)));
			AV22isError = false;
			if ( ( AV8codeLength != 8 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN8") == 0 ) )
			{
				AV22isError = true;
				AV21dscGTIN = "GTIN8";
			}
			else if ( ( AV8codeLength != 12 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN12") == 0 ) )
			{
				AV22isError = true;
				AV21dscGTIN = "GTIN12";
			}
			else if ( ( AV8codeLength != 13 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN13") == 0 ) )
			{
				AV22isError = true;
				AV21dscGTIN = "GTIN13";
			}
			else if ( ( AV8codeLength != 14 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN14") == 0 ) )
			{
				AV22isError = true;
				AV21dscGTIN = "GTIN14";
			}
			// A length mismatch sets error code 978, passes the type name as the second format
			// argument, and returns before any digit is summed.
			if ( AV22isError )
			{
				AV23ErrorCode = 978;
				GXt_char1 = AV20errorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV20errorDsc = GXt_char1;
				AV20errorDsc = StringUtil.Format( AV20errorDsc, StringUtil.Trim( AV9strGTINCode), StringUtil.Trim( AV21dscGTIN), "", "", "", "", "", "", "");
				cleanup();
				if (true) return;
			}
			// Walks from the second-to-last character toward the first, weighting odd steps (next
			// to the check digit) by 3 and even steps by 1. For the GTIN8 code 96385074 this gives
			// 7*3+0+5*3+8+3*3+6+9*3 = 86.
			AV11i = 1;
			while ( AV8codeLength > AV11i )
			{
				AV13strPosition = StringUtil.Substring( AV9strGTINCode, (int)(AV8codeLength-AV11i), 1);
				AV12position = (short)(Math.Round(NumberUtil.Val( AV13strPosition, "."), 18, MidpointRounding.ToEven));
				if ( AV11i % 2 != 0 )
				{
					AV12position = (short)(AV12position*3);
				}
				AV14sum = (short)(AV14sum+AV12position);
				AV11i = (short)(AV11i+1);
			}
			// The expected digit lifts the sum to the next multiple of 10, which is 10 minus the
			// remainder, or 0 when the remainder is 0. For a sum of 86 the remainder is 6 and the
			// digit is 4.
			AV25Rest = (decimal)(AV14sum%10);
			if ( AV25Rest == Convert.ToDecimal((short)(0)) )
			{
				AV16result = 0;
			}
			else
			{
				AV16result = (short)(AV14sum+(10-AV25Rest)-AV14sum);
			}
			// The check digit is read at position codeLength, just after the summed characters; in
			// the example it is 4, so the code is valid.
			AV19StrCheckDigit = StringUtil.Substring( AV9strGTINCode, (int)(AV8codeLength), 1);
			AV18isValid = false;
			if ( Convert.ToDecimal(AV16result) == NumberUtil.Val( AV19StrCheckDigit, ".") )
			{
				AV18isValid = true;
			}
			if ( ! AV18isValid )
			{
				// A check digit mismatch sets code 979 and passes the declared type as the second
				// format argument.
				AV23ErrorCode = 979;
				GXt_char1 = AV20errorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV20errorDsc = GXt_char1;
				AV20errorDsc = StringUtil.Format( AV20errorDsc, StringUtil.Trim( AV9strGTINCode), StringUtil.Trim( AV10GTINType), "", "", "", "", "", "", "");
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
			AV20errorDsc = "" ;
			AV21dscGTIN = "" ;
			AV13strPosition = "" ;
			AV19StrCheckDigit = "" ;
			GXt_char1 = "" ;
		}

		private short AV23ErrorCode ;
		private short AV8codeLength ;
		private short AV11i ;
		private short AV12position ;
		private short AV14sum ;
		private short AV16result ;
		private decimal AV25Rest ;
		private string GXt_char1 ;
		private bool AV18isValid ;
		private bool AV22isError ;
		private string AV10GTINType ;
		private string AV9strGTINCode ;
		private string AV24parmParFormatoV233 ;
		private string AV20errorDsc ;
		private string AV21dscGTIN ;
		private string AV13strPosition ;
		private string AV19StrCheckDigit ;
		private bool aP3_isValid ;
		private short aP4_ErrorCode ;
		private string aP5_errorDsc ;
	}

}
