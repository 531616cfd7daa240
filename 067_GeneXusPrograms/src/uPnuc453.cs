/*
 * Returns the current date and time adjusted to a configured time-zone setting. The setting is
 * looked up first in Redis, under a key supplied by pred003. If that gives nothing, it comes from
 * the first GALRORIO row by ParCodigo. The value found, or the server's own zone when there is
 * none, is written back to Redis for 43200 seconds (12 hours). A setting equal to the server's
 * zone is cleared before pnuc196 turns it into the returned time.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pnuc453 : GXProcedure
   {
      /// <summary>
      /// For standalone use, creates its own context and data stores. IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc453( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc453( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the output to DateTime.MinValue, runs the lookup and copies the computed time out.
      /// </summary>
      public void execute( out DateTime aP0_Now )
      {
         this.AV13Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV13Now;
      }

      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV13Now ;
      }

      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV13Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV13Now;
      }

      protected override void ExecutePrivate( )
      {
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         try
         {
            // Redis failures are swallowed here, so an unavailable cache only leads on to the
            // table lookup.
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               // AV9isRedisAtivo also decides later whether the table value is written back to the
               // cache.
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // A blank cached value counts as a miss and leaves AV12ParFusoHorario empty, so
                  // the table is read.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception )
            {
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // Status 101 ends the loop, and the break after the first row limits it to one
                  // row, as the TOP 1 query also does.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
                     A224ParCodigo = P012E2_A224ParCodigo[0];
                     AV12ParFusoHorario = A552ParFusoHorario;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(0);
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        // Caches the table value for 43200 seconds, so later calls within 12 hours
                        // skip the table.
                        GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
                     }
                     else
                     {
                        // With no value in the table, the server's own zone is cached. On the next
                        // call that value comes back from Redis and is cleared by the check below,
                        // giving the same empty setting.
                        GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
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
            // Runs even when the lookups throw, so Redis is closed on every path.
            GxRedis.close();
         }
         // && binds tighter than ||, so the setting is cleared when it equals the server zone, or
         // when it is "00:00" while the server zone is "+00:00". Example: a setting of "-03:00" on
         // a "-03:00" server becomes empty.
         if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         // pnuc196 receives the possibly empty setting and produces the returned time.
         new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
         AV13Now = GXt_dtime2;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the fields and sets up the data provider. Its buffer arrays are filled by
      /// pnuc453__default.getResults in the order listed.
      /// </summary>
      public override void initialize( )
      {
         AV13Now = (DateTime)(DateTime.MinValue);
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new pnuc453__default(),
            new Object[][] {
                new Object[] {
               P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
               }
            }
         );
      }

      private long A224ParCodigo ;
      private string GXt_char1 ;
      private DateTime AV13Now ;
      private DateTime GXt_dtime2 ;
      private bool AV9isRedisAtivo ;
      private bool n552ParFusoHorario ;
      private string AV14FusoHorarioStr ;
      private string AV12ParFusoHorario ;
      private string AV8ChaveRedisStr ;
      private string A552ParFusoHorario ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
      private IDataStoreProvider pr_default ;
      private string[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      private DateTime aP0_Now ;
   }

   /// <summary>
   /// Holds the cursor definition and row mapping for the one query of pnuc453.
   /// </summary>
   public class pnuc453__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP012E2;
          prmP012E2 = new Object[] {
          };
          // The query takes no parameters. It returns the ParFusoHorario of the row with the
          // lowest ParCodigo, or no row on an empty table.
          def= new CursorDef[] {
              new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Slot order is the setting, its null flag, then ParCodigo, matching the arrays
             // handed to DataStoreProvider in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
