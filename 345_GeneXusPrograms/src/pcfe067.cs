/*
 * Adds 1 to the MdaNroUtilizada counter of the TCFE003 row whose MdaCodigo equals the given code,
 * then commits. execute, or executeSubmit on a worker thread, stores the code and calls
 * initialize, which builds the data store provider from the cursor definitions in
 * pcfe067__default. executePrivate runs that provider's single update cursor, marks TCFE003 as
 * changed in the smart cache and calls cleanup. cleanup commits, and closes connections only when
 * this instance created its own context. A blank code skips the update, but cleanup still commits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pcfe067 : GXProcedure
   {
      public pcfe067( )
      {
         // Standalone use: this instance owns a new context and loads its data stores, so IsMain
         // is true and cleanup closes the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another procedure: it reuses the caller's context, and IsMain is false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe067( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( String aP0_MdaCodigo )
      {
         this.AV8MdaCodigo = aP0_MdaCodigo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread-pool thread in a fresh instance whose context is seeded from this one;
      /// the method returns before the update has run.
      /// </summary>
      public void executeSubmit( String aP0_MdaCodigo )
      {
         pcfe067 objpcfe067;
         objpcfe067 = new pcfe067();
         objpcfe067.AV8MdaCodigo = aP0_MdaCodigo;
         objpcfe067.context.SetSubmitInitialConfig(context);
         objpcfe067.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe067);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe067)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log before being rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The code is right-trimmed first, so a code made only of spaces counts as blank and no
         // update runs.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8MdaCodigo)) )
         {
            /* Using cursor P008D2 */
            pr_default.execute(0, new Object[] {AV8MdaCodigo});
            pr_default.close(0);
            // Marks TCFE003 as updated so that smart-cache entries for that table are treated as
            // stale after the counter change.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE003") ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing cursors, so the increment is committed on both the update and
         // the blank-code paths.
         context.CommitDataStores("pcfe067",pr_default);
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
         // The inner array has one empty entry, matching the single cursor that getCursors
         // returns.
         pr_default = new DataStoreProvider(context, new pcfe067__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private String AV8MdaCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pcfe067__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the definitions; they are built on the first call to
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Ensures def is populated before def[0] is read.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Lazy one-time build; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP008D2 ;
            prmP008D2 = new Object[] {
            new Object[] {"@AV8MdaCodigo",SqlDbType.VarChar,3,0}
            };
            def= new CursorDef[] {
                new CursorDef("P008D2", "UPDATE [TCFE003] SET [MdaNroUtilizada]=[MdaNroUtilizada] + 1  WHERE [MdaCodigo] = @AV8MdaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP008D2)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an update and returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameter position 1 is @AV8MdaCodigo. The definition declares it as VarChar
                  // of length 3.
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
         }
      }

   }

}
