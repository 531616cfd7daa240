/*
 * Returns the current date and time adjusted by a configured time-zone offset. It first gets a
 * Redis key name from pred003 and tries to read the offset from Redis. If that value is blank or
 * Redis fails, it reads the first row of GALRORIO and writes the result back to Redis for 12
 * hours. Next it discards the offset when it matches the server's time zone or is a zero offset on
 * a zero-offset server. The remaining value goes to pnuc196, and the returned time has its
 * milliseconds reset.
 */
using System;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Db.Handlers;
using System.Threading;
using GeneXus.Mime;
using GeneXus.XML;
using Artech.Security;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Management;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc453 : GXProcedure
   {
      public pnuc453( )
      {
         context = new GxContext( ); 

         DataStoreUtil.LoadDataStores( context);
         // The default data store is taken from whichever context this object uses, whether its
         // own or the caller's.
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
      /// The out value is MinValue until executePrivate assigns the time from pnuc196.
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
         execute( out aP0_Now);
         return AV13Now ;
      }

      /// <summary>
      /// The time is computed on a queued separate instance, with the culture propagated and the
      /// submit settings copied.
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

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc453)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV14FusoHorarioStr = "";
         AV12ParFusoHorario = "";
         // The outer finally closes Redis on every path, including after a failed connect or a
         // swallowed exception.
         try
         {
            // Failures in the key lookup or in Redis are swallowed here, so control falls through
            // to the database read below.
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               // The connect result is kept in AV9isRedisAtivo because it also decides later
               // whether the database value is cached.
               AV9isRedisAtivo = GxRedis.connect() ;
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // A blank cached value is ignored, which leaves AV12ParFusoHorario empty and
                  // forces the database read.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception e )
            {
            }
            // The database is read when Redis is down, the key has no value, or an exception
            // occurred above.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // Status 101 means no more rows. The query is TOP 1, so the loop body runs at
                  // most once, and if the table is empty the offset stays empty.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
                     A224ParCodigo = P012E2_A224ParCodigo[0];
                     AV12ParFusoHorario = A552ParFusoHorario;
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // The write-back happens only if the Redis connect succeeded earlier.
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        // 60*720 is 43200 seconds, so the cached value expires after 12 hours.
                        GxRedisString.setexpireseconds( AV12ParFusoHorario, (int)(60*720));
                     }
                     else
                     {
                        // When the table gives no offset, the server's time zone is cached
                        // instead. The next call then finds a non-blank value in Redis and skips
                        // the database, and the check below clears that value because it equals
                        // the server time zone.
                        GxRedisString.setexpireseconds( new SdtGxDateTime(context).gxTpr_Timezone, (int)(60*720));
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
            GxRedis.close();
         }
         // The offset is kept only when it differs from the server's time zone and is not the pair
         // "00:00" on a "+00:00" server. For example, "-03:00" on "+00:00" is kept, "00:00" on
         // "+00:00" is cleared, and a value equal to the server zone is cleared.
         if ( ! ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) != 0 ) && ( ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") != 0 ) || ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") != 0 ) ) ) )
         {
            AV12ParFusoHorario = "";
         }
         GXt_dtime2 = AV13Now;
         // pnuc196 receives either the kept offset or an empty string.
         new pnuc196(context).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
         // Zeroing the milliseconds leaves the returned time in whole seconds.
         AV13Now = DateTimeUtil.ResetMilliseconds(GXt_dtime2);
         this.cleanup();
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
      /// New Redis objects and cursor buffers are created on each initialize, so nothing carries
      /// over between calls on this object.
      /// </summary>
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

      public override void initialize_properties( )
      {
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
   /// Holds the single GALRORIO cursor used by pnuc453. Its number 0 matches the only buffer group
   /// in pnuc453.initialize.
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

      /// <summary>
      /// The definitions are static, shared by all instances, and built only when def is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP012E2;
            prmP012E2 = new Object[] {
            };
            // TOP 1 ordered by ParCodigo selects the row with the lowest code.
            def = new CursorDef[] {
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
               // The null flag for ParFusoHorario is read from the same column as the value and
               // stored in the second buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// The only cursor takes no parameters, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
