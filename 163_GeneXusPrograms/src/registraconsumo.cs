/*
 * Forwards a consumption record to the class aregistraconsumo, which is loaded by name at run
 * time, and returns its result. execute packs the SdtSDTConsumo, the origin text and the success
 * flag into an argument array. ClassLoader then invokes that class's execute with the current
 * context, and the updated record and flag are read back from the same array.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Dynamic;
namespace GeneXus.Programs{
   public class registraconsumo : GXProcedure
   {
      public registraconsumo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public registraconsumo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref SdtSDTConsumo aP0_SDTConsumo ,
                           string aP1_origem ,
                           out bool aP2_isGravou )
      {
         this.AV2SDTConsumo = aP0_SDTConsumo;
         this.AV3origem = aP1_origem;
         // isGravou starts as false, so it stays false unless the invoked class returns a result.
         this.AV4isGravou = false ;
         initialize();
         ExecutePrivate();
         aP0_SDTConsumo=this.AV2SDTConsumo;
         aP2_isGravou=this.AV4isGravou;
      }

      public bool executeUdp( ref SdtSDTConsumo aP0_SDTConsumo ,
                              string aP1_origem )
      {
         execute(ref aP0_SDTConsumo, aP1_origem, out aP2_isGravou);
         return AV4isGravou ;
      }

      public void executeSubmit( ref SdtSDTConsumo aP0_SDTConsumo ,
                                 string aP1_origem ,
                                 out bool aP2_isGravou )
      {
         this.AV2SDTConsumo = aP0_SDTConsumo;
         this.AV3origem = aP1_origem;
         this.AV4isGravou = false ;
         SubmitImpl();
         aP0_SDTConsumo=this.AV2SDTConsumo;
         aP2_isGravou=this.AV4isGravou;
      }

      protected override void ExecutePrivate( )
      {
         // The slot order is the parameter order passed to execute; slots 0 and 2 are read back
         // afterwards, while the origin in slot 1 is only input.
         args = new Object[] {AV2SDTConsumo,AV3origem,AV4isGravou} ;
         GeneXus.Metadata.ClassLoader.Execute("aregistraconsumo","GeneXus.Programs","aregistraconsumo", new Object[] {context}, "execute", args);
         // If the array is null or has a different length, the record and isGravou keep their
         // earlier values.
         if ( ( args != null ) && ( args.Length == 3 ) )
         {
            this.AV2SDTConsumo = (SdtSDTConsumo)(args[0]);
            this.AV4isGravou = (bool)(args[2]);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, so a caller's shared context stays
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
      }

      private bool AV4isGravou ;
      private string AV3origem ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTConsumo AV2SDTConsumo ;
      private SdtSDTConsumo aP0_SDTConsumo ;
      private Object[] args ;
      private bool aP2_isGravou ;
   }

}
