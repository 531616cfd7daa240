/*
 * Runs a one-off database upgrade step. When the reported DBMS name is not "oracle", it issues a
 * fixed series of bracket-syntax ALTER TABLE statements. It then sets ParVerXSD on one GALRORIO
 * row and sets CAETipoCAEEspecial to 1 on TCAE001 rows with CAEEspecial = 'S'. Finally, it deletes
 * the TNUC002Empresas and TNUC004 rows of every TNUC002 user of type A or P. executePrivate drives
 * these steps in order through the shared pr_default provider, whose cursors are declared by
 * apupd119__default and read into the P00YQ buffer arrays built in initialize. A caught exception
 * rolls back and becomes error code 101 with a formatted message, and cleanup always commits and
 * releases resources.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
   public class apupd119 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Arguments starting with \config: set the configuration file name
      /// and are dropped from the list. The remaining arguments are read as error code and
      /// description. It returns 0 when execute finishes. If an exception escapes, it logs the
      /// exception to the event log and console and returns 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList filteredArgs = new System.Collections.ArrayList();
            foreach (string arg in args)
            {
               if (arg.StartsWith("\\config:"))
               {
                  // Substring(8) removes exactly the 8-character \config: prefix, so
                  // \config:app.config yields app.config.
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  filteredArgs.Add(arg);
               }
            }
            args = (string[])filteredArgs.ToArray(typeof(string));
            string aP1_ErrorDsc=(string)(new string(' ', 0));
            short aP0_ErrorCode;
            if ( args.Length >= 1 )
            {
               // The first argument is parsed as a number with "." as decimal separator and then
               // cast to short.
               aP0_ErrorCode = (short)(NumberUtil.Val( ((String) args[0]), ".")) ;
            }
            else
            {
               aP0_ErrorCode = 0;
            }
            if ( args.Length >= 2 )
            {
               aP1_ErrorDsc = (string) (args[1]) ;
            }
            else
            {
               aP1_ErrorDsc = "" ;
            }
            new apupd119().execute( out  aP0_ErrorCode, out  aP1_ErrorDsc );
            return 0;
         }
         catch(Exception ex)
         {
            GXUtil.SaveToEventLog("Design", ex);
            Console.WriteLine( ex.ToString());
            return 1;
         }
      }

      public void executeCmdLine( string[] args)
      {
         short aP0_ErrorCode;
         string aP1_ErrorDsc=(string)(new string(' ', 0));

         if ( args.Length >= 1 )
         {
            aP0_ErrorCode = (short)(NumberUtil.Val( ((String) args[0]), ".")) ;
         }
         else
         {
            aP0_ErrorCode = 0;
         }
         if ( args.Length >= 2 )
         {
            aP1_ErrorDsc = (string) (args[1]) ;
         }
         else
         {
            aP1_ErrorDsc = "" ;
         }
         execute( out aP0_ErrorCode, out aP1_ErrorDsc );
      }

      /// <summary>
      /// Standalone constructor that builds its own context and loads its data stores. IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public apupd119( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so the commit in cleanup acts on the caller's transaction.
      /// IsMain false leaves the connections open for the caller.
      /// </summary>
      public apupd119( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. It resets the outputs, prepares state through initialize, runs every step
      /// and copies the results out. A code of 0 means no exception was caught. The description can
      /// still hold text passed back by pnuc089.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but it returns the description as the function result.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Runs the upgrade on a thread-pool thread using a fresh instance that takes its submit
      /// settings from this context. It returns without waiting for that work.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd119 objapupd119;
         objapupd119 = new apupd119();
         objapupd119.AV12ErrorCode = 0 ;
         objapupd119.AV13ErrorDsc = "" ;
         objapupd119.context.SetSubmitInitialConfig(context);
         objapupd119.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objapupd119);
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. Exceptions here are logged and printed but not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd119)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      private void executePrivate( )
      {
         AV12ErrorCode = 0 ;
         AV13ErrorDsc = "" ;
         try
         {
            // pnuc089 fills AV9DBMS and may also set AV13ErrorDsc. The schema changes below use
            // SQL Server bracket syntax and run whenever the name differs from "oracle".
            new pnuc089(context ).execute( out  AV9DBMS, out  AV13ErrorDsc) ;
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               // Adding a NOT NULL column with a named default makes SQL Server fill 'S' into
               // existing rows. The next statement drops that default by its name, so it only
               // serves this backfill.
               AV14SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDadosEmissorA5] VARCHAR(1) NOT NULL CONSTRAINT EmpImpDadosEmissorA5TNUC007_DEFAULT DEFAULT 'S'" ;
               S111 ();
               // After each statement, a set returnInSub ends the run through cleanup before any
               // later step.
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV14SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpDadosEmissorA5TNUC007_DEFAULT" ;
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // These nullable smallint columns start as NULL in existing rows. S131 later relies
               // on CAETipoCAEEspecial existing.
               AV14SQL = "ALTER TABLE [TCAE001] ADD [CAETipoCAEEspecial] smallint NULL" ;
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV14SQL = "ALTER TABLE [TENT001] ADD [EntCAETipoEspecial]  smallint NULL" ;
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Sets the column type to VARCHAR(40) and allows NULL. The next statement does the
               // same for TNUC007RUT.
               AV14SQL = "ALTER TABLE [TCFE001] ALTER COLUMN [CFEEmpNormaExoneracion] VARCHAR(40) NULL" ;
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               AV14SQL = "ALTER TABLE [TNUC007RUT] ALTER COLUMN [EmpNormaExoneracion] VARCHAR(40) NULL" ;
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            /* Execute user subroutine: 'UPDATEPARAMETROSDOMINIO' */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'UPDATETAUCAE' */
            S131 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'UPDATEUSUARIOSADMINATENDIMENTO' */
            S141 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         catch( Exception e )
         {
            // Discards the uncommitted work of this run before the error text is built.
            context.RollbackDataStores("pupd119",pr_default);
            AV12ErrorCode = 101 ;
            GXt_char1 = AV13ErrorDsc;
            // pcfe025 turns code 101 into a message text, which becomes the middle part of the
            // final description.
            new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            AV18AuxErrorDsc = e.ToString();
            // Example: the result reads "[APUPD119] 101 - <pcfe025 text> [ <exception text> ]".
            // Str with width 3 and no decimals gives "101", and Trim removes any padding.
            AV13ErrorDsc = "[" + StringUtil.Trim( AV39Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV18AuxErrorDsc) + " ]";
         }
         // Reached after success or after the catch, so the commit and release in cleanup happen
         // on both paths.
         cleanup();
      }

      /// <summary>
      /// Runs the text in AV14SQL as a raw statement on the default data store, then clears it.
      /// Text that is blank after RTrim is skipped. Errors are not caught here, so a failing
      /// statement jumps to executePrivate's catch and skips every later step.
      /// </summary>
      protected void S111( )
      {
         /* 'EXECUTESQL' Routine */
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14SQL))) )
         {
            cmdBuffer=" "+AV14SQL;
            // A new command is built for each statement and released with Drop after it runs.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Clearing the text means a repeat call without new SQL does nothing.
            AV14SQL = "";
         }
      }

      /// <summary>
      /// Only the first GALRORIO row with ParFormatoV19 = 'S', ordered by ParCodigo, gets ParVerXSD
      /// = 20. The break ends the loop after a single row. If no such row exists, nothing changes.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATEPARAMETROSDOMINIO' Routine */
         /* Using cursor P00YQ2 */
         pr_default.execute(0);
         // Cursor 0 is P00YQ2, which uses SELECT TOP 1 with UPDLOCK, so the row stays locked until
         // cleanup commits. The loop runs while cursor 0's status is not 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1649ParFormatoV19 = P00YQ2_A1649ParFormatoV19[0];
            n1649ParFormatoV19 = P00YQ2_n1649ParFormatoV19[0];
            A1603ParVerXSD = P00YQ2_A1603ParVerXSD[0];
            n1603ParVerXSD = P00YQ2_n1603ParVerXSD[0];
            A224ParCodigo = P00YQ2_A224ParCodigo[0];
            // Clearing the null flag makes setParameters for cursor 1 send 20 rather than NULL.
            // The row's ParCodigo is the key.
            A1603ParVerXSD = 20;
            n1603ParVerXSD = false;
            /* Using cursor P00YQ3 */
            pr_default.execute(1, new Object[] {n1603ParVerXSD, A1603ParVerXSD, A224ParCodigo});
            pr_default.close(1);
            // Tells the smart cache that GALRORIO was updated.
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Cursor 3 (P00YQ5) is one set-based UPDATE that sets CAETipoCAEEspecial to 1 wherever
      /// CAEEspecial = 'S'. It needs no parameters and reads no rows back.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATETAUCAE' Routine */
         /* Using cursor P00YQ5 */
         pr_default.execute(3);
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
      }

      /// <summary>
      /// Selects the TNUC002 users whose UsrTipo is A or P, ordered by UsrCodigo. For each one it
      /// runs S154 to delete that user's TNUC002Empresas and TNUC004 rows.
      /// </summary>
      protected void S141( )
      {
         /* 'UPDATEUSUARIOSADMINATENDIMENTO' Routine */
         AV35TipoUsuarioCollection.Clear();
         // The collection is cleared first, so only these two types end up in the IN list.
         AV35TipoUsuarioCollection.Add("A", 0);
         AV35TipoUsuarioCollection.Add("P", 0);
         // Hands the current UsrTipo and the type collection to getDynamicStatement for cursor 4.
         // There, conditional_P00YQ6 turns the collection into the WHERE clause.
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              A1404UsrTipo ,
                                              AV35TipoUsuarioCollection } ,
                                              new int[]{
                                              7
                                              }
         });
         /* Using cursor P00YQ6 */
         pr_default.execute(4);
         // Rows are read with readNext until the status is 101. The SELECT uses NOLOCK, so reading
         // takes no shared locks while the deletes run.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1404UsrTipo = P00YQ6_A1404UsrTipo[0];
            A491UsrCodigo = P00YQ6_A491UsrCodigo[0];
            // The code is copied into AV36UsrCodigo because cursors 5 and 6 bind their key from
            // that variable.
            AV36UsrCodigo = A491UsrCodigo;
            /* Execute user subroutine: 'UPDATEUSUARIOEXTENDIDO' */
            S154 ();
            if (returnInSub) 
            {
               // Cursor 4 is closed before leaving early, so it is not left open.
               pr_default.close(4);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Deletes every row for AV36UsrCodigo from TNUC002Empresas (cursor 5) and TNUC004 (cursor
      /// 6). It then tells the smart cache that both tables changed.
      /// </summary>
      protected void S154( )
      {
         /* 'UPDATEUSUARIOEXTENDIDO' Routine */
         /* Using cursor P00YQ7 */
         pr_default.execute(5, new Object[] {AV36UsrCodigo});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
         /* Using cursor P00YQ8 */
         pr_default.execute(6, new Object[] {AV36UsrCodigo});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC004");
      }

      /// <summary>
      /// Commits on every exit path, even after the rollback in the catch. It closes connections
      /// only for a standalone instance and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupd119",pr_default);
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
      /// Must run before executePrivate. It allocates the one-element result buffers and builds
      /// pr_default, whose buffer list matches getCursors by position: index 0 gets the P00YQ2
      /// arrays and index 4 gets the P00YQ6 arrays.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "";
         AV14SQL = "";
         GXt_char1 = "";
         AV18AuxErrorDsc = "";
         AV39Pgmname = "";
         cmdBuffer = "";
         scmdbuf = "";
         P00YQ2_A1649ParFormatoV19 = new string[] {""} ;
         P00YQ2_n1649ParFormatoV19 = new bool[] {false} ;
         P00YQ2_A1603ParVerXSD = new short[1] ;
         P00YQ2_n1603ParVerXSD = new bool[] {false} ;
         P00YQ2_A224ParCodigo = new long[1] ;
         A1649ParFormatoV19 = "";
         AV35TipoUsuarioCollection = new GxSimpleCollection<string>();
         A1404UsrTipo = "";
         P00YQ6_A1404UsrTipo = new string[] {""} ;
         P00YQ6_A491UsrCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new apupd119__default(),
            new Object[][] {
                new Object[] {
               P00YQ2_A1649ParFormatoV19, P00YQ2_n1649ParFormatoV19, P00YQ2_A1603ParVerXSD, P00YQ2_n1603ParVerXSD, P00YQ2_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00YQ6_A1404UsrTipo, P00YQ6_A491UsrCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV39Pgmname = "APUPD119";
         AV39Pgmname = "APUPD119";
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private short A1603ParVerXSD ;
      private long A224ParCodigo ;
      private long A491UsrCodigo ;
      private long AV36UsrCodigo ;
      private string GXt_char1 ;
      private string AV39Pgmname ;
      private string cmdBuffer ;
      private string scmdbuf ;
      /// <summary>
      /// Checked after each step of executePrivate and S141 to end the run early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null flags: true means the matching A field held or should write NULL.
      /// </summary>
      private bool n1649ParFormatoV19 ;
      private bool n1603ParVerXSD ;
      private string AV14SQL ;
      private string AV13ErrorDsc ;
      private string AV9DBMS ;
      private string AV18AuxErrorDsc ;
      private string A1649ParFormatoV19 ;
      private string A1404UsrTipo ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursor 0.
      /// </summary>
      private string[] P00YQ2_A1649ParFormatoV19 ;
      private bool[] P00YQ2_n1649ParFormatoV19 ;
      private short[] P00YQ2_A1603ParVerXSD ;
      private bool[] P00YQ2_n1603ParVerXSD ;
      private long[] P00YQ2_A224ParCodigo ;
      /// <summary>
      /// Buffers for the current row of cursor 4: user type and user code.
      /// </summary>
      private string[] P00YQ6_A1404UsrTipo ;
      private long[] P00YQ6_A491UsrCodigo ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
      private GxSimpleCollection<string> AV35TipoUsuarioCollection ;
   }

   /// <summary>
   /// Declares the seven cursors apupd119 uses, binds their parameters and copies their result
   /// columns into the caller's buffers. Cursor numbers are positions in def.
   /// </summary>
   public class apupd119__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here must match def and the buffer list in initialize. Positions 0 and 4 are the
      /// two SELECTs, read as ForEach cursors. The rest are update or delete statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
        };
      }

      /// <summary>
      /// Static, so it is built once on the first call of cursorDefinitions and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00YQ2;
            prmP00YQ2 = new Object[] {
            };
            Object[] prmP00YQ3;
            prmP00YQ3 = new Object[] {
            new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00YQ4;
            prmP00YQ4 = new Object[] {
            new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00YQ5;
            prmP00YQ5 = new Object[] {
            };
            Object[] prmP00YQ7;
            prmP00YQ7 = new Object[] {
            new Object[] {"@AV36UsrCodigo",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00YQ8;
            prmP00YQ8 = new Object[] {
            new Object[] {"@AV36UsrCodigo",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00YQ6;
            prmP00YQ6 = new Object[] {
            };
            // The array position is the cursor number used by pr_default.execute. For example,
            // execute(5) runs P00YQ7 and execute(6) runs P00YQ8.
            def= new CursorDef[] {
                new CursorDef("P00YQ2", "SELECT TOP 1 [ParFormatoV19], [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParFormatoV19] = 'S' ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YQ2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00YQ3", "UPDATE [GALRORIO] SET [ParVerXSD]=@ParVerXSD  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YQ3)
               ,new CursorDef("P00YQ4", "UPDATE [GALRORIO] SET [ParVerXSD]=@ParVerXSD  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YQ4)
               ,new CursorDef("P00YQ5", "UPDATE [TCAE001] SET [CAETipoCAEEspecial]=1  WHERE [CAEEspecial] = 'S'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YQ5)
               ,new CursorDef("P00YQ6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YQ6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00YQ7", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @AV36UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YQ7)
               ,new CursorDef("P00YQ8", "DELETE FROM [TNUC004]  WHERE [UsrCodigo] = @AV36UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YQ8)
            };
         }
      }

      /// <summary>
      /// Supplies the run-time SQL for cursor 4 from the constraints given to dynParam. Other
      /// cursors fall back to the base class.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 4 :
                     return conditional_P00YQ6(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1]) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row into the buffers from initialize. For cursor 0, columns 1 to 3 go
      /// to ParFormatoV19, ParVerXSD and ParCodigo, the first two with null flags. For cursor 4,
      /// column 1 is UsrTipo and column 2 is UsrCodigo.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
         }
      }

      /// <summary>
      /// The parameters arrive in the order passed to execute. Cursors 1 and 2 get a null flag, the
      /// ParVerXSD value and the ParCodigo key. Cursors 5 and 6 get only the user code.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  // A true flag binds NULL for ParVerXSD instead of the value.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  break;
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  break;
               case 5 :
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
               case 6 :
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
         }
      }

      /// <summary>
      /// Builds the cursor 4 SELECT at run time so the IN list follows the collection's contents.
      /// With A and P, it keeps only TNUC002 users whose UsrTipo is one of those two, ordered by
      /// UsrCodigo.
      /// </summary>
      protected Object[] conditional_P00YQ6( IGxContext context ,
                                             string A1404UsrTipo ,
                                             GxSimpleCollection<string> AV35TipoUsuarioCollection )
      {
         String sWhereString = "";
         String scmdbuf;
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [UsrTipo], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK)" ;
         // ValueList, configured for SQL Server, places the collection's values between "[UsrTipo]
         // IN (" and ")".
         scmdbuf = scmdbuf + " WHERE (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList( AV35TipoUsuarioCollection , "[UsrTipo] IN (" , ")" ) + ")" ;
         scmdbuf = scmdbuf + sWhereString ;
         scmdbuf = scmdbuf + " ORDER BY [UsrCodigo]" ;
         GXv_Object2[0] = scmdbuf;
         return GXv_Object2 ;
      }

   }
}
