/*
 * Turns the envelope of an issued CFE into its electronic receipt. execute copies the document key
 * (RUC, company code, type, series, number) into fields. ExecutePrivate then has pcfe179 fill the
 * receipt code and the envelope, reads the RUC's first receipt item through cursor P01ZR2, and
 * rewrites every CFE of the envelope around that item. The item's columns stay in the A fields
 * after the cursor closes, and the CFE loop reads them from there, so the lookup must come before
 * the rewrite. pcfe155__default holds the cursor's SQL and copies each row into the one-element
 * arrays that initialize registers with the data store provider.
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
   /// The electronic receipt of an issued invoice as a sending envelope, which pcfe154 (renvivel002's
   /// 'Generar Recibo Electrónico', offered for the e-tickets and e-invoices 101 and 111 once the RUT
   /// has a receipt item) numbers and stores. The invoice's envelope is the one 158's pcfe179 builds
   /// from a stored document, with the same parameters and results (issuer, the receiver registered
   /// through pnuc661, today's issue date, the reference to the invoice); it is turned into the receipt
   /// as pnuc569 turns the invoice into the app's receipt: status 9, own collection (CobranzaPropia 1),
   /// the RUT's receipt item (TNUC019, CadIteReciboElectronico) as its one line, of one unit at the
   /// invoice's total to pay, that amount as the non-billable total and the total to pay (negative
   /// unless the item's billing indicator is 6), and the reference to the invoice carrying it with the
   /// invoice's currency and rate. With no receipt item the envelope holds no document.
   /// </summary>
   public class pcfe155 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. It sets
      /// IsMain, so cleanup also closes the connections.
      /// </summary>
      public pcfe155( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program. It shares the caller's context, and IsMain
      /// false leaves the connections open for the caller when cleanup runs.
      /// </summary>
      public pcfe155( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs are whatever pcfe179 returns, as edited below. The new envelope created for
      /// AV14SDTEnvioCFE is replaced when pcfe179 assigns its out argument, and the receipt code is
      /// passed back unchanged.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_CFETipo ,
                           string aP3_CFESerie ,
                           int aP4_CFENumero ,
                           out long aP5_CadRcpCodigo ,
                           out SdtSDTEnvioCFE aP6_SDTEnvioCFE )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpCodigo = aP1_EmpCodigo;
         this.AV10CFETipo = aP2_CFETipo;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV12CFENumero = aP4_CFENumero;
         this.AV13CadRcpCodigo = 0 ;
         this.AV14SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         // initialize must run before ExecutePrivate, because it builds pr_default and the cursor
         // buffers that the item lookup reads.
         initialize();
         ExecutePrivate();
         aP5_CadRcpCodigo=this.AV13CadRcpCodigo;
         aP6_SDTEnvioCFE=this.AV14SDTEnvioCFE;
      }

      protected override void ExecutePrivate( )
      {
         // The envelope and the receipt code come back through out arguments into the same fields,
         // so everything below edits what pcfe179 built.
         new pcfe179(context ).execute(  AV8EmpRuc,  AV9EmpCodigo,  AV10CFETipo,  AV11CFESerie,  AV12CFENumero, out  AV13CadRcpCodigo, out  AV14SDTEnvioCFE) ;
         AV15isExisteItem = false;
         /* Using cursor P01ZR2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // Status 101 means no row is left. The unconditional break keeps only the first row, the
         // lowest CadIteCodigo by the ORDER BY. The flag set inside the loop is what tells an
         // empty result apart afterwards.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1862CadIteReciboElectronico = P01ZR2_A1862CadIteReciboElectronico[0];
            n1862CadIteReciboElectronico = P01ZR2_n1862CadIteReciboElectronico[0];
            A156EmpRuc = P01ZR2_A156EmpRuc[0];
            A541CadIteCodigo = P01ZR2_A541CadIteCodigo[0];
            A545CadIteNome = P01ZR2_A545CadIteNome[0];
            A543CadIteDescricao = P01ZR2_A543CadIteDescricao[0];
            A542CadIteAgeResponsavel = P01ZR2_A542CadIteAgeResponsavel[0];
            A544CadIteIndFaturacao = P01ZR2_A544CadIteIndFaturacao[0];
            A546CadIteUniMedida = P01ZR2_A546CadIteUniMedida[0];
            A1379CadIteQtdDecimais = P01ZR2_A1379CadIteQtdDecimais[0];
            AV15isExisteItem = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Without an item, the CFE list is emptied and cleanup runs before returning. The receipt
         // code from pcfe179 is still passed back.
         if ( ! AV15isExisteItem )
         {
            AV14SDTEnvioCFE.gxTpr_Cfe.Clear();
            cleanup();
            if (true) return;
         }
         // The CFE collection is 1-based, so the index runs from 1 to Count inclusive.
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV14SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV16SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV14SDTEnvioCFE.gxTpr_Cfe.Item(AV20GXV1));
            AV16SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 9;
            AV16SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia = 1;
            // The receipt amount is the absolute value of the CFE's total to pay. For example,
            // -1500.00 and 1500.00 both give 1500.00, which then becomes the unit price and the
            // line amount.
            AV18CFETotMntPagar = AV16SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
            if ( AV18CFETotMntPagar < Convert.ToDecimal( 0 ))
            {
               AV18CFETotMntPagar = (decimal)(AV18CFETotMntPagar*(-1));
            }
            AV17ItemCFE = new SdtSDTEnvioCFE_CFEItem_Item(context);
            AV17ItemCFE.gxTpr_Iteindfact = A544CadIteIndFaturacao;
            AV17ItemCFE.gxTpr_Iteindagenteresp = A542CadIteAgeResponsavel;
            AV17ItemCFE.gxTpr_Itenomitem = A545CadIteNome;
            AV17ItemCFE.gxTpr_Itedscitem = A543CadIteDescricao;
            AV17ItemCFE.gxTpr_Itecantidad = 1;
            AV17ItemCFE.gxTpr_Iteqtddecimais = A1379CadIteQtdDecimais;
            AV17ItemCFE.gxTpr_Iteunimed = A546CadIteUniMedida;
            AV17ItemCFE.gxTpr_Itepreciounitario = AV18CFETotMntPagar;
            AV17ItemCFE.gxTpr_Itemontoitem = AV18CFETotMntPagar;
            // Clearing first leaves the new item as the detail's only line, whatever lines pcfe179
            // put there.
            AV16SDTEnvioCFE_CFE.gxTpr_Detalle.Clear();
            AV16SDTEnvioCFE_CFE.gxTpr_Detalle.Add(AV17ItemCFE, 0);
            // Example: with an amount of 1500.00, billing indicator 6 keeps 1500.00 and any other
            // indicator gives -1500.00. That signed value goes to both totals and to every
            // reference.
            if ( A544CadIteIndFaturacao == 6 )
            {
               AV19Valor = AV18CFETotMntPagar;
            }
            else
            {
               AV19Valor = (decimal)(AV18CFETotMntPagar*(-1));
            }
            AV16SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf = AV19Valor;
            AV16SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar = AV19Valor;
            AV21GXV2 = 1;
            // The references are also 1-based. Each one gets the signed amount plus the currency
            // and exchange rate still held in the CFE totals, which the two total assignments
            // above do not touch.
            while ( AV21GXV2 <= AV16SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
            {
               AV22SDTEnvioCFE_Referencia = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV16SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV21GXV2));
               AV22SDTEnvioCFE_Referencia.gxTpr_Refmontoref = AV19Valor;
               AV22SDTEnvioCFE_Referencia.gxTpr_Reftpomonedaref = AV16SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
               AV22SDTEnvioCFE_Referencia.gxTpr_Reftipcambioref = AV16SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
               AV21GXV2 = (int)(AV21GXV2+1);
            }
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors first, and closes the connections only when this procedure owns its
      /// context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each result buffer is a one-element array that getResults overwrites for every fetched
      /// row. Their order in the Object[] given to DataStoreProvider must match the buf indexes in
      /// pcfe155__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         P01ZR2_A1862CadIteReciboElectronico = new bool[] {false} ;
         P01ZR2_n1862CadIteReciboElectronico = new bool[] {false} ;
         P01ZR2_A156EmpRuc = new string[] {""} ;
         P01ZR2_A541CadIteCodigo = new long[1] ;
         P01ZR2_A545CadIteNome = new string[] {""} ;
         P01ZR2_A543CadIteDescricao = new string[] {""} ;
         P01ZR2_A542CadIteAgeResponsavel = new string[] {""} ;
         P01ZR2_A544CadIteIndFaturacao = new short[1] ;
         P01ZR2_A546CadIteUniMedida = new string[] {""} ;
         P01ZR2_A1379CadIteQtdDecimais = new short[1] ;
         A156EmpRuc = "";
         A545CadIteNome = "";
         A543CadIteDescricao = "";
         A542CadIteAgeResponsavel = "";
         A546CadIteUniMedida = "";
         AV16SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV17ItemCFE = new SdtSDTEnvioCFE_CFEItem_Item(context);
         AV22SDTEnvioCFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
         pr_default = new DataStoreProvider(context, new pcfe155__default(),
            new Object[][] {
                new Object[] {
               P01ZR2_A1862CadIteReciboElectronico, P01ZR2_n1862CadIteReciboElectronico, P01ZR2_A156EmpRuc, P01ZR2_A541CadIteCodigo, P01ZR2_A545CadIteNome, P01ZR2_A543CadIteDescricao, P01ZR2_A542CadIteAgeResponsavel, P01ZR2_A544CadIteIndFaturacao, P01ZR2_A546CadIteUniMedida, P01ZR2_A1379CadIteQtdDecimais
               }
            }
         );
      }

      private short AV10CFETipo ;
      private short A544CadIteIndFaturacao ;
      private short A1379CadIteQtdDecimais ;
      private int AV12CFENumero ;
      private int AV20GXV1 ;
      private int AV21GXV2 ;
      private long AV9EmpCodigo ;
      private long AV13CadRcpCodigo ;
      private long A541CadIteCodigo ;
      private decimal AV18CFETotMntPagar ;
      private decimal AV19Valor ;
      private string AV8EmpRuc ;
      private string AV11CFESerie ;
      private string A156EmpRuc ;
      private string A545CadIteNome ;
      private string A543CadIteDescricao ;
      private string A542CadIteAgeResponsavel ;
      private string A546CadIteUniMedida ;
      /// <summary>
      /// Set only when P01ZR2 returns a row. It decides between emptying the envelope and rewriting
      /// it.
      /// </summary>
      private bool AV15isExisteItem ;
      private bool A1862CadIteReciboElectronico ;
      /// <summary>
      /// Null indicator of CadIteReciboElectronico, filled from wasNull on column 1.
      /// </summary>
      private bool n1862CadIteReciboElectronico ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtSDTEnvioCFE AV14SDTEnvioCFE ;
      private SdtSDTEnvioCFE_CFEItem AV16SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE_CFEItem_Item AV17ItemCFE ;
      private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV22SDTEnvioCFE_Referencia ;
      private bool[] P01ZR2_A1862CadIteReciboElectronico ;
      private bool[] P01ZR2_n1862CadIteReciboElectronico ;
      private string[] P01ZR2_A156EmpRuc ;
      private long[] P01ZR2_A541CadIteCodigo ;
      private string[] P01ZR2_A545CadIteNome ;
      private string[] P01ZR2_A543CadIteDescricao ;
      private string[] P01ZR2_A542CadIteAgeResponsavel ;
      private short[] P01ZR2_A544CadIteIndFaturacao ;
      private string[] P01ZR2_A546CadIteUniMedida ;
      private short[] P01ZR2_A1379CadIteQtdDecimais ;
   }

   /// <summary>
   /// Data-store helper for pcfe155 with a single for-first cursor over the receipt items.
   /// </summary>
   public class pcfe155__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01ZR2;
            prmP01ZR2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.Char,20,0)
            };
            // TOP 1 with ORDER BY EmpRuc, CadIteCodigo picks the flagged item with the lowest code
            // for the RUC. The only parameter is bound as a 20-character Char.
            def= new CursorDef[] {
                new CursorDef("P01ZR2", "SELECT TOP 1 [CadIteReciboElectronico], [EmpRuc], [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteQtdDecimais] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadIteReciboElectronico] = 1 ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ZR2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column ordinals are 1-based and follow the SELECT list. buf positions follow the array
         // order registered in initialize, with the null flag in buf[1] taken from column 1.
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  return;
         }
      }

   }

}
