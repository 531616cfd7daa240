/*
 * Aligns sending modes and task activity with a status kept in the first GALRORIO row. Unless the
 * origin is GALRORIO, it asks pnuc252 whether communication is active. If it is, it fills an
 * SdtSDTComunicacionMigrate from the first rows of TNUC007Produtos, TNUC011 and GALRORIO and
 * passes it to pnuc253, which reports whether the status changed. When a change is reported or
 * assumed, it reads ParStatusDGI, and S111 then S121 run restore or suspend updates on TNUC007 and
 * TNUC022. All reads and writes go through pr_default using cursor indexes defined by
 * pnuc251__default, and cleanup commits them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// A-prefixed fields hold the last column values read from a cursor, n-prefixed fields the
   /// matching null flags, and AV-prefixed fields working values; executePrivate, S111 and S121
   /// share all of them as instance state.
   /// </summary>
   public class pnuc251 : GXProcedure
   {
      /// <summary>
      /// Standalone form: creates and owns a new context, loads its data stores and sets IsMain so
      /// that cleanup also closes the connections.
      /// </summary>
      public pnuc251( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc251( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread. initialize must come before executePrivate because it creates
      /// pr_default and the result buffers that the cursors fill.
      /// </summary>
      public void execute( string aP0_ObjetoOrigem )
      {
         this.AV8ObjetoOrigem = aP0_ObjetoOrigem;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The caller returns before any database work is done and gets neither a result nor the
      /// exception; the origin is set on the new instance, not on this one.
      /// </summary>
      public void executeSubmit( string aP0_ObjetoOrigem )
      {
         pnuc251 objpnuc251;
         objpnuc251 = new pnuc251();
         objpnuc251.AV8ObjetoOrigem = aP0_ObjetoOrigem;
         objpnuc251.context.SetSubmitInitialConfig(context);
         objpnuc251.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc251) ;
      }

      /// <summary>
      /// Runs on a pool thread; stateInfo is the instance built by executeSubmit, so its fields and
      /// context are used, not this object's.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            pnuc251 pnuc251 = (pnuc251) stateInfo;
            pnuc251.executePrivate();
         }
         catch ( Exception ex )
         {
            // The exception is written to the event log and then rethrown, so it still ends the
            // work item.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         // pnuc252 reports through its out argument whether communication is active; only that
         // returned value is kept in AV9isComunicacaoMgtAtiva.
         GXt_boolean1 = AV9isComunicacaoMgtAtiva;
         new GeneXus.Programs.pnuc252(context ).execute( out  GXt_boolean1) ;
         AV9isComunicacaoMgtAtiva = GXt_boolean1;
         // The match is case-insensitive because both sides are upper-cased, so "galrorio" and
         // "Galrorio" also take the else branch. A null origin takes the first branch.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV8ObjetoOrigem), "GALRORIO") != 0 )
         {
            // The three lookups and the pnuc253 call happen only when communication is active.
            // Otherwise no status change is reported and the update phase is skipped.
            if ( AV9isComunicacaoMgtAtiva )
            {
               /* Using cursor P00OW2 */
               pr_default.execute(0);
               // Because of the break, the loop body runs at most once, matching the TOP 1 in the
               // query. If the table has no row, the body is skipped and Pk is not assigned.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A508EmpChaveParceiro = P00OW2_A508EmpChaveParceiro[0];
                  A1EmpCodigo = P00OW2_A1EmpCodigo[0];
                  A169ProCodigo = P00OW2_A169ProCodigo[0];
                  AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Pk = A508EmpChaveParceiro;
                  break;
               }
               // Each ForEach cursor is closed before the next one runs, whether or not it
               // returned a row.
               pr_default.close(0);
               /* Using cursor P00OW3 */
               pr_default.execute(1);
               // Uses the TNUC011 row with WsvTipo 2 and the lowest WsvCodigo; its WsvServidor
               // becomes the SDT's Dominio.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A872WsvTipo = P00OW3_A872WsvTipo[0];
                  n872WsvTipo = P00OW3_n872WsvTipo[0];
                  A217WsvServidor = P00OW3_A217WsvServidor[0];
                  A214WsvCodigo = P00OW3_A214WsvCodigo[0];
                  AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Dominio = A217WsvServidor;
                  break;
               }
               pr_default.close(1);
               /* Using cursor P00OW4 */
               pr_default.execute(2);
               // Both values come from the GALRORIO row with the lowest ParCodigo. The null flag
               // for ParIdentificadorDorraVia is read but not checked before the value is put into
               // Reqidinhouse.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1679ParVersaoSincInHouse = P00OW4_A1679ParVersaoSincInHouse[0];
                  A1774ParIdentificadorDorraVia = P00OW4_A1774ParIdentificadorDorraVia[0];
                  n1774ParIdentificadorDorraVia = P00OW4_n1774ParIdentificadorDorraVia[0];
                  A224ParCodigo = P00OW4_A224ParCodigo[0];
                  AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Parversaosincinhouse = A1679ParVersaoSincInHouse;
                  AV14SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Reqidinhouse = A1774ParIdentificadorDorraVia;
                  break;
               }
               pr_default.close(2);
               // pnuc253 receives the filled SDT and sets AV11isHouveAlteracaoStatus through its
               // out argument. That value alone decides whether the update phase below runs.
               new GeneXus.Programs.pnuc253(context ).execute(  AV14SDTComunicacionMigrate, out  AV11isHouveAlteracaoStatus) ;
            }
            else
            {
               AV11isHouveAlteracaoStatus = false;
            }
         }
         else
         {
            // When called from GALRORIO, the service is never contacted. The status change is
            // assumed, so whatever ParStatusDGI is stored right now is applied to sending and
            // tasks.
            AV11isHouveAlteracaoStatus = false;
            if ( StringUtil.StrCmp(StringUtil.Upper( AV8ObjetoOrigem), "GALRORIO") == 0 )
            {
               AV11isHouveAlteracaoStatus = true;
            }
         }
         // Update phase. It runs only when pnuc253 reported a change or the origin was GALRORIO.
         if ( AV11isHouveAlteracaoStatus )
         {
            /* Using cursor P00OW5 */
            pr_default.execute(3);
            // Reads ParStatusDGI from the same first GALRORIO row. Its null flag is stored but not
            // checked, so the value read is used as is.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1537ParStatusDGI = P00OW5_A1537ParStatusDGI[0];
               n1537ParStatusDGI = P00OW5_n1537ParStatusDGI[0];
               A224ParCodigo = P00OW5_A224ParCodigo[0];
               AV12NewStatusDGI = A1537ParStatusDGI;
               break;
            }
            pr_default.close(3);
            // S111 and S121 both branch on AV12NewStatusDGI, and neither one changes it. So
            // sending modes and tasks are always restored together or suspended together.
            S111 ();
            // returnInSub is checked after each subroutine. When it is set, cleanup still runs, so
            // updates already made are committed before the early return.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Every path out of executePrivate goes through cleanup, so nothing is committed until
         // this point.
         cleanup();
      }

      /// <summary>
      /// Applies the status to every TNUC007 row, since neither update has a WHERE clause. In the
      /// suspend branch, SQL Server evaluates both SET expressions from the row's values before the
      /// update. Example: a row with EmpFormaEnvio 'X' becomes 'A' with EmpFormaEnvioOld 'X', and a
      /// later restore sets EmpFormaEnvio back to 'X'.
      /// </summary>
      protected void S111( )
      {
         // Status 1 restores the saved values. Any other value suspends, including 0 when no
         // GALRORIO row was read.
         if ( AV12NewStatusDGI == 1 )
         {
            /* Using cursor P00OW6 */
            pr_default.execute(4);
            pr_default.close(4);
            // Marks TNUC007 as changed in the data store's smart cache after the update.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         }
         else
         {
            /* Using cursor P00OW7 */
            pr_default.execute(5);
            // Running the suspend branch twice with no restore between them copies 'A' into
            // EmpFormaEnvioOld, after which the earlier value can no longer be restored.
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         }
      }

      /// <summary>
      /// Follows the same restore-or-suspend rule for TNUC022, one update per TarTipo: 5, 11, 6,
      /// 13, 9, 14, 15 and 19. Rows of any other TarTipo are left alone. Suspend sets TarAtiva to
      /// 'I' and saves the prior value in TarAtivaOld, and restore copies it back.
      /// </summary>
      protected void S121( )
      {
         if ( AV12NewStatusDGI == 1 )
         {
            /* Using cursor P00OW8 */
            pr_default.execute(6);
            // The restore and suspend branches must list the same task types. A type added to only
            // one branch would be suspended and never restored, or restored from a TarAtivaOld
            // that was never saved.
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW9 */
            pr_default.execute(7);
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW10 */
            pr_default.execute(8);
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW11 */
            pr_default.execute(9);
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW12 */
            pr_default.execute(10);
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW13 */
            pr_default.execute(11);
            pr_default.close(11);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW14 */
            pr_default.execute(12);
            pr_default.close(12);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW15 */
            pr_default.execute(13);
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         }
         else
         {
            /* Using cursor P00OW16 */
            pr_default.execute(14);
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW17 */
            pr_default.execute(15);
            pr_default.close(15);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW18 */
            pr_default.execute(16);
            pr_default.close(16);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW19 */
            pr_default.execute(17);
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW20 */
            pr_default.execute(18);
            pr_default.close(18);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW21 */
            pr_default.execute(19);
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW22 */
            pr_default.execute(20);
            pr_default.close(20);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P00OW23 */
            pr_default.execute(21);
            pr_default.close(21);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         }
      }

      /// <summary>
      /// Commits every update made through pr_default under the name pnuc251. It then closes
      /// connections only for a standalone instance, and finally calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc251", pr_default);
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
      /// Allocates the one-element result buffers, then builds pr_default, which needs them at
      /// construction.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00OW2_A508EmpChaveParceiro = new string[] {""} ;
         P00OW2_A1EmpCodigo = new long[1] ;
         P00OW2_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV14SDTComunicacionMigrate = new SdtSDTComunicacionMigrate(context);
         P00OW3_A872WsvTipo = new short[1] ;
         P00OW3_n872WsvTipo = new bool[] {false} ;
         P00OW3_A217WsvServidor = new string[] {""} ;
         P00OW3_A214WsvCodigo = new long[1] ;
         A217WsvServidor = "";
         P00OW4_A1679ParVersaoSincInHouse = new long[1] ;
         P00OW4_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
         P00OW4_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         P00OW4_A224ParCodigo = new long[1] ;
         A1774ParIdentificadorDorraVia = Guid.Empty;
         P00OW5_A1537ParStatusDGI = new short[1] ;
         P00OW5_n1537ParStatusDGI = new bool[] {false} ;
         P00OW5_A224ParCodigo = new long[1] ;
         // The outer array is indexed by cursor number. Each inner array lists the buffers that
         // getResults fills for that cursor, in the same order. Entries 4 to 21 are empty because
         // the update cursors return no columns.
         pr_default = new DataStoreProvider(context, new pnuc251__default(),
            new Object[][] {
                new Object[] {
               P00OW2_A508EmpChaveParceiro, P00OW2_A1EmpCodigo, P00OW2_A169ProCodigo
               }
               , new Object[] {
               P00OW3_A872WsvTipo, P00OW3_n872WsvTipo, P00OW3_A217WsvServidor, P00OW3_A214WsvCodigo
               }
               , new Object[] {
               P00OW4_A1679ParVersaoSincInHouse, P00OW4_A1774ParIdentificadorDorraVia, P00OW4_n1774ParIdentificadorDorraVia, P00OW4_A224ParCodigo
               }
               , new Object[] {
               P00OW5_A1537ParStatusDGI, P00OW5_n1537ParStatusDGI, P00OW5_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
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
         // Clears any error code left on the context before this run.
         context.Gx_err = 0;
      }

      private short A872WsvTipo ;
      private short A1537ParStatusDGI ;
      private short AV12NewStatusDGI ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A214WsvCodigo ;
      private long A1679ParVersaoSincInHouse ;
      private long A224ParCodigo ;
      private string scmdbuf ;
      private bool AV9isComunicacaoMgtAtiva ;
      private bool GXt_boolean1 ;
      private bool n872WsvTipo ;
      private bool n1774ParIdentificadorDorraVia ;
      /// <summary>
      /// Set by pnuc253 or forced true for the GALRORIO origin; it gates the whole update phase.
      /// </summary>
      private bool AV11isHouveAlteracaoStatus ;
      private bool n1537ParStatusDGI ;
      private bool returnInSub ;
      private string AV8ObjetoOrigem ;
      private string A508EmpChaveParceiro ;
      private string A217WsvServidor ;
      private Guid A1774ParIdentificadorDorraVia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills for cursors 0 to 3; index 0 holds the row just
      /// read.
      /// </summary>
      private string[] P00OW2_A508EmpChaveParceiro ;
      private long[] P00OW2_A1EmpCodigo ;
      private long[] P00OW2_A169ProCodigo ;
      private short[] P00OW3_A872WsvTipo ;
      private bool[] P00OW3_n872WsvTipo ;
      private string[] P00OW3_A217WsvServidor ;
      private long[] P00OW3_A214WsvCodigo ;
      private long[] P00OW4_A1679ParVersaoSincInHouse ;
      private Guid[] P00OW4_A1774ParIdentificadorDorraVia ;
      private bool[] P00OW4_n1774ParIdentificadorDorraVia ;
      private long[] P00OW4_A224ParCodigo ;
      private short[] P00OW5_A1537ParStatusDGI ;
      private bool[] P00OW5_n1537ParStatusDGI ;
      private long[] P00OW5_A224ParCodigo ;
      /// <summary>
      /// Created in initialize and filled field by field before it is passed to pnuc253.
      /// </summary>
      private SdtSDTComunicacionMigrate AV14SDTComunicacionMigrate ;
   }

   /// <summary>
   /// Describes the 22 cursors used by pnuc251. Indexes 0 to 3 are single-row selects, and 4 to 21
   /// are updates without parameters. These indexes are the numbers passed to pr_default.execute
   /// and close.
   /// </summary>
   public class pnuc251__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each cursor's position here must match its position in def and in the buffer table
         // built in initialize.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
       };
    }

    /// <summary>
    /// Static, so it is built on first use and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00OW2;
          prmP00OW2 = new Object[] {
          };
          Object[] prmP00OW3;
          prmP00OW3 = new Object[] {
          };
          Object[] prmP00OW4;
          prmP00OW4 = new Object[] {
          };
          Object[] prmP00OW5;
          prmP00OW5 = new Object[] {
          };
          Object[] prmP00OW6;
          prmP00OW6 = new Object[] {
          };
          Object[] prmP00OW7;
          prmP00OW7 = new Object[] {
          };
          Object[] prmP00OW8;
          prmP00OW8 = new Object[] {
          };
          Object[] prmP00OW9;
          prmP00OW9 = new Object[] {
          };
          Object[] prmP00OW10;
          prmP00OW10 = new Object[] {
          };
          Object[] prmP00OW11;
          prmP00OW11 = new Object[] {
          };
          Object[] prmP00OW12;
          prmP00OW12 = new Object[] {
          };
          Object[] prmP00OW13;
          prmP00OW13 = new Object[] {
          };
          Object[] prmP00OW14;
          prmP00OW14 = new Object[] {
          };
          Object[] prmP00OW15;
          prmP00OW15 = new Object[] {
          };
          Object[] prmP00OW16;
          prmP00OW16 = new Object[] {
          };
          Object[] prmP00OW17;
          prmP00OW17 = new Object[] {
          };
          Object[] prmP00OW18;
          prmP00OW18 = new Object[] {
          };
          Object[] prmP00OW19;
          prmP00OW19 = new Object[] {
          };
          Object[] prmP00OW20;
          prmP00OW20 = new Object[] {
          };
          Object[] prmP00OW21;
          prmP00OW21 = new Object[] {
          };
          Object[] prmP00OW22;
          prmP00OW22 = new Object[] {
          };
          Object[] prmP00OW23;
          prmP00OW23 = new Object[] {
          };
          // The selects read with NOLOCK, so they take no shared locks, and keep only the first
          // row in key order; caching is off for them.
          def = new CursorDef[] {
              new CursorDef("P00OW2", "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00OW3", "SELECT TOP 1 [WsvTipo], [WsvServidor], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 2 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00OW4", "SELECT TOP 1 [ParVersaoSincInHouse], [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00OW5", "SELECT TOP 1 [ParStatusDGI], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00OW6", "UPDATE [TNUC007] SET [EmpFormaEnvio]=[EmpFormaEnvioOld] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW6)
             ,new CursorDef("P00OW7", "UPDATE [TNUC007] SET [EmpFormaEnvio]='A', [EmpFormaEnvioOld]=[EmpFormaEnvio] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW7)
             ,new CursorDef("P00OW8", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 5", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW8)
             ,new CursorDef("P00OW9", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 11", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW9)
             ,new CursorDef("P00OW10", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW10)
             ,new CursorDef("P00OW11", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 13", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW11)
             ,new CursorDef("P00OW12", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 9", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW12)
             ,new CursorDef("P00OW13", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW13)
             ,new CursorDef("P00OW14", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 15", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW14)
             ,new CursorDef("P00OW15", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 19", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW15)
             ,new CursorDef("P00OW16", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 5", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW16)
             ,new CursorDef("P00OW17", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 11", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW17)
             ,new CursorDef("P00OW18", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW18)
             ,new CursorDef("P00OW19", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 13", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW19)
             ,new CursorDef("P00OW20", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 9", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW20)
             ,new CursorDef("P00OW21", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW21)
             ,new CursorDef("P00OW22", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 15", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW22)
             ,new CursorDef("P00OW23", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 19", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OW23)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column numbers are
    /// 1-based, and each wasNull call follows the read of the column it flags. Cursors 4 to 21 have
    /// no case because they return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// Empty because every parameter array in cursorDefinitions is empty, so no cursor takes a
    /// value.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
