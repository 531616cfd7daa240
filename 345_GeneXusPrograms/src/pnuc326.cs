/*
 * Validates a document number by its owner document type and returns a validity flag, an error
 * code and an error text fetched through pcfe025. execute stores the inputs, initialize resets the
 * working strings, and executePrivate trims the number and runs the checks for its type. Type 2
 * needs twelve digits whose weighted sum is a multiple of 11. Type 3 needs six to eight digits
 * whose weighted sum is a multiple of 10. Any other type is accepted unchecked. At each step only
 * the first failing check sets isValid false, records its code and fetches that code's text, and
 * no later check runs.
 */
using System;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc326 : GXProcedure
	{
		private short AV17TipDocumentoProprietario ;
		private short AV9ErrorCode ;
		private short AV13resto ;
		private long AV14sum ;
		private string GXt_char1 ;
		private bool AV8isValid ;
		/// <summary>
		/// Untrimmed input as passed by the caller; only its trimmed copy is checked.
		/// </summary>
		private string AV11pNroDocumento ;
		private string AV10ErrorDsc ;
		/// <summary>
		/// Trimmed working copy of the number; a six-character type 3 number is left-padded with
		/// one "0" before its weighted sum.
		/// </summary>
		private string AV12NroDocumento ;
		/// <summary>
		/// The number with every "0" removed; an empty result means the number was empty or made
		/// only of zeros.
		/// </summary>
		private string AV16auxNroDocumento ;
		private bool aP2_isValid ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		public pnuc326( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		public pnuc326( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( string aP0_pNroDocumento ,
							 short aP1_TipDocumentoProprietario ,
							 out bool aP2_isValid ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV11pNroDocumento = aP0_pNroDocumento;
			this.AV17TipDocumentoProprietario = aP1_TipDocumentoProprietario;
			this.AV8isValid = false ;
			this.AV9ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_isValid=this.AV8isValid;
			aP3_ErrorCode=this.AV9ErrorCode;
			aP4_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Same checks as execute, but the error text comes back as the return value and
		/// aP4_ErrorDsc serves only as a discard target.
		/// </summary>
		public string executeUdp( string aP0_pNroDocumento ,
								  short aP1_TipDocumentoProprietario ,
								  out bool aP2_isValid ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_pNroDocumento, aP1_TipDocumentoProprietario, out aP2_isValid, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV10ErrorDsc ;
		}

		public void executeSubmit( string aP0_pNroDocumento ,
								   short aP1_TipDocumentoProprietario ,
								   out bool aP2_isValid ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			pnuc326 objpnuc326;
			objpnuc326 = new pnuc326();
			objpnuc326.AV11pNroDocumento = aP0_pNroDocumento;
			objpnuc326.AV17TipDocumentoProprietario = aP1_TipDocumentoProprietario;
			objpnuc326.AV8isValid = false ;
			objpnuc326.AV9ErrorCode = 0 ;
			objpnuc326.AV10ErrorDsc = "" ;
			objpnuc326.context.SetSubmitInitialConfig(context);
			objpnuc326.initialize();
			// The queued instance runs on its own; the out values below are read from this
			// instance's fields without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc326);
			aP2_isValid=this.AV8isValid;
			aP3_ErrorCode=this.AV9ErrorCode;
			aP4_ErrorDsc=this.AV10ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc326)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Outputs are reset again here, so a reused instance does not carry a previous result
			// into this run.
			AV8isValid = false ;
			AV9ErrorCode = 0 ;
			AV10ErrorDsc = "" ;
			// Trim removes leading and trailing blanks, so " 123 " is checked as "123".
			AV12NroDocumento = StringUtil.Trim( AV11pNroDocumento);
			if ( AV17TipDocumentoProprietario == 2 )
			{
				// The checks run in a fixed order: empty gives 619, wrong length 613, all zeros
				// 612, any non-digit 612, and a bad weighted sum 612.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12NroDocumento)) )
				{
					AV8isValid = false ;
					AV9ErrorCode = 619;
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else
				{
					// Length is tested before the digit test, so "12345678901A" passes this check
					// and fails on the regex below.
					if ( StringUtil.Len( AV12NroDocumento) != 12 )
					{
						AV8isValid = false ;
						AV9ErrorCode = 613;
						GXt_char1 = AV10ErrorDsc;
						new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
						AV10ErrorDsc = GXt_char1;
					}
					else
					{
						AV16auxNroDocumento = StringUtil.StringReplace( AV12NroDocumento, "0", "");
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16auxNroDocumento)) )
						{
							AV8isValid = false ;
							AV9ErrorCode = 612;
							GXt_char1 = AV10ErrorDsc;
							new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
							AV10ErrorDsc = GXt_char1;
						}
						else
						{
							// "[^0-9]" matches any character that is not a digit, so a single
							// letter, dot or inner blank rejects the number.
							if ( GxRegex.IsMatch(AV12NroDocumento,"[^0-9]") )
							{
								AV8isValid = false ;
								AV9ErrorCode = 612;
								GXt_char1 = AV10ErrorDsc;
								new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
								AV10ErrorDsc = GXt_char1;
							}
							else
							{
								// Characters 1 to 12 get weights 4,3,2,9,8,7,6,5,4,3,2,1. For
								// example, "000100000010" sums 1×9 + 1×2 = 11 and leaves remainder
								// 0, so it is valid; "000100000011" sums 12 and leaves remainder
								// 1, so it gets error 612.
								AV14sum = (long)((NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*4)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*3)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*2)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*9)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*8)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*7)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*6)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 8, 1), ".")*5)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 9, 1), ".")*4)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 10, 1), ".")*3)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 11, 1), ".")*2)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 12, 1), ".")*1));
								AV13resto = (short)(AV14sum%11);
								if ( AV13resto == 0 )
								{
									AV8isValid = true ;
								}
								else
								{
									AV8isValid = false ;
									AV9ErrorCode = 612;
									GXt_char1 = AV10ErrorDsc;
									new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
									AV10ErrorDsc = GXt_char1;
								}
							}
						}
					}
				}
			}
			else if ( AV17TipDocumentoProprietario == 3 )
			{
				// Type 3 tests for zeros first, so an empty number also ends here with 614 rather
				// than with the length error.
				AV16auxNroDocumento = StringUtil.StringReplace( AV12NroDocumento, "0", "");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16auxNroDocumento)) )
				{
					AV8isValid = false ;
					AV9ErrorCode = 614;
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else
				{
					// Non-digits are rejected before the length check, so "12A" gets 614, not 615.
					if ( GxRegex.IsMatch(AV12NroDocumento,"[^0-9]") )
					{
						AV8isValid = false ;
						AV9ErrorCode = 614;
						GXt_char1 = AV10ErrorDsc;
						new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
						AV10ErrorDsc = GXt_char1;
					}
					else
					{
						// Fewer than 6 or more than 8 characters gives 615.
						if ( ( StringUtil.Len( AV12NroDocumento) < 6 ) || ( StringUtil.Len( AV12NroDocumento) > 8 ) )
						{
							AV8isValid = false ;
							AV9ErrorCode = 615;
							GXt_char1 = AV10ErrorDsc;
							new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
							AV10ErrorDsc = GXt_char1;
						}
						else
						{
							// Padding a six-character number to seven and weighting only positions
							// 2 to 7 gives the same weights the seven-character case uses for
							// those positions.
							if ( StringUtil.Len( AV12NroDocumento) == 6 )
							{
								AV12NroDocumento = "0"+AV12NroDocumento;
								// For example, "123456" becomes "0123456" and sums 1×8 + 2×7 + 3×6
								// + 4×3 + 5×4 + 6×1 = 78, remainder 8, so it gets error 614.
								AV14sum = (long)((NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*8)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*7)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*6)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*3)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*4)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*1));
							}
							else if ( StringUtil.Len( AV12NroDocumento) == 7 )
							{
								// Weights 9,8,7,6,3,4,1; for example, "1234561" sums
								// 9+16+21+24+15+24+1 = 110, remainder 0, so it is valid.
								AV14sum = (long)((NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*9)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*8)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*7)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*6)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*3)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*4)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*1));
							}
							else if ( StringUtil.Len( AV12NroDocumento) == 8 )
							{
								// Eight characters put weight 2 on the first digit, ahead of the
								// same seven weights.
								AV14sum = (long)((NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*2)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*9)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*8)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*7)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*6)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*3)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*4)+(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 8, 1), ".")*1));
							}
							// Valid only when the weighted sum is a multiple of 10; any other
							// remainder gives 614.
							AV13resto = (short)(AV14sum%10);
							if ( AV13resto == 0 )
							{
								AV8isValid = true ;
							}
							else
							{
								AV8isValid = false ;
								AV9ErrorCode = 614;
								GXt_char1 = AV10ErrorDsc;
								new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
								AV10ErrorDsc = GXt_char1;
							}
						}
					}
				}
			}
			else
			{
				// Types other than 2 and 3, including 0, are accepted without looking at the
				// number.
				AV8isValid = true ;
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

		public override void initialize( )
		{
			AV12NroDocumento = "";
			AV16auxNroDocumento = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
