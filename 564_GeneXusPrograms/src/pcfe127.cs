/*
 * Counts in two passes. First, every TNUC029 row matching the year, month and RUC has its origin,
 * quantity and TCoSal copied into a collection, and the cursor is closed. Then the collection is
 * walked: each origin is run through pnuc397, and the quantities of rows whose origin comes out as
 * "R" are summed into the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// The month's count of received receipts of a company tax number (no part holds it; pcfe126 and
   /// pcfe169 put it in TotRecebidosRuc): the receipt counts of TNUC029 whose decrypted origin is
   /// "R", as pnuc175's callers store the received ones, each adding its decrypted quantity, as its
   /// sibling pcfe151 counts origin "P". It reads through pcfe151's statement, the same rows.
   /// </summary>
   public class pcfe127 : GXProcedure
   {
      /// <summary>
      /// The standalone entry point: it owns a new context and its data stores, so cleanup also
      /// closes the connections.
      /// </summary>
      public pcfe127( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves that context's connections open.
      /// </summary>
      public pcfe127( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The count is 0 when no row matches or when no origin comes out as "R".
      /// </summary>
      public void execute( short aP0_Year ,
                           short aP1_Month ,
                           string aP2_EmpRuc ,
                           out long aP3_CountRec )
      {
         this.AV9Year = aP0_Year;
         this.AV10Month = aP1_Month;
         this.AV11EmpRuc = aP2_EmpRuc;
         this.AV8CountRec = 0 ;
         initialize();
         executePrivate();
         aP3_CountRec=this.AV8CountRec;
      }

      void executePrivate( )
      {
         AV8CountRec = 0;
         AV12SDTNUC029.Clear();
         // Year, month and RUC bind in this order to cursor 0 of pcfe151__default. The loop reads
         // rows until getStatus reports 101.
         pr_default.execute(0, new Object[] {AV9Year, AV10Month, AV11EmpRuc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV13Item = new SdtSDTNUC029_Item(context);
            AV13Item.gxTpr_Tcoorigem = P00ZC2_A1395TCoOrigem[0];
            AV13Item.gxTpr_Tcocantidad = P00ZC2_A1397TCoCantidad[0];
            AV13Item.gxTpr_Tcosal = P00ZC2_A1695TCoSal[0];
            AV12SDTNUC029.Add(AV13Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is 1-based, so the index runs from 1 to Count inclusive.
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV12SDTNUC029.Count )
         {
            AV13Item = ((SdtSDTNUC029_Item)AV12SDTNUC029.Item(AV23GXV1));
            // Each decoding call takes the row's TCoSal as its first argument. The quantity is
            // decoded only when the origin comes out as "R".
            new pnuc397(context ).gxep_sdecrypt( AV13Item.gxTpr_Tcosal, AV13Item.gxTpr_Tcoorigem, out  AV14TCoOrigem, out  AV17DadosIntegros) ;
            if ( StringUtil.StrCmp(AV14TCoOrigem, "R") == 0 )
            {
               new pnuc397(context ).gxep_sdecrypt( AV13Item.gxTpr_Tcosal, AV13Item.gxTpr_Tcocantidad, out  AV15TCoCantidad, out  AV17DadosIntegros) ;
               // Val reads the text with "." as the decimal separator, and the cast truncates the
               // running sum. For example, "3" and "2" add to 5, while "3" and "2.5" also leave 5.
               AV8CountRec = (long)(AV8CountRec+NumberUtil.Val( AV15TCoCantidad, "."));
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         // Empties the collection before cleanup ends the call.
         AV12SDTNUC029.Clear();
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
         AV12SDTNUC029 = new GXBaseCollection<SdtSDTNUC029_Item>( context, "Item", "");
         AV13Item = new SdtSDTNUC029_Item(context);
         AV14TCoOrigem = "";
         AV15TCoCantidad = "";
         // The buffer arrays are registered for cursor 0. After each fetch, only slot 0 of
         // TCoOrigem, TCoCantidad and TCoSal is read here.
         pr_default = new DataStoreProvider(context, new pcfe151__default(),
            new Object[][] {
                new Object[] {
               P00ZC2_A1393TCoRUC, P00ZC2_n1393TCoRUC, P00ZC2_A1392TCoMes, P00ZC2_n1392TCoMes, P00ZC2_A1391TCoAno, P00ZC2_n1391TCoAno, P00ZC2_A1395TCoOrigem, P00ZC2_n1395TCoOrigem, P00ZC2_A1397TCoCantidad, P00ZC2_n1397TCoCantidad,
               P00ZC2_A1695TCoSal, P00ZC2_n1695TCoSal, P00ZC2_A1390TCoSequencial
               }
            }
         );
      }

      private short AV9Year ;
      private short AV10Month ;
      private int AV23GXV1 ;
      private long AV8CountRec ;
      private string AV11EmpRuc ;
      private string AV14TCoOrigem ;
      private string AV15TCoCantidad ;
      private bool AV17DadosIntegros ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSDTNUC029_Item> AV12SDTNUC029 ;
      private SdtSDTNUC029_Item AV13Item ;
      private string[] P00ZC2_A1393TCoRUC = new string[] {""} ;
      private bool[] P00ZC2_n1393TCoRUC = new bool[] {false} ;
      private short[] P00ZC2_A1392TCoMes = new short[1] ;
      private bool[] P00ZC2_n1392TCoMes = new bool[] {false} ;
      private short[] P00ZC2_A1391TCoAno = new short[1] ;
      private bool[] P00ZC2_n1391TCoAno = new bool[] {false} ;
      private string[] P00ZC2_A1395TCoOrigem = new string[] {""} ;
      private bool[] P00ZC2_n1395TCoOrigem = new bool[] {false} ;
      private string[] P00ZC2_A1397TCoCantidad = new string[] {""} ;
      private bool[] P00ZC2_n1397TCoCantidad = new bool[] {false} ;
      private string[] P00ZC2_A1695TCoSal = new string[] {""} ;
      private bool[] P00ZC2_n1695TCoSal = new bool[] {false} ;
      private long[] P00ZC2_A1390TCoSequencial = new long[1] ;
   }

}
