/*
 * Loads one receipt, found by company code, type, series and number, into a single SDTCFE001Mob
 * object, and optionally adds its item lines and references. execute stores the key and the detail
 * flag in fields. ExecutePrivate runs the header cursor and copies every column into the object.
 * When the flag is "S", it then runs the item cursor and the reference cursor with the same key,
 * adding one collection entry per row. All three cursors share one WHERE clause and one parameter
 * list, so a single key array feeds them all. Rows arrive in one-element buffers through
 * getResults, whose slot order must match both the SELECT column lists and the buffer arrays given
 * to the provider in initialize.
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
   /// One receipt as SDTCFE001Mob (the app's document: header, receiver, totals, items, references), from
   /// TCFE001 and its TCFE001Itens and TCFE001Refer. With "S" its items and references come along, as
   /// pnuc681 and pnuc472 (a credit or debit note on it, which keeps its items and replaces its
   /// references) take it; with "N" the header alone, as pnuc569 takes it (a receipt that adds one item and
   /// one reference of its own). A receipt that doesn't stand gives an empty document.
   /// </summary>
   public class dp_sdtcfe001mob : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and sets IsMain, so cleanup closes the
      /// connections this run opened.
      /// </summary>
      public dp_sdtcfe001mob( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used from another program: it reuses the caller's context and connections, and
      /// cleanup leaves those open.
      /// </summary>
      public dp_sdtcfe001mob( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_isDetalhes ,
                           out SdtSDTCFE001Mob aP5_Gxm1sdtcfe001mob )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12isDetalhes = aP4_isDetalhes;
         // The output object exists before the query runs, so a key that matches no row still
         // yields an object with nothing copied into it.
         this.Gxm1sdtcfe001mob = new SdtSDTCFE001Mob(context);
         initialize();
         ExecutePrivate();
         aP5_Gxm1sdtcfe001mob=this.Gxm1sdtcfe001mob;
      }

      protected override void ExecutePrivate( )
      {
         // One array serves all three cursors because prmKey gives each of them the same four
         // parameters in the same order: company code, type, series and number.
         Object[] key = new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero};
         /* Using cursor P01MB2 */
         pr_default.execute(0, key);
         // The loop runs at most once. The SELECT asks for TOP 1 and the break at the end exits
         // after the first row, while a key with no row returns status 101 at once and skips the
         // loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Header columns are copied one to one from the buffers that getResults filled for
            // this row.
            Gxm1sdtcfe001mob.gxTpr_Cfetipo = P01MB2_A26CFEtipo[0];
            Gxm1sdtcfe001mob.gxTpr_Cfeserie = P01MB2_A27CFESerie[0];
            Gxm1sdtcfe001mob.gxTpr_Cfenumero = (short)(P01MB2_A28CFENumero[0]);
            Gxm1sdtcfe001mob.gxTpr_Cfestatus = P01MB2_A29CFEStatus[0];
            Gxm1sdtcfe001mob.gxTpr_Cfedatemiss = P01MB2_A5CFEDatEmiss[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpcoddorravia = P01MB2_A1CFERcpCodDorraVia[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercptipdoc = P01MB2_A2CFERcpTipDoc[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercptipdocdsc = P01MB2_A3CFERcpTipDocDsc[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpcodpais = P01MB2_A4CFERcpCodPais[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpnrodocumento = P01MB2_A6CFERcpNroDocumento[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercprazsocial = P01MB2_A7CFERcpRazSocial[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpendereco = P01MB2_A8CFERcpEndereco[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpcidade = P01MB2_A9CFERcpCidade[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpdepartamento = P01MB2_A10CFERcpDepartamento[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpcodpostal = P01MB2_A11CFERcpCodPostal[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpemail = P01MB2_A12CFERcpEmail[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpinfoadicional = P01MB2_A13CFERcpInfoAdicional[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpendpais = P01MB2_A14CFERcpEndPais[0];
            Gxm1sdtcfe001mob.gxTpr_Cfercpenddstentrega = P01MB2_A15CFERcpEndDstEntrega[0];
            Gxm1sdtcfe001mob.gxTpr_Cfetottipmoeda = P01MB2_A16CFETotTipMoeda[0];
            Gxm1sdtcfe001mob.gxTpr_Cfetottipcambio = P01MB2_A17CFETotTipCambio[0];
            Gxm1sdtcfe001mob.gxTpr_Cfetotmntnaofaturavel = P01MB2_A18CFETotMntNaoFaturavel[0];
            Gxm1sdtcfe001mob.gxTpr_Cfetotmntpagar = P01MB2_A19CFETotMntPagar[0];
            Gxm1sdtcfe001mob.gxTpr_Cfecobranzapropia = P01MB2_A20CFECobranzaPropia[0];
            // Only "S" loads details; with any other value, such as "N", the item and reference
            // lists are left as the object was created.
            if ( StringUtil.StrCmp(AV12isDetalhes, "S") == 0 )
            {
               /* Using cursor P01MB3 */
               pr_default.execute(1, key);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  Gxm2sdtcfe001mob_itens = new SdtSDTCFE001Mob_ItensItem(context);
                  // Each item row gets a new object, which is added to Itens and then filled from
                  // the buffers.
                  Gxm1sdtcfe001mob.gxTpr_Itens.Add(Gxm2sdtcfe001mob_itens, 0);
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeiteseq = P01MB3_A78CFEIteSeq[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeiteindfaturacao = P01MB3_A79CFEIteIndFaturacao[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeiteageresponsavel = P01MB3_A80CFEIteAgeResponsavel[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeitenome = P01MB3_A81CFEIteNome[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeitedescricao = P01MB3_A82CFEIteDescricao[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeitequantidade = (short)(P01MB3_A83CFEIteQuantidade[0]);
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeiteunimedida = P01MB3_A84CFEIteUniMedida[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeitevalunitario = P01MB3_A85CFEIteValUnitario[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeitevalitem = P01MB3_A86CFEIteValItem[0];
                  Gxm2sdtcfe001mob_itens.gxTpr_Cfeiteqtddecimais = P01MB3_A87CFEIteQtdDecimais[0];
                  pr_default.readNext(1);
               }
               // The item cursor is closed once it is exhausted, before the references are read.
               pr_default.close(1);
               /* Using cursor P01MB4 */
               pr_default.execute(2, key);
               while ( (pr_default.getStatus(2) != 101) )
               {
                  Gxm3sdtcfe001mob_refer = new SdtSDTCFE001Mob_ReferItem(context);
                  Gxm1sdtcfe001mob.gxTpr_Refer.Add(Gxm3sdtcfe001mob_refer, 0);
                  Gxm3sdtcfe001mob_refer.gxTpr_Cferefseq = P01MB4_A90CFERefSeq[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cfereftipdoc = P01MB4_A91CFERefTipDoc[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cferefserie = P01MB4_A92CFERefSerie[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cferefnro = P01MB4_A93CFERefNro[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cferefdata = P01MB4_A94CFERefData[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cfereftpomoneda = P01MB4_A95CFERefTpoMoneda[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cferefmonto = P01MB4_A96CFERefMonto[0];
                  Gxm3sdtcfe001mob_refer.gxTpr_Cfereftipcambio = P01MB4_A97CFERefTipCambio[0];
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed here whether or not a header row was found.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed; the connections are closed only when this procedure owns its
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01MB2_A26CFEtipo = new short[1] ;
         // Strings start as "" and dates as DateTime.MinValue; these are only buffers, and
         // getResults overwrites them for each fetched row.
         P01MB2_A27CFESerie = new string[] {""} ;
         P01MB2_A28CFENumero = new int[1] ;
         P01MB2_A29CFEStatus = new short[1] ;
         P01MB2_A5CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P01MB2_A1CFERcpCodDorraVia = new long[1] ;
         P01MB2_A2CFERcpTipDoc = new short[1] ;
         P01MB2_A3CFERcpTipDocDsc = new string[] {""} ;
         P01MB2_A4CFERcpCodPais = new string[] {""} ;
         P01MB2_A6CFERcpNroDocumento = new string[] {""} ;
         P01MB2_A7CFERcpRazSocial = new string[] {""} ;
         P01MB2_A8CFERcpEndereco = new string[] {""} ;
         P01MB2_A9CFERcpCidade = new string[] {""} ;
         P01MB2_A10CFERcpDepartamento = new string[] {""} ;
         P01MB2_A11CFERcpCodPostal = new int[1] ;
         P01MB2_A12CFERcpEmail = new string[] {""} ;
         P01MB2_A13CFERcpInfoAdicional = new string[] {""} ;
         P01MB2_A14CFERcpEndPais = new string[] {""} ;
         P01MB2_A15CFERcpEndDstEntrega = new string[] {""} ;
         P01MB2_A16CFETotTipMoeda = new string[] {""} ;
         P01MB2_A17CFETotTipCambio = new decimal[1] ;
         P01MB2_A18CFETotMntNaoFaturavel = new decimal[1] ;
         P01MB2_A19CFETotMntPagar = new decimal[1] ;
         P01MB2_A20CFECobranzaPropia = new short[1] ;
         P01MB3_A78CFEIteSeq = new short[1] ;
         P01MB3_A79CFEIteIndFaturacao = new short[1] ;
         P01MB3_A80CFEIteAgeResponsavel = new string[] {""} ;
         P01MB3_A81CFEIteNome = new string[] {""} ;
         P01MB3_A82CFEIteDescricao = new string[] {""} ;
         P01MB3_A83CFEIteQuantidade = new decimal[1] ;
         P01MB3_A84CFEIteUniMedida = new string[] {""} ;
         P01MB3_A85CFEIteValUnitario = new decimal[1] ;
         P01MB3_A86CFEIteValItem = new decimal[1] ;
         P01MB3_A87CFEIteQtdDecimais = new short[1] ;
         P01MB4_A90CFERefSeq = new short[1] ;
         P01MB4_A91CFERefTipDoc = new short[1] ;
         P01MB4_A92CFERefSerie = new string[] {""} ;
         P01MB4_A93CFERefNro = new int[1] ;
         P01MB4_A94CFERefData = new DateTime[] {DateTime.MinValue} ;
         P01MB4_A95CFERefTpoMoneda = new string[] {""} ;
         P01MB4_A96CFERefMonto = new decimal[1] ;
         P01MB4_A97CFERefTipCambio = new decimal[1] ;
         Gxm2sdtcfe001mob_itens = new SdtSDTCFE001Mob_ItensItem(context);
         Gxm3sdtcfe001mob_refer = new SdtSDTCFE001Mob_ReferItem(context);
         // There are three buffer groups, one per cursor, in cursor index order 0, 1, 2. Within
         // each group the order must match the slot numbers that getResults writes.
         pr_default = new DataStoreProvider(context, new dp_sdtcfe001mob__default(),
            new Object[][] {
                new Object[] {
               P01MB2_A26CFEtipo, P01MB2_A27CFESerie, P01MB2_A28CFENumero, P01MB2_A29CFEStatus, P01MB2_A5CFEDatEmiss, P01MB2_A1CFERcpCodDorraVia, P01MB2_A2CFERcpTipDoc, P01MB2_A3CFERcpTipDocDsc, P01MB2_A4CFERcpCodPais, P01MB2_A6CFERcpNroDocumento,
               P01MB2_A7CFERcpRazSocial, P01MB2_A8CFERcpEndereco, P01MB2_A9CFERcpCidade, P01MB2_A10CFERcpDepartamento, P01MB2_A11CFERcpCodPostal, P01MB2_A12CFERcpEmail, P01MB2_A13CFERcpInfoAdicional, P01MB2_A14CFERcpEndPais, P01MB2_A15CFERcpEndDstEntrega, P01MB2_A16CFETotTipMoeda,
               P01MB2_A17CFETotTipCambio, P01MB2_A18CFETotMntNaoFaturavel, P01MB2_A19CFETotMntPagar, P01MB2_A20CFECobranzaPropia
               }
               , new Object[] {
               P01MB3_A78CFEIteSeq, P01MB3_A79CFEIteIndFaturacao, P01MB3_A80CFEIteAgeResponsavel, P01MB3_A81CFEIteNome, P01MB3_A82CFEIteDescricao, P01MB3_A83CFEIteQuantidade, P01MB3_A84CFEIteUniMedida, P01MB3_A85CFEIteValUnitario, P01MB3_A86CFEIteValItem, P01MB3_A87CFEIteQtdDecimais
               }
               , new Object[] {
               P01MB4_A90CFERefSeq, P01MB4_A91CFERefTipDoc, P01MB4_A92CFERefSerie, P01MB4_A93CFERefNro, P01MB4_A94CFERefData, P01MB4_A95CFERefTpoMoneda, P01MB4_A96CFERefMonto, P01MB4_A97CFERefTipCambio
               }
            }
         );
      }

      private short AV9CFETipo ;
      private int AV11CFENumero ;
      private long AV8EmpCodigo ;
      private string AV10CFESerie ;
      /// <summary>
      /// "S" loads items and references along with the header; any other value loads the header
      /// only.
      /// </summary>
      private string AV12isDetalhes ;
      /// <summary>
      /// The object returned through the out parameter; ExecutePrivate fills it from at most one
      /// header row.
      /// </summary>
      private SdtSDTCFE001Mob Gxm1sdtcfe001mob ;
      private SdtSDTCFE001Mob_ItensItem Gxm2sdtcfe001mob_itens ;
      private SdtSDTCFE001Mob_ReferItem Gxm3sdtcfe001mob_refer ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// P01MB2_ arrays hold the current header row, P01MB3_ arrays the current item row and
      /// P01MB4_ arrays the current reference row. Each is a one-element array rewritten on every
      /// fetch.
      /// </summary>
      private short[] P01MB2_A26CFEtipo ;
      private string[] P01MB2_A27CFESerie ;
      private int[] P01MB2_A28CFENumero ;
      private short[] P01MB2_A29CFEStatus ;
      private DateTime[] P01MB2_A5CFEDatEmiss ;
      private long[] P01MB2_A1CFERcpCodDorraVia ;
      private short[] P01MB2_A2CFERcpTipDoc ;
      private string[] P01MB2_A3CFERcpTipDocDsc ;
      private string[] P01MB2_A4CFERcpCodPais ;
      private string[] P01MB2_A6CFERcpNroDocumento ;
      private string[] P01MB2_A7CFERcpRazSocial ;
      private string[] P01MB2_A8CFERcpEndereco ;
      private string[] P01MB2_A9CFERcpCidade ;
      private string[] P01MB2_A10CFERcpDepartamento ;
      private int[] P01MB2_A11CFERcpCodPostal ;
      private string[] P01MB2_A12CFERcpEmail ;
      private string[] P01MB2_A13CFERcpInfoAdicional ;
      private string[] P01MB2_A14CFERcpEndPais ;
      private string[] P01MB2_A15CFERcpEndDstEntrega ;
      private string[] P01MB2_A16CFETotTipMoeda ;
      private decimal[] P01MB2_A17CFETotTipCambio ;
      private decimal[] P01MB2_A18CFETotMntNaoFaturavel ;
      private decimal[] P01MB2_A19CFETotMntPagar ;
      private short[] P01MB2_A20CFECobranzaPropia ;
      private short[] P01MB3_A78CFEIteSeq ;
      private short[] P01MB3_A79CFEIteIndFaturacao ;
      private string[] P01MB3_A80CFEIteAgeResponsavel ;
      private string[] P01MB3_A81CFEIteNome ;
      private string[] P01MB3_A82CFEIteDescricao ;
      private decimal[] P01MB3_A83CFEIteQuantidade ;
      private string[] P01MB3_A84CFEIteUniMedida ;
      private decimal[] P01MB3_A85CFEIteValUnitario ;
      private decimal[] P01MB3_A86CFEIteValItem ;
      private short[] P01MB3_A87CFEIteQtdDecimais ;
      private short[] P01MB4_A90CFERefSeq ;
      private short[] P01MB4_A91CFERefTipDoc ;
      private string[] P01MB4_A92CFERefSerie ;
      private int[] P01MB4_A93CFERefNro ;
      private DateTime[] P01MB4_A94CFERefData ;
      private string[] P01MB4_A95CFERefTpoMoneda ;
      private decimal[] P01MB4_A96CFERefMonto ;
      private decimal[] P01MB4_A97CFERefTipCambio ;
   }

   public class dp_sdtcfe001mob__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// The field is static, so the three definitions are built on first use and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmKey;
            // The company code is passed as a ten-digit decimal with no decimal places, the type
            // as a 16-bit integer, the series as varchar 2 and the number as a 32-bit integer.
            prmKey = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV10CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,9,0)
            };
            // A single WHERE on the four key columns is appended to all three SELECTs, so the
            // header, item and reference queries always filter by the same key.
            string where = " WHERE [EmpCodigo] = @AV8EmpCodigo AND [CFEtipo] = @AV9CFETipo AND [CFESerie] = @AV10CFESerie AND [CFENumero] = @AV11CFENumero";
            // P01MB2 takes TOP 1 ordered by the full key, so it yields the receipt's header row.
            // P01MB3 and P01MB4 return every row for the key, ordered by their own sequence
            // columns.
            def= new CursorDef[] {
                new CursorDef("P01MB2", "SELECT TOP 1 [CFEtipo], [CFESerie], [CFENumero], [CFEStatus], [CFEDatEmiss], [CFERcpCodDorraVia], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFECobranzaPropia] FROM [TCFE001] WITH (NOLOCK)" + where + " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01MB3", "SELECT [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEIteValItem], [CFEIteQtdDecimais] FROM [TCFE001Itens] WITH (NOLOCK)" + where + " ORDER BY [CFEIteSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01MB4", "SELECT [CFERefSeq], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefData], [CFERefTpoMoneda], [CFERefMonto], [CFERefTipCambio] FROM [TCFE001Refer] WITH (NOLOCK)" + where + " ORDER BY [CFERefSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slot n takes column n+1 of the header SELECT; for example, slot 4 is CFEDatEmiss
               // from column 5. Column 9, the country code, is read with getString(9, 2) as a
               // fixed two-character value, unlike the varchar columns around it.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 2);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((int[]) buf[14])[0] = rslt.getInt(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
                  ((short[]) buf[23])[0] = rslt.getShort(24);
                  return;
               // Item columns arrive in SELECT order: the quantity, unit value and item value come
               // back as decimals, and the sequence, billing indicator and decimal-places count
               // come back as shorts.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
               // Reference columns arrive in SELECT order: the document number as an int in slot
               // 3, the date in slot 4, and the amount and exchange rate as decimals in slots 6
               // and 7.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
         }
      }

   }

}
