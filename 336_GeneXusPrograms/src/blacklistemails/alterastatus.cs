/*
 * Toggles the status of one blacklist row selected by e-mail address. It reads the first matching
 * row and changes status "B" to "D"; any other status becomes "B" and the release date is cleared.
 * It then writes the row back, marks the BlackList smart cache as updated and commits. execute
 * runs this synchronously, and executeSubmit runs a fresh instance on a thread-pool thread.
 * initialize must run before executePrivate because it creates the fetch buffers and the provider
 * that the loop reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
   public class alterastatus : GXProcedure
   {
      /// <summary>
      /// Top-level constructor that builds and owns its own context; IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public alterastatus( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor that reuses the caller's context; IsMain false leaves the connections
      /// open for the caller.
      /// </summary>
      public alterastatus( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_BklEmail )
      {
         this.AV8BklEmail = aP0_BklEmail;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the e-mail into a new instance, applies this context's submit configuration and
      /// initializes it before queueing, so the call returns before any update has run.
      /// </summary>
      public void executeSubmit( string aP0_BklEmail )
      {
         alterastatus objalterastatus;
         objalterastatus = new alterastatus();
         objalterastatus.AV8BklEmail = aP0_BklEmail;
         objalterastatus.context.SetSubmitInitialConfig(context);
         objalterastatus.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objalterastatus);
      }

      /// <summary>
      /// Exceptions on the pool thread cannot reach the submitter, so they are written to the event
      /// log before being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((alterastatus)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01FP2 */
         pr_default.execute(0, new Object[] {AV8BklEmail});
         // Status 101 means no more rows; when no row matches, nothing is updated, but cleanup
         // still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2068BlkEmail = P01FP2_A2068BlkEmail[0];
            A2197BlkEstado = P01FP2_A2197BlkEstado[0];
            A2072BlkFechaLiberacion = P01FP2_A2072BlkFechaLiberacion[0];
            n2072BlkFechaLiberacion = P01FP2_n2072BlkFechaLiberacion[0];
            // Example: status "B" becomes "D" and the date is left as read; "D" or an empty status
            // becomes "B" with the date set to DateTime.MinValue and its null flag set to false.
            if ( StringUtil.StrCmp(A2197BlkEstado, "B") == 0 )
            {
               A2197BlkEstado = "D";
            }
            else
            {
               A2197BlkEstado = "B";
               A2072BlkFechaLiberacion = DateTime.MinValue;
               n2072BlkFechaLiberacion = false;
            }
            /* Using cursor P01FP3 */
            pr_default.execute(1, new Object[] {A2197BlkEstado, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
            // Closes the update cursor right after it runs; the loop then breaks, so at most one
            // row is changed.
            pr_default.close(1);
            // Tells the smart cache that BlackList data changed, so cached reads of it are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
            /* Exiting from a For First loop. */
            if (true) break;
         } /* While cursor loop */
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Commit happens here, so both the no-row path and the update path commit.
         context.CommitDataStores("blacklistemails.alterastatus",pr_default);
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
      /// Each one-element array is a buffer that the provider fills for each fetched row; its
      /// position must match the column order of cursor 0. Cursor 1 returns no columns, so it has
      /// an empty buffer list.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P01FP2_A2068BlkEmail = new string[] {""} ;
         P01FP2_A2197BlkEstado = new string[] {""} ;
         P01FP2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P01FP2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2068BlkEmail = "" ;
         A2197BlkEstado = "" ;
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue) ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.alterastatus__default(),
            new Object[][] {
                new Object[] {
               P01FP2_A2068BlkEmail, P01FP2_A2197BlkEstado, P01FP2_A2072BlkFechaLiberacion, P01FP2_n2072BlkFechaLiberacion
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Null-indicator flag passed alongside the release date in the update.
      /// </summary>
      private bool n2072BlkFechaLiberacion ;
      private string scmdbuf ;
      private DateTime A2072BlkFechaLiberacion ;
      private string AV8BklEmail ;
      private string A2068BlkEmail ;
      private string A2197BlkEstado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01FP2_A2068BlkEmail ;
      private string[] P01FP2_A2197BlkEstado ;
      private DateTime[] P01FP2_A2072BlkFechaLiberacion ;
      private bool[] P01FP2_n2072BlkFechaLiberacion ;
   }

}
