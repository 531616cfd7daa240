/*
 * Writes one log record for a company code and a validation code into one of two tables, picked by
 * the boolean that pnuc308 returns: tlog007 in the "Logs" store when true, TCFE004Retornos in the
 * "Default" store when false. Before writing, it collects thread id, machine name, memory and
 * session id from pnuc055, a sequence value from pnuc095, and a timestamp from pnuc140. execute
 * copies the caller's arguments into AV fields, and the chosen routine copies them into A column
 * fields, where n flags send blank text and a zero error code as NULL. Every path through
 * ExecutePrivate ends in cleanup, and nothing is written unless both codes are nonzero.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object with one use per instance: the AV fields hold the inputs, the A fields hold
   /// the column values of the row being inserted, and the n fields mark which nullable columns go
   /// to the database as NULL.
   /// </summary>
   public class pcfe109 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds and owns its own context and loads the data stores, so
      /// IsMain is true and cleanup will also close the connections.
      /// </summary>
      public pcfe109( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain stays false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pcfe109( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous path: stores all eleven arguments, then runs initialize before ExecutePrivate,
      /// because initialize is what creates pr_logs and pr_default, and both routines need them.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_CFEVldCodigo ,
                           string aP2_CFERetRchMotivo ,
                           string aP3_CFERetRchGlosa ,
                           string aP4_CFERetRchDetalle ,
                           string aP5_CFERetObjeto ,
                           short aP6_CFERetLogOrigem ,
                           short aP7_CFERetOrigem ,
                           short aP8_ErrorCode ,
                           string aP9_ErrorDsc ,
                           short aP10_CFERetLogTipo )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV26CFEVldCodigo = aP1_CFEVldCodigo;
         this.AV19CFERetRchMotivo = aP2_CFERetRchMotivo;
         this.AV20CFERetRchGlosa = aP3_CFERetRchGlosa;
         this.AV21CFERetRchDetalle = aP4_CFERetRchDetalle;
         this.AV27CFERetObjeto = aP5_CFERetObjeto;
         this.AV28CFERetLogOrigem = aP6_CFERetLogOrigem;
         this.AV22CFERetOrigem = aP7_CFERetOrigem;
         this.AV17ErrorCode = aP8_ErrorCode;
         this.AV18ErrorDsc = aP9_ErrorDsc;
         this.AV29CFERetLogTipo = aP10_CFERetLogTipo;
         // Resets the text and date holders and builds the data store providers, so this must come
         // after the arguments are stored and before any routine runs.
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same eleven arguments as execute, but hands control to SubmitImpl and does not
      /// run initialize or ExecutePrivate inline.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_CFEVldCodigo ,
                                 string aP2_CFERetRchMotivo ,
                                 string aP3_CFERetRchGlosa ,
                                 string aP4_CFERetRchDetalle ,
                                 string aP5_CFERetObjeto ,
                                 short aP6_CFERetLogOrigem ,
                                 short aP7_CFERetOrigem ,
                                 short aP8_ErrorCode ,
                                 string aP9_ErrorDsc ,
                                 short aP10_CFERetLogTipo )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV26CFEVldCodigo = aP1_CFEVldCodigo;
         this.AV19CFERetRchMotivo = aP2_CFERetRchMotivo;
         this.AV20CFERetRchGlosa = aP3_CFERetRchGlosa;
         this.AV21CFERetRchDetalle = aP4_CFERetRchDetalle;
         this.AV27CFERetObjeto = aP5_CFERetObjeto;
         this.AV28CFERetLogOrigem = aP6_CFERetLogOrigem;
         this.AV22CFERetOrigem = aP7_CFERetOrigem;
         this.AV17ErrorCode = aP8_ErrorCode;
         this.AV18ErrorDsc = aP9_ErrorDsc;
         this.AV29CFERetLogTipo = aP10_CFERetLogTipo;
         SubmitImpl();
      }

      /// <summary>
      /// Entry logic: the routine that writes the row is chosen once per call, and cleanup runs on
      /// every exit path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // A zero in either code skips all lookups and writes, so the call only commits and
         // closes.
         if ( ! (0==AV16EmpCodigo) && ! (0==AV26CFEVldCodigo) )
         {
            GXt_boolean1 = AV30isNuvem;
            // GXt_boolean1 is a temporary for the out argument. Its result becomes AV30isNuvem,
            // which decides which table and which store get the row.
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            AV30isNuvem = GXt_boolean1;
            // Fills the four diagnostic fields that both routines later copy into the row. This
            // runs before the branch, so both tables get the same values.
            new pnuc055(context ).execute( out  AV13ThreadId, out  AV23MachineName, out  AV24MemoriaFisica, out  AV25SessionId) ;
            // True sends the row to tlog007 through S111; false sends it to TCFE004Retornos
            // through S121.
            if ( AV30isNuvem )
            {
               /* Execute user subroutine: 'DBLOGNUVEM' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               /* Execute user subroutine: 'DBLOG' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds and inserts one tlog007 row from the AV inputs, the diagnostics and a fresh
      /// sequence value. Gx_err and Gx_emsg are set from the provider status.
      /// </summary>
      protected void S111( )
      {
         /* 'DBLOGNUVEM' Routine */
         returnInSub = false;
         GXt_int2 = AV12CFEVldRetSecuencial;
         // The sequence value comes from pnuc095, keyed by the table name plus the two codes,
         // trimmed and joined with an underscore. For example, company 5 and code 123 give the key
         // "5_123", because Str pads each number to 10 characters and Trim strips that padding.
         new pnuc095(context ).execute(  "TLOG007",  StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEVldCodigo), 10, 0)), out  GXt_int2) ;
         AV12CFEVldRetSecuencial = GXt_int2;
         A2484LgCFEVldEmpresa = AV16EmpCodigo;
         A2485LgCFEVldCodigo = AV26CFEVldCodigo;
         A2486LgCFEVldRetSecuencial = AV12CFEVldRetSecuencial;
         GXt_dtime3 = A2487LgCFEVldRetFchHora;
         // The timestamp column takes whatever DateTime pnuc140 returns, not a local clock
         // reading.
         new pnuc140(context ).execute( out  GXt_dtime3) ;
         A2487LgCFEVldRetFchHora = GXt_dtime3;
         A2488LgCFEVldRetObjeto = AV27CFERetObjeto;
         A2489LgCFEVldRetLogTipo = AV29CFERetLogTipo;
         A2490LgCFEVldRetLogOrigem = AV28CFERetLogOrigem;
         n2490LgCFEVldRetLogOrigem = false;
         // An error code of 0 is stored as NULL. The value is set to 0, but the null flag ends as
         // true, so the column is bound as NULL. Any other code, for example 42, is stored with
         // the flag false.
         if ( 0 == AV17ErrorCode )
         {
            A2491LgCFEVldRetErrCodigo = 0;
            n2491LgCFEVldRetErrCodigo = false;
            n2491LgCFEVldRetErrCodigo = true;
         }
         else
         {
            A2491LgCFEVldRetErrCodigo = AV17ErrorCode;
            n2491LgCFEVldRetErrCodigo = false;
         }
         // The same NULL rule holds for each of the four text inputs. A value that is empty or
         // only trailing blanks after RTrim, such as "   ", becomes NULL. Otherwise the untrimmed
         // input is stored.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18ErrorDsc)) )
         {
            A2492LgCFEVldRetErrDescricao = "";
            n2492LgCFEVldRetErrDescricao = false;
            n2492LgCFEVldRetErrDescricao = true;
         }
         else
         {
            A2492LgCFEVldRetErrDescricao = AV18ErrorDsc;
            n2492LgCFEVldRetErrDescricao = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19CFERetRchMotivo)) )
         {
            A2493LgCFEVldRetRchMotivo = "";
            n2493LgCFEVldRetRchMotivo = false;
            n2493LgCFEVldRetRchMotivo = true;
         }
         else
         {
            A2493LgCFEVldRetRchMotivo = AV19CFERetRchMotivo;
            n2493LgCFEVldRetRchMotivo = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20CFERetRchGlosa)) )
         {
            A2494LgCFEVldRetRchGlosa = "";
            n2494LgCFEVldRetRchGlosa = false;
            n2494LgCFEVldRetRchGlosa = true;
         }
         else
         {
            A2494LgCFEVldRetRchGlosa = AV20CFERetRchGlosa;
            n2494LgCFEVldRetRchGlosa = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CFERetRchDetalle)) )
         {
            A2495LgCFEVldRetRchDetalle = "";
            n2495LgCFEVldRetRchDetalle = false;
            n2495LgCFEVldRetRchDetalle = true;
         }
         else
         {
            A2495LgCFEVldRetRchDetalle = AV21CFERetRchDetalle;
            n2495LgCFEVldRetRchDetalle = false;
         }
         // The origin and the four diagnostic columns are always bound as non-NULL, even when
         // pnuc055 returned empty text or zero.
         A2496LgCFEVldRetOrigem = AV22CFERetOrigem;
         n2496LgCFEVldRetOrigem = false;
         A2497LgCFEVldRetUidThread = AV13ThreadId;
         n2497LgCFEVldRetUidThread = false;
         A2498LgCFEVldRetNomMaquina = AV23MachineName;
         n2498LgCFEVldRetNomMaquina = false;
         A2499LgCFEVldRetQtdMemoria = AV24MemoriaFisica;
         n2499LgCFEVldRetQtdMemoria = false;
         A2500LgCFEVldRetSesId = AV25SessionId;
         n2500LgCFEVldRetSesId = false;
         /* Using cursor P00HQ2 */
         pr_logs.execute(0, new Object[] {A2484LgCFEVldEmpresa, A2485LgCFEVldCodigo, A2486LgCFEVldRetSecuencial, A2487LgCFEVldRetFchHora, A2488LgCFEVldRetObjeto, A2489LgCFEVldRetLogTipo, n2490LgCFEVldRetLogOrigem, A2490LgCFEVldRetLogOrigem, n2491LgCFEVldRetErrCodigo, A2491LgCFEVldRetErrCodigo, n2492LgCFEVldRetErrDescricao, A2492LgCFEVldRetErrDescricao, n2493LgCFEVldRetRchMotivo, A2493LgCFEVldRetRchMotivo, n2494LgCFEVldRetRchGlosa, A2494LgCFEVldRetRchGlosa, n2495LgCFEVldRetRchDetalle, A2495LgCFEVldRetRchDetalle, n2496LgCFEVldRetOrigem, A2496LgCFEVldRetOrigem, n2497LgCFEVldRetUidThread, A2497LgCFEVldRetUidThread, n2498LgCFEVldRetNomMaquina, A2498LgCFEVldRetNomMaquina, n2499LgCFEVldRetQtdMemoria, A2499LgCFEVldRetQtdMemoria, n2500LgCFEVldRetSesId, A2500LgCFEVldRetSesId});
         // The execute call above passes 28 items in the order of the cursor's ParDef list. The
         // six non-nullable columns are passed as plain values, and each of the eleven nullable
         // ones is passed as its n flag followed by its value.
         pr_logs.close(0);
         // Marks tlog007 as updated in the provider's smart cache after the write.
         pr_logs.SmartCacheProvider.SetUpdated("tlog007") ;
         // A status of 1 after the insert counts as a failed write: Gx_err becomes 1, the message
         // is GXM_noupdate, and the whole routine runs again, so pnuc095 and pnuc140 are called
         // again and their new results are used.
         if ( (pr_logs.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Execute user subroutine: 'DBLOGNUVEM' */
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            // On success the error state is cleared, so a caller sharing the context sees Gx_err
            // 0.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Same steps as S111, but it writes to TCFE004Retornos through pr_default. The sequence key
      /// uses that table name, and the values go into the A1xxx column fields.
      /// </summary>
      protected void S121( )
      {
         /* 'DBLOG' Routine */
         returnInSub = false;
         GXt_int2 = AV12CFEVldRetSecuencial;
         // The counter key differs from S111 only by the table name, so the two tables keep
         // separate sequences for the same "company_code" suffix.
         new pnuc095(context ).execute(  "TCFE004Retornos",  StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEVldCodigo), 10, 0)), out  GXt_int2) ;
         AV12CFEVldRetSecuencial = GXt_int2;
         A1EmpCodigo = AV16EmpCodigo;
         A1288CFEVldCodigo = AV26CFEVldCodigo;
         A1301CFEVldRetSecuencial = AV12CFEVldRetSecuencial;
         GXt_dtime3 = A1302CFEVldRetFchHora;
         new pnuc140(context ).execute( out  GXt_dtime3) ;
         A1302CFEVldRetFchHora = GXt_dtime3;
         A1303CFEVldRetObjeto = AV27CFERetObjeto;
         A1304CFEVldRetLogTipo = AV29CFERetLogTipo;
         A1305CFEVldRetLogOrigem = AV28CFERetLogOrigem;
         n1305CFEVldRetLogOrigem = false;
         // As in S111, an error code of 0 and blank text inputs are bound as NULL through their n
         // flags.
         if ( 0 == AV17ErrorCode )
         {
            A1306CFEVldRetErrCodigo = 0;
            n1306CFEVldRetErrCodigo = false;
            n1306CFEVldRetErrCodigo = true;
         }
         else
         {
            A1306CFEVldRetErrCodigo = AV17ErrorCode;
            n1306CFEVldRetErrCodigo = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18ErrorDsc)) )
         {
            A1307CFEVldRetErrDescricao = "";
            n1307CFEVldRetErrDescricao = false;
            n1307CFEVldRetErrDescricao = true;
         }
         else
         {
            A1307CFEVldRetErrDescricao = AV18ErrorDsc;
            n1307CFEVldRetErrDescricao = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19CFERetRchMotivo)) )
         {
            A1308CFEVldRetRchMotivo = "";
            n1308CFEVldRetRchMotivo = false;
            n1308CFEVldRetRchMotivo = true;
         }
         else
         {
            A1308CFEVldRetRchMotivo = AV19CFERetRchMotivo;
            n1308CFEVldRetRchMotivo = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20CFERetRchGlosa)) )
         {
            A1309CFEVldRetRchGlosa = "";
            n1309CFEVldRetRchGlosa = false;
            n1309CFEVldRetRchGlosa = true;
         }
         else
         {
            A1309CFEVldRetRchGlosa = AV20CFERetRchGlosa;
            n1309CFEVldRetRchGlosa = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CFERetRchDetalle)) )
         {
            A1310CFEVldRetRchDetalle = "";
            n1310CFEVldRetRchDetalle = false;
            n1310CFEVldRetRchDetalle = true;
         }
         else
         {
            A1310CFEVldRetRchDetalle = AV21CFERetRchDetalle;
            n1310CFEVldRetRchDetalle = false;
         }
         A1311CFEVldRetOrigem = AV22CFERetOrigem;
         n1311CFEVldRetOrigem = false;
         A1312CFEVldRetUidThread = AV13ThreadId;
         n1312CFEVldRetUidThread = false;
         A1313CFEVldRetNomMaquina = AV23MachineName;
         n1313CFEVldRetNomMaquina = false;
         A1314CFEVldRetQtdMemoria = AV24MemoriaFisica;
         n1314CFEVldRetQtdMemoria = false;
         A1315CFEVldRetSesId = AV25SessionId;
         n1315CFEVldRetSesId = false;
         /*
            INSERT RECORD ON TABLE TCFE004Retornos

         */
         pr_default.execute(0, new Object[] {A1EmpCodigo, A1288CFEVldCodigo, A1301CFEVldRetSecuencial, A1302CFEVldRetFchHora, A1303CFEVldRetObjeto, A1304CFEVldRetLogTipo, n1305CFEVldRetLogOrigem, A1305CFEVldRetLogOrigem, n1306CFEVldRetErrCodigo, A1306CFEVldRetErrCodigo, n1307CFEVldRetErrDescricao, A1307CFEVldRetErrDescricao, n1308CFEVldRetRchMotivo, A1308CFEVldRetRchMotivo, n1309CFEVldRetRchGlosa, A1309CFEVldRetRchGlosa, n1310CFEVldRetRchDetalle, A1310CFEVldRetRchDetalle, n1311CFEVldRetOrigem, A1311CFEVldRetOrigem, n1312CFEVldRetUidThread, A1312CFEVldRetUidThread, n1313CFEVldRetNomMaquina, A1313CFEVldRetNomMaquina, n1314CFEVldRetQtdMemoria, A1314CFEVldRetQtdMemoria, n1315CFEVldRetSesId, A1315CFEVldRetSesId});
         // The insert above binds 28 items in the same layout as S121's counterpart: six plain
         // values, then a flag and value pair for each nullable column.
         pr_default.close(0);
         // Marks TCFE004Retornos as updated in the provider's smart cache.
         pr_default.SmartCacheProvider.SetUpdated("TCFE004Retornos") ;
         // Status 1 is handled as in S111: Gx_err is set to 1, GXM_noupdate is loaded, and the
         // routine runs again from the sequence lookup.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Execute user subroutine: 'DBLOG' */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Final step for every ExecutePrivate path. It commits through CommitDataStores with
      /// pr_default, closes cursors, closes connections only when this instance created the
      /// context, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe109",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            // Skipped for nested calls, because the context and its connections belong to the
            // caller.
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives the string fields "" and the date fields DateTime.MinValue, so unset columns have
      /// known values before a routine fills them. It then creates both providers, each from its
      /// own helper class.
      /// </summary>
      public override void initialize( )
      {
         AV23MachineName = "";
         AV25SessionId = "";
         A2487LgCFEVldRetFchHora = (DateTime)(DateTime.MinValue);
         A2488LgCFEVldRetObjeto = "";
         AV11CFEVldRetObjeto = "";
         A2492LgCFEVldRetErrDescricao = "";
         A2493LgCFEVldRetRchMotivo = "";
         A2494LgCFEVldRetRchGlosa = "";
         A2495LgCFEVldRetRchDetalle = "";
         A2498LgCFEVldRetNomMaquina = "";
         A2500LgCFEVldRetSesId = "";
         Gx_emsg = "";
         A1302CFEVldRetFchHora = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         A1303CFEVldRetObjeto = "";
         A1307CFEVldRetErrDescricao = "";
         A1308CFEVldRetRchMotivo = "";
         A1309CFEVldRetRchGlosa = "";
         A1310CFEVldRetRchDetalle = "";
         A1313CFEVldRetNomMaquina = "";
         A1315CFEVldRetSesId = "";
         // pr_logs uses pcfe109__logs, whose single cursor is the tlog007 insert, and is addressed
         // as cursor 0.
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pcfe109__logs(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         // pr_default uses the pcfe109__default helper for the TCFE004Retornos insert, also as
         // cursor 0.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe109__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
      }

      private short AV28CFERetLogOrigem ;
      private short AV22CFERetOrigem ;
      private short AV17ErrorCode ;
      private short AV29CFERetLogTipo ;
      private short A2489LgCFEVldRetLogTipo ;
      private short AV10CFEVldRetLogTipo ;
      private short A2490LgCFEVldRetLogOrigem ;
      private short AV9CFEVldRetLogOrigem ;
      private short A2491LgCFEVldRetErrCodigo ;
      private short A2496LgCFEVldRetOrigem ;
      private short A1304CFEVldRetLogTipo ;
      private short A1305CFEVldRetLogOrigem ;
      private short A1306CFEVldRetErrCodigo ;
      private short A1311CFEVldRetOrigem ;
      private int GX_INS314 ;
      private int GX_INS169 ;
      /// <summary>
      /// Company code input. Together with AV26CFEVldCodigo it forms both the guard in
      /// ExecutePrivate and the pnuc095 key.
      /// </summary>
      private long AV16EmpCodigo ;
      private long AV26CFEVldCodigo ;
      private long AV13ThreadId ;
      private long AV24MemoriaFisica ;
      /// <summary>
      /// Sequence value from pnuc095. It is refetched on each run of a routine, including the runs
      /// that follow a status 1.
      /// </summary>
      private long AV12CFEVldRetSecuencial ;
      private long A2484LgCFEVldEmpresa ;
      private long A2485LgCFEVldCodigo ;
      private long A2486LgCFEVldRetSecuencial ;
      private long A2497LgCFEVldRetUidThread ;
      private long A2499LgCFEVldRetQtdMemoria ;
      private long GXt_int2 ;
      private long A1EmpCodigo ;
      private long A1288CFEVldCodigo ;
      private long A1301CFEVldRetSecuencial ;
      private long A1312CFEVldRetUidThread ;
      private long A1314CFEVldRetQtdMemoria ;
      private string Gx_emsg ;
      private DateTime A2487LgCFEVldRetFchHora ;
      private DateTime A1302CFEVldRetFchHora ;
      private DateTime GXt_dtime3 ;
      /// <summary>
      /// Chooses the target table. It is set once per execution from pnuc308.
      /// </summary>
      private bool AV30isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Cleared at the start of each routine. ExecutePrivate checks it after each routine, and the
      /// routines check it after running again, to leave early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n fields are the null indicators that go with the nullable columns: true sends NULL
      /// whatever the paired A field holds.
      /// </summary>
      private bool n2490LgCFEVldRetLogOrigem ;
      private bool n2491LgCFEVldRetErrCodigo ;
      private bool n2492LgCFEVldRetErrDescricao ;
      private bool n2493LgCFEVldRetRchMotivo ;
      private bool n2494LgCFEVldRetRchGlosa ;
      private bool n2495LgCFEVldRetRchDetalle ;
      private bool n2496LgCFEVldRetOrigem ;
      private bool n2497LgCFEVldRetUidThread ;
      private bool n2498LgCFEVldRetNomMaquina ;
      private bool n2499LgCFEVldRetQtdMemoria ;
      private bool n2500LgCFEVldRetSesId ;
      private bool n1305CFEVldRetLogOrigem ;
      private bool n1306CFEVldRetErrCodigo ;
      private bool n1307CFEVldRetErrDescricao ;
      private bool n1308CFEVldRetRchMotivo ;
      private bool n1309CFEVldRetRchGlosa ;
      private bool n1310CFEVldRetRchDetalle ;
      private bool n1311CFEVldRetOrigem ;
      private bool n1312CFEVldRetUidThread ;
      private bool n1313CFEVldRetNomMaquina ;
      private bool n1314CFEVldRetQtdMemoria ;
      private bool n1315CFEVldRetSesId ;
      private string AV19CFERetRchMotivo ;
      private string AV20CFERetRchGlosa ;
      private string AV21CFERetRchDetalle ;
      private string AV27CFERetObjeto ;
      private string AV18ErrorDsc ;
      private string AV23MachineName ;
      private string AV25SessionId ;
      private string A2488LgCFEVldRetObjeto ;
      private string AV11CFEVldRetObjeto ;
      private string A2492LgCFEVldRetErrDescricao ;
      private string A2493LgCFEVldRetRchMotivo ;
      private string A2494LgCFEVldRetRchGlosa ;
      private string A2495LgCFEVldRetRchDetalle ;
      private string A2498LgCFEVldRetNomMaquina ;
      private string A2500LgCFEVldRetSesId ;
      private string A1303CFEVldRetObjeto ;
      private string A1307CFEVldRetErrDescricao ;
      private string A1308CFEVldRetRchMotivo ;
      private string A1309CFEVldRetRchGlosa ;
      private string A1310CFEVldRetRchDetalle ;
      private string A1313CFEVldRetNomMaquina ;
      private string A1315CFEVldRetSesId ;
      /// <summary>
      /// Handles to the "Logs" and "Default" stores, resolved by name in both constructors.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_logs ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper for the "Logs" store. It describes one insert-only cursor into tlog007, and its
   /// results are never read.
   /// </summary>
   public class pcfe109__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps cursor 0 as an UpdateCursor, which matches the
      /// insert-only statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check keeps later calls from rebuilding the definitions.
         if ( def == null )
         {
            Object[] prmP00HQ2;
            // The ParDef order must match the placeholders in the SQL and the 28-item buffer in
            // S111. Sizes bound the values: the object field holds up to 100 characters, the error
            // text 255, the motive 3, the glosa 50, the detail 255, the machine name 200 and the
            // session id 40.
            prmP00HQ2 = new Object[] {
            new ParDef("LgCFEVldEmpresa",GXType.Int64,10,0) ,
            new ParDef("LgCFEVldCodigo",GXType.Int64,10,0) ,
            new ParDef("LgCFEVldRetSecuencial",GXType.Int64,10,0) ,
            new ParDef("LgCFEVldRetFchHora",GXType.DateTime,10,8) ,
            new ParDef("LgCFEVldRetObjeto",GXType.VarChar,100,0) ,
            new ParDef("LgCFEVldRetLogTipo",GXType.Int16,1,0) ,
            new ParDef("LgCFEVldRetLogOrigem",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("LgCFEVldRetErrCodigo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("LgCFEVldRetErrDescricao",GXType.VarChar,255,0){Nullable=true} ,
            new ParDef("LgCFEVldRetRchMotivo",GXType.VarChar,3,0){Nullable=true} ,
            new ParDef("LgCFEVldRetRchGlosa",GXType.VarChar,50,0){Nullable=true} ,
            new ParDef("LgCFEVldRetRchDetalle",GXType.VarChar,255,0){Nullable=true} ,
            new ParDef("LgCFEVldRetOrigem",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("LgCFEVldRetUidThread",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("LgCFEVldRetNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("LgCFEVldRetQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("LgCFEVldRetSesId",GXType.VarChar,40,0){Nullable=true}
            };
            // The insert is wrapped in the savepoint gxupdate, and the error mask includes
            // GX_ROLLBACKSAVEPOINT. With standard savepoint semantics, a failed insert can be
            // rolled back to that point without discarding earlier work in the transaction.
            def= new CursorDef[] {
                new CursorDef("P00HQ2", "SAVEPOINT gxupdate;INSERT INTO tlog007(lgcfevldempresa, lgcfevldcodigo, lgcfevldretsecuencial, lgcfevldretfchhora, lgcfevldretobjeto, lgcfevldretlogtipo, lgcfevldretlogorigem, lgcfevldreterrcodigo, lgcfevldreterrdescricao, lgcfevldretrchmotivo, lgcfevldretrchglosa, lgcfevldretrchdetalle, lgcfevldretorigem, lgcfevldretuidthread, lgcfevldretnommaquina, lgcfevldretqtdmemoria, lgcfevldretsesid) VALUES(:LgCFEVldEmpresa, :LgCFEVldCodigo, :LgCFEVldRetSecuencial, :LgCFEVldRetFchHora, :LgCFEVldRetObjeto, :LgCFEVldRetLogTipo, :LgCFEVldRetLogOrigem, :LgCFEVldRetErrCodigo, :LgCFEVldRetErrDescricao, :LgCFEVldRetRchMotivo, :LgCFEVldRetRchGlosa, :LgCFEVldRetRchDetalle, :LgCFEVldRetOrigem, :LgCFEVldRetUidThread, :LgCFEVldRetNomMaquina, :LgCFEVldRetQtdMemoria, :LgCFEVldRetSesId);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK, prmP00HQ2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an insert and produces no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Store name reported by this helper for the "Logs" data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      /// <summary>
      /// Binding is handled by the base class from the ParDef list and the buffer passed to
      /// execute.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] buf )
      {
         base.setParameters( cursor, setter, buf);
      }

   }
}
