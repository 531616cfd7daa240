/*
 * Reads one flag from the first row of GALRORIO, taken in ascending ParCodigo order, and returns
 * it to the caller as a bool. The procedure class builds a data store provider around the helper
 * class and runs its single read-only cursor. It copies the row's flag into the output variable
 * and then closes cursors and, when it owns them, connections. If the table has no rows, the
 * output keeps the false it was reset to before the query.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class pnuc426 : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
   /// true and cleanup later closes the connections opened here.
   /// </summary>
   public pnuc426( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Constructor for calls from another program: it shares the caller's context, so IsMain is
   /// false and cleanup leaves the connections open.
   /// </summary>
   public pnuc426( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// The output is reset to false first. initialize must run before ExecutePrivate because it
   /// creates pr_default and the buffers the cursor fills.
   /// </summary>
   public void execute( out bool aP0_isMostraComunGCP )
   {
      this.AV8isMostraComunGCP = false ;
      initialize();
      ExecutePrivate();
      aP0_isMostraComunGCP=this.AV8isMostraComunGCP;
   }

   /// <summary>
   /// Returns the flag as the method result instead of through an out parameter.
   /// </summary>
   public bool executeUdp( )
   {
      execute(out aP0_isMostraComunGCP);
      return AV8isMostraComunGCP ;
   }

   public void executeSubmit( out bool aP0_isMostraComunGCP )
   {
      this.AV8isMostraComunGCP = false ;
      SubmitImpl();
      aP0_isMostraComunGCP=this.AV8isMostraComunGCP;
   }

   protected override void ExecutePrivate( )
   {
      /* Using cursor P010H2 */
      pr_default.execute(0);
      // The body runs only while the cursor status is not 101, and it breaks after the first row,
      // so at most one row is read.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1781ParMostraComunGCP = P010H2_A1781ParMostraComunGCP[0];
         A224ParCodigo = P010H2_A224ParCodigo[0];
         AV8isMostraComunGCP = A1781ParMostraComunGCP;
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
      P010H2_A1781ParMostraComunGCP = new bool[] {false} ;
      P010H2_A224ParCodigo = new long[1] ;
      // The buffers are registered in column order; getResults writes column 1 into the bool array
      // and column 2 into the long array through these references.
      pr_default = new DataStoreProvider(context, new pnuc426__default(),
         new Object[][] {
             new Object[] {
            P010H2_A1781ParMostraComunGCP, P010H2_A224ParCodigo
            }
         }
      );
   }

   private long A224ParCodigo ;
   private bool AV8isMostraComunGCP ;
   private bool A1781ParMostraComunGCP ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private bool[] P010H2_A1781ParMostraComunGCP ;
   private long[] P010H2_A224ParCodigo ;
   private bool aP0_isMostraComunGCP ;
}

public class pnuc426__default : DataStoreHelperBase, IDataStoreHelper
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
      // The cursor definitions are static, built once on first use and then shared by every
      // instance.
      if ( def == null )
      {
         Object[] prmP010H2;
         prmP010H2 = new Object[] {
         } ;
         def= new CursorDef[] {
             new CursorDef("P010H2", "SELECT TOP 1 [ParMostraComunGCP], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010H2,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((bool[]) buf[0])[0] = rslt.getBool(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
      }
   }

   void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt , Object[] buf )
   {
      base.setParameters( cursor,  stmt, buf);
   }

}
}
