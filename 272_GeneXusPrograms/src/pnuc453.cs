/*
 * Produces the current date-time adjusted by a configured time-zone offset string. The offset is
 * first read from Redis under the key that pred003 returns for "FusoHorario". If Redis gives
 * nothing, the offset comes from the first PARAMETROS row by ParCodigo, and that value is written
 * back to Redis with a 43200-second expiry; when the row is empty, the server's own zone is
 * written instead. An offset equal to the server zone is then blanked before being passed to
 * pnuc196, whose output is returned. Redis and database exceptions are swallowed, so the lookup
 * falls through rather than throwing.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   public class pnuc453 : GXProcedure
   {
      public pnuc453( )
      {
         // Standalone instance: it builds its own context, so IsMain is true and cleanup closes
         // the connections at the end.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc453( IGxContext context )
      {
         // Nested call: it shares the caller's context, and IsMain false leaves the connections
         // open for the caller.
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out DateTime aP0_Now )
      {
         this.AV13Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV13Now;
      }

      public DateTime executeUdp( )
      {
         // The out argument only lands in the aP0_Now field; the value actually returned is
         // AV13Now.
         execute( out aP0_Now);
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
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               // The result of connect gates both the Redis read and the later write-back. When it
               // is false, neither happens and only the database is read.
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string( AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // A blank or whitespace-only cached value counts as a miss, so
                  // AV12ParFusoHorario stays empty and the database branch runs.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception )
            {
            }
            // Runs when Redis was off, when the key held nothing, or when the Redis read threw.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // A For First read: only the first row in ParCodigo order is taken before the
                  // break. With no rows, the loop does not run and the offset stays empty.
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
                  // The write-back keeps the key filled for 12 hours (43200 s). An empty database
                  // value caches the server zone instead, which the comparison below then blanks
                  // again.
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
            // Runs on every path, including when connect returned false or an exception was
            // swallowed above.
            GxRedis.close();
         }
         // Because && binds tighter than ||, this reads: offset equals the server zone, or (offset
         // is "00:00" and the server zone is "+00:00"). Example: server "-03:00" with offset
         // "-03:00" gives "". Offset "00:00" on a "+00:00" server also gives "". Offset "-03:00"
         // on a "+00:00" server is kept.
         if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         // pnuc196 receives the offset, which may be blank, and its out value becomes the
         // procedure's result.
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

      public override void initialize( )
      {
         AV13Now = (DateTime)(DateTime.MinValue);
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         // These Redis objects are reused by ExecutePrivate; the string handle is tied to a key
         // only when gxMth_string is called there.
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         // One-slot buffers that pnuc453__default.getResults fills per fetched row. Their order
         // must match the buf indexes used there.
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         /* Using cursor P012E2 */
         pr_default = new DataStoreProvider(context, new pnuc453__default(),
            new Object[][] {
                new Object[] {
               P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
               }
            }
         );
      }

      private bool AV9isRedisAtivo ;
      private bool n552ParFusoHorario ;
      private string GXt_char1 ;
      private string AV14FusoHorarioStr ;
      private string AV12ParFusoHorario ;
      private string AV8ChaveRedisStr ;
      private string A552ParFusoHorario ;
      private DateTime AV13Now ;
      private DateTime GXt_dtime2 ;
      private long A224ParCodigo ;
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
   /// Cursor definition and result mapping for the single read that pnuc453 makes against the
   /// Default data store.
   /// </summary>
   public class pnuc453__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP012E2;
            prmP012E2 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P012E2", "SELECT [ParFusoHorario], [ParCodigo] FROM [PARAMETROS] WITH (NOLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2, "P012E2",true, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the offset buffer together with its null flag, and column 2 to
               // the code buffer; index 0 is the only slot.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }
   }

}
