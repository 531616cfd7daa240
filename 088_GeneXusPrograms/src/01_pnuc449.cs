/*
 * Looks up a decimal value in table TNUC043 for the year of the date that pnuc140 returns, and
 * falls back one year at a time. executePrivate runs at most five single-row queries through
 * cursor P01202. It starts at that year, steps back one year after each miss, and keeps the value
 * of the first year that has a row. If none of the five years has a row, the result stays 0.
 */
using System; using GeneXus; using GeneXus.Application; using GeneXus.Procedure; using GeneXus.Data; using GeneXus.Data.ADO; using GeneXus.Search; using GeneXus.Utils; using GeneXus.XML; using GeneXus.Encryption; using System.Threading;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Data.SqlClient; 
using GeneXus.Data.NTier; 
using GeneXus.Data.NTier.ADO; 
namespace GeneXus.Programs {
   public class pnuc449 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context, so IsMain is true and cleanup
      /// also closes the connections.
      /// </summary>
      public pnuc449( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when another program calls this one: it shares the caller's context, so
      /// cleanup leaves the connections open.
      /// </summary>
      public pnuc449( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is reset to 0 before the lookup, so 0 comes back when no year in the window has
      /// a row.
      /// </summary>
      public void execute( out decimal aP0_CotUIValor )
      {
         this.AV9CotUIValor = 0 ;
         initialize();
         executePrivate();
         aP0_CotUIValor=this.AV9CotUIValor;
      }

      public decimal executeUdp( )
      {
         execute(out aP0_CotUIValor);
         return AV9CotUIValor ;
      }

      /// <summary>
      /// Runs the lookup on a new instance whose context takes this one's submit settings,
      /// dispatched through Submit with executePrivateCatch.
      /// </summary>
      public void executeSubmit( out decimal aP0_CotUIValor )
      {
         pnuc449 objpnuc449;
         objpnuc449 = new pnuc449();
         objpnuc449.AV9CotUIValor = 0 ;
         objpnuc449.context.SetSubmitInitialConfig(context);
         objpnuc449.initialize();
         Submit( executePrivateCatch,objpnuc449);
         aP0_CotUIValor=this.AV9CotUIValor;
      }

      /// <summary>
      /// Writes any exception to the event log and rethrows it, so the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc449)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.83.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV8anoAtual = (short)(DateTimeUtil.Year( GXt_dtime1));
         // Count of remaining attempts. It is decremented before each query, so the body runs with
         // 4 down to 0: five queries, for years Y, Y-1, Y-2, Y-3 and Y-4 from a start year Y.
         AV11i = 5;
         while ( AV11i > 0 )
         {
            AV11i = (short)(AV11i-1);
            /* Using cursor P01202 */
            pr_default.execute(0, new Object[] {AV8anoAtual});
            // Status 101 means the cursor has no row. The break limits this to one row, and
            // setting AV11i to 0 ends the outer loop after the first year that has a row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1868CotUIAno = P01202_A1868CotUIAno[0];
               A1869CotUIValor = P01202_A1869CotUIValor[0];
               AV9CotUIValor = A1869CotUIValor;
               AV11i = 0;
               break;
            }
            pr_default.close(0);
            AV8anoAtual = (short)(AV8anoAtual-1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P01202_A1868CotUIAno = new short[1] ;
         P01202_A1869CotUIValor = new decimal[1] ;
         // The buffers registered here receive each fetched row, so their order must match the
         // columns read in getResults.
         pr_default = new DataStoreProvider(context, new pnuc449__default(),
            new Object[][] {
                new Object[] {
               P01202_A1868CotUIAno, P01202_A1869CotUIValor
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8anoAtual ;
      private short AV11i ;
      private short A1868CotUIAno ;
      private decimal AV9CotUIValor ;
      private decimal A1869CotUIValor ;
      private string scmdbuf ;
      private DateTime GXt_dtime1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01202_A1868CotUIAno ;
      private decimal[] P01202_A1869CotUIValor ;
      private decimal aP0_CotUIValor ;
   }

   public class pnuc449__default : DataStoreHelperBase, IDataStoreHelper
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
         Object[] prmP01202;
         prmP01202 = new Object[] {
         new ParDef("@AV8anoAtual",GXType.Int16,4,0)
         };
         def= new CursorDef[] {
             new CursorDef("P01202", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = @AV8anoAtual ORDER BY [CotUIAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01202,1, GxCacheFrequency.OFF,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is the year and column 2 the value, each written into the first element of
            // its buffer.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
               break;
      }
   }

}

}
