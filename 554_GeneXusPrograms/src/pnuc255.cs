/*
 * Looks up the first GALRORIO row ordered by ParCodigo and returns its ParStatusDGI value through
 * an out parameter. execute and executeUdp run the lookup inline on this instance. executeSubmit
 * builds a new instance and queues its executePrivate on the thread pool. In every path initialize
 * must run first, because it creates the buffers and the provider that the cursor fills.
 * pnuc255__default supplies the single parameterless SQL statement and copies each fetched column
 * into those buffers. A failed read reports status 1 instead of throwing.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc255_wrapper : GeneXus.Windows.GXJWin
	{
		public pnuc255_wrapper( int hnd, com.genexus.ModelContext jContext)
			: base(hnd, jContext)
		{
		}
	}
	/// <summary>
	/// Reads the tax authority service status from the parameters table GALRORIO.
	/// </summary>
	public class pnuc255 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own GxContext and loads the data stores, so IsMain
      /// is true and cleanup later closes the connections.
      /// </summary>
      public pnuc255( int hnd ,
                      com.genexus.ModelContext jContext )
         : base(hnd , jContext )
      {
         this.IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc255( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program passes in its context. IsMain is false so cleanup leaves the
      /// shared connections open. The base receives handle -1 and no model context.
      /// </summary>
      public pnuc255( IGxContext context )
         : base(-1 , (com.genexus.ModelContext)null )
      {
         this.context = context;
         IsMain = false  ;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc255( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base(hnd , jContext )
      {
         this.context = context;
         IsMain = false  ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The status starts at 0, so 0 is returned when the table has no rows and the loop never
      /// runs.
      /// </summary>
      public void execute( out short aP0_StatusDGI )
      {
         this.AV8StatusDGI = 0 ;
         initialize();
         executePrivate();
         aP0_StatusDGI=this.AV8StatusDGI;
      }

      /// <summary>
      /// Returns the status directly. The out argument of execute is written into the aP0_StatusDGI
      /// field.
      /// </summary>
      public short executeUdp( )
      {
         execute(out aP0_StatusDGI);
         return AV8StatusDGI ;
      }

      /// <summary>
      /// The queued instance is initialized on the calling thread with the caller's submit
      /// configuration, and the work runs with the current culture. This call returns without
      /// waiting for the queued run.
      /// </summary>
      public void executeSubmit( out short aP0_StatusDGI )
      {
         pnuc255 objpnuc255;
         objpnuc255 = new pnuc255();
         objpnuc255.AV8StatusDGI = 0 ;
         objpnuc255.context.SetSubmitInitialConfig(context);
         objpnuc255.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc255);
         aP0_StatusDGI=this.AV8StatusDGI;
      }

      /// <summary>
      /// Runs on the pool thread. It logs any exception with a fixed message to the event log, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc255)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00P02 */
         try
         {
            pr_default.execute(0);
            // Status 101 ends the read. The query is TOP 1, and the break leaves after the first
            // row in any case.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1537ParStatusDGI = P00P02_A1537ParStatusDGI[0];
               n1537ParStatusDGI = P00P02_n1537ParStatusDGI[0];
               A224ParCodigo = P00P02_A224ParCodigo[0];
               AV8StatusDGI = A1537ParStatusDGI;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // Any exception from opening or reading the cursor becomes status 1 for the caller
            // instead of propagating.
            AV8StatusDGI = 1;
         }
         // Runs after both the success path and the failure path.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; exitApplication is
      /// called either way.
      /// </summary>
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
      /// The one-element arrays are listed in the same order that getResults writes buf[0], buf[1]
      /// and buf[2].
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00P02_A1537ParStatusDGI = new short[1] ;
         P00P02_n1537ParStatusDGI = new bool[] {false} ;
         P00P02_A224ParCodigo = new long[1] ;
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pnuc255__default(),
            new Object[][] {
                new Object[] {
               P00P02_A1537ParStatusDGI, P00P02_n1537ParStatusDGI, P00P02_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8StatusDGI ;
      private short A1537ParStatusDGI ;
      private long A224ParCodigo ;
      private String scmdbuf ;
      private bool n1537ParStatusDGI ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00P02_A1537ParStatusDGI ;
      private bool[] P00P02_n1537ParStatusDGI ;
      private long[] P00P02_A224ParCodigo ;
      private short aP0_StatusDGI ;
   }

   public class pnuc255__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definition is built once, on the first getCursors call, and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00P02;
            prmP00P02 = new Object[] {
            } ;
            def = new CursorDef[] {
                new CursorDef("P00P02", "SELECT TOP 1 [ParStatusDGI], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P02,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills the arrays registered in initialize: buf[0] gets the status, buf[1] gets its null
      /// flag, and buf[2] gets ParCodigo.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Left empty because the statement has no parameters to bind.
      /// </summary>
      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
      }

   }

}
