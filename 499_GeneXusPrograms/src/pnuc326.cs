/*
 * Checks a document number against one of two check-digit rules, chosen by the owner-document
 * type, and reports whether it is valid, a numeric error code and a description. Callers use
 * execute, executeSubmit or executeUdp; each copies the inputs into fields, runs ExecutePrivate,
 * then copies the result fields back into the out parameters. Type 2 needs exactly 12 digits whose
 * weighted sum divides by 11, and type 3 needs 6 to 8 digits whose weighted sum divides by 10.
 * Every other type is accepted unchecked. Each failure sets a code and asks pcfe025 for the
 * matching description.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
/// <summary>
/// pnuc326 (87)
/// </summary>
namespace GeneXus.Programs {
   public class pnuc326 : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnuc326( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pnuc326( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Results start as invalid, code 0 and empty text, so a type with no checks still returns
      /// code 0 and an empty description.
      /// </summary>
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
         ExecutePrivate();
         aP2_isValid=this.AV8isValid;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the description is also the return value; the fifth out argument is
      /// written into the aP4_ErrorDsc field.
      /// </summary>
      public string executeUdp( string aP0_pNroDocumento ,
                                short aP1_TipDocumentoProprietario ,
                                out bool aP2_isValid ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_pNroDocumento, aP1_TipDocumentoProprietario, out aP2_isValid, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Hands the run to the base class's SubmitImpl instead of calling initialize and
      /// ExecutePrivate itself; the out values are read from the fields right after it returns.
      /// </summary>
      public void executeSubmit( string aP0_pNroDocumento ,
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
         SubmitImpl();
         aP2_isValid=this.AV8isValid;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV8isValid = false;
         AV9ErrorCode = 0;
         AV10ErrorDsc = "";
         // Leading and trailing spaces are removed before any length test, so " 123456 " counts as
         // 6 characters.
         AV12NroDocumento = StringUtil.Trim( AV11pNroDocumento);
         if ( AV17TipDocumentoProprietario == 2 )
         {
            // Type 2 tests run in this order: empty, length, all zeros, non-digits, check sum. The
            // first test that fails decides the code.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12NroDocumento)) )
            {
               AV8isValid = false;
               AV9ErrorCode = 619;
               GXt_char1 = AV10ErrorDsc;
               // Gets the description for the code from pcfe025, using GXt_char1 as the out
               // buffer; the same three steps follow every failure below.
               new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
            }
            else if ( StringUtil.Len( AV12NroDocumento) != 12 )
            {
               AV8isValid = false;
               AV9ErrorCode = 613;
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
            }
            else
            {
               // Removing every '0' leaves an empty string only when the number is all zeros, such
               // as "000000000000", which is refused with 612.
               AV16auxNroDocumento = StringUtil.StringReplace( AV12NroDocumento, "0", "");
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16auxNroDocumento)) )
               {
                  AV8isValid = false;
                  AV9ErrorCode = 612;
                  GXt_char1 = AV10ErrorDsc;
                  new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
                  AV10ErrorDsc = GXt_char1;
               }
               else if ( GxRegex.IsMatch(AV12NroDocumento,"[^0-9]") )
               {
                  AV8isValid = false;
                  AV9ErrorCode = 612;
                  GXt_char1 = AV10ErrorDsc;
                  new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
                  AV10ErrorDsc = GXt_char1;
               }
               else
               {
                  // Weights 4,3,2,9,8,7,6,5,4,3,2,1 apply to positions 1 to 12, because Substring
                  // is 1-based. Example "000000000019": 1*2 + 9*1 = 11. The largest possible sum
                  // is 9*54 = 486.
                  AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 8, 1), ".")*5+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 9, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 10, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 11, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 12, 1), ".")*1);
                  // Only remainder 0 is accepted: "000000000019" gives 11 % 11 = 0 and is valid,
                  // while "000000000018" gives 10 and fails with 612.
                  AV13resto = (short)(AV14sum%11);
                  if ( AV13resto == 0 )
                  {
                     AV8isValid = true;
                  }
                  else
                  {
                     AV8isValid = false;
                     AV9ErrorCode = 612;
                     GXt_char1 = AV10ErrorDsc;
                     new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
                     AV10ErrorDsc = GXt_char1;
                  }
               }
            }
         }
         else if ( AV17TipDocumentoProprietario == 3 )
         {
            // Type 3 has no separate empty test: an empty or all-zero number leaves an empty
            // string here and fails with 614.
            AV16auxNroDocumento = StringUtil.StringReplace( AV12NroDocumento, "0", "");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16auxNroDocumento)) )
            {
               AV8isValid = false;
               AV9ErrorCode = 614;
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
            }
            else if ( GxRegex.IsMatch(AV12NroDocumento,"[^0-9]") )
            {
               AV8isValid = false;
               AV9ErrorCode = 614;
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
            }
            else if ( ( StringUtil.Len( AV12NroDocumento) < 6 ) || ( StringUtil.Len( AV12NroDocumento) > 8 ) )
            {
               AV8isValid = false;
               AV9ErrorCode = 615;
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
            }
            else
            {
               if ( StringUtil.Len( AV12NroDocumento) == 6 )
               {
                  // A 6-digit number gets a leading zero to make 7 characters. Position 1 is then
                  // zero, so its weight 9 is left out and positions 2 to 7 use 8,7,6,3,4,1, as in
                  // the 7-digit rule.
                  AV12NroDocumento = "0" + AV12NroDocumento;
                  AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*1);
               }
               else if ( StringUtil.Len( AV12NroDocumento) == 7 )
               {
                  // Seven digits use weights 9,8,7,6,3,4,1; for "1000001" the sum is 9 + 1 = 10.
                  AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*1);
               }
               else if ( StringUtil.Len( AV12NroDocumento) == 8 )
               {
                  // Eight digits put weight 2 in front of the 7-digit pattern: 2,9,8,7,6,3,4,1.
                  AV14sum = (long)(NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 1, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 2, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 3, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 4, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 5, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 6, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 7, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV12NroDocumento, 8, 1), ".")*1);
               }
               // This rule uses modulo 10, not 11. "1000001" gives 10 % 10 = 0 and is valid;
               // "1000002" gives 11 % 10 = 1 and fails with 614.
               AV13resto = (short)(AV14sum%10);
               if ( AV13resto == 0 )
               {
                  AV8isValid = true;
               }
               else
               {
                  AV8isValid = false;
                  AV9ErrorCode = 614;
                  GXt_char1 = AV10ErrorDsc;
                  new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
                  AV10ErrorDsc = GXt_char1;
               }
            }
         }
         else
         {
            // Any type other than 2 or 3 is valid without looking at the number.
            AV8isValid = true;
         }
         // Reached on every path, so each run ends through cleanup.
         this.cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance made its own context, then
      /// calls ExitApp.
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

      /// <summary>
      /// Gives the string fields empty starting values; execute calls it before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10ErrorDsc = "";
         AV12NroDocumento = "";
         AV16auxNroDocumento = "";
         GXt_char1 = "";
      }

      /// <summary>
      /// Selects the rule: 2, 3, or any other value for no check.
      /// </summary>
      private short AV17TipDocumentoProprietario ;
      private short AV9ErrorCode ;
      private short AV13resto ;
      /// <summary>
      /// Weighted digit sum that the remainder test divides.
      /// </summary>
      private long AV14sum ;
      /// <summary>
      /// Out buffer reused for every pcfe025 call.
      /// </summary>
      private string GXt_char1 ;
      private bool AV8isValid ;
      private string AV11pNroDocumento ;
      private string AV10ErrorDsc ;
      private string AV12NroDocumento ;
      private string AV16auxNroDocumento ;
      private bool aP2_isValid ;
      private short aP3_ErrorCode ;
      /// <summary>
      /// Receives the description in executeUdp, which returns the same text.
      /// </summary>
      private string aP4_ErrorDsc ;
   }

}
