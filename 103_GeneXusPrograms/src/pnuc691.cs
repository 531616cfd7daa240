/*
 * Decides whether a document type is limited to sale-only mode. It returns true only for a
 * non-export document of type 101, 102, 103, 111, 112 or 113 when the format flag equals "S". It
 * touches no data store, so initialize is empty and cleanup only closes cursors, closes owned
 * connections and calls ExitApp.
 */
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnuc691 : GXProcedure
   {
      public pnuc691( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc691( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_CFEtipo ,
                           bool aP1_isExportacion ,
                           string aP2_ParFormatoV221 ,
                           out bool aP3_isSoloModalidadVenta )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV10isExportacion = aP1_isExportacion;
         this.AV8ParFormatoV221 = aP2_ParFormatoV221;
         this.AV11isSoloModalidadVenta = false ;
         initialize();
         ExecutePrivate();
         aP3_isSoloModalidadVenta=this.AV11isSoloModalidadVenta;
      }

      /// <summary>
      /// Lets callers use the check as an expression that returns the flag directly.
      /// </summary>
      public bool executeUdp( short aP0_CFEtipo ,
                              bool aP1_isExportacion ,
                              string aP2_ParFormatoV221 )
      {
         execute(aP0_CFEtipo, aP1_isExportacion, aP2_ParFormatoV221, out aP3_isSoloModalidadVenta);
         return AV11isSoloModalidadVenta ;
      }

      public void executeSubmit( short aP0_CFEtipo ,
                                 bool aP1_isExportacion ,
                                 string aP2_ParFormatoV221 ,
                                 out bool aP3_isSoloModalidadVenta )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV10isExportacion = aP1_isExportacion;
         this.AV8ParFormatoV221 = aP2_ParFormatoV221;
         this.AV11isSoloModalidadVenta = false ;
         SubmitImpl();
         aP3_isSoloModalidadVenta=this.AV11isSoloModalidadVenta;
      }

      protected override void ExecutePrivate( )
      {
         // The flag starts false, so every path that fails the condition returns false.
         AV11isSoloModalidadVenta = false;
         // All three conditions must hold. For example, type 111, not export and flag "S" give
         // true, while type 104, or isExportacion set to true, gives false whatever the flag.
         if ( ! AV10isExportacion && StringUtil.StrCmp(AV8ParFormatoV221, "S") == 0 && ( AV9CFEtipo == 101 || AV9CFEtipo == 102 || AV9CFEtipo == 103 || AV9CFEtipo == 111 || AV9CFEtipo == 112 || AV9CFEtipo == 113 ) )
         {
            AV11isSoloModalidadVenta = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when the parameterless constructor created the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV9CFEtipo ;
      private bool AV10isExportacion ;
      private bool AV11isSoloModalidadVenta ;
      private string AV8ParFormatoV221 ;
      private bool aP3_isSoloModalidadVenta ;
   }

}
