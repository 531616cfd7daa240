/*
 * Reads or stores one user preference text, keyed by user, company and preference number. A blank
 * content argument makes executePrivate fetch the stored text and hand it back. A non-blank one
 * updates the first matching row or, when none is found, inserts a new one. Preference 1 is keyed
 * to company 0 instead of the given company. execute and executeUdp run synchronously,
 * executeSubmit queues the work on the thread pool, and a run that completes ends in cleanup,
 * which commits the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using System.Web;

namespace GeneXus.Programs {
   public class pnuc108 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and data stores and marks itself main, so
      /// cleanup also closes the connections.
      /// </summary>
      public pnuc108( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: it shares the caller's context, so cleanup commits on that
      /// context but leaves its connections open.
      /// </summary>
      public pnuc108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate because it creates the provider and buffers.
      /// The content, possibly loaded from the database, is then written back into the ref
      /// argument.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           long aP1_pEmpCodigo ,
                           short aP2_PrfUsrPreferencia ,
                           ref String aP3_PrfUsrConteudo )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         initialize();
         executePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// Like execute but without the ref argument. The starting content comes from the
      /// aP3_PrfUsrConteudo field, so whether the call reads or writes depends on that field, and
      /// the resulting content is returned.
      /// </summary>
      public String executeUdp( long aP0_UsrCodigo ,
                                long aP1_pEmpCodigo ,
                                short aP2_PrfUsrPreferencia )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         initialize();
         executePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
         return AV9PrfUsrConteudo ;
      }

      /// <summary>
      /// Runs the work on a new pnuc108 queued on the thread pool and returns at once. The ref
      /// argument is set from this instance's AV9PrfUsrConteudo, not from the queued object's, so
      /// it does not carry the background result.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_PrfUsrPreferencia ,
                                 ref String aP3_PrfUsrConteudo )
      {
         pnuc108 objpnuc108;
         objpnuc108 = new pnuc108();
         objpnuc108.AV12UsrCodigo = aP0_UsrCodigo;
         objpnuc108.AV13pEmpCodigo = aP1_pEmpCodigo;
         objpnuc108.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         objpnuc108.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         // Copies the submitting context's configuration into the new object's own context before
         // the object runs on another thread.
         objpnuc108.context.SetSubmitInitialConfig(context);
         objpnuc108.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc108);
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// An exception from the background run is written to the event log under "Design" and
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc108)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // For example, preference 1 for user 7 and company 42 is keyed as company 0, while
         // preference 2 for the same user keeps company 42.
         if ( AV8PrfUsrPreferencia == 1 )
         {
            AV11EmpCodigo = 0 ;
         }
         else
         {
            AV11EmpCodigo = AV13pEmpCodigo ;
         }
         // Content that is empty, or only spaces after RTrim, takes the read path; anything else
         // is written.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
         {
            /* Using cursor P00E82 */
            pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
            // Status 101 marks the end of the cursor. The break keeps only the first row's
            // content, and if no row comes back the blank argument is returned unchanged.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0] ;
               A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0] ;
               A491UsrCodigo = P00E82_A491UsrCodigo[0] ;
               A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0] ;
               n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0] ;
               AV9PrfUsrConteudo = A989PrfUsrConteudo;
               break;
            }
            pr_default.close(0);
         }
         else
         {
            // Records whether the update cursor found a row; 0 after the loop means an insert is
            // needed.
            AV17GXLvl28 = 0 ;
            /* Using cursor P00E83 */
            pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0] ;
               A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0] ;
               A491UsrCodigo = P00E83_A491UsrCodigo[0] ;
               A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0] ;
               n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0] ;
               AV17GXLvl28 = 1 ;
               // The fetched content is replaced by the argument and marked non-null before cursor
               // 2 writes it, with the row's key values.
               A989PrfUsrConteudo = AV9PrfUsrConteudo;
               n989PrfUsrConteudo = false ;
               /* Using cursor P00E84 */
               pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
               pr_default.close(2);
               // Marks TNUC002Preferencias as changed in the smart cache so that earlier cached
               // reads of it are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
               break;
            }
            pr_default.close(1);
            if ( AV17GXLvl28 == 0 )
            {
               A491UsrCodigo = AV12UsrCodigo ;
               A988PrfUsrPreferencia = AV8PrfUsrPreferencia ;
               A987PrfUsrEmpCodigo = AV11EmpCodigo ;
               A989PrfUsrConteudo = AV9PrfUsrConteudo ;
               n989PrfUsrConteudo = false ;
               /* Using cursor P00E85 */
               pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
               // The status is read after close. A status of 1 from the insert sets Gx_err to 1
               // with the GXM_noupdate message; any other status clears the error.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
            }
         }
         // cleanup commits here, so a completed write is persisted before the call returns.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under the name PNUC108 first, then closes cursors and connections and ends
         // through exitApplication.
         context.CommitDataStores( "PNUC108");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Nothing to close: executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers for the two read cursors. Cursors 2 and 3 get empty lists,
      /// since executePrivate only writes through them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00E82_A987PrfUsrEmpCodigo = new long[1] ;
         P00E82_A988PrfUsrPreferencia = new short[1] ;
         P00E82_A491UsrCodigo = new long[1] ;
         P00E82_A989PrfUsrConteudo = new String[] {""} ;
         P00E82_n989PrfUsrConteudo = new bool[] {false} ;
         A989PrfUsrConteudo = "" ;
         P00E83_A987PrfUsrEmpCodigo = new long[1] ;
         P00E83_A988PrfUsrPreferencia = new short[1] ;
         P00E83_A491UsrCodigo = new long[1] ;
         P00E83_A989PrfUsrConteudo = new String[] {""} ;
         P00E83_n989PrfUsrConteudo = new bool[] {false} ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new pnuc108__default(),
            new Object[][] {
                new Object[] {
               P00E82_A987PrfUsrEmpCodigo, P00E82_A988PrfUsrPreferencia, P00E82_A491UsrCodigo, P00E82_A989PrfUsrConteudo, P00E82_n989PrfUsrConteudo
               }
               , new Object[] {
               P00E83_A987PrfUsrEmpCodigo, P00E83_A988PrfUsrPreferencia, P00E83_A491UsrCodigo, P00E83_A989PrfUsrConteudo, P00E83_n989PrfUsrConteudo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV8PrfUsrPreferencia ;
      private short A988PrfUsrPreferencia ;
      private short AV17GXLvl28 ;
      private int GX_INS128 ;
      private long AV12UsrCodigo ;
      private long AV13pEmpCodigo ;
      private long AV11EmpCodigo ;
      private long A987PrfUsrEmpCodigo ;
      private long A491UsrCodigo ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private bool n989PrfUsrConteudo ;
      private String AV9PrfUsrConteudo ;
      private String A989PrfUsrConteudo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// executeUdp seeds the content from this field and stores its result back into it, so a
      /// later executeUdp call on the same instance starts from the previous result.
      /// </summary>
      private String aP3_PrfUsrConteudo ;
      private IDataStoreProvider pr_default ;
      private long[] P00E82_A987PrfUsrEmpCodigo ;
      private short[] P00E82_A988PrfUsrPreferencia ;
      private long[] P00E82_A491UsrCodigo ;
      private String[] P00E82_A989PrfUsrConteudo ;
      private bool[] P00E82_n989PrfUsrConteudo ;
      private long[] P00E83_A987PrfUsrEmpCodigo ;
      private short[] P00E83_A988PrfUsrPreferencia ;
      private long[] P00E83_A491UsrCodigo ;
      private String[] P00E83_A989PrfUsrConteudo ;
      private bool[] P00E83_n989PrfUsrConteudo ;
   }

}
