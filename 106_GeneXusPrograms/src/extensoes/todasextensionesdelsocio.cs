/*
 * Collects the ExtSeq values of every EstatutoExtensoesSocio row whose ExtSocSequencial equals the
 * given number and returns them as a collection of longs. execute stores the input, initialize
 * creates the result collection and the data store provider, and ExecutePrivate walks the cursor
 * row by row, appending each ExtSeq. Afterwards cleanup closes the cursor.
 * todasextensionesdelsocio__default holds the select and copies its two columns into the fetch
 * buffers. No rows are written and nothing is committed.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.extensoes {
   public class todasextensionesdelsocio : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds and loads its own context, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public todasextensionesdelsocio( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves connections open for the caller.
      /// </summary>
      public todasextensionesdelsocio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSocSequencial ,
                           out GxSimpleCollection<long> aP1_ExtSeqCollection )
      {
         this.AV14ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV12ExtSeqCollection = new GxSimpleCollection<long>() ;
         initialize();
         ExecutePrivate();
         aP1_ExtSeqCollection=this.AV12ExtSeqCollection;
      }

      /// <summary>
      /// Returns the collection itself; it is empty when the number matches no row.
      /// </summary>
      public GxSimpleCollection<long> executeUdp( long aP0_ExtSocSequencial )
      {
         execute(aP0_ExtSocSequencial, out aP1_ExtSeqCollection);
         return AV12ExtSeqCollection ;
      }

      public void executeSubmit( long aP0_ExtSocSequencial ,
                                 out GxSimpleCollection<long> aP1_ExtSeqCollection )
      {
         this.AV14ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV12ExtSeqCollection = new GxSimpleCollection<long>() ;
         SubmitImpl();
         aP1_ExtSeqCollection=this.AV12ExtSeqCollection;
      }

      protected override void ExecutePrivate( )
      {
         // Clearing first keeps the result limited to the rows of this run.
         AV12ExtSeqCollection.Clear();
         /* Using cursor P01AF2 */
         pr_default.execute(0, new Object[] {AV14ExtSocSequencial});
         // Status 101 ends the loop once the cursor runs out of rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01AF2_A2040ExtSocSequencial[0];
            A2026ExtSeq = P01AF2_A2026ExtSeq[0];
            // The cast keeps the value unchanged, since ExtSeq is already a long.
            AV13AuxExtSeq = (long)(A2026ExtSeq);
            // Passing 0 as the index appends, so the collection keeps the cursor's ascending
            // ExtSeq order.
            AV12ExtSeqCollection.Add(AV13AuxExtSeq, 0);
            // Fetches the next row into the buffers; without it the loop would re-add the same row
            // and never reach status 101.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The procedure only reads, so cleanup closes cursors and, for a standalone run,
         // connections, with no commit.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The buffers are one-element arrays whose slot 0 the provider overwrites on each fetch.
         AV12ExtSeqCollection = new GxSimpleCollection<long>();
         P01AF2_A2040ExtSocSequencial = new long[1] ;
         P01AF2_A2026ExtSeq = new long[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.todasextensionesdelsocio__default(),
            new Object[][] {
                new Object[] {
               P01AF2_A2040ExtSocSequencial, P01AF2_A2026ExtSeq
               }
            }
         );
      }

      private long AV14ExtSocSequencial ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private long AV13AuxExtSeq ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<long> AV12ExtSeqCollection ;
      private GxSimpleCollection<long> aP1_ExtSeqCollection ;
      private IDataStoreProvider pr_default ;
      private long[] P01AF2_A2040ExtSocSequencial ;
      private long[] P01AF2_A2026ExtSeq ;
   }

   public class todasextensionesdelsocio__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once on the first getCursors call and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01AF2;
             prmP01AF2 = new Object[] {
             new ParDef("@AV14ExtSocSequencial", GXType.Int64,10,0)
             };
             // NOLOCK reads without taking shared locks, so rows that another transaction is still
             // changing may be read. ORDER BY sorts by ExtSeq within the single matching
             // ExtSocSequencial: rows with ExtSeq 3, 1 and 2 come back as 1, 2, 3.
             def= new CursorDef[] {
                 new CursorDef("P01AF2", "SELECT [ExtSocSequencial], [ExtSeq] FROM [EstatutoExtensoesSocio] WITH (NOLOCK) WHERE [ExtSocSequencial] = @AV14ExtSocSequencial ORDER BY [ExtSocSequencial], [ExtSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01AF2,0, GxCacheFrequency.OFF ,true,false )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both columns are read as longs into slot 0 of the buffers passed to
               // DataStoreProvider in initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

      public todasextensionesdelsocio__default( )
      {
      }

   }

}
