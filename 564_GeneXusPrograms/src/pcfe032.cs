using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The layout of print format 7, which 058's pnuc129 calls. Its drawing stands in no part (only its
   /// cursors, pcfe032__default, do) and can't be worked out, so it prints nothing: it answers code 1
   /// with a text naming the missing layout, and pnuc129's callers take their error path.
   /// </summary>
   public class pcfe032 : GXProcedure
   {
      public pcfe032( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe032( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           string aP1_Filename ,
                           out long aP2_ResultadoCodigo ,
                           out string aP3_ErrorDsc )
      {
         this.AV9Filename = aP1_Filename;
         initialize();
         ExecutePrivate();
         aP2_ResultadoCodigo=this.AV10ResultadoCodigo;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV10ResultadoCodigo = 1;
         AV11ErrorDsc = "pcfe032: the layout of print format 7 is not available; " + AV9Filename + " was not written";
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
         AV11ErrorDsc = "";
      }

      private long AV10ResultadoCodigo ;
      private string AV9Filename ;
      private string AV11ErrorDsc ;
   }

}
