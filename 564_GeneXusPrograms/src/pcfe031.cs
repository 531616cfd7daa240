/*
 * Hands the ticket data and the file name to the receipt-roll layout in one call. It widens the
 * layout's short result code to the long it passes back and copies back the layout's error text.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Prints a ticket (print format 1, and tickets whose format is not one of the listed ones) to
   /// the PDF file named by Filename. A ticket goes on the receipt roll, so the receipt-roll layout
   /// (rcfe001_rolo110) prints it; its code (0 when printed) and text are passed back.
   /// </summary>
   public class pcfe031 : GXProcedure
   {
      /// <summary>
      /// Standalone run: it loads the data stores itself and sets IsMain, so cleanup also closes
      /// the connections.
      /// </summary>
      public pcfe031( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Run inside a caller: it shares the caller's context and leaves its connections open.
      /// </summary>
      public pcfe031( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           string aP1_Filename ,
                           out long aP2_ResultadoCodigo ,
                           out string aP3_ErrorDsc )
      {
         this.AV8SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV9Filename = aP1_Filename;
         this.AV10ResultadoCodigo = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_ResultadoCodigo=this.AV10ResultadoCodigo;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, except that it returns the error text as the value and passes the
      /// code through an out parameter.
      /// </summary>
      public string executeUdp( SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                string aP1_Filename ,
                                out long aP2_ResultadoCodigo )
      {
         execute(aP0_SDTRepImpresa, aP1_Filename, out aP2_ResultadoCodigo, out aP3_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate here. Both
      /// outputs are copied from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 string aP1_Filename ,
                                 out long aP2_ResultadoCodigo ,
                                 out string aP3_ErrorDsc )
      {
         this.AV8SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV9Filename = aP1_Filename;
         this.AV10ResultadoCodigo = 0 ;
         this.AV11ErrorDsc = "" ;
         SubmitImpl();
         aP2_ResultadoCodigo=this.AV10ResultadoCodigo;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The layout answers with a short code, so the code lands in GXt_int1 first; GXt_int1 is
         // reset to 0 before the call.
         GXt_int1 = 0;
         // The ticket goes by ref, so any object the layout assigns replaces this run's field.
         new rcfe001_rolo110(context ).execute( ref  AV8SDTRepImpresa,  AV9Filename, out  GXt_int1, out  AV11ErrorDsc) ;
         AV10ResultadoCodigo = GXt_int1;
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

      private short GXt_int1 ;
      private long AV10ResultadoCodigo ;
      private string AV9Filename ;
      private string AV11ErrorDsc ;
      private SdtSDTRepImpresa AV8SDTRepImpresa ;
      private string aP3_ErrorDsc ;
   }

}
