/*
 * Builds a JSON status report about a Redis server and writes it straight into the HTTP response,
 * but only for users whose type is "A". webExecute and execute both call initialize before
 * ExecutePrivate, because initialize creates every object that ExecutePrivate fills.
 * ExecutePrivate loads the global variables through pnuc004 and checks the user type. It then
 * connects to Redis, copies server, memory, persistence, keyspace and client-list values into
 * AV9SDTInfoRedis, and closes the connection in a finally block. S111 serializes that object and
 * sets returnInSub, which tells ExecutePrivate to call cleanup and stop.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Web.SessionState;
using System.Xml.Serialization;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState makes ASP.NET give this handler read and write access to
   /// session state during the request.
   /// </summary>
   public class apred001 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short nGotPars ;
      private short GxWebError ;
      private int AV25GXV1 ;
      private int AV26GXV2 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      string AV19KeyspaceCharacter ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set to true at the end of every S111 call, so after S111 returns, each check of this flag
      /// in ExecutePrivate ends the request.
      /// </summary>
      private bool returnInSub ;
      private bool AV14isRedisAtivo ;
      string AV16Keyspace ;
      string AV8Out ;
      GxRegexMatch AV24RegExMatch ;
      GxUnknownObjectCollection AV23RegExMatchCollection ;
      SdtVariaveisGlobais AV15VariaveisGlobais ;
      SdtSDTInfoRedis AV9SDTInfoRedis ;
      SdtGxRedis GxRedis ;
      GxSimpleCollection<string> AV18KeyspaceCollection ;
      SdtSDTInfoRedis_Db AV20SDTInfoRedis_Db ;
      GXExternalCollection<SdtGxRedisClientInfo> GxRedisClientInfoCollection ;
      SdtGxRedisClientInfo GxRedisClientInfo ;
      SdtSDTInfoRedis_Client AV10SDTInfoRedis_Client ;
      public override void webExecute( )
      {
         this.context.SetDefaultTheme("Blank", false);
         initialize();
         GXKey = Crypto.GetSiteKey( );
         // nGotPars is never changed in this class, so this branch runs on each web request and
         // reads the first request parameter into gxfirstwebparm.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Used as a standalone entry point: it creates its own context and loads the data stores.
      /// With IsMain true, cleanup also closes the database connections.
      /// </summary>
      public apred001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and with IsMain
      /// false the caller's connections are left open.
      /// </summary>
      public apred001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         // Fills AV15VariaveisGlobais by reference. Only its Usrtipo value is read here, to decide
         // access.
         new pnuc004(context ).execute( 2, ref  AV15VariaveisGlobais) ;
         // Any user type other than "A" gets a JSON body carrying only error code 101 and its
         // message. Because S111 always sets returnInSub, the method then returns before any Redis
         // connection is made.
         if ( StringUtil.StrCmp(AV15VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            AV9SDTInfoRedis.gxTpr_Errorcode = 101;
            AV9SDTInfoRedis.gxTpr_Errordsc = "Usuario sin acceso administrativo";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The finally block closes the Redis client even when connect or any later read throws an
         // exception.
         try
         {
            // When connect returns false, Active is the only field set, and the JSON holds the
            // default values created in initialize.
            AV14isRedisAtivo = GxRedis.connect() ;
            AV9SDTInfoRedis.gxTpr_Active = AV14isRedisAtivo;
            if ( AV14isRedisAtivo )
            {
               AV9SDTInfoRedis.gxTpr_Latency = (long)(Math.Round(GxRedis.latency(), 18, MidpointRounding.ToEven));
               AV9SDTInfoRedis.gxTpr_Redishost = GxRedis.gxTpr_Redishost;
               AV9SDTInfoRedis.gxTpr_Redisport = (short)(GxRedis.gxTpr_Redisporta);
               AV9SDTInfoRedis.gxTpr_Redisdatabase = (short)(GxRedis.gxTpr_Redisnumerodatabase);
               AV9SDTInfoRedis.gxTpr_Redisclientname = GxRedis.gxTpr_Redisclientname;
               AV9SDTInfoRedis.gxTpr_Redisconnectiontimeout = GxRedis.gxTpr_Redisconnectiontimeout;
               AV9SDTInfoRedis.gxTpr_Redisresponsetimeout = GxRedis.gxTpr_Redisresponsetimeout;
               AV9SDTInfoRedis.gxTpr_Version = GxRedis.getsingleinfo( "server", "redis_version");
               // Joins two server fields. For example, an os value "Linux" and arch_bits "64" give
               // "Linux - x64".
               AV9SDTInfoRedis.gxTpr_Os = GxRedis.getsingleinfo( "server", "os")+" - x"+GxRedis.getsingleinfo( "server", "arch_bits");
               // Info values arrive as text and are parsed with "." as the decimal separator
               // before being cast. For example, an uptime_in_days of "12" is stored as 12.
               AV9SDTInfoRedis.gxTpr_Uptimedays = (long)(Math.Round(NumberUtil.Val( GxRedis.getsingleinfo( "server", "uptime_in_days"), "."), 18, MidpointRounding.ToEven));
               AV9SDTInfoRedis.gxTpr_Memory = (long)(Math.Round(NumberUtil.Val( GxRedis.getsingleinfo( "memory", "used_memory_rss"), "."), 18, MidpointRounding.ToEven));
               AV9SDTInfoRedis.gxTpr_Memoryfragmentationratio = NumberUtil.Val( GxRedis.getsingleinfo( "memory", "mem_fragmentation_ratio"), ".");
               // Rdbactive is set to true whenever the connection succeeds; no server value is
               // read for it.
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Rdbactive = true;
               // Each in-progress or enabled flag is true only when the parsed value is greater
               // than zero. For example, "1" gives true and "0" gives false.
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Rdbrunning = (((NumberUtil.Val( GxRedis.getsingleinfo( "persistence", "rdb_bgsave_in_progress"), ".")>Convert.ToDecimal(0)) ? 1 : 0)==1);
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Rdbrunseconds = (short)(Math.Round(NumberUtil.Val( GxRedis.getsingleinfo( "persistence", "rdb_current_bgsave_time_sec"), "."), 18, MidpointRounding.ToEven));
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Aofactive = (((NumberUtil.Val( GxRedis.getsingleinfo( "persistence", "aof_enabled"), ".")>Convert.ToDecimal(0)) ? 1 : 0)==1);
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Aofrunning = (((NumberUtil.Val( GxRedis.getsingleinfo( "persistence", "aof_rewrite_in_progress"), ".")>Convert.ToDecimal(0)) ? 1 : 0)==1);
               AV9SDTInfoRedis.gxTpr_Persistence.gxTpr_Aofrunseconds = (short)(Math.Round(NumberUtil.Val( GxRedis.getsingleinfo( "persistence", "aof_current_rewrite_time_sec"), "."), 18, MidpointRounding.ToEven));
               AV16Keyspace = GxRedis.getsectioninfo( "keyspace");
               // Splits the keyspace section on line feeds, giving one entry per database line
               // plus a header line and any blank lines.
               AV18KeyspaceCollection = GxRegex.Split(AV16Keyspace,StringUtil.Chr( 10));
               AV25GXV1 = 1;
               // The collection index starts at 1, so the loop runs from 1 up to and including
               // Count.
               while ( AV25GXV1 <= AV18KeyspaceCollection.Count )
               {
                  AV19KeyspaceCharacter = AV18KeyspaceCollection.GetString(AV25GXV1);
                  // Skips blank entries and the "# Keyspace" header, so only database lines reach
                  // the regex.
                  if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV19KeyspaceCharacter)), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV19KeyspaceCharacter), "# Keyspace") == 0 ) ) )
                  {
                     // Case-insensitive pattern. For example, "db0:keys=15,expires=3,avg_ttl=0"
                     // gives database 0, keys 15, expires 3 and avg_ttl 0. The key, expire and TTL
                     // parts are optional.
                     AV23RegExMatchCollection = GxRegex.Matches(AV19KeyspaceCharacter,"(?i)db([0-9]+):(?:keys=([0-9]+))?,?(?:expires=([0-9]+))?,?(?:avg_ttl=([0-9]+))?");
                     if ( AV23RegExMatchCollection.Count > 0 )
                     {
                        // Only the first match on each line is used; Item is 1-based.
                        AV24RegExMatch = ((GxRegexMatch)(AV23RegExMatchCollection.Item(1)));
                        AV20SDTInfoRedis_Db = new SdtSDTInfoRedis_Db(context);
                        // Each guard reads a group only when the match reports more groups than
                        // the guard's index. A database entry is still added if some of its fields
                        // stay unset.
                        if ( AV24RegExMatch.Groups.Count > 0 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Database = (short)(Math.Round(NumberUtil.Val( AV24RegExMatch.Groups.Item(1), "."), 18, MidpointRounding.ToEven));
                        }
                        if ( AV24RegExMatch.Groups.Count > 1 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Keys = (long)(Math.Round(NumberUtil.Val( AV24RegExMatch.Groups.Item(2), "."), 18, MidpointRounding.ToEven));
                        }
                        if ( AV24RegExMatch.Groups.Count > 2 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Expires = (long)(Math.Round(NumberUtil.Val( AV24RegExMatch.Groups.Item(3), "."), 18, MidpointRounding.ToEven));
                        }
                        if ( AV24RegExMatch.Groups.Count > 3 )
                        {
                           AV20SDTInfoRedis_Db.gxTpr_Avgttl = (long)(Math.Round(NumberUtil.Val( AV24RegExMatch.Groups.Item(4), "."), 18, MidpointRounding.ToEven));
                        }
                        AV9SDTInfoRedis.gxTpr_Keyspace.Add(AV20SDTInfoRedis_Db, 0);
                     }
                  }
                  AV25GXV1 = (int)(AV25GXV1+1);
               }
               // Each client entry is copied field by field into a new SdtSDTInfoRedis_Client.
               // Numeric fields are cast to long, except the database number, which is cast to
               // short.
               GxRedisClientInfoCollection = GxRedis.getclientlist();
               AV26GXV2 = 1;
               while ( AV26GXV2 <= GxRedisClientInfoCollection.Count )
               {
                  GxRedisClientInfo = ((SdtGxRedisClientInfo)GxRedisClientInfoCollection.Item(AV26GXV2));
                  // A new object is created on each pass, so every entry in the client list is a
                  // separate instance.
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
                  AV26GXV2 = (int)(AV26GXV2+1);
               }
            }
         }
         finally {
            GxRedis.close() ;
         }
         // On the success path and on a failed connection, S111 writes the filled report, and the
         // returnInSub check right after ends the request.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Serializes AV9SDTInfoRedis and writes the text to the current HTTP response. It sets
      /// nUserReturn to 1 and follows any pending redirect. It always ends with returnInSub true,
      /// so callers stop after it.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV8Out = AV9SDTInfoRedis.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write(AV8Out);
         context.nUserReturn = 1;
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Closes cursors and runs the base cleanup. Database connections are closed only when this
      /// instance created its own context (IsMain), and then ExitApp is called.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates fresh empty objects, so every run starts with an empty keyspace and client list
      /// and no data left from an earlier execution.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9SDTInfoRedis = new SdtSDTInfoRedis(context);
         GxRedis = new SdtGxRedis(context);
         AV16Keyspace = "";
         AV18KeyspaceCollection = new GxSimpleCollection<string>();
         AV19KeyspaceCharacter = "";
         AV23RegExMatchCollection = new GxUnknownObjectCollection();
         AV24RegExMatch = new GxRegexMatch();
         AV20SDTInfoRedis_Db = new SdtSDTInfoRedis_Db(context);
         GxRedisClientInfoCollection = new GXExternalCollection<SdtGxRedisClientInfo>( context, "SdtGxRedisClientInfo", "GeneXus.Programs");
         GxRedisClientInfo = new SdtGxRedisClientInfo(context);
         AV10SDTInfoRedis_Client = new SdtSDTInfoRedis_Client(context);
         AV8Out = "";
      }

   }

}
