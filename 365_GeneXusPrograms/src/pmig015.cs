/*
 * Copies a list of items for one company into table NUC019 in two passes, returning a count, an
 * error flag, an error text and a return flag. The first pass inserts one row per item that holds
 * only the key and two fixed values, and it stops early if an insert reports status 1. After that
 * pass is committed, subroutine S111 reaches S121, which selects each row back by key and
 * overwrites its columns with the item's own values, marking it as migrated. If the update pass
 * throws, its uncommitted work is rolled back and the pass is run again, up to three more times,
 * before the error is logged and returned. pmig015__default holds the three SQL commands and
 * copies the selected columns into single-element arrays that the procedure reads.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every pass shares the attribute fields below, so the values sent to a cursor are whatever
   /// those fields hold at the moment it runs.
   /// </summary>
   public class pmig015 : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context and loads the data stores. IsMain = true makes cleanup
      /// close the connections at the end.
      /// </summary>
      public pmig015( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context. IsMain = false leaves the connections open in cleanup, so the
      /// caller keeps using them.
      /// </summary>
      public pmig015( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs are stored in fields before initialize runs. initialize creates pr_default and
      /// the fetch buffers, so it must come before executePrivate. The out values are copied from
      /// the fields once the run has finished.
      /// </summary>
      public void execute( SdtSDTMigracionDatosItems aP0_SDTMigracionDatosItems ,
                           out long aP1_countMig ,
                           out bool aP2_isError ,
                           out string aP3_ErrorDsc ,
                           out bool aP4_isReturn )
      {
         this.AV12SDTMigracionDatosItems = aP0_SDTMigracionDatosItems;
         this.AV16countMig = 0 ;
         this.AV10isError = false ;
         this.AV11ErrorDsc = "" ;
         this.AV17isReturn = false ;
         initialize();
         executePrivate();
         aP1_countMig=this.AV16countMig;
         aP2_isError=this.AV10isError;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_isReturn=this.AV17isReturn;
      }

      /// <summary>
      /// aP4_isReturn here is the class field, which execute fills, and its value is also returned.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionDatosItems aP0_SDTMigracionDatosItems ,
                              out long aP1_countMig ,
                              out bool aP2_isError ,
                              out string aP3_ErrorDsc )
      {
         this.execute(aP0_SDTMigracionDatosItems, out aP1_countMig, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
         return AV17isReturn ;
      }

      /// <summary>
      /// Builds a separate worker with its own context and runs executePrivate on a thread-pool
      /// thread. The call returns without waiting for that thread.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosItems aP0_SDTMigracionDatosItems ,
                                 out long aP1_countMig ,
                                 out bool aP2_isError ,
                                 out string aP3_ErrorDsc ,
                                 out bool aP4_isReturn )
      {
         pmig015 worker = new pmig015();
         worker.AV12SDTMigracionDatosItems = aP0_SDTMigracionDatosItems;
         worker.AV16countMig = 0 ;
         worker.AV10isError = false ;
         worker.AV11ErrorDsc = "" ;
         worker.AV17isReturn = false ;
         // The worker's new context takes its submit settings from this instance's context before
         // initialize runs.
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         // PropagateCulture wraps the callback, so the pool thread runs with the caller's culture
         // settings.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(worker));
         aP1_countMig=this.AV16countMig;
         aP2_isError=this.AV10isError;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_isReturn=this.AV17isReturn;
      }

      /// <summary>
      /// Used only as the thread-pool callback. The exception is written to the event log under a
      /// fixed label and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmig015)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Both counters are reset here as well as in execute, because executeSubmit calls this on a
      /// worker without going through execute.
      /// </summary>
      void executePrivate( )
      {
         AV16countMig = 0 ;
         AV17isReturn = false ;
         /* Start For Each Line */
         AV20GXV1 = 1;
         // Uses a 1-based index that runs from 1 to Count inclusive. An empty list skips both
         // passes, and countMig stays 0.
         while ( AV20GXV1 <= AV12SDTMigracionDatosItems.gxTpr_Datositem.Count )
         {
            AV13DatosItem = ((SdtSDTMigracionDatosItems_DatosItemItem)AV12SDTMigracionDatosItems.gxTpr_Datositem.Item(AV20GXV1));
            // Every row takes the company key from the container, not from the item.
            A156EmpRuc = AV12SDTMigracionDatosItems.gxTpr_Empruc;
            A541CadIteCodigo = AV13DatosItem.gxTpr_Caditecodigo;
            // Counts the item before its insert runs. With three items where the second insert
            // fails, countMig is 2 when the method returns.
            AV16countMig = (long)(AV16countMig+1);
            // "0" and 9 are only placeholder values. S121 later overwrites both with the item's
            // own values.
            A542CadIteAgeResponsavel = "0";
            A1379CadIteQtdDecimais = 9;
            /* Using cursor P01352 */
            pr_default.execute(0, new Object[] {A156EmpRuc, A541CadIteCodigo, A542CadIteAgeResponsavel, A1379CadIteQtdDecimais});
            // The insert cursor is closed before its status is read. The status stays readable
            // after close.
            pr_default.close(0);
            // Marks TNUC019 as changed, so cached reads of that table are not served stale after
            // this write.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC019");
            // On status 1 the run stops with isReturn = true and a message from GXM_noupdate.
            // cleanup commits, so the rows inserted before the failure are kept and the update
            // pass never runs.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               AV17isReturn = true;
               cleanup();
               if (true) return;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End For Each Line */
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         // Committing here keeps the inserted rows out of reach of the rollback in the catch block
         // below.
         context.CommitDataStores( "pmig015",pr_default);
         // Resetting the retry counter here gives every call a fresh budget of three retries.
         AV15tentativas = 0;
         S111_retry:
         try
         {
            /* Execute user subroutine: S111 */
            S111 ();
            // Lets a subroutine end the whole procedure early. cleanup still commits the changes
            // made so far.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch (Exception e)
         {
            // The rollback undoes any uncommitted changes from S111 before the retry. Rows
            // inserted by the first loop were committed before S111 ran, so they are kept.
            context.RollbackDataStores( "pmig015",pr_default);
            // The counter starts at 0, so the first exception triggers a pause and a retry of
            // S111 inside the try. After three retries, the next exception is logged below and
            // returned as an error.
            if ( AV15tentativas < 3 )
            {
               // Example: three exceptions in a row leave the counter at 3. A fourth exception
               // then goes to the else branch below.
               AV15tentativas = (short)(AV15tentativas+1);
               // Pauses through GXUtil.Sleep(1) before the retry. The result is kept only in
               // AV14slp.
               AV14slp = (short)(GeneXus.Utils.GXUtil.Sleep( 1));
               /* Execute user subroutine: S111 */
               goto S111_retry;
            }
            else
            {
               // The full exception text, stack trace included, becomes the returned error
               // description and the log message.
               AV9ExceptionErrorDsc = e.ToString();
               AV10isError = true;
               AV11ErrorDsc = AV9ExceptionErrorDsc;
               // The log entry takes its company key from AV8SDTMigracionDatosRepDir and this
               // program's name from AV21Pgmname.
               new plog001(context ).execute(  0L,  AV8SDTMigracionDatosRepDir.gxTpr_Empruc,  0,  0,  "",  0L,  0L,  45,  0,  AV9ExceptionErrorDsc,  AV21Pgmname,  1) ;
               cleanup();
               if (true) return;
            }
         }
         // cleanup runs on every way out of the procedure, so a normal run also ends with a
         // commit.
         cleanup();
      }

      /// <summary>
      /// Holds only the call to S121. The returnInSub check passes an early stop back to
      /// executePrivate.
      /// </summary>
      protected void S111( )
      {
         S121 ();
         if (returnInSub) return;
      }

      protected void S121( )
      {
         /* Start For Each Line */
         AV22GXV2 = 1;
         // Walks the same item list a second time, with its own index. By now every key from the
         // first pass is committed.
         while ( AV22GXV2 <= AV12SDTMigracionDatosItems.gxTpr_Datositem.Count )
         {
            AV13DatosItem = ((SdtSDTMigracionDatosItems_DatosItemItem)AV12SDTMigracionDatosItems.gxTpr_Datositem.Item(AV22GXV2));
            /* Using cursor P01353 */
            pr_default.execute(1, new Object[] {AV12SDTMigracionDatosItems.gxTpr_Empruc, AV13DatosItem.gxTpr_Caditecodigo});
            // The loop runs until the cursor reports status 101, but the break below ends it after
            // the first row. So each item updates at most one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The fetched values are copied into the attributes. Of these, only EmpRuc and
               // CadIteCodigo survive, as the WHERE key of the update. The later assignments
               // overwrite the rest.
               A542CadIteAgeResponsavel = P01353_A542CadIteAgeResponsavel[0];
               A541CadIteCodigo = P01353_A541CadIteCodigo[0];
               A156EmpRuc = P01353_A156EmpRuc[0];
               A543CadIteDescricao = P01353_A543CadIteDescricao[0];
               A544CadIteIndFaturacao = P01353_A544CadIteIndFaturacao[0];
               A545CadIteNome = P01353_A545CadIteNome[0];
               A1379CadIteQtdDecimais = P01353_A1379CadIteQtdDecimais[0];
               A1862CadIteReciboElectronico = P01353_A1862CadIteReciboElectronico[0];
               n1862CadIteReciboElectronico = P01353_n1862CadIteReciboElectronico[0];
               A546CadIteUniMedida = P01353_A546CadIteUniMedida[0];
               A547CadIteValUnitario = P01353_A547CadIteValUnitario[0];
               n547CadIteValUnitario = P01353_n547CadIteValUnitario[0];
               A2014CadIteNCM = P01353_A2014CadIteNCM[0];
               n2014CadIteNCM = P01353_n2014CadIteNCM[0];
               A1912CadIteMigradoInHouse = P01353_A1912CadIteMigradoInHouse[0];
               n1912CadIteMigradoInHouse = P01353_n1912CadIteMigradoInHouse[0];
               // Replaces the placeholder and fetched values with the item's values.
               A542CadIteAgeResponsavel = AV13DatosItem.gxTpr_Caditeageresponsavel;
               A543CadIteDescricao = AV13DatosItem.gxTpr_Caditedescricao;
               A544CadIteIndFaturacao = AV13DatosItem.gxTpr_Caditeindfaturacao;
               A545CadIteNome = AV13DatosItem.gxTpr_Caditenome;
               A1379CadIteQtdDecimais = AV13DatosItem.gxTpr_Caditeqtddecimais;
               A1862CadIteReciboElectronico = AV13DatosItem.gxTpr_Caditereciboelectronico;
               // Each null flag is set to false, so the column is written with the item's value
               // and not with NULL, even if the row held NULL before.
               n1862CadIteReciboElectronico = false;
               A546CadIteUniMedida = AV13DatosItem.gxTpr_Caditeunimedida;
               A547CadIteValUnitario = AV13DatosItem.gxTpr_Caditevalunitario;
               n547CadIteValUnitario = false;
               A2014CadIteNCM = AV13DatosItem.gxTpr_Caditencm;
               n2014CadIteNCM = false;
               // Every updated row is flagged as migrated. The insert pass does not set this
               // column.
               A1912CadIteMigradoInHouse = true;
               n1912CadIteMigradoInHouse = false;
               /* Using cursor P01354 */
               pr_default.execute(2, new Object[] {A542CadIteAgeResponsavel, A543CadIteDescricao, A544CadIteIndFaturacao, A545CadIteNome, A1379CadIteQtdDecimais, n1862CadIteReciboElectronico, A1862CadIteReciboElectronico, A546CadIteUniMedida, n547CadIteValUnitario, A547CadIteValUnitario, n2014CadIteNCM, A2014CadIteNCM, n1912CadIteMigradoInHouse, A1912CadIteMigradoInHouse, A156EmpRuc, A541CadIteCodigo});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC019");
               /* End Update */
               if (true) break;
            }
            // Closes the select cursor for each item, both after the break and when no row was
            // found.
            pr_default.close(1);
            /* End For Each Line */
            AV22GXV2 = (int)(AV22GXV2+1);
         }
      }

      /// <summary>
      /// Commits before closing. Any way out that passes through here therefore keeps what was
      /// written, including the rows inserted before a failure in the first pass.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pmig015",pr_default);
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
      /// Each P01353_ array has exactly one element, because the cursor fetches one row at a time
      /// into index 0.
      /// </summary>
      public override void initialize( )
      {
         AV13DatosItem = new SdtSDTMigracionDatosItems_DatosItemItem(context);
         A156EmpRuc = "";
         Gx_emsg = "";
         A542CadIteAgeResponsavel = "";
         AV9ExceptionErrorDsc = "";
         AV8SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
         AV21Pgmname = "";
         scmdbuf = "";
         P01353_A541CadIteCodigo = new long[1] ;
         P01353_A156EmpRuc = new string[] {""} ;
         P01353_A542CadIteAgeResponsavel = new string[] {""} ;
         P01353_A543CadIteDescricao = new string[] {""} ;
         P01353_A544CadIteIndFaturacao = new short[1] ;
         P01353_A545CadIteNome = new string[] {""} ;
         P01353_A1379CadIteQtdDecimais = new short[1] ;
         P01353_A1862CadIteReciboElectronico = new bool[] {false} ;
         P01353_n1862CadIteReciboElectronico = new bool[] {false} ;
         P01353_A546CadIteUniMedida = new string[] {""} ;
         P01353_A547CadIteValUnitario = new decimal[1] ;
         P01353_n547CadIteValUnitario = new bool[] {false} ;
         P01353_A2014CadIteNCM = new string[] {""} ;
         P01353_n2014CadIteNCM = new bool[] {false} ;
         P01353_A1912CadIteMigradoInHouse = new bool[] {false} ;
         P01353_n1912CadIteMigradoInHouse = new bool[] {false} ;
         A543CadIteDescricao = "";
         A545CadIteNome = "";
         A546CadIteUniMedida = "";
         A2014CadIteNCM = "";
         // The outer array has one entry per cursor index, 0 to 2. Only the select at index 1 has
         // buffers. Their order must match the buf indices used in getResults.
         pr_default = new DataStoreProvider(context, new pmig015__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01353_A541CadIteCodigo, P01353_A156EmpRuc, P01353_A542CadIteAgeResponsavel, P01353_A543CadIteDescricao, P01353_A544CadIteIndFaturacao, P01353_A545CadIteNome, P01353_A1379CadIteQtdDecimais, P01353_A1862CadIteReciboElectronico, P01353_n1862CadIteReciboElectronico, P01353_A546CadIteUniMedida,
               P01353_A547CadIteValUnitario, P01353_n547CadIteValUnitario, P01353_A2014CadIteNCM, P01353_n2014CadIteNCM, P01353_A1912CadIteMigradoInHouse, P01353_n1912CadIteMigradoInHouse
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // This program name is passed to plog001 as the source of a logged error.
         AV21Pgmname = "PMIG015";
         /* GeneXus formulas. */
         AV21Pgmname = "PMIG015";
         context.Gx_err = 0;
      }

      private short A1379CadIteQtdDecimais ;
      /// <summary>
      /// Counts the retries of the update pass. It ranges from 0 to 3.
      /// </summary>
      private short AV15tentativas ;
      private short AV14slp ;
      private short A544CadIteIndFaturacao ;
      private int AV20GXV1 ;
      private int GX_INS124 ;
      private int AV22GXV2 ;
      private long AV16countMig ;
      private long A541CadIteCodigo ;
      private decimal A547CadIteValUnitario ;
      private string A156EmpRuc ;
      private string Gx_emsg ;
      private string AV21Pgmname ;
      private string scmdbuf ;
      private bool AV17isReturn ;
      /// <summary>
      /// Checked after S111 and S121 to pass an early stop upward.
      /// </summary>
      private bool returnInSub ;
      private bool AV10isError ;
      private bool A1862CadIteReciboElectronico ;
      private bool n1862CadIteReciboElectronico ;
      private bool n547CadIteValUnitario ;
      private bool n2014CadIteNCM ;
      private bool A1912CadIteMigradoInHouse ;
      private bool n1912CadIteMigradoInHouse ;
      private string A542CadIteAgeResponsavel ;
      private string AV9ExceptionErrorDsc ;
      private string AV11ErrorDsc ;
      private string A543CadIteDescricao ;
      private string A545CadIteNome ;
      private string A546CadIteUniMedida ;
      private string A2014CadIteNCM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor P01353. getResults writes each fetched row into element 0 of each
      /// array.
      /// </summary>
      private long[] P01353_A541CadIteCodigo ;
      private string[] P01353_A156EmpRuc ;
      private string[] P01353_A542CadIteAgeResponsavel ;
      private string[] P01353_A543CadIteDescricao ;
      private short[] P01353_A544CadIteIndFaturacao ;
      private string[] P01353_A545CadIteNome ;
      private short[] P01353_A1379CadIteQtdDecimais ;
      private bool[] P01353_A1862CadIteReciboElectronico ;
      private bool[] P01353_n1862CadIteReciboElectronico ;
      private string[] P01353_A546CadIteUniMedida ;
      private decimal[] P01353_A547CadIteValUnitario ;
      private bool[] P01353_n547CadIteValUnitario ;
      private string[] P01353_A2014CadIteNCM ;
      private bool[] P01353_n2014CadIteNCM ;
      private bool[] P01353_A1912CadIteMigradoInHouse ;
      private bool[] P01353_n1912CadIteMigradoInHouse ;
      private long aP1_countMig ;
      private bool aP2_isError ;
      private string aP3_ErrorDsc ;
      private bool aP4_isReturn ;
      private SdtSDTMigracionDatosRepDir AV8SDTMigracionDatosRepDir ;
      private SdtSDTMigracionDatosItems AV12SDTMigracionDatosItems ;
      private SdtSDTMigracionDatosItems_DatosItemItem AV13DatosItem ;
   }

   /// <summary>
   /// Supplies the SQL commands and the result mapping for pr_default.
   /// </summary>
   public class pmig015__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in this array is the number that pmig015 passes to
      /// pr_default.execute: 0 for the insert, 1 for the select and 2 for the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so all instances share the definitions once they have been built.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
      // The definitions are built on the first call only. Later calls reuse def.
      if ( def == null )
      {
         Object[] prmP01353;
         // Sizes follow the column types: Char 9 for the company key and Decimal(18,0) for the
         // item code.
         prmP01353 = new Object[] {
         new object[] {"@AV12SDTMigra__1",SqlDbType.Char,9,0} ,
         new object[] {"@AV13DatosItem__2",SqlDbType.Decimal,18,0}
         } ;
         Object[] prmP01352;
         prmP01352 = new Object[] {
         new object[] {"@EmpRuc",SqlDbType.Char,9,0} ,
         new object[] {"@CadIteCodigo",SqlDbType.Decimal,18,0} ,
         new object[] {"@CadIteAgeResponsavel",SqlDbType.Char,15,0} ,
         new object[] {"@CadIteQtdDecimais",SqlDbType.SmallInt,4,0}
         } ;
         Object[] prmP01354;
         prmP01354 = new Object[] {
         new object[] {"@AgeResponsavel",SqlDbType.Char,15,0} ,
         new object[] {"@CadIteDescricao",SqlDbType.VarChar,80,0} ,
         new object[] {"@CadIteIndFaturacao",SqlDbType.SmallInt,4,0} ,
         new object[] {"@CadIteNome",SqlDbType.Char,30,0} ,
         new object[] {"@CadIteQtdDecimais",SqlDbType.SmallInt,4,0} ,
         new object[] {"@CadIteReciboElectronico",SqlDbType.Bit,1,0} ,
         new object[] {"@CadIteUniMedida",SqlDbType.Char,3,0} ,
         new object[] {"@CadIteValUnitario",SqlDbType.Decimal,16,4} ,
         new object[] {"@CadIteNCM",SqlDbType.Char,8,0} ,
         new object[] {"@CadIteMigradoInHouse",SqlDbType.Bit,1,0} ,
         new object[] {"@EmpRuc",SqlDbType.Char,9,0} ,
         new object[] {"@CadIteCodigo",SqlDbType.Decimal,18,0}
         } ;
         // The select passes 1 as its fetch size and GxCacheFrequency.OFF, so its results are not
         // served from a cache.
         def= new CursorDef[] {
             new CursorDef("P01352", "INSERT INTO NUC019(EmpRuc, CadIteCodigo, CadIteAgeResponsavel, CadIteQtdDecimais) VALUES(@EmpRuc, @CadIteCodigo, @CadIteAgeResponsavel, @CadIteQtdDecimais)", GxErrorMask.GX_NOMASK,prmP01352)
            ,new CursorDef("P01353", "SELECT CadIteCodigo, EmpRuc, CadIteAgeResponsavel, CadIteDescricao, CadIteIndFaturacao, CadIteNome, CadIteQtdDecimais, CadIteReciboElectronico, CadIteUniMedida, CadIteValUnitario, CadIteNCM, CadIteMigradoInHouse FROM NUC019 WHERE EmpRuc = @AV12SDTMigra__1 and CadIteCodigo = @AV13DatosItem__2  ORDER BY EmpRuc, CadIteCodigo DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01353,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01354", "UPDATE NUC019 SET CadIteAgeResponsavel=@AgeResponsavel, CadIteDescricao=@CadIteDescricao, CadIteIndFaturacao=@CadIteIndFaturacao, CadIteNome=@CadIteNome, CadIteQtdDecimais=@CadIteQtdDecimais, CadIteReciboElectronico=@CadIteReciboElectronico, CadIteUniMedida=@CadIteUniMedida, CadIteValUnitario=@CadIteValUnitario, CadIteNCM=@CadIteNCM, CadIteMigradoInHouse=@CadIteMigradoInHouse  WHERE EmpRuc = @EmpRuc and CadIteCodigo = @CadIteCodigo", GxErrorMask.GX_NOMASK,prmP01354)
          };
       }
    }

    /// <summary>
    /// Only cursor 1 produces rows. The insert and update cursors never reach this method.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each wasNull call refers to the column read just before it. These set the null
             // flags for CadIteReciboElectronico, CadIteValUnitario, CadIteNCM and
             // CadIteMigradoInHouse. The string lengths match the column sizes in the cursor
             // parameters.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 9);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((string[]) buf[3])[0] = rslt.getString(4, 80);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 30);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((bool[]) buf[7])[0] = rslt.getBool(8);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getString(9, 3);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((string[]) buf[12])[0] = rslt.getString(11, 8);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((bool[]) buf[14])[0] = rslt.getBool(12);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                // Returns after filling all sixteen buffers. Their order is the one registered for
                // cursor 1 in initialize.
                return;
       }
    }

 }

}
