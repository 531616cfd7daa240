/*
 * Validates a document number according to a document-type code and reports a valid flag, a
 * numeric error code and an error text. The entry points load the inputs and cleared outputs into
 * fields, call initialize and executePrivate, then copy the outputs back. executePrivate trims the
 * number and, for types 2 and 3, runs format checks and a weighted digit-sum check; any other type
 * is accepted without checks. On each failure the error code is set, and the matching text is
 * obtained from pcfe025 using the shared context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc326 : GXProcedure {
		public pnuc326( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public pnuc326( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void release( ) {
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
		/// Same flow as execute, but the error text is the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_pNroDocumento ,
								  short aP1_TipDocumentoProprietario ,
								  out bool aP2_isValid ,
								  out short aP3_ErrorCode )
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
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool and returns at once. The out values come from
		/// this instance's fields, not from the queued run.
		/// </summary>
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc326);
			aP2_isValid=this.AV8isValid;
			aP3_ErrorCode=this.AV9ErrorCode;
			aP4_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Runs the queued instance; an exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc326)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog ("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8isValid = false;
			AV9ErrorCode = 0;
			AV10ErrorDsc = "";
			// All later checks work on this trimmed copy, so surrounding blanks never count toward
			// the length.
			AV12NroDocumento = StringUtil.Trim( AV11pNroDocumento) ;
			if ( AV17TipDocumentoProprietario == 2 )
			{
				// Type 2 checks run in this order: empty gives 619, a length other than 12 gives
				// 613, all zeros or any non-digit gives 612, and a failed checksum gives 612.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12NroDocumento)) )
				{
					AV8isValid = false;
					AV9ErrorCode = 619;
					// The text comes back through the GXt_char1 temporary and is then stored in
					// AV10ErrorDsc.
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else if ( StringUtil.Len( AV12NroDocumento) != 12 )
				{
					AV8isValid = false;
					AV9ErrorCode = 613;
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else
				{
					// Removing every '0' leaves an empty string only when all twelve characters
					// are zeros.
					AV16auxNroDocumento = StringUtil.StringReplace( AV12NroDocumento, "0", "") ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16auxNroDocumento)) )
					{
						AV8isValid = false;
						AV9ErrorCode = 612;
						GXt_char1 = AV10ErrorDsc;
						new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
						AV10ErrorDsc = GXt_char1;
					}
					else if ( GxRegex.IsMatch( AV12NroDocumento, "[^0-9]") )
					{
						AV8isValid = false;
						AV9ErrorCode = 612;
						GXt_char1 = AV10ErrorDsc;
						new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
						AV10ErrorDsc = GXt_char1;
					}
					else
					{
						// Weights are 4,3,2,9,8,7,6,5,4,3,2,1 from left to right, with the last
						// digit included, and the number is valid when the sum is a multiple of
						// 11. Example: 000000000019 gives 1*2+9*1 = 11, remainder 0, valid;
						// 000000000011 gives 3, invalid.
						AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 8, 1), ".")*5+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 9, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 10, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 11, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 12, 1), ".")*1) ;
						AV13resto = (short)(AV14sum%11) ;
						if ( AV13resto == 0 )
						{
							AV8isValid = true;
						}
						else
						{
							AV8isValid = false;
							AV9ErrorCode = 612;
							GXt_char1 = AV10ErrorDsc;
							new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
							AV10ErrorDsc = GXt_char1;
						}
					}
				}
			}
			else if ( AV17TipDocumentoProprietario == 3 )
			{
				// Type 3 has no separate empty test: an empty number also leaves this string empty
				// and gets 614, as do all zeros and non-digits. The length range 6 to 8 is checked
				// only after those and gives 615.
				AV16auxNroDocumento = StringUtil.StringReplace( AV12NroDocumento, "0", "") ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16auxNroDocumento)) )
				{
					AV8isValid = false;
					AV9ErrorCode = 614;
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else if ( GxRegex.IsMatch( AV12NroDocumento, "[^0-9]") )
				{
					AV8isValid = false;
					AV9ErrorCode = 614;
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else if ( ( StringUtil.Len( AV12NroDocumento) < 6 ) || ( StringUtil.Len( AV12NroDocumento) > 8 ) )
				{
					AV8isValid = false;
					AV9ErrorCode = 615;
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				else
				{
					if ( StringUtil.Len( AV12NroDocumento) == 6 )
					{
						// Padding to 7 digits makes the 6-digit sum equal to the 7-digit one with
						// a zero first digit, which is why position 1 is skipped. Example: 100002
						// becomes 0100002, and the sum is 1*8+2*1 = 10, valid.
						AV12NroDocumento = "0" + AV12NroDocumento;
						AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*1) ;
					}
					else if ( StringUtil.Len( AV12NroDocumento) == 7 )
					{
						// Weights are 9,8,7,6,3,4,1; for example, 1000001 gives 9+1 = 10,
						// remainder 0, valid.
						AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*1) ;
					}
					else if ( StringUtil.Len( AV12NroDocumento) == 8 )
					{
						// Eight digits use weights 2,9,8,7,6,3,4,1, which is the 7-digit set with
						// one extra leading weight of 2.
						AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 8, 1), ".")*1) ;
					}
					// Type 3 uses modulo 10, unlike the modulo 11 of type 2, and any nonzero
					// remainder fails with 614.
					AV13resto = (short)(AV14sum%10) ;
					if ( AV13resto == 0 )
					{
						AV8isValid = true;
					}
					else
					{
						AV8isValid = false;
						AV9ErrorCode = 614;
						GXt_char1 = AV10ErrorDsc;
						new pcfe025(context ).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
						AV10ErrorDsc = GXt_char1;
					}
				}
			}
			else
			{
				// Any other type, including 0, is accepted whatever the number holds, even an
				// empty one.
				AV8isValid = true;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when standalone, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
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
			// Working strings start empty so a reused instance carries no text from a previous
			// call.
			AV12NroDocumento = "";
			AV16auxNroDocumento = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV17TipDocumentoProprietario ;
		private short AV9ErrorCode ;
		private short AV13resto ;
		private long AV14sum ;
		private string GXt_char1 ;
		private bool AV8isValid ;
		private string AV11pNroDocumento ;
		private string AV10ErrorDsc ;
		private string AV12NroDocumento ;
		private string AV16auxNroDocumento ;
		private bool aP2_isValid ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
	}

}
