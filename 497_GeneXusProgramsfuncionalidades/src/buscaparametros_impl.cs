/*
 * Looks up the stored parameter text for one functionality type. execute stores the type,
 * initialize builds the data-store provider around three one-element result buffers, and
 * executePrivate runs a single-row query and copies the parameter column into the JSON output. The
 * helper class supplies the SQL text, binds the type as the only parameter and copies each fetched
 * row into those shared buffers. When no row matches, the output stays the empty string it was set
 * to before the query. executeSubmit queues the same work on a thread-pool thread using a separate
 * instance.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades {
   public class buscaparametros : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Stand-alone constructor: it creates and loads its own context, so IsMain is true and
      /// cleanup will also close the connections.
      /// </summary>
      public buscaparametros( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context, and because
      /// IsMain is false, cleanup leaves the caller's connections open.
      /// </summary>
      public buscaparametros( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Order matters: the type must be stored and initialize must build pr_default before
      /// executePrivate runs the cursor.
      /// </summary>
      public void execute( short aP0_FuncTipo ,
                           out string aP1_JSON )
      {
         this.AV9FuncTipo = aP0_FuncTipo;
         this.AV10JSON = "" ;
         initialize();
         executePrivate();
         aP1_JSON=this.AV10JSON;
      }

      public string executeUdp( short aP0_FuncTipo )
      {
         execute(aP0_FuncTipo, out aP1_JSON);
         return AV10JSON ;
      }

      public void executeSubmit( short aP0_FuncTipo ,
                                 out string aP1_JSON )
      {
         buscaparametros objbuscaparametros;
         objbuscaparametros = new buscaparametros();
         objbuscaparametros.AV9FuncTipo = aP0_FuncTipo;
         objbuscaparametros.AV10JSON = "" ;
         objbuscaparametros.context.SetSubmitInitialConfig(context);
         objbuscaparametros.initialize();
         // The worker thread runs executePrivate on the new instance, and PropagateCulture carries
         // the current culture across to it.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objbuscaparametros);
         aP1_JSON=this.AV10JSON;
      }

      /// <summary>
      /// The exception is written to the event log and then rethrown, so a failure on the worker
      /// thread is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((buscaparametros)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01AH2 */
         pr_default.execute(0, new Object[] {AV9FuncTipo});
         // Status 101 means there are no more rows. The break means at most one row is read, which
         // matches the TOP 1 in the query.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2017FuncTipo = P01AH2_A2017FuncTipo[0];
            A2038FuncParametros = P01AH2_A2038FuncParametros[0];
            n2038FuncParametros = P01AH2_n2038FuncParametros[0];
            // Only the parameter text reaches the caller; the type and the null flag are read but
            // not returned.
            AV10JSON = A2038FuncParametros;
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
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

      public override void initialize( )
      {
         scmdbuf = "";
         // These arrays are the buffers getResults fills for cursor 0. Their order in the array
         // passed below must match buf[0], buf[1] and buf[2] there.
         P01AH2_A2017FuncTipo = new short[1] ;
         P01AH2_A2038FuncParametros = new string[] {""} ;
         P01AH2_n2038FuncParametros = new bool[] {false} ;
         A2038FuncParametros = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new buscaparametros__default(),
            new Object[][] {
                new Object[] {
               P01AH2_A2017FuncTipo, P01AH2_A2038FuncParametros, P01AH2_n2038FuncParametros
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV9FuncTipo ;
      private short A2017FuncTipo ;
      private string scmdbuf ;
      private bool n2038FuncParametros ;
      private string AV10JSON ;
      private string A2038FuncParametros ;
      private IGxDataStore dsDefault ;
      private short[] P01AH2_A2017FuncTipo ;
      private string[] P01AH2_A2038FuncParametros ;
      private bool[] P01AH2_n2038FuncParametros ;
      private string aP1_JSON ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

   public class buscaparametros__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and then shared
      /// by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01AH2;
            prmP01AH2 = new Object[] {
            new Object[] {"@AV9FuncTipo",SqlDbType.SmallInt,3,0}
            };
            // The NOLOCK hint reads without taking shared locks, so rows from transactions that
            // have not committed yet can be returned.
            def= new CursorDef[] {
                new CursorDef("P01AH2", "SELECT TOP 1 [FuncTipo], [FuncParametros] FROM [Funcionalidades] WITH (NOLOCK) WHERE [FuncTipo] = @AV9FuncTipo ORDER BY [FuncTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AH2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the type and column 2 is the parameter text. wasNull(2) records
               // whether that text was SQL NULL.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is AV9FuncTipo as passed by executePrivate, and it fills
                  // @AV9FuncTipo.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
