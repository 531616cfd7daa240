/*
 * Switches two tables between a saved state and a forced state with parameterless bulk UPDATEs,
 * chosen by the Offline argument. With "N", EmpFormaEnvio on every TNUC007 row and TarAtiva on
 * TNUC022 rows of eight TarTipo values are restored from their Old columns. Any other non-blank
 * value first copies the current values into the Old columns, then sets EmpFormaEnvio to 'A' and
 * TarAtiva to 'I'. ExecutePrivate runs S111 (TNUC007) and then S121 (TNUC022), and cleanup commits
 * all the updates at the end. No cursor returns rows, so every result buffer is empty and
 * getResults does nothing.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pnuc522 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores and sets IsMain, so cleanup
      /// closes the connections afterwards.
      /// </summary>
      public pnuc522( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares a caller's context; IsMain stays false, so cleanup leaves that caller's connections
      /// open.
      /// </summary>
      public pnuc522( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because every cursor runs through the pr_default
      /// it creates.
      /// </summary>
      public void execute( string aP0_Offline )
      {
         this.AV10Offline = aP0_Offline;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the argument and hands execution to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_Offline )
      {
         this.AV10Offline = aP0_Offline;
         SubmitImpl();
      }

      /// <summary>
      /// A blank Offline value (empty, or only trailing spaces removed by RTrim) skips both
      /// routines and goes straight to cleanup. Otherwise EMPRESAS runs before TRANSACOES, with
      /// returnInSub checked after each.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Offline)) )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'EMPRESAS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'TRANSACOES' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// The UPDATEs here have no WHERE clause, so they affect every TNUC007 row. In SQL Server the
      /// right side of SET sees the values from before the update, so EmpFormaEnvioOld receives the
      /// value that was there before 'A' was written.
      /// </summary>
      protected void S111( )
      {
         /* 'EMPRESAS' Routine */
         returnInSub = false;
         // Only a value equal to "N" by StrCmp restores. Every other non-blank value takes the
         // saving branch.
         if ( StringUtil.StrCmp(AV10Offline, "N")  == 0 )
         {
            /* Using cursor P016Q2 */
            pr_default.execute(0);
            pr_default.close(0);
            // Reports TNUC007 as changed to the smart cache provider, so cached reads of it are
            // not reused.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
         }
         else
         {
            n1538EmpFormaEnvioOld = false;
            /* Using cursor P016Q3 */
            pr_default.execute(1);
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
         }
      }

      /// <summary>
      /// Same save-and-restore pattern on TNUC022, split into one UPDATE per TarTipo: 5, 11, 6, 13,
      /// 9, 14, 15 and 19. Rows with any other TarTipo are left alone by both branches.
      /// </summary>
      protected void S121( )
      {
         /* 'TRANSACOES' Routine */
         returnInSub = false;
         // Restore branch: cursors 2 to 9 each copy TarAtivaOld back into TarAtiva for one
         // TarTipo.
         if ( StringUtil.StrCmp(AV10Offline, "N")  == 0 )
         {
            /* Using cursor P016Q4 */
            pr_default.execute(2);
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q5 */
            pr_default.execute(3);
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q6 */
            pr_default.execute(4);
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q7 */
            pr_default.execute(5);
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q8 */
            pr_default.execute(6);
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q9 */
            pr_default.execute(7);
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q10 */
            pr_default.execute(8);
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            /* Using cursor P016Q11 */
            pr_default.execute(9);
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
         }
         else
         {
            // Saving branch: cursors 10 to 17 cover the same TarTipo values in the same order.
            // Example: a TarTipo 5 row with TarAtiva 'S' becomes TarAtiva 'I', TarAtivaOld 'S',
            // and a later "N" call sets TarAtiva back to 'S'. Two non-"N" calls in a row store 'I'
            // in TarAtivaOld, so the value from before the first call is then no longer in the
            // table.
            n1539TarAtivaOld = false;
            /* Using cursor P016Q12 */
            pr_default.execute(10);
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q13 */
            pr_default.execute(11);
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q14 */
            pr_default.execute(12);
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q15 */
            pr_default.execute(13);
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q16 */
            pr_default.execute(14);
            pr_default.close(14);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q17 */
            pr_default.execute(15);
            pr_default.close(15);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q18 */
            pr_default.execute(16);
            pr_default.close(16);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
            n1539TarAtivaOld = false;
            /* Using cursor P016Q19 */
            pr_default.execute(17);
            pr_default.close(17);
            pr_default.SmartCacheProvider.SetUpdated("TNUC022") ;
         }
      }

      /// <summary>
      /// Updates from both routines stay uncommitted until this single CommitDataStores call.
      /// IsMain then decides whether connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc522",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// All eighteen buffer slots are empty because every cursor is an UPDATE with no result
      /// columns.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new pnuc522__default(),
            new Object[][] {
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Each routine sets this to false when it starts, and ExecutePrivate checks it after each
      /// routine.
      /// </summary>
      private bool returnInSub ;
      private bool n1538EmpFormaEnvioOld ;
      private bool n1539TarAtivaOld ;
      private string AV10Offline ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
   }

   public class pnuc522__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index i is the cursor number passed to pr_default.execute: 0 restores and 1 saves TNUC007;
      /// 2 to 9 restore and 10 to 17 save TNUC022.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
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
       };
    }

    /// <summary>
    /// Filled on the first getCursors call and then shared by every instance, since it is static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP016Q2;
          prmP016Q2 = new Object[] {
          };
          Object[] prmP016Q3;
          prmP016Q3 = new Object[] {
          };
          Object[] prmP016Q4;
          prmP016Q4 = new Object[] {
          };
          Object[] prmP016Q5;
          prmP016Q5 = new Object[] {
          };
          Object[] prmP016Q6;
          prmP016Q6 = new Object[] {
          };
          Object[] prmP016Q7;
          prmP016Q7 = new Object[] {
          };
          Object[] prmP016Q8;
          prmP016Q8 = new Object[] {
          };
          Object[] prmP016Q9;
          prmP016Q9 = new Object[] {
          };
          Object[] prmP016Q10;
          prmP016Q10 = new Object[] {
          };
          Object[] prmP016Q11;
          prmP016Q11 = new Object[] {
          };
          Object[] prmP016Q12;
          prmP016Q12 = new Object[] {
          };
          Object[] prmP016Q13;
          prmP016Q13 = new Object[] {
          };
          Object[] prmP016Q14;
          prmP016Q14 = new Object[] {
          };
          Object[] prmP016Q15;
          prmP016Q15 = new Object[] {
          };
          Object[] prmP016Q16;
          prmP016Q16 = new Object[] {
          };
          Object[] prmP016Q17;
          prmP016Q17 = new Object[] {
          };
          Object[] prmP016Q18;
          prmP016Q18 = new Object[] {
          };
          Object[] prmP016Q19;
          prmP016Q19 = new Object[] {
          };
          // Definitions are paired: def[2+k] restores and def[10+k] saves the same TarTipo, for k
          // from 0 to 7. None takes parameters, so each prm array above is empty.
          def = new CursorDef[] {
              new CursorDef("P016Q2", "UPDATE [TNUC007] SET [EmpFormaEnvio]=[EmpFormaEnvioOld] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q2)
             ,new CursorDef("P016Q3", "UPDATE [TNUC007] SET [EmpFormaEnvio]='A', [EmpFormaEnvioOld]=[EmpFormaEnvio] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q3)
             ,new CursorDef("P016Q4", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 5", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q4)
             ,new CursorDef("P016Q5", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 11", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q5)
             ,new CursorDef("P016Q6", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q6)
             ,new CursorDef("P016Q7", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 13", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q7)
             ,new CursorDef("P016Q8", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 9", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q8)
             ,new CursorDef("P016Q9", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q9)
             ,new CursorDef("P016Q10", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 15", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q10)
             ,new CursorDef("P016Q11", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 19", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q11)
             ,new CursorDef("P016Q12", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 5", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q12)
             ,new CursorDef("P016Q13", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 11", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q13)
             ,new CursorDef("P016Q14", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q14)
             ,new CursorDef("P016Q15", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 13", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q15)
             ,new CursorDef("P016Q16", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 9", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q16)
             ,new CursorDef("P016Q17", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q17)
             ,new CursorDef("P016Q18", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 15", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q18)
             ,new CursorDef("P016Q19", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 19", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q19)
          };
       }
    }

    /// <summary>
    /// Left empty because none of the eighteen cursors returns rows to copy into buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
