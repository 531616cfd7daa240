/*
 * Increments a version counter and refreshes a change timestamp on one database row, picking the
 * table and key from a numeric type code passed in by the caller. execute stores the type, a RUC
 * string and a numeric code, runs initialize to build the cursor buffers and the data-store
 * provider, then runs ExecutePrivate, which takes a single branch. Each branch opens a FOR UPDATE
 * select, copies the fetched columns out of single-slot buffers, computes new values and writes
 * them back through a paired UPDATE cursor. The nested helper class holds the SQL text and
 * parameter definitions and, in getResults, copies each fetched column into those buffers. cleanup
 * then commits, closes cursors and closes connections only when the procedure created its own
 * context.
 */
using System;
 using GeneXus;
 using GeneXus.Application;
 using GeneXus.Utils;
 using GeneXus.Configuration;
 using GeneXus.Procedure;
 using GeneXus.Data.NTier;
 using GeneXus.Data;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Data.ADO;
 namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class whose fields mirror the columns of every table it touches; the A-prefixed
   /// fields hold the current row, the n-prefixed flags hold whether each column is null, and the
   /// P00OJ arrays receive fetched values from the helper.
   /// </summary>
   public class pnuc245 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and marks itself main, so cleanup closes
      /// the connections it opened.
      /// </summary>
      public pnuc245( )
      {
         context = (IGxContext)new GxContext( );
         // Data stores have to be loaded before GetDataStore can return the Logs and Default
         // stores on the following lines.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         // IsMain = true is what later makes cleanup close connections; the context-sharing
         // constructor sets it false so a caller's connections stay open.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one; it reuses the caller's context and its open data
      /// stores and leaves connection closing to that caller.
      /// </summary>
      public pnuc245( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call: the three arguments become the type selector, the RUC filter and the key
      /// code read by ExecutePrivate, which commits before returning.
      /// </summary>
      public void execute( short aP0_VersaoDadosTipo ,
                           string aP1_EmpRUC ,
                           long aP2_Codigo )
      {
         this.AV9VersaoDadosTipo = aP0_VersaoDadosTipo;
         this.AV8EmpRUC = aP1_EmpRUC;
         this.AV10Codigo = aP2_Codigo;
         // initialize has to run first because it creates pr_default and the result buffers;
         // ExecutePrivate dereferences pr_default in every branch that matches.
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same three arguments as execute but hands off to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( short aP0_VersaoDadosTipo ,
                                 string aP1_EmpRUC ,
                                 long aP2_Codigo )
      {
         this.AV9VersaoDadosTipo = aP0_VersaoDadosTipo;
         this.AV8EmpRUC = aP1_EmpRUC;
         this.AV10Codigo = aP2_Codigo;
         SubmitImpl();
      }

      /// <summary>
      /// Dispatches on the record type: 1 and 2 for TNUC007 by EmpCodigo, 3 and 8 for TNUC007RUT by
      /// RUC, 4 for TCAE001, 5 for certificates, 6 for TNUC026, 7 and 9 for GALRORIO. Any other type
      /// value matches no branch, so nothing is written and the method goes straight to cleanup and
      /// commit.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Type 4 targets TCAE001 by CAESeq = AV10Codigo; AV8EmpRUC is not used in this branch.
         if ( AV9VersaoDadosTipo == 4 )
         {
            /* Using cursor P00OJ2 */
            pr_default.execute(0, new Object[] {AV10Codigo});
            // Status 101 marks that no row is available, so when no row matches the key the body
            // never runs and nothing is written.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A30CAESeq = P00OJ2_A30CAESeq[0];
               A1523CAEVerDados = P00OJ2_A1523CAEVerDados[0];
               n1523CAEVerDados = P00OJ2_n1523CAEVerDados[0];
               A1060CAEFchHorCambiado = P00OJ2_A1060CAEFchHorCambiado[0];
               n1060CAEFchHorCambiado = P00OJ2_n1060CAEFchHorCambiado[0];
               // Adds one to the stored counter, e.g. CAEVerDados 5 becomes 6; clearing the null
               // flag afterwards makes the UPDATE write the value instead of NULL.
               A1523CAEVerDados = (long)(A1523CAEVerDados+1);
               n1523CAEVerDados = false;
               // GXt_dtime1 is passed as out, so the value seeded here cannot be read by pnuc140;
               // the timestamp written back is whatever pnuc140 assigns.
               GXt_dtime1 = A1060CAEFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1060CAEFchHorCambiado = GXt_dtime1;
               n1060CAEFchHorCambiado = false;
               /* Using cursor P00OJ3 */
               pr_default.execute(1, new Object[] {n1523CAEVerDados, A1523CAEVerDados, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A30CAESeq});
               pr_default.close(1);
               // Marks TCAE001 as changed in the provider's smart cache after the write.
               pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
               // Leaves the loop after the first row, so at most one row is updated even though
               // the loop shape allows more.
               if (true) break;
            }
            pr_default.close(0);
         }
         else if ( AV9VersaoDadosTipo == 5 )
         {
            // Zero stands for no certificate counter seen yet; if the RUC has no certificates it
            // stays 0 and the target row later receives 1.
            AV13UltCerVerDados = 0;
            /* Using cursor P00OJ5 */
            pr_default.execute(3, new Object[] {AV8EmpRUC});
            // Scans every certificate of the RUC to find the largest CerVerDados; e.g. rows
            // holding 3, 7 and 5 leave 7 here.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A156EmpRuc = P00OJ5_A156EmpRuc[0];
               A1524CerVerDados = P00OJ5_A1524CerVerDados[0];
               n1524CerVerDados = P00OJ5_n1524CerVerDados[0];
               A173CerSequencial = P00OJ5_A173CerSequencial[0];
               // The first nonzero value is taken as is and later rows replace it only when
               // larger, so the scan keeps a running maximum.
               if ( (0==AV13UltCerVerDados) )
               {
                  AV13UltCerVerDados = (long)(A1524CerVerDados);
               }
               else
               {
                  if ( ( A1524CerVerDados > AV13UltCerVerDados ) )
                  {
                     AV13UltCerVerDados = (long)(A1524CerVerDados);
                  }
               }
               // Unlike the single-row branches, this scan advances with readNext to visit all
               // certificates before cursor 3 is closed.
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00OJ6 */
            pr_default.execute(4, new Object[] {AV8EmpRUC, AV10Codigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A173CerSequencial = P00OJ6_A173CerSequencial[0];
               A156EmpRuc = P00OJ6_A156EmpRuc[0];
               A1524CerVerDados = P00OJ6_A1524CerVerDados[0];
               n1524CerVerDados = P00OJ6_n1524CerVerDados[0];
               A1061CerFchHorCambiado = P00OJ6_A1061CerFchHorCambiado[0];
               n1061CerFchHorCambiado = P00OJ6_n1061CerFchHorCambiado[0];
               // Uses the maximum plus one, not the row's own value plus one: with siblings at 3
               // and 7 and the target at 5, the target becomes 8 and ends up above every other
               // certificate of the RUC.
               A1524CerVerDados = (long)(AV13UltCerVerDados+1);
               n1524CerVerDados = false;
               GXt_dtime1 = A1061CerFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1061CerFchHorCambiado = GXt_dtime1;
               n1061CerFchHorCambiado = false;
               /* Using cursor P00OJ7 */
               pr_default.execute(5, new Object[] {n1524CerVerDados, A1524CerVerDados, n1061CerFchHorCambiado, A1061CerFchHorCambiado, A156EmpRuc, A173CerSequencial});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
               if (true) break;
            }
            pr_default.close(4);
         }
         else if ( AV9VersaoDadosTipo == 3 )
         {
            /* Using cursor P00OJ9 */
            pr_default.execute(7, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A156EmpRuc = P00OJ9_A156EmpRuc[0];
               A1522EmpVerDados = P00OJ9_A1522EmpVerDados[0];
               n1522EmpVerDados = P00OJ9_n1522EmpVerDados[0];
               A1064RutResFchHorCambiado = P00OJ9_A1064RutResFchHorCambiado[0];
               n1064RutResFchHorCambiado = P00OJ9_n1064RutResFchHorCambiado[0];
               // EmpVerDados gets the plain plus-one bump, e.g. 12 becomes 13.
               A1522EmpVerDados = (long)(A1522EmpVerDados+1);
               n1522EmpVerDados = false;
               GXt_dtime1 = A1064RutResFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1064RutResFchHorCambiado = GXt_dtime1;
               n1064RutResFchHorCambiado = false;
               /* Using cursor P00OJ10 */
               pr_default.execute(8, new Object[] {n1522EmpVerDados, A1522EmpVerDados, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, A156EmpRuc});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               if (true) break;
            }
            pr_default.close(7);
         }
         else if ( AV9VersaoDadosTipo == 7 )
         {
            /* Using cursor P00OJ12 */
            pr_default.execute(10, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A224ParCodigo = P00OJ12_A224ParCodigo[0];
               A1526ParVerDados = P00OJ12_A1526ParVerDados[0];
               n1526ParVerDados = P00OJ12_n1526ParVerDados[0];
               A1086ParFchHorCambiado = P00OJ12_A1086ParFchHorCambiado[0];
               n1086ParFchHorCambiado = P00OJ12_n1086ParFchHorCambiado[0];
               // Plus-one bump of ParVerDados, written back non-null together with the new
               // timestamp.
               A1526ParVerDados = (long)(A1526ParVerDados+1);
               n1526ParVerDados = false;
               GXt_dtime1 = A1086ParFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1086ParFchHorCambiado = GXt_dtime1;
               n1086ParFchHorCambiado = false;
               /* Using cursor P00OJ13 */
               pr_default.execute(11, new Object[] {n1526ParVerDados, A1526ParVerDados, n1086ParFchHorCambiado, A1086ParFchHorCambiado, A224ParCodigo});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
               if (true) break;
            }
            pr_default.close(10);
         }
         else if ( AV9VersaoDadosTipo == 6 )
         {
            /* Using cursor P00OJ15 */
            pr_default.execute(13, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A1069PdeCodigo = P00OJ15_A1069PdeCodigo[0];
               A1525PdeVerDados = P00OJ15_A1525PdeVerDados[0];
               n1525PdeVerDados = P00OJ15_n1525PdeVerDados[0];
               A1073PdeFchHorCambiado = P00OJ15_A1073PdeFchHorCambiado[0];
               // PdeFchHorCambiado carries no null flag in this branch, so only the counter's flag
               // is cleared.
               A1525PdeVerDados = (long)(A1525PdeVerDados+1);
               n1525PdeVerDados = false;
               GXt_dtime1 = A1073PdeFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1073PdeFchHorCambiado = GXt_dtime1;
               /* Using cursor P00OJ16 */
               pr_default.execute(14, new Object[] {n1525PdeVerDados, A1525PdeVerDados, A1073PdeFchHorCambiado, A1069PdeCodigo});
               pr_default.close(14);
               pr_default.SmartCacheProvider.SetUpdated("TNUC026") ;
               if (true) break;
            }
            pr_default.close(13);
         }
         else if ( AV9VersaoDadosTipo == 1 )
         {
            /* Using cursor P00OJ18 */
            pr_default.execute(16, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(16) != 101) )
            {
               A1EmpCodigo = P00OJ18_A1EmpCodigo[0];
               A1520EmpSucVerDados = P00OJ18_A1520EmpSucVerDados[0];
               n1520EmpSucVerDados = P00OJ18_n1520EmpSucVerDados[0];
               A1080EmpFchHorCambiado = P00OJ18_A1080EmpFchHorCambiado[0];
               n1080EmpFchHorCambiado = P00OJ18_n1080EmpFchHorCambiado[0];
               // Plus-one bump, e.g. EmpSucVerDados 41 becomes 42.
               A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1);
               n1520EmpSucVerDados = false;
               GXt_dtime1 = A1080EmpFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1080EmpFchHorCambiado = GXt_dtime1;
               n1080EmpFchHorCambiado = false;
               /* Using cursor P00OJ19 */
               pr_default.execute(17, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
               pr_default.close(17);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
               if (true) break;
            }
            pr_default.close(16);
         }
         else if ( AV9VersaoDadosTipo == 2 )
         {
            /* Using cursor P00OJ21 */
            pr_default.execute(19, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(19) != 101) )
            {
               A1EmpCodigo = P00OJ21_A1EmpCodigo[0];
               A1520EmpSucVerDados = P00OJ21_A1520EmpSucVerDados[0];
               n1520EmpSucVerDados = P00OJ21_n1520EmpSucVerDados[0];
               A1080EmpFchHorCambiado = P00OJ21_A1080EmpFchHorCambiado[0];
               n1080EmpFchHorCambiado = P00OJ21_n1080EmpFchHorCambiado[0];
               A1087EmpDtaHraLimpeza = P00OJ21_A1087EmpDtaHraLimpeza[0];
               n1087EmpDtaHraLimpeza = P00OJ21_n1087EmpDtaHraLimpeza[0];
               A1521EmpSucVerDadLimpeza = P00OJ21_A1521EmpSucVerDadLimpeza[0];
               n1521EmpSucVerDadLimpeza = P00OJ21_n1521EmpSucVerDadLimpeza[0];
               A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1);
               n1520EmpSucVerDados = false;
               // pnuc140 is called twice, once for each timestamp column, and each call's result
               // goes into its own column.
               GXt_dtime1 = A1080EmpFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1080EmpFchHorCambiado = GXt_dtime1;
               n1080EmpFchHorCambiado = false;
               GXt_dtime1 = A1087EmpDtaHraLimpeza;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1087EmpDtaHraLimpeza = GXt_dtime1;
               n1087EmpDtaHraLimpeza = false;
               // EmpSucVerDadLimpeza is set to the already incremented counter, so with 41 stored
               // both columns end at 42.
               AV12EmpSucVerDados = A1520EmpSucVerDados;
               A1521EmpSucVerDadLimpeza = AV12EmpSucVerDados;
               n1521EmpSucVerDadLimpeza = false;
               /* Using cursor P00OJ22 */
               pr_default.execute(20, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1087EmpDtaHraLimpeza, A1087EmpDtaHraLimpeza, n1521EmpSucVerDadLimpeza, A1521EmpSucVerDadLimpeza, A1EmpCodigo});
               pr_default.close(20);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
               if (true) break;
            }
            pr_default.close(19);
         }
         else if ( AV9VersaoDadosTipo == 8 )
         {
            /* Using cursor P00OJ24 */
            pr_default.execute(22, new Object[] {AV8EmpRUC});
            while ( (pr_default.getStatus(22) != 101) )
            {
               A156EmpRuc = P00OJ24_A156EmpRuc[0];
               A1522EmpVerDados = P00OJ24_A1522EmpVerDados[0];
               n1522EmpVerDados = P00OJ24_n1522EmpVerDados[0];
               A1064RutResFchHorCambiado = P00OJ24_A1064RutResFchHorCambiado[0];
               n1064RutResFchHorCambiado = P00OJ24_n1064RutResFchHorCambiado[0];
               // Bumps the counter of that first row; since the UPDATE is keyed on EmpRuc alone,
               // every row with that RUC receives the same new value.
               A1522EmpVerDados = (long)(A1522EmpVerDados+1);
               n1522EmpVerDados = false;
               GXt_dtime1 = A1064RutResFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1064RutResFchHorCambiado = GXt_dtime1;
               n1064RutResFchHorCambiado = false;
               /* Using cursor P00OJ25 */
               pr_default.execute(23, new Object[] {n1522EmpVerDados, A1522EmpVerDados, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, A156EmpRuc});
               pr_default.close(23);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               if (true) break;
            }
            pr_default.close(22);
            /* Using cursor P00OJ27 */
            pr_default.execute(25, new Object[] {AV8EmpRUC});
            // SELECT TOP 1 returns at most one row, so although this loop uses readNext instead of
            // break, its body runs once at most.
            while ( (pr_default.getStatus(25) != 101) )
            {
               A156EmpRuc = P00OJ27_A156EmpRuc[0];
               A1520EmpSucVerDados = P00OJ27_A1520EmpSucVerDados[0];
               n1520EmpSucVerDados = P00OJ27_n1520EmpSucVerDados[0];
               A1080EmpFchHorCambiado = P00OJ27_A1080EmpFchHorCambiado[0];
               n1080EmpFchHorCambiado = P00OJ27_n1080EmpFchHorCambiado[0];
               A1EmpCodigo = P00OJ27_A1EmpCodigo[0];
               A1520EmpSucVerDados = (long)(A1520EmpSucVerDados+1);
               n1520EmpSucVerDados = false;
               GXt_dtime1 = A1080EmpFchHorCambiado;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1080EmpFchHorCambiado = GXt_dtime1;
               n1080EmpFchHorCambiado = false;
               /* Using cursor P00OJ28 */
               pr_default.execute(26, new Object[] {n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, A1EmpCodigo});
               pr_default.close(26);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
               pr_default.readNext(25);
            }
            pr_default.close(25);
         }
         else if ( AV9VersaoDadosTipo == 9 )
         {
            /* Using cursor P00OJ29 */
            pr_default.execute(27, new Object[] {AV10Codigo});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A224ParCodigo = P00OJ29_A224ParCodigo[0];
               A1679ParVersaoSincInHouse = P00OJ29_A1679ParVersaoSincInHouse[0];
               // e.g. ParVersaoSincInHouse 9 becomes 10; the value is read without a null check
               // and written as a non-nullable parameter.
               A1679ParVersaoSincInHouse = (long)(A1679ParVersaoSincInHouse+1);
               /* Using cursor P00OJ30 */
               pr_default.execute(28, new Object[] {A1679ParVersaoSincInHouse, A224ParCodigo});
               pr_default.close(28);
               pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
               if (true) break;
            }
            pr_default.close(27);
         }
         // Reached after whichever branch ran, and also when the type matched none, so the commit
         // happens on every path through this method.
         cleanup();
      }

      /// <summary>
      /// Commits the Default store changes under the program name before closing cursors, then
      /// releases connections if this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc245",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            // Runs only for the standalone constructor; a called instance must not close the
            // connections its caller still uses.
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates one single-slot array per fetched column and hands them to the provider grouped by
      /// cursor number, so getResults can fill them and ExecutePrivate can read slot 0.
      /// </summary>
      public override void initialize( )
      {
         P00OJ2_A30CAESeq = new long[1] ;
         P00OJ2_A1523CAEVerDados = new long[1] ;
         P00OJ2_n1523CAEVerDados = new bool[] {false} ;
         // Timestamp buffers start at DateTime.MinValue and null flags at false until a fetch
         // overwrites them.
         P00OJ2_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ2_n1060CAEFchHorCambiado = new bool[] {false} ;
         A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
         P00OJ5_A156EmpRuc = new string[] {""} ;
         P00OJ5_A1524CerVerDados = new long[1] ;
         P00OJ5_n1524CerVerDados = new bool[] {false} ;
         P00OJ5_A173CerSequencial = new long[1] ;
         A156EmpRuc = "";
         P00OJ6_A173CerSequencial = new long[1] ;
         P00OJ6_A156EmpRuc = new string[] {""} ;
         P00OJ6_A1524CerVerDados = new long[1] ;
         P00OJ6_n1524CerVerDados = new bool[] {false} ;
         P00OJ6_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ6_n1061CerFchHorCambiado = new bool[] {false} ;
         A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
         P00OJ9_A156EmpRuc = new string[] {""} ;
         P00OJ9_A1522EmpVerDados = new long[1] ;
         P00OJ9_n1522EmpVerDados = new bool[] {false} ;
         P00OJ9_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ9_n1064RutResFchHorCambiado = new bool[] {false} ;
         A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
         P00OJ12_A224ParCodigo = new long[1] ;
         P00OJ12_A1526ParVerDados = new long[1] ;
         P00OJ12_n1526ParVerDados = new bool[] {false} ;
         P00OJ12_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ12_n1086ParFchHorCambiado = new bool[] {false} ;
         A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
         P00OJ15_A1069PdeCodigo = new long[1] ;
         P00OJ15_A1525PdeVerDados = new long[1] ;
         P00OJ15_n1525PdeVerDados = new bool[] {false} ;
         P00OJ15_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         A1073PdeFchHorCambiado = (DateTime)(DateTime.MinValue);
         P00OJ18_A1EmpCodigo = new long[1] ;
         P00OJ18_A1520EmpSucVerDados = new long[1] ;
         P00OJ18_n1520EmpSucVerDados = new bool[] {false} ;
         P00OJ18_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ18_n1080EmpFchHorCambiado = new bool[] {false} ;
         A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
         P00OJ21_A1EmpCodigo = new long[1] ;
         P00OJ21_A1520EmpSucVerDados = new long[1] ;
         P00OJ21_n1520EmpSucVerDados = new bool[] {false} ;
         P00OJ21_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00OJ21_n1080EmpFchHorCambiado = new bool[] {false} ;
         P00OJ21_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
         P00OJ21_n1087EmpDtaHraLimpeza = new bool[] {false} ;
         P00OJ21_A1521EmpSucVerDadLimpeza = new long[1] ;
         P00OJ21_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
         A1087EmpDtaHraLimpeza = (DateTime)(DateTime.MinValue);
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
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P00OJ29_A224ParCodigo = new long[1] ;
         P00OJ29_A1679ParVersaoSincInHouse = new long[1] ;
         // The outer array has thirty groups, one per cursor slot: group n belongs to cursor n,
         // and groups for UPDATE cursors and unused slots are empty because nothing is fetched
         // into them.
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
      }

      /// <summary>
      /// Selects the branch in ExecutePrivate; values outside 1 to 9 update nothing.
      /// </summary>
      private short AV9VersaoDadosTipo ;
      /// <summary>
      /// Key used by every branch except 3 and 8, and combined with the RUC in type 5 as
      /// CerSequencial.
      /// </summary>
      private long AV10Codigo ;
      private long A30CAESeq ;
      private long A1523CAEVerDados ;
      /// <summary>
      /// Running maximum of CerVerDados across one RUC's certificates, used only by type 5.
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
      /// Holds the bumped EmpSucVerDados in type 2 so the same value is copied into
      /// EmpSucVerDadLimpeza.
      /// </summary>
      private long AV12EmpSucVerDados ;
      private long A1679ParVersaoSincInHouse ;
      /// <summary>
      /// RUC argument from the caller, bound to the NChar(11) parameters of the RUC-filtered
      /// selects used by types 3, 5 and 8.
      /// </summary>
      private string AV8EmpRUC ;
      private string A156EmpRuc ;
      private DateTime A1060CAEFchHorCambiado ;
      private DateTime A1061CerFchHorCambiado ;
      private DateTime A1064RutResFchHorCambiado ;
      private DateTime A1086ParFchHorCambiado ;
      private DateTime A1073PdeFchHorCambiado ;
      private DateTime A1080EmpFchHorCambiado ;
      private DateTime A1087EmpDtaHraLimpeza ;
      /// <summary>
      /// Scratch value shared by the branches that refresh a timestamp; it is the out argument of
      /// each pnuc140 call before being copied to the target column.
      /// </summary>
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// Null flags: true means the column was NULL when fetched; each branch sets the ones it
      /// writes to false before its UPDATE so a real value is stored.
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
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider created in initialize; cursor numbers passed to execute, getStatus, readNext and
      /// close index both its cursor list and its buffer groups.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers written by getResults and read at index 0 right after each fetch.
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

   /// <summary>
   /// Helper that supplies the provider with cursor objects, SQL definitions and the code that
   /// moves result columns into the procedure's buffers.
   /// </summary>
   public class pnuc245__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions here must match the numbers used in ExecutePrivate; the null entries fill
      /// slots no branch uses, so def indices run behind cursor numbers, e.g. def[2] serves cursor
      /// 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Builds the static definitions on first use so the def entries exist before the Cursor
         // objects are created from them.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,null
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,null
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,null
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,null
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,null
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,null
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,null
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,null
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new UpdateCursor(def[20])
         ,null
       };
    }

    /// <summary>
    /// Static, so the SQL definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // After the first call def is set and the definitions are not rebuilt.
       if ( def == null )
       {
          Object[] prmP00OJ2;
          // AV10Codigo is declared as Number(15,0) for the selects, while several UPDATE key
          // parameters are Int64 of width 10.
          prmP00OJ2 = new Object[] {
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ3;
          // Parameter order matches the argument arrays in ExecutePrivate; Nullable entries are
          // the ones that take a flag before their value.
          prmP00OJ3 = new Object[] {
          new ParDef("@CAEVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CAESeq",GXType.Int64,15,0)
          };
          Object[] prmP00OJ5;
          prmP00OJ5 = new Object[] {
          new ParDef("@EmpRUC",GXType.NChar,11,0)
          };
          Object[] prmP00OJ6;
          // Two filter parameters: the RUC first, then the certificate sequence, in the order they
          // appear in the P00OJ6 SQL.
          prmP00OJ6 = new Object[] {
          new ParDef("@EmpRUC",GXType.NChar,11,0) ,
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ7;
          prmP00OJ7 = new Object[] {
          new ParDef("@CerVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@CerFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,11,0) ,
          new ParDef("@CerSequencial",GXType.Int64,15,0)
          };
          Object[] prmP00OJ9;
          prmP00OJ9 = new Object[] {
          new ParDef("@EmpRUC",GXType.NChar,11,0)
          };
          Object[] prmP00OJ10;
          prmP00OJ10 = new Object[] {
          new ParDef("@EmpVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpRutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,11,0)
          };
          Object[] prmP00OJ12;
          prmP00OJ12 = new Object[] {
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ13;
          prmP00OJ13 = new Object[] {
          new ParDef("@ParVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00OJ15;
          prmP00OJ15 = new Object[] {
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ16;
          // PdeFchHorCambiado is the only timestamp parameter not marked Nullable, which is why
          // its argument in ExecutePrivate has no flag.
          prmP00OJ16 = new Object[] {
          new ParDef("@PdeVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,5) ,
          new ParDef("@PdeCodigo",GXType.Int64,15,0)
          };
          Object[] prmP00OJ18;
          prmP00OJ18 = new Object[] {
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ19;
          prmP00OJ19 = new Object[] {
          new ParDef("@EmpSucVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00OJ21;
          prmP00OJ21 = new Object[] {
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ22;
          // Five parameters and nine arguments: four Nullable columns each take a flag-value pair
          // and EmpCodigo takes one value.
          prmP00OJ22 = new Object[] {
          new ParDef("@EmpSucVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpDtaHraLimpeza",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpSucVerDadLimpeza",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00OJ24;
          prmP00OJ24 = new Object[] {
          new ParDef("@EmpRuc",GXType.NChar,11,0)
          };
          Object[] prmP00OJ25;
          prmP00OJ25 = new Object[] {
          new ParDef("@EmpVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpRutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,11,0)
          };
          Object[] prmP00OJ27;
          prmP00OJ27 = new Object[] {
          new ParDef("@EmpRuc",GXType.NChar,11,0)
          };
          Object[] prmP00OJ28;
          prmP00OJ28 = new Object[] {
          new ParDef("@EmpSucVerDados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00OJ29;
          prmP00OJ29 = new Object[] {
          new ParDef("@AV10Codigo",GXType.Number,15,0)
          };
          Object[] prmP00OJ30;
          // Neither parameter is Nullable, matching the two flag-free arguments sent by type 9.
          prmP00OJ30 = new Object[] {
          new ParDef("@ParVersaoSincInHouse",GXType.Int64,10,0) ,
          new ParDef("@ParCodigo",GXType.Int64,10,0)
          };
          // Twenty-one definitions alternating select and UPDATE, except that P00OJ5 and P00OJ6
          // are two selects in a row before the certificate UPDATE; select definitions carry the
          // FOR UPDATE lock where present and the parameter list used for binding.
          def= new CursorDef[] {
              new CursorDef("P00OJ2", "SELECT CAESeq, CAEVerDados, CAEFchHorCambiado FROM TCAE001 WHERE CAESeq = :AV10Codigo ORDER BY CAESeq  FOR UPDATE OF TCAE001",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ3", "UPDATE TCAE001 SET CAEVerDados=:CAEVerDados, CAEFchHorCambiado=:CAEFchHorCambiado  WHERE CAESeq = :CAESeq", GxErrorMask.GX_NOMASK,prmP00OJ3)
             ,new CursorDef("P00OJ5", "SELECT EmpRuc, CerVerDados, CerSequencial FROM TNUC007Certificados WHERE EmpRuc = :AV8EmpRUC ORDER BY EmpRuc, CerSequencial",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ6", "SELECT CerSequencial, EmpRuc, CerVerDados, CerFchHorCambiado FROM TNUC007Certificados WHERE (EmpRuc = ( :AV8EmpRUC)) AND (CerSequencial = ( :AV10Codigo)) ORDER BY CerSequencial  FOR UPDATE OF TNUC007Certificados",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ7", "UPDATE TNUC007Certificados SET CerVerDados=:CerVerDados, CerFchHorCambiado=:CerFchHorCambiado  WHERE EmpRuc = :EmpRuc and CerSequencial = :CerSequencial", GxErrorMask.GX_NOMASK,prmP00OJ7)
             ,new CursorDef("P00OJ9", "SELECT EmpRuc, EmpVerDados, EmpRutResFchHorCambiado FROM TNUC007RUT WHERE EmpRuc = :AV8EmpRUC ORDER BY EmpRuc  FOR UPDATE OF TNUC007RUT",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ10", "UPDATE TNUC007RUT SET EmpVerDados=:EmpVerDados, EmpRutResFchHorCambiado=:EmpRutResFchHorCambiado  WHERE EmpRuc = :EmpRuc", GxErrorMask.GX_NOMASK,prmP00OJ10)
             ,new CursorDef("P00OJ12", "SELECT ParCodigo, ParVerDados, ParFchHorCambiado FROM GALRORIO WHERE ParCodigo = :AV10Codigo ORDER BY ParCodigo  FOR UPDATE OF GALRORIO",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ12,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ13", "UPDATE GALRORIO SET ParVerDados=:ParVerDados, ParFchHorCambiado=:ParFchHorCambiado  WHERE ParCodigo = :ParCodigo", GxErrorMask.GX_NOMASK,prmP00OJ13)
             ,new CursorDef("P00OJ15", "SELECT PdeCodigo, PdeVerDados, PdeFchHorCambiado FROM TNUC026 WHERE PdeCodigo = :AV10Codigo ORDER BY PdeCodigo  FOR UPDATE OF TNUC026",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ15,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ16", "UPDATE TNUC026 SET PdeVerDados=:PdeVerDados, PdeFchHorCambiado=:PdeFchHorCambiado  WHERE PdeCodigo = :PdeCodigo", GxErrorMask.GX_NOMASK,prmP00OJ16)
             ,new CursorDef("P00OJ18", "SELECT EmpCodigo, EmpSucVerDados, EmpFchHorCambiado FROM TNUC007 WHERE EmpCodigo = :AV10Codigo ORDER BY EmpCodigo  FOR UPDATE OF TNUC007",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ18,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ19", "UPDATE TNUC007 SET EmpSucVerDados=:EmpSucVerDados, EmpFchHorCambiado=:EmpFchHorCambiado  WHERE EmpCodigo = :EmpCodigo", GxErrorMask.GX_NOMASK,prmP00OJ19)
             ,new CursorDef("P00OJ21", "SELECT EmpCodigo, EmpSucVerDados, EmpFchHorCambiado, EmpDtaHraLimpeza, EmpSucVerDadLimpeza FROM TNUC007 WHERE EmpCodigo = :AV10Codigo ORDER BY EmpCodigo  FOR UPDATE OF TNUC007",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ21,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ22", "UPDATE TNUC007 SET EmpSucVerDados=:EmpSucVerDados, EmpFchHorCambiado=:EmpFchHorCambiado, EmpDtaHraLimpeza=:EmpDtaHraLimpeza, EmpSucVerDadLimpeza=:EmpSucVerDadLimpeza  WHERE EmpCodigo = :EmpCodigo", GxErrorMask.GX_NOMASK,prmP00OJ22)
             ,new CursorDef("P00OJ24", "SELECT EmpRuc, EmpVerDados, EmpRutResFchHorCambiado FROM TNUC007RUT WHERE EmpRuc = :AV8EmpRUC ORDER BY EmpRuc, EmpVerDados DESC  FOR UPDATE OF TNUC007RUT",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ24,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ25", "UPDATE TNUC007RUT SET EmpVerDados=:EmpVerDados, EmpRutResFchHorCambiado=:EmpRutResFchHorCambiado  WHERE EmpRuc = :EmpRuc", GxErrorMask.GX_NOMASK,prmP00OJ25)
             ,new CursorDef("P00OJ27", "SELECT TOP 1 EmpRuc, EmpSucVerDados, EmpFchHorCambiado, EmpCodigo FROM TNUC007 WHERE EmpRuc = :AV8EmpRUC ORDER BY EmpRuc, EmpSucVerDados DESC, EmpCodigo  FOR UPDATE OF TNUC007",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ27,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ28", "UPDATE TNUC007 SET EmpSucVerDados=:EmpSucVerDados, EmpFchHorCambiado=:EmpFchHorCambiado  WHERE EmpCodigo = :EmpCodigo", GxErrorMask.GX_NOMASK,prmP00OJ28)
             ,new CursorDef("P00OJ29", "SELECT ParCodigo, ParVersaoSincInHouse FROM GALRORIO WHERE ParCodigo = :AV10Codigo ORDER BY ParCodigo  FOR UPDATE OF GALRORIO",true, GxErrorMask.GX_NOMASK, false, this,prmP00OJ29,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00OJ30", "UPDATE GALRORIO SET ParVersaoSincInHouse=:ParVersaoSincInHouse  WHERE ParCodigo = :ParCodigo", GxErrorMask.GX_NOMASK,prmP00OJ30)
          };
       }
    }

    /// <summary>
    /// Called by the provider after each fetch with the cursor number, the current row and that
    /// cursor's buffer group; the casts depend on the buffer order in initialize matching these
    /// indices.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only select cursors appear here; UPDATE cursors return no rows and so need no case.
       switch ( cursor )
       {
             // Each nullable column is read first and then checked with wasNull on the same
             // 1-based column number, which fills the paired flag buffer.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                // Each case returns at once, so only one cursor's buffers are touched per call.
                return;
             // Scan cursor for type 5; it fetches the counter and sequence but no timestamp, since
             // the scan only computes the maximum.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 11);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Column order here differs from the certificate scan: CerSequencial is column 1 and
             // EmpRuc column 2, following the P00OJ6 select list.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 11);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // RUC strings are read with length 11, matching the NChar(11) parameters that filter
             // these rows.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 11);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // GALRORIO row for type 7; column 1 is the ParCodigo key and needs no null flag.
             case 10 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // PdeFchHorCambiado is copied without a wasNull check, so there is no flag buffer for
             // it and the group has four entries.
             case 13 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                return;
             // Same layout as cursor 10, for the TNUC007 row selected by EmpCodigo in type 1.
             case 16 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // Nine buffers for five columns: every column after the key has a value buffer
             // followed by its null flag.
             case 19 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((long[]) buf[7])[0] = rslt.getLong(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                return;
             // Fetches the highest-counter TNUC007RUT row for type 8, laid out like cursor 7.
             case 22 :
                ((string[]) buf[0])[0] = rslt.getString(1, 11);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // EmpCodigo comes last, as column 4, and is read without a null flag because it is
             // the key of the later UPDATE.
             case 25 :
                ((string[]) buf[0])[0] = rslt.getString(1, 11);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                return;
             // Two plain longs for type 9; neither column has a null flag, in line with the
             // non-nullable UPDATE parameters.
             case 27 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
