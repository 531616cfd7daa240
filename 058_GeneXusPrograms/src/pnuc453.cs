/*
 * Returns the current date-time adjusted to a configured time zone. The zone is first read from a
 * Redis key whose name comes from pred003 with "FusoHorario". If that gives nothing, it is read
 * from the first GALRORIO row and written back to Redis for 12 hours. A zone equal to the
 * context's own zone is cleared before pnuc196 produces the time. initialize must run before
 * ExecutePrivate, because it creates the Redis objects and the cursor provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc453 : GXProcedure
   {
      /// <summary>
      /// Entry-point form: it creates and owns its context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public pnuc453( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: the caller's context is shared and its connections stay
      /// open after cleanup.
      /// </summary>
      public pnuc453( IGxContext context )
      {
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

      /// <summary>
      /// A private field serves as the out target, and the result is then read from AV13Now.
      /// </summary>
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
         AV14FusoHorarioStr = "" ;
         AV12ParFusoHorario = "" ;
         try
         {
            // Any failure while reading Redis is swallowed. AV12ParFusoHorario stays empty, so the
            // database fallback below still runs.
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               new pred003(context ).execute( "FusoHorario", out GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // RTrim makes a value of only spaces count as missing.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception e )
            {
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // The break means the body runs at most once. With no row the zone stays empty.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0] ;
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0] ;
                     A224ParCodigo = P012E2_A224ParCodigo[0] ;
                     AV12ParFusoHorario = A552ParFusoHorario ;
                     if (true) break;
                  }
                  pr_default.close(0);
                  // Redis is written only after a database read. If the table gives no zone, the
                  // context's own zone is cached instead, so the next call finds a value. 43200
                  // seconds is 12 hours.
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
                     }
                     else
                     {
                        GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
                     }
                  }
               }
               catch ( Exception e )
               {
               }
            }
         }
         finally
         {
            // Runs even when connect failed or an exception escaped the inner blocks.
            GxRedis.close();
         }
         // && binds tighter than ||, so the zone is cleared when it equals the context's zone, or
         // when it is "00:00" while the context's zone is "+00:00". Example: zone "-03:00" with
         // context zone "-03:00" becomes "", and pnuc196 gets "".
         if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
         {
            AV12ParFusoHorario = "" ;
         }
         GXt_dtime2 = AV13Now;
         new pnuc196(context ).execute( AV12ParFusoHorario, out GXt_dtime2) ;
         AV13Now = GXt_dtime2;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only for the entry-point instance. ExitApp is
      /// called in both cases.
      /// </summary>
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
         AV13Now = DateTime.MinValue;
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         GxRedis = new SdtGxRedis( context) ;
         GxRedisString = new SdtGxRedisString( context) ;
         A552ParFusoHorario = "";
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // The buffers are registered in the order getResults fills them: zone text, its null
         // flag, then ParCodigo.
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
      private IDataStoreProvider pr_default ;
      private string[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
      private DateTime aP0_Now ;
   }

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
            } ;
            // Has no parameters. It returns only the row with the lowest ParCodigo, read WITH
            // (NOLOCK).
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
               // buf[1] receives the null flag of column 1. ExecutePrivate copies that flag but
               // uses the zone string as read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }
   }

}
