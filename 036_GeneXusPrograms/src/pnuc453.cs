/*
 * Produces the current date and time, adjusted by a configured time-zone text, with milliseconds
 * cleared. The zone is read first from Redis under a key name supplied by pred003. When that value
 * is blank or Redis fails, it is read from the first GALRORIO row and written back to Redis with a
 * 43200-second expiry. A zone equal to the context's own zone is blanked before pnuc196 turns it
 * into the returned DateTime. The nested pnuc453__default class supplies the one query and maps
 * its columns into the buffers the procedure reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc453 : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates its own context and loads its data stores. The context
      /// constructor below reuses the caller's and leaves IsMain false, so cleanup only closes
      /// connections this instance opened.
      /// </summary>
      public pnuc453( )
      {
         context = new GxContext( ) ;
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

      public void execute( out DateTime aP0_Now )
      {
         this.AV13Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV13Now;
      }

      public DateTime executeUdp( )
      {
         execute( out aP0_Now);
         return AV13Now ;
      }

      /// <summary>
      /// Background variant: a fresh instance runs on the thread pool, and the out value comes from
      /// this instance, which is still DateTime.MinValue at that point.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         pnuc453 objpnuc453;
         objpnuc453 = new pnuc453();
         objpnuc453.AV13Now = DateTime.MinValue ;
         objpnuc453.context.SetSubmitInitialConfig(context);
         objpnuc453.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc453);
         aP0_Now=this.AV13Now;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc453)stateInfo).executePrivate();
         }
         catch ( Exception gxContextException )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", gxContextException);
            throw gxContextException;
         }
      }

      void executePrivate( )
      {
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         try
         {
            try
            {
               // pred003 supplies the Redis key name for "FusoHorario"; pnuc454 obtains its key
               // the same way, so the two procedures address the same cache entry.
               GXt_char1 = AV8ChaveRedisStr;
               new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               // Every Redis step is inside an empty catch, so an unreachable server or a failed
               // read silently falls through to the table lookup below.
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch
            {
            }
            // Runs on a cache miss, a blank cached value, or a Redis failure; table errors are
            // also swallowed, leaving the zone empty.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // The loop stops once the status reaches 101, and the break keeps only the first
                  // row. With no row in GALRORIO the zone stays empty.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
                     A224ParCodigo = P012E2_A224ParCodigo[0];
                     AV12ParFusoHorario = A552ParFusoHorario;
                     break;
                  }
                  pr_default.close(0);
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        // Caches the table value for 43200 seconds, so later calls within that
                        // window skip the query unless pnuc454 deletes the key first.
                        GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
                     }
                     else
                     {
                        // When the table has no zone, an empty value is cached instead. A blank
                        // cached value counts as a miss, so later calls read the table again.
                        GxRedisString.setexpireseconds("", 43200);
                     }
                  }
               }
               catch
               {
               }
            }
         }
         finally
         {
            // Closes the Redis connection whether the lookups succeeded, failed or were never
            // attempted.
            GxRedis.close();
         }
         // A zone equal to the context's own zone, or "00:00" while the context reports "+00:00",
         // is cleared, so pnuc196 receives an empty zone in both cases.
         if ( ( StringUtil.StrCmp(AV12ParFusoHorario, ((SdtGxDateTime)(new SdtGxDateTime(context))).gxTpr_Timezone) == 0 ) || ( ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(((SdtGxDateTime)(new SdtGxDateTime(context))).gxTpr_Timezone, "+00:00") == 0 ) ) )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
         // The DateTime from pnuc196 has its milliseconds reset before it becomes the out value.
         AV13Now = DateTimeUtil.ResetMilliseconds( GXt_dtime2) ;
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
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         scmdbuf = "";
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc453__default(),
            new Object[][] {
                new Object[] {
               P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      private string A552ParFusoHorario ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private DateTime AV13Now ;
      private DateTime GXt_dtime2 ;
      private long A224ParCodigo ;
      private bool AV9isRedisAtivo ;
      private bool n552ParFusoHorario ;
      private string AV14FusoHorarioStr ;
      private string AV12ParFusoHorario ;
      private string AV8ChaveRedisStr ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      private DateTime aP0_Now ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

   /// <summary>
   /// Data-access helper for pnuc453: declares one parameterless query and copies each fetched row
   /// into the buffers registered in initialize.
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
         // The static definition array is built on first use and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP012E2;
            prmP012E2 = new Object[] {
            } ;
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
               // Column 1 goes to the zone buffer and its null flag goes to the second buffer;
               // column 2, the row code, goes to the third. This order must match the buffer array
               // passed to DataStoreProvider.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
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
