/*
               File: message_pkg.pred003
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Builds a key string by prefixing the given name with "UY:". pnuc453 and pnuc454 both call it
   /// with "FusoHorario", so they address the same Redis entry.
   /// </summary>
   public class pred003 : GXProcedure
   {
      public pred003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pred003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Example: "FusoHorario" gives "UY:FusoHorario".
      /// </summary>
      public void execute( string aP0_ChaveRedis ,
                           out string aP1_ChaveStr )
      {
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "" ;
         initialize();
         ExecutePrivate();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      /// <summary>
      /// The out value is written into the field aP1_ChaveStr, and the result is returned from
      /// AV9ChaveStr.
      /// </summary>
      public string executeUdp( string aP0_ChaveRedis )
      {
         execute(aP0_ChaveRedis, out aP1_ChaveStr);
         return AV9ChaveStr ;
      }

      /// <summary>
      /// Runs through SubmitImpl; the out parameter receives AV9ChaveStr as it stands when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_ChaveRedis ,
                                 out string aP1_ChaveStr )
      {
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "" ;
         SubmitImpl();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      protected override void ExecutePrivate( )
      {
         // No trimming or checks are applied; C# concatenation treats a null name as empty, which
         // gives "UY:".
         AV9ChaveStr = "UY:" + AV8ChaveRedis;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when the instance was built with its own context.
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

      public override void initialize( )
      {
         AV9ChaveStr = "";
      }

      private string AV9ChaveStr ;
      private string AV8ChaveRedis ;
      private string aP1_ChaveStr ;
   }

}
