/*
 * Turns a string into two strings of decimal digits. The input's bytes are written as hexadecimal,
 * the hex text is split into halves, and each half is read as an unsigned number and written in
 * decimal. The two decimal strings are then joined. The first 20 digits become hash1 and the
 * remaining digits become hash2. execute, executeUdp and executeSubmit all feed the same
 * executePrivate after initialize.
 */
using System;
using GeneXus.Data;
using System.Threading;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc581 : GXProcedure
	{
		public pnuc581( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc581( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void release( )
		{
		}

		public void execute( string aP0_originalValue ,
							 out string aP1_hash1 ,
							 out string aP2_hash2 )
		{
			this.AV9originalValue = aP0_originalValue;
			this.AV17hash1 = "" ;
			this.AV18hash2 = "" ;
			initialize();
			executePrivate();
			aP1_hash1=this.AV17hash1;
			aP2_hash2=this.AV18hash2;
		}

		/// <summary>
		/// Returns hash2 and passes hash1 out, so the two results travel by different routes.
		/// </summary>
		public string executeUdp( string aP0_originalValue ,
								  out string aP1_hash1 )
		{
			execute(aP0_originalValue, out aP1_hash1, out aP2_hash2);
			return AV18hash2 ;
		}

		public void executeSubmit( string aP0_originalValue ,
								   out string aP1_hash1 ,
								   out string aP2_hash2 )
		{
			pnuc581 objpnuc581;
			objpnuc581 = new pnuc581();
			objpnuc581.AV9originalValue = aP0_originalValue;
			objpnuc581.AV17hash1 = "" ;
			objpnuc581.AV18hash2 = "" ;
			objpnuc581.context.SetSubmitInitialConfig(context);
			objpnuc581.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc581);
			aP1_hash1=this.AV17hash1;
			aP2_hash2=this.AV18hash2;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc581)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Bytes use the platform's default encoding and BitConverter gives two uppercase hex
			// characters per byte; for "Hi" the bytes 0x48 0x69 become "4869". A null input makes
			// GetBytes throw.
			AV8convertedValue = System.BitConverter.ToString(System.Text.Encoding.Default.GetBytes(AV9originalValue)).Replace("-", "");
			// The hex length is always even, so the division is exact; a length above 65534
			// characters exceeds short and the decimal-to-short cast throws.
			AV14halfHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2));
			AV15halfMoreOneHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2)+1);
			// For "4869" the half length is 2, so the halves are "48" and "69", which give 72 and
			// 105.
			AV10Hexadecimal1 = StringUtil.Substring( AV8convertedValue, 1, AV14halfHexadecimal);
			AV11Hexadecimal2 = StringUtil.Substring( AV8convertedValue, AV15halfMoreOneHexadecimal, StringUtil.Len( AV8convertedValue));
			// Each half is read as an unsigned number of any length; an empty input leaves empty
			// halves, which give no digits.
			AV12convertedValueDecimal = HexToDecimal(AV10Hexadecimal1);
			AV13convertedValueDecimal2 = HexToDecimal(AV11Hexadecimal2);
			AV16completeDecimal = StringUtil.Trim( AV12convertedValueDecimal)+StringUtil.Trim( AV13convertedValueDecimal2);
			// For "Hi" the joined digits are "72105", so hash1 is "72105" and hash2 gets whatever
			// lies past position 20, here nothing.
			AV17hash1 = StringUtil.Substring( AV16completeDecimal, 1, 20);
			AV18hash2 = StringUtil.Substring( AV16completeDecimal, 21, StringUtil.Len( AV16completeDecimal));
			cleanup();
		}

		private static string HexToDecimal( string hex )
		{
			if ( string.IsNullOrEmpty( hex) )
			{
				return "" ;
			}
			// The leading "0" keeps BigInteger from reading a high first hex digit as a negative
			// sign, so "FF" parses as 255 rather than -1.
			return System.Numerics.BigInteger.Parse( "0" + hex, System.Globalization.NumberStyles.HexNumber).ToString() ;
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
			AV8convertedValue = "";
			AV10Hexadecimal1 = "";
			AV11Hexadecimal2 = "";
			AV12convertedValueDecimal = "";
			AV13convertedValueDecimal2 = "";
			AV16completeDecimal = "";
			context.Gx_err = 0;
		}

		private short AV14halfHexadecimal ;
		private short AV15halfMoreOneHexadecimal ;
		private string AV9originalValue ;
		private string AV18hash2 ;
		private string AV8convertedValue ;
		private string AV10Hexadecimal1 ;
		private string AV11Hexadecimal2 ;
		private string AV12convertedValueDecimal ;
		private string AV13convertedValueDecimal2 ;
		private string AV16completeDecimal ;
		private string AV17hash1 ;
		private string aP1_hash1 ;
		private string aP2_hash2 ;
	}

}
