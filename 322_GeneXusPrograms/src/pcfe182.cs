/*
 * Wraps a procedure that takes an SDTEnvioCFE value and a return value by reference, using the
 * Logs and Default data stores from its context. Each entry point copies the arguments into
 * fields, runs the work and copies the fields back.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class pcfe182 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores before fetching Logs and
      /// Default.
      /// </summary>
      public pcfe182( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so nothing is loaded here.
      /// </summary>
      public pcfe182( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         this.AV45SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV57SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         // Fields are set first so initialize and ExecutePrivate see the caller's values.
         initialize();
         ExecutePrivate();
         aP0_SDTEnvioCFE=this.AV45SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV57SDTEnvioCFERetorno;
      }

      public SdtSDTEnvioCFERetorno executeUdp( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE )
      {
         // Returns the field after execute, not the ref argument.
         execute(ref aP0_SDTEnvioCFE, ref aP1_SDTEnvioCFERetorno);
         return AV57SDTEnvioCFERetorno ;
      }

      public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         this.AV45SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV57SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         // Unlike execute, this method calls neither initialize nor ExecutePrivate itself.
         SubmitImpl();
         aP0_SDTEnvioCFE=this.AV45SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV57SDTEnvioCFERetorno;
      }
   }

}
