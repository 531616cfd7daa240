/*
 * Turns a string into two strings of decimal digits. executePrivate encodes the input with
 * Encoding.Default and writes the bytes as hex. It splits the hex into two equal halves, reads
 * each half as an integer through HexToDecimal, and joins the two decimal numbers. The first 20
 * characters of the result become hash1 and the rest become hash2. No data store is used, and
 * cleanup closes connections only when running standalone.
 */
using System ;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc581 : GXProcedure
   {
      public pnuc581( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc581( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc581);
         aP1_hash1=this.AV17hash1;
         aP2_hash2=this.AV18hash2;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc581)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Removing the dashes from BitConverter output leaves two hex digits per byte and an even
         // length; "AB", bytes 41 and 42 in an ASCII-compatible encoding, becomes "4142", and a
         // null input makes GetBytes throw ArgumentNullException.
         AV8convertedValue = BitConverter.ToString(System.Text.Encoding.Default.GetBytes(AV9originalValue)).Replace("-", "");
         // The length is even, so the division is exact: "4142" has length 4, giving 2 here and 3
         // as the start of the second half.
         AV14halfHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2));
         // The explicit decimal-to-short cast throws OverflowException above 32767, so this line
         // fails once the input encodes to 32767 bytes or more.
         AV15halfMoreOneHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2)+1);
         // The first half is positions 1 through half; the second starts one past it, and passing
         // the full length as the count takes the rest.
         AV10Hexadecimal1 = StringUtil.Substring( AV8convertedValue, 1, AV14halfHexadecimal);
         AV11Hexadecimal2 = StringUtil.Substring( AV8convertedValue, AV15halfMoreOneHexadecimal, StringUtil.Len( AV8convertedValue));
         // Each half is read as an unsigned number of any length; an empty input leaves empty
         // halves, which give no digits.
         AV12convertedValueDecimal = HexToDecimal(AV10Hexadecimal1);
         AV13convertedValueDecimal2 = HexToDecimal(AV11Hexadecimal2);
         // The two numbers are joined with no separator, so "4142" gives 65 and 66, hence "6566",
         // and the boundary between halves is not kept.
         AV16completeDecimal = StringUtil.Trim( AV12convertedValueDecimal) + StringUtil.Trim( AV13convertedValueDecimal2);
         // Short inputs leave hash2 empty, as with "6566".
         AV17hash1 = StringUtil.Substring( AV16completeDecimal, 1, 20);
         // Starting at position 21 takes everything after hash1, so hash1 never exceeds 20 digits
         // and the two together always equal the joined string.
         AV18hash2 = StringUtil.Substring( AV16completeDecimal, 21, StringUtil.Len( AV16completeDecimal));
         cleanup();
      }

      /// <summary>
      /// Hex parsing treats a leading digit from 8 to F as a sign bit, so "80" alone would give
      /// -128; the added "0" makes it "080", which gives 128.
      /// </summary>
      private static string HexToDecimal( string hex )
      {
         if ( string.IsNullOrEmpty( hex) )
         {
            return "" ;
         }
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

      /// <summary>
      /// Runs on each execute call and clears the working strings before executePrivate uses them.
      /// </summary>
      public override void initialize( )
      {
         AV8convertedValue = "" ;
         AV10Hexadecimal1 = "" ;
         AV11Hexadecimal2 = "" ;
         AV12convertedValueDecimal = "" ;
         AV13convertedValueDecimal2 = "" ;
         AV16completeDecimal = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private short AV14halfHexadecimal ;
      private short AV15halfMoreOneHexadecimal ;
      private String AV9originalValue ;
      private String AV18hash2 ;
      private String AV8convertedValue ;
      private String AV10Hexadecimal1 ;
      private String AV11Hexadecimal2 ;
      private String AV12convertedValueDecimal ;
      private String AV13convertedValueDecimal2 ;
      private String AV16completeDecimal ;
      private String AV17hash1 ;
      private String aP1_hash1 ;
      private String aP2_hash2 ;
   }

}
