/*
 * Turns a string into two decimal digit strings. executePrivate hex-encodes the input, splits the
 * hex text into two halves, and converts each half to a decimal number with HexToDecimal. It then
 * joins the two results and returns the first 20 characters as hash1 and the rest as hash2. For
 * example "AB" encodes to 4142, the halves 41 and 42 become 65 and 66, and hash1 is 6566.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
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

      /// <summary>
      /// Nested entry: shares the caller's context, and with IsMain false cleanup leaves its
      /// connections open.
      /// </summary>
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

      public string executeUdp( string aP0_originalValue ,
                                out string aP1_hash1 )
      {
         // Same run as execute, returning hash2 instead of passing it out.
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
         // Runs the prepared copy on a thread pool thread with the current culture carried over.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc581);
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
            throw e;
         }
      }

      void executePrivate( )
      {
         // Digit-only input is treated as a number rather than text: "65" is hex-encoded from its
         // numeric value, while "6a" is encoded from its bytes.
         if ( GxRegex.IsMatch(AV9originalValue,"^[0-9]+$") )
         {
            AV8convertedValue = StringUtil.NumberToHex( (int)((double)(NumberUtil.Val( AV9originalValue, "."))), 16, 2);
         }
         else
         {
            {
               // Encoding.Default depends on the runtime and host, so non-ASCII text can give
               // different bytes, and thus different hashes, on different machines.
               byte[] aBytes1 = System.Text.Encoding.Default.GetBytes((string)(AV9originalValue));
               // BitConverter writes bytes as dash-separated pairs such as 41-42, so removing the
               // dashes leaves 4142.
               string sHexaTemp = BitConverter.ToString(aBytes1);
               AV8convertedValue = sHexaTemp.Replace("-","");
            }
         }
         // The decimal division is truncated by the cast to short, so an odd length splits
         // unevenly: with 7 hex characters the first half holds 3 and the second starts at
         // position 4 and holds 4.
         AV14halfHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2));
         AV15halfMoreOneHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2)+1);
         // Positions are 1-based; for an empty input both halves are empty, HexToDecimal returns
         // empty text for each, and both outputs end up empty.
         AV10Hexadecimal1 = StringUtil.Substring( AV8convertedValue, 1, AV14halfHexadecimal);
         AV11Hexadecimal2 = StringUtil.Substring( AV8convertedValue, AV15halfMoreOneHexadecimal, StringUtil.Len( AV8convertedValue));
         {
            string sSDT = (string)(AV10Hexadecimal1);
            // Each half is read as an unsigned number of any length; an empty half gives no
            // digits.
            AV12convertedValueDecimal = HexToDecimal(sSDT);
         }
         {
            string sSDT = (string)(AV11Hexadecimal2);
            AV13convertedValueDecimal2 = HexToDecimal(sSDT);
         }
         // The two decimal strings are joined with no separator, so the result does not record
         // where one ends and the other begins.
         AV16completeDecimal = StringUtil.Trim( AV12convertedValueDecimal) + StringUtil.Trim( AV13convertedValueDecimal2);
         // Only when the joined digits run past 20 characters does hash2 receive any of them.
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
         // The leading "0" makes BigInteger read a first digit of 8 to F as positive; without it
         // "FF" would parse as -1.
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
