/*
 * Fetches a Redis key name from pred003 for "FusoHorario", then deletes that string key if a Redis
 * connection succeeds. The Redis connection is closed in a finally block, so it is released even
 * when the lookup or delete throws; in that case cleanup is skipped and the exception propagates.
 */
using System.Runtime;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Procedure;

namespace GeneXus.Programs {

public class pnuc454 : GXProcedure {
    public pnuc454()
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores(context);
       IsMain = true ;
       context.SetDefaultTheme("Blank", false);
    }

    public pnuc454( IGxContext context )
    {
       this.context = context;
       IsMain = false ;
    }

    public void execute( )
    {
       initialize();
       ExecutePrivate();
    }

    public void executeSubmit( )
    {
       SubmitImpl();
    }

    protected override void ExecutePrivate( )
    {
       try
       {
          GXt_char1 = AV8ChaveRedisStr;
          new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
          AV8ChaveRedisStr = GXt_char1;
          // When connect returns false, the delete is skipped, and the finally block below still
          // calls close.
          AV11isRedisAtivo = GxRedis.connect();
          if ( AV11isRedisAtivo )
          {
             GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
             GxRedisString.delete();
          }
       }
       finally
       {
          GxRedis.close();
       }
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
    /// Creates the Redis client objects; execute must call this before ExecutePrivate, which uses
    /// them without null checks.
    /// </summary>
    public override void initialize( )
    {
       AV8ChaveRedisStr = "";
       GXt_char1 = "";
       GxRedis = new SdtGxRedis(context);
       GxRedisString = new SdtGxRedisString(context);
    }

    private String GXt_char1 ;
    private bool AV11isRedisAtivo ;
    private String AV8ChaveRedisStr ;
    private SdtGxRedis GxRedis ;
    private SdtGxRedisString GxRedisString ;
 }

}
