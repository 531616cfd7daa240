/*
 * Turns a string into two digit strings. Its bytes become an uppercase hex string, and each half
 * of that hex is read as an unsigned big integer and written in decimal. The two decimal strings
 * are joined, then split into hash1 (the first 20 characters) and hash2 (the rest).
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XMLSerialize;
namespace GeneXus.Programs
{
   public class pnuc581 : GXProcedure
   {
      public pnuc581( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc581( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_originalValue ,
                           out string aP1_hash1 ,
                           out string aP2_hash2 )
      {
         this.AV9originalValue = aP0_originalValue;
         this.AV17hash1 = "" ;
         this.AV18hash2 = "" ;
         initialize();
         ExecutePrivate();
         aP1_hash1=this.AV17hash1;
         aP2_hash2=this.AV18hash2;
      }

      /// <summary>
      /// Returns hash2 as the result and hash1 through the out parameter.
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
         this.AV9originalValue = aP0_originalValue;
         this.AV17hash1 = "" ;
         this.AV18hash2 = "" ;
         SubmitImpl();
         aP1_hash1=this.AV17hash1;
         aP2_hash2=this.AV18hash2;
      }

      protected override void ExecutePrivate()
      {
         /* 'CONVERTHEXADECIMALVALUE' Routine */
         AV8convertedValue = BitConverter.ToString( System.Text.Encoding.Default.GetBytes(AV9originalValue)).Replace("-","");
         // Each byte adds two hex digits, so the length is even and halving is exact. For example,
         // "AB" encodes to "4142" under an ASCII-compatible default encoding, giving a half of 2
         // and a second start of 3.
         AV14halfHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2));
         AV15halfMoreOneHexadecimal = (short)(StringUtil.Len( AV8convertedValue)/ (decimal)(2)+1);
         AV10Hexadecimal1 = StringUtil.Substring( AV8convertedValue, 1, AV14halfHexadecimal);
         // Positions are 1-based, and the length passed runs past the end, so the second half is
         // the remainder: "4142" splits into "41" and "42".
         AV11Hexadecimal2 = StringUtil.Substring( AV8convertedValue, AV15halfMoreOneHexadecimal, StringUtil.Len( AV8convertedValue));
         /* 'GETHEXADECIMALDECIMALVALUES' Routine */
         AV12convertedValueDecimal = HexToDecimal(AV10Hexadecimal1);
         // Continuing the example, hex 41 and 42 become "65" and "66", so completeDecimal is
         // "6566".
         AV13convertedValueDecimal2 = HexToDecimal(AV11Hexadecimal2);
         AV16completeDecimal = StringUtil.Trim( AV12convertedValueDecimal)+StringUtil.Trim( AV13convertedValueDecimal2);
         // With "6566", hash1 is "6566" and hash2 is empty. An empty input also gives two empty
         // hashes, because both halves convert to "".
         AV17hash1 = StringUtil.Substring( AV16completeDecimal, 1, 20);
         AV18hash2 = StringUtil.Substring( AV16completeDecimal, 21, StringUtil.Len( AV16completeDecimal));
         cleanup();
      }

      /// <summary>
      /// The leading "0" makes BigInteger read the hex as unsigned; without it, a first digit of 8
      /// or above would parse as negative. Empty input returns an empty string.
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
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV17hash1 = "";
         AV18hash2 = "";
         AV8convertedValue = "";
         AV10Hexadecimal1 = "";
         AV11Hexadecimal2 = "";
         AV12convertedValueDecimal = "";
         AV13convertedValueDecimal2 = "";
         AV16completeDecimal = "";
      }

      private short AV14halfHexadecimal ;
      private short AV15halfMoreOneHexadecimal ;
      private string AV9originalValue ;
      private string AV17hash1 ;
      private string AV18hash2 ;
      private string AV8convertedValue ;
      private string AV10Hexadecimal1 ;
      private string AV11Hexadecimal2 ;
      private string AV12convertedValueDecimal ;
      private string AV13convertedValueDecimal2 ;
      private string AV16completeDecimal ;
      private string aP1_hash1 ;
      private string aP2_hash2 ;
   }

}
