/*
               File: message_pkg.PNUC453
        Description: PNUC453
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Produces the current date-time shifted by an offset string. The offset is read first from
   /// Redis, then from the GALRORIO row with the lowest ParCodigo, and pnuc196 performs the final
   /// conversion. A database value is written back to Redis.
   /// </summary>
   public class pnuc453 : GXProcedure
   {
      public pnuc453( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc453( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The value passed to the out parameter is whatever pnuc196 returned to ExecutePrivate.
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

      /// <summary>
      /// Both strings start empty, so any failed lookup leaves the offset blank rather than holding
      /// an earlier value.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         try
         {
            // Any exception in this Redis read is swallowed by the inner catch, which leaves
            // AV12ParFusoHorario empty so the database path below runs.
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               // The Redis key comes from pred003, the same derivation pnuc454 uses, so both
               // address one entry.
               new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               // connect reports whether Redis is reachable; when it is false, the read is skipped
               // and the database is tried instead.
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // Only a value that is not blank after trailing spaces are trimmed counts as a
                  // hit; a blank value is treated as a miss.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception )
            {
            }
            // Reached after a Redis miss, when Redis is unreachable, or after a Redis error.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               // Failures in the query or in the cache write are swallowed; the offset then keeps
               // whatever value was read, possibly empty.
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // The SQL already limits the result to TOP 1, and the break stops after the
                  // first row.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0] ;
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0] ;
                     A224ParCodigo = P012E2_A224ParCodigo[0] ;
                     AV12ParFusoHorario = A552ParFusoHorario;
                     /* Exiting from a For First loop. */
                     break;
                  }
                  pr_default.close(0);
                  // Writes back only if the earlier connect succeeded, using the GxRedisString
                  // handle obtained there.
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        // The database value is cached for 43200 seconds, which is 12 hours.
                        GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
                     }
                     else
                     {
                        // When the database also yields nothing, the context time zone is cached
                        // instead; for this call, AV12ParFusoHorario stays empty.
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
            // close runs on every path, including when connect failed or threw.
            GxRedis.close();
         }
         // An offset equal to the context time zone, or "00:00" when the context zone is "+00:00",
         // is cleared. Example: a stored "-03:00" with a context zone of "-03:00" is passed to
         // pnuc196 as "".
         if ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 && StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         // pnuc196 receives the offset, possibly empty, and supplies the date-time returned to
         // callers.
         new GeneXus.Programs.pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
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
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_char1 = "";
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
      private DateTime aP0_Now ;
      private IDataStoreProvider pr_default ;
      private string[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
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
           Object[] prmP012E2 ;
           prmP012E2 = new Object[] {
           } ;
           // A NOLOCK read with no parameters; ordering by ParCodigo with TOP 1 selects the row
           // with the lowest code.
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
              // Column 1 gives the value and its null flag; column 2 gives the code.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((long[]) buf[2])[0] = rslt.getLong(2);
                 break;
        }
     }

  }

}
