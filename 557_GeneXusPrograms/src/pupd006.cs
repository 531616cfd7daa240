/*
 * Clears the PdeAtualizar flag on every row of TNUC026 with one parameterless UPDATE, marks
 * TNUC026 as updated in the smart cache, and reports any failure as a formatted error description.
 * execute and executeUdp call initialize, which builds pr_default over the pupd006__default cursor
 * helper, then executePrivate runs cursor 0 and calls cleanup. executeSubmit runs the same steps
 * on a thread-pool thread using a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pupd006 : GXWinProcedure {
      public pupd006( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         // IsMain is true only when this object creates its own GxContext; cleanup then closes
         // that context's connections, while the constructors taking a caller's context leave them
         // open.
         IsMain = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pupd006( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pupd006( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd006( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out String aP0_ErrorDsc )
      {
         // An empty description means success, because only the catch block in executePrivate
         // writes one.
         AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV12ErrorDsc;
      }

      public String executeUdp( )
      {
         AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV12ErrorDsc;
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// The queued instance gets a new context with this context's submit settings copied in; the
      /// method returns without waiting, so the out value comes from this instance, not the queued
      /// run.
      /// </summary>
      public void executeSubmit( out String aP0_ErrorDsc )
      {
         pupd006 objpupd006;
         objpupd006 = new pupd006();
         objpupd006.AV12ErrorDsc = "" ;
         objpupd006.context.SetSubmitInitialConfig(context);
         objpupd006.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd006);
         aP0_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Runs on the pool thread with the queued instance as stateInfo; exceptions are written to
      /// the event log, then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd006)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         try
         {
            /* Using cursor P00TC2 */
            pr_default.execute(0);
            pr_default.close(0);
            /* End optimized UPDATE. */
            dsDefault.SmartCacheProvider.SetUpdated( "TNUC026") ;
            dsDefault.SmartCacheProvider.SetUpdated( "TNUC026") ;
         }
         catch( Exception e )
         {
            // Every exception caught here maps to the fixed code 101; pcfe025 is called with that
            // code and 0L, and its output becomes the base text.
            AV11ErrorCode = 101;
            GXt_char1 = AV12ErrorDsc;
            new GeneXus.Programs.pcfe025( context, remoteHandle, jContext).execute( AV11ErrorCode,  0L, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString() ;
            // Example: for code 101 the result reads "[PUPD006] 101 - " plus the pcfe025 text,
            // then the exception's ToString between "[ " and " ]".
            AV12ErrorDsc = "["+StringUtil.Trim( AV16Pgmname)+"] "+StringUtil.Str( (decimal)(AV11ErrorCode), 3, 0)+" - "+StringUtil.Trim( AV12ErrorDsc)+" [ "+StringUtil.Trim( AV8AuxErrorDsc)+" ]";
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // exitApplication runs whether or not connections were closed.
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
         GXt_char1 = "";
         AV8AuxErrorDsc = "";
         AV16Pgmname = "";
         // One empty buffer for cursor 0, since the update reads back no columns.
         pr_default = new DataStoreProvider(context, new pupd006__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         AV16Pgmname = "PUPD006";
         /* GeneXus formulas. */
         AV16Pgmname = "PUPD006";
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      private String GXt_char1 ;
      private String AV16Pgmname ;
      private String AV12ErrorDsc ;
      private String AV8AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String aP0_ErrorDsc ;
   }

   public class pupd006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static and built only while null, so all instances share the definition made on first
    /// use.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00TC2;
          prmP00TC2 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P00TC2", "UPDATE [TNUC026] SET [PdeAtualizar]=CONVERT(BIT, 0) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00TC2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
