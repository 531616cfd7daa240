/*
 * Reports which environment a company is set to, looked up by the string parameter, as three
 * flags: production, homologation and testing. executePrivate reads every row that cursor P00VT2
 * returns for that value and raises one flag per row from its EmpAmbiente code. It then reduces
 * the flags so that exactly one stays true. initialize must run first, because it builds the data
 * store provider and the one-element buffers that the cursor fills. The public entry points differ
 * only in how the flags reach the caller.
 */
using System ;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pnuc340 : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns its context, resolves the "Default" data store, and sets IsMain so
      /// cleanup closes connections.
      /// </summary>
      public pnuc340( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: reuses the caller's context and its "Default" data store, leaving connections
      /// open at cleanup.
      /// </summary>
      public pnuc340( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_EmpRuc ,
                           out bool aP1_isAmbienteProducao ,
                           out bool aP2_isAmbienteHomologacion ,
                           out bool aP3_isAmbienteTesting )
      {
         this.AV11EmpRuc = aP0_EmpRuc;
         this.AV8isAmbienteProducao = false ;
         this.AV9isAmbienteHomologacion = false ;
         this.AV10isAmbienteTesting = false ;
         initialize();
         executePrivate();
         aP1_isAmbienteProducao=this.AV8isAmbienteProducao;
         aP2_isAmbienteHomologacion=this.AV9isAmbienteHomologacion;
         aP3_isAmbienteTesting=this.AV10isAmbienteTesting;
      }

      /// <summary>
      /// Returns the testing flag and hands the other two back as out parameters.
      /// </summary>
      public bool executeUdp( string aP0_EmpRuc ,
                              out bool aP1_isAmbienteProducao ,
                              out bool aP2_isAmbienteHomologacion )
      {
         execute(aP0_EmpRuc, out aP1_isAmbienteProducao, out aP2_isAmbienteHomologacion, out aP3_isAmbienteTesting);
         return AV10isAmbienteTesting ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 out bool aP1_isAmbienteProducao ,
                                 out bool aP2_isAmbienteHomologacion ,
                                 out bool aP3_isAmbienteTesting )
      {
         pnuc340 objpnuc340;
         objpnuc340 = new pnuc340();
         objpnuc340.AV11EmpRuc = aP0_EmpRuc;
         objpnuc340.AV8isAmbienteProducao = false ;
         objpnuc340.AV9isAmbienteHomologacion = false ;
         objpnuc340.AV10isAmbienteTesting = false ;
         objpnuc340.context.SetSubmitInitialConfig(context);
         objpnuc340.initialize();
         // Returns before the query runs; the queued instance holds its own copies of the input
         // and the flags.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc340);
         aP1_isAmbienteProducao=this.AV8isAmbienteProducao;
         aP2_isAmbienteHomologacion=this.AV9isAmbienteHomologacion;
         aP3_isAmbienteTesting=this.AV10isAmbienteTesting;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Exceptions from the background run are logged, then rethrown on the pool thread.
         try
         {
            ((pnuc340)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         AV8isAmbienteProducao = false ;
         // The flags are reset here as well as in execute, so every run starts with all three
         // false.
         AV9isAmbienteHomologacion = false ;
         AV10isAmbienteTesting = false ;
         /* Using cursor P00VT2 */
         pr_default.execute(0, new Object[] {AV11EmpRuc});
         // The cursor takes the string parameter as its only argument; the loop continues until
         // getStatus reports 101, and readNext moves on and refills the P00VT2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer has one element, so index 0 always holds the current row.
            A1EmpCodigo = P00VT2_A1EmpCodigo[0] ;
            A156EmpRuc = P00VT2_A156EmpRuc[0] ;
            A451EmpAmbiente = P00VT2_A451EmpAmbiente[0] ;
            A169ProCodigo = P00VT2_A169ProCodigo[0] ;
            A156EmpRuc = P00VT2_A156EmpRuc[0] ;
            // Code 3 sets production, 2 sets homologation, and any other value, such as 0 or 1,
            // sets testing; no flag is cleared inside the loop, so several can be true after it.
            if ( A451EmpAmbiente == 3 )
            {
               AV8isAmbienteProducao = true;
            }
            else if ( A451EmpAmbiente == 2 )
            {
               AV9isAmbienteHomologacion = true;
            }
            else
            {
               AV10isAmbienteTesting = true;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed before the flags are resolved, whether or not any row matched.
         pr_default.close(0);
         // Production outranks homologation, which outranks testing: rows with codes 1 and 3 leave
         // production alone true, and no rows at all leave testing alone true, since every flag is
         // still false.
         if ( AV8isAmbienteProducao )
         {
            AV8isAmbienteProducao = true;
            AV9isAmbienteHomologacion = false;
            AV10isAmbienteTesting = false;
         }
         else if ( AV9isAmbienteHomologacion )
         {
            AV9isAmbienteHomologacion = true;
            AV8isAmbienteProducao = false;
            AV10isAmbienteTesting = false;
         }
         else
         {
            AV10isAmbienteTesting = true;
            AV9isAmbienteHomologacion = false;
            AV8isAmbienteProducao = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the result buffers and binds them, in column order, to cursor 0 of the provider;
      /// executePrivate relies on both.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00VT2_A1EmpCodigo = new long[1] ;
         P00VT2_A156EmpRuc = new String[] {""} ;
         P00VT2_A451EmpAmbiente = new short[1] ;
         P00VT2_A169ProCodigo = new long[1] ;
         A156EmpRuc = "" ;
         pr_default = new DataStoreProvider(context, new pnuc340__default(),
            new Object[][] {
                new Object[] {
               P00VT2_A1EmpCodigo, P00VT2_A156EmpRuc, P00VT2_A451EmpAmbiente, P00VT2_A169ProCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private short A451EmpAmbiente ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private String AV11EmpRuc ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private bool AV10isAmbienteTesting ;
      private bool AV8isAmbienteProducao ;
      private bool AV9isAmbienteHomologacion ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00VT2_A1EmpCodigo ;
      private String[] P00VT2_A156EmpRuc ;
      private short[] P00VT2_A451EmpAmbiente ;
      private long[] P00VT2_A169ProCodigo ;
      private bool aP1_isAmbienteProducao ;
      private bool aP2_isAmbienteHomologacion ;
      private bool aP3_isAmbienteTesting ;
   }

}
