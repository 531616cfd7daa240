/*
 * Sets NotStatus to 2 on rows of TNUC017. It updates either the one row whose sequential number is
 * given or, when that number is 0, every row of the given action at status 1 that matches the
 * session's company filter. execute copies both arguments into fields, creates the buffers in
 * initialize and runs ExecutePrivate, which takes one of the two branches. Each branch reads
 * through a select cursor that takes update locks and writes through a separate UPDATE keyed by
 * NotSequencial. Every write flags TNUC017 in the smart cache, and nothing is committed before
 * cleanup. When both arguments are 0, no row is touched but cleanup still runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Marks notifications as read (NotStatus 2) from the master page. A sequential number marks
   /// that one notification. Sequential 0 with an action marks every active notification of that
   /// action that the session's user sees in the list (dpnotificacoes): those of the current
   /// company, by RUC or code, and for administrators also the general ones.
   /// </summary>
   public class pnuc026 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections this run opened.
      /// </summary>
      public pnuc026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so IsMain false leaves the caller's
      /// connections open after cleanup.
      /// </summary>
      public pnuc026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs in place. initialize must come before ExecutePrivate because it creates pr_default
      /// and the buffers the cursors fill.
      /// </summary>
      public void execute( long aP0_NotSequencial ,
                           short aP1_NotAcao )
      {
         this.AV8NotSequencial = aP0_NotSequencial;
         this.AV9NotAcao = aP1_NotAcao;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two arguments and hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_NotSequencial ,
                                 short aP1_NotAcao )
      {
         this.AV8NotSequencial = aP0_NotSequencial;
         this.AV9NotAcao = aP1_NotAcao;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // A nonzero sequential number wins, and the action is then ignored even when it is
         // nonzero as well.
         if ( ! (0==AV8NotSequencial) )
         {
            /* Using cursor P01JY2 */
            pr_default.execute(0, new Object[] {AV8NotSequencial});
            // P01JY2 returns at most one row (TOP 1 on the key), and the break below leaves after
            // it. An unknown number ends the loop at once with no update.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1089NotSequencial = P01JY2_A1089NotSequencial[0];
               A428NotStatus = P01JY2_A428NotStatus[0];
               // The fetched status is overwritten without any check, so a row already at 2 is
               // written again with the same value.
               A428NotStatus = 2;
               /* Using cursor P01JY3 */
               pr_default.execute(1, new Object[] {A428NotStatus, A1089NotSequencial});
               pr_default.close(1);
               // Flags TNUC017 as changed in the Default store's smart cache, so cached reads of
               // the table do not outlive this update.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC017") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else if ( ! (0==AV9NotAcao) )
         {
            // AV10VariaveisGlobais goes to pnuc004 by ref with the argument 2. Its RUC, company
            // code and user type are then bound as the filter of P01JY4.
            new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
            /* Using cursor P01JY4 */
            pr_default.execute(2, new Object[] {AV9NotAcao, AV10VariaveisGlobais.gxTpr_Rucempresa, AV10VariaveisGlobais.gxTpr_Codigoempresa, AV10VariaveisGlobais.gxTpr_Usrtipo});
            // Walks every matching row: readNext at the end of each pass moves on, and status 101
            // ends the loop. For example, an administrator of company 5 marks the status-1 rows of
            // that action whose code is 5, whose RUC is the session RUC, or whose code and RUC are
            // both empty or null.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A427NotAcao = P01JY4_A427NotAcao[0];
               A428NotStatus = P01JY4_A428NotStatus[0];
               A449NotEmpCodigo = P01JY4_A449NotEmpCodigo[0];
               n449NotEmpCodigo = P01JY4_n449NotEmpCodigo[0];
               A444NotEmpRuc = P01JY4_A444NotEmpRuc[0];
               n444NotEmpRuc = P01JY4_n444NotEmpRuc[0];
               A1089NotSequencial = P01JY4_A1089NotSequencial[0];
               // Each row gets its own UPDATE through cursor 3, keyed only by NotSequencial, while
               // cursor 2 stays open. Cursor 3 is closed again right after each row.
               A428NotStatus = 2;
               /* Using cursor P01JY5 */
               pr_default.execute(3, new Object[] {A428NotStatus, A1089NotSequencial});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC017") ;
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The updates are committed here, on every path.
         context.CommitDataStores("pnuc026",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The buffers are one-element arrays that pnuc026__default.getResults overwrites on each
         // fetch. Their order inside each inner array must match the buf indexes used there.
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         P01JY2_A1089NotSequencial = new long[1] ;
         P01JY2_A428NotStatus = new short[1] ;
         P01JY4_A427NotAcao = new short[1] ;
         P01JY4_A428NotStatus = new short[1] ;
         P01JY4_A449NotEmpCodigo = new long[1] ;
         P01JY4_n449NotEmpCodigo = new bool[] {false} ;
         P01JY4_A444NotEmpRuc = new string[] {""} ;
         P01JY4_n444NotEmpRuc = new bool[] {false} ;
         P01JY4_A1089NotSequencial = new long[1] ;
         A444NotEmpRuc = "";
         // One inner array per cursor, in the index order of getCursors. The two UPDATE cursors
         // return nothing and get empty arrays.
         pr_default = new DataStoreProvider(context, new pnuc026__default(),
            new Object[][] {
                new Object[] {
               P01JY2_A1089NotSequencial, P01JY2_A428NotStatus
               }
               , new Object[] {
               }
               , new Object[] {
               P01JY4_A427NotAcao, P01JY4_A428NotStatus, P01JY4_A449NotEmpCodigo, P01JY4_n449NotEmpCodigo, P01JY4_A444NotEmpRuc, P01JY4_n444NotEmpRuc, P01JY4_A1089NotSequencial
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV-prefixed fields hold the arguments and session values, and A-prefixed fields hold the
      /// columns of the row last fetched.
      /// </summary>
      private short AV9NotAcao ;
      private short A427NotAcao ;
      private short A428NotStatus ;
      private long AV8NotSequencial ;
      private long A1089NotSequencial ;
      private long A449NotEmpCodigo ;
      /// <summary>
      /// True when the column of the same name was NULL in the current P01JY4 row, as reported by
      /// wasNull.
      /// </summary>
      private bool n449NotEmpCodigo ;
      private bool n444NotEmpRuc ;
      private string A444NotEmpRuc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P01JY2_A1089NotSequencial ;
      private short[] P01JY2_A428NotStatus ;
      private short[] P01JY4_A427NotAcao ;
      private short[] P01JY4_A428NotStatus ;
      private long[] P01JY4_A449NotEmpCodigo ;
      private bool[] P01JY4_n449NotEmpCodigo ;
      private string[] P01JY4_A444NotEmpRuc ;
      private bool[] P01JY4_n444NotEmpRuc ;
      private long[] P01JY4_A1089NotSequencial ;
   }

   /// <summary>
   /// Defines the four statements by index and copies fetched columns into the procedure's buffers.
   /// </summary>
   public class pnuc026__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// These array positions are the numbers passed to pr_default.execute and close: 0 and 2 are
      /// selects, and 1 and 3 are the updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance; cursorDefinitions
      /// fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JY2;
            prmP01JY2 = new Object[] {
            new ParDef("@AV8NotSequencial",GXType.Int64,10,0)
            };
            Object[] prmP01JY3;
            prmP01JY3 = new Object[] {
            new ParDef("@NotStatus",GXType.Int16,4,0) ,
            new ParDef("@NotSequencial",GXType.Int64,10,0)
            };
            Object[] prmP01JY4;
            // The RUC is bound as a 12-character fixed string, and the user type as one character
            // that the statement compares with 'A'.
            prmP01JY4 = new Object[] {
            new ParDef("@AV9NotAcao",GXType.Int16,4,0) ,
            new ParDef("@AV10Vari_2Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@AV10Vari_1Codigoempresa",GXType.Int64,10,0) ,
            new ParDef("@AV10VariaveisGlobais__Usrtipo",GXType.NChar,1,0)
            };
            Object[] prmP01JY5;
            prmP01JY5 = new Object[] {
            new ParDef("@NotStatus",GXType.Int16,4,0) ,
            new ParDef("@NotSequencial",GXType.Int64,10,0)
            };
            // The filter of P01JY4 is the one of the notification list (dpnotificacoes), so exactly
            // the listed notifications are marked.
            def= new CursorDef[] {
                new CursorDef("P01JY2", "SELECT TOP 1 [NotSequencial], [NotStatus] FROM [TNUC017] WITH (UPDLOCK) WHERE [NotSequencial] = @AV8NotSequencial ORDER BY [NotSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JY2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01JY3", "UPDATE [TNUC017] SET [NotStatus]=@NotStatus  WHERE [NotSequencial] = @NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01JY3)
               ,new CursorDef("P01JY4", "SELECT [NotAcao], [NotStatus], [NotEmpCodigo], [NotEmpRuc], [NotSequencial] FROM [TNUC017] WITH (UPDLOCK) WHERE ([NotAcao] = @AV9NotAcao and [NotStatus] = 1) AND ([NotEmpRuc] = @AV10Vari_2Rucempresa or [NotEmpCodigo] = @AV10Vari_1Codigoempresa or ( @AV10VariaveisGlobais__Usrtipo = 'A' and ( ([NotEmpCodigo] = convert(int, 0)) or [NotEmpCodigo] IS NULL) and ( ([NotEmpRuc] = '') or [NotEmpRuc] IS NULL))) ORDER BY [NotAcao], [NotStatus], [NotSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JY4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01JY5", "UPDATE [TNUC017] SET [NotStatus]=@NotStatus  WHERE [NotSequencial] = @NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01JY5)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the buffers of the cursor with this index. Cursors 1 and 3 are
      /// updates and have no case, so other indexes leave buf as it was.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01JY2 fills slot 0 with NotSequencial and slot 1 with NotStatus, in select-list
               // order.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // P01JY4 fills the slots in select-list order: 0 NotAcao, 1 NotStatus, 2
               // NotEmpCodigo with its null flag in 3, 4 NotEmpRuc read at 12 characters with its
               // null flag in 5, and 6 NotSequencial.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
