/*
 * Looks up the code of the TNUC030 row that has the given partner key and status 'A', returning 0
 * when none matches. execute stores the key, initialize wires a one-element buffer to the
 * provider, and ExecutePrivate runs a TOP 1 query and copies the code out, or sets 0 when status
 * 101 reports no row.
 */
using System ;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The code of the partner's (its key) active White Label (TNUC030, status "A"; 0 when it has none), as 231's pnuc455 reads it. pelnora026's save links the new company to it through pnuc286.
   /// </summary>
   public class pnuc287 : GXProcedure
   {
      /// <summary>
      /// The only constructor takes the caller's context, so this procedure never owns connections
      /// and cleanup does not close them.
      /// </summary>
      public pnuc287( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// aP1 receives the code of the active row, or 0.
      /// </summary>
      public void execute( string aP0_UsrChaveParceiro ,
                           out long aP1 )
      {
         this.AV8UsrChaveParceiro = aP0_UsrChaveParceiro;
         initialize();
         ExecutePrivate();
         aP1=this.AV9WLbCodigo;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P02872 */
         pr_default.execute(0, new Object[] {AV8UsrChaveParceiro});
         // Status 101 means no active row; any other status means the buffer holds the code.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9WLbCodigo = P02872_A1409WLbCodigo[0];
         }
         else
         {
            // Set explicitly so that "none" always comes back as 0 and never as a value left over
            // in the field.
            AV9WLbCodigo = 0;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // No IsMain check here: with only the context constructor, connections always belong to
         // the caller.
         ExitApp();
      }

      public override void initialize( )
      {
         P02872_A1409WLbCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc287__default(),
            new Object[][] {
                new Object[] {
               P02872_A1409WLbCodigo
               }
            }
         );
      }

      private string AV8UsrChaveParceiro ;
      private long AV9WLbCodigo ;
      private long[] P02872_A1409WLbCodigo ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault;
   }

   public class pnuc287__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP02872;
            prmP02872 = new Object[] {
            new ParDef("@AV8UsrChaveParceiro",GXType.VarChar,40,0)
            };
            // When several active rows share a key, ORDER BY with TOP 1 returns the smallest code,
            // e.g. codes 9 and 5 give 5.
            def= new CursorDef[] {
                new CursorDef("P02872", "SELECT TOP 1 [WLbCodigo] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbChaveParceiro] = @AV8UsrChaveParceiro and [WLbStatus] = 'A' ORDER BY [WLbCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02872,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The single column goes from column 1 into buf[0], which is P02872_A1409WLbCodigo.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
