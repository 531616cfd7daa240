/*
 * Returns the TipoDorraVia setting as a short. pnuc004 is called with 2 and the global-variables
 * object by ref; if that object's TipoDorraVia is nonzero it is returned directly. When it is 0,
 * the procedure falls back to ParTipoDorraVia from the GALRORIO row with the lowest ParCodigo.
 * pnuc547__default supplies that single cursor and its column reader, and initialize registers the
 * buffer arrays the reader fills.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GxExcelUtilities;
namespace GeneXus.Programs {
   public class pnuc547 : GXProcedure
   {
      public pnuc547( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors look up the same three named data stores.
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out short aP0_TipoDorraVia )
      {
         // Starts at 0, which stays the result when the global value is 0 and GALRORIO is empty.
         this.AV11TipoDorraVia = 0 ;
         initialize();
         ExecutePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      public short executeUdp( )
      {
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         SubmitImpl();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      protected override void ExecutePrivate( )
      {
         // The object is passed by ref, so whatever pnuc004 leaves in it is what the check below
         // reads.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         // Only a zero global value triggers the table read.
         if ( AV10VariaveisGlobais.gxTpr_Tipodorravia == 0 )
         {
            // Cursor 0 is P017L2, which returns the GALRORIO row with the lowest ParCodigo. The
            // loop breaks after the first row, so at most one value is taken. An empty table
            // leaves the result at 0.
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               AV11TipoDorraVia = A1763ParTipoDorraVia;
               break;
            }
            pr_default.close(0);
         }
         else
         {
            // Any nonzero global value, positive or negative, is returned without touching the
            // database.
            AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
         }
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
         // The buffer arrays must match cursor 0's getResults slots: the value, its null flag,
         // then ParCodigo.
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
         P017L2_A224ParCodigo = new long[1] ;
         // pr_default ties the helper's cursor 0 to these buffers, which ExecutePrivate reads
         // after each fetch.
         pr_default = new DataStoreProvider(context, new pnuc547__default(),
            new Object[][]
            {
                new Object[] {
               P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
               }
            }
         );
      }

      private short AV11TipoDorraVia ;
      private short A1763ParTipoDorraVia ;
      private long A224ParCodigo ;
      private bool n1763ParTipoDorraVia ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private short[] P017L2_A1763ParTipoDorraVia ;
      private bool[] P017L2_n1763ParTipoDorraVia ;
      private long[] P017L2_A224ParCodigo ;
      private short aP0_TipoDorraVia ;
   }

   public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
     }

     /// <summary>
     /// Static and built once for all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP017L2;
           prmP017L2 = new Object[] {
           };
           // TOP 1 with ORDER BY ParCodigo gives the lowest-coded row, and NOLOCK reads it without
           // taking shared locks.
           def= new CursorDef[] {
               new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // ParTipoDorraVia's null flag follows its value, so ParCodigo lands in slot 2.
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((long[]) buf[2])[0] = rslt.getLong(2);
                 return;
        }
     }

     void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
     {
        // Parameter binding is left to the base class, and this cursor declares no parameters.
        base.setParameters(cursor, stmt, parms);
     }

   }
}
