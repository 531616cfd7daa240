/*
 * Looks up one company row in TNUC007 by code and turns its stored setting into a bool: true when
 * the value is blank or "S", and false for any other value or when no row matches. execute stores
 * the code, initialize builds the one-row buffers and the provider that binds them to cursor 0,
 * and ExecutePrivate runs the query and decides. cleanup then closes cursors, plus the connections
 * when the procedure runs on its own. executeUdp gives the same answer as a return value.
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
   /// Whether a branch lets its documents in digitation be deleted: the branch's own setting,
   /// TNUC007's EmpPermiteEliminarDoc, that the company form (pelnora026) stores as "S" or "N" and
   /// that a blank setting takes as "S", as the column's default does. pdig051 asks it before
   /// deleting a receipt, and the branch page (pelnora030) shows its answer to users who may not
   /// change the setting. A company that does not stand in TNUC007 permits nothing.
   /// </summary>
   public class pnuc742 : GXProcedure
   {
      /// <summary>
      /// This constructor is for a run on its own: it creates a context and loads the data stores,
      /// and IsMain makes cleanup close the connections at the end.
      /// </summary>
      public pnuc742( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor is for a call from another program: it shares the caller's context, and
      /// IsMain false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pnuc742( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           out bool aP1_isPermiteEliminar )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         // The result starts false, so a company with no TNUC007 row comes back false.
         this.AV9isPermiteEliminar = false ;
         // initialize has to run before ExecutePrivate, because it creates pr_default and the
         // arrays the cursor writes into.
         initialize();
         ExecutePrivate();
         aP1_isPermiteEliminar=this.AV9isPermiteEliminar;
      }

      public bool executeUdp( long aP0_EmpCodigo )
      {
         // The out target is the aP1_isPermiteEliminar field. The returned value is the same
         // answer, read from AV9isPermiteEliminar.
         execute(aP0_EmpCodigo, out aP1_isPermiteEliminar);
         return AV9isPermiteEliminar ;
      }

      protected override void ExecutePrivate( )
      {
         AV9isPermiteEliminar = false;
         /* Using cursor P01XA2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // A status other than 101 after execute means the TOP 1 query found the company. The
         // break at the end of the body makes the loop run at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01XA2_A1EmpCodigo[0];
            A2629EmpPermiteEliminarDoc = P01XA2_A2629EmpPermiteEliminarDoc[0];
            n2629EmpPermiteEliminarDoc = P01XA2_n2629EmpPermiteEliminarDoc[0];
            // RTrim makes a value of only spaces count as blank. For example, "" or "S" gives
            // true, while "N" gives false.
            AV9isPermiteEliminar = ( String.IsNullOrEmpty(StringUtil.RTrim( A2629EmpPermiteEliminarDoc)) || ( StringUtil.StrCmp(A2629EmpPermiteEliminarDoc, "S") == 0 ) );
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01XA2_A1EmpCodigo = new long[1] ;
         // These are one-element arrays because getResults writes each column into slot 0. The
         // provider below receives exactly these arrays, in this order, as cursor 0's buffers, so
         // their order must match the SELECT list.
         P01XA2_A2629EmpPermiteEliminarDoc = new string[] {""} ;
         P01XA2_n2629EmpPermiteEliminarDoc = new bool[] {false} ;
         A2629EmpPermiteEliminarDoc = "";
         pr_default = new DataStoreProvider(context, new pnuc742__default(),
            new Object[][] {
                new Object[] {
               P01XA2_A1EmpCodigo, P01XA2_A2629EmpPermiteEliminarDoc, P01XA2_n2629EmpPermiteEliminarDoc
               }
            }
         );
      }

      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private bool AV9isPermiteEliminar ;
      private bool n2629EmpPermiteEliminarDoc ;
      private bool aP1_isPermiteEliminar ;
      private string A2629EmpPermiteEliminarDoc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01XA2_A1EmpCodigo ;
      private string[] P01XA2_A2629EmpPermiteEliminarDoc ;
      private bool[] P01XA2_n2629EmpPermiteEliminarDoc ;
   }

   /// <summary>
   /// The cursor definitions are built once into the static def. The single select reads with
   /// NOLOCK and returns at most one row.
   /// </summary>
   public class pnuc742__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XA2;
            prmP01XA2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01XA2", "SELECT TOP 1 [EmpCodigo], [EmpPermiteEliminarDoc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XA2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpPermiteEliminarDoc comes with a null flag in slot 2; the decision itself reads
               // only the string slot.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
