/*
 * Builds a JSON status report on a Redis server and writes it to the HTTP response, but only for a
 * caller whose global variables report user type "A". webExecute or execute calls initialize, then
 * executePrivate, which fills the shared AV9SDTInfoRedis object from GxRedis: connection settings,
 * server, memory and persistence fields, one entry per keyspace line and one per connected client.
 * The connection is closed in a finally block. S111 then serializes the object, writes it and sets
 * returnInSub, which tells the caller to run cleanup and stop.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Data;
   using System.Drawing.Printing;
   using System.Resources;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Procedure;
   using GeneXus.Utils;
using GeneXus.Http;
   public class apred001 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Always runs cleanup, but runs executePrivate only while GxWebError is still 0. The first
      /// request parameter is read only when nGotPars is 0.
      /// </summary>
      public override void webExecute( )
      {
         this.context.SetDefaultTheme("Blank");
         this.initialize();
         GXKey = Crypto.GetSiteKey( );
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Top-level instance: it owns a new context and loads data stores. IsMain is true, so
      /// cleanup also closes the context's connections.
      /// </summary>
      public apred001( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested instance: it shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apred001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the report on a thread-pool thread, using a fresh instance whose context is
      /// configured from this one. The call returns without waiting for the result.
      /// </summary>
      public void executeSubmit( )
      {
         apred001 objapred001;
         objapred001 = new apred001();
         objapred001.context.SetSubmitInitialConfig(context);
         objapred001.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapred001);
      }

      /// <summary>
      /// Logs any exception from the background run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apred001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // pnuc004 fills AV15VariaveisGlobais through the ref parameter, and the access check
         // below reads its user type from that result.
         new pnuc004(context ).execute(2, ref  AV15VariaveisGlobais) ;
         if ( StringUtil.StrCmp(AV15VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            // Any user type other than "A" gets error code 101 and its message serialized as the
            // only content, and the Redis connection is never attempted.
            AV9SDTInfoRedis.gxTpr_Errorcode = 101;
            AV9SDTInfoRedis.gxTpr_Errordsc = "Usuario sin acceso administrativo";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The finally block closes GxRedis whether connect returns false, the reads succeed or
         // any call throws.
         try
         {
            AV14isRedisAtivo = GxRedis.connect();
            AV9SDTInfoRedis.gxTpr_Active = AV14isRedisAtivo;
            if ( AV14isRedisAtivo )
            {
               AV9SDTInfoRedis.gxTpr_Latency = (long)(GxRedis.latency());
               AV9SDTInfoRedis.gxTpr_Redishost = GxRedis.gxTpr_Redishost;
               AV9SDTInfoRedis.gxTpr_Redisport = (short)(GxRedis.gxTpr_Redisporta);
               AV9SDTInfoRedis.gxTpr_Redisdatabase = (short)(GxRedis.gxTpr_Redisnumerodatabase);
               AV9SDTInfoRedis.gxTpr_Redisclientname = GxRedis.gxTpr_Redisclientname;
               AV9SDTInfoRedis.gxTpr_Redisconnectiontimeout = GxRedis.gxTpr_Redisconnectiontimeout;
               AV9SDTInfoRedis.gxTpr_Redisresponsetimeout = GxRedis.gxTpr_Redisresponsetimeout;
               // Each value comes from getsingleinfo with a section and a field name. For example,
               // os "Linux" and arch_bits "64" give Os "Linux - x64".
               AV9SDTInfoRedis.gxTpr_Version = GxRedis.getsingleinfo("server", "redis_version");
               AV9SDTInfoRedis.gxTpr_Os = GxRedis.getsingleinfo("server", "os") + " - x" + GxRedis.getsingleinfo("server", "arch_bits");
               AV9SDTInfoRedis.gxTpr_Uptimedays = (long)(NumberUtil.Val( GxRedis.getsingleinfo("server", "uptime_in_days"), "."));
               AV9SDTInfoRedis.gxTpr_Memory = (long)(NumberUtil.Val( GxRedis.getsingleinfo("memory", "used_memory_rss"), "."));
               AV9SDTInfoRedis.gxTpr_Memoryfragmentationratio = NumberUtil.Val( GxRedis.getsingleinfo("memory", "mem_fragmentation_ratio"), ".");
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Rdbactive = true;
               // Numeric flags become booleans by testing whether the parsed value is greater than
               // 0, so "1" gives true and "0" gives false.
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Rdbrunning = (NumberUtil.Val( GxRedis.getsingleinfo("persistence", "rdb_bgsave_in_progress"), ".")>Convert.ToDecimal(0) ? 1 : 0)==1;
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Rdbrunseconds = (short)(NumberUtil.Val( GxRedis.getsingleinfo("persistence", "rdb_current_bgsave_time_sec"), "."));
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Aofactive = (NumberUtil.Val( GxRedis.getsingleinfo("persistence", "aof_enabled"), ".")>Convert.ToDecimal(0) ? 1 : 0)==1;
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Aofrunning = (NumberUtil.Val( GxRedis.getsingleinfo("persistence", "aof_rewrite_in_progress"), ".")>Convert.ToDecimal(0) ? 1 : 0)==1;
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Aofrunseconds = (short)(NumberUtil.Val( GxRedis.getsingleinfo("persistence", "aof_current_rewrite_time_sec"), "."));
               /* 
                  * Keyspace informations
               */
               AV16Keyspace = GxRedis.getsectioninfo("keyspace");
               // Splits the keyspace section on line feed (Chr 10), so each database line becomes
               // one collection item.
               AV18KeyspaceCollection = GxRegex.Split(AV16Keyspace, StringUtil.Chr( 10));
               // Collection indexes here start at 1, so the loop visits items 1 through Count.
               AV27GXV1 = 1;
               while ( AV27GXV1 <= AV18KeyspaceCollection.Count )
               {
                  AV19KeyspaceCharacter = AV18KeyspaceCollection.GetString(AV27GXV1);
                  // Skips blank lines and the "# Keyspace" header line, so only database lines
                  // reach the regex.
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19KeyspaceCharacter))) || ( StringUtil.StrCmp(StringUtil.Trim( AV19KeyspaceCharacter), "# Keyspace") == 0 ) ) )
                  {
                     // Case-insensitive pattern whose keys, expires and avg_ttl parts are each
                     // optional. For example, "db0:keys=5,expires=2,avg_ttl=100" gives Database 0,
                     // Keys 5, Expires 2 and Avgttl 100. Lines with no match add nothing.
                     AV23RegExMatchCollection = GxRegex.Matches(AV19KeyspaceCharacter, "(?i)db([0-9]+):(?:keys=([0-9]+))?,?(?:expires=([0-9]+))?,?(?:avg_ttl=([0-9]+))?");
                     if ( AV23RegExMatchCollection.Count > 0 )
                     {
                        AV24RegExMatch = ((GxRegexMatch)AV23RegExMatchCollection.Item(1)) ;
                        // Each matching line gets a new Db object, so entries already added to
                        // Keyspace are not overwritten.
                        AV20SDTInfoRedis_Db = new SdtSDTInfoRedis_Db(context);
                        if ( AV24RegExMatch.Groups.Count > 0 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Database = (short)(NumberUtil.Val( AV24RegExMatch.Groups.Item(1), "."));
                        }
                        if ( AV24RegExMatch.Groups.Count > 1 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Keys = (long)(NumberUtil.Val( AV24RegExMatch.Groups.Item(2), "."));
                        }
                        if ( AV24RegExMatch.Groups.Count > 2 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Expires = (long)(NumberUtil.Val( AV24RegExMatch.Groups.Item(3), "."));
                        }
                        if ( AV24RegExMatch.Groups.Count > 3 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Avgttl = (long)(NumberUtil.Val( AV24RegExMatch.Groups.Item(4), "."));
                        }
                        AV9SDTInfoRedis.gxTpr_Keyspace.Add(AV20SDTInfoRedis_Db, 0);
                     }
                  }
                  AV27GXV1 = (int)(AV27GXV1+1);
               }
               /* 
                  * Client listing
               */
               GxRedisClientInfoCollection = GxRedis.getclientlist();
               // Copies each client returned by getclientlist field by field into a new
               // SdtSDTInfoRedis_Client and appends it to Clientlist, widening numeric fields to
               // long and the database to short.
               AV28GXV2 = 1;
               while ( AV28GXV2 <= GxRedisClientInfoCollection.Count )
               {
                  GxRedisClientInfo = ((SdtGxRedisClientInfo)GxRedisClientInfoCollection.Item(AV28GXV2));
                  AV10SDTInfoRedis_Client = new SdtSDTInfoRedis_Client(context);
                  AV10SDTInfoRedis_Client.gxTpr_Address = GxRedisClientInfo.gxTpr_Address;
                  AV10SDTInfoRedis_Client.gxTpr_Ageseconds = (long)(GxRedisClientInfo.gxTpr_Ageseconds);
                  AV10SDTInfoRedis_Client.gxTpr_Clienttype = (long)(GxRedisClientInfo.gxTpr_Clienttype);
                  AV10SDTInfoRedis_Client.gxTpr_Database = (short)(GxRedisClientInfo.gxTpr_Database);
                  AV10SDTInfoRedis_Client.gxTpr_Flags = GxRedisClientInfo.gxTpr_Flags;
                  AV10SDTInfoRedis_Client.gxTpr_Flagsraw = GxRedisClientInfo.gxTpr_Flagsraw;
                  AV10SDTInfoRedis_Client.gxTpr_Host = GxRedisClientInfo.gxTpr_Host;
                  AV10SDTInfoRedis_Client.gxTpr_Id = GxRedisClientInfo.gxTpr_Id;
                  AV10SDTInfoRedis_Client.gxTpr_Idleseconds = (long)(GxRedisClientInfo.gxTpr_Idleseconds);
                  AV10SDTInfoRedis_Client.gxTpr_Lastcommand = GxRedisClientInfo.gxTpr_Lastcommand;
                  AV10SDTInfoRedis_Client.gxTpr_Name = GxRedisClientInfo.gxTpr_Name;
                  AV10SDTInfoRedis_Client.gxTpr_Patternsubscriptioncount = (long)(GxRedisClientInfo.gxTpr_Patternsubscriptioncount);
                  AV10SDTInfoRedis_Client.gxTpr_Port = (long)(GxRedisClientInfo.gxTpr_Port);
                  AV10SDTInfoRedis_Client.gxTpr_Subscriptioncount = (long)(GxRedisClientInfo.gxTpr_Subscriptioncount);
                  AV10SDTInfoRedis_Client.gxTpr_Transactioncommandlength = (long)(GxRedisClientInfo.gxTpr_Transactioncommandlength);
                  AV9SDTInfoRedis.gxTpr_Clientlist.Add(AV10SDTInfoRedis_Client, 0);
                  AV28GXV2 = (int)(AV28GXV2+1);
               }
            }
         }
         finally
         {
            GxRedis.close();
         }
         // Reached both when Redis is inactive, where the report carries Active false, and after a
         // full read.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) )
         {
            context.Redirect( context.wjLoc) ;
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// The 'RETURN' routine writes the report as JSON directly to the current HTTP response and
      /// sets nUserReturn. It always sets returnInSub, which each caller checks before running
      /// cleanup and returning.
      /// </summary>
      protected void S111( )
      {
         /* 'RETURN' Routine */
         AV8Out = AV9SDTInfoRedis.ToJSonString(false);
         HttpContext.Current.Response.Write(AV8Out);
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// CloseOpenCursors is empty, so this runs the base cleanup, closes connections only for a
      /// top-level instance, and then exits the application.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      /// Must run before executePrivate, because it creates the objects that executePrivate writes
      /// into. It also resets every string to empty and the error code to 0, so each run starts
      /// from fresh state.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9SDTInfoRedis = new SdtSDTInfoRedis(context);
         GxRedis = new SdtGxRedis(context);
         AV16Keyspace = "";
         AV18KeyspaceCollection = new GxSimpleCollection();
         AV19KeyspaceCharacter = "";
         AV23RegExMatchCollection = new GxUnknownObjectCollection();
         AV24RegExMatch = new GxRegexMatch();
         AV20SDTInfoRedis_Db = new SdtSDTInfoRedis_Db(context);
         GxRedisClientInfoCollection = new GXExternalCollection<SdtGxRedisClientInfo>( context, "SdtGxRedisClientInfo", "GeneXus.Programs");
         GxRedisClientInfo = new SdtGxRedisClientInfo(context);
         AV10SDTInfoRedis_Client = new SdtSDTInfoRedis_Client(context);
         AV8Out = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// One-based loop indexes for the keyspace line loop and the client list loop.
      /// </summary>
      private int AV27GXV1 ;
      private int AV28GXV2 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV19KeyspaceCharacter ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set by S111 to tell executePrivate to clean up and stop right after the routine returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of GxRedis.connect. It also decides whether any server details are read.
      /// </summary>
      private bool AV14isRedisAtivo ;
      private string AV16Keyspace ;
      private string AV8Out ;
      private SdtGxRedis GxRedis ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV18KeyspaceCollection ;
      [ObjectCollection(ItemType=typeof( SdtGxRedisClientInfo ))]
      private IGxCollection GxRedisClientInfoCollection ;
      private GxRegexMatch AV24RegExMatch ;
      private GxUnknownObjectCollection AV23RegExMatchCollection ;
      private SdtGxRedisClientInfo GxRedisClientInfo ;
      /// <summary>
      /// The report object. Every step fills part of it, and S111 serializes it as the response
      /// body.
      /// </summary>
      private SdtSDTInfoRedis AV9SDTInfoRedis ;
      private SdtSDTInfoRedis_Db AV20SDTInfoRedis_Db ;
      private SdtSDTInfoRedis_Client AV10SDTInfoRedis_Client ;
      private SdtVariaveisGlobais AV15VariaveisGlobais ;
   }

}
