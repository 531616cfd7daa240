/*
 * Maps an incoming flag string to "0", "1" or "2": "N" gives "0", "S" and "1" both give "1", "2"
 * gives "2", and any other input falls back to "0".
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe145 : GXProcedure
   {
      public pcfe145( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe145( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_In_OpeSecProf ,
                           out string aP1_Out_OpeSecProf )
      {
         this.AV11In_OpeSecProf = aP0_In_OpeSecProf;
         this.AV12Out_OpeSecProf = "" ;
         initialize();
         ExecutePrivate();
         aP1_Out_OpeSecProf=this.AV12Out_OpeSecProf;
      }

      public string executeUdp( string aP0_In_OpeSecProf )
      {
         // The out value is discarded, and the same result is returned from AV12Out_OpeSecProf.
         execute(aP0_In_OpeSecProf, out aP1_Out_OpeSecProf);
         return AV12Out_OpeSecProf ;
      }

      public void executeSubmit( string aP0_In_OpeSecProf ,
                                 out string aP1_Out_OpeSecProf )
      {
         this.AV11In_OpeSecProf = aP0_In_OpeSecProf;
         this.AV12Out_OpeSecProf = "" ;
         SubmitImpl();
         aP1_Out_OpeSecProf=this.AV12Out_OpeSecProf;
      }

      protected override void ExecutePrivate( )
      {
         // The input is compared with StringUtil.StrCmp against exact one-character literals, and
         // the branches are tried in order.
         if ( ( StringUtil.StrCmp(AV11In_OpeSecProf, "N") == 0 ) )
         {
            AV12Out_OpeSecProf = "0";
         }
         else if ( ( StringUtil.StrCmp(AV11In_OpeSecProf, "S") == 0 ) )
         {
            // "S" and "1" give the same output, so the two inputs cannot be told apart afterwards.
            AV12Out_OpeSecProf = "1";
         }
         else if ( ( StringUtil.StrCmp(AV11In_OpeSecProf, "1") == 0 ) )
         {
            AV12Out_OpeSecProf = "1";
         }
         else if ( ( StringUtil.StrCmp(AV11In_OpeSecProf, "2") == 0 ) )
         {
            AV12Out_OpeSecProf = "2";
         }
         else
         {
            // Any unmatched input, including an empty string, gives "0", the same result as "N".
            AV12Out_OpeSecProf = "0";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Only a standalone instance closes its connections here.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Out_OpeSecProf = "";
      }

      private string AV11In_OpeSecProf ;
      private string AV12Out_OpeSecProf ;
      private string aP1_Out_OpeSecProf ;
   }

}
