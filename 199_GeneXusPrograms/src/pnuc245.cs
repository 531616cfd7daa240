/*
 * Raises a version counter on records chosen by a numeric kind and, for every kind except 9,
 * stamps them with a date-time returned by pnuc140, then commits. execute or executeSubmit store
 * the kind, an RUC string and a code. initialize then binds one-element output buffers to each
 * numbered statement of pnuc245__default. executePrivate runs the branch for the kind: it reads
 * through a cursor and writes back through the statement numbered one higher. Most branches change
 * only the first row found. Each write flags a table name in the smart cache, and cleanup commits
 * once at the end, even for a kind with no branch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure whose whole effect is on the database; it returns nothing to the caller, and all
   /// of its working state lives in the fields declared below.
   /// </summary>
   public class pnuc245 : GXProcedure {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores. Because IsMain
      /// is true, cleanup will also close the connections this instance opened.
      /// </summary>
      public pnuc245( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another procedure calls this one and shares its context. IsMain is false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pnuc245( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance. initialize must run before executePrivate because it
      /// creates pr_default and the row buffers the cursors fill; the parameters are set first, so
      /// initialize does not touch them.
      /// </summary>
      public void execute( short aP0_VersaoDadosTipo ,
                           string aP1_EmpRUC ,
                           long aP2_Codigo )
      {
         this.AV9VersaoDadosTipo = aP0_VersaoDadosTipo;
         this.AV8EmpRUC = aP1_EmpRUC;
         this.AV10Codigo = aP2_Codigo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread, using a fresh instance so this one's fields
      /// are not shared. The new instance gets its own context, seeded from this one.
      /// </summary>
      public void executeSubmit( short aP0_VersaoDadosTipo ,
                                 string aP1_EmpRUC ,
                                 long aP2_Codigo )
      {
         pnuc245 objpnuc245;
         objpnuc245 = new pnuc245();
         objpnuc245.AV9VersaoDadosTipo = aP0_VersaoDadosTipo;
         objpnuc245.AV8EmpRUC = aP1_EmpRUC;
         objpnuc245.AV10Codigo = aP2_Codigo;
         // Copies submit settings from the calling context before initialize builds the data store
         // provider on the new context.
         objpnuc245.context.SetSubmitInitialConfig(context);
         objpnuc245.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture. The new instance travels as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc245);
      }

      /// <summary>
      /// Entry point on the worker thread; any failure in executePrivate is logged and then thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc245)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log under a fixed label, so background failures
            // leave a record even though no caller is waiting on the result.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Dispatches on AV9VersaoDadosTipo. Kinds 1, 2, 4, 6, 7 and 9 look up by AV10Codigo, kinds
      /// 3, 5 and 8 by AV8EmpRUC, and kind 5 by both. A kind outside 1 to 9 matches no branch and
      /// falls straight through to cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Kind 4: cursor 0 reads by code, and statement 1 writes back the counter and change
         // time.
         if ( AV9VersaoDadosTipo == 4 )
         {
            // Opens the read and loads the first matching row into the P00OJ2 buffers. The loop
            // below ends when the cursor reports status 101.
            pr_default.execute(0, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the buffered row into the working fields. The n fields carry each column's
               // null indicator alongside its value.
               A30CAESeq = P00OJ2_A30CAESeq[0] ;
               A1523CAEVerDados = P00OJ2_A1523CAEVerDados[0] ;
               n1523CAEVerDados = P00OJ2_n1523CAEVerDados[0] ;
               A1060CAEFchHorCambiado = P00OJ2_A1060CAEFchHorCambiado[0] ;
               n1060CAEFchHorCambiado = P00OJ2_n1060CAEFchHorCambiado[0] ;
               // Counter goes up by one, for example from 4 to 5. Clearing the null flag sends the
               // new value as present rather than null.
               A1523CAEVerDados = (long)(A1523CAEVerDados+1) ;
               n1523CAEVerDados = false ;
               GXt_dtime1 = A1060CAEFchHorCambiado ;
               // Because the argument is out, only what pnuc140 assigns reaches the field; the
               // copy on the line above is not an input to it.
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1060CAEFchHorCambiado = GXt_dtime1 ;
               n1060CAEFchHorCambiado = false ;
               // Writes the new counter and time back to the row keyed by A30CAESeq. Each value is
               // preceded by its null flag, in the order statement 1 expects.
               pr_default.execute(1, new Object[] {n1523CAEVerDados, A1523CAEVerDados, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A30CAESeq});
               pr_default.close(1);
               // Marks the table name as changed in the smart cache so reads of it are not
               // answered from stale cached results.
               dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
               // Stops after the first row, so at most one record changes even if the cursor
               // matched more; close(0) runs next either way.
               if (true) break;
            }
            pr_default.close(0);
         }
         else if ( AV9VersaoDadosTipo == 5 )
         {
            // Reset before scanning so a value left from an earlier run of this instance cannot
            // raise the result.
            AV13UltCerVerDados = 0 ;
            // Cursor 3 lists every certificate row for the RUC. The loop below walks all of them,
            // unlike the single-row branches.
            pr_default.execute(3, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A156EmpRuc = P00OJ5_A156EmpRuc[0] ;
               A1524CerVerDados = P00OJ5_A1524CerVerDados[0] ;
               n1524CerVerDados = P00OJ5_n1524CerVerDados[0] ;
               A173CerSequencial = P00OJ5_A173CerSequencial[0] ;
               // Keeps the highest CerVerDados seen, treating 0 as "nothing yet". For nonnegative
               // values 3, 7 and 5 the result is 7; with no rows it stays 0.
               if ( 0 == AV13UltCerVerDados )
               {
                  AV13UltCerVerDados = A1524CerVerDados ;
               }
               else if ( A1524CerVerDados > AV13UltCerVerDados )
               {
                  AV13UltCerVerDados = A1524CerVerDados ;
               }
               // Advances to the next row; without it the loop would re-read the same buffered row
               // forever.
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Cursor 4 narrows to the RUC and the given code; only its first row is updated.
            pr_default.execute(4, new Object[] {AV8EmpRUC, AV10Codigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A173CerSequencial = P00OJ6_A173CerSequencial[0] ;
               A156EmpRuc = P00OJ6_A156EmpRuc[0] ;
               A1524CerVerDados = P00OJ6_A1524CerVerDados[0] ;
               n1524CerVerDados = P00OJ6_n1524CerVerDados[0] ;
               A1061CerFchHorCambiado = P00OJ6_A1061CerFchHorCambiado[0] ;
               n1061CerFchHorCambiado = P00OJ6_n1061CerFchHorCambiado[0] ;
               // Sets the selected certificate to one past the RUC-wide maximum rather than its
               // own value plus one. With the maximum 7, it becomes 8; with no rows found in the
               // scan, it becomes 1.
               A1524CerVerDados = (long)(AV13UltCerVerDados+1) ;
               n1524CerVerDados = false ;
               GXt_dtime1 = A1061CerFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1061CerFchHorCambiado = GXt_dtime1 ;
               n1061CerFchHorCambiado = false ;
               // The key is the pair of A156EmpRuc and A173CerSequencial.
               pr_default.execute(5, new Object[] {n1524CerVerDados, A1524CerVerDados, n1061CerFchHorCambiado, A1061CerFchHorCambiado, A156EmpRuc, A173CerSequencial});
               pr_default.close(5);
               // Same cache flag as the other branches, here for the certificate table.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
               if (true) break;
            }
            pr_default.close(4);
         }
         else if ( AV9VersaoDadosTipo == 3 )
         {
            // Kind 3: first row for the RUC via cursor 7. EmpVerDados goes up by one and
            // RutResFchHorCambiado is restamped.
            pr_default.execute(7, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A156EmpRuc = P00OJ9_A156EmpRuc[0] ;
               A1522EmpVerDados = P00OJ9_A1522EmpVerDados[0] ;
               n1522EmpVerDados = P00OJ9_n1522EmpVerDados[0] ;
               A1064RutResFchHorCambiado = P00OJ9_A1064RutResFchHorCambiado[0] ;
               n1064RutResFchHorCambiado = P00OJ9_n1064RutResFchHorCambiado[0] ;
               A1522EmpVerDados = (long)(A1522EmpVerDados+1) ;
               n1522EmpVerDados = false ;
               GXt_dtime1 = A1064RutResFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1064RutResFchHorCambiado = GXt_dtime1 ;
               n1064RutResFchHorCambiado = false ;
               pr_default.execute(8, new Object[] {n1522EmpVerDados, A1522EmpVerDados, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, A156EmpRuc});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               if (true) break;
            }
            pr_default.close(7);
         }
         else if ( AV9VersaoDadosTipo == 7 )
         {
            // Kind 7: first row by code via cursor 10, updated through statement 11 on ParVerDados
            // and ParFchHorCambiado.
            pr_default.execute(10, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A224ParCodigo = P00OJ12_A224ParCodigo[0] ;
               A1526ParVerDados = P00OJ12_A1526ParVerDados[0] ;
               n1526ParVerDados = P00OJ12_n1526ParVerDados[0] ;
               A1086ParFchHorCambiado = P00OJ12_A1086ParFchHorCambiado[0] ;
               n1086ParFchHorCambiado = P00OJ12_n1086ParFchHorCambiado[0] ;
               A1526ParVerDados = (long)(A1526ParVerDados+1) ;
               n1526ParVerDados = false ;
               GXt_dtime1 = A1086ParFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1086ParFchHorCambiado = GXt_dtime1 ;
               n1086ParFchHorCambiado = false ;
               pr_default.execute(11, new Object[] {n1526ParVerDados, A1526ParVerDados, n1086ParFchHorCambiado, A1086ParFchHorCambiado, A224ParCodigo});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
               if (true) break;
            }
            pr_default.close(10);
         }
         else if ( AV9VersaoDadosTipo == 6 )
         {
            // Kind 6: first row by code via cursor 13. The change-time column here carries no null
            // flag, so statement 14 takes it without one.
            pr_default.execute(13, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A1069PdeCodigo = P00OJ15_A1069PdeCodigo[0] ;
               A1525PdeVerDados = P00OJ15_A1525PdeVerDados[0] ;
               n1525PdeVerDados = P00OJ15_n1525PdeVerDados[0] ;
               A1073PdeFchHorCambiado = P00OJ15_A1073PdeFchHorCambiado[0] ;
               A1525PdeVerDados = (long)(A1525PdeVerDados+1) ;
               n1525PdeVerDados = false ;
               GXt_dtime1 = A1073PdeFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1073PdeFchHorCambiado = GXt_dtime1 ;
               // Parameter list differs from the other branches: only the counter has a null
               // indicator.
               pr_default.execute(14, new Object[] {n1525PdeVerDados, A1525PdeVerDados, A1073PdeFchHorCambiado, A1069PdeCodigo});
               pr_default.close(14);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC026") ;
               if (true) break;
            }
            pr_default.close(13);
         }
         else if ( AV9VersaoDadosTipo == 1 )
         {
            // Kind 1: first row by code via cursor 16, raising EmpSucVerDados and restamping
            // EmpFchHorCambiado.
            pr_default.execute(16, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(16) != 101) )
            {
               A1EmpCodigo = P00OJ18_A1EmpCodigo[0] ;
               A1520EmpSucVerDados = P00OJ18_A1520EmpSucVerDados[0] ;
               n1520EmpSucVerDados = P00OJ18_n1520EmpSucVerDados[0] ;
               A1080EmpFchHorCambiado = P00OJ18_A1080EmpFchHorCambiado[0] ;
               n1080EmpFchHorCambiado = P00OJ18_n1080EmpFchHorCambiado[0] ;
               A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1) ;
               n1520EmpSucVerDados = false ;
               GXt_dtime1 = A1080EmpFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1080EmpFchHorCambiado = GXt_dtime1 ;
               n1080EmpFchHorCambiado = false ;
               pr_default.execute(17, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
               pr_default.close(17);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
               if (true) break;
            }
            pr_default.close(16);
         }
         else if ( AV9VersaoDadosTipo == 2 )
         {
            // Kind 2: like kind 1, but it also restamps the clean-up time and records the counter
            // value at that clean-up.
            pr_default.execute(19, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(19) != 101) )
            {
               A1EmpCodigo = P00OJ21_A1EmpCodigo[0] ;
               A1520EmpSucVerDados = P00OJ21_A1520EmpSucVerDados[0] ;
               n1520EmpSucVerDados = P00OJ21_n1520EmpSucVerDados[0] ;
               A1080EmpFchHorCambiado = P00OJ21_A1080EmpFchHorCambiado[0] ;
               n1080EmpFchHorCambiado = P00OJ21_n1080EmpFchHorCambiado[0] ;
               A1087EmpDtaHraLimpeza = P00OJ21_A1087EmpDtaHraLimpeza[0] ;
               n1087EmpDtaHraLimpeza = P00OJ21_n1087EmpDtaHraLimpeza[0] ;
               A1521EmpSucVerDadLimpeza = P00OJ21_A1521EmpSucVerDadLimpeza[0] ;
               n1521EmpSucVerDadLimpeza = P00OJ21_n1521EmpSucVerDadLimpeza[0] ;
               A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1) ;
               n1520EmpSucVerDados = false ;
               GXt_dtime1 = A1080EmpFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1080EmpFchHorCambiado = GXt_dtime1 ;
               n1080EmpFchHorCambiado = false ;
               // A second, separate call to pnuc140 supplies the clean-up time, so it need not
               // equal the change time set just above.
               GXt_dtime1 = A1087EmpDtaHraLimpeza ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1087EmpDtaHraLimpeza = GXt_dtime1 ;
               n1087EmpDtaHraLimpeza = false ;
               // Clean-up version is taken after the increment. For example, a counter of 10
               // becomes 11, and EmpSucVerDadLimpeza is also set to 11.
               AV12EmpSucVerDados = A1520EmpSucVerDados ;
               A1521EmpSucVerDadLimpeza = AV12EmpSucVerDados ;
               n1521EmpSucVerDadLimpeza = false ;
               // Writes all four columns in one statement, keyed by A1EmpCodigo.
               pr_default.execute(20, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1087EmpDtaHraLimpeza, A1087EmpDtaHraLimpeza, n1521EmpSucVerDadLimpeza, A1521EmpSucVerDadLimpeza, A1EmpCodigo});
               pr_default.close(20);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
               if (true) break;
            }
            pr_default.close(19);
         }
         else if ( AV9VersaoDadosTipo == 8 )
         {
            // Kind 8, part one: the same first-row update of the RUC record that kind 3 performs,
            // through cursor 22 and statement 23.
            pr_default.execute(22, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(22) != 101) )
            {
               A156EmpRuc = P00OJ24_A156EmpRuc[0] ;
               A1522EmpVerDados = P00OJ24_A1522EmpVerDados[0] ;
               n1522EmpVerDados = P00OJ24_n1522EmpVerDados[0] ;
               A1064RutResFchHorCambiado = P00OJ24_A1064RutResFchHorCambiado[0] ;
               n1064RutResFchHorCambiado = P00OJ24_n1064RutResFchHorCambiado[0] ;
               A1522EmpVerDados = (long)(A1522EmpVerDados+1) ;
               n1522EmpVerDados = false ;
               GXt_dtime1 = A1064RutResFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1064RutResFchHorCambiado = GXt_dtime1 ;
               n1064RutResFchHorCambiado = false ;
               pr_default.execute(23, new Object[] {n1522EmpVerDados, A1522EmpVerDados, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, A156EmpRuc});
               pr_default.close(23);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               if (true) break;
            }
            pr_default.close(22);
            // Kind 8, part two: every row cursor 25 returns for the RUC is updated, each raised by
            // one from its own counter and given its own pnuc140 time.
            pr_default.execute(25, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(25) != 101) )
            {
               A156EmpRuc = P00OJ27_A156EmpRuc[0] ;
               A1520EmpSucVerDados = P00OJ27_A1520EmpSucVerDados[0] ;
               n1520EmpSucVerDados = P00OJ27_n1520EmpSucVerDados[0] ;
               A1080EmpFchHorCambiado = P00OJ27_A1080EmpFchHorCambiado[0] ;
               n1080EmpFchHorCambiado = P00OJ27_n1080EmpFchHorCambiado[0] ;
               A1EmpCodigo = P00OJ27_A1EmpCodigo[0] ;
               A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1) ;
               n1520EmpSucVerDados = false ;
               GXt_dtime1 = A1080EmpFchHorCambiado ;
               new pnuc140(context ).execute(  out  GXt_dtime1) ;
               A1080EmpFchHorCambiado = GXt_dtime1 ;
               n1080EmpFchHorCambiado = false ;
               pr_default.execute(26, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
               pr_default.close(26);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
               // Moves to the next row instead of breaking, and the smart-cache flag is set again
               // for every row written.
               pr_default.readNext(25);
            }
            pr_default.close(25);
         }
         else if ( AV9VersaoDadosTipo == 9 )
         {
            // Kind 9: first row by code via cursor 27. Only ParVersaoSincInHouse goes up by one;
            // no time is stamped and no null flags are passed.
            pr_default.execute(27, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A224ParCodigo = P00OJ29_A224ParCodigo[0] ;
               A1679ParVersaoSincInHouse = P00OJ29_A1679ParVersaoSincInHouse[0] ;
               A1679ParVersaoSincInHouse = (long)(A1679ParVersaoSincInHouse+1) ;
               pr_default.execute(28, new Object[] {A1679ParVersaoSincInHouse, A224ParCodigo});
               pr_default.close(28);
               dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
               if (true) break;
            }
            pr_default.close(27);
         }
         // Every path ends here, so the commit happens once after all writes of the chosen branch.
         cleanup();
      }

      /// <summary>
      /// Commits all data stores under this procedure's name, then closes connections only for a
      /// standalone instance, and finally ends the run through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pnuc245",pr_default);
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
      /// Creates fresh one-element buffers and binds them to a new DataStoreProvider. Running it
      /// again discards the previous provider's bindings.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         // Each P00OJn group holds the output columns of one read cursor; the provider writes the
         // current row into element 0.
         P00OJ2_A30CAESeq = new long[1] ;
         P00OJ2_A1523CAEVerDados = new long[1] ;
         P00OJ2_n1523CAEVerDados = new bool[] {false} ;
         P00OJ2_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ2_n1060CAEFchHorCambiado = new bool[] {false} ;
         A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         P00OJ5_A156EmpRuc = new string[] {""} ;
         P00OJ5_A1524CerVerDados = new long[1] ;
         P00OJ5_n1524CerVerDados = new bool[] {false} ;
         P00OJ5_A173CerSequencial = new long[1] ;
         A156EmpRuc = "" ;
         P00OJ6_A173CerSequencial = new long[1] ;
         P00OJ6_A156EmpRuc = new string[] {""} ;
         P00OJ6_A1524CerVerDados = new long[1] ;
         P00OJ6_n1524CerVerDados = new bool[] {false} ;
         P00OJ6_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ6_n1061CerFchHorCambiado = new bool[] {false} ;
         A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         P00OJ9_A156EmpRuc = new string[] {""} ;
         P00OJ9_A1522EmpVerDados = new long[1] ;
         P00OJ9_n1522EmpVerDados = new bool[] {false} ;
         P00OJ9_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ9_n1064RutResFchHorCambiado = new bool[] {false} ;
         A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         P00OJ12_A224ParCodigo = new long[1] ;
         P00OJ12_A1526ParVerDados = new long[1] ;
         P00OJ12_n1526ParVerDados = new bool[] {false} ;
         P00OJ12_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ12_n1086ParFchHorCambiado = new bool[] {false} ;
         A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         P00OJ15_A1069PdeCodigo = new long[1] ;
         P00OJ15_A1525PdeVerDados = new long[1] ;
         P00OJ15_n1525PdeVerDados = new bool[] {false} ;
         P00OJ15_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         A1073PdeFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         P00OJ18_A1EmpCodigo = new long[1] ;
         P00OJ18_A1520EmpSucVerDados = new long[1] ;
         P00OJ18_n1520EmpSucVerDados = new bool[] {false} ;
         P00OJ18_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ18_n1080EmpFchHorCambiado = new bool[] {false} ;
         A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         P00OJ21_A1EmpCodigo = new long[1] ;
         P00OJ21_A1520EmpSucVerDados = new long[1] ;
         P00OJ21_n1520EmpSucVerDados = new bool[] {false} ;
         P00OJ21_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ21_n1080EmpFchHorCambiado = new bool[] {false} ;
         P00OJ21_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
         P00OJ21_n1087EmpDtaHraLimpeza = new bool[] {false} ;
         P00OJ21_A1521EmpSucVerDadLimpeza = new long[1] ;
         P00OJ21_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
         A1087EmpDtaHraLimpeza = (DateTime)(DateTime.MinValue) ;
         P00OJ24_A156EmpRuc = new string[] {""} ;
         P00OJ24_A1522EmpVerDados = new long[1] ;
         P00OJ24_n1522EmpVerDados = new bool[] {false} ;
         P00OJ24_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ24_n1064RutResFchHorCambiado = new bool[] {false} ;
         P00OJ27_A156EmpRuc = new string[] {""} ;
         P00OJ27_A1520EmpSucVerDados = new long[1] ;
         P00OJ27_n1520EmpSucVerDados = new bool[] {false} ;
         P00OJ27_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ27_n1080EmpFchHorCambiado = new bool[] {false} ;
         P00OJ27_A1EmpCodigo = new long[1] ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
         P00OJ29_A224ParCodigo = new long[1] ;
         P00OJ29_A1679ParVersaoSincInHouse = new long[1] ;
         // Entry i of this jagged array lists the output buffers of statement i, counting from 0.
         // Empty entries belong to statements that return no columns, such as the updates. Their
         // order must match the column order defined in pnuc245__default.
         pr_default = new DataStoreProvider(context, new pnuc245__default(),
            new Object[][] {
                new Object[] {
               P00OJ2_A30CAESeq, P00OJ2_A1523CAEVerDados, P00OJ2_n1523CAEVerDados, P00OJ2_A1060CAEFchHorCambiado, P00OJ2_n1060CAEFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ5_A156EmpRuc, P00OJ5_A1524CerVerDados, P00OJ5_n1524CerVerDados, P00OJ5_A173CerSequencial
               }
               , new Object[] {
               P00OJ6_A173CerSequencial, P00OJ6_A156EmpRuc, P00OJ6_A1524CerVerDados, P00OJ6_n1524CerVerDados, P00OJ6_A1061CerFchHorCambiado, P00OJ6_n1061CerFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ9_A156EmpRuc, P00OJ9_A1522EmpVerDados, P00OJ9_n1522EmpVerDados, P00OJ9_A1064RutResFchHorCambiado, P00OJ9_n1064RutResFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ12_A224ParCodigo, P00OJ12_A1526ParVerDados, P00OJ12_n1526ParVerDados, P00OJ12_A1086ParFchHorCambiado, P00OJ12_n1086ParFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ15_A1069PdeCodigo, P00OJ15_A1525PdeVerDados, P00OJ15_n1525PdeVerDados, P00OJ15_A1073PdeFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ18_A1EmpCodigo, P00OJ18_A1520EmpSucVerDados, P00OJ18_n1520EmpSucVerDados, P00OJ18_A1080EmpFchHorCambiado, P00OJ18_n1080EmpFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ21_A1EmpCodigo, P00OJ21_A1520EmpSucVerDados, P00OJ21_n1520EmpSucVerDados, P00OJ21_A1080EmpFchHorCambiado, P00OJ21_n1080EmpFchHorCambiado, P00OJ21_A1087EmpDtaHraLimpeza, P00OJ21_n1087EmpDtaHraLimpeza, P00OJ21_A1521EmpSucVerDadLimpeza, P00OJ21_n1521EmpSucVerDadLimpeza
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ24_A156EmpRuc, P00OJ24_A1522EmpVerDados, P00OJ24_n1522EmpVerDados, P00OJ24_A1064RutResFchHorCambiado, P00OJ24_n1064RutResFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ27_A156EmpRuc, P00OJ27_A1520EmpSucVerDados, P00OJ27_n1520EmpSucVerDados, P00OJ27_A1080EmpFchHorCambiado, P00OJ27_n1080EmpFchHorCambiado, P00OJ27_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00OJ29_A224ParCodigo, P00OJ29_A1679ParVersaoSincInHouse
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left on the context before execution starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input kind that selects the branch in executePrivate.
      /// </summary>
      private short AV9VersaoDadosTipo ;
      private long AV10Codigo ;
      private long A30CAESeq ;
      private long A1523CAEVerDados ;
      /// <summary>
      /// Running maximum of certificate versions for one RUC, used only by kind 5.
      /// </summary>
      private long AV13UltCerVerDados ;
      private long A1524CerVerDados ;
      private long A173CerSequencial ;
      private long A1522EmpVerDados ;
      private long A224ParCodigo ;
      private long A1526ParVerDados ;
      private long A1069PdeCodigo ;
      private long A1525PdeVerDados ;
      private long A1EmpCodigo ;
      private long A1520EmpSucVerDados ;
      private long A1521EmpSucVerDadLimpeza ;
      /// <summary>
      /// Holds the kind-2 counter after its increment, so the same value can be copied into the
      /// clean-up column.
      /// </summary>
      private long AV12EmpSucVerDados ;
      private long A1679ParVersaoSincInHouse ;
      private string AV8EmpRUC ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private DateTime A1060CAEFchHorCambiado ;
      private DateTime A1061CerFchHorCambiado ;
      private DateTime A1064RutResFchHorCambiado ;
      private DateTime A1086ParFchHorCambiado ;
      private DateTime A1073PdeFchHorCambiado ;
      private DateTime A1080EmpFchHorCambiado ;
      private DateTime A1087EmpDtaHraLimpeza ;
      /// <summary>
      /// Receives the out value from pnuc140 before it is copied into the relevant change-time or
      /// clean-up field.
      /// </summary>
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// Null indicators paired with the A fields of the same number; each update is passed one
      /// together with its value.
      /// </summary>
      private bool n1523CAEVerDados ;
      private bool n1060CAEFchHorCambiado ;
      private bool n1524CerVerDados ;
      private bool n1061CerFchHorCambiado ;
      private bool n1522EmpVerDados ;
      private bool n1064RutResFchHorCambiado ;
      private bool n1526ParVerDados ;
      private bool n1086ParFchHorCambiado ;
      private bool n1525PdeVerDados ;
      private bool n1520EmpSucVerDados ;
      private bool n1080EmpFchHorCambiado ;
      private bool n1087EmpDtaHraLimpeza ;
      private bool n1521EmpSucVerDadLimpeza ;
      /// <summary>
      /// Handle to the "Default" data store, used here for its smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Statement runner built in initialize; statement numbers passed to execute, getStatus,
      /// readNext and close index into it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, filled by the provider and read in the kind-4 branch.
      /// </summary>
      private long[] P00OJ2_A30CAESeq ;
      private long[] P00OJ2_A1523CAEVerDados ;
      private bool[] P00OJ2_n1523CAEVerDados ;
      private DateTime[] P00OJ2_A1060CAEFchHorCambiado ;
      private bool[] P00OJ2_n1060CAEFchHorCambiado ;
      private string[] P00OJ5_A156EmpRuc ;
      private long[] P00OJ5_A1524CerVerDados ;
      private bool[] P00OJ5_n1524CerVerDados ;
      private long[] P00OJ5_A173CerSequencial ;
      private long[] P00OJ6_A173CerSequencial ;
      private string[] P00OJ6_A156EmpRuc ;
      private long[] P00OJ6_A1524CerVerDados ;
      private bool[] P00OJ6_n1524CerVerDados ;
      private DateTime[] P00OJ6_A1061CerFchHorCambiado ;
      private bool[] P00OJ6_n1061CerFchHorCambiado ;
      private string[] P00OJ9_A156EmpRuc ;
      private long[] P00OJ9_A1522EmpVerDados ;
      private bool[] P00OJ9_n1522EmpVerDados ;
      private DateTime[] P00OJ9_A1064RutResFchHorCambiado ;
      private bool[] P00OJ9_n1064RutResFchHorCambiado ;
      private long[] P00OJ12_A224ParCodigo ;
      private long[] P00OJ12_A1526ParVerDados ;
      private bool[] P00OJ12_n1526ParVerDados ;
      private DateTime[] P00OJ12_A1086ParFchHorCambiado ;
      private bool[] P00OJ12_n1086ParFchHorCambiado ;
      private long[] P00OJ15_A1069PdeCodigo ;
      private long[] P00OJ15_A1525PdeVerDados ;
      private bool[] P00OJ15_n1525PdeVerDados ;
      private DateTime[] P00OJ15_A1073PdeFchHorCambiado ;
      private long[] P00OJ18_A1EmpCodigo ;
      private long[] P00OJ18_A1520EmpSucVerDados ;
      private bool[] P00OJ18_n1520EmpSucVerDados ;
      private DateTime[] P00OJ18_A1080EmpFchHorCambiado ;
      private bool[] P00OJ18_n1080EmpFchHorCambiado ;
      private long[] P00OJ21_A1EmpCodigo ;
      private long[] P00OJ21_A1520EmpSucVerDados ;
      private bool[] P00OJ21_n1520EmpSucVerDados ;
      private DateTime[] P00OJ21_A1080EmpFchHorCambiado ;
      private bool[] P00OJ21_n1080EmpFchHorCambiado ;
      private DateTime[] P00OJ21_A1087EmpDtaHraLimpeza ;
      private bool[] P00OJ21_n1087EmpDtaHraLimpeza ;
      private long[] P00OJ21_A1521EmpSucVerDadLimpeza ;
      private bool[] P00OJ21_n1521EmpSucVerDadLimpeza ;
      private string[] P00OJ24_A156EmpRuc ;
      private long[] P00OJ24_A1522EmpVerDados ;
      private bool[] P00OJ24_n1522EmpVerDados ;
      private DateTime[] P00OJ24_A1064RutResFchHorCambiado ;
      private bool[] P00OJ24_n1064RutResFchHorCambiado ;
      private string[] P00OJ27_A156EmpRuc ;
      private long[] P00OJ27_A1520EmpSucVerDados ;
      private bool[] P00OJ27_n1520EmpSucVerDados ;
      private DateTime[] P00OJ27_A1080EmpFchHorCambiado ;
      private bool[] P00OJ27_n1080EmpFchHorCambiado ;
      private long[] P00OJ27_A1EmpCodigo ;
      private long[] P00OJ29_A224ParCodigo ;
      private long[] P00OJ29_A1679ParVersaoSincInHouse ;
   }

}
