/*
 * Looks up a yearly quote value from the TNUC043 table, starting with the year of the date that
 * pnuc140 returns. It checks that year and then up to four earlier years, and the value from the
 * first year that has a row is returned. If none of the five years has a row, the result stays 0.
 * pnuc449__default defines the single-row query, binds the year parameter, and copies the two
 * columns into the buffer arrays that initialize registers with the data store provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc449 : GXProcedure
   {
      public pnuc449( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors resolve the "Default" data store. This one also builds its own
         // context, so cleanup will close its connections.
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc449( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts at 0, so an empty search returns 0.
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

      public void executeSubmit( out decimal aP0_CotUIValor )
      {
         pnuc449 objpnuc449;
         objpnuc449 = new pnuc449();
         objpnuc449.AV9CotUIValor = 0 ;
         objpnuc449.context.SetSubmitInitialConfig(context);
         objpnuc449.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc449);
         aP0_CotUIValor=this.AV9CotUIValor;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((pnuc449)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // pnuc140 fills GXt_dtime1, and only the year part of that value is used as the first
         // year to query.
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         new pnuc140( context ).execute(  out  GXt_dtime1) ;
         AV8anoAtual = (short)(DateTimeUtil.Year( GXt_dtime1));
         // AV11i counts down from 5, which allows at most five queries: the starting year, then
         // one year earlier on each pass. Setting AV11i to 0 after a hit ends the search.
         AV11i = 5;
         while ( AV11i > 0 )
         {
            AV11i = (short)(AV11i-1);
            /* Using cursor P01202 */
            pr_default.execute(0, new Object[] {AV8anoAtual});
            // This inner loop runs only while the cursor reports a row other than status 101. It
            // breaks after reading the first row, so it acts as a one-time check of whether the
            // year had a row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1868CotUIAno = P01202_A1868CotUIAno[0];
               A1869CotUIValor = P01202_A1869CotUIValor[0];
               AV9CotUIValor = A1869CotUIValor;
               AV11i = 0;
               break;
            }
            // The cursor is closed on every pass, so the next pass can reopen it with a new year.
            // The year is then decremented even after a hit, although the outer loop stops anyway.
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
         Gx_err = 0;
         // Registers the two single-element arrays as cursor 0's output buffers. getResults writes
         // each fetched row into them, and executePrivate reads element 0 of each.
         pr_default = new DataStoreProvider(context, new pnuc449__default(),
            new Object[][] {
                new Object[] {
               P01202_A1868CotUIAno, P01202_A1869CotUIValor
               }
            }
         );
      }

      private short AV8anoAtual ;
      private short AV11i ;
      private short A1868CotUIAno ;
      private decimal AV9CotUIValor ;
      private decimal A1869CotUIValor ;
      private string scmdbuf ;
      private DateTime GXt_dtime1 ;
      private IDataStoreProvider pr_default ;
      private short[] P01202_A1868CotUIAno ;
      private decimal[] P01202_A1869CotUIValor ;
      private decimal aP0_CotUIValor ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Data store helper for pnuc449. It supplies the cursor definition, binds the parameter, and
   /// maps the results for cursor 0.
   /// </summary>
   public class pnuc449__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and then shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the definition only when it is still null. The query takes at most one row from
      /// TNUC043 for the given year, and its single parameter is typed SmallInt to match the short
      /// year.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01202;
            prmP01202 = new Object[] {
            new Object[] {"@AV8anoAtual",SqlDbType.SmallInt,4,0}
            };
            def= new CursorDef[] {
                new CursorDef("P01202", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = @AV8anoAtual ORDER BY [CotUIAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01202,1,0,false,true )
             };
         }
      }

      /// <summary>
      /// Column 1 (year) is read as a short into buffer 0 and column 2 (value) as a decimal into
      /// buffer 1, always at index 0 because a single row is fetched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the year passed to pr_default.execute as the query's first parameter.
                  stmt.SetParameter(1, (short)parms[0]);
                  break;
         }
      }
   }

}
