/*
 * Sets the stored print layout of one TCFE001 receipt row, found by company, type, series and
 * number, to the value the caller passes. execute copies the key and layout into fields and then
 * calls initialize, which builds the result buffers and the data store provider. executePrivate
 * then runs the locking select, and for the first row found it runs the update and stops. cleanup
 * commits, and it closes the connections only when this procedure made its own context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Saves the print layout chosen for a receipt (TCFE001.CFEImpFormato) by its key. Written here: it
   /// stands in no part; renvivel016 calls it when the user picks a layout for a receipt of TCFE001
   /// ("cfe1"), as pnuc236 stores the layout it printed with.
   /// </summary>
   public class pcfe108 : GXProcedure
   {
      /// <summary>
      /// Runs standalone: it builds a fresh context and loads its data stores, and IsMain = true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public pcfe108( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context: IsMain = false, so cleanup still commits but leaves the
      /// shared connections open for the caller.
      /// </summary>
      public pcfe108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           short aP4_FormatoImpressao )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12FormatoImpressao = aP4_FormatoImpressao;
         // initialize must run before executePrivate, because it creates pr_default and the arrays
         // that cursor 0 fills.
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         /* Using cursor P00AL2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
         // Status 101 means no row. If the key matches nothing, the body never runs: nothing is
         // updated and the cache is not marked, but cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00AL2_A1EmpCodigo[0];
            A26CFEtipo = P00AL2_A26CFEtipo[0];
            A27CFESerie = P00AL2_A27CFESerie[0];
            A28CFENumero = P00AL2_A28CFENumero[0];
            // n866CFEImpFormato = false sends the value as non-null, so even a layout of 0 is
            // stored as 0 and not as NULL.
            A866CFEImpFormato = AV12FormatoImpressao;
            n866CFEImpFormato = false;
            /* Using cursor P00AL3 */
            pr_default.execute(1, new Object[] {n866CFEImpFormato, A866CFEImpFormato, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(1);
            // Marks TCFE001 as changed for the smart cache provider after the update.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cleanup commits, which ends the update lock that P00AL2 took.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pcfe108",pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         P00AL2_A1EmpCodigo = new long[1] ;
         P00AL2_A26CFEtipo = new short[1] ;
         P00AL2_A27CFESerie = new string[] {""} ;
         P00AL2_A28CFENumero = new int[1] ;
         A27CFESerie = "";
         // The first inner array holds cursor 0's buffers in the order getResults fills them
         // (company, type, series, number). Cursor 1 is an update and returns nothing, so its
         // array is empty.
         pr_default = new DataStoreProvider(context, new pcfe108__default(),
            new Object[][] {
                new Object[] {
               P00AL2_A1EmpCodigo, P00AL2_A26CFEtipo, P00AL2_A27CFESerie, P00AL2_A28CFENumero
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9CFETipo ;
      private short AV12FormatoImpressao ;
      private short A26CFEtipo ;
      private short A866CFEImpFormato ;
      private int AV11CFENumero ;
      private int A28CFENumero ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private string AV10CFESerie ;
      private string A27CFESerie ;
      private bool n866CFEImpFormato ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00AL2_A1EmpCodigo ;
      private short[] P00AL2_A26CFEtipo ;
      private string[] P00AL2_A27CFESerie ;
      private int[] P00AL2_A28CFENumero ;
   }

}
