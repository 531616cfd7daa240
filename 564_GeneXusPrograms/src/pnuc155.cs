using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the QR image (base64) printed on a receipt preview. A preview has no signature and no
   /// hash yet, so its QR cannot point at the receipt: it carries the tax office's test
   /// consultation address, the one the test-environment receipts use, without the receipt's
   /// values, and so can never be taken for a valid receipt.
   /// </summary>
   public class pnuc155 : GXProcedure
   {
      public pnuc155( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc155( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_QrCodeBase64 )
      {
         this.AV8QrCodeBase64 = "" ;
         initialize();
         ExecutePrivate();
         aP0_QrCodeBase64=this.AV8QrCodeBase64;
      }

      public string executeUdp( )
      {
         execute(out aP0_QrCodeBase64);
         return AV8QrCodeBase64 ;
      }

      public void executeSubmit( out string aP0_QrCodeBase64 )
      {
         this.AV8QrCodeBase64 = "" ;
         SubmitImpl();
         aP0_QrCodeBase64=this.AV8QrCodeBase64;
      }

      protected override void ExecutePrivate( )
      {
         AV8QrCodeBase64 = AV9MigrateQRCodeUtil.gerarqrcode("https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe");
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
         AV8QrCodeBase64 = "";
         AV9MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
      }

      private string AV8QrCodeBase64 ;
      private SdtMigrateQRCodeUtil AV9MigrateQRCodeUtil ;
      private string aP0_QrCodeBase64 ;
   }

}
