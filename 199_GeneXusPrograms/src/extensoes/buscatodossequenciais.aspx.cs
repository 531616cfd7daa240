/*
 * Reads every ExtSeq value from the Extensiones table in ascending order and hands them back as a
 * collection of longs. execute creates the output collection, initialize wires the cursor buffer
 * into a data store provider, and executePrivate walks the cursor rows into the collection before
 * cleanup. The __default helper holds the parameterless SELECT and copies each row's column into
 * the one-element buffer that executePrivate reads.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
namespace GeneXus.Programs.extensoes
{
   public class buscatodossequenciais : GXProcedure
   {
      private long A2026ExtSeq ;
      private string scmdbuf ;
      private GxSimpleCollection<long> AV10ExtSeqCollection ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffer that getResults overwrites for each row; it must be the same array
      /// registered in initialize.
      /// </summary>
      private long[] P01CY2_A2026ExtSeq ;
      private GxSimpleCollection<long> aP0_ExtSeqCollection ;

      /// <summary>
      /// Owns a fresh context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public buscatodossequenciais( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public buscatodossequenciais( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out GxSimpleCollection<long> aP0_ExtSeqCollection )
      {
         this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
         initialize();
         executePrivate();
         aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
      }

      public GxSimpleCollection<long> executeUdp( )
      {
         execute(out aP0_ExtSeqCollection);
         return AV10ExtSeqCollection ;
      }

      /// <summary>
      /// The query runs on a new instance queued to the thread pool, while the out value is taken
      /// from this instance's own collection field.
      /// </summary>
      public void executeSubmit( out GxSimpleCollection<long> aP0_ExtSeqCollection )
      {
         buscatodossequenciais objbuscatodossequenciais;
         objbuscatodossequenciais = new buscatodossequenciais();
         objbuscatodossequenciais.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
         objbuscatodossequenciais.context.SetSubmitInitialConfig(context);
         objbuscatodossequenciais.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objbuscatodossequenciais);
         aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((buscatodossequenciais)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         /* Optimized group. */
         /* Using cursor P01CY2 */
         pr_default.execute(0);
         // Clearing before the loop means the collection holds only rows read in this run.
         AV10ExtSeqCollection.Clear();
         // Status 101 ends the loop; if the table is empty the first status ends it at once and
         // the collection stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01CY2_A2026ExtSeq[0];
            // Only the single buffered value is available per row, so it is copied out before
            // readNext overwrites it.
            AV10ExtSeqCollection.Add(A2026ExtSeq, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* End optimized group. */
         cleanup();
      }

      public override void cleanup( )
      {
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

      public override void initialize( )
      {
         scmdbuf = "";
         P01CY2_A2026ExtSeq = new long[1] ;
         pr_default = new DataStoreProvider(context, new buscatodossequenciais__default(),
            new Object[][] {
                new Object[] {
               P01CY2_A2026ExtSeq
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
   }

   public class buscatodossequenciais__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
     public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CY2;
            prmP01CY2 = new Object[] {
            } ;
            // NOLOCK reads without taking shared locks, so uncommitted rows may appear in the
            // result.
            def= new CursorDef[] {
                new CursorDef("P01CY2", "SELECT [ExtSeq] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CY2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies column 1 of the current row into the first buffer registered by initialize.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Cursor 0 takes no parameters, so nothing is bound.
         switch ( cursor )
         {
         }
      }
   }

}
