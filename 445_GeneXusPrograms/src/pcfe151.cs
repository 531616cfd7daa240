/*
 * Totals a quantity over the stored records for one year, month and RUC. execute copies the
 * parameters into fields. initialize builds the item collection and binds the output arrays of
 * cursor P00ZC2 to the data store provider. executePrivate then works in two phases: it copies the
 * origin, quantity and salt columns of each matching row into an SDTNUC029 item, and then passes
 * each item's salt and origin, and when needed its quantity, to pnuc397.gxep_sdecrypt. Only items
 * whose returned origin equals "P" add their returned quantity to the count, which execute hands
 * back through its out parameter.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.pfe;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Threading;

namespace GeneXus.Programs
{
   public class pcfe151 : GXProcedure
   {
      short AV9Year;
      short AV10Month;
      short A1392TCoMes;
      short A1391TCoAno;
      int AV23GXV1;
      long AV8CountRec;
      long A1390TCoSequencial;
      string AV11EmpRuc;
      string scmdbuf;
      string A1393TCoRUC;
      bool n1393TCoRUC;
      bool n1392TCoMes;
      bool n1391TCoAno;
      bool n1395TCoOrigem;
      bool n1397TCoCantidad;
      bool n1695TCoSal;
      bool AV17DadosIntegros;
      string A1395TCoOrigem;
      string A1397TCoCantidad;
      string A1695TCoSal;
      /// <summary>
      /// Holds the text of the last exception caught in either phase of executePrivate; a later
      /// failure overwrites it, and nothing here returns it to the caller.
      /// </summary>
      string AV19auxErrorDsc;
      string AV16TCoSal;
      string AV14TCoOrigem;
      string AV18OrigemComprovante;
      string AV15TCoCantidad;
      IGxDataStore dsDefault ;
      GXBaseCollection<GeneXus.Programs.SdtSDTNUC029_Item> AV12SDTNUC029 ;
      SdtSDTNUC029_Item AV13Item ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the provider fills with the current row; initialize passes
      /// them positionally, so their order has to follow the column order of cursor P00ZC2 in
      /// pcfe151__default.
      /// </summary>
      private string[] P00ZC2_A1393TCoRUC ;
      private bool[] P00ZC2_n1393TCoRUC ;
      private short[] P00ZC2_A1392TCoMes ;
      private bool[] P00ZC2_n1392TCoMes ;
      private short[] P00ZC2_A1391TCoAno ;
      private bool[] P00ZC2_n1391TCoAno ;
      private string[] P00ZC2_A1395TCoOrigem ;
      private bool[] P00ZC2_n1395TCoOrigem ;
      private string[] P00ZC2_A1397TCoCantidad ;
      private bool[] P00ZC2_n1397TCoCantidad ;
      private string[] P00ZC2_A1695TCoSal ;
      private bool[] P00ZC2_n1695TCoSal ;
      private long[] P00ZC2_A1390TCoSequencial ;
      /// <summary>
      /// Serves only as the out target when executeUdp calls execute.
      /// </summary>
      private long aP3_CountRec ;

      /// <summary>
      /// A standalone run gets its own context, and IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pcfe151( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context, and because IsMain is false, cleanup leaves its connections
      /// open.
      /// </summary>
      public pcfe151( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_Year ,
                           short aP1_Month ,
                           string aP2_EmpRuc ,
                           out long aP3_CountRec )
      {
         this.AV9Year = aP0_Year;
         this.AV10Month = aP1_Month;
         this.AV11EmpRuc = aP2_EmpRuc;
         this.AV8CountRec = 0 ;
         // initialize has to come before executePrivate, since it creates the collection and the
         // provider that executePrivate uses.
         initialize();
         executePrivate();
         aP3_CountRec=this.AV8CountRec;
      }

      public long executeUdp( short aP0_Year ,
                              short aP1_Month ,
                              string aP2_EmpRuc )
      {
         execute(aP0_Year, aP1_Month, aP2_EmpRuc, out aP3_CountRec);
         return AV8CountRec ;
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool; the out value is read from this instance, not
      /// the queued one, so it is this instance's current count rather than the background result.
      /// </summary>
      public void executeSubmit( short aP0_Year ,
                                 short aP1_Month ,
                                 string aP2_EmpRuc ,
                                 out long aP3_CountRec )
      {
         pcfe151 objpcfe151;
         objpcfe151 = new pcfe151();
         objpcfe151.AV9Year = aP0_Year;
         objpcfe151.AV10Month = aP1_Month;
         objpcfe151.AV11EmpRuc = aP2_EmpRuc;
         objpcfe151.AV8CountRec = 0 ;
         objpcfe151.context.SetSubmitInitialConfig(context);
         objpcfe151.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe151);
         aP3_CountRec=this.AV8CountRec;
      }

      /// <summary>
      /// Logs any exception from the background run and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe151)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         try
         {
            // Resetting the count and the collection lets the same instance be executed again
            // without mixing results.
            AV8CountRec = 0 ;
            AV12SDTNUC029.Clear();
            /* Using cursor P00ZC2 */
            pr_default.execute(0, new Object[] {AV9Year, AV10Month, AV11EmpRuc});
            // Reads rows until the provider reports status 101 after execute or readNext.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1393TCoRUC = P00ZC2_A1393TCoRUC[0];
               n1393TCoRUC = P00ZC2_n1393TCoRUC[0];
               A1392TCoMes = P00ZC2_A1392TCoMes[0];
               n1392TCoMes = P00ZC2_n1392TCoMes[0];
               A1391TCoAno = P00ZC2_A1391TCoAno[0];
               n1391TCoAno = P00ZC2_n1391TCoAno[0];
               A1395TCoOrigem = P00ZC2_A1395TCoOrigem[0];
               n1395TCoOrigem = P00ZC2_n1395TCoOrigem[0];
               A1397TCoCantidad = P00ZC2_A1397TCoCantidad[0];
               n1397TCoCantidad = P00ZC2_n1397TCoCantidad[0];
               A1695TCoSal = P00ZC2_A1695TCoSal[0];
               n1695TCoSal = P00ZC2_n1695TCoSal[0];
               A1390TCoSequencial = P00ZC2_A1390TCoSequencial[0];
               AV13Item = new SdtSDTNUC029_Item(context);
               AV13Item.gxTpr_Tcoorigem = A1395TCoOrigem;
               AV13Item.gxTpr_Tcocantidad = A1397TCoCantidad;
               AV13Item.gxTpr_Tcosal = A1695TCoSal;
               AV12SDTNUC029.Add(AV13Item, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         catch ( Exception exception )
         {
            // A failure while reading leaves the rows read so far in the collection, and the
            // summing phase still runs over them.
            AV19auxErrorDsc = exception.ToString();
         }
         try
         {
            // The collection's Item accessor is 1-based, so the index runs from 1 to Count
            // inclusive.
            AV23GXV1 = 1;
            while ( AV23GXV1 <= AV12SDTNUC029.Count )
            {
               AV13Item = ((SdtSDTNUC029_Item)AV12SDTNUC029.Item(AV23GXV1));
               AV16TCoSal = AV13Item.gxTpr_Tcosal;
               // Each item's salt is passed with its stored origin; the returned origin decides
               // whether the item counts.
               new pnuc397(context ).gxep_sdecrypt( AV16TCoSal, AV13Item.gxTpr_Tcoorigem, out  AV14TCoOrigem, out  AV17DadosIntegros) ;
               AV18OrigemComprovante = AV14TCoOrigem;
               // StrCmp requires an exact match, so only an origin of "P" adds to the count and
               // every other value is skipped.
               if ( StringUtil.StrCmp(AV18OrigemComprovante, "P") == 0 )
               {
                  new pnuc397(context ).gxep_sdecrypt( AV16TCoSal, AV13Item.gxTpr_Tcocantidad, out  AV15TCoCantidad, out  AV17DadosIntegros) ;
                  // Parses with "." as the decimal separator and casts the sum to long, which
                  // drops any fraction. For example, a count of 5 and a quantity of "12" give 17,
                  // while 5 plus "2.5" gives 7.5, stored as 7.
                  AV8CountRec = (long)(AV8CountRec+NumberUtil.Val( AV15TCoCantidad, "."));
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
         }
         catch ( Exception exception )
         {
            AV19auxErrorDsc = exception.ToString();
         }
         // The items are cleared before cleanup, which ends with exitApplication.
         AV12SDTNUC029.Clear();
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then exits through exitApplication.
      /// </summary>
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
         AV12SDTNUC029 = new GXBaseCollection<SdtSDTNUC029_Item>( context, "Item", "");
         scmdbuf = "";
         P00ZC2_A1393TCoRUC = new string[] {""} ;
         P00ZC2_n1393TCoRUC = new bool[] {false} ;
         P00ZC2_A1392TCoMes = new short[1] ;
         P00ZC2_n1392TCoMes = new bool[] {false} ;
         P00ZC2_A1391TCoAno = new short[1] ;
         P00ZC2_n1391TCoAno = new bool[] {false} ;
         P00ZC2_A1395TCoOrigem = new string[] {""} ;
         P00ZC2_n1395TCoOrigem = new bool[] {false} ;
         P00ZC2_A1397TCoCantidad = new string[] {""} ;
         P00ZC2_n1397TCoCantidad = new bool[] {false} ;
         P00ZC2_A1695TCoSal = new string[] {""} ;
         P00ZC2_n1695TCoSal = new bool[] {false} ;
         P00ZC2_A1390TCoSequencial = new long[1] ;
         A1393TCoRUC = "";
         A1395TCoOrigem = "";
         A1397TCoCantidad = "";
         A1695TCoSal = "";
         AV13Item = new SdtSDTNUC029_Item(context);
         AV19auxErrorDsc = "";
         AV16TCoSal = "";
         AV14TCoOrigem = "";
         AV18OrigemComprovante = "";
         AV15TCoCantidad = "";
         pr_default = new DataStoreProvider(context, new pcfe151__default(),
            new Object[][] {
                new Object[] {
               P00ZC2_A1393TCoRUC, P00ZC2_n1393TCoRUC, P00ZC2_A1392TCoMes, P00ZC2_n1392TCoMes, P00ZC2_A1391TCoAno, P00ZC2_n1391TCoAno, P00ZC2_A1395TCoOrigem, P00ZC2_n1395TCoOrigem, P00ZC2_A1397TCoCantidad, P00ZC2_n1397TCoCantidad,
               P00ZC2_A1695TCoSal, P00ZC2_n1695TCoSal, P00ZC2_A1390TCoSequencial
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
