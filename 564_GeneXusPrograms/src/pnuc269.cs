/*
 * Reports whether any row returned for a RUC has EmpAmbiente 3, scanning the cursor's rows and
 * stopping at the first that does. execute, executeUdp and executeSubmit all load the RUC into a
 * field and read the flag back after the run. ExecutePrivate walks the cursor with getStatus and
 * readNext, reading four columns per row into buffers that initialize wires to the provider. A RUC
 * with no rows, or with none in environment 3, yields false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether some branch (TNUC007) of a RUC holds a product licence in the production
   /// environment (EmpAmbiente 3). Its statement, pnuc269__default, stands with the Windows
   /// program's wrapper of this procedure (part 562).
   /// </summary>
   public class pnuc269 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pnuc269( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves the connections open.
      /// </summary>
      public pnuc269( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           out bool aP1_isTemSucursalProducao )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9isTemSucursalProducao = false ;
         initialize();
         ExecutePrivate();
         aP1_isTemSucursalProducao=this.AV9isTemSucursalProducao;
      }

      /// <summary>
      /// Returns the flag as a value; the out argument lands in the field aP1_isTemSucursalProducao
      /// and is not read afterwards.
      /// </summary>
      public bool executeUdp( string aP0_EmpRuc )
      {
         execute(aP0_EmpRuc, out aP1_isTemSucursalProducao);
         return AV9isTemSucursalProducao ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 out bool aP1_isTemSucursalProducao )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9isTemSucursalProducao = false ;
         // Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
         // out value is whatever the field holds once SubmitImpl returns.
         SubmitImpl();
         aP1_isTemSucursalProducao=this.AV9isTemSucursalProducao;
      }

      protected override void ExecutePrivate( )
      {
         // Reset here as well, so the result depends only on the current run.
         AV9isTemSucursalProducao = false;
         /* Using cursor P00Q42 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // Status 101 means no more rows; readNext at the bottom of the loop refills the buffers
         // with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // All four columns are copied, though only EmpAmbiente decides the result.
            A1EmpCodigo = P00Q42_A1EmpCodigo[0];
            A156EmpRuc = P00Q42_A156EmpRuc[0];
            A451EmpAmbiente = P00Q42_A451EmpAmbiente[0];
            A169ProCodigo = P00Q42_A169ProCodigo[0];
            // One product of one branch in production is enough.
            if ( A451EmpAmbiente == 3 )
            {
               AV9isTemSucursalProducao = true;
               // Leaves the loop at the first production row, e.g. rows with environments 2, 3, 1
               // stop at the second; close still runs below.
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // Closes the cursor on both exits: the end of the rows and the break.
         pr_default.close(0);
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
         // The buffer order here fixes the buf indexes of the cursor's results: code, RUC,
         // environment, product.
         P00Q42_A1EmpCodigo = new long[1] ;
         P00Q42_A156EmpRuc = new string[] {""} ;
         P00Q42_A451EmpAmbiente = new short[1] ;
         P00Q42_A169ProCodigo = new long[1] ;
         A156EmpRuc = "";
         pr_default = new DataStoreProvider(context, new pnuc269__default(),
            new Object[][] {
                new Object[] {
               P00Q42_A1EmpCodigo, P00Q42_A156EmpRuc, P00Q42_A451EmpAmbiente, P00Q42_A169ProCodigo
               }
            }
         );
      }

      private short A451EmpAmbiente ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private bool AV9isTemSucursalProducao ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00Q42_A1EmpCodigo ;
      private string[] P00Q42_A156EmpRuc ;
      private short[] P00Q42_A451EmpAmbiente ;
      private long[] P00Q42_A169ProCodigo ;
      private bool aP1_isTemSucursalProducao ;
   }

}
