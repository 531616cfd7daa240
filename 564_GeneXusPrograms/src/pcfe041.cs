/*
 * For each batch in the list, reads the query time stored for that batch and, when one is set,
 * copies it into every entry of the return object's document list that matches one of the batch's
 * documents and still lacks a time. execute copies the arguments into fields, initialize builds
 * the single cursor and its buffers, and ExecutePrivate runs three nested loops over batches,
 * their documents and the return entries. The return object is handed back through the ref
 * parameter. Entries that already carry a time, and batches whose stored time is empty, are left
 * as they were.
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
   /// After the batches went to the tax office (pcfe039), hands back with each receipt of the reply
   /// that has none yet the time from which its status may be queried: the query time stored on its
   /// batch (TCFE002) by an earlier acknowledgement. pcfe030 sets it only for the batches answered
   /// in this run, so receipts of batches that were not sent again (already in progress or answered)
   /// get it here. A receipt of the reply is matched by type, series and number.
   /// </summary>
   public class pcfe041 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public pcfe041( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and with IsMain false the connections stay open
      /// for that caller.
      /// </summary>
      public pcfe041( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ,
                           ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10SdtCFeLote = aP2_SdtCFeLote;
         this.AV11SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         // initialize has to come first, because it creates pr_default and the buffers the cursor
         // writes into.
         initialize();
         ExecutePrivate();
         // Writes the field back so the caller's variable refers to the object ExecutePrivate
         // worked on.
         aP3_SDTEnvioCFERetorno=this.AV11SDTEnvioCFERetorno;
      }

      public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                               string aP1_EmpRuc ,
                                               GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_SdtCFeLote, ref aP3_SDTEnvioCFERetorno);
         return AV11SDTEnvioCFERetorno ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ,
                                 ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10SdtCFeLote = aP2_SdtCFeLote;
         this.AV11SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         SubmitImpl();
         aP3_SDTEnvioCFERetorno=this.AV11SDTEnvioCFERetorno;
      }

      protected override void ExecutePrivate( )
      {
         // Each collection is walked with indices running from 1 through Count inclusive.
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV10SdtCFeLote.Count )
         {
            AV12SdtCFeLoteItem = ((SdtSDTCFE_Lote_LoteItem)AV10SdtCFeLote.Item(AV20GXV1));
            // Reset for every batch, so a batch with no TCFE002 row does not inherit the previous
            // batch's time.
            AV13LotDtaHoraConsulta = DateTime.MinValue;
            /* Using cursor P00332 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo, AV12SdtCFeLoteItem.gxTpr_Lotcodigo});
            // Status 101 means no row was found. With TOP 1 the body runs at most once and then
            // breaks.
            while ( (pr_default.getStatus(0) != 101) )
            {
               AV13LotDtaHoraConsulta = P00332_A138LotDtaHoraConsulta[0];
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed here so that the next batch can reopen it with its own key.
            pr_default.close(0);
            // DateTime.MinValue stands for an empty time. For example, if batch 5 has a stored
            // time its documents get it, while batch 6 with none is skipped.
            if ( ! ( DateTime.MinValue == AV13LotDtaHoraConsulta ) )
            {
               AV21GXV2 = 1;
               // For every document of the batch the whole return list is scanned, so the work
               // grows with documents times entries.
               while ( AV21GXV2 <= AV12SdtCFeLoteItem.gxTpr_Cfes.Count )
               {
                  AV14SdtCFeLoteItem_CFE = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV12SdtCFeLoteItem.gxTpr_Cfes.Item(AV21GXV2));
                  AV22GXV3 = 1;
                  while ( AV22GXV3 <= AV11SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
                  {
                     AV15SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV11SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV22GXV3));
                     // An entry matches on type, trimmed series (so "A " equals "A") and number.
                     // Only entries whose time is still empty are changed, so a time written
                     // earlier is never overwritten.
                     if ( ( AV15SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo == AV14SdtCFeLoteItem_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(StringUtil.Trim( AV15SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie), StringUtil.Trim( AV14SdtCFeLoteItem_CFE.gxTpr_Cfeserie)) == 0 ) && ( AV15SDTEnvioCFERetorno_CFE.gxTpr_Cfenro == AV14SdtCFeLoteItem_CFE.gxTpr_Cfenumero ) && ( DateTime.MinValue == AV15SDTEnvioCFERetorno_CFE.gxTpr_Cfefechahoraconsulta ) )
                     {
                        AV15SDTEnvioCFERetorno_CFE.gxTpr_Cfefechahoraconsulta = AV13LotDtaHoraConsulta;
                     }
                     AV22GXV3 = (int)(AV22GXV3+1);
                  }
                  AV21GXV2 = (int)(AV21GXV2+1);
               }
            }
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         // Closes the cursors, closes the connections only when running standalone, then exits.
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
         AV12SdtCFeLoteItem = new SdtSDTCFE_Lote_LoteItem(context);
         AV14SdtCFeLoteItem_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
         AV15SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV13LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         // Each buffer has one element, because getResults writes slot [0]. Their order in the
         // array below must match buf[0] to buf[2] of cursor 0.
         P00332_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
         P00332_A1EmpCodigo = new long[1] ;
         P00332_A133LotCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pcfe041__default(),
            new Object[][] {
                new Object[] {
               P00332_A138LotDtaHoraConsulta, P00332_A1EmpCodigo, P00332_A133LotCodigo
               }
            }
         );
      }

      private int AV20GXV1 ;
      private int AV21GXV2 ;
      private int AV22GXV3 ;
      private long AV8EmpCodigo ;
      private string AV9EmpRuc ;
      private DateTime AV13LotDtaHoraConsulta ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00332_A138LotDtaHoraConsulta ;
      private long[] P00332_A1EmpCodigo ;
      private long[] P00332_A133LotCodigo ;
      private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV10SdtCFeLote ;
      private SdtSDTCFE_Lote_LoteItem AV12SdtCFeLoteItem ;
      private SdtSDTCFE_Lote_LoteItem_CFEItem AV14SdtCFeLoteItem_CFE ;
      private SdtSDTEnvioCFERetorno AV11SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno_CFE AV15SDTEnvioCFERetorno_CFE ;
      private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
   }

   public class pcfe041__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the single statement is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00332;
            // The batch key: company plus batch code, both 10-digit decimals bound by position.
            prmP00332 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV12SdtC_1Lotcodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00332", "SELECT TOP 1 [LotDtaHoraConsulta], [EmpCodigo], [LotCodigo] FROM [TCFE002] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [LotCodigo] = @AV12SdtC_1Lotcodigo ORDER BY [EmpCodigo], [LotCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00332,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the time, company and batch code in SELECT order; the time is read as a
               // date-time.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
