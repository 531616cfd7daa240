/*
 * Checks whether a remote counter of received CFE documents can be read and turns the result into
 * a message for the user. ExecutePrivate calls pnuc349 up to three times, stopping once it returns
 * a non-empty count with no error. S111 then strips dots from the returned text and parses it as a
 * whole number. Three out values report the outcome: an availability flag, the link that was
 * queried, and a message. The message holds either the error text, a fixed "unavailable" notice
 * when the text contains '#', or the formatted count.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Security;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;
namespace GeneXus.Programs
{
	public class pnuc348 : GXProcedure
	{
		public pnuc348( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc348( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isCounterAvailable ,
						   out string aP1_LinkTestado ,
						   out string aP2_ErrorDsc )
		{
			this.AV17isCounterAvailable = false ;
			this.AV34LinkTestado = "" ;
			this.AV18ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_isCounterAvailable=this.AV17isCounterAvailable;
			aP1_LinkTestado=this.AV34LinkTestado;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Returns the message; the flag and the link come back through the out parameters.
		/// </summary>
		public String executeUdp( out bool aP0_isCounterAvailable ,
								 out string aP1_LinkTestado )
		{
			execute(out aP0_isCounterAvailable, out aP1_LinkTestado, out aP2_ErrorDsc);
			return AV18ErrorDsc ;
		}

		public void executeSubmit( out bool aP0_isCounterAvailable ,
								  out string aP1_LinkTestado ,
								  out string aP2_ErrorDsc )
		{
			this.AV17isCounterAvailable = false ;
			this.AV34LinkTestado = "" ;
			this.AV18ErrorDsc = "" ;
			SubmitImpl();
			aP0_isCounterAvailable=this.AV17isCounterAvailable;
			aP1_LinkTestado=this.AV34LinkTestado;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV25NumberOfRetries = (short)(3) ;
			AV18ErrorDsc = "" ;
			AV27AuxRetry = 0 ;
			// A success sets the counter to the limit, which ends the loop; a failure counts one
			// attempt and sleeps. After three failures, the last error and response from pnuc349
			// are kept.
			while ( AV27AuxRetry < AV25NumberOfRetries )
			{
				new GeneXus.Programs.pnuc349(context ).execute( out  AV13AuxResponseNumbersCFE, out  AV15ResponseDateLastUpdate, out  AV34LinkTestado, out  AV32AuxErrorDsc) ;
				if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV32AuxErrorDsc)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuxResponseNumbersCFE)) ) )
				{
					AV27AuxRetry = AV25NumberOfRetries ;
				}
				else
				{
					AV27AuxRetry = (short)(AV27AuxRetry+1) ;
					// A sleep also follows the third failed attempt, before the loop exits.
					AV33wait = (short)(GXUtil.Sleep(1)) ;
				}
			}
			/* Execute user subroutine: 'GET.RESPONSE.NUMBERS.CFE' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The error test comes first, so a parse failure caught in S111 is reported even when
			// the text contains '#'.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32AuxErrorDsc)) )
			{
				AV17isCounterAvailable = false ;
				AV18ErrorDsc = AV32AuxErrorDsc ;
			}
			else if ( AV28AuxPosition != 0 )
			{
				AV17isCounterAvailable = false ;
				AV18ErrorDsc = "¡Contador de CFE en DGI indisponible!" ;
			}
			else
			{
				AV17isCounterAvailable = true ;
				// Example: a parsed 1234567 is formatted by the mask as 1,234,567 and then placed
				// in the message on the next line.
				AV13AuxResponseNumbersCFE = context.localUtil.Format( (decimal)(AV31ResponseNumbersCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9");
				AV18ErrorDsc = "¡" + StringUtil.Trim( AV13AuxResponseNumbersCFE) + " CFE recibidos por la DGI!" ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GET.RESPONSE.NUMBERS.CFE' Routine */
			returnInSub = false;
			// A nonzero position means the response contains '#', which ExecutePrivate treats as
			// the counter being unavailable.
			AV28AuxPosition = (short)(StringUtil.StringSearch( AV13AuxResponseNumbersCFE, "#", 0));
			try
			{
				// Dots are removed as thousands separators before parsing, so "1.234.567" becomes
				// "1234567" and then the number 1234567.
				AV13AuxResponseNumbersCFE = StringUtil.StringReplace( AV13AuxResponseNumbersCFE, ".", "");
				AV31ResponseNumbersCFE = (long)(Math.Round(NumberUtil.Val( AV13AuxResponseNumbersCFE, "."), 18, MidpointRounding.ToEven)) ;
			}
			catch ( Exception e )
			{
				// Storing the exception message here makes ExecutePrivate report it as the error.
				AV32AuxErrorDsc = e.Message;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV34LinkTestado = "" ;
			AV18ErrorDsc = "" ;
			AV13AuxResponseNumbersCFE = "" ;
			AV15ResponseDateLastUpdate = "" ;
			AV32AuxErrorDsc = "" ;
		}

		private short AV25NumberOfRetries ;
		private short AV27AuxRetry ;
		private short AV33wait ;
		private short AV28AuxPosition ;
		private long AV31ResponseNumbersCFE ;
		private bool AV17isCounterAvailable ;
		private bool returnInSub ;
		private String AV34LinkTestado ;
		private String AV18ErrorDsc ;
		private String AV13AuxResponseNumbersCFE ;
		private String AV15ResponseDateLastUpdate ;
		private String AV32AuxErrorDsc ;
		private bool aP0_isCounterAvailable ;
		private string aP1_LinkTestado ;
		private string aP2_ErrorDsc ;
	}

}
