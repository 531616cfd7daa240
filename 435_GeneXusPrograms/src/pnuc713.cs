/*
 * Checks a GTIN code of type GTIN8, GTIN12, GTIN13 or GTIN14 against its length and its modulo-10
 * check digit. It returns a validity flag, a numeric error code and a message. The message text
 * comes from pcfe025 by error code and is filled with the trimmed code and a type name. When the
 * format flag is "N", or the type is none of the four, the code is treated as valid without
 * checking. Otherwise the checks run in order (digits only, length for the type, check digit), and
 * the first one that fails sets the outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc713 : GXProcedure
	{
		public pnuc713( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc713( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs are reset to false, 0 and empty before running, so the skip paths return a
		/// valid result with no code or message.
		/// </summary>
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
		/// Returns the message as the function result, and the flag and code through out
		/// parameters.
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
			if ( StringUtil.StrCmp(AV24parmParFormatoV233, "N") == 0 )
			{
				AV18isValid = true;
				cleanup();
				return  ;
			}
			AV20errorDsc = "";
			// An unrecognised type is accepted as valid rather than rejected, and surrounding
			// spaces in the type are ignored.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN8") != 0 && StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN12") != 0 && StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN13") != 0 && StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN14") != 0 )
			{
				AV18isValid = true;
				cleanup();
				return  ;
			}
			// Rejects any non-digit characters, and also an empty or all-blank code, since the
			// pattern needs at least one digit.
			if ( ! GxRegex.IsMatch(StringUtil.Trim( AV9strGTINCode),"^\\d+$") )
			{
				AV18isValid = false;
				AV23ErrorCode = 979;
				GXt_char1 = AV20errorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV20errorDsc = GXt_char1;
				// Placeholders in the pcfe025 text receive the code and the type as given.
				AV20errorDsc = StringUtil.Format( AV20errorDsc, StringUtil.Trim( AV9strGTINCode), StringUtil.Trim( AV10GTINType), "", "", "", "", "", "", "");
				cleanup();
				return  ;
			}
			// Length is measured after trimming, so surrounding spaces do not count. Each later
			// substring also works on the trimmed code.
			AV8codeLength = (short)(StringUtil.Len( StringUtil.Trim( AV9strGTINCode)));
			AV22isError = false;
			// Only the branch matching the declared type can set the error, and it records that
			// type's name for the message.
			if ( (AV8codeLength!=8) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN8") == 0 ) )
			{
				AV22isError = true;
				AV21dscGTIN = "GTIN8";
			}
			else
			{
				if ( (AV8codeLength!=12) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN12") == 0 ) )
				{
					AV22isError = true;
					AV21dscGTIN = "GTIN12";
				}
				else
				{
					if ( (AV8codeLength!=13) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN13") == 0 ) )
					{
						AV22isError = true;
						AV21dscGTIN = "GTIN13";
					}
					else
					{
						if ( (AV8codeLength!=14) && ( StringUtil.StrCmp(StringUtil.Trim( AV10GTINType), "GTIN14") == 0 ) )
						{
							AV22isError = true;
							AV21dscGTIN = "GTIN14";
						}
					}
				}
			}
			if ( AV22isError )
			{
				// Code 978 marks a wrong length, while 979 is used for non-digits and for a wrong
				// check digit.
				AV23ErrorCode = 978;
				GXt_char1 = AV20errorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV20errorDsc = GXt_char1;
				AV20errorDsc = StringUtil.Format( AV20errorDsc, StringUtil.Trim( AV9strGTINCode), StringUtil.Trim( AV21dscGTIN), "", "", "", "", "", "", "");
				cleanup();
				return  ;
			}
			// Walks from the digit just left of the check digit toward the first, tripling digits
			// at odd steps. For example, with "96385074" the steps read 7,0,5,8,3,6,9 and give
			// 21+0+15+8+9+6+27 = 86.
			AV11i = 1;
			while ( AV8codeLength > AV11i )
			{
				AV13strPosition = StringUtil.Substring( StringUtil.Trim( AV9strGTINCode), AV8codeLength-AV11i, 1);
				AV12position = (short)(NumberUtil.Val( AV13strPosition, "."));
				// Odd steps are counted from the right, so the digit next to the check digit is
				// always tripled, whatever the code length.
				if ( AV11i % 2 != 0 )
				{
					AV12position = (short)(AV12position*3);
				}
				AV14sum = (short)(AV14sum+AV12position);
				AV11i = (short)(AV11i+1);
			}
			// The expected digit is 10 minus the remainder, or 0 when the remainder is 0. In the
			// example, 86 % 10 = 6, so the expected digit is 4. The sum terms cancel, leaving
			// 10-rest.
			AV26Rest = (decimal)(AV14sum%10);
			if ( AV26Rest == Convert.ToDecimal(0) )
			{
				AV16result = 0;
			}
			else
			{
				AV16result = (short)(AV14sum+new decimal(10)-AV26Rest-AV14sum);
			}
			// Substring is 1-based here, so position codeLength is the last character, which is
			// the check digit.
			AV19StrCheckDigit = StringUtil.Substring( StringUtil.Trim( AV9strGTINCode), AV8codeLength, 1);
			AV18isValid = false;
			// Compares numerically. "96385074" ends in 4, matches the expected 4, and is valid.
			if ( Convert.ToDecimal(AV16result) == NumberUtil.Val( AV19StrCheckDigit, "."))
			{
				AV18isValid = true;
			}
			if ( ! ( AV18isValid ) )
			{
				AV23ErrorCode = 979;
				GXt_char1 = AV20errorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV20errorDsc = GXt_char1;
				AV20errorDsc = StringUtil.Format( AV20errorDsc, StringUtil.Trim( AV9strGTINCode), StringUtil.Trim( AV10GTINType), "", "", "", "", "", "", "");
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure owns its context.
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
			AV20errorDsc = "";
			AV21dscGTIN = "";
			AV13strPosition = "";
			AV19StrCheckDigit = "";
			GXt_char1 = "";
		}

		private short AV23ErrorCode ;
		private short AV8codeLength ;
		private short AV11i ;
		private short AV12position ;
		private short AV14sum ;
		private short AV16result ;
		private decimal AV26Rest ;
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
