/*
 * Two GeneXus procedures and their data-store helpers: pnuc453 produces a DateTime in AV13Now by
 * choosing a time-zone offset string, from Redis or else from the first GALRORIO row, and passing
 * it to pnuc196; pnuc108 reads or saves a preference string keyed by user, company and preference
 * number, trimming company lists to 11 entries before saving. Each procedure is driven through
 * execute, which must run initialize before executePrivate, because initialize builds the
 * DataStoreProvider whose buffers the helper's getResults fills by index. executeSubmit runs the
 * same work on a fresh instance on the thread pool. cleanup ends every executePrivate and closes
 * connections only when the procedure owns its context. pnuc547__default is a standalone helper
 * describing one read cursor over the same table.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Threading;
   using GeneXus.Programs;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data;
   /// <summary>
   /// Describes the single cursor P017L2 for a DataStoreProvider: getCursors hands it out and
   /// getResults copies its two columns into the caller's buffers; no parameters are bound.
   /// </summary>
   public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// Static, so the definitions are built once by the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      public override ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number that callers pass to execute, getStatus
         // and readNext.
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            rcdparms = new Object[]{};
            // TOP 1 with ORDER BY ParCodigo returns at most one row, the one with the lowest
            // ParCodigo; WITH (NOLOCK) is the SQL Server hint that reads without shared locks, so
            // uncommitted values can be seen.
            def= new CursorDef[] {
                new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,rcdparms,1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the provider's buffers by position: buf[0] gets column 1 as a
      /// short, buf[1] whether column 1 was NULL, and buf[2] column 2 as a long. Column indexes are
      /// 1-based, buffer indexes 0-based.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Empty because P017L2 takes no parameters.
      /// </summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
      }

   }

   /// <summary>
   /// Procedure whose result is AV13Now, computed from a time-zone offset string looked up in Redis
   /// or, failing that, in the database.
   /// </summary>
   public class pnuc453 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context, so IsMain is true and cleanup will
      /// close its connections.
      /// </summary>
      public pnuc453( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and leaves that context's connections open at
      /// cleanup.
      /// </summary>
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
      /// Resets the result, then runs initialize before executePrivate because initialize creates
      /// the Redis objects and pr_default that executePrivate uses.
      /// </summary>
      public void execute( out DateTime aP0_Now )
      {
         this.AV13Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV13Now;
      }

      /// <summary>
      /// Passes the aP0_Now field as the out target and returns AV13Now, which execute has just
      /// set.
      /// </summary>
      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV13Now ;
      }

      /// <summary>
      /// Runs the work on a new pnuc453 queued to the thread pool. aP0_Now is read from this
      /// instance straight away, without waiting for the queued work.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         pnuc453 objpnuc453;
         objpnuc453 = new pnuc453();
         objpnuc453.AV13Now = DateTime.MinValue ;
         objpnuc453.context.SetSubmitInitialConfig(context);
         objpnuc453.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objpnuc453));
         aP0_Now=this.AV13Now;
      }

      /// <summary>
      /// Thread-pool entry: logs any exception from executePrivate to the event log, then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc453)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV14FusoHorarioStr = "" ;
         AV12ParFusoHorario = "" ;
         try
         {
            // Redis step: any exception here is swallowed, leaving AV12ParFusoHorario empty so
            // that the database fallback below runs.
            try
            {
               GXt_char1 = AV8ChaveRedisStr;
               // pred003 fills GXt_char1 for the argument "FusoHorario"; the result is used as the
               // Redis key.
               new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
               AV8ChaveRedisStr = GXt_char1;
               // AV9isRedisAtivo also decides later whether the database value is written back to
               // Redis.
               AV9isRedisAtivo = GxRedis.connect();
               if ( AV9isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
                  AV14FusoHorarioStr = GxRedisString.get();
                  // A blank or whitespace-only cached value counts as a miss.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
                  {
                     AV12ParFusoHorario = AV14FusoHorarioStr;
                  }
               }
            }
            catch ( Exception )
            {
            }
            // Database fallback, reached on a Redis miss, an empty cached value or a Redis error.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
            {
               try
               {
                  /* Using cursor P012E2 */
                  pr_default.execute(0);
                  // Status 101 marks the end of the rows; P012E2 is TOP 1, so the body runs at
                  // most once, and AV12ParFusoHorario stays empty when the table has no rows.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
                     n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
                     A224ParCodigo = P012E2_A224ParCodigo[0];
                     AV12ParFusoHorario = A552ParFusoHorario;
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // Writes back to Redis with a 43200-second (12-hour) expiry, so later calls can
                  // be served from Redis until the key expires.
                  if ( AV9isRedisAtivo )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
                     {
                        GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
                     }
                     else
                     {
                        // With no database value, the server's own time zone is cached instead,
                        // though AV12ParFusoHorario itself stays empty for this call.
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
            // Runs whether or not either step threw, so the Redis connection is closed on every
            // path.
            GxRedis.close();
         }
         // Keeps the offset only when it differs from the server time zone and is not the pair
         // "00:00" with server "+00:00". Examples: "-03:00" with server "-03:00" is cleared;
         // "00:00" with server "+00:00" is cleared; "-03:00" with server "+00:00" is kept. An
         // empty string stays empty.
         if ( ! ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) != 0 ) && ( ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") != 0 ) || ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") != 0 ) ) ) )
         {
            AV12ParFusoHorario = "" ;
         }
         GXt_dtime2 = AV13Now;
         // pnuc196 receives the chosen offset, possibly empty, and its DateTime output becomes the
         // result once its milliseconds are zeroed.
         new pnuc196(context ).execute( AV12ParFusoHorario, out  GXt_dtime2) ;
         AV13Now = DateTimeUtil.ResetMilliseconds( GXt_dtime2);
         cleanup();
      }

      /// <summary>
      /// Ends every executePrivate: closes connections only when this instance owns its context,
      /// then calls exitApplication.
      /// </summary>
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
      /// Prepares all state for one run: empty strings, fresh Redis wrappers, and pr_default with
      /// one buffer set per cursor. The buffer order here must match what
      /// pnuc453__default.getResults writes into buf[0] to buf[2].
      /// </summary>
      public override void initialize( )
      {
         AV14FusoHorarioStr = "" ;
         AV12ParFusoHorario = "" ;
         AV8ChaveRedisStr = "" ;
         GXt_char1 = "" ;
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         scmdbuf = "" ;
         P012E2_A552ParFusoHorario = new string[] {""} ;
         P012E2_n552ParFusoHorario = new bool[] {false} ;
         P012E2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "" ;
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

      private long A224ParCodigo ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private DateTime AV13Now ;
      private DateTime GXt_dtime2 ;
      private bool AV9isRedisAtivo ;
      /// <summary>
      /// NULL flag read with A552ParFusoHorario from the same row.
      /// </summary>
      private bool n552ParFusoHorario ;
      private string AV14FusoHorarioStr ;
      private string AV12ParFusoHorario ;
      private string AV8ChaveRedisStr ;
      private string A552ParFusoHorario ;
      private SdtGxRedis GxRedis ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays that pr_default fills for each fetched row of P012E2; executePrivate
      /// reads element 0.
      /// </summary>
      private string[] P012E2_A552ParFusoHorario ;
      private bool[] P012E2_n552ParFusoHorario ;
      private long[] P012E2_A224ParCodigo ;
      /// <summary>
      /// Serves only as the out target inside executeUdp.
      /// </summary>
      private DateTime aP0_Now ;
      private SdtGxRedisString GxRedisString ;
   }

   /// <summary>
   /// Cursor description for pnuc453: one read of ParFusoHorario and ParCodigo from GALRORIO,
   /// shaped like pnuc547__default except that column 1 is read as a varchar.
   /// </summary>
   public class pnuc453__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public override ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            rcdparms = new Object[]{};
            // The same lowest-ParCodigo, no-lock single-row read as P017L2, but selecting
            // ParFusoHorario.
            def= new CursorDef[] {
                new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,rcdparms,1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Fills buf[0] with the offset string, buf[1] with its NULL flag and buf[2] with ParCodigo,
      /// in the order that initialize registered P012E2_A552ParFusoHorario,
      /// P012E2_n552ParFusoHorario and P012E2_A224ParCodigo.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
      }

   }

   /// <summary>
   /// Procedure that loads or saves one preference string identified by user, company and
   /// preference number, returning the loaded value through aP3_PrfUsrConteudo.
   /// </summary>
   public class pnuc108 : GXProcedure
   {
      public pnuc108( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup does not close its connections,
      /// though it still commits.
      /// </summary>
      public pnuc108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// An empty aP3_PrfUsrConteudo means read and a non-empty one means save. Afterwards the ref
      /// parameter receives AV9PrfUsrConteudo, which only the read path changes.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           long aP1_pEmpCodigo ,
                           short aP2_PrfUsrPreferencia ,
                           ref string aP3_PrfUsrConteudo )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         initialize();
         executePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// Passes the aP3_PrfUsrConteudo field as the ref content, so its current value decides
      /// between read and save; returns AV9PrfUsrConteudo.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                long aP1_pEmpCodigo ,
                                short aP2_PrfUsrPreferencia )
      {
         execute(aP0_UsrCodigo, aP1_pEmpCodigo, aP2_PrfUsrPreferencia, ref aP3_PrfUsrConteudo);
         return AV9PrfUsrConteudo ;
      }

      /// <summary>
      /// Background variant: copies the inputs into a new pnuc108 and queues it; the ref parameter
      /// is set from this instance's AV9PrfUsrConteudo without waiting.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_PrfUsrPreferencia ,
                                 ref string aP3_PrfUsrConteudo )
      {
         pnuc108 objpnuc108;
         objpnuc108 = new pnuc108();
         objpnuc108.AV12UsrCodigo = aP0_UsrCodigo;
         objpnuc108.AV13pEmpCodigo = aP1_pEmpCodigo;
         objpnuc108.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         objpnuc108.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         objpnuc108.context.SetSubmitInitialConfig(context);
         objpnuc108.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objpnuc108));
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// Logs and rethrows any exception raised by the queued executePrivate.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc108)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
         {
            // Preferences 1 and 5 are stored under company code 0, so one row serves the user
            // whatever aP1_pEmpCodigo is; other preferences are kept per company.
            AV11EmpCodigo = 0 ;
         }
         else
         {
            AV11EmpCodigo = AV13pEmpCodigo ;
         }
         // Read path: fetches the stored content for the key; if no row matches, AV9PrfUsrConteudo
         // stays empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
         {
            /* Using cursor P00E82 */
            pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
            // Status 101 ends the loop; if several rows match, the last one read wins.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0];
               A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0];
               A491UsrCodigo = P00E82_A491UsrCodigo[0];
               A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0];
               n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0];
               AV9PrfUsrConteudo = A989PrfUsrConteudo;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Save path for preferences 1 and 5: the content is parsed as a JSON list of company
            // items and trimmed before storing.
            if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
            {
               AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
               AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
               AV22i = 1;
               AV26GXV1 = 1;
               // Copies at most the first 11 items, field by field, into fresh objects; AV22i
               // counts copies from 1, and the loop breaks at the 12th item. A 15-item list is
               // stored as items 1 to 11; a 4-item list is stored unchanged.
               while ( AV26GXV1 <= AV15VariaveisGlobais_Empresas.Count )
               {
                  AV20item = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(AV26GXV1));
                  if ( AV22i <= 11 )
                  {
                     AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
                     AV21auxItem.gxTpr_Coddgisucursalempresa = AV20item.gxTpr_Coddgisucursalempresa;
                     AV21auxItem.gxTpr_Codigoempresa = AV20item.gxTpr_Codigoempresa;
                     AV21auxItem.gxTpr_Empambiente = AV20item.gxTpr_Empambiente;
                     AV21auxItem.gxTpr_Emprazsocial = AV20item.gxTpr_Emprazsocial;
                     AV21auxItem.gxTpr_Empsucstatus = AV20item.gxTpr_Empsucstatus;
                     AV21auxItem.gxTpr_Nomeempresa = AV20item.gxTpr_Nomeempresa;
                     AV21auxItem.gxTpr_Rucempresa = AV20item.gxTpr_Rucempresa;
                     AV19auxVariaveisGlobais_Empresas.Add(AV21auxItem, 0);
                     AV22i = (short)(AV22i+1);
                  }
                  else
                  {
                     if (true) break;
                  }
                  AV26GXV1 = (int)(AV26GXV1+1) ;
               }
               // AV27GXLvl54 records whether cursor 1 found an existing row for the key.
               AV27GXLvl54 = 0;
               /* Using cursor P00E83 */
               pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
                  A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
                  A491UsrCodigo = P00E83_A491UsrCodigo[0];
                  A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
                  n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
                  AV27GXLvl54 = 1;
                  // Each matching row gets the trimmed list as JSON, written through cursor 2 with
                  // that row's own key values, and the smart cache for TNUC002Preferencias is
                  // marked as updated.
                  A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // No existing row: insert one with the trimmed JSON through cursor 3. Status 1 from
               // the insert sets Gx_err to 1 with the GXM_noupdate message; otherwise the error
               // state is cleared.
               if ( AV27GXLvl54 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E84 */
                  pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            else
            {
               // Save path for other preferences: the content is stored as given, with no parsing
               // or trimming.
               AV28GXLvl75 = 0;
               /* Using cursor P00E85 */
               pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               // Cursor 4 runs with the new content and the key; any status other than 101 is
               // taken to mean an existing row was found, so no insert follows.
               if ( (pr_default.getStatus(4) != 101) )
               {
                  AV28GXLvl75 = 1;
               }
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
               // The same insert-if-missing step as above, with the untrimmed content and the same
               // status 1 to GXM_noupdate handling.
               if ( AV28GXLvl75 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV9PrfUsrConteudo;
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E86 */
                  pr_default.execute(5, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits pr_default's pending writes under the name pnuc108 on every run, the read path
      /// included, then closes connections when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         if (true) context.CommitDataStores( "pnuc108",pr_default);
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
      /// pr_default gets six buffer sets in cursor order: cursors 0 and 1 return the key columns
      /// and content, while cursors 2 to 5 have empty sets because nothing is read back from them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00E82_A987PrfUsrEmpCodigo = new long[1] ;
         P00E82_A988PrfUsrPreferencia = new short[1] ;
         P00E82_A491UsrCodigo = new long[1] ;
         P00E82_A989PrfUsrConteudo = new string[] {""} ;
         P00E82_n989PrfUsrConteudo = new bool[] {false} ;
         A989PrfUsrConteudo = "" ;
         // The parsed list and its trimmed copy are created here, so every run starts from new
         // collections.
         AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV20item = new SdtVariaveisGlobais_EmpresasItem(context);
         AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
         P00E83_A987PrfUsrEmpCodigo = new long[1] ;
         P00E83_A988PrfUsrPreferencia = new short[1] ;
         P00E83_A491UsrCodigo = new long[1] ;
         P00E83_A989PrfUsrConteudo = new string[] {""} ;
         P00E83_n989PrfUsrConteudo = new bool[] {false} ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new pnuc108__default(),
            new Object[][] {
                new Object[] {
               P00E82_A987PrfUsrEmpCodigo, P00E82_A988PrfUsrPreferencia, P00E82_A491UsrCodigo, P00E82_A989PrfUsrConteudo, P00E82_n989PrfUsrConteudo
               }
               , new Object[] {
               P00E83_A987PrfUsrEmpCodigo, P00E83_A988PrfUsrPreferencia, P00E83_A491UsrCodigo, P00E83_A989PrfUsrConteudo, P00E83_n989PrfUsrConteudo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Preference number; 1 and 5 select the company-independent, list-trimming behaviour.
      /// </summary>
      private short AV8PrfUsrPreferencia ;
      private short A988PrfUsrPreferencia ;
      private short AV22i ;
      private short AV27GXLvl54 ;
      private short AV28GXLvl75 ;
      private int AV26GXV1 ;
      private int GX_INS128 ;
      private long AV12UsrCodigo ;
      private long AV13pEmpCodigo ;
      /// <summary>
      /// Company code actually used as the key: 0 for preferences 1 and 5, else aP1_pEmpCodigo.
      /// </summary>
      private long AV11EmpCodigo ;
      private long A987PrfUsrEmpCodigo ;
      private long A491UsrCodigo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      /// <summary>
      /// NULL flag passed to the write cursors with the content; it is set to false before each
      /// insert or update that stores A989PrfUsrConteudo.
      /// </summary>
      private bool n989PrfUsrConteudo ;
      private string AV9PrfUsrConteudo ;
      private string A989PrfUsrConteudo ;
      private IGxDataStore dsDefault ;
      private string aP3_PrfUsrConteudo ;
      private IDataStoreProvider pr_default ;
      private long[] P00E82_A987PrfUsrEmpCodigo ;
      private short[] P00E82_A988PrfUsrPreferencia ;
      private long[] P00E82_A491UsrCodigo ;
      private string[] P00E82_A989PrfUsrConteudo ;
      private bool[] P00E82_n989PrfUsrConteudo ;
      private long[] P00E83_A987PrfUsrEmpCodigo ;
      private short[] P00E83_A988PrfUsrPreferencia ;
      private long[] P00E83_A491UsrCodigo ;
      private string[] P00E83_A989PrfUsrConteudo ;
      private bool[] P00E83_n989PrfUsrConteudo ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV19auxVariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV20item ;
      private SdtVariaveisGlobais_EmpresasItem AV21auxItem ;
   }

}
