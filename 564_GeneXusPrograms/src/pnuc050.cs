using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Hands the XML of one structured type on as another of the same layout: the element of type
   /// SDT&lt;from&gt; becomes SDT&lt;to&gt; (its start and end tags), the rest stays as it is. The
   /// validation service reads its request as a sending (ValidacionCFE to EnvioCFE) and answers the
   /// sending's result as its own (EnvioCFERetorno to ValidacionCFERetorno).
   /// </summary>
   public class pnuc050 : GXProcedure
   {
      public pnuc050( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc050( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_SDTOrigem ,
                           string aP1_SDTDestino ,
                           ref string aP2_XML )
      {
         this.AV8SDTOrigem = aP0_SDTOrigem;
         this.AV9SDTDestino = aP1_SDTDestino;
         this.AV10XML = aP2_XML;
         initialize();
         ExecutePrivate();
         aP2_XML=this.AV10XML;
      }

      protected override void ExecutePrivate( )
      {
         // "<SDTValidacionCFE>" and "</SDTValidacionCFE>" become "<SDTEnvioCFE>" and "</SDTEnvioCFE>";
         // "<SDTValidacionCFERetorno>" is another type and stays.
         AV10XML = GxRegex.Replace(AV10XML, "(</?)SDT" + StringUtil.Trim( AV8SDTOrigem) + "([\\s/>])", "$1SDT" + StringUtil.Trim( AV9SDTDestino) + "$2");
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
      }

      private string AV8SDTOrigem ;
      private string AV9SDTDestino ;
      private string AV10XML ;
   }

}
