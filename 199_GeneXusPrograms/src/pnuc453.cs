/*
 * Returns the current date-time that pnuc196 computes for a time-zone string. The zone is looked
 * up first in Redis, under a key name that pred003 returns for "FusoHorario", and then in the
 * first GALRORIO row, whose value is cached in Redis for later calls. When the zone matches the
 * runtime's own zone it is cleared before pnuc196 runs. The pnuc453__default helper defines the
 * single query and copies its row into the buffers registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc453 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes its connections.
      /// </summary>
      public pnuc453( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc453( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts at DateTime.MinValue and is replaced at the end of executePrivate.
      /// </summary>
      public void execute( out DateTime aP0_Now )
      {
         this.AV13Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV13Now;
      }

      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV13Now ;
      }

      /// <summary>
      /// Runs the lookup on a new initialized instance through Submit.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         pnuc453 objpnuc453;
         objpnuc453 = new pnuc453();
         objpnuc453.AV13Now = DateTime.MinValue ;
         objpnuc453.context.SetSubmitInitialConfig(context);
         objpnuc453.initialize();
         Submit( executePrivateCatch,objpnuc453);
         aP0_Now=this.AV13Now;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc453)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Both zone strings are cleared on each run, so a value from an earlier call is never
         // reused.
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         // The outer finally closes the Redis connection whether the lookups succeed, fail or are
         // skipped.
         try
         {
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // A blank cached value counts as a miss, leaving the zone empty so the database
                  // path runs.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception )
            {
            }
            // The database is read only when Redis gave nothing, so a Redis hit skips both the
            // query and the cache write.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // The query returns at most one row (TOP 1 ordered by ParCodigo), and the loop
                  // exits after reading it.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
                     A224ParCodigo = P012E2_A224ParCodigo[0];
                     AV12ParFusoHorario = A552ParFusoHorario;
                     if (true) break;
                  }
                  pr_default.close(0);
                  // The cache is written only when Redis connected. A blank table value makes it
                  // store the runtime's own time zone instead, and either value expires after
                  // 43200 seconds, that is 12 hours. On this call AV12ParFusoHorario stays blank
                  // in the second case.
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        GxRedisString.setexpireseconds( AV12ParFusoHorario, 43200);
                     }
                     else
                     {
                        GxRedisString.setexpireseconds( new SdtGxDateTime(context).gxTpr_Timezone, 43200);
                     }
                  }
               }
               catch ( Exception )
               {
               }
            }
         }
         finally
         {
            GxRedis.close();
         }
         // Since && binds tighter than ||, the zone is cleared when it equals the runtime zone, or
         // when it is "00:00" while the runtime zone is "+00:00". For example, a stored "-03:00"
         // with a runtime zone of "-03:00" becomes "", so pnuc196 receives an empty zone.
         if ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 || StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 && StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
         // Milliseconds are dropped, so two calls within the same second return equal values.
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

      /// <summary>
      /// Creates the Redis client and string helpers and registers the result buffers with the
      /// provider; the buffer order must match getResults.
      /// </summary>
      public override void initialize( )
      {
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         GxRedis = new SdtGxRedis( context ) ;
         GxRedisString = new SdtGxRedisString( context ) ;
         scmdbuf = "";
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         this.pr_default = new DataStoreProvider(context, new pnuc453__default(),
            new Object[][] {
                new Object[] {
               P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A224ParCodigo ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private DateTime AV13Now ;
      private DateTime GXt_dtime2 ;
      private bool AV9isRedisAtivo ;
      private bool n552ParFusoHorario ;
      private string AV14FusoHorarioStr ;
      private string AV12ParFusoHorario ;
      private string AV8ChaveRedisStr ;
      private string A552ParFusoHorario ;
      private SdtGxRedis GxRedis ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      private DateTime aP0_Now ;
      private SdtGxRedisString GxRedisString ;
   }

   /// <summary>
   /// Single-cursor helper: the query has no parameters, so setParameters binds nothing.
   /// </summary>
   public class pnuc453__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP012E2;
         prmP012E2 = new Object[] {
         };
         // The TOP 1 query always gives the row with the lowest ParCodigo.
         def= new CursorDef[] {
             new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2,1, GxCacheFrequency.OFF,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is read together with its null flag; a null time zone leaves the string
            // empty, as initialized.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((long[]) buf[2])[0] = rslt.getLong(2);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

}

}
