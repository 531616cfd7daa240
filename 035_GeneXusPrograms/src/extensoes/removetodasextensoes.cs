/*
 * Deletes rows from the ExtensionesActivaciones table for one entity key: either every row of that
 * key, or only the rows whose ExtSeq is in a given list. ExecutePrivate hands the filter values to
 * the data store provider. It then opens a locking SELECT whose text the helper class builds at
 * run time, and deletes each fetched row through a second cursor keyed on both columns. The helper
 * defines both cursors once in a static array, and getResults copies each fetched row into the
 * buffers that initialize registers and the loop reads. Both exits of ExecutePrivate go through
 * cleanup, which commits and closes cursors.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// Inputs are kept in fields because execute, executeSubmit and ExecutePrivate share them
   /// instead of passing them along.
   /// </summary>
   public class removetodasextensoes : GXProcedure
   {
      /// <summary>
      /// Standalone entry builds its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections it opened.
      /// </summary>
      public removetodasextensoes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another procedure: it reuses the caller's context, and cleanup
      /// leaves that context's connections open.
      /// </summary>
      public removetodasextensoes( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run; initialize must come before ExecutePrivate because it creates pr_default
      /// and the fetch buffers the loop reads.
      /// </summary>
      public void execute( GxSimpleCollection<long> aP0_ExtSeqCollection ,
                           string aP1_ExtEntChave ,
                           bool aP2_isRemoveAll )
      {
         this.AV11ExtSeqCollection = aP0_ExtSeqCollection;
         this.AV14ExtEntChave = aP1_ExtEntChave;
         this.AV12isRemoveAll = aP2_isRemoveAll;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<long> aP0_ExtSeqCollection ,
                                 string aP1_ExtEntChave ,
                                 bool aP2_isRemoveAll )
      {
         this.AV11ExtSeqCollection = aP0_ExtSeqCollection;
         this.AV14ExtEntChave = aP1_ExtEntChave;
         this.AV12isRemoveAll = aP2_isRemoveAll;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // With an empty list and isRemoveAll false there is nothing to delete, so no query runs;
         // cleanup still commits and releases cursors.
         if ( AV11ExtSeqCollection.Count <= 0 && ! AV12isRemoveAll )
         {
            cleanup();
            if (true) return;
         }
         // Values for the dynamic SQL builder, in the order getDynamicStatement casts them: index
         // 2 is the list count and index 3 the remove-all flag.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A2026ExtSeq ,
                                              AV11ExtSeqCollection ,
                                              AV11ExtSeqCollection.Count ,
                                              AV12isRemoveAll ,
                                              A2050ExtEntChave ,
                                              AV14ExtEntChave } ,
                                              new int[]{
                                              4, 3, 10
                                              }
         });
         /* Using cursor P01DH2 */
         pr_default.execute(0, new Object[] {AV14ExtEntChave});
         // Loops until cursor 0 reports status 101, the value this loop treats as the end of rows;
         // on each pass the current row is in the P01DH2 buffers filled by getResults.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2050ExtEntChave = P01DH2_A2050ExtEntChave[0];
            A2026ExtSeq = P01DH2_A2026ExtSeq[0];
            /* Using cursor P01DH3 */
            pr_default.execute(1, new Object[] {A2026ExtSeq, A2050ExtEntChave});
            // The delete cursor has just run with this row's ExtSeq and ExtEntChave and is closed
            // right away, before the next row is fetched.
            pr_default.close(1);
            // Flags ExtensionesActivaciones as updated in the provider's smart cache once for
            // every deleted row.
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the deletes under this procedure's name before the cursors are closed.
         context.CommitDataStores("extensoes.removetodasextensoes",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A2050ExtEntChave = "";
         P01DH2_A2050ExtEntChave = new string[] {""} ;
         P01DH2_A2026ExtSeq = new long[1] ;
         // The first buffer set is bound to cursor 0 and receives ExtEntChave and ExtSeq; the
         // empty set belongs to the delete cursor, which returns no columns.
         pr_default = new DataStoreProvider(context, new removetodasextensoes__default(),
            new Object[][] {
                new Object[] {
               P01DH2_A2050ExtEntChave, P01DH2_A2026ExtSeq
               }
               , new Object[] {
               }
            }
         );
      }

      private long A2026ExtSeq ;
      private int AV11ExtSeqCollection_Count ;
      private bool AV12isRemoveAll ;
      private string A2050ExtEntChave ;
      private string AV14ExtEntChave ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01DH2_A2050ExtEntChave ;
      private long[] P01DH2_A2026ExtSeq ;
      private GxSimpleCollection<long> AV11ExtSeqCollection ;
   }

   /// <summary>
   /// Supplies the select and delete cursor definitions and maps the SELECT's columns into the
   /// procedure's buffers.
   /// </summary>
   public class removetodasextensoes__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
        };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // def is static and filled only while null, so every instance shares the definitions built
        // on the first call.
        if ( def == null )
        {
           Object[] prmP01DH2;
           prmP01DH2 = new Object[] {
           new ParDef("@AV14ExtEntChave",GXType.NChar,200,0)
           } ;
           Object[] prmP01DH3;
           prmP01DH3 = new Object[] {
           new ParDef("@ExtSeq",GXType.Int64,10,0) ,
           new ParDef("@ExtEntChave",GXType.NChar,200,0)
           } ;
           // The first definition carries no SQL of its own; its statement is the one
           // conditional_P01DH2 builds. The delete matches both key columns, so a row goes only
           // when sequence and entity key agree.
           def= new CursorDef[] {
               new CursorDef("P01DH2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DH2,100,GxCacheFrequency.OFF,true,false )
              ,new CursorDef("P01DH3", "DELETE FROM [ExtensionesActivaciones]  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DH3)
            };
         }
      }

      /// <summary>
      /// Builds the SELECT for cursor 0. The entity-key filter is always added, and the ExtSeq IN
      /// list only when the count is positive and isRemoveAll is false. Example: list {5, 7} with
      /// isRemoveAll false selects that key's rows with ExtSeq 5 or 7. With isRemoveAll true the
      /// list is ignored and every row of the key is selected.
      /// </summary>
      protected Object[] conditional_P01DH2(IGxContext context, long A2026ExtSeq ,
                                            GxSimpleCollection<long> AV11ExtSeqCollection ,
                                            int AV11ExtSeqCollection_Count ,
                                            bool AV12isRemoveAll ,
                                            string A2050ExtEntChave ,
                                            string AV14ExtEntChave )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short [1] ;
         Object[] GXv_Object2 = new Object [2] ;
         // UPDLOCK takes SQL Server update locks on the rows read, which are then deleted inside
         // the same loop.
         scmdbuf = "SELECT [ExtEntChave], [ExtSeq] FROM [ExtensionesActivaciones] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([ExtEntChave] = @AV14ExtEntChave)");
         if ( AV11ExtSeqCollection_Count > 0 && ! AV12isRemoveAll )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV11ExtSeqCollection, "[ExtSeq] IN (", ")") + ")");
         }
         scmdbuf += sWhereString;
         // Rows come back by ascending ExtSeq, then entity key, which sets the order of the
         // deletes.
         scmdbuf += " ORDER BY [ExtSeq], [ExtEntChave]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts follow the array order passed to dynParam in ExecutePrivate; any
                     // other cursor number falls back to the base class.
                     return conditional_P01DH2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is ExtEntChave and column 2 is ExtSeq, matching the SELECT list; buf
               // holds the arrays registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
