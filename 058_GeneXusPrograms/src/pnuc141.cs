/*
 * Cuts a number held as text to a given count of digits after its comma, dropping the extra digits
 * without rounding. StringUtil positions are 1-based, and the comma's position chooses the branch.
 * A count of zero or less removes both the comma and the fraction. The result comes back through
 * an out parameter or, from executeUdp, as the return value.
 */
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class pnuc141 : GXProcedure
   {
      public pnuc141( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc141( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public void execute( string aP0_ValorStrIn ,
                           short aP1_QtdDecimais ,
                           out string aP2_ValorStrOut )
      {
         this.AV8ValorStrIn = aP0_ValorStrIn;
         this.AV10QtdDecimais = aP1_QtdDecimais;
         this.AV9ValorStrOut = "" ;
         initialize();
         ExecutePrivate();
         aP2_ValorStrOut=this.AV9ValorStrOut;
      }

      public string executeUdp( string aP0_ValorStrIn ,
                                short aP1_QtdDecimais )
      {
         execute(aP0_ValorStrIn, aP1_QtdDecimais, out aP2_ValorStrOut);
         return AV9ValorStrOut ;
      }

      public void executeSubmit( string aP0_ValorStrIn ,
                                 short aP1_QtdDecimais ,
                                 out string aP2_ValorStrOut )
      {
         this.AV8ValorStrIn = aP0_ValorStrIn;
         this.AV10QtdDecimais = aP1_QtdDecimais;
         this.AV9ValorStrOut = "" ;
         SubmitImpl();
         aP2_ValorStrOut=this.AV9ValorStrOut;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch gives the 1-based position of the first comma, or 0 when there is none.
         // Only a comma counts as the separator, so "12.34" with a positive count is returned
         // unchanged.
         AV12PosDecimal = (short)(StringUtil.StringSearch( AV8ValorStrIn, ",", 1)) ;
         // Example: "12,3456" with a count of 0 gives a comma position of 3, so 2 characters are
         // kept and the result is "12".
         if ( ( AV10QtdDecimais == 0 ) || ( AV10QtdDecimais < 0 ) )
         {
            AV9ValorStrOut = StringUtil.Substring( AV8ValorStrIn, 1, AV12PosDecimal-1) ;
         }
         else if ( AV12PosDecimal == 0 )
         {
            // No comma: the whole number has no fraction to cut.
            AV9ValorStrOut = AV8ValorStrIn ;
         }
         else
         {
            // Example: "12,3456" with a count of 2 takes the fraction "3456" starting at position
            // 4. It keeps "34" of it, adds the prefix "12," up to and including the comma, and
            // gives "12,34".
            AV11Decimais = StringUtil.Substring( AV8ValorStrIn, AV12PosDecimal+1, StringUtil.Len( AV8ValorStrIn)) ;
            AV11Decimais = StringUtil.Substring( AV11Decimais, 1, AV10QtdDecimais) ;
            AV9ValorStrOut = StringUtil.Substring( AV8ValorStrIn, 1, AV12PosDecimal) + AV11Decimais ;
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
         // Only the output and the scratch fraction are reset here. The input and the count were
         // stored just before initialize runs, so resetting them would lose them.
         AV9ValorStrOut = "" ;
         AV11Decimais = "" ;
      }

      private short AV10QtdDecimais ;
      private short AV12PosDecimal ;
      private string AV8ValorStrIn ;
      private string AV9ValorStrOut ;
      private string AV11Decimais ;
      private string aP2_ValorStrOut ;
   }

}
