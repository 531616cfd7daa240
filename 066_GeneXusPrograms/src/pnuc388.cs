/*
 * Reports whether the server recorded on web-service rows matches a configured cloud server.
 * executePrivate runs cursor 0 with one fixed description string as its parameter. For each row,
 * it compares the row's server text with the description of every value in the servidornuvem
 * domain, ignoring case and surrounding spaces. One match anywhere sets the result to true. The
 * execute entry points reset the flag, call initialize to build the row buffers and cursor
 * provider, run the search, and then hand the flag back; cleanup closes the cursor and, when this
 * instance owns its context, the connections.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc388 : GXProcedure
   {
      /// <summary>
      /// Builds a private context and loads its data stores; IsMain is set so cleanup later closes
      /// these connections.
      /// </summary>
      public pnuc388( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context and its open connections; IsMain stays false so cleanup does
      /// not close them.
      /// </summary>
      public pnuc388( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, since executePrivate reads rows through
      /// pr_default, which only initialize creates.
      /// </summary>
      public void execute( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         initialize();
         executePrivate();
         aP0_isNuvem=this.AV9isNuvem;
      }

      /// <summary>
      /// Same sequence as execute, but the flag comes back as the return value.
      /// </summary>
      public bool executeUdp( )
      {
         this.AV9isNuvem = false ;
         initialize();
         executePrivate();
         aP0_isNuvem=this.AV9isNuvem;
         return AV9isNuvem ;
      }

      /// <summary>
      /// Runs the search on a separate instance on the thread pool, and the caller does not wait
      /// for it; that instance receives the caller's configuration through SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( out bool aP0_isNuvem )
      {
         pnuc388 objpnuc388;
         objpnuc388 = new pnuc388();
         objpnuc388.AV9isNuvem = false ;
         objpnuc388.context.SetSubmitInitialConfig(context);
         objpnuc388.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc388);
         aP0_isNuvem=this.AV9isNuvem;
      }

      /// <summary>
      /// Entry point for the thread-pool work item: failures are written to the event log under
      /// "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc388)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Starts false so the result stays false when no row exists or no row matches.
         AV9isNuvem = false;
         AV13descricao = "DorraVia";
         /* Using cursor P00YG2 */
         pr_default.execute(0, new Object[] {AV13descricao});
         // Status 101 from the provider means cursor 0 has no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A268WsvDescricao = P00YG2_A268WsvDescricao[0];
            A872WsvTipo = P00YG2_A872WsvTipo[0];
            n872WsvTipo = P00YG2_n872WsvTipo[0];
            A217WsvServidor = P00YG2_A217WsvServidor[0];
            A214WsvCodigo = P00YG2_A214WsvCodigo[0];
            AV18GXV2 = 1;
            // The domain values are fetched again for each row and walked with a 1-based index, up
            // to Count.
            AV17GXV1 = gxdomainservidornuvem.getValues();
            while ( AV18GXV2 <= AV17GXV1.Count )
            {
               AV8ServidorNuvem = AV17GXV1.GetNumeric(AV18GXV2);
               AV10AuxVarchar = gxdomainservidornuvem.getDescription(context,AV8ServidorNuvem);
               AV11Aux2Varchar = A217WsvServidor;
               // Both sides are lowercased and trimmed before comparing, so a domain description "
               // Nuvem A " matches a server value "nuvem a".
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV10AuxVarchar)), StringUtil.Trim( StringUtil.Lower( AV11Aux2Varchar))) == 0 )
               {
                  AV9isNuvem = true;
                  // The break leaves only the domain loop; the outer loop keeps reading rows, but
                  // nothing sets the flag back to false, so the first match decides the result.
                  break;
               }
               AV18GXV2 = (int)(AV18GXV2+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The cursor is closed before cleanup, so cleanup only has connections and application
         // exit left to handle.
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

      public override void initialize( )
      {
         AV13descricao = "";
         scmdbuf = "";
         // One-element arrays that the provider overwrites with each row's columns; their order
         // must match the buffer list registered at cursor 0 below.
         P00YG2_A268WsvDescricao = new string[] {""} ;
         P00YG2_A872WsvTipo = new short[1] ;
         P00YG2_n872WsvTipo = new bool[] {false} ;
         P00YG2_A217WsvServidor = new string[] {""} ;
         P00YG2_A214WsvCodigo = new long[1] ;
         A268WsvDescricao = "";
         A217WsvServidor = "";
         AV17GXV1 = new GxSimpleCollection<short>();
         AV10AuxVarchar = "";
         AV11Aux2Varchar = "";
         // Registers one cursor whose row buffers are, in order, description, type, type-null
         // flag, server and code.
         pr_default = new DataStoreProvider(context, new pnuc388__default(),
            new Object[][][] {
                new Object[][] {
                new Object[] {
               P00YG2_A268WsvDescricao, P00YG2_A872WsvTipo, P00YG2_n872WsvTipo, P00YG2_A217WsvServidor, P00YG2_A214WsvCodigo
               }
            }
         }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A872WsvTipo ;
      private short AV8ServidorNuvem ;
      private int AV18GXV2 ;
      private long A214WsvCodigo ;
      private string scmdbuf ;
      private bool AV9isNuvem ;
      private bool n872WsvTipo ;
      private string AV13descricao ;
      private string A268WsvDescricao ;
      private string A217WsvServidor ;
      private string AV10AuxVarchar ;
      private string AV11Aux2Varchar ;
      private GxSimpleCollection<short> AV17GXV1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00YG2_A268WsvDescricao ;
      private short[] P00YG2_A872WsvTipo ;
      private bool[] P00YG2_n872WsvTipo ;
      private string[] P00YG2_A217WsvServidor ;
      private long[] P00YG2_A214WsvCodigo ;
      private bool aP0_isNuvem ;
   }

}
