/*
 * Computes the current date and time for the application's configured time zone offset. The offset
 * is first read from a Redis string whose key comes from pred003 for "FusoHorario". If that gives
 * nothing, the first parameter row ordered by code is read from the database and, when Redis is
 * connected, written back to Redis with an expiry. An offset that adds nothing over the context's
 * own time zone is cleared, and the rest goes to pnuc196, whose result with milliseconds zeroed is
 * the output. Each entry point calls initialize before executePrivate, because initialize creates
 * the Redis wrappers and the cursor provider.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc453 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public pnuc453( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction reuses the caller's context; IsMain false leaves closing the
      /// connections to the caller.
      /// </summary>
      public pnuc453( IGxContext context )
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
         this.AV13Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV13Now;
      }

      /// <summary>
      /// Function-style wrapper: the out value goes into a private field and the same time is
      /// returned.
      /// </summary>
      public DateTime executeUdp( )
      {
         this.execute(out aP0_Now);
         return AV13Now ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh, initialized instance that takes its
      /// submit configuration from this context. The out value is read from this instance, not from
      /// the queued one.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         pnuc453 stateInfo = new pnuc453();
         stateInfo.AV13Now = DateTime.MinValue ;
         stateInfo.context.SetSubmitInitialConfig(context);
         stateInfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), stateInfo);
         aP0_Now = this.AV13Now;
      }

      /// <summary>
      /// Background entry point: any exception is written to the event log under a fixed label and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc453)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV14FusoHorarioStr = "" ;
         AV12ParFusoHorario = "" ;
         // Redis step: exceptions are swallowed, so an unreachable cache only leaves the offset
         // empty and the database step below takes over.
         try
         {
            GXt_char1 = AV8ChaveRedisStr;
            new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            AV9isRedisAtivo = GxRedis.connect() ;
            if ( AV9isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               AV14FusoHorarioStr = GxRedisString.get();
               // A value made only of spaces counts as missing, because it is right-trimmed before
               // the emptiness check.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
               {
                  AV12ParFusoHorario = AV14FusoHorarioStr;
               }
            }
         }
         catch ( Exception e )
         {
         }
         try
         {
            // The database fallback runs only when Redis gave no non-blank value.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               /* Using cursor P012E2 */
               pr_default.execute(0);
               // Status 101 means no more rows; the loop takes at most the single row of the TOP 1
               // query, and an empty table leaves the offset empty.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A552ParFusoHorario = P012E2_A552ParFusoHorario[0] ;
                  n552ParFusoHorario = P012E2_n552ParFusoHorario[0] ;
                  A224ParCodigo = P012E2_A224ParCodigo[0] ;
                  AV12ParFusoHorario = A552ParFusoHorario;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // The cache is written only when the connection succeeded, in which case
               // GxRedisString was already bound to the key above; 43200 seconds is a 12-hour
               // expiry.
               if ( AV9isRedisAtivo )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                  {
                     GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
                  }
                  else
                  {
                     // With no database value, the context's own time zone is cached instead. On
                     // later calls that cached value is found in Redis and then cleared by the
                     // comparison below, because it equals the context zone.
                     GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
                  }
               }
            }
         }
         catch ( Exception e )
         {
         }
         finally
         {
            // The Redis connection is closed whether or not either step threw.
            GxRedis.close();
         }
         // Keeps the offset only if it differs from the context zone and is not the pair "00:00"
         // against "+00:00". For example, "-03:00" with context "-03:00" is cleared, "00:00" with
         // "+00:00" is cleared, and "-03:00" with "+00:00" is kept. In the cleared cases pnuc196
         // receives an empty string.
         if ( ! ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) != 0 ) && ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") != 0 || StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") != 0 ) ) )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         new pnuc196(context ).execute( AV12ParFusoHorario, out  GXt_dtime2) ;
         // Milliseconds are zeroed, so the returned value has whole-second precision.
         AV13Now = DateTimeUtil.ResetMilliseconds( GXt_dtime2);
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
         AV14FusoHorarioStr = "" ;
         AV12ParFusoHorario = "" ;
         AV8ChaveRedisStr = "" ;
         GXt_char1 = "" ;
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         scmdbuf = "" ;
         // One-element arrays serve as the row buffer: the provider hands them to getResults,
         // which writes the fetched columns into element 0.
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "" ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
         pr_default = new DataStoreProvider(context, new pnuc453__default(),
            new Object[][] {
                new Object[] {
               P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long A224ParCodigo ;
      private String scmdbuf ;
      private DateTime AV13Now ;
      private DateTime GXt_dtime2 ;
      private bool AV9isRedisAtivo ;
      private bool n552ParFusoHorario ;
      private String AV14FusoHorarioStr ;
      private String AV12ParFusoHorario ;
      private String AV8ChaveRedisStr ;
      private String GXt_char1 ;
      private String A552ParFusoHorario ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
      private IDataStoreProvider pr_default ;
      private String[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      private DateTime aP0_Now ;
      private IGxDataStore dsDefault ;
   }

   public class pnuc453__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the single forward-only cursor; cursorDefinitions fills the shared definition
      /// table on first use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP012E2;
            prmP012E2 = new Object[] {
            } ;
            // Reads the first parameter row by ParCodigo without taking locks. The query has no
            // parameters, which is why setParameters is empty.
            def= new CursorDef[] {
                new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the offset text with its null flag and column 2 is the row code; each
               // is written to element 0 of the matching buffer.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
