/*
 * Returns one page of a company's received documents from TENT001 as SDTCFERecebido items,
 * filtered by the SDTFiltrosCFERecibidos filters and sorted by the chosen ordering. execute copies
 * the arguments into fields, and initialize registers the row buffers with the statement helper.
 * ExecutePrivate then turns page number and size into an offset and a row count, hands the filters
 * and the ordering to dynParam, opens the cursor with the positional values and copies each
 * fetched row into a new item. cleanup then closes the cursors, closes the connections too when
 * the instance created its own context, and ends the call.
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
   /// The received documents (TENT001) of a company that pass the filters, one page of them: the data
   /// provider that norvato's grid (page size, page, order) and pint001 (the envelope by its issuer id)
   /// call. It stands in no part; its statement does (516's dp_cferecebido__default), whose dynamic
   /// parameters, values and columns it passes and reads: the filters, then the attributes they
   /// compare, the company's RUC (only without an issuer id) and the order. Each row fills the
   /// SDTCFERecebido item's fields of the same names. A page of size 0 (or page 0) is every row.
   /// </summary>
   public class dp_cferecebido : GXProcedure
   {
      public dp_cferecebido( )
      {
         // The parameterless constructor runs the procedure on its own: it creates a context,
         // loads the data stores and sets IsMain, which makes cleanup close the connections
         // afterwards.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public dp_cferecebido( IGxContext context )
      {
         // Used when called from another program: the caller's context is shared and IsMain stays
         // false, so the caller's connections stay open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           SdtSDTFiltrosCFERecibidos aP1_SDTFiltrosCFERecibidos ,
                           short aP2_PageSize ,
                           long aP3_PageNumber ,
                           short aP4_CFERecebidoOrdenacao ,
                           out GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP5_Gxm2rootcol )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV48SDTFiltrosCFERecibidos = aP1_SDTFiltrosCFERecibidos;
         this.AV50PageSize = aP2_PageSize;
         this.AV51PageNumber = aP3_PageNumber;
         this.AV49CFERecebidoOrdenacao = aP4_CFERecebidoOrdenacao;
         // The result is created before the query runs, so a query that matches nothing returns an
         // empty collection.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "KB_DorraViaUY") ;
         // initialize must run before ExecutePrivate, because it creates pr_default and the
         // buffers the cursor writes into.
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // The filters are taken from the argument's Filtros member once and read through f in
         // both calls below.
         SdtSDTFiltrosCFERecibidos_Filtros f = AV48SDTFiltrosCFERecibidos.gxTpr_Filtros;
         // Offset of the first row: for page 3 and size 20 it is (3-1)*20 = 40, so rows 41 to 60
         // come back. When either value is 0, both offset and count are 0.
         GXPagingFrom2 = (int)(((0==AV50PageSize)||(0==AV51PageNumber)) ? 0 : (AV51PageNumber-1)*AV50PageSize);
         // Row count of the page, which is the page size itself; both values are cast to int.
         GXPagingTo2 = (int)(((0==AV50PageSize)||(0==AV51PageNumber)) ? 0 : AV50PageSize);
         // dynParam receives the filter values first, then the attribute fields they are compared
         // with, then the company's RUC and the ordering. The attribute fields keep the defaults
         // set in initialize, because rows are read into the P000Z2 buffers instead.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              f.gxTpr_Entidemisor ,
                                              f.gxTpr_Entpagocuentaterceros ,
                                              f.gxTpr_Entcobranzapropia ,
                                              f.gxTpr_Entestado ,
                                              f.gxTpr_Entnsufim ,
                                              f.gxTpr_Entnsuini ,
                                              f.gxTpr_Entstatusacusedgi ,
                                              f.gxTpr_Entstatusrespuesta ,
                                              f.gxTpr_Enteminomcomercial ,
                                              f.gxTpr_Entrucemi ,
                                              f.gxTpr_Entnumero ,
                                              f.gxTpr_Entserie ,
                                              f.gxTpr_Enttipo ,
                                              f.gxTpr_Datafinal ,
                                              f.gxTpr_Tipodtafiltro ,
                                              f.gxTpr_Datainicial ,
                                              A836EntIdEmisor ,
                                              A1633EntPagoCuentaTerceros ,
                                              A1629EntCobranzaPropia ,
                                              A1088EntEstado ,
                                              A931EntNSU ,
                                              A906EntEstSobre ,
                                              A932EntEstRespuesta ,
                                              A297EntEmiNomComercial ,
                                              A296EntEmiRazSocial ,
                                              A282EntRutEmi ,
                                              A286EntNumero ,
                                              A285EntSerie ,
                                              A284EntTipo ,
                                              A288EntFchHorFirma ,
                                              A1355EntDtaHraImportacao ,
                                              A289EntFchEmis ,
                                              A156EmpRuc ,
                                              AV10EmpRuc ,
                                              AV49CFERecebidoOrdenacao } ,
                                              new int[]{
                                              }
         });
         /* Using cursor P000Z2 */
         pr_default.execute(0, new Object[] {f.gxTpr_Entidemisor, f.gxTpr_Entpagocuentaterceros, f.gxTpr_Entcobranzapropia, f.gxTpr_Entestado, f.gxTpr_Entnsufim, f.gxTpr_Entnsuini, f.gxTpr_Entstatusacusedgi, f.gxTpr_Entstatusrespuesta, f.gxTpr_Enteminomcomercial, f.gxTpr_Enteminomcomercial, f.gxTpr_Entrucemi, f.gxTpr_Entnumero, f.gxTpr_Entserie, f.gxTpr_Enttipo, f.gxTpr_Datafinal, f.gxTpr_Datainicial, f.gxTpr_Datafinal, f.gxTpr_Datainicial, f.gxTpr_Datafinal, f.gxTpr_Datainicial, AV10EmpRuc, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // The values bound by execute are positional: the trade-name filter is passed twice and
         // the final and initial dates three times each, and the RUC, then the paging offset and
         // count, close the list. Any change must keep this order in step with the helper's
         // parameter list. Rows are then read until status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdtcferecebido = new SdtSDTCFERecebido_CFERecebido(context);
            // Each row gets a new item, and the collection keeps the order in which the statement
            // returns the rows.
            Gxm2rootcol.Add(Gxm1sdtcferecebido, 0);
            // Each field is taken from slot 0 of its buffer, which the provider overwrites on
            // every readNext, so the values must be copied before the next fetch.
            Gxm1sdtcferecebido.gxTpr_Empruc = P000Z2_A156EmpRuc[0];
            Gxm1sdtcferecebido.gxTpr_Entfchemis = P000Z2_A289EntFchEmis[0];
            Gxm1sdtcferecebido.gxTpr_Enttipo = P000Z2_A284EntTipo[0];
            Gxm1sdtcferecebido.gxTpr_Entserie = P000Z2_A285EntSerie[0];
            Gxm1sdtcferecebido.gxTpr_Entnumero = P000Z2_A286EntNumero[0];
            Gxm1sdtcferecebido.gxTpr_Entrutemi = P000Z2_A282EntRutEmi[0];
            Gxm1sdtcferecebido.gxTpr_Entemirazsocial = P000Z2_A296EntEmiRazSocial[0];
            Gxm1sdtcferecebido.gxTpr_Entestrespuesta = P000Z2_A932EntEstRespuesta[0];
            Gxm1sdtcferecebido.gxTpr_Entestsobre = P000Z2_A906EntEstSobre[0];
            Gxm1sdtcferecebido.gxTpr_Entnsu = P000Z2_A931EntNSU[0];
            Gxm1sdtcferecebido.gxTpr_Entestado = P000Z2_A1088EntEstado[0];
            Gxm1sdtcferecebido.gxTpr_Entcobranzapropia = P000Z2_A1629EntCobranzaPropia[0];
            Gxm1sdtcferecebido.gxTpr_Entidemisor = P000Z2_A836EntIdEmisor[0];
            Gxm1sdtcferecebido.gxTpr_Entcoddgisucursal = P000Z2_A290EntCodDGISucursal[0];
            Gxm1sdtcferecebido.gxTpr_Entidrespuesta = P000Z2_A835EntIdRespuesta[0];
            Gxm1sdtcferecebido.gxTpr_Enttotmnttotretenido = P000Z2_A1196EntTotMntTotRetenido[0];
            Gxm1sdtcferecebido.gxTpr_Enttotmntcreditofiscal = P000Z2_A1197EntTotMntCreditoFiscal[0];
            Gxm1sdtcferecebido.gxTpr_Enttottipmoneda = P000Z2_A317EntTotTipMoneda[0];
            Gxm1sdtcferecebido.gxTpr_Enttotmntpagar = P000Z2_A337EntTotMntPagar[0];
            Gxm1sdtcferecebido.gxTpr_Repcodigo = P000Z2_A193RepCodigo[0];
            pr_default.readNext(0);
         }
         // Closes cursor 0 before cleanup, which also releases every cursor and, for a standalone
         // run, the connections.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance owns its context (IsMain set by the
         // parameterless constructor); a shared context stays open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Starting values for the attribute fields passed to dynParam: the strings start empty
         // and the dates start at DateTime.MinValue.
         A906EntEstSobre = "";
         A297EntEmiNomComercial = "";
         A296EntEmiRazSocial = "";
         A282EntRutEmi = "";
         A285EntSerie = "";
         A288EntFchHorFirma = DateTime.MinValue;
         A1355EntDtaHraImportacao = DateTime.MinValue;
         A289EntFchEmis = DateTime.MinValue;
         A156EmpRuc = "";
         // One-element buffers, one per column the cursor returns. Each n-prefixed bool array next
         // to a value holds whether that column was null on the current row.
         P000Z2_A156EmpRuc = new string[] {""} ;
         P000Z2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         P000Z2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
         P000Z2_n1355EntDtaHraImportacao = new bool[] {false} ;
         P000Z2_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         P000Z2_A284EntTipo = new short[1] ;
         P000Z2_A285EntSerie = new string[] {""} ;
         P000Z2_A286EntNumero = new int[1] ;
         P000Z2_A282EntRutEmi = new string[] {""} ;
         P000Z2_A296EntEmiRazSocial = new string[] {""} ;
         P000Z2_A297EntEmiNomComercial = new string[] {""} ;
         P000Z2_A932EntEstRespuesta = new short[1] ;
         P000Z2_n932EntEstRespuesta = new bool[] {false} ;
         P000Z2_A906EntEstSobre = new string[] {""} ;
         P000Z2_A931EntNSU = new long[1] ;
         P000Z2_n931EntNSU = new bool[] {false} ;
         P000Z2_A1088EntEstado = new short[1] ;
         P000Z2_n1088EntEstado = new bool[] {false} ;
         P000Z2_A1629EntCobranzaPropia = new short[1] ;
         P000Z2_n1629EntCobranzaPropia = new bool[] {false} ;
         P000Z2_A1633EntPagoCuentaTerceros = new short[1] ;
         P000Z2_n1633EntPagoCuentaTerceros = new bool[] {false} ;
         P000Z2_A836EntIdEmisor = new long[1] ;
         P000Z2_n836EntIdEmisor = new bool[] {false} ;
         P000Z2_A298EntEmiCorreo = new string[] {""} ;
         P000Z2_A290EntCodDGISucursal = new short[1] ;
         P000Z2_A835EntIdRespuesta = new long[1] ;
         P000Z2_n835EntIdRespuesta = new bool[] {false} ;
         P000Z2_A299EntRcpNroDocumento = new string[] {""} ;
         P000Z2_A1459EntFrmValida = new string[] {""} ;
         P000Z2_n1459EntFrmValida = new bool[] {false} ;
         P000Z2_A1196EntTotMntTotRetenido = new decimal[1] ;
         P000Z2_A1197EntTotMntCreditoFiscal = new decimal[1] ;
         P000Z2_A317EntTotTipMoneda = new string[] {""} ;
         P000Z2_A337EntTotMntPagar = new decimal[1] ;
         P000Z2_A193RepCodigo = new long[1] ;
         P000Z2_n193RepCodigo = new bool[] {false} ;
         P000Z2_A1447EntEstRespondido = new bool[] {false} ;
         Gxm1sdtcferecebido = new SdtSDTCFERecebido_CFERecebido(context);
         // The buffer array is positional: its order must match the order in which the helper's
         // getResults writes columns for cursor 0, or values land in the wrong fields or fail
         // their casts.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_cferecebido__default(),
            new Object[][] {
                new Object[] {
               P000Z2_A156EmpRuc, P000Z2_A289EntFchEmis, P000Z2_A1355EntDtaHraImportacao, P000Z2_n1355EntDtaHraImportacao, P000Z2_A288EntFchHorFirma, P000Z2_A284EntTipo, P000Z2_A285EntSerie, P000Z2_A286EntNumero, P000Z2_A282EntRutEmi, P000Z2_A296EntEmiRazSocial,
               P000Z2_A297EntEmiNomComercial, P000Z2_A932EntEstRespuesta, P000Z2_n932EntEstRespuesta, P000Z2_A906EntEstSobre, P000Z2_A931EntNSU, P000Z2_n931EntNSU, P000Z2_A1088EntEstado, P000Z2_n1088EntEstado, P000Z2_A1629EntCobranzaPropia, P000Z2_n1629EntCobranzaPropia,
               P000Z2_A1633EntPagoCuentaTerceros, P000Z2_n1633EntPagoCuentaTerceros, P000Z2_A836EntIdEmisor, P000Z2_n836EntIdEmisor, P000Z2_A298EntEmiCorreo, P000Z2_A290EntCodDGISucursal, P000Z2_A835EntIdRespuesta, P000Z2_n835EntIdRespuesta, P000Z2_A299EntRcpNroDocumento, P000Z2_A1459EntFrmValida,
               P000Z2_n1459EntFrmValida, P000Z2_A1196EntTotMntTotRetenido, P000Z2_A1197EntTotMntCreditoFiscal, P000Z2_A317EntTotTipMoneda, P000Z2_A337EntTotMntPagar, P000Z2_A193RepCodigo, P000Z2_n193RepCodigo, P000Z2_A1447EntEstRespondido
               }
            }
         );
      }

      private short AV50PageSize ;
      private short AV49CFERecebidoOrdenacao ;
      private short A1633EntPagoCuentaTerceros ;
      private short A1629EntCobranzaPropia ;
      private short A1088EntEstado ;
      private short A932EntEstRespuesta ;
      private short A284EntTipo ;
      private int A286EntNumero ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// PageNumber is a long while the page size is a short; the offset computed from them is cast
      /// to int.
      /// </summary>
      private long AV51PageNumber ;
      private long A836EntIdEmisor ;
      private long A931EntNSU ;
      private string AV10EmpRuc ;
      private string A906EntEstSobre ;
      private string A297EntEmiNomComercial ;
      private string A296EntEmiRazSocial ;
      private string A282EntRutEmi ;
      private string A285EntSerie ;
      private string A156EmpRuc ;
      private DateTime A288EntFchHorFirma ;
      private DateTime A1355EntDtaHraImportacao ;
      private DateTime A289EntFchEmis ;
      private IDataStoreProvider pr_default ;
      private string[] P000Z2_A156EmpRuc ;
      private DateTime[] P000Z2_A289EntFchEmis ;
      private DateTime[] P000Z2_A1355EntDtaHraImportacao ;
      private bool[] P000Z2_n1355EntDtaHraImportacao ;
      private DateTime[] P000Z2_A288EntFchHorFirma ;
      private short[] P000Z2_A284EntTipo ;
      private string[] P000Z2_A285EntSerie ;
      private int[] P000Z2_A286EntNumero ;
      private string[] P000Z2_A282EntRutEmi ;
      private string[] P000Z2_A296EntEmiRazSocial ;
      private string[] P000Z2_A297EntEmiNomComercial ;
      private short[] P000Z2_A932EntEstRespuesta ;
      private bool[] P000Z2_n932EntEstRespuesta ;
      private string[] P000Z2_A906EntEstSobre ;
      private long[] P000Z2_A931EntNSU ;
      private bool[] P000Z2_n931EntNSU ;
      private short[] P000Z2_A1088EntEstado ;
      private bool[] P000Z2_n1088EntEstado ;
      private short[] P000Z2_A1629EntCobranzaPropia ;
      private bool[] P000Z2_n1629EntCobranzaPropia ;
      private short[] P000Z2_A1633EntPagoCuentaTerceros ;
      private bool[] P000Z2_n1633EntPagoCuentaTerceros ;
      private long[] P000Z2_A836EntIdEmisor ;
      private bool[] P000Z2_n836EntIdEmisor ;
      private string[] P000Z2_A298EntEmiCorreo ;
      private short[] P000Z2_A290EntCodDGISucursal ;
      private long[] P000Z2_A835EntIdRespuesta ;
      private bool[] P000Z2_n835EntIdRespuesta ;
      private string[] P000Z2_A299EntRcpNroDocumento ;
      private string[] P000Z2_A1459EntFrmValida ;
      private bool[] P000Z2_n1459EntFrmValida ;
      private decimal[] P000Z2_A1196EntTotMntTotRetenido ;
      private decimal[] P000Z2_A1197EntTotMntCreditoFiscal ;
      private string[] P000Z2_A317EntTotTipMoneda ;
      private decimal[] P000Z2_A337EntTotMntPagar ;
      private long[] P000Z2_A193RepCodigo ;
      private bool[] P000Z2_n193RepCodigo ;
      private bool[] P000Z2_A1447EntEstRespondido ;
      private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP5_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> Gxm2rootcol ;
      private SdtSDTCFERecebido_CFERecebido Gxm1sdtcferecebido ;
      private SdtSDTFiltrosCFERecibidos AV48SDTFiltrosCFERecibidos ;
   }

}
