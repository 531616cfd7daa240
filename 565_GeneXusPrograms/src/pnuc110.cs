using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether a company's documents go to the web synchronization (TNUC025, through pnuc118) instead of
   /// being processed here: the installation's switch ParWebSincronizar (GALRORIO) and, for a RUC that
   /// names a company, that company's EmpWebSincronizar (TNUC007, which pnuc112 sets when it gives the
   /// company its web address). A blank RUC, or one that names no company (the service name that
   /// pweb005's callers pass), gets the installation's switch. Callers: pcfe053, pent008, pweb005 and
   /// the synchronization window udorraviawebsincronizacion.
   /// </summary>
   public class pnuc110 : GeneXus.Windows.GXWinProcedure
   {
      public pnuc110( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc110( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc110( IGxContext context ) : base(-1, default(com.genexus.ModelContext))
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc110( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           out bool aP1_isWebSincronizar )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9isWebSincronizar = false ;
         initialize();
         executePrivate();
         aP1_isWebSincronizar=this.AV9isWebSincronizar;
      }

      public bool executeUdp( string aP0_EmpRuc )
      {
         execute(aP0_EmpRuc, out aP1_isWebSincronizar);
         return aP1_isWebSincronizar ;
      }

      private void executePrivate( )
      {
         /* Using cursor P00WS2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9isWebSincronizar = P00WS2_A996ParWebSincronizar[0];
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV9isWebSincronizar && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) )
         {
            /* Using cursor P00WS3 */
            pr_default.execute(1, new Object[] {AV8EmpRuc});
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV9isWebSincronizar = P00WS3_A1006EmpWebSincronizar[0];
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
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
         P00WS2_A996ParWebSincronizar = new bool[] {false} ;
         P00WS3_A1006EmpWebSincronizar = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pnuc110__default(),
            new Object[][] {
                new Object[] {
               P00WS2_A996ParWebSincronizar
               }
               , new Object[] {
               P00WS3_A1006EmpWebSincronizar
               }
            }
         );
         context.Gx_err = 0;
      }

      private bool aP1_isWebSincronizar ;
      private bool AV9isWebSincronizar ;
      private string AV8EmpRuc ;
      private IDataStoreProvider pr_default ;
      private bool[] P00WS2_A996ParWebSincronizar ;
      private bool[] P00WS3_A1006EmpWebSincronizar ;
   }

}
