/*
 * Reads the time-zone setting from GALRORIO and delegates the time arithmetic to pnuc196.
 * executePrivate fetches ParFusoHorario with cursor P00GZ2, which is declared in pnuc140__default.
 * It treats an empty table or any exception during the read as an empty setting, then passes that
 * text to pnuc196 on this same context and returns pnuc196's date-time. initialize must run before
 * executePrivate, because it creates the data-store provider and the one-element arrays that the
 * cursor fills.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc140_wrapper : GXJWin
	{
      public pnuc140_wrapper( int hnd ,
                              ModelContext jContext ) : base(hnd ,jContext)
      {
      }
	}

	/// <summary>
	/// Gives the current time for the time-zone offset stored in the first GALRORIO row.
	/// </summary>
	public class pnuc140 : GXWinProcedure
	{
      override public int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      override public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      override public void initialize( )
      {
         AV9FusoHorario = "";
         scmdbuf = "";
         // Each cursor column gets a one-element array. pnuc140__default.getResults writes the
         // fetched value into slot 0 of the buffer at the matching index, so the order in the
         // provider registration below must match the order used there.
         P00GZ2_A552ParFusoHorario = new string[] {""} ;
         P00GZ2_n552ParFusoHorario = new bool[] {false} ;
         P00GZ2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // pr_default exists only after initialize has run, so executePrivate depends on
         // initialize having been called first, as execute and executeSubmit do.
         pr_default = new DataStoreProvider(context, new pnuc140__default(),
            new Object[][] {
                new Object[] {
               P00GZ2_A552ParFusoHorario, P00GZ2_n552ParFusoHorario, P00GZ2_A224ParCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Constructors that create their own context set IsMain, so cleanup closes the connections.
      /// Those that take a context share the caller's connections and leave them open.
      /// </summary>
      public pnuc140( int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc140( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc140( IGxContext context ) : base(-1 ,null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc140( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV8Now ;
      }

      /// <summary>
      /// Builds and initializes a new pnuc140 with a context that copies its initial settings from
      /// this one, then queues it on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         pnuc140 objpnuc140;
         objpnuc140 = new pnuc140();
         objpnuc140.AV8Now = DateTime.MinValue ;
         objpnuc140.context.SetSubmitInitialConfig(context);
         objpnuc140.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc140);
         aP0_Now=this.AV8Now;
      }

      /// <summary>
      /// Executes on a thread-pool thread. Failures are logged to the event log and thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc140)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The setting is cleared first, so an empty table, where the loop body never runs, yields
         // an empty setting.
         AV9FusoHorario = "";
         try
         {
            /* Using cursor P00GZ2 */
            pr_default.execute(0);
            // The unconditional break makes this a read of at most one row, namely the row with
            // the smallest ParCodigo.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A552ParFusoHorario = P00GZ2_A552ParFusoHorario[0] ;
               n552ParFusoHorario = P00GZ2_n552ParFusoHorario[0] ;
               A224ParCodigo = P00GZ2_A224ParCodigo[0] ;
               AV9FusoHorario = A552ParFusoHorario;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         catch ( Exception )
         {
            // A database error is swallowed and treated like a missing setting. pnuc196 then
            // returns local time instead of an offset from UTC.
            AV9FusoHorario = "";
         }
         GXt_dtime1 = AV8Now;
         // pnuc196 receives this procedure's context through its context-taking constructor, so it
         // runs with IsMain false. Its cleanup therefore leaves the shared connections open.
         new pnuc196(context, remoteHandle, jContext ).execute(  AV9FusoHorario, out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
         cleanup();
      }

      private long A224ParCodigo ;
      private string scmdbuf ;
      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private bool n552ParFusoHorario ;
      private string AV9FusoHorario ;
      private string A552ParFusoHorario ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00GZ2_A552ParFusoHorario ;
      private bool[] P00GZ2_n552ParFusoHorario ;
      private long[] P00GZ2_A224ParCodigo ;
      private DateTime aP0_Now ;
	}

	/// <summary>
	/// Declares the single read-only cursor used by pnuc140: its SQL text, its empty parameter list
	/// and how each result column is copied into the buffers registered in pnuc140.initialize.
	/// </summary>
	public class pnuc140__default : DataStoreHelperBase, IDataStoreHelper
	{
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GZ2;
            prmP00GZ2 = new Object[] {
            } ;
            // TOP 1 with ORDER BY ParCodigo selects the row with the smallest code. NOLOCK lets
            // SQL Server read without waiting on locks held by other transactions.
            def= new CursorDef[] {
                new CursorDef("P00GZ2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 supplies the time-zone text and its null flag, and column 2 supplies the
               // code. They are stored in buffer slots 0, 1 and 2, in the order that initialize
               // registered them.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Empty because the query takes no parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public pnuc140__default( ) : base()
      {
      }
	}

}
