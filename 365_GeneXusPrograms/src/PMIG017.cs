/*
 * Loads the DatosMandante items of one SdtSDTMigracionDatosMandantes into table TNUC027 under the
 * batch's EmpRuc, in two phases on the default data store. The first phase inserts a placeholder
 * row for each item, keyed by EmpRuc and CadMndCodigo, and counts the items. It stops at the first
 * insert whose cursor status is 1, and otherwise commits. The second phase re-reads each row under
 * an update lock and overwrites it with the item's values, setting CadMndMigradoInHouse to true;
 * if it throws, it is rolled back and retried up to three more times before the error is logged
 * and returned. pmig017__default supplies the SQL, parameter binding and row mapping that
 * pr_default uses by cursor index.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Callers enter through execute, executeUdp or executeSubmit, and each path runs initialize
   /// before executePrivate.
   /// </summary>
   public class pmig017 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections this instance opened.
      /// </summary>
      public pmig017( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: the caller's context is shared, so IsMain is false
      /// and cleanup leaves the connections open for the caller.
      /// </summary>
      public pmig017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( SdtSDTMigracionDatosMandantes aP0_SDTMigracionDatosMandantes ,
                           out long aP1_countMig ,
                           out bool aP2_isError ,
                           out string aP3_ErrorDsc ,
                           out bool aP4_isReturn )
      {
         // Outputs are reset before each run so values from an earlier call on the same instance
         // do not carry over.
         this.AV9SDTMigracionDatosMandantes = aP0_SDTMigracionDatosMandantes;
         this.AV15countMig = 0 ;
         this.AV14isError = false ;
         this.AV13ErrorDsc = "" ;
         this.AV16isReturn = false ;
         // initialize must come first because it creates pr_default and the result buffers that
         // both phases use.
         initialize();
         executePrivate();
         aP1_countMig=this.AV15countMig;
         aP2_isError=this.AV14isError;
         aP3_ErrorDsc=this.AV13ErrorDsc;
         aP4_isReturn=this.AV16isReturn;
      }

      /// <summary>
      /// Same as execute, but the isReturn flag becomes the return value; the fifth output is
      /// written to the field aP4_isReturn.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionDatosMandantes aP0_SDTMigracionDatosMandantes ,
                              out long aP1_countMig ,
                              out bool aP2_isError ,
                              out string aP3_ErrorDsc )
      {
         execute(aP0_SDTMigracionDatosMandantes, out aP1_countMig, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
         return AV16isReturn ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance, and does not wait for it to
      /// finish.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosMandantes aP0_SDTMigracionDatosMandantes ,
                                 out long aP1_countMig ,
                                 out bool aP2_isError ,
                                 out string aP3_ErrorDsc ,
                                 out bool aP4_isReturn )
      {
         pmig017 objpmig017;
         objpmig017 = new pmig017();
         objpmig017.AV9SDTMigracionDatosMandantes = aP0_SDTMigracionDatosMandantes;
         objpmig017.AV15countMig = 0 ;
         objpmig017.AV14isError = false ;
         objpmig017.AV13ErrorDsc = "" ;
         objpmig017.AV16isReturn = false ;
         // Seeds the new instance's context from the caller's before initialize builds its data
         // store provider.
         objpmig017.context.SetSubmitInitialConfig(context);
         objpmig017.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig017);
         // These outputs are read from this instance, not from objpmig017, so they hold this
         // instance's current fields rather than the results of the queued run.
         aP1_countMig=this.AV15countMig;
         aP2_isError=this.AV14isError;
         aP3_ErrorDsc=this.AV13ErrorDsc;
         aP4_isReturn=this.AV16isReturn;
      }

      /// <summary>
      /// Pool-thread entry: an exception is written to the event log and then rethrown, not
      /// swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig017)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV15countMig = 0 ;
         AV16isReturn = false ;
         // AV19GXV1 is a 1-based index into the item collection.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV9SDTMigracionDatosMandantes.gxTpr_Datosmandante.Count )
         {
            AV8DatosItem = ((SdtSDTMigracionDatosMandantes_DatosMandanteItem)AV9SDTMigracionDatosMandantes.gxTpr_Datosmandante.Item(AV19GXV1));
            A156EmpRuc = AV9SDTMigracionDatosMandantes.gxTpr_Empruc;
            A1121CadMndCodigo = AV8DatosItem.gxTpr_Cadmndcodigo;
            // The count is raised before the insert, so a failing item is included: with three
            // items and status 1 on the second, countMig ends at 2.
            AV15countMig = (long)(AV15countMig+1);
            /* Using cursor P01372 */
            pr_default.execute(0, new Object[] {A156EmpRuc, A1121CadMndCodigo});
            // The statement is closed at once; its status is still read just below.
            pr_default.close(0);
            // Flags TNUC027 as updated in the data store's smart cache after each write.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC027") ;
            // Status 1 from an insert ends the whole procedure with isReturn true. Because cleanup
            // commits, placeholders already inserted for earlier items are kept, and the update
            // phase never runs.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               AV16isReturn = true;
               cleanup();
               return  ;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         // Commits every placeholder insert before the update phase starts.
         context.CommitDataStores("pmig017",pr_default);
         // The label restarts the update pass from its first item on every retry.
         AV11tentativas = 0;
         retryS111:
         try
         {
            /* Execute user subroutine: 'DOUPDATE' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Rolls back every uncommitted statement on the default data store. The placeholder
            // inserts made by the first loop were committed before the update phase, so they stay.
            context.RollbackDataStores("pmig017",pr_default);
            // Retry arithmetic: the counter goes 0→1→2→3 on the first three failures, so the pass
            // runs at most four times before the else branch reports the error.
            if ( AV11tentativas < 3 )
            {
               AV11tentativas = (short)(AV11tentativas+1);
               // Waits through GXUtil.Sleep(1) between attempts; the result stored in AV12slp is
               // not read.
               AV12slp = (short)(GXUtil.Sleep( 1));
               goto retryS111;
            }
            else
            {
               // After the last failure, the full exception text becomes ErrorDsc and is logged
               // through plog001 with the batch EmpRuc and the program name.
               AV10ExceptionErrorDsc = e.ToString();
               AV14isError = true;
               AV13ErrorDsc = AV10ExceptionErrorDsc;
               new plog001(context ).execute(  0, AV9SDTMigracionDatosMandantes.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV10ExceptionErrorDsc,  AV20Pgmname,  1) ;
               cleanup();
               return  ;
            }
         }
         // Normal completion: cleanup commits the updates made by S121.
         cleanup();
      }

      /// <summary>
      /// The 'DOUPDATE' routine only delegates to S121, and it runs inside the retry try block of
      /// executePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'DOUPDATE' Routine */
         /* Execute user subroutine: 'UPDATERECS' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// For each item, looks up its row by EmpRuc and CadMndCodigo and rewrites it. An item whose
      /// row is not found is skipped without error, because the inner loop does not run.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATERECS' Routine */
         AV21GXV2 = 1;
         while ( AV21GXV2 <= AV9SDTMigracionDatosMandantes.gxTpr_Datosmandante.Count )
         {
            AV8DatosItem = ((SdtSDTMigracionDatosMandantes_DatosMandanteItem)AV9SDTMigracionDatosMandantes.gxTpr_Datosmandante.Item(AV21GXV2));
            /* Using cursor P01373 */
            pr_default.execute(1, new Object[] {AV9SDTMigracionDatosMandantes.gxTpr_Empruc, AV8DatosItem.gxTpr_Cadmndcodigo});
            // The SELECT returns at most one row and the body ends with break, so each item
            // updates at most one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the fetched row into the attribute fields; the keys are kept, and the data
               // fields are replaced just below.
               A1121CadMndCodigo = P01373_A1121CadMndCodigo[0];
               A156EmpRuc = P01373_A156EmpRuc[0];
               A1126CadMndCodPais = P01373_A1126CadMndCodPais[0];
               n1126CadMndCodPais = P01373_n1126CadMndCodPais[0];
               A1125CadMndNroDocumento = P01373_A1125CadMndNroDocumento[0];
               A1122CadMndRazSocial = P01373_A1122CadMndRazSocial[0];
               A1123CadMndTipDoc = P01373_A1123CadMndTipDoc[0];
               A1124CadMndTipDocDsc = P01373_A1124CadMndTipDocDsc[0];
               n1124CadMndTipDocDsc = P01373_n1124CadMndTipDocDsc[0];
               A1914CadMndMigradoInHouse = P01373_A1914CadMndMigradoInHouse[0];
               n1914CadMndMigradoInHouse = P01373_n1914CadMndMigradoInHouse[0];
               // Overwrites with the item's values. Clearing the n-flags makes setParameters bind
               // real values instead of NULL for country, type description and the migrated flag.
               A1126CadMndCodPais = AV8DatosItem.gxTpr_Cadmndcodpais;
               n1126CadMndCodPais = false;
               A1125CadMndNroDocumento = AV8DatosItem.gxTpr_Cadmndnrodocumento;
               A1122CadMndRazSocial = AV8DatosItem.gxTpr_Cadmndrazsocial;
               A1123CadMndTipDoc = AV8DatosItem.gxTpr_Cadmndtipdoc;
               A1124CadMndTipDocDsc = AV8DatosItem.gxTpr_Cadmndtipdocdsc;
               n1124CadMndTipDocDsc = false;
               // Marks the row as migrated; the placeholder insert had stored 0 here.
               A1914CadMndMigradoInHouse = true;
               n1914CadMndMigradoInHouse = false;
               /* Using cursor P01374 */
               pr_default.execute(2, new Object[] {n1126CadMndCodPais, A1126CadMndCodPais, A1125CadMndNroDocumento, A1122CadMndRazSocial, A1123CadMndTipDoc, n1124CadMndTipDocDsc, A1124CadMndTipDocDsc, n1914CadMndMigradoInHouse, A1914CadMndMigradoInHouse, A156EmpRuc, A1121CadMndCodigo});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC027") ;
               // The loop stops after the first row.
               break;
            }
            // Closes the select before the next item's lookup reuses cursor 1.
            pr_default.close(1);
            AV21GXV2 = (int)(AV21GXV2+1);
         }
      }

      /// <summary>
      /// Runs on every exit path, so it commits even after the status-1 early return and after the
      /// rollback on final failure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig017",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance created its own context.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets up the working fields and the single-element buffers that getResults fills for cursor
      /// 1 and that S121 reads at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV8DatosItem = new SdtSDTMigracionDatosMandantes_DatosMandanteItem(context);
         A156EmpRuc = "";
         Gx_emsg = "";
         AV10ExceptionErrorDsc = "";
         AV20Pgmname = "";
         scmdbuf = "";
         P01373_A1121CadMndCodigo = new long[1] ;
         P01373_A156EmpRuc = new string[] {""} ;
         P01373_A1126CadMndCodPais = new string[] {""} ;
         P01373_n1126CadMndCodPais = new bool[] {false} ;
         P01373_A1125CadMndNroDocumento = new string[] {""} ;
         P01373_A1122CadMndRazSocial = new string[] {""} ;
         P01373_A1123CadMndTipDoc = new short[1] ;
         P01373_A1124CadMndTipDocDsc = new string[] {""} ;
         P01373_n1124CadMndTipDocDsc = new bool[] {false} ;
         P01373_A1914CadMndMigradoInHouse = new bool[] {false} ;
         P01373_n1914CadMndMigradoInHouse = new bool[] {false} ;
         A1126CadMndCodPais = "";
         A1125CadMndNroDocumento = "";
         A1122CadMndRazSocial = "";
         A1124CadMndTipDocDsc = "";
         // The outer array is indexed by cursor number. Only cursor 1 has result buffers, listed
         // in the same order that getResults writes buf[0] to buf[10].
         pr_default = new DataStoreProvider(context, new pmig017__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01373_A1121CadMndCodigo, P01373_A156EmpRuc, P01373_A1126CadMndCodPais, P01373_n1126CadMndCodPais, P01373_A1125CadMndNroDocumento, P01373_A1122CadMndRazSocial, P01373_A1123CadMndTipDoc, P01373_A1124CadMndTipDocDsc, P01373_n1124CadMndTipDocDsc, P01373_A1914CadMndMigradoInHouse,
               P01373_n1914CadMndMigradoInHouse
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name is passed to plog001 when the update phase finally fails.
         AV20Pgmname = "PMIG017";
         AV20Pgmname = "PMIG017";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Retry counter for the update phase, ranging from 0 to 3.
      /// </summary>
      private short AV11tentativas ;
      private short AV12slp ;
      private short A1123CadMndTipDoc ;
      private int AV19GXV1 ;
      private int GX_INS160 ;
      private int AV21GXV2 ;
      /// <summary>
      /// Number of items reached by the insert loop, returned as countMig.
      /// </summary>
      private long AV15countMig ;
      private long A1121CadMndCodigo ;
      private string A156EmpRuc ;
      private string Gx_emsg ;
      private string AV20Pgmname ;
      private string scmdbuf ;
      private string A1126CadMndCodPais ;
      /// <summary>
      /// True when an insert returned status 1 and the procedure stopped early.
      /// </summary>
      private bool AV16isReturn ;
      private bool returnInSub ;
      private bool AV14isError ;
      private bool n1126CadMndCodPais ;
      private bool n1124CadMndTipDocDsc ;
      private bool A1914CadMndMigradoInHouse ;
      private bool n1914CadMndMigradoInHouse ;
      private string AV10ExceptionErrorDsc ;
      private string AV13ErrorDsc ;
      private string A1125CadMndNroDocumento ;
      private string A1122CadMndRazSocial ;
      private string A1124CadMndTipDocDsc ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the four cursors defined in pmig017__default, addressed by index 0 to 3.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 1 row values; the arrays prefixed with n hold the matching null flags
      /// from wasNull.
      /// </summary>
      private long[] P01373_A1121CadMndCodigo ;
      private string[] P01373_A156EmpRuc ;
      private string[] P01373_A1126CadMndCodPais ;
      private bool[] P01373_n1126CadMndCodPais ;
      private string[] P01373_A1125CadMndNroDocumento ;
      private string[] P01373_A1122CadMndRazSocial ;
      private short[] P01373_A1123CadMndTipDoc ;
      private string[] P01373_A1124CadMndTipDocDsc ;
      private bool[] P01373_n1124CadMndTipDocDsc ;
      private bool[] P01373_A1914CadMndMigradoInHouse ;
      private bool[] P01373_n1914CadMndMigradoInHouse ;
      private long aP1_countMig ;
      private bool aP2_isError ;
      private string aP3_ErrorDsc ;
      private bool aP4_isReturn ;
      /// <summary>
      /// Input batch: EmpRuc applies to every item in gxTpr_Datosmandante.
      /// </summary>
      private SdtSDTMigracionDatosMandantes AV9SDTMigracionDatosMandantes ;
      private SdtSDTMigracionDatosMandantes_DatosMandanteItem AV8DatosItem ;
   }

   /// <summary>
   /// Defines the SQL, parameter layouts and row mapping for pmig017's cursors.
   /// </summary>
   public class pmig017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number used in pr_default calls: 0 is the insert,
      /// 1 the select, 2 and 3 the updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01372;
          // Each parameter entry gives the name, SQL type and size that the statement expects.
          prmP01372 = new Object[] {
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@CadMndCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP01373;
          prmP01373 = new Object[] {
          new Object[] {"@AV9SDTMi_1Empruc",SqlDbType.Char,12,0} ,
          new Object[] {"@AV8DatosItem__Cadmndcodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP01374;
          prmP01374 = new Object[] {
          new Object[] {"@CadMndCodPais",SqlDbType.Char,2,0} ,
          new Object[] {"@CadMndNroDocumento",SqlDbType.VarChar,20,0} ,
          new Object[] {"@CadMndRazSocial",SqlDbType.VarChar,150,0} ,
          new Object[] {"@CadMndTipDoc",SqlDbType.SmallInt,2,0} ,
          new Object[] {"@CadMndTipDocDsc",SqlDbType.VarChar,17,0} ,
          new Object[] {"@CadMndMigradoInHouse",SqlDbType.Bit,4,0} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@CadMndCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP01375;
          prmP01375 = new Object[] {
          new Object[] {"@CadMndCodPais",SqlDbType.Char,2,0} ,
          new Object[] {"@CadMndNroDocumento",SqlDbType.VarChar,20,0} ,
          new Object[] {"@CadMndRazSocial",SqlDbType.VarChar,150,0} ,
          new Object[] {"@CadMndTipDoc",SqlDbType.SmallInt,2,0} ,
          new Object[] {"@CadMndTipDocDsc",SqlDbType.VarChar,17,0} ,
          new Object[] {"@CadMndMigradoInHouse",SqlDbType.Bit,4,0} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@CadMndCodigo",SqlDbType.Decimal,10,0}
          };
          // The insert fills every non-key column with an empty string, 0 or bit 0. The select
          // takes the row WITH (UPDLOCK), so it stays locked until the commit or rollback that
          // ends the update pass.
          def= new CursorDef[] {
              new CursorDef("P01372", "INSERT INTO [TNUC027]([EmpRuc], [CadMndCodigo], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndNroDocumento], [CadMndCodPais], [CadMndMigradoInHouse]) VALUES(@EmpRuc, @CadMndCodigo, '', convert(int, 0), '', '', '', convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP01372)
             ,new CursorDef("P01373", "SELECT TOP 1 [CadMndCodigo], [EmpRuc], [CadMndCodPais], [CadMndNroDocumento], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndMigradoInHouse] FROM [TNUC027] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9SDTMi_1Empruc and [CadMndCodigo] = @AV8DatosItem__Cadmndcodigo ORDER BY [EmpRuc], [CadMndCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01373,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01374", "UPDATE [TNUC027] SET [CadMndCodPais]=@CadMndCodPais, [CadMndNroDocumento]=@CadMndNroDocumento, [CadMndRazSocial]=@CadMndRazSocial, [CadMndTipDoc]=@CadMndTipDoc, [CadMndTipDocDsc]=@CadMndTipDocDsc, [CadMndMigradoInHouse]=@CadMndMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [CadMndCodigo] = @CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01374)
             ,new CursorDef("P01375", "UPDATE [TNUC027] SET [CadMndCodPais]=@CadMndCodPais, [CadMndNroDocumento]=@CadMndNroDocumento, [CadMndRazSocial]=@CadMndRazSocial, [CadMndTipDoc]=@CadMndTipDoc, [CadMndTipDocDsc]=@CadMndTipDocDsc, [CadMndMigradoInHouse]=@CadMndMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [CadMndCodigo] = @CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01375)
          };
       }
    }

    /// <summary>
    /// Only cursor 1 returns rows; columns 1 to 8 are copied into buf, and wasNull supplies the
    /// null flags for columns 3, 7 and 8.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((string[]) buf[7])[0] = rslt.getVarchar(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((bool[]) buf[9])[0] = rslt.getBool(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                return;
       }
    }

    /// <summary>
    /// Binds parms, which are passed in the order of the Object[] given to pr_default.execute, to
    /// the SQL parameters by position.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The insert and the select both bind only the key: EmpRuc, then CadMndCodigo.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // For the update, 11 values fill 8 parameters because each nullable column's flag
             // comes just before its value. For example, parms[0] true binds NULL to
             // @CadMndCodPais and parms[1] is ignored.
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (string)parms[2]);
                stmt.SetParameter(3, (string)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 5 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(5, (string)parms[6]);
                }
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 6 , SqlDbType.Bit );
                }
                else
                {
                   stmt.SetParameter(6, (bool)parms[8]);
                }
                // The keys are bound last to match the WHERE clause order.
                stmt.SetParameter(7, (string)parms[9]);
                stmt.SetParameter(8, (long)parms[10]);
                return;
             // Uses the same 11-value layout as cursor 2 for an identical UPDATE statement.
             case 3 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (string)parms[2]);
                stmt.SetParameter(3, (string)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 5 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(5, (string)parms[6]);
                }
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 6 , SqlDbType.Bit );
                }
                else
                {
                   stmt.SetParameter(6, (bool)parms[8]);
                }
                stmt.SetParameter(7, (string)parms[9]);
                stmt.SetParameter(8, (long)parms[10]);
                return;
       }
    }

 }

}
